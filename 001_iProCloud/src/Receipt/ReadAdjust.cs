/*
 * Lists what one patient paid, by receipt day, between two dates, and prints a payment certificate
 * grouped by month. The caller must set PatientInfo before the form loads, and Load closes the
 * form if it is missing. mfnOpen reads the grid rows and shows their TotalPrice sum. Print runs
 * two more queries, one for a single header row with patient and clinic details and one for
 * monthly detail rows, then builds a report in code and opens its preview. Each query reads the
 * date boxes at the time it runs.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using iProCloud.DBService;
using iProCloud.Model;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace iProCloud.Receipt
{
    /// <summary>
    /// 진료비납입확인서(연말정산): 한 환자가 기간 안에 낸 진료비(수납일별)를 보여 주고, 월별 합계로 확인서를 출력한다.
    /// </summary>
    public partial class ReadAdjust : XtraForm
    {
        private dbReceipt _dbReceipt = new dbReceipt();

        /// <summary>
        /// Must be set before the form is shown; mfnParam reads its ID.
        /// </summary>
        public PatientInfo PatientInfo { get; set; }

        public ReadAdjust()
        {
            InitializeComponent();
            // 연말정산은 지난해분을 발급하므로 지난해 1월 1일 ~ 12월 31일로 시작한다.
            dteFrom.DateTime = new DateTime(DateTime.Today.Year - 1, 1, 1);
            dteTo.DateTime = new DateTime(DateTime.Today.Year - 1, 12, 31);
        }

        /// <summary>
        /// Dates are sent as yyyyMMdd, so January 1 of a year becomes "YYYY0101".
        /// </summary>
        private List<MySqlParameter> mfnParam()
        {
            return new List<MySqlParameter>
            {
                new MySqlParameter("@iID", PatientInfo.ID),
                new MySqlParameter("@iDateF", dteFrom.DateTime.ToString("yyyyMMdd")),
                new MySqlParameter("@iDateT", dteTo.DateTime.ToString("yyyyMMdd")),
            };
        }

        private void ReadAdjust_Load(object sender, EventArgs e)
        {
            // Closes at once when no patient or patient ID was supplied, so mfnParam is never
            // reached without one.
            if (PatientInfo == null || string.IsNullOrEmpty(PatientInfo.ID)) { this.Close(); return; }
            this.Text = "진료비납입확인서 - " + PatientInfo.Name;
            mfnOpen();
        }

        private void mfnOpen()
        {
            DataTable dt = _dbReceipt.ExecuteData(Name, "Q", mfnParam());
            GrdAdjust.DataSource = dt;
            // Summed as long, so totals above about 2.1 billion won still fit.
            long lngTotal = 0;
            foreach (DataRow dr in dt.Rows) lngTotal += Convert.ToInt64(dr["TotalPrice"]);
            lblTotal.Text = string.Format("합계 {0:n0}원", lngTotal);
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            mfnOpen();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The same patient and dates are sent to both queries: Q2 supplies the header fields
            // read from its first row, and Q3 supplies the ReceiptMonth and TotalPrice rows.
            DataTable dtHead = _dbReceipt.ExecuteData(Name, "Q2", mfnParam());
            DataTable dtDetail = _dbReceipt.ExecuteData(Name, "Q3", mfnParam());
            // If either result is empty, a message is shown and no report is built.
            if (dtHead.Rows.Count == 0 || dtDetail.Rows.Count == 0)
            {
                welroRen.Control.iProMessageBox.Show("기간 안에 납입한 진료비가 없습니다.", "진료비납입확인서");
                return;
            }
            DataRow h = dtHead.Rows[0];

            var report = new XtraReport();
            // The 250-unit header fits the table heading labels placed at y = 220 with height 25,
            // which end at 245.
            var header = new ReportHeaderBand { HeightF = 250F };
            var detail = new DetailBand { HeightF = 25F };
            var footer = new ReportFooterBand { HeightF = 120F };
            report.Bands.AddRange(new Band[] { header, detail, footer });
            // The detail band prints once for each month row in dtDetail.
            report.DataSource = dtDetail;

            mfnLabel(header, "의료비 납입 확인서", 0, 0, 650, 40, 16F, true);
            mfnLabel(header, "성명: " + h["Name"] + "    주민등록번호: " + h["Ssn"], 0, 60, 650, 25, 10F, false);
            mfnLabel(header, "주소: " + h["PatientAddress"], 0, 85, 650, 25, 10F, false);
            mfnLabel(header, "요양기관: " + h["ClinicName"] + "    사업자등록번호: " + h["BizNo"], 0, 120, 650, 25, 10F, false);
            mfnLabel(header, "소재지: " + h["ClinicAddress"], 0, 145, 650, 25, 10F, false);
            mfnLabel(header, string.Format("납입기간: {0:yyyy-MM-dd} ~ {1:yyyy-MM-dd}", dteFrom.DateTime, dteTo.DateTime), 0, 180, 650, 25, 10F, false);
            mfnLabel(header, "납입월", 0, 220, 325, 25, 10F, true).Borders = DevExpress.XtraPrinting.BorderSide.All;
            mfnLabel(header, "납입금액", 325, 220, 325, 25, 10F, true).Borders = DevExpress.XtraPrinting.BorderSide.All;

            var lblMonth = mfnLabel(detail, "", 0, 0, 325, 25, 10F, false);
            lblMonth.Borders = DevExpress.XtraPrinting.BorderSide.All;
            // A null source in the binding binds the label to the report's own DataSource, so each
            // month row fills it.
            lblMonth.DataBindings.Add("Text", null, "ReceiptMonth");
            var lblPrice = mfnLabel(detail, "", 325, 0, 325, 25, 10F, false);
            lblPrice.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lblPrice.DataBindings.Add("Text", null, "TotalPrice", "{0:n0}");

            // The printed total is summed from the printed detail rows, not from the grid.
            long lngTotal = 0;
            foreach (DataRow dr in dtDetail.Rows) lngTotal += Convert.ToInt64(dr["TotalPrice"]);
            mfnLabel(footer, string.Format("합계: {0:n0}원", lngTotal), 325, 5, 325, 25, 10F, true);
            mfnLabel(footer, "위와 같이 의료비를 납입하였음을 확인합니다.", 0, 45, 650, 25, 10F, false);
            // The issue date is today's date, not the end of the period.
            mfnLabel(footer, DateTime.Today.ToString("yyyy년 MM월 dd일") + "    " + h["ClinicName"] + "  대표 " + h["ChiefName"], 0, 80, 650, 25, 10F, false);

            report.ShowPreviewDialog();
        }

        /// <summary>
        /// Adds the label to the band and returns it, so callers can add borders or data bindings.
        /// The two 325-wide columns together fill the 650 width used by the full-width lines.
        /// </summary>
        private static XRLabel mfnLabel(Band band, string text, float x, float y, float w, float h, float size, bool bold)
        {
            var lbl = new XRLabel
            {
                Text = text,
                LocationFloat = new DevExpress.Utils.PointFloat(x, y),
                SizeF = new SizeF(w, h),
                Font = new DevExpress.Drawing.DXFont("맑은 고딕", size, bold ? DevExpress.Drawing.DXFontStyle.Bold : DevExpress.Drawing.DXFontStyle.Regular),
            };
            band.Controls.Add(lbl);
            return lbl;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.DateEdit dteFrom;
        private DevExpress.XtraEditors.DateEdit dteTo;
        private DevExpress.XtraEditors.SimpleButton btnRead;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.LabelControl lblTotal;
        private DevExpress.XtraGrid.GridControl GrdAdjust;
        private DevExpress.XtraGrid.Views.Grid.GridView GrdAdjustView;

        /// <summary>
        /// Columns whose field name ends in "Price" are shown with the n0 number format, so 12300
        /// appears as 12,300.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.dteFrom = new DevExpress.XtraEditors.DateEdit();
            this.dteTo = new DevExpress.XtraEditors.DateEdit();
            this.btnRead = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.lblTotal = new DevExpress.XtraEditors.LabelControl();
            this.GrdAdjust = new DevExpress.XtraGrid.GridControl();
            this.GrdAdjustView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SuspendLayout();
            this.panelControl1.Controls.Add(this.dteFrom);
            this.panelControl1.Controls.Add(this.dteTo);
            this.panelControl1.Controls.Add(this.btnRead);
            this.panelControl1.Controls.Add(this.lblTotal);
            this.panelControl1.Controls.Add(this.btnPrint);
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Size = new System.Drawing.Size(640, 40);
            this.dteFrom.Location = new System.Drawing.Point(8, 9);
            this.dteFrom.Size = new System.Drawing.Size(110, 22);
            this.dteTo.Location = new System.Drawing.Point(124, 9);
            this.dteTo.Size = new System.Drawing.Size(110, 22);
            this.btnRead.Location = new System.Drawing.Point(240, 7);
            this.btnRead.Size = new System.Drawing.Size(60, 26);
            this.btnRead.Text = "조회";
            this.btnRead.Click += new EventHandler(this.btnRead_Click);
            this.lblTotal.Location = new System.Drawing.Point(310, 12);
            this.btnPrint.Location = new System.Drawing.Point(494, 7);
            this.btnPrint.Size = new System.Drawing.Size(70, 26);
            this.btnPrint.Text = "출력";
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            this.btnClose.Location = new System.Drawing.Point(568, 7);
            this.btnClose.Size = new System.Drawing.Size(64, 26);
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.GrdAdjust.Dock = DockStyle.Fill;
            this.GrdAdjust.MainView = this.GrdAdjustView;
            this.GrdAdjustView.GridControl = this.GrdAdjust;
            this.GrdAdjustView.OptionsBehavior.Editable = false;
            this.GrdAdjustView.OptionsView.ShowGroupPanel = false;
            string[,] cols = { { "ReceiptDate", "수납일자" }, { "CashPrice", "현금" }, { "CardPrice", "카드" }, { "OnlinePrice", "온라인" }, { "TotalPrice", "합계" } };
            for (int i = 0; i < cols.GetLength(0); i++)
            {
                var col = new DevExpress.XtraGrid.Columns.GridColumn();
                col.FieldName = cols[i, 0];
                col.Caption = cols[i, 1];
                col.Visible = true;
                col.VisibleIndex = i;
                if (cols[i, 0].EndsWith("Price"))
                {
                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    col.DisplayFormat.FormatString = "n0";
                }
                this.GrdAdjustView.Columns.Add(col);
            }
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.GrdAdjust);
            this.Controls.Add(this.panelControl1);
            this.Name = "ReadAdjust";
            this.Text = "진료비납입확인서";
            this.Load += new EventHandler(this.ReadAdjust_Load);
            this.ResumeLayout(false);
        }
    }
}
