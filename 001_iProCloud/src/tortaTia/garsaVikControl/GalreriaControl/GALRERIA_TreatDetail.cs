/*
 * Changes the material cost of a treatment item and saves it, and runs drug-utilisation (DUR)
 * checks and cancellations for a patient's treatment rows through the COM objects created by
 * ProgID "HiraDur.*". Edits are made in memory on the row tables (mdtTreatItems,
 * mdtDayParticular), marked through the AUD column, and then handed to makeGalreriaTreatment,
 * whose mfnCommonSave writes them and reports problems in ReturnMsg. The DUR path runs
 * mfnDurListChk → mfnDURChk → mfnDURLoad, then for each row mfnDuridurPrescriptionSet followed by
 * either mfnDur2Check → mfnDurReport or mfnDurCancel. The COM fields idurClient, idurPrescription
 * and idurResultSet are shared by these steps, so the prescription header must be set before
 * medicines are added and Check is called.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using Newtonsoft.Json;
using MySql.Data.MySqlClient;
using iProCloud.Model;
using iProCloud.Util;
using iProCloud.Interface;
using iProCloud.iProControl;
using iProCloud.GALRERIA;
using welroRen;
using welroRen.Control;

namespace iProCloud.iProControl.GalreriaControl {
    public partial class GALRERIA_TreatDetail : UserControl {
        #region 20170830
        /// <summary>
        /// Menu handler that lets the user re-pick the material cost of the focused item, reprices
        /// it, and saves the whole treatment number through makeGalreriaTreatment.
        /// </summary>
        private void 재료대변경ToolStripMenuItem_Click(object sender, EventArgs e) {
            // With no treatment items there is nothing to reprice, so the dialog is not shown.
            if (mdtTreatItems.Rows.Count > 0) {
                using (ReadTreatMaterialNotify readTreatMat = new ReadTreatMaterialNotify()) {
                    readTreatMat.ShowOnlyImp = true;
                    readTreatMat.StartPosition = FormStartPosition.CenterParent;
                    readTreatMat.ShowDialog(this);

                    // The dialog returns its pick through Tag as a three-element string array; a
                    // cancelled dialog or a null Tag leaves every row untouched.
                    if (readTreatMat.DialogResult == DialogResult.OK && readTreatMat.Tag != null) {
                        string[] readMaterialCode = readTreatMat.Tag as string[];
                        /*
                         * readMaterialCode
                         * index[0] : 재료대가 사용된 용도를 나타낸다. (I:임플란트용 N:임플란트이외의 용도)
                         * index[1] : 적용된 재료대코드
                         * index[2] : 적용된 재료대의 단가
                         */
                        DataRow dr = mdtTreatItems.Select("Num = '" + mstrNum + "' AND ItemsCode = '" + grdTreatItemsView.GetRowCellValue(grdTreatItemsView.FocusedRowHandle, "ItemsCode").ToString() + "'")[0];

                        // 코드가 다른 재료대로 변경하는 것을 막는다.
                        if (dr["ItemsCode"].ToString() != readMaterialCode[1]) {
                            // Only the price may change here: a pick whose code differs from the
                            // focused row's ItemsCode is rejected before anything is written.
                            garsaVikMessageBox.Show("선택한 재료대와 변경할 재료대의 코드가 다릅니다. 재료대를 확인해 주세요.");
                            return;
                        }

                        // The new unit price comes from the third array element. Price is unit
                        // price × Count × Days, e.g. 1200 × 2 × 3 = 7200.
                        double readMatUnitPrice = Convert.ToDouble(readMaterialCode[2]);
                        dr["UnitPrice"] = readMatUnitPrice;
                        dr["Price"] = Convert.ToDouble(readMatUnitPrice * Convert.ToDouble(dr["Count"]) * Convert.ToInt32(dr["Days"]));
                        dr["MaterialIO"] = readMaterialCode[0];
                        // An empty AUD becomes "U" so the save treats the row as updated; a row
                        // already marked, e.g. "A" for added, keeps its mark.
                        if (dr["AUD"].ToString() == "") dr["AUD"] = "U";

                        // All of the control's working tables and header fields are copied into
                        // makeGalreriaTreatment, because mfnCommonSave saves from that object and
                        // not from this control.
                        makeGalreriaTreatment.Num = mstrNum;
                        makeGalreriaTreatment.TreatItemsList = mdtTreatItems;
                        makeGalreriaTreatment.DayParticularList = mdtDayParticular;
                        makeGalreriaTreatment.PerioList = mdtPerio;
                        makeGalreriaTreatment.DentList = mdsDent;
                        makeGalreriaTreatment.ImplantList = mdsImplant;
                        makeGalreriaTreatment.DCodeList = mdtDCode;
                        makeGalreriaTreatment.ExtToothList = mdtExtTooth;
                        makeGalreriaTreatment.DCode = mstrDCode;
                        makeGalreriaTreatment.TreatDoctor = CboTreatDoctor.SearchCode;
                        makeGalreriaTreatment.TreatDept = CboTreatDept.SearchCode;
                        makeGalreriaTreatment.TreatNote = txtTreatNote.Text;

                        // When no tooth data is set yet, it is taken from the first item row of
                        // the current treatment number, including the four Tooth columns.
                        if (makeGalreriaTreatment.ToothData.Equals("") && mdtTreatItems.Select("Num = '" + mstrNum + "'").Length > 0) {
                            DataRow[] drTooth = mdtTreatItems.Select("Num = '" + mstrNum + "'");
                            makeGalreriaTreatment.ToothData = drTooth[0]["ToothNumber"].ToString();
                            makeGalreriaTreatment.Tooth1 = drTooth[0]["Tooth1"].ToString();
                            makeGalreriaTreatment.Tooth2 = drTooth[0]["Tooth2"].ToString();
                            makeGalreriaTreatment.Tooth3 = drTooth[0]["Tooth3"].ToString();
                            makeGalreriaTreatment.Tooth4 = drTooth[0]["Tooth4"].ToString();
                        }
                        makeGalreriaTreatment.GalreriaDayId = mstrGalreriaDayId;
                        // 저장처리
                        makeGalreriaTreatment.TreatDate = mstrDate;
                        makeGalreriaTreatment.DivisionLaborKind = mstrDivisionLaborKind;
                        makeGalreriaTreatment.UpdDate = mstrUpdDate;
                        // The log uses mstrGalreriaDayId when it is set; when it is empty it falls
                        // back to the day id held by makeGalreriaTreatment. Convert.ToInt32 throws
                        // if the chosen value is not numeric.
                        Main.MakeWorkLog("보험입력", _patientInfo.ID, _patientInfo.ChartID, "재료대변경", 500, Convert.ToInt32(mstrGalreriaDayId.Equals("") ? makeGalreriaTreatment.GalreriaDayId : mstrGalreriaDayId), dr["ItemsCode"].ToString());
                        // Prices are recalculated with mfnDisplayPrice(false) before saving, so
                        // the saved totals include the new unit price.
                        makeGalreriaTreatment.mfnDisplayPrice(false);
                        makeGalreriaTreatment.mfnCommonSave();
                        DataTable dtSaveResult = makeGalreriaTreatment.ReturnMsg;
                        // Each ReturnMsg row is shown by its Gubun: "Resin" rows are skipped,
                        // "GALRERIA" shows a calculation-rule notice, "SaveChk" and "DB" show a
                        // save error, and any other value shows a plain message.
                        foreach (DataRow row in dtSaveResult.Rows) {
                            if (row["Gubun"].ToString().Equals("Resin")) // 레진 문항
                            { }
                            else if (row["Gubun"].ToString().Equals("GALRERIA")) // 재료대 산정 기준
                            {
                                garsaVikMessageBox.Show(row["Msg"].ToString(), "산정기준", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else if (row["Gubun"].ToString().Equals("SaveChk") || row["Gubun"].ToString().Equals("DB")) {
                                garsaVikMessageBox.Show(row["Msg"].ToString(), "저장중오류", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            else // 의료급여 문항 및 기타
                                garsaVikMessageBox.Show(row["Msg"].ToString());
                        }
                        // A SaveChk message with this prefix means the record was changed
                        // elsewhere, so the save is dropped and the treatment is reloaded from the
                        // database.
                        if (dtSaveResult.Select("Gubun = 'SaveChk' AND Msg LIKE '다른 자리에서 수정된 내역입니다.%'").Length > 0) {
                            makeGalreriaTreatment.Save = false;
                            mfnCommonOpen(false);
                        }
                        //  2013-04-29 소스 정리. 타인에게 수정권한 넘겨 있는데 다시 확인하지 않고 저장 시도할 경우 에러 발생.
                        else if (dtSaveResult.Rows.Count > 0 && dtSaveResult.Select("Gubun = 'SaveChk' ").Length > 0) {// 저장 실패할 경우 진료번호 관련 정보만 다시
                            makeGalreriaTreatment.Save = false;
                            mfnTreatNumDisplay();

                            // A parent form of type GALRERIAPrice is asked to redisplay its price
                            // totals.
                            if (ParentForm is GALRERIAPrice) {
                                ((GALRERIAPrice)ParentForm).DisplayPrice();
                            }
                        }
                        // The message tables are cleared so the next save starts without old
                        // messages.
                        makeGalreriaTreatment.ReturnMsg.Clear();
                        makeGalreriaTreatment.ChkReturnPopUp.Clear();
                        // After a good save the treatment is reopened and the button for mstrNum
                        // is clicked again. Num is 1-based, so Num "3" selects mBtnTreatNum[2].
                        if (makeGalreriaTreatment.Save) {
                            mfnCommonOpen(false);

                            if (ParentForm is GALRERIAPrice) {
                                ((GALRERIAPrice)ParentForm).DisplayPrice();
                            }

                            mBtnTreatNum_Click(mBtnTreatNum[Convert.ToInt32(mstrNum) - 1], null);
                        }

                        // A parent form of type GALRERIARefresh reloads its treatment list whether
                        // or not the save succeeded.
                        if (ParentForm is GALRERIARefresh) {
                            ((GALRERIARefresh)ParentForm).RefreshGalreriaTreatment(false);
                        }
                        dtSaveResult.Dispose();
                    }
                }
            }
        }
        #endregion

        #region DUR관련 주석추가
        /// <summary>
        /// DUR점검
        /// </summary>
        /// <param name="dtChk">점검대상</param>
        private bool mfnDURChk(DataTable dtChk) {
            // vExist turns true when a row was changed: either a cancellation UPDATE affected a
            // row, or a checked item got a DurSeq. Callers save only when it is true.
            bool vExist = false;

            //20130829 1. DUR적용시 test영역 sw는 exit 되도록 기능 막음
            //2. ID가 없는 경우도 종료
            if (welroRen.VariableMgr.ClinicInfo.gDemo) return false;
            // Without the DUR client executable at this fixed path no check is run, and the method
            // returns false.
            if (!System.IO.File.Exists("C:\\hira\\IHIRADUR\\IHiraDur.exe")) return false;
            // The decrypted patient value, later sent as JuminNo, must be at least 13 characters
            // long or no check is run.
            if (CryptoHelper.Decrypt(_patientInfo.Data).Length < 13) return false;

            // The DUR client process is started only when no process named iHiraDur is running.
            if (Process.GetProcessesByName("iHiraDur").Length < 1) Process.Start("C:\\hira\\IHIRADUR\\IHiraDur.exe");
            // The COM objects are recreated on every run; a failure there has already shown a
            // message and returns false.
            if (!mfnDURLoad())
                return vExist;

            // vSeq is the next free sequence for the treatment date and serves as the base for
            // every new check in this run.
            string vSeq = mfnSetSeqNumber();

            try {
                int i = 0;
                // Only two kinds of row are processed: valid rows with no DurSeq, which need a new
                // check, and invalid rows that still hold a DurSeq, which need a cancellation.
                foreach (DataRow dr in dtChk.Rows) {
                    //Y && Seq 있으면 점검완료 / N && Null이면 점검 : 제외
                    if (dr["Valid"].ToString() == "Y" && dr["DurSeq"].ToString() != "") { continue; }
                    else if (dr["Valid"].ToString() != "Y" && dr["DurSeq"].ToString() == "") { continue; }

                    // A new check gets base + i, formatted to width 5 by AlignedNumber2. With base
                    // 5001 and two rows already given a seq, the value before formatting is 5003.
                    // i grows only when a treat item takes the seq, so rows that do not match use
                    // no number.
                    string vDurSeq = TxtFileMgr.AlignedNumber2((Convert.ToInt32(vSeq) + i).ToString(), 5);
                    // A cancellation reuses the stored DurSeq, because the cancel request must
                    // name the grant number that the earlier check sent.
                    if (dr["Valid"].ToString() != "Y") vDurSeq = dr["DurSeq"].ToString();
                    // The prescription header is filled for both kinds of row before the check or
                    // cancel call.
                    mfnDuridurPrescriptionSet(vDurSeq, dr);

                    if (dr["Valid"].ToString() != "Y") {
                        // A failed cancellation stops the whole loop with false, even when earlier
                        // rows have already changed.
                        if (!mfnDurCancel(vDurSeq, dr)) return false;

                        //Demo에서 Code가 없는 직대 데이터는 제외됨.
                        string sql = "";
                        // After a successful cancellation the stored DurSeq is cleared in the
                        // database, matching on the old seq, so the row is not cancelled again on
                        // the next run.
                        sql = @"UPDATE GalreriaTreatDetail Set DurSeq = '', UpdID = @UpdID, UpdDate = NOW() 
                                               WHERE GalreriaTreatID = @GalreriaTreatID ANd Valid = 'N' AND ItemsCode = @ItemsCode AND DurSeq = @DurSeq ";

                        List<MySqlParameter> sqlArgs = new List<MySqlParameter>();
                        sqlArgs.Add(new MySqlParameter("@UpdID", LoginInfo.UserID));
                        sqlArgs.Add(new MySqlParameter("@GalreriaTreatID", dr["GalreriaTreatId"].ToString()));
                        sqlArgs.Add(new MySqlParameter("@ItemsCode", dr["Code"].ToString()));
                        sqlArgs.Add(new MySqlParameter("@DurSeq", vDurSeq));

                        int cnt = Sql.ExecuteNonQuery(sql, sqlArgs);
                        if (cnt > 0) vExist = true;
                    }
                    else {
                        // A failed or refused check stops the loop with false, so later rows are
                        // neither checked nor given a sequence.
                        if (!mfnDur2Check(dr)) {
                            return false;
                        }

                        // The checked item in the control's table gets the new DurSeq and is
                        // marked "U", so the caller's save writes the sequence to the database.
                        if (mdtTreatItems.Select("GalreriaTreatId = '" + dr["GalreriaTreatId"].ToString() + "' AND ItemsCode = '" + dr["Code"].ToString() + "'").Length > 0) {
                            DataRow drDur = mdtTreatItems.Select("GalreriaTreatId = '" + dr["GalreriaTreatId"].ToString() + "' AND ItemsCode = '" + dr["Code"].ToString() + "'")[0];
                            drDur["DurSeq"] = vDurSeq;
                            drDur["AUD"] = "U";
                            vExist = true;

                            i++;
                        }
                    }
                }
            }
            catch (Exception ex) {
                // Any exception in the loop, for example a value that fails to parse in
                // mfnDur2Check, is shown and turned into false.
                MessageBox.Show("다음과 같은 예외사항(저장전)이 발생하였습니다. " + "'" + ex.ToString() + "'", "DUR점검 중 알림", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            return vExist;
        }  

        /// <summary>
        /// IHIRA DUR Load
        /// </summary>
        /// <returns></returns>
        private bool mfnDURLoad() {
            // Each ProgID is resolved with throwOnError true, so an unregistered component throws
            // and lands in the catch, and the method returns false.
            try {
                Type Componenttype = Type.GetTypeFromProgID("HiraDur.Client", true);
                idurClient = (HiraDur.IHIRAClient)Activator.CreateInstance(Componenttype, true);

                Componenttype = Type.GetTypeFromProgID("HiraDur.Prescription", true);
                idurPrescription = (HiraDur.IHIRAPrescription)Activator.CreateInstance(Componenttype, true);

                Componenttype = Type.GetTypeFromProgID("HiraDur.ResultSet", true);
                idurResultSet = (HiraDur.IHIRAResultSet)Activator.CreateInstance(Componenttype, true);

                // AdminCode is set from the clinic number before any Check or MprscCancel call.
                idurClient.AdminCode = welroRen.VariableMgr.ClinicInfo.gClinicNo;
            }
            catch (Exception ex) {
                // The message includes the full exception text, and the caller stops the DUR run.
                MessageBox.Show("다음과 같은 예외사항이 발생하였습니다. 문의전화(청구S/W : 02-555-0100) " + "'" + ex.ToString() + "' " + "\n", "DUR점검 초기화 중 알림");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Fills the shared idurPrescription header for one row. It must run before AddMedicine and
        /// Check, or before a cancel, for that same row.
        /// </summary>
        private void mfnDuridurPrescriptionSet(string astrSeq, DataRow drData) {
            string vInsCode = "";
            string vPreg = "N";
            string vSeqChange = "";
            string unionType = "";

            DateTime vAddDate = Convert.ToDateTime(drData["AddDate"]);
            // Medicines left over from the previous row are removed, so each check sends only the
            // current row's item.
            idurPrescription.ClearMedicine();

            idurPrescription.AdminType = "M";
            // The patient identifier is sent decrypted; mfnDURChk has already required it to be at
            // least 13 characters.
            idurPrescription.JuminNo = iProCloud.Util.CryptoHelper.Decrypt(_patientInfo.Data);

            // The insured person's name is used when present; otherwise the patient name is sent.
            idurPrescription.PatNm = string.IsNullOrEmpty(_patientInfo.InsName) ? _patientInfo.Name : _patientInfo.InsName;

            idurPrescription.PatTelNo = _patientInfo.CellPhone;

            // 2012-11-04 추가분. 처방전 복합연류 코드 = 09
            unionType = makeGalreriaTreatment.UnionType;
            // Any union type not listed, including empty, ends in the last branch and is sent as
            // "09", e.g. "6".
            if (unionType == "1" || unionType == "2" || unionType == "3") vInsCode = "04"; // 건강보험
            else if (unionType == "4" || unionType == "5" || unionType == "7" || unionType == "8") vInsCode = "05"; // 의료급여;
            else if (unionType == "9") vInsCode = "11"; //기초생활수급권자
            else if (unionType == "10") vInsCode = "10"; // 행려환자
            else if (unionType == "11" || unionType == "12") vInsCode = "07"; //산재보험
            else vInsCode = "09"; // 기타

            idurPrescription.InsurerType = vInsCode;

            // Pregnancy is flagged either by union type "8" or by makeGalreriaTreatment.Pregnant.
            if (unionType == "8" || makeGalreriaTreatment.Pregnant) vPreg = "Y"; // 2012-10-12 추가

            // The grant number is the treatment date string followed by the sequence. mfnDurCancel
            // builds the same value from the row's TreatDate, so both must stay in the same
            // format.
            vSeqChange = mstrDate + astrSeq;

            idurPrescription.PregWmnYN = vPreg;
            idurPrescription.MprscIssueAdmin = welroRen.VariableMgr.ClinicInfo.gClinicNo;
            idurPrescription.mprscGrantNo = vSeqChange;

            //요양사업자 명칭
            idurPrescription.PrscAdminName = welroRen.VariableMgr.ClinicInfo.gClinicName;

            //전화
            idurPrescription.PrscTel = welroRen.VariableMgr.ClinicInfo.gTelNo;

            //FAX
            idurPrescription.PrscFax = "";

            //요양인가일
            idurPrescription.PrscPresDt = mstrDate;
            // The prescription time is the row's AddDate as HHmmss with zero-padding, e.g. 9:05:07
            // becomes "090507".
            idurPrescription.PrscPresTm = vAddDate.Hour.ToString().PadLeft(2, '0') + vAddDate.Minute.ToString().PadLeft(2, '0') + vAddDate.Second.ToString().PadLeft(2, '0');

            //면허종류(CC:의사면허, PMC:의사일련번호, DC:치과의사면허, DPMC:치과의사일련번호, MW:조산사면허)
            idurPrescription.PrscLicType = "CC";

            // License number, doctor, department and main diagnosis code are all taken from the
            // row being checked.
            idurPrescription.DrLicNo = drData["LicenseNo"].ToString();

            //의사명
            idurPrescription.PrscName = drData["Doctor"].ToString();

            //의사면허
            idurPrescription.PrscMdFee = "";

            //진료과목
            idurPrescription.Dsbjt = drData["TreatDept"].ToString();

            //주상병코드
            idurPrescription.MainSick = drData["DCode"].ToString();

            //처방공급시유치료
            idurPrescription.PrscClCode = "35";

            //참조문서
            idurPrescription.PrscRef = "";

            //특정내역문서
            idurPrescription.PrscIjCtm = "";

            //조제기간
            idurPrescription.PrscPeriod = "";

            //용법
            idurPrescription.PrscUsage = "";

            //조제공급요양기관 (점검취소시요양기관번호입력)
            idurPrescription.AppIssueAdmin = "10080184";

            //처방여부(Y:처방전, N:조제내역, M:조제비교)
            idurPrescription.PrscYN = "N";

            //조제기관코드
            idurPrescription.MakerIssueAdmin = "";

            //조제기관명칭
            idurPrescription.MakerAdminName = "";

            //조제기관전화
            idurPrescription.MakerTel = "";

            //조제일
            idurPrescription.MakerDate = "";
            // All dispensing fields are left blank because PrscYN is "N".
            idurPrescription.MakerTime = "";

            //면허종류
            idurPrescription.MakerLic = "";

            //조제사명
            idurPrescription.MakerName = "";

            //조제용법     
            idurPrescription.MakerUsage = "";
        }


        /// <summary>
        /// Adds one row's item as a medicine to the prepared prescription and runs the report. It
        /// returns false to stop the caller's loop.
        /// </summary>
        private bool mfnDur2Check(DataRow drDur) {
            string itemCode, itemName, majorComponents, ingredient;
            float dose, oneTimeMediDose;
            int days;
            string durEdiCode = "";
            string durEdiDiv = "2";
            itemCode = drDur["Code"].ToString();
            itemName = drDur["Name"].ToString();
            majorComponents = drDur["MajorComponent"].ToString();
            ingredient = "";
            // Count is rounded to four decimals through a string round trip, e.g. 1.234567 →
            // "1.2346".
            dose = float.Parse(drDur["Count"].ToString());
            string chk = "";
            chk = dose.ToString("F4");
            dose = float.Parse(chk);
            // The single dose is rounded to two decimals the same way, e.g. 0.456 → 0.46.
            oneTimeMediDose = float.Parse(drDur["OneTimeMediDose"].ToString());
            chk = oneTimeMediDose.ToString("F2");
            oneTimeMediDose = float.Parse(chk);
            // int.Parse throws on a non-integer Days value; the exception reaches the catch in
            // mfnDURChk.
            days = int.Parse(drDur["Days"].ToString());

            /*
             * 전달용목여부(MediPayDiv) : 3(장기가입자), 4(첩약건강보험), 5(일반건강보험) 
             */
            if (drDur["MediPayDiv"].ToString().Equals("3")) {
                // MediPayDiv "3", "4" and "5" map to "A", "B" and "C"; any other value leaves the
                // code empty.
                durEdiCode = "A";
            } else if (drDur["MediPayDiv"].ToString().Equals("4")) {
                durEdiCode = "B";
            } else if (drDur["MediPayDiv"].ToString().Equals("5")) {
                durEdiCode = "C";
            }

            
            // A "B" row whose major component code is exactly 8 characters is refused, and the
            // caller's loop stops.
            if (durEdiCode == "B" && majorComponents.Length == 8) return false;

            // With an empty major component no medicine is added, but the report below still runs
            // on the header.
            if (majorComponents != "") {
                // iHIRADUR 처방전 등록
                idurPrescription.AddMedicine(HiraDur.PrscType.durPrscYakga, itemCode, itemName, majorComponents, ingredient, dose, oneTimeMediDose, days, durEdiCode, durEdiDiv, "");

            }

            //iHIRADUR DUR리포트
            if (!mfnDurReport()) {
                // A failed report stops the check, and no DurSeq is assigned to this row.
                return false;
            }

            // When any item or day-particular row has a pending AUD mark, the tables are handed to
            // makeGalreriaTreatment so a later save includes them.
            if (mdtTreatItems.Select("AUD <> ''").Length > 0 || mdtDayParticular.Select("AUD <> ''").Length > 0) {
                makeGalreriaTreatment.TreatItemsList = mdtTreatItems;
                makeGalreriaTreatment.DayParticularList = mdtDayParticular;
            }

            return true;
        }

        /// <summary>
        /// DUR점검
        /// </summary>
        private bool mfnDurReport() {
            // Runs Check on the prepared prescription and writes any reported findings back as
            // day-particular rows and as JXEtc JSON on matching items.
            int DurCheck = 0;
            string type = "";
            // The old result set is released and a new one created, so results from an earlier row
            // are not read again.
            Marshal.ReleaseComObject(idurResultSet);
            Type resultsettype = Type.GetTypeFromProgID("HiraDur.ResultSet", true);
            idurResultSet = (HiraDur.IHIRAResultSet)Activator.CreateInstance(resultsettype, true);
            idurClient.AdminCode = welroRen.VariableMgr.ClinicInfo.gClinicNo;

            try {
                Process process = new Process();
                // A helper executable from the application folder is started with a fixed argument
                // before Check. It is not waited for.
                ProcessStartInfo procInfo = new ProcessStartInfo(System.IO.Path.Combine(Application.StartupPath, "iPro.x86INS.exe"), "심평원*DUR*인증서*선택창");
                procInfo.WindowStyle = ProcessWindowStyle.Normal;
                procInfo.CreateNoWindow = true;
                procInfo.Verb = "Open";
                process.StartInfo = procInfo;
                string strErrs = String.Empty;
                process.Start();
                // Check fills idurResultSet and returns a status code. Exceptions from the start
                // or the call give false.
                DurCheck = idurClient.Check(idurPrescription, idurResultSet);
            }
            catch (Exception e) {
                MessageBox.Show("점검중 서버와의 연결오류입니다. " + e.Message, "DUR점검 처방점검중 알림");
                return false;
            }

            // On code 53005 the check is run again with PrscYN "M", and the new code replaces the
            // old one.
            if (DurCheck == 53005) {
                idurPrescription.PrscYN = "M";
                DurCheck = idurClient.Check(idurPrescription, idurResultSet);
            }

            // These codes go on without a prompt; any other non-zero code asks the user, and
            // anything but Yes returns false.
            if (DurCheck == 50002 || DurCheck == 53004 || DurCheck == 53011 || DurCheck == 16023) { }
            else if (DurCheck != 0) {
                if (MessageBox.Show("DUR점검중 다음과 같은 사항이 발생하였습니다. " + "'" + idurClient.LastErrorMsg.ToString() + "(" + DurCheck.ToString() + ")'", "DUR점검 처방점검(" + idurPrescription.PrscYN + ")중 알림", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) {
                    return false;
                }
            }

            // Results are read only when Totalcnt is positive; RewindResult puts the cursor back
            // before the NextResult loop.
            if (idurResultSet.Totalcnt > 0) {
                idurResultSet.RewindResult();
                DataTable dtReport = new DataTable();

                dtReport = PositionTable();

                while (idurResultSet.NextResult()) {
                    #region Dur Switch
                    // The result Type picks the PCode stored with the row. type is not reset for
                    // each result, so the cases that only break (9–19 and unknown types) keep the
                    // value from the previous result, or empty for the first.
                    switch (idurResultSet.Type) {
                        case 0: // Message
                        case 1: // 동일성분 중복
                        case 7: // 동일 효능군 중복
                        case 21: // 용량 주의
                        case 22: // 심각한 상호작용 발생대상
                        case 23: // 기타 상호작용 발생대상
                            type = "JT011";
                            break;
                        case 5: // 수기처방
                            type = "JT010";
                            break;
                        case 8: // 투여기간 주의
                        case 20: // 1일투여량주의
                        case 40: // 서방정 등 투여시간 주의
                            type = "JT012";
                            break;
                        case 6: // 노인주의
                            type = "MT024";
                            break;
                        case 2: // 병용금기
                        case 3: // 임부금기
                        case 4: // 효능군 중복
                            type = "";
                            break;
                        case 9: // 연령금기
                        case 10: // 투여기간 금기
                        case 11: // 1일 투여량 금기
                        case 12: // 효능군 중복(DUR음성)
                        case 13: // 동일성분 중복(DUR음성)
                        case 14: // 병용금기(DUR음성)
                        case 15: // 분할주의
                        case 16: // 소아금기
                        case 17: // 서방형주의
                        case 18: // 임부금기(DUR음성)
                        case 19: // 투여기간 금기(DUR음성)
                            break;
                        case 41: // 내성결핵 복합제 대체정보(DUR음성)
                        case 42: // 내성결핵 복합제 대체정보
                        case 43: // 내성결핵 개별약제 대체정보
                            type = "JT011";
                            break;
                        default:
                            break;
                    }
                    #endregion

                    // The values must follow PositionTable's column order. Level is stored as a
                    // char, AUD as "A", and ExamTypeNM is a label chosen from ExamTypeCD "M" or
                    // "L".
                    dtReport.Rows.Add(idurResultSet.Totalcnt
                                    , idurResultSet.Checkcnt
                                    , idurResultSet.Reportcnt
                                    , idurResultSet.ErrorCode
                                    , idurResultSet.Medicnt
                                    , idurResultSet.Index
                                    , idurResultSet.MedcCDA
                                    , idurResultSet.MedcNMA
                                    , idurResultSet.GnlNMCDA
                                    , idurResultSet.GnlNMA
                                    , idurResultSet.DDMqtyFreqA
                                    , idurResultSet.DDExecFreqA
                                    , idurResultSet.MdcnExecFreqA
                                    , idurResultSet.Type
                                    , idurResultSet.ExamTypeCD
                                    , Convert.ToChar(idurResultSet.Level)
                                    , idurResultSet.Message
                                    , idurResultSet.Notice
                                    , idurResultSet.reasonCd == null ? "" : idurResultSet.reasonCd
                                    , idurResultSet.Reason == null ? "" : idurResultSet.Reason
                                    , idurResultSet.DpPrscMake
                                    , idurResultSet.DpPrscYYMMDD
                                    , idurResultSet.DpPrscHMMSS
                                    , idurResultSet.DpPrscAdminCode
                                    , idurResultSet.DpPrscGrantNo
                                    , idurResultSet.DpPrscAdminName
                                    , idurResultSet.DpPrscTel
                                    , idurResultSet.DpPrscFax
                                    , idurResultSet.DpPrscName
                                    , idurResultSet.DpPrscLic
                                    , idurResultSet.DpMakeYYMMDD
                                    , idurResultSet.DpMakeHMMSS
                                    , idurResultSet.DpMakeAdminCode
                                    , idurResultSet.DpMakeAdminName
                                    , idurResultSet.DpMakeTel
                                    , idurResultSet.DpMakeName
                                    , idurResultSet.DpMakeLic
                                    , idurResultSet.MedcCDB
                                    , idurResultSet.MedcNMB
                                    , idurResultSet.GnlNMCDB
                                    , idurResultSet.GnlNMB
                                    , idurResultSet.DDMqtyFreqB
                                    , idurResultSet.DDExecFreqB
                                    , idurResultSet.MdcnExecFreqB
                                    , type
                                    , "A"
                                    , idurResultSet.ExamTypeCD == "M" ? "처방전간" : idurResultSet.ExamTypeCD == "L" ? "처방전내" : "조제비교"
                                    );
                }

                // Findings are applied only for code 16023; code 16025 returns false at once.
                DataTable dtSource = null;
                if (DurCheck == 16023) dtSource = dtReport; //점검 Pass일 경우
                else if (DurCheck == 16025) return false; //점검 오류일 경우

                for (int i = 0; i < dtSource.Rows.Count; i++) {
                    // Level A and C results are skipped, and so are level D results with no reason
                    // code and no reason text.
                    if (dtSource.Rows[i]["Level"].ToString() == "A") continue;
                    if (dtSource.Rows[i]["Level"].ToString() == "C") continue;
                    if (dtSource.Rows[i]["Level"].ToString() == "D" && (dtSource.Rows[i]["ReasonCD"].ToString() == "" && dtSource.Rows[i]["Reason"].ToString() == "")) continue;
                    
                    // An MT024 finding adds a new day-particular row marked "A", carrying the
                    // reason as its note.
                    if (dtSource.Rows[i]["PCode"].ToString() == "MT024") {
                        DataRow dr = mdtDayParticular.NewRow();
                        dr["PCode"] = dtSource.Rows[i]["PCode"].ToString();
                        dr["PNote"] = dtSource.Rows[i]["Reason"].ToString();
                        dr["AUD"] = "A";
                        mdtDayParticular.Rows.Add(dr);
                    }

                    // Items are matched by the finding's MedcCDA within the current treatment
                    // number; an unmatched code changes no item.
                    DataRow[] xrows = mdtTreatItems.Select("Num = '" + mstrNum + "' AND ItemsCode = '" + dtSource.Rows[i]["MedcCDA"].ToString() + "'");
                    List<object> drChk = new List<object>();
                    if (dtSource.Rows[i]["PCode"].ToString() == "JT011") {
                        // For JT011, Type 7, padded to "07", gets "ReasonCD/Reason" as its note;
                        // other types get the reason alone. Other PCodes always use
                        // "ReasonCD/Reason".
                        var di = new { PCode = dtSource.Rows[i]["PCode"], PNote = (dtSource.Rows[i]["Type"].ToString().PadLeft(2, '0') == "07" ? dtSource.Rows[i]["ReasonCD"].ToString() + "/" + dtSource.Rows[i]["Reason"].ToString() : dtSource.Rows[i]["Reason"].ToString()) };
                        drChk.Add(di);
                    }
                    else {
                        var di = new { PCode = dtSource.Rows[i]["PCode"], PNote = dtSource.Rows[i]["ReasonCD"].ToString() + "/" + dtSource.Rows[i]["Reason"].ToString() };
                        drChk.Add(di);
                    }

                    if (xrows.Length > 0 && drChk.Count > 0) {
                        foreach (DataRow xrow in xrows) {
                            // JXEtc is overwritten with a one-element JSON array, so a later
                            // finding for the same item replaces an earlier one.
                            xrow["JXEtc"] = JsonConvert.SerializeObject(drChk, Formatting.Indented);
                            if (string.IsNullOrEmpty(xrow["AUD"].ToString())) xrow["AUD"] = "U";
                        }
                    }
                }
            }
            else if (DurCheck == 0) { }
            
            // Reaching the end means the check was accepted, with or without findings.
            return true;
        }

        /// <summary>
        /// DUR점검 취소
        /// </summary>
        /// <param name="strSeq">Seq</param>        
        private bool mfnDurCancel(string strSeq, DataRow drDur) {
            // Cancels an earlier check, named by the row's TreatDate plus strSeq, which must equal
            // the grant number that mfnDuridurPrescriptionSet sent.
            try {
                int vDurCheck = 0;
                try {
                    Process process = new Process();
                    ProcessStartInfo procInfo = new ProcessStartInfo(System.IO.Path.Combine(Application.StartupPath, "iPro.x86INS.exe"), "심평원*DUR*인증서*선택창");
                    procInfo.WindowStyle = ProcessWindowStyle.Normal;
                    procInfo.CreateNoWindow = true;
                    procInfo.Verb = "Open";
                    process.StartInfo = procInfo;
                    string strErrs = String.Empty;
                    // The same helper executable is started before the call, as in mfnDurReport.
                    process.Start();

                    // MprscCancel gets the decrypted patient identifier, the treatment date, the
                    // clinic number and the rebuilt grant number.
                    vDurCheck = idurClient.MprscCancel("M", iProCloud.Util.CryptoHelper.Decrypt(_patientInfo.Data), drDur["TreatDate"].ToString(), welroRen.VariableMgr.ClinicInfo.gClinicNo.ToString(), drDur["TreatDate"].ToString() + strSeq, "M8", "", "");
                }
                catch (Exception e) {
                    MessageBox.Show("점검 중 서버와의 연결 오류입니다. " + e.Message, "DUR점검 취소 중 알림");
                    return false;
                }

                // Code 0 and these three codes count as a successful cancellation; the caller then
                // clears the stored DurSeq.
                if (vDurCheck == 0 || vDurCheck == 53002 || vDurCheck == 53012 || vDurCheck == 53014) {
                    return true;
                }                

                // Any other code is shown with the client's last error text and returns false,
                // which stops the caller's loop.
                MessageBox.Show("DUR 점검 취소 중 다음과 같은 사항이 발생하였습니다. " + "'" + idurClient.LastErrorMsg.ToString() + "(" + vDurCheck.ToString() + ")'" + "\n" + "문의전화(청구S/W:02-555-0100)"
                     , "DUR 점검 취소 중 알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return false; ;
            }
            catch (Exception ex) {
                // Exceptions outside the call itself are shown as a connection error and give
                // false.
                MessageBox.Show("심평원(DUR) 서버와의 접속 오류입니다. 문의전화(청구 S/W:02-555-0100)" + Environment.NewLine + ex.Message
                   , "DUR점검 취소중 알림");

                return false; ;
            }
        }

        /// <summary>
        /// Returns the next DUR sequence for mstrDate: the highest numeric DurSeq across every
        /// detail row of that date plus one. Empty seqs count as null, so a date with none gives
        /// 5000 + 1 = 5001.
        /// </summary>
        private string mfnSetSeqNumber() {
            string SQL = @"SELECT IFNULL(MAX(CAST(CASE WHEN b.DurSeq = '' THEN null ELSE b.DurSeq END as signed)), 5000) + 1 Seq
                                  FROM GalreriaTreatDay a
                                  JOIN GalreriaTreatDetail b ON a.GalreriaDayID = b.GalreriaDayID 
                                 WHERE a.TreatDate = @TreatDate";

            List<MySqlParameter> sqlArgs = new List<MySqlParameter>();
            sqlArgs.Add(new MySqlParameter("@TreatDate", mstrDate));

            DataTable dtChk = Sql.ExecuteData(SQL, sqlArgs);
            // When the query gives no table or no row, "5000" is returned without the +1.
            if (dtChk != null && dtChk.Rows.Count > 0) {
                return dtChk.Rows[0][0].ToString();
            }
            else
                return "5000";
        }

        private void mfnDurListChk() {
            // Runs only when mstrDate equals today's short date string with the hyphens removed;
            // other dates return at once.
            if (mstrDate != DateTime.Today.ToShortDateString().Replace("-", "")) return;

            List<MySqlParameter> args = new List<MySqlParameter>();
            args.Add(new MySqlParameter("@iId", _patientInfo.ID));
            args.Add(new MySqlParameter("@iTreatDate", mstrDate));

            // The stored query "DURChk" gives the patient's rows for the date that mfnDURChk
            // should check or cancel.
            DataTable dtDUR = _dbGALRERIA.ExecuteData("GALRERIA_TreatDetail", "DURChk", args);

            bool vExist = false;
            if (dtDUR.Rows.Count > 0) {
                try {
                    // Any exception from the DUR run is swallowed and counts as no change.
                    vExist = mfnDURChk(dtDUR);
                }
                catch { vExist = false; }

                // A save happens only when the DUR run changed something and at least one item
                // carries an AUD mark.
                if (vExist && mdtTreatItems.Rows.Count > 0 && mdtTreatItems.Select("AUD <> ''").Length > 0) {
                    // DB 저장
                    makeGalreriaTreatment.TreatItemsList = mdtTreatItems;
                    makeGalreriaTreatment.TreatDoctor = CboTreatDoctor.SearchCode;
                    makeGalreriaTreatment.mfnCommonSave();
                    DataTable dtSaveResult = makeGalreriaTreatment.ReturnMsg;
                    foreach (DataRow row in dtSaveResult.Rows) {
                        if (row["Gubun"].ToString().Equals("SaveChk") || row["Gubun"].ToString().Equals("DB")) {
                            garsaVikMessageBox.Show(row["Msg"].ToString(), "저장중오류", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        else // 의료급여 문항 및 기타
                            garsaVikMessageBox.Show(row["Msg"].ToString());
                    }
                    // A SaveChk message refreshes the treatment-number display.
                    if (dtSaveResult.Rows.Count > 0 && dtSaveResult.Select("Gubun = 'SaveChk' ").Length > 0) mfnTreatNumDisplay();

                    dtSaveResult.Clear();
                    dtSaveResult.Dispose();
                    // After a good save the saved item list and UpdDate are taken back, and every
                    // AUD mark is cleared so the rows are not saved again.
                    if (makeGalreriaTreatment.Save) {
                        // 2012-11-28 Logic에 대한 Refresh 과정 추가
                        mstrUpdDate = makeGalreriaTreatment.UpdDate;
                        mdtTreatItems = makeGalreriaTreatment.TreatItemsList;
                        foreach (DataRow drTreatItems in mdtTreatItems.Select("AUD <> ''")) {
                            drTreatItems["AUD"] = "";
                        }
                        makeGalreriaTreatment.TreatItemsList = mdtTreatItems;
                    }
                }
            }
            dtDUR.Dispose();
        }

        /// <summary>
        /// Builds the report table whose column order mfnDurReport's Rows.Add relies on; each
        /// column is added by name only, so all are string-typed.
        /// </summary>
        private DataTable PositionTable() {
            DataTable dt = new DataTable();
            dt.Columns.Add("Totalcnt");
            dt.Columns.Add("Checkcnt");
            dt.Columns.Add("Reportcnt");
            dt.Columns.Add("ErrorCode");
            dt.Columns.Add("Medicnt");
            dt.Columns.Add("Index");
            dt.Columns.Add("MedcCDA");
            dt.Columns.Add("MedcNMA");
            dt.Columns.Add("GnlNMCDA");
            dt.Columns.Add("GnlNMA");
            dt.Columns.Add("DDMqtyFreqA");
            dt.Columns.Add("DDExecFreqA");
            dt.Columns.Add("MdcnExecFreqA");
            dt.Columns.Add("Type");
            dt.Columns.Add("ExamTypeCD");
            dt.Columns.Add("Level");
            dt.Columns.Add("Message");
            dt.Columns.Add("Notice");
            dt.Columns.Add("ReasonCD");
            dt.Columns.Add("Reason");
            dt.Columns.Add("DpPrscMake");
            dt.Columns.Add("DpPrscYYMMDD");
            dt.Columns.Add("DpPrscHMMSS");
            dt.Columns.Add("DpPrscAdminCode");
            dt.Columns.Add("DpPrscGrantNo");
            dt.Columns.Add("DpPrscAdminName");
            dt.Columns.Add("DpPrscTel");
            dt.Columns.Add("DpPrscFax");
            dt.Columns.Add("DpPrscName");
            dt.Columns.Add("DpPrscLic");
            dt.Columns.Add("DpMakeYYMMDD");
            dt.Columns.Add("DpMakeHMMSS");
            dt.Columns.Add("DpMakeAdminCode");
            dt.Columns.Add("DpMakeAdminName");
            dt.Columns.Add("DpMakeTel");
            dt.Columns.Add("DpMakeName");
            dt.Columns.Add("DpMakeLic");
            dt.Columns.Add("MedcCDB");
            dt.Columns.Add("MedcNMB");
            dt.Columns.Add("GnlNMCDB");
            dt.Columns.Add("GnlNMB");
            dt.Columns.Add("DDMqtyFreqB");
            dt.Columns.Add("DDExecFreqB");
            dt.Columns.Add("MdcnExecFreqB");
            dt.Columns.Add("PCode");
            dt.Columns.Add("AUD");
            dt.Columns.Add("ExamTypeNM");

            return dt;
        }
        #endregion

        private void pnlNum_Paint(object sender, PaintEventArgs e) {

        }
    }
}
