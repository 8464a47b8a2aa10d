/*
 * Builds the CRM follow-up list for the chosen apply date on background workers, then fills the
 * grids. BgWorker_DoWork turns each automatic CRM setting into one SELECT, joins them with UNION
 * ALL and stores the rows in crmAutoQueries. BgPatientInfo_DoWork reads each patient's earliest
 * future appointment and recall into dicNextApp and dicNextRecall. When its argument is true, it
 * also fills the confirmation fields of crmAutoQueries from crmautoresult and from the message
 * log, so crmAutoQueries must already hold BgWorker_DoWork's result.
 * BgPatientInfo_RunWorkerCompleted runs on the UI thread and writes those shared fields into one
 * of two grids, chosen by the same Boolean.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Paint;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using iProCloud.CRM;
using MySql.Data.MySqlClient;
using Button = System.Windows.Forms.Button;

namespace iProCloud.CRM
{
    public partial class CreateCRMMain : DevExpress.XtraEditors.XtraUserControl, iProCloud.Interface.ICommon, iProCloud.Interface.ISelectSubMenu
    {
        /// <summary>
        /// e.Result is the Boolean that BgPatientInfo_DoWork copies from its argument, so the grid
        /// filled here always matches the mode the worker ran in.
        /// </summary>
        private void BgPatientInfo_RunWorkerCompleted(Object sender,
          System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // True selects the automatic-search grid, which only receives the next appointment and
            // recall dates. False selects grdCrmView, which also has its Gubun and Remark rebuilt.
            if ((Boolean)e.Result)
            {
                // Each row's ID cell is looked up as a string key in both dictionaries. A row with
                // no future appointment or recall keeps its current cell value and is not blanked.
                for (int i = 0; i < grdAutoSearchView.RowCount; i++)
                {
                    if (dicNextApp.ContainsKey(grdAutoSearchView.GetRowCellValue(i, "ID").ToString()))
                        grdAutoSearchView.SetRowCellValue(i, "NextApp", dicNextApp[grdAutoSearchView.GetRowCellValue(i, "ID").ToString()]);
                    if (dicNextRecall.ContainsKey(grdAutoSearchView.GetRowCellValue(i, "ID").ToString()))
                        grdAutoSearchView.SetRowCellValue(i, "NextRecall", dicNextRecall[grdAutoSearchView.GetRowCellValue(i, "ID").ToString()]);

                }
                // -1 means no focus is waiting to be restored. After restoring, the handle is
                // reset to -1 so a later refresh does not jump back to that row.
                if (ComfireFocusedRowHandle > -1)
                {
                    grdAutoSearchView.FocusedRowHandle = ComfireFocusedRowHandle;
                    ComfireFocusedRowHandle = -1;
                }
                grdAutoSearchView.RefreshData();



            }
            else
            {
                // The same ID lookups are run against grdCrmView. Each row's CrmKey is then
                // matched to a crmSettings entry by Seq.
                for (int i = 0; i < grdCrmView.RowCount; i++)
                {
                    if (dicNextApp.ContainsKey(grdCrmView.GetRowCellValue(i, "ID").ToString()))
                        grdCrmView.SetRowCellValue(i, "NextApp", dicNextApp[grdCrmView.GetRowCellValue(i, "ID").ToString()]);
                    if (dicNextRecall.ContainsKey(grdCrmView.GetRowCellValue(i, "ID").ToString()))
                        grdCrmView.SetRowCellValue(i, "NextRecall", dicNextRecall[grdCrmView.GetRowCellValue(i, "ID").ToString()]);
                    // When no setting has this Seq, setting is null, and the two lines below fall
                    // back to an empty Gubun and a date-based Remark.
                    var setting = crmSettings.Where(d => d.Seq == Convert.ToInt32(grdCrmView.GetRowCellValue(i, "CrmKey"))).FirstOrDefault();
                    grdCrmView.SetRowCellValue(i, "Gubun", setting != null ? setting.GubunName : "");
                    // Only a setting of Type "U" puts its Title in Remark. Any other type, and a
                    // missing setting, gives the ApplyDate text followed by the day name from
                    // getDayName in parentheses.
                    grdCrmView.SetRowCellValue(i, "Remark", setting != null && setting.Type.Equals("U") ? setting.Title : String.Format("{0}({1})", grdCrmView.GetRowCellValue(i, "ApplyDate").ToString(), iProCloud.Util.Common.getDayName(grdCrmView.GetRowCellValue(i, "ApplyDate").ToString(), "001")));
                }
                grdCrmView.RefreshData();
            }
        }

        /// <summary>
        /// The two lookup dictionaries are refreshed on every run. The confirmation steps further
        /// down run only when the argument is true.
        /// </summary>
        private void BgPatientInfo_DoWork(Object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            //각개인 별 다음 예약, 리콜일 가져오기
            string query = "SELECT ID,  date_format(MIN(AppDate ),  '%Y-%m-%d' ) AppDate  FROM AppTime WHERE AppDate > '{0}' AND Valid = 'Y' GROUP BY ID ";
            // Removing the dashes from today's short date gives the compact form compared as text
            // with AppDate. The comparison is strict, so appointments dated today are excluded and
            // MIN gives the earliest later one for each ID.
            dicNextApp = Util.Sql.ExecuteData(string.Format(query, DateTime.Now.ToShortDateString().Replace("-", "")), "ID", "AppDate");
            // The column is aliased AppDate so ExecuteData can read the same value column name for
            // both dictionaries.
            query = "SELECT ID,  date_format(MIN(RecallDate ),  '%Y-%m-%d' )AppDate  FROM Recall WHERE RecallDate > '{0}' AND Valid = 'Y' GROUP BY ID ";
            dicNextRecall = Util.Sql.ExecuteData(string.Format(query, DateTime.Now.ToShortDateString().Replace("-", "")), "ID", "AppDate");

            // The argument is handed on as the result so the completion handler knows which grid
            // to fill.
            e.Result = e.Argument;

            // With false, the method stops after the dictionaries, which is all the grdCrmView
            // branch needs.
            if (!(Boolean)e.Argument) return;

            // A stored result is fetched if either its ApplyDate or its WriteDate is on or after
            // the chosen date.
            string autoQuery = "SELECT * FROM crmautoresult WHERE  ( ApplyDate >= @ApplyDate OR WriteDate >=  @ApplyDate) ; ";

            // The parameter is the upper date of ucApplyDate, as a short date string.
            var autoParams = new List<MySqlParameter> { new MySqlParameter("@ApplyDate", ucApplyDate.ToDate.ToShortDateString()) };
            // WriteDate becomes ConfirmDate and Type keeps its raw one-letter code here. The code
            // is turned into display text only in the loop below.
            var crmQueries = Util.Sql.ExecuteData(autoQuery, autoParams).Rows.Cast<System.Data.DataRow>().Select(dr => new CrmAutoQuery
            {
                ID = dr["ID"].ToString(),
                ApplyDate = dr["ApplyDate"].ToString(),
                ConfirmDate = dr["WriteDate"].ToString(),
                ConfirmID = dr["ConfirmID"].ToString(),
                ConfirmType = dr["Type"].ToString(),
                CrmKey = Convert.ToInt32(dr["CrmKey"])
            }).ToList();

            // Only entries still without a confirmation type are looked up, matched on CrmKey, ID
            // and ApplyDate. U (미확인) sets ConfirmYN to N, any other code to Y. A code outside S,
            // H, V, C, U and R leaves ConfirmType empty. Such an entry is then checked again
            // against the message log below.
            foreach (var crm in crmAutoQueries.Where(c => c.ConfirmType == "").ToList())
            {
                // If several stored results share CrmKey, ID and ApplyDate, only the first is
                // used.
                var result = crmQueries.Where(c => c.CrmKey == crm.CrmKey && c.ID == crm.ID && c.ApplyDate == crm.ApplyDate).FirstOrDefault();

                // A stored result with an empty Type leaves the entry unchanged, so the
                // message-log pass can still confirm it.
                if (result != null && result.ConfirmType != "")
                {
                    crm.ConfirmID = result.ConfirmID;
                    crm.ConfirmDate = Util.Common.getDateFormat(result.ConfirmDate, true);
                    crm.ConfirmType = result.ConfirmType == "S" ? "문자" : result.ConfirmType == "H" ? "해피콜"
                        : result.ConfirmType == "V" ? "고객신문고" : result.ConfirmType == "C" ? "확인" : result.ConfirmType == "U" ? "미확인" : result.ConfirmType == "R" ? "리콜" : "";
                    crm.ConfirmYN = result.ConfirmType == "U" ? "N" : "Y";
                }
            }

            // Keys 2, 4 and 5 are confirmed by a sent message. Each key picks its own message id
            // for Ext_Col1: msgID003, msgID004 or msgID006.
            foreach (var crm in crmAutoQueries.Where(c => c.ConfirmType == "" && (c.CrmKey == 2 || c.CrmKey == 4 || c.CrmKey == 5)).ToList())
            {
                // An empty applyDate makes the SQL CASE compare Insert_Time's day with itself, so
                // a message sent on any day counts. Only key 5 narrows the match to a single day.
                string applyDate = "";

                if (crm.CrmKey == 5)
                {
                    // Needs a crmSettings entry with Seq 5. Otherwise FirstOrDefault returns null
                    // and reading UseToday throws.
                    if (crmSettings.Where(c => c.Seq == 5).FirstOrDefault().UseToday)
                    {
                        applyDate = ucApplyDate.ToDate.ToShortDateString().Replace("-", "");
                    }
                    else
                    {
                        // The first ten characters of Remark hold the yyyy-MM-dd date written by
                        // the SQL. mID004Term days are subtracted, so with a term of 3 only
                        // messages sent three days before that date match.
                        applyDate = Convert.ToDateTime(crm.Remark.Substring(0, 10)).AddDays((mID004Term * -1)).ToShortDateString().Replace("-", "");
                    }
                }

                // stat 4 rows are not counted. The confirmation date is Insert_Time formatted as
                // yyyy-MM-dd.
                autoQuery = @"SELECT COUNT(*) , date_format(Insert_Time, '%Y-%m-%d') ConfirmDate
                        FROM msg_result WHERE  stat != 4  AND Opt_ID = @OptID AND Ext_Col1 =  @ExtCol1 AND date_format(Insert_Time, '%Y%m%d') = CASE WHEN @ApplyDate = '' THEN date_format(Insert_Time, '%Y%m%d') ELSE  @ApplyDate END; ";
                var msgParams = new List<MySqlParameter>
                {
                    new MySqlParameter("@OptID", crm.ID),
                    new MySqlParameter("@ExtCol1", crm.CrmKey == 2 ? msgID003 : crm.CrmKey == 4 ? msgID004 : msgID006),
                    new MySqlParameter("@ApplyDate", applyDate)
                };
                var dtResult = Util.Sql.ExecuteData(autoQuery, msgParams);

                // COUNT(*) returns one row, so a positive first column means at least one matching
                // message exists. The entry is then marked as confirmed by an automatic text
                // message.
                if (dtResult.Rows.Count > 0 && Convert.ToInt32(dtResult.Rows[0][0]) > 0)
                {
                    crm.ConfirmID = "자동문자";
                    crm.ConfirmDate = dtResult.Rows[0]["ConfirmDate"].ToString();
                    crm.ConfirmType = "문자";
                    crm.ConfirmYN = "Y";
                }
            }
        }
        /// <summary>
        /// Rebuilds crmAutoQueries for the chosen apply date from every automatic setting.
        /// </summary>
        private void BgWorker_DoWork(Object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Each string holds the SQL for one Gubun. A string left empty means that Gubun has no
            // automatic setting and is skipped when the query is assembled.
            string query0 = "", query1 = "", query2 = "", query3 = "", query4 = "", query5 = "", query6 = "";
            // This short date string is inserted directly into SQL literals and passed to
            // date_format.
            string applyDate = ucApplyDate.ToDate.ToShortDateString();
            // The list is cleared before the rebuild, so it stays null if the query below throws.
            crmAutoQueries = null;
            // Only Type "A" settings take part. Every branch must produce the same columns in the
            // same order, from Chk through DataKey, because UNION ALL pairs columns by position.
            foreach (var setting in crmSettings.Where(c => c.Type == "A").ToList())
            {
                if (setting.Gubun == "New")
                {
                    // New patients: ApplyDate is AddDate in yyyyMMdd form. Remark is the date
                    // followed by the weekday name chosen from DAYOFWEEK, where 1 is Sunday. The
                    // setting's Seq becomes CrmKey through {2}, and the other format arguments are
                    // not used in this text.
                    query0 += String.Format(@"SELECT 'N' Chk, '신환' Gubun,  a.ID, a.Name, a.ChartID, a.CellPhone, a.DoctorID, date_format(a.LastDate, '%Y-%m-%d') LastDate 
                    , date_format(AddDate, '%Y%m%d') ApplyDate
                    , '' ConfirmYN , '' ConfirmID, '' ConfirmDate, '' ConfirmType
                    ,   CONCAT( date_format(AddDate, '%Y-%m-%d') , '(',
                                                                                      (CASE WHEN DAYOFWEEK(AddDate) = 1 THEN '일'
WHEN DAYOFWEEK(AddDate) = 2 THEN '월'
WHEN DAYOFWEEK(AddDate) = 3 THEN '화'
WHEN DAYOFWEEK(AddDate) = 4 THEN '수'
WHEN DAYOFWEEK(AddDate) = 5 THEN '목'
WHEN DAYOFWEEK(AddDate) = 6 THEN '금'
ELSE  '토' END ), ')', ' 신환')  Remark, {2} CrmKey, a.AutoSmsSend, a.KaKaoSend, date_format(a.BirthDate, '%Y-%m-%d')   BirthDate, a.GSmsSend, a.GCellPhone, 0 DataKey
                    FROM Patient a
                    WHERE Valid = 'Y' ", setting.Days * -1, applyDate, setting.Seq);

                    // When both Days and UseToday are set, both date conditions are appended and a
                    // row must meet both.
                    if (setting.Days > 0)
                    {
                        // The result of checkHoliday is compared with date_format(..., '%Y%m%d'),
                        // so it must be in yyyyMMdd form.
                        query0 += String.Format(@"
                        AND date_format(AddDate, '%Y%m%d') = '{1}' ", setting.Days * -1, checkHoliday(setting.Days), setting.Seq);
                    }

                    // UseToday limits the rows to those added on the chosen apply date itself.
                    if (setting.UseToday)
                    {
                        query0 += string.Format(@"
                        AND  date_format(AddDate, '%Y%m%d')  = date_format('{0}', '%Y%m%d')", applyDate, setting.Seq);
                    }
                }
                else if (setting.Gubun == "Recall")
                {
                    // Recall rows count as answered when CrmResult is positive or result contains
                    // the auto-send marker. Marker-only rows get "자동문자" as ConfirmID and "문자" as
                    // ConfirmType, and DataKey is the RecallID.
                    query1 += String.Format(@"SELECT 'N' Chk, '리콜' Gubun,  a.ID, a.Name, a.ChartID, a.CellPhone, b.DoctorID, date_format(a.LastDate, '%Y-%m-%d') LastDate
                    , RecallDate ApplyDate
                 , CASE WHEN CrmResult > 0 or  INSTR(result, '자동전송') > 0 THEN Contact ELSE '' END ConfirmYN  
                 , CASE WHEN CrmResult > 0 THEN ConfirmID  WHEN  INSTR(result, '자동전송') > 0  THEN '자동문자'
                             ELSE '' END ConfirmID  
                 , CASE WHEN CrmResult > 0 or  INSTR(result, '자동전송') > 0 THEN date_format(ContactDate , '%Y-%m-%d') ELSE '' END ConfirmDate  
                 , CASE WHEN CrmResult > 0 THEN Result WHEN  INSTR(result, '자동전송') > 0  THEN '문자' ELSE '' END ConfirmType  
                                                        , CONCAT( date_format(RecallDate, '%Y-%m-%d') , '(',
                                                                                      (CASE WHEN DAYOFWEEK(RecallDate) = 1 THEN '일'
WHEN DAYOFWEEK(RecallDate) = 2 THEN '월'
WHEN DAYOFWEEK(RecallDate) = 3 THEN '화'
WHEN DAYOFWEEK(RecallDate) = 4 THEN '수'
WHEN DAYOFWEEK(RecallDate) = 5 THEN '목'
WHEN DAYOFWEEK(RecallDate) = 6 THEN '금'
ELSE  '토' END ), ') ', b.Todo)  Remark , {2} CrmKey , a.AutoSmsSend, a.KaKaoSend  , date_format(a.BirthDate, '%Y-%m-%d')   BirthDate, a.GSmsSend, a.GCellPhone, b.RecallID DataKey FROM Patient a, Recall b  
WHERE a.ID = b.ID AND a.Valid = 'Y' AND b.Valid = 'Y' ", setting.Days * -1, applyDate, setting.Seq);
                    // RecallDate is compared as text with the date returned by checkHoliday.
                    if (setting.Days > 0)
                    {
                        query1 += String.Format(@" AND  b.RecallDate = '{1}' ", setting.Days * -1, checkHoliday(setting.Days), setting.Seq);
                    }
                    if (setting.UseToday)
                    {
                        query1 += string.Format(@" AND b.RecallDate = date_format('{0}', '%Y%m%d')", applyDate, setting.Seq);
                    }
                }
                else if (setting.Gubun == "Intro")
                {
                    // Introductions: Remark combines FirstDate, the introducer's name (empty when
                    // InterID matches no patient, through IFNULL) and the introduction note.
                    // DataKey is the IntroID.
                    query2 += String.Format(@"SELECT 'N' Chk, '소개자' Gubun,  a.ID, a.Name, a.ChartID, a.CellPhone, a.DoctorID, date_format(a.LastDate, '%Y-%m-%d') LastDate
                    ,  date_format(a.AddDate , '%Y%m%d') ApplyDate
                    , '' ConfirmYN , '' ConfirmID, '' ConfirmDate, '' ConfirmType
                    , CONCAT(date_format(a.FirstDate, '%Y-%m-%d'), IFNULL((SELECT x.Name FROM Patient x WHERE x.ID = b.InterID), ''), '님 소개 ', '(비고 : ', b.IntroNote, ')' )  Remark, {2} CrmKey , a.AutoSmsSend, a.KaKaoSend , date_format(a.BirthDate, '%Y-%m-%d')   BirthDate, a.GSmsSend, a.GCellPhone, b.IntroID DataKey
                                FROM Patient a, Introducer b WHERE a.ID = b.ID AND a.Valid = 'Y' AND b.Valid = 'Y' ", setting.Days * -1, applyDate, setting.Seq);
                    if (setting.Days > 0)
                    {
                        query2 += String.Format(@" AND  date_format(a.AddDate , '%Y%m%d') =  '{1}' ", setting.Days * -1, checkHoliday(setting.Days), setting.Seq);
                    }
                    if (setting.UseToday)
                    {
                        query2 += string.Format("AND date_format(a.AddDate, '%Y%m%d')  = date_format('{0}', '%Y%m%d')", applyDate, setting.Seq);
                    }
                }
                else if (setting.Gubun == "NoV")
                {
                    // Missed appointments come from AppTime. Remark marks executeFlag: null, empty
                    // or N, C and B each get their own label, and any other value adds nothing.
                    query3 += String.Format(@"SELECT 'N' Chk,   '미내원' Gubun,  a.ID, a.Name, a.ChartID, a.CellPhone, b.DoctorID, date_format(a.LastDate, '%Y-%m-%d') LastDate
                    ,  AppDate ApplyDate
                    , '' ConfirmYN , '' ConfirmID, '' ConfirmDate, '' ConfirmType
 , CONCAT( date_format(AppDate, '%Y-%m-%d') , '(',
                                                                                      (CASE WHEN DAYOFWEEK(AppDate) = 1 THEN '일'
WHEN DAYOFWEEK(AppDate) = 2 THEN '월'
WHEN DAYOFWEEK(AppDate) = 3 THEN '화'
WHEN DAYOFWEEK(AppDate) = 4 THEN '수'
WHEN DAYOFWEEK(AppDate) = 5 THEN '목'
WHEN DAYOFWEEK(AppDate) = 6 THEN '금'
ELSE  '토' END ), ') ',  (CASE WHEN IFNULL(b.executeFlag,'N') IN ('', 'N') THEN '미이행' 
                                              WHEN b.executeFlag =  'C' THEN 'CA' 
                                              WHEN b.executeFlag =  'B' THEN 'BA' ELSE '' END), ' ', b.Todo)  Remark   , {2} CrmKey, a.AutoSmsSend, a.KaKaoSend, date_format(a.BirthDate, '%Y-%m-%d')   BirthDate , a.GSmsSend, a.GCellPhone, b.Seq DataKey
                        FROM Patient a, AppTime b 
                      WHERE a.ID = b.ID AND a.Valid = 'Y' AND b.Valid = 'Y' ", setting.Days * -1, applyDate, setting.Seq);
                    // Unlike the other groups, the date here comes from date_add on applyDate and
                    // does not go through checkHoliday. With Days 2, only appointments two days
                    // before the apply date match. Only rows with AppType 0, ChangeType 1 and no
                    // executeFlag are kept.
                    if (setting.Days > 0)
                    {
                        query3 += String.Format(@"
                          AND  b.AppDate = date_format(date_add( '{1}', INTERVAL {0} Day ), '%Y%m%d')
                          AND b.AppType = '0'
                          AND b.ChangeType = '1' 
                          AND IFNULL(b.executeFlag,'N') in ('N','')", setting.Days * -1, applyDate, setting.Seq);
                        // Flag1 "Y" keeps only patients with no AppTime row dated after the apply
                        // date. That subquery does not check Valid.
                        if (setting.Flag1.Equals("Y"))
                            query3 += String.Format(@" AND  IFNULL((SELECT Count(X.ID) FROM AppTime X WHERE X.ID = b.ID AND x.AppDate > '{0}' ), 0) = 0", applyDate);
                    }
                    if (setting.UseToday)
                    {
                        query3 += String.Format(@"
                            AND  b.AppDate = date_format('{0}',  '%Y%m%d')
                          AND b.AppType = '0'
                          AND b.ChangeType = '1' 
                          AND IFNULL(b.executeFlag,'N') in ('N','')", applyDate, setting.Seq);
                        if (setting.Flag1.Equals("Y"))
                            query3 += String.Format(@" AND  IFNULL((SELECT Count(X.ID) FROM AppTime X WHERE X.ID = b.ID AND x.AppDate > '{0}' ), 0) = 0", applyDate);
                    }
                }
                else if (setting.Gubun == "Happy")
                {
                    // Happy calls are HappyCall rows of Gubun H written on the apply date. Days
                    // and UseToday are not used, and assignment replaces any earlier text rather
                    // than appending to it.
                    query4 = String.Format(@"SELECT 'N' Chk,  '해피콜' Gubun,  a.ID, a.Name, a.ChartID, a.CellPhone, a.DoctorID, date_format(a.LastDate, '%Y-%m-%d') LastDate
                    ,  WriteDate ApplyDate
                 , CASE WHEN CrmResult > 0 THEN Confirm ELSE '' END ConfirmYN  
                 , CASE WHEN CrmResult > 0 THEN ConfirmID ELSE '' END ConfirmID  
                 , CASE WHEN CrmResult > 0 THEN ConfirmDate ELSE '' END ConfirmDate  
                 , CASE WHEN CrmResult > 0 THEN Result ELSE '' END ConfirmType  
                , HappyCallName Remark, {1} CrmKey, a.AutoSmsSend, a.KaKaoSend , date_format(a.BirthDate, '%Y-%m-%d')   BirthDate  , a.GSmsSend, a.GCellPhone, Seq DataKey
                  FROM Patient a, HappyCall b  
                   WHERE a.ID = b.ID AND a.Valid = 'Y' AND b.Valid = 'Y'  AND b.WriteDate = date_format('{0}', '%Y%m%d')
                    AND Gubun = 'H'", applyDate, setting.Seq);
                }
                else if (setting.Gubun == "Voc")
                {
                    // Customer voice entries come from the same HappyCall table with Gubun V.
                    // VocDesc becomes the Remark.
                    query5 = String.Format(@"SELECT 'N' Chk, '고객신문고' Gubun,  a.ID, a.Name, a.ChartID, a.CellPhone, a.DoctorID, date_format(a.LastDate, '%Y-%m-%d') LastDate 
                    ,  WriteDate ApplyDate
                 , CASE WHEN CrmResult > 0 THEN Confirm ELSE '' END ConfirmYN  
                 , CASE WHEN CrmResult > 0 THEN ConfirmID ELSE '' END ConfirmID  
                 , CASE WHEN CrmResult > 0 THEN ConfirmDate ELSE '' END ConfirmDate  
                 , CASE WHEN CrmResult > 0 THEN Result ELSE '' END ConfirmType  
                 , VocDesc Remark , {1} CrmKey 
                 , a.AutoSmsSend, a.KaKaoSend, date_format(a.BirthDate, '%Y-%m-%d')   BirthDate , a.GSmsSend, a.GCellPhone, Seq DataKey
                 FROM Patient a, HappyCall b  
                   WHERE a.ID = b.ID AND a.Valid = 'Y' AND b.Valid = 'Y'  AND b.WriteDate = date_format('{0}', '%Y%m%d') 
                      AND Gubun = 'V'", applyDate, setting.Seq);
                }
                else if (setting.Gubun == "Last")
                {
                    // Filter is a JSON list of CrmFiltter name/value pairs. LastDate and Days must
                    // be present, because First throws otherwise, and so must Next and AppTime,
                    // because .Value is read from FirstOrDefault.
                    if (!string.IsNullOrWhiteSpace(setting.Filter))
                    {
                        var filters = Newtonsoft.Json.JsonConvert.DeserializeObject<List<CrmFiltter>>(setting.Filter);
                        int date = StringExplnce.ToInt(filters.Where(f => f.Name == "LastDate").First().Value);
                        int days = StringExplnce.ToInt(filters.Where(f => f.Name == "Days").First().Value);
                        string next = filters.Where(f => f.Name == "Next").FirstOrDefault().Value;
                        string appTime = filters.Where(f => f.Name == "AppTime").FirstOrDefault().Value;

                        query6 = string.Format(@"SELECT DISTINCT  'N' Chk, '치료중단' Gubun,  a.ID, a.Name, a.ChartID, a.CellPhone, a.DoctorID, date_format(a.LastDate, '%Y-%m-%d') LastDate 
                    ,  LastDate ApplyDate, 'N' ConfirmYN  
                 , '치료중단' Remark, {0} CrmKey, a.AutoSmsSend, a.KaKaoSend, date_format(a.BirthDate, '%Y-%m-%d')   BirthDate , a.GSmsSend, a.GCellPhone, 0 DataKey  FROM Patient a   ", setting.Seq);

                        if (next.Equals("Y"))
                        {
                            query6 += "JOIN TX0124 b ON a.Id = b.C21 AND a.LastDate =  b.C45 AND b.C85 = '0800' AND  b.C76 = 'Y' ";
                        }
                        // The window runs from date+days days before the apply date to date days
                        // before it. For example, date 30 and days 10 select a LastDate between 40
                        // and 30 days back.
                        query6 += string.Format(@"WHERE a.ID = b.ID AND a.Valid = 'Y'  AND LastDate BETWEEN  date_format(date_add( '{2}', INTERVAL {0} Day ), '%Y%m%d')  AND  date_format(date_add('{2}', INTERVAL {1} Day ), '%Y%m%d')
                     ", (date + days) * -1, date * -1, applyDate);
                        if (appTime.Equals("Y"))
                            query6 += string.Format(" AND  IFNULL((SELECT Count(X.ID) FROM AppTime X WHERE X.ID = a.ID AND x.AppDate > a.LastDate ), 0) > 0", applyDate);
                    }
                }
            }
            // A part is appended with " UNION ALL " in front only when text already precedes it
            // and the part itself is non-empty, so skipped groups leave no dangling separator.
            var query = new StringBuilder();
            query.Append(query0);
            if (query.Length > 0 && query1.Length > 0)
                query.Append(" UNION ALL ");
            query.Append(query1);
            if (query.Length > 0 && query2.Length > 0)
                query.Append(" UNION ALL ");
            query.Append(query2);
            if (query.Length > 0 && query3.Length > 0)
                query.Append(" UNION ALL ");
            query.Append(query3);
            if (query.Length > 0 && query4.Length > 0)
                query.Append(" UNION ALL ");
            query.Append(query4);
            if (query.Length > 0 && query5.Length > 0)
                query.Append(" UNION ALL ");
            query.Append(query5);
            query.Append(";");

            // ConfirmType is reduced to a label by substring checks in a fixed order. A type
            // containing "리콜" becomes "리콜 " with a trailing space, which is not empty and so is
            // skipped by the lookups in BgPatientInfo_DoWork. NextApp and NextRecall start empty
            // and are filled in the grid by the completion handler.
            crmAutoQueries = Util.Sql.ExecuteData(query.ToString(), null).Rows.Cast<System.Data.DataRow>().Select(dr => new CrmAutoQuery
            {
                Gubun = dr["Gubun"].ToString(),
                ApplyDate = dr["ApplyDate"].ToString(),
                ID = dr["ID"].ToString(),
                ChartID = dr["ChartID"].ToString(),
                Name = dr["Name"].ToString(),
                CellPhone = dr["CellPhone"].ToString(),
                DoctorID = dr["DoctorID"].ToString(),
                Remark = dr["Remark"].ToString(),
                LastDate = dr["LastDate"].ToString(),
                NextApp = "",
                NextRecall = "",
                ConfirmYN = dr["ConfirmYN"].ToString(),
                ConfirmDate = dr["ConfirmDate"].ToString(),
                ConfirmID = dr["ConfirmID"].ToString(),
                ConfirmType = dr["ConfirmType"].ToString().Contains("리콜") ? "리콜 " : dr["ConfirmType"].ToString().Contains("해피콜") ? "해피콜"
                : dr["ConfirmType"].ToString().Contains("고객신문고") ? "고객신문고" : dr["ConfirmType"].ToString().Contains("문자") ? "문자" : "",
                BirthDate = dr["BirthDate"].ToString(),
                AutoSmsSend = dr["AutoSmsSend"].ToString(),
                KaKaoSend = dr["KaKaoSend"].ToString(),
                DataKey = dr["DataKey"].ToString(),
                CrmKey = Convert.ToInt32(dr["CrmKey"]),
                Chk = "N"
            }).ToList();
        }
    }
}
