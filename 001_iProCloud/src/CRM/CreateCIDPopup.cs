/*
 * Shows the call records for one patient or phone number and lets the user edit the selected
 * record's writer, call type, response and note, or delete it. The three-argument constructor
 * first runs the parameterless one, which registers the Load handler, and then stores the record
 * sequence, patient ID and phone before the form is shown. Load reads those fields to fill the
 * patient panels, bind the combos and query the grid. Shown then focuses the grid row whose Seq
 * matches and copies it into the editors. Grid clicks rebind the editors, and closing the form
 * hands mDialogResult back to the caller.
 */
using DevExpress.XtraEditors;
using iProCloud.DBService;
using iProCloud.iProControl.CrmControl;
using iProCloud.Model;
using MySql.Data.MySqlClient;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace iProCloud.CRM
{
    public partial class CreateCIDPopup : XtraForm
    {
        /// <summary>
        /// All queries go through this service as a procedure name plus a mode letter:
        /// "CreateCIDList" with Q and D, and "CreateCIDPopup" with Q and I.
        /// </summary>
        DBCRMSetting _dbService;

        /// <summary>
        /// mSeq is the Seq of the record being edited, and save and delete return at once while it
        /// is empty. mPatientID and mPhone are the filters passed to Open.
        /// </summary>
        string mSeq = "",
               mPatientID = "",
               mPhone = "";

        PatientInfo SelectPatient;
        /// <summary>
        /// Maps the codes "" and "1" to "10" to display names; initBind fills it.
        /// </summary>
        Dictionary<string,string> mBigo;
        /// <summary>
        /// Starts as Cancel and becomes OK only after a successful save or delete; the FormClosed
        /// handler copies it into DialogResult.
        /// </summary>
        DialogResult mDialogResult;
        /// <summary>
        /// While true, DataBind keeps the mSeq given to the constructor instead of taking it from
        /// the focused grid row; the Load handler sets it to false as its last step.
        /// </summary>
        bool isLoad = true;

        public CreateCIDPopup()
        {
            InitializeComponent();

            _dbService = new DBCRMSetting();
            SelectPatient = new PatientInfo();
            mBigo = new Dictionary<string, string>();
            mDialogResult = DialogResult.Cancel;
            
            // initBind must run before Clear, because Clear selects index 0 of the combos it
            // binds. Open runs last so the grid has rows before Shown searches them.
            this.Load += (s, e) =>
            {
                SelectPatient = new PatientInfo(mPatientID);
                ucPatientInfo.PatientInfoOnly(SelectPatient);
                ucPatientTabInfo.PatientTabOnly(SelectPatient);

                initBind();

                Clear();
                Open();

                isLoad = false;
            };
        }

        /// <summary>
        /// The patient tab panel is disabled when no patient ID is given, e.g. for a caller known
        /// only by phone number.
        /// </summary>
        public CreateCIDPopup(string p_seq, string p_id, string p_phone)
            : this()
        {
            mSeq = p_seq;
            mPatientID = p_id;
            mPhone = p_phone;

            if (string.IsNullOrEmpty(p_id))
            {
                ucPatientTabInfo.Enabled = false;
            }
        }

        #region 초기화
        void initBind()
        {
            // Table 1 of the result feeds the call-type combo and table 2 the writer combo, each
            // bound by its Code and CodeName columns.
            System.Data.DataSet dt = _dbService.ExecuteDataSet("CreateCIDList", "Q", null);

            Util.GridObjectMgr.SetucComboBind(cboCallGubun, dt.Tables[1], "Code", "CodeName");
            Util.GridObjectMgr.SetucComboBind(cboConfirmID, dt.Tables[2], "Code", "CodeName");

            // The response choices are built locally: "" (none), "N" (incomplete) and "Y"
            // (complete), so index 0 in Clear selects the empty code.
            DataTable table = new DataTable();

            table.Columns.Add("Code");
            table.Columns.Add("CodeName");

            DataRow row;

            row = table.NewRow();
            row["Code"] = "";
            row["CodeName"] = "없음";
            table.Rows.Add(row);

            row = table.NewRow();
            row["Code"] = "N";
            row["CodeName"] = "미완료";
            table.Rows.Add(row);

            row = table.NewRow();
            row["Code"] = "Y";
            row["CodeName"] = "완료";
            table.Rows.Add(row);

            cboResponse.DTComboBind(table, "Code", "CodeName");
            
            // The key and name arrays are paired by index and must stay the same length. initBind
            // must run only once per form, since mBigo.Add throws on a key that is already
            // present.
            string[] key = new string[] { "", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10" },
                     name = new string[] {"전체"
                                            , "호처리성공"
                                            , "호처리중"
                                            , "부재중"
                                            , "결번"
                                            , "통화중"
                                            , "무응답"
                                            , "발신자 호포기"
                                            , "착신자 호포시"
                                            , "문자수신"
                                            , "기타"
                     };

            for (int i = 0; i < key.Length; i++) mBigo.Add(key[i], name[i]);
            table = null;
            dt = null;
        }

        /// <summary>
        /// Clear resets only the editors; mSeq is untouched, so a later save still targets the same
        /// record.
        /// </summary>
        void Clear()
        {
            cboConfirmID.DTSetComboIndex(0);
            cboCallGubun.DTSetComboIndex(0);
            cboResponse.DTSetComboIndex(0);
            mmoNote.Text = "";
        }

        /// <summary>
        /// The writer combo is matched by code, but call type and response are matched by display
        /// text, so the grid must hold names for those two columns. With no rows, nothing changes.
        /// </summary>
        void DataBind()
        {
            if (grdCIDView.RowCount > 0)
            {
                if(!isLoad)mSeq = grdCIDView.GetFocusedRowCellValue("Seq").ToString();

                lblDateTime.Text = grdCIDView.GetFocusedRowCellValue("Date").ToString() + " " + grdCIDView.GetFocusedRowCellValue("Time").ToString();
                lblBigo.Text = grdCIDView.GetFocusedRowCellValue("Bigo").ToString();
                cboConfirmID.DTSetComboCode(grdCIDView.GetFocusedRowCellValue("ConfirmID").ToString());
                cboCallGubun.DTSetComboText(grdCIDView.GetFocusedRowCellValue("CallGubun").ToString());
                cboResponse.DTSetComboText(grdCIDView.GetFocusedRowCellValue("ResponseYN").ToString());
                mmoNote.Text = grdCIDView.GetFocusedRowCellValue("Note").ToString();
            }
        }

        #endregion

        #region 조회
        /// <summary>
        /// The fixed 19000101 to 21000101 range spans every date, so the rows are narrowed only by
        /// patient ID and phone.
        /// </summary>
        void Open()
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>
                    {
                         new MySqlParameter("@iFrom", "19000101")
                        ,new MySqlParameter("@iTo", "21000101")
                        ,new MySqlParameter("@iID", mPatientID)
                        ,new MySqlParameter("@iPhone", mPhone)
                    };

            grdCID.DataSource = _dbService.ExecuteData("CreateCIDPopup", "Q", parameters);

        }
        #endregion

        #region 이벤트
        private void grdCIDView_Click(object sender, EventArgs e)
        {
            DataBind();
        }

        private void btnTextList_Click(object sender, EventArgs e)
        {
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Parameters are built from the grid row whose Seq equals mSeq. Combo values are sent
            // as their codes, and the phone number as an empty string.
            if (string.IsNullOrEmpty(mSeq)) return;

            List<MySqlParameter> parameters = new List<MySqlParameter>();

            for (int i = 0; i < grdCIDView.RowCount; i++)
            {
                if (grdCIDView.GetRowCellValue(i, "Seq").ToString().Equals(mSeq))
                {
                    parameters.Add(new MySqlParameter("@iSeq", mSeq));
                    parameters.Add(new MySqlParameter("@iUserID", Model.LoginInfo.UserID));
                    parameters.Add(new MySqlParameter("@iPatientID", mPatientID));
                    parameters.Add(new MySqlParameter("@iPhoneNumber", ""));
                    parameters.Add(new MySqlParameter("@iConfirmID", cboConfirmID.SearchCode));
                    parameters.Add(new MySqlParameter("@iCallGubun", cboCallGubun.SearchCode));
                    parameters.Add(new MySqlParameter("@iResponseYN", cboResponse.SearchCode));
                    parameters.Add(new MySqlParameter("@iNote", mmoNote.Text));
                    break;
                }
            }

            int re = _dbService.ExecuteNonQuery("CreateCIDPopup", "I", parameters);

            // A negative result means failure. On success the grid is reloaded, the result becomes
            // OK and the form closes.
            if (re < 0)
            {
                welroRen.Control.iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_INSINFO_ERR);
            }
            else
            {
                welroRen.Control.iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_INSERT);
                Open();
                mDialogResult = DialogResult.OK;
                Close();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(mSeq)) return;

            // Answering No ends the delete before any query runs.
            if (welroRen.Control.iProMessageBox.Show(lblDateTime.Text + " 내역을 삭제하시겠습니까?" + Environment.NewLine + "삭제한 데이터는 복구할 수 없습니다.", "CID 삭제", MessageBoxButtons.YesNo) == DialogResult.No) return;

            ArrayList arrSQL = new ArrayList();

            for (int i = 0; i < grdCIDView.RowCount; i++)
            {
                if (grdCIDView.GetRowCellValue(i, "Seq").ToString().Equals(mSeq))
                {
                    // A single three-parameter set is queued, passing @iSeq, the user and @iValid
                    // = "N".
                    MySqlParameter[] parameters = new MySqlParameter[3];

                    parameters[0] = new MySqlParameter("@iSeq", mSeq);
                    parameters[1] = new MySqlParameter("@iUserID", Model.LoginInfo.UserID);
                    parameters[2] = new MySqlParameter("@iValid", "N");

                    arrSQL.Add(parameters);
                    break;
                }
            }


            int re = _dbService.ExecuteNonQuery("CreateCIDList", "D", arrSQL);
            

            if (re < 0)
            {
                welroRen.Control.iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_ERRDEL);
            }
            else
            {
                // After a successful delete the form stays open, reloads the list and empties the
                // editors.
                welroRen.Control.iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_DELETE);
                Open();
                Clear();

                mDialogResult = DialogResult.OK;
            }
        }
        #endregion

        /// <summary>
        /// DialogResult is OK after a successful save or delete and Cancel otherwise.
        /// </summary>
        private void CreateCIDPopup_FormClosed(object sender, FormClosedEventArgs e)
        {
            DialogResult = mDialogResult;
            this.Close();
        }

        private void CreateCIDPopup_Shown(object sender, EventArgs e)
        {
            //리스트 포커스 이동
            if (grdCIDView.RowCount == 0) return;
            // Finds the row for the record passed in, focuses it and loads its values, then puts
            // the cursor in the note box.
            for (int i = 0; i < grdCIDView.RowCount; i++)
            {
                if (grdCIDView.GetRowCellValue(i, "Seq").ToString().Equals(mSeq))
                {
                    grdCIDView.FocusedRowHandle = i;
                    DataBind();

                    break;
                }
            }

            this.ActiveControl = mmoNote;

        }
    }
}
