/*
 * Builds a drug utilisation review (DUR) request from the prescription form, sends it through the
 * HiraDur COM client, and turns the findings into rows of mdtParticular. It also loads and shows
 * saved prescriptions, cancels a reported prescription, and starts or stops the DUR installer and
 * processes. mfnDURChk drives the check: mfnDuridurPrescriptionSet fills idurPrescription's
 * header, then mfnDur2Check adds each drug and calls mfnDurReport. mfnCommonOpen fills
 * mdsPrescription, mstrKwa and mdtParticular. mfnPrescriptionSelect reads that data set to fill
 * one prescription slot. The COM objects idurPrescription, idurResultSet and idurClient are shared
 * fields reused across calls.
 */
namespace iProCloud.GALRERIAPopUp
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using iProCloud.DBService;
    using iProCloud.iProControl;
    using iProCloud.Model;
    using iProCloud.Util;
    using welroRen;
    using welroRen.Control;
    using MySql.Data.MySqlClient;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public partial class CreatePrescription : XtraForm
    {
        /// <summary>
        /// Columns copied one by one from mdsPrescription.Tables[0] into its clone in
        /// mfnPrescriptionSelect. Each name must exist in that table. NonFacePrescription is not in
        /// this list and is read straight from the source rows.
        /// </summary>
        private static readonly string[] PrescriptionColumns = new string[]
        {
            "Gubun", "MediPayDiv", "Code", "CodeName", "MajorComponent", "OneTimeMediDose", "Count", "Days",
            "PCode", "ListIndex", "HoardDiv", "CodeDiv", "AUD", "PresID", "TotalDays", "Memo",
            "DiseaseFlag", "DoctorId", "PrintTime", "Pregnant", "TxDiv", "Usage", "Row_Num", "DisplayDays",
            "GroupID", "DCode", "DName", "DurYn", "AppPrescription", "PRN", "DCode2", "DName2"
        };

        /// <summary>
        /// Fills every header field of idurPrescription and clears its drug list, so it must run
        /// before drugs are added (mfnDur2Check) and before a cancel. It reads mstrKwa, which
        /// mfnCommonOpen sets.
        /// </summary>
        private void mfnDuridurPrescriptionSet()
        {
            string kwa = "";
            idurPrescription.ClearMedicine();
            kwa = mstrKwa;
            idurPrescription.AdminType = "M";
            idurPrescription.JuminNo = CryptoHelper.Decrypt(_selectPatient.Data);
            idurPrescription.PatNm = string.IsNullOrEmpty(_selectPatient.InsName) ? _selectPatient.Name : _selectPatient.InsName;
            idurPrescription.PatTelNo = _selectPatient.CellPhone;

            // Maps the treatment-division combo code to InsurerType: 001→04, 002→05, 003→10,
            // 004→11, and anything else, including an empty code, →09.
            switch (CboPresTreatDiv.SearchCode)
            {
                case "001":
                    idurPrescription.InsurerType = "04";
                    break;
                case "002":
                    idurPrescription.InsurerType = "05";
                    break;
                case "003":
                    idurPrescription.InsurerType = "10";
                    break;
                case "004":
                    idurPrescription.InsurerType = "11";
                    break;
                default:
                    idurPrescription.InsurerType = "09";
                    break;
            }

            idurPrescription.PregWmnYN = ChkPreg.Checked ? "Y" : "N";
            idurPrescription.MprscIssueAdmin = VariableMgr.ClinicInfo.gClinicNo;
            // The grant number is the date text followed by the sequence. mfnDurCancel builds the
            // same key from mstrDate + TxtSeq.Text, and mfnCommonOpen sets TxtDateSeq to mstrDate.
            idurPrescription.mprscGrantNo = TxtDateSeq.Text + TxtSeq.Text;
            idurPrescription.PrscAdminName = VariableMgr.ClinicInfo.gClinicName;
            idurPrescription.PrscTel = VariableMgr.ClinicInfo.gTelNo;
            idurPrescription.PrscFax = "";
            idurPrescription.PrscPresDt = mstrDate;
            // Builds HHmmss from zero-padded parts; for example 9:05:07 gives "090507".
            idurPrescription.PrscPresTm = DateTime.Now.Hour.ToString().PadLeft(2, '0')
                + DateTime.Now.Minute.ToString().PadLeft(2, '0')
                + DateTime.Now.Second.ToString().PadLeft(2, '0');
            idurPrescription.PrscLicType = "CC";
            // The licence number is looked up in mdtLicense by the selected doctor code.
            idurPrescription.DrLicNo = mdtLicense[CboTreatDoctor.SearchCode].ToString();
            idurPrescription.PrscName = CboTreatDoctor.SearchName.ToString();
            idurPrescription.PrscMdFee = "";
            // An empty department from mstrKwa falls back to "61".
            idurPrescription.Dsbjt = kwa.Equals("") ? "61" : kwa;
            idurPrescription.MainSick = TxtDCode.Text;

            // Later checks override earlier ones: the default is "02", the app box gives "10", and
            // the non-face box gives "42" even when the app box is also checked.
            string prescriptionClass = "02";
            if (ChkAppPre.Checked)
                prescriptionClass = "10";
            if (ChkNonFace.Checked)
                prescriptionClass = "42";
            idurPrescription.PrscClCode = prescriptionClass;

            idurPrescription.PrscRef = "";
            idurPrescription.PrscIjCtm = "";
            idurPrescription.PrscPeriod = "";
            idurPrescription.PrscUsage = "";
            idurPrescription.AppIssueAdmin = "YOUR_APP_ISSUE_ADMIN";
            // Save mode "U" sends "M", and anything else sends "N". mfnDurReport may switch this
            // to "M" and resend.
            if (mstrCheckSave == "U")
                idurPrescription.PrscYN = "M";
            else
                idurPrescription.PrscYN = "N";
            idurPrescription.MakerIssueAdmin = "";
            idurPrescription.MakerAdminName = "";
            idurPrescription.MakerTel = "";
            idurPrescription.MakerDate = "";
            idurPrescription.MakerTime = "";
            idurPrescription.MakerLic = "";
            idurPrescription.MakerName = "";
            idurPrescription.MakerUsage = "";
        }

        /// <summary>
        /// Adds one drug per grid row to idurPrescription, then runs the check and returns
        /// mfnDurReport's verdict. A non-numeric dose, count or days value makes Parse throw. That
        /// exception reaches mfnDURChk's catch.
        /// </summary>
        private bool mfnDur2Check()
        {
            string payType = "";

            for (int row = 0; row < grdPrescriptionItemsView.RowCount; row++)
            {
                string code = grdPrescriptionItemsView.GetRowCellValue(row, "Code").ToString();
                string codeName = grdPrescriptionItemsView.GetRowCellValue(row, "CodeName").ToString();
                string component = grdPrescriptionItemsView.GetRowCellValue(row, "MajorComponent").ToString();
                string unit = "";
                float dose = float.Parse(grdPrescriptionItemsView.GetRowCellValue(row, "OneTimeMediDose").ToString());
                float count = float.Parse(grdPrescriptionItemsView.GetRowCellValue(row, "Count").ToString());
                int days = int.Parse(grdPrescriptionItemsView.GetRowCellValue(row, "Days").ToString());

                string mediPayDiv = grdPrescriptionItemsView.GetRowCellValue(row, "MediPayDiv").ToString();
                // payType is declared outside the loop. A row whose MediPayDiv is not 3, 4 or 5
                // keeps the value set by an earlier row.
                if (mediPayDiv.Equals("3"))
                    payType = "A";
                else if (mediPayDiv.Equals("4"))
                    payType = "B";
                else if (mediPayDiv.Equals("5"))
                    payType = "C";

                // Rows with type B and an 8-character component are not sent. Rows with an empty
                // component are not sent either.
                if (payType == "B" && component.Length == 8)
                    continue;

                if (component != "")
                {
                    idurPrescription.AddMedicine(HiraDur.PrscType.durPrscYakga, code, codeName, component, unit, dose, count, days, payType, "1", "");
                }
            }

            return mfnDurReport();
        }

        /// <summary>
        /// Sends the prepared request, handles the result code, and records DUR findings. Returns
        /// false only when the user declines to continue or the code is 16025 with findings
        /// present.
        /// </summary>
        private bool mfnDurReport()
        {
            int result = 0;
            string pCode = "";

            // Releases the previous COM result set and creates a fresh one by ProgID. With
            // throwOnError set, an unregistered ProgID throws here, outside the try.
            Marshal.ReleaseComObject(idurResultSet);
            Type resultSetType = Type.GetTypeFromProgID("HiraDur.ResultSet", true);
            idurResultSet = (HiraDur.IHIRAResultSet)Activator.CreateInstance(resultSetType, true);
            idurClient.AdminCode = VariableMgr.ClinicInfo.gClinicNo;

            try
            {
                // The helper executable is started without waiting for it, then the check runs at
                // once.
                Process certProcess = new Process();
                ProcessStartInfo startInfo = new ProcessStartInfo(System.IO.Path.Combine(Application.StartupPath, "iPro.x86INS.exe"), "심평원*DUR*인증서*선택창");
                startInfo.WindowStyle = ProcessWindowStyle.Normal;
                startInfo.CreateNoWindow = true;
                startInfo.Verb = "Open";
                certProcess.StartInfo = startInfo;
                certProcess.Start();
                result = idurClient.Check(idurPrescription, idurResultSet);
            }
            catch (Exception ex)
            {
                // After this message, result is still 0, so the steps below treat the failure like
                // a zero result.
                iProMessageBox.Show("점검 중 서버와의 연결 오류입니다. " + ex.Message, "DUR 점검 처방 점검 중 알림", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
            }

            // On 53005, the request is resent once with PrscYN "M". This second call is not inside
            // the try, so its exceptions go to mfnDURChk.
            if (result == 53005)
            {
                idurPrescription.PrscYN = "M";
                result = idurClient.Check(idurPrescription, idurResultSet);
            }

            // The listed codes and 0 go on without a prompt. Any other code asks the user, and
            // "No" ends with false.
            bool ignoreResult = result == 50002 || result == 53004 || result == 53011 || result == 16023;
            if (!ignoreResult && result != 0)
            {
                if (iProMessageBox.Show("DUR 점검 중 다음과 같은 사항이 발생하였습니다. '" + idurClient.LastErrorMsg.ToString() + "(" + result.ToString() + ")' \n그래도 저장하시겠습니까?", "DUR 점검 처방 점검(" + idurPrescription.PrscYN + ")중 알림", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, -1, -1, false) != DialogResult.Yes)
                {
                    return false;
                }
            }

            // Findings are read only when the result set reports at least one.
            if (idurResultSet.Totalcnt > 0)
            {
                idurResultSet.RewindResult();
                DataTable resultTable = PositionTable();

                while (idurResultSet.NextResult())
                {
                    // Maps the finding Type to a PCode. A Type not listed leaves pCode at the
                    // previous finding's value, or empty for the first.
                    switch (idurResultSet.Type)
                    {
                        case 5:
                            pCode = "JT010";
                            break;
                        case 0:
                        case 1:
                        case 7:
                        case 21:
                        case 22:
                        case 23:
                        case 41:
                        case 42:
                        case 43:
                            pCode = "JT011";
                            break;
                        case 8:
                        case 20:
                        case 40:
                            pCode = "JT012";
                            break;
                        case 6:
                            pCode = "MT024";
                            break;
                        case 2:
                        case 3:
                        case 4:
                            pCode = "";
                            break;
                    }

                    // Values must follow the column order of PositionTable's table. Level is a
                    // character code cast to char, so 65 becomes "A". The last value labels
                    // ExamTypeCD "M" or "L" and uses a third label for every other code.
                    resultTable.Rows.Add(new object[]
                    {
                        idurResultSet.Totalcnt.ToString(),
                        idurResultSet.Checkcnt.ToString(),
                        idurResultSet.Reportcnt.ToString(),
                        idurResultSet.ErrorCode.ToString(),
                        idurResultSet.Medicnt.ToString(),
                        idurResultSet.Index.ToString(),
                        idurResultSet.MedcCDA.ToString(),
                        idurResultSet.MedcNMA.ToString(),
                        idurResultSet.GnlNMCDA.ToString(),
                        idurResultSet.GnlNMA.ToString(),
                        idurResultSet.DDMqtyFreqA.ToString(),
                        idurResultSet.DDExecFreqA.ToString(),
                        idurResultSet.MdcnExecFreqA.ToString(),
                        idurResultSet.Type.ToString(),
                        idurResultSet.ExamTypeCD.ToString(),
                        Convert.ToString((char)idurResultSet.Level),
                        idurResultSet.Message.ToString(),
                        idurResultSet.Notice.ToString(),
                        idurResultSet.reasonCd == null ? "" : idurResultSet.reasonCd.ToString(),
                        idurResultSet.Reason == null ? "" : idurResultSet.Reason.ToString(),
                        idurResultSet.DpPrscMake.ToString(),
                        idurResultSet.DpPrscYYMMDD.ToString(),
                        idurResultSet.DpPrscHMMSS.ToString(),
                        idurResultSet.DpPrscAdminCode.ToString(),
                        idurResultSet.DpPrscGrantNo.ToString(),
                        idurResultSet.DpPrscAdminName.ToString(),
                        idurResultSet.DpPrscTel.ToString(),
                        idurResultSet.DpPrscFax.ToString(),
                        idurResultSet.DpPrscName.ToString(),
                        idurResultSet.DpPrscLic.ToString(),
                        idurResultSet.DpMakeYYMMDD.ToString(),
                        idurResultSet.DpMakeHMMSS.ToString(),
                        idurResultSet.DpMakeAdminCode.ToString(),
                        idurResultSet.DpMakeAdminName.ToString(),
                        idurResultSet.DpMakeTel.ToString(),
                        idurResultSet.DpMakeName.ToString(),
                        idurResultSet.DpMakeLic.ToString(),
                        idurResultSet.MedcCDB.ToString(),
                        idurResultSet.MedcNMB.ToString(),
                        idurResultSet.GnlNMCDB.ToString(),
                        idurResultSet.GnlNMB.ToString(),
                        idurResultSet.DDMqtyFreqB.ToString(),
                        idurResultSet.DDExecFreqB.ToString(),
                        idurResultSet.MdcnExecFreqB.ToString(),
                        pCode,
                        "A",
                        idurResultSet.ExamTypeCD == "M" ? "처방전간" : idurResultSet.ExamTypeCD == "L" ? "처방전내" : "조제비교"
                    });
                }

                DataTable reportTable = null;
                // Only code 16023 uses the collected findings as reportTable, and code 16025 stops
                // with false.
                if (result == 16023)
                {
                    reportTable = resultTable;
                }
                else if (result == 16025)
                {
                    return false;
                }

                for (int row = 0; row < reportTable.Rows.Count; row++)
                {
                    DataRow reportRow = reportTable.Rows[row];
                    string level = reportRow["Level"].ToString();

                    // Levels A and C are not recorded. Level D is skipped when both reason fields
                    // are empty.
                    if (level == "A" || level == "C")
                        continue;
                    if (level == "D" && reportRow["ReasonCD"].ToString() == "" && reportRow["Reason"].ToString() == "")
                        continue;

                    DataRow particularRow = mdtParticular.NewRow();
                    // Update is called before the grid's DataSource table is read, so the lookup
                    // below uses that table's current rows.
                    grdPrescriptionItems.Update();
                    DataTable itemTable = (DataTable)grdPrescriptionItems.DataSource;
                    // Finds the grid drug whose Code matches the finding's drug code. Its PresID
                    // becomes PresId, or -1 when empty.
                    DataRow[] itemRows = itemTable.Select("Code = '" + reportRow["MedcCDA"].ToString() + "'");

                    particularRow["PresId"] = string.IsNullOrEmpty(itemRows[0]["PresID"].ToString()) ? -1 : Convert.ToInt32(itemRows[0]["PresID"]);
                    particularRow["PCode"] = reportRow["PCode"].ToString();

                    // PNote format depends on PCode. JT011 with Type 7 (padded to "07") and every
                    // code other than JT011 and MT024 get "ReasonCD/Reason". Other JT011 findings
                    // and MT024 get only the reason.
                    if (reportRow["PCode"].ToString() == "JT011")
                    {
                        if (reportRow["Type"].ToString().PadLeft(2, '0') == "07")
                            particularRow["PNote"] = reportRow["ReasonCD"].ToString() + "/" + reportRow["Reason"].ToString();
                        else
                            particularRow["PNote"] = reportRow["Reason"].ToString();
                    }
                    else if (reportRow["PCode"].ToString() == "MT024")
                    {
                        particularRow["PNote"] = reportRow["Reason"].ToString();
                    }
                    else
                    {
                        particularRow["PNote"] = reportRow["ReasonCD"].ToString() + "/" + reportRow["Reason"].ToString();
                    }

                    particularRow["PRemark"] = "";
                    particularRow["Code"] = reportRow["MedcCDA"].ToString();
                    particularRow["AUD"] = "A";
                    particularRow["Seq"] = TxtSeq.Text;
                    // The note is written to the grid's focused row, not to the matched drug row.
                    grdPrescriptionItemsView.SetRowCellValue(grdPrescriptionItemsView.FocusedRowHandle, "PNote", particularRow["PNote"].ToString());
                    mdtParticular.Rows.Add(particularRow);
                }
            }

            return true;
        }

        /// <summary>
        /// Rebuilds the request header, asks for a cancel reason, then asks the DUR service to
        /// cancel the prescription. Returns true when the cancel is accepted or the user chooses to
        /// delete anyway.
        /// </summary>
        private bool mfnDurCancel()
        {
            mfnDuridurPrescriptionSet();
            string[] reasons = new string[2];

            using (DurCancelReason reasonForm = new DurCancelReason())
            {
                reasonForm.StartPosition = FormStartPosition.CenterParent;
                reasonForm.ShowDialog(this);
                // DurCancelReason leaves Tag null when no reason is given, and that aborts the
                // cancel. Otherwise Tag holds two reason strings.
                if (reasonForm.Tag == null)
                    return false;
                reasons = (string[])reasonForm.Tag;
            }

            try
            {
                int result = 0;
                try
                {
                    Process certProcess = new Process();
                    ProcessStartInfo startInfo = new ProcessStartInfo(System.IO.Path.Combine(Application.StartupPath, "iPro.x86INS.exe"), "심평원*DUR*인증서*선택창");
                    startInfo.WindowStyle = ProcessWindowStyle.Normal;
                    startInfo.CreateNoWindow = true;
                    startInfo.Verb = "Open";
                    certProcess.StartInfo = startInfo;
                    certProcess.Start();
                    // The cancel key is the clinic number plus mstrDate followed by the sequence
                    // text.
                    result = idurClient.MprscCancel("M", CryptoHelper.Decrypt(_selectPatient.Data), mstrDate, VariableMgr.ClinicInfo.gClinicNo.ToString(), mstrDate + TxtSeq.Text, reasons[0].ToString(), reasons[1].ToString(), "");
                }
                catch (Exception ex)
                {
                    // If the start or the call throws, result stays 0, and the check below returns
                    // true.
                    iProMessageBox.Show("점검 중 서버와의 연결 오류입니다. " + ex.Message, "DUR점검 취소 중 알림", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                }

                // These codes count as a successful cancel with no prompt.
                if (result == 0 || result == 53002 || result == 53012 || result == 53014)
                {
                    return true;
                }

                // For other codes, "No" keeps the record (false) and "Yes" goes on with the delete
                // (true).
                if (iProMessageBox.Show("DUR 점검 취소 중 다음과 같은 사항이 발생하였습니다. '" + idurClient.LastErrorMsg.ToString() + "(" + result.ToString() + ")' \n※청구자료 수정 등 꼭 삭제를 해야 하는 경우가 아니면 절대 삭제하지 마십시오!\n삭제하려면 Yes를 삭제하지 않으려면 No를 클릭해 주세요.\n문의전화(심평원:1644-2000, 청구S/W:02-000-0000) ", "DUR 점검 취소 중 알림", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, -1, -1, false) == DialogResult.No)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                iProMessageBox.Show("심평원(DUR) 서버와의 접속 오류입니다. 문의전화(청구 S/W:02-000-0000)" + Environment.NewLine + ex.Message, "DUR점검 취소중 알림", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                return false;
            }
        }

        private void mfnDURSetUp()
        {
            // Starts the DUR setup program from the Temp folder under the startup path without
            // waiting for it. If the file is missing, it only shows a notice.
            string setupPath = Application.StartupPath + "\\Temp\\IHiraDurSetup.exe";
            if (File.Exists(setupPath))
            {
                ProcessStartInfo startInfo = new ProcessStartInfo(setupPath);
                Process.Start(startInfo);
            }
            else
            {
                iProMessageBox.Show("설치 파일이 없습니다. 업데이트를 확인 해주세요.", "DUR설치", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
            }
        }

        private void mfnDURKiller()
        {
            // Kills every running process named IHiraDur.
            foreach (Process durProcess in Process.GetProcessesByName("IHiraDur"))
            {
                durProcess.Kill();
            }
        }

        /// <summary>
        /// Reloads all prescription data for mstrDate and the selected patient into
        /// mdsPrescription. It then refreshes the slot buttons, combos, alerts and department, and
        /// opens the slot given by strFlag. The data set's tables are used by index, 0 to 7.
        /// </summary>
        private void mfnCommonOpen(string strFlag)
        {
            MemoEdit.Text = "";
            memoAlert.Text = "";
            // Clears the current particulars table before the reload. If Tables[6] exists,
            // mdtParticular is replaced by it below.
            mdtParticular.Clear();

            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@iTreatDate", mstrDate));
            parameters.Add(new MySqlParameter("@iID", _selectPatient.ID));
            mdsPrescription = _dbGALRERIA.ExecuteDataSet("CreatePrescription", "Open", parameters);

            // Slot buttons are blanked first. Each button is then labelled only when Tables[1] has
            // a row with that Row_Num from 1 to 6, and other values are ignored.
            btnSeq1.Text = "";
            btnSeq2.Text = "";
            btnSeq3.Text = "";
            btnSeq4.Text = "";
            btnSeq5.Text = "";
            btnSeq6.Text = "";

            for (int row = 0; row < mdsPrescription.Tables[1].Rows.Count; row++)
            {
                switch (mdsPrescription.Tables[1].Rows[row]["Row_Num"].ToString())
                {
                    case "1":
                        btnSeq1.Text = "1";
                        break;
                    case "2":
                        btnSeq2.Text = "2";
                        break;
                    case "3":
                        btnSeq3.Text = "3";
                        break;
                    case "4":
                        btnSeq4.Text = "4";
                        break;
                    case "5":
                        btnSeq5.Text = "5";
                        break;
                    case "6":
                        btnSeq6.Text = "6";
                        break;
                }
            }

            // The combos are filled only on the first open; later opens skip mfnFillCombo.
            if (!mbolComboFlag)
                mfnFillCombo();
            mbolComboFlag = true;

            TxtDateSeq.Text = mstrDate;

            // The treatment division is taken from Tables[3] only when none is selected yet.
            if (CboPresTreatDiv.SearchCode.ToString().Equals(""))
            {
                if (mdsPrescription.Tables[3].Rows.Count > 0)
                {
                    CboPresTreatDiv.DTSetComboCode(mdsPrescription.Tables[3].Rows[0]["UnionGiho"].ToString());
                }
            }

            // Opens the chosen slot through its button handler. Any strFlag other than 1 to 6
            // opens no slot.
            switch (strFlag)
            {
                case "1":
                    btnSeq1_Click(null, null);
                    break;
                case "2":
                    btnSeq2_Click(null, null);
                    break;
                case "3":
                    btnSeq3_Click(null, null);
                    break;
                case "4":
                    btnSeq4_Click(null, null);
                    break;
                case "5":
                    btnSeq5_Click(null, null);
                    break;
                case "6":
                    btnSeq6_Click(null, null);
                    break;
            }

            // Tables[4] and Tables[5] are read at row 0 without a count check, so both must have a
            // row.
            mblIsLimit = mdsPrescription.Tables[4].Rows[0]["IsLimit"].ToString() == "Y";
            if (mblIsLimit)
            {
                memoAlert.Text = "동일성분제한자 입니다." + Environment.NewLine;
            }
            memoAlert.Text += mdsPrescription.Tables[5].Rows[0]["MyAlert"].ToString();

            // The doctor code is escaped and placed into the SQL text to look up the department
            // description. When no row comes back, mstrKwa keeps its earlier value.
            string doctorId = MySqlHelper.EscapeString((CboTreatDoctor.SearchCode ?? "").ToString());
            string kwaQuery = "SELECT Desc1 AS Kwa FROM EtcCode WHERE SystemId = 'GALRERIA' AND CodeKind = 'A05' AND Code = (SELECT Kwa FROM Doctor WHERE DoctorId = '" + doctorId + "')";
            DataTable kwaTable = _dbGALRERIA.ExecuteData("PrescriptionKwa", kwaQuery);
            if (kwaTable.Rows.Count > 0)
            {
                mstrKwa = kwaTable.Select()[0]["Kwa"].ToString();
            }

            // Tables 6 and 7 are optional. Without them, the particulars stay cleared and the
            // history grid is not rebound.
            if (mdsPrescription.Tables.Count > 6)
            {
                mdtParticular = mdsPrescription.Tables[6];
            }
            if (mdsPrescription.Tables.Count > 7)
            {
                grdPrescriptionHistory.DataSource = mdsPrescription.Tables[7];
            }
        }

        /// <summary>
        /// Copies the rows of slot strFlag from Tables[0] into a table with the same schema, and
        /// fills the form header from the first row. With no rows, it sets defaults and builds the
        /// memo from Tables[2] remarks.
        /// </summary>
        private DataTable mfnPrescriptionSelect(string strFlag)
        {
            DataTable prescriptionTable = mdsPrescription.Tables[0].Clone();
            DataRow[] selectedRows = mdsPrescription.Tables[0].Select("Row_Num = '" + strFlag + "'");

            foreach (DataRow sourceRow in selectedRows)
            {
                DataRow newRow = prescriptionTable.NewRow();
                foreach (string column in PrescriptionColumns)
                {
                    newRow[column] = sourceRow[column];
                }
                prescriptionTable.Rows.Add(newRow);
            }

            // The sequence comes from the Tables[1] row with the same Row_Num.
            DataRow[] seqRows = mdsPrescription.Tables[1].Select("Row_Num = '" + strFlag + "'");
            if (seqRows != null && seqRows.Length != 0)
            {
                mblChkFlag = false;
                // The change handler is detached while the text is set, so
                // TxtSeq_EditValueChanging does not run, and mblChkFlag is false during the set.
                // In the empty case, only the flag is lowered.
                TxtSeq.EditValueChanging -= TxtSeq_EditValueChanging;
                TxtSeq.Text = seqRows[0]["Seq"].ToString();
                TxtSeq.EditValueChanging += TxtSeq_EditValueChanging;
                mblChkFlag = true;
            }
            else
            {
                mblChkFlag = false;
                TxtSeq.Text = "";
                mblChkFlag = true;
            }
            // mstrSeq records the sequence as loaded for this slot.
            mstrSeq = TxtSeq.Text;

            if (prescriptionTable.Rows.Count > 0)
            {
                DataRow firstRow = prescriptionTable.Rows[0];
                mstrDoctorId = firstRow["DoctorId"].ToString();
                CboTreatDoctor.DTSetComboCode(mstrDoctorId);
                MemoEdit.Text = firstRow["Memo"].ToString();
                LblPrintTime.Text = firstRow["PrintTime"].ToString();
                ChkPreg.Checked = firstRow["Pregnant"].Equals("Y");
                ChkDisease.Checked = firstRow["DiseaseFlag"].Equals("Y");
                CboPresTreatDiv.DTSetComboCode(firstRow["TxDiv"].ToString());
                SpiTerm.Text = firstRow["DisplayDays"].ToString();
                TxtDCode.Text = firstRow["DCode"].ToString();
                TxtDName.Text = firstRow["DName"].ToString();
                TxtDCode2.Text = firstRow["DCode2"].ToString();
                TxtDName2.Text = firstRow["DName2"].ToString();
                // AppPrescription and NonFacePrescription are read from the source row, not the
                // copy.
                ChkAppPre.Checked = selectedRows[0]["AppPrescription"].ToString().Equals("Y");
                ChkNonFace.Checked = selectedRows[0]["NonFacePrescription"].ToString().Equals("Y");
            }
            else
            {
                MemoEdit.Text = "";
                ChkPreg.Checked = false;
                LblPrintTime.Text = "";
                SpiTerm.Text = mstrDisplayDays;

                if (mdsPrescription.Tables[2].Rows.Count > 0)
                {
                    for (int row = 0; row < mdsPrescription.Tables[2].Rows.Count; row++)
                    {
                        // Non-empty remarks are joined with CRLF, and empty ones are skipped.
                        // TxtDCode is not reset in this branch, so the B005→B009 swap uses
                        // whatever diagnosis code the form already holds.
                        string remark = mdsPrescription.Tables[2].Rows[row]["Remark"].ToString();
                        if (string.IsNullOrEmpty(remark))
                            continue;

                        if (remark.Contains("B005") && TxtDCode.Text.Equals("K081"))
                            remark = remark.Replace("B005", "B009");

                        MemoEdit.Text = MemoEdit.Text + (MemoEdit.Text.Length > 0 ? "\r\n" : "") + remark;
                    }
                }

                ChkAppPre.Checked = false;
                // For an empty slot, the non-face box is checked only when the built memo contains
                // that phrase.
                ChkNonFace.Checked = MemoEdit.Text.Contains("비대면진료");
            }

            prescriptionTable.Dispose();
            return prescriptionTable;
        }

        /// <summary>
        /// Runs the full DUR check before saving and returns false to stop the save. In demo mode,
        /// it passes without any check.
        /// </summary>
        private bool mfnDURChk()
        {
            if (VariableMgr.ClinicInfo.gDemo)
                return true;

            try
            {
                // The header must be set before drugs are added, because mfnDuridurPrescriptionSet
                // clears the drug list.
                mfnDuridurPrescriptionSet();
                if (!mfnDur2Check())
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Any exception during the check asks the user. "No" stops the save, and "Yes"
                // lets it go on with true.
                if (iProMessageBox.Show("다음과 같은 예외사항(저장전)이 발생하였습니다. '" + ex.ToString() + "' \n그래도 계속하시겠습니까?", "DUR점검 중 알림", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2, -1, -1, false) == DialogResult.No)
                {
                    return false;
                }
            }
            return true;
        }
    }
}
