/*
 * Loads and saves four tooth-chart settings, keyed by the codes 013 to 016, through one DBJX
 * instance. When the form is shown, a single query fills the radio buttons, check boxes and count
 * box from the returned rows. The save button sends one parameter array per code in a single
 * update call. A successful save shows a message, writes a work log and, when the form is
 * top-level, sets DialogResult to OK.
 */
using DevExpress.XtraEditors;
using iProCloud.DBService;
using iProCloud.Model;
using welroRen;
using welroRen.Control;
using MySql.Data.MySqlClient;
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace iProCloud.JX
{
    public partial class CreateToothSetting : XtraForm
    {
        #region "전역변수"
        /// <summary>
        /// Created in the constructor and used for both the load query and the save update.
        /// </summary>
        private DBJX _dbJX;
        public string TreatDoctor { get; set; }
        #endregion

        public CreateToothSetting()
        {
            InitializeComponent();
            _dbJX = new DBJX();
        }
     
        // Form_Shown
        private void CreateToothSetting_Shown(object sender, EventArgs e)
        {
            // Rows are matched by their Code column and rows with other codes are ignored, so an
            // empty result leaves the designer defaults in place ("선택" and "3개" checked).
            var dt = _dbJX.ExecuteData(Name, "Q", null);
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr["Code"].ToString().Equals("013")) //전악 8번 미선택
                    {
                        if (dr["UseYn"].ToString().Equals("Y")) rboLastTeethSelect.Checked = true;
                        else rboLastTeethDeselect.Checked = true;
                    }
                    else if (dr["Code"].ToString().Equals("014")) //진료히스토리
                    {
                        chkTxHistory.Checked = (dr["UseYn"].ToString().Equals("Y"));
                    }
                    else if (dr["Code"].ToString().Equals("015")) //보험히스토리
                    {
                        chkGalreriaHistory.Checked = (dr["UseYn"].ToString().Equals("Y"));
                    }
                    else if (dr["Code"].ToString().Equals("016")) //치아별 히스토리 개수 설정
                    {
                        // KindColor holds the per-tooth history count: "3" and "5" pick the fixed
                        // radios and clear the box, and any other text, e.g. "7", checks the
                        // custom radio and shows 7 in the enabled box.
                        if (dr["KindColor"].ToString().Equals("3"))
                        {
                            rdoHistoryCount3.Checked = true;
                            txtHistoryCount.Enabled = false;
                            txtHistoryCount.Text = "";
                        }
                        else if (dr["KindColor"].ToString().Equals("5"))
                        {
                            rdoHistoryCount5.Checked = true;
                            txtHistoryCount.Enabled = false;
                            txtHistoryCount.Text = "";
                        }
                        else
                        {
                            rdoHistoryCountEtc.Checked = true;
                            txtHistoryCount.Enabled = true;
                            txtHistoryCount.Text = dr["KindColor"].ToString();
                        }
                    }
                }
            }           
                          
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            Save();
        }
        
        public void Save()
        {
            var spList = new ArrayList();
            // Codes 013 to 015 pass @iKindColor with a type but no value; only the 016 array
            // carries a count.
            var sqlPara = new[] {
                        new MySqlParameter("@iCode", "013"),
                        new MySqlParameter("@iUseYn", (rboLastTeethSelect.Checked ? "Y" : "N")),
                        new MySqlParameter("@iKindColor", MySqlDbType.Decimal),
                        new MySqlParameter("@iUserID", LoginInfo.UserID)};
            spList.Add(sqlPara);
            sqlPara = new[] {
                        new MySqlParameter("@iCode", "014"),
                        new MySqlParameter("@iUseYn", (chkTxHistory.Checked ? "Y" : "N")),
                        new MySqlParameter("@iKindColor", MySqlDbType.Decimal),
                        new MySqlParameter("@iUserID", LoginInfo.UserID)};
            spList.Add(sqlPara);

            sqlPara = new[] {
                        new MySqlParameter("@iCode", "015"),
                        new MySqlParameter("@iUseYn", (chkGalreriaHistory.Checked ? "Y" : "N")),
                        new MySqlParameter("@iKindColor", MySqlDbType.Decimal),
                        new MySqlParameter("@iUserID", LoginInfo.UserID)};
            spList.Add(sqlPara);

            // The count is 3 or 5 from the fixed radios, otherwise the box text is parsed with
            // Convert.ToInt32, so "7" sends 7, while empty or non-numeric text throws before the
            // update call runs.
            sqlPara = new[] {
                        new MySqlParameter("@iCode", "016"),
                        new MySqlParameter("@iUseYn", (chkGalreriaHistory.Checked ? "Y" : "N")),
                        new MySqlParameter("@iKindColor", (rdoHistoryCount3.Checked ? 3 : (rdoHistoryCount5.Checked ? 5 : Convert.ToInt32(txtHistoryCount.Text)))),
                        new MySqlParameter("@iUserID", LoginInfo.UserID)};
            spList.Add(sqlPara);

            // The message and work log follow only when the call reports more than zero affected
            // rows; otherwise the form stays open with no feedback.
            var saveCount = _dbJX.ExecuteNonQuery(Name, "U", spList);
            if (saveCount > 0)
            {
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_SAVE, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);

                Main.MakeWorkLog("치식설정", "", "", "치식설정 수정", 801, 0, null);

                // When the form is embedded as a child control, TopLevel is false and DialogResult
                // is left unset.
                if (TopLevel) DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Ties the count box's enabled state to the custom radio each time that radio's checked
        /// state changes, including when the load code checks it.
        /// </summary>
        private void rdoHistoryCountEtc_CheckedChanged(object sender, EventArgs e)
        {
            txtHistoryCount.Enabled = rdoHistoryCountEtc.Checked;
        }

    }
}
