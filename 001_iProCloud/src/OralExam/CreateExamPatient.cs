/*
 * Form for entering or editing one oral-exam target on one of two tabs: a general tab for the
 * infant, general, life-transition and out-of-school exams, and a student tab. The constructor
 * binds the doctor and school combos, then the overload sets which tabs show, takes an existing ID
 * and loads that record through mfnCommonOpen. mstrID, mstrPatientID and the three insurance
 * fields are shared state: search, load and the insurance lookup set them, and save reads them.
 * Save picks a "Save" or "Upd" mode with an "ExamPatient" or "SEPatient" suffix and runs it
 * through _dbExam. It then closes the form with the first returned value in Tag, while Close
 * leaves mstrID in Tag. A separate button asks the national health-insurance exam portal's open
 * API about the target's exam eligibility and shows the answer.
 */
using System.Windows.Forms;
using iProCloud.iProControl;
using DevExpress.XtraEditors;
using iProCloud.DBService;
using System;
using System.Drawing;
using iProCloud.Model;
using MySql.Data.MySqlClient;
using iProCloud.Util;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.NetworkInformation;
using Newtonsoft.Json.Linq;
using welroRen;
using RestSharp;
using welroRen.Crypto;
using welroRen.Control;

namespace iProCloud.OralExam
{
    public partial class CreateExamPatient : XtraForm
    {
        /// <summary>
        /// mstrID is the key of the exam-target record and decides insert or update on save, while
        /// mstrPatientID is the hospital patient key. The union type, card number and union code
        /// come from a loaded record or from the insurance lookup and are sent only when saving the
        /// general tab.
        /// </summary>
        string mstrID = "", mstrPatientID = "", mstrCardNumber = "", mstrUnionGiho = "", mstrUnionType = "";
        /// <summary>
        /// True only while mfnInitControl is resetting the controls.
        /// </summary>
        bool mbolInit = false;
        dbOralExam _dbExam;

        /// <summary>
        /// Maps each school code to the level from the combo query: "0", "1", "2" or "". The school
        /// combo's handler reads it to choose how many grades to offer.
        /// </summary>
        private Dictionary<string, string> DicSchool = new Dictionary<string, string>();

        /// <summary>
        /// InitializeComponent must run first, because mfnComboBind binds controls that it creates.
        /// </summary>
        public CreateExamPatient()
        {
            InitializeComponent();

            _dbExam = new dbOralExam();

            mfnComboBind();
        }

        /// <summary>
        /// Chains to the default constructor, so the combos are already bound when mfnCommonOpen
        /// sets codes into them.
        /// </summary>
        public CreateExamPatient(bool abolExam, bool abolSchool, string astrID) : this()
        {
            xrTabExam.PageVisible = abolExam;
            xrTabSchoolExam.PageVisible = abolSchool;
            mstrID = astrID;

            mfnCommonOpen();
        }

        #region 화면 초기화

        private void mfnComboBind()
        {
            #region 학교 구분 콤보

            // The leading blank row carries DisSeq -1, so the ORDER BY on the whole union puts it
            // ahead of rows with non-negative DisSeq. A non-empty Desc7 of 0, 1 or 2 sets Gubun
            // directly. When Desc7 is empty, the name decides: an elementary or branch school
            // gives '0', a middle school '1' and a high school '2'. Any other case gives ''.
            string strSQL = @"SELECT '' Code, '' CodeName, -1 DisSeq, '' Gubun 
                                UNION ALL 
                                SELECT Code, CodeName, DisSeq,
                                       CASE WHEN (IFNULL(Desc7, '') != '' AND Desc7 = '0') OR (IFNULL(Desc7, '') = '' AND (CodeName LIKE '%초등학교%' OR CodeName LIKE '%분교%'))
		                                    THEN '0'
                                            WHEN (IFNULL(Desc7, '') != '' AND Desc7 = '1') OR (IFNULL(Desc7, '') = '' AND CodeName LIKE '%중학교%')
                                            THEN '1'
                                            WHEN (IFNULL(Desc7, '') != '' AND Desc7 = '2') OR (IFNULL(Desc7, '') = '' AND CodeName LIKE '%고등학교%')
                                            THEN '2' ELSE '' END AS Gubun
                                  FROM EtcCode WHERE SystemID = 'GALRERIA' AND CodeKind = 'A34' AND UnUseYn = 'N' ORDER BY DisSeq, Code;  ";

            DataTable dtData = Sql.ExecuteData(strSQL, null);
            #endregion

            CboDoctor.DTComboBind();
            CboDoctorS.DTComboBind();
            // The blank row is bound too, so the combo can show no school.
            CboSchool.DTComboBind(dtData, "Code", "CodeName");

            // The blank row is skipped, so every DicSchool key is a real school code.
            foreach (DataRow dr in dtData.Rows)
            {
                if (dr["Code"].ToString() == "")
                    continue;

                DicSchool.Add(dr["Code"].ToString(), dr["Gubun"].ToString());
            }
        }

        /// <summary>
        /// 변수 초기화
        /// </summary>
        private void mfnInitControl()
        {
            mbolInit = true;
            // With the record keys cleared, the next save runs in "Save" mode and derives the exam
            // type from the RRN.
            mstrID = "";
            mstrPatientID = ""; //실제 병원 환자ID
            txtSearch.Text = "";
            ucRRN1.Clear();
            txtCellPhone.Text = "";
            txtTelNo.Text = "";
            txtEmail.Text = "";
            txtAddr.Text = "";
            RdoExmSelect1.Checked = false;
            RdoExmSelect2.Checked = false;
            RdoExmSelect3.Checked = false;
            RdoYExam1.Checked = false;
            RdoYExam2.Checked = false;
            RdoYExam3.Checked = false;
            RdoYExam4.Checked = false;
            CboDoctor.DTSetComboCode("");
            CboChair.DTSetComboCode("");
            txtSearchS.Text = "";
            txtCellPhoneS.Text = "";
            txtTelNoS.Text = "";
            CboDoctorS.DTSetComboCode("");
            RdoF.Checked = false;
            RdoM.Checked = false;
            CboSchool.DTSetComboCode("");
            CboGrade.DTSetComboCode("");
            txtClass.Text = "";
            txtNo.Text = "";
            mbolInit = false;
        }

        /// <summary>
        /// 단건 조회하여 컨트롤에 바인딩
        /// </summary>
        private void mfnCommonOpen()
        {
            // Without either key there is nothing to look up, and the controls keep their current
            // values.
            if (string.IsNullOrEmpty(mstrID) && string.IsNullOrEmpty(mstrPatientID))
                return;

            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@iID", mstrID));
            parameters.Add(new MySqlParameter("@iPatientID", mstrPatientID));

            // The "Open" call returns at least two tables. The code treats table 0 as a match on
            // the record ID and table 1 as a match on the hospital patient ID.
            DataSet dsResult = _dbExam.ExecuteDataSet("CreateExamPatient", "Open", parameters);

            DataTable dtPatient = new DataTable();
            // A row in table 0 wins. Table 1 is used only when a patient ID was given, and either
            // way mstrID is taken from the row found.
            if (dsResult.Tables[0].Rows.Count > 0)
            {
                dtPatient = dsResult.Tables[0];
                mstrID = dtPatient.Rows[0]["ID"].ToString();
            }
            else if (!string.IsNullOrEmpty(mstrPatientID) && dsResult.Tables[1].Rows.Count > 0)
            {
                dtPatient = dsResult.Tables[1];
                mstrID = dtPatient.Rows[0]["ID"].ToString();
            }

            // Only records with an empty Gubun or "S" fill the general tab, and only while that
            // tab is the selected one.
            if (tabGroup.SelectedTabPage == xrTabExam && (dtPatient.Rows[0]["Gubun"].ToString() == "" || dtPatient.Rows[0]["Gubun"].ToString() == "S"))
            {
                txtSearch.Text = dtPatient.Rows[0]["Name"].ToString();
                // The SSN is stored encrypted and decrypted here for display, the reverse of the
                // Encrypt call in btnSave_Click.
                ucRRN1.RRN = dtPatient.Rows[0]["Ssn"].ToString().GetDecryptSSN();

                txtCellPhone.Text = dtPatient.Rows[0]["CellPhone"].ToString();
                txtTelNo.Text = dtPatient.Rows[0]["TelNo"].ToString();
                txtEmail.Text = dtPatient.Rows[0]["Email"].ToString();
                txtAddr.Text = dtPatient.Rows[0]["Addr"].ToString();

                CboDoctor.DTSetComboCode(dtPatient.Rows[0]["DoctorID"].ToString());

                if (!string.IsNullOrEmpty(dtPatient.Rows[0]["Type"].ToString()))
                {
                    // Type codes map to the radios: "G" to general, "G1" to life-transition, "G3"
                    // to out-of-school, and "18", "30", "42" and "54" to the four infant-age
                    // choices. Any other non-empty code checks general and clears the rest.
                    switch (dtPatient.Rows[0]["Type"].ToString())
                    {
                        case "G": RdoExmSelect1.Checked = true; break;
                        case "G1": RdoExmSelect2.Checked = true; break;
                        case "G3": RdoExmSelect3.Checked = true; break;
                        case "18": RdoYExam1.Checked = true; break;
                        case "30": RdoYExam2.Checked = true; break;
                        case "42": RdoYExam3.Checked = true; break;
                        case "54": RdoYExam4.Checked = true; break;
                        default:
                            RdoExmSelect1.Checked = true; //이전 코드도 처리
                            RdoExmSelect2.Checked = false;
                            RdoExmSelect3.Checked = false;
                            RdoYExam1.Checked = false;
                            RdoYExam2.Checked = false;
                            RdoYExam3.Checked = false;
                            RdoYExam4.Checked = false;
                            break;
                    }
                }
                else
                {
                    // An empty Type is treated as a general exam.
                    RdoExmSelect1.Checked = true;
                }
            }
            else if (tabGroup.SelectedTabPage == xrTabSchoolExam)
            {
                txtSearchS.Text = dtPatient.Rows[0]["Name"].ToString();
                ucRRN2.RRN = dtPatient.Rows[0]["Ssn"].ToString().GetDecryptSSN();

                // The birth date goes into a date editor that the designer keeps hidden.
                DteBirthDate.Text = dtPatient.Rows[0]["BirthDate"].ToString();
                txtCellPhoneS.Text = dtPatient.Rows[0]["CellPhone"].ToString();
                txtTelNoS.Text = dtPatient.Rows[0]["TelNo"].ToString();

                CboDoctor.DTSetComboCode(dtPatient.Rows[0]["DoctorID"].ToString());
                // Each radio is set from an exact match on "F" or "M", so any other value leaves
                // both unchecked.
                RdoF.Checked = dtPatient.Rows[0]["Gender"].ToString().Equals("F");
                RdoM.Checked = dtPatient.Rows[0]["Gender"].ToString().Equals("M");
                CboSchool.DTSetComboCode(dtPatient.Rows[0]["School"].ToString());
                CboGrade.DTSetComboCode(dtPatient.Rows[0]["Grade"].ToString());
                txtClass.Text = dtPatient.Rows[0]["Class"].ToString();
                txtNo.Text = dtPatient.Rows[0]["No"].ToString();
            }

            // On either tab, the patient key and insurance values are overwritten from the row, so
            // the next save sends what was loaded.
            mstrPatientID = dtPatient.Rows[0]["PatientID"].ToString();

            mstrUnionType = dtPatient.Rows[0]["UnionType"].ToString();
            mstrCardNumber = dtPatient.Rows[0]["CardNumber"].ToString();
            mstrUnionGiho = dtPatient.Rows[0]["UnionGiho"].ToString();
        }

        #endregion

        #region 내부 함수

        /// <summary>
        /// 생년월일 포맷변경 숫자6자리 -> yyyyMMdd
        /// </summary>
        /// <param name="pRRNLeft">주민번호 앞6자리</param>
        /// <param name="pRRNRigth1">주민번호 뒷자리</param>
        /// <returns></returns>
        private string mfnMakeBirthDate(string pRRNLeft, string pRRNRigth1)
        {
            // Builds yyyyMMdd from the 6-digit RRN front and the first digit of the back part. 1,
            // 2, 5 or 6 prefix "19"; 3, 4, 7 or 8 prefix "20"; any other digit prefixes "18".
            // Example: "900101" with back "1234567" gives "19900101".
            string sResult;

            // Returns null when the front is not exactly six characters or the back part is empty.
            if (pRRNLeft.Length.Equals(6) == false || pRRNRigth1.Length < 1)
                return null;

            sResult = pRRNLeft;

            if ("1256".Contains(pRRNRigth1[0].ToString()))
                sResult = "19" + sResult;
            else if ("3478".Contains(pRRNRigth1[0].ToString()))
                sResult = "20" + sResult;
            else
                sResult = "18" + sResult;

            return sResult;
        }

        /// <summary>
        /// 만 나이 계산
        /// </summary>
        /// <param name="pBirth">생년월일 yyyyMMdd</param>
        /// <returns></returns>
        private string[] mfnCalcAgeMonth(string pBirth)
        {
            // Slot 0 holds the full age in years and slot 1 the age in months. An empty or null
            // input returns "" and "0".
            string[] strResult = new string[2];
            strResult[0] = "";
            strResult[1] = "0";

            if (string.IsNullOrEmpty(pBirth))
                return strResult;

            int iAge = 0;
            DateTime curDate = DateTime.Now; //현재일
            // ParseExact throws on any input not in exact yyyyMMdd form.
            DateTime birthDate = DateTime.ParseExact(pBirth, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);//"2000-06-17" 생일
            DateTime modiDate; //생일
            try
            {
                // This year's birthday can't be built for a Feb 29 birth in a non-leap year. The
                // catch then uses the 28th for day 29, and the 1st for any other day that fails.
                modiDate = new DateTime(curDate.Year, birthDate.Month, birthDate.Day);
            }
            catch //29일이나 30일 생일 대한 예외처리
            {
                //2월달에 29일 생일이면 28일로 그 외는 1일로 계산(예외처리)
                if (birthDate.Day == 29)
                    modiDate = new DateTime(curDate.Year, birthDate.Month, 28);
                else
                    modiDate = new DateTime(curDate.Year, birthDate.Month, 1);
            }

            // One year is subtracted while this year's birthday is still ahead. Example: born
            // 2000-06-17, on 2024-03-01 the birthday 2024-06-17 is later, so the age is 2024 -
            // 2000 - 1 = 23.
            if (curDate < modiDate)
                iAge += curDate.Year - birthDate.Year - 1; //생일이 지나지 않았으면
            else
                iAge += curDate.Year - birthDate.Year; //생일이 지났으면

            strResult[0] = iAge.ToString(); //만나이
            strResult[1] = mfnCalcMonth(curDate, birthDate); //개월수

            return strResult;
        }

        /// <summary>
        /// Counts whole months between the dates and returns "" when the birth date is not before
        /// now.
        /// </summary>
        private string mfnCalcMonth(DateTime dteNow, DateTime dteBirth)
        {
            string strResult = "";
            int iMonth;

            iMonth = 0;
            if (dteBirth < dteNow)
            {
                // The month difference is cut by one when the day of month hasn't come yet.
                // Example: born 2022-05-20, on 2024-03-10 the count is 2*12 + (3-5) = 22, and
                // since 10 < 20 the result is 21.
                iMonth = (dteNow.Year - dteBirth.Year) * 12 + (dteNow.Month - dteBirth.Month);
                //생일이 지나지 않으면
                if (dteNow.Day < dteBirth.Day)
                {
                    iMonth--;
                }
                strResult = iMonth.ToString();
            }

            return strResult;
        }

        /// <summary>
        /// 주소검색 창을 팝업 띄운다
        /// </summary>
        private void SearchAddr()
        {
            // The search mode defaults to "API" and is replaced by the per-machine setting when
            // the query returns one.
            string strAddrSearchGubun = "API";
            string strAddrSearchURL = "";

            // MAX with IFNULL makes the first SELECT return exactly one row even when no row
            // matches this MAC, so row 0 is read as the setting. Row 1, when present, comes from
            // the code table.
            string strSql = "SELECT IFNULL(MAX(Gubun),'API') AS SetName FROM AddrSearchGubun WHERE MacAddress = @MacAddress " +
                          "UNION ALL SELECT Desc1 AS SetName FROM EtcCode WHERE SystemID = 'RX' AND CodeKind = 'A28' " + " ;";
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@MacAddress", GetMacAddress()));
            DataTable dt = Sql.ExecuteData(strSql, parameters);
            if (dt.Rows.Count > 0)
                strAddrSearchGubun = dt.Rows[0]["SetName"].ToString();
            if (dt.Rows.Count > 1)
                strAddrSearchURL = dt.Rows[1]["SetName"].ToString();

            // The dialog gets the zip-code and address boxes along with the mode. Its Tag, when
            // set, is a string array of si, gu, dong and building name, in that order.
            using (SearchZipCode frm = new SearchZipCode(txtAddr.Text, txtZipCode, txtAddr, strAddrSearchGubun))
            {
                frm.StartPosition = FormStartPosition.Manual;
                // Opens the dialog just below the address box.
                frm.Location = txtAddr.PointToScreen(new Point(0, txtAddr.Height));
                frm.ShowDialog();

                if (frm.Tag != null)
                {
                    string[] val = (string[])frm.Tag;

                    txtSi.Text = val[0];
                    txtGu.Text = val[1];
                    txtDong.Text = val[2];
                    txtBdNm.Text = val[3];
                }
            }
        }

        /// <summary>
        /// Picks the interface with the highest reported Speed whose address string has at least 12
        /// characters. Ties keep the first one found, and with no match the result is empty.
        /// </summary>
        private static string GetMacAddress()
        {
            string macAddresses = string.Empty;
            long maxSpeed = -1;

            foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
            {
                string tempMac = nic.GetPhysicalAddress().ToString();
                if (nic.Speed > maxSpeed && !string.IsNullOrEmpty(tempMac) && tempMac.Length >= 12)
                {
                    maxSpeed = nic.Speed;
                    macAddresses = tempMac;
                }
            }

            return macAddresses;
        }

        #endregion

        #region 기타 함수

        /// <summary>
        /// Derives the type from the RRN birth date. Age 40 or 66 gives "G2" and is checked first.
        /// Otherwise 18–29 months gives "18", 30–41 "30", 42–53 "42", 54–65 "54", and anything else
        /// "G". Example: 35 months gives "30".
        /// </summary>
        private string mfnGetType()
        {
            string strType = "G";
            string[] strAge = new string[2];
            strAge = mfnCalcAgeMonth(mfnMakeBirthDate(ucRRN1.RRNLeft, ucRRN1.RRNRight));

            if (Convert.ToInt32(strAge[0]) == 40 || Convert.ToInt32(strAge[0]) == 66)
            {
                strType = "G2";
            }
            else if (Convert.ToInt32(strAge[1]) >= 18 && Convert.ToInt32(strAge[1]) <= 29)
                strType = "18";
            else if (Convert.ToInt32(strAge[1]) >= 30 && Convert.ToInt32(strAge[1]) <= 41)
                strType = "30";
            else if (Convert.ToInt32(strAge[1]) >= 42 && Convert.ToInt32(strAge[1]) <= 53)
                strType = "42";
            else if (Convert.ToInt32(strAge[1]) >= 54 && Convert.ToInt32(strAge[1]) <= 65)
                strType = "54";
            else
                strType = "G";

            return strType;
        }

        #endregion

        #region 이벤트

        #region CboSchool_DTComboSelectedValue

        /// <summary>
        /// Rebuilds the grade list each time a school is chosen. It offers 6 grades for a code that
        /// DicSchool marks "0", or for an unknown code whose name contains the elementary marker,
        /// and 3 grades otherwise.
        /// </summary>
        private void CboSchool_DTComboSelectedValue(object sender, iProControl.ucCombo.ComboBoxEventArgs e)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Code");
            dt.Columns.Add("CodeName");

            int iGradeCount = 3;
            if (DicSchool.ContainsKey(CboSchool.SearchCode))
            {
                if (DicSchool[CboSchool.SearchCode].ToString() == "0")  //초등학교
                    iGradeCount = 6;
            }
            else if (CboSchool.SearchName.Contains("초등"))
            {
                iGradeCount = 6;
            }

            // Code and label are both the grade number, from 1 up to the count.
            for (int i = 0; i < iGradeCount; i++)
            {
                DataRow dr = dt.NewRow();

                dr["Code"] = (i + 1).ToString();
                dr["CodeName"] = (i + 1).ToString();

                dt.Rows.Add(dr);
            }

            CboGrade.DTComboBind(dt, "Code", "CodeName");
            // The drop-down shows as many rows as there are grades, so no scrolling is needed.
            CboGrade.DorpDownRows = iGradeCount;

            dt.Dispose();
        }
        #endregion

        #region 검색 버튼 클릭
        /// <summary>
        /// Shared by both tabs' search buttons, with the name taken from whichever tab is selected.
        /// </summary>
        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            string strName = "";

            if (tabGroup.SelectedTabPage == xrTabExam)
            {
                strName = txtSearch.Text;
            }
            else
                strName = txtSearchS.Text;

            using (SearchExamPatient frm = new SearchExamPatient(strName))
            {
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();

                if (frm.Tag != null)
                {
                    string[] strVal = new string[2];
                    strVal = (string[])frm.Tag;
                    // SearchExamPatient returns the record ID and patient ID. "99999999" in the
                    // first slot means no exam record exists yet, so only the patient ID is kept
                    // and the later save inserts. An empty result in both slots clears both keys.
                    if (strVal[0].ToString() != "" && strVal[0].ToString() != "99999999")
                    {
                        mstrID = strVal[0].ToString();
                    }
                    else if (strVal[0].ToString() == "99999999" && strVal[1].ToString() != "")
                    {
                        mstrPatientID = strVal[1].ToString();
                        mstrID = "";
                    }
                    else
                    {
                        mstrPatientID = "";
                        mstrID = "";
                    }

                    // When both keys are empty, mfnCommonOpen returns at once and the fields stay
                    // as they were.
                    mfnCommonOpen();
                }
            }
        }
        #endregion

        #region 검색 텍스트 박스 Key 이벤트
        /// <summary>
        /// Enter in either tab's name box runs the same search as the button.
        /// </summary>
        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnSearch_Click(null, null);
        }
        #endregion

        #region 초기화 버튼 클릭
        private void btnClear_Click(object sender, System.EventArgs e)
        {
            mfnInitControl();
        }
        #endregion

        #region 일괄 입력 대상자 검색 버튼 클릭
        private void btnbatchListSarch_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region 확인 버튼 클릭
        private void btnSave_Click(object sender, EventArgs e)
        {
            bool bChk = true;
            // The RRN control reports "-" when empty, so the dash is stripped before the emptiness
            // check. Only the name and RRN are required.
            if (tabGroup.SelectedTabPage == xrTabExam &&
               (string.IsNullOrEmpty(txtSearch.Text) || string.IsNullOrEmpty(ucRRN1.RRN.Replace("-", ""))))
            {
                bChk = false;
            }
            else if (tabGroup.SelectedTabPage == xrTabSchoolExam &&
               (string.IsNullOrEmpty(txtSearchS.Text) || string.IsNullOrEmpty(ucRRN2.RRN.Replace("-", ""))))
            {
                bChk = false;
            }


            if (bChk == false)
            {
                if (iProMessageBox.Show("대상자 정보가 입력되지 않았습니다. 창을 닫으시겠습니까?", "구강검진대상자등록",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                {
                    // Nulling mstrID makes btnClose_Click hand null back in Tag.
                    mstrID = null;
                    btnClose_Click(null, null);
                }
            }
            else
            {
                #region 인자설정

                // The general tab also sends the insurance fields held in the form's state. The
                // student tab sends gender, school, grade, class and number instead, and any state
                // other than female checked is sent as "M".
                List<MySqlParameter> parameters = new List<MySqlParameter>();

                if (tabGroup.SelectedTabPage == xrTabExam)
                {
                    parameters.Add(new MySqlParameter("@iName", txtSearch.Text));
                    // The SSN is sent encrypted, with the dash removed.
                    parameters.Add(new MySqlParameter("@iSsn", ucRRN1.RRN.Replace("-", "").Encrypt()));
                    parameters.Add(new MySqlParameter("@iBirthDate", mfnMakeBirthDate(ucRRN1.RRNLeft, ucRRN1.RRNRight)));
                    parameters.Add(new MySqlParameter("@iCellPhone", txtCellPhone.Text));
                    parameters.Add(new MySqlParameter("@iTelNo", txtTelNo.Text));
                    parameters.Add(new MySqlParameter("@iEmail", txtEmail.Text));
                    parameters.Add(new MySqlParameter("@iAddr", txtAddr.Text));
                    parameters.Add(new MySqlParameter("@iDoctorID", CboDoctor.SearchCode));
                    parameters.Add(new MySqlParameter("@iUnionType", mstrUnionType));
                    parameters.Add(new MySqlParameter("@iUnionGiho", mstrUnionGiho));
                    parameters.Add(new MySqlParameter("@iCardNumber", mstrCardNumber));
                }
                else
                {
                    parameters.Add(new MySqlParameter("@iName", txtSearchS.Text));
                    parameters.Add(new MySqlParameter("@iCellPhone", txtCellPhoneS.Text));
                    parameters.Add(new MySqlParameter("@iTelNo", txtTelNoS.Text));
                    parameters.Add(new MySqlParameter("@iGender", RdoF.Checked ? "F" : "M"));
                    parameters.Add(new MySqlParameter("@iSsn", ucRRN2.RRN.Replace("-", "").Encrypt()));
                    parameters.Add(new MySqlParameter("@iBirthDate", mfnMakeBirthDate(ucRRN2.RRNLeft, ucRRN2.RRNRight)));
                    parameters.Add(new MySqlParameter("@iDoctorID", CboDoctorS.SearchCode));
                    parameters.Add(new MySqlParameter("@iSchool", CboSchool.SearchCode));
                    parameters.Add(new MySqlParameter("@iGrade", CboGrade.SearchCode));
                    parameters.Add(new MySqlParameter("@iClass", txtClass.Text));
                    parameters.Add(new MySqlParameter("@iNo", txtNo.Text));
                }

                string strType = "";

                // For an existing record on the general tab, the type comes from the checked
                // radio, and with no radio checked it stays "". A new record derives it from the
                // RRN. The student tab always sends "S".
                if (!string.IsNullOrEmpty(mstrID))
                {
                    if (tabGroup.SelectedTabPage == xrTabExam)
                    {
                        if (RdoExmSelect1.Checked) strType = "G";
                        else if (RdoExmSelect2.Checked) strType = "G2";
                        else if (RdoExmSelect3.Checked) strType = "G3";
                        else if (RdoYExam1.Checked) strType = "18";
                        else if (RdoYExam2.Checked) strType = "30";
                        else if (RdoYExam3.Checked) strType = "42";
                        else if (RdoYExam4.Checked) strType = "54";
                    }
                    else
                        strType = "S";
                }
                else
                {
                    if (tabGroup.SelectedTabPage == xrTabExam)
                    {
                        strType = mfnGetType();
                    }
                    else
                        strType = "S";
                }

                parameters.Add(new MySqlParameter("@iType", strType));
                parameters.Add(new MySqlParameter("@iID", mstrID));
                parameters.Add(new MySqlParameter("@iPatientID", mstrPatientID));
                parameters.Add(new MySqlParameter("@iUserID", LoginInfo.UserID));
                #endregion

                string strModeGubun = "";
                // Example: a new general record gives "SaveExamPatient", and an existing student
                // record gives "UpdSEPatient".
                strModeGubun = string.IsNullOrEmpty(mstrID) ? "Save" : "Upd";

                strModeGubun += tabGroup.SelectedTabPage == xrTabExam ? "ExamPatient" : "SEPatient";

                DataTable dt = _dbExam.ExecuteData("CreateExamPatient", strModeGubun, parameters);

                // The caller receives the first column of the first returned row. An empty result
                // shows an error and leaves the form open.
                if (dt.Rows.Count > 0)
                {
                    Tag = dt.Rows[0][0];
                    Close();
                }
                else
                {
                    iProMessageBox.Show("구강검진 환자 저장 중 오류!");
                }
            }
        }
        #endregion

        #region 닫기 버튼 클릭
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Returns the current record key to the caller, which may be "" or null.
            Tag = mstrID;
            Close();
        }
        #endregion

        #region CreateExamPatient_Load
        private void CreateExamPatient_Load(object sender, EventArgs e)
        {
            // The exam-type radios can be changed only when editing an existing general record. A
            // new record takes its type from mfnGetType at save.
            if (xrTabExam.PageVisible && !string.IsNullOrEmpty(mstrID))
            {
                pnlExamGubun.Enabled = true;
                pnlYExam.Enabled = true;
            }
        }
        #endregion

        #region 수진자조회
        private void btnSujinja_Click(object sender, System.EventArgs e)
        {
            // The RRN must be exactly 13 digits once the dash is removed.
            if (ucRRN1.RRN.Replace("-", "").Length <= 0 || ucRRN1.RRN.Replace("-", "").Length != 13)
            {
                iProMessageBox.Show("주민등록번호가 잘못되었습니다.\r\n입력 내용을 확인 해주세요.");
                return;
            }

            bool bolResult = false;
            var objIns = new InsInfoMgr();
            objIns.QRNew = true;
            bolResult = objIns.UnRegRequestM1(txtSearch.Text, ucRRN1.RRN.Replace("-", ""));

            // An empty union type from the lookup stores "0" and clears the card number and union
            // code. These values are sent on the next general-tab save.
            if (objIns.UnionType.Length > 0)
            {
                mstrUnionType = objIns.UnionType;
                mstrCardNumber = objIns.CardNumber;
                mstrUnionGiho = objIns.UnionGiho;
            }
            else
            {
                mstrUnionType = "0";
                mstrCardNumber = "";
                mstrUnionGiho = "";
            }
        }
        #endregion

        #region 정수만 입력처리
        private void TextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Wired to the phone boxes and the RRN control, so they accept digits only.
            KeyObjectMgr.InputOnlyNumber_KeyPress(sender, e, true);
        }
        #endregion

        #region 주소 검색 창
        /// <summary>
        /// Enter opens the same address search as the button.
        /// </summary>
        private void txtAddr_KeyDown(object sender, KeyEventArgs e)
        {
            //엔터키 입력
            if (e.KeyCode == Keys.Return)
            {
                SearchAddr();
            }
        }

        private void btnAddrSearch_Click(object sender, EventArgs e)
        {
            SearchAddr();
        }
        #endregion

        private void TextBox_KeyPress(object sender, KeyEventArgs e)
        {
        }

        private void CreateExamPatient_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter moves to the next control in tab order, wrapping at the end.
                // SuppressKeyPress stops the Enter key from reaching the focused control as a key
                // press.
                e.SuppressKeyPress = true;
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        private void btnSchoolSetting_Click(object sender, EventArgs e)
        {
            using (CreateSchoolExam frm = new CreateSchoolExam())
            {
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();
            }

            // Rebinds the combos after the school settings dialog closes, so the school list
            // reflects its changes.
            mfnComboBind();
        }

        private void btnNhis_Click(object sender, EventArgs e)
        {
            // Only ApiKey is checked here, even though the student query further down uses
            // ApiSchoolKey.
            if (string.IsNullOrWhiteSpace(VariableMgr.OralExam.ApiKey))
            {
                if (iProMessageBox.Show("구강검진 대상자 확인을 위한 건강검진 포털 API 키가 없습니다.\n\n\"건강검진 업무포털(http://sis.nhis.or.kr)\"에서 API키를 발급받아 구강검진 설정창에 입력하세요.\n\n해당 내용에 대한 도움말을 보시려면 \"예(Yes)\"를 누르세요.", "공단 API키가 없어 검진 자격조회 불가",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                }
            }
            else
            {
                try
                {
                    // Tab index 1 is the student tab, which uses the student endpoint with the
                    // clinic number, the current year, the bare RRN and the name.
                    if (tabGroup.SelectedTabPageIndex == 1)
                    {
                        if (string.IsNullOrWhiteSpace(ucRRN2.RRN) || string.IsNullOrWhiteSpace(txtSearchS.Text))
                        {
                            iProMessageBox.Show("선택된 구강검진 대상자가 없습니다.", "오류", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                            return;
                        }

                        var url = @"https://sis.nhis.or.kr/openapi/hpte200/provideStudentHccInfo.do";

                        var client = new RestClient(url);
                        client.AddDefaultParameter("HCC_NO", VariableMgr.ClinicInfo.gClinicNo);
                        client.AddDefaultParameter("SVC_TKN_KEY", VariableMgr.OralExam.ApiSchoolKey);
                        client.AddDefaultParameter("BZ_YYYY", DateTime.Now.Year.ToString());
                        client.AddDefaultParameter("RRNO", ucRRN2.RRN.Replace("-", ""));
                        client.AddDefaultParameter("OBJT_FNM", txtSearchS.Text);

                        var request = new RestRequest();

                        var response = client.Execute(request);
                        var respObj = JObject.Parse(response.Content);

                        var info = (JObject)respObj["info"];
                        var checkupinfos = (JObject)info["checkupinfos"];

                        // The answer is read at info.checkupinfos.checkupinfo. When ispn_yn is not
                        // "Y", the target category name is shown.
                        JObject jWork = (JObject)checkupinfos["checkupinfo"];
                        if (jWork["hc_tgt_pttn_nm"] != null)
                        {
                            var ispn_info = (JObject)jWork["ispn_info"];

                            if (!ispn_info["ispn_yn"].ToString().Equals("Y"))
                            {
                                iProMessageBox.Show("학생구강검진 " + jWork["hc_tgt_pttn_nm"] + "대상자 입니다.");
                            }
                        }
                        else
                            iProMessageBox.Show("선택된 구강검진 대상자 정보가 없습니다.", "오류", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                    }
                    else
                    {

                        if (string.IsNullOrWhiteSpace(ucRRN1.RRN) || string.IsNullOrWhiteSpace(txtSearch.Text))
                        {
                            iProMessageBox.Show("선택된 구강검진 대상자가 없습니다.", "오류", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                            return;
                        }

                        var url = @"https://sis.nhis.or.kr/openapi/hpte100/provideHccInfo.do";

                        var client = new RestClient(url);
                        client.AddDefaultParameter("SVC_TKN_KEY", VariableMgr.OralExam.ApiKey);
                        client.AddDefaultParameter("HCC_NO", VariableMgr.ClinicInfo.gClinicNo);
                        client.AddDefaultParameter("OBJT_FNM", txtSearch.Text);
                        client.AddDefaultParameter("RRNO", ucRRN1.RRN.Replace("-", ""));
                        // BZ_YYYY is "0000" when the life-transition radio is checked and the
                        // current year otherwise. SVC_TYPE is "3" for out-of-school, "2" for
                        // life-transition and "1" otherwise. REQUEST_GB "2" asks for an
                        // eligibility lookup.
                        client.AddDefaultParameter("BZ_YYYY", RdoExmSelect2.Checked ? "0000" : DateTime.Now.Year.ToString());
                        client.AddDefaultParameter("REQUEST_GB", "2");//1UI조회, 2공단자격조회
                        client.AddDefaultParameter("SVC_TYPE", RdoExmSelect3.Checked ? "3" : RdoExmSelect2.Checked ? "2" : "1");

                        var request = new RestRequest();

                        var response = client.Execute(request);
                        var respObj = JObject.Parse(response.Content);

                        var info = (JObject)respObj["ROWDATA"];
                        var row = (JArray)info["ROW"];

                        // An error reply carries ERROR_CODE and ERROR_MSG and no ROW array, and
                        // its message is shown as is.
                        if (row == null && info["ERROR_CODE"] != null)
                        {
                            iProMessageBox.Show(info["ERROR_MSG"].ToString(), "대상자조회 오류", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                            return;
                        }

                        #region 부가검사
                        string strCode = "";
                        // Picks the category code to find among the returned rows: "C1" for
                        // general and "Q1" for out-of-school. For life-transition, the RRN-derived
                        // type maps "18", "30", "42" and "54" to "F1", "F4", "F2" and "F3".
                        if (RdoExmSelect1.Checked) //일반
                            strCode = "C1";
                        else if (RdoExmSelect3.Checked)//학교밖
                            strCode = "Q1";
                        else if (RdoExmSelect2.Checked)//생애전환기
                        {
                            switch (mfnGetType())
                            {
                                case "18":
                                    strCode = "F1"; break;
                                case "30":
                                    strCode = "F4"; break;
                                case "42":
                                    strCode = "F2"; break;
                                case "54":
                                    strCode = "F3"; break;
                                default:
                                    break;
                            }
                        }
                        #endregion

                        // Keeps only the rows whose category matches, and reads the first of them.
                        var sman = new JArray(row.Where(r => r["HC_TGT_PTTN_CD"].ToString() == strCode));

                        JObject jWork = (JObject)sman[0];
                        // SUGUMYN "Y" is reported as an exam already completed. Any other value
                        // reports the target category.
                        if (!jWork["SUGUMYN"].ToString().Equals("Y"))
                        {
                            if (jWork["HC_TGT_PTTN_CD"] != null)
                                iProMessageBox.Show(jWork["HC_TGT_PTTN_NM"] + "검진 대상자 입니다.", "대상자조회", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                            else
                            {
                                iProMessageBox.Show("선택된 환자의 구강검진 대상자 정보가 없습니다.", "대상자조회", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                            }
                        }
                        else
                        {
                            iProMessageBox.Show(jWork["HC_TGT_PTTN_NM"] + "검진이 이미 완료된 환자입니다.", "대상자조회", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                        }
                    }
                }
                catch (Exception)
                {
                    // Any exception in either query, from the request, the JSON parse or a missing
                    // key, ends in one generic error message.
                    iProMessageBox.Show("구강검진 대상자 정보 조회 중 오류", "대상자조회 오류", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                }
            }
        }
        #endregion
    }
}
