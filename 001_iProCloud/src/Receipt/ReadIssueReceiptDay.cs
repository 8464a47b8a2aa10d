/*
 * Shows one row per treatment day in a date range with a checkbox, saves the checked days under a
 * new sequence number and prints them as a day-by-day receipt through an XtraReport built in code.
 * A form built from a date list reads the days of its range on Load. A form built from a sequence
 * and print date opens in reopen mode, shows the stored rows and turns saving off. Printing reads
 * back from the database by _seq and _printDate, so these must be set, either by saving or by the
 * reopen constructor.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using iProCloud.DBService;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace iProCloud.Receipt
{
    /// <summary>
    /// 일자별 영수증: 기간의 진료일별 금액을 보여 주고, 고른 날짜를 저장(Document3)하여 출력한다.
    /// 발급된 영수증(인쇄일자, Seq)을 열면 저장된 값을 다시 출력한다.
    /// </summary>
    public partial class ReadIssueReceiptDay : XtraForm
    {
        private dbReceiptReport _db = new dbReceiptReport();
        private string _id;
        /// <summary>
        /// A reopened receipt keeps this wide default range, because its constructor never sets the
        /// dates, so the print query receives 19000101 to 99991231.
        /// </summary>
        private string _dateF = "19000101";
        private string _dateT = "99991231";
        private int _seq = -1;
        private string _printDate;

        public ReadIssueReceiptDay(string strID, string strDate) : this(strID, new List<string> { strDate }) { }

        public ReadIssueReceiptDay(string strID, List<string> dates)
        {
            InitializeComponent();
            _id = strID;
            // Any number of dates collapses to the earliest and the latest, both as yyyyMMdd.
            ReadIssueReceiptNew.mfnDates(dates, out _dateF, out _dateT);
        }

        /// <summary>발급된 일자별 영수증을 다시 연다. strPrintDate는 yyyy-MM-dd.</summary>
        public ReadIssueReceiptDay(string strID, int seq, string strPrintDate)
        {
            InitializeComponent();
            _id = strID;
            _seq = seq;
            _printDate = strPrintDate.Replace("-", "");
        }

        private void ReadIssueReceiptDay_Load(object sender, EventArgs e)
        {
            // In reopen mode the grid shows table 3 of the print data, the same rows the report
            // prints. Saving is turned off so the stored receipt is not written again.
            if (_seq >= 0)
            {
                DataSet ds = mfnPrintData();
                GrdDay.DataSource = ds.Tables[3];
                btnSave.Enabled = false;
                return;
            }
            DataSet dsDay = _db.ExecuteDataSet(Name, "SelectProc", new List<MySqlParameter> { new MySqlParameter("@iID", _id), new MySqlParameter("@iDateF", _dateF), new MySqlParameter("@iDateT", _dateT) });
            GrdDay.DataSource = dsDay.Tables[0];
        }

        private DataSet mfnPrintData()
        {
            return _db.ExecuteDataSet("PrintReceiptDay", "PrintProc2", new List<MySqlParameter>
            {
                new MySqlParameter("@iID", _id), new MySqlParameter("@iDateF", _dateF), new MySqlParameter("@iDateT", _dateT),
                new MySqlParameter("@iPrintDate", _printDate), new MySqlParameter("@iSeq", _seq),
            });
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits a checkbox still being edited, so the last click reaches the DataTable
            // before its rows are read.
            GrdDayView.CloseEditor();
            DataTable dt = (DataTable)GrdDay.DataSource;
            // Clone copies only the columns, and ImportRow then copies each checked row, so the
            // grid's own table is left as it is.
            DataTable dtSave = dt.Clone();
            foreach (DataRow r in dt.Rows)
                if (r["Chk"].ToString() == "1" || r["Chk"].ToString() == "True") dtSave.ImportRow(r);
            if (dtSave.Rows.Count == 0)
            {
                welroRen.Control.iProMessageBox.Show("출력할 날짜를 선택하세요.", "일자별 영수증");
                return;
            }
            var p = new List<MySqlParameter> { new MySqlParameter("@iID", _id) };
            // The new sequence is fetched before the save, and the same parameter list then gains
            // @iSeq so SaveProc stores the rows under it.
            _seq = Convert.ToInt32(_db.ExecuteData(Name, "SaveSeq", p).Rows[0]["Seq"]);
            p.Add(new MySqlParameter("@iSeq", _seq));
            _db.ExecuteNonQuery(Name, "SaveProc", dtSave, p);
            // Set after saving so that mfnPrintData finds the rows just stored under today's date
            // and the new sequence.
            _printDate = DateTime.Today.ToString("yyyyMMdd");
            btnSave.Enabled = false;
            mfnPrint();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Nothing has been saved yet, and saving prints on its own, so the method returns
            // instead of printing a second preview.
            if (_seq < 0) { btnSave_Click(sender, e); return; }
            mfnPrint();
        }

        private void mfnPrint()
        {
            DataSet ds = mfnPrintData();
            var report = new XtraReport();
            var header = new ReportHeaderBand { HeightF = 130F };
            var detail = new DetailBand { HeightF = 22F };
            var footer = new ReportFooterBand { HeightF = 80F };
            report.Bands.AddRange(new Band[] { header, detail, footer });
            report.DataSource = ds.Tables[3];

            ReadIssueReceiptNew.mfnLabel(header, "일자별 진료비 영수증", 0, 0, 700, 35, 16F, true);
            if (ds.Tables[0].Rows.Count > 0)
                ReadIssueReceiptNew.mfnLabel(header, "성명: " + ds.Tables[0].Rows[0]["Name"] + "   주민등록번호: " + ds.Tables[0].Rows[0]["Ssn"], 0, 45, 700, 22, 10F, false);
            string[] caps = { "진료일자", "진료비총액", "공단부담금", "환자부담총액", "급여본인부담", "비급여", "납부금액" };
            string[] fields = { "ReceiptDate", "TotalPrice", "CopPrice", "PatientPrice", "InsuPrice", "NonInsuPrice", "ReceiptPrice" };
            // Seven columns of width 100 fill the 700-wide title. The header caption, the bound
            // detail cell and the footer total of column i all share x = i * 100.
            for (int i = 0; i < fields.Length; i++)
            {
                ReadIssueReceiptNew.mfnLabel(header, caps[i], i * 100, 105, 100, 25, 9F, true).Borders = DevExpress.XtraPrinting.BorderSide.All;
                var lbl = ReadIssueReceiptNew.mfnLabel(detail, "", i * 100, 0, 100, 22, 9F, false);
                lbl.Borders = DevExpress.XtraPrinting.BorderSide.All;
                lbl.DataBindings.Add("Text", null, fields[i]);
                // Column 0, the date, gets no total, and its footer cell holds 합계 instead. A total
                // is read from the first row of table 4 under the field name plus TOT, for example
                // TotalPriceTOT.
                if (i > 0 && ds.Tables[4].Rows.Count > 0)
                    ReadIssueReceiptNew.mfnLabel(footer, ds.Tables[4].Rows[0][fields[i] + "TOT"].ToString(), i * 100, 0, 100, 22, 9F, true).Borders = DevExpress.XtraPrinting.BorderSide.All;
            }
            ReadIssueReceiptNew.mfnLabel(footer, "합계", 0, 0, 100, 22, 9F, true).Borders = DevExpress.XtraPrinting.BorderSide.All;
            // The clinic line comes from the first row of table 1, and the date printed is
            // today's, not the stored print date.
            if (ds.Tables[1].Rows.Count > 0)
                ReadIssueReceiptNew.mfnLabel(footer, string.Format("{0}  대표 {1}  사업자등록번호 {2}   {3:yyyy-MM-dd}", ds.Tables[1].Rows[0]["ClinicName"], ds.Tables[1].Rows[0]["Name"], ds.Tables[1].Rows[0]["BizNo"], DateTime.Today), 0, 40, 700, 22, 9F, false);
            report.ShowPreviewDialog();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraGrid.GridControl GrdDay;
        private DevExpress.XtraGrid.Views.Grid.GridView GrdDayView;

        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.GrdDay = new DevExpress.XtraGrid.GridControl();
            this.GrdDayView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SuspendLayout();
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Controls.Add(this.btnPrint);
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Size = new System.Drawing.Size(720, 40);
            this.btnSave.Location = new System.Drawing.Point(500, 7);
            this.btnSave.Size = new System.Drawing.Size(70, 26);
            this.btnSave.Text = "저장출력";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnPrint.Location = new System.Drawing.Point(574, 7);
            this.btnPrint.Size = new System.Drawing.Size(64, 26);
            this.btnPrint.Text = "출력";
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            this.btnClose.Location = new System.Drawing.Point(642, 7);
            this.btnClose.Size = new System.Drawing.Size(64, 26);
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.GrdDay.Dock = DockStyle.Fill;
            this.GrdDay.MainView = this.GrdDayView;
            this.GrdDayView.GridControl = this.GrdDay;
            this.GrdDayView.OptionsView.ShowGroupPanel = false;
            string[,] cols = { { "Chk", "선택" }, { "ReceiptDate", "진료일자" }, { "TotalPrice", "진료비총액" }, { "CopPrice", "공단부담금" }, { "PatientPrice", "환자부담총액" }, { "InsuPrice", "급여본인부담" }, { "NonInsuPrice", "비급여" }, { "ReceiptPrice", "납부금액" } };
            for (int i = 0; i < cols.GetLength(0); i++)
            {
                var col = new DevExpress.XtraGrid.Columns.GridColumn();
                col.FieldName = cols[i, 0];
                col.Caption = cols[i, 1];
                col.Visible = true;
                col.VisibleIndex = i;
                col.OptionsColumn.AllowEdit = i == 0;
                this.GrdDayView.Columns.Add(col);
            }
            this.ClientSize = new System.Drawing.Size(720, 480);
            this.Controls.Add(this.GrdDay);
            this.Controls.Add(this.panelControl1);
            this.Name = "ReadIssueReceiptDay";
            this.Text = "일자별 영수증";
            this.Load += new EventHandler(this.ReadIssueReceiptDay_Load);
            this.ResumeLayout(false);
        }
    }
}
