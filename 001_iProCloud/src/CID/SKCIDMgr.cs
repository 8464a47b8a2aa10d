/*
 * Gives the user a dialog to register an SK Open API user or change its password, using one of two
 * native libraries, IMS or PAS, chosen by the type passed to the constructor. The load handler
 * resets that library: it logs out, closes, pauses and then calls Init with the app key. The
 * buttons request a verification code by SMS or voice, then submit create-user or change-password
 * calls, and the return codes drive the messages shown. The static half decodes library events:
 * Proc routes each one to an EvtProc_ handler, passes calls and SMS to the main form and logs
 * everything.
 */
using DevExpress.XtraEditors;
using iProCloud.iProControl.ComControl;
using iProCloud.Util;
using welroRen;
using welroRen.Control;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace iProCloud.CID
{
    public partial class SKCIDMgr : XtraForm
    {
        #region _EVTMSG
        //SDK, WebAPI 버전 같게 사용할 것
        public struct _EVTMSG
        {
            /// <summary>
            /// Each integer field is marshalled as a 4-byte signed value. With no StructLayout
            /// attribute, a C# struct is laid out sequentially, so the field order here must match
            /// the native event structure that IMS_GetEvent and PAS_GetEvent fill.
            /// </summary>
            [MarshalAs(UnmanagedType.I4)]
            public int nSvc;            // Service ID
            [MarshalAs(UnmanagedType.I4)]
            public int nEventType;      // Event Type
            [MarshalAs(UnmanagedType.I4)]
            public int nResult;         // Result value
            /// <summary>
            /// ByValTStr keeps the string inline in a fixed 32-character buffer with room for a
            /// terminator, so text longer than the buffer is cut when it is marshalled.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string strDn1;          // dial number(caller), Calling number(SMS), account(others)
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string strDn2;          // dial number(callee), Called number(SMS), extra data(others)
            /// <summary>
            /// This buffer is twice as wide, at 64 characters, because it carries received SMS text
            /// and service information, which Proc passes on as strExtInfo.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
            public string strExtInfo;      // received message, extra information

            /// <summary>
            /// Sets every field in one call. Proc takes the same six values as separate arguments,
            /// in the same order.
            /// </summary>
            public _EVTMSG(int _nSvc, int _nEventType, int _nResult, string _strDn1, string _strDn2, string _strExtInfo)
            {
                nSvc = _nSvc;
                nEventType = _nEventType;
                nResult = _nResult;
                strDn1 = _strDn1;
                strDn2 = _strDn2;
                strExtInfo = _strExtInfo;
            }
        }
        #endregion 
        #region dll 
        /// <summary>
        /// The library loads on the first call into it, from a path relative to the library search
        /// location. A missing file therefore shows up as a DllNotFoundException at the first
        /// logout or close in the load handler. Strings use the default DllImport marshalling.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("CID\\SK\\SKB_OpenAPI_IMS.dll")]
        public static extern int IMS_Init(string strAppKey);

        /// <summary>
        /// The load handler calls Close before every Init, whether or not an earlier Init ran, and
        /// ignores its return value.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("CID\\SK\\SKB_OpenAPI_IMS.dll")]
        public static extern int IMS_Close();

        /// <summary>
        /// A login result arrives as an EVT_LOGIN event, which Proc hands to EvtProc_Login.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("CID\\SK\\SKB_OpenAPI_IMS.dll")]
        public static extern int IMS_Login(string strUserId, string strPasswd);

        [System.Runtime.InteropServices.DllImport("CID\\SK\\SKB_OpenAPI_IMS.dll")]
        public static extern int IMS_Logout();

        /// <summary>
        /// CreateUser and ChgPasswd take the id, password, phone and verification code in that
        /// order. btnAdd_Click and btn변경_Click pass their text boxes in this order, and a zero
        /// return means the call was accepted.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("CID\\SK\\SKB_OpenAPI_IMS.dll")]
        public static extern int IMS_CreateUser(string strUserId, string strPasswd, string strTelNum, string strAuthNo);

        [System.Runtime.InteropServices.DllImport("CID\\SK\\SKB_OpenAPI_IMS.dll")]
        public static extern int IMS_ChgPasswd(string strUserId, string strPasswd, string strTelNum, string strAuthNo);

        /// <summary>
        /// AuthTts and AuthSms ask the service to deliver a verification code to the given number,
        /// by voice call or by text. The button handlers strip the number down to its digits first.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("CID\\SK\\SKB_OpenAPI_IMS.dll")]
        public static extern int IMS_AuthTts(string strTelNum);

        [System.Runtime.InteropServices.DllImport("CID\\SK\\SKB_OpenAPI_IMS.dll")]
        public static extern int IMS_AuthSms(string strTelNum);

        /// <summary>
        /// Writes into the caller's _EVTMSG through the ref parameter, so the struct's fixed
        /// buffers must match what the library writes.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("CID\\SK\\SKB_OpenAPI_IMS.dll")]
        public static extern int IMS_GetEvent(ref _EVTMSG stEvtMsg);

        [System.Runtime.InteropServices.DllImport("CID\\SK\\SKB_OpenAPI_IMS.dll")]
        public static extern int IMS_QrySubDnList();
        
        [System.Runtime.InteropServices.DllImport("CID\\SK\\SKB_OpenAPI_IMS.dll")]
        public static extern int IMS_TermRec_Start();

        [System.Runtime.InteropServices.DllImport("CID\\SK\\SKB_OpenAPI_IMS.dll")]
        public static extern int IMS_AddMonDn(string strDn);

        [System.Runtime.InteropServices.DllImport("CID\\SK\\SKB_OpenAPI_IMS.dll")]
        public static extern int IMS_DelMonDn(string strDn);

        /// <summary>
        /// The IMS click-call entry takes a fourth flag, nAutoAnswerF, that PAS_ClickCall_Start
        /// lacks. The two cannot be swapped just by changing the prefix.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("CID\\SK\\SKB_OpenAPI_IMS.dll")]
        public static extern int IMS_ClickCall_Start(string strDestDn, int nRecordF, int nEventF, int nAutoAnswerF);

        /// <summary>
        /// The PAS entry points mirror the IMS ones name for name and load from a second library in
        /// the same folder. Each handler below picks one set by comparing SKCIDTyep with
        /// CID_SK_IMS.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("CID\\SK\\SKB_OpenAPI_PAS.dll")]
        public static extern int PAS_Init(string strAppKey);

        [System.Runtime.InteropServices.DllImport("CID\\SK\\SKB_OpenAPI_PAS.dll")]
        public static extern int PAS_Close();

        [System.Runtime.InteropServices.DllImport("CID\\SK\\SKB_OpenAPI_PAS.dll")]
        public static extern int PAS_Login(string strUserId, string strPasswd);

        [System.Runtime.InteropServices.DllImport("CID\\SK\\SKB_OpenAPI_PAS.dll")]
        public static extern int PAS_Logout();

        [System.Runtime.InteropServices.DllImport("CID\\SK\\SKB_OpenAPI_PAS.dll")]
        public static extern int PAS_CreateUser(string strUserId, string strPasswd, string strTelNum, string strAuthNo);

        [System.Runtime.InteropServices.DllImport("CID\\SK\\SKB_OpenAPI_PAS.dll")]
        public static extern int PAS_ChgPasswd(string strUserId, string strPasswd, string strTelNum, string strAuthNo);

        [System.Runtime.InteropServices.DllImport("CID\\SK\\SKB_OpenAPI_PAS.dll")]
        public static extern int PAS_AuthTts(string strTelNum);

        [System.Runtime.InteropServices.DllImport("CID\\SK\\SKB_OpenAPI_PAS.dll")]
        public static extern int PAS_AuthSms(string strTelNum);

        /// <summary>
        /// Same ref contract as IMS_GetEvent: the native side writes into the _EVTMSG that is
        /// passed in.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("CID\\SK\\SKB_OpenAPI_PAS.dll")]
        public static extern int PAS_GetEvent(ref _EVTMSG stEvtMsg);

        [System.Runtime.InteropServices.DllImport("CID\\SK\\SKB_OpenAPI_PAS.dll")]
        public static extern int PAS_QrySubDnList();

        [System.Runtime.InteropServices.DllImport("CID\\SK\\SKB_OpenAPI_PAS.dll")]
        public static extern int PAS_TermRec_Start();
        
        [System.Runtime.InteropServices.DllImport("CID\\SK\\SKB_OpenAPI_PAS.dll")]
        public static extern int PAS_AddMonDn(string strDn);

        [System.Runtime.InteropServices.DllImport("CID\\SK\\SKB_OpenAPI_PAS.dll")]
        public static extern int PAS_DelMonDn(string strDn);

        [System.Runtime.InteropServices.DllImport("CID\\SK\\SKB_OpenAPI_PAS.dll")]
        public static extern int PAS_ClickCall_Start(string strDestDn, int nRecordF, int nEventF);

        #endregion 
        /// <summary>
        /// Holds the library choice passed to the constructor and is set only there. A value equal
        /// to CID_SK_IMS selects the IMS calls, and any other value selects the PAS calls in every
        /// branch below.
        /// </summary>
        int SKCIDTyep;
        /// <summary>
        /// telNo is optional. A null, empty or whitespace value falls back to the clinic number in
        /// VariableMgr.ClinicInfo.gTelNo.
        /// </summary>
        public SKCIDMgr(int _skCIDType, string telNo = "")
        {
            // Must run first because it creates the controls and wires their events. The Text
            // assignment below therefore already goes through txtTelNo_TextChanged.
            InitializeComponent();
            // Image 1 of the collection is the visibility-off icon. It matches the '●' mask the
            // designer gives both password boxes, and the click handlers keep the icon and the
            // mask in step from this starting state.
            lblPassword.ImageOptions.SvgImage = svgImageCollection1[1];
            lblPassword2.ImageOptions.SvgImage = svgImageCollection1[1];

            SKCIDTyep = _skCIDType;
            txtTelNo.Text = String.IsNullOrWhiteSpace(telNo) ? VariableMgr.ClinicInfo.gTelNo : telNo;
        }
        #region 폼로드
        /// <summary>
        /// Starts each dialog session from a fresh library state: logout, close, a short pause,
        /// then Init with the shared app key. Init is only tried after a Close, so a session the
        /// main form left open is shut first.
        /// </summary>
        private void SKCIDMgr_Load(object sender, EventArgs e)
        {
            //SK 실행시 로그인 되어 있다면 로그아웃
            if (Program.MainForm.SKCIDLogin)
            {
                // The logout depends only on the main form's SKCIDLogin flag. It goes to the
                // library this dialog was opened for.
                if (SKCIDTyep == VariableMgr.CID.CID_SK_IMS)
                    IMS_Logout();
                else
                    PAS_Logout();
            }

            if (SKCIDTyep == VariableMgr.CID.CID_SK_IMS)
                IMS_Close();
            else
                PAS_Close();

            // Blocks the UI thread for 100 ms between Close and Init.
            System.Threading.Thread.Sleep(100);

            int ret = 0;
            // Init returns 0 on success. Any other value counts as failure, and its name is not
            // looked up.
            if (SKCIDTyep == VariableMgr.CID.CID_SK_IMS)
                ret = IMS_Init(VariableMgr.CID.SKAppKey);
            else
                ret = PAS_Init(VariableMgr.CID.SKAppKey);

            if (ret != 0)
            {
                iProMessageBox.Show("SK 브로드밴드 Open API 초기화 오류",
                                               "SK Open API 초기화 오류", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                               MessageBoxDefaultButton.Button2, -1, -1, false);
                // Setting DialogResult on a form shown with ShowDialog closes it. A failed Init
                // therefore ends the dialog with Cancel before any button can be used.
                DialogResult = DialogResult.Cancel;
            }
        } 
        #endregion 폼로드
        #region 컨트롤이벤트 -----------------------
        /// <summary>
        /// The designer wires this handler to both txtTelNo and txtTelNo2. The sender cast picks
        /// whichever box changed and hands it to TextEditMgr.PhonePormat.
        /// </summary>
        private void txtTelNo_TextChanged(object sender, EventArgs e)
        {
            TextEditMgr.PhonePormat(sender as TextEdit);
        }
        /// <summary>
        /// Shared by both code boxes, txtRequestNo (at most 6 characters) and txtRequestNo2 (at
        /// most 50), each passed to TextEditMgr.NumberFormat.
        /// </summary>
        private void tb인증번호_TextChanged(object sender, EventArgs e)
        {
            TextEditMgr.NumberFormat(sender as TextEdit);
        } 
        #endregion 컨트롤이벤트
        #region 이벤트정의 -----------------------
        #region 버튼 클릭 이벤트
        /// <summary>
        /// Requests an SMS verification code for the add panel. Only emptiness is checked here. Any
        /// further check of the number is left to the library, whose nonzero return is shown
        /// together with its ErrorCode name.
        /// </summary>
        private void btnRequest_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrWhiteSpace(txtTelNo.Text))
            {
                iProMessageBox.Show("전화번호를 입력하세요.", "입력 오류", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2, -1, -1, false);
                txtTelNo.Focus();
                return;
            }

            int nRet = 0;
            // The regex \D removes every non-digit, so "12-345" reaches the library as "12345".
            if (SKCIDTyep == VariableMgr.CID.CID_SK_IMS)
                nRet = IMS_AuthSms(System.Text.RegularExpressions.Regex.Replace(txtTelNo.Text, @"\D", ""));
            else
                nRet = PAS_AuthSms(System.Text.RegularExpressions.Regex.Replace(txtTelNo.Text, @"\D", ""));

            // A zero return only means the request was accepted. The delivery result comes later
            // as an EVT_AUTH_SMS event, which EvtProc_AuthSms only logs.
            if (nRet == 0)
            {
                iProMessageBox.Show("기재하신 전화번호로 인증번호 전송을 요청하였습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2, -1, -1, false);
            }
            else
            {
                // A nonzero return adds the ErrorCode name to the message; for example, 32788
                // appends API_FC_HOST_NOT_CONNECTED. A code missing from the table appends
                // Unknown.
                iProMessageBox.Show("인증번호 요청에 실패하였습니다.." + "\n\n- " + ErrorCode(nRet), "오류", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2, -1, -1, false);
            }
        }

        /// <summary>
        /// Same flow as btnRequest_Click, but for the change panel. The code is delivered to the
        /// digits of txtTelNo2 by a voice (TTS) call.
        /// </summary>
        private void btnRequest2_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrWhiteSpace(txtTelNo2.Text))
            {
                iProMessageBox.Show("전화번호를 입력하세요.", "입력 오류", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2, -1, -1, false);
                txtTelNo2.Focus();
                return;
            }

            int nRet = 0;

            if (SKCIDTyep == VariableMgr.CID.CID_SK_IMS)
                nRet = IMS_AuthTts(System.Text.RegularExpressions.Regex.Replace(txtTelNo2.Text, @"\D", ""));
            else
                nRet = PAS_AuthTts(System.Text.RegularExpressions.Regex.Replace(txtTelNo2.Text, @"\D", ""));

            if (nRet == 0)
            {
                // The success text asks the user to answer the incoming call and then enter the
                // spoken code, because this route delivers the code by voice.
                iProMessageBox.Show("기재하신 전화번호로 인증번호 TTS 전송을 요청하였습니다." +
                                               "\n\n" +
                                               "전화벨이 울리면 전화를 받으신 후 인증번호를 입력해 주세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2, -1, -1, false);
            }
            else
            {
                iProMessageBox.Show("TTS 인증번호 요청에 실패하였습니다.." + "\n\n- " + ErrorCode(nRet), "오류", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2, -1, -1, false);
            }
        }

        /// <summary>
        /// Change-password flow. The checks run in order: phone, code, id, password, confirmation,
        /// then whether the two passwords are equal. The first failure shows a message, moves focus
        /// to that box and returns, so no library call happens until all checks pass.
        /// </summary>
        private void btn변경_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrWhiteSpace(txtTelNo2.Text))
            {
                iProMessageBox.Show("전화번호를 입력하세요.", "입력 오류", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2, -1, -1, false);
                txtTelNo2.Focus();
                return;
            }
            if (String.IsNullOrWhiteSpace(txtRequestNo2.Text))
            {
                iProMessageBox.Show("SMS 인증번호 요청을 눌러 전송받으신 인증번호를 입력하세요.", "입력 오류", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2, -1, -1, false);
                txtRequestNo2.Focus();
                return;
            }
            if (String.IsNullOrWhiteSpace(txtSKID2.Text))
            {
                iProMessageBox.Show("아이디를 입력하세요.", "입력 오류", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2, -1, -1, false);
                txtSKID2.Focus();
                return;
            }
            if (String.IsNullOrWhiteSpace(txtPassWd2.Text))
            {
                iProMessageBox.Show("비밀번호를 입력하세요.", "입력 오류", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2, -1, -1, false);
                txtPassWd2.Focus();
                return;
            }
            if (String.IsNullOrWhiteSpace(txtPassWdChk2.Text))
            {
                iProMessageBox.Show("비밀번호 확인을 입력하세요.", "입력 오류", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2, -1, -1, false);
                txtPassWdChk2.Focus();
                return;
            }
            // A plain string comparison that is sensitive to case and whitespace, so "Abc1!" and
            // "abc1!" count as different.
            if (txtPassWd2.Text != txtPassWdChk2.Text)
            {
                iProMessageBox.Show("입력하신 비밀번호와 비밀번호 확인이 일치하지 않습니다.", "입력 오류", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2, -1, -1, false);
                txtPassWdChk2.Focus();
                return;
            }

            int nRet = 0;
            // The boxes are passed as typed and the result comes back synchronously. On success
            // only the new-password box is cleared; the id, phone, code and confirmation stay
            // filled.
            if (SKCIDTyep == VariableMgr.CID.CID_SK_IMS)
                nRet = IMS_ChgPasswd(txtSKID2.Text, txtPassWd2.Text, txtTelNo2.Text, txtRequestNo2.Text);
            else
                nRet = PAS_ChgPasswd(txtSKID2.Text, txtPassWd2.Text, txtTelNo2.Text, txtRequestNo2.Text);

            if (nRet == 0)
            {
                iProMessageBox.Show("비밀번호를 변경 하였습니다.", "변경 완료", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2, -1, -1, false);
                txtPassWd2.Text = "";
            }
            else
            {
                // ShowErrorMessage gives known codes specific text. Any other code falls through
                // to its default branch with the ErrorCode name.
                ShowErrorMessage(nRet);
            }
        }

        /// <summary>
        /// Create-user flow. It runs the same six checks in the same order against the add panel's
        /// boxes, and each failure focuses the box concerned.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrWhiteSpace(txtTelNo.Text))
            {
                iProMessageBox.Show("전화번호를 입력하세요.", "입력 오류", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2, -1, -1, false);
                txtTelNo.Focus();
                return;
            }
            if (String.IsNullOrWhiteSpace(txtRequestNo.Text))
            {
                iProMessageBox.Show("인증번호 요청을 눌러 전송받으신 인증번호를 입력하세요.", "입력 오류", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2, -1, -1, false);
                txtRequestNo.Focus();
                return;
            }
            if (String.IsNullOrWhiteSpace(txtSKID.Text))
            {
                iProMessageBox.Show("아이디를 입력하세요.", "입력 오류", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2, -1, -1, false);
                txtSKID.Focus();
                return;
            }
            if (String.IsNullOrWhiteSpace(txtPassWd.Text))
            {
                iProMessageBox.Show("비밀번호를 입력하세요.", "입력 오류", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2, -1, -1, false);
                txtPassWd.Focus();
                return;
            }
            if (String.IsNullOrWhiteSpace(txtPassWdChk.Text))
            {
                iProMessageBox.Show("비밀번호 확인을 입력하세요.", "입력 오류", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2, -1, -1, false);
                txtPassWdChk.Focus();
                return;
            }
            if (txtPassWd.Text != txtPassWdChk.Text)
            {
                iProMessageBox.Show("입력하신 비밀번호와 비밀번호 확인이 일치하지 않습니다.", "입력 오류", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2, -1, -1, false);
                txtPassWdChk.Focus();
                return;
            }

            int nRet = 0;
            // A zero return means the library accepted the new user. Only then is the database
            // touched, so a failed create leaves cidsetting unchanged.
            if (SKCIDTyep == VariableMgr.CID.CID_SK_IMS)
                nRet = IMS_CreateUser(txtSKID.Text, txtPassWd.Text, txtTelNo.Text, txtRequestNo.Text);
            else
                nRet = PAS_CreateUser(txtSKID.Text, txtPassWd.Text, txtTelNo.Text, txtRequestNo.Text);

            if (nRet == 0)
            {
                // A parameterised update keyed on this computer's name stores the trimmed phone as
                // ClinicTelNo in the matching cidsetting row. If no row has this name, the
                // statement changes nothing.
                string sqlText = "UPDATE cidsetting SET ClinicTelNo = @ClinicTelNo WHERE PcName = @PcName; ";
                List<MySqlParameter> sqlParams = new List<MySqlParameter>
                {
                    new MySqlParameter("@ClinicTelNo", txtTelNo.Text.Trim()),
                    new MySqlParameter("@PcName", Environment.MachineName)
                };
                iProCloud.Util.Sql.ExecuteNonQuery(sqlText, sqlParams);
                iProMessageBox.Show("계정을 추가 하였습니다.", "추가 완료", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2, -1, -1, false);
            }
            else
            {
                ShowErrorMessage(nRet);
            }
        }
        #endregion 버튼 클릭 이벤트

        /// <summary>
        /// Turns a nonzero code from CreateUser or ChgPasswd into a user message. Codes 2088 to
        /// 2090 share the password-rule text, and 16661 and 32793 share the wrong-password text;
        /// for example, 32776 says the id is already registered. Any other code shows the generic
        /// text with ErrorCode's result appended, which is "Unknown" for codes missing from that
        /// table.
        /// </summary>
        public static void ShowErrorMessage(int n결과)
        {
            switch (n결과)
            {
                // Code 2048 gets the generic text without the appended name, unlike the default
                // branch.
                case 2048: iProMessageBox.Show("기타 오류입니다.", "SK Open API 오류", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2, -1, -1, false); break;
                case 2068: iProMessageBox.Show("SK 브로드밴드 Open API 호스트에 연결되어 있지 않습니다.", "SK Open API 오류", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2, -1, -1, false); break;
                case 2071: iProMessageBox.Show("아이디를 잘못 입력하셨습니다.", "SK Open API 오류", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2, -1, -1, false); break;
                case 2072: iProMessageBox.Show("가입 전화번호가 잘못되었습니다.", "SK Open API 오류", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2, -1, -1, false); break;
                case 2076: iProMessageBox.Show("인증번호를 잘못 입력하셨습니다.", "SK Open API 오류", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2, -1, -1, false); break;
                case 2088:
                case 2089:
                case 2090: iProMessageBox.Show("비밀번호는 8자리 이상의 길이로 영문자, 특수문자, 숫자가 모두 포함되어야 합니다.", "SK Open API 오류", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2, -1, -1, false); break;
                case 16672: iProMessageBox.Show("하나의 전화번호에 등록 할 수 있는 ID 수를 초과했습니다.", "SK Open API 오류", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2, -1, -1, false); break;
                case 32776: iProMessageBox.Show("이미 등록된 아이디입니다.", "SK Open API 오류", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2, -1, -1, false); break;
                case 16661:
                case 32793: iProMessageBox.Show("SK 브로드밴드 Open API 로그인 비밀번호가 올바르지 않습니다.", "SK Open API 오류", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2, -1, -1, false); break;
                case 32775: iProMessageBox.Show("다른 자리에서 SK 브로드밴드 Open API에 이미 로그인되어 있는 아이디입니다.", "SK Open API 오류", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2, -1, -1, false); break;
                case 32791: iProMessageBox.Show("SK 브로드밴드 Open API 로그인 아이디가 올바르지 않습니다.", "SK Open API 오류", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2, -1, -1, false); break;
                default: iProMessageBox.Show("기타 오류입니다.\n\n- " + ErrorCode(n결과), "오류", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2, -1, -1, false); break;
            }
        }
        
        /// <summary>
        /// Routes one library event by service code, then writes a log line for it whether or not a
        /// handler matched. Code 20 is the PAS normal service and 30 the IMS one, 7 is caller ID
        /// and 3 is a received SMS. Any other service code is only logged.
        /// </summary>
        public static void Proc(int nSvc, int nEvtType, int nResult, string strDn1, string strDn2, string strExtInfo)
        {
            // The service name in the log comes from the global VariableMgr.CID.CIDType, because a
            // static method cannot read the instance field SKCIDTyep.
            switch (nSvc)
            {
                // User open service codes
                case 20:
                case 30:
                    {
                        // Event types not listed here, such as the recording or monitoring events
                        // named in StrEvtType, get no handling beyond the log line.
                        switch (nEvtType)
                        {
                            case (int)VariableMgr.CID.EEventType.EVT_TIMEOUT: EvtProc_Timeout(nResult); break;           // Notify timeout
                            case (int)VariableMgr.CID.EEventType.EVT_CONNECTING: EvtProc_Connecting(); break;        // Notify the beginning of the connection
                            case (int)VariableMgr.CID.EEventType.EVT_CONNECTED: EvtProc_Connected(); break;            // Socket is connected
                            case (int)VariableMgr.CID.EEventType.EVT_DISCONNECTED: EvtProc_Disconnected(nResult); break;   // Socket is disconnected
                            case (int)VariableMgr.CID.EEventType.EVT_CONNECTION_FAIL: EvtProc_ConnectionFail(nResult); break;// Socket connection is failed
                            case (int)VariableMgr.CID.EEventType.EVT_LOGIN: EvtProc_Login(nResult); break;              // Login response
                            case (int)VariableMgr.CID.EEventType.EVT_LOGOUT: EvtProc_Logout(nResult); break;            // Logout response
                            case (int)VariableMgr.CID.EEventType.EVT_AUTH_SMS: EvtProc_AuthSms(nResult); break;          // Response about SMS authentication number is sent 
                            case (int)VariableMgr.CID.EEventType.EVT_AUTH_TTS: EvtProc_AuthTts(nResult); break;          // Response about TTS authentication number is sent
                            case (int)VariableMgr.CID.EEventType.EVT_CREATE_USER: EvtProc_CreateUser(nResult); break;       // Response about user creation
                            case (int)VariableMgr.CID.EEventType.EVT_CHG_PASSWD: EvtProc_ChgPasswd(nResult); break;       // Response about user password change
                            case (int)VariableMgr.CID.EEventType.EVT_SERVICE_INFO: EvtProc_SvcInfo(strExtInfo); break;    // Service information notification.
                        }
                        break;
                    }

                // CID service codes
                case 7:
                    {
                        // Caller-ID events carry the calling number in strDn1 and the called
                        // number in strDn2.
                        EvtProc_CIDN(strDn1, strDn2);

                        break;
                    }
                // SMS receive service codes
                case 3:
                    {
                        // A received SMS passes the sender, the receiving number and the message
                        // text, in that order.
                        EvtProc_RecvSms(strDn1, strDn2, strExtInfo);

                        break;
                    }
            }
            // History logging for problem checks
            LogMgr.WriteCIDLog("SK", "SKCID_Log", "[이벤트] Service[" + nSvc.ToString() + "-"
                                                                     + ((VariableMgr.CID.CIDType == VariableMgr.CID.CID_SK_IMS) ? StrIService(nSvc) : StrSService(nSvc)) + "] EvtType[" + nEvtType.ToString() + "-"
                                                                     + StrEvtType(nEvtType) + "] Result[" + nResult.ToString() + "-"
                                                                     + ErrorCode(nResult) + "] Dn1[" + strDn1 + "] Dn2[" + strDn2 + "] ExtInfo[" + strExtInfo + "]");
        }
        ////////////////////////////////////////////////////////////////
        //
        // Socket event processing
        //
        private static void EvtProc_Timeout(int nResult)
        {

            // Logged and reported with a fixed message; the text does not depend on the result
            // code.
            LogMgr.WriteCIDLog("SK", "SKCID_Log", ">>>> 호스트 응답 없음");
            iProMessageBox.Show("호스트 응답 없습니다.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
        }
        private static void EvtProc_Connecting()
        {
            // Connecting and connected events are only logged, with no message box.
            LogMgr.WriteCIDLog("SK", "SKCID_Log", "**** 호스트 연결 중");
        }
        private static void EvtProc_Connected()
        {
            LogMgr.WriteCIDLog("SK", "SKCID_Log", "**** 호스트 연결");
        }
        private static void EvtProc_Disconnected(int nResult)
        {
            // Logs the cause as number and name, for example Cause[32770-API_FC_HB_TIMEOUT], then
            // tells the user the host connection ended.
            LogMgr.WriteCIDLog("SK", "SKCID_Log", ">>>> 호스트 연결 종료 : Cause[" + nResult.ToString() + "-"
                                                                     + ErrorCode(nResult) + "]");
            iProMessageBox.Show("호스트 연결이 종료 되었습니다.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
        }
        private static void EvtProc_ConnectionFail(int nResult)
        {
            // Same pattern as the disconnect handler, for a connection attempt that failed.
            LogMgr.WriteCIDLog("SK", "SKCID_Log", ">>>> 호스트 연결 실패 : Cause[" + nResult.ToString() + "-"
                                                                     + ErrorCode(nResult) + "]");
            iProMessageBox.Show("호스트 연결이 되지 않았습니다.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
        }
        private static void EvtProc_Login(int nResult)
        {
            // Zero means success and is only logged. Every failure shows one message and then logs
            // the cause.
            if (nResult == 0)
            {
                LogMgr.WriteCIDLog("SK", "SKCID_Log", "**** 로그인 성공");
            }
            else
            {
                // Matches on the name string from ErrorCode, not on the number, so renaming an
                // entry in ErrorCode changes which message appears. 16642 yields
                // CLIF_FC_PAS_ALREADY_EXIST, the "logged in elsewhere" text, and any name without
                // a case, including Unknown, gets the default text.
                switch (ErrorCode(nResult))
                {
                    case "CLIF_FC_PAS_INVALID_USERID":
                        iProMessageBox.Show("ID가 잘못되었습니다.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                        break;
                    case "CLIF_FC_PAS_INVALID_PASSWD":
                        iProMessageBox.Show("비밀번호가 잘못되었습니다.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                        break;
                    case "CLIF_FC_PAS_ALREADY_EXIST":
                        iProMessageBox.Show("다른자리에서 로그인 되어 있습니다.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                        break;
                    default:
                        iProMessageBox.Show("로그인 되지 않았습니다.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                        break;
                }
                LogMgr.WriteCIDLog("SK", "SKCID_Log", ">>>> 로그인 실패 : Cause[" + nResult.ToString() + "-"
                                                                         + ErrorCode(nResult) + "]");
            }
        }
        /// <summary>
        /// Logout responses get no handling beyond the log line Proc writes for every event.
        /// </summary>
        private static void EvtProc_Logout(int nResult)
        {
        }
        private static void EvtProc_AuthSms(int nResult)
        {
            // Delivery results for SMS codes are only logged. The user has already seen the
            // message btnRequest_Click built from the call's own return value.
            if (nResult == 0)
                LogMgr.WriteCIDLog("SK", "SKCID_Log", "**** SMS 인증번호 전송 성공");
            else
                LogMgr.WriteCIDLog("SK", "SKCID_Log", ">>>> SMS 인증번호 전송 실패 : Cause[" + nResult.ToString() + "-"
                                                                 + ErrorCode(nResult) + "]");
        }
        private static void EvtProc_AuthTts(int nResult)
        {
            // Same as the SMS case, for voice-delivered codes requested by btnRequest2_Click.
            if (nResult == 0)
                LogMgr.WriteCIDLog("SK", "SKCID_Log", "**** TTS 인증번호 전송 성공");
            else
                LogMgr.WriteCIDLog("SK", "SKCID_Log", ">>>> TTS 인증번호 전송 실패 : Cause[" + nResult.ToString() + "-"
                                                                 + ErrorCode(nResult) + "]");
        }
        private static void EvtProc_CreateUser(int nResult)
        {
            // Create-user responses are only logged; btnAdd_Click has already reported the
            // synchronous result.
            if (nResult == 0)
            {
                LogMgr.WriteCIDLog("SK", "SKCID_Log", "**** 사용자 등록 성공");
            }
            else
            {
                LogMgr.WriteCIDLog("SK", "SKCID_Log", ">>>> 사용자 등록 실패 : Cause[" + nResult.ToString() + "-"
                                                                         + ErrorCode(nResult) + "]");
            }
        }
        private static void EvtProc_ChgPasswd(int nResult)
        {
            // Unlike create-user, this handler shows a message on both outcomes. Together with
            // btn변경_Click's own message, one change can produce two dialogs when the event is
            // routed through Proc.
            if (nResult == 0)
            {
                LogMgr.WriteCIDLog("SK", "SKCID_Log", "**** 사용자 비밀번호 변경 성공");
                iProMessageBox.Show("비밀번호가 변경되었습니다.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
            }
            else
            {
                LogMgr.WriteCIDLog("SK", "SKCID_Log", ">>>> 사용자 비밀번호 변경 실패 : Cause[" + nResult.ToString() + "-"
                                                                         + ErrorCode(nResult) + "]");
                iProMessageBox.Show("비밀번호 변경 실패하였습니다.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
            }
        }
        private static void EvtProc_SvcInfo(string strExtInfo)
        {

            // Service-information text arrives in strExtInfo and is logged unchanged.
            LogMgr.WriteCIDLog("SK", "SKCID_Log", "==== [SVC_INFO] " + strExtInfo);
        }
        private static void EvtProc_RecvSms(string strCallback, string strCallee, string strMessage)
        {
            // Hands the SMS to the main form's caller-ID list, with the message text in the second
            // slot. The log line is written only after InsertCID returns.
            Program.MainForm.InsertCID(strCallback, strMessage, strCallee, "", "");
            LogMgr.WriteCIDLog("SK", "SKCID_Log", "==== [SMS_RECV] SMS 수신 <" + strCallback + "->" + strCallee + "> 메시지[" + strMessage + "]");
        }
        private static void EvtProc_CIDN(string strDn1, string strDn2)
        {
            // Same InsertCID call as for an SMS, but with an empty message slot: the calling
            // number goes first and the called number third.
            Program.MainForm.InsertCID(strDn1, "", strDn2, "", "");
            LogMgr.WriteCIDLog("SK", "SKCID_Log", "==== [CIDN] 전화 수신 <" + strDn1 + "->" + strDn2 + ">");
        }

        ////////////////////////////////////////////////////////////////
        //
        // Helper methods
        //
        public static string StrEvtType(int nType)
        {
            // Gives the symbolic name of an event type for log text. Case order does not matter in
            // a switch, so 262 to 266 coming after 529 has no effect. For example, 257 gives
            // EVT_CONNECTED and 300 gives Unknown.
            switch (nType)
            {
                case 0: return "EVT_TIMEOUT";
                case 1: return "EVT_NORMAL";
                case 256: return "EVT_CONNECTING";
                case 257: return "EVT_CONNECTED";
                case 258: return "EVT_DISCONNECTED";
                case 259: return "EVT_CONNECTION_FAIL";
                case 260: return "EVT_LOGIN";
                case 261: return "EVT_LOGOUT";
                case 512: return "EVT_AUTH_SMS";
                case 513: return "EVT_AUTH_TTS";
                case 528: return "EVT_CREATE_USER";
                case 529: return "EVT_CHG_PASSWD";
                case 262: return "EVT_SET_REST";
                case 263: return "EVT_SUBS_DN_QRY";
                case 264: return "EVT_MON_DN_QRY";
                case 265: return "EVT_MON_DN_ADD";
                case 266: return "EVT_MON_DN_DEL";
                case 768: return "EVT_SERVICE_INFO";
                case 769: return "EVT_CALL_STATUS";
                case 770: return "EVT_START_SERVICE";
                case 771: return "EVT_STOP_SERVICE";
                case 773: return "EVT_ANSWER";
                case 775: return "EVT_START_RECORD";
                case 776: return "EVT_STOP_RECORD";
                case 772: return "EVT_READY_SERVICE";
                case 777: return "EVT_PTPNT_ADD";
                case 778: return "EVT_PTPNT_DEL";
                case 779: return "EVT_PTPNT_EXPEL";
                default: return "Unknown";
            }
        }
        public static string StrSService(int nSvc)
        {
            // PAS service names. Codes 0 to 10 match the IMS list, and only the normal service
            // differs: 20 here, 30 in StrIService. That is why Proc accepts both.
            switch (nSvc)
            {
                // User open service codes
                case 0: return "PAS_SVC_CONFERENCE";
                case 1: return "PAS_SVC_CLICK_CALL";
                case 2: return "PAS_SVC_SEND_SMS";
                case 3: return "PAS_SVC_RECV_SMS";
                case 4: return "PAS_SVC_TTS_RS";
                case 5: return "PAS_SVC_TTS_MSG";
                case 6: return "PAS_SVC_TTS_AUTH";
                case 7: return "PAS_SVC_CID";
                case 8: return "PAS_SVC_TERM_REC";
                case 9: return "PAS_SVC_ABS_NOTI";
                case 10: return "PAS_SVC_CALL_FWD";
                case 20: return "PAS_SVC_NORMAL";
                default: return "Unknown";
            }
        }
        public static string StrIService(int nSvc)
        {
            // The IMS counterpart of StrSService. Proc uses it for logging when
            // VariableMgr.CID.CIDType equals CID_SK_IMS.
            switch (nSvc)
            {
                // User open service codes
                case 0: return "IMS_SVC_CONFERENCE";
                case 1: return "IMS_SVC_CLICK_CALL";
                case 2: return "IMS_SVC_SEND_SMS";
                case 3: return "IMS_SVC_RECV_SMS";
                case 4: return "IMS_SVC_TTS_RS";
                case 5: return "IMS_SVC_TTS_MSG";
                case 6: return "IMS_SVC_TTS_AUTH";
                case 7: return "IMS_SVC_CID";
                case 8: return "IMS_SVC_TERM_REC";
                case 9: return "IMS_SVC_ABS_NOTI";
                case 10: return "IMS_SVC_CALL_FWD";
                case 30: return "IMS_SVC_NORMAL";
                default: return "Unknown";
            }
        }
        public static string ErrorCode(int result)
        {
            // Names a return or result code for messages, logs and EvtProc_Login's string match.
            // The codes group by range: 16640-16675 are CLIF_FC names, 28672-28691 DBF_FC names
            // and 32768-32884 API_FC names. 0 returns a Korean word for success, and any other
            // unlisted value returns Unknown.
            switch (result)
            {
                case 0: return "성공";
                case 16640: return "CLIF_FC_PAS_INVALID_MSG";
                case 16641: return "CLIF_FC_PAS_USER_STOP";
                case 16642: return "CLIF_FC_PAS_ALREADY_EXIST";
                case 16643: return "CLIF_FC_PAS_CALLER_UNALLOC";
                case 16644: return "CLIF_FC_PAS_CALLER_BUSY";
                case 16645: return "CLIF_FC_PAS_CALLER_NOANS";
                case 16646: return "CLIF_FC_PAS_CALLER_DISCONNECT";
                case 16647: return "CLIF_FC_PAS_CALLER_NOTREACHABLE";
                case 16648: return "CLIF_FC_PAS_CALLER_NOTAVAILABLE";
                case 16649: return "CLIF_FC_PAS_CALLER_SVCRELEASE";
                case 16650: return "CLIF_FC_PAS_CALLER_SVCCANCEL";
                case 16651: return "CLIF_FC_PAS_CALLER_ABANDON";
                case 16652: return "CLIF_FC_PAS_CALLEE_UNALLOC";
                case 16653: return "CLIF_FC_PAS_CALLEE_BUSY";
                case 16654: return "CLIF_FC_PAS_CALLEE_NOANS";
                case 16655: return "CLIF_FC_PAS_CALLEE_DISCONNECT";
                case 16656: return "CLIF_FC_PAS_CALLEE_NOTREACHABLE";
                case 16657: return "CLIF_FC_PAS_CALLEE_NOTAVAILABLE";
                case 16658: return "CLIF_FC_PAS_CALLEE_SVCRELEASE";
                case 16659: return "CLIF_FC_PAS_CALLEE_SVCCANCEL";
                case 16660: return "CLIF_FC_PAS_CALL_FAULT";
                // These two entries return Korean user-facing sentences instead of code names, so
                // logs and messages built from them show that text.
                case 16661: return "SK 브로드밴드 Open API 로그인 아이디가 올바르지 않습니다.";
                case 16662: return "SK 브로드밴드 Open API 로그인 비밀번호가 올바르지 않습니다.";
                case 16663: return "CLIF_FC_PAS_INVALID_AUTH_NO";
                case 16664: return "CLIF_FC_PAS_RSRC_BUSY";
                case 16665: return "CLIF_FC_PAS_ASIFP_SESS_END";
                case 16666: return "CLIF_FC_PAS_SYS_FAULT";
                case 16667: return "CLIF_FC_PAS_INVALID_APPKEY";
                case 16668: return "CLIF_FC_PAS_INVALID_SPID";
                case 16669: return "CLIF_FC_PAS_INVALID_DN";
                case 16670: return "CLIF_FC_PAS_NOT_ALLOWED_SERVICE";
                case 16671: return "CLIF_FC_PAS_USER_DISCONNECTED";
                case 16672: return "CLIF_FC_MAX_REG_USER_EXCEED";
                case 16673: return "CLIF_FC_MAX_REF_DN_EXCEED";
                case 16674: return "CLIF_FC_PAS_INVALID_PASSWD_EXPIRED";
                case 16675: return "CLIF_FC_PAS_INVALID_PASSWD_REUSE_TERM";
                case 28672: return "DBF_FC_INTERNAL";
                case 28688: return "DBF_FC_APPKEY_NOT_FOUND";
                case 28689: return "DBF_FC_APPKEY_EXPIRE";
                case 28690: return "DBF_FC_INVALID_CONDITION";
                case 28691: return "DBF_FC_NOT_FOUND_DATA";
                case 32768: return "API_FC_ETC_FAIL";
                case 32769: return "API_FC_INIT_FAIL";
                case 32770: return "API_FC_HB_TIMEOUT";
                case 32771: return "API_FC_INVALID_MSG";
                case 32772: return "API_FC_IN_SERVICE";
                case 32773: return "API_FC_NOT_IN_SERVICE";
                case 32774: return "API_FC_INVALID_SERVICE_STS";
                case 32775: return "API_FC_ALREADY_LOGIN";
                case 32776: return "API_FC_USER_ALREADY_ADDED";
                case 32777: return "API_FC_USER_NOT_ADDED";
                case 32778: return "API_FC_MAX_USER_EXCEEDED";
                case 32779: return "API_FC_USER_NOT_LOGIN";
                case 32780: return "API_FC_PARTIAL_FAIL";
                case 32784: return "API_FC_DISP_CONNECT_FAIL";
                case 32785: return "API_FC_HOST_CONNECT_FAIL";
                case 32786: return "API_FC_MAX_CONN_EXCEEDED";
                case 32787: return "API_FC_ALREADY_INIT";
                case 32788: return "API_FC_HOST_NOT_CONNECTED";
                case 32789: return "API_FC_SEND_FAIL";
                case 32790: return "API_FC_INVALID_RECV_DATA";
                case 32791: return "API_FC_INVALID_ID";
                case 32792: return "API_FC_INVALID_DN";
                case 32793: return "API_FC_INVALID_PASSWD";
                case 32794: return "API_FC_INVALID_COMMAND_TYPE";
                case 32795: return "API_FC_INVALID_APPKEY";
                case 32796: return "API_FC_INVALID_AUTHNO";
                case 32797: return "API_FC_BUSY";
                case 32798: return "API_FC_NO_ANSWER";
                case 32799: return "API_FC_NOT_REACHABLE";
                case 32800: return "API_FC_ABANDON";
                case 32801: return "API_FC_NOT_RECORDING";
                case 32802: return "API_FC_ALREADY_RECORDING";
                case 32803: return "API_FC_RECORDING_STOPED";
                case 32804: return "API_FC_NOT_AVAILABLE_RECORDING";
                case 32805: return "API_FC_NOT_AVAILABLE_SERVICE";
                case 32806: return "API_FC_UNALLOC";
                case 32807: return "API_FC_RECORD_FAIL";
                case 32808: return "API_FC_RECORD_TIME_EXPIRED";
                case 32809: return "API_FC_INVALID_PASSWD_LENGTH";
                case 32810: return "API_FC_INVALID_PASSWD_CHARACTOR";
                case 32811: return "API_FC_INVALID_PASSWD_EXPIRED";
                case 32812: return "API_FC_INVALID_PASSWD_REUSE_TERM";
                case 32880: return "API_FC_LOG_FAIL";
                case 32881: return "API_FC_MAX_REG_USER_EXCEED";
                case 32882: return "API_FC_MAX_REF_DN_EXCEED";
                case 32883: return "API_FC_LIMIT_EXCEED";
                case 32884: return "API_FC_OVER_LENGTH";
                default: return "Unknown";
            }
        }
        #region 비밀번호 표시안함
        /// <summary>
        /// Toggles the new-password box between masked and plain; a PasswordChar of '\0' means the
        /// text is shown plainly. Clicking a plain box re-masks it with '●' and shows icon 1
        /// (visibility off). Clicking a masked box clears the mask and shows icon 0 (visibility
        /// on).
        /// </summary>
        private void lblPassword_Click(object sender, EventArgs e)
        {
            // The null char's ToString is a one-character string holding that char, so this test
            // is true only while masking is off.
            if (txtPassWd.Properties.PasswordChar.ToString().Equals("\0"))
            {
                lblPassword.ImageOptions.SvgImage = svgImageCollection1[1];
                txtPassWd.Properties.PasswordChar = '●';
            }
            else
            {
                lblPassword.ImageOptions.SvgImage = svgImageCollection1[0];
                txtPassWd.Properties.PasswordChar = '\0';
            }
        }
        /// <summary>
        /// Same toggle for the add panel's confirmation box, txtPassWdChk. The change panel's
        /// password boxes have no toggle and stay masked.
        /// </summary>
        private void lblPassword2_Click(object sender, EventArgs e)
        {
            if (txtPassWdChk.Properties.PasswordChar.ToString().Equals("\0"))
            {
                lblPassword2.ImageOptions.SvgImage = svgImageCollection1[1];
                txtPassWdChk.Properties.PasswordChar = '●';
            }
            else
            {
                lblPassword2.ImageOptions.SvgImage = svgImageCollection1[0];
                txtPassWdChk.Properties.PasswordChar = '\0';
            }
        }
        #endregion 비밀번호 표시안함
        #endregion 이벤트정의
    }
}
