/*
 * Requests and records the insurer approval for one patient's treatment day. A constructor seeds
 * the amounts, dates and category string. PatientInfo must be set before the form loads, because
 * Load and every query read its ID. Load binds the combos, preselects the doctor and runs the
 * eligibility query, which fills the institution codes, self-pay type, other-institution flag and
 * health balance; when no category was passed in, it also reads the day's treatment rows. The
 * approval button either saves numbers typed into the 13-digit fields directly, or sends one
 * request per treatment category and saves each returned number, with the mstr fields carrying
 * values from the request step into FunctionSave.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using iProCloud.DBService;
using iProCloud.Model;
using iProCloud.Report;
using iProCloud.Util;
using welroRen.Control;
using welroRen;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace iProCloud.GALRERIA
{
    public partial class CreateGalreriaApproval : XtraForm
    {
        /// <summary>
        /// Like the other mstr fields, this is written by the approval button or mfnRequest just
        /// before a save and read back by FunctionSave as a query parameter, so a request step must
        /// run before each save.
        /// </summary>
        private string mstrCfhcCfrNo;

        private string mstrAppFlag;

        private string mstrSelfPartMoney;

        /// <summary>
        /// The health amount is kept as a string; FunctionSave sends "0" in its place when it is
        /// empty.
        /// </summary>
        private string mstrHealthMoney;

        /// <summary>
        /// This is the balance left after this charge. For example, a 5,000 balance against a 3,000
        /// self price leaves "2000".
        /// </summary>
        private string mstrHealthBalance;

        private string mstrMessageCode;

        private string mstrMessage;

        private string mstrClientInfo;

        private string mstrOperatorSsn;

        /// <summary>
        /// Both the doctor and receipt-taker combos are preselected from this on Load. It comes
        /// from the long constructor, and mfnDataBinding also overwrites it.
        /// </summary>
        private string mstrDoctorID;

        /// <summary>
        /// Runs named queries keyed by this form's Name: "Treat" in mfnDataBinding and "H" in
        /// FunctionSave.
        /// </summary>
        private dbReceipt _dbReceipt;

        #region Properites
        /// <summary>
        /// The caller must set this before the form loads; Load, the eligibility query, the saves
        /// and the work log all use its ID.
        /// </summary>
        public PatientInfo PatientInfo { get; set; }

        /// <summary>
        /// Stays -1 until the long constructor or mfnDataBinding sets it; it is passed to the save
        /// and to every work log entry.
        /// </summary>
        private int galreriaDayID = -1;

        /// <summary>
        /// This treatment category string (values such as "G", "A", "D", "I", "AD", "AI" or "DI")
        /// decides which requests the approval button sends and several self-pay and main-sickness
        /// choices. When it is empty, Load calls mfnDataBinding to fill it.
        /// </summary>
        private string _strGUbun = string.Empty;
        #endregion

        public CreateGalreriaApproval()
        {
            InitializeComponent();

            // Every other constructor chains through this one, so the receipt query helper exists
            // before Load in all cases.
            _dbReceipt = new dbReceipt();
        }

        /// <summary>
        /// In this short form only the dates are known, so _strGUbun stays empty and Load reads the
        /// amounts, category and doctor through mfnDataBinding.
        /// </summary>
        public CreateGalreriaApproval(string strTreatDate) : this()
        {
            DteTreatDate.Text = strTreatDate.getDateFormat(true);
            DteReceiptDate.Text = strTreatDate.getDateFormat(true);

            // The caller sees No unless FunctionSave succeeds and switches it to OK.
            DialogResult = DialogResult.No;

        }

        /// <summary>
        /// In this full form the caller supplies amounts, main sickness code, category and doctor.
        /// A non-empty strGubun makes Load skip mfnDataBinding.
        /// </summary>
        public CreateGalreriaApproval(int strSelfPrice, string strUnionPrice, string strTreatDate, string strDCode, int strGalreriaDayID, string strGubun, string strPresSeq, string strDoctorID) : this()
        {
            TxtSelfPrice.Text = strSelfPrice.ToString();
            TxtUnionPrice.Text = strUnionPrice;
            DteTreatDate.Text = strTreatDate.getDateFormat(true);
            DteReceiptDate.Text = strTreatDate.getDateFormat(true);
            TxtPreAdminNo.Text = "";
            TxtMainSick.Text = strDCode;



            // The prescription number is the raw treatment date followed by the sequence; for
            // example "20240301" and "12" give "2024030112". With no sequence, the field stays
            // blank.
            if (!String.IsNullOrEmpty(strPresSeq)) TxtPreAdminNo.Text = (strTreatDate + strPresSeq);

            galreriaDayID = strGalreriaDayID;
            _strGUbun = strGubun;
            mstrDoctorID = strDoctorID;
            DialogResult = DialogResult.No;
        }

        #region Private Method

        /// <summary>
        /// Runs two SELECTs in one batch. The first result set feeds the receipt-taker combo and
        /// the second feeds the self-pay type combo. The doctor combo binds through its own
        /// parameterless DTComboBind and does not use this batch.
        /// </summary>
        private void FunctionFillComboData()
        {
            string strSql = "";

            // A blank row with Sort -1 sorts first so the combo can show no selection. Doctors
            // with WorkFlag '0' stay listed only while RetireDate is at or after now; an empty
            // RetireDate is replaced by yesterday, which drops them. DisSeq from ManagerSort
            // applies only when both EXISTS checks hold; otherwise every row sorts as 999 and
            // falls back to name order.
            strSql = @"	SELECT '' Code, '' CodeName, -1 Sort
	UNION ALL
	SELECT DoctorID Code
         , Name CodeName 
         , CASE WHEN EXISTS (SELECT 'x' FROM Doctor WHERE Valid = 'Y' AND ReceiptYN = 'Y') 
				 AND EXISTS (SELECT 'O' FROM ManagerSort WHERE Gubun = 'R' AND UpdID <> 'ZENROREL') -- 수납자 순서 설정이 있으면 Sort쓴다
				THEN IFNULL((SELECT DisSeq FROM ManagerSort x WHERE x.Doctorid = a.Doctorid AND x.Gubun = 'R'),999)
				ELSE 999 END Sort
      FROM Doctor a
     WHERE Valid = 'Y' 
       AND (WorkFlag = '1'
       OR (WorkFlag = '0' AND CASE WHEN IFNULL(RetireDate, '') = '' THEN DATE_ADD(Now(), interval -1 Day) ELSE RetireDate END >= Now()))
       AND IFNULL(ReceiptYN,'') LIKE '%' || CASE WHEN NOT EXISTS (SELECT 'x' FROM Doctor WHERE Valid = 'Y' AND ReceiptYN = 'Y') THEN '' ELSE 'Y' END 
	ORDER BY Sort, CodeName ; ";

            // The first self-pay row has an empty code. That lets DTSetComboCode("") select it,
            // and the numbered institution labels treat an empty SearchCode as no type chosen.
            strSql += "SELECT '해당사항없음' CodeName , '' Code, 0 DisSeq UNION ALL ";
            strSql += "SELECT CONCAT(CodeName , '(' , Code , ')' )  CodeName, Code, DisSeq FROM EtcCode WHERE SystemID = 'RX' AND CodeKind = 'B03' AND UnUseYn <> 'Y' ORDER BY DisSeq, Code ";


            var ds = Sql.ExecuteDataSet(strSql);

            CboDoctor.DTComboBind();
            CboReceiptor2.DTComboBind(ds.Tables[0], "Code", "CodeName");
            CboSelfPayType.DTComboBind(ds.Tables[1], "Code", "CodeName");
            CboSelfPayType.DTSetComboCode("");
            CboSelfPayType.SearchIndex = 0;

        }

        /// <summary>
        /// Rebinds only the self-pay combo, using the same query as the second result set in
        /// FunctionFillComboData, and resets it to the empty-code row.
        /// </summary>
        private void mfnInsComboFill()
        {
            var strSql = "";
            strSql += "SELECT '해당사항없음' CodeName , '' Code, 0 DisSeq UNION ALL ";
            strSql += "SELECT CONCAT( CodeName , '(' , Code , ')' ) CodeName, Code, DisSeq FROM EtcCode WHERE SystemID = 'RX' AND CodeKind = 'B03' AND UnUseYn <> 'Y' ORDER BY DisSeq, Code ";
            DataTable dtCombo = Sql.ExecuteData(strSql);
            CboSelfPayType.DTComboBind(dtCombo, "Code", "CodeName");
            CboSelfPayType.DTSetComboCode("");
            CboSelfPayType.SearchIndex = 0;
        }
        #endregion

        #region EventProcedure

        /// <summary>
        /// Runs the eligibility request for the treatment date and fills the form from its result.
        /// When RequestM1 fails, the method returns before touching any field, so the defaults set
        /// by Load stay, including "N" in RdoOtherRequest.
        /// </summary>
        private void mfnGetInsInfo()
        {
            // Dates are passed as yyyyMMdd by stripping dashes from the displayed text, so
            // "2024-03-01" becomes "20240301".
            var m1 = new Util.InsInfoMgr(this.PatientInfo.ID, DteTreatDate.Text.Replace("-", ""));
            var M1Result = m1.RequestM1(DteTreatDate.Text.Replace("-", ""));

            if (!M1Result) return;

            //상실일
            string strLossDate = m1.LossDate;
            //본인부담 여부
            string strSelfPayGubun = m1.SelfPayGubun;
            //조합구분
            string sql = "SELECT IFNULL(UnionType,'') UnionType FROM GalreriaTreatDay WHERE ID = @iID AND TreatDate = @iTreatDate AND Valid = 'Y'";
            List<MySqlParameter> unionParameter = new List<MySqlParameter> {
                        new MySqlParameter("@iID", this.PatientInfo.ID),
                        new MySqlParameter("@iTreatDate", DteTreatDate.Text.Replace("-", ""))
            };
            // The Rows[0] lookups below assume a valid GalreriaTreatDay row exists for this patient and
            // date; with no row the indexing throws.
            DataTable unionDt = Sql.ExecuteData(sql, unionParameter);


            // 자보/산재 진료일 경우 건강생활유지비 잔액 표시 제외
            if ((strSelfPayGubun == "M001" || strSelfPayGubun == "M002" || strSelfPayGubun == "B001" || strSelfPayGubun == "B002" || strSelfPayGubun == "B011") || unionDt.Rows[0]["UnionType"].ToString() == "8")
            {
                // This branch runs when the self-pay code is one of the five listed or the day's
                // UnionType is "8". These locals hold the clinic number and up to four registered
                // institution codes and names from the eligibility result.
                string strClinicNo = "";
                string strUnionGiho1 = "";
                string strUnionGiho2 = "";
                string strUnionGiho3 = "";
                string strUnionGiho4 = "";
                string strUnionName1 = "";
                string strUnionName2 = "";
                string strUnionName3 = "";
                string strUnionName4 = "";

                //병원정보 요양기호
                strClinicNo = VariableMgr.ClinicInfo.gClinicNo;
                //본인부담상한제조회-
                strUnionGiho1 = m1.UnionGiho1;
                strUnionGiho2 = m1.UnionGiho2;
                strUnionGiho3 = m1.UnionGiho3;
                strUnionGiho4 = m1.UnionGiho4;

                strUnionName1 = m1.UnionName1;
                strUnionName2 = m1.UnionName2;
                strUnionName3 = m1.UnionName3;
                strUnionName4 = m1.UnionName4;

                // Each box shows the code and name joined by a space, so an empty slot shows a
                // single space.
                txtUnionGiho.Text = strUnionGiho1 + " " + strUnionName1;
                txtUnionGiho2.Text = strUnionGiho2 + " " + strUnionName2;
                txtUnionGiho3.Text = strUnionGiho3 + " " + strUnionName3;
                txtUnionGiho4.Text = strUnionGiho4 + " " + strUnionName4;


                if (_strGUbun == "D" || _strGUbun == "I" || _strGUbun == "DI")
                {
                    CboSelfPayType.DTSetComboCode("B009");
                    // RdoOtherRequest index 0 is "Y" and index 1 is "N".
                    RdoOtherRequest.SelectedIndex = 1;
                }
                else if(strSelfPayGubun == "B014")
                {
                    CboSelfPayType.DTSetComboCode("B014");
                    RdoOtherRequest.SelectedIndex = 0;
                }
                else if (strSelfPayGubun == "B015")
                {
                    CboSelfPayType.DTSetComboCode("B015");
                    RdoOtherRequest.SelectedIndex = 1;
                }
                else if (strSelfPayGubun == "B011")
                {
                    CboSelfPayType.DTSetComboCode("B011");
                    RdoOtherRequest.SelectedIndex = 1;
                }
                else if(unionDt.Rows[0]["UnionType"].ToString() == "8")
                {
                    CboSelfPayType.DTSetComboCode("B010");
                    RdoOtherRequest.SelectedIndex = 1;
                }
                else if (strClinicNo == strUnionGiho4)
                {
                    CboSelfPayType.DTSetComboCode("B008");
                    RdoOtherRequest.SelectedIndex = 1;
                }
                //3020218_1067 타기관의뢰여부 설정
                else if (strClinicNo != strUnionGiho1 && strClinicNo != strUnionGiho2 && strClinicNo != strUnionGiho3 && strClinicNo != strUnionGiho4)
                {
                    // The clinic matches none of the four registered codes, so the
                    // other-institution flag becomes "Y".
                    RdoOtherRequest.SelectedIndex = 0;

                    // The dates compare as yyyyMMdd strings, so string order matches calendar
                    // order. A loss date equal to the treatment date enters here: 20240301 against
                    // 20240301 gives 0. An empty loss date never enters.
                    if (strLossDate.CompareTo(DteTreatDate.Text.Replace("-", "")) <= 0 && !strLossDate.Equals(""))
                    {
                        iProMessageBox.Show("해당요양기관의 선택기관 인증 환자가 아닙니다. 진료의뢰서를 받아야 합니다.");
                        CboSelfPayType.DTSetComboCode("B005");

                        // Counts the filled institution codes. Only with exactly one filled code
                        // is it copied into TxtDiagReq automatically; with two or more, the user
                        // picks one through the numbered labels.
                        int iCnt = 0;
                        if (strUnionGiho1 != "") iCnt = iCnt + 1;
                        if (strUnionGiho2 != "") iCnt = iCnt + 1;
                        if (strUnionGiho3 != "") iCnt = iCnt + 1;
                        if (strUnionGiho4 != "") iCnt = iCnt + 1;

                        if (iCnt == 1)
                        {
                            if (strUnionGiho1 != "")
                                TxtDiagReq.Text = strUnionGiho1;
                            else if (strUnionGiho2 != "")
                                TxtDiagReq.Text = strUnionGiho2;
                            else if (strUnionGiho3 != "")
                                TxtDiagReq.Text = strUnionGiho3;
                            else
                                TxtDiagReq.Text = strUnionGiho4;
                        }
                    }

                }

            }
            else
            {
                // Unlike the check above, this comparison is strict, so 20240301 against 20240301
                // gives 0 and falls to the else. Entering hides the whole panel and returns, so
                // the balance below is not shown.
                if (strLossDate.CompareTo(DteTreatDate.Text.Replace("-", "")) < 0 && !strLossDate.Equals(""))
                {
                    PnlHealthApp.Visible = false;
                    iProMessageBox.Show("자격상실로 의료급여 대상자가 아닙니다.");
                    return;
                }
                else
                {
                    RdoOtherRequest.SelectedIndex = 1;
                }
            }
            //건강유지비잔액 표시
            int iHealthBalance = m1.HealthBalance;
            // The balance is shown on every path that did not return early. The numeric mask
            // displays it with group separators, which every later parse strips with Replace(",",
            // "").
            TxtHealthBalance.Text = Convert.ToString(iHealthBalance);

            unionDt.Dispose();
        }

        /// <summary>
        /// Reads the day's treatment rows through the "Treat" query and derives the category, main
        /// sickness code, amounts, day ID and doctor from them. A row in the second result set
        /// overwrites the blank prescription number. Load calls this only when no category was
        /// passed in.
        /// </summary>
        private void mfnDataBinding(string strTreatDate)
        {
            List<MySqlParameter> Parameter = new List<MySqlParameter>();
            Parameter.Add(new MySqlParameter("@iID", PatientInfo.ID));
            Parameter.Add(new MySqlParameter("@iTreatDate", strTreatDate));
            var ds = _dbReceipt.ExecuteDataSet(this.Name, "Treat", Parameter);

            string sDGubun = "G";
            TxtPreAdminNo.Text = "";
            if (ds.Tables[0].Rows.Count > 0)
            {
                // 순서대로 리스트를 지정
                var list = new List<string>() { "A", "D", "D2", "I" };

                // Collects the distinct non-empty Gubun values from all rows.
                var uniqueValues = new HashSet<string>();

                // DataNew.DGubun 또는 기본값 "G"의 중복되지 않은 값 모으기
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    string gubun = row["Gubun"]?.ToString(); // DataRow에서 안전하게 문자열 추출
                    if (!string.IsNullOrEmpty(gubun))
                    {
                        uniqueValues.Add(gubun);
                    }
                }

                // 리스트 순서대로 필터링
                var filteredOrdered = new List<string>();
                foreach (string value in list)
                {
                    if (uniqueValues.Contains(value))
                    {
                        filteredOrdered.Add(value);
                    }
                }

                // 스트링으로 붙이기
                string sDGubuns = String.Join("", filteredOrdered);

                //잘못된 값이 입력되서 D2가 D로 자동으로 저장됨
                //그래서 grubun이 D2이면 D로 변경
                if (sDGubun.Contains("D2") && !sDGubun.Replace("D2", sDGubun).Contains("D"))
                    _strGUbun = sDGubun.Replace("D2", "D");
                else
                    _strGUbun = sDGubun.Replace("D2", "");

                // GUBUN D2인 경우 Z463으로 셋팅
                if(_strGUbun.Equals("A"))
                    _strGUbun = "G";
                else if (_strGUbun.Equals("ADI"))
                    _strGUbun = "A";

                if (sDGubun.Contains("D2") && (_strGUbun.Equals("DI") || _strGUbun.Equals("A")))
                    TxtMainSick.Text = "Z463";
                else if (sDGubun.Contains("D") || sDGubun.Contains("I") || sDGubun.Contains("A"))
                    TxtMainSick.Text = "K081";
                else
                    TxtMainSick.Text = ds.Tables[0].Rows[0]["DCode"].ToString();

                if (_strGUbun.Equals("D") || _strGUbun.Equals("I"))
                    TxtSelfPrice.Text = "0";
                else
                    TxtSelfPrice.Text = ds.Tables[0].Rows[0]["SelfFee"].ToString();

                TxtUnionPrice.Text = ds.Tables[0].Rows[0]["UnionFee"].ToString();
                // Convert.ToInt32 throws when GalreriaDayID is empty or not numeric.
                galreriaDayID = Convert.ToInt32(ds.Tables[0].Rows[0]["GalreriaDayID"].ToString());
                mstrDoctorID = ds.Tables[0].Rows[0]["DoctorID"].ToString();
            }

            if (ds.Tables[1].Rows.Count > 0)
                TxtPreAdminNo.Text = ds.Tables[1].Rows[0][0].ToString();
        }

        /// <summary>
        /// The order matters here. The combos must be bound before DTSetComboCode can select the
        /// doctor. The eligibility query runs before mfnDataBinding, so it sees the category from
        /// the constructor, which is empty for the short constructor.
        /// </summary>
        private void CreateGalreriaApproval_Load(object sender, EventArgs e)
        {
            FunctionFillComboData();
            CboDoctor.DTSetComboCode(mstrDoctorID);

            CboReceiptor2.DTSetComboCode(mstrDoctorID);
            // Defaults the other-institution flag to "N"; mfnGetInsInfo may change it.
            RdoOtherRequest.SelectedIndex = 1;
            mfnGetInsInfo();

            // ToShortDateString follows the current culture; with a yyyy-MM-dd short date,
            // removing dashes yields yyyyMMdd.
            if(String.IsNullOrEmpty(_strGUbun))
                mfnDataBinding(DteTreatDate.DateTime.ToShortDateString().Replace("-", ""));
        }

        /// <summary>
        /// There are two paths. If any of the three manual number fields holds 13 digits, each
        /// filled field is saved directly with no request sent. Otherwise the button is disabled,
        /// one request is sent per category, each returned number is saved, and the form closes.
        /// </summary>
        private void BtnHealthApp_Click(object sender, EventArgs e)
        {
            // Self-pay code B005 needs the referring institution code in TxtDiagReq before
            // anything is sent.
            if (CboSelfPayType.SearchCode.Equals("B005"))
            {
                if (TxtDiagReq.Text.Equals(""))
                {
                    iProMessageBox.Show("진료의뢰서를 발급한 의료급여기관 기호를 입력 해야 합니다." ,"보호환자승인");
                    return;
                }
            }

            if (TxtCfrNo.Text.Length.Equals(13) || TxtCfrNoDent.Text.Length.Equals(13) || TxtCfrNoImp.Text.Length.Equals(13))
            {
                int iSelfPartMoney;
                int iHealthMoney;
                // The masked amounts carry separators, which are stripped here so "12,300" parses
                // as 12300.
                int iBalanceMoney = Convert.ToInt32(TxtHealthBalance.Text.Replace(",", "").ToString());
                int iSelfPrice = Convert.ToInt32(TxtSelfPrice.Text.Replace(",", "").ToString());
                mstrHealthBalance = "0";
                mstrMessageCode = "IWS20002";
                mstrMessage = "IWS20002";
                mstrClientInfo = "ARS";
                mstrOperatorSsn = "";
                mstrAppFlag = "03";

                // Walks grpGeneral's controls in collection order and handles each non-empty field
                // whose name starts with TxtCfrNo. The implant and denture fields were added
                // before TxtCfrNo, so they come first.
                foreach (Control con in grpGeneral.Controls)
                {
                    if (con is TextEdit && con.Name.StartsWith("TxtCfrNo") && con.Text != "")
                    {
                        TextEdit txtCfrNo = (TextEdit)con;
                        // 길이 체크 추가
                        if (txtCfrNo.Text.Length > 0 && txtCfrNo.Text.Length != 13)
                        {
                            string type = txtCfrNo.Name.Contains("Dent") ? "틀니" :
                                          txtCfrNo.Name.Contains("Imp") ? "임플란트" : "";
                            iProMessageBox.Show($"{type}등록번호 구성이 올바르지 않습니다.\r\n" +
                                                "[진료일 6자리] + 0 + [일련번호 6자리] 형식으로 입력해주세요.\r\n" +
                                                "예시 : 2605080123456 (총 13자리)");
                            // A field with the wrong length stops the loop. Any field after it in
                            // Controls order is not saved on this click, while fields before it
                            // may already have been saved.
                            break;

                        }
                        // Only the main field draws on the health balance. With a self price of
                        // 3,000: a balance of 0 gives self part 3,000 and health 0; a balance of
                        // 5,000 gives self part 0, health 3,000 and "2000" left; a balance of
                        // 2,000 gives self part 1,000, health 2,000 and "0" left. The denture and
                        // implant fields always pay the full self price.
                        if (txtCfrNo.Name == "TxtCfrNo")
                        {
                            if (iBalanceMoney == 0)
                            {
                                iSelfPartMoney = iSelfPrice;
                                iHealthMoney = 0;
                                mstrHealthBalance = "0";
                            }

                            else if (iBalanceMoney >= iSelfPrice)
                            {
                                iSelfPartMoney = 0;
                                iHealthMoney = iSelfPrice;
                                mstrHealthBalance = Convert.ToString(iBalanceMoney - iSelfPrice);
                            }

                            else
                            {
                                iSelfPartMoney = (iSelfPrice - iBalanceMoney);
                                iHealthMoney = iBalanceMoney;
                                mstrHealthBalance = "0";
                            }
                        }
                        else
                        {
                            iSelfPartMoney = iSelfPrice;
                            iHealthMoney = 0;
                            mstrHealthBalance = "0";
                        }

                        mstrSelfPartMoney = Convert.ToString(iSelfPartMoney);
                        mstrHealthMoney = Convert.ToString(iHealthMoney);
                        // The saved number is gClinicNo, then "20", then the 13 typed digits. The
                        // second argument tags the save as "D" for the denture field, "I" for the
                        // implant field, and empty for the main field.
                        FunctionSave(VariableMgr.ClinicInfo.gClinicNo + "20" + txtCfrNo.Text, txtCfrNo.Name.Contains("Dent") ? "D" : txtCfrNo.Name.Contains("Imp")? "I" : "");
                    }
                }
            }
            else
            {
                // The button is disabled before the requests so a second click cannot send them
                // again. It is not re-enabled because the form closes at the end.
                BtnHealthApp.Enabled = false;

                //인레이 조건에 걸리는 진료가 아닐때.
                //일반인레이:DGubun A
                if (_strGUbun.Equals("A") || _strGUbun.Equals("G") || _strGUbun.Equals("AD") || _strGUbun.Equals("AI"))
                {
                    mfnRequest("");

                    // Saves only when a 23-character number came back in the label or was typed
                    // into TxtCfrNo.
                    if ((LblCfrNo.Text != "" && LblCfrNo.Text.Length == 23) || (TxtCfrNo.Text != "" && TxtCfrNo.Text.Length == 23))
                    {
                        FunctionSave(LblCfrNo.Text);
                    }
                }

                //일반의치:DGubun D,
                if (_strGUbun.Equals("A") || _strGUbun.Equals("AD") || _strGUbun.Equals("DI") || _strGUbun.Equals("D"))
                {
                    mfnRequest("Y");

                    if ((LblCfrNo2.Text != "" && LblCfrNo2.Text.Length == 23) || (TxtCfrNo.Text != "" && TxtCfrNo.Text.Length == 23))
                    {
                        FunctionSave(LblCfrNo2.Text);
                    }
                }

                //일반임플: DGubun I,
                if (_strGUbun.Equals("A") || _strGUbun.Equals("AI") || _strGUbun.Equals("DI") || _strGUbun.Equals("I"))
                {
                    mfnRequest("I");

                    // Unlike the two blocks above, this one also saves when the denture label
                    // holds 23 characters.
                    if ((LblCfrNo3.Text != "" && LblCfrNo3.Text.Length == 23) || (LblCfrNo2.Text != "" && LblCfrNo2.Text.Length == 23) || (TxtCfrNo.Text != "" && TxtCfrNo.Text.Length == 23))
                    {
                        FunctionSave(LblCfrNo3.Text);
                    }
                }
                // The form closes even when no request returned a number; DialogResult stays No
                // unless a save succeeded.
                this.Close();
            }
        }

        /// <summary>
        /// strDent picks the request kind: "" for general, "Y" for denture and "I" for implant. It
        /// also decides which result label receives the returned number. Without a main sickness
        /// code, the method shows a message and returns before sending anything.
        /// </summary>
        private void mfnRequest(string strDent)
        {
            if (TxtMainSick.Text == "")
            {
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_MAINSICK_ERR, "진료내역승인");
                return;
            }

            // A 23-digit number typed into TxtCfrNo skips the request. The balance split is
            // computed locally with the same three cases as the 13-digit path, and the typed
            // number is kept as the approval number.
            if (TxtCfrNo.Text != "" && TxtCfrNo.Text.Length == 23)
            {
                mstrCfhcCfrNo = TxtCfrNo.Text;
                int iSelfPartMoney;
                int iHealthMoney;
                int iBalanceMoney = Convert.ToInt32(TxtHealthBalance.Text.Replace(",", "").ToString());
                int iSelfPrice = Convert.ToInt32(TxtSelfPrice.Text.Replace(",", "").ToString());

                if (iBalanceMoney == 0)
                {
                    iSelfPartMoney = iSelfPrice;
                    iHealthMoney = 0;
                    mstrHealthBalance = "0";
                }

                else if (iBalanceMoney >= iSelfPrice)
                {
                    iSelfPartMoney = 0;
                    iHealthMoney = iSelfPrice;
                    mstrHealthBalance = Convert.ToString(iBalanceMoney - iSelfPrice);
                }

                else
                {
                    iSelfPartMoney = (iSelfPrice - iBalanceMoney);
                    iHealthMoney = iBalanceMoney;
                    mstrHealthBalance = "0";
                }

                mstrSelfPartMoney = Convert.ToString(iSelfPartMoney);
                mstrHealthMoney = Convert.ToString(iHealthMoney);
                mstrMessageCode = "IWS20002";
                mstrMessage = "IWS20002";
                mstrClientInfo = "ARS";
                mstrOperatorSsn = "";
                mstrAppFlag = "03";
            }
            else
            {
                var insInfoMgr = new Util.InsInfoMgr(PatientInfo.ID, DteTreatDate.Text.Replace("-", ""));
                // When the hidden ChkCash box is checked, a zero balance is sent so none of it is
                // used.
                if (!ChkCash.Checked)
                {
                    insInfoMgr.HealthBalance = Convert.ToInt32(TxtHealthBalance.Text.Replace(",", ""));
                }
                else
                {
                    insInfoMgr.HealthBalance = 0;
                }

                // The self price and, below, the union price are sent without separators.
                insInfoMgr.SelfPrice = Convert.ToInt32(TxtSelfPrice.Text.Replace(",", ""));

                //2024-09-05 치면다발 27번 건으로 수정
                //진료 신청의 경우 
                //D- 틀니, I- 임플, G- 인레이인데 심사청구서에는 보철D,I로만 나가면 청구가 반려된다고 함
                //근데 입력은 인레이를 입력하고, 주상병을 틀니, 임플은 K081을 자동으로 넣어주기 때문에 여기서 틀니, 임플 진료 신청을 때릴때에는 보철로 주상병을 날려달라고 함.
                if (_strGUbun.Equals("DI") && strDent.Equals("I") && TxtMainSick.Text.Equals("Z463"))
                    insInfoMgr.MainSick = "K081";
                else
                    insInfoMgr.MainSick = (TxtMainSick.Text);


                // The treatment date is passed without dashes. The main sickness code above swaps
                // Z463 for K081 only for the implant request of a DI day.
                insInfoMgr.TreatDate = DteTreatDate.Text.Replace("-", "");

                //문서번호
                //인레이일떄 임플이나 틀니는 일반인게이 아니라서 처방전교부할 필요가 없기 때문에
                if ((_strGUbun.Equals("A") || _strGUbun.Equals("AD") || _strGUbun.Equals("AI")) && (strDent.Equals("Y") || strDent.Equals("I")))
                    insInfoMgr.PreAdminNo = "";
                //인레이 일반의치나 DI(인레이 임플 의치)때문에 처방전 교부할 필요가 없엉.
                else if (_strGUbun.Equals("DI") && strDent.Equals("I"))
                    insInfoMgr.PreAdminNo = "";
                else
                    insInfoMgr.PreAdminNo = (TxtPreAdminNo.Text);

                // Copies the manager's own SelfPayGubun into SelfPayType; the combo's code reaches
                // RequestM3 as its first argument instead.
                insInfoMgr.SelfPayType = insInfoMgr.SelfPayGubun;

                insInfoMgr.UnionPrice = Convert.ToInt32(TxtUnionPrice.Text.Replace(",", ""));

                insInfoMgr.CfhcCfrNo = TxtCfrNo.Text;

                // Index 0 sends "Y"; any other index, including no selection (-1), sends "N".
                if (RdoOtherRequest.SelectedIndex == 0)
                    insInfoMgr.OtherRequest = "Y";
                else
                    insInfoMgr.OtherRequest = "N";

                // 진료의뢰구분 입력값이 없을 때 기본값을 적용한다.
                var isSucessM3 = insInfoMgr.RequestM3(strDent.Equals("") ? CboSelfPayType.SearchCode : "B009", strDent.Equals("") ? TxtDiagReq.Text : "", strDent);

                // RequestM3 takes the combo code and TxtDiagReq only for the general request;
                // denture and implant requests send B009 and an empty referral code. The work log
                // records the outcome and, on success, the returned number.
                Main.MakeWorkLog(Text, PatientInfo.ID, PatientInfo.ChartID, "진료비승인", (int)WorkLogMgr.LOGCODE.REC_1관리_5진료비승인, galreriaDayID, $"RequestM3 {(isSucessM3 ? "true" + insInfoMgr.CfhcCfrNo : "false")}");

                // The results are read back from the manager whether or not RequestM3 succeeded.
                // HealthAmt is already a string.
                mstrCfhcCfrNo = insInfoMgr.CfhcCfrNo;
                mstrSelfPartMoney = Convert.ToString(insInfoMgr.SelfPartMoney);
                mstrHealthMoney = insInfoMgr.HealthAmt;
                mstrHealthBalance = Convert.ToString(insInfoMgr.HealthBalance);
                mstrMessageCode = "IWS20002";
                mstrMessage = "IWS20002";
                // ClientInfo is empty on this path and "ARS" on the typed-number paths;
                // FunctionSave writes it into the work log.
                mstrClientInfo = "";
                mstrOperatorSsn = "";
                mstrAppFlag = "03";

                // "Y" fills LblCfrNo2, "I" fills LblCfrNo3, and anything else fills LblCfrNo.
                // BtnHealthApp then checks these labels to decide whether to save.
                if (strDent.Equals("Y"))
                    LblCfrNo2.Text = mstrCfhcCfrNo;
                else if (strDent.Equals("I"))
                    LblCfrNo3.Text = mstrCfhcCfrNo;
                else
                    LblCfrNo.Text = mstrCfhcCfrNo;
            }
        }

        /// <summary>
        /// Writes one approval through the "H" query, using the form's values and the mstr fields.
        /// A given astrGubun wins. Otherwise the category comes from matching astrAppNo against the
        /// denture or implant label, and it stays empty for the general number.
        /// </summary>
        private void FunctionSave(string astrAppNo, string astrGubun = "")
        {
            string DGubun = "";
            if(!String.IsNullOrEmpty(astrGubun))
            {
                DGubun = astrGubun;
            }
            else
            {
                // For example, when LblCfrNo2 holds X and astrAppNo is X, the category is "D". An
                // empty label never matches, so an empty astrAppNo picks neither D nor I.
                if (!LblCfrNo2.Text.Equals("") && LblCfrNo2.Text == astrAppNo)
                {
                    DGubun = "D";
                }
                else if (!LblCfrNo3.Text.Equals("") && LblCfrNo3.Text == astrAppNo)
                {
                    DGubun = "I";
                }
            }
            // Dates are sent without dashes, the doctor and receipt-taker as their combo codes,
            // and an empty health amount as "0".
            List<MySqlParameter> Parameter = new List<MySqlParameter> {
                        new MySqlParameter("@iUserId", LoginInfo.UserID),
                        new MySqlParameter("@iID", PatientInfo.ID),
                        new MySqlParameter("@iReceiptDate",DteReceiptDate.Text.Replace("-", "")),
                        new MySqlParameter("@iDoctorId", CboDoctor.SearchCode),
                        new MySqlParameter("@iDoctorId2", CboReceiptor2.SearchCode),
                        new MySqlParameter("@iTreatDate", DteTreatDate.Text.Replace("-", "")),
                        new MySqlParameter("@iCfhcCfrNo", astrAppNo),
                        new MySqlParameter("@iSelfPartMoney", mstrSelfPartMoney),
                        new MySqlParameter("@iHealthMoney", mstrHealthMoney.Equals("")? "0" : mstrHealthMoney),
                        new MySqlParameter("@iHealthBalance", mstrHealthBalance),
                        new MySqlParameter("@iMessageCode", mstrMessageCode),
                        new MySqlParameter("@iMessage", mstrMessage),
                        new MySqlParameter("@iMsgType", "M4"),
                        new MySqlParameter("@iClientInfo", mstrClientInfo),
                        new MySqlParameter("@iOperatorSsn", mstrOperatorSsn),
                        new MySqlParameter("@iGalreriaDayId", galreriaDayID),
                        new MySqlParameter("@iAppFlag", mstrAppFlag),
                        new MySqlParameter("@iSelfPayCd", CboSelfPayType.SearchCode),
                        new MySqlParameter("@iDentGubun", DGubun),
                        new MySqlParameter("@iInsSelfPrice", TxtSelfPrice.Text.Replace(",", ""))
            };

            int rtn = _dbReceipt.ExecuteNonQuery(this.Name, "H", Parameter);


            // A positive affected-row count writes the work log and sets DialogResult to OK, which
            // the caller can read once the form closes.
            if (rtn > 0)
            {
                Main.MakeWorkLog(Text, PatientInfo.ID, PatientInfo.ChartID, "진료비승인", (int)WorkLogMgr.LOGCODE.REC_1관리_5진료비승인, galreriaDayID, mstrClientInfo);

                DialogResult = DialogResult.OK;

            }
            else
            {
                //저장실패하면서 수납 원장에도 들어갔는지 체크해서 이상한데이터 삭제
                if (Parameter.Where(p => p.ParameterName == "@iReceiptId").ToList().Count > 0)
                {
                    string strSql = "UPDATE Receipt SET Valid = 'N', UpdID =  @iUserId, UpdDate = Now() WHERE ReceiptKey = @iReceiptId; ";

                    Sql.ExecuteNonQuery(strSql, Parameter);
                }

            }
        }

        #endregion

        #region BaseEvent
        /// <summary>
        /// Closes without saving. DialogResult keeps its current value, which is No unless a save
        /// has already succeeded.
        /// </summary>
        private void BtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        /// <summary>
        /// Copies the chosen slot's institution code, for keys "1" to "4", into TxtDiagReq. An
        /// empty slot or any other key leaves the field unchanged. A new InsInfoMgr for the patient
        /// and treatment date supplies the codes.
        /// </summary>
        private void mfnLblUnionBind(string astrlblUni)
        {
            string strUni = "";
            string strUniG1 = "";
            string strUniG2 = "";
            string strUniG3 = "";
            string strUniG4 = "";

            var insInfoMgr = new Util.InsInfoMgr(PatientInfo.ID, DteTreatDate.Text.Replace("-", ""));
            strUni = astrlblUni;
            strUniG1 = insInfoMgr.UnionGiho1;
            strUniG2 = insInfoMgr.UnionGiho2;
            strUniG3 = insInfoMgr.UnionGiho3;
            strUniG4 = insInfoMgr.UnionGiho4;

            if (strUni == "1" && strUniG1 != "")
            {
                TxtDiagReq.Text = strUniG1;
            }
            if (strUni == "2" && strUniG2 != "")
            {
                TxtDiagReq.Text = strUniG2;
            }
            if (strUni == "3" && strUniG3 != "")
            {
                TxtDiagReq.Text = strUniG3;
            }
            if (strUni == "4" && strUniG4 != "")
            {
                TxtDiagReq.Text = strUniG4;
            }
        }

        /// <summary>
        /// Acts only once a self-pay type with a non-empty code is chosen. It highlights the
        /// clicked label with the tinted background and 3D border, resets the other three to flat
        /// white, and fills TxtDiagReq from slot 1.
        /// </summary>
        private void lblUni1_Click(object sender, EventArgs e)
        {
            if (CboSelfPayType.SearchCode != "")
            {
                lblUni1.BackColor = Color.FromArgb(214, 219, 233);
                lblUni2.BackColor = Color.White;
                lblUni3.BackColor = Color.White;
                lblUni4.BackColor = Color.White;

                lblUni1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
                lblUni2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
                lblUni3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
                lblUni4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
                mfnLblUnionBind("1");
            }
        }

        /// <summary>
        /// Same behavior as the slot 1 handler, but highlights the second label and reads slot 2.
        /// </summary>
        private void lblUni2_Click(object sender, EventArgs e)
        {
            if (CboSelfPayType.SearchCode != "")
            {
                lblUni1.BackColor = Color.White;
                lblUni2.BackColor = Color.FromArgb(214, 219, 233);
                lblUni3.BackColor = Color.White;
                lblUni4.BackColor = Color.White;

                lblUni1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
                lblUni2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
                lblUni3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
                lblUni4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
                mfnLblUnionBind("2");
            }
        }

        /// <summary>
        /// Same behavior as the slot 1 handler, but highlights the third label and reads slot 3.
        /// </summary>
        private void lblUni3_Click(object sender, EventArgs e)
        {
            if (CboSelfPayType.SearchCode != "")
            {
                lblUni1.BackColor = Color.White;
                lblUni2.BackColor = Color.White;
                lblUni3.BackColor = Color.FromArgb(214, 219, 233);
                lblUni4.BackColor = Color.White;

                lblUni1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
                lblUni2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
                lblUni3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
                lblUni4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
                mfnLblUnionBind("3");
            }
        }

        /// <summary>
        /// Same behavior as the slot 1 handler, but highlights the fourth label and reads slot 4.
        /// </summary>
        private void lblUni4_Click(object sender, EventArgs e)
        {
            if (CboSelfPayType.SearchCode != "")
            {
                lblUni1.BackColor = Color.White;
                lblUni2.BackColor = Color.White;
                lblUni3.BackColor = Color.White;
                lblUni4.BackColor = Color.FromArgb(214, 219, 233);

                lblUni1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
                lblUni2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
                lblUni3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
                lblUni4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
                mfnLblUnionBind("4");
            }
        }

        /// <summary>
        /// Clears TxtDiagReq and the label highlights only when the field holds exactly 8
        /// characters. Any other length, including empty, leaves both the field and the highlights
        /// as they are.
        /// </summary>
        private void lblUniClear_Click(object sender, EventArgs e)
        {
            if (TxtDiagReq.Text.Length == 8)
            {
                TxtDiagReq.Text = "";
                lblUni1.BackColor = Color.White;
                lblUni2.BackColor = Color.White;
                lblUni3.BackColor = Color.White;
                lblUni4.BackColor = Color.White;

                lblUni1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
                lblUni2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
                lblUni3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
                lblUni4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            }
        }
    }
}
