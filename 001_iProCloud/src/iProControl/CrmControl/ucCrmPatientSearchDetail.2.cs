/*
 * Fills a patient search result grid in stages and builds the queries that feed it. The main T00
 * and T01 searches pass filter values from the form's controls to mDBService. Follow-up loaders
 * run SQL text that may add a consent-form condition. Each completion handler indexes its result
 * by ID and copies one or more columns into the rows of mBindingSearchData stamped with the
 * current sQueryTime. It then hides its own progress bar and calls SearchButtonEnable. When the
 * SetInfo worker completes, it starts the appointment, recall and insurance workers.
 */
namespace iProCloud.iProControl.CrmControl
{
    public partial class ucCrmPatientSearchDetail : System.Windows.Forms.UserControl
    {
        //Background
        private void BackgroundWorker_SetInfo_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // The three loaders start only once the SetInfo worker has finished, so the rows they
            // patch already exist. The IsBusy check matters because RunWorkerAsync throws
            // InvalidOperationException on a worker that is already running. The unpaid-amount and
            // T08 workers are not started here.
            if (!(this.BackgroundWorker_AppInfo.IsBusy))
                this.BackgroundWorker_AppInfo.RunWorkerAsync();
            if (!(this.BackgroundWorker_ReInfo.IsBusy))
                this.BackgroundWorker_ReInfo.RunWorkerAsync();
            if (!(this.BackgroundWorker_InsInfo.IsBusy))
                this.BackgroundWorker_InsInfo.RunWorkerAsync();
        }

        /// <summary>
        /// Merges next and last appointment values, as produced by GetAppInfo, into the current
        /// search rows.
        /// </summary>
        private void BackgroundWorker_AppInfo_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (!(null == e.Result))
            {
                // Keyed by the ID text. Dictionary.Add throws ArgumentException on a repeated ID,
                // so this relies on the result holding one row per ID, which the GROUP BY p.ID in
                // GetAppInfo gives.
                System.Collections.Generic.Dictionary<string, System.Data.DataRow> dt = new System.Collections.Generic.Dictionary<string, System.Data.DataRow>();

                System.Data.DataTable m_dt = (System.Data.DataTable)e.Result;
                foreach (System.Data.DataRow dr in m_dt.Rows)
                    dt.Add(dr["ID"].ToString(), dr);

                // An empty result leaves the grid rows untouched, but the progress bar is still
                // hidden below.
                if (dt.Count > 0)
                {
                    System.Data.DataTable tbl = this.mBindingSearchData;
                    foreach (System.Data.DataRow dr in tbl.Rows)
                    {
                        // Only rows whose QueryTime equals sQueryTime are patched, so rows kept
                        // from an earlier search keep their values. DateTime.Parse throws
                        // FormatException if a row's QueryTime text cannot be parsed.
                        if (!this.sQueryTime.CompareTo(System.DateTime.Parse(dr["QueryTime"].ToString())).Equals(0)) continue;

                        if (dt.ContainsKey(dr["ID"].ToString()))
                        {
                            // A patient with no qualifying future appointment is absent from the
                            // result, so its cells keep whatever they held before. Copied values
                            // are stored as strings.
                            dr["NextAppDate"] = dt[dr["ID"].ToString()]["NextAppDate"].ToString();
                            dr["NextAppTime"] = dt[dr["ID"].ToString()]["NextAppTime"].ToString();
                            dr["LastAppDate"] = dt[dr["ID"].ToString()]["LastAppDate"].ToString();
                        }
                    }
                }

                // This only drops the local reference; the rows already copied into the grid table
                // remain.
                m_dt = null;
            }

            // Hiding this bar before SearchButtonEnable lets the button be re-enabled once the
            // last pending loader finishes.
            this.prgAppInfo.Visible = false;
            SearchButtonEnable();
        }
        /// <summary>
        /// Merges the earliest future recall date from GetReInfo. Only NextRecallDate is copied,
        /// although the query also returns NextRecallTime.
        /// </summary>
        private void BackgroundWorker_ReInfo_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (!(null == e.Result))
            {
                System.Collections.Generic.Dictionary<string, System.Data.DataRow> dt = new System.Collections.Generic.Dictionary<string, System.Data.DataRow>();

                System.Data.DataTable m_dt = (System.Data.DataTable)e.Result;
                foreach (System.Data.DataRow dr in m_dt.Rows)
                    dt.Add(dr["ID"].ToString(), dr);

                if (dt.Count > 0)
                {
                    System.Data.DataTable tbl = this.mBindingSearchData;
                    foreach (System.Data.DataRow dr in tbl.Rows)
                    {
                        if (!this.sQueryTime.CompareTo(System.DateTime.Parse(dr["QueryTime"].ToString())).Equals(0)) continue;

                        if (dt.ContainsKey(dr["ID"].ToString()))
                        {
                             // Rows with no matching ID keep their previous NextRecallDate.
                             dr["NextRecallDate"] = dt[dr["ID"].ToString()]["NextRecallDate"].ToString();
                        }
                    }
                }

                m_dt = null;
            }

            this.prgReInfo.Visible = false;
            SearchButtonEnable();
        }

        /// <summary>
        /// Merges the TotalMisu column produced by GetMisu, using the same ID lookup and QueryTime
        /// match as the handlers above.
        /// </summary>
        private void BackgroundWorker_Misu_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (!(null == e.Result))
            {
                System.Collections.Generic.Dictionary<string, System.Data.DataRow> dt = new System.Collections.Generic.Dictionary<string, System.Data.DataRow>();

                System.Data.DataTable m_dt = (System.Data.DataTable)e.Result;
                foreach (System.Data.DataRow dr in m_dt.Rows) dt.Add(dr["ID"].ToString(), dr);

                if (dt.Count > 0)
                {
                    System.Data.DataTable tbl = this.mBindingSearchData;
                    foreach (System.Data.DataRow dr in tbl.Rows)
                    {
                        if (!this.sQueryTime.CompareTo(System.DateTime.Parse(dr["QueryTime"].ToString())).Equals(0)) continue;

                        // The value is copied as text, so a zero from the query's IFNULL arrives
                        // as its string form.
                        if (dt.ContainsKey(dr["ID"].ToString())) dr["TotalMisu"] = dt[dr["ID"].ToString()]["TotalMisu"].ToString();
                    }
                }

                m_dt = null;
            }

            this.prgMisuInfo.Visible = false;
            SearchButtonEnable();
        }

        /// <summary>
        /// Same pattern, filling the introducer receipt column (T08) from GetT08.
        /// </summary>
        private void BackgroundWorker_T08_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Using as gives null both for a null result and for a result that is not a DataTable,
            // so either case skips the merge instead of throwing.
            System.Data.DataTable m_dt = e.Result as System.Data.DataTable;
            // The merge also needs a T08InterReceiptPrice column in the result; without it, only
            // the progress bar and button state are updated.
            if (m_dt != null && m_dt.Columns.Contains("T08InterReceiptPrice"))
            {
                System.Collections.Generic.Dictionary<string, System.Data.DataRow> dt = new System.Collections.Generic.Dictionary<string, System.Data.DataRow>();
                // The indexer assignment lets a repeated ID overwrite the earlier row, where the
                // other handlers' Add would throw. Because there is no count check, an empty
                // result simply runs both loops zero times.
                foreach (System.Data.DataRow dr in m_dt.Rows) dt[dr["ID"].ToString()] = dr;
                foreach (System.Data.DataRow dr in this.mBindingSearchData.Rows)
                {
                    if (!this.sQueryTime.CompareTo(System.DateTime.Parse(dr["QueryTime"].ToString())).Equals(0)) continue;
                    if (dt.ContainsKey(dr["ID"].ToString())) dr["T08InterReceiptPrice"] = dt[dr["ID"].ToString()]["T08InterReceiptPrice"].ToString();
                }
            }
            this.prgT08.Visible = false;
            SearchButtonEnable();
        }

        /// <summary>
        /// Merges the insurance category label from GetInsInfo. This handler also closes the
        /// waiting form.
        /// </summary>
        private void BackgroundWorker_InsInfo_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (!(null == e.Result))
            {
                System.Collections.Generic.Dictionary<string, System.Data.DataRow> dt = new System.Collections.Generic.Dictionary<string, System.Data.DataRow>();

                System.Data.DataTable m_dt = (System.Data.DataTable)e.Result;
                foreach (System.Data.DataRow dr in m_dt.Rows) dt.Add(dr["ID"].ToString(), dr);

                if (dt.Count > 0)
                {
                    System.Data.DataTable tbl = this.mBindingSearchData;
                    foreach (System.Data.DataRow dr in tbl.Rows)
                    {
                        if (!this.sQueryTime.CompareTo(System.DateTime.Parse(dr["QueryTime"].ToString())).Equals(0)) continue;

                        if (dt.ContainsKey(dr["ID"].ToString()))
                            dr["T00UNIONTYPE"] = dt[dr["ID"].ToString()]["T00UNIONTYPE"].ToString();
                    }
                }

                m_dt = null;
            }

            this.prgInsInfo.Visible = false;
            SearchButtonEnable();

            // The waiting form is closed and disposed here, after the insurance loader completes.
            // The field is not cleared, so it still holds the disposed instance afterwards.
            if (this.wating != null)
            {
                this.wating.Close();
                this.wating.Dispose();
            }
        }

        /// <summary>
        /// Search stays disabled while any of the appointment, recall, insurance, unpaid or T02
        /// progress bars is visible. Every handler calls this, and the grid is refreshed each time
        /// so each loader's patched values appear as soon as it finishes.
        /// </summary>
        private void SearchButtonEnable()
        {
            this.btnSearch.Enabled = !(this.prgAppInfo.Visible ||
                                       this.prgReInfo.Visible ||
                                       this.prgInsInfo.Visible ||
                                       this.prgMisuInfo.Visible ||
                                       this.prgT02.Visible
                );
            grdSearchView.RefreshData();
        }

        private System.IO.Stream mStream {
            get;
            set;
        } = null;

        /// <summary>
        /// Empties mSearchData and returns true in every case.
        /// </summary>
        private bool SMSReQueryClear()
        {
            mSearchData.Clear();
            return true;
        }

        /// <summary>
        /// Returns one row per valid patient with an appointment dated strictly after today. Dates
        /// are compared as yyyyMMdd text against NOW(). Only AppType '0' counts, and ExecuteFlag
        /// values C and B are excluded.
        /// </summary>
        private System.Data.DataTable GetAppInfo(string p_id = "")
        {
            // MinAppDate concatenates date and time as yyyyMMdd HH:mm, so Min picks the earliest
            // day and then the earliest time on that day. LEFT 8 recovers the date part and Right
            // 5 the time part. LastAppDate is the latest future appointment date.
            string Qurey = @"
SELECT ID, DATE_FORMAT(LEFT(MinAppDate, 8), '%Y-%m-%d') as NextAppDate, Right(MinAppDate, 5) as NextAppTime, DATE_FORMAT(MaxAppDate, '%Y-%m-%d') as LastAppDate
  FROM (SELECT p.ID, p.Chartid, p.Name, Min(CONCAT(a.AppDate, ' ', a.AppTime)) MinAppDate, Max(CONCAT(a.AppDate)) MaxAppDate
		  FROM Patient p
		  JOIN AppTime a on  p.ID = a.ID
		   AND a.AppDate > DATE_FORMAT(NOW(), '%Y%m%d') AND a.AppType = '0' AND a.ExecuteFlag NOT IN ('C','B') AND a.Valid = 'Y' AND p.Valid = 'Y'";
            // When agreement is checked, this is appended before the GROUP BY, so it lands inside
            // the JOIN condition. It keeps only patients with a valid ConsentForm row of kind
            // '001'.
            if (chkAgreement.Checked) Qurey += " AND EXISTS(SELECT Valid FROM ConsentForm cf WHERE cf.ID = p.ID AND cf.Valid = 'Y' AND cf.KindCode = '001')";
            Qurey += @"
		 GROUP BY p.ID, p.Chartid, p.Name) a
 ORDER BY a.ID;";

            // No parameters are passed; the query text is complete as built.
            return iProCloud.Util.Sql.ExecuteData(Qurey);
        }

        /// <summary>
        /// Returns the earliest future recall date and time per valid patient, counting only Recall
        /// rows with ChangeType '1'. The date and time are split the same way as in GetAppInfo.
        /// </summary>
        private System.Data.DataTable GetReInfo(string p_id = "")
        {
            string Qurey = @"
SELECT ID
     , DATE_FORMAT(LEFT(MinRecallDateDate, 8), '%Y-%m-%d') as NextRecallDate
	 , Right(MinRecallDateDate, 5) as NextRecallTime
  FROM (SELECT p.ID, p.Chartid, p.Name, Min(CONCAT(r.RecallDate, ' ', r.RecallTime)) MinRecallDateDate
		  FROM Patient p
		  JOIN Recall r on  p.ID = r.ID
		   AND r.RecallDate > DATE_FORMAT(NOW(), '%Y%m%d') AND r.ChangeType = '1' AND r.Valid = 'Y' AND p.Valid = 'Y'";

            // Same consent condition as in GetAppInfo, appended before the GROUP BY.
            if (chkAgreement.Checked) Qurey += " AND EXISTS(SELECT Valid FROM ConsentForm cf WHERE cf.ID = p.ID AND cf.Valid = 'Y' AND cf.KindCode = '001')";
            Qurey += @"
		 GROUP BY p.ID, p.Chartid, p.Name) a
 ORDER BY a.ID;";

            return iProCloud.Util.Sql.ExecuteData(Qurey);
        }
        private System.Data.DataTable GetMisu(string p_id = "")
        {
            System.Collections.Generic.List<MySql.Data.MySqlClient.MySqlParameter> paramList = new System.Collections.Generic.List<MySql.Data.MySqlClient.MySqlParameter>();
            // With an empty p_id, neither the parameter nor the ID condition is added, so every
            // valid patient is returned. With a p_id, the WHERE clause becomes p.ID = @pID AND
            // p.Valid = 'Y'.
            if (!string.IsNullOrEmpty(p_id)) paramList.Add(new MySql.Data.MySqlClient.MySqlParameter("@pID", p_id));

            string Qurey = @"
SELECT p.ID AS ID
	 , CASE WHEN @iTotalMisu = '1' THEN IFNULL(fn_PatientMisu(p.ID, '99999999'), 0) ELSE 0 END		AS TotalMisu --  총미수  별도로
  FROM Patient p
 WHERE " + (string.IsNullOrEmpty(p_id) ? "" : "p.ID = @pID AND ") + @"p.Valid = 'Y'";

            if (chkAgreement.Checked) Qurey += " AND EXISTS(SELECT Valid FROM ConsentForm cf WHERE cf.ID = p.ID AND cf.Valid = 'Y' AND cf.KindCode = '001')";
            Qurey += @";";

            return iProCloud.Util.Sql.ExecuteData(Qurey, paramList);
        }

        /// <summary>
        /// Returns one insurance label per valid patient, taken from the newest valid InsInfo row
        /// by IssueDate whose UnionType is not '0'.
        /// </summary>
        private System.Data.DataTable GetInsInfo(string p_id = "")
        {
            System.Collections.Generic.List<MySql.Data.MySqlClient.MySqlParameter> paramList = new System.Collections.Generic.List<MySql.Data.MySqlClient.MySqlParameter>();
            if (!string.IsNullOrEmpty(p_id)) paramList.Add(new MySql.Data.MySqlClient.MySqlParameter("@pID", p_id));

            // UnionType 1 to 3 gives one of two labels, depending on whether DisRegPrson3 is
            // non-empty. UnionType 4 to 8 gives a third label. Any other code, or a patient with
            // no qualifying row, gets the default label through both the ELSE and the outer
            // IFNULL.
            string Qurey = @"
SELECT p.ID AS ID
	 , IFNULL((SELECT (CASE WHEN IFNULL(x.UnionType,'') IN ('1','2','3') AND IFNULL(DisRegPrson3,'') <> '' THEN '차상위'
							WHEN IFNULL(x.UnionType,'') IN ('1','2','3') AND IFNULL(DisRegPrson3,'') = '' THEN '건강보험'
							WHEN IFNULL(x.UnionType,'') IN ('4','5','6','7','8') THEN '의료보호'
							ELSE '일반' END)
				 FROM InsInfo x
				WHERE x.ID = p.ID
				  AND x.Valid = 'Y'
				  AND x.UnionType != '0'
				ORDER BY x.IssueDate DESC Limit 1), '일반') AS T00UNIONTYPE";

            if (chk00UnionType.Checked) Qurey = Qurey ?? "";
            Qurey += @"
  FROM Patient p
 WHERE " + (string.IsNullOrEmpty(p_id) ? "" : "p.ID = @pID AND ") + @"p.Valid = 'Y'";

            // Optional ID filter and consent condition, built the same way as in GetMisu.
            if (chkAgreement.Checked) Qurey += " AND EXISTS(SELECT Valid FROM ConsentForm cf WHERE cf.ID = p.ID AND cf.Valid = 'Y' AND cf.KindCode = '001')";
            Qurey += @";";

            return iProCloud.Util.Sql.ExecuteData(Qurey, paramList);
        }

        private System.Data.DataTable GetT02()
        {
            System.Collections.Generic.List<MySql.Data.MySqlClient.MySqlParameter> paramList = new System.Collections.Generic.List<MySql.Data.MySqlClient.MySqlParameter>();

            string strQuery = @"
SELECT p.ID AS ID
			, CASE WHEN ChangeType='9' and (select MAX(IFNULL(ExecuteFlag,'')) from visit where apptimeID = a.seq and valid ='Y') <> 'Y' THEN '접수'
                                WHEN ChangeType='9' and (select MAX(IFNULL(ExecuteFlag,'')) from visit where apptimeID = a.seq and valid ='Y') =  'Y' THEN '이행'
                                WHEN a.ExecuteFlag ='C' THEN 'CA'
                                WHEN a.ExecuteFlag ='B' THEN 'BA'
                                ELSE '' END  AS T02Gubun
  FROM AppTime a
  JOIN Patient p on a.ID = p.ID AND p.Valid = 'Y'
 WHERE a.AppDate BETWEEN @iAppDateF AND @iAppDateT
   AND a.AppType in ('0')
   AND a.Valid = 'Y')";

            return iProCloud.Util.Sql.ExecuteData(strQuery, paramList);
        }


        /// <summary>
        /// Prepares a SEQ/ID/T08InterReceiptPrice table and a distinct doctor list from the current
        /// search rows. It then runs the same appointment-label query as GetT02 and returns that
        /// query's result.
        /// </summary>
        private System.Data.DataTable GetT08()
        {
            System.Collections.Generic.List<MySql.Data.MySqlClient.MySqlParameter> paramList = new System.Collections.Generic.List<MySql.Data.MySqlClient.MySqlParameter>();

            System.Data.DataTable return_T02Code = new System.Data.DataTable();
            return_T02Code.Columns.Add("SEQ");
            return_T02Code.Columns.Add("ID");
            return_T02Code.Columns.Add("T08InterReceiptPrice");
            System.Data.DataRow drCode;

            // The view reads the live grid table, so this method depends on the current search
            // results already being loaded.
            System.Data.DataView dv = new System.Data.DataView(this.mBindingSearchData);
            System.Data.DataTable T01DistIDPagingList = new System.Data.DataTable();
            // Passing true to ToTable keeps one row per distinct combination of the four doctor
            // columns. The three columns added after it start out empty.
            T01DistIDPagingList = dv.ToTable(true, "DoctorName", "DoctorID", "DoctorID2", "Sort");
            T01DistIDPagingList.Columns.Add("ID");
            T01DistIDPagingList.Columns.Add("T08InterID");
            T01DistIDPagingList.Columns.Add("IDCount");

            if (chkReSearch.Checked)
            {
                foreach (System.Data.DataRow dr in this.mBindingSearchData.Rows)
                {
                    drCode = return_T02Code.NewRow();
                }
            }
            else
            {
                foreach (System.Data.DataRow dr in this.mBindingSearchData.Rows)
                {
                    drCode = return_T02Code.NewRow();
                }
            }
            string strQuery = @"
SELECT p.ID AS ID
			, CASE WHEN ChangeType='9' and (select MAX(IFNULL(ExecuteFlag,'')) from visit where apptimeID = a.seq and valid ='Y') <> 'Y' THEN '접수'
                                WHEN ChangeType='9' and (select MAX(IFNULL(ExecuteFlag,'')) from visit where apptimeID = a.seq and valid ='Y') =  'Y' THEN '이행'
                                WHEN a.ExecuteFlag ='C' THEN 'CA'
                                WHEN a.ExecuteFlag ='B' THEN 'BA'
                                ELSE '' END  AS T02Gubun
  FROM AppTime a
  JOIN Patient p on a.ID = p.ID AND p.Valid = 'Y'
 WHERE a.AppDate BETWEEN @iAppDateF AND @iAppDateT
   AND a.AppType in ('0')
   AND a.Valid = 'Y')";

            return iProCloud.Util.Sql.ExecuteData(strQuery, paramList);
        }

        /// <summary>
        /// Collects the patient-level filters for the T00 search. Each optional parameter is added
        /// only when its checkbox is checked, so an unchecked filter sends no parameter at all.
        /// </summary>
        private System.Data.DataTable SelectQurey0()
        {
            System.Collections.Generic.List<MySql.Data.MySqlClient.MySqlParameter> paramList = new System.Collections.Generic.List<MySql.Data.MySqlClient.MySqlParameter>();
            // Sends "A" when the all-patients box is checked and "P" otherwise.
            paramList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iWorkingTag", (this.chk00AllPatient.Checked ? "A" : "P")));

            if (this.chk00PName.Checked) paramList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iName", this.txt00PName.Text.Trim()));
            if (this.chk00ChartID.Checked) paramList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iChartNum", this.txt00ChartID.Text.Trim()));
            // Hyphens are removed, so a phone number typed with or without dashes is sent as the
            // same digit string.
            if (this.chk00HP.Checked) paramList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iPhoneNum", this.txt00HP.Text.Trim().Replace("-", "")));
            if (this.chk00Doctor.Checked) paramList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDoctor", GetValue(this.cbo00Doctor)));
            if (this.chk00Assist.Checked) paramList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iNurse", GetValue(this.cbo00Assist)));
            if (this.chk00Foreigner.Checked) paramList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iFore", "Y"));

            // This flag is sent in every case, as Decode's result for the checkbox value, while
            // the date bounds below are sent only when the box is checked.
            paramList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iBirthDateChk", Decode(this.chk00Birthday1.EditValue, "Y", "1", "")));
            if (this.chk00Birthday1.Checked)
            {
                // ToShortDateString follows the current culture. Removing hyphens yields yyyyMMdd
                // only when the short date pattern is year-month-day separated by hyphens.
                paramList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iBirthDateF", dte00Birthday1DateF.Date.ToShortDateString().Replace("-", "")));
                paramList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iBirthDateT", dte00Birthday1DateT.Date.ToShortDateString().Replace("-", "")));
            }
            if (this.chk00Birthday2.Checked)
            {
                // Each spinner value is parsed and padded to two digits, so 3 becomes "03".
                // int.Parse throws FormatException if a spinner value is empty or not numeric.
                paramList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iBirthMonF", (int.Parse(iProCloud.Util.IsNull.ToStr(this.spn00Birthday2mf.EditValue)).ToString("00"))));
                paramList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iBirthMonT", (int.Parse(iProCloud.Util.IsNull.ToStr(this.spn00Birthday2mt.EditValue)).ToString("00"))));
                paramList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iBirthDayF", (int.Parse(iProCloud.Util.IsNull.ToStr(this.spn00Birthday2df.EditValue)).ToString("00"))));
                paramList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iBirthDayT", (int.Parse(iProCloud.Util.IsNull.ToStr(this.spn00Birthday2dt.EditValue)).ToString("00"))));
            }
            if (this.chk00Age.Checked)
            {
                // Age bounds become birth-date strings. The F bound is last year's year minus
                // AgeF, followed by tomorrow's MMdd. For an AgeF of 20, that is the current year
                // minus 21 plus tomorrow's month and day. An empty age box counts as 0, and a
                // non-numeric one makes int.Parse throw.
                paramList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iAgeDateF", ((System.DateTime.Now.AddYears(-1).Year - (string.IsNullOrEmpty(this.txt00AgeF.Text) ? 0 : int.Parse(this.txt00AgeF.Text))).ToString() + System.DateTime.Now.AddDays(1).ToString("MMdd"))));
                // The T bound is the current year minus AgeT, followed by today's MMdd. For an
                // AgeT of 30, that is the current year minus 30 plus today's month and day.
                paramList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iAgeDateT", ((System.DateTime.Now.Year - (string.IsNullOrEmpty(this.txt00AgeT.Text) ? 0 : int.Parse(this.txt00AgeT.Text))).ToString() + System.DateTime.Now.ToString("MMdd"))));
            }
            // The category and union-type filters send the combo's Name item rather than its
            // default value.
            if (this.chk00CrmGubun.Checked) paramList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iCrmGubun", GetValue(this.cbo00CrmGubun, ComboItemType.Name)));
            if (this.chk00Gender.Checked) paramList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iGender", iProCloud.Util.IsNull.ToStr(this.rdo00Gender.EditValue)));
            if (this.chk00Address.Checked) paramList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iAddress", this.txt00Address.Text.Trim()));
            if (this.chk00SpecialType1.Checked) paramList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iSpecial", GetValue(this.cbo00SpecialType1)));
            if (this.chk00SpecialType2.Checked) paramList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iSpecial2", GetValue(this.cbo00SpecialType2)));
            if (this.chk00SpecialType3.Checked) paramList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iSpecial3", GetValue(this.cbo00SpecialType3)));
            if (this.chk00SpecialType4.Checked) paramList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iSpecial4", GetValue(this.cbo00SpecialType4)));
            if (this.chk00SpecialType5.Checked) paramList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iSpecial5", GetValue(this.cbo00SpecialType5)));
            if (this.chk00SpecialType6.Checked) paramList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iSpecial6", GetValue(this.cbo00SpecialType6)));
            if (this.chk00Tendency.Checked) paramList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTendency", GetValue(this.cbo00Tendency)));
            if (this.chk00SogaeType.Checked) paramList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iSogaeType2", GetValue(this.cbo00SogaeType)));
            if (this.chk00CounselFlag.Checked) paramList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iCounsel", GetValue(this.cbo00CounselFlag)));
            if (this.chk00UnionType.Checked) paramList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iUnionType", GetValue(this.cbo00UnionType, ComboItemType.Name).Trim()));

            // These two are always sent, as the text of each checkbox's EditValue.
            paramList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iChaSangChk", this.chk00UnionTypeDetail.EditValue.ToString()));
            paramList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iAgreement", this.chkAgreement.EditValue.ToString()));

            // In add mode (chkAddYN checked), the previous mSeq is kept so the procedure receives
            // it as @wSEQ. Otherwise mSeq is reset to 0 here, and that reset also persists in the
            // field.
            mSeq = (chkAddYN.Checked) ? mSeq : 0;
            paramList.Add(new MySql.Data.MySqlClient.MySqlParameter("@wSEQ", mSeq));

            // The procedure name is shared with SelectQurey1; the "T00" argument selects this
            // patient-level search.
            return mDBService.ExecuteData("Crm_PatientSearchDetail", "T00", paramList);
        }

        private System.Data.DataTable SelectQurey1()
        {
            System.Collections.Generic.List<MySql.Data.MySqlClient.MySqlParameter> paramList = new System.Collections.Generic.List<MySql.Data.MySqlClient.MySqlParameter>();
            
            paramList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDateGubun", "V"));

            // When the treatment date picker is disabled, fixed earliest and latest bounds are
            // sent, so the date range covers every visit date.
            paramList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDateF", (this.dte01TreatDate.Enabled) ? this.dte01TreatDate.DTFrom : "19000101"));
            paramList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDateT", (this.dte01TreatDate.Enabled) ? this.dte01TreatDate.DTTo : "25001231"));

            paramList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iFirstDateChk", Decode(this.chk01TreatFirstDate.EditValue, "Y", "Y", "")));
            // The first-visit and last-visit bounds are sent even when their checkboxes are off.
            // Whether they apply is signalled only by the matching Chk flag.
            paramList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iFirstDateF", dte01TreatFirstDate.DTFrom));
            paramList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iFirstDateT", dte01TreatFirstDate.DTTo));

            paramList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iLastDateChk", Decode(this.chk01TreatEndDate.EditValue, "Y", "Y", "")));
            paramList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iLastDateF", dte01TreatEndDate.DTFrom));
            paramList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iLastDateT", dte01TreatEndDate.DTTo));

            paramList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iLastDateAfterMonthChk", Decode(this.chk01TreatEndSearch.EditValue, "Y", "Y", "")));
            paramList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iLastDateAfterMonth", GetValue(this.cbo01TreatEndSearch)));

            // Unlike in SelectQurey0, agreement is sent here as a Decode result rather than raw
            // checkbox text, and the unpaid-total flag is sent as well.
            paramList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iAgreement", Decode(this.chkAgreement.EditValue, "Y", "Y", "")));
            paramList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTotalMisu", Decode(this.chkMisuAdd.EditValue, "Y", "Y", "")));

            if (chkVDoctor.Checked) paramList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iVDoctor", GetValue(cboVDoctor)));
            if (chkVNurse.Checked) paramList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iVNurse", GetValue(cboVNurse)));
            // The visit color comes from the mVisitColor field rather than from a control read
            // here.
            if (chkVColor.Checked) paramList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iVColor", mVisitColor));

            // The same add-mode rule as in SelectQurey0 applies before @wSEQ is sent.
            mSeq = (chkAddYN.Checked) ? mSeq : 0;
            paramList.Add(new MySql.Data.MySqlClient.MySqlParameter("@wSEQ", mSeq));

            return mDBService.ExecuteData("Crm_PatientSearchDetail", "T01", paramList);
        }

    }
}
