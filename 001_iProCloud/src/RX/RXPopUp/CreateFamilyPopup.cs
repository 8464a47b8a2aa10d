/*
 * A dialog that links a chosen patient to a main patient's family group with a relation, or edits
 * the relation of an existing member. Each constructor runs InitializeComponent first and then
 * sets up a different mode. On Shown, the relation combo is filled from the database and preset.
 * The Save click validates the input, then calls mfnCommonSave, which runs a series of DBRXSetting
 * calls keyed by the form's Name plus a mode code. The outcome is left in Tag as "Y" or "N" for
 * the caller to read after the dialog closes.
 */
using DevExpress.XtraEditors;
using iProCloud.DBService;
using iProCloud.iProControl;
using iProCloud.Model;
using welroRen.Control;
using MySql.Data.MySqlClient;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace iProCloud.RX.RXPopUp
{
    public partial class CreateFamilyPopup : XtraForm
    {
        private SearchDetailPatient mSearchDetailPatient;
        /// <summary>
        /// Runs every database call in this form; each call passes this.Name together with a short
        /// mode code.
        /// </summary>
        DBRXSetting _RXSetting;

        /// <summary>
        /// Stays empty in the DataRow-only constructor, and mfnCommonSave tests for that to detect
        /// edit mode.
        /// </summary>
        private string mainID = "";
        /// <summary>
        /// Existing member row read for its ID, ChartID, Name, Rst and GroupCode columns; null in
        /// add mode.
        /// </summary>
        DataRow mDatarow = null;

        /// <summary>
        /// Add mode: no patient is preselected, and the Save button keeps its designer caption.
        /// </summary>
        public CreateFamilyPopup(string mainPID)
        {
            InitializeComponent();
            _RXSetting = new DBRXSetting();
            mSearchDetailPatient = new SearchDetailPatient();

            mainID = mainPID;

            
        }
        /// <summary>
        /// Edit mode: the patient box is filled from the row and locked, and the button caption
        /// becomes the edit text that mfnCommonSave and the event handlers compare against.
        /// </summary>
        public CreateFamilyPopup( DataRow p_row)
        {
            InitializeComponent();
            _RXSetting = new DBRXSetting();

            mDatarow = p_row;
            ucTextHelpPatient1.SearchID = mDatarow["ID"].ToString();
            ucTextHelpPatient1.SearchChartID = mDatarow["ChartID"].ToString();
            ucTextHelpPatient1.SearchName = mDatarow["Name"].ToString();
            ucTextHelpPatient1.Enabled = false;


            this.btnSave.Text = "수정";
            this.Text = "가족 관계 수정";
        }
        /// <summary>
        /// Like edit mode, the patient is fixed from the row, but the captions are unchanged, so
        /// saving takes the add path using mainPID.
        /// </summary>
        public CreateFamilyPopup(string mainPID, DataRow p_row)
        {
            InitializeComponent();
            _RXSetting = new DBRXSetting();

            mSearchDetailPatient = new SearchDetailPatient();

            mainID = mainPID;
            mDatarow = p_row;
            ucTextHelpPatient1.SearchID = mDatarow["ID"].ToString();
            ucTextHelpPatient1.SearchChartID = mDatarow["ChartID"].ToString();
            ucTextHelpPatient1.SearchName = mDatarow["Name"].ToString();
            ucTextHelpPatient1.Enabled = false;
        }

        private void mfnCommonOpen()
        {

            // Mode "Q" with no parameters returns the relation list, while the same code with
            // parameters is used in mfnCommonSave to read both patients' groups.
            DataTable dtblFr = _RXSetting.ExecuteData(this.Name, "Q", null) ;
            this.cboFamilyType.DTComboBind(dtblFr, "Code", "CodeName");

        }

        /// <summary>
        /// 저장시 쿼리
        /// </summary>
        /// <returns></returns>
        private string mfnCommonSave(string PID)
        {
            // Only the DataRow-only constructor meets all three conditions, so this branch just
            // updates the relation via "UR" and reports failure when no row is affected.
            if (btnSave.Text.Equals("수정") && string.IsNullOrEmpty(mainID) && mDatarow != null)
            {
                List<MySqlParameter> Rows = new List<MySqlParameter>();

                Rows.Add(new MySqlParameter("@iGroupCode", StringExplnce.ToInt(mDatarow["GroupCode"].ToString(), 0)));
                Rows.Add(new MySqlParameter("@iSelectID", this.ucTextHelpPatient1.SearchID));
                Rows.Add(new MySqlParameter("@iRst", this.cboFamilyType.SearchName));

                Rows.Add(new MySqlParameter("@iUserID", LoginInfo.UserID));

                if (this._RXSetting.ExecuteNonQuery(this.Name, "UR", Rows) <= 0)
                    return "가족 관계가 수정되지 않았습니다.";
                else
                    return "";
            } else
            {
                List<MySqlParameter> Row = new List<MySqlParameter>() {
                    new MySqlParameter("@iMainID", this.mainID),
                    new MySqlParameter("@iSelectID", PID)
                };
                // Table 0 and table 1 each supply row 0, read by column index 0 and by the
                // GroupCode column; table 0 also has a Max column, used as the new group code when
                // its GroupCode is empty.
                DataSet ds = _RXSetting.ExecuteDataSet(this.Name, "Q", Row);


                /// 그룹이 없으면 있는 사람 그룹 불러온다.
                if (!string.IsNullOrEmpty(ds.Tables[1].Rows[0][0].ToString()))
                {
                    // When only table 1 has a group, "IN" adds mainID to that group, and success
                    // ends the save; a failed insert falls through to the checks below.
                    if (string.IsNullOrEmpty(ds.Tables[0].Rows[0][0].ToString()))
                    {
                        List<MySqlParameter> Rows = new List<MySqlParameter>() {
                            new MySqlParameter("@iSelectID", this.mainID),
                            new MySqlParameter("@iGCode", ds.Tables[1].Rows[0][0].ToString()),
                            new MySqlParameter("@iRst", this.cboFamilyType.SearchName),
                            new MySqlParameter("@iUserID", LoginInfo.UserID)
                        };
                        if (this._RXSetting.ExecuteNonQuery(this.Name, "IN", Rows) > 0)
                            return "";
                    }

                    // Matching first cells mean both patients already share a group.
                    if (ds.Tables[0].Rows[0][0].Equals(ds.Tables[1].Rows[0][0]))
                        return "이미 등록된 가족입니다.";

                    //둘이 가족이 아님
                    List<MySqlParameter> BFRows = new List<MySqlParameter>() {
                            new MySqlParameter("@iPID", PID),
                            new MySqlParameter("@iGCode", ds.Tables[0].Rows[0]["GroupCode"].ToString() == "" ?  ds.Tables[0].Rows[0]["Max"].ToString() : ds.Tables[0].Rows[0]["GroupCode"].ToString() ) ,
                            new MySqlParameter("@iBeforeCode", ds.Tables[1].Rows[0]["GroupCode"].ToString()),

                            new MySqlParameter("@iUserID", LoginInfo.UserID)
                        };
                    // Only a negative result counts as failure here, so a merge that affects zero
                    // rows still continues to the linking step.
                    if (this._RXSetting.ExecuteNonQuery(this.Name, "MU", BFRows) < 0)
                        return "가족 합치기를 실패하였습니다.";
                }


                // The same GroupCode-or-Max choice as in the merge step, so both steps target one
                // group code.
                List<MySqlParameter> FRows = new List<MySqlParameter>() {
                            new MySqlParameter("@iGCode", ds.Tables[0].Rows[0]["GroupCode"].ToString() == "" ?  ds.Tables[0].Rows[0]["Max"].ToString() : ds.Tables[0].Rows[0]["GroupCode"].ToString() ) ,
                            new MySqlParameter("@iMainID", this.mainID),
                            new MySqlParameter("@iSelectID", PID),
                            new MySqlParameter("@iRst", this.cboFamilyType.SearchName),
                            new MySqlParameter("@iUserID", LoginInfo.UserID),
                        };
                // An empty GroupCode means a new group is created with "MN", and then both
                // patients are added through "MI".
                if (ds.Tables[0].Rows[0]["GroupCode"].ToString() == "")
                {
                    /// 둘다 그룹 없으면 
                    /// 신규 그룹 생성해서 넣어준다.
                    if (this._RXSetting.ExecuteNonQuery(this.Name, "MN", FRows) > 0)
                    {
                        string[] ids = new string[] { this.mainID, PID };
                        // The main patient is stored with an empty relation, while the selected
                        // patient gets the chosen relation.
                        string[] RstS = new string[] { "", this.cboFamilyType.SearchName };

                        // "MI" receives an ArrayList with one four-parameter array per person.
                        ArrayList rows = new ArrayList();
                        for (int i = 0; i < ids.Length; i++)
                        {
                            MySqlParameter[] FRow = new MySqlParameter[4];
                            FRow[0] = new MySqlParameter("@iPID", ids[i]);
                            FRow[1] = new MySqlParameter("@iRst", RstS[i]);
                            FRow[2] = new MySqlParameter("@iGCode", ds.Tables[0].Rows[0]["Max"].ToString());
                            FRow[3] = new MySqlParameter("@iUserID", LoginInfo.UserID);
                            rows.Add(FRow);
                        }
                        if (this._RXSetting.ExecuteNonQuery(this.Name, "MI", rows) > 0)
                            return "";
                    }
                }
                else
                {
                    // When a group already exists, "UN" runs first and then "MI" adds only the
                    // selected patient.
                    if (this._RXSetting.ExecuteNonQuery(this.Name, "UN", FRows) > 0)
                    {
                        ArrayList rows = new ArrayList();
                        // The loop runs exactly once, building a single parameter array.
                        for (int i = 0; i < 1; i++)
                        {
                            MySqlParameter[] FRow = new MySqlParameter[4];
                            FRow[0] = new MySqlParameter("@iPID", PID);
                            FRow[1] = new MySqlParameter("@iRst", this.cboFamilyType.SearchName);
                            FRow[2] = new MySqlParameter("@iGCode", ds.Tables[0].Rows[0]["GroupCode"].ToString());
                            FRow[3] = new MySqlParameter("@iUserID", LoginInfo.UserID);
                            rows.Add(FRow);
                        }
                        if (this._RXSetting.ExecuteNonQuery(this.Name, "MI", rows) > 0)
                            return "";
                    }
                }
                // Reached whenever any "MN", "UN" or "MI" call affects no rows.
                return "가족등록을 실패하였습니다";
            }
        }

        /// <summary>
        /// Removes ID from the group with "D"; when that succeeds, "CK" runs for mainID, and if it
        /// returns 0, "D" runs again for mainID and its count replaces the first result.
        /// </summary>
        public int mfnCommonDelete(string ID, string GroupCode)
        {
            List<MySqlParameter> Row = new List<MySqlParameter>() {
                    new MySqlParameter("@iGCode", GroupCode),
                    new MySqlParameter("@iPID", ID),
                    new MySqlParameter("@iUserID", LoginInfo.UserID)
                };
            int result = _RXSetting.ExecuteNonQuery(this.Name, "D", Row);

            if (result > 0)
            {
                Row.Clear();
                Row = new List<MySqlParameter>() {
                    new MySqlParameter("@iGCode", GroupCode),
                    new MySqlParameter("@iPID",  this.mainID),
                    new MySqlParameter("@iUserID", LoginInfo.UserID)
                };
                if (_RXSetting.ExecuteScalar(this.Name, "CK", Row) == 0)
                {
                    result = this._RXSetting.ExecuteNonQuery(this.Name, "D", Row);
                }
            }
            return result;
        }

        #region 이벤트

        private void CreateFamilyPopup_Shown(object sender, EventArgs e)
        {
            this.mfnCommonOpen();
            // In add mode the first relation is selected; in edit mode the stored Rst text is
            // selected.
            if (mDatarow == null)
                this.cboFamilyType.DTSetComboIndex(0);
            else
                this.cboFamilyType.DTSetComboText(mDatarow["Rst"].ToString());
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Checks run in order: no patient chosen, the patient is the main patient, then an
            // edit with an unchanged relation; only if all pass does the save run.
            if (ucTextHelpPatient1.SearchChartID == "")
            {
                iProMessageBox.Show("환자를 선택해주세요.");

            } else if (ucTextHelpPatient1.SearchID == this.mainID)
            {
                iProMessageBox.Show("본인은 추가하실 수 없습니다.");

            }
            else if (btnSave.Text.Equals("수정") && cboFamilyType.SearchName.Equals(this.mDatarow["Rst"].ToString()))
            {
                iProMessageBox.Show("수정 할 내용이 없습니다.");
            }
            else
            {
                string result = mfnCommonSave(ucTextHelpPatient1.SearchID);
                if (string.IsNullOrWhiteSpace(result))
                {
                    // An empty or whitespace-only result from mfnCommonSave means success.
                    this.Tag = "Y";
                    this.Close();
                }
                else
                {
                    this.Tag = "N";
                    iProMessageBox.Show(result);
                }
            }
        }


        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing without saving always reports "N".
            this.Tag = "N";
            this.Close();
        }

        private void cboFamilyType_DTComboSelectedValue(object sender, iProControl.ucCombo.ComboBoxEventArgs e)
        {
            // In edit mode, Save stays disabled while the combo still shows the stored relation.
            if(this.btnSave.Text.Equals("수정"))
                this.btnSave.Enabled = !this.cboFamilyType.SearchName.Equals(this.mDatarow["Rst"].ToString());
        }

        #endregion
    }
}
