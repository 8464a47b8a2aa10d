/*
 * Shows one patient's eligibility lookup result in a borderless popup made of four read-only
 * grids. The InsInfo setter feeds a fetched record into mfnSetInsInfo, which builds one DataTable
 * per grid: base and medical-aid rows, special-calculation rows, denture rows and implant rows.
 * Most values come from fixed-width strings on the record, which the nested KSubStr cursor cuts
 * into fields in strict left-to-right order. The patient-ID constructor fetches that record
 * itself, but contacts the remote service only when a matching certificate folder exists. Closing,
 * Escape and losing focus all hide the form rather than dispose it.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;

using DevExpress.Utils;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace iProCloud.RXPopUp
{
    public partial class ReadInsInfo : Form
    {
        #region Variable
        /// <summary>
        /// Record currently on display. It is replaced only through the InsInfo setter.
        /// </summary>
        private iProCloud.Util.InsInfoMgr mInsInfo;
        /// <summary>
        /// Lookup of eligibility-type codes to display names, read by mfnMakeBaseTable. It must
        /// hold a row whose Code matches the record's UnionType before InsInfo is assigned.
        /// </summary>
        private DataTable mInsType;

        /// <summary>
        /// Write-only entry point: assigning a record rebuilds every grid from it.
        /// </summary>
        public iProCloud.Util.InsInfoMgr InsInfo
        {
            set
            {
                // A null assignment is ignored, so the grids keep showing the previous record.
                if (value == null) return;
                mInsInfo = value;
                mfnSetInsInfo();
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Used when the caller already holds the type-code table and will assign InsInfo later.
        /// </summary>
        public ReadInsInfo(DataTable pInsType)
        {
            InitializeComponent();
            mInsType = pInsType;
        }

        /// <summary>
        /// Self-loading path. mfnGetInsData fills mInsType as a side effect before the setter runs
        /// mfnSetInsInfo, which is the order mfnMakeBaseTable needs.
        /// </summary>
        public ReadInsInfo(string pPatientID)
        {
            InitializeComponent();
            InsInfo = mfnGetInsData(pPatientID);
        }

        /// <summary>
        /// Loads the type-code table, then builds a record for the patient and tries to refresh it.
        /// RequestM1 runs only after the certificate check passes, and the record is saved only
        /// when RequestM1 reports success. Either way the record object is returned.
        /// </summary>
        private iProCloud.Util.InsInfoMgr mfnGetInsData(string pPatientID)
        {
            #region [Query] - EtcCode
            // The leading row with an empty name and empty code is unioned in ahead of the type
            // codes. Only codes that are not marked as unused are loaded.
            string vQuery = @"SELECT '' CodeName , '' Code
                                UNION ALL
	                            SELECT a.CodeName
	                                 , a.Code
	                              FROM EtcCode a
	                             WHERE a.SystemID = 'RX'
	                               AND a.CodeKind = 'A04'
                                   AND a.UnUseYn  <> 'Y' ;";
            #endregion

            DataTable tmpDT = iProCloud.Util.Sql.ExecuteData(vQuery, null);
            // No rows (or no table) leaves mInsType null instead of an empty table.
            if (tmpDT == null || tmpDT.Rows.Count < 1) mInsType = null;
            else mInsType = tmpDT;

            iProCloud.Util.InsInfoMgr xInsInfo = new iProCloud.Util.InsInfoMgr(pPatientID);
            if (mfnCertificateAuthCheck())
            {
                if (xInsInfo.RequestM1())
                {
                    xInsInfo.InsInfoSave();
                }
            }
            return xInsInfo;
        }

        /// <summary>
        /// 자격 조회 정보 출력
        /// </summary>
        private void mfnSetInsInfo()
        {
            // A new tooltip controller is created on every assignment and attached to the base
            // grid only.
            ToolTipController toolTipController = new ToolTipController();
            GrdDetailBase.ToolTipController = toolTipController;
            // Each builder reads mInsInfo directly, so the record must already be stored before
            // these calls.
            GrdDetailBase.DataSource = mfnMakeBaseTable();
            GrdDetailSanjung.DataSource = mfnMakeSanjungTable();
            GrdDetailDent.DataSource = mfnMakeDentTable();
            GrdDentImpl.DataSource = mfnMakeDentImpl();
            // The handler is attached after the data sources are set; it reads hovered cells from
            // GrdViewDetailBase.
            toolTipController.GetActiveObjectInfo += new ToolTipControllerGetActiveObjectInfoEventHandler(ToolTipController_GetActiveObjectInfo);
        }

        /// <summary>
        /// 기본정보 출력 Table 생성
        /// </summary>
        /// <returns></returns>
        private DataTable mfnMakeBaseTable()
        {
            // Three columns matching the FieldNames of the base grid. Gubun holds the section
            // label that the grid merges vertically into one cell.
            DataTable dtBase = new DataTable();
            dtBase.Columns.Add("Gubun");
            dtBase.Columns.Add("Name");
            dtBase.Columns.Add("Value");

            mfnAddColumn(dtBase, "기본정보", "수진자 이름", mInsInfo.SujinjaName);
            // A 13-character resident number is split after the sixth character; any other length
            // is shown as is.
            mfnAddColumn(dtBase, "기본정보", "주 민 번 호", mInsInfo.RRN.Length == 13 ? mInsInfo.RRN.Insert(6, "-") : mInsInfo.RRN);
            mfnAddColumn(dtBase, "기본정보", "가입자 이름", mInsInfo.Pibohum);
            mfnAddColumn(dtBase, "기본정보", "보장기관 기호", mInsInfo.UnionGiho);
            mfnAddColumn(dtBase, "기본정보", "사업장   명", mInsInfo.UnionName);
            mfnAddColumn(dtBase, "기본정보", "증  번  호", mInsInfo.CardNumber);
            // Takes the first matching code row. A UnionType with no match in mInsType leaves
            // Select empty, and indexing [0] then fails.
            mfnAddColumn(dtBase, "기본정보", "자 격 구 분", mInsType.Select(string.Format("Code = '{0}'", mInsInfo.UnionType))[0]["CodeName"].ToString());
            mfnAddColumn(dtBase, "기본정보", "자격 취득일", mfnTranDateString(mInsInfo.IssueDate));

            // For medical-aid style types 4, 5 and 7 with one of the five listed SelfPayGubun
            // codes, LossDate is labelled as a designation date. Otherwise the same value is
            // labelled as a benefit restriction date.
            if ((mInsInfo.UnionType.Equals("4") || mInsInfo.UnionType.Equals("5") || mInsInfo.UnionType.Equals("7")) &&
                ((mInsInfo.SelfPayGubun.Equals("M001") ||
                 mInsInfo.SelfPayGubun.Equals("M002") ||
                 mInsInfo.SelfPayGubun.Equals("B001") ||
                 mInsInfo.SelfPayGubun.Equals("B002")) || mInsInfo.SelfPayGubun.Equals("B014")))
            {
                mfnAddColumn(dtBase, "기본정보", "선택기관지정일", mfnTranDateString(mInsInfo.LossDate));
            }
            else
            {
                mfnAddColumn(dtBase, "기본정보", "급여 제한일", mfnTranDateString(mInsInfo.LossDate));
            }

            mfnAddColumn(dtBase, "기본정보", "출 국 여 부", mInsInfo.DepartYn);
            // An 8-character value is reformatted the same way mfnTranDateString does it.
            mfnAddColumn(dtBase, "기본정보", "상실 처리일", mInsInfo.SangsilProcDt.Length == 8 ? mInsInfo.SangsilProcDt.Insert(6, "-").Insert(4, "-") : mInsInfo.SangsilProcDt);

            // The nationality row exists only for union types 1 to 3. Codes outside 01 to 03 show
            // blank.
            if (mInsInfo.UnionType.Equals("1") || mInsInfo.UnionType.Equals("2") || mInsInfo.UnionType.Equals("3"))
            {
                mfnAddColumn(dtBase, "기본정보", "국적구분",
                    mInsInfo.NtntType.Equals("01") ? "내국인" :
                    mInsInfo.NtntType.Equals("02") ? "외국인" :
                    mInsInfo.NtntType.Equals("03") ? "재외국민" : "");
            }

            // Checked in order, so a departed person with code 01 shows the departure-suspension
            // text instead of the generic 01 text.
            mfnAddColumn(dtBase, "기본정보", "급여제한구분",
                mInsInfo.DepartYn.Equals("Y") && mInsInfo.QlfRestrictCd.Equals("01") ? "급여정지자(출국)" :
                mInsInfo.QlfRestrictCd.Equals("01") ? "무자격자" :
                mInsInfo.QlfRestrictCd.Equals("02") ? "급여체납자" :
                mInsInfo.QlfRestrictCd.Equals("03") ? "외국인,재외국민체납자" :
                mInsInfo.QlfRestrictCd.Equals("04") ? "사망자" :
                mInsInfo.QlfRestrictCd.Equals("05") ? "국외이민자" : "");
            mfnAddColumn(dtBase, "기본정보", "요양병원입원여부", mInsInfo.MdcareHsptHsptzYn);
            mfnAddColumn(dtBase, "기본정보", "요양병원기관기호", mInsInfo.MdcareHsptAdminSym);
            // Builds a comma-separated list of letters from the first four flag characters. For
            // example, "YNYN" gives "A, D". The hover legend for these letters is in
            // ToolTipController_GetActiveObjectInfo.
            string strNon_facetofaceDiagnosisTargetInfo = "";
            // Substring(0..3) runs only when a Y is present, and it then needs at least four
            // characters.
            if (mInsInfo.nftfDiagTgtInfo.Contains("Y"))
            {
                strNon_facetofaceDiagnosisTargetInfo += mInsInfo.nftfDiagTgtInfo.Substring(0, 1).Equals("Y") ? "A" : "";
                // The separator is added only when a letter is already in the list, so no leading
                // comma appears.
                strNon_facetofaceDiagnosisTargetInfo += mInsInfo.nftfDiagTgtInfo.Substring(1, 1).Equals("Y") ? (strNon_facetofaceDiagnosisTargetInfo.Equals("") ? "" : ", ") + "B" : "";
                strNon_facetofaceDiagnosisTargetInfo += mInsInfo.nftfDiagTgtInfo.Substring(2, 1).Equals("Y") ? (strNon_facetofaceDiagnosisTargetInfo.Equals("") ? "" : ", ") + "D" : "";
                strNon_facetofaceDiagnosisTargetInfo += mInsInfo.nftfDiagTgtInfo.Substring(3, 1).Equals("Y") ? (strNon_facetofaceDiagnosisTargetInfo.Equals("") ? "" : ", ") + "G" : "";
            }
            mfnAddColumn(dtBase, "기본정보", "비대면진료대상정보", strNon_facetofaceDiagnosisTargetInfo);
            if (mInsInfo.UnionType.Equals("1") || mInsInfo.UnionType.Equals("2") || mInsInfo.UnionType.Equals("3"))
                mfnAddColumn(dtBase, "기본정보", "본인확인예외여부", mInsInfo.idCfrExcepYn);
            mfnAddColumn(dtBase, "기본정보", "본인부담차등여부", mInsInfo.sbdnDifcYn);
            // Union types 4 and 5 get filled medical-aid rows.
            if ("45".Contains(mInsInfo.UnionType))
            {
                mfnAddColumn(dtBase, "의료급여", "장애인등록일자", mfnTranDateString(mInsInfo.HandicapDate));
                mfnAddColumn(dtBase, "의료급여", "장애여부", mInsInfo.obstYn);
                mfnAddColumn(dtBase, "의료급여", "본인부담여부", mInsInfo.SelfPayGubun);
                mfnAddColumn(dtBase, "의료급여", "건강생활유지비잔액", mInsInfo.HealthBalance);
                // When both parts are empty, the format gives "()", which mfnAddColumn turns back
                // into an empty cell.
                mfnAddColumn(dtBase, "의료급여", "선택기관1", string.Format("{0}({1})", mInsInfo.UnionGiho1, mInsInfo.UnionName1));
                mfnAddColumn(dtBase, "의료급여", "선택기관2", string.Format("{0}({1})", mInsInfo.UnionGiho2, mInsInfo.UnionName2));
                mfnAddColumn(dtBase, "의료급여", "선택기관3", string.Format("{0}({1})", mInsInfo.UnionGiho3, mInsInfo.UnionName3));
                mfnAddColumn(dtBase, "의료급여", "선택기관4", string.Format("{0}({1})", mInsInfo.UnionGiho4, mInsInfo.UnionName4));
            }
            else
            {
                mfnAddColumn(dtBase, "의료급여", "장애인등록일자", "");
                mfnAddColumn(dtBase, "의료급여", "장애여부", mInsInfo.obstYn);
                mfnAddColumn(dtBase, "의료급여", "본인부담여부", "");
                mfnAddColumn(dtBase, "의료급여", "건강생활유지비잔액", "");
                mfnAddColumn(dtBase, "의료급여", "선택기관1", "");
                mfnAddColumn(dtBase, "의료급여", "선택기관2", "");
                mfnAddColumn(dtBase, "의료급여", "선택기관3", "");
                mfnAddColumn(dtBase, "의료급여", "선택기관4", "");
            }

            return dtBase;
        }
        /// <summary>
        /// Turns eight characters into the 4-2-2 dashed form, for example "12345678" becomes
        /// "1234-56-78". Any other length is returned unchanged.
        /// </summary>
        private string mfnTranDateString(string pStr)
        {
            // The later position (6) is inserted first, so the earlier insert at 4 does not shift
            // it.
            if (pStr.Length == 8)
                return pStr.Insert(6, "-").Insert(4, "-");
            else
                return pStr;
        }

        /// <summary>
        /// 산정특례 출력 Table 생성
        /// </summary>
        /// <returns></returns>
        private DataTable mfnMakeSanjungTable()
        {
            // Column names must match the FieldNames of the special-calculation grid columns.
            // Their order also fixes the column handles that mSanjungGridMask is indexed by.
            DataTable dtSanjung = new DataTable();
            dtSanjung.Columns.Add("Name");
            dtSanjung.Columns.Add("Giho");
            dtSanjung.Columns.Add("RegNum");
            dtSanjung.Columns.Add("RegDate");
            dtSanjung.Columns.Add("TerDate");
            dtSanjung.Columns.Add("Etc");

            // Each Set pads the source with spaces to the total width of the reads that follow. A
            // short or empty field therefore yields blank cells rather than an out-of-range error.
            KSubStr.Set(mInsInfo.DisRegPerson3, 21);
            // These 4+8+8+1 characters use up exactly the 21 that were padded.
            string giho = KSubStr.Get(4);
            string regDate = KSubStr.GetDate();
            string terDate = KSubStr.GetDate();
            string subStrGet3 = KSubStr.Get(1);
            string cc = subStrGet3;
            // The one-character class code becomes a label such as "1종". An empty code leaves Etc
            // blank.
            mfnAddColumn(dtSanjung, "차상위대상자", giho, "", regDate, terDate, string.IsNullOrEmpty(subStrGet3) ? "" : $"{cc}종");

            KSubStr.Set(mInsInfo.DisRegPerson1, 45);
            // The registration number is passed as an empty string here, which matches the gray
            // RegNum cell in the mask.
            mfnAddColumn(dtSanjung, "희귀난치대상자", KSubStr.Get(4), "", KSubStr.GetDate(), KSubStr.GetDate(), "");

            KSubStr.Set(mInsInfo.DisRegPerson5, 40);
            // C# evaluates the arguments left to right. That fixed order is what maps the
            // consecutive KSubStr reads onto code, number, start date and end date.
            mfnAddColumn(dtSanjung, "산정특례(화상)", KSubStr.Get(4), KSubStr.Get(15), KSubStr.GetDate(), KSubStr.GetDate(), "");
            KSubStr.Set(mInsInfo.DisRegPerson2, 91);
            mfnAddColumn(dtSanjung, "산정특례(희귀)", KSubStr.Get(4), KSubStr.Get(15), KSubStr.GetDate(), KSubStr.GetDate(), "");
            KSubStr.Set(mInsInfo.DisRegPerson4, 40);
            mfnAddColumn(dtSanjung, "산정특례(암)", KSubStr.Get(4), KSubStr.Get(15), KSubStr.GetDate(), KSubStr.GetDate(), "");
            KSubStr.Set(mInsInfo.DisRegPerson9, 91);
            mfnAddColumn(dtSanjung, "산정특례(결핵)", KSubStr.Get(4), KSubStr.Get(15), KSubStr.GetDate(), KSubStr.GetDate(), "");
            KSubStr.Set(mInsInfo.DisRegPerson10, 48);
            mfnAddColumn(dtSanjung, "산정특례(극희귀)", KSubStr.Get(4), KSubStr.Get(15), KSubStr.GetDate(), KSubStr.GetDate(), "");
            KSubStr.Set(mInsInfo.DisRegPerson11, 47);
            mfnAddColumn(dtSanjung, "산정특례(상세불명희귀)", KSubStr.Get(4), KSubStr.Get(15), KSubStr.GetDate(), KSubStr.GetDate(), "");
            KSubStr.Set(mInsInfo.DisRegPerson18, 47);
            mfnAddColumn(dtSanjung, "산정특례(중증난치)", KSubStr.Get(4), KSubStr.Get(15), KSubStr.GetDate(), KSubStr.GetDate(), "");
            KSubStr.Set(mInsInfo.preInfant, 26);
            // Uses a narrower 2-character code and an 8-character number.
            mfnAddColumn(dtSanjung, "미숙아 및 저체중출생아", KSubStr.Get(2), KSubStr.Get(8), KSubStr.GetDate(), KSubStr.GetDate(), "");

            KSubStr.Set(mInsInfo.DisRegPerson7, 16);
            // Only two dates are read. Code and number stay empty.
            mfnAddColumn(dtSanjung, "동일성분약품 제한자", "", "", KSubStr.GetDate(), KSubStr.GetDate(), "");

            return dtSanjung;
        }

        /// <summary>
        /// 틀니(치과보험) 출력 Table 생성
        /// </summary>
        /// <returns></returns>
        private DataTable mfnMakeDentTable()
        {
            // Column names match the FieldNames of the denture grid. Adding rows out of this order
            // is harmless because rows are filled by name.
            DataTable dtDent = new DataTable();
            dtDent.Columns.Add("Gubun");
            dtDent.Columns.Add("RegNum");
            dtDent.Columns.Add("UnionGiho");
            dtDent.Columns.Add("InstallDate");
            dtDent.Columns.Add("FreeRepairEndDate");
            dtDent.Columns.Add("StartDate");
            dtDent.Columns.Add("EndDate");
            dtDent.Columns.Add("DentType");
            dtDent.Columns.Add("RegYear");
            dtDent.Columns.Add("SeqNum");
            dtDent.Columns.Add("BoJangGiho");

            // The lower-jaw record is added first and the upper-jaw record second, giving a fixed
            // two-row table.
            Dictionary<string, string> dict = mfnMakeDentParam(mInsInfo.dentBottom, 55);
            mfnAddColumn(dtDent, dict["Gubun"], dict["RegNum"], dict["UnionGiho"], dict["InstallDate"], dict["FreeRepairEndDate"], dict["StartDate"], dict["EndDate"], dict["DentType"], dict["RegYear"], dict["SeqNum"], dict["BoJangGiho"]);
            dict = mfnMakeDentParam(mInsInfo.dentTop, 55);
            mfnAddColumn(dtDent, dict["Gubun"], dict["RegNum"], dict["UnionGiho"], dict["InstallDate"], dict["FreeRepairEndDate"], dict["StartDate"], dict["EndDate"], dict["DentType"], dict["RegYear"], dict["SeqNum"], dict["BoJangGiho"]);

            return dtDent;
        }
        /// <summary>
        /// Splits a 55-character denture record: 15 + 8 + 4×8 = 55. It then re-cuts the
        /// 15-character registration number into its sub-fields, 1+1+2+7+4 = 15. The padding width
        /// is fixed at 55.
        /// </summary>
        private Dictionary<string, string> mfnMakeDentParam(string pDentInfo, int pLength)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();

            KSubStr.Set(pDentInfo, 55);
            dict.Add("RegNum", KSubStr.Get(15));
            dict.Add("UnionGiho", KSubStr.Get(8));
            dict.Add("InstallDate", KSubStr.GetDate());
            dict.Add("FreeRepairEndDate", KSubStr.GetDate());
            dict.Add("StartDate", KSubStr.GetDate());
            dict.Add("EndDate", KSubStr.GetDate());

            // Restarts the shared cursor on the number just read. This is why the outer fields
            // must all be read before this line.
            KSubStr.Set(dict["RegNum"], 15);

            dict.Add("Gubun", KSubStr.Get(1));
            dict.Add("DentType", KSubStr.Get(1));
            dict.Add("RegYear", KSubStr.Get(2));
            dict.Add("BoJangGiho", KSubStr.Get(7));
            dict.Add("SeqNum", KSubStr.Get(4));

            // Any non-empty code other than "1" is shown as the lower-jaw label.
            dict["Gubun"] = string.IsNullOrEmpty(dict["Gubun"]) ? "" : dict["Gubun"].Equals("1") ? "상악" : "하악";
            // Codes 1, 5 and 2 map to specific types and any other non-empty code maps to partial.
            // The embedded line break wraps the label inside the memo-edit cell.
            dict["DentType"] = string.IsNullOrEmpty(dict["DentType"]) ? "" : dict["DentType"].Equals("1") ? "완전\r\n레진" : dict["DentType"].Equals("5") ? "완전\r\n금속" : dict["DentType"].Equals("2") ? "임시\r\n완전" : "부분";

            return dict;
        }

        /// <summary>
        /// 임플란트 출력 Table 생성
        /// </summary>
        /// <returns></returns>
        private DataTable mfnMakeDentImpl()
        {
            // Union types 4 to 7 lay out the implant number differently, so this flag selects the
            // split used in mfnMakeDentImplParam.
            bool isHealthInsurance = true;
            switch (mInsInfo.UnionType)
            {
                case "4":
                case "5":
                case "6":
                case "7":
                    isHealthInsurance = false;
                    break;
                default:
                    break;
            }

            DataTable dtDentImpl = new DataTable();
            dtDentImpl.Columns.Add("ImplNum");
            dtDentImpl.Columns.Add("DentNum");
            dtDentImpl.Columns.Add("ReRegiGubun");
            dtDentImpl.Columns.Add("BoJangGiho");
            dtDentImpl.Columns.Add("SeqNum");
            dtDentImpl.Columns.Add("UnionGiho");
            dtDentImpl.Columns.Add("LastDate");
            dtDentImpl.Columns.Add("AfterChkEndDate");
            dtDentImpl.Columns.Add("StartDate");
            dtDentImpl.Columns.Add("EndDate");

            // Two implant slots, always added in order, so the table always has two rows.
            Dictionary<string, string> dict = mfnMakeDentImplParam(mInsInfo.DentImpl1, isHealthInsurance);
            mfnAddImplColumn(dtDentImpl, dict["ImplNum"], dict["DentNum"], dict["ReRegiGubun"], dict["BoJangGiho"], dict["SeqNum"], dict["UnionGiho"], dict["LastDate"], dict["AfterChkEndDate"], dict["StartDate"], dict["EndDate"]);
            dict = mfnMakeDentImplParam(mInsInfo.DentImpl2, isHealthInsurance);
            mfnAddImplColumn(dtDentImpl, dict["ImplNum"], dict["DentNum"], dict["ReRegiGubun"], dict["BoJangGiho"], dict["SeqNum"], dict["UnionGiho"], dict["LastDate"], dict["AfterChkEndDate"], dict["StartDate"], dict["EndDate"]);

            return dtDentImpl;
        }
        /// <summary>
        /// Splits a 58-character implant record: 18 + 8 + 4×8 = 58. It then re-cuts the
        /// 18-character implant number, discarding one leading character and two characters after
        /// the re-registration code.
        /// </summary>
        private Dictionary<string, string> mfnMakeDentImplParam(string pDentImplInfo, bool pHealthInsurance)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();

            KSubStr.Set(pDentImplInfo, 58);
            dict.Add("ImplNum", KSubStr.Get(18));
            dict.Add("UnionGiho", KSubStr.Get(8));
            dict.Add("LastDate", KSubStr.GetDate());
            dict.Add("AfterChkEndDate", KSubStr.GetDate());
            dict.Add("StartDate", KSubStr.GetDate());
            dict.Add("EndDate", KSubStr.GetDate());

            KSubStr.Set(dict["ImplNum"], 18);

            KSubStr.Get(1);
            dict.Add("DentNum", KSubStr.Get(2));
            dict.Add("ReRegiGubun", KSubStr.Get(1));
            KSubStr.Get(2);

            // Health-insurance numbers carry no guarantee code, so 1+2+1+2+7 = 13 of the 18
            // characters are used. Other types take 7+5, using all 18.
            if (pHealthInsurance)
            {
                // The indexer adds the key, so both branches leave the same set of keys for
                // mfnMakeDentImpl.
                dict["BoJangGiho"] = "";
                dict.Add("SeqNum", KSubStr.Get(7));
            }
            else
            {
                dict.Add("BoJangGiho", KSubStr.Get(7));
                dict.Add("SeqNum", KSubStr.Get(5));
            }

            // "0" means new, "1" means a redo at the same institution, and any other non-empty
            // code means a redo at another institution.
            dict["ReRegiGubun"] = string.IsNullOrEmpty(dict["ReRegiGubun"]) ? "" : dict["ReRegiGubun"].Equals("0") ? "신규" : dict["ReRegiGubun"].Equals("1") ? "재시술\r\n(동일기관)" : "재시술\r\n(타기관)";

            return dict;
        }

        /// <summary>
        /// Row builder for the base grid. The other overloads serve the special-calculation and
        /// denture grids, chosen by argument count.
        /// </summary>
        private void mfnAddColumn(DataTable dtBase, string pGubun, string pName, object pValue)
        {
            DataRow row = dtBase.NewRow();

            row["Gubun"] = pGubun;
            row["Name"] = pName;
            row["Value"] = pValue;
            // Clears the "()" left by the selected-institution format when both giho and name are
            // empty.
            row["Value"] = row["Value"].ToString().Equals("()") ? "" : row["Value"];

            dtBase.Rows.Add(row);
        }
        private void mfnAddColumn(DataTable dtSanjung, string pName, string pGiho, string pRegNum, string pRegDate, string pTerDate, string pEtc)
        {
            DataRow row = dtSanjung.NewRow();

            row["Name"] = pName;
            row["Giho"] = pGiho;
            row["RegNum"] = pRegNum;
            row["RegDate"] = pRegDate;
            row["TerDate"] = pTerDate;
            row["Etc"] = pEtc;

            dtSanjung.Rows.Add(row);
        }
        private void mfnAddColumn(DataTable dtDent, string pGubun, string pRegNum, string pUnionGiho, string pInstallDate, string pFreeRepairEndDate, string pStartDate, string pEndDate, string pDentType, string pRegYear, string pSeqNum, string pBoJangGiho)
        {
            DataRow row = dtDent.NewRow();

            row["Gubun"] = pGubun;
            row["DentType"] = pDentType;
            row["RegYear"] = pRegYear;
            row["RegNum"] = pRegNum;
            row["UnionGiho"] = pUnionGiho;
            row["SeqNum"] = pSeqNum;
            row["BoJangGiho"] = pBoJangGiho;
            row["InstallDate"] = pInstallDate;
            row["FreeRepairEndDate"] = pFreeRepairEndDate;
            row["StartDate"] = pStartDate;
            row["EndDate"] = pEndDate;

            dtDent.Rows.Add(row);
        }
        private void mfnAddImplColumn(DataTable dtDentImpl, string pImplNum, string pDentNum, string pReRegiGubun, string pBoJangGiho, string pSeqNum, string pUnionGiho, string pLastDate, string pAfterChkEndDate, string pStartDate, string pEndDate)
        {
            DataRow row = dtDentImpl.NewRow();

            row["ImplNum"] = pImplNum;
            row["DentNum"] = pDentNum;
            row["ReRegiGubun"] = pReRegiGubun;
            row["BoJangGiho"] = pBoJangGiho;
            row["SeqNum"] = pSeqNum;
            row["UnionGiho"] = pUnionGiho;
            row["LastDate"] = pLastDate;
            row["AfterChkEndDate"] = pAfterChkEndDate;
            row["StartDate"] = pStartDate;
            row["EndDate"] = pEndDate;

            dtDentImpl.Rows.Add(row);
        }

        /// <summary>
        /// Returns true only when a certificate name is configured and a subdirectory of the per-OS
        /// certificate folder contains that name as a substring. Windows XP (5.1), Windows 7/8
        /// (6.1/6.2) and 10.0 are checked. Any other version leaves CONFIG_DATA null and returns
        /// false.
        /// </summary>
        private bool mfnCertificateAuthCheck()
        {

            string pathString = "";

            #region [Query] - CertificateAuthSetting
            string vQuery = @"SELECT IFNULL(CertName, '') AS CertName FROM CertificateAuthSetting";
            #endregion

            DataTable tmpDT = iProCloud.Util.Sql.ExecuteData(vQuery, null);

            // Only the first configured row is read.
            if (tmpDT != null && tmpDT.Rows.Count > 0)
                pathString = tmpDT.Rows[0]["CertName"].ToString();

            if (string.IsNullOrEmpty(pathString))
                return false;
            else
            {
                System.OperatingSystem osInfo = System.Environment.OSVersion;
                string[] CONFIG_DATA = null;
                // Non-NT platforms never pass the check.
                if (osInfo.Platform != PlatformID.Win32NT)
                    return false;
                else
                {
                    if (osInfo.Version.Major == 5)
                    {
                        if (osInfo.Version.Minor == 1) // 버전이 5.1(XP)인 경우
                        {
                            if (!System.IO.Directory.Exists(@"C:\Program Files\NPKI\KICA\user"))
                                return false;

                            CONFIG_DATA = System.IO.Directory.GetDirectories(@"C:\Program Files\NPKI\KICA\user");
                        }
                    }
                    else if (osInfo.Version.Major == 6)
                    {
                        if (osInfo.Version.Minor == 1 || osInfo.Version.Minor == 2)
                        {
                            string osVersion = osInfo.Version.Minor == 1 ? ", Windows7" : ", Windows8";
                            if (!System.IO.Directory.Exists(@"C:\Users\" + System.Environment.UserName + @"\AppData\LocalLow\NPKI\KICA\user"))
                                return false;

                            CONFIG_DATA = System.IO.Directory.GetDirectories(@"C:\Users\" + System.Environment.UserName + @"\AppData\LocalLow\NPKI\KICA\user");
                        }
                    }
                    else if (osInfo.Version.Major == 10)
                    {
                        if (osInfo.Version.Minor == 0)
                        {
                            if (!System.IO.Directory.Exists(@"C:\Users\" + System.Environment.UserName + @"\AppData\LocalLow\NPKI\KICA\user"))
                                return false;

                            CONFIG_DATA = System.IO.Directory.GetDirectories(@"C:\Users\" + System.Environment.UserName + @"\AppData\LocalLow\NPKI\KICA\user");
                        }
                    }

                    if (CONFIG_DATA == null)
                        return false;

                    foreach (string cData in CONFIG_DATA)
                    {
                        if (cData.Contains(pathString)) return true;
                    }
                    return false;
                }
            }
        }

        /// <summary>
        /// Paints special-calculation cells: gray where the mask is false, and a colored
        /// registration number on rows whose name contains parentheses.
        /// </summary>
        private void GrdViewDetailSanjung_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Header and group rows have negative handles and are skipped before indexing the
            // mask.
            if (e.RowHandle < 0 || e.Column == null) return;

            // Indexed by row handle and column handle, so the row order in mfnMakeSanjungTable and
            // the column order in the designer must stay in step with this table.
            if (!mSanjungGridMask[e.RowHandle, e.Column.ColumnHandle])
                e.Appearance.BackColor = System.Drawing.Color.Gainsboro;

            // Only the 산정특례(...) rows contain "(" in the rows added by mfnMakeSanjungTable. Their
            // RegNum text is colored: blue for the burn row, red for the cancer row, and
            // orange-red for the rest.
            if (GrdViewDetailSanjung.GetRowCellValue(e.RowHandle, "Name").ToString().Contains("(")
                && e.Column.FieldName.Equals("RegNum"))
            {
                if (GrdViewDetailSanjung.GetRowCellValue(e.RowHandle, "Name").ToString().Contains("화상"))
                    e.Appearance.ForeColor = System.Drawing.Color.FromArgb(0x41, 0x69, 0xE1);
                else if (GrdViewDetailSanjung.GetRowCellValue(e.RowHandle, "Name").ToString().Contains("암"))
                    e.Appearance.ForeColor = System.Drawing.Color.Red;
                else
                    e.Appearance.ForeColor = System.Drawing.Color.FromArgb(0xFF, 0x45, 0x00);
            }
        }

        private void GrdViewDetailSanjung_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {

        }

        /// <summary>
        /// Twelve rows of six flags, matching the six grid columns. A false flag grays that cell.
        /// In the first two rows the RegNum flag is false, matching the empty numbers passed for
        /// those rows.
        /// </summary>
        private bool[,] mSanjungGridMask = {{true, true, false, true, true, true}
                                           ,{true, true, false, true, true, false}
                                           ,{true, true, true, true, true, false}
                                           ,{true, true, true, true, true, false}
                                           ,{true, true, true, true, true, false}
                                           ,{true, true, true, true, true, false}
                                           ,{true, true, true, true, true, false}
                                           ,{true, true, true, true, true, false}
                                           ,{true, true, true, true, true, false}
                                           ,{true, true, true, true, true, false}
                                           ,{true, true, false, true, true, false}
                                           ,{true, false, false, true, true, false}};

        /// <summary>
        /// Rows in the medical-aid section get a light green background. For the listed item names,
        /// the value text is black when empty or "N" and red for any other value, including a
        /// filled-in date.
        /// </summary>
        private void GrdViewDetailBase_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.RowHandle < 0 || e.Column == null) return;
            // The lookup is by the Gubun column, so every cell of a medical-aid row is shaded,
            // including the merged section cell.
            if (GrdViewDetailBase.GetRowCellValue(e.RowHandle, GrdClmDetailBaseGubun).ToString().Equals("의료급여"))
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(0xE1, 0xFF, 0xE1);

            List<string> colNames = new List<string> { "급여 제한일", "출 국 여 부", "장애여부", "본인부담여부", "요양병원입원여부" };
            string columnName = GrdViewDetailBase.GetRowCellValue(e.RowHandle, "Name").ToString();
            if (colNames.Contains(columnName))
            {
                string val = GrdViewDetailBase.GetRowCellValue(e.RowHandle, "Value").ToString();
                if (string.IsNullOrEmpty(val)) val = "N";
                e.Appearance.ForeColor = (val.Equals("N")) ? System.Drawing.Color.Black : System.Drawing.Color.Red;
            }
        }

        /// <summary>
        /// 자격조회 정보를 출력하고 있는 Form이 Focus를 잃었을 경우
        /// Form을 강제로 닫는 이벤트 처리(사용자가 창을 닫았는지 안닫았는지는
        /// 모른 채 타 프로그램을 사용하고 있을 경우도 있기 때문에, Fucus를 계속
        /// 주기에도 문제가 있고 데이터가 계속 Update 되기 때문에 문제가 생김)
        /// </summary>
        private void ReadInsInfo_Leave(object sender, EventArgs e)
        {
            // Hiding keeps the instance and its grids alive.
            this.Hide();
        }

        /// <summary>
        /// 닫기 버튼 클릭 시
        /// </summary>
        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        private void ReadInsInfo_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so Escape reaches the form even when a grid has
            // focus.
            if (e.KeyCode == Keys.Escape) this.Hide();
        }

        /// <summary>
        /// Shows a legend for the A/B/D/G letters when the pointer is over a cell of the base grid
        /// whose own text is the non-face-to-face item name.
        /// </summary>
        private void ToolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            GridView view = GrdViewDetailBase as GridView;
            if (view != null)
            {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(e.ControlMousePosition);
                if (info.InRowCell)
                {
                    // Compares the hovered cell's text, so only the Name-column cell of that row
                    // triggers the tooltip.
                    string rowStr = view.GetRowCellValue(info.RowHandle, info.Column).ToString();
                    if (rowStr == "비대면진료대상정보")
                    {
                        e.Info = new DevExpress.Utils.ToolTipControlInfo(info.RowHandle,
                            "A : 섬.벽지 거주자" + Environment.NewLine +
                            "B : 등록 장애인" + Environment.NewLine +
                            "D : 65세 이상 장기요양등급 판정자" + Environment.NewLine +
                            "G : 응급의료 취약지 거주자");
                    }
                }
            }
        }

        /// <summary>
        /// Forward-only cursor over one fixed-width string, held in static state. Each Set replaces
        /// the whole buffer, so a Set in the middle of a sequence of reads discards whatever the
        /// earlier reads had not yet used.
        /// </summary>
        private static class KSubStr
        {
            static string mData;

            /// <summary>
            /// Pads with trailing spaces up to pLen. Longer input is kept whole, and the input is
            /// expected to be non-null.
            /// </summary>
            public static void Set(string pStr, int pLen)
            {
                mData = pStr;
                for (int i = mData.Length; i < pLen; i++) mData += " ";
            }
            public static string Get(int pLength)
            {
                return Get(pLength, false);
            }
            /// <summary>
            /// Reads an 8-character field and formats it as a dashed date when the trimmed text is
            /// still 8 characters long.
            /// </summary>
            public static string GetDate()
            {
                return Get(8, true);
            }
            public static string Get(int pLength, bool pGetDateString)
            {
                // Trims the cut piece, so a field filled only with padding comes back as an empty
                // string.
                string result = mData.Substring(0, pLength).Trim();
                // Advances the cursor. Reading beyond the buffer fails, which is why Set pads to
                // the total width of the reads.
                mData = mData.Substring(pLength);

                if (pGetDateString && result.Length == 8) return result.Insert(6, "-").Insert(4, "-");
                else return result;
            }
        }

        #endregion
    }
}
