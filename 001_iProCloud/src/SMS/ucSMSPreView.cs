/*
 * Shows a read-only preview of a message template over a background image, with an optional
 * attached picture, an optional button and a byte counter. The main path is mfnPreViewBind: it
 * stores the template in mstrComments, lets mfnConvertMsg hide the tags that GetWordList does not
 * allow for the message type, fills the remaining tags with sample values from the
 * SMSMSGWordReplace table, writes the result to the memo and has mfnByteChk update the counter.
 * Changing the memo text triggers a scroll-line adjustment chosen by FormType. mCustNo must be
 * set, through InitControl or directly, before binding, because it decides whether advertising and
 * shop-code tags get a value.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using iProCloud.Util;
using welroRen;
using MySql.Data.MySqlClient;
using System.Data;

namespace iProCloud.SMS
{
    public partial class ucSMSPreView : DevExpress.XtraEditors.XtraUserControl
    {
        #region 폼 멤버 변수
        /// <summary>
        /// Working copy of the template; mfnPreViewBind sets it first, then mfnConvertMsg and the
        /// replacement loop rewrite it in place.
        /// </summary>
        private string mstrComments = "";

        /// <summary>
        /// Picks the line budget in mmoComments_EditValueChanged; None applies no scroll
        /// adjustment.
        /// </summary>
        public SmsFormType FormType = SmsFormType.None;

        /// <summary>
        /// When blank or whitespace, the &lt;광고&gt; and &lt;080번호&gt; tags become empty and
        /// &lt;상점코드&gt; loses its CODE token.
        /// </summary>
        public string mCustNo = "";
        #endregion

        public ucSMSPreView()
        {
            InitializeComponent();

            // Starts with no customer number, so ad and shop-code tags preview as empty until
            // InitControl is called again.
            InitControl("");
        }

        /// <summary>
        /// 폼 호출시 폼타입을 지정해주세요
        /// </summary>
        /// <param name="type"></param>
        public ucSMSPreView(SmsFormType type)
            : this()
        {
            this.FormType = type;
        }

        public void ButtonSet(bool use, string buttonname)
        {
            btnAdd.Visible = use;
            btnAdd.Text = buttonname;
        }

        public void ByteVisible(bool use)
        {
            TxtByte.Visible = use;
            lblUnit.Visible = use; 
        }

        public void mfnPreViewBind(string astrComments,
                System.Drawing.Image aImgPic, string astrDFormat,
                string astrTFormat, string astrDaysFormat, string astrMsgGubun,
                bool patientInfo, bool alimtalk)
        {
            // With patientInfo the text is shown as given, so <치과명> stays a visible tag instead of
            // the clinic name.
            this.mstrComments = patientInfo ? astrComments :
                        astrComments.Replace("<치과명>", VariableMgr.ClinicInfo.gClinicName);
           

            if (aImgPic != null)
            {
                this.picImg.Visible = true;
                this.picImg.Image = aImgPic;
            }
            else
            {
                this.picImg.Visible = false;
                this.picImg.Image = null;
            }

            // A null time format falls back to "002", the 오전/오후 style below.
            if (astrTFormat == null) astrTFormat = "002";
            // GetWordList returns empty for unknown type codes, so only known codes get their
            // unused tags hidden.
            if (!string.IsNullOrEmpty(GetWordList(astrMsgGubun))) mfnConvertMsg(astrMsgGubun);
            if (patientInfo) mmoComments.Text = this.mstrComments;
            else
            {
                // Each row pairs a tag (Word) with a sample value (Convert) that the loop formats
                // and substitutes.
                DataTable dt = iProCloud.Util.Sql.ExecuteData("select * from SMSMSGWordReplace", null);

                foreach (DataRow dr in dt.Rows)
                {
                    if (mstrComments.Contains(dr["Word"].ToString()))
                    {
                        #region 날짜 및 시간 형식 변경
                        string temp = dr["Convert"].ToString();
                        string msgWord = dr["Word"].ToString();

                        if (msgWord.Contains("날짜") || msgWord == "<리콜>" || msgWord == "<생일>" ||
                            msgWord == "<내원일>" || msgWord == "<다음예약>" || msgWord == "<최종내원일>" ||
                            msgWord == "<최초내원일>" || msgWord == "<진료일>" || msgWord == "<검진일>" ||
                            msgWord == "<수납일>" || msgWord == "<소개받은자최초내원일>")
                        {
                            // Date samples are cut at characters 4–5 and 6–7, joined by "/" for
                            // alimtalk, "-" for format "001" or 월/일 suffixes for "002"; any other
                            // format leaves the raw value.
                            if (alimtalk)
                                temp = temp.Substring(4, 2) + "/" + temp.Substring(6, 2);
                            else
                            {
                                if (astrDFormat == "001")
                                    temp = temp.Substring(4, 2) + "-" + temp.Substring(6, 2);
                                else if (astrDFormat == "002")
                                    temp = temp.Substring(4, 2) + "월" + temp.Substring(6, 2) + "일";
                            }
                        }
                        else if (msgWord.Contains("시간"))
                        {
                            // Format "001" gives "HH:mm" from the first four characters; otherwise
                            // "1430" becomes 오후2시30분, "1205" becomes 오후12시05분 and "0930" becomes
                            // 오전9시30분, because Convert.ToInt32 drops the leading zero.
                            if (astrTFormat == "001")
                                temp = temp.Substring(0, 2) + ":" + temp.Substring(2, 2);
                            else
                            {
                                if (temp.Substring(0, 2) == "12")
                                    temp = "오후12시" + temp.Substring(2, 2) + "분";
                                else if (Convert.ToInt32(temp.Substring(0, 2)) > 12)
                                    temp = string.Format("오후{0}시{1}분", Convert.ToInt32(temp.Substring(0, 2)) - 12, temp.Substring(2, 2));
                                else
                                    temp = string.Format("오전{0}시{1}분", Convert.ToInt32(temp.Substring(0, 2)), temp.Substring(2, 2));
                            }
                        }
                        else if (msgWord.Contains("요일") && !astrDaysFormat.Equals("001"))
                        {
                            // Any weekday-format code other than "001" previews the fixed text
                            // "(Mon)".
                            temp = "(Mon)";
                        }

                        switch (msgWord)
                        {
                            case "<광고>":
                            case "<080번호>":
                                temp = string.IsNullOrWhiteSpace(this.mCustNo) ? "" : temp;
                                break;
                            case "<상점코드>":
                                temp = temp.Replace("CODE", string.IsNullOrWhiteSpace(this.mCustNo) ? "" : this.mCustNo);
                                break;
                            default:
                                break;
                        }

                        #endregion

                        // Tags hidden as §…¶ by mfnConvertMsg no longer match here, so they
                        // survive unreplaced.
                        mstrComments = mstrComments.Replace(dr["Word"].ToString(), temp);
                    }
                }
                // Turns the hidden §…¶ tags back into <…>, so unsupported tags appear literally in
                // the preview.
                mmoComments.Text = mstrComments.Replace("§", "<").Replace("¶", ">");
                dt.Dispose();
            }
            // The counter is shown by default and hidden only for alimtalk with a null
            // astrDFormat.
            TxtByte.Visible = true;
            lblUnit.Visible = true;
            if (alimtalk)
            {
                
                if (astrDFormat == null)
                {
                    TxtByte.Visible = false;
                    lblUnit.Visible = false;

                }
                else
                {
                    // In alimtalk mode astrDFormat selects the limit: "sms" uses 88 for both
                    // thresholds, so 100 bytes shows "100/88" in red; anything else uses 2000.
                    int strLength = astrDFormat.Equals("sms") ? 88 : 2000;
                    mfnByteChk(mmoComments, TxtByte, strLength, strLength);
                }
            }
            else
            {
                // Uses the 88/2000 pair: 100 bytes exceeds 88 and shows "100/2000" in bold red.
                mfnByteChk(mmoComments, TxtByte);
            }
        }

        /// <summary>
        /// Resets the preview to empty text, no picture, no button and a "0/88" counter, and stores
        /// the customer number used for ad and shop-code tags.
        /// </summary>
        public void InitControl(string p_custNo)
        {
            this.TxtByte.Text = "0/88";
            this.TxtByte.Font = new Font("GulimChe", 9F);
            this.TxtByte.ForeColor = Color.Black;
            this.picImg.Visible = false;
            this.picImg.Image = null;
            this.mmoComments.Text = "";
            this.btnAdd.Visible = false;
            this.mCustNo = p_custNo;
        }

        public void PicClear()
        {
            picImg.Visible = false;
            picImg.Image = null;
        }

        #region 비트수 계산 함수
        /// <summary>
        /// Shorthand for the default 88 and 2000 byte thresholds.
        /// </summary>
        private void mfnByteChk(DevExpress.XtraEditors.MemoEdit Mmo, DevExpress.XtraEditors.TextEdit Txt)
        {
            mfnByteChk(Mmo, Txt, 88, 2000);
        }

        private void mfnByteChk(DevExpress.XtraEditors.MemoEdit Mmo, DevExpress.XtraEditors.TextEdit Txt, int smsmax, int lmsmax)
        {
            // Counts bytes in the system default encoding rather than characters, so the same text
            // can give different counts on differently configured machines.
            int intRes = Encoding.Default.GetByteCount(Mmo.Text);

            // Up to smsmax the counter shows count/smsmax in normal black; above it the count is
            // shown against lmsmax in bold red.
            if (intRes <= smsmax)
            {
                Txt.Text = intRes.ToString() + "/" + smsmax.ToString();
                Txt.Font = new Font("GulimChe", 9F);
                Txt.ForeColor = Color.Black;
            }
            else if (intRes > smsmax)
            {
                Txt.Text = intRes.ToString() + "/" + lmsmax.ToString();
                Txt.Font = new Font("GulimChe", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
                Txt.ForeColor = Color.Red;
            }
        }
        #endregion

        #region 함수
        /// <summary>
        /// CODE값 으로 단어 바꾸기 함수
        /// </summary>
        /// <param name="strGubun"></param>
        private void mfnConvertMsg(string strGubun)
        {
            // Builds a comma-joined list of every tag in the table with its angle brackets
            // removed, then wraps in §…¶ each tag of that list that GetWordList does not allow, so
            // the replacement loop in mfnPreViewBind skips it.
            string StrComments = ""; // 전체 단어 리스트

            #region 전체 단어 리스트
            DataTable dtTemp = iProCloud.Util.Sql.ExecuteData("SELECT Word FROM SMSMSGWORDREPLACE", null);

            foreach (DataRow drTemp in dtTemp.Rows)
                StrComments += drTemp[0].ToString().Replace("<", "").Replace(">", "") + ",";

            // Drops the trailing comma left by the loop.
            StrComments = StrComments.Substring(0, StrComments.Length - 1);
            #endregion

            #region 사용할 단어 리스트들 가져옴
            string aWordList = GetWordList(strGubun);
            #endregion

            #region 사용하지 않는 단어 리스트들
            string bWordList = "";

            // The test is a substring check against the joined allowed list, so a tag whose name
            // lies inside an allowed name counts as allowed.
            foreach (string s in StrComments.Split(new char[] { ',' }))
                if (!aWordList.Contains(s)) bWordList += s + ",";

            foreach (string s in bWordList.Split(new char[] { ',' }))
                if (mstrComments.Contains("<" + s + ">"))
                    mstrComments = mstrComments.Replace("<" + s + ">", "§" + s + "¶");

            #endregion
        }

        /// <summary>
        /// Returns the tags allowed for a message type code; each known code gets 광고, 080번호 and
        /// 상점코드 plus its own set, and unknown codes get an empty string.
        /// </summary>
        private string GetWordList(string strGubun)
        {
            string StrComments = "광고,080번호,상점코드,";

            switch (strGubun)
            {
                case "009A":
                case "001":
                case "004":
                    StrComments += "이름,예약날짜,예약시간,요일,치과명";
                    break;
                case "002":
                    StrComments += "이름,리콜날짜,리콜시간,요일,치과명";
                    break;
                case "003":
                    StrComments += "이름,치과명,내원일,요일";
                    break;
                case "005":
                    StrComments += "이름,생일,요일,치과명";
                    break;
                case "009V":
                case "007":
                    StrComments += "이름,내원일,요일,치과명";
                    break;
                case "006":
                    StrComments += "이름,치과명,피소개자";
                    break;
                case "008":
                    StrComments += "이름,치과명";
                    break;
                case "009R":
                    StrComments += "이름,치과명,수납금";
                    break;
                default:
                    StrComments = "";
                    break;
            }
            return StrComments;
        }

        #endregion

        private void mmoComments_EditValueChanged(object sender, EventArgs e)
        {
            switch (FormType)
            {
                case SmsFormType.SendSMSNew:
                    // The last argument is halved from 14 to 7 when a picture is attached and
                    // takes the memo space.
                    TextEditMgr.mmoCommentsScroll(mmoComments, 22, picImg.Image == null ? 14 : 7);
                    break;
                case SmsFormType.AutoSMSSetting:
                    TextEditMgr.mmoCommentsScroll(mmoComments, 21, picImg.Image == null ? 14 : 7);
                    break;
            }

            if (FormType == SmsFormType.SMSKMsgSet || FormType == SmsFormType.SMSMsgFavWord)
            {
                // Starts from 14 lines, minus 7 for a visible picture and 2 for a visible button;
                // with both, 5 remain.
                int textLinesCnt = 14;
                if (picImg.Visible) textLinesCnt -= 7;
                if (btnAdd.Visible) textLinesCnt -= 2;
                TextEditMgr.mmoCommentsScroll(mmoComments, 22, textLinesCnt);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Only moves focus to the background picture; the click has no other effect.
            pictureEdit1.Focus();
        }

        /// <summary>
        /// Screens that host the preview; mmoComments_EditValueChanged uses it to choose the line
        /// budget.
        /// </summary>
        public enum SmsFormType
        {
            None = 0,
            SendSMSNew = 1,
            AutoSMSSetting = 2,
            SMSMsgFavWord = 3,
            SMSKMsgSet = 4,
        }
    }
}
