/*
 * Builds a treatment receipt on screen as a fixed 29-row table: one row per receipt line plus a
 * total row. Each row splits its amount into self-paid, insurer-paid, fully self-paid, choice fee
 * and non-covered. For a date range, Load sums the itemized charges into those rows and reads the
 * payments. For a stored sequence, Load fills the rows from the saved receipt's numbered columns
 * and turns saving off. Edits recompute the total row. Saving sends the rows with the payment
 * figures and gets back a receipt number. Printing folds the rows into the lines of the national
 * form before opening Report.PrintTreatReceipt. The static helpers for dates, numbers and report
 * labels are also called by the day and detail receipt forms.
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
using System.Linq;
using System.Windows.Forms;

namespace iProCloud.Receipt
{
    /// <summary>
    /// 진료비 영수증(일반영수증): 기간의 진료 항목을 영수증 항목별로 모아 보여 주고, 저장(Document2)하여 출력한다.
    /// 발급된 영수증(Seq)을 열면 저장된 값을 다시 출력한다.
    /// </summary>
    public partial class ReadIssueReceiptNew : XtraForm
    {
        private dbReceiptReport _db = new dbReceiptReport();
        private string _id;
        private string _dateF;
        private string _dateT;
        private int _seq = -1;
        /// <summary>
        /// Row i holds Items[i] for i from 0 to 27, and row 28 holds the total. mfnSum, mfnFormRows
        /// and Save all depend on these fixed positions.
        /// </summary>
        private DataTable _dtItems;
        /// <summary>
        /// _drPay is the payment row of a new receipt. _drIssued is the stored receipt row when one
        /// is reopened, and printing prefers it when it is set.
        /// </summary>
        private DataRow _drPay, _drIssued;
        private string _receiptNo = "";
        private string _cashApprove = "", _cashNo = "";

        // 영수증 양식의 28줄(FS00~FS27). 25~27은 기타 항목(Et01~Et03Title)이다.
        internal static readonly string[] Items = { "진찰료", "입원료(1인실)", "입원료(2·3인실)", "입원료(4인실 이상)", "식대", "투약행위료", "투약약품비",
            "주사행위료", "주사약품비", "마취료", "처치료", "검사료", "영상진단료", "방사선치료료", "치료재료대", "재활및물리치료료", "정신요법료",
            "전혈및혈액성분제제료", "CT진단료", "MRI진단료", "PET진단료", "초음파진단료", "보철료", "제증명수수료", "선별급여", "임플란트", "기타", "" };
        /// <summary>
        /// The amount columns in a fixed order, which mfnOpenIssued pairs by position with the
        /// stored column prefixes.
        /// </summary>
        private static readonly string[] Cols = { "Price", "UnionPrice", "TotSelf", "ChoiceFee", "NonPrice" };

        public ReadIssueReceiptNew(string strID, string strDate) : this(strID, new List<string> { strDate }) { }

        public ReadIssueReceiptNew(string strID, List<string> dates)
        {
            InitializeComponent();
            _id = strID;
            mfnDates(dates, out _dateF, out _dateT);
        }

        /// <summary>발급된 영수증(Document2.Seq)을 다시 연다.</summary>
        public ReadIssueReceiptNew(string strID, int seq)
        {
            InitializeComponent();
            _id = strID;
            _seq = seq;
        }

        internal static void mfnDates(List<string> dates, out string from, out string to)
        {
            // An empty list makes Min throw, so callers must pass at least one date. The result is
            // the earliest and the latest date of the list, both formatted as yyyyMMdd.
            var list = dates.Select(d => DateTime.Parse(d)).ToList();
            from = list.Min().ToString("yyyyMMdd");
            to = list.Max().ToString("yyyyMMdd");
        }

        internal static decimal mfnDec(object o)
        {
            decimal d;
            // Commas are removed before parsing, so 1,234 gives 1234. Null, DBNull and text that
            // is not a number all give 0.
            return decimal.TryParse(Convert.ToString(o).Replace(",", ""), out d) ? d : 0;
        }

        private void ReadIssueReceiptNew_Load(object sender, EventArgs e)
        {
            _dtItems = new DataTable();
            _dtItems.Columns.Add("Gubun");
            foreach (string c in Cols) _dtItems.Columns.Add(c, typeof(decimal));
            // Twenty-eight form lines plus the total row, all starting at zero so that mfnOpen can
            // add into them.
            for (int i = 0; i < 29; i++)
                _dtItems.Rows.Add(i == 28 ? "합계" : Items[i], 0, 0, 0, 0, 0);

            // The total is recomputed after either path and before binding, so the grid opens with
            // a 합계 row that matches the lines.
            if (_seq >= 0) mfnOpenIssued(); else mfnOpen();
            mfnSum();
            GrdItem.DataSource = _dtItems;
        }

        private void mfnOpen()
        {
            var param = new List<MySqlParameter> { new MySqlParameter("@iID", _id), new MySqlParameter("@iFromDate", _dateF), new MySqlParameter("@iToDate", _dateT) };
            DataTable dtGubun = _db.ExecuteData(Name, "PatientGubun", param);
            if (dtGubun.Rows.Count > 0) txtPatientGubun.Text = dtGubun.Rows[0]["PatientGubun"].ToString();

            DataSet ds = _db.ExecuteDataSet(Name, "SelProc6", param);
            // When there is no payment row, _drPay stays null and every payment figure later reads
            // as 0.
            _drPay = ds.Tables[1].Rows.Count > 0 ? ds.Tables[1].Rows[0] : null;
            // Table 3 may be missing, and the cash receipt fields then stay empty.
            if (ds.Tables.Count > 3 && ds.Tables[3].Rows.Count > 0)
            {
                _cashApprove = ds.Tables[3].Rows[0]["CashApprove"].ToString();
                _cashNo = ds.Tables[3].Rows[0]["CardNumber"].ToString();
            }

            // 급여 금액은 기간의 본인부담/공단부담 비율로 나눈다.
            decimal self = 0, union = 0;
            // The day query of ReadIssueReceiptDay supplies the range's totals: InsuPrice adds
            // into self and CopPrice into union.
            DataSet dsDay = _db.ExecuteDataSet("ReadIssueReceiptDay", "SelectProc", new List<MySqlParameter> { new MySqlParameter("@iID", _id), new MySqlParameter("@iDateF", _dateF), new MySqlParameter("@iDateT", _dateT) });
            foreach (DataRow r in dsDay.Tables[0].Rows) { self += mfnDec(r["InsuPrice"]); union += mfnDec(r["CopPrice"]); }

            foreach (DataRow r in ds.Tables[0].Rows)
            {
                if (r["NightTreat"].ToString() != "") chkTreatYa.Checked = true;
                decimal price = mfnDec(r["Price"]);
                // Zero-priced items add nothing to the lines, but they have still been checked for
                // NightTreat above.
                if (price == 0) continue;
                int idx = Array.IndexOf(Items, r["Gubun"].ToString());
                if (idx < 0 || idx > 27 || Items[idx] == "") idx = 26;
                DataRow row = _dtItems.Rows[idx];
                // InsuranceDiv 4 goes whole to NonPrice, and any other value is split between the
                // patient and the insurer.
                if (r["InsuranceDiv"].ToString() == "4")
                    row["NonPrice"] = (decimal)row["NonPrice"] + price;
                else
                {
                    // For example, self 3000 and union 7000 put 3000 of a 10000 item into Price
                    // and 7000 into UnionPrice. Math.Round on a decimal rounds halves to even, so
                    // 2.5 becomes 2. The insurer part is the price minus s, so the two parts add
                    // up to the price. When there are no covered totals, the whole price is
                    // self-paid.
                    decimal s = self + union == 0 ? price : Math.Round(price * self / (self + union));
                    row["Price"] = (decimal)row["Price"] + s;
                    row["UnionPrice"] = (decimal)row["UnionPrice"] + price - s;
                }
            }
            lblDate.Text = string.Format("진료기간 {0} ~ {1}", mfnFormat(_dateF), mfnFormat(_dateT));
        }

        private void mfnOpenIssued()
        {
            DataTable dt = _db.ExecuteData(Name, "SelProc7", new List<MySqlParameter> { new MySqlParameter("@iID", _id) });
            // Only the row whose Seq matches is used. When none matches, the rows stay zero and
            // the save button stays on.
            DataRow dr = _drIssued = dt.AsEnumerable().FirstOrDefault(r => Convert.ToInt32(r["Seq"]) == _seq);
            if (dr == null) return;
            _receiptNo = dr["ReceiptNo"].ToString();
            string[] pre = { "FS", "FU", "FT", "JS", "JO" };
            for (int i = 0; i < 28; i++)
                for (int c = 0; c < 5; c++)
                    _dtItems.Rows[i][Cols[c]] = mfnDec(dr[pre[c] + i.ToString("00")]);
            txtPatientGubun.Text = dr["PaientGubun"].ToString();
            txtMemo.Text = dr["PatientMemo"].ToString();
            chkTreatYa.Checked = dr["ChkTreatYa"].ToString() == "Y";
            lblDate.Text = "진료기간 " + dr["TreatDate"] + "   영수증번호 " + dr["ReceiptNo"];
            _cashNo = dr["CashReceiptNo"].ToString();
            _cashApprove = dr["CashReceiptApprove"].ToString();
            btnSave.Enabled = false;
        }

        private static string mfnFormat(string ymd)
        {
            // Expects at least eight characters in yyyyMMdd form and returns them as yyyy-MM-dd.
            return ymd.Substring(0, 4) + "-" + ymd.Substring(4, 2) + "-" + ymd.Substring(6, 2);
        }

        private void mfnSum()
        {
            DataRow tot = _dtItems.Rows[28];
            foreach (string c in Cols)
                tot[c] = _dtItems.AsEnumerable().Take(28).Sum(r => (decimal)r[c]);
        }

        private void GrdItemView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            mfnSum();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            mfnSum();
            DataRow tot = _dtItems.Rows[28];
            // This is everything the patient owes: the self share, the fully self-paid part, the
            // choice fee and the non-covered part. TotalFee adds the insurer part on top, so 3000,
            // 0, 0 and 5000 give a self amount of 8000, and with UnionPrice 7000 the total is
            // 15000.
            decimal self = (decimal)tot["Price"] + (decimal)tot["TotSelf"] + (decimal)tot["ChoiceFee"] + (decimal)tot["NonPrice"];
            // DefaultFee below is the self amount minus the payment row's TotalPrice.
            decimal paid = _drPay == null ? 0 : mfnDec(_drPay["TotalPrice"]);
            var param = new List<MySqlParameter>
            {
                new MySqlParameter("@iID", _id), new MySqlParameter("@iPrintDate", DateTime.Today.ToString("yyyyMMdd")),
                new MySqlParameter("@iTreatDateF", _dateF), new MySqlParameter("@iTreatDateT", _dateT),
                new MySqlParameter("@iTreatDept", "치과"), new MySqlParameter("@iPaientGubun", txtPatientGubun.Text),
                new MySqlParameter("@iTotalFee", self + (decimal)tot["UnionPrice"]), new MySqlParameter("@iSelfFee", self),
                new MySqlParameter("@iAlreadyFee", 0), new MySqlParameter("@iRealFee", self),
                new MySqlParameter("@iCardFee", _drPay == null ? 0 : mfnDec(_drPay["CardPrice"])),
                new MySqlParameter("@iCashReceiptFee", _drPay == null ? 0 : mfnDec(_drPay["DCashPrice"])),
                new MySqlParameter("@iCashFee", _drPay == null ? 0 : mfnDec(_drPay["CashPrice"])),
                new MySqlParameter("@iDefaultFee", self - paid), new MySqlParameter("@iVatFee", _drPay == null ? 0 : mfnDec(_drPay["VatPrice"])),
                new MySqlParameter("@iCashReceiptNo", _cashNo), new MySqlParameter("@iCashReceiptApprove", _cashApprove),
                new MySqlParameter("@iChkTreatYa", chkTreatYa.Checked ? "Y" : ""), new MySqlParameter("@iChkTreatSelect", ""),
                new MySqlParameter("@iChkClinicKind", ""), new MySqlParameter("@iChkEngPrint", ""),
                new MySqlParameter("@iEt01Title", Items[25]), new MySqlParameter("@iEt02Title", Items[26]), new MySqlParameter("@iEt03Title", ""),
                new MySqlParameter("@iPatientMemo", txtMemo.Text), new MySqlParameter("@iUserID", LoginInfo.UserID),
                new MySqlParameter("@iDoctorID", ""),
            };
            DataTable dt = _db.ExecuteData(Name, "SaveProc", _dtItems, param);
            // The number returned by SaveProc is prefixed with today's yyyyMMdd and a hyphen.
            _receiptNo = DateTime.Today.ToString("yyyyMMdd") + "-" + dt.Rows[0]["ReceiptNo"];
            // The number is appended after three spaces, which mfnPrint uses to cut it off the
            // treatment period.
            lblDate.Text += "   영수증번호 " + _receiptNo;
            btnSave.Enabled = false;
            mfnPrint();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Prints the grid as it stands, saved or not. For a new receipt that has not been
            // saved, the receipt number printed is empty.
            mfnPrint();
        }

        // The lines of the national receipt form in PrintTreatReceipt's order (27 합계, 28 상한액 초과금); 21/22 are the
        // form's free lines (Et01/Et02), here 기타.
        private static readonly string[] FormItems = { "진찰료", "입원료", "식대", "투약행위료", "투약약품비", "주사행위료", "주사약품비", "마취료",
            "처치료", "검사료", "영상진단료", "방사선치료료", "치료재료대", "재활및물리치료료", "정신요법료", "전혈및혈액성분제제료", "CT진단료",
            "보철료", "교정료", "임플란트", "제증명수수료", "기타", "", "선별급여", "65세 이상 등 정액", "정액수가(완화의료)", "질병군 포괄수가", "합계", "" };

        /// <summary>Prints the receipt on the national form (Report.PrintTreatReceipt): the screen's lines by name, the payments and the clinic.</summary>
        private void mfnPrint()
        {
            DataTable mdt = mfnFormRows();

            DataRow tot = _dtItems.Rows[28];
            decimal self = (decimal)tot["Price"] + (decimal)tot["TotSelf"] + (decimal)tot["ChoiceFee"] + (decimal)tot["NonPrice"];
            // For a reopened receipt the stored column is used. Otherwise the current payment
            // row's column is used, or 0 when there is no payment row.
            Func<string, string, decimal> pay = (issued, now) => _drIssued != null ? mfnDec(_drIssued[issued]) : _drPay == null ? 0 : mfnDec(_drPay[now]);
            decimal card = pay("CardFee", "CardPrice"), cashReceipt = pay("CashReceiptFee", "DCashPrice"), cash = pay("CashFee", "CashPrice");
            var patient = new PatientInfoMgr(_id);
            var ds = new DataTable();
            // The keys become the columns of a one-row table. TreatDate is the label text without
            // its prefix, cut at the three spaces, so '진료기간 A ~ B   영수증번호 N' gives 'A ~ B'.
            // DefaultFee is the self amount minus card, cash receipt and cash.
            var header = new Dictionary<string, object>
            {
                { "ReceiptDate", DateTime.Now.ToString() }, { "TreatDate", lblDate.Text.Replace("진료기간 ", "").Split(new[] { "   " }, StringSplitOptions.None)[0] },
                { "TotalFee", self + (decimal)tot["UnionPrice"] }, { "SelfFee", self }, { "AlreadyFee", 0 }, { "RealFee", self },
                { "CardFee", card }, { "CashReceiptFee", cashReceipt }, { "CashFee", cash }, { "SumFee", card + cashReceipt + cash },
                { "DefaultFee", self - card - cashReceipt - cash }, { "ChkCashReceipt", _cashApprove != "" ? "V" : "" }, { "CashReceiptNo", _cashNo },
                { "CashReceiptApprove", _cashApprove }, { "ClinicMemo", txtMemo.Text }, { "Et01", "기타" }, { "Et02", "" },
                { "ChkGongYa", chkTreatYa.Checked ? "V" : "" }, { "TreatDept", "치과" }, { "DrgNo", "" }, { "Room", "" },
                { "PatientGubun", txtPatientGubun.Text }, { "ReceiptNo", _receiptNo }, { "Chkgo", "Y" }, { "ChkEnter", "" }, { "ChkLeave", "" },
                { "ChkMiddle", "" }, { "ChartID", patient.ChartID }, { "PatientName", patient.Name }, { "ChkClinic", "" },
                { "BizNo", welroRen.VariableMgr.ClinicInfo.gBizNo }, { "BizName", welroRen.VariableMgr.ClinicInfo.gClinicName },
                { "TelNo", welroRen.VariableMgr.ClinicInfo.gTelNo }, { "Addr", welroRen.VariableMgr.ClinicInfo.gAddress },
                { "Representative", welroRen.VariableMgr.ClinicInfo.gChiefName },
            };
            // Keys and Values enumerate in matching order, so each value lands in its own key's
            // column.
            foreach (string c in header.Keys) ds.Columns.Add(c);
            ds.Rows.Add(header.Values.ToArray());
            new Report.PrintTreatReceipt(ds, mdt, "", "", "", "").ShowPreviewDialog();
        }

        /// <summary>The screen's lines summed into the lines of the national form (FormItems), the total on its own line.</summary>
        private DataTable mfnFormRows()
        {
            DataTable mdt = _dtItems.Clone();
            foreach (string item in FormItems) mdt.Rows.Add(item, 0, 0, 0, 0, 0);
            for (int i = 0; i < 29; i++)
            {
                string name = _dtItems.Rows[i]["Gubun"].ToString();
                // All three 입원료 variants fold into the single 입원료 line, so screen rows 1 to 3 add
                // into form row 1.
                int to = Array.IndexOf(FormItems, name.StartsWith("입원료") ? "입원료" : name);
                if (to < 0 || to >= 27) to = 21;
                if (i == 28) to = 27;
                foreach (string c in Cols) mdt.Rows[to][c] = (decimal)mdt.Rows[to][c] + (decimal)_dtItems.Rows[i][c];
            }
            return mdt;
        }

        internal static XRLabel mfnLabel(Band band, string text, float x, float y, float w, float h, float size, bool bold)
        {
            var lbl = new XRLabel
            {
                Text = text,
                LocationFloat = new DevExpress.Utils.PointFloat(x, y),
                SizeF = new SizeF(w, h),
                Font = new DevExpress.Drawing.DXFont("맑은 고딕", size, bold ? DevExpress.Drawing.DXFontStyle.Bold : DevExpress.Drawing.DXFontStyle.Regular),
            };
            // The label is added to the band and then returned so that callers can set its borders
            // or data bindings.
            band.Controls.Add(lbl);
            return lbl;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.TextEdit txtPatientGubun;
        private DevExpress.XtraEditors.TextEdit txtMemo;
        private DevExpress.XtraEditors.CheckEdit chkTreatYa;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraGrid.GridControl GrdItem;
        private DevExpress.XtraGrid.Views.Grid.GridView GrdItemView;

        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.txtPatientGubun = new DevExpress.XtraEditors.TextEdit();
            this.txtMemo = new DevExpress.XtraEditors.TextEdit();
            this.chkTreatYa = new DevExpress.XtraEditors.CheckEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.GrdItem = new DevExpress.XtraGrid.GridControl();
            this.GrdItemView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SuspendLayout();
            this.panelControl1.Controls.Add(this.lblDate);
            this.panelControl1.Controls.Add(this.txtPatientGubun);
            this.panelControl1.Controls.Add(this.chkTreatYa);
            this.panelControl1.Controls.Add(this.txtMemo);
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Controls.Add(this.btnPrint);
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Size = new System.Drawing.Size(720, 70);
            this.lblDate.Location = new System.Drawing.Point(8, 12);
            this.txtPatientGubun.Location = new System.Drawing.Point(8, 38);
            this.txtPatientGubun.Size = new System.Drawing.Size(100, 22);
            this.chkTreatYa.Location = new System.Drawing.Point(114, 38);
            this.chkTreatYa.Size = new System.Drawing.Size(90, 22);
            this.chkTreatYa.Text = "야간/공휴";
            this.txtMemo.Location = new System.Drawing.Point(210, 38);
            this.txtMemo.Size = new System.Drawing.Size(280, 22);
            this.btnSave.Location = new System.Drawing.Point(500, 36);
            this.btnSave.Size = new System.Drawing.Size(70, 26);
            this.btnSave.Text = "저장출력";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnPrint.Location = new System.Drawing.Point(574, 36);
            this.btnPrint.Size = new System.Drawing.Size(64, 26);
            this.btnPrint.Text = "출력";
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            this.btnClose.Location = new System.Drawing.Point(642, 36);
            this.btnClose.Size = new System.Drawing.Size(64, 26);
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.GrdItem.Dock = DockStyle.Fill;
            this.GrdItem.MainView = this.GrdItemView;
            this.GrdItemView.GridControl = this.GrdItem;
            this.GrdItemView.OptionsView.ShowGroupPanel = false;
            this.GrdItemView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GrdItemView_CellValueChanged);
            string[,] cols = { { "Gubun", "항목" }, { "Price", "본인부담금" }, { "UnionPrice", "공단부담금" }, { "TotSelf", "전액본인부담" }, { "ChoiceFee", "선택진료료" }, { "NonPrice", "선택진료료 이외" } };
            for (int i = 0; i < cols.GetLength(0); i++)
            {
                var col = new DevExpress.XtraGrid.Columns.GridColumn();
                col.FieldName = cols[i, 0];
                col.Caption = cols[i, 1];
                col.Visible = true;
                col.VisibleIndex = i;
                if (i > 0)
                {
                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    col.DisplayFormat.FormatString = "n0";
                }
                else col.OptionsColumn.AllowEdit = false;
                this.GrdItemView.Columns.Add(col);
            }
            this.ClientSize = new System.Drawing.Size(720, 720);
            this.Controls.Add(this.GrdItem);
            this.Controls.Add(this.panelControl1);
            this.Name = "ReadIssueReceiptNew";
            this.Text = "진료비 영수증";
            this.Load += new EventHandler(this.ReadIssueReceiptNew_Load);
            this.ResumeLayout(false);
        }
    }
}
