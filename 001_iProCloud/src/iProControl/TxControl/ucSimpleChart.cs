/*
 * Loads one patient's treatment records and appointment rows on a background thread and shows them
 * in the grid, with a tooth diagram drawn in one column. Open empties the grid and the shared
 * tXChartList, shows the progress panel and starts the worker. DoWork queries by PatientID and
 * fills the list through makeBidnData. RunWorkerCompleted hides the panel and binds the list to
 * the grid, sorted by MDate descending when DateDesc is set.
 */
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using iProCloud.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;
using iProCloud.Util;
using welroRen.Class;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
namespace iProCloud.iProControl.TxControl
{
	public partial class ucSimpleChart : UserControl
	{
		/// <summary>
		/// Created on the first Open and cleared, not replaced, on later calls. It is filled on the
		/// worker thread and handed to the grid on the UI thread.
		/// </summary>
		private List<TXChart> tXChartList;
		private System.ComponentModel.BackgroundWorker backgroundWorker;
		private DBService.DBChartMain _dbChart;
		public string PatientID { get; set; }
        public bool DateDesc { get; set; }
        private SmallWating wating;
		public ucSimpleChart()
		{
			InitializeComponent();

			_dbChart = new DBService.DBChartMain();
		}

		public void Clear()
		{
			GrdTreat.DataSource = null;
		}
		public void Open()
		{
			GrdTreat.DataSource = null;

			if (tXChartList == null)
			{
				tXChartList = new List<TXChart>();

			}
			else
			{
				tXChartList.Clear();
			}

			if (backgroundWorker == null)
			{
				// The worker is created once and reused, so its handlers are attached only once
				// however often Open is called.
				backgroundWorker = new System.ComponentModel.BackgroundWorker();
				backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(BackgroundWorker_DoWork);
				backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(BackgroundWorker_RunWorkerCompleted);
				backgroundWorker.WorkerReportsProgress = true;
				backgroundWorker.WorkerSupportsCancellation = true;

			}

			if (backgroundWorker.IsBusy) return;
			progressPanel1.Visible = true;
			backgroundWorker.RunWorkerAsync();
        }

        private void BackgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			List<MySql.Data.MySqlClient.MySqlParameter> parameters = new

								   List<MySql.Data.MySqlClient.MySqlParameter>();
			parameters.Add(new MySql.Data.MySqlClient.MySqlParameter("@PatientID", PatientID));
			// The result is expected to hold two tables: treatment records first, appointments
			// second. If it has no tables, the list stays empty and the grid is bound to an empty
			// list.
			DataSet ds = _dbChart.ExecuteDataSet( "ucSimpleChart", "Q", parameters);

			if (ds.Tables.Count == 0) return;

			makeBidnData(ds);
		}

		private void BackgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			progressPanel1.Visible = false;
            // MDate is a string, so this is an ordinal sort; the yyyy-MM-dd form makes it
            // chronological, e.g. "2023-11-02" sorts before "2023-01-05" when descending.
            if(DateDesc)
                GrdTreat.DataSource = tXChartList.OrderByDescending(o => o.MDate).ToList();
            else
				GrdTreat.DataSource = tXChartList;
			GrdTreatView.RefreshData();
		}

		private void makeBidnData(DataSet ds)
		{

			//진료기록
			DataTable dt = ds.Tables[0];
			DataTable dt1 = ds.Tables[1];

			foreach (DataRow dr in dt.Rows)
			{

				TXChart txchart = new TXChart();
				txchart.PatientID = dr["C21"].ToString();
				// C45 must hold at least 8 characters in yyyyMMdd form: "20230105" becomes
				// "2023-01-05". A shorter value makes Substring throw inside DoWork.
				txchart.MDate = string.Format("{0}-{1}-{2}" ,dr["C45"].ToString().Substring(0, 4), dr["C45"].ToString().Substring(4, 2), dr["C45"].ToString().Substring(6, 2));	
				txchart.Tooth1 = dr["Tooth1"].ToString();
				txchart.Tooth2 = dr["Tooth2"].ToString();
				txchart.Tooth3 = dr["Tooth3"].ToString();
				txchart.Tooth4 = dr["Tooth4"].ToString();
				
				// Tooth joins the four quadrant strings, and GrdTreatView_CustomDrawCell reads
				// this field to draw the tooth column.
				txchart.Tooth =txchart.Tooth1+ txchart.Tooth2+ txchart.Tooth3+ txchart.Tooth4;
				txchart.MedicalNo = ""; 
				txchart.MasterKey = Convert.ToInt32(dr["C34"]);
				txchart.MedicalName = dr["GroupName"].ToString();  

				txchart.PreView = "";

				txchart.MobileYN = "";
				txchart.ImageFtpName = "";
				txchart.ThumbnailFtpName = "";
				txchart.AnnotationFtpName = "";
				txchart.OriginalFtpName = "";
				txchart.ScanPreView = "";
				tXChartList.Add(txchart);


			}

			//예약
			TXChart txchart2 = null;
			var  Memo = new StringBuilder();
			

			for (int i = 0; i < dt1.Rows.Count; i++)
			{
				txchart2 = new TXChart();
				// Adds 70000000 to the appointment key, e.g. C34 = 15 gives 70000015, so it
				// differs from treatment-row keys taken from the same column as long as those stay
				// below that offset.
				txchart2.MasterKey = Convert.ToInt32(dt1.Rows[i]["C34"]) + 70000000;

				txchart2.PatientID = "";
				txchart2.ChartID = "";
				txchart2.MDate = string.Format("{0}-{1}-{2}", dt1.Rows[i]["TreatDate"].ToString().Substring(0, 4), dt1.Rows[i]["TreatDate"].ToString().Substring(4, 2), dt1.Rows[i]["TreatDate"].ToString().Substring(6, 2)); 

				txchart2.MedicalName = Memo.ToString();


				// Appointment rows get KindNo and FilterKindNo "1000", which treatment rows never
				// set here.
				txchart2.KindNo = txchart2.FilterKindNo = "1000";

				txchart2.OrdNo = 1;
				txchart2.MedicalName = dt1.Rows[i]["GroupName"].ToString();  

				txchart2.MobileYN = "";
				txchart2.ImageFtpName = "";
				txchart2.ThumbnailFtpName = "";
				txchart2.AnnotationFtpName = "";
				txchart2.OriginalFtpName = "";
				txchart2.ScanPreView = "";

				txchart2.LastShow = "N";
				txchart2.ImportantYN = "N";
				txchart2.TreatImportPop = "N";
				txchart2.Lock = "N";
				txchart2.RichTextYN = "N";
				txchart2.ESignYN = "N";
				txchart2.PrintYN = "N";

				txchart2.Tooth1 = dt1.Rows[i]["Tooth1"].ToString();
				txchart2.Tooth2 = dt1.Rows[i]["Tooth2"].ToString();
				txchart2.Tooth3 = dt1.Rows[i]["Tooth3"].ToString();
				txchart2.Tooth4 = dt1.Rows[i]["Tooth4"].ToString();
				txchart2.Tooth = txchart2.Tooth1+ txchart2.Tooth2+ txchart2.Tooth3+ txchart2.Tooth4;

				txchart2.NurseID = "";
				txchart2.DetailOrder = 0;
				txchart2.EtcMemos = "";
				txchart2.DetailKey = "";

			

				tXChartList.Add(txchart2);

			}
			ds.Dispose();
			dt.Dispose();
			dt1.Dispose();
		}

		private void GrdTreatView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
		{
			if (e.Column.Name.Equals("colSelectTooth"))
			{
				// The height passed is a fixed 32 rather than e.Bounds.Height, so the drawing can
				// extend past the 28-pixel default row height.
				DrawTeeth.CellDrawTeeth(e.Cache, GrdTreatView.GetRowCellValue(e.RowHandle, "Tooth").ToString(), e.Bounds.Left, e.Bounds.Top, e.Bounds.Width, 32);
			}

		}
	}
}
