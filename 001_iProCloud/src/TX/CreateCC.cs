/*
 * A dialog for writing a treatment memo of kind "0010" for one patient, with selected teeth, a
 * doctor, an optional nurse and a date, saved as a new or an updated master record. getTreatList
 * loads stock phrases for the chosen doctor into _treatNote, and MakeColumn spreads them over one,
 * two or three grid columns, following a radio choice kept in the registry. A left click on a
 * phrase appends it to the memo. Saving runs btnInsert_Click (permission checks), then
 * saveTreatNote, which inserts when MasterKey is below 1 and updates otherwise. MakeColumn reads
 * _treatNote, so getTreatList must fill it before any radio change starts a layout.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

using iProCloud.DBService;
using iProCloud.iProControl;
using iProCloud.iProControl.ComControl;
using iProCloud.Model;
using iProCloud.Util;

using welroRen.Control;

using Microsoft.Win32;

using MySql.Data.MySqlClient;

namespace iProCloud.TX
{
    public partial class CreateCC : XtraForm
    {
        /// <summary>
        /// Rows with a single Note column, filled by getTreatList and reread by MakeColumn on every
        /// layout change.
        /// </summary>
        private DataTable _treatNote;

        private DBService_RX _dbService = new DBService_RX();
        /// <summary>
        /// When true, a successful save also calls Close.
        /// </summary>
        public bool SaveClose = false;

        public PatientInfo PatientInfo { get; set; }

        public string ChartID { get; set; }
        public string PatientID { get; set; }
        public int MasterKey { get; set; }
        public string TreatDoctor { get; set; }
        public string TreatDate { get; set; }
        public string Tooth { get; set; }
        public bool OnlyShowNurse { get; set; }
        public string CCMemo
        {
            get
            {
                return txtMemo.Text.Trim();
            }
            set
            {
                // The chained assignment gives the same string to Text first and then to TextRtf.
                txtMemo.TextRtf = txtMemo.Text = value;

            }
        }

        public bool ButtonVisible
        {
            // Write-only; hiding the panel removes the save and close buttons but leaves F8
            // saving.
            set { pnlButton.Visible = value; }
        }

        private Font defaultFont = new Font("맑은 고딕", 11.25F);

        public CreateCC()
        {
            InitializeComponent();

            // All three radio buttons share one handler that relays the grid and one that stores
            // the choice.
            rdoDan1.CheckedChanged += rdoDan_CheckedChanged;
            rdoDan2.CheckedChanged += rdoDan_CheckedChanged;
            rdoDan3.CheckedChanged += rdoDan_CheckedChanged;

            rdoDan1.MouseClick += RdoDan1_MouseClick; ;
            rdoDan2.MouseClick += RdoDan1_MouseClick; ;
            rdoDan3.MouseClick += RdoDan1_MouseClick; ;
        }

        /// <summary>
        ///  병명(진료명) List 가져오기
        /// </summary>
        public void getTreatList()
        {
            // Nurse visibility is refreshed before the phrases, using the same doctor ID.
            bindNurse();

            // Uses the shared 'Default' phrase set when the doctor's TXSetting row for code '0010'
            // has DefaultSetUse = 'Y'; otherwise it uses the doctor's own phrases.
            string strQuery = @"SELECT Note
  FROM TXNote
 wHERE DoctorID = CASE WHEN (select DefaultSetUse from TXSetting where DoctorId = @iDoctorID and Code = '0010') = 'Y' THEN 'Default' ELSE @iDoctorID END
   AND TreatKind = '0010' ; ";

            List<MySqlParameter> queryParams = new List<MySqlParameter>();
            // Takes the combo's code while the combo is visible and TreatDoctor otherwise; null
            // becomes an empty string.
            queryParams.Add(new MySqlParameter("@iDoctorID", (cboDoctor.Visible ? cboDoctor.SearchCode : TreatDoctor) ?? ""));

            _treatNote = Sql.ExecuteData(strQuery, queryParams);
            MakeColumn();
        }

        private void CreateCC_Shown(object sender, EventArgs e)
        {
            panel1.Visible = true;
            dteTreatDate.Text = TreatDate;
            // In nurse-only mode the doctor and date controls are hidden, so later code falls back
            // to TreatDoctor and TreatDate.
            if (OnlyShowNurse)
                lblDoc.Visible = dteTreatDate.Visible = cboDoctor.Visible = false;
            dteTreatDate.Enabled = true;

            if (cboDoctor.Visible)
            {
                // The combo is bound and preset before its selection event is subscribed; each
                // later selection reloads the phrase list.
                cboDoctor.DTComboBind();
                cboDoctor.DTSetComboCode(TreatDoctor);
                cboDoctor.DTComboSelectedValue += UcDoctorCombo1_DTComboSelectedValue;
            }

            if (!string.IsNullOrWhiteSpace(Tooth))
                ucMiniTeeth1.SetSelectedTeeth(Tooth);
            txtMemo.Focus();
        }

        private void UcDoctorCombo1_DTComboSelectedValue(object sender, ucDoctorCombo.ComboBoxEventArgs e)
        {
            getTreatList();
        }

        private void bindNurse()
        {
            // The nurse combo appears only when this doctor's TxSetting row with code '012' has
            // UseYn = 'Y'; a missing row hides it.
            string query = @"SELECT UseYn FROM TxSetting WHERE DoctorID = @iDoctorID 
   AND Code = '012';";

            List<MySqlParameter> queryParams = new List<MySqlParameter>();
            queryParams.Add(new MySqlParameter("@iDoctorID", (cboDoctor.Visible ? cboDoctor.SearchCode : TreatDoctor) ?? ""));

            DataTable dt = Sql.ExecuteData(query, queryParams);
            if (dt.Rows.Count > 0 && dt.Rows[0][0].ToString().Equals("Y"))
            {
                lblNurse.Visible = cboNurse.Visible = true;

                List<MySqlParameter> paramCollection = new List<MySqlParameter>();
                paramCollection.Add(new MySqlParameter("@iDoctorID", (cboDoctor.Visible ? cboDoctor.SearchCode : TreatDoctor)));

                DataTable dtResult = _dbService.ExecuteData("str_TX_CreateTxTreat", "QT", paramCollection);

                cboNurse.DTComboBind(dtResult, "Code", "CodeName");
                // Clearing SearchCode leaves no nurse preselected, so NurseID is saved empty
                // unless the user picks one.
                cboNurse.SearchCode = "";
            }
            else
                lblNurse.Visible = cboNurse.Visible = false;
        }

        // 저장
        private void btnInsert_Click(object sender, EventArgs e)
        {
            // Returns silently, with no message, on an empty memo or a missing PatientInfo.
            if (string.IsNullOrEmpty(txtMemo.Text)) return;
            if (PatientInfo == null) return;

            // A MasterKey below 1 means a new record and needs Insert permission; any other value
            // needs Update permission.
            if (MasterKey < 1)
            {
                if (!welroRen.VariableMgr.TxAuthor.Insert)
                {
                    iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류");
                    return;
                }
            }
            else
            {
                if (!welroRen.VariableMgr.TxAuthor.Update)
                {
                    iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류");
                    return;
                }
            }

            // 저장
            saveTreatNote();
        }

        /// <summary>
        ///  원장이 CC저장 시 CC저장
        /// </summary>
        /// <returns></returns>
        public int saveTreatNote()
        {
            // Called before Tooth1 through Tooth4 are read below.
            ucMiniTeeth1.GetSelectTeeth();

            TXMaster info = new TXMaster();
            // With the date editor shown, the format follows the current culture's short date;
            // otherwise TreatDate only loses its dashes, so "yyyy-MM-dd" becomes "yyyyMMdd".
            info.MDate = dteTreatDate.Visible ? dteTreatDate.DateTime.ToShortDateString() : TreatDate.Replace("-", "");
            info.ChartID = "";
            info.DoctorID = cboDoctor.Visible ? cboDoctor.SearchCode : TreatDoctor;
            info.NurseID = cboNurse.SearchCode;
            info.PatientID = PatientID;
            info.Kind = "0010";
            info.RichMemo = txtMemo.TextRtf;
            info.Memo = txtMemo.Text;
            info.Tooth1 = ucMiniTeeth1.Tooth1;
            info.Tooth2 = ucMiniTeeth1.Tooth2;
            info.Tooth3 = ucMiniTeeth1.Tooth3;
            info.Tooth4 = ucMiniTeeth1.Tooth4;
            info.Age = 0;

            // Insert
            int resultData = -1;
            // An insert logs code 400 with the returned result; an update resets the three flags
            // to "N" and logs code 401 with MasterKey.
            if (MasterKey < 1)
            {
                resultData = Util.TXCommon.saveMaster(info);
                Main.MakeWorkLog(Text, PatientID, "", "진료 등록", 400, resultData);
            }
            else
            {
                info.MasterKey = MasterKey;
                info.ImportantYN = "N";
                info.LastYN = "N";
                info.TreatImportPop = "N";
                resultData = Util.TXCommon.updateMaster(info);
                Main.MakeWorkLog(Text, PatientInfo.ID, PatientInfo.ChartID, "진료 수정", 401, MasterKey);
            }

            // Alert Message
            if (resultData > 0)
            {
                iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_SAVE, "");
                DialogResult = DialogResult.OK;
                if (SaveClose) this.Close();

                return 1;
            }
            else
            {
                // Delete
                if (resultData == 0)
                {
                    iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_VALID_DELETE, "");
                    DialogResult = DialogResult.Cancel;
                }

                return -1;
            }
        }
        #region "Event"

        /// <summary>
        /// Mouse Up Event
        /// </summary>
        /// 
        private void grdTreatList_MouseUp(object sender, MouseEventArgs e)
        {
            // A left click on a focused row appends the focused cell's text and a newline. An
            // empty trailing cell appends only the newline.
            if (grdTreatListView.FocusedRowHandle > -1)
            {
                if (e.Button == MouseButtons.Left)
                {
                    txtMemo.Text += this.grdTreatListView.GetFocusedValue().ToString() + Environment.NewLine;
                    txtMemo.ScrollToCreat();
                }
            }
        }

        #endregion "Event"

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void rdoDan_CheckedChanged(object sender, EventArgs e)
        {
            // Both the button being unchecked and the one being checked raise this event, and only
            // the checked one rebuilds, so the grid is built once.
            if (((RadioButton)sender).Checked)
                MakeColumn();
        }

        /// <summary>
        /// Phrases fill each row left to right. For example, five phrases in two columns give rows
        /// (1,2), (3,4) and (5, empty).
        /// </summary>
        private void MakeColumn()
        {
            if (rdoDan1.Checked)
                makeColumn(1);
            else if (rdoDan2.Checked)
                makeColumn(2);
            else if (rdoDan3.Checked)
                makeColumn(3);

            DataTable dt = new DataTable();
            int Dan = 1;

            dt.Columns.Add("TXName1");
            if (rdoDan2.Checked)
            {
                dt.Columns.Add("TXName2");
                Dan = 2;
            }
            else if (rdoDan3.Checked)
            {
                dt.Columns.Add("TXName2");
                dt.Columns.Add("TXName3");
                Dan = 3;
            }

            int i = 0;
            DataRow dr = dt.NewRow();
            foreach (DataRow row in _treatNote.Rows)
            {
                // A full row is stored only when the next phrase arrives, so the last row is added
                // after the loop.
                if (i >= Dan)
                {
                    dt.Rows.Add(dr);
                    dr = dt.NewRow();
                    i = 0;
                }

                dr[i] = row["Note"].ToString();
                i++;
            }

            // No row is added when there are no phrases, because the first cell is then empty.
            if (!dr[0].ToString().Equals(""))
                dt.Rows.Add(dr);

            grdTreatList.DataSource = dt;
        }

        /// <summary>
        /// The columns bind to fields TXName1 to TXNamecnt, matching the table built in MakeColumn.
        /// </summary>
        private void makeColumn(int cnt)
        {
            grdTreatListView.Columns.Clear();
            grdTreatListView.Columns.Clear();

            for (int i = cnt; i > 0; i--)
            {
                // Add a new grid column.
                GridColumn column = grdTreatListView.Columns.Add();

                // Specify the column's field name and caption.
                column.FieldName = "TXName" + i.ToString();

                column.Caption = "진료명";
                // Splits the grid width evenly after a 30-pixel margin: with a width of 700 and
                // three columns, each is 670 / 3 = 223.
                column.Width = (grdTreatList.Width - 30) / cnt;
                column.OptionsColumn.FixedWidth = true;
                column.AppearanceCell.Font = defaultFont;

                column.AppearanceCell.ForeColor = Color.Black;
                column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
                column.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                column.OptionsColumn.AllowEdit = false;
                column.Visible = true;
                column.ColumnEdit = gridMedicalMemo;

                // A single column returns here and skips the shading below.
                if (cnt == 1)
                {
                    return;
                }

                // TXName1 and TXName3 get a tinted background, so neighbouring columns alternate.
                if (i % 2 != 0)
                    column.AppearanceCell.BackColor = Color.FromArgb(214, 219, 233);
            }
        }

        private void RdoDan1_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Stores "1", "2" or "3" under DaDan in the DeskMain key. Any error, such as a
                // missing key or no write access, is ignored and the choice is simply not kept.
                RegistryKey reg = Registry.LocalMachine.OpenSubKey(Main.RegistryPath + "\\DeskMain", true);
                reg.SetValue("DaDan", rdoDan1.Checked ? "1" : (rdoDan2.Checked ? "2" : "3"));
            }
            catch (Exception) { }
        }

        private void CreateCC_Load(object sender, EventArgs e)
        {
            try
            {
                RegistryKey reg = Registry.LocalMachine.OpenSubKey(Main.RegistryPath + "\\DeskMain", true);
                // Defaults to "1". Any value other than "1" or "2" selects three columns. Checking
                // a button that was not already checked starts MakeColumn.
                string qq = reg.GetValue("DaDan", "1").ToString();
                if (qq.Equals("1"))
                    rdoDan1.Checked = true;
                else if (qq.Equals("2"))
                    rdoDan2.Checked = true;
                else
                    rdoDan3.Checked = true;
            }
            catch (Exception) { }
        }

        private void btnSetting_Click(object sender, EventArgs e)
        {
            // Opens the phrase editor for kind "0010" under TreatDoctor and reloads the list after
            // it closes.
            using (TX.CreateTxNote f = new TX.CreateTxNote("0010", "CC", TreatDoctor))
            {
                f.ShowDialog();
                getTreatList();
            }
        }

        /// <summary>
        /// 저장버튼 키보드로 누르기
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F8 runs the same checks and save as the button, even while the button panel is
            // hidden. Returning true stops the key from going further.
            switch (keyData)
            {
                case Keys.F8:
                    this.btnInsert_Click(null, null);
                    return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
