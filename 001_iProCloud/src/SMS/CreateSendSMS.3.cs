/*
 * Builds outgoing SMS text for this form and handles its send-related controls. Template text from
 * ATData._comments2 or the memo box is filled token by token. The patient variant and the
 * non-patient variants look up data through _dbSms with the form's Name and a mode letter ("P" or
 * "N"). They then pass each date through mfnDateFormat and mfnDayOfWeek and each time through
 * mfnTimeFormat, whose output depends on the RdoMon, RdoHMI and rdoDaysFormatK radio buttons. The
 * rest of the class attaches images as size-checked JPEG copies under ftpFileDownPath named by
 * _strFTPImg, manages the manual receiver grid and its counters, toggles scheduled sending, and
 * tests whether a time falls outside an allowed window.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.CRM;
using iProCloud.DBService;
using iProCloud.SMS;
using iProCloud.Util;
using velbeVex;
using welroRen;
using welroRen.Control;


namespace iProCloud.SMS
{
    /// <summary>
    /// 문자CreateSMS.cs
    /// </summary>
    public partial class CreateSendSMS : XtraForm
    {
        #region :: 기능 관련 함수

        /// <summary>
        /// <치과명> : 치과명
        /// </summary>
        /// <param name="aID"></param>
        /// <param name="aName"></param>
        /// <param name="aBirthDate"></param>
        /// <param name="aLastDate"></param>
        /// <returns></returns>
        private string mfnBtnMsgReplace2(string aID, string aName, string aBirthDate, string aLastDate)
        {
            // Fills the second template for one patient; a token absent from the template is left
            // alone, and most tokens whose data is missing or malformed are replaced with an empty
            // string.
            string mstrRtn = ATData._comments2;
            string mstrAppDate = "";
            string mstrAppTime = "";
            string mstrRecallDate = "";
            string mstrRecallTime = "";
            string mstrNextAppDate = "";
            string mstrNextAppTime = "";
            string mstrPatientMisu = "";

            var spParam = new List<MySql.Data.MySqlClient.MySqlParameter>();
            spParam.Add(new MySql.Data.MySqlClient.MySqlParameter("@iID", aID));
            DataSet mdsTemp;
            // With no appointment sequence selected, the "P" query takes only @iID and is read as
            // three tables: table 0 for the appointment, table 1 for the recall and table 2 for
            // the next appointment, using only the first row of each.
            if (string.IsNullOrWhiteSpace(mAppSeq))
            {
                mdsTemp = _dbSms.ExecuteDataSet(Name, "P", spParam);
                if (mdsTemp.Tables[0].Rows.Count > 0)
                {
                    mstrAppDate = mdsTemp.Tables[0].Rows[0]["AppDate"].ToString();
                    mstrAppTime = mdsTemp.Tables[0].Rows[0]["AppTime"].ToString();
                }

                if (mdsTemp.Tables[1].Rows.Count > 0)
                {
                    mstrRecallDate = mdsTemp.Tables[1].Rows[0]["RecallDate"].ToString();
                    mstrRecallTime = mdsTemp.Tables[1].Rows[0]["RecallTime"].ToString();
                }

                if (mdsTemp.Tables[2].Rows.Count > 0)
                {
                    mstrNextAppDate = mdsTemp.Tables[2].Rows[0]["AppDate"].ToString();
                    mstrNextAppTime = mdsTemp.Tables[2].Rows[0]["AppTime"].ToString();
                }
            }
            else
            {
                // With a sequence selected, @iSeq and @iTreatmentKind are added and the result is
                // read as two tables: table 0 holds the chosen item and table 1 the next
                // appointment.
                spParam.Add(new MySql.Data.MySqlClient.MySqlParameter("@iSeq", mAppSeq));
                spParam.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTreatmentKind", mTreatmentKind));

                mdsTemp = _dbSms.ExecuteDataSet(Name, "P", spParam);
                if (mdsTemp.Tables[0].Rows.Count > 0)
                {
                    // Treatment kind "2" makes table 0 a recall row (RecallDate/RecallTime); any
                    // other kind reads it as an appointment row, so this branch fills only one of
                    // the two pairs.
                    if (mTreatmentKind.Equals(("2")))
                    {
                        mstrRecallDate = mdsTemp.Tables[0].Rows[0]["RecallDate"].ToString();
                        mstrRecallTime = mdsTemp.Tables[0].Rows[0]["RecallTime"].ToString();
                    }
                    else
                    {
                        mstrAppDate = mdsTemp.Tables[0].Rows[0]["AppDate"].ToString();
                        mstrAppTime = mdsTemp.Tables[0].Rows[0]["AppTime"].ToString();
                    }
                }

                if (mdsTemp.Tables[1].Rows.Count > 0)
                {
                    mstrNextAppDate = mdsTemp.Tables[1].Rows[0]["AppDate"].ToString();
                    mstrNextAppTime = mdsTemp.Tables[1].Rows[0]["AppTime"].ToString();
                }
            }
            // The needed values were already copied into strings, so the DataSet is released
            // before substitution starts.
            mdsTemp.Dispose();

            if (mstrRtn.IndexOf("<이름>") >= 0)
                mstrRtn = mstrRtn.Replace("<이름>", aName);

            // 환자관련
            if (mstrRtn.IndexOf("<생일>") >= 0 && aBirthDate.Replace("-", "").Length == 8)
            {
                // Only month and day are kept and the current year is put in front, so a value
                // shaped "YYYY-MM-DD" becomes this year's birthday. The substring relies on the
                // hyphenated form at positions 5 to 9, and the weekday shown is that of this
                // year's birthday.
                aBirthDate = DateTime.Today.Year + "-" + aBirthDate.Substring(5, 5);
                mstrRtn = mstrRtn.Replace("<생일>", mfnDateFormat(aBirthDate));
                if (mstrRtn.IndexOf("<요일>") >= 0) mstrRtn = mstrRtn.Replace("<요일>", mfnDayOfWeek(aBirthDate));
            }
            else if (mstrRtn.IndexOf("<생일>") >= 0)
            {
                mstrRtn = mstrRtn.Replace("<생일>", "");
                mstrRtn = mstrRtn.Replace("<요일>", "");
            }

            //예약
            //스케줄관련

            if (mstrRtn.IndexOf("<예약날짜>") >= 0 || mstrRtn.IndexOf("<예약시간>") >= 0)
            {
                // A date counts as valid only with exactly eight digits once hyphens are stripped;
                // otherwise the token and <요일> are both blanked. Each block replaces every <요일> it
                // finds, so the weekday shown belongs to the first block in this order that fills
                // it: birthday, appointment, recall, next appointment.
                if (mstrAppDate.Replace("-", "").Length == 8)
                {
                    mstrRtn = mstrRtn.Replace("<예약날짜>", mfnDateFormat(mstrAppDate));
                    if (mstrRtn.IndexOf("<요일>") >= 0) mstrRtn = mstrRtn.Replace("<요일>", mfnDayOfWeek(mstrAppDate));
                }
                else
                {
                    mstrRtn = mstrRtn.Replace("<예약날짜>", "");
                    mstrRtn = mstrRtn.Replace("<요일>", "");
                }
            }
            if (mstrRtn.IndexOf("<예약시간>") >= 0)
            {
                // A time needs at least three characters after colons are removed. When RdoHMI is
                // checked it is rewritten by mfnTimeFormat into the morning/afternoon form;
                // otherwise the stored text is inserted as is.
                if (mstrAppTime.Replace(":", "").Length >= 3)
                    mstrRtn = mstrRtn.Replace("<예약시간>", RdoHMI.Checked ? mfnTimeFormat(mstrAppTime) : mstrAppTime);
                else
                {
                    mstrRtn = mstrRtn.Replace("<예약시간>", "");
                }
            }

            //리콜
            if (mstrRtn.IndexOf("<리콜>") >= 0 && mstrRecallDate.Replace("-", "").Length == 8)
            {
                // The recall date comes from table 1 of the three-table result, or from table 0
                // when treatment kind is "2".
                mstrRtn = mstrRtn.Replace("<리콜>", mfnDateFormat(mstrRecallDate));
                if (mstrRtn.IndexOf("<요일>") >= 0)
                    mstrRtn = mstrRtn.Replace("<요일>", mfnDayOfWeek(mstrRecallDate));
            }
            else if (mstrRtn.IndexOf("<리콜>") >= 0)
            {
                mstrRtn = mstrRtn.Replace("<리콜>", "");
                mstrRtn = mstrRtn.Replace("<요일>", "");
            }

            if (mstrRtn.IndexOf("<리콜시간>") >= 0 && mstrRecallTime.Replace(":", "").Length >= 3)
            {
                mstrRtn = mstrRtn.Replace("<리콜시간>", RdoHMI.Checked ? mfnTimeFormat(mstrRecallTime) : mstrRecallTime);
            }
            else
            {
                mstrRtn = mstrRtn.Replace("<리콜시간>", "");
            }

            // The else branch here also removes any remaining <요일>, even when the template has no
            // <다음예약> token or the next-appointment date is invalid.
            if (mstrRtn.IndexOf("<다음예약>") >= 0 && mstrNextAppDate.Replace("-", "").Length == 8)
            {
                mstrRtn = mstrRtn.Replace("<다음예약>", mfnDateFormat(mstrNextAppDate));
                if (mstrRtn.IndexOf("<요일>") >= 0)
                    mstrRtn = mstrRtn.Replace("<요일>", mfnDayOfWeek(mstrNextAppDate));
            }
            else
            {
                mstrRtn = mstrRtn.Replace("<다음예약>", "");
                mstrRtn = mstrRtn.Replace("<요일>", "");
            }
            if (mstrRtn.IndexOf("<다음시간>") >= 0 && mstrNextAppTime.Replace(":", "").Length >= 3)
            {
                mstrRtn = mstrRtn.Replace("<다음시간>", RdoHMI.Checked ? mfnTimeFormat(mstrNextAppTime) : mstrNextAppTime);
            }
            else if (mstrRtn.IndexOf("<다음시간>") >= 0)
            {
                mstrRtn = mstrRtn.Replace("<다음시간>", "");
            }

            if (mstrRtn.IndexOf("<최종내원일>") >= 0 && aLastDate.Replace("-", "").Length == 8)
            {
                mstrRtn = mstrRtn.Replace("<최종내원일>", mfnDateFormat(aLastDate));
                if (mstrRtn.IndexOf("<요일>") >= 0)
                    mstrRtn = mstrRtn.Replace("<요일>", mfnDayOfWeek(aLastDate));
            }
            else if (mstrRtn.IndexOf("<최종내원일>") >= 0)
                mstrRtn = mstrRtn.Replace("<최종내원일>", "").Replace("<요일>", "");


            // The outstanding amount comes from the database function fn_PatientMisu for this
            // patient as of today (NOW() formatted as YYYYMMDD). Row 0, column 0 of the result is
            // inserted as returned.
            if (mstrRtn.IndexOf("<미수금>") >= 0)
            {
                string sql = "SELECT fn_PatientMisu(@iID, date_format(NOW(), '%Y%m%d')) Misu ; ";
                var misuParam = new List<MySql.Data.MySqlClient.MySqlParameter>
                {
                    new MySql.Data.MySqlClient.MySqlParameter("@iID", aID),
                };
                DataTable dt = Sql.ExecuteData(sql, misuParam);
                mstrRtn = mstrRtn.Replace("<미수금>", dt.Rows[0][0].ToString());
                dt.Dispose();
            }


            if (mstrRtn.IndexOf("<치과명>") >= 0)
                mstrRtn = mstrRtn.Replace("<치과명>", VariableMgr.ClinicInfo.gClinicName);

            // A <요일> left after all date tokens has no date to attach to, so it is removed.
            if (mstrRtn.IndexOf("<요일>") >= 0)
                mstrRtn = mstrRtn.Replace("<요일>", "");

            return mstrRtn;
        }

        /// <summary>
        /// 비환자 문구 변경
        /// </summary>
        /// <param name="p_Seq"></param>
        /// <returns></returns>
        private string mfnBtnMsgReplaceNonP(string p_Seq)
        {
            // Fills the memo-box text for a non-patient receiver. Here a missing lookup row blanks
            // only the date, weekday and name tokens.
            string mstrRtn = mmoComments.Text;

            if (mstrRtn.IndexOf("<치과명>") >= 0)
                mstrRtn = mstrRtn.Replace("<치과명>", VariableMgr.ClinicInfo.gClinicName);

            // Marketing tokens are filled from mMaketing only when mCustNo is set; otherwise they
            // stay in the text.
            if (!String.IsNullOrEmpty(mCustNo))
            {
                WordReplace(ref mstrRtn, "<광고>", mMaketing.Maketing, Type.None);
                WordReplace(ref mstrRtn, "<080번호>", mMaketing.MaketingNumber, Type.None);
                WordReplace(ref mstrRtn, "<상점코드>", mMaketing.MaketingCode, Type.None);
            }

            // Without a sequence no lookup is made: <이름> takes the name of the first SendSmsList
            // entry, and date and time tokens stay in place.
            if (String.IsNullOrEmpty(p_Seq))
            {
                if (mstrRtn.IndexOf("<이름>") >= 0)
                {
                    mstrRtn = mstrRtn.Replace("<이름>", SendSmsList[0].Name);
                }
            }
            else
            {
                List<MySql.Data.MySqlClient.MySqlParameter> spParam = new List<MySql.Data.MySqlClient.MySqlParameter>()
                {
                    new MySql.Data.MySqlClient.MySqlParameter("@iSeq",p_Seq),
                };
                // The "N" query looks up the non-patient appointment by @iSeq; only the first
                // row's NonName, AppDate and AppTime are used.
                DataTable dt = _dbSms.ExecuteData(Name, "N", spParam);
                if (dt == null || !(dt.Rows.Count > 0))
                {
                    mstrRtn = mstrRtn.Replace("<예약날짜>", "").Replace("<요일>", "").Replace("<이름>", "");
                    if (dt != null) dt.Dispose();
                    return mstrRtn;
                }

                if (mstrRtn.IndexOf("<이름>") >= 0)
                {
                    mstrRtn = mstrRtn.Replace("<이름>", dt.Rows[0]["NonName"].ToString());
                }
                // An invalid date or a too-short time leaves its token in the text here, whereas
                // mfnBtnMsgReplace2 blanks it.
                if (mstrRtn.IndexOf("<예약날짜>") >= 0)
                {
                    if (dt.Rows[0]["AppDate"].ToString().Replace("-", "").Length == 8)
                    {
                        string atmpDt = dt.Rows[0]["AppDate"].ToString();
                        mstrRtn = mstrRtn.Replace("<예약날짜>", mfnDateFormat(atmpDt));
                        if (mstrRtn.IndexOf("<요일>") >= 0)
                            mstrRtn = mstrRtn.Replace("<요일>", mfnDayOfWeek(atmpDt));
                    }
                }
                if (mstrRtn.IndexOf("<예약시간>") >= 0)
                {
                    if (dt.Rows[0]["AppTime"].ToString().Replace(":", "").Length >= 3)
                    {
                        string atmpTm = dt.Rows[0]["AppTime"].ToString();
                        mstrRtn = mstrRtn.Replace("<예약시간>",
                            RdoHMI.Checked ? mfnTimeFormat(atmpTm) : atmpTm);
                    }
                }

                dt.Dispose();
            }

            return mstrRtn;
        }

        /// <summary>
        /// 비환자 문구 변경
        /// </summary>
        /// <param name="p_Seq"></param>
        /// <returns></returns>
        private string mfnBtnMsgReplaceNonP2(string p_Seq)
        {
            // Performs the same lookup as mfnBtnMsgReplaceNonP, but on ATData._comments2 and
            // without marketing tokens or the SendSmsList fallback.
            string mstrRtn = ATData._comments2;

            // With no sequence the template is returned untouched, so even <치과명> is not filled on
            // this path.
            if (string.IsNullOrEmpty(p_Seq)) return mstrRtn;
            {
                List<MySql.Data.MySqlClient.MySqlParameter> spParam = new List<MySql.Data.MySqlClient.MySqlParameter>()
                {
                    new MySql.Data.MySqlClient.MySqlParameter("@iSeq",p_Seq),
                };
                DataTable dt = _dbSms.ExecuteData(Name, "N", spParam);

                // The clinic name is filled before the row check, so it stays in the text after
                // the early return for a missing row.
                if (mstrRtn.IndexOf("<치과명>") >= 0)
                    mstrRtn = mstrRtn.Replace("<치과명>", VariableMgr.ClinicInfo.gClinicName);

                if (dt == null || !(dt.Rows.Count > 0))
                {
                    mstrRtn = mstrRtn.Replace("<예약날짜>", "").Replace("<요일>", "").Replace("<이름>", "");
                    if (dt != null) dt.Dispose();
                    return mstrRtn;
                }

                if (mstrRtn.IndexOf("<이름>") >= 0)
                {
                    mstrRtn = mstrRtn.Replace("<이름>", dt.Rows[0]["NonName"].ToString());
                }
                if (mstrRtn.IndexOf("<예약날짜>") >= 0)
                {
                    if (dt.Rows[0]["AppDate"].ToString().Replace("-", "").Length == 8)
                    {
                        string atmpDt = dt.Rows[0]["AppDate"].ToString();
                        mstrRtn = mstrRtn.Replace("<예약날짜>", mfnDateFormat(atmpDt));
                        if (mstrRtn.IndexOf("<요일>") >= 0)
                            mstrRtn = mstrRtn.Replace("<요일>", mfnDayOfWeek(atmpDt));
                    }
                }
                if (mstrRtn.IndexOf("<예약시간>") >= 0)
                {
                    if (dt.Rows[0]["AppTime"].ToString().Replace(":", "").Length >= 3)
                    {
                        string atmpTm = dt.Rows[0]["AppTime"].ToString();
                        mstrRtn = mstrRtn.Replace("<예약시간>",
                            RdoHMI.Checked ? mfnTimeFormat(atmpTm) : atmpTm);
                    }
                }
                dt.Dispose();
                return mstrRtn;
            }

        }

        private void btn_Click(object sender, EventArgs e)
        {
            // Closes whichever form directly contains the clicked SimpleButton, so the sender must
            // be a SimpleButton whose Parent is a Form.
            SimpleButton button = sender as SimpleButton;
            Form frm = button.Parent as Form;
            frm.Close();
        }

        private void btn_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape reuses the click handler with null event args, which that handler does not
            // read.
            if (e.KeyCode == Keys.Escape) btn_Click(sender, null);
        }

        /// <summary>
        /// Reads the patient's KakaoSend column; when no Patient row matches the id the result
        /// defaults to "Y", otherwise it is the stored text.
        /// </summary>
        public string mfnKakaoSend(string p_id)
        {
            string sql;
            string result = "";
            sql = "SELECT KakaoSend FROM Patient WHERE id  = @p_id";
            var kakaoParam = new List<MySql.Data.MySqlClient.MySqlParameter>
            {
                new MySql.Data.MySqlClient.MySqlParameter("@p_id", p_id),
            };
            DataTable dt = Sql.ExecuteData(sql, kakaoParam);
            if (dt.Rows.Count < 1)
            {
                result = "Y";
            }
            else
            {
                result = dt.Rows[0][0].ToString();
            }
            dt.Dispose();
            return result;
        }
       

        /// <summary>
        /// Replaces changeword in msg with the value converted by isnull. Type.None inserts it as
        /// is, Type.Date keeps only month and day, Type.Time follows RdoHMI, and Type.Days makes no
        /// change.
        /// </summary>
        private void WordReplace(ref string msg, string changeword, object value, Type type = Type.None)
        {
            var tMsg = msg;
            if (type == Type.None)
                tMsg = tMsg.Replace(changeword, isnull(value));
            else if (type == Type.Date)
            {
                string strForDate = "";
                if (isnull(value).Replace("-", "").Length == 8)
                {
                    strForDate = mfnDateFormat(isnull(value));
                }

                // An eight-digit formatted result is cut to its fifth-sixth and seventh-eighth
                // digits joined by a hyphen, so a "YYYYMMDD" value becomes "MM-DD". An invalid
                // input leaves strForDate empty, and the token is replaced by nothing.
                if (strForDate.Replace("-", "").Length == 8)
                    strForDate = strForDate.Replace("-", "").Substring(4, 2) + "-" + strForDate.Replace("-", "").Substring(6, 2);
                tMsg = tMsg.Replace(changeword, strForDate);
            }
            else if (type == Type.Time)
            {
                tMsg = tMsg.Replace(changeword, RdoHMI.Checked ? mfnTimeFormat(isnull(value)) : isnull(value));
                if (RdoHMI.Checked)
                    tMsg = tMsg.Replace(changeword, mfnTimeFormat(isnull(value)));
                else
                    tMsg = tMsg.Replace(changeword, isnull(value));
            }
            else if (type == Type.Days)
            {
            }
            msg = tMsg;
        }

        /// <summary>
        /// 4 = 날짜 처리 루틴
        /// </summary>
        private string mfnDateFormat(string strDate)
        {
            // Format code "002" is passed when RdoMon is checked and "001" otherwise, along with
            // mAlimtalk; the formatting itself is done by Util.Common.mfnDateFormat.
            return Util.Common.mfnDateFormat(strDate, RdoMon.Checked ? "002" : "001", mAlimtalk);
        }

        /// <summary>
        /// 32 = 예약시간, 리콜시간, 예약확인 HH24MI를 오전/오후분으로 출력
        /// </summary>
        private string mfnTimeFormat(string astrTime)
        {
            // Input is expected as "HH:mm"; text without a colon yields an empty string.
            if (!astrTime.Contains(":")) return "";

            string strTimes = "";
            int aiTimes = Convert.ToInt32(astrTime.Split(':')[0]);

            // Hour 12 keeps 12 with the afternoon prefix, hours above 12 drop by 12, and hour 0
            // becomes 12 with the morning prefix. For example, "14:05" gives 오후2시05분 and "00:30"
            // gives 오전12시30분.
            if (aiTimes == 12) strTimes = "오후" + aiTimes;
            else if (aiTimes > 12) strTimes = "오후" + (aiTimes - 12);
            else if (aiTimes == 0) strTimes = "오전" + 12;
            else strTimes = "오전" + aiTimes;

            strTimes = strTimes + "시" + astrTime.Split(':')[1] + "분";

            return strTimes;
        }

        /// <summary>
        /// 71 = 예약/리콜/최종내원일 요일 표시
        ///      YYYYMMDD
        /// </summary>
        private string mfnDayOfWeek(string strDate)
        {
            // The weekday name comes from Util.Common.getDayName, with code "001" when
            // rdoDaysFormatK is checked and "002" otherwise. It is wrapped in parentheses for
            // placement after a date.
            string strReturn = Util.Common.getDayName(strDate, rdoDaysFormatK.Checked ? "001" : "002");

            return "(" + strReturn + ")";
        }

        /// <summary>
        /// Copies the image named in txtFilePath into ftpFileDownPath as a JPEG named from the
        /// current time and checks its size limits. On success it points txtFilePath and picImg at
        /// that copy.
        /// </summary>
        private void mfnFileImgLocalSave()
        {
            try
            {
                if (!Directory.Exists(ftpFileDownPath))
                    Directory.CreateDirectory(ftpFileDownPath);

                string fileName = txtFilePath.Text;
                string fileExtOnly = new FileInfo(fileName).Name.Replace(new FileInfo(fileName).Extension, "");
                string folderPathOnly = new FileInfo(fileName).FullName.Replace(fileExtOnly, "").Replace(new FileInfo(fileName).Extension, "");
                // The copy from the previous pick is deleted before _strFTPImg is replaced, since
                // afterwards its name is no longer known.
                if (File.Exists(ftpFileDownPath + _strFTPImg + ".jpg"))
                    File.Delete(ftpFileDownPath + _strFTPImg + ".jpg");
                // The new base name is built from the full month name, day, hour, minute and
                // second with Korean unit suffixes, so two picks within the same second share one
                // name.
                _strFTPImg = DateTime.Now.ToString("MMMMdd'일'HH'시'mm'분'ss'초'");
                if (File.Exists(fileName))
                {
                    Image file = Image.FromFile(fileName);
                    FileInfo fileInfo = new FileInfo(fileName);
                    // The image is rejected when either side exceeds 1000 pixels or the integer KB
                    // count exceeds 800. For example, 819,199 bytes gives 799 KB and passes, while
                    // 820,224 bytes gives 801 KB and fails; BtnimgMinus_Click then clears the
                    // picture state.
                    if (!(file.Width <= 1000 && file.Height <= 1000) || (fileInfo.Length / 1024) > 800)

                    {
                        BtnimgMinus_Click(null, null);
                        file.Dispose();
                        iProMessageBox.Show("이미지의 크기가 1000 x 1000 이 넘거나\r\n파일 크기가 800KB를 넘는 파일은 첨부하실 수 없습니다.", "이미지 사이즈", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button2);
                        return;
                    }
                    else
                    {
                        // The image is redrawn at its own size into a new Bitmap and saved as
                        // JPEG, so the local copy is JPEG whether the source was gif, png or jpg.
                        Bitmap tempBitmap = new Bitmap(file.Width, file.Height);
                        //그리기 표면
                        Graphics tempG = Graphics.FromImage(tempBitmap);
                        //그리기 품질
                        tempG.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                        //이미지 그리기
                        tempG.DrawImage(file, new Rectangle(0, 0, file.Width, file.Height));

                        //리사이즈 한 이미지 파일로 저장
                        tempBitmap.Save(ftpFileDownPath + _strFTPImg + ".jpg", ImageFormat.Jpeg);
                    }
                }
                // If the copy exists, its bytes become the preview image and txtFilePath switches
                // to the local copy, which is the path later handed to CreateSMSMsgFavWord.
                fileName = ftpFileDownPath + _strFTPImg + ".jpg";
                if (File.Exists(fileName))
                {
                    FileStream fs = new FileStream(fileName, FileMode.Open);
                    byte[] byteData = new byte[(int)fs.Length];
                    fs.Position = 0;
                    fs.Read(byteData, 0, byteData.Length);
                    fs.Dispose();
                    fs.Close();
                    txtFilePath.Text = fileName;
                    picImg.Image = Util.Common.GetImage(byteData);
                }
            }
            catch { }
        }
        #endregion :: 기능 관련 함수

        #region :: FORM 이벤트

        #region ++++ SMS MessageBox copy ====
        private void btnSmsMsgSetSend_Click(object sender, EventArgs e)
        {
            // Empty memo text stops both the preview path and the save path.
            if (string.IsNullOrWhiteSpace(mmoComments.Text)) return;
            // 보내기
            if (btnSmsMsgSetSend.Text == "미리보기(Re)") btnThumnail_Click(sender, null);
            else
            {
                // The eight slots passed to CreateSMSMsgFavWord are, in order: message text, image
                // path, LMS flag Y/N, subject, date format code, time format code, sender number
                // and local image base name. The two codes use the same RdoMon and RdoHMI choices
                // as the formatting helpers.
                var mtSms = new string[8];
                mtSms[0] = mmoComments.Text.Trim(); 
                mtSms[1] = txtFilePath.Text; //strFile
                mtSms[2] = ChkLMSSend.Checked ? "Y" : "N";
                mtSms[3] = TxtMsgSubject.Text.Trim();
                mtSms[4] = (RdoMon.Checked ? "002" : "001");
                mtSms[5] = (RdoHMI.Checked ? "002" : "001");
                mtSms[6] = txtSenderNo.Text; // 발송번호
                mtSms[7] = _strFTPImg;

                if (string.IsNullOrEmpty(mtSms[0])) return;
                using (CreateSMSMsgFavWord _Form = new CreateSMSMsgFavWord(mtSms))
                {
                    _Form.StartPosition = FormStartPosition.CenterParent;
                    _Form.FormBorderStyle = FormBorderStyle.FixedDialog;
                    // The message list is reloaded through mfnSmsOpen only when the dialog returns
                    // OK.
                    if (_Form.ShowDialog() == DialogResult.OK)
                        mfnSmsOpen();
                }
            }
        }
        #endregion ++++ SMS MessageBox copy ===

        // 시간 앞 뒤로 있으면 true
        public static bool mblTranTimeYN(string p_limitstart, string p_limitend, string p_nowtime)
        {
            // Returns true when the given time lies outside the window from p_limitstart to
            // p_limitend. Times are compared as HHmm integers after colons are removed; p_nowtime
            // is used only when it has five characters such as "HH:mm", otherwise the current time
            // is taken.
            string mLimitStart = p_limitstart;
            string mLimitEnd = p_limitend;
            string mNowTime = p_nowtime.Length == 5 ? p_nowtime : DateTime.Now.ToString("HHmm");
            Int16 mLimitStart2 = Convert.ToInt16(mLimitStart.Replace(":", ""));
            Int16 mLimitEnd2 = Convert.ToInt16(mLimitEnd.Replace(":", ""));
            // For a window that wraps past midnight, such as 2200 to 0800, only times strictly
            // between 0800 and 2200 return true; both ends count as inside.
            Int16 mNowTime2 = Convert.ToInt16(mNowTime.Replace(":", ""));
            // ex) limit : 1255 ~ 2354
            if (mLimitStart2 > mLimitEnd2)
            {
                // 1~23 은 true
                if (mLimitStart2 > mNowTime2 && mNowTime2 > mLimitEnd2) return true;
                // 24, 02시는 false
                else return false;
            }
            else if (mLimitStart2 < mLimitEnd2)
            {
                // For an ordinary window 0900 to 1800, a time of 1230 falls inside and returns
                // false, while 1900 returns true; both ends are inclusive.
                if (mLimitStart2 <= mNowTime2 && mNowTime2 <= mLimitEnd2) return false;
                else return true;
            }
            else if (mLimitStart2 == mLimitEnd2)
            {
                // When start equals end, only that exact minute counts as inside.
                if (mLimitStart2 == mNowTime2)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else return true;
        }

        #region ### : 발신번호 왼쪽 체크 블럭
        private void txtSenderNo_Leave(object sender, EventArgs e)
        {
            // Leaving the field normalizes the number through mfnCellphoneCheck; an empty result
            // hides the warning label labelControl33.
            txtSenderNo.Text = mfnCellphoneCheck(txtSenderNo.Text);
            if (txtSenderNo.Text == "") labelControl33.Visible = false;
        }

        private void TxtReceiver_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Ctrl+C and Ctrl+V are marked handled. Enter adds the typed number, and any other key
            // hides the warning label.
            if (e.Control && e.KeyCode == Keys.C || e.Control && e.KeyCode == Keys.V) e.Handled = true;

            // 엔터키 누를시, 수신자 추가
            if (e.KeyCode == Keys.Return) BtnAddresseePlus_Click(null, null);
            else labelControl33.Visible = false;
        }

        private void BtnAddresseePlus_Click(System.Object sender, System.EventArgs e)
        {
            long n = 0;
            bool isNumeric = long.TryParse(txtReceiver.Text.Replace("_", "").Replace("-", "").ToString(), out n);

            // After underscores and hyphens are removed, the entry must be all digits with 9 to 11
            // characters. For example, "010-1234-5678" leaves 11 digits and is added, while an
            // 8-digit entry shows labelControl33 instead.
            if (txtReceiver.Text.Replace("_", "").Replace("-", "").Length > 8 && txtReceiver.Text.Replace("_", "").Replace("-", "").Length < 12 && isNumeric == true)
            {
                // The receiver is appended to the grid's DataTable with hyphens re-inserted by
                // TextEditMgr.Phonehyphen. The total, non-patient and miNonCnt counters each rise
                // by one, so the three move together.
                DataTable dtTemp = (DataTable)grdReceiver.DataSource;
                DataRow dr = dtTemp.NewRow();
                dr["Receiver"] = TextEditMgr.Phonehyphen(txtReceiver.Text.Replace("-", ""));
                dtTemp.Rows.Add(dr);
                dtTemp.AcceptChanges();
                grdReceiver.DataSource = dtTemp;
                TxtCntAll.Text = (Convert.ToUInt32(TxtCntAll.Text) + 1).ToString();
                TxtCntNonPatient.Text = (Convert.ToUInt32(TxtCntNonPatient.Text) + 1).ToString();
                txtReceiver.Text = "";
                miNonCnt++;
            }
            else labelControl33.Visible = true;
        }
        private void BtnAddresseeMinus_Click(System.Object sender, System.EventArgs e)
        {
            if (GrdReceiverView.RowCount > 0)
            {
                // The focused row is removed, and the three counters drop together only while
                // neither text box shows "0".
                GrdReceiverView.DeleteRow(GrdReceiverView.FocusedRowHandle);
                if (TxtCntAll.Text != "0" && TxtCntNonPatient.Text != "0")
                {
                    TxtCntAll.Text = (Convert.ToUInt32(TxtCntAll.Text) - 1).ToString();
                    TxtCntNonPatient.Text = (Convert.ToUInt32(TxtCntNonPatient.Text) - 1).ToString();
                    miNonCnt--;
                }
            }
        }
        #endregion

        #region ### : 이미지 버튼
        private void BtnimgPlus_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog ofdImg = new OpenFileDialog();
            ofdImg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
            ofdImg.Filter = "Images|*.gif;*.jpg;*.jpeg;*.png";
            ofdImg.RestoreDirectory = true;
            ofdImg.Multiselect = false;
            // The dialog title states the same 800 KB and 1000 x 1000 limits that
            // mfnFileImgLocalSave enforces.
            ofdImg.Title = "열기 ( ※파일크기가 800KB, 1000 X 1000 초과된 이미지는 가져오지 않습니다. )";

            if (ofdImg.ShowDialog(this) == DialogResult.OK)
            {
                string tStrFilePath = ofdImg.FileName;

                picImg.Visible = true;
                // With an image chosen, the LMS check box becomes read-only, and an empty memo is
                // set to "-" so the message text is not empty.
                ChkLMSSend.Properties.ReadOnly = true;
                txtFilePath.Text = tStrFilePath;
                mmoComments.Text = string.IsNullOrEmpty(mmoComments.Text) ? "-" : mmoComments.Text;
            }
            if (txtFilePath.Text != "")
            {
                mfnFileImgLocalSave();
            }
        }

        private void BtnimgMinus_Click(object sender, EventArgs e)
        {
            // Clears the preview and path, unlocks the LMS check box and deletes the local JPEG
            // named by _strFTPImg; _strFTPImg itself keeps its value.
            picImg.Visible = false;
            ChkLMSSend.Properties.ReadOnly = false;
            picImg.Image = null;
            txtFilePath.Text = "";
            if (File.Exists(ftpFileDownPath + _strFTPImg + ".jpg"))
            {
                File.Delete(ftpFileDownPath + _strFTPImg + ".jpg");
            }
        }
        #endregion

        #region ### : 실시간 / 예약 전송 체크
        private void chkAppSend_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling shows or hides the schedule panel, resets date and time to now and relabels
            // the send button. A default time is then read from EtcCode (SystemID 'JX', CodeKind
            // 'J12', Code '003') and applied only when it has five characters such as "HH:mm".
            pnlAppSend.Visible = chkAppSend.Checked;
            DtApp.Text = DateTime.Now.Date.ToShortDateString();
            DtAppTime.EditValue = DateTime.Now;
            btnSend.Text = (chkAppSend.Checked ? "예약 " : "") + "전송";
            string strSql;
            strSql = "SELECT Desc1 as AppTime FROM EtcCode WHERE SystemID = 'JX' AND CodeKind = 'J12' AND Code = '003';";
            DataTable dt = Sql.ExecuteData(strSql);

            if (dt.Rows.Count > 0)
            {
                string strTmp = dt.Rows[0]["AppTime"].ToString();
                if (strTmp.Length == 5)
                    DtAppTime.Time = DateTime.Parse(strTmp);
            }

        }
        #endregion

        private void btnSend_Click(object sender, EventArgs e)
        {
            // The whole send is delegated to SmsSend.
            SmsSend();
        }
        #region 목록 / 닫기
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #endregion :: FORM 이벤트
    }
}
