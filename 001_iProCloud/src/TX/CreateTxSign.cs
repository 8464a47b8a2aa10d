/*
 * Lists a doctor's unsigned records in a date range, grouped by date, and signs the checked ones
 * with the CrossCert component, uploading each signed result to cloud storage. Loading runs
 * getSignList on a background worker into mdtGubun behind a modal wait dialog. makeBindData then
 * groups mdtGubun by write or treatment date into the master grid, and clicks on the grids fill
 * the detail grid and the chart. Signing counts the checked rows; a second worker then loads,
 * signs, compresses, uploads and records each one, logging failures to Cert_Log. mdtGubun,
 * signFilter and the date-mode radio are shared by both paths, and a reload after signing drops
 * the signed rows.
 */
using iProCloud.Model;
using iProCloud.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using iProCloud.iProControl.ComControl;
using MySql.Data.MySqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using AXCROSSCERTLib;
using welroRen.Control;

namespace iProCloud.TX
{
    public partial class CreateTxSign : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Modal wait dialog shown by btnOpen_Click while the load worker runs. It is closed and
        /// disposed in BackgroundWorker_RunWorkerCompleted, and a new one is made for each load.
        /// </summary>
        private Wating wating;
        /// <summary>
        /// Set only by the constructor that takes a doctor id.
        /// </summary>
        private string mdoctorID;
        /// <summary>
        /// Flat result of getSignList, one row per unsigned record, with columns Chk, Date, ID,
        /// TreatDate, Gubun, GubunName, ChartID, Name, GalreriaCnt, TxCnt and TreatKind. The master
        /// grid is built from groups of it and the detail grid from a filtered copy. The sign
        /// worker selects from it directly, so replacing it while signing runs would change the
        /// rows the worker reads.
        /// </summary>
        private DataTable mdtGubun;
        /// <summary>
        /// The sign worker writes the hit and fail counts, and SignBackgroundWorker_ProgressChanged
        /// shows them. The total is counted in btnSign_Click before the worker starts and becomes
        /// the progress bar maximum.
        /// </summary>
        private int mintHit, mintFail, mintTotal;
        /// <summary>
        /// Comma list of item codes captured by makeBindData. The detail click and
        /// LoadFilterControl reuse it, so the chart and the popup follow the filter that was in
        /// force at the last load, not the current checkbox state.
        /// </summary>
        private string signFilter;

        /// <summary>
        /// Created on the first load and reused; it runs getSignList off the UI thread.
        /// </summary>
        private BackgroundWorker backgroundWorker;
        /// <summary>
        /// Created on the first signing run and reused; it reports progress once per processed
        /// record.
        /// </summary>
        private BackgroundWorker signBackgroundWorker;

        /// <summary>
        /// Item settings set by the caller before the form is shown. TxSetting reads them to give
        /// the default filter codes and the popup checkboxes, and the Shown handler passes them to
        /// the chart.
        /// </summary>
        public List<TxSettingItem> TxSettingItems { get; set; }

        /// <summary>
        /// Builds the controls and turns on double-buffered user painting. It then sizes the window
        /// to the bounds of the screen holding point (0,0), less 100 pixels each way: a 1920 x 1080
        /// screen gives a 1820 x 980 form.
        /// </summary>
        public CreateTxSign()
        {
            InitializeComponent();
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint  | ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);
            //최대 사이즈 계산.
            Rectangle bounds = Screen.GetBounds(Screen.GetBounds(Point.Empty));
            this.Width = bounds.Width - 100;
            this.Height = bounds.Height - 100;
        }
        /// <summary>
        /// Chains to the parameterless constructor, so layout and sizing run before the doctor id
        /// is stored.
        /// </summary>
        public CreateTxSign(string strDoctorID) : this()
        {
            mdoctorID = strDoctorID;
        }
        /// <summary>
        /// Called last from the Shown handler. Setting the check fires chkAllSelect_CheckedChanged,
        /// which does nothing while the master grid has no rows.
        /// </summary>
        private void mfnInitControl()
        {
            chkAllSelect.Checked = true;
        }
        /// <summary>
        /// 필터를 적용한다.
        /// </summary>
        private string makeFilterString()
        {
            // Builds the comma-separated list of item codes that decides which TreatKind values
            // appear in the grids.
            StringBuilder strFilter = new StringBuilder();

            // The popup holds no checkboxes until it has been opened once, because
            // LoadFilterControl fills it. Until then the codes come from the TxSetting defaults
            // for the selected doctor.
            if (this.flowLayoutPanel1.Controls.Count == 0)
            {
                // 기본
                var setting = new TxSetting(this.TxSettingItems, this.cboDoctor.SearchCode);

                foreach (var item in setting.TreatItems)
                {
                    if (item.Gubun.Equals("M") || item.Gubun.Equals("C") || !(item.ItemCode.Equals("1000") || item.Gubun.Equals("1100")))
                    {
                        strFilter.Append(item.ItemCode);
                        strFilter.Append(",");
                    }
                }
            }
            else
            {
                // Once the popup has been built, only checked boxes count, each contributing the
                // item code held in its Tag.
                foreach (Control item in this.flowLayoutPanel1.Controls)
                {
                    if (((ICheckBox)item).Checked)
                    {
                        strFilter.Append(((ICheckBox)item).Tag.ToString());
                        strFilter.Append(",");
                    }
                }
            }

            // Drops the trailing comma: with codes 0090 and 0091 the builder holds "0090,0091,"
            // and the method returns "0090,0091". With no code at all it returns an empty string.
            if (strFilter.Length > 0) strFilter.Remove(strFilter.Length - 1, 1);
            return strFilter.ToString();
        }
        /// <summary>
        /// Runs on the load worker and rebuilds mdtGubun with every record of the selected doctor
        /// that has no signature yet. The records span treatment entries, insurance entries,
        /// prescriptions, issued documents and oral exams, and each row starts with Chk = 'Y' and
        /// zero counts.
        /// </summary>
        private void getSignList()
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@DoctorID", cboDoctor.SearchCode));
            parameters.Add(new MySqlParameter("@DateFrom", Convert.ToString(ucSearchDate1.DTFrom)));
            parameters.Add(new MySqlParameter("@DateTo", Convert.ToString(ucSearchDate1.DTTo)));
            parameters.Add(new MySqlParameter("@PatientID", ucTextHelpPatient1.SearchID ?? ""));
            // Mode W filters by the date a record was written and T by its treatment or issue
            // date. The inner SQL branches on this below, and the outer UNION parts test @Mode
            // with CASE.
            parameters.Add(new MySqlParameter("@Mode", rdoWriteDate.Checked ? "W" : "T"));

            // Treatment rows come from Tx0124. C85 maps to the Gubun number and caption that the
            // rest of the form switches on, and any C85 value not listed becomes Gubun 2.
            string strSql = @"SELECT   DATE_FORMAT(C97, '%Y-%m-%d')	AS Date
				 , C21				 AS ID
				 , C45				 AS TreatDate
                 , C85                               AS TreatKind
				 , CASE C85 WHEN '0090' THEN 3		
							WHEN '0091' THEN 4		
							WHEN '0092' THEN 5		
							WHEN '0093' THEN 6		
							WHEN '0094' THEN 7		
							WHEN '9030' THEN 8	
							WHEN '9060' THEN 10	
							ELSE 2 END				AS Gubun
				 , CASE C85 WHEN '0090' THEN '근관측정'
							WHEN '0091' THEN '치주차트'
							WHEN '0092' THEN '교정차트'
							WHEN '0093' THEN '구강건강교육기록지'
							WHEN '0094' THEN '치수검사'
							WHEN '9030' THEN '기공'
							WHEN '9060' THEN 'ISQ 측정'	
							ELSE 'TX 및 기타' END				AS GubunName
					  FROM Tx0124 a WHERE C23 = @DoctorID AND C76 = 'Y' ";
            // mfnSaveSignData writes the SignSeq into C35, so only rows not yet signed are listed.
            strSql += " AND C35 IS NULL ";

            // In write-date mode the formatted C97 date is compared with the control's dates
            // rendered by ToShortDateString, which follows the current culture's short date
            // pattern.
            if (rdoWriteDate.Checked)
            {
                strSql += " AND DATE_FORMAT(C97, '%Y-%m-%d') BETWEEN @WriteDateFrom AND  @WriteDateTo";
                parameters.Add(new MySqlParameter("@WriteDateFrom", ucSearchDate1.DTGetDateFrom().ToShortDateString()));
                parameters.Add(new MySqlParameter("@WriteDateTo", ucSearchDate1.DTGetDateTo().ToShortDateString()));
            }
            else
                strSql += " AND C45 >= @DateFrom AND C45 <= @DateTo ";

            // The patient filter is added only when a patient is chosen. The outer queries get the
            // same effect through the CASE on an empty @PatientID.
            if (!string.IsNullOrWhiteSpace(ucTextHelpPatient1.SearchID))
                strSql += " AND C21 = @PatientID  ";

            // string.Format puts the Tx0124 query in place of {0}, so any literal brace added to
            // this text must be doubled. The outer query unions insurance entries (Gubun 0,
            // TreatKind 1000), prescriptions (1, 1100) and documents other than type 7 (9, 8900)
            // with the treatment rows. It joins patient for ChartID and Name and appends oral
            // exams (30, 9999) from SExam, and each part keeps only rows whose SignSeq is still
            // null.
            strSql = string.Format(@"		SELECT 'Y'					AS Chk
		 , DATE_FORMAT(MAX(Date), '%Y-%m-%d')        	AS Date
		 , a.ID
		 , DATE_FORMAT( TreatDate,  '%Y-%m-%d')         AS TreatDate
		 , Gubun, GubunName
		 , MAX(b.ChartID) ChartID
		 , MAX(b.Name) Name
		, 0 GalreriaCnt
		, 0 TxCnt
        , TreatKind
	  FROM( 
			SELECT TreatDate, ID, Gubun, Date, GubunName, TreatKind
			  FROM( {0}
					 UNION ALL
				SELECT  Date		AS Date
				 , ID
				 , TreatDate
                 , TreatKind
				 , Gubun
				 , GubunName
			  FROM (
						SELECT DATE_FORMAT(b.AddDate, '%Y-%m-%d')	AS Date
							 , a.ID								AS ID
							 , a.TreatDate						AS TreatDate
							 , 0								    AS Gubun
							 , '보험입력'						AS GubunName, '1000' TreatKind
						  FROM GalreriaTreatDay a JOIN GalreriaTreatNum b ON a.GalreriaDayId = b.GalreriaDayId AND a.Valid = 'Y' AND b.Valid = 'Y'
					 WHERE b.DoctorID = @DoctorID
					   AND CASE WHEN @Mode = 'W' THEN DATE_FORMAT(b.AddDate, '%Y%m%d')  
					            ELSE a.TreatDate END  BETWEEN @DateFrom AND @DateTo
					   AND a.ID =  CASE WHEN @PatientID <> '' THEN @PatientID  ELSE a.ID END AND b.SignSeq IS NULL
					  GROUP BY DATE_FORMAT(b.AddDate, '%Y-%m-%d'), a.ID, a.TreatDate, b.GalreriaDayID

					 UNION ALL

						SELECT DATE_FORMAT(AddDate, '%Y-%m-%d')
							 , ID
							 , TreatDate
							 , 1
							 , '처방전', '1100' TreatKind
						  FROM Prescription a
						WHERE a.DoctorId = @DoctorID
					   AND a.ID = CASE WHEN @PatientID <> '' THEN @PatientID  ELSE a.ID END
					   AND a.Valid = 'Y'
					   AND CASE WHEN @Mode = 'W' THEN  DATE_FORMAT(AddDate, '%Y%m%d')
					            ELSE a.TreatDate END   BETWEEN @DateFrom AND @DateTo	   
					   AND a.SignSeq IS NULL
						GROUP BY  DATE_FORMAT(AddDate, '%Y-%m-%d'), a.TreatDate, a.ID

					 UNION ALL

						SELECT DATE_FORMAT(AddDate, '%Y-%m-%d')
							 , ID
							 , IssueDate
							 , 9
							 , '서류발급', '8900' TreatKind
						  FROM Document a
						WHERE a.DoctorId = @DoctorID
					   AND a.ID = CASE WHEN @PatientID <> '' THEN @PatientID  ELSE a.ID END
					   AND CASE WHEN @Mode = 'W' THEN  DATE_FORMAT(AddDate, '%Y%m%d')
					            ELSE a.IssueDate END   BETWEEN @DateFrom AND @DateTo	   
                       AND a.DocType <> 7
					   AND a.Valid = 'Y'
					   AND a.SignSeq IS NULL
					 ) TEMP
				GROUP BY Date, Id, TreatDate, Gubun, GubunName

				 ) TEMP
			GROUP BY TreatDate, ID, Gubun, Date
		) a  JOIN patient b on a.id = b.id
	GROUP By TreatDate, a.ID, Gubun, GubunName, TreatKind
	UNION ALL
	SELECT 'Y'					AS Chk
		 , DATE_FORMAT(A.AddDate, '%Y-%m-%d')    	AS Date
		 , a.ID
		 , DATE_FORMAT( ExamDate,  '%Y-%m-%d')         AS TreatDate
		 , 30 Gubun, '구강검진' GubunName
		 , MAX(M.ChartID) ChartID
		 , MAX(M.Name) Name
		, 0 GalreriaCnt
		, 0 TxCnt
        , '9999' TreatKind
			  FROM SEPatient m, SExam a 
			WHERE m.ID = a.ID AND a.DoctorId = @DoctorID
		   AND a.ID = CASE WHEN @PatientID <> '' THEN @PatientID  ELSE a.ID END
		   AND CASE WHEN @Mode = 'W' THEN  DATE_FORMAT(A.AddDate, '%Y%m%d')
		            ELSE a.ExamDate END   BETWEEN @DateFrom AND @DateTo	   
		   AND a.Valid = 'Y'
		   AND a.SignSeq IS NULL        
	 ORDER BY Date;   ", strSql);

            //data를 담을 datatable을 메모리상에서 동적할당 했한다. 
            if(mdtGubun != null) { mdtGubun.Dispose(); mdtGubun = null;}
            // Sql.ExecuteData runs with the parameters gathered above, including the two
            // write-date parameters that are added only in W mode.
            mdtGubun = Sql.ExecuteData(strSql, parameters);
        }
        /// <summary>
        /// A click on a master row refreshes the detail grid for that date.
        /// </summary>
        private void grdSignView_Click(object sender, EventArgs e)
        {
            mfnDetailView();
        }
        /// <summary>
        /// Fills the detail grid for the focused master row. With no focused row it empties the
        /// detail grid and clears the chart.
        /// </summary>
        private void mfnDetailView()
        {
            if (grdSignView.FocusedRowHandle < 0)
            {
                grdSignDetail.DataSource = null;
                ucChart1.Clear();
            }
            else
            {
                // Reads the current popup state rather than signFilter, so ticking different kinds
                // after a load changes the detail rows on the next click.
                string strFilter = makeFilterString();


                grdSignDetailView.ActiveFilterString = "";
                // Binds a new table holding the mdtGubun rows whose TreatKind occurs in the filter
                // text, sorted by patient name; the test is a substring match on the comma list.
                // CopyToDataTable throws InvalidOperationException when no row matches, and edits
                // in this copy do not reach mdtGubun.
                grdSignDetail.DataSource = mdtGubun.AsEnumerable().Where(r => strFilter.Contains(r.Field<string>("TreatKind"))).OrderBy(r => r.Field<string>("Name")).CopyToDataTable(); ;

                // Hit-tests the mouse position, so the date filter is applied only when the click
                // landed on a row and not on a header or empty area.
                var gh = this.grdSignView.CalcHitInfo(this.grdSign.PointToClient(Control.MousePosition));

                if (gh.RowHandle >= 0)
                {
                    // The master Date column holds the write date in W mode and the treatment date
                    // in T mode (see makeBindData), so the matching detail column is filtered.
                    if (rdoWriteDate.Checked)
                        grdSignDetailView.ActiveFilterString = "Date = '" + grdSignView.GetFocusedRowCellValue("Date").ToString() + "'";
                    else
                        grdSignDetailView.ActiveFilterString = "TreatDate = '" + grdSignView.GetFocusedRowCellValue("Date").ToString() + "'";
                }
            }
        }

        /// <summary>
        /// Sets Chk on every master row to Y or N. These values decide which dates btnSign_Click
        /// counts and the sign worker processes.
        /// </summary>
        private void chkAllSelect_CheckedChanged(object sender, EventArgs e)
        {
            if (grdSignView.RowCount > 0)
            {
                for (int i = 0; i < grdSignView.RowCount; i++)
                {
                    if (chkAllSelect.Checked)
                        grdSignView.SetRowCellValue(grdSignView.GetRowHandle(i), "Chk", "Y");
                    else
                        grdSignView.SetRowCellValue(grdSignView.GetRowHandle(i), "Chk", "N");

                    // Commits each edit to the bound row before the loop moves on.
                    grdSignView.UpdateCurrentRow();
                }

                grdSign.RefreshDataSource();
            }
        }

        /// <summary>
        /// Starts a load. This handler also runs through PerformClick after each signing run.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            // Clears the counters shown for the last signing run.
            lblFail.Text = lblHit.Text = lblTotal.Text = "0";
            // The worker is created once and reused, so its handlers are attached only once.
            if (backgroundWorker == null)
            {
                backgroundWorker = new BackgroundWorker();
                backgroundWorker.DoWork += BackgroundWorker_DoWork;
                backgroundWorker.RunWorkerCompleted += BackgroundWorker_RunWorkerCompleted;
            }

            // A second click while a load is running is ignored.
            if (!backgroundWorker.IsBusy)
            {
                grdSign.DataSource = null;
                grdSignDetail.DataSource = null;
                ucChart1.Clear();

                wating = new Wating();

                wating.WatingCaption = "차트를 불러오는 중입니다.";
                wating.StartPosition = FormStartPosition.CenterParent;

                // The work starts before ShowDialog because ShowDialog blocks until the completed
                // handler closes the dialog. The dialog's modal message loop is what lets that
                // handler run on the UI thread.
                backgroundWorker.RunWorkerAsync();
                wating.ShowDialog();
            }
        }

        /// <summary>
        /// Closes the wait dialog, which ends the ShowDialog call in btnOpen_Click, then binds the
        /// master grid when rows came back.
        /// </summary>
        private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            wating.Close();
            wating.Dispose();

            // With no rows the grids stay empty, as btnOpen_Click already cleared them.
            if (mdtGubun.Rows.Count == 0)
            {
            }
            else
                makeBindData();
        }

        /// <summary>
        /// 그리드에 바인딩한다.
        /// </summary>
        private void makeBindData()
        {
            // Captures the filter into the field, so later chart clicks and the popup use the same
            // codes as this binding.
            signFilter = makeFilterString();

            // 대상이 하나도 없으면.
            if (!string.IsNullOrWhiteSpace(signFilter))
            {
                // If no row matches, both grids are cleared and nothing more is bound. This check
                // runs only for a non-empty filter.
                if (mdtGubun.AsEnumerable().Where(r => signFilter.Contains(r.Field<string>("TreatKind"))).Count() == 0)
                {
                    grdSign.DataSource = grdSignDetail.DataSource = null;
                    return;
                }
            }


            if (rdoWriteDate.Checked)
            {
                // Builds one master row per write date. Each group yields a new row with
                // mdtGubun's schema that is never added to it, and Chk takes the group's largest
                // value, so any Y gives Y. TxCnt counts rows with Gubun above 1 and GalreriaCnt
                // counts the rest (insurance 0 and prescription 1): a date holding Gubun 0, 1, 2
                // and 9 gives TxCnt 2 and GalreriaCnt 2.
                grdSign.DataSource = mdtGubun.AsEnumerable().Where(r => signFilter.Contains(r.Field<string>("TreatKind"))).GroupBy(r => new { Date = r.Field<string>("Date") })
                                          .Select(g =>
                                          {
                                              var row = mdtGubun.NewRow();
                                              row["Chk"] = g.Max(x => x.Field<string>("Chk"));
                                              row["TxCnt"] = g.Sum(x => Convert.ToInt64(x["Gubun"]) > 1 ? 1 : 0);
                                              row["GalreriaCnt"] = g.Sum(x => Convert.ToInt64(x["Gubun"]) > 1 ? 0 : 1);
                                              row["Date"] = g.Key.Date;
                                              return row;
                                          })
                                          .CopyToDataTable();
            }
            else
            {
                // Same grouping keyed by treatment date. The key still goes into Date, so the
                // master grid and the signing code read one column in both modes.
                grdSign.DataSource = mdtGubun.AsEnumerable().Where(r => signFilter.Contains(r.Field<string>("TreatKind"))).GroupBy(r => new { TreatDate = r.Field<string>("TreatDate") })
                                          .Select(g =>
                                          {
                                              var row = mdtGubun.NewRow();
                                              row["Chk"] = g.Max(x => x.Field<string>("Chk"));
                                              row["TxCnt"] = g.Sum(x => Convert.ToInt64(x["Gubun"]) > 1 ? 1 : 0);
                                              row["GalreriaCnt"] = g.Sum(x => Convert.ToInt64(x["Gubun"]) > 1 ? 0 : 1);
                                              row["Date"] = g.Key.TreatDate;
                                              return row;
                                          })
                                          .CopyToDataTable();
            }
        }

        /// <summary>
        /// Does the load work off the UI thread; the completed handler then binds the result.
        /// </summary>
        private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            getSignList();
        }
        /// <summary>
        /// Prepares a signing run: checks the doctor and the signer, resets the temporary folder,
        /// counts the records and starts the sign worker.
        /// </summary>
        private void btnSign_Click(object sender, EventArgs e)
        {
            // Nothing happens without a selected doctor.
            if (string.IsNullOrWhiteSpace(cboDoctor.SearchCode)) return;
            // CrossCertSign.GetUserSelect receives the doctor code; a false return stops the run
            // before anything is counted or deleted.
            if (!CrossCertSign.GetUserSelect(cboDoctor.SearchCode)) return;

            try
            {
                // WorkerReportsProgress must be true, or ReportProgress in the worker throws
                // InvalidOperationException.
                if (signBackgroundWorker == null)
                {
                    signBackgroundWorker = new BackgroundWorker();
                    signBackgroundWorker.DoWork += SignBackgroundWorker_DoWork;
                    signBackgroundWorker.RunWorkerCompleted += SignBackgroundWorker_RunWorkerCompleted;
                    signBackgroundWorker.ProgressChanged += SignBackgroundWorker_ProgressChanged;
                    signBackgroundWorker.WorkerReportsProgress = true;
                }

                if (signBackgroundWorker.IsBusy) return;

                // Resets the counters and the progress step for this run.
                mintHit = 0;
                mintFail = 0;
                mintTotal = 0;
                progress = 0;
                DataRow[] drs;
                // The master grid's table, built by makeBindData; it is passed to the worker so
                // the worker knows which dates are checked.
                DataTable dt = (DataTable)grdSign.DataSource;

                //전자서명 임시 폴더
                try
                {
                    // Cert_temp is deleted recursively with errors ignored, then recreated.
                    // Windows paths are case-insensitive, so both spellings name the same folder.
                    DirectoryInfo di = new DirectoryInfo(Application.StartupPath + "\\Cert_temp\\");
                    if (di.Exists)
                        di.Delete(true);
                }
                catch (Exception) { }
                if (!System.IO.Directory.Exists(Application.StartupPath + "\\Cert_Temp\\"))
                    System.IO.Directory.CreateDirectory(Application.StartupPath + "\\Cert_Temp\\");

                // Counts the records to sign: for each checked master date, the mdtGubun rows of
                // that date (by Date or TreatDate, per mode) whose Chk is Y. Three checked dates
                // with 4, 2 and 5 such rows give a total of 11 and a progress bar maximum of 11.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i]["Chk"].ToString() == "N")
                        continue;

                    if (rdoWriteDate.Checked)
                        drs = mdtGubun.Select("Date = '" + dt.Rows[i]["Date"]?.ToString() + "' ");
                    else
                        drs = mdtGubun.Select("TreatDate = '" + dt.Rows[i]["Date"]?.ToString() + "' ");

                    for (int j = 0; j < drs.Length; j++)
                    {
                        if (drs[j]["Chk"].ToString().Equals("Y"))
                        {
                            mintTotal++;

                        }
                    }
                }
                lblTotal.Text = mintTotal.ToString();
                progressBar1.Maximum = mintTotal;
                // The button stays disabled until the sign worker completes, which also blocks a
                // second run.
                btnSign.Enabled = false;
                // The master table is passed as the argument; the worker also reads mdtGubun and
                // the form's controls directly.
                signBackgroundWorker.RunWorkerAsync(dt);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        /// <summary>
        /// Step count for the progress bar, raised once per ProgressChanged event whatever value
        /// was reported.
        /// </summary>
        int progress = 0;
        /// <summary>
        /// Each processed record reports exactly once, as a hit or a fail, so progress climbs to
        /// the mintTotal set as the bar maximum. The value passed to ReportProgress (mintHit or
        /// mintFail) is ignored here.
        /// </summary>
        private void SignBackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar1.Value = ++progress;

            lblHit.Text = mintHit.ToString();
            lblFail.Text = mintFail.ToString();
        }

        /// <summary>
        /// Re-enables signing, removes the temporary files, reports the outcome and reloads the
        /// list.
        /// </summary>
        private void SignBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnSign.Enabled = true;

            // The finish time goes to a label that the designer leaves hidden.
            lblDateT.Text = DateTime.Now.ToString();
            try
            {
                // Removes the temporary XML, seal and signed files; a failure here is ignored.
                DirectoryInfo di = new DirectoryInfo(Application.StartupPath + "\\Cert_temp\\");
                di.Delete(true);
            }
            catch (Exception) { }

            // Failures take precedence over successes in the message, and with neither no message
            // shows.
            if (mintFail > 0)
            {
                iProMessageBox.Show("실패한 항목은 다시 한번 전자서명을 해주시고 그래도 오류 발생시 문의바랍니다.(tel : 02-555-0100)");
            }
            else if (mintHit > 0)
            {
                iProMessageBox.Show("전자서명을 완료 하였습니다.");
            }

            // Reloads through the open button so that signed records, which now carry a SignSeq,
            // drop out of the lists; this shows the wait dialog again.
            btnOpen.PerformClick();
            progressBar1.Value = 0;
        }

        /// <summary>
        /// For each checked master date, selects the matching mdtGubun rows with Chk Y and
        /// processes them one by one. Each record is turned into XML, signed, sealed, compressed,
        /// uploaded, and its sign data stored. A failed step logs a line, counts a fail, reports
        /// progress and moves to the next record; only a record that passes every step counts as a
        /// hit.
        /// </summary>
        private void SignBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            DataTable dt = (DataTable)e.Argument;
            string strFilePath, strSealFile, strSealing;
            int nResult = 0;
            strSealing = "";

            DataRow[] drs;
            DataSet ds;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                drs = null;
                if (dt.Rows[i]["Chk"].ToString() == "N")
                {
                    continue;
                }

                if (rdoWriteDate.Checked)
                    drs = mdtGubun.Select("Date = '" + dt.Rows[i]["Date"]?.ToString() + "' AND Chk = 'Y'");
                else
                    drs = mdtGubun.Select("TreatDate = '" + dt.Rows[i]["Date"]?.ToString() + "' AND Chk = 'Y'");

                for (int j = 0; j < drs.Length; j++)
                {
                    // The XML name joins the user id, the treatment date without dashes, then
                    // ChartID, Gubun and the row index j run together: ChartID 123, Gubun 2 and j
                    // 0 give {UserID}_{yyyyMMdd}_12320.xml.
                    ds = null;
                    //1. ds를 만들어 차트 class를 만든다.
                    //2. 전자서명을 한다.
                    //3. 클라우드에 업로드 하고 서명 정보를 DB에 저장한다.
                    strFilePath = Application.StartupPath + "\\Cert_temp\\" + LoginInfo.UserID + "_" + drs[j]["TreatDate"].ToString().Replace("-", "") + "_" + drs[j]["ChartID"].ToString() + Convert.ToString(drs[j]["Gubun"]) + j.ToString() + ".xml";
                    try
                    {
                        // Returns the record's tables by Gubun. For an unknown Gubun it returns
                        // null, the WriteXml below then throws, and the catch counts the record as
                        // a fail.
                        ds = mfnOpenGubun(drs[j]);
                        // Only treatment records (Gubun 2) get their attached images signed and
                        // uploaded first, through SignFilesDataSet.
                        if (drs[j]["Gubun"].ToString().Equals("2"))
                            SignFilesDataSet(ds, "SHA1", "");
                        // The schema is omitted; element names come from the TableName values set
                        // in mfnOpenGubun.
                        ds.WriteXml(strFilePath, XmlWriteMode.IgnoreSchema);

                        //검증할수 있는 전자서명 결과 값
                        strSealing = CrossCertSign.SignFile(strFilePath, "SHA1", "");

                        // WriteCertFile returns the .txt path, or "1" when writing failed.
                        strSealFile = WriteCertFile(drs[j], strSealing);

                        if (strSealFile == "1")
                        {
                            WriteAppMessge(cboDoctor.SearchName + "_" + drs[j]["TreatDate"].ToString().Replace("-", "") + "_"
                                + drs[j]["ChartID"].ToString() + "_" + drs[j]["Gubun"].ToString()
                                + " : 압축 실패");
                            
                            mintFail ++;
                            signBackgroundWorker.ReportProgress(mintFail);
                            continue;
                        }
                        // The upload below takes the compressed file at the .txt path with .gz in
                        // place of .txt.
                        nResult = CrossCertSign.CompressFile(strSealFile);
                        // Year, month and day are cut from TreatDate at offsets 0, 5 and 8, so
                        // TreatDate must be in yyyy-MM-dd form. The time part comes from the
                        // current clock.
                        DateTime dtSave = new DateTime(Convert.ToInt32(drs[j]["TreatDate"].ToString().Substring(0, 4)), Convert.ToInt32(drs[j]["TreatDate"].ToString().Substring(5, 2)), Convert.ToInt32(drs[j]["TreatDate"].ToString().Substring(8, 2))
                            , DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second, DateTime.Now.Millisecond);
                        
                        //클라우드에 업로드 한다.
                        string strFileName = FTP.getSaveFileName(dtSave,
                                                                 drs[j]["ChartID"].ToString());

                        // The file is uploaded under SIGN/, in the folder FTP.ReturnDirName
                        // derives from the generated name, as that name plus .gz.
                        UploadFile up = new UploadFile();
                        up.UploadFilePath = "SIGN/" + FTP.ReturnDirName(strFileName) + "/";
                        up.ImageName = strFileName + ".gz";
                        up.LocalFilePath = strSealFile.Replace(".txt", ".gz");

                        // The sign data is stored only after a successful upload. An empty string
                        // from mfnSaveSignData means both the insert and the source update
                        // succeeded.
                        if (CloudMgr.UploadFile(new List<UploadFile>() { up }))
                        {
                            string strRes = mfnSaveSignData(drs[j], strFileName + ".gz");
                            if (!string.IsNullOrEmpty(strRes))
                            {
                                WriteAppMessge(cboDoctor.SearchName + "_" + drs[j]["TreatDate"].ToString().Replace("-", "") + "_"
                                + drs[j]["ChartID"].ToString() + "_" + drs[j]["Gubun"].ToString()
                                + " : 저장 실패 >> ");
                                mintFail = mintFail + 1;
                                signBackgroundWorker.ReportProgress(mintFail);
                                continue;
                            }
                        }
                        else
                        {
                            WriteAppMessge(cboDoctor.SearchName + "_" + drs[j]["TreatDate"].ToString().Replace("-", "") + "_"
                                + drs[j]["ChartID"].ToString() + "_" + drs[j]["Gubun"].ToString()
                                + " : 클라우드 업로드 실패 >> ");
                            mintFail = mintFail + 1;
                            signBackgroundWorker.ReportProgress(mintFail);
                            continue;
                        }
                    }
                    catch (Exception ex)
                    {
                        // An exception from any step, including a null DataSet or a malformed
                        // TreatDate, counts as a fail for this record only.
                        WriteAppMessge(cboDoctor.SearchName + "_" + drs[j]["TreatDate"].ToString().Replace("-", "") + "_"
                                + drs[j]["ChartID"].ToString() + "_" + drs[j]["Gubun"].ToString()
                                + " : 예외발생 >> " + ex.Message.ToString());
                        mintFail = mintFail + 1;
                        signBackgroundWorker.ReportProgress(mintFail);

                        continue;
                    }
                    // Reached only when no branch above continued the loop.
                    mintHit = mintHit + 1;
                    signBackgroundWorker.ReportProgress(mintHit);
                }
            }
        }

        /// <summary>
        /// 전자서명 로그 등록
        /// </summary>
        private string mfnSaveSignData(DataRow dr, string fileName)
        {
            // Inserts a SignData row, then stamps the new id as SignSeq on the source rows chosen
            // by Gubun, so getSignList stops listing them. It returns "" on success and "ERR" when
            // the insert gives no id or the update touches no row; the two statements run as
            // separate calls.
            string strSql = @"INSERT INTO SignData (DoctorId,ChartID,Name,TreatDate,Gubun, FileName ,AddDate,AddID)
			VALUES(@iDoctorID, @iChartID, @iName, @iTreatDate, @iGubun,   @iFileName  , Now(), @iAddID ) ;";
            List<MySqlParameter> insertParameters = new List<MySqlParameter>();
            insertParameters.Add(new MySqlParameter("@iDoctorID", cboDoctor.SearchCode));
            insertParameters.Add(new MySqlParameter("@iChartID", dr["ChartID"].ToString()));
            insertParameters.Add(new MySqlParameter("@iName", dr["Name"].ToString()));
            // The treatment date is stored without dashes, as yyyyMMdd.
            insertParameters.Add(new MySqlParameter("@iTreatDate", dr["TreatDate"].ToString().Replace("-", "")));
            insertParameters.Add(new MySqlParameter("@iGubun", dr["Gubun"].ToString()));
            insertParameters.Add(new MySqlParameter("@iFileName", fileName));
            insertParameters.Add(new MySqlParameter("@iAddID", LoginInfo.UserID));
            int id = Sql.ExecuteInsertReturnID(strSql, insertParameters);

            if (id > 0)
            {
                List<MySqlParameter> parameters = new List<MySqlParameter>();
                parameters.Add(new MySqlParameter("@iID", dr["ID"].ToString()));
                parameters.Add(new MySqlParameter("@iDateT", dr["TreatDate"].ToString().Replace("-", "")));
                parameters.Add(new MySqlParameter("@iDoctorID", cboDoctor.SearchCode));
                parameters.Add(new MySqlParameter("@iSignSeq", id));

                // Gubun selects the table to update. 1 updates prescriptions and also sets Sign =
                // 'Y', 9 updates documents by issue date, 30 updates oral exams by exam date, and
                // 0 updates insurance entries through the day/number join. Every other Gubun
                // updates Tx0124 and sets C78 = 'Y'.
                if (dr["Gubun"].ToString().Equals("1"))
                {
                    strSql = @"UPDATE PreScription
			   SET SignSeq = @iSignSeq, Sign = 'Y'
			 WHERE ID = @iID
			   AND TreatDate = @iDateT
			   AND DoctorID = @iDoctorID AND Valid = 'Y'  ; ";
                }
                else if (dr["Gubun"].ToString().Equals("9"))
                {
                    strSql = @"UPDATE Document
			   SET SignSeq = @iSignSeq
			 WHERE ID = @iID
			   AND IssueDate = @iDateT
			   AND DoctorID = @iDoctorID AND Valid = 'Y'  ; ";
                }
                else if (dr["Gubun"].ToString().Equals("30"))
                {
                    strSql = @"UPDATE SExam
			   SET SignSeq = @iSignSeq
			 WHERE ID = @iID
			   AND ExamDate = @iDateT
			   AND DoctorID = @iDoctorID AND Valid = 'Y'  ; ";
                }
                else if (dr["Gubun"].ToString().Equals("0"))
                {
                    strSql = @"UPDATE GalreriaTreatDay a join GalreriaTreatNum b ON a.GalreriaDayID = b.GalreriaDayID
			   SET b.SignSeq = @iSignSeq
			 WHERE a.ID = @iID
			   AND a.TreatDate = @iDateT
			   AND b.DoctorID = @iDoctorID AND b.Valid = 'Y' ; ";
                }
                else
                {
                    // This update is not narrowed by C85, so it stamps every active Tx0124 row of
                    // that patient, date and doctor.
                    strSql = @"UPDATE Tx0124
			   SET C35 = @iSignSeq, C78 = 'Y'
			 WHERE  C21 = @iID
			   AND C45 = @iDateT
			   AND C23 = @iDoctorID AND C76 = 'Y' ; ";
                }

                // Success needs at least one affected row.
                id = Sql.ExecuteNonQuery(strSql, parameters);
                return id > 0 ? "" : "ERR";
            }
            else
            {
                return "ERR";
            }


        }

        /// <summary>
        /// 각 구분값에 해당하는 수진자 정보를 데이터 테이블로 리턴한다.
        /// </summary>
        private DataSet mfnOpenGubun(DataRow dr)
        {
            // Loads every table belonging to one record for XML output. Each branch issues one or
            // more SELECT statements in a single batch, and the switch below names the tables in
            // statement order. Adding or reordering a statement therefore means changing the
            // matching case.
            string strSql = "";

            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@iID", dr["ID"].ToString()));
            // Dates are compared as yyyyMMdd, the dash-free form of the row's TreatDate.
            parameters.Add(new MySqlParameter("@iDateT", dr["TreatDate"].ToString().Replace("-", "")));
            parameters.Add(new MySqlParameter("@iDoctorID", cboDoctor.SearchCode));

            if (dr["Gubun"].ToString().Equals("1"))
            {
                strSql = @"SELECT * FROM Prescription  WHERE  ID = @iID  AND TreatDate = @iDateT  AND DoctorID = @iDoctorID
						AND Valid = 'Y'    ; ";
            }
            else if (dr["Gubun"].ToString().Equals("9"))
            {
                strSql = @"SELECT * FROM Document  WHERE  ID = @iID  AND IssueDate = @iDateT  AND DoctorID = @iDoctorID
						AND Valid = 'Y'   ; ";
            }
            else if (dr["Gubun"].ToString().Equals("0"))//보험입력
            {
                // Insurance entries give three tables: the day record, its number rows and its
                // detail rows.
                strSql += @"
		SELECT * FROM GalreriaTreatDay WHERE TreatDate = @iDateT AND Id = @iID  AND Valid = 'Y' ;
		SELECT b.* FROM GalreriaTreatDay a, GalreriaTreatNum b WHERE a.GalreriaDayID = b.GalreriaDayID  AND  a.Id = @iID AND TreatDate = @iDateT AND a.Valid = 'Y' AND b.Valid = 'Y' ;
		SELECT b.* FROM GalreriaTreatDay a, GalreriaTreatDetail b WHERE a.GalreriaDayID = b.GalreriaDayID  AND a.Id = @iID AND  TreatDate = @iDateT AND a.Valid = 'Y' AND b.Valid = 'Y' ; ";
            }
            else if (dr["Gubun"].ToString().Equals("2")) //TX
            {
                // Treatment records give four tables: the Tx0124 rows plus three tables joined on
                // C34. SignFilesDataSet looks up TX0124 and TX0520 by the names set below.
                strSql += @"
		SELECT * FROM Tx0124 WHERE C21 = @iID  AND C45 = @iDateT AND C23 = @iDoctorID AND C76 = 'Y' ;
		SELECT b.* FROM Tx0124 a, TX1686 b WHERE a.C34 = b.C34 AND a.C21 = @iID  AND a.C45 = @iDateT AND a.C23 = @iDoctorID AND a.C76 = 'Y';
		SELECT b.* FROM Tx0124 a, TX0520 b WHERE a.C34 = b.C34 AND a.C21 = @iID  AND a.C45 = @iDateT AND a.C23 = @iDoctorID AND a.C76 = 'Y';
		SELECT b.* FROM Tx0124 a, TX3018 b WHERE a.C34 = b.C34 AND a.C21 = @iID  AND a.C45 = @iDateT AND a.C23 = @iDoctorID AND a.C76 = 'Y'; ";
            }
            else if (dr["Gubun"].ToString().Equals("3")) //근관
            {
                // Gubun 3, 4, 6, 7 and 10 each give two tables: the Tx0124 rows of one C85 code
                // and their TXEXAM rows matched on TxKey.
                strSql += @"
			SELECT * FROM Tx0124 WHERE C21 = @iID  AND C45 = @iDateT AND C23 = @iDoctorID AND C76 = 'Y' AND C85 = '0090';
			SELECT b.* FROM Tx0124 a, TXEXAM b 
			WHERE  a.C34 = b.TxKey  AND a.C21 = @iID  AND a.C45 = @iDateT AND a.C23 = @iDoctorID AND a.C76 = 'Y' AND a.C85 = '0090' ;";
            }
            else if (dr["Gubun"].ToString().Equals("4")) //치주
            {
                strSql += @"
			SELECT * FROM Tx0124 WHERE C21 = @iID  AND C45 = @iDateT AND C23 = @iDoctorID AND C76 = 'Y' AND C85 = '0091';
			SELECT b.* FROM Tx0124 a, TXEXAM b 
			WHERE  a.C34 = b.TxKey  AND a.C21 = @iID  AND a.C45 = @iDateT AND a.C23 = @iDoctorID AND a.C76 = 'Y' AND a.C85 = '0091' ;";
            }
            else if (dr["Gubun"].ToString().Equals("5")) // 교정
            {
                // Gubun 5 gives four tables: the Tx0124 rows of C85 0092 plus ortho master,
                // analysis and image rows. The image rows match on ImageDate.
                strSql += @"SELECT * FROM Tx0124 WHERE C21 = @iID AND C45 = @iDateT AND C23 = @iDoctorID  AND C76 = 'Y'  AND C85 = '0092' ; 
               SELECT * FROM OrthoExamMaster WHERE ID = @iID AND TreatDate = @iDateT AND Valid = 'Y' ;
					SELECT b.* FROM  OrthoExamMaster A, OrthoExamAnalysis B WHERE A.SEQ = B.SEQ AND A.ID = @iID AND A.TreatDate = @iDateT AND a.Valid = 'Y'  ;
					SELECT b.* FROM OrthoExamMaster A, Orthoimage B WHERE A.SEQ = B.MSEQ AND A.ID = @iID AND B.ImageDate = @iDateT AND a.Valid = 'Y' ; ";
            }
            else if (dr["Gubun"].ToString().Equals("6")) //구강검사
            {
                strSql += @"
			SELECT * FROM Tx0124 WHERE C21 = @iID  AND C45 = @iDateT AND C23 = @iDoctorID  AND C76 = 'Y' AND C85 = '0093';
			SELECT b.* FROM Tx0124 a, TXEXAM b 
			WHERE  a.C34 = b.TxKey  AND a.C21 = @iID  AND a.C45 = @iDateT AND a.C23 = @iDoctorID AND a.C76 = 'Y' AND a.C85 = '0093' ;";
            }
            else if (dr["Gubun"].ToString().Equals("7")) //치수진단
            {
                strSql += @"
			SELECT * FROM Tx0124 WHERE C21 = @iID  AND C45 = @iDateT AND C23 = @iDoctorID AND C76 = 'Y' AND C85 = '0094';
			SELECT b.* FROM Tx0124 a, TXEXAM b 
			WHERE  a.C34 = b.TxKey  AND a.C21 = @iID  AND a.C45 = @iDateT AND a.C23 = @iDoctorID AND a.C76 = 'Y' AND a.C85 = '0094' ;";
            }
            else if (dr["Gubun"].ToString().Equals("8")) //기공
            {
                // Gubun 8 gives three tables: the Tx0124 rows of C85 9030 plus Craft and
                // CraftArticle.
                strSql += @"
			SELECT * FROM Tx0124 WHERE C21 = @iID  AND C45 = @iDateT AND C23 = @iDoctorID AND C76 = 'Y' AND C85 = '9030';
			SELECT * FROM Craft WHERE ID  =  @iID  AND IssueDate = @iDateT AND DoctorID = @iDoctorID AND Valid = 'Y' ; 
			SELECT b.* FROM Craft a, CraftArticle b WHERE  A.Seq = B.CSeq  AND a.ID  =  @iID  AND a.IssueDate = @iDateT AND a.DoctorID = @iDoctorID AND a.Valid = 'Y' AND b.Valid = 'Y'  ; ";
            }
            else if (dr["Gubun"].ToString().Equals("10"))// ISQ 파일 등록
            {
                strSql += @"
			SELECT * FROM Tx0124 WHERE C21 = @iID  AND C45 = @iDateT AND C23 = @iDoctorID AND C76 = 'Y'  AND C85 = '9060';
			SELECT b.* FROM Tx0124 a, TXEXAM b 
			WHERE  a.C34 = b.TxKey  AND a.C21 = @iID  AND a.C45 = @iDateT AND a.C23 = @iDoctorID AND a.C76 = 'Y'  AND a.C85 = '9060' ;";
            }
            else if (dr["Gubun"].ToString().Equals("30")) //구강검진
            {
                strSql += @"
			SELECT * FROM sexam WHERE ID = @iID  AND ExamDate = @iDateT AND DoctorID = @iDoctorID AND Valid = 'Y' ;";
            }

            DataSet ds = Sql.ExecuteDataSet(strSql, parameters);

            // The table names become the XML element names. The default case covers a Gubun with
            // no query above; it returns null and writes a log line.
            switch (dr["Gubun"].ToString())
            {
                case "0":
                    ds.Tables[0].TableName = "GalreriaTreatDay";
                    ds.Tables[1].TableName = "GalreriaTreatNum";
                    ds.Tables[2].TableName = "GalreriaTreatDetail";
                    break;
                case "1":
                    ds.Tables[0].TableName = "PreScription";
                    break;
                case "2":
                    ds.Tables[0].TableName = "TX0124";
                    ds.Tables[1].TableName = "TX1686";
                    ds.Tables[2].TableName = "TX0520";
                    ds.Tables[3].TableName = "TX3018";
                    break;
                case "3":
                    ds.Tables[0].TableName = "TX0124";
                    ds.Tables[1].TableName = "TXEXAM";
                    break;
                case "4":
                    ds.Tables[0].TableName = "TX0124";
                    ds.Tables[1].TableName = "TXEXAM";
                    break;
                case "5":
                    ds.Tables[0].TableName = "TX0124";
                    ds.Tables[1].TableName = "OrthoExamMaster";
                    ds.Tables[2].TableName = "OrthoExamAnalysis";
                    ds.Tables[3].TableName = "Orthoimage";
                    break;
                case "6":
                    ds.Tables[0].TableName = "TX0124";
                    ds.Tables[1].TableName = "TXEXAM";
                    break;
                case "7":
                    ds.Tables[0].TableName = "TX0124";
                    ds.Tables[1].TableName = "TXEXAM";
                    break;
                case "8":
                    ds.Tables[0].TableName = "TX0124";
                    ds.Tables[1].TableName = "Craft";
                    ds.Tables[2].TableName = "CraftArticle";
                    break;
                case "9":
                    ds.Tables[0].TableName = "Document";
                    break;
                case "10":
                    ds.Tables[0].TableName = "TX0124";
                    ds.Tables[1].TableName = "TXEXAM";
                    break;
                case "30":
                    ds.Tables[0].TableName = "SExam";
                    break;
                default:
                    ds = null;
                    WriteAppMessge("잘못된 서식단위 입니다.");
                    break;
            }
            return ds;
        }

        /// <summary>
        /// 엔크립션된 파일을 각각의 파일별로 전자서명을 할 수 있도록  문자열 변환하여 저장한다.
        /// </summary>
        public void SignFilesDataSet(DataSet ds, string HashAlgo, string Password)
        {
            // Signs the images attached to a treatment record. TX0124 rows with C85 4000, 8000 or
            // 8700 and no C78 give C34 keys, and TX0520 rows of those keys with C85 C or S name
            // image files. Each file is downloaded, hashed, signed, written as a .signed file and
            // uploaded. Errors are logged or swallowed, so the caller's signing continues.
            if (ds == null)
                return;

            string imgFileINStr = "";
            string strDate, cUrlStr;
            string strImgFileName, strFullPath;
            string strHash, signedStr, strFilePath;

            try
            {
                // Select throws when the set has no TX0124 table, which ends the method.
                foreach (DataRow dr in ds.Tables["TX0124"].Select("C85 IN ('4000','8000','8700') AND C78 IS NULL"))
                {
                    imgFileINStr += dr["C34"].ToString() + ",";
                }
            }
            catch
            {
                return;
            }

            if (imgFileINStr == null || imgFileINStr.Length == 0)
                return;

            // Removes the trailing comma: keys 11 and 12 give "11,12". The keys are inserted
            // unquoted into the IN filter below.
            imgFileINStr = imgFileINStr.Substring(0, imgFileINStr.Length - 1);

            strImgFileName = "";
            strDate = "";
            cUrlStr = "";
            strFullPath = "";
            strHash = "";
            signedStr = "";
            strFilePath = "";

            try
            {
                foreach (DataRow dr2 in ds.Tables["TX0520"].Select("C34 IN (" + imgFileINStr + ") AND C85 in ('C', 'S')"))
                {
                    // Rows with a null file name are skipped silently; an empty name is logged.
                    if (dr2["C87"] == System.DBNull.Value)
                    {
                        continue;
                    }

                    strImgFileName = dr2["C87"].ToString();
                    if (strImgFileName == null || strImgFileName.Length == 0)
                    {
                        WriteAppMessge("Key_" + dr2["C34"].ToString() + ": 저장 실패_TX0520_C86 오류");
                        continue;
                    }
                    // .jpg is appended when absent; the test ignores case.
                    if (!strImgFileName.ToLower().Contains(".jpg"))
                        strImgFileName += ".jpg";

                    // The first eight characters are read as yyyyMMdd and become the yyyy/MM/dd
                    // folder, so yyyyMMdd_x.jpg gives yyyy/MM/dd. A name shorter than eight
                    // characters throws, and the outer catch ends the method.
                    strDate = strImgFileName.Substring(0, 4) + "/" + strImgFileName.Substring(4, 2) + "/" + strImgFileName.Substring(6, 2);
                    strFullPath = welroRen.VariableMgr.Ftp.ftpScanDir + strDate + "/" + strImgFileName;
                    // Returns the local path of the downloaded file. An empty path is logged, but
                    // processing of the row continues.
                    cUrlStr = CloudMgr.DownloadAnnoFile(strImgFileName, dr2["C94"].ToString());
                    if (string.IsNullOrWhiteSpace(cUrlStr))
                        WriteAppMessge("Key_" + dr2["C34"].ToString() + ": 저장 실패_Cloud서버에 파일 확인중에 오류가 발생했습니다. : 예외발생 >> ");

                    // The file is hashed with SHA-256, and that hash is signed with SHA1 through
                    // CrossCertSign.
                    strHash = CrossCertSign.GetHashFile(cUrlStr, "SHA256");
                    signedStr = CrossCertSign.SignData(strHash, "SHA1", "");

                    // The signed text goes beside the download, at the lower-cased path with .jpg
                    // replaced by .signed.
                    strFilePath = cUrlStr.ToLower().Replace(".jpg", ".signed");
                    strFullPath = strFullPath.Replace(".jpg", ".signed");

                    // 파일에 손실을 입지 않게 하기 위해 유니코드로 변환
                    FileStream f = File.Open(strFilePath, FileMode.Create);

                    // Encoding.Unicode writes UTF-16 little-endian, so the signed string reads
                    // back unchanged with the same encoding.
                    StreamWriter sw = new StreamWriter(f, Encoding.Unicode);

                    // 서명된 문자열을 파일에 쓴다.
                    sw.Write(signedStr);
                    sw.Close();
                    f.Close();

                    if (strFilePath == "1")
                    {
                        WriteAppMessge("Key_" + dr2["C34"].ToString() + ": 저장 실패_암호화문자열을 파일로만드는 중에 오류가 발생했습니다.");
                        continue;
                    }
                    //서명 파일을 클라우드에 업로드하고 임시 파일은 지운다.
                    try
                    {
                        // The file is uploaded under SIGN/yyyy/MM/dd/ with the .signed name. The
                        // local file is deleted after the attempt whatever the upload result,
                        // while an exception skips the delete and is logged.
                        UploadFile up = new UploadFile();
                        up.UploadFilePath = "SIGN/" + strDate + "/";
                        up.ImageName = strImgFileName.Replace(".jpg", ".signed");
                        up.LocalFilePath = strFilePath;

                        if (CloudMgr.UploadFile(new List<UploadFile>() { up }))
                        {

                        }
                        File.Delete(strFilePath);
                    }
                    catch (Exception ex)
                    {
                        WriteAppMessge("Key_" + dr2["C34"].ToString() + ": 저장 실패_암호화 후 완료된 파일을 FTP서버에 업로드하는 중에 오류가 발생했습니다. : 예외발생 >> " + ex.Message.ToString());
                        continue;
                    }

                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// 전자서명 결과값을 파일로 남긴다.(메모리 문제)
        /// </summary>
        public string WriteCertFile(DataRow dr, string msg)
        {
            // Writes the seal string as UTF-16 to
            // Cert_temp\{UserID}_{yyyyMMdd}_{ChartID}_{Gubun}.txt, replacing any file of that
            // name, and returns the path. Any exception returns "1", which the sign worker treats
            // as a failure. Records of the same chart, date and Gubun reuse one file name, each
            // being written and compressed before the next.
            try
            {
                string fileName = System.Windows.Forms.Application.StartupPath + "\\Cert_temp\\";
                fileName = fileName + LoginInfo.UserID + "_" + dr["TreatDate"].ToString().Replace("-", "") + "_" + dr["ChartID"].ToString() + "_" + dr["Gubun"].ToString() + ".txt";
                // 파일에 손실을 입지 않게 하기 위해 유니코드로 변환
                FileStream f = File.Open(fileName, FileMode.Create);
                StreamWriter sw = new StreamWriter(f, Encoding.Unicode);

                // 인증서 txt파일을 만든다.
                sw.Write(msg);
                sw.Close();
                f.Close();

                return fileName;
            }
            catch
            {
                return "1";
            }
        }

        /// <summary>
        /// 전자서명 에러시 로그 작성
        /// </summary>
        private void WriteAppMessge(string msg)
        {
            // Appends one timestamped line to Cert_Log\{yyyyMMdd}.log under the startup folder,
            // creating the folder when needed, so there is one log file per day. Every error is
            // swallowed, so logging cannot stop the sign loop.
            try
            {
                string str = DateTime.Now.ToString() + " : " + msg + Environment.NewLine;

                string strSaveDir = System.Windows.Forms.Application.StartupPath + "\\Cert_Log\\";

                if (!System.IO.Directory.Exists(strSaveDir))
                    System.IO.Directory.CreateDirectory(strSaveDir);

                FileStream f = File.Open(strSaveDir + DateTime.Now.ToString("yyyyMMdd") + ".log", FileMode.Append);

                StreamWriter sw = new StreamWriter(f, Encoding.Unicode);

                sw.Write(str);

                sw.Close();
                f.Close();
            }
            catch { }
        }

        /// <summary>
        /// Shows the focused detail record in the chart. The caption is mapped back to its
        /// TreatKind code, and captions outside the list give an empty code.
        /// </summary>
        private void grdSignDetailView_Click(object sender, EventArgs e)
        {
            if (grdSignDetailView.FocusedRowHandle < 0)
                return;

            string treatKind = "";

            if (grdSignDetailView.GetFocusedRowCellValue("GubunName").ToString().Equals("처방전"))
            {
                treatKind = "1100";
            }
            else if (grdSignDetailView.GetFocusedRowCellValue("GubunName").ToString().Equals("보험입력"))
            {
                treatKind = "1000";
            }
            else if (grdSignDetailView.GetFocusedRowCellValue("GubunName").ToString().Equals("근관측정"))
            {
                treatKind = "0090";
            }
            else if (grdSignDetailView.GetFocusedRowCellValue("GubunName").ToString().Equals("치주차트"))
            {
                treatKind = "0091";
            }
            else if (grdSignDetailView.GetFocusedRowCellValue("GubunName").ToString().Equals("교정차트"))
            {
                treatKind = "0092";
            }
            else if (grdSignDetailView.GetFocusedRowCellValue("GubunName").ToString().Equals("구강건강교육기록지"))
            {
                treatKind = "0093";
            }
            else if (grdSignDetailView.GetFocusedRowCellValue("GubunName").ToString().Equals("치수검사"))
            {
                treatKind = "0094";
            }
            else if (grdSignDetailView.GetFocusedRowCellValue("GubunName").ToString().Equals("기공"))
            {
                treatKind = "9030";
            }
            else if (grdSignDetailView.GetFocusedRowCellValue("GubunName").ToString().Equals("서류발급"))
            {
                treatKind = "9040";
            }
            else
            {
                treatKind = "";
            }

            ucChart1.ShowSignTreat = true;

            PatientInfo pinfo = new PatientInfo();
            pinfo.ID = grdSignDetailView.GetFocusedRowCellValue("ID").ToString();
            ucChart1.NoShowGalreria = true;
            ucChart1.PatientInfo = pinfo;
            ucChart1.DoctorID = cboDoctor.SearchCode;
            ucChart1.TreatDate = grdSignDetailView.GetFocusedRowCellValue("TreatDate").ToString().Replace("-", "");
            // A known code that is in signFilter limits the chart to that kind. Otherwise the
            // chart gets signFilter with 1000 and 1100 blanked out, so "1000,1100,0090" becomes
            // ",,0090".
            if (!string.IsNullOrWhiteSpace(treatKind) && signFilter.Contains(treatKind))
                ucChart1.SignFilter = treatKind;
            else
            {
                ucChart1.SignFilter = signFilter.Replace("1000", "").Replace("1100", "");
            }
            ucChart1.Open();
            // Focus returns to the detail grid after the chart opens.
            grdSignDetailView.Focus();
        }

        /// <summary>
        /// Runs once the form is visible. It selects the logged-in user in the doctor combo,
        /// falling back to LoginInfo.DefaultID, passes the settings and doctor to the chart, and
        /// checks for the signing component. mfnInitControl runs last and is skipped when the user
        /// declines the install.
        /// </summary>
        private void CreateTxSign_Shown(object sender, EventArgs e)
        {
            cboDoctor.DTComboBind();
            cboDoctor.DTSetComboCode(LoginInfo.UserID);
            if (string.IsNullOrEmpty(cboDoctor.SearchCode))
                cboDoctor.DTSetComboCode(LoginInfo.DefaultID);

            // TX 리스트를 모아준다.
            ucChart1.txSettingItems = this.TxSettingItems;
            ucChart1.DoctorID = cboDoctor.SearchCode;
            cboDoctor.DTComboSelectedValue += CboDoctor_DTComboSelectedValue;
            bool res = false;
            // 인증서 미설치시 설치
            try
            {
                // Creating the ActiveX object fails when the component is missing, which leads to
                // the install prompt.
                CrossCertSign.CC_Object_id = new AXCROSSCERTLib.AxCrossCert();
            }
            catch (Exception)
            {
                if (iProMessageBox.Show("전자인증 프로그램이 설치 되어있지 않습니다. 설치 하시겠습니까?" + Environment.NewLine + "프로그램 설치 완료 후 i-Pro를 재시작 해야 합니다.", "경고", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    res = true;
                }
                else
                {
                    return;
                }
            }

            // Runs the bundled installer from the Temp folder and blocks the UI until it exits; a
            // missing installer file is skipped without notice.
            if (res.Equals(true))
            {
                res = false;
                string fileName = System.Windows.Forms.Application.StartupPath + "\\Temp\\one_click_setup.exe";
                var fi = new System.IO.FileInfo(fileName);

                if (fi.Exists)
                {
                    System.Diagnostics.ProcessStartInfo psi = new ProcessStartInfo(System.Windows.Forms.Application.StartupPath + "\\Temp\\one_click_setup.exe");
                    Process p = new Process();
                    p = Process.Start(psi);
                    p.WaitForExit();
                }
            }
            
            this.mfnInitControl();
        }
        //의료진 선택 시 작동
        private void CboDoctor_DTComboSelectedValue(object sender, iProControl.ucDoctorCombo.ComboBoxEventArgs e)
        {
            // Keeps the chart's doctor in step with the combo; the popup's checkboxes are rebuilt
            // for this doctor the next time the popup opens.
            ucChart1.DoctorID = cboDoctor.SearchCode;
        }

        /// <summary>
        /// Writes an empty SignFilter value under the ChartMain key in HKEY_LOCAL_MACHINE; any
        /// error is ignored.
        /// </summary>
        private void CreateTxSign_FormClosed(object sender, FormClosedEventArgs e)
        {
            string signFilter = makeFilterString();

             
            try
            {
                Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(Main.RegistryPath + "\\ChartMain");
                key.SetValue("SignFilter", "");
            }
            catch { }
        }

        /// <summary>
        /// The checkboxes are rebuilt each time the popup opens, so they follow the current doctor
        /// and signFilter.
        /// </summary>
        private void cboFilter_QueryPopUp(object sender, CancelEventArgs e)
        {
            LoadFilterControl();
        }

        private void cboFilter_QueryResultValue(object sender, QueryResultValueEventArgs e)
        {

        }

        /// <summary>
        /// Ticks or clears every filter checkbox in the popup.
        /// </summary>
        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            foreach (Control item in this.flowLayoutPanel1.Controls)
            {
                ((ICheckBox)item).Checked = chkSelectAll.Checked;
            }
        }

        /// <summary>
        /// Sets Chk on each detail grid row. The detail grid is bound to a copy made by
        /// CopyToDataTable, so these values do not reach mdtGubun, which the sign worker reads.
        /// </summary>
        private void ChkCheck_Detail_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < grdSignDetailView.RowCount; i++)
                grdSignDetailView.SetRowCellValue(i, "Chk", ChkCheck_Detail.Checked ? "Y" : "N");
        }

        private void cboFilter_CloseUp(object sender, CloseUpEventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the popup with one checkbox per TxSetting item of Gubun M or C, labelled with
        /// the item name, holding its code in Tag and sized to the measured text width. Once built,
        /// makeFilterString reads these boxes instead of the defaults.
        /// </summary>
        private void LoadFilterControl()
        {
            this.flowLayoutPanel1.Controls.Clear();

            var setting = new TxSetting(this.TxSettingItems, this.cboDoctor.SearchCode);

            foreach (var item in setting.TreatItems)
            {
                if (!item.Gubun.Equals("M") && !item.Gubun.Equals("C"))
                {
                    continue;
                }
                ICheckBox chk = new ICheckBox();
                chk.Text = item.ItemName;
                chk.Tag = item.ItemCode;
                chk.ForeColor = System.Drawing.Color.Black;
                chk.Font = this.Font;
                chk.Width = TextRenderer.MeasureText(item.ItemName, this.Font).Width;

                // A box starts checked when no filter has been captured yet or when signFilter
                // contains its code, tested as a substring of the comma list.
                chk.Checked = string.IsNullOrWhiteSpace(signFilter) || signFilter.Contains(item.ItemCode);

                this.flowLayoutPanel1.Controls.Add(chk);
            }
        }
    }
}
