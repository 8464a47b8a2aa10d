/*
 * Drives the prescription-writing form: loading, the checks and database write behind a save,
 * deletion, printing, and several button handlers. On load the form prepares the grid and combos,
 * runs the DUR setup, shows the patient, pre-fills the memo from insurance info, opens set "1",
 * and may then load a given or earlier prescription. mfnPresSave checks the input, mfnCommonSave
 * writes it, and mfnDURFlagSave records the DUR check. mstrSaveDurYn is reset to "N" on each save
 * and set to "Y" once the DUR step passes; mfnCommonPrint reads it to decide whether DUR must run
 * again. mstrCheckSave equal to "U" makes delete cancel DUR first and makes print rebuild the
 * report from the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using iProCloud.Util;
using iProCloud.GALRERIA.Report;
using iProCloud.Model;
using welroRen;
using welroRen.Control;
using static iProCloud.iProControl.ucCombo;

namespace iProCloud.GALRERIAPopUp
{

    /// <summary>
    /// 처방전 작성
    /// </summary>
    public partial class CreatePrescription : DevExpress.XtraEditors.XtraForm
    {
        private void CreatePrescription_Load(object sender, EventArgs e)
        {
            // mbolCombo is held true while the tables are created and the prescription combo is
            // bound, and is cleared once binding is done.
            mbolCombo = true;
            mfnIhiradurExe();
            mfnCreateTable();

            mfnCboPrescriptionBind();
            mbolCombo = false;

            mfnDURLoad();
            mfnInitControl();

            // The treating doctor is preselected only when mstrDoctorId has a value; otherwise the
            // combo keeps the state left by mfnInitControl.
            if (!string.IsNullOrEmpty(mstrDoctorId))
                CboTreatDoctor.DTSetComboCode(mstrDoctorId);

            //기본 환자 정보 설정
            if (_selectPatient == null || _selectPatient.ID == null)
            {
                // With no patient, or a patient without an ID, only the labels are cleared; no
                // insurance lookup or prescription history is loaded.
                lblPatientName.Text = "";
                lblPatientInfo.Text = "";
            }
            else
            {
                lblPatientName.Text = _selectPatient.Name;
                // For example ChartID 1234, Age 40 and Gender "M" give "(1234) | 40세 | M".
                lblPatientInfo.Text = string.Format("({0}) | {1}세 | {2}",
                    _selectPatient.ChartID,
                    _selectPatient.Age,
                    _selectPatient.Gender);

                // 산정특례, 중증등록 환자 판단
                patientInsInfo = new InsInfoMgr(_selectPatient.ID);


                if (!patientInsInfo.DisRegPerson3.Equals(""))
                {
                    // Only the first character of DisRegPerson3 is kept, followed by a space, so
                    // "ABC" puts "A " in the memo.
                    MemoEdit.Text = patientInsInfo.DisRegPerson3.Substring(0, 1) + " "; //자가시 '소정자가면역 질환 산정특례대상자'
                }

                if (!patientInsInfo.SelfPayGubun.Equals(""))
                {
                    // This assignment replaces the memo rather than appending to it, so when both
                    // values are present only SelfPayGubun plus a space remains.
                    MemoEdit.Text = patientInsInfo.SelfPayGubun + " "; //자보시 '교통사고' /   자외시 '근로자 업무상질병'
                }


                // Set "1" is always opened first, so the history grid is filled before the checks
                // below read its row count.
                mfnCommonOpen("1");

                if (!mintButtonID.Equals(0))
                {
                    // A non-zero mintButtonID loads that prescription's detail; otherwise, when
                    // mbolPre is set, the last history row is focused and the double-click handler
                    // is reused with null arguments to load it.
                    mfnSelectDetail();
                    mfnFinPresdButton();
                }
                else if (mbolPre && grdPrescriptionHistoryView.RowCount > 0)
                {
                    grdPrescriptionHistoryView.FocusedRowHandle = grdPrescriptionHistoryView.RowCount - 1;
                    grdPrescriptionHistoryView_DoubleClick(null, null);
                }
                
            }
        }

        #region << 메서드(함수 - Method) >>

        /// <summary>
        /// 처방전 저장
        /// </summary>
        private bool mfnPresSave()
        {

            if (grdPrescriptionItemsView.RowCount < 1)
            {
                // An empty item grid fails silently; callers such as mfnCommonPrint treat false as
                // "do not continue".
                return false;
            }

            // Reset on every attempt so the DUR flag is written only when a branch below sets it
            // to "Y".
            mstrSaveDurYn = "N";

            //신규 발급
            if (TxtSeq.Text.Trim() == "")
            {
                // mblChkFlag is lowered only while the generated number is written into TxtSeq and
                // raised straight after.
                mblChkFlag = false;
                // mfnSetSeqNumber returns "" when the query yields no row, and that empty value
                // then fails the five-character check below.
                TxtSeq.Text = mfnSetSeqNumber();
                mblChkFlag = true;
            }

            //처방전 5자리 수
            if (TxtSeq.Text.Trim().Length != 5)
            {
				// For example "123" or "123456" stops the save here, while "00123" passes.
				iProMessageBox.Show("처방전교부번호를 5자리로 입력해 주세요.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                TxtSeq.Focus();
                return false;
            }

            //처방의사를 선택
            if (CboTreatDoctor.SearchName == "")
            {
				iProMessageBox.Show("처방의사를 선택해 주세요.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                CboTreatDoctor.Focus();
                return false;
            }

            //처방의사의 면허번호
            if (string.IsNullOrEmpty(mdtLicense[CboTreatDoctor.SearchCode].ToString()) || mdtLicense[CboTreatDoctor.SearchCode].ToString().Length < 4)
            {
				// Reached when the license stored in mdtLicense under the selected doctor code is
				// empty or shorter than four characters, for example "123".
				iProMessageBox.Show("처방의사의 면허번호를 확인해 주세요.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                CboTreatDoctor.Focus();
                return false;
            }

            // Both lists are built in a single pass over the grid, so the user sees every
            // offending item in one message.
            string lstrMaxCount = "";
            string lstrMedicine = "";

            for (int rowCnt = 0; rowCnt < grdPrescriptionItemsView.RowCount; rowCnt++)
            {
                //1일 투여횟수 확인
                if (Convert.ToInt32(grdPrescriptionItemsView.GetRowCellValue(rowCnt, "Count")) > 99)
                {
                    // The first name is stored alone and later names are joined with ", ", so rows
                    // "Aspirin" and "Tylenol" give "Aspirin, Tylenol".
                    if (lstrMaxCount.Length > 1)
                        lstrMaxCount = lstrMaxCount + ", " + grdPrescriptionItemsView.GetRowCellValue(rowCnt, "Name")?.ToString();
                    else
                        lstrMaxCount = grdPrescriptionItemsView.GetRowCellValue(rowCnt, "Name").ToString();
                }

				//삭제,미생산 약제
				if (grdPrescriptionItemsView.GetRowCellValue(rowCnt, "MediPayDiv").ToString().Equals("0")) {
					// Each entry has the form name(code), for example "X(A123)", joined with ", ".
					lstrMedicine += (lstrMedicine.Equals("") ? "" : ", ") + grdPrescriptionItemsView.GetRowCellValue(rowCnt, "CodeName").ToString()
													 + "(" + grdPrescriptionItemsView.GetRowCellValue(rowCnt, "Code").ToString() + ")";
				}
			}
            // A daily count above 99 blocks the save outright, while a deleted or unproduced drug
            // only asks for confirmation.
            if (lstrMaxCount.Length > 0)
            {
				iProMessageBox.Show("'" + lstrMaxCount + "' 의 1일 투여횟수를 확인해 주세요.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                return false;
            }

            if (lstrMedicine.Length > 0)
            {
				if (iProMessageBox.Show("'" + lstrMedicine + "'는 삭제,미생산 약제입니다." + Environment.NewLine + "처방전을 저장 하시겠습니까?", "삭제약제", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.No) {
					return false;
				}
			}
            
            // SeqChk looks up the date, sequence and patient; any returned row means the number
            // has already been issued, and the save stops before DUR.
            List<MySql.Data.MySqlClient.MySqlParameter> Parameters = new List<MySql.Data.MySqlClient.MySqlParameter>();
            Parameters.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTreatDate", TxtDateSeq.Text));
            Parameters.Add(new MySql.Data.MySqlClient.MySqlParameter("@iSeq", TxtSeq.Text));
            Parameters.Add(new MySql.Data.MySqlClient.MySqlParameter("@iID", _selectPatient.ID));
            DataTable dt = _dbGALRERIA.ExecuteData("CreatePrescription", "SeqChk", Parameters);
            if (dt.Rows.Count > 0)
            {
				iProMessageBox.Show("이미 발부된 교부 번호 입니다.", "DUR점검 전 오류", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                TxtSeq.Focus();
                return false;
            }

            //상병기호 확인 : 약제가 처방에 포함되있을 경우에만, 단 투약경과처방제외, 약제관리용 처방에서만)
            if (string.IsNullOrEmpty(TxtDCode.Text) && !CboPresTreatDiv.SearchCode.Equals("005") && !CboMedi.SearchCode.Equals("4"))
            {
				// A disease code is required unless the treatment type is "005" or the medicine
				// type is "4"; CboPresTreatDiv_DTComboSelectedValue pairs the same two values.
				iProMessageBox.Show("상병을 입력해 주세요.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                TxtDName.Focus();
                return false;
            }


            //DUR 점검 결과 저장
            DataTable lobjDataTable = (DataTable)grdPrescriptionItems.DataSource; // 처방품목

            // Three outcomes: with no codes outside the N range no DUR check is needed and the
            // flag becomes "Y"; with any row still at DurYn "N" mfnDURChk must pass; otherwise the
            // flag stays "N" and no flag save follows.
            if (lobjDataTable.Select("Code NOT LIKE 'N%'").Length == 0) // 약제가 하나도 없을 경우
            {
                mstrSaveDurYn = "Y";
            }
            else if (lobjDataTable.Select("DurYn = 'N'").Length != 0) // 경고창이 뜨면.... 재확인 해야됨..
            {
                if (!mfnDURChk())
                    return false;

                mstrSaveDurYn = "Y";
            }
            // The result of mfnCommonSave is not checked here; the DUR flag is written afterwards
            // only when mstrSaveDurYn was set to "Y" above.
            mfnCommonSave();

            if (mstrSaveDurYn == "Y")
                mfnDURFlagSave();

            return true;
        }

        /// <summary>
        /// 처방전 저장
        /// </summary>
        private void mfnCommonSave()
        {
            string lstrTotalDays = "";

            string lstrDiseaseFlag;
            string lstrPreganat;
            string lstrAppPre;

            if (ChkDisease.Checked)
                lstrDiseaseFlag = "Y";
            else
                lstrDiseaseFlag = "N";

            if (ChkPreg.Checked)
                lstrPreganat = "Y";
            else
                lstrPreganat = "N";

            if (ChkAppPre.Checked)
                lstrAppPre = "Y";
            else
                lstrAppPre = "N";

            DataSet dtInsertTable = new DataSet();

            // Closing the editor and refreshing pushes any cell still being edited into the
            // DataTable before it is read below.
            grdPrescriptionItemsView.CloseEditor();
            grdPrescriptionItemsView.RefreshData();
            DataTable dtPrescription = grdPrescriptionItems.DataSource as DataTable;
            // mdtParticular is copied so that the form's own table stays where it is, whereas the
            // grid's item table itself, not a copy, is moved into the new DataSet.
            DataTable dtPres = mdtParticular.Copy();

            // A DataTable can belong to only one DataSet, and DataSet.Tables.Add throws otherwise,
            // so each table is detached from its current DataSet first.
            if (dtPrescription != null && dtPrescription.DataSet != null)
            {
                dtPrescription.DataSet.Tables.Remove(dtPrescription);
            }

            if (dtPres != null && dtPres.DataSet != null)
            {
                dtPres.DataSet.Tables.Remove(dtPres);
            }

            dtInsertTable.Tables.Add(dtPrescription);
            dtInsertTable.Tables.Add(dtPres);

            // Select("", "Days Desc") sorts every row by Days in descending order, so rows with 3,
            // 7 and 5 days give "7"; mfnPresSave calls this only after confirming the grid has at
            // least one row.
            lstrTotalDays = dtPrescription.Select("", "Days Desc")[0]["Days"].ToString();



            List<MySql.Data.MySqlClient.MySqlParameter> Parameters = new List<MySql.Data.MySqlClient.MySqlParameter>();
            Parameters.Add(new MySql.Data.MySqlClient.MySqlParameter("@iSeq", TxtSeq.Text));
            Parameters.Add(new MySql.Data.MySqlClient.MySqlParameter("@iID", _selectPatient.ID));
            Parameters.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTreatDate", TxtDateSeq.Text));
            Parameters.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDoctorID", CboTreatDoctor.SearchCode));
            Parameters.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTotalDays", lstrTotalDays));
            Parameters.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTxDiv", CboPresTreatDiv.SearchCode));
            Parameters.Add(new MySql.Data.MySqlClient.MySqlParameter("@iMemo", MemoEdit.Text));
            Parameters.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDiseaseFlag", ChkDisease.Checked ? "Y" : "N"));
            Parameters.Add(new MySql.Data.MySqlClient.MySqlParameter("@iPregnant", ChkPreg.Checked ? "Y" : "N"));
            Parameters.Add(new MySql.Data.MySqlClient.MySqlParameter("@iAppPrescription", ChkAppPre.Checked ? "Y" : "N"));
            Parameters.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDisplayDays", SpiTerm.Text));
            Parameters.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDCode", TxtDCode.Text));
            Parameters.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDCode2", TxtDCode2.Text));
            Parameters.Add(new MySql.Data.MySqlClient.MySqlParameter("@iNonFacePrescription", ChkNonFace.Checked ? "Y" : "N"));
            Parameters.Add(new MySql.Data.MySqlClient.MySqlParameter("@iUserID", LoginInfo.UserID));

            // The first item row's PresID is passed together with both tables, and a positive
            // affected-row count counts as success.
            int i = _dbGALRERIA.ExecuteNonQuery("CreatePrescription", "Save", dtPrescription.Rows[0]["PresID"].ToString(), Parameters, dtInsertTable);
            if (i > 0)
            {
                // The confirmation is shown only when mstrAllbtnFlag is "N"; in other cases the
                // save completes without a message.
                if (mstrAllbtnFlag.Equals("N"))
                    iProMessageBox.Show("저장되었습니다.", "처방전 저장", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);


                // The first of the six set buttons whose BackColor equals the highlight color
                // decides which set is reopened, and "1" is used when none matches.
                string selectNo = "1";
                if (btnSeq1.BackColor == Color.FromArgb(156, 154, 187)) selectNo = "1";
                else if (btnSeq2.BackColor == Color.FromArgb(156, 154, 187)) selectNo = "2";
                else if (btnSeq3.BackColor == Color.FromArgb(156, 154, 187)) selectNo = "3";
                else if (btnSeq4.BackColor == Color.FromArgb(156, 154, 187)) selectNo = "4";
                else if (btnSeq5.BackColor == Color.FromArgb(156, 154, 187)) selectNo = "5";
                else if (btnSeq6.BackColor == Color.FromArgb(156, 154, 187)) selectNo = "6";

                mfnCommonOpen(selectNo);
            }
            else
            {
                iProMessageBox.Show("처방전 저장중 오류", "처방전 저장", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
            }
        }

        /// <summary>
        /// 처방전 삭제
        /// </summary>
        private void mfnCommonDelete()
        {
            
            // With no items there is nothing to delete, so no DUR cancel or database call is made.
            if (grdPrescriptionItemsView.RowCount <= 0)
            {
                return;
            }

            // For a loaded prescription ("U") the DUR registration is cancelled first; a false
            // result aborts, and an exception lets the user choose to delete anyway.
            if (mstrCheckSave.Equals("U"))
            {
                try
                {
                    if (!mfnDurCancel())
                    {
                        return;
                    }
                }
                catch (Exception ex)
                {
                    if (iProMessageBox.Show("다음과 같은 예외사항이 발생하였습니다. '" + ex.ToString()
                        + "' \n그래도 계속하시겠습니까?", "DUR점검 중 알림", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        return;
                    }
                }
            }

            List<MySql.Data.MySqlClient.MySqlParameter> Parameters = new List<MySql.Data.MySqlClient.MySqlParameter>();
            // The delete is keyed on mstrDate, patient and sequence, and the affected-row count is
            // not checked.
            Parameters.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTreatDate", mstrDate));
            Parameters.Add(new MySql.Data.MySqlClient.MySqlParameter("@iID", _selectPatient.ID));
            Parameters.Add(new MySql.Data.MySqlClient.MySqlParameter("@iSeq", TxtSeq.Text));
            Parameters.Add(new MySql.Data.MySqlClient.MySqlParameter("@iUserID", LoginInfo.UserID));

            int i = _dbGALRERIA.ExecuteNonQuery("CreatePrescription", "PrescriptionDel", Parameters);
            // Only the first two set buttons are tested here: "1" or "2" when highlighted,
            // otherwise "3".
            mfnCommonOpen(btnSeq1.BackColor == Color.FromArgb(156, 154, 187) ? "1" : btnSeq2.BackColor == Color.FromArgb(156, 154, 187) ? "2" : "3"); //삭제 후 해당 번호로
        }

        /// <summary>
        /// 약품 및 처방전 삭제
        /// </summary>
        /// <param name="astGroupId"></param>
        private void mfnDeleteList(string astGroupId)
        {
            string lsGroupId = string.Empty;
            lsGroupId = astGroupId;

            //수정내역 저장
            grdPrescriptionItemsView.UpdateCurrentRow();

            // mdtPrescriptionItems is pointed at the grid's current table, so rows removed below
            // disappear from the grid directly.
            mdtPrescriptionItems = (DataTable)grdPrescriptionItems.DataSource;

            // Select returns an array snapshot, so removing rows inside the foreach does not
            // disturb the enumeration.
            DataRow[] lstrdelcnt = mdtPrescriptionItems.Select("GroupID = '" + lsGroupId + "'");

            foreach (DataRow lrovItemDelRow in lstrdelcnt)
            {
                // A matching row is removed when it was newly added (AUD "A") or when a sequence
                // number exists; with TxtSeq empty, a row with AUD "U" is kept.
                if ((lrovItemDelRow["AUD"].ToString() == "A" && lrovItemDelRow["GroupID"].ToString() == lsGroupId)
                    || (TxtSeq.Text != "" && lrovItemDelRow["GroupID"].ToString() == lsGroupId))
                    mdtPrescriptionItems.Rows.Remove(lrovItemDelRow);
            }
        }

        /// <summary>
        /// 처방전 인쇄
        /// </summary>
        private void mfnCommonPrint(String astrTag = "")
        {
            // 처방전 저장여부 확인
            if (mdsPrescription.Tables[0].Rows.Count <= 0)
            {
                // An unsaved prescription prompts for a save: Yes followed by a failed save aborts
                // the print, while No carries on and prints anyway.
                if (iProMessageBox.Show("처방전이 저장되지 않았습니다. 저장하시겠습니까?", "처방전저장", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    if (!mfnPresSave())
                    {
                        return;
                    }
                }
            }

            string lstrTitle = "";
            lstrTitle = "처      방      전";
            // Tag "S" adds the patient-copy suffix, any other non-empty tag, including "V", adds
            // the pharmacy suffix, and an empty tag leaves the plain title.
            if (astrTag == "S") lstrTitle += "(환자보관용)";
            else if (astrTag != "") lstrTitle += "(약국제출용)";



            // 프린터의 기본프린트 찾기
            System.Drawing.Printing.PrinterSettings settings = new System.Drawing.Printing.PrinterSettings();
            string defaultPrint = "";
            // Each installed printer is assigned to the settings in turn, and the one reporting
            // IsDefaultPrinter is kept; if none does, defaultPrint stays "" and Print("") is used.
            foreach (string sPrinter in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                settings.PrinterName = sPrinter;
                if (settings.IsDefaultPrinter) defaultPrint = sPrinter;
            }

            // 작성후 리포트 출력
            if (mstrCheckSave != "U")
            {
                // Not in "U" mode, so the report is built from the on-screen doctor, treatment
                // type and memo, and tag "V" opens a preview instead of printing.
                using (PrintPrescription lrptPrescription = new PrintPrescription(lstrTitle, CboTreatDoctor.SearchCode, CboPresTreatDiv.SearchCode, MemoEdit.Text))
                {
                    if (astrTag == "V") lrptPrescription.ShowPreviewDialog();
                    else
                    {

                        if (defaultPrint.Equals(""))
                            lrptPrescription.Print("");
                        else
                            lrptPrescription.Print(defaultPrint);
                    }
                }
            }
            // DB에서 불러 와서 리포트 출력
            else
            {
                // A saved prescription with any DurYn "N" row that has not passed DUR in this
                // session is checked again; if mfnDURLoad returns false the check is skipped, but
                // the flag is still saved.
                if (mdsPrescription.Tables[0].Select("DurYn = 'N'").Length != 0 && mstrSaveDurYn == "N")
                {
                    if (mfnDURLoad())
                    {
                        if (!mfnDURChk())
                            return;
                    }
                    mfnDURFlagSave();
                }
                // In "U" mode the report is built from the patient, date, sequence and duration
                // shown on screen, and the selected patient is attached before printing.
                using (PrintPrescription lrptPrescription = new PrintPrescription(_selectPatient.ID, TxtDateSeq.Text, TxtSeq.Text, SpiTerm.Text, lstrTitle))
                {
                    lrptPrescription.SelectPatient = _selectPatient;
                    if (astrTag == "V")
                    {
                        lrptPrescription.ShowPreviewDialog();
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(defaultPrint)) lrptPrescription.Print("");
                        else lrptPrescription.Print(defaultPrint);
                    }
                }
                // EDB_BPE_Terminate runs only on this database branch, after the report has been
                // printed or previewed.
                EDB_BPE_Terminate();
            }
        }

        /// <summary>
        /// 조제내역 추가
        /// </summary>
        private void mfnParticularAdd(string astrReason, string astrCode, string astrPCode)
        {
            DataRow drow = mdtParticular.NewRow();
            // The code must exist in the grid, since the PresID is read from element 0 of the
            // matches.
            DataRow[] lrowPresIden = ((DataTable)grdPrescriptionItems.DataSource).Select("Code = '" + astrCode + "' ");
            drow["PresId"] = lrowPresIden[0]["PresID"].ToString();
            drow["PCode"] = astrPCode;
            drow["PNote"] = astrReason;
            drow["PRemark"] = "";
            drow["Code"] = astrCode;
            drow["AUD"] = "A";
            // The reason is written to the grid's focused row, while the new mdtParticular row is
            // linked by code and PresID.
            grdPrescriptionItemsView.SetRowCellValue(grdPrescriptionItemsView.FocusedRowHandle, "PNote", astrReason);
            mdtParticular.Rows.Add(drow);
        }

        /// <summary>
        /// 일련번호 부여후 텍스트 박스에 세팅
        /// </summary>
        private string mfnSetSeqNumber()
        {
            List<MySql.Data.MySqlClient.MySqlParameter> Parameters = new List<MySql.Data.MySqlClient.MySqlParameter>();
            Parameters.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTreatDate", mstrDate));


            // SeqNum is queried for mstrDate, and the first cell of the first row becomes the new
            // issue number.
            DataTable dt = _dbGALRERIA.ExecuteData("CreatePrescription", "SeqNum", Parameters);

            if(dt != null && dt.Rows.Count > 0)
            {
                return dt.Rows[0][0].ToString();
            }
            // A null or empty result gives "", which mfnPresSave then rejects through its length
            // check.
            return "";
        }
				

		/// <summary>
		/// DUR 완료 플래그 저장
		/// </summary>
		private void mfnDURFlagSave()
        {
            List<MySql.Data.MySqlClient.MySqlParameter> Parameters = new List<MySql.Data.MySqlClient.MySqlParameter>();
            Parameters.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTreatDate", mstrDate));
            Parameters.Add(new MySql.Data.MySqlClient.MySqlParameter("@iID", _selectPatient.ID));
            Parameters.Add(new MySql.Data.MySqlClient.MySqlParameter("@iSeq", TxtSeq.Text));
            Parameters.Add(new MySql.Data.MySqlClient.MySqlParameter("@iUserID", LoginInfo.UserID));


            // A count of zero or less only shows an error message; nothing is returned, so callers
            // go on regardless.
            int i = _dbGALRERIA.ExecuteNonQuery("CreatePrescription", "DURYnSave", Parameters);
            if (i <= 0)
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_ERRSVAE, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
        }

        /// <summary>
        /// 상병 검색
        /// </summary>
        private void mfnSearchDCode(string strDiv)
        {

            // strDiv "1" searches with and fills the primary disease fields, and any other value
            // uses the secondary pair.
            using (SearchDiseaseAll lfmSearchDisease = new SearchDiseaseAll(strDiv.Equals("1") ? TxtDName.Text : TxtDName2.Text))
            {
                // The dialog is shown only when Tag is still null after construction; a Tag
                // already set is used without asking the user.
                if (lfmSearchDisease.Tag == null)
                {
                    lfmSearchDisease.StartPosition = FormStartPosition.CenterParent;
                    lfmSearchDisease.ShowDialog(this);
                }
                // Tag holds the code at index 0 and the name at index 1; when it is null both text
                // boxes keep their values.
                string[] data = (string[])lfmSearchDisease.Tag;
                if (data != null)
                {
                    if (strDiv.Equals("1"))
                    {
                        TxtDName.Text = data[1].ToString();
                        TxtDCode.Text = data[0].ToString();
                    }
                    else
                    {
                        TxtDName2.Text = data[1].ToString();
                        TxtDCode2.Text = data[0].ToString();
                    }
                }
            }
        }


        #endregion

        #region << DURWindow Section >>
        /// <summary>
        /// DUR 재설치
        /// </summary>
        private void btnDurSetup_Click(object sender, EventArgs e)
        {
            // The running DUR process is stopped before the certificate is replaced, and setup
            // runs again even when the file or folder is missing and no copy is made.
            mfnDURKiller();
            if (System.IO.File.Exists(Application.StartupPath + @"\Temp\kmCert.der") && System.IO.Directory.Exists(@"C:\hira\IHIRADUR"))
            {
                // The certificate in the application's Temp folder overwrites any existing copy in
                // the DUR folder.
                System.IO.File.Copy(Application.StartupPath + @"\Temp\kmCert.der", @"C:\hira\IHIRADUR\kmCert.der", true);
            }
            mfnDURSetUp();
        }
        #endregion

        // 영문처방전 발급
        private void btnEngPrint_Click(object sender, EventArgs e)
        {
            if (grdPrescriptionItemsView.RowCount <= 0)
            {
                return;
            }

            // The English prescription needs a sequence number, which exists only after a save or
            // when a prescription is loaded.
            if (string.IsNullOrEmpty(TxtSeq.Text))
            {
                iProMessageBox.Show("처방전 저장 후 영문 처방전 발급이 가능합니다.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
            }
            else
            {
                using (CreateEngPrescription lfmEngPrescription = new CreateEngPrescription())
                {
                    lfmEngPrescription.SelectPatient = _selectPatient;
                    lfmEngPrescription.Seq = TxtSeq.Text;
                    lfmEngPrescription.Doctor = CboTreatDoctor.SearchCode;
                    lfmEngPrescription.TreatDate = mstrDate;
                    lfmEngPrescription.StartPosition = FormStartPosition.CenterParent;
                    lfmEngPrescription.ShowDialog();
                }
            }
        }


        private void CboPresTreatDiv_DTComboSelectedValue(object sender, ComboBoxEventArgs e)
        {
            // While mbolMediPayDiv is set, changing the treatment type leaves both the medicine
            // combo and the item rows untouched.
            if (!mbolMediPayDiv)
            {
                switch (CboPresTreatDiv.SearchCode)
                {
                    // Types "001" to "004" set medicine type "3" and "005" sets "4"; any other
                    // type keeps the current medicine type.
                    case "001":
                    case "002":
                    case "003":
                    case "004":
                        CboMedi.DTSetComboCode("3");
                        break;
                    case "005":
                        CboMedi.DTSetComboCode("4");
                        break;
                    default:
                        break;
                }

                // Every item row receives the combo's MediPayDiv, even in the default case, so a
                // row holding "0", which mfnPresSave reports as a deleted drug, is overwritten.
                for (int i = 0; i < grdPrescriptionItemsView.RowCount; i++)
                {
                    grdPrescriptionItemsView.SetRowCellValue(i, "MediPayDiv", CboMedi.SearchCode);

                }
            }

        }

        private void btnSeq1_Click(object sender, EventArgs e)
        {
            // Each of the six set buttons only passes its own number, "1" to "6", to
            // mfnSettingBtnSeq.
            mfnSettingBtnSeq("1");
        }

        private void btnSeq2_Click(object sender, EventArgs e)
        {
            mfnSettingBtnSeq("2");
        }

        private void btnSeq3_Click(object sender, EventArgs e)
        {
            mfnSettingBtnSeq("3");
        }

        private void btnSeq4_Click(object sender, EventArgs e)
        {
            mfnSettingBtnSeq("4");
        }

        private void btnSeq5_Click(object sender, EventArgs e)
        {
            mfnSettingBtnSeq("5");
        }

        private void btnSeq6_Click(object sender, EventArgs e)
        {
            mfnSettingBtnSeq("6");
        }
    }
}
