using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using iProCloud.DBService;
using iProCloud.Interface;
using iProCloud.Model;
using iProCloud.TXPopUp;
using Microsoft.Win32;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using welroRen;
using welroRen.Control;

namespace iProCloud.iProControl.TxControl
{
    /// <summary>
    /// The chart history grid: one row per treatment record of the patient (DBChartMain ucChart:Q,
    /// or one date/doctor, one date for signing, signed history), with insurance treatments,
    /// prescriptions and issued documents. Double-click opens the record's editor (DTDoubleClickRow).
    /// </summary>
    public class ucChart : UserControl
    {
        public class ChartRowEventArgs : EventArgs
        {
            public TXChart eventValue;
            public ChartRowEventArgs(TXChart value) { eventValue = value; }
        }
        public delegate void ChartRowEventHandler(object sender, ChartRowEventArgs e);
        public event ChartRowEventHandler DTDoubleClickRow;
        public event ChartRowEventHandler DTDelClickRow;
        /// <summary>Raised when a row is focused, with its sign group (C93).</summary>
        public event EventHandler<TxTreatListEventArgs> DTTreatListClickedValue;

        private readonly GridControl grdTreat = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView grdTreatView = new GridView();
        private readonly Panel pnlTop = new Panel { Dock = DockStyle.Top, Height = 30 };
        private readonly Button btnFilter = new Button { Text = "필터", Dock = DockStyle.Right, Width = 60 };
        private readonly DBChartMain _dbChart = new DBChartMain();
        private List<TXChart> _rows = new List<TXChart>();
        private List<FilterTreatItem> _filter;
        private string _openDate;

        public string DoctorID { get; set; }
        public PatientInfo PatientInfo { get; set; }
        /// <summary>yyyyMMdd: the date shown for signing (with ShowSignTreat).</summary>
        public string TreatDate { get; set; }
        public List<TxSettingItem> txSettingItems { get; set; }
        /// <summary>Sign group shown with ShowSignedHistoryDetail.</summary>
        public int C93 { get; set; } = -1;
        public bool NoShowGalreria { get; set; }
        public bool ShowFilter { get { return pnlTop.Visible; } set { pnlTop.Visible = value; } }
        public bool ShowMA { get; set; }
        public bool ShowSignTreat { get; set; }
        public bool ShowSignedHistory { get; set; }
        public bool ShowSignedHistoryDetail { get; set; }
        /// <summary>Shows the wait cursor while the chart loads.</summary>
        public bool ShowWating { get; set; }
        /// <summary>Kinds (C85 codes) shown with ShowSignTreat.</summary>
        public string SignFilter { get; set; }
        public string SignGubun { get; set; }

        public ucChart()
        {
            grdTreat.MainView = grdTreatView;
            grdTreat.ViewCollection.Add(grdTreatView);
            grdTreatView.GridControl = grdTreat;
            grdTreatView.OptionsBehavior.Editable = false;
            grdTreatView.OptionsView.ShowGroupPanel = false;
            grdTreatView.Columns.AddVisible("MDate", "날짜");
            grdTreatView.Columns.AddVisible("KindName", "구분");
            grdTreatView.Columns.AddVisible("Tooth", "치아");
            grdTreatView.Columns.AddVisible("FilterMedicalName", "내용");
            grdTreatView.Columns.AddVisible("Doctor", "의사");
            grdTreatView.DoubleClick += (s, e) => { TXChart row = FocusedRow; if (row != null) DTDoubleClickRow?.Invoke(this, new ChartRowEventArgs(row)); };
            grdTreatView.FocusedRowChanged += (s, e) => { TXChart row = FocusedRow; if (row != null) DTTreatListClickedValue?.Invoke(this, new TxTreatListEventArgs(row.SignMasterKey.ToString())); };
            var menu = new ContextMenuStrip();
            menu.Items.Add("삭제", null, (s, e) => DeleteFocused());
            menu.Items.Add("중요 표시/해제", null, (s, e) => UpdateFlag("UI", "@iImportYN", r => r.ImportantYN = r.ImportantYN == "Y" ? "N" : "Y", r => r.ImportantYN));
            menu.Items.Add("마지막 표시/해제", null, (s, e) => UpdateFlag("UL", "@iLastYN", r => r.LastShow = r.LastShow == "Y" ? "N" : "Y", r => r.LastShow));
            menu.Items.Add("다른 날짜로 복사", null, (s, e) => CopyFocused());
            menu.Items.Add("다른 환자로 이동", null, (s, e) => MoveFocused());
            menu.Items.Add("출력", null, (s, e) => Print());
            grdTreat.ContextMenuStrip = menu;
            btnFilter.Click += BtnFilter_Click;
            pnlTop.Controls.Add(btnFilter);
            Controls.Add(grdTreat);
            Controls.Add(pnlTop);
            LoadFilter();
        }

        private TXChart FocusedRow { get { return grdTreatView.GetFocusedRow() as TXChart; } }

        public void Clear()
        {
            _rows = new List<TXChart>();
            grdTreat.DataSource = null;
        }

        /// <summary>Opens the whole chart (or the sign views the flags ask for).</summary>
        public void Open() { Open(null); }

        /// <summary>Opens the chart of one date ("yyyy-MM-dd" or yyyyMMdd) for DoctorID.</summary>
        public void Open(string date)
        {
            _openDate = date;
            if (PatientInfo == null || string.IsNullOrEmpty(PatientInfo.ID)) { Clear(); return; }
            var param = new List<MySqlParameter> { new MySqlParameter("@PatientID", PatientInfo.ID) };
            string tag = "Q";
            if (ShowSignedHistory) tag = "QS";
            else if (ShowSignedHistoryDetail) { tag = "QSD"; param.Add(new MySqlParameter("@C93", C93)); }
            else if (ShowSignTreat && !string.IsNullOrEmpty(TreatDate)) { tag = "QD"; param.Add(new MySqlParameter("@iTreatDate", TreatDate)); }
            else if (!string.IsNullOrEmpty(date))
            {
                param.Add(new MySqlParameter("@iTreatDate", date.Replace("-", "")));
                param.Add(new MySqlParameter("@iDoctorID", DoctorID ?? ""));
            }
            if (ShowWating) Cursor = Cursors.WaitCursor;
            try
            {
                DataSet ds = _dbChart.ExecuteDataSet("ucChart", tag, param);
                _rows = MakeRows(ds);
                Bind();
                if (FindForm() == Program.MainForm && !ShowSignTreat && !ShowSignedHistory && !ShowSignedHistoryDetail)
                {
                    var history = new List<MySqlParameter> { new MySqlParameter("@iPatientID", PatientInfo.ID), new MySqlParameter("@iTreatDate", "") };
                    ((ITXSendHistory)Program.MainForm).SnedHistory(_dbChart.ExecuteDataSet("ucChart", "T", history).Tables[0]);
                }
            }
            finally { Cursor = Cursors.Default; }
        }

        private static string Str(DataRow dr, string col) { return dr.Table.Columns.Contains(col) ? dr[col].ToString() : ""; }

        private static string Date(string yyyymmdd)
        {
            yyyymmdd = yyyymmdd.Replace("-", "");
            return yyyymmdd.Length >= 8 ? $"{yyyymmdd.Substring(0, 4)}-{yyyymmdd.Substring(4, 2)}-{yyyymmdd.Substring(6, 2)}" : yyyymmdd;
        }

        private string KindName(string kind)
        {
            TxSettingItem item = txSettingItems?.FirstOrDefault(t => t.Code == kind);
            return item != null ? item.CodeName : kind;
        }

        private static string DoctorName(string id)
        {
            Doctor d = CommonFunction.DoctorList?.FirstOrDefault(x => x.DoctorID == id);
            return d != null ? d.Name : id;
        }

        /// <summary>Tables by position: masters, TX1686 details, TX0520 images, insurance treatments, prescriptions, exams, lab orders, documents.</summary>
        private List<TXChart> MakeRows(DataSet ds)
        {
            var rows = new List<TXChart>();
            if (ds.Tables.Count == 0) return rows;
            DataTable details = ds.Tables.Count > 1 ? ds.Tables[1] : null;
            DataTable images = ds.Tables.Count > 2 ? ds.Tables[2] : null;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                var tx = new TXChart();
                tx.MasterKey = Convert.ToInt32(dr["C34"]);
                tx.MDate = Date(dr["C45"].ToString());
                tx.MTime = Str(dr, "C79");
                tx.PatientID = Str(dr, "C21");
                tx.ChartID = Str(dr, "C20");
                tx.KindNo = tx.FilterKindNo = Str(dr, "C85");
                tx.KindName = tx.RealKindName = KindName(tx.KindNo);
                tx.MedicalName = Str(dr, "C66");
                tx.TxMemo = Str(dr, "C67") != "" ? Str(dr, "C67") : Str(dr, "C66");
                tx.FilterMedicalName = Regex.Replace(Str(dr, "C66"), "<[^>]*>", "");
                tx.DetailKey = Str(dr, "C37");
                tx.EtcMemos = Str(dr, "C58");
                tx.DoctorNo = Str(dr, "C23");
                tx.Doctor = DoctorName(tx.DoctorNo);
                tx.NurseID = Str(dr, "C88");
                tx.ImportantYN = Str(dr, "C16") == "Y" ? "Y" : "N";
                tx.LastShow = Str(dr, "C65");
                tx.ESignYN = Str(dr, "C78") == "Y" ? "Y" : "N";
                tx.Lock = Str(dr, "C04") == "Y" ? "Y" : "N";
                tx.SignMasterKey = int.TryParse(Str(dr, "C93"), out int c93) ? c93 : -1;
                tx.Price = Str(dr, "Price");
                tx.AddTreat = Str(dr, "AddTreat");
                tx.DetailOrder = int.TryParse(Str(dr, "DetailOrder"), out int order) ? order : 0;
                tx.Tooth1 = Str(dr, "Tooth1"); tx.Tooth2 = Str(dr, "Tooth2"); tx.Tooth3 = Str(dr, "Tooth3"); tx.Tooth4 = Str(dr, "Tooth4");
                tx.Tooth = tx.Tooth1 + tx.Tooth2 + tx.Tooth3 + tx.Tooth4;
                tx.PrintYN = tx.RichTextYN = tx.TreatImportPop = "N";
                if (details != null && details.Columns.Contains("C11"))
                {
                    DataRow[] items = details.Select("C34 = " + tx.MasterKey);
                    if (items.Length > 0) tx.TxSelectNames = string.Join(", ", items.Select(d => d["C11"].ToString()));
                    // The record's items as its editor reads them back (ucOrtho, ucPI, ucTxTree): term, name, count, memo and selections.
                    tx.TXSelectItem = items.Select(d => new TXSelectItem { MedicalNo = d["C79"].ToString(), MedicalName = d["C11"].ToString(), MedicalMemo = d["C69"].ToString(),
                        DetailNo = d["C16"].ToString(), DetailName = d["C87"].ToString(), Count = double.TryParse(d["C55"].ToString(), out double count) ? count : 0 }).ToList();
                }
                DataRow img = images != null && images.Columns.Contains("C34") ? images.Select("C34 = " + tx.MasterKey).FirstOrDefault() : null;
                if (img != null)
                {
                    tx.ImageKey = Str(img, "C62");
                    tx.InkData = img["C69"];
                    tx.MobileYN = Str(img, "C85");
                    tx.ImageFtpName = Str(img, "C86");
                    tx.ThumbnailFtpName = Str(img, "C87");
                    tx.AnnotationFtpName = Str(img, "C88");
                    tx.OriginalFtpName = Str(img, "C89");
                    if (Str(img, "C91") != "") tx.FilterKindNo = Str(img, "C91");
                    if (tx.FilterMedicalName == "") tx.FilterMedicalName = Str(img, "C23");
                }
                rows.Add(tx);
            }
            // Insurance treatments: one row per treatment number, kind 1000; DetailKey is its GalreriaTreatID.
            if (!NoShowGalreria && ds.Tables.Count > 3)
                foreach (var g in ds.Tables[3].Rows.Cast<DataRow>().GroupBy(r => r["GalreriaTreatID"].ToString()))
                {
                    DataRow first = g.First();
                    rows.Add(new TXChart
                    {
                        MasterKey = Convert.ToInt32(first["C34"]), MDate = Date(first["TreatDate"].ToString()), KindNo = "1000", FilterKindNo = "1000",
                        KindName = KindName("1000"), DetailKey = g.Key, DoctorNo = Str(first, "DoctorID"), Doctor = DoctorName(Str(first, "DoctorID")),
                        NurseID = Str(first, "NurseID"), PrintYN = Str(first, "PrintYN"), Lock = "N", ImportantYN = "N", LastShow = "N", ESignYN = "N",
                        Tooth1 = Str(first, "Tooth1"), Tooth2 = Str(first, "Tooth2"), Tooth3 = Str(first, "Tooth3"), Tooth4 = Str(first, "Tooth4"),
                        Tooth = Str(first, "Tooth1") + Str(first, "Tooth2") + Str(first, "Tooth3") + Str(first, "Tooth4"),
                        MedicalName = string.Join(", ", g.Select(r => r["ItemsName"].ToString()).Where(n => n != "")),
                        FilterMedicalName = string.Join(", ", g.Select(r => r["ItemsName"].ToString()).Where(n => n != "")),
                    });
                }
            // Issued documents: kind 9040, DetailKey is the document's Seq.
            if (ds.Tables.Count > 7)
                foreach (DataRow dr in ds.Tables[7].Rows)
                    rows.Add(new TXChart
                    {
                        MDate = Date(dr["IssueDate"].ToString()), KindNo = "9040", FilterKindNo = "9040", KindName = KindName("9040"),
                        DetailKey = Str(dr, "Seq"), EtcMemos = Str(dr, "DocType"), DoctorNo = Str(dr, "DoctorID"), Doctor = DoctorName(Str(dr, "DoctorID")),
                        MedicalName = Str(dr, "DocType"), FilterMedicalName = Str(dr, "DocType"), Lock = "N", ImportantYN = "N", LastShow = "N", ESignYN = "N",
                    });
            return rows;
        }

        private void Bind()
        {
            IEnumerable<TXChart> shown = _rows;
            if (ShowSignTreat && !string.IsNullOrEmpty(SignFilter)) shown = shown.Where(r => SignFilter.Contains(r.KindNo));
            if (txSettingItems != null) // kinds set not to show in the chart (ChartShowYn "N")
                shown = shown.Where(r => !txSettingItems.Any(t => t.Code == r.KindNo && t.DoctorID == r.DoctorNo && t.ChartShowYn == "N"));
            if (_filter != null && _filter.Count > 0)
                shown = shown.Where(r => !_filter.Any(f => f.ItemCode == r.FilterKindNo && !f.IsChecked));
            grdTreat.DataSource = shown.OrderByDescending(r => r.MDate).ThenBy(r => r.MTime).ToList();
        }

        /// <summary>Removes the issued-document row of the given kind and document Seq.</summary>
        public void DeleteRow(string kindNo, int seq)
        {
            _rows.RemoveAll(r => r.KindNo == kindNo && r.DetailKey == seq.ToString());
            Bind();
        }

        public void RefreshDocument() { Open(_openDate); }

        /// <summary>Visit status changed (reception): the chart is read again.</summary>
        public void ChangeViistStatus() { Open(_openDate); }

        /// <summary>The chart settings changed: the rows are shown again by them.</summary>
        public void VisibleColumn() { Bind(); }

        public void Print()
        {
            var print = new TxPrint((grdTreat.DataSource as List<TXChart>) ?? _rows, "", true, false, false, "N", false, ShowMA, false);
            print.PatientInfo = PatientInfo;
            print.Print();
        }

        private void DeleteFocused()
        {
            TXChart row = FocusedRow;
            if (row == null || row.Lock == "Y") return;
            if (row.KindNo == "1000") { DTDelClickRow?.Invoke(this, new ChartRowEventArgs(row)); return; }
            if (row.KindNo == "9040" || row.KindNo == "8900" || row.MasterKey >= 140000000) return;
            if (iProMessageBox.Show("선택한 진료기록을 삭제하시겠습니까?", "삭제", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            var param = new List<MySqlParameter> { new MySqlParameter("@iMasterKey", row.MasterKey), new MySqlParameter("@iUserID", LoginInfo.UserID) };
            if (_dbChart.ExecuteScalar("ucChart", "C", param) == 0) return;
            _dbChart.ExecuteNonQuery("ucChart", "D", param);
            Open(_openDate);
        }

        // A chart record (not insurance) is copied to the date picked as the plan's date change picks it (TxChangeDoctor hands it
        // back in Tag): ucChart:C copies the master, CD its details and images.
        private void CopyFocused()
        {
            TXChart row = FocusedRow;
            if (row == null || row.MasterKey <= 0 || row.MasterKey >= 140000000 || row.KindNo == "1000") return;
            using (var frm = new TxChangeDoctor(row.MasterKey, row.MDate))
            {
                if (frm.ShowDialog(this) != DialogResult.OK) return;
                int key = _dbChart.ExecuteInsertReturnID("ucChart", "C", new List<MySqlParameter> { new MySqlParameter("@iMasterKey", row.MasterKey), new MySqlParameter("@iTreatDate", frm.Tag.ToString()), new MySqlParameter("@iUserID", LoginInfo.UserID) });
                _dbChart.ExecuteNonQuery("ucChart", "CD", new List<MySqlParameter> { new MySqlParameter("@iMasterKey", row.MasterKey), new MySqlParameter("@iNewMasterKey", key), new MySqlParameter("@iUser", LoginInfo.UserID) });
            }
            Open(_openDate);
        }

        // A chart record is moved to the patient picked in the patient search: ucChart:CP copies the master to that patient, CD2
        // its details, CPD its images, and marks the record here deleted.
        private void MoveFocused()
        {
            TXChart row = FocusedRow;
            if (row == null || row.MasterKey <= 0 || row.MasterKey >= 140000000 || row.KindNo == "1000") return;
            using (var dlg = new SearchDetailPatient())
            {
                dlg.StartPosition = FormStartPosition.CenterParent;
                dlg.ShowDialog(this);
                if (!(dlg.Tag is string[] id) || string.IsNullOrEmpty(id[0]) || id[0] == PatientInfo.ID) return;
                if (iProMessageBox.Show(id[2] + " 환자에게 진료기록을 옮기시겠습니까?", "이동", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
                int key = _dbChart.ExecuteInsertReturnID("ucChart", "CP", new List<MySqlParameter> { new MySqlParameter("@iMasterKey", row.MasterKey),
                    new MySqlParameter("@iPatientID", id[0]), new MySqlParameter("@iChartID", id[1]), new MySqlParameter("@iUserID", LoginInfo.UserID) });
                _dbChart.ExecuteNonQuery("ucChart", "CD2", new List<MySqlParameter> { new MySqlParameter("@iMasterKey", row.MasterKey), new MySqlParameter("@iNewMasterKey", key), new MySqlParameter("@iUser", LoginInfo.UserID) });
                _dbChart.ExecuteNonQuery("ucChart", "CPD", new List<MySqlParameter> { new MySqlParameter("@iMasterKey", row.MasterKey), new MySqlParameter("@iNewMasterKey", key), new MySqlParameter("@iUserID", LoginInfo.UserID) });
            }
            Open(_openDate);
        }

        private void UpdateFlag(string tag, string name, Action<TXChart> toggle, Func<TXChart, string> value)
        {
            TXChart row = FocusedRow;
            if (row == null || row.MasterKey <= 0 || row.MasterKey >= 140000000 || row.KindNo == "1000") return;
            toggle(row);
            _dbChart.ExecuteNonQuery("ucChart", tag, new List<MySqlParameter> { new MySqlParameter("@iMasterKey", row.MasterKey), new MySqlParameter(name, value(row)), new MySqlParameter("@iUserID", LoginInfo.UserID) });
            grdTreatView.RefreshData();
        }

        // The kind filter is kept like CreateFilter keeps it: HKLM\<RegistryPath>\ChartMain, value "Filter" + "Chart".
        private void LoadFilter()
        {
            try
            {
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey($"{Main.RegistryPath}\\ChartMain"))
                    _filter = JsonConvert.DeserializeObject<List<FilterTreatItem>>(key?.GetValue("FilterChart", "").ToString() ?? "");
            }
            catch { _filter = null; }
        }

        public void SaveFilter()
        {
            if (_filter == null) return;
            try
            {
                using (RegistryKey key = Registry.LocalMachine.CreateSubKey($"{Main.RegistryPath}\\ChartMain"))
                    key.SetValue("FilterChart", JsonConvert.SerializeObject(_filter));
            }
            catch { }
        }

        private void BtnFilter_Click(object sender, EventArgs e)
        {
            var items = (txSettingItems ?? new List<TxSettingItem>()).Where(t => t.DoctorID == (txSettingItems.Any(x => x.DoctorID == DoctorID) ? DoctorID : "Default"))
                .Select(t => new TreatItem { ItemCode = t.Code, ItemName = t.CodeName, Gubun = t.Gubun }).ToList();
            using (var frm = new CreateFilter { TreatItems = items, Gubun = "Chart" })
                if (frm.ShowDialog(this) == DialogResult.OK) { LoadFilter(); Bind(); }
        }
    }

    public class TxTreatListEventArgs : EventArgs
    {
        public string eventValue;
        public TxTreatListEventArgs(string value) { eventValue = value; }
    }
}
