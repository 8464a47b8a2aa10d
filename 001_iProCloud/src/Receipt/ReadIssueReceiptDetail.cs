/*
 * Lists the billed items of a date range in a grid where the amounts can be edited, stores every
 * row under a new sequence number and prints them as an itemized statement built in code. On Load
 * the form either reopens stored rows read-only by sequence and print date, or queries the range
 * and passes its rows through velbeVex.CalcMakeReceipt before binding the result to _dt. Saving
 * writes all of _dt, not a selection, and then prints. Printing reads back from the database by
 * id, range, print date and sequence, so it needs _seq and _printDate to be set first.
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
    /// 진료비 세부산정내역: 기간의 진료 항목을 보여 주고(금액은 고칠 수 있다), 저장(Document4)하여 출력한다.
    /// 발급된 내역(인쇄일자, Seq)을 열면 저장된 값을 다시 출력한다.
    /// </summary>
    public partial class ReadIssueReceiptDetail : XtraForm
    {
        private dbReceiptReport _db = new dbReceiptReport();
        private string _id;
        private string _dateF = "19000101";
        private string _dateT = "99991231";
        private int _seq = -1;
        private string _printDate;
        /// <summary>
        /// This is the table bound to the grid, so grid edits land in it, and Save copies its rows
        /// directly.
        /// </summary>
        private DataTable _dt;

        public ReadIssueReceiptDetail(string strID, string strDate) : this(strID, new List<string> { strDate }) { }

        public ReadIssueReceiptDetail(string strID, List<string> dates)
        {
            InitializeComponent();
            _id = strID;
            ReadIssueReceiptNew.mfnDates(dates, out _dateF, out _dateT);
        }

        /// <summary>발급된 세부산정내역을 다시 연다. strPrintDate는 yyyy-MM-dd.</summary>
        public ReadIssueReceiptDetail(string strID, int seq, string strPrintDate)
        {
            InitializeComponent();
            _id = strID;
            _seq = seq;
            _printDate = strPrintDate.Replace("-", "");
        }

        private void ReadIssueReceiptDetail_Load(object sender, EventArgs e)
        {
            if (_seq >= 0)
            {
                // When reopening, the stored rows are shown with editing turned off for the whole
                // view, not only column by column.
                _dt = _db.ExecuteData(Name, "PastView", new List<MySqlParameter> { new MySqlParameter("@iID", _id), new MySqlParameter("@iPrintDate", _printDate), new MySqlParameter("@iSeq", _seq) });
                GrdDetail.DataSource = _dt;
                GrdDetailView.OptionsBehavior.Editable = false;
                btnSave.Enabled = false;
                return;
            }
            DataTable dtGubun = _db.ExecuteData(Name, "PatientGubun", new List<MySqlParameter> { new MySqlParameter("@iID", _id), new MySqlParameter("@iDateF", _dateF), new MySqlParameter("@iDateT", _dateT) });
            if (dtGubun.Rows.Count > 0) txtPatientGubun.Text = dtGubun.Rows[0]["PatientGubun"].ToString();
            DataSet ds = _db.ExecuteDataSet(Name, "SelProc8", new List<MySqlParameter> { new MySqlParameter("@iID", _id), new MySqlParameter("@iFromDate", _dateF), new MySqlParameter("@iToDate", _dateT) });
            // 급여 항목의 단가, 금액, 본인/공단부담과 계/끝수처리/합계 줄은 영수증 계산(CalcMakeReceipt)이 진료일별로 채운다.
            string[] days = ds.Tables[1].AsEnumerable().Where(r => Convert.ToInt32(r["Sort"]) != 99).Select(r => r["INXDAYID"].ToString()).Distinct().ToArray();
            // The calculation is called once with the days only and again with the days and the
            // item table, and the table returned by the second call is what the grid shows.
            velbeVex.CalcMakeReceipt.mfnLoadData(_id, days);
            _dt = velbeVex.CalcMakeReceipt.mfnLoadData(_id, days, ds.Tables[1]);
            GrdDetail.DataSource = _dt;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits a cell still being edited so that a changed amount is in _dt before it is
            // copied.
            GrdDetailView.CloseEditor();
            var p = new List<MySqlParameter> { new MySqlParameter("@iID", _id) };
            // The sequence and print date are set before the rows are built because every saved
            // row carries both.
            _seq = Convert.ToInt32(_db.ExecuteData(Name, "Document4Seq", p).Rows[0]["Seq"]);
            _printDate = DateTime.Today.ToString("yyyyMMdd");

            var dtSave = new DataTable();
            string[] cols = { "ID", "PrintDate", "Sort", "TreatDate", "ItemsCode", "ItemsName", "Gubun", "Count", "Days", "UnitPrice", "SumPrice", "SelfPrice", "UnionPrice", "AllSelfPrice", "NonInsPrice", "PatientGubun", "Memo", "SubName", "Relation", "AllUnderFlag", "SEQ" };
            // The columns are typed object so each grid value passes through as it is. Rows.Add
            // below is positional, so its values must stay in the order of cols.
            foreach (string c in cols) dtSave.Columns.Add(c, typeof(object));
            // 계, 끝수처리, 합계 줄(Sort 999)은 인쇄일자로 저장한다.
            foreach (DataRow r in _dt.Rows)
                dtSave.Rows.Add(_id, _printDate, r["Sort"], Convert.ToInt32(r["Sort"]) == 999 ? _printDate : r["TreatDate"].ToString().Replace("-", ""), r["ItemsCode"], r["ItemsName"], r["Gubun"], r["Count"], r["Days"],
                    r["UnitPrice"], r["SumPrice"], r["SelfPrice"], r["UnionPrice"], r["AllSelfPrice"], r["NonInsPrice"], txtPatientGubun.Text, "", "", "", r["AllUnderFlag"], _seq);
            // No parameter list is passed: the id, print date and sequence travel only inside the
            // rows.
            _db.ExecuteNonQuery(Name, "SaveProc", dtSave, null);
            btnSave.Enabled = false;
            mfnPrint();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Nothing has been saved yet, and saving prints on its own, so the method returns
            // instead of printing twice.
            if (_seq < 0) { btnSave_Click(sender, e); return; }
            mfnPrint();
        }

        private void mfnPrint()
        {
            DataSet ds = _db.ExecuteDataSet("PrintTreatDetailBill", "PrintProc", new List<MySqlParameter>
            {
                new MySqlParameter("@iID", _id), new MySqlParameter("@iDateF", _dateF), new MySqlParameter("@iDateT", _dateT),
                new MySqlParameter("@iPrintDate", _printDate), new MySqlParameter("@iSeq", _seq),
            });
            var report = new XtraReport { Margins = new System.Drawing.Printing.Margins(40, 40, 40, 40) };   // the 760 wide table within the page
            var header = new ReportHeaderBand { HeightF = 110F };
            var detail = new DetailBand { HeightF = 22F };
            var footer = new ReportFooterBand { HeightF = 70F };
            report.Bands.AddRange(new Band[] { header, detail, footer });
            report.DataSource = ds.Tables[0];

            ReadIssueReceiptNew.mfnLabel(header, "진료비 세부산정내역", 0, 0, 760, 35, 16F, true);
            if (ds.Tables[4].Rows.Count > 0)
                ReadIssueReceiptNew.mfnLabel(header, "성명: " + ds.Tables[4].Rows[0]["Name"] + "   차트번호: " + ds.Tables[4].Rows[0]["ChartID"] + "   환자구분: " + txtPatientGubun.Text, 0, 45, 760, 22, 10F, false);
            string[] caps = { "항목", "일자", "코드", "명칭", "단가", "횟수", "일수", "금액", "본인부담", "공단부담", "전액본인", "비급여" };
            string[] fields = { "Gubun", "TreatDate", "ItemsCode", "ItemsName", "UnitPrice", "Count", "Days", "SumPrice", "SelfPrice", "UnionPrice", "AllSelfPrice", "NonInsPrice" };
            // The widths add up to 760, the width of the title and of the table that the 40-point
            // margins fit on the page.
            float[] w = { 60, 70, 60, 150, 50, 35, 35, 60, 60, 60, 60, 60 };
            float x = 0;
            for (int i = 0; i < fields.Length; i++)
            {
                ReadIssueReceiptNew.mfnLabel(header, caps[i], x, 85, w[i], 25, 8F, true).Borders = DevExpress.XtraPrinting.BorderSide.All;
                var lbl = ReadIssueReceiptNew.mfnLabel(detail, "", x, 0, w[i], 22, 8F, false);
                lbl.Borders = DevExpress.XtraPrinting.BorderSide.All;
                // UnitPrice at index 4 and the money columns from index 7 on print with thousands
                // separators and no decimals, so 12345 shows as 12,345.
                lbl.DataBindings.Add("Text", null, fields[i], i >= 7 || i == 4 ? "{0:n0}" : "");
                // Only the five money columns get a footer total, read from the first row of table
                // 3 under the same field name.
                if (i >= 7 && ds.Tables[3].Rows.Count > 0)
                    ReadIssueReceiptNew.mfnLabel(footer, string.Format("{0:n0}", ds.Tables[3].Rows[0][fields[i]]), x, 0, w[i], 22, 8F, true).Borders = DevExpress.XtraPrinting.BorderSide.All;
                x += w[i];
            }
            ReadIssueReceiptNew.mfnLabel(footer, "합계", 0, 0, 100, 22, 8F, true);
            // The clinic and chief names come from the first row of table 5, and the date printed
            // is today's.
            if (ds.Tables[5].Rows.Count > 0)
                ReadIssueReceiptNew.mfnLabel(footer, string.Format("{0}  대표 {1}   {2:yyyy-MM-dd}", ds.Tables[5].Rows[0]["ClinicName"], ds.Tables[5].Rows[0]["ChiefName"], DateTime.Today), 0, 35, 760, 22, 9F, false);
            report.ShowPreviewDialog();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit txtPatientGubun;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraGrid.GridControl GrdDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView GrdDetailView;

        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txtPatientGubun = new DevExpress.XtraEditors.TextEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.GrdDetail = new DevExpress.XtraGrid.GridControl();
            this.GrdDetailView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SuspendLayout();
            this.panelControl1.Controls.Add(this.txtPatientGubun);
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Controls.Add(this.btnPrint);
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Size = new System.Drawing.Size(900, 40);
            this.txtPatientGubun.Location = new System.Drawing.Point(8, 9);
            this.txtPatientGubun.Size = new System.Drawing.Size(120, 22);
            this.btnSave.Location = new System.Drawing.Point(680, 7);
            this.btnSave.Size = new System.Drawing.Size(70, 26);
            this.btnSave.Text = "저장출력";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnPrint.Location = new System.Drawing.Point(754, 7);
            this.btnPrint.Size = new System.Drawing.Size(64, 26);
            this.btnPrint.Text = "출력";
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            this.btnClose.Location = new System.Drawing.Point(822, 7);
            this.btnClose.Size = new System.Drawing.Size(64, 26);
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.GrdDetail.Dock = DockStyle.Fill;
            this.GrdDetail.MainView = this.GrdDetailView;
            this.GrdDetailView.GridControl = this.GrdDetail;
            this.GrdDetailView.OptionsView.ShowGroupPanel = false;
            string[,] cols = { { "Gubun", "항목" }, { "TreatDate", "일자" }, { "ItemsCode", "코드" }, { "ItemsName", "명칭" }, { "UnitPrice", "단가" }, { "Count", "횟수" }, { "Days", "일수" },
                { "SumPrice", "금액" }, { "SelfPrice", "본인부담" }, { "UnionPrice", "공단부담" }, { "AllSelfPrice", "전액본인" }, { "NonInsPrice", "비급여" } };
            for (int i = 0; i < cols.GetLength(0); i++)
            {
                var col = new DevExpress.XtraGrid.Columns.GridColumn();
                col.FieldName = cols[i, 0];
                col.Caption = cols[i, 1];
                col.Visible = true;
                col.VisibleIndex = i;
                col.OptionsColumn.AllowEdit = i >= 4;
                this.GrdDetailView.Columns.Add(col);
            }
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.GrdDetail);
            this.Controls.Add(this.panelControl1);
            this.Name = "ReadIssueReceiptDetail";
            this.Text = "진료비 세부산정내역";
            this.Load += new EventHandler(this.ReadIssueReceiptDetail_Load);
            this.ResumeLayout(false);
        }
    }
}
