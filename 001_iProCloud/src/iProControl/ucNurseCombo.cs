/*
 * Wraps a popup editor around a checked list of staff names loaded from the Doctor table, and
 * turns the checked names into a '§'-joined code string. Callers set DoctorID and Date, then call
 * DTComboBind, which runs the query, fills the list and fills dicBind, the map from code to name.
 * Codes come in through DTSelectCodes, which checks the matching names. When the popup closes,
 * DisplaySelectItem rebuilds strCode and the editor text from the checks and raises
 * DTMultiSelected. The toggle switches between single and multiple choice, and
 * ChkListFilter_ItemCheck enforces that choice and MaxCount.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using iProCloud.Util;
using MySql.Data.MySqlClient;

namespace iProCloud.iProControl
{
    public partial class ucNurseCombo : UserControl
    {
        #region Property
        /// <summary>
        /// Upper limit on checked items in multiple mode; 0 means no limit.
        /// </summary>
        public int MaxCount { get; set; }
        public string DoctorID { get; set; }
        /// <summary>
        /// Maps each loaded Code to its CodeName; list items hold only the name, so every lookup
        /// between a checked item and its code goes through this map.
        /// </summary>
        Dictionary<string, string> dicBind;
        /// <summary>
        /// Raised from DisplaySelectItem with the final '§'-joined codes, both when the popup
        /// closes and after DTSelectCodes is set.
        /// </summary>
        public event EventHandleDoctorMultiCode DTMultiSelected;
        #endregion

        #region Event
        public class DoctorCodeEventArgs : EventArgs
        {
            public string strDoctorid;

            public DoctorCodeEventArgs(string p_Doctorid)
            {
                this.strDoctorid = p_Doctorid;
            }
        }

        public delegate void EventHandleDoctorMultiCode(object Sender, DoctorCodeEventArgs e);
        #endregion

        DataTable dtDoctor = new DataTable();

        string strCode = "";
        string strName = "";
        /// <summary>
        /// True while codes are applied from code, so ChkListFilter_ItemCheck skips its
        /// single-choice and MaxCount rules; setSelectCode sets it back to false when it finishes.
        /// </summary>
        bool bolSetSelectCode = false;
        string _date = string.Empty;
        private bool _includeBlank = true;

        public ucNurseCombo()
        {
            InitializeComponent();

            // When Common.Ratio is above 1, the control and the editor size their height to their
            // content instead of keeping the designer's fixed 26-pixel height.
            if (Common.Ratio > 1)
            {
                this.AutoSize = true;
                PopGroupEdit.Properties.AutoHeight = true;
            }
        }

        /// <summary>
        /// 현재 의료진 code
        /// </summary>
        public string DTSelectCodes
        {
            get { return strCode; }
            set {
                // This value is only a starting point: setSelectCode calls DisplaySelectItem,
                // which rebuilds strCode from the checks, so unknown codes are dropped. For
                // example, "A§Z" with only A bound leaves "A".
                strCode = value;
                bolSetSelectCode = true;
                setSelectCode(strCode);
            }
        }

        public bool IncludeBlank
        {
            get
            {
                return this._includeBlank;
            }
            set
            {
                this._includeBlank = value;
            }
        }
        /// <summary>
        /// 날짜
        /// </summary>
        public string Date
        {
            get { return this._date; }
            // Compared against RetireDate in the query; when empty, NOW() is used instead, so set
            // this before DTComboBind.
            set { this._date = value; }
        }
        /// <summary>
        /// 현재 의료진(S) 이름
        /// </summary>
        public string DTSelectNames
        {
            // Drops the trailing separator that each name appends.
            get { if (strName.Length > 0) return strName.Substring(0, strName.Length - 1); else return ""; }
        }

        /// <summary>
        /// 의료진 combobox 데이터 바인딩
        /// </summary>
        public void DTComboBind()
        {
            getDoctorList();
        }

        private void getDoctorList()
        {
            // The map is created before the early return so later lookups never see null.
            if (dicBind == null) dicBind = new Dictionary<string, string>();

            if (welroRen.CommonFunction.DoctorList == null)
                return;

            dicBind.Clear();

            string sqlText = "";
            var parameters = new List<MySqlParameter>()
                        {
                            new MySqlParameter("@iDoctorID", (string.IsNullOrWhiteSpace(this.DoctorID) ? "": this.DoctorID)),
                        };

            if (string.IsNullOrEmpty(this._date))
            {
                // Two row sets are merged: 'H' rows are the staff linked to DoctorID through
                // TreatDentalHygienist, and 'D' rows are every valid staff member of Gubun 3 or 9.
                // Both sets keep workers with WorkFlag 1, or retirees whose retire date has not
                // yet passed.
                sqlText = string.Format(@"{0} 
                        SELECT a.DoctorID AS Code
		                        ,  a.Name AS CodeName
		                        , '' AS Chk
		                        ,  a.Gubun
                                , 'H' AS Filter
	                          FROM Doctor a JOIN TreatDentalHygienist b ON a.DoctorId = b.DentalHygienistId
	                         WHERE b.DoctorId = @iDoctorID
	                           AND a.Valid = 'Y' 
	                           AND a.Gubun IN ('9', '3') 
	                           AND  (WorkFlag = '1'
                                OR (WorkFlag = '0' AND CASE WHEN ifnull(RetireDate, '') = '' THEN DATE_FORMAT(NOW(),'%Y%m%d') ELSE RetireDate END >= NOW()))
	                        UNION ALL
                            SELECT DoctorID Code
                                    , Name CodeName
                                    , 'N' Chk
		                           ,  a.Gubun
                                    , 'D' AS Filter
                                FROM Doctor a
                                WHERE Valid = 'Y'
                                    AND Gubun in (3,9)
                                    AND (WorkFlag = '1'
                                OR (WorkFlag = '0' AND CASE WHEN ifnull(RetireDate, '') = '' THEN DATE_FORMAT(NOW(),'%Y%m%d') ELSE RetireDate END >= NOW()))
                             ORDER BY CodeName;", sqlText);
            }
            else
            {
                parameters.Add(new MySqlParameter("@iDate", this._date));
                sqlText = string.Format(@"{0} 
                        SELECT a.DoctorID AS Code
		                        ,  a.Name AS CodeName
		                        , '' AS Chk
		                        ,  a.Gubun
                                , 'H' AS Filter
	                          FROM Doctor a JOIN TreatDentalHygienist b ON a.DoctorId = b.DentalHygienistId
	                         WHERE b.DoctorId = @iDoctorID
	                           AND a.Valid = 'Y' 
	                           AND a.Gubun IN ('9', '3') 
	                           AND (WorkFlag = '1'
                                   OR (WorkFlag = '0' AND CASE WHEN IFNULL(RetireDate, '') = '' THEN DATE_FORMAT(NOW(),'%Y%m%d') ELSE RetireDate END >= @iDate ))
	                        UNION ALL
                                SELECT DoctorID Code
                                        , Name CodeName
                                        , 'N' Chk
		                        ,  a.Gubun
                                    , 'D' AS Filter
                                    FROM Doctor a
                                    WHERE Valid = 'Y'
                                        AND Gubun in (3,9)
                                        AND (WorkFlag = '1'
                                   OR (WorkFlag = '0' AND CASE WHEN IFNULL(RetireDate, '') = '' THEN DATE_FORMAT(NOW(),'%Y%m%d') ELSE RetireDate END >= @iDate ))
                             ORDER BY CodeName;",
                sqlText);
            }

            strName = "";
            strCode = "";
            PopGroupEdit.Text = "";
            // Stays null when the query returns no rows.
            dtDoctor = null;
            DataTable dt = Sql.ExecuteData(sqlText, parameters);

            bool realDoctor = false;
            // If any 'H' row exists, only 'H' rows are listed; otherwise every 'D' row is listed.
            // For example, a DoctorID with two linked staff shows just those two.
            if (dt.AsEnumerable().Where(t => t.Field<string>("Filter") == "H").Count() > 0)
                realDoctor = true;

            // Items are removed from the end so that the indexes still to be removed stay valid.
            for (int i = ChkListFilter.ItemCount - 1; i >= 0; i--)
            {
                ChkListFilter.Items.RemoveAt(i);
            }

            if (dt.Rows.Count > 0)
            {
                DataView WarnView = dt.DefaultView;

                // This sort replaces the query's ORDER BY, grouping rows by Gubun before name.
                WarnView.Sort = "Gubun, CodeName ASC";

                dt = WarnView.ToTable();

                dtDoctor = dt;

                foreach (DataRow row in dtDoctor.Rows)
                {
                    if (realDoctor)
                    {
                        if (!row["Filter"].ToString().Equals("H"))
                        {
                            continue;
                        }
                    }
                    ChkListFilter.Items.Add(row["CodeName"].ToString());
                    // Dictionary.Add throws ArgumentException if a listed row repeats a Code.
                    dicBind.Add(row["Code"].ToString(), row["CodeName"].ToString());
                    if (row["Chk"].ToString().ToUpper().Equals("Y"))
                    {
                        ChkListFilter.Items[ChkListFilter.ItemCount - 1].CheckState = CheckState.Checked;
                        strName = strName + row["CodeName"].ToString() + ".";
                    }
                    else
                        ChkListFilter.Items[ChkListFilter.ItemCount - 1].CheckState = CheckState.Unchecked;
                }

                if (strName.Equals(""))
                    PopGroupEdit.Text = "";
                else
                    PopGroupEdit.Text = strName.Substring(0, strName.Length - 1);
            }
        }

        private void setSelectCode(string codeList)
        {
            // 초기화 표시
            if (codeList == null) return;
            if (codeList.Equals(""))
            {
                // 미 선택
                foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem CLBI in ChkListFilter.Items)
                {
                    CLBI.CheckState = CheckState.Unchecked;
                }
            }
            else
            {
                // Each code is mapped to its name through dicBind, and every item whose text
                // equals that name is checked, so entries sharing a name are checked together.
                // Codes missing from dicBind are ignored.
                string[] arrCodeList = codeList.Split('§');
                CheckedCancel();
                foreach (string code in arrCodeList)
                {
                    foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem CLBI in ChkListFilter.Items)
                    {
                        if (dicBind.ContainsKey(code))
                        {
                            if (dicBind[code].ToString() == CLBI.Value.ToString())
                                CLBI.CheckState = CheckState.Checked;
                        }
                    }
                }
            }

            DisplaySelectItem();

            bolSetSelectCode = false;
        }

        private void ChkListFilter_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            if (bolSetSelectCode) return;
            // In single mode (toggle off), checking an item unchecks all others. Those unchecks
            // raise this handler again with State Unchecked, which neither branch acts on.
            if (!(bool)toggleSwitch1.EditValue && e.State == CheckState.Checked)
            {
                List<DevExpress.XtraEditors.Controls.CheckedListBoxItem> chekedItems = new List<DevExpress.XtraEditors.Controls.CheckedListBoxItem>();

                for (int i = 0; i < ChkListFilter.Items.Count; i++)
                {
                    if (i == e.Index) continue;
                    chekedItems.Add(ChkListFilter.Items[i]);
                }

                foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem chekedItem in chekedItems)
                    chekedItem.CheckState = CheckState.Unchecked;
            }
            else if (MaxCount != 0)
            {
                if (e.State == CheckState.Checked)
                {
                    // The count already includes the item just checked, so with MaxCount 2 a third
                    // check gives 3 > 2 and is reverted.
                    int CheckCount = ChkListFilter.Items.Where(t => t.CheckState == CheckState.Checked).ToList().Count;
                    if (CheckCount > MaxCount)
                        ChkListFilter.Items[e.Index].CheckState = CheckState.Unchecked;
                }
            }
        }

        /// <summary>
        /// Clears the checks only; strCode and the editor text keep their old values until
        /// DisplaySelectItem runs.
        /// </summary>
        public void CheckedCancel()
        {
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem CLBI in ChkListFilter.Items)
            {
                CLBI.CheckState = CheckState.Unchecked;
            }
        }

        private void PopGroupEdit_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            DisplaySelectItem();
        }

        private void DisplaySelectItem()
        {
            strCode = "";
            strName = "";
            PopGroupEdit.Text = "";

            int i = 0;
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in ChkListFilter.Items)
            {
                if (item.CheckState.Equals(CheckState.Checked))
                {
                    // A checked name is turned back into the first dicBind key with that name, so
                    // two codes sharing a name both resolve to the first one. For example, checked
                    // names A and B with codes 10 and 20 give strCode "10§20" and the text "A,B".
                    if (dicBind.ContainsValue(item.ToString()))
                    {
                        string doctorCode = dicBind.Where(t => t.Value == item.ToString()).First().Key;
                        strCode = strCode + doctorCode + "§";
                        strName = strName + item.ToString() + ",";
                    }
                }

                i = i + 1;
            }

            // Removes the trailing '§' before the codes are published.
            if (strCode != "") strCode = strCode.Substring(0, strCode.Length - 1);

            if (DTMultiSelected != null) DTMultiSelected(this, new DoctorCodeEventArgs(strCode));

            if (strName.Equals(""))
                PopGroupEdit.Text = "";
            else
                PopGroupEdit.Text = strName.Substring(0, strName.Length - 1);
        }

        private void toggleSwitch1_Toggled(object sender, EventArgs e)
        {
            // The designer starts this switch on, in multiple mode; turning it off clears every
            // check before showing the list in single-choice style.
            if ((bool)toggleSwitch1.EditValue)
                ChkListFilter.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Checkbox;
            else
            {
                CheckedCancel();
                ChkListFilter.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            }
        }
    }
}
