/*
 * Keeps one patient's insurance eligibility record in static fields, loads it from and saves it to
 * the InsInfo table, and runs the M1 eligibility lookup, M3 approval and M5 approval-cancel
 * exchanges through a separate iPro.x86INS process. Each request is built as a MessageHelper by
 * mfnRequestM1, mfnRequestM3 or mfnRequestM5 and passed to mfnEntrustWebService. That method
 * restarts the helper process, sends the message over the Insurance32bitWrapper IPC channel, waits
 * while a background thread polls for the reply, and hands the reply to the matching mfnResponse
 * method. Every record field is static, so all instances share one record and any constructor
 * overwrites it for all of them. A successful M1 reply is written straight back to the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using welroRen;
using welroRen.Control;
using MySql.Data.MySqlClient;

namespace iProCloud.Util
{
    /// <summary>
    /// A constructor, or one of the Request/InsInfoSave/InsInfoUpdate calls, fills or persists the
    /// single shared record. Callers read and set the record through the properties. Because the
    /// backing fields are static rather than per instance, two InsInfoMgr objects never hold
    /// different patients at the same time.
    /// </summary>
    public class InsInfoMgr
    {
        /// <summary>
        /// Static flag checked only by InsInfoSave when mID is empty. It is separate from the
        /// instance property QRNew, so setting QRNew does not change it.
        /// </summary>
        private static bool mbolQRNew;
        /// <summary>
        /// DateChk column from the last InsInfo row loaded, as yyyyMMdd. mfnClearVariable resets it
        /// to 19000101, the same floor the SQL uses when neither UpdDate nor AddDate is set.
        /// </summary>
        private static string mstrDateChk;

        /// <summary>
        /// Becomes true only when one of the InsInfoOpen overloads finds a row. mfnClearVariable
        /// sets it back to false.
        /// </summary>
        private static bool mExistsInsInfo = false;
        /// <summary>
        /// Patient key used by every query and by the stored procedures. An empty value makes
        /// InsInfoSave skip the database and makes mfnRequestM1 skip the identity check query.
        /// </summary>
        private static string mID = "";
        private static string mSujinjaJuminNm = "";
        private static string mRRN = "";
        private static string mIssueDate = "";
        private static string mUnionType = "";
        private static string mUnionGiho = "";
        private static string mUnionName = "";
        private static string mCardNumber = "";
        private static string mPibohum = "";
        private static string mRst = "";
        private static string mSiseol = "";
        private static string mSelfPayGubun = "";
        private static string mInsSelfPayGubun = "";
        private static string mLossDate = "";
        private static string mHandicapDate = "";
        private static string mDisRegPerson1 = "";
        private static string mDisRegPerson2 = "";
        private static string mDisRegPerson3 = "";
        private static string mDisRegPerson4 = "";
        private static string mDisRegPerson5 = "";
        private static string mDisRegPerson6 = "";
        private static string mDisRegPerson7 = "";
        private static string mDisRegPerson9 = "";
        private static string mobstYn = "";
        private static string mdiabetesCd = "";
        private static string mdentTop = "";
        private static string mdentBottom = "";
        private static string msangsilProcDt = ""; // 2015-06-15;
        private static string mqlfRestrictCd = ""; // 2015-06-15;
        private static string mdentImpl1 = ""; // 2015-06-15;
        private static string mdentImpl2 = ""; // 2015-06-15;
        private static string mDisRegPerson10 = ""; // 2016-04-01;
        private static string mDisRegPerson11 = ""; // 2016-04-01;
        private static string mpreInfant = ""; // 2016-12-15;
        private static string mDisRegPerson12 = ""; // 2017-05-10;
        private static string mDisRegPerson13 = ""; // 2017-05-10;
        private static string mDisRegPerson14 = ""; // 2017-05-10;
        private static string mDisRegPerson15 = ""; // 2017-05-10;
        private static string mDisRegPerson16 = ""; // 2017-05-10;
        private static string mDisRegPerson17 = ""; // 2017-05-10;
        private static string mDisRegPerson18 = ""; // 2019-01-11;
        private static string mDisRegPerson19 = ""; // 2019-01-11;
        private static string mDisRegPerson20 = ""; // 2021-01-01;
        private static string mHeavyPatientNo = "";
        /// <summary>
        /// Remaining balance from the cfhcRem reply field. mfnRequestM3 splits the self-pay amount
        /// against it, and the M3 and M5 replies overwrite it with the new remainder.
        /// </summary>
        private static int mHealthBalance = 0;
        /// <summary>
        /// Self-pay amount that the caller sets before mfnRequestM3. The split there can move part
        /// or all of it into cfhcDmdAmt.
        /// </summary>
        private static int mSelfPrice = 0;
        private static int mUnionPrice = 0;
        private static int mSelfPartMoney = 0;
        private static string mMainSick = "";
        private static string mTreatDate = "";
        private static string mPreAdminNo = "";
        private static string mSelfPayType = "";
        private static string mOtherRequest = "";
        private static string mCfhcCfrNo = "";
        private static string mDepartYN = "";
        private static string mUnionGiho1 = "";
        private static string mUnionName1 = "";
        private static string mUnionGiho2 = "";
        private static string mUnionName2 = "";
        private static string mUnionGiho3 = "";
        private static string mUnionName3 = "";
        private static string mUnionGiho4 = "";
        private static string mUnionName4 = "";
        private static string mHealthAmt = "";
        private static string mstrCancelType = "";
        private static string mNtntType = ""; //2021-11-08;
        private static string mMdcareHsptHsptzYn = ""; //2021-11-08;
        private static string mMdcareHsptAdminSym = ""; //2021-11-08;
        private static string mnftfDiagTgtInfo = ""; //2021-11-08;
        private static string mslfPreprPrson = ""; //2021-11-08;
        private static string midCfrExcepYn = ""; //2021-11-08;
        private static string msbdnDifcYn = ""; //2021-11-08;
        private static string mvisMcareTgtInfo = ""; //2021-11-08;

        private iProCloud.DBService.DBService_RX _DBService = new iProCloud.DBService.DBService_RX();

        /// <summary>
        /// Static lookup from self-pay codes (M0xx and B0xx) to display text, used only by the
        /// SelfPayGubunDescription property. The static constructor fills it once, on first use.
        /// </summary>
        private static class _SelfPayGubunDescription //인증용
        {
            public static Dictionary<string, string> PayGubun;

            /// <summary>
            /// Each key is added once with Add, so a repeated key here would throw when the type
            /// initializes and the lookup would never become usable.
            /// </summary>
            static _SelfPayGubunDescription()
            {
                PayGubun = new Dictionary<string, string>();

                PayGubun.Add("M001", "선택의료급여기관 적용자(조건부연장승인자) 1종");
                PayGubun.Add("M002", "선택의료급여기관 자발적 참여자 1종");
                PayGubun.Add("M003", "18세 미만인자 1종");
                PayGubun.Add("M004", "임신부 1종");
                PayGubun.Add("M005", "희귀난치성질환자 1종");
                PayGubun.Add("M006", "장기이식환자 1종");
                PayGubun.Add("M007", "20세 이하인 자로 중, 고등학교 재학중인자 1종");
                PayGubun.Add("M008", "가정간호 대상자 1종");
                PayGubun.Add("M009", "응급환자인 선택의료급여기관 이용자 1종");
                PayGubun.Add("M010", "장애인보장구 지급받는 선택의료급여기관 이용자 1종");
                PayGubun.Add("M011", "행려환자 1종");
                PayGubun.Add("M012", "노숙인진료시설을 이용하는 노숙인 1종");
                PayGubun.Add("M013", "응급.분만으로 노숙인진료시설 이외의 의료급여기관을 이용하는 노숙인 1종");
                PayGubun.Add("M014", "노숙인진료시설에서 의뢰되어 제3차의료급여기관을 이용하는 노숙인 1종");
                PayGubun.Add("M015", "희귀난치성질환자 1종");
                PayGubun.Add("M016", "중중질환자 1종");
                PayGubun.Add("M017", "결핵질환자 1종");
                PayGubun.Add("M018", "등록 희귀질환자 1종");
                PayGubun.Add("M019", "등록 중증난치질환자 1종");

                PayGubun.Add("B001", "선택의료급여기관 적용자 2종");
                PayGubun.Add("B002", "선택의료급여기관 자발적 참여자 2종");
                PayGubun.Add("B003", "응급환자인 선택의료급여기관 이용자 2종");
                PayGubun.Add("B004", "장애인보장구 지급받는 선택의료급여기관 이용자 2종");
                PayGubun.Add("B005", "선택의료급여기관에서 의뢰된 자(1,2종)");
                PayGubun.Add("B006", "선택의료급여기관에서 의뢰되어 재의뢰 된 자 (1,2종)");
                PayGubun.Add("B007", "선택의료급여기관 적용대상자이면서 사회복지시설에서 선택의료급여기관이 아닌 기관의 촉탁의에게 진료 받은 자 중 원외처방전을 발행 받은자 또는 원내 직접 조제,투약받은 자(1,2종)");
                PayGubun.Add("B008", "제3선택의료급여기관(한의원) 또는 제4선택의료급여기관(치과의원)에서 진료받은 자(1,2종)");
                PayGubun.Add("B009", "선택의료급여기관 적용자로서 선택의료급여기관 적용 대상자 및 이용절차 등에 관한 규정에 따른 경과규정 적용자 등 의료급여의뢰서를 제출한 것으로 갈음하는자(1,2종)");
                PayGubun.Add("B010", "임신부 2종");
                PayGubun.Add("B011", "등록 조산아 및 저체중 출산아 2종");
                PayGubun.Add("B014", "선택의료급여기관 연장승인 미신청자(불승인자)(1,2종)");
            }
        }

        /// <summary>
        /// 보험공단 웹서비스 요청 여부
        /// </summary>
        private enum ReqeustType
        {
            /// <summary>
            /// The integer values 1, 3 and 5 are cast and passed to InsuranceCommunicator.Request
            /// as the message type. They also select which mfnResponse method handles the reply.
            /// </summary>
            수진자격조회 = 1,
            진료비승인 = 3,
            진료비승인취소 = 5
        }

        /// <summary>
        /// 보험정보 정상적인지 여부
        /// </summary>
        public bool ExistsInsInfo
        {
            // After the constructor that takes only an ID, this reports whether the patient has
            // any InsInfo row with Valid = 'Y'. After the dated constructor, it reports whether
            // any row has IssueDate on or before that date. It also remains true after a
            // successful save that did not reload.
            get { return mExistsInsInfo; }
        }

        /// <summary>
        /// When true, mfnRequestM1 sends idYN = Y whatever the identity check query returned, just
        /// as it does for a card number containing Q.
        /// </summary>
        public bool QRNew { get; set; } = false;

        public string ChkDate
        {
            // Returns mstrDateChk as yyyyMMdd, so callers can compare it as a string against
            // another yyyyMMdd date.
            get { return mstrDateChk; }
        }

        /// <summary>
        /// 환자 ID
        /// </summary>
        public string ID
        {
            // Keeps the ID given to the constructor even when no InsInfo row exists, because the
            // constructors reassign it after loading.
            get { return mID; }
        }

        /// <summary>
        /// 수신자명
        /// </summary>
        public string SujinjaName
        {
            get { return mSujinjaJuminNm; }
        }

        /// <summary>
        /// 주민등록번호
        /// </summary>
        public string RRN
        {
            get { return mRRN; }
        }

        /// <summary>
        /// 교부일자
        /// </summary>
        public string IssueDate
        {
            get { return mIssueDate; }
            // InsInfoSave refuses to save while this is empty. Dashes are stripped before saving,
            // so both yyyy-MM-dd and yyyyMMdd are accepted.
            set { mIssueDate = value; }
        }

        /// <summary>
        /// 의료보험증 구분
        /// 0:일반환자, 2:의료급여 1종, 3: 의료급여 2종
        /// 4: 보안사업, 5: 국가유공자
        /// </summary>
        public string UnionType
        {
            // After an M1 reply, qlfType "" becomes 0, 1 or 2 becomes 2, 3 to 6 becomes 3, 7
            // becomes 4 and 8 becomes 5. Any other qlfType leaves the previous value in place.
            get { return mUnionType; }
            set { mUnionType = value; }
        }

        /// <summary>
        /// 보험기호
        /// </summary>
        public string UnionGiho
        {
            get { return mUnionGiho; }
            set { mUnionGiho = value; }
        }

        /// <summary>
        /// 조합명
        /// </summary>
        public string UnionName
        {
            get { return mUnionName; }
            set { mUnionName = value; }
        }

        /// <summary>
        /// 카드 번호
        /// </summary>
        public string CardNumber
        {
            get { return mCardNumber; }
            set { mCardNumber = value; }
        }

        /// <summary>
        /// 피보험자
        /// </summary>
        public string Pibohum
        {
            get { return mPibohum; }
            set { mPibohum = value; }
        }

        /// <summary>
        /// 자격
        /// </summary>
        public string Rst
        {
            get { return mRst; }
            set { mRst = value; }
        }

        /// <summary>
        /// 세대주와의 관계
        /// </summary>
        public string Siseol
        {
            get { return mSiseol; }
            set { mSiseol = value; }
        }

        /// <summary>
        /// 본인부담코드
        /// </summary>
        public string SelfPayGubun
        {
            // Filled from the sbrdnType reply field or from the SelfPayGubun column.
            // mfnClearVariable empties it, which makes SelfPayGubunDescription throw until a value
            // is loaded again.
            get { return mSelfPayGubun; }
            set { mSelfPayGubun = value; }
        }

        public string InsSelfPayGubun
        {
            // Has no setter. Only the dated InsInfoOpen sets it, from the SQL CASE that keeps
            // SelfPayGubun only when its date or clinic conditions hold for the treatment date,
            // and gives an empty string otherwise.
            get { return mInsSelfPayGubun; }
        }

        /// <summary>
        /// 본인부담코드 Description
        /// </summary>
        public string SelfPayGubunDescription
        {
            // Dictionary indexer: a code that is not in the table, including the empty string
            // after a clear, throws KeyNotFoundException instead of returning text.
            get { return _SelfPayGubunDescription.PayGubun[mSelfPayGubun]; }
        }

        /// <summary>
        /// 상실일자
        /// </summary>
        public string LossDate
        {
            // InsInfoSave and InsInfoUpdate parse this as an eight-digit yyyyMMdd value. Any other
            // shape makes Convert.ToDateTime throw after the database call has already run.
            get { return mLossDate; }
            set { mLossDate = value; }
        }

        /// <summary>
        /// 장애발생일
        /// </summary>
        public string HandicapDate
        {
            get { return mHandicapDate; }
            set { mHandicapDate = value; }
        }

        /// <summary>
        /// 중증질한명
        /// MERS 추가 15.06.15
        /// </summary>
        public string DisRegPerson1
        {
            get { return mDisRegPerson1; }
            set { mDisRegPerson1 = value; }
        }

        /// <summary>
        /// 중증질한명
        /// MERS 추가 15.06.15
        /// </summary>
        public string DisRegPerson2
        {
            get { return mDisRegPerson2; }
            set { mDisRegPerson2 = value; }
        }

        /// <summary>
        /// 중증질한명
        /// SRAS 추가 16.08.23
        /// </summary>
        public string DisRegPerson3
        {
            get { return mDisRegPerson3; }
            set { mDisRegPerson3 = value; }
        }

        /// <summary>
        /// 중증질한명
        /// ZIKA
        /// 2017-05-10
        /// </summary>
        public string DisRegPerson4
        {
            // When an M1 reply sets this to at least 19 characters, HeavyPatientNo becomes its 15
            // characters from index 4 through index 18.
            get { return mDisRegPerson4; }
            set { mDisRegPerson4 = value; }
        }

        /// <summary>
        /// 중증질한명
        /// 화상
        /// 2019-11-08
        /// </summary>
        public string DisRegPerson5
        {
            get { return mDisRegPerson5; }
            set { mDisRegPerson5 = value; }
        }

        /// <summary>
        /// 중증질한명
        /// 중증외상
        /// 2020-07-13
        /// </summary>
        public string DisRegPerson6
        {
            get { return mDisRegPerson6; }
            set { mDisRegPerson6 = value; }
        }

        /// <summary>
        /// 중증질한명
        /// 결핵
        /// 2021-06-28
        /// </summary>
        public string DisRegPerson7
        {
            get { return mDisRegPerson7; }
            set { mDisRegPerson7 = value; }
        }

        public string DisRegPerson9
        {
            get { return mDisRegPerson9; }
            set { mDisRegPerson9 = value; }
        }

        /// <summary>
        /// 신종감염확명
        /// 중동호흡기
        /// </summary>
        public string DisRegPerson10
        {
            get { return mDisRegPerson10; }
            set { mDisRegPerson10 = value; }
        }

        /// <summary>
        /// 신종감염확명
        /// 사람유래인플루엔자
        /// </summary>
        public string DisRegPerson11
        {
            get { return mDisRegPerson11; }
            set { mDisRegPerson11 = value; }
        }

        /// <summary>
        /// 신종감염확명
        /// 에볼라
        /// </summary>
        public string DisRegPerson12
        {
            get { return mDisRegPerson12; }
            set { mDisRegPerson12 = value; }
        }

        /// <summary>
        /// 신종감염확명
        /// 라싸열
        /// </summary>
        public string DisRegPerson13
        {
            get { return mDisRegPerson13; }
            set { mDisRegPerson13 = value; }
        }
        
        /// <summary>
        /// 신종감염확명
        /// 필로바이러스감염증
        /// </summary>
        public string DisRegPerson14
        {
            get { return mDisRegPerson14; }
            set { mDisRegPerson14 = value; }
        }

        /// <summary>
        /// 신종감염확명
        /// 중증급성호흡기
        /// </summary>
        public string DisRegPerson15
        {
            get { return mDisRegPerson15; }
            set { mDisRegPerson15 = value; }
        }

        /// <summary>
        /// 신종감염확명
        /// 조류인플루엔자
        /// </summary>
        public string DisRegPerson16
        {
            get { return mDisRegPerson16; }
            set { mDisRegPerson16 = value; }
        }

        /// <summary>
        /// 신종감염확명
        /// 신종인플루엔자
        /// </summary>
        public string DisRegPerson17
        {
            get { return mDisRegPerson17; }
            set { mDisRegPerson17 = value; }
        }

        /// <summary>
        /// 신종감염확명
        /// 코로나바이러스감염증-19
        /// </summary>
        public string DisRegPerson18
        {
            get { return mDisRegPerson18; }
            set { mDisRegPerson18 = value; }
        }

        /// <summary>
        /// 중증질한명
        /// 난치
        /// 2019-01-11
        /// </summary>
        public string DisRegPerson19
        {
            get { return mDisRegPerson19; }
            set { mDisRegPerson19 = value; }
        }

        /// <summary>
        /// 중증질한명
        /// 산정특례호흡기질환
        /// 2020-01-28
        /// </summary>
        public string DisRegPerson20
        {
            get { return mDisRegPerson20; }
            set { mDisRegPerson20 = value; }
        }

        /// <summary>
        /// 조산아여부
        /// </summary>
        public string obstYn
        {
            get { return mobstYn; }
            set { mobstYn = value; }
        }

        /// <summary>
        /// 당뇨병만성합병증
        /// </summary>
        public string diabetesCd
        {
            get { return mdiabetesCd; }
            set { mdiabetesCd = value; }
        }

        /// <summary>
        /// 덴탈정보(상악)
        /// </summary>
        public string dentTop
        {
            get { return mdentTop; }
            set { mdentTop = value; }
        }

        /// <summary>
        /// 덴탈정보(하악)
        /// </summary>
        public string dentBottom
        {
            get { return mdentBottom; }
            set { mdentBottom = value; }
        }

        /// <summary>
        /// 중증질환번호
        /// </summary>
        public string HeavyPatientNo
        {
            get { return mHeavyPatientNo; }
            set { mHeavyPatientNo = value; }
        }

        /// <summary>
        /// Public setter for the static balance. mfnResponseM5 writes through it as well, so any
        /// set changes the amount used by the next M3 request.
        /// </summary>
        public int HealthBalance
        {
            get { return mHealthBalance; }
            set { mHealthBalance = value; }
        }

        /// <summary>
        /// Must be set before RequestM3, which reads it through mSelfPrice when it splits the
        /// amount.
        /// </summary>
        public int SelfPrice
        {
            get { return mSelfPrice; }
            set { mSelfPrice = value; }
        }

        /// <summary>
        /// Sent as adminBrdnAmt in M3. mfnRequestM3 can raise it to 10 for the K081 and Z463
        /// diagnoses, and that change stays in the shared field.
        /// </summary>
        public int UnionPrice
        {
            get { return mUnionPrice; }
            set { mUnionPrice = value; }
        }

        public string MainSick
        {
            get { return mMainSick; }
            set { mMainSick = value; }
        }

        /// <summary>
        /// Must have at least six characters in yyyyMM... form for RequestM3, which compares its
        /// first six characters with the current month. It is also sent as diagDt in M3 and M5.
        /// </summary>
        public string TreatDate
        {
            get { return mTreatDate; }
            set { mTreatDate = value; }
        }

        /// <summary>
        /// An empty value sends prscGnoYn = N in M3; any other value sends Y together with this
        /// number.
        /// </summary>
        public string PreAdminNo
        {
            get { return mPreAdminNo; }
            set { mPreAdminNo = value; }
        }

        /// <summary>
        /// Used as the M3 sbrdnType only when RequestM3 is called with an empty self code.
        /// </summary>
        public string SelfPayType
        {
            get { return mSelfPayType; }
            set { mSelfPayType = value; }
        }

        /// <summary>
        /// Sent as otherRequestYn only when RequestM3 gets an empty dent flag; otherwise N is sent.
        /// </summary>
        public string OtherRequest
        {
            get { return mOtherRequest; }
            set { mOtherRequest = value; }
        }

        /// <summary>
        /// Filled from a successful M3 reply and sent back in the M5 cancel request, so M5 needs an
        /// earlier M3 on the same shared record.
        /// </summary>
        public string CfhcCfrNo
        {
            get { return mCfhcCfrNo; }
            set { mCfhcCfrNo = value; }
        }

        public string DepartYn
        {
            get { return mDepartYN; }
            set { mDepartYN = value; }
        }

        public string UnionGiho1
        {
            get { return mUnionGiho1; }
            set { mUnionGiho1 = value; }
        }

        public string UnionGiho2
        {
            get { return mUnionGiho2; }
            set { mUnionGiho2 = value; }
        }

        public string UnionGiho3
        {
            get { return mUnionGiho3; }
            set { mUnionGiho3 = value; }
        }

        public string UnionGiho4
        {
            get { return mUnionGiho4; }
            set { mUnionGiho4 = value; }
        }

        public string UnionName1
        {
            get { return mUnionName1; }
            set { mUnionName1 = value; }
        }

        public string UnionName2
        {
            get { return mUnionName2; }
            set { mUnionName2 = value; }
        }

        public string UnionName3
        {
            get { return mUnionName3; }
            set { mUnionName3 = value; }
        }

        public string UnionName4
        {
            get { return mUnionName4; }
            set { mUnionName4 = value; }
        }

        public string HealthAmt
        {
            get { return mHealthAmt; }
            set { mHealthAmt = value; }
        }

        /// <summary>
        /// Filled from selfPartBrdnAmt in a successful M3 reply.
        /// </summary>
        public int SelfPartMoney
        {
            get { return mSelfPartMoney; }
            set { mSelfPartMoney = value; }
        }

        /// <summary>
        /// Set from cnclType in the M5 reply; a value of 07 makes mfnResponseM5 report failure.
        /// </summary>
        public string CancelType
        {
            get { return mstrCancelType; }
            set { mstrCancelType = value; }
        }

        public string SangsilProcDt
        {
            get { return msangsilProcDt; }
            set { msangsilProcDt = value; }
        }

        public string QlfRestrictCd
        {
            get { return mqlfRestrictCd; }
            set { mqlfRestrictCd = value; }
        }

        public string DentImpl1
        {
            get { return mdentImpl1; }
            set { mdentImpl1 = value; }
        }

        public string DentImpl2
        {
            get { return mdentImpl2; }
            set { mdentImpl2 = value; }
        }

        public string preInfant
        {
            get { return mpreInfant; }
            set { mpreInfant = value; }
        }

        public string NtntType
        {
            get { return mNtntType; }
            set { mNtntType = value; }
        }

        public string MdcareHsptHsptzYn
        {
            get { return mMdcareHsptHsptzYn; }
            set { mMdcareHsptHsptzYn = value; }
        }
        
        public string MdcareHsptAdminSym
        {
            get { return mMdcareHsptAdminSym; }
            set { mMdcareHsptAdminSym = value; }
        }

        public string nftfDiagTgtInfo
        {
            get { return mnftfDiagTgtInfo; }
            set { mnftfDiagTgtInfo = value; }
        }

        public string slfPreprPrson
        {
            get { return mslfPreprPrson; }
            set { mslfPreprPrson = value; }
        }

        public string idCfrExcepYn
        {
            get { return midCfrExcepYn; }
            set { midCfrExcepYn = value; }
        }

        public string sbdnDifcYn
        {
            get { return msbdnDifcYn; }
            set { msbdnDifcYn = value; }
        }

        public string visMcareTgtInfo
        {
            get { return mvisMcareTgtInfo; }
            set { mvisMcareTgtInfo = value; }
        }
        
        /// <summary>
        /// Clears every static record field. Creating any new instance this way therefore wipes the
        /// record that all other instances are using.
        /// </summary>
        public InsInfoMgr()
        {
            mfnClearVariable();
        }

        /// <summary>
        /// Loads the newest valid InsInfo row for the ID.
        /// </summary>
        public InsInfoMgr(string astrID)
        {
            mID = astrID;
            InsInfoOpen();
            // When no row is found, InsInfoOpen calls mfnClearVariable, which also empties mID.
            // Setting mID again keeps the patient key for later Request and Save calls.
            mID = astrID;
        }

        /// <summary>
        /// Loads the newest row whose IssueDate is on or before strDate, in the same yyyyMMdd form
        /// as the stored IssueDate. mID is then set again for the same reason as in the single-ID
        /// constructor.
        /// </summary>
        public InsInfoMgr(string astrID, string strDate)
        {
            mID = astrID;
            InsInfoOpen(strDate);
            mID = astrID;
        }

        /// <summary>
        /// 비등록환자 보험정보 관련 저장
        /// </summary>
        /// <param name="pPatientID"></param>
        public bool UnRegInsInfoSave(string pPatientID)
        {
            // Points the shared record at the given patient and saves whatever fields the
            // unregistered-patient lookup left there.
            mID = pPatientID;

            return InsInfoSave();
        }

        /// <summary>
        /// 보험공단 요청 에러 로그
        /// </summary>
        /// <param name="astrMessageCode">메시지 코드</param>
        /// <param name="astrMessage">메시지</param>
        /// <param name="astrMsgType">전문구분</param>
        public static void HealthAppLog(string astrMessageCode, string astrMessage, string astrMsgType)
        {
            // Static logger. It takes the patient from the shared mID, so the entry names
            // whichever patient was loaded last.
            List<MySqlParameter> lparam = new List<MySqlParameter>();
            lparam.Add(new MySqlParameter("@iUserID", iProCloud.Model.LoginInfo.UserID));
            lparam.Add(new MySqlParameter("@iID", mID));
            lparam.Add(new MySqlParameter("@iMessageCode", astrMessageCode));
            lparam.Add(new MySqlParameter("@iMessage", astrMessage));
            lparam.Add(new MySqlParameter("@iMsgType", astrMsgType));

            // Calls str_CreateReceipt_HealthAppLog in mode E. When the first cell of the first row
            // reads OK, the insert message box is shown.
            DataTable ldt = new DBService.DBService_RX().ExecuteData("str_CreateReceipt_HealthAppLog", "E", lparam);
            if (ldt.Rows[0].ItemArray[0].ToString() == "OK")
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_INSERT.ToString());
        }

        /// <summary>
        /// InsInfo 테이블 저장
        /// </summary>
        /// <returns>정상여부</returns>
        public bool InsInfoSave()
        {
            // Saves nothing and returns false unless an issue date is present.
            if (mIssueDate.Equals(""))
            {
                return false;
            }

            // With no patient key, returns the static QR flag instead of saving, so a QR flow can
            // count as success without a database row.
            if (mID.Equals(""))
            {
                if (mbolQRNew == true)
                    return true;
                else
                    return false;
            }

            DataSet ds = new DataSet();

            List<MySqlParameter> lp = new List<MySqlParameter>();

            lp.Add(new MySqlParameter("@iID", mID));
            // Dashes are removed so the procedure always receives IssueDate as yyyyMMdd.
            lp.Add(new MySqlParameter("@iIssueDate", mIssueDate.Replace("-", "")));
            lp.Add(new MySqlParameter("@iUnionType", mUnionType));
            lp.Add(new MySqlParameter("@iUnionGiho", mUnionGiho));
            lp.Add(new MySqlParameter("@iUnionName", mUnionName));
            lp.Add(new MySqlParameter("@iCardNumber", mCardNumber));
            lp.Add(new MySqlParameter("@iPibohum", mPibohum));
            lp.Add(new MySqlParameter("@iRst", mRst));
            lp.Add(new MySqlParameter("@iSiseol", mSiseol));
            lp.Add(new MySqlParameter("@iSelfPayGubun", mSelfPayGubun));
            lp.Add(new MySqlParameter("@iLossDate", mLossDate));
            lp.Add(new MySqlParameter("@iHandicapDate", mHandicapDate));
            lp.Add(new MySqlParameter("@iDisRegPrson1", mDisRegPerson1));
            lp.Add(new MySqlParameter("@iDisRegPrson2", mDisRegPerson2));
            lp.Add(new MySqlParameter("@iDisRegPrson3", mDisRegPerson3));
            lp.Add(new MySqlParameter("@iDisRegPrson4", mDisRegPerson4));
            lp.Add(new MySqlParameter("@iHeavyPatientNo", mHeavyPatientNo));
            lp.Add(new MySqlParameter("@iUnionGiho1", mUnionGiho1));
            lp.Add(new MySqlParameter("@iUnionName1", mUnionName1));
            lp.Add(new MySqlParameter("@iUnionGiho2", mUnionGiho2));
            lp.Add(new MySqlParameter("@iUnionName2", mUnionName2));
            lp.Add(new MySqlParameter("@idprtYn", mDepartYN));
            lp.Add(new MySqlParameter("@iDisRegPrson5", mDisRegPerson5));
            lp.Add(new MySqlParameter("@iUnionGiho3", mUnionGiho3));
            lp.Add(new MySqlParameter("@iUnionName3", mUnionName3));
            lp.Add(new MySqlParameter("@iUnionGiho4", mUnionGiho4));
            lp.Add(new MySqlParameter("@iUnionName4", mUnionName4));
            lp.Add(new MySqlParameter("@iDisRegPrson6", mDisRegPerson6));
            lp.Add(new MySqlParameter("@iDisRegPrson7", mDisRegPerson7));
            lp.Add(new MySqlParameter("@identTop", mdentTop));
            lp.Add(new MySqlParameter("@identBottom", mdentBottom));
            // The resident number is encrypted with CryptoHelper before it is sent. InsInfoOpen
            // decrypts the stored value when it loads.
            lp.Add(new MySqlParameter("@isujinjaJuminNo", iProCloud.Util.CryptoHelper.Encrypt(mRRN)));
            lp.Add(new MySqlParameter("@isujinjaJuminNm", mSujinjaJuminNm));
            lp.Add(new MySqlParameter("@isangsilProcDt", msangsilProcDt));
            lp.Add(new MySqlParameter("@iqlfRestrictCd", mqlfRestrictCd));
            lp.Add(new MySqlParameter("@identImpl1", mdentImpl1)); // 2015-06-15
            lp.Add(new MySqlParameter("@identImpl2", mdentImpl2)); // 2015-06-15;
            lp.Add(new MySqlParameter("@iDisRegPrson9", mDisRegPerson9)); // 2015-07-08
            lp.Add(new MySqlParameter("@iobstYn", mobstYn));  // 2015-08-06
            lp.Add(new MySqlParameter("@idiabetesCd", mdiabetesCd)); // 2015-08-06
            lp.Add(new MySqlParameter("@iDisRegPrson10", mDisRegPerson10)); // 2016-04-01;
            lp.Add(new MySqlParameter("@iDisRegPrson11", mDisRegPerson11)); // 2016-04-01;
            lp.Add(new MySqlParameter("@ipreInfant", mpreInfant)); // 2016-12-15;
            lp.Add(new MySqlParameter("@iDisRegPrson12", mDisRegPerson12)); // 2017-05-10;
            lp.Add(new MySqlParameter("@iDisRegPrson13", mDisRegPerson13)); // 2017-05-10;
            lp.Add(new MySqlParameter("@iDisRegPrson14", mDisRegPerson14)); // 2017-05-10;
            lp.Add(new MySqlParameter("@iDisRegPrson15", mDisRegPerson15)); // 2017-05-10;
            lp.Add(new MySqlParameter("@iDisRegPrson16", mDisRegPerson16)); // 2017-05-10;
            lp.Add(new MySqlParameter("@iDisRegPrson17", mDisRegPerson17)); // 2017-05-10;
            lp.Add(new MySqlParameter("@iDisRegPrson18", mDisRegPerson18)); // 2019-01-11;
            lp.Add(new MySqlParameter("@iDisRegPrson19", mDisRegPerson19)); // 2019-01-11;
            lp.Add(new MySqlParameter("@iNtntType", mNtntType)); // 2021-11-08;
            lp.Add(new MySqlParameter("@iMdcareHsptHsptzYn", mMdcareHsptHsptzYn)); // 2021-11-08;
            lp.Add(new MySqlParameter("@iMdcareHsptAdminSym", mMdcareHsptAdminSym)); // 2021-11-08;
            lp.Add(new MySqlParameter("@iDisRegPrson20", mDisRegPerson20)); // 2021-11-08;
            lp.Add(new MySqlParameter("@inftfDiagTgtInfo", mnftfDiagTgtInfo)); // 2021-11-08;
            lp.Add(new MySqlParameter("@islfPreprPrson", mslfPreprPrson)); // 2021-11-08;
            lp.Add(new MySqlParameter("@iidCfrExcepYn", midCfrExcepYn)); // 2021-11-08;
            lp.Add(new MySqlParameter("@isbdnDifcYn", msbdnDifcYn)); // 2021-11-08;
            lp.Add(new MySqlParameter("@ivisMcareTgtInfo", mvisMcareTgtInfo)); // 2021-11-08;

            // Inserts through the str_CreatePatient03 gate in mode A. InsInfoUpdate uses the same
            // procedure in mode U.
            var gate = new DBService.DBService_RX.str_CreatePatient03();
            DataTable dt = gate.ExecuteData("A", lp);

            // When a loss date has already passed, the record is reloaded from the newest valid
            // row, replacing the values just saved in memory.
            if (!String.IsNullOrEmpty(mLossDate))
            {
                // Turns yyyyMMdd into yyyy-MM-dd. The dash at index 6 goes in first, so index 4
                // still falls between the year and the month when the second dash is inserted.
                DateTime loss = Convert.ToDateTime(mLossDate.Insert(6, "-").Insert(4, "-"));
                DateTime now = DateTime.Now;
                if (now > loss)
                    InsInfoOpen();
            }

            // Success means the procedure's first column in the first row reads OK. The return
            // value does not show whether the reload above ran.
            return dt.Rows[0].ItemArray[0].ToString().Equals("OK");
        }

        /// <summary>
        /// Unlike InsInfoSave, it has no empty-ID or empty-IssueDate guard, passes the logged-in
        /// user ID, and returns 1 for OK or -1 otherwise.
        /// </summary>
        public int InsInfoUpdate()
        {
            int ret = -1;

            List<MySqlParameter> lp = new List<MySqlParameter>();
            lp.Add(new MySqlParameter("@iUserId", VariableMgr.UserLogin.gUserId));
            lp.Add(new MySqlParameter("@iID", mID));
            lp.Add(new MySqlParameter("@iIssueDate", mIssueDate.Replace("-", "")));
            lp.Add(new MySqlParameter("@iUnionType", mUnionType));
            lp.Add(new MySqlParameter("@iUnionGiho", mUnionGiho));
            lp.Add(new MySqlParameter("@iUnionName", mUnionName));
            lp.Add(new MySqlParameter("@iCardNumber", mCardNumber));
            lp.Add(new MySqlParameter("@iPibohum", mPibohum));
            lp.Add(new MySqlParameter("@iRst", mRst));
            lp.Add(new MySqlParameter("@iSiseol", mSiseol));
            lp.Add(new MySqlParameter("@iSelfPayGubun", mSelfPayGubun));
            lp.Add(new MySqlParameter("@iLossDate", mLossDate));
            lp.Add(new MySqlParameter("@iHandicapDate", mHandicapDate));
            lp.Add(new MySqlParameter("@iDisRegPrson1", mDisRegPerson1));
            lp.Add(new MySqlParameter("@iDisRegPrson2", mDisRegPerson2));
            lp.Add(new MySqlParameter("@iDisRegPrson3", mDisRegPerson3));
            lp.Add(new MySqlParameter("@iDisRegPrson4", mDisRegPerson4));
            lp.Add(new MySqlParameter("@iHeavyPatientNo", mHeavyPatientNo));
            lp.Add(new MySqlParameter("@idprtYn", mDepartYN));
            lp.Add(new MySqlParameter("@iDisRegPrson5", mDisRegPerson5));
            lp.Add(new MySqlParameter("@iDisRegPrson6", mDisRegPerson6));
            lp.Add(new MySqlParameter("@iDisRegPrson7", mDisRegPerson7));
            lp.Add(new MySqlParameter("@identTop", mdentTop));
            lp.Add(new MySqlParameter("@identBottom", mdentBottom));
            lp.Add(new MySqlParameter("@isujinjaJuminNo", iProCloud.Util.CryptoHelper.Encrypt(mRRN)));
            lp.Add(new MySqlParameter("@isujinjaJuminNm", mSujinjaJuminNm));
            lp.Add(new MySqlParameter("@isangsilProcDt", msangsilProcDt));
            lp.Add(new MySqlParameter("@iqlfRestrictCd", mqlfRestrictCd));
            lp.Add(new MySqlParameter("@identImpl1", mdentImpl1)); // 2015-06-15
            lp.Add(new MySqlParameter("@identImpl2", mdentImpl2)); // 2015-06-15;
            lp.Add(new MySqlParameter("@iDisRegPrson9", mDisRegPerson9)); // 2015-07-08
            lp.Add(new MySqlParameter("@iobstYn", mobstYn));  // 2015-08-06
            lp.Add(new MySqlParameter("@idiabetesCd", mdiabetesCd)); // 2015-08-06
            lp.Add(new MySqlParameter("@iDisRegPrson10", mDisRegPerson10)); // 2016-04-01;
            lp.Add(new MySqlParameter("@iDisRegprson11", mDisRegPerson11)); // 2016-04-01;
            lp.Add(new MySqlParameter("@ipreInfant", mpreInfant)); // 2016-12-15;
            lp.Add(new MySqlParameter("@iDisRegprson12", mDisRegPerson12)); // 2017-05-10;
            lp.Add(new MySqlParameter("@iDisRegprson13", mDisRegPerson13)); // 2017-05-10;
            lp.Add(new MySqlParameter("@iDisRegprson14", mDisRegPerson14)); // 2017-05-10;
            lp.Add(new MySqlParameter("@iDisRegprson15", mDisRegPerson15)); // 2017-05-10;
            lp.Add(new MySqlParameter("@iDisRegprson16", mDisRegPerson16)); // 2017-05-10;
            lp.Add(new MySqlParameter("@iDisRegprson17", mDisRegPerson17)); // 2017-05-10;
            lp.Add(new MySqlParameter("@iDisRegprson18", mDisRegPerson18)); // 2019-01-11;
            lp.Add(new MySqlParameter("@iDisRegprson19", mDisRegPerson19)); // 2019-01-11;
            lp.Add(new MySqlParameter("@iNtntType", mNtntType)); // 2021-11-08;
            lp.Add(new MySqlParameter("@iMdcareHsptHsptzYn", mMdcareHsptHsptzYn)); // 2021-11-08;
            lp.Add(new MySqlParameter("@iMdcareHsptAdminSym", mMdcareHsptAdminSym)); // 2021-11-08;
            lp.Add(new MySqlParameter("@iDisRegprson20", mDisRegPerson20)); // 2021-11-08;
            lp.Add(new MySqlParameter("@inftfDiagTgtInfo", mnftfDiagTgtInfo)); // 2021-11-08;
            lp.Add(new MySqlParameter("@islfPreprPrson", mslfPreprPrson)); // 2021-11-08;
            lp.Add(new MySqlParameter("@iidCfrExcepYn", midCfrExcepYn)); // 2021-11-08;
            lp.Add(new MySqlParameter("@isbdnDifcYn", msbdnDifcYn)); // 2021-11-08;
            lp.Add(new MySqlParameter("@ivisMcareTgtInfo", mvisMcareTgtInfo)); // 2021-11-08;

            // Runs str_CreatePatient03 in mode U with the same field set as the insert, minus the
            // first two extra union code and name pairs.
            DataTable dt = new DBService.DBService_RX().ExecuteData("str_CreatePatient03", "U", lp);
            ret = dt.Rows[0].ItemArray[0].ToString() == "OK" ? 1 : -1;

            if (!String.IsNullOrEmpty(mLossDate))
            {
                DateTime loss = Convert.ToDateTime(mLossDate.Insert(6, "-").Insert(4, "-"));
                // Compares with today's date at midnight rather than the current time, so a loss
                // date equal to today does not trigger the reload.
                DateTime now = DateTime.Today;
                if (now > loss )
                    InsInfoOpen();
            }


            return ret;
        }

        /// <summary>
        /// 의료보험정보요청
        /// </summary>
        /// <returns>환자자격조회 성공여부</returns>
        public bool RequestM1()
        {
            // Uses today as the treatment date. The dash removal gives yyyyMMdd only when the
            // short date pattern is dash-separated, such as yyyy-MM-dd.
            return this.RequestM1(DateTime.Now.ToShortDateString().Replace("-", ""));
        }

        public bool RequestM1(string strDate)
        {
            // Two result sets are read: the patient's name, using InsName when set, and the
            // encrypted resident number, empty when the patient has no sdb_PatientSafe row.
            string sql = " SELECT IFNULL(InsName, Name) AS Name FROM Patient WHERE ID = @iID; ";
            // The second statement returns the encrypted resident number. When the patient has no
            // such row, an empty number is sent.
            sql += " SELECT Data FROM sdb_PatientSafe WHERE ID = @iID ";

            List<MySqlParameter> lp = new List<MySqlParameter>();
            lp.Add(new MySqlParameter("@iID", mID));

            DataSet ds = iProCloud.Util.Sql.ExecuteDataSet(sql, lp);

            // Returns false only when the data set itself is null. A missing Patient row makes the
            // Rows[0] access below throw.
            if (ds == null)
                return false;

            string pName = ds.Tables[0].Rows[0]["Name"].ToString();
            // The stored value is decrypted before it goes into the M1 message.
            string pNumber = ds.Tables[1].Rows.Count > 0 ? iProCloud.Util.CryptoHelper.Decrypt(ds.Tables[1].Rows[0]["Data"].ToString()) : "";

            return this.mfnRequestM1(pName, pNumber, "", "", strDate);
        }

        //RRN or CardNumber or (Birth and CardNumber)
        /// <summary>
        /// 비등록환자 의료보험정보요청
        /// </summary>
        /// <param name="pName">성명</param>
        /// <param name="pRRN">주민번호</param>
        /// <returns></returns>
        public bool UnRegRequestM1(string pName, string pRRN)
        {
            // Looks up by name and resident number only. No date is sent, so diagDt in the message
            // is empty.
            return this.mfnRequestM1(pName, pRRN, "", "", "");
        }

        /// <summary>
        /// 비등록환자 의료보험정보요청
        /// </summary>
        /// <param name="pName">성명</param>
        /// <param name="pNumber">보험증번호</param>
        /// <param name="pBirth">생년월일</param>
        /// <returns></returns>
        public bool UnRegRequestM1(string pName, string pNumber, string pBirth)
        {
            // Looks up by name, insurance card number and birth date, with no resident number and
            // no date.
            return this.mfnRequestM1(pName, "", pNumber, pBirth, "");
        }

        /// <summary>
        /// 비등록환자 일중 자격 조회용
        /// </summary>
        /// <param name="pName">성명</param>
        /// <param name="pRRN">주민번호</param>
        /// <param name="pDate">조회일자</param>
        /// <param name="pRRNFlag">주민번호 파라미터 추가 플래그</param>
        /// <returns></returns>
        public bool UnRegRequestM1(string pName, string pRRN, string pDate, bool pRRNFlag)
        {
            // Same as the two-argument form but with a lookup date. The boolean is not passed on
            // to mfnRequestM1.
            return this.mfnRequestM1(pName, pRRN, "", "", pDate);
        }

        /// <summary>
        /// 비등록환자 일중 자격 조회용
        /// </summary>
        /// <param name="pName">성명</param>
        /// <param name="pNumber">보험증번호</param>
        /// <param name="pBirth">생년월일</param>
        /// <returns></returns>
        public bool UnRegRequestM1(string pName, string pNumber, string pBirth, string pDate)
        {
            // Card number and birth date lookup with a lookup date.
            return this.mfnRequestM1(pName, "", pNumber, pBirth, pDate);
        }

        /// <summary>
        /// 승인요청
        /// </summary>
        /// <returns>승인요청 성공여부</returns>
        public bool RequestM3(string astrSelfCode, string astrDiagReq, string strDentYN)
        {
            // astrSelfCode replaces SelfPayType as sbrdnType when it is not empty. strDentYN
            // chooses the diagItem code and the balance handling.
            return mfnRequestM3(astrSelfCode, astrDiagReq, strDentYN);
        }

        /// <summary>
        /// 승인요청 취소
        /// </summary>
        /// <returns>승인요청취소 성공여부</returns>
        public bool RequestM5()
        {
            // Cancels the approval whose number is held in CfhcCfrNo.
            return mfnRequestM5();
        }

        /// <summary>
        /// 변수를 초기화
        /// </summary>
        private void mfnClearVariable()
        {
            // Resets all record fields to empty or zero, including mID. The request inputs
            // mSelfPrice, mUnionPrice, mMainSick, mTreatDate and mPreAdminNo are not reset here.
            mExistsInsInfo = false;

            mID = "";
            mSujinjaJuminNm = "";
            mRRN = "";
            mIssueDate = "";
            mUnionType = "";
            mUnionGiho = "";
            mUnionName = "";
            mCardNumber = "";
            mPibohum = "";
            mRst = "";
            mSiseol = "";
            mLossDate = "";
            mHandicapDate = "";
            mDisRegPerson1 = "";
            mDisRegPerson2 = "";
            mDisRegPerson3 = "";
            mDisRegPerson4 = "";
            mDisRegPerson5 = "";
            mDisRegPerson6 = "";
            mDisRegPerson7 = "";
            mDisRegPerson9 = "";
            mobstYn = "";
            mHeavyPatientNo = "";
            mdentTop = "";
            mdentBottom = "";
            mdentImpl1 = ""; // 2015-06-15;
            mdentImpl2 = ""; // 2015-06-15;
            mDepartYN = "";
            mSelfPayGubun = "";
            mHealthBalance = 0;

            mUnionGiho1 = "";
            mUnionGiho2 = "";
            mUnionGiho3 = "";
            mUnionGiho4 = "";
            mUnionName1 = "";
            mUnionName2 = "";
            mUnionName3 = "";
            mUnionName4 = "";
            mdiabetesCd = ""; // 2015-08-06
            mDisRegPerson10 = "";
            mDisRegPerson11 = "";
            mpreInfant = ""; // 2016-12-15;
            mDisRegPerson12 = "";
            mDisRegPerson13 = "";
            mDisRegPerson14 = "";
            mDisRegPerson15 = "";
            mDisRegPerson16 = "";
            mDisRegPerson17 = "";
            mDisRegPerson18 = "";
            mDisRegPerson19 = "";
            mNtntType = "";
            mMdcareHsptHsptzYn = "";
            mMdcareHsptAdminSym = "";
            mDisRegPerson20 = "";
            mnftfDiagTgtInfo = "";
            mslfPreprPrson = "";
            midCfrExcepYn = "";
            msbdnDifcYn = "";
            mvisMcareTgtInfo = "";
        // Sets the 19000101 floor value, so ChkDate still returns a comparable yyyyMMdd string
        // when no record is loaded.
        mstrDateChk = "19000101";
        }

        /// <summary>
        /// Exactly one of pRRN or the pCardNumber/pBirth pair is normally filled by the callers.
        /// Both go into the message, and the other fields are sent as empty strings.
        /// </summary>
        private bool mfnRequestM1(string pName, string pRRN, string pCardNumber, string pBirth, string pDate = "")
        {
            DataTable ldt = new DataTable();

            if (!String.IsNullOrEmpty(mID))
            {
                List<MySqlParameter> lp = new List<MySqlParameter>();
                lp.Add(new MySqlParameter("@iID", mID));
                // fn_GETPatientIDentChk decides below whether identity confirmation is flagged.
                // With no patient key, ldt stays an empty table and that branch is skipped.
                ldt = iProCloud.Util.Sql.ExecuteData(" SELECT fn_GETPatientIDentChk(@iID, '') ", lp);
            }

            // 공단 웹서비스 요청
            VALDATEC.IRO.MessageHelper lclsReqMsg = new VALDATEC.IRO.MessageHelper();

            // Dashes are removed from the resident number before sending. A null pRRN would throw
            // here, so callers pass an empty string instead.
            lclsReqMsg.SetMessage("sujinjaJuminNo", pRRN.Replace("-", ""));
            lclsReqMsg.SetMessage("sujinjaJuminNm", pName);
            lclsReqMsg.SetMessage("hiCardNo", pCardNumber);
            lclsReqMsg.SetMessage("birthDay", pBirth);
            lclsReqMsg.SetMessage("ykiho", VariableMgr.ClinicInfo.gClinicNo);
            lclsReqMsg.SetMessage("msgType", "M1");
            lclsReqMsg.SetMessage("diagDt", pDate);
            lclsReqMsg.SetMessage("clientInfo", Main.ClientIP.ToString());
            // The message date also depends on a dash-separated short date pattern to become
            // yyyyMMdd.
            lclsReqMsg.SetMessage("date", DateTime.Now.ToShortDateString().Replace("-", ""));

            // For a registered, non-QR patient, the function's literal result 필요 sends idYN = N
            // and any other result sends Y. QR cases (QRNew set or a card number containing Q)
            // always send Y. Any other case, such as an unregistered patient, sends N.
            if (ldt.Rows.Count > 0 && QRNew == false && !pCardNumber.Contains("Q"))
            {
                if (ldt.Rows[0][0].ToString().Equals("필요"))
                    lclsReqMsg.SetMessage("idYN", "N");
                else
                    lclsReqMsg.SetMessage("idYN", "Y");
            }
            else if (QRNew == true || pCardNumber.Contains("Q"))
                lclsReqMsg.SetMessage("idYN", "Y");
            else
                lclsReqMsg.SetMessage("idYN", "N");

            lclsReqMsg.SetMessage("pgmType", "2");

            // Blocks until the reply arrives or the wait times out. The reply is handled by
            // mfnResponseM1.
            return mfnEntrustWebService(ReqeustType.수진자격조회, lclsReqMsg);
        }

        /// <summary>
        /// Copies the reply into the shared record before checking the result code. Even a failed
        /// lookup therefore overwrites the loaded values with whatever fields the reply carried.
        /// </summary>
        private bool mfnResponseM1(VALDATEC.IRO.MessageHelper pResMsg)
        {
            mRRN = pResMsg.GetMessage("sujinjaJuminNo");
            mSujinjaJuminNm = pResMsg.GetMessage("sujinjaJuminNm");
            mIssueDate = pResMsg.GetMessage("qlfChwidukDt");
            mPibohum = pResMsg.GetMessage("sedaejuNm");

            // Translates qlfType into the UnionType codes listed on the property. For example,
            // qlfType 4 stores 3.
            switch (pResMsg.GetMessage("qlfType"))
            {
                case "":
                    mUnionType = "0";
                    break;
                case "1":
                case "2":
                    mUnionType = "2";
                    break;
                case "3":
                case "4":
                case "5":
                case "6":
                    mUnionType = "3";
                    break;
                case "7":
                    mUnionType = "4";
                    break;
                case "8":
                    mUnionType = "5";
                    break;
                // Unknown qlfType values keep whatever UnionType was already held.
                default:
                    break;
            }

            mUnionGiho = pResMsg.GetMessage("protAdminSym");
            mCardNumber = pResMsg.GetMessage("asylmSym");
            mLossDate = pResMsg.GetMessage("payRestricDt");

            //19.01.01 급여2종 B014 추가 
            //15.10.01 보건기관 선택의료기관 확인
            mSelfPayGubun = pResMsg.GetMessage("sbrdnType");

            mHandicapDate = pResMsg.GetMessage("obstRegDt");

            // 제1질병명(중증환자질병명)
            mDisRegPerson1 = pResMsg.GetMessage("disRegPrson1");

            // 제2질병명(중증환자질병명)
            mDisRegPerson2 = pResMsg.GetMessage("disRegPrson2");

            // 제3질병명(중증환자질병명) 2016-08-23 SRAS
            mDisRegPerson3 = pResMsg.GetMessage("disRegPrson3");

            // 제4질병명(중증환자질병명) 2017-05-10 ZIKA
            mDisRegPerson4 = pResMsg.GetMessage("disRegPrson4");
            // Requires at least 19 characters so that Substring(4, 15) cannot run past the end. A
            // shorter or empty value leaves HeavyPatientNo unchanged.
            if (mDisRegPerson4 != "" && mDisRegPerson4.Length >= 19)
                mHeavyPatientNo = mDisRegPerson4.Substring(4, 15);

            // 제5질병명(중증환자질병명) 2019-11-08 화상
            mDisRegPerson5 = pResMsg.GetMessage("disRegPrson5");

            // 제6질병명(중증환자질병명) 2020-07-13 중증외상
            mDisRegPerson6 = pResMsg.GetMessage("disRegPrson6");

            // 제7질병명(중증환자질병명) 2021-06-28 결핵
            mDisRegPerson7 = pResMsg.GetMessage("disRegPrson7");

            // 제9질병명(중증환자질병명)
            mDisRegPerson9 = pResMsg.GetMessage("disRegPrson9");

            // 조산아여부
            mobstYn = pResMsg.GetMessage("obstYn");

            // 덴탈정보(상악)
            mdentTop = pResMsg.GetMessage("dentTop");
            // 덴탈정보(하악)
            mdentBottom = pResMsg.GetMessage("dentBottom");

            msangsilProcDt = pResMsg.GetMessage("sangsilProcDt");
            mqlfRestrictCd = pResMsg.GetMessage("qlfRestrictCd");
            mdentImpl1 = pResMsg.GetMessage("dentImpl1");  // 2015-06-15
            mdentImpl2 = pResMsg.GetMessage("dentImpl2");  // 2015-06-15;

            // 본인부담상환금 산정을 위한 상환잔액
            mHealthBalance = mfnToInt32(pResMsg.GetMessage("cfhcRem"));
            mUnionGiho1 = pResMsg.GetMessage("ykiho1");
            mUnionGiho2 = pResMsg.GetMessage("ykiho2");
            mUnionGiho3 = pResMsg.GetMessage("ykiho3");
            mUnionGiho4 = pResMsg.GetMessage("ykiho4");

            mUnionName1 = pResMsg.GetMessage("yoyangNm1");
            mUnionName2 = pResMsg.GetMessage("yoyangNm2");
            mUnionName3 = pResMsg.GetMessage("yoyangNm3");
            mUnionName4 = pResMsg.GetMessage("yoyangNm4");
            mDepartYN = pResMsg.GetMessage("dprtYn");   // 보건기관본원 해당
            mdiabetesCd = pResMsg.GetMessage("diabetesCd"); // 당뇨병만성합병증코드 2015-08-06
            mDisRegPerson10 = pResMsg.GetMessage("disRegPrson10"); // 중동호흡기 2016-04-01;
            mDisRegPerson11 = pResMsg.GetMessage("disRegPrson11"); // 사람유래인플루엔자 2016-04-01 ;
            mpreInfant = pResMsg.GetMessage("preInfant"); // 2016-12-15;
            mDisRegPerson12 = pResMsg.GetMessage("disRegPrson12"); // 2017-05-10;
            mDisRegPerson13 = pResMsg.GetMessage("disRegPrson13"); // 2017-05-10;
            mDisRegPerson14 = pResMsg.GetMessage("disRegPrson14"); // 2017-05-10;
            mDisRegPerson15 = pResMsg.GetMessage("disRegPrson15"); // 2017-05-10;
            mDisRegPerson16 = pResMsg.GetMessage("disRegPrson16"); // 2017-05-10;
            mDisRegPerson17 = pResMsg.GetMessage("disRegPrson17"); // 2017-05-10;
            mDisRegPerson18 = pResMsg.GetMessage("disRegPrson18"); // 2019-01-11;
            mDisRegPerson19 = pResMsg.GetMessage("disRegPrson19"); // 2019-01-11;
            mNtntType = pResMsg.GetMessage("ntntType"); // 2021-11-08;
            mMdcareHsptHsptzYn = pResMsg.GetMessage("mdcareHsptHsptzYn"); // 2021-11-08;
            mMdcareHsptAdminSym = pResMsg.GetMessage("mdcareHsptAdminSym"); // 2021-11-08;
            mDisRegPerson20 = pResMsg.GetMessage("disRegPrson20"); // 2021-11-08;
            mnftfDiagTgtInfo = pResMsg.GetMessage("nftfDiagTgtInfo"); // 2021-11-08;
            mslfPreprPrson = pResMsg.GetMessage("slfPreprPrson"); // 2021-11-08;
            midCfrExcepYn = pResMsg.GetMessage("idCfrExcepYn"); // 2021-11-08;
            msbdnDifcYn = pResMsg.GetMessage("sbdnDifcYn"); // 2021-11-08;
            mvisMcareTgtInfo = pResMsg.GetMessage("visMcareTgtInfo"); // 2021-11-08;

            // Shows the text between the first ( and the last character. For example, Done (ABC)
            // gives ABC), which is trimmed to ABC and shown as ※ ABC ※.
            if (pResMsg.GetMessage("message").Contains("("))
            {
                string strMessage = pResMsg.GetMessage("message").Substring(pResMsg.GetMessage("message").IndexOf("(") + 1);
                welroRen.Control.iProMessageBox.Show("※ " + strMessage.Substring(0, strMessage.Length - 1) + " ※", "공단 자격조회 알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            // IWS10001 is the only result code treated as success. It saves the record through
            // InsInfoSave, so the return value also reflects that save. Any other code shows the
            // reply message and returns false.
            if (!pResMsg.GetMessage("messageCode").Equals("IWS10001"))
            {
                if (!string.IsNullOrEmpty(pResMsg.GetMessage("message")))
                    welroRen.Control.iProMessageBox.Show(pResMsg.GetMessage("message"));
                return false;
            }
            else
                return InsInfoSave(); // 2012-08-29 보험정보 저장 추가
        }

        /// <summary>
        /// Works out how much of the self-pay amount is charged to the balance. It then reads the
        /// clinic, patient and stored resident number from the database and sends the M3 approval
        /// request.
        /// </summary>
        private bool mfnRequestM3(string pSelfCode, string pDiagReq, string pDentYN)
        {
            VALDATEC.IRO.MessageHelper lclsReqMsg = new VALDATEC.IRO.MessageHelper();


            int intSelfPrice, intHealthAmt;

            // A treatment in an earlier month than the current one charges the whole self-pay
            // amount and nothing to the balance. The comparison is on yyyyMM strings, so
            // mTreatDate needs at least six characters.
            if (mTreatDate.Substring(0, 6).CompareTo(DateTime.Today.ToShortDateString().Replace("-", "").Substring(0, 6)) < 0)
            {
                intSelfPrice = mSelfPrice; // 당월이 아닌 경우
                intHealthAmt = 0;
            }
            else
            {
                // When pDentYN is Y or I, the balance is skipped and the whole amount is
                // self-paid.
                if (pDentYN.Equals("Y") || pDentYN.Equals("I"))
                {
                    intSelfPrice = mSelfPrice;
                    intHealthAmt = 0;
                }
                else
                {
                    // Example split: price 3000 with balance 1000 gives self 2000 and balance
                    // 1000. Balance 5000 gives self 0 and balance 3000. Balance 0 gives self 3000
                    // and balance 0.
                    if (mHealthBalance == 0)
                    {
                        intSelfPrice = mSelfPrice;
                        intHealthAmt = 0;
                    }
                    else if (mHealthBalance >= mSelfPrice)
                    {
                        intSelfPrice = 0;
                        intHealthAmt = mSelfPrice;
                    }
                    else
                    {
                        intSelfPrice = mSelfPrice - mHealthBalance;
                        intHealthAmt = mHealthBalance;
                    }
                }
            }

            // For the K081 and Z463 main diagnoses, a total of zero or less is raised so that the
            // union share becomes 10.
            if (mMainSick.Equals("K081") || mMainSick.Equals("Z463"))
            {
                if (intSelfPrice + mUnionPrice <= 0)
                {
                    // The self share also becomes 10 unless UnionType is 4 and the self code is
                    // not B008. For UnionType 4 with another code, only the union amount is
                    // raised.
                    if (!mUnionType.Equals("4") || pSelfCode.Equals("B008"))
                        intSelfPrice = 10;

                    mUnionPrice = 10;
                }
            }

            DataSet ds = new DataSet();
            // Three result sets: table 0 is the clinic row, table 1 is the patient name (InsName
            // when set) and table 2 is the stored resident number. Each is read at Rows[0], so a
            // missing row throws.
            string sql = "SELECT ClinicNo, ClinicKind, AccessId, AccessPwd, ChiefSsn FROM Clinic ; ";
            sql += "SELECT Ssn, IFNULL(InsName,Name) AS Name FROM Patient WHERE ID = @iID; ";
            sql += " SELECT Data FROM sdb_PatientSafe WHERE ID = @iID; ";

            List<MySqlParameter> lp = new List<MySqlParameter>();
            lp.Add(new MySqlParameter("@iID", mID));

            ds = iProCloud.Util.Sql.ExecuteDataSet(sql, lp);

            lclsReqMsg.SetMessage("sujinjaJuminNo", iProCloud.Util.CryptoHelper.Decrypt(ds.Tables[2].Rows[0]["Data"].ToString()));
            lclsReqMsg.SetMessage("sujinjaJuminNm", ds.Tables[1].Rows[0]["Name"].ToString());
            lclsReqMsg.SetMessage("ykiho", ds.Tables[0].Rows[0]["ClinicNo"].ToString());

            lclsReqMsg.SetMessage("diagType", "2");
            lclsReqMsg.SetMessage("payDdCnt", "1");
            lclsReqMsg.SetMessage("tuyakDdCnt", "0");
            lclsReqMsg.SetMessage("selfPartBrdnAmt", Convert.ToString(intSelfPrice));
            lclsReqMsg.SetMessage("cfhcDmdAmt", Convert.ToString(intHealthAmt));
            lclsReqMsg.SetMessage("adminBrdnAmt", Convert.ToString(mUnionPrice));
            lclsReqMsg.SetMessage("mainSickSym", mMainSick);
            lclsReqMsg.SetMessage("diagDt", mTreatDate);
            lclsReqMsg.SetMessage("piAdmin", "");
            lclsReqMsg.SetMessage("prscGnoAdmin", mPreAdminNo);
            // An empty self code falls back to SelfPayType. A non-empty code also sends pDiagReq
            // as diagReqYkiho.
            lclsReqMsg.SetMessage("sbrdnType", pSelfCode.Equals("") ? mSelfPayType : pSelfCode);

            if (!pSelfCode.Equals(""))
                lclsReqMsg.SetMessage("diagReqYkiho", pDiagReq);

            lclsReqMsg.SetMessage("otherRequestYn", pDentYN.Equals("") ? mOtherRequest : "N");
            lclsReqMsg.SetMessage("cfhcCfrNo", "");
            if (pDentYN == "Y") lclsReqMsg.SetMessage("diagItem", "9801");
            else if (pDentYN == "I") lclsReqMsg.SetMessage("diagItem", "9802");
            else lclsReqMsg.SetMessage("diagItem", "9800");

            // The prescription flag follows whether a prescribing number was set.
            if (mPreAdminNo == "")
                lclsReqMsg.SetMessage("prscGnoYn", "N");
            else
                lclsReqMsg.SetMessage("prscGnoYn", "Y");

            lclsReqMsg.SetMessage("diagOutCode", "9");
            lclsReqMsg.SetMessage("pregSumAmt", "0");
            lclsReqMsg.SetMessage("pregDmndAmt", "0");

            lclsReqMsg.SetMessage("loginId", ds.Tables[0].Rows[0]["AccessId"].ToString());
            lclsReqMsg.SetMessage("password", "<SERVICE_PASSWORD>");
            lclsReqMsg.SetMessage("date", DateTime.Now.ToShortDateString());
            lclsReqMsg.SetMessage("msgType", "M3");
            lclsReqMsg.SetMessage("clientInfo", Main.ClientIP.ToString());

            lclsReqMsg.SetMessage("operatorJuminNo", ds.Tables[0].Rows[0]["ChiefSsn"].ToString());

            // The data set is released before the possibly long wait for the reply; every value
            // needed from it has already been copied into the message.
            ds.Dispose();


            return mfnEntrustWebService(ReqeustType.진료비승인, lclsReqMsg);
        }

        /// <summary>
        /// Records admType as DepartYn first. A reply counts as approved when admType is 03 or an
        /// approval number came back.
        /// </summary>
        private bool mfnResponseM3(VALDATEC.IRO.MessageHelper pResMsg)
        {
            mDepartYN = (pResMsg.GetMessage("admType"));

            // On failure, the reply message is shown, or a fixed text when the reply has none, and
            // false is returned.
            if (!pResMsg.GetMessage("admType").Equals("03") && string.IsNullOrEmpty(pResMsg.GetMessage("cfhcCfrNo")))
            {
                if (!string.IsNullOrEmpty(pResMsg.GetMessage("message")))
                    welroRen.Control.iProMessageBox.Show(pResMsg.GetMessage("message"), "보호환자승인");
                else
                    welroRen.Control.iProMessageBox.Show("진료내역 승인 중 오류가 발생했습니다. 승인내역을 확인 해주세요.", "보호환자승인");

                return false;
            }
            else
            {
                mCfhcCfrNo = pResMsg.GetMessage("cfhcCfrNo");
                // Convert.ToInt32 is used here rather than mfnToInt32, so an empty selfPartBrdnAmt
                // or cfhcRem throws a FormatException instead of becoming 0.
                mSelfPartMoney = Convert.ToInt32(pResMsg.GetMessage("selfPartBrdnAmt"));
                mHealthAmt = pResMsg.GetMessage("cfhcDmdAmt");
                mHealthBalance = Convert.ToInt32(pResMsg.GetMessage("cfhcRem"));    // 향후 상환잔액

                return true;
            }
        }

        /// <summary>
        /// Builds the cancel request from the stored resident number, the clinic number from
        /// VariableMgr, the approval number CfhcCfrNo and TreatDate.
        /// </summary>
        private bool mfnRequestM5()
        {
            string sql = " SELECT Data FROM sdb_PatientSafe WHERE ID = @iID; ";

            List<MySqlParameter> lp = new List<MySqlParameter>();
            lp.Add(new MySqlParameter("@iID", mID));

            DataSet ds = iProCloud.Util.Sql.ExecuteDataSet(sql, lp);

            VALDATEC.IRO.MessageHelper lclsReqMsg = new VALDATEC.IRO.MessageHelper();
            // A patient without an sdb_PatientSafe row makes Rows[0] throw before any message is
            // sent.
            lclsReqMsg.SetMessage("sujinjaJuminNo", iProCloud.Util.CryptoHelper.Decrypt(ds.Tables[0].Rows[0]["Data"].ToString()));
            lclsReqMsg.SetMessage("ykiho", welroRen.VariableMgr.ClinicInfo.gClinicNo);
            lclsReqMsg.SetMessage("cfhcCfrNo", mCfhcCfrNo);
            lclsReqMsg.SetMessage("diagDt", mTreatDate);
            lclsReqMsg.SetMessage("date", DateTime.Now.ToShortDateString().Replace("-", ""));
            lclsReqMsg.SetMessage("msgType", "M5");
            lclsReqMsg.SetMessage("pgmType", "2");
            ds.Dispose();

            return mfnEntrustWebService(ReqeustType.진료비승인취소, lclsReqMsg);
        }

        /// <summary>
        /// Sets CancelType and HealthBalance through their properties, so the balance is replaced
        /// even when the cancel is refused.
        /// </summary>
        private bool mfnResponseM5(VALDATEC.IRO.MessageHelper pResMsg)
        {
            CancelType = pResMsg.GetMessage("cnclType");
            HealthBalance = Convert.ToInt32(pResMsg.GetMessage("cfhcRem"));

            // Cancel type 07 is the only result treated as failure; every other type returns true.
            if (CancelType == "07")
            {
                if (!string.IsNullOrEmpty(pResMsg.GetMessage("message")))
                    welroRen.Control.iProMessageBox.Show(pResMsg.GetMessage("message"), "내역승인취소");

                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Loads the newest valid row by IssueDate. DateChk takes UpdDate as yyyyMMdd, or AddDate
        /// when UpdDate is missing or not later than 19000101.
        /// </summary>
        private void InsInfoOpen()
        {
            string sql = "";

            // Only the first row is read, so with several valid rows the one with the latest
            // IssueDate wins.
            sql = "SELECT *, CASE WHEN DATE_FORMAT(IFNULL(UpdDate, '19000101'), '%Y%m%d') <= '19000101' THEN DATE_FORMAT(IFNULL(AddDate, '19000101'), '%Y%m%d') ELSE DATE_FORMAT(UpdDate, '%Y%m%d') END as DateChk \r\n                           FROM InsInfo WHERE ID = @iID AND Valid = 'Y' ORDER BY IssueDate DESC; ";

            List<MySqlParameter> lp = new List<MySqlParameter>();
            lp.Add(new MySqlParameter("@iID", mID));

            DataTable dt = iProCloud.Util.Sql.ExecuteData(sql, lp);

            if (dt.Rows.Count > 0)
            {
                // The stored resident number is decrypted into mRRN; the other columns are copied
                // as text.
                mRRN = iProCloud.Util.CryptoHelper.Decrypt(dt.Rows[0]["SujinjaJuminNo"].ToString());
                mSujinjaJuminNm = dt.Rows[0]["SujinjaJuminNm"].ToString();
                mIssueDate = dt.Rows[0]["IssueDate"].ToString();
                mUnionType = dt.Rows[0]["UnionType"].ToString();
                mUnionGiho = dt.Rows[0]["UnionGiho"].ToString();
                mUnionName = dt.Rows[0]["UnionName"].ToString();
                mCardNumber = dt.Rows[0]["CardNumber"].ToString();
                mPibohum = dt.Rows[0]["Pibohum"].ToString();
                mRst = dt.Rows[0]["Rst"].ToString();
                mSiseol = dt.Rows[0]["Siseol"].ToString();
                //2012-08-29 추가 처리
                mLossDate = dt.Rows[0]["LossDate"].ToString();
                mHandicapDate = dt.Rows[0]["HandicapDate"].ToString();
                mDisRegPerson1 = dt.Rows[0]["DisRegPrson1"].ToString();
                mDisRegPerson2 = dt.Rows[0]["DisRegPrson2"].ToString();
                mDisRegPerson3 = dt.Rows[0]["DisRegPrson3"].ToString();
                mDisRegPerson4 = dt.Rows[0]["DisRegPrson4"].ToString();
                mDisRegPerson5 = dt.Rows[0]["DisRegPrson5"].ToString();
                mDisRegPerson6 = dt.Rows[0]["DisRegPrson6"].ToString();
                mDisRegPerson7 = dt.Rows[0]["DisRegPrson7"].ToString();
                mDisRegPerson9 = dt.Rows[0]["DisRegPrson9"].ToString();
                mobstYn = dt.Rows[0]["obstYn"].ToString();
                mHeavyPatientNo = dt.Rows[0]["HeavyPatientNo"].ToString();
                mSelfPayGubun = dt.Rows[0]["SelfPayGubun"].ToString();
                mdentTop = dt.Rows[0]["dentTop"].ToString();
                mdentBottom = dt.Rows[0]["dentBottom"].ToString();

                mDepartYN = dt.Rows[0]["DprtYn"].ToString();

                msangsilProcDt = dt.Rows[0]["sangsilProcDt"].ToString();
                mqlfRestrictCd = dt.Rows[0]["qlfRestrictCd"].ToString();
                mdentImpl1 = dt.Rows[0]["dentImpl1"].ToString();
                mdentImpl2 = dt.Rows[0]["dentImpl2"].ToString();

                mUnionGiho1 = dt.Rows[0]["UnionGiho1"].ToString();
                mUnionGiho2 = dt.Rows[0]["UnionGiho2"].ToString();
                mUnionGiho3 = dt.Rows[0]["UnionGiho3"].ToString();
                mUnionGiho4 = dt.Rows[0]["UnionGiho4"].ToString();
                mUnionName1 = dt.Rows[0]["UnionName1"].ToString();
                mUnionName2 = dt.Rows[0]["UnionName2"].ToString();
                mUnionName3 = dt.Rows[0]["UnionName3"].ToString();
                mUnionName4 = dt.Rows[0]["UnionName4"].ToString();
                mdiabetesCd = dt.Rows[0]["diabetesCd"].ToString(); // 2015-08-06
                mDisRegPerson10 = dt.Rows[0]["DisRegPrson10"].ToString();
                mDisRegPerson11 = dt.Rows[0]["DisRegPrson11"].ToString();
                mpreInfant = dt.Rows[0]["preInfant"].ToString(); // 2016-12-15;
                mDisRegPerson12 = dt.Rows[0]["DisRegPrson12"].ToString(); // 2017-05-10;
                mDisRegPerson13 = dt.Rows[0]["DisRegPrson13"].ToString(); // 2017-05-10;
                mDisRegPerson14 = dt.Rows[0]["DisRegPrson14"].ToString(); // 2017-05-10;
                mDisRegPerson15 = dt.Rows[0]["DisRegPrson15"].ToString(); // 2017-05-10;
                mDisRegPerson16 = dt.Rows[0]["DisRegPrson16"].ToString(); // 2017-05-10;
                mDisRegPerson17 = dt.Rows[0]["DisRegPrson17"].ToString(); // 2017-05-10;
                mDisRegPerson18 = dt.Rows[0]["DisRegPrson18"].ToString(); // 2019-01-11;
                mDisRegPerson19 = dt.Rows[0]["DisRegPrson19"].ToString(); // 2019-01-11;
                mNtntType = dt.Rows[0]["NtntType"].ToString(); // 2021-11-08;
                mMdcareHsptHsptzYn = dt.Rows[0]["mdcareHsptHsptzYn"].ToString(); // 2021-11-08;
                mMdcareHsptAdminSym = dt.Rows[0]["mdcareHsptAdminSym"].ToString(); // 2021-11-08;
                mnftfDiagTgtInfo = dt.Rows[0]["nftfDiagTgtInfo"].ToString(); // 2021-11-08;
                mslfPreprPrson = dt.Rows[0]["slfPreprPrson"].ToString(); // 2021-11-08;
                midCfrExcepYn = dt.Rows[0]["idCfrExcepYn"].ToString(); // 2021-11-08;
                msbdnDifcYn = dt.Rows[0]["sbdnDifcYn"].ToString(); // 2021-11-08;
                mvisMcareTgtInfo = dt.Rows[0]["visMcareTgtInfo"].ToString(); // 2021-11-08;

                // The balance is not stored in InsInfo, so it starts at zero until an M1 reply
                // supplies cfhcRem.
                mHealthBalance = 0;
                mstrDateChk = dt.Rows[0]["DateChk"].ToString();
                mExistsInsInfo = true;
            }
            else
            {
                // With no row, the whole record is cleared, mID included, which is why the
                // constructors reassign mID afterwards.
                mfnClearVariable();
            }
        }

        /// <summary>
        /// astrDate is both the upper limit for IssueDate and the treatment date used in the
        /// SelfPayGubun and preInfant date checks, in yyyyMMdd form.
        /// </summary>
        private void InsInfoOpen(string astrDate)
        {
            // Clinic is joined on 1 = 1, so ClinicNo is available to compare with UnionGiho1 and
            // UnionGiho2. The dated checks read 8 characters from position 20 of the named
            // DisRegPrson column; that date must be present and on or before @iTreatDate.
            // preInfant is kept only when @iTreatDate lies between its 8-character values at
            // positions 11 and 19, both ends included.
            string sql = @"SELECT SujinjaJuminNo
                                    , SujinjaJuminNm
                                    , IssueDate
                                    , UnionType
                                    , UnionGiho
                                    , UnionName
                                    , CardNumber
                                    , Pibohum
                                    , Rst
                                    , Siseol
                                    , LossDate
                                    , HandicapDate
                                    , DisRegPrson1
                                    , DisRegPrson2
                                    , DisRegPrson3
                                    , DisRegPrson4
                                    , DisRegPrson5
                                    , DisRegPrson6
                                    , DisRegPrson7
                                    , HeavyPatientNo
                                    -- 제4선택의료급여기관(치과)이 해당 치과로 지정 되어 있어도 본인부담금 발생 
                                    -- 13.10.01진료분부터 본인부담코드 M015(등록 희귀난치성질환자 1종), M016(등록 중증질환자 1종) 신설
                                    -- 19.01.01부터 급여2종 선택의료기관 불승인 환자 본인부담코드 추가 (B014) _ 본인부담률 30%
                                    , CASE WHEN IFNULL(SelfPayGubun, '') IN ('M003','M004','M006','M007','M008','B014')  THEN SelfPayGubun 
                                           WHEN IFNULL(SelfPayGubun, '') IN ('M001', 'M002') AND   (b.ClinicNo = UnionGiho1 OR b.ClinicNo = UnionGiho2) 
				                           THEN SelfPayGubun
				                           WHEN IFNULL(SelfPayGubun, '') IN ('M005','M015','M018') AND IFNULL(SUBSTRING(DisRegPrson2,20,8), '') != '' AND IFNULL(SUBSTRING(DisRegPrson2,20,8), '') <= @iTreatDate
				                           THEN SelfPayGubun
				                           WHEN IFNULL(SelfPayGubun, '') = 'M016' AND IFNULL(SUBSTRING(DisRegPrson4,20,8), '') != '' AND IFNULL(SUBSTRING(DisRegPrson4,20,8), '') <= @iTreatDate -- 15.01.07 jdoe M016도 날짜체크 하도록 수정
				                           THEN SelfPayGubun
				                           WHEN IFNULL(SelfPayGubun, '') = 'M016' AND IFNULL(SUBSTRING(DisRegPrson5,20,8), '') != '' AND IFNULL(SUBSTRING(DisRegPrson5,20,8), '') <= @iTreatDate -- 15.02.09 jdoe 산정특례 화상환자 추가
				                           THEN SelfPayGubun
                                           WHEN IFNULL(SelfPayGubun, '') IN ('M015','M017') AND IFNULL(SUBSTRING(DisRegPrson9,20,8), '') != '' AND IFNULL(SUBSTRING(DisRegPrson9,20,8), '') <= @iTreatDate -- 15.02.09 jdoe 산정특례 결핵환자 추가
				                           THEN SelfPayGubun
				                           WHEN IFNULL(SelfPayGubun, '') IN ('M015','M018') AND IFNULL(SUBSTRING(DisRegPrson10,20,8), '') != '' AND IFNULL(SUBSTRING(DisRegPrson10,20,8), '') <= @iTreatDate -- 16.04.01 jdoe 산정특례 극희귀 추가
				                           THEN SelfPayGubun
				                           WHEN IFNULL(SelfPayGubun, '') IN ('M015','M018') AND IFNULL(SUBSTRING(DisRegPrson11,20,8), '') != '' AND IFNULL(SUBSTRING(DisRegPrson11,20,8), '') <= @iTreatDate -- 16.04.01 jdoe 산정특례 상세불명희귀 추가
				                           THEN SelfPayGubun
				                           WHEN IFNULL(SelfPayGubun, '') IN ('M015','M016','M019') AND IFNULL(SUBSTRING(DisRegPrson18,20,8), '') != '' AND IFNULL(SUBSTRING(DisRegPrson18,20,8), '') <= @iTreatDate -- 19.01.11 jdoe 산정특례 중증희귀난치 추가
				                           THEN SelfPayGubun
                                           WHEN IFNULL(SelfPayGubun, '') = 'B011' -- 16.12.29 조산아/저체중출생아 계산기준 달라서 추가함
                                           THEN SelfPayGubun
                                           ELSE '' END   InsSelfPayGubun
                                    , SelfPayGubun 
                                    , dentTop
                                    , dentBottom
                                    , DprtYn
                                    , UnionGiho1
                                    , UnionGiho2
                                    , UnionGiho3
                                    , UnionGiho4
                                    , UnionName1
                                    , UnionName2
                                    , UnionName3
                                    , UnionName4
			                        , sangsilProcDt
			                        , qlfRestrictCd
			                        , IFNULL(dentImpl1,'')dentImpl1
			                        , IFNULL(dentImpl2,'')dentImpl2
			                        , DisRegPrson9
			                        , IFNULL(obstYn,'') obstYn
			                        , IFNULL(diabetesCd,'') diabetesCd
			                        , DisRegPrson10
			                        , DisRegPrson11
			                        , CASE WHEN IFNULL(preInfant,'') != '' AND SUBSTRING(preInfant,11,8) <= @iTreatDate AND SUBSTRING(preInfant,19,8) >= @iTreatDate 
				                           THEN preInfant 
				                           ELSE '' END preInfant
			                        , DisRegPrson12
			                        , DisRegPrson13
			                        , DisRegPrson14
			                        , DisRegPrson15
			                        , DisRegPrson16
			                        , DisRegPrson17
			                        , DisRegPrson18
			                        , DisRegPrson19
			                        , NtntType
			                        , MdcareHsptHsptzYn
			                        , MdcareHsptAdminSym
			                        , DisRegPrson20
			                        , nftfDiagTgtInfo
			                        , slfPreprPrson
                                    , idCfrExcepYn
                                    , sbdnDifcYn
                                    , visMcareTgtInfo
                                    , CASE WHEN DATE_FORMAT(IFNULL(a.UpdDate, '19000101'), '%Y%m%d') <= '19000101' THEN DATE_FORMAT(IFNULL(a.AddDate, '19000101'), '%Y%m%d') ELSE DATE_FORMAT(a.UpdDate, '%Y%m%d') END as DateChk
	                          FROM InsInfo a
                              JOIN Clinic b
                                ON 1= 1
	                         WHERE ID = @iID
	                           AND IssueDate <= @iTreatDate
	                        ORDER BY IssueDate DESC LIMIT 1;";

            List<MySqlParameter> lp = new List<MySqlParameter>();
            lp.Add(new MySqlParameter("@iID", mID));
            // Plain string comparison decides IssueDate <= @iTreatDate, so both must use the same
            // yyyyMMdd form.
            lp.Add(new MySqlParameter("@iTreatDate", astrDate));

            DataTable dt = iProCloud.Util.Sql.ExecuteData(sql, lp);

            if (dt.Rows.Count > 0)
            {
                mRRN = iProCloud.Util.CryptoHelper.Decrypt(dt.Rows[0]["SujinjaJuminNo"].ToString());
                mSujinjaJuminNm = dt.Rows[0]["SujinjaJuminNm"].ToString();
                mIssueDate = dt.Rows[0]["IssueDate"].ToString();
                mUnionType = dt.Rows[0]["UnionType"].ToString();
                mUnionGiho = dt.Rows[0]["UnionGiho"].ToString();
                mUnionName = dt.Rows[0]["UnionName"].ToString();
                mCardNumber = dt.Rows[0]["CardNumber"].ToString();
                mPibohum = dt.Rows[0]["Pibohum"].ToString();
                mRst = dt.Rows[0]["Rst"].ToString();
                mSiseol = dt.Rows[0]["Siseol"].ToString();
                mLossDate = dt.Rows[0]["LossDate"].ToString();
                mHandicapDate = dt.Rows[0]["HandicapDate"].ToString();
                mDisRegPerson1 = dt.Rows[0]["DisRegPrson1"].ToString();
                mDisRegPerson2 = dt.Rows[0]["DisRegPrson2"].ToString();
                mDisRegPerson3 = dt.Rows[0]["DisRegPrson3"].ToString();
                mDisRegPerson4 = dt.Rows[0]["DisRegPrson4"].ToString();
                mDisRegPerson5 = dt.Rows[0]["DisRegPrson5"].ToString();
                mDisRegPerson6 = dt.Rows[0]["DisRegPrson6"].ToString();
                mDisRegPerson7 = dt.Rows[0]["DisRegPrson7"].ToString();
                mDisRegPerson9 = dt.Rows[0]["DisRegPrson9"].ToString();
                mobstYn = dt.Rows[0]["obstYn"].ToString();
                mHeavyPatientNo = dt.Rows[0]["HeavyPatientNo"].ToString();
                mSelfPayGubun = dt.Rows[0]["SelfPayGubun"].ToString();
                // This overload is the only place InsSelfPayGubun is filled. It stays empty or
                // stale after other loads.
                mInsSelfPayGubun = dt.Rows[0]["InsSelfPayGubun"].ToString();
                mdentTop = dt.Rows[0]["dentTop"].ToString();
                mdentBottom = dt.Rows[0]["dentBottom"].ToString();

                msangsilProcDt = dt.Rows[0]["sangsilProcDt"].ToString();
                mqlfRestrictCd = dt.Rows[0]["qlfRestrictCd"].ToString();
                mdentImpl1 = dt.Rows[0]["dentImpl1"].ToString(); // 2015-06-15
                mdentImpl2 = dt.Rows[0]["dentImpl2"].ToString(); // 2015-06-15;

                mDepartYN = dt.Rows[0]["DprtYn"].ToString();

                mUnionGiho1 = dt.Rows[0]["UnionGiho1"].ToString();
                mUnionGiho2 = dt.Rows[0]["UnionGiho2"].ToString();
                mUnionGiho3 = dt.Rows[0]["UnionGiho3"].ToString();
                mUnionGiho4 = dt.Rows[0]["UnionGiho4"].ToString();
                mUnionName1 = dt.Rows[0]["UnionName1"].ToString();
                mUnionName2 = dt.Rows[0]["UnionName2"].ToString();
                mUnionName3 = dt.Rows[0]["UnionName3"].ToString();
                mUnionName4 = dt.Rows[0]["UnionName4"].ToString();
                mdiabetesCd = dt.Rows[0]["diabetesCd"].ToString(); // 2015-08-06
                mDisRegPerson10 = dt.Rows[0]["DisRegPrson10"].ToString(); // 2016-04-01;
                mDisRegPerson11 = dt.Rows[0]["DisRegPrson11"].ToString(); // 2016-04-01;
                mpreInfant = dt.Rows[0]["preInfant"].ToString(); // 2016-12-15;
                mDisRegPerson12 = dt.Rows[0]["DisRegPrson12"].ToString(); // 2017-05-10;
                mDisRegPerson13 = dt.Rows[0]["DisRegPrson13"].ToString(); // 2017-05-10;
                mDisRegPerson14 = dt.Rows[0]["DisRegPrson14"].ToString(); // 2017-05-10;
                mDisRegPerson15 = dt.Rows[0]["DisRegPrson15"].ToString(); // 2017-05-10;
                mDisRegPerson16 = dt.Rows[0]["DisRegPrson16"].ToString(); // 2017-05-10;
                mDisRegPerson17 = dt.Rows[0]["DisRegPrson17"].ToString(); // 2017-05-10;
                mDisRegPerson18 = dt.Rows[0]["DisRegPrson18"].ToString(); // 2019-01-11;
                mDisRegPerson19 = dt.Rows[0]["DisRegPrson19"].ToString(); // 2019-01-11;
                mNtntType = dt.Rows[0]["NtntType"].ToString(); // 2021-11-08;
                mMdcareHsptHsptzYn = dt.Rows[0]["MdcareHsptHsptzYn"].ToString(); // 2021-11-08;
                mMdcareHsptAdminSym = dt.Rows[0]["MdcareHsptAdminSym"].ToString(); // 2021-11-08;
                mslfPreprPrson = dt.Rows[0]["slfPreprPrson"].ToString(); // 2021-11-08;
                midCfrExcepYn = dt.Rows[0]["idCfrExcepYn"].ToString(); // 2021-11-08;
                msbdnDifcYn = dt.Rows[0]["sbdnDifcYn"].ToString(); // 2021-11-08;
                mvisMcareTgtInfo = dt.Rows[0]["visMcareTgtInfo"].ToString(); // 2021-11-08;
                mstrDateChk = dt.Rows[0]["DateChk"].ToString();
                mExistsInsInfo = true;
            }
            else
            {
                // No row on or before the date clears the record exactly as the undated load does.
                mfnClearVariable();
            }
        }

        /// <summary>
        /// Returns false without sending when the Insurance32bitWrapper IPC service has not
        /// started, or when the helper process cannot be started. Otherwise it returns the matching
        /// response handler's result.
        /// </summary>
        private bool mfnEntrustWebService(ReqeustType pReqeustType, VALDATEC.IRO.MessageHelper pReqMsg)
        {
            // Checked first, because both sending and receiving fetch the communicator object from
            // this channel.
            if (IPC.IPCMgr.IsStarted("Insurance32bitWrapper") == false)
                return false;

            // Opens the certificate settings dialog modally when the saved settings are missing or
            // incomplete, before the helper process starts.
            if (this.mfnCheckDBSetting() == true)
            {
                using (JX.CreateCertificateAuthSetting frm = new JX.CreateCertificateAuthSetting())
                {
                    frm.StartPosition = FormStartPosition.CenterParent;
                    frm.ShowDialog();
                }
            }

            // Always starts a fresh helper process, killing any running copy first.
            if (mfnStartInsProcess() == false)
                return false;

            // Sends the request before the receiving thread starts. The thread only polls for a
            // reply to the message already sent.
            mfnSendMsg(pReqMsg, (int)pReqeustType);

            VALDATEC.IRO.MessageHelper lclsRstMsg = new VALDATEC.IRO.MessageHelper();

            // The waiting dialog is given the thread and lclsRstMsg. mfnReceiveMsg adds the reply
            // fields into the MessageHelper it receives, and the dialog blocks until it closes.
            System.Threading.Thread lclsThread = new System.Threading.Thread(this.mfnReceiveMsg);
            using (SmallWating frmSmall = new SmallWating(lclsThread, lclsRstMsg, "처리중 입니다."))
            {
                frmSmall.StartPosition = FormStartPosition.CenterParent;
                frmSmall.ShowDialog();
            }

            // Fewer than two reply items counts as no reply, for example after a timeout or a
            // failed read. In that case an error is shown and every iPro.x86INS process is killed.
            if (lclsRstMsg == null || lclsRstMsg.Items.Count < 2)
            {
                welroRen.Control.iProMessageBox.Show("보험공단 웹서비스 요청 실패");

                try
                {
                    string _processName = "";
                    _processName = "iPro.x86INS";

                    System.Diagnostics.Process[] targetProc = null;
                    targetProc = System.Diagnostics.Process.GetProcessesByName(_processName);

                    // Kills every helper instance found, sleeping 100 ms between kills. Errors are
                    // swallowed so that the method can still return false.
                    foreach (System.Diagnostics.Process proc in targetProc)
                    {
                        proc.Kill();
                        proc.Dispose();
                        System.Threading.Thread.Sleep(100);
                    }
                }
                catch (Exception)
                {

                }

                return false;
            }
            else
            {
                // Sends the reply to the parser that matches the request type. Each parser updates
                // the shared record and decides the final result.
                switch (pReqeustType)
                {
                    case ReqeustType.수진자격조회:
                        return mfnResponseM1(lclsRstMsg);
                    case ReqeustType.진료비승인:
                        return mfnResponseM3(lclsRstMsg);
                    case ReqeustType.진료비승인취소:
                        return mfnResponseM5(lclsRstMsg);
                    default:
                        return true;
                }
            }
        }

        /// <summary>
        /// Returns true when the certificate settings dialog should be shown: when no
        /// CertificateAuthSetting row exists, or when a required field is empty.
        /// </summary>
        private bool mfnCheckDBSetting()
        {
            string sql = @"
SELECT IFNULL(CertName, '')		 AS CertName
	 , IFNULL(CertValidDate, '') AS CertValidDate
	 , IFNULL(CertPass, '')	     AS CertPass
	 , IFNULL(StandbyTime, 5000) AS StandbyTime 
	 , IFNULL(UseAutoLogin, '')  AS UseAutoLogin 
	 , IFNULL(GugangID, '')		 AS GugangID 
	 , IFNULL(GugangPW, '')		 AS GugangPW 
  FROM CertificateAuthSetting;";

            DataTable dt = iProCloud.Util.Sql.ExecuteData(sql);

            // A null result or an empty table both mean settings were never saved.
            if (dt == null || dt.Rows.Count < 1) //설정정보가 한번도 없었던 경우
                return true;

            // UseAutoLogin = N turns the dialog off even when the other fields are empty.
            if (dt.Rows[0]["UseAutoLogin"].ToString().Equals("N"))
                return false;

            // StandbyTime defaults to 5000 in the query, so in practice only the certificate name,
            // valid date and password can trigger the dialog.
            if (string.IsNullOrEmpty(dt.Rows[0]["CertName"].ToString()) ||
                string.IsNullOrEmpty(dt.Rows[0]["CertValidDate"].ToString()) ||
                string.IsNullOrEmpty(dt.Rows[0]["CertPass"].ToString()) ||
                string.IsNullOrEmpty(dt.Rows[0]["StandbyTime"].ToString())) //설정정보가 한번도 없었던 경우
                return true;

            return false;



        }

        /// <summary>
        /// Tries progressively stronger ways to end the helper: Process.Kill first, then taskkill
        /// by process ID, then wmic by executable name.
        /// </summary>
        private void ForceKill(System.Diagnostics.Process proc)
        {
            string name = string.Empty;
            // Name and ID are read up front inside try blocks, because reading them from a process
            // that has exited throws. The fallbacks need these values after Kill fails.
            try
            {
                name = proc.ProcessName;
            }
            catch (Exception)
            {

            }

            int procId = 0;
            try
            {
                procId = proc.Id;
            }
            catch (Exception)
            {

            }

            // A successful Kill disposes the process and returns at once, so the fallbacks run
            // only when Kill throws.
            try
            {
                proc.Kill();
                proc.Dispose();
                return;
            }
            catch (Exception)
            {
            }

            // taskkill with /T /F forcibly ends the process and its child processes. The call
            // waits for taskkill to exit.
            if (procId > 0)
            {
                var start = new System.Diagnostics.ProcessStartInfo("taskkill")
                {
                    Arguments = string.Format("/pid {0} /T /F", proc.Id),
                    WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden,
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                    CreateNoWindow = true
                };

                var p = System.Diagnostics.Process.Start(start);
                p.WaitForExit();
            }

            // wmic then deletes every process with this name plus .exe, not just the one ID.
            if (!string.IsNullOrEmpty(name))
            {
                var start = new System.Diagnostics.ProcessStartInfo("wmic")
                {
                    Arguments = $"process where \"name='{name}.exe'\" delete",
                    WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden,
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                    CreateNoWindow = true
                };

                var p = System.Diagnostics.Process.Start(start);
                p.WaitForExit();
            }

            proc.Dispose();
        }

        /// <summary>
        /// Kills at most the first running helper, waits 100 ms, and starts a new one. The channel
        /// name and the URL mode are passed as arguments.
        /// </summary>
        public bool mfnStartInsProcess()
        {
            var procs = System.Diagnostics.Process.GetProcessesByName("iPro.x86INS");

            // Only procs[0] is killed here; any further instances stay running.
            if (procs.Length != 0)
            {
                ForceKill(procs[0]);
                System.Threading.Thread.Sleep(100);
            }


            System.Diagnostics.ProcessStartInfo proc = new System.Diagnostics.ProcessStartInfo(System.IO.Path.Combine(Application.StartupPath, "iPro.x86INS.exe"));
            proc.WorkingDirectory = Application.StartupPath;
            // The flag is set to false right before it is read, so the second argument is always
            // Real.
            VariableMgr.CheatInfo.IsTestWebURL = false;
            proc.Arguments = IPC.IPCMgr.GetServiceChannelName("Insurance32bitWrapper") + " " + (VariableMgr.CheatInfo.IsTestWebURL ? "Test" : "Real");

            var lcls = System.Diagnostics.Process.Start(proc);
            // The ID of the started helper is kept in the static field. Process.Start throwing,
            // for example when the executable is missing, escapes to the caller instead of
            // returning false.
            mX86INSProcessID = lcls.Id;

            return true;
        }

        /// <summary>
        /// Static ID of the last helper process started by mfnStartInsProcess.
        /// </summary>
        private static int mX86INSProcessID;

        /// <summary>
        /// Serializes the request and sends it with the numeric message type taken from
        /// ReqeustType.
        /// </summary>
        private void mfnSendMsg(VALDATEC.IRO.MessageHelper pReqMsg, int pMsgType)
        {
            VALDATEC.IRO.InsuranceCommunicator gateCommunicator = IPC.IPCMgr.GetChannelObject("Insurance32bitWrapper") as VALDATEC.IRO.InsuranceCommunicator;

            gateCommunicator.Request(pReqMsg.ToByteArray(), pMsgType);
        }

        /// <summary>
        /// Thread body: polls the communicator's step until a reply arrives or 30 seconds pass. It
        /// then copies the reply items into pRst, which must be a MessageHelper.
        /// </summary>
        private void mfnReceiveMsg(object pRst)
        {
            VALDATEC.IRO.InsuranceCommunicator gateCommunicator = IPC.IPCMgr.GetChannelObject("Insurance32bitWrapper") as VALDATEC.IRO.InsuranceCommunicator;

            // The 30000 ms limit with 33 ms sleeps allows roughly 900 polls.
            DateTime ldtDieTime = DateTime.Now.AddMilliseconds(30000);
            while (true)
            {
                if (System.Math.Abs(gateCommunicator.GetCommStep()) == 2)
                    break;

                System.Threading.Thread.Sleep(33);

                if (DateTime.Now > ldtDieTime)
                    break;
            }

            // A step of 2 or -2 ends the wait, but only exactly 2 goes on to read the response.
            // Any other value leaves pRst empty, and the caller treats that as a failure.
            if (gateCommunicator.GetCommStep() != 2)
                return;

            VALDATEC.IRO.MessageHelper lclsRes = pRst as VALDATEC.IRO.MessageHelper;
            VALDATEC.IRO.MessageHelper lclsNew = VALDATEC.IRO.MessageHelper.FromByteArray(gateCommunicator.ResponseConfirm());
            if (lclsNew == null) return;

            // Adds each reply key to the caller's message one at a time, so mfnEntrustWebService
            // sees the fields through its own lclsRstMsg reference.
            foreach (string lstrKey in lclsNew.Items.Keys) lclsRes.Items.Add(lstrKey, lclsNew.Items[lstrKey]);
        }

        /// <summary>
        /// Treats null or empty as 0; any other text goes through Convert.ToInt32, so a non-numeric
        /// value still throws.
        /// </summary>
        private int mfnToInt32(string pValue)
        {
            if (string.IsNullOrEmpty(pValue)) 
                return 0;

            else
                return Convert.ToInt32(pValue);
        }
    }
}
