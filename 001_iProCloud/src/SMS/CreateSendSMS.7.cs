/*
 * Holds the helper logic of the SMS compose form. It resets the form and fills the patient panel
 * from a stored procedure plus a database function call. It builds FilterList, the placeholder
 * words a message may contain, and writes each placeholder's substitution value into grdWordView
 * from one row of grdSearchView. WordViewChage takes the first row whose Chk is "Y", while
 * WordPatientChange always takes the top row; both match grdWordView's FIELD values against
 * grdSearchView column names. The rest uploads an attached image by FTP and records its server
 * path, checks and hyphenates phone numbers, appends to a daily log file, and resizes the memo
 * when the image preview appears or disappears.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using iProCloud.CRM;
using iProCloud.DBService;
using iProCloud.Util;
using welroRen.Control;
using MySql.Data.MySqlClient;

namespace iProCloud.SMS
{
    public partial class CreateSendSMS : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Returns the compose form to an empty state: alimtalk mode off, subject and memo cleared,
        /// receiver grid and counter emptied, attached image removed, sender number restored from
        /// mstrSendNumber and the app-send box unchecked.
        /// </summary>
        void mfnInitClear()
        {
            mAlimtalk = false;
            TxtMsgSubject.Text = "";
            TxtMsgSubject.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            // Hiding a visible preview raises picImg_VisibleChanged, which gives the memo back its
            // full height.
            picImg.Visible = false;
            mmoComments.Text = "";

            //Defalt 값 세팅
            SetDateTimeFormat("002", "002", "001");

            //수신인 정보 초기화
            DataTable dt = new DataTable();
            // The receiver grid gets a table that already has its single Receiver column. The
            // throwaway row below is removed again through the view, so the grid starts empty but
            // keeps that schema.
            dt.Columns.Add("Receiver");
            DataRow drow = dt.NewRow();
            dt.Rows.Add(drow);
            // A row can still be written after Rows.Add, so setting the value after adding it is
            // fine.
            drow[0] = "";
            dt.AcceptChanges();
            grdReceiver.DataSource = dt;
            GrdReceiverView.DeleteRow(0);

            // This counter is reset together with the receiver text box so the two start out
            // consistent.
            miNonCnt = 0;
            txtReceiver.Text = "";

            //이미지 등록 초기화
            BtnimgMinus_Click(null, null);

            //보내는 번호 초기화
            txtSenderNo.Text = TextEditMgr.Phonehyphen(mstrSendNumber);

            // The memo Tag is cleared as well, so no value stored there by an earlier message
            // carries over to the next one.
            mmoComments.Tag = null;
            chkAppSend.Checked = false;
        }

        /// <summary>
        /// pnlPatient정보 업데이트
        /// </summary>
        /// <param name="mstrID"></param>
        void mfnSetCellPhone(string mstrID)
        {
            // Fills the patient panel for patient mstrID. Birth and last visit dates come from
            // SendSmsList[0], and next recall and appointment dates come from the form's stored
            // procedure. The cell phone label and the balance come from a separate SQL function.
            pnl_Pt.Visible = true;

            List<MySqlParameter> parameters = new List<MySqlParameter>()
            {
                new MySqlParameter("@iID", mstrID)
            };

            // The call passes the form's Name, the code "P" and @iID. Results are read by table
            // position, so the procedure must return RecallDate in table 1 and AppDate in table 2;
            // table 0 is not read here.
            DataSet dt = _dbSms.ExecuteDataSet(Name,"P",parameters);

            // SendSmsList must hold at least one entry before this runs, because index 0 is read
            // without a check.
            lblBrithDate.Text = SendSmsList[0].BirthDate;
            lblLastDate.Text = SendSmsList[0].LastDate;

            // Only the first row of each table is used. When a table is empty the label keeps
            // whatever text it showed before.
            if (dt.Tables[1].Rows.Count > 0)
            {
                lblNextRecall.Text = dt.Tables[1].Rows[0]["RecallDate"].ToString();
            }

            if (dt.Tables[2].Rows.Count > 0)
            {
                lblNextApp.Text = dt.Tables[2].Rows[0]["AppDate"].ToString();
            }
            
            // Picks the number to display by priority. The patient's own CellPhone wins when
            // AutoSmsSend is "Y" and it has 10–11 digits. Otherwise GCellPhone is used under the
            // same test with GSmsSend. If neither qualifies, the label is blanked.
            if (SendSmsList[0].AutoSmsSend == "Y" && mfnIsValidatePhoneNumber(SendSmsList[0].CellPhone))
            {
                lblCellPhone.Text = TextEditMgr.Phonehyphen(SendSmsList[0].CellPhone);
            }
            else if (SendSmsList[0].GSmsSend == "Y" && mfnIsValidatePhoneNumber(SendSmsList[0].GCellPhone))
            {
                lblCellPhone.Text = TextEditMgr.Phonehyphen(SendSmsList[0].GCellPhone);
            }
            else
            {
                lblCellPhone.Text = "";
            }

            dt.Dispose();
            // fn_PatientMisu gets the patient ID and today's date as an eight-digit year-month-day
            // string. Its single scalar result is shown as is.
            string strSql = "SELECT fn_PatientMisu(@iID, date_format(NOW(), '%Y%m%d')) Misu ; ";
            List<MySqlParameter> misuParameters = new List<MySqlParameter>()
            {
                new MySqlParameter("@iID", mstrID)
            };

            DataTable dt1 = Sql.ExecuteData(strSql, misuParameters);
            // The SELECT always yields one row, so Rows[0][0] is read directly.
            lblMisu.Text = dt1.Rows[0][0].ToString();
            dt1.Dispose();
        }
        
        /// <summary>
        /// Rebuilds FilterList from scratch. Each ChangeWordFilter carries the word shown to users,
        /// the grid field it maps to, an index, tooltip text and a group code. Ungrouped entries
        /// take a running idx. With SMSDeatil set, grouped entries use fixed indexes that restart
        /// at 0 for each group code T00–T08. Example: SMSDeatil false and mCustNo empty gives
        /// ClinicName 0 … NextAppTime 5, FirstDate 6, LastDate 7, TotalMisu 8, T02AppDate 9,
        /// T02AppTime 10, T03RecallDate 11, T03RecallTime 12.
        /// </summary>
        void FilterListInfo()
        {
            int idx = 0;
            FilterList = new List<ChangeWordFilter>();

            FilterList.Add(new ChangeWordFilter("치과명", "ClinicName", idx++, "", ""));
            FilterList.Add(new ChangeWordFilter("이름", "Name", idx++, "", ""));
            FilterList.Add(new ChangeWordFilter("생일", "BirthDate", idx++, "", ""));
            // The tooltip text lists the same priority chain that WordViewChage and
            // WordPatientChange use when they choose which date supplies the weekday.
            FilterList.Add(new ChangeWordFilter("요일", "DayOfWeek", idx++
                , "문자의 내용중 우선순위에 있는 치환문구에 따라 요일이 치환됩니다.\r\n"
                + "일자 치환문구 우선순위(생일>예약날짜>다음예약>리콜>최초내원일>내원일>최종진료일>검진일>수납일>피소개인최초내원일>오늘)" , ""));
            FilterList.Add(new ChangeWordFilter("다음예약날짜", "NextAppDate", idx++, "오늘 이후 예약일 중 가장 빠른 예약일", ""));
            FilterList.Add(new ChangeWordFilter("다음예약시간", "NextAppTime", idx++, "오늘 이후 예약일 중 가장 빠른 예약시간", ""));
            
            #region FilterList 추가
            // FirstDate is offered only when SMSDeatil is false, so it takes index 6 there; in
            // SMSDeatil mode LastDate moves up to 6.
            if (!SMSDeatil)
                FilterList.Add(new ChangeWordFilter("최초내원일", "FirstDate", idx++, "", ""));

            FilterList.Add(new ChangeWordFilter("최종내원일", "LastDate", idx++, "", ""));
            FilterList.Add(new ChangeWordFilter("총미수", "TotalMisu", idx++, "", ""));
           // The three advertising entries exist only for a non-empty mCustNo, and they shift any
           // later running indexes by three.
           if(!String.IsNullOrEmpty(mCustNo))
           {
               FilterList.Add(new ChangeWordFilter("광고", "Maketing", idx++, "", ""));
               FilterList.Add(new ChangeWordFilter("080번호", "MaketingNumber", idx++, "", ""));
               FilterList.Add(new ChangeWordFilter("상점코드", "MaketingCode", idx++, "", ""));
           }
            // In simple mode only appointment and recall date/time are offered, under running
            // indexes. SMSDeatil mode replaces them with the full grouped sets, whose indexes
            // count within their own group.
            if (!SMSDeatil)
            {
                FilterList.Add(new ChangeWordFilter("예약날짜", "T02AppDate", idx++, "", ""));
                FilterList.Add(new ChangeWordFilter("예약시간", "T02AppTime", idx++, "", ""));
                FilterList.Add(new ChangeWordFilter("리콜날짜", "T03RecallDate", idx++, "", ""));
                FilterList.Add(new ChangeWordFilter("리콜시간", "T03RecallTime", idx++, "", ""));
            }
            else
            {
                FilterList.Add(new ChangeWordFilter("주치의", "T00DoctorName", 0, "", "T00"));
                FilterList.Add(new ChangeWordFilter("치과위생사", "T00NurseName", 1, "","T00"));
                FilterList.Add(new ChangeWordFilter("최종진료내역", "T01LastDateTreatName", 0, "", "T01"));
                FilterList.Add(new ChangeWordFilter("내원일", "T01TreatDate", 1, "", "T01"));
                FilterList.Add(new ChangeWordFilter("예약날짜", "T02AppDate", 0, "", "T02"));
                FilterList.Add(new ChangeWordFilter("예약시간", "T02AppTime", 1, "", "T02"));
                FilterList.Add(new ChangeWordFilter("예약의사", "T02Doctor", 2, "", "T02"));
                FilterList.Add(new ChangeWordFilter("예약체어", "T02Slot", 3, "", "T02"));
                FilterList.Add(new ChangeWordFilter("예약치과위생사", "T02Nurse", 4, "", "T02"));
                FilterList.Add(new ChangeWordFilter("예약진료종류1", "T02TreatmentKind", 5, "", "T02"));
                FilterList.Add(new ChangeWordFilter("리콜날짜", "T03RecallDate", 0, "", "T03"));
                FilterList.Add(new ChangeWordFilter("리콜시간", "T03RecallTime", 1, "", "T03"));
                FilterList.Add(new ChangeWordFilter("리콜의사", "T03Doctor", 2, "", "T03"));
                FilterList.Add(new ChangeWordFilter("리콜체어", "T03Slot", 3, "", "T03"));
                FilterList.Add(new ChangeWordFilter("리콜치과위생사", "T03Nurse", 4, "", "T03"));
                FilterList.Add(new ChangeWordFilter("리콜종류", "T03Type", 5, "", "T03"));
                FilterList.Add(new ChangeWordFilter("진료일", "T04TreatDate", 0, "", "T04"));
                FilterList.Add(new ChangeWordFilter("보험수가", "T04ItemsName", 1, "", "T04"));
                FilterList.Add(new ChangeWordFilter("진료의사", "T04Doctor", 2, "", "T04"));
                FilterList.Add(new ChangeWordFilter("학교", "T05SExamSchool", 0, "", "T05"));
                FilterList.Add(new ChangeWordFilter("학년", "T05SExamGrade", 1, "", "T05"));
                FilterList.Add(new ChangeWordFilter("반", "T05SExamClass", 2, "", "T05"));
                FilterList.Add(new ChangeWordFilter("번호", "T05SExamNo", 3, "", "T05"));
                FilterList.Add(new ChangeWordFilter("검진일", "T05SExamDate", 4, "", "T05"));
                FilterList.Add(new ChangeWordFilter("검진의사", "T05SExamDoctor", 5, "", "T05"));
                FilterList.Add(new ChangeWordFilter("종합소견", "T05SERemark", 6, "", "T05"));
                FilterList.Add(new ChangeWordFilter("수납일", "T06ReceiptDate", 0, "", "T06"));
                FilterList.Add(new ChangeWordFilter("수납금", "T06ReceiptPrice", 1, "", "T06"));
                FilterList.Add(new ChangeWordFilter("수납구분", "T06ReceiptCode", 2, "", "T06"));
                FilterList.Add(new ChangeWordFilter("해피콜명", "T07HAPPYCALLNAME", 0, "", "T07"));
                FilterList.Add(new ChangeWordFilter("해피콜분류", "T07HAPPYCALLGUBUN", 1, "", "T07"));
                FilterList.Add(new ChangeWordFilter("해피콜내용", "T07HAPPYCALLDESC", 2, "", "T07"));
                FilterList.Add(new ChangeWordFilter("신문고내역", "T07kind", 3, "", "T07"));
                FilterList.Add(new ChangeWordFilter("신문고내용", "T07VOCDESC", 4, "", "T07"));
                FilterList.Add(new ChangeWordFilter("소개받은자", "T08InterName", 0, "", "T08"));
                FilterList.Add(new ChangeWordFilter("소개받은자최초내원일", "T08InterFirstDate", 1, "", "T08"));
            }
            #endregion
        }

        /// <summary>
        /// Add Row
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="rowvalue"></param>
        private void ReturnAddRow(DataTable dt, string[] rowvalue)
        {
            // Adds a row first and then fills columns by position from rowvalue. More values than
            // the table has columns makes the indexer throw; fewer values leave the remaining
            // columns at their defaults.
            DataRow drow = dt.NewRow();
            dt.Rows.Add(drow);

            for (int i = 0; i < rowvalue.Length; i++)
                drow[i] = rowvalue[i];
        }
        
        /// <summary>
        /// Recomputes every substitution value in grdWordView from the first grdSearchView row
        /// whose Chk is "Y". With no rows, or no checked row, the word grid is left untouched.
        /// </summary>
        void WordViewChage()
        {
            if (grdSearchView == null || grdSearchView.RowCount == 0) return;
            bool bAdd = false;
            
            DataRow row = null;
            for (int r = 0; r < grdSearchView.RowCount; r++)
            {
                // IsNull.ToStr falls back to "N", so a missing Chk value counts as unchecked.
                if (IsNull.ToStr(grdSearchView.GetRowCellValue(r, "Chk"), "N").Equals("Y"))
                {
                    row = grdSearchView.GetDataRow(r);
                    break;
                }
            }

            if (row == null) return;

            // Each word row is handled by its FIELD value. ClinicName is skipped, DayOfWeek is
            // derived, and everything else is copied from the matching search-grid column.
            for (int i = 0; i < grdWordView.RowCount; i++)
            {
                string strcol = isnull(grdWordView.GetRowCellValue(i, "FIELD"));

                // No branch body: the ClinicName value already in the word grid is kept as it is.
                if (strcol.Equals("ClinicName"))
                {
                }
                //요일
                else if (strcol.Equals("DayOfWeek"))
                {
                    // The weekday defaults to today's, with the tooltip "요일". Other dates are
                    // considered only when the memo contains <요일>. The first memo token in the
                    // chain whose row value has exactly eight digits once hyphens are removed
                    // wins; for example, yyyy-MM-dd qualifies.
                    string strchk = mmoComments.Text;
                    string tmp = mfnDayOfWeek(DateTime.Today.ToShortDateString());
                    string tooltip = "요일";

                    if (strchk.IndexOf("<요일>") >= 0)
                    {
                        //우선순위(생일>예약날짜>다음예약>리콜>최초내원일>내원일>최종진료일>검진일>수납일>피소개인최초내원일>오늘)
                        if (strchk.IndexOf("<생일>") >= 0 && row["BirthDate"].ToString().Replace("-", "").Length == 8)
                        {
                            tmp = mfnDayOfWeek(row["BirthDate"].ToString());
                            tooltip = "생일";
                        }
                        else if (strchk.IndexOf("<예약날짜>") >= 0 && row["T02AppDate"].ToString().Replace("-", "").Length == 8)
                        {
                            tmp = mfnDayOfWeek(row["T02AppDate"].ToString());
                            tooltip = "예약날짜";
                        }
                        else if (strchk.IndexOf("<다음예약>") >= 0 && row["NextAppDate"].ToString().Replace("-", "").Length == 8)
                        {
                            tmp = mfnDayOfWeek(row["NextAppDate"].ToString());
                            tooltip = "다음예약";
                        }
                        else if (strchk.IndexOf("<리콜>") >= 0 && row["T03RecallDate"].ToString().Replace("-", "").Length == 8)
                        {
                            tmp = mfnDayOfWeek(row["T03RecallDate"].ToString());
                            tooltip = "리콜";
                        }
                        else if (strchk.IndexOf("<최초내원일>") >= 0 && row["FirstDate"].ToString().Replace("-", "").Length == 8)
                        {
                            tmp = mfnDayOfWeek(row["FirstDate"].ToString());
                            tooltip = "최초내원일";
                        }
                        else if (strchk.IndexOf("<최종내원일>") >= 0 && row["LastDate"].ToString().Replace("-", "").Length == 8)
                        {
                            tmp = mfnDayOfWeek(row["LastDate"].ToString());
                            tooltip = "최종내원일";
                        }
                        else if (strchk.IndexOf("<내원일>") >= 0 && (isnull(row["T01TreatDate"]).Replace("-", "").Length == 8 || isnull(row["T01VisitDate"]).Replace("-", "").Length == 8))
                        {
                            string VisitLastDate = "";
                            string value1 = isnull(row["T01TreatDate"]); // 진료일
                            string value2 = isnull(row["T01VisitDate"]); // 내원일
                            
                            // 두 날짜가 모두 있을 경우 그중 더 최근의 날짜 선택
                            if (!string.IsNullOrEmpty(value1) && !string.IsNullOrEmpty(value2))
                            {
                                DateTime date1 = DateTime.Parse(value1);
                                DateTime date2 = DateTime.Parse(value2);
                                value1 = (date1 > date2) ? value1 : value2;
                                 VisitLastDate = mfnDateFormat(value1);
                            }
                            else if (!string.IsNullOrEmpty(value1) && value1.Replace("-","").Length==8)
                            {
                                VisitLastDate = mfnDateFormat(value1);
                            }
                            else if (!string.IsNullOrEmpty(value2) && value2.Replace("-", "").Length == 8)
                            {
                                VisitLastDate = mfnDateFormat(value2);
                            }
                            
                            tmp = mfnDayOfWeek(value1);
                            tooltip = "내원일";
                        }
                        else if (strchk.IndexOf("<최종진료일>") >= 0 && row["T04TreatDate"].ToString().Replace("-", "").Length == 8)
                        {
                            tmp = mfnDayOfWeek(row["T04TreatDate"].ToString());
                            tooltip = "최종진료일";
                        }
                        else if (strchk.IndexOf("<검진일>") >= 0 && row["T05SExamDate"].ToString().Replace("-", "").Length == 8)
                        {
                            tmp = mfnDayOfWeek(row["T05SExamDate"].ToString());
                            tooltip = "검진일";
                        }
                        else if (strchk.IndexOf("<수납일>") >= 0 && row["T06ReceiptDate"].ToString().Replace("-", "").Length == 8)
                        {
                            tmp = mfnDayOfWeek(row["T06ReceiptDate"].ToString());
                            tooltip = "수납일";
                        }
                        else if (strchk.IndexOf("$") >= 0 && row["T08InterFirstDate"].ToString().Replace("-", "").Length == 8)
                        {
                            tmp = mfnDayOfWeek(row["T08InterFirstDate"].ToString());
                            tooltip = "피소개인최초내원일";
                        }
                    }

                    // Both cells are written even when the default branch applied, so the tooltip
                    // always tells which date produced the weekday.
                    grdWordView.SetRowCellValue(i, "CHANGEWORD", tmp);
                    grdWordView.SetRowCellValue(i, "TOOLTIP", tooltip);
                }
                else
                {
                    // A FIELD with no same-named search-grid column gets no write, and its
                    // previous CHANGEWORD stays.
                    for (int j = 0; j < grdSearchView.Columns.Count; j++)
                    {
                        if (grdSearchView.Columns[j].FieldName.Equals(strcol))
                        {
                            // T01TreatDate and T01VisitDate share one combined value. bAdd lets
                            // only the first of these word rows found in the loop receive it; the
                            // later one breaks out unchanged. When both dates are set, the later
                            // one is formatted by mfnDateFormat.
                            if (strcol.Equals("T01TreatDate") || strcol.Equals("T01VisitDate"))
                            {
                                if (bAdd) break;

                                bAdd = true;
                                string VisitLastDate = "";
                                string value1 = isnull(row["T01TreatDate"]); // 진료일
                                string value2 = isnull(row["T01VisitDate"]); // 내원일
                                
                                // 두 날짜가 모두 있을 경우 그중 더 최근의 날짜 선택
                                if (!string.IsNullOrEmpty(value1) && !string.IsNullOrEmpty(value2))
                                {
                                    DateTime date1 = DateTime.Parse(value1);
                                    DateTime date2 = DateTime.Parse(value2);
                                    value1 = (date1 > date2) ? value1 : value2;
                                    VisitLastDate = mfnDateFormat(value1);
                                }
                                else if (!string.IsNullOrEmpty(value1))
                                {
                                    VisitLastDate = mfnDateFormat(value1);
                                }
                                else if (!string.IsNullOrEmpty(value2))
                                {
                                    VisitLastDate = mfnDateFormat(value2);
                                }
                                grdWordView.SetRowCellValue(i, "CHANGEWORD", VisitLastDate);
                            }
                            else if (strcol.Equals("BirthDate") || strcol.Equals("T02AppDate") || strcol.Equals("NextAppDate") || strcol.Equals("T03RecallDate")
                                    || strcol.Equals("FirstDate") || strcol.Equals("LastDate")
                                    || strcol.Equals("T04TreatDate") || strcol.Equals("T05SExamDate")
                                    || strcol.Equals("T06ReceiptDate") || strcol.Equals("T08InterFirstDate"))
                            {
                                if (row[strcol].ToString().Replace("-", "").Length == 8)
                                    grdWordView.SetRowCellValue(i, "CHANGEWORD", mfnDateFormat(row[strcol].ToString()));
                                else
                                    grdWordView.SetRowCellValue(i, "CHANGEWORD", "");
                            }
                            else if (strcol.Equals("T02AppTime") || strcol.Equals("T03RecallTime") || strcol.Equals("NextAppTime"))
                            {
                                // With RdoHMI checked, times go through mfnTimeFormat; otherwise
                                // the raw column text is used.
                                grdWordView.SetRowCellValue(i, "CHANGEWORD", RdoHMI.Checked ? mfnTimeFormat(row[strcol].ToString()) : row[strcol].ToString());
                            }
                            else
                                grdWordView.SetRowCellValue(i, "CHANGEWORD", row[strcol].ToString());
                            // Stops at the first matching column, so each word row is written at
                            // most once.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same computation as WordViewChage, except the source row is always the top row of
        /// grdSearchView and the Chk column is not consulted.
        /// </summary>
        void WordPatientChange()
        {
            if (grdSearchView == null || grdSearchView.RowCount == 0) return;
            bool bAdd = false;

            // Row handle 0 is the first row in the view's current sort and filter order.
            DataRow row = grdSearchView.GetDataRow(0);

            for (int i = 0; i < grdWordView.RowCount; i++)
            {
                string strcol = isnull(grdWordView.GetRowCellValue(i, "FIELD"));

                if (strcol.Equals("ClinicName"))
                {
                }
                //요일
                else if (strcol.Equals("DayOfWeek"))
                {
                    string strchk = mmoComments.Text;
                    string tmp = mfnDayOfWeek(DateTime.Today.ToShortDateString());
                    string tooltip = "요일";

                    // Same priority chain and eight-digit test as in WordViewChage, applied to the
                    // top row.
                    if (strchk.IndexOf("<요일>") >= 0)
                    {
                        //우선순위(생일>예약날짜>다음예약>리콜>최초내원일>내원일>최종진료일>검진일>수납일>피소개인최초내원일>오늘)
                        if (strchk.IndexOf("<생일>") >= 0 && row["BirthDate"].ToString().Replace("-", "").Length == 8)
                        {
                            tmp = mfnDayOfWeek(row["BirthDate"].ToString());
                            tooltip = "생일";
                        }
                        else if (strchk.IndexOf("<예약날짜>") >= 0 && row["T02AppDate"].ToString().Replace("-", "").Length == 8)
                        {
                            tmp = mfnDayOfWeek(row["T02AppDate"].ToString());
                            tooltip = "예약날짜";
                        }
                        else if (strchk.IndexOf("<다음예약>") >= 0 && row["NextAppDate"].ToString().Replace("-", "").Length == 8)
                        {
                            tmp = mfnDayOfWeek(row["NextAppDate"].ToString());
                            tooltip = "다음예약";
                        }
                        else if (strchk.IndexOf("<리콜>") >= 0 && row["T03RecallDate"].ToString().Replace("-", "").Length == 8)
                        {
                            tmp = mfnDayOfWeek(row["T03RecallDate"].ToString());
                            tooltip = "리콜";
                        }
                        else if (strchk.IndexOf("<최초내원일>") >= 0 && row["FirstDate"].ToString().Replace("-", "").Length == 8)
                        {
                            tmp = mfnDayOfWeek(row["FirstDate"].ToString());
                            tooltip = "최초내원일";
                        }
                        else if (strchk.IndexOf("<최종내원일>") >= 0 && row["LastDate"].ToString().Replace("-", "").Length == 8)
                        {
                            tmp = mfnDayOfWeek(row["LastDate"].ToString());
                            tooltip = "최종내원일";
                        }
                        else if (strchk.IndexOf("<내원일>") >= 0 && (isnull(row["T01TreatDate"]).Replace("-", "").Length == 8 || isnull(row["T01VisitDate"]).Replace("-", "").Length == 8))
                        {
                            string VisitLastDate = "";
                            string value1 = isnull(row["T01TreatDate"]); // 진료일
                            string value2 = isnull(row["T01VisitDate"]); // 내원일
                            
                            // 두 날짜가 모두 있을 경우 그중 더 최근의 날짜 선택
                            if (!string.IsNullOrEmpty(value1) && !string.IsNullOrEmpty(value2))
                            {
                                DateTime date1 = DateTime.Parse(value1);
                                DateTime date2 = DateTime.Parse(value2);
                                value1 = (date1 > date2) ? value1 : value2;
                                VisitLastDate = mfnDateFormat(value1);
                            }
                            else if (!string.IsNullOrEmpty(value1) && value1.Replace("-","").Length==8)
                            {
                                VisitLastDate = mfnDateFormat(value1);
                            }
                            else if (!string.IsNullOrEmpty(value2) && value2.Replace("-", "").Length == 8)
                            {
                                VisitLastDate = mfnDateFormat(value2);
                            }
                            
                            tmp = mfnDayOfWeek(value1);
                            tooltip = "내원일";
                        }
                        else if (strchk.IndexOf("<최종진료일>") >= 0 && row["T04TreatDate"].ToString().Replace("-", "").Length == 8)
                        {
                            tmp = mfnDayOfWeek(row["T04TreatDate"].ToString());
                            tooltip = "최종진료일";
                        }
                        else if (strchk.IndexOf("<검진일>") >= 0 && row["T05SExamDate"].ToString().Replace("-", "").Length == 8)
                        {
                            tmp = mfnDayOfWeek(row["T05SExamDate"].ToString());
                            tooltip = "검진일";
                        }
                        else if (strchk.IndexOf("<수납일>") >= 0 && row["T06ReceiptDate"].ToString().Replace("-", "").Length == 8)
                        {
                            tmp = mfnDayOfWeek(row["T06ReceiptDate"].ToString());
                            tooltip = "수납일";
                        }
                        else if (strchk.IndexOf("$") >= 0 && row["T08InterFirstDate"].ToString().Replace("-", "").Length == 8)
                        {
                            tmp = mfnDayOfWeek(row["T08InterFirstDate"].ToString());
                            tooltip = "피소개인최초내원일";
                        }
                    }
                    grdWordView.SetRowCellValue(i, "CHANGEWORD", tmp);
                    grdWordView.SetRowCellValue(i, "TOOLTIP", tooltip);
                }
                else
                {
                    for (int j = 0; j < grdSearchView.Columns.Count; j++)
                    {
                        if (grdSearchView.Columns[j].FieldName.Equals(strcol))
                        {
                            // The bAdd guard again limits the combined visit date to the first T01
                            // word row.
                            if (strcol.Equals("T01TreatDate") || strcol.Equals("T01VisitDate"))
                            {
                                if (bAdd) break;

                                bAdd = true;
                                string VisitLastDate = "";
                                string value1 = isnull(row["T01TreatDate"]); // 진료일
                                string value2 = isnull(row["T01VisitDate"]); // 내원일
                                
                                // 두 날짜가 모두 있을 경우 그중 더 최근의 날짜 선택
                                if (!string.IsNullOrEmpty(value1) && !string.IsNullOrEmpty(value2))
                                {
                                    DateTime date1 = DateTime.Parse(value1);
                                    DateTime date2 = DateTime.Parse(value2);
                                    value1 = (date1 > date2) ? value1 : value2;
                                    VisitLastDate = mfnDateFormat(value1);
                                }
                                else if (!string.IsNullOrEmpty(value1))
                                {
                                    VisitLastDate = mfnDateFormat(value1);
                                }
                                else if (!string.IsNullOrEmpty(value2))
                                {
                                    VisitLastDate = mfnDateFormat(value2);
                                }
                                grdWordView.SetRowCellValue(i, "CHANGEWORD", VisitLastDate);
                            }
                            else if (strcol.Equals("BirthDate") || strcol.Equals("T02AppDate") || strcol.Equals("NextAppDate") || strcol.Equals("T03RecallDate")
                                    || strcol.Equals("FirstDate") || strcol.Equals("LastDate")
                                    || strcol.Equals("T04TreatDate") || strcol.Equals("T05SExamDate")
                                    || strcol.Equals("T06ReceiptDate") || strcol.Equals("T08InterFirstDate"))
                            {
                                if (row[strcol].ToString().Replace("-", "").Length == 8)
                                    grdWordView.SetRowCellValue(i, "CHANGEWORD", mfnDateFormat(row[strcol].ToString()));
                                else
                                    grdWordView.SetRowCellValue(i, "CHANGEWORD", "");
                            }
                            else if (strcol.Equals("T02AppTime") || strcol.Equals("T03RecallTime") || strcol.Equals("NextAppTime"))
                            {
                                grdWordView.SetRowCellValue(i, "CHANGEWORD", RdoHMI.Checked ? mfnTimeFormat(row[strcol].ToString()) : row[strcol].ToString());
                            }
                            else
                                grdWordView.SetRowCellValue(i, "CHANGEWORD", row[strcol].ToString());
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uploads the pending image, if any, and records its server-side location in txtFilePath.
        /// An empty _strFTPImg does nothing and returns true. A failed upload shows an error count
        /// (at most 1 here) and returns false.
        /// </summary>
        bool mfnServerFTPImgSave()
        {
            string strFtpUploadPath, strResultFile;
            int iErrCnt = 0;

            if (!string.IsNullOrEmpty(_strFTPImg))
            {                
                // The remote folder is the current year plus a slash. The local source is
                // ftpFileDownPath plus the image name plus ".jpg".
                strFtpUploadPath = DateTime.Now.Year.ToString() + @"/";
                strResultFile = ftpFileDownPath + _strFTPImg + ".jpg";                
                bool bResult = FTP.SMSUpLoad(strResultFile, strFtpUploadPath, _strFTPImg + ".jpg");
                if (bResult)
                {
                    // The server path mirrors the upload: the year folder sits under \SMSImage,
                    // and forward slashes are turned into backslashes below.
                    strFtpUploadPath = @"\SMSImage\" + strFtpUploadPath;

                    // A bare drive such as "D:" (two characters containing a colon) gets the full
                    // install subpath, giving
                    // D:\Dentop\iProCloudServer\ImageServer\ImageData\SMSImage\<year>\name.jpg. A
                    // path without "IMAGEDATA" in any case gets \ImageData appended. Otherwise the
                    // path is used directly.
                    if(mstrServerPath.Equals("C:") || (mstrServerPath.Contains(":") && mstrServerPath.Length.Equals(2)))
                        txtFilePath.Text = mstrServerPath + @"\Dentop\iProCloudServer\ImageServer\ImageData" + strFtpUploadPath.Replace(@"/", @"\") + _strFTPImg + ".jpg";
                    else if (!mstrServerPath.ToUpper().Contains("IMAGEDATA"))
                        txtFilePath.Text = mstrServerPath + @"\ImageData" + strFtpUploadPath.Replace(@"/", @"\") + _strFTPImg + ".jpg";
                    else
                        txtFilePath.Text = mstrServerPath + @"\" + strFtpUploadPath.Replace(@"/", @"\") + _strFTPImg + ".jpg";

                    //임시파일 삭제
                    if (File.Exists(strResultFile))
                    {
                        // The local temporary copy is deleted only after a successful upload;
                        // after a failure it stays on disk.
                        File.Delete(strResultFile);
                    }

                }
                else iErrCnt++;
            }

            if (iErrCnt > 0)
            {
                // Reports how many uploads failed before returning false so the caller can stop
                // saving.
                iProMessageBox.Show("저장중 " + iErrCnt.ToString() + "건 오류..", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                return false;
            }
            else return true;
        }

        /// <summary>
        /// 전화번호가 숫자로 이루어졌는지 체크( "-" 구분자 제외다른 문자 체크)
        /// </summary>
        /// <param name="p_phoneNumber"></param>
        /// <returns></returns>
        bool mfnIsValidatePhoneNumber(string p_phoneNumber)
        {
            // Accepts digits and hyphens only; any other character, such as a space or a plus
            // sign, fails at once. Char.IsNumber accepts any Unicode numeric character. A null
            // argument throws on Length.
            string strBuf = string.Empty;

            #region 문자 체크
            string str = p_phoneNumber;
            for (int i = 0; i < str.Length; i++)
            {
                char ch = str[i];
                if (Char.IsNumber(ch))
                {
                    strBuf += ch.ToString();
                }
                else if (!ch.Equals('-'))
                {
                    return false;
                }
            }
            #endregion
            // Valid means 10 or 11 digits. A 3-4-4 number gives 11 and passes; a 2-3-4 number
            // gives 9 and fails.
            return strBuf.Length > 9 && strBuf.Length < 12 ? true : false;
        }

        /// <summary>
        /// 핸드폰 번호 체크
        /// </summary>
        /// <param name="astrCellPhone"></param>
        /// <returns></returns>
        string mfnCellphoneCheck(string astrCellPhone)
        {
            string xRet = "";
            string str = astrCellPhone.Replace("-", "").Replace(" ", "");
            double t = 0;
            try
            {
                t = Convert.ToDouble(str);
                // Hyphenates by digit count: 8 as 4-4, 9 as 2-3-4, 11 as 3-4-4. For 10 digits,
                // "02" gives 2-4-4 (0212345678 → 02-1234-5678) and any other prefix gives 3-3-4.
                // Any other length is returned unchanged.
                if (str.Length.Equals(8))
                {
                    xRet = str.Substring(0, 4) + "-" + str.Substring(4, 4);
                }
                else if (str.Length.Equals(9))
                {
                    xRet = str.Substring(0, 2) + "-" + str.Substring(2, 3) + "-" + str.Substring(5, 4);
                }
                else if (str.Length.Equals(10))
                {
                    if (str.Substring(0, 2) == "02")
                    {
                        xRet = str.Substring(0, 2) + "-" + str.Substring(2, 4) + "-" + str.Substring(6, 4);
                    }
                    else
                    {
                        xRet = str.Substring(0, 3) + "-" + str.Substring(3, 3) + "-" + str.Substring(6, 4);
                    }
                }
                else if (str.Length.Equals(11))
                {
                    xRet = str.Substring(0, 3) + "-" + str.Substring(3, 4) + "-" + str.Substring(7, 4);
                }
                else
                {
                    xRet = astrCellPhone;
                }
            }
            catch
            {
                xRet = astrCellPhone;
            }

            return xRet;
        }

        /// <summary>
        /// SMS로그인포
        /// </summary>
        static void SMSLog(string s)
        {
            // Appends one CRLF-terminated line to Log\yyyyMMdd_SMS.txt under the application
            // folder, so each day gets its own file. The Log folder is created on first use.
            if (!Directory.Exists(Application.StartupPath + "\\Log")) Directory.CreateDirectory(Application.StartupPath + "\\Log");
            File.AppendAllText(Application.StartupPath + "\\Log\\" + DateTime.Now.ToString("yyyyMMdd") + "_SMS.txt", s + "\r\n");
        }

        /// <summary>
        /// When the preview shows, the memo shrinks to 62 high at y 92 to leave room above it. When
        /// the preview hides, the memo returns to 136 high at y 18; the width never changes.
        /// </summary>
        private void picImg_VisibleChanged(object sender, EventArgs e)
        {
            mmoComments.Size = new Size(mmoComments.Width, picImg.Visible ? 62 : 136);
            mmoComments.Location = new Point(0, picImg.Visible ? 92 : 18);
        }
        private void mmoComments_Click(object sender, EventArgs e)
        {
            // In alimtalk mode a click only shows this notice; this handler does not change the
            // text.
            if (mAlimtalk) iProMessageBox.Show("알림톡은 내용을 수정할 수 없습니다");
        }

        private void mmoComments_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Recomputes the byte count into txtByte first, then runs the scroll helper with
                // 11 when there is no image and 5 when there is. Any exception from either call is
                // shown in a message box instead of escaping the event.
                mfnMemoEdit(sender as MemoEdit, txtByte);
                TextEditMgr.mmoCommentsScroll(mmoComments, 22, picImg.Image == null ? 11 : 5);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
