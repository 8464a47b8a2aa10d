/*
 * Edits one appointment. It fills combo boxes and a four-column note grid from the cached
 * reference lists in mRXDataTables, works out the end time from the start time and duration, and
 * enables saving according to the appointment kind. It marks bookings that came in through the "K"
 * or "N" API types and runs the holiday and appointment-check queries. It also handles the recall
 * panel buttons and the settings menu. Each settings-menu editor, once confirmed, reloads the
 * cached lists it touches, rebinds the combos and sets mAlterOption. When the form closes, it
 * hands ReturnDialogResult back to the caller as its DialogResult.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using iProCloud.iProControl;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using iProCloud.Model;
using iProCloud.Util;
using iProCloud.DBService;
using iProCloudAPI;
using welroRen;
using welroRen.Control;

namespace iProCloud.RXPopUp
{
    public partial class CreateSetApp : DevExpress.XtraEditors.XtraForm
    {
        #region 스타트업(UI)
        /// <summary>
        /// Builds the source for cboTodoList. The first row is "전체" with an empty code, and
        /// GridDataSet treats an empty code as no group filter. The rows after it are RX codes of
        /// kind A17 that are valid and not marked unused. They are sorted by DisSeq converted to a
        /// number, with 0 as the fallback argument, and then by Code.
        /// </summary>
        void AppNoteGroupBind()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("CodeName");
            dt.Columns.Add("Code");
            dt.Columns.Add("DisSeq");

            DataRow dr = dt.NewRow();
            // The row is added before its cells are filled; this works because dr still points at
            // the row now held in the table.
            dt.Rows.Add(dr);
            dr[0] = "전체";
            dr[1] = "";
            dr[2] = "0";
            foreach (EtcCodeData Code in mRXDataTables.EtcCodeInfo.Where(r => r.SystemID.Equals("RX") && r.CodeKind.Equals("A17") && r.Valid.Equals("Y") && r.UnUseYn.Equals("N")).OrderBy(o => StringExplnce.ToInt(o.DisSeq, 0)).ThenBy(o => o.Code))
            {
                dr = dt.NewRow();
                dt.Rows.Add(dr);
                dr[0] = Code.CodeName;
                dr[1] = Code.Code;
                dr[2] = Code.DisSeq;
            }
            dt.AcceptChanges();
            cboTodoList.DTComboBind(dt, "Code", "CodeName");
            cboTodoList.DTSetComboIndex(0);
            dt.Dispose();
        }

        /// <summary>
        /// Returns at once when no duration is selected, so the end label keeps its last value.
        /// </summary>
        void mfnCalcAppTimeTo()
        {
            if (cboDuration.SearchIndex < 0) return;
            // The duration code is read as minutes, and the time code must look like "HH:mm"; for
            // example "09:30" plus 40 gives 10:10.
            int duration = Convert.ToInt32(cboDuration.SearchCode);
            string[] s = cboAppTime.SearchCode.Split(':');
            // Year 1, January 1 is only a holder for the time of day; the date part is never used.
            DateTime dtAppTime = new DateTime(1, 1, 1, Convert.ToInt32(s[0]), Convert.ToInt32(s[1]), 0);
            DateTime dt = dtAppTime.AddMinutes(duration);
            lblAppTimeTo.Text = dt.ToString(Format);
        }

        /// <summary>
        /// Spreads the notes across rows of four cells, left to right. Group "000" is always
        /// excluded, an empty p_gubun accepts every other group, and the notes are sorted by
        /// DisSeq. With six notes, the first row fills Note1 to Note4 and the second row holds
        /// Note1 and Note2, leaving the last two cells empty.
        /// </summary>
        void GridDataSet(string p_gubun = "")
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Note1", typeof(string));
            dt.Columns.Add("Note2", typeof(string));
            dt.Columns.Add("Note3", typeof(string));
            dt.Columns.Add("Note4", typeof(string));
            dt.AcceptChanges();
            DataRow dr = dt.NewRow();
            dt.Rows.Add(dr);
            int iColumnIdx = 0;
            foreach (AppNote note in mRXDataTables.AppNoteInfo.Where(r => !r.Gubun.Equals("000") && r.Gubun.Equals(string.IsNullOrEmpty(p_gubun) ? r.Gubun : p_gubun)).OrderBy(o => o.DisSeq))
            {
                // Once the index reaches the column count (4), a new row is started and filling
                // restarts at the first column.
                if (iColumnIdx.Equals(dt.Columns.Count))
                {
                    dr = dt.NewRow();
                    dt.Rows.Add(dr);
                    iColumnIdx = 0;
                }
                dr[iColumnIdx++] = note.Note;
            }
            // An empty first cell means no note was placed, so the grid is given no source instead
            // of a single blank row.
            if (string.IsNullOrEmpty(dt.Rows[0][0].ToString()))
                grdTodo.DataSource = null;
            else
                grdTodo.DataSource = dt;
        }
        #endregion

        void SaveEnable()
        {
            bool isSave = false;
            if (rdoAppKind.EditValue.ToString() == "0")
                isSave = !string.IsNullOrWhiteSpace(mAppData.ID);
            else if (rdoAppKind.EditValue.ToString() == "9")
                isSave = !string.IsNullOrWhiteSpace(txtPatientName.Text);
            else if (rdoAppKind.EditValue.ToString().Equals("11"))
                isSave = !string.IsNullOrWhiteSpace(mmoTodo.Text);

            btnSaveClose.Enabled = btnSave.Enabled = isSave;
        }

        #region 카카오 네이버 표시
        /// <summary>
        /// Hides both icons first, so a stale icon never stays visible. When an API connection
        /// exists, it opens the store for p_lkey (converted with a fallback of 0) and scans the API
        /// bookings of the mapped type. A booking matches when its time ID equals mAppData.Seq, its
        /// date with dashes removed equals AppDate, and its start time equals ApTime. So a date
        /// stored as yyyy-MM-dd is compared as yyyyMMdd.
        /// </summary>
        void SelectTypePic(string p_type, string p_lkey)
        {
            picKakao.Visible = picNaver.Visible = false;
            if (mApiConn != null)
            {
                mApiConn.OpenDB(p_lkey.ToInt(0));
                foreach (var item in mApiConn.mApiApps.Where(r => r.TYPE.Equals(mApiConn.GetType(p_type))))
                {
                    if (item.AppTimeID.ToString().Equals(mAppData.Seq) && item.DATE.Replace("-", "").Equals(mAppData.AppDate) && item.STARTTIME.Equals(mAppData.ApTime))
                    {
                        if (p_type.Equals("K"))
                        {
                            picKakao.Visible = true;
                            // The title gains the label on each matching booking, and the matching
                            // icon is shown.
                            this.Text = this.Text + "(카카오)";
                        }
                        else if (p_type.Equals("N"))
                        {
                            picNaver.Visible = true;
                            this.Text = this.Text + "(네이버)";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the holiday name for p_date, or an empty string when the query yields no table
        /// or no row. Rows flagged GalreriaTreatFlag 'Y' are excluded. A holiday row with no name
        /// returns the literal text "NULL", not an empty string.
        /// </summary>
        string mfnDBLoadHoliday(string p_date)
        {
            string query = "SELECT IFNULL(HolName, 'NULL') AS HoliName" + Environment.NewLine +
  "  FROM holiday" + Environment.NewLine +
  " WHERE Valid = 'Y'" + Environment.NewLine +
  "   AND IFNULL(GalreriaTreatFlag, 'N') <> 'Y'" + Environment.NewLine +
                                 "   AND HolDate = @HolDate;";
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@HolDate", p_date));
            DataTable dtTmp = Util.Sql.ExecuteData(query, parameters);
            if (dtTmp == null || !(dtTmp.Rows.Count > 0)) return "";
            DataRow d = dtTmp.Rows[0];
            return d[0].ToString();
        }

        string mfnDBLoadCheckApp()
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            // After a save, the sequence saved last takes priority over the one the form was
            // opened with, so the check refers to the stored row.
            parameters.Add(new MySqlParameter("@iSeq", string.IsNullOrEmpty(LastSavedAppSeq) ? mAppData.Seq : LastSavedAppSeq));
            parameters.Add(new MySqlParameter("@iID", mAppData.ID));
            parameters.Add(new MySqlParameter("@iAppDate", mAppData.AppDate));
            parameters.Add(new MySqlParameter("@iDoctorID", mAppData.DoctorID));
            parameters.Add(new MySqlParameter("@iSlot", mAppData.Slot));
            parameters.Add(new MySqlParameter("@iAppTime", mAppData.ApTime));

            // Passes the ID, date, doctor, slot and time of the current appointment to the stored
            // procedure str_CreateSetApp_Sel and returns its string result.
            return mDBService.ExecuteString("str_CreateSetApp_Sel", "C", parameters);
        }
        #endregion

        #region System
        /// <summary>
        /// Applies the default back and font colours of the chosen treatment type. Nothing is done
        /// in visit mode or when the colour panel is disabled.
        /// </summary>
        private void cboTreatmentKind_DTComboSelectedValue(object sender, ucCombo.ComboBoxEventArgs e)
        {
            if (mIsVisit || !pnlInfo3Color.Enabled) return;
            // The type list is built once and cached. When the appointment's TreatmentKind is "2",
            // only type "2" is kept. Otherwise every code that occurs inside the text "2,9" is
            // dropped, such as "2" and "9".
            if (mAppTypeColor == null)
                mAppTypeColor = mRXDataTables.AppointmentTypeInfo.Where(r=> (mAppData.TreatmentKind.Equals("2") ? r.Code.Equals("2") : !"2,9".Contains(r.Code)) && r.Valid.Equals("Y")).ToList();
            if (!string.IsNullOrEmpty(cboTreatmentKind.SearchCode) && mAppTypeColor.Where(r => r.Code.Equals(cboTreatmentKind.SearchCode)).Count() > 0)
            {
                // If several types share the code, each is applied in DisSeq order, so the last
                // one decides. A colour of zero or below maps to code "0", the blank entry at the
                // head of each colour list.
                foreach (var item in mAppTypeColor.Where(r => r.Code.Equals(cboTreatmentKind.SearchCode)).OrderBy(o=>o.DisSeq))
                {
                    cboColorSet(true, item.BoxBackColor > 0 ? item.BoxBackColor.ToString() : "0");
                    cboColorSet(false, item.BoxForeColor > 0 ? item.BoxForeColor.ToString() : "0");
                }
            }
        }


        /// <summary>
        /// Finds the position of pCode in the back or font colour list and selects that index in
        /// the matching combo. The combo's items must therefore follow the list's order. When no
        /// code matches, the current selection stays unchanged.
        /// </summary>
        private void cboColorSet(bool pBackColor, string pCode)
        {
            List<AppColor> mList = pBackColor ? mBackColorList : mFontColorList;
            ComboBox cbo = pBackColor ? cboBackColor : cboFontColor;
            for (int i = 0; i < mList.Count; i++)
            {
                if (mList[i].Code == pCode)
                {
                    cbo.SelectedIndex = i;
                    return;
                }
            }
        }
        #endregion

        private void CreateSetApp_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Hands ReturnDialogResult to the caller, so a recall saved here still reports OK even
            // when the appointment itself was not saved.
            DialogResult = ReturnDialogResult;
            Close();
        }

        #region 리콜관리
        /// <summary>
        /// Handles the recall panel buttons and does nothing until a patient with a chart is
        /// loaded. "등록" opens a new recall prefilled with "yyyy-MM-dd/time code/doctor code/chair
        /// code". "수정" and "삭제" act on the focused grid row and return early when the grid is
        /// empty. Every path that reaches the end of the switch reloads the grid.
        /// </summary>
        private void dnlRecall_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            if (_searchPatient.ChartID == "") return;
            DevExpress.XtraBars.Docking.CustomHeaderButton b = e.Button as DevExpress.XtraBars.Docking.CustomHeaderButton;
            switch (b.Caption)
            {
                case "등록":
                    string rsv = dteAppDate.DateTime.ToString("yyyy-MM-dd") + "/" + cboAppTime.SearchCode + "/" + cboDoctor.SearchCode + "/" + cboChair.SearchCode;
                    using (CRM.CreateRecallPopUp c = new CRM.CreateRecallPopUp(_searchPatient.ID, rsv))
                    {
                        c.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                        c.ShowDialog();
                        // The popup signals a completed save by setting Tag to "Y"; closing the
                        // popup any other way changes nothing here.
                        if (c.Tag != null && c.Tag.Equals("Y"))
                        {
                            ReturnDialogResult = System.Windows.Forms.DialogResult.OK;
                            mIsRecallSave = true;
                        }
                    }
                    break;
                case "수정":
                    if (grdRecallView.RowCount < 1) return;
                    using (CRM.CreateRecallPopUp c = new CRM.CreateRecallPopUp(grdRecallView.GetFocusedRowCellValue("RecallID").ToString(), _searchPatient.ID, "R"))
                    {
                        c.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                        c.ShowDialog();
                        if (c.Tag != null && c.Tag.Equals("Y"))
                        {
                            ReturnDialogResult = System.Windows.Forms.DialogResult.OK;
                            mIsRecallSave = true;
                        }
                    }
                    break;
                case "삭제":
                    if (grdRecallView.RowCount < 1) return;
                    // The default button is No (Button2), so pressing Enter by accident does not
                    // delete.
                    if (iProMessageBox.Show("[" + grdRecallView.GetFocusedRowCellValue("RecallDate").ToString() +
                        "] 해당 내역을 삭제하시겠습니까?" + System.Environment.NewLine + "삭제한 데이터는 복구할 수 없습니다.", "리콜 삭제", System.Windows.Forms.MessageBoxButtons.YesNo,
                        System.Windows.Forms.MessageBoxIcon.None, System.Windows.Forms.MessageBoxDefaultButton.Button2) == DialogResult.No) return;

                    using (CRM.CreateRecallPopUp c = new CRM.CreateRecallPopUp(grdRecallView.GetFocusedRowCellValue("RecallID").ToString(), _searchPatient.ID, "R"))
                    {
                        // The popup is created only to run FuncDelete and is never shown; a
                        // negative result means the delete failed.
                        int iResult = c.FuncDelete(grdRecallView.GetFocusedRowCellValue("RecallID").ToString());
                        if (iResult < 0)
                        {
                            iProMessageBox.Show(VariableMgr.Message.MESSAGE_ERRDEL);
                        }
                        else
                        {
                            iProMessageBox.Show(VariableMgr.Message.MESSAGE_DELETE);
                            if (c.Tag != null && c.Tag.Equals("Y"))
                            {
                                ReturnDialogResult = System.Windows.Forms.DialogResult.OK;
                                mIsRecallSave = true;
                            }
                        }
                    }
                    break;
            }
            List<MySqlParameter> recallParameters = new List<MySqlParameter>();
            recallParameters.Add(new MySqlParameter("@ID", mSearchPatient.ID));
            // Reloads the valid recalls dated from six months ago to today. The range is compared
            // as yyyyMMdd strings. Each date is shown with a Korean weekday taken from DAYOFWEEK,
            // where 1 is Sunday, and the type name is looked up in the A08 codes.
            grdRecall.DataSource = Util.Sql.ExecuteData(@"
SELECT CONCAT(DATE_FORMAT(a.RecallDate, '%Y-%m-%d'), '(', (CASE DAYOFWEEK(a.RecallDate) WHEN 1 THEN '일' WHEN 2 THEN '월' WHEN 3 THEN '화' WHEN 4 THEN '수' WHEN 5 THEN '목' WHEN 6 THEN '금' WHEN 7 THEN '토' ELSE '' END)
			, ')' ) as RecallDate
	 , d.Name as DoctorName
	 , (SELECT x.CodeName FROM Etccode x WHERE x.SystemID = 'RX' AND x.CodeKind = 'A08' AND x.Code = a.Type) as TypeName, a.Todo, a.Result, a.Note, a.RecallID
  FROM RECALL a
  LEFT JOIN DOCTOR d on a.DoctorID = d.DoctorId
  # LEFT JOIN RECALLresult b on a.recallID = b.recallID AND b.Valid = 'Y'
 WHERE a.ID = @ID
   AND a.RecallDate Between Date_Format(DATE_SUB(NOW(), interval 6 MONTH), '%Y%m%d') AND Date_Format(NOW(), '%Y%m%d')
   AND a.VALID = 'Y';", recallParameters);
        }
        #endregion
        #region 컨텍스트 메누조작

        private void tsmAppColor_Click(object sender, EventArgs e)
        {
            CreateAppColor c = new CreateAppColor();
            c.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            if (c.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Reloads the colours and splits them into back ("B") and font ("F") lists. A
                // blank Code "0" entry is put at index 0 of each list, and cboColorSet selects
                // that entry for colour zero.
                mRXDataTables.AppColorInfo = new AppColor().Data;
                mBackColorList = mRXDataTables.AppColorInfo.Where(r=>r.Gubun.Equals("B")).ToList();
                mFontColorList = mRXDataTables.AppColorInfo.Where(r => r.Gubun.Equals("F")).ToList();
                mBackColorList.Insert(0, new AppColor() { Code = "0", CodeName = "", Color = 0 });
                mFontColorList.Insert(0, new AppColor() { Code = "0", CodeName = "", Color = 0 });

                ComboColorBinding(cboBackColor, mBackColorList);
                ComboColorBinding(cboFontColor, mFontColorList);
                mAlterOption = true;
                cboBackColor.Focus();
            }
        }

        private void tsmSpecialTypeView_Click(object sender, EventArgs e)
        {
            CreateSpecialTypeView c = new CreateSpecialTypeView();
            c.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            if (c.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                c.SpecialTypeViewClose();
                // After the type editor is confirmed, the type list is reloaded and the treatment
                // combo is rebound from it.
                mRXDataTables.AppointmentTypeInfo = new AppointmentTypeList().Data;
                TreatmentKindBind();
                mAlterOption = true;
                cboTreatmentKind.Focus();
            }
        }
        private void tsmEtcApp_Click(object sender, EventArgs e)
        {
            CreateEtcApp c = new CreateEtcApp();
            c.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            if (c.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Only the code cache is reloaded here; no combo is rebound.
                mRXDataTables.EtcCodeInfo = new EtcCodeData().Data;
                mAlterOption = true;
            }
        }
        /// <summary>
        /// Opens the cancel-reason editor. Its result is ignored, and nothing is reloaded.
        /// </summary>
        private void tsmAppCancel_Click(object sender, EventArgs e)
        {
            CreateAppCancel c = new CreateAppCancel();
            c.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            c.ShowDialog();
        }
        private void tsmAppNote_Click(object sender, EventArgs e)
        {
            CreateAppNote c = new CreateAppNote();
            c.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            if (c.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The codes are reloaded first because AppNoteGroupBind reads the note groups from
                // them. The notes are reloaded next, and the grid is rebuilt with every group
                // shown.
                mRXDataTables.EtcCodeInfo = new EtcCodeData().Data;
                AppNoteGroupBind();
                mRXDataTables.AppNoteInfo = new AppNote().Data;
                GridDataSet("");
                mAlterOption = true;
                cboTodoList.Focus();
            }            
        }

        private void tsmAppNurse_Click(object sender, EventArgs e)
        {
            using (JX.CreateManagerChoice c = new JX.CreateManagerChoice("N"))
            {
                c.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                if (c.ShowDialog() == DialogResult.OK)
                {
                    // Keeps the current nurse code so the same entry can be selected again after
                    // the rebinding.
                    string setRow = cboNurse.SearchCode;
                    mRXDataTables.ManagerSettingInfo = new ManagerSetting().Data;
                    mRXDataTables.ManagerSortInfo = new ManagerSort().Data;
                    mRXDataTables.DoctorInfo = new DoctorData().Data;
                    AppNurseBind();
                    mAlterOption = true;
                    cboNurse.DTSetComboCode(setRow);
                    cboNurse.Focus();
                }
            }
        }


        private void tsmAppInput_Click(object sender, EventArgs e)
        {
            using (JX.CreateManagerChoice c = new JX.CreateManagerChoice("I"))
            {
                c.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                if (c.ShowDialog() == DialogResult.OK)
                {
                    // Keeps the current input-person code so the same entry can be selected again
                    // after the rebinding.
                    string setRow = cboInput.SearchCode;
                    mRXDataTables.ManagerSettingInfo = new ManagerSetting().Data;
                    mRXDataTables.ManagerSortInfo = new ManagerSort().Data;
                    mRXDataTables.DoctorInfo = new DoctorData().Data;
                    AppInputBind();
                    mAlterOption = true;
                    cboInput.DTSetComboCode(setRow);
                    cboInput.Focus();
                }
            }
        }
        private void btnSetting_Click(object sender, EventArgs e)
        {
            // Opens the settings menu at the mouse pointer.
            cmsSetting.Show(Cursor.Position);
        }
        #endregion

        /// <summary>
        /// Keys the base class leaves unhandled get form shortcuts. F8 saves and closes only when
        /// that button is enabled, but the key is consumed either way. Escape clicks the close
        /// button. Other keys return false so normal handling continues.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (!base.ProcessCmdKey(ref msg, keyData))
            {
                if (keyData.Equals(Keys.F8))
                {
                    if (btnSaveClose.Enabled)
                    {
                        btnSaveClose.Focus();
                        // The click handler is called with null arguments, so it must not depend
                        // on sender or e.
                        btnSaveClose_Click(null, null);
                    }
                    return true;
                }
                else if (keyData.Equals(Keys.Escape))
                {
                    btnClose.PerformClick();
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Disposes the form's designer components and then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
