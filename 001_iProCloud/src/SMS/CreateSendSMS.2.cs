/*
 * Fills the placeholder tokens of an SMS message template, such as <이름> or <예약날짜>, with patient,
 * appointment, recall, clinic and marketing values, and returns the finished text. The two DataRow
 * methods take the template as an argument and read every value from columns of one result row.
 * The SendSms method reads its template from form state and queries the database itself for
 * appointment, recall and balance values. In all three, <요일> takes the weekday of one chosen date,
 * so the order in which date tokens are examined decides which date wins. Simple tokens go through
 * the class's WordReplace helper, with Type.Date or Type.Time for date and time values, and form
 * fields such as mAlimtalk, mAppSeq, mTreatmentKind, mCustNo, mMaketing and RdoHMI must be set
 * before a call because they change the template source, the query and the output.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using iProCloud.CRM;
using iProCloud.DBService;
using iProCloud.Util;
using welroRen;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace iProCloud.SMS
{
    public partial class CreateSendSMS : XtraForm
    {
        /// <summary>
        /// Builds the message for one result row in three steps: it picks the visit date, replaces
        /// &lt;요일&gt; with the weekday of the first qualifying date, then replaces each token from
        /// its column. The result is a new string. Unlike the row-based method further down, the
        /// marketing tokens such as &lt;광고&gt; are left untouched in the text.
        /// </summary>
        private string SMSDetailMsgReplace(DataRow dtRow, string message)
        {
            var s = message;
            var visitDt = "";

            // The visit date is worked out only when the template uses <내원일>. Otherwise visitDt
            // stays empty, and both the <내원일> replacement and its <요일> branch see an empty value.
            if (s.IndexOf("<내원일>") >= 0)
            {
                var treatdt = isnull(dtRow["T01TreatDate"]);
                var visitdt = isnull(dtRow["T01VisitDate"]);

                // When both the treatment and visit dates are filled, both are parsed and
                // compared, and DateTime.Parse throws FormatException if either string is not a
                // date. When only one is present, it is kept as raw column text, but only if it
                // has eight digits once dashes are removed; otherwise visitDt stays empty.
                if (!string.IsNullOrEmpty(treatdt) && !string.IsNullOrEmpty(visitdt))
                {
                    var tdt = DateTime.Parse(treatdt);
                    var vdt = DateTime.Parse(visitdt);
                    // The comparison is strict, so when the two dates are equal the visit date is
                    // kept.
                    treatdt = tdt > vdt ? treatdt : visitdt;
                    // Only this branch passes the date through mfnDateFormat; the single-date
                    // branches below store the unformatted column text.
                    visitDt = mfnDateFormat(treatdt);
                }
                else if (!string.IsNullOrEmpty(treatdt) && treatdt.Replace("-", "").Length == 8)
                    visitDt = treatdt;
                else if (!string.IsNullOrEmpty(visitdt) && visitdt.Replace("-", "").Length == 8)
                    visitDt = visitdt;
            }

            // <요일> must be handled before the WordReplace calls below, because each branch tests
            // whether its own date token is still in the text. The branches are tried in a fixed
            // order, and the first whose token is present and whose value has eight digits after
            // removing dashes supplies the weekday for every <요일> occurrence. If none match,
            // today's date is used.
            if (s.IndexOf("<요일>") >= 0)
            {
                // For the validity test, a yyyy-MM-dd value strips to eight digits and passes. A
                // DBNull column gives an empty string, and a value without zero padding gives
                // fewer than eight digits, so in both cases the next branch is tried.
                if (s.IndexOf("<생일>") >= 0 && dtRow["BirthDate"].ToString().Replace("-", "").Length == 8)
                    s = s.Replace("<요일>", mfnDayOfWeek(dtRow["BirthDate"].ToString()));
                else if (s.IndexOf("<예약날짜>") >= 0 && dtRow["T02AppDate"].ToString().Replace("-", "").Length == 8)
                    s = s.Replace("<요일>", mfnDayOfWeek(dtRow["T02AppDate"].ToString()));
                else if (s.IndexOf("<다음예약>") >= 0 && dtRow["NextAppDate"].ToString().Replace("-", "").Length == 8)
                    s = s.Replace("<요일>", mfnDayOfWeek(dtRow["NextAppDate"].ToString()));
                else if (s.IndexOf("<리콜>") >= 0 && dtRow["T03RecallDate"].ToString().Replace("-", "").Length == 8)
                    s = s.Replace("<요일>", mfnDayOfWeek(dtRow["T03RecallDate"].ToString()));
                else if (s.IndexOf("<최초내원일>") >= 0 && dtRow["FirstDate"].ToString().Replace("-", "").Length == 8)
                    s = s.Replace("<요일>", mfnDayOfWeek(dtRow["FirstDate"].ToString()));
                else if (s.IndexOf("<내원일>") >= 0 && visitDt.Replace("-", "").Length == 8)
                    s = s.Replace("<요일>", mfnDayOfWeek(visitDt));
                else if (s.IndexOf("<최종진료일>") >= 0 && dtRow["T04TreatDate"].ToString().Replace("-", "").Length == 8)
                    s = s.Replace("<요일>", mfnDayOfWeek(dtRow["T04TreatDate"].ToString()));
                else if (s.IndexOf("<검진일>") >= 0 && dtRow["T05SExamDate"].ToString().Replace("-", "").Length == 8)
                    s = s.Replace("<요일>", mfnDayOfWeek(dtRow["T05SExamDate"].ToString()));
                else if (s.IndexOf("<수납일>") >= 0 && dtRow["T06ReceiptDate"].ToString().Replace("-", "").Length == 8)
                    s = s.Replace("<요일>", mfnDayOfWeek(dtRow["T06ReceiptDate"].ToString()));
                else if (s.IndexOf("<피소개인최초내원일>") >= 0 && dtRow["T08InterFirstDate"].ToString().Replace("-", "").Length == 8)
                    s = s.Replace("<요일>", mfnDayOfWeek(dtRow["T08InterFirstDate"].ToString()));
                else
                    s = s.Replace("<요일>", mfnDayOfWeek(DateTime.Today.ToShortDateString()));
            }

            // Every column named from here on must exist in the row's table, because the DataRow
            // string indexer throws ArgumentException for an unknown column name, even when the
            // template lacks the token.
            WordReplace(ref s, "<치과명>", VariableMgr.ClinicInfo.gClinicName);
            WordReplace(ref s, "<이름>", dtRow["Name"]);
            WordReplace(ref s, "<생일>", dtRow["BirthDate"], Type.Date);
            WordReplace(ref s, "<최초내원일>", dtRow["FirstDate"], Type.Date);
            WordReplace(ref s, "<최종내원일>", dtRow["LastDate"], Type.Date);
            // Here the balance comes straight from the TotalMisu column, whereas the SendSms
            // method computes it with a database query.
            WordReplace(ref s, "<미수금>", dtRow["TotalMisu"]);
            WordReplace(ref s, "<주치의>", dtRow["T00DoctorName"]);
            WordReplace(ref s, "<치과위생사>", dtRow["T00NurseName"]);
            WordReplace(ref s, "<최종진료내역>", dtRow["T01LastDateTreatName"]);
            // <내원일> uses the visitDt chosen above rather than a column, so it receives an empty
            // value when neither date column passed the checks.
            WordReplace(ref s, "<내원일>", visitDt, Type.Date);
            WordReplace(ref s, "<예약날짜>", dtRow["T02AppDate"], Type.Date);
            WordReplace(ref s, "<예약시간>", dtRow["T02AppTime"], Type.Time);
            WordReplace(ref s, "<다음예약>", dtRow["NextAppDate"], Type.Date);
            WordReplace(ref s, "<다음시간>", dtRow["NextAppTime"], Type.Time);
            WordReplace(ref s, "<예약의사>", dtRow["T02Doctor"]);
            WordReplace(ref s, "<예약체어>", dtRow["T02Slot"]);
            WordReplace(ref s, "<예약치과위생사>", dtRow["T02Nurse"]);
            WordReplace(ref s, "<예약진료종류1>", dtRow["T02TreatmentKind"]);
            WordReplace(ref s, "<리콜>", dtRow["T03RecallDate"], Type.Date);
            WordReplace(ref s, "<리콜시간>", dtRow["T03RecallTime"], Type.Time);
            WordReplace(ref s, "<리콜의사>", dtRow["T03Doctor"]);
            WordReplace(ref s, "<리콜체어>", dtRow["T03Slot"]);
            WordReplace(ref s, "<리콜치과위생사>", dtRow["T03Nurse"]);
            WordReplace(ref s, "<리콜종류>", dtRow["T03Type"]);
            WordReplace(ref s, "<최종진료일>", dtRow["T04TreatDate"], Type.Date);
            WordReplace(ref s, "<보험수가>", dtRow["T04ItemsName"]);
            WordReplace(ref s, "<진료의사>", dtRow["T04Doctor"]);
            WordReplace(ref s, "<학교>", dtRow["T05SExamSchool"]);
            WordReplace(ref s, "<학년>", dtRow["T05SExamGrade"]);
            WordReplace(ref s, "<반>", dtRow["T05SExamClass"]);
            WordReplace(ref s, "<번호>", dtRow["T05SExamNo"]);
            WordReplace(ref s, "<검진일>", dtRow["T05SExamDate"], Type.Date);
            WordReplace(ref s, "<검진의사>", dtRow["T05SExamDoctor"]);
            WordReplace(ref s, "<종합소견>", dtRow["T05SERemark"]);
            WordReplace(ref s, "<수납일>", dtRow["T06ReceiptDate"], Type.Date);
            WordReplace(ref s, "<수납금>", dtRow["T06ReceiptPrice"]);
            WordReplace(ref s, "<수납구분>", dtRow["T06ReceiptCode"]);
            WordReplace(ref s, "<해피콜명>", dtRow["T07HAPPYCALLNAME"]);
            WordReplace(ref s, "<해피콜분류>", dtRow["T07HAPPYCALLGUBUN"]);
            WordReplace(ref s, "<해피콜내용>", dtRow["T07HAPPYCALLDESC"]);
            WordReplace(ref s, "<신문고내역>", dtRow["T07kind"]);
            WordReplace(ref s, "<신문고내용>", dtRow["T07VOCDESC"]);
            WordReplace(ref s, "<소개받은자>", dtRow["T08InterName"]);
            WordReplace(ref s, "<소개받은자최초내원일>", dtRow["T08InterFirstDate"], Type.Date);

            return s;
        }


        /// <summary>
        /// Builds the message for one recipient held in a SendSms object. A date token is filled
        /// only when its value has eight digits after removing dashes; otherwise it is removed
        /// together with every &lt;요일&gt;. Appointment, recall and balance values are fetched from
        /// the database only when the template contains their tokens.
        /// </summary>
        private string mfnBtnMsgReplace(SendSms p_data)
        {
            string ID = p_data.ID;
            string Name = p_data.Name;
            string BirthDate = p_data.BirthDate;
            string LastDate = p_data.LastDate;
            string FirstDate = p_data.FirstDate;
            string mKaKaoSend = p_data.KaKaoSend;
            string comment = "";
            string AppDate = "", AppTime = "", RecallDate = "", RecallTime = "", NextAppDate = "", NextAppTime = "";
            // The ATData._comments2 template is chosen only when mAlimtalk is on and the
            // recipient's KaKaoSend is anything other than "Y". In every other case, the text of
            // the mmoComments editor is used.
            if (mKaKaoSend != "Y" && mAlimtalk)
            {
                comment = ATData._comments2;
            }
            else
            {
                comment = this.mmoComments.Text;
            }

            // The database is queried only if one of the six appointment, recall or
            // next-appointment tokens appears. Without them, all six strings stay empty and those
            // tokens are cleared further down.
            if (comment.Contains("<예약날짜>") || comment.Contains("<예약시간>") || comment.Contains("<리콜>") || comment.Contains("<리콜시간>") || comment.Contains("<다음예약>") || comment.Contains("<다음시간>"))
            {
                var parameters = new List<MySqlParameter>();
                parameters.Add(new MySqlParameter("@iID", ID));
                // With no mAppSeq, only @iID is passed. Table 0 is read as the appointment, table
                // 1 as the recall and table 2 as the next appointment, each from its first row
                // only. An empty table leaves its pair of strings empty.
                if (string.IsNullOrWhiteSpace(mAppSeq))
                {
                    var dsR = _dbSms.ExecuteDataSet(this.Name, "P", parameters);
                    if (dsR.Tables[0].Rows.Count > 0)
                    {
                        AppDate = dsR.Tables[0].Rows[0]["AppDate"].ToString();
                        AppTime = dsR.Tables[0].Rows[0]["AppTime"].ToString();
                    }
                    if (dsR.Tables[1].Rows.Count > 0)
                    {
                        RecallDate = dsR.Tables[1].Rows[0]["RecallDate"].ToString();
                        RecallTime = dsR.Tables[1].Rows[0]["RecallTime"].ToString();
                    }
                    if (dsR.Tables[2].Rows.Count > 0)
                    {
                        NextAppDate = dsR.Tables[2].Rows[0]["AppDate"].ToString();
                        NextAppTime = dsR.Tables[2].Rows[0]["AppTime"].ToString();
                    }
                }
                else
                {
                    // With mAppSeq set, @iSeq and @iTreatmentKind are added and the tables are
                    // read differently. Whether table 0 has rows decides if the first pair is
                    // filled, and table 1 supplies the next appointment through its AppDate and
                    // AppTime columns.
                    parameters.Add(new MySqlParameter("@iSeq", mAppSeq));
                    parameters.Add(new MySqlParameter("@iTreatmentKind", mTreatmentKind));
                    var dsR = _dbSms.ExecuteDataSet(this.Name, "P", parameters);
                    if (dsR.Tables[0].Rows.Count > 0)
                    {
                        // A treatment kind of "2" fills the recall pair from table 1's RecallDate
                        // and RecallTime columns; any other kind fills the appointment pair from
                        // table 0.
                        if (mTreatmentKind.Equals("2"))
                        {
                            RecallDate = dsR.Tables[1].Rows[0]["RecallDate"].ToString();
                            RecallTime = dsR.Tables[1].Rows[0]["RecallTime"].ToString();
                        }
                        else
                        {
                            AppDate = dsR.Tables[0].Rows[0]["AppDate"].ToString();
                            AppTime = dsR.Tables[0].Rows[0]["AppTime"].ToString();
                        }
                    }
                    if (dsR.Tables[1].Rows.Count > 0)
                    {
                        NextAppDate = dsR.Tables[1].Rows[0]["AppDate"].ToString();
                        NextAppTime = dsR.Tables[1].Rows[0]["AppTime"].ToString();
                    }
                }
            }

            // Every occurrence of the name token is replaced with the recipient's Name as given.
            if (comment.IndexOf("<이름>") >= 0) comment = comment.Replace("<이름>", Name);

            // <요일> is claimed by the first date block below whose token is present, in this order:
            // birthday, appointment, recall, next appointment, first visit, last visit. For
            // example, a template with <생일> and <리콜> and a valid birth date shows the birthday's
            // weekday, because the later blocks find <요일> already replaced.
            if (comment.IndexOf("<생일>") >= 0 && BirthDate.Replace("-", "").Length == 8)
            {
                // The birthday is moved into the current year: the first four of the eight digits
                // are dropped and DateTime.Today.Year is put in front of the remaining month and
                // day. The date and weekday shown are therefore this year's birthday rather than
                // the birth date itself.
                BirthDate = DateTime.Today.Year + "-" + BirthDate.Replace("-", "").Substring(4, 2) + "-" + BirthDate.Replace("-", "").Substring(6, 2);
                comment = comment.Replace("<생일>", this.mfnDateFormat(BirthDate));
                if (comment.IndexOf("<요일>") >= 0) comment = comment.Replace("<요일>", this.mfnDayOfWeek(BirthDate));
            }
            else if (comment.IndexOf("<생일>") >= 0)
            {
                // A missing or malformed birth date removes the token and also every <요일>, so no
                // weekday appears even if a later date in the template is valid.
                comment = comment.Replace("<생일>", "").Replace("<요일>", "");
            }


            // This block runs when either appointment token is present. A template holding only
            // <예약시간> and no valid AppDate therefore still loses its <요일> here.
            if ((comment.IndexOf("<예약날짜>") >= 0) || (comment.IndexOf("<예약시간>") >= 0))
            {

                if (AppDate.Replace("-", "").Length == 8)
                {
                    comment = comment.Replace("<예약날짜>", this.mfnDateFormat(AppDate));
                    if (comment.IndexOf("<요일>") >= 0) comment = comment.Replace("<요일>", this.mfnDayOfWeek(AppDate));
                }
                else
                {
                    comment = comment.Replace("<예약날짜>", "").Replace("<요일>", "");
                }

            }
            // A time is accepted when it has at least three digits after removing colons; for
            // example, "9:30" gives "930" and passes, while an empty value fails. When RdoHMI is
            // checked, the time is reformatted by mfnTimeFormat; otherwise the raw database text
            // is inserted.
            if (comment.IndexOf("<예약시간>") >= 0)
            {

                if (AppTime.Replace(":", "").Length >= 3)
                {
                    comment = comment.Replace("<예약시간>", this.RdoHMI.Checked ? this.mfnTimeFormat(AppTime) : AppTime);
                }
                else
                {
                    comment = comment.Replace("<예약시간>", "");
                }

            }

            // The recall date follows the same eight-digit rule as the other dates. If it fails,
            // the token and every remaining <요일> are removed.
            if (comment.IndexOf("<리콜>") >= 0 && RecallDate.Replace("-", "").Length == 8)
            {
                comment = comment.Replace("<리콜>", this.mfnDateFormat(RecallDate));
                if (comment.IndexOf("<요일>") >= 0) comment = comment.Replace("<요일>", this.mfnDayOfWeek(RecallDate));
            }
            else if (comment.IndexOf("<리콜>") >= 0)
            {
                comment = comment.Replace("<리콜>", "").Replace("<요일>", "");
            }

            // The recall time follows the same three-digit and RdoHMI rules as <예약시간>. When the
            // time fails the check, the token is removed.
            if ((comment.IndexOf("<리콜시간>") >= 0) && RecallTime.Replace(":", "").Length >= 3)
            {
                comment = comment.Replace("<리콜시간>", this.RdoHMI.Checked ? this.mfnTimeFormat(RecallTime) : RecallTime);
            }
            else
            {
                comment = comment.Replace("<리콜시간>", "");
            }

            // The next appointment, fetched above, is checked and formatted like the appointment
            // date and also claims <요일> if it is still present.
            if ((comment.IndexOf("<다음예약>") >= 0) && NextAppDate.Replace("-", "").Length == 8)
            {
                comment = comment.Replace("<다음예약>", this.mfnDateFormat(NextAppDate));
                if (comment.IndexOf("<요일>") >= 0) comment = comment.Replace("<요일>", this.mfnDayOfWeek(NextAppDate));
            }
            else if (comment.IndexOf("<다음예약>") >= 0)
            {
                comment = comment.Replace("<다음예약>", "").Replace("<요일>", "");
            }

            if ((comment.IndexOf("<다음시간>") >= 0) && NextAppTime.Replace(":", "").Length >= 3)
            {
                comment = comment.Replace("<다음시간>", this.RdoHMI.Checked ? this.mfnTimeFormat(NextAppTime) : NextAppTime);
            }
            else if (comment.IndexOf("<다음시간>") >= 0)
            {
                comment = comment.Replace("<다음시간>", "");
            }

            // The first and last visit dates come from the SendSms object rather than the query,
            // and follow the same eight-digit rule.
            if ((comment.IndexOf("<최초내원일>") >= 0) && FirstDate.Replace("-", "").Length == 8)
            {
                comment = comment.Replace("<최초내원일>", this.mfnDateFormat(FirstDate));
                if (comment.IndexOf("<요일>") >= 0) comment = comment.Replace("<요일>", this.mfnDayOfWeek(FirstDate));
            }
            else if (comment.IndexOf("<최초내원일>") >= 0)
                comment = comment.Replace("<최초내원일>", "").Replace("<요일>", "");

            if ((comment.IndexOf("<최종내원일>") >= 0) && LastDate.Replace("-", "").Length == 8)
            {
                comment = comment.Replace("<최종내원일>", this.mfnDateFormat(LastDate));
                if (comment.IndexOf("<요일>") >= 0) comment = comment.Replace("<요일>", this.mfnDayOfWeek(LastDate));
            }
            else if (comment.IndexOf("<최종내원일>") >= 0)
                comment = comment.Replace("<최종내원일>", "").Replace("<요일>", "");

            // The balance is computed on demand by the database function fn_PatientMisu, called
            // with this patient's ID and today's date formatted by MySQL's %Y%m%d pattern. The
            // patient ID is passed as the @iID parameter.
            if (comment.IndexOf("<미수금>") >= 0)
            {
                var strQuery = "SELECT fn_PatientMisu(@iID, date_format(NOW(), '%Y%m%d')) Misu ; ";
                var misuParameters = new List<MySqlParameter>();
                misuParameters.Add(new MySqlParameter("@iID", ID));

                // A single-expression SELECT yields one row, so Rows[0][0] is read directly. A
                // NULL result becomes an empty string through DBNull.ToString.
                var dt = Sql.ExecuteData(strQuery, misuParameters);
                comment = comment.Replace("<미수금>", dt.Rows[0][0].ToString());
                dt.Dispose();
            }

            if (comment.IndexOf("<치과명>") >= 0)
                comment = comment.Replace("<치과명>", VariableMgr.ClinicInfo.gClinicName);

            // Any <요일> that no date block claimed is removed here, rather than filled with today's
            // weekday as the row-based methods do.
            if (comment.IndexOf("<요일>") >= 0) comment = comment.Replace("<요일>", "");

            // Without mCustNo, the three marketing tokens are blanked. With it, they take the
            // Maketing, MaketingNumber and MaketingCode values held in mMaketing.
            if (string.IsNullOrEmpty(mCustNo))
            {
                WordReplace(ref comment, "<광고>", "");
                WordReplace(ref comment, "<080번호>", "");
                WordReplace(ref comment, "<상점코드>", "");
            }
            else
            {
                WordReplace(ref comment, "<광고>", mMaketing.Maketing);
                WordReplace(ref comment, "<080번호>", mMaketing.MaketingNumber);
                WordReplace(ref comment, "<상점코드>", mMaketing.MaketingCode);
            }
            return comment;
        }


        /// <summary>
        /// Performs the same row-based substitution as SMSDetailMsgReplace, with the same
        /// visit-date choice, &lt;요일&gt; order and column list. It additionally fills the three
        /// marketing tokens by the mCustNo rule of the SendSms method. A change to token handling
        /// in one row-based method has to be repeated in the other to keep their output identical.
        /// </summary>
        private string mfnBtnMsgReplace(DataRow dtRow, string message)
        {
            var s = message;
            var visitDt = "";

            // The visit date is the later of the treatment and visit dates when both are filled,
            // or the single one that has eight digits after removing dashes; if neither qualifies,
            // it stays empty.
            if (s.IndexOf("<내원일>") >= 0)
            {
                var treatdt = isnull(dtRow["T01TreatDate"]);
                var visitdt = isnull(dtRow["T01VisitDate"]);

                if (!string.IsNullOrEmpty(treatdt) && !string.IsNullOrEmpty(visitdt))
                {
                    var tdt = DateTime.Parse(treatdt);
                    var vdt = DateTime.Parse(visitdt);
                    treatdt = tdt > vdt ? treatdt : visitdt;
                    visitDt = mfnDateFormat(treatdt);
                }
                else if (!string.IsNullOrEmpty(treatdt) && treatdt.Replace("-", "").Length == 8)
                    visitDt = treatdt;
                else if (!string.IsNullOrEmpty(visitdt) && visitdt.Replace("-", "").Length == 8)
                    visitDt = visitdt;
            }

            // As in SMSDetailMsgReplace, the weekday is fixed before any date token is replaced,
            // because each branch relies on its token still being present. When no branch matches,
            // today's weekday is used.
            if (s.IndexOf("<요일>") >= 0)
            {
                if (s.IndexOf("<생일>") >= 0 && dtRow["BirthDate"].ToString().Replace("-", "").Length == 8)
                    s = s.Replace("<요일>", mfnDayOfWeek(dtRow["BirthDate"].ToString()));
                else if (s.IndexOf("<예약날짜>") >= 0 && dtRow["T02AppDate"].ToString().Replace("-", "").Length == 8)
                    s = s.Replace("<요일>", mfnDayOfWeek(dtRow["T02AppDate"].ToString()));
                else if (s.IndexOf("<다음예약>") >= 0 && dtRow["NextAppDate"].ToString().Replace("-", "").Length == 8)
                    s = s.Replace("<요일>", mfnDayOfWeek(dtRow["NextAppDate"].ToString()));
                else if (s.IndexOf("<리콜>") >= 0 && dtRow["T03RecallDate"].ToString().Replace("-", "").Length == 8)
                    s = s.Replace("<요일>", mfnDayOfWeek(dtRow["T03RecallDate"].ToString()));
                else if (s.IndexOf("<최초내원일>") >= 0 && dtRow["FirstDate"].ToString().Replace("-", "").Length == 8)
                    s = s.Replace("<요일>", mfnDayOfWeek(dtRow["FirstDate"].ToString()));
                else if (s.IndexOf("<내원일>") >= 0 && visitDt.Replace("-", "").Length == 8)
                    s = s.Replace("<요일>", mfnDayOfWeek(visitDt));
                else if (s.IndexOf("<최종진료일>") >= 0 && dtRow["T04TreatDate"].ToString().Replace("-", "").Length == 8)
                    s = s.Replace("<요일>", mfnDayOfWeek(dtRow["T04TreatDate"].ToString()));
                else if (s.IndexOf("<검진일>") >= 0 && dtRow["T05SExamDate"].ToString().Replace("-", "").Length == 8)
                    s = s.Replace("<요일>", mfnDayOfWeek(dtRow["T05SExamDate"].ToString()));
                else if (s.IndexOf("<수납일>") >= 0 && dtRow["T06ReceiptDate"].ToString().Replace("-", "").Length == 8)
                    s = s.Replace("<요일>", mfnDayOfWeek(dtRow["T06ReceiptDate"].ToString()));
                else if (s.IndexOf("<피소개인최초내원일>") >= 0 && dtRow["T08InterFirstDate"].ToString().Replace("-", "").Length == 8)
                    s = s.Replace("<요일>", mfnDayOfWeek(dtRow["T08InterFirstDate"].ToString()));
                else
                    s = s.Replace("<요일>", mfnDayOfWeek(DateTime.Today.ToShortDateString()));
            }

            // Each column listed below must exist in the row's table, whether or not the template
            // uses its token.
            WordReplace(ref s, "<치과명>", VariableMgr.ClinicInfo.gClinicName);
            WordReplace(ref s, "<이름>", dtRow["Name"]);
            WordReplace(ref s, "<생일>", dtRow["BirthDate"], Type.Date);
            WordReplace(ref s, "<최초내원일>", dtRow["FirstDate"], Type.Date);
            WordReplace(ref s, "<최종내원일>", dtRow["LastDate"], Type.Date);
            WordReplace(ref s, "<미수금>", dtRow["TotalMisu"]);
            WordReplace(ref s, "<주치의>", dtRow["T00DoctorName"]);
            WordReplace(ref s, "<치과위생사>", dtRow["T00NurseName"]);
            WordReplace(ref s, "<최종진료내역>", dtRow["T01LastDateTreatName"]);
            WordReplace(ref s, "<내원일>", visitDt, Type.Date);
            WordReplace(ref s, "<예약날짜>", dtRow["T02AppDate"], Type.Date);
            WordReplace(ref s, "<예약시간>", dtRow["T02AppTime"], Type.Time);
            WordReplace(ref s, "<다음예약>", dtRow["NextAppDate"], Type.Date);
            WordReplace(ref s, "<다음시간>", dtRow["NextAppTime"], Type.Time);
            WordReplace(ref s, "<예약의사>", dtRow["T02Doctor"]);
            WordReplace(ref s, "<예약체어>", dtRow["T02Slot"]);
            WordReplace(ref s, "<예약치과위생사>", dtRow["T02Nurse"]);
            WordReplace(ref s, "<예약진료종류1>", dtRow["T02TreatmentKind"]);
            WordReplace(ref s, "<리콜>", dtRow["T03RecallDate"], Type.Date);
            WordReplace(ref s, "<리콜시간>", dtRow["T03RecallTime"], Type.Time);
            WordReplace(ref s, "<리콜의사>", dtRow["T03Doctor"]);
            WordReplace(ref s, "<리콜체어>", dtRow["T03Slot"]);
            WordReplace(ref s, "<리콜치과위생사>", dtRow["T03Nurse"]);
            WordReplace(ref s, "<리콜종류>", dtRow["T03Type"]);
            WordReplace(ref s, "<최종진료일>", dtRow["T04TreatDate"], Type.Date);
            WordReplace(ref s, "<보험수가>", dtRow["T04ItemsName"]);
            WordReplace(ref s, "<진료의사>", dtRow["T04Doctor"]);
            WordReplace(ref s, "<학교>", dtRow["T05SExamSchool"]);
            WordReplace(ref s, "<학년>", dtRow["T05SExamGrade"]);
            WordReplace(ref s, "<반>", dtRow["T05SExamClass"]);
            WordReplace(ref s, "<번호>", dtRow["T05SExamNo"]);
            WordReplace(ref s, "<검진일>", dtRow["T05SExamDate"], Type.Date);
            WordReplace(ref s, "<검진의사>", dtRow["T05SExamDoctor"]);
            WordReplace(ref s, "<종합소견>", dtRow["T05SERemark"]);
            WordReplace(ref s, "<수납일>", dtRow["T06ReceiptDate"], Type.Date);
            WordReplace(ref s, "<수납금>", dtRow["T06ReceiptPrice"]);
            WordReplace(ref s, "<수납구분>", dtRow["T06ReceiptCode"]);
            WordReplace(ref s, "<해피콜명>", dtRow["T07HAPPYCALLNAME"]);
            WordReplace(ref s, "<해피콜분류>", dtRow["T07HAPPYCALLGUBUN"]);
            WordReplace(ref s, "<해피콜내용>", dtRow["T07HAPPYCALLDESC"]);
            WordReplace(ref s, "<신문고내역>", dtRow["T07kind"]);
            WordReplace(ref s, "<신문고내용>", dtRow["T07VOCDESC"]);
            WordReplace(ref s, "<소개받은자>", dtRow["T08InterName"]);
            WordReplace(ref s, "<소개받은자최초내원일>", dtRow["T08InterFirstDate"], Type.Date);
            // The marketing tokens are handled last, so they are replaced only after all patient
            // and appointment values have been filled in.
            if (string.IsNullOrEmpty(mCustNo))
            {
                WordReplace(ref s, "<광고>", "");
                WordReplace(ref s, "<080번호>", "");
                WordReplace(ref s, "<상점코드>", "");
            }
            else
            {
                WordReplace(ref s, "<광고>", mMaketing.Maketing);
                WordReplace(ref s, "<080번호>", mMaketing.MaketingNumber);
                WordReplace(ref s, "<상점코드>", mMaketing.MaketingCode);
            }

            return s;
        }
    }
}
