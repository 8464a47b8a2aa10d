/*
 * Looks up postal addresses through the juso.go.kr address API and writes the chosen one into the
 * caller's controls. The constructor seeds the search text, and Enter or Shown runs mfnSearch,
 * which fills a DataTable from the XML reply. A double click runs mfnSelect, which fills the zip
 * and address controls, puts the city, district, neighbourhood and building names in Tag, and
 * closes with OK.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace iProCloud
{
    /// <summary>
    /// 우편번호 찾기: 도로명주소 검색 API(juso.go.kr)로 찾은 주소를 두 번 누르면 우편번호와 주소를
    /// 받은 입력창에 넣고, Tag 에 { 시, 구, 동, 건물명 } 을 담아 닫는다. 고르지 않으면 Tag 는 null.
    /// 모드가 "지번" 이면 지번주소를, 그 밖에는 도로명주소를 넣는다.
    /// </summary>
    public class SearchZipCode : DevExpress.XtraEditors.XtraForm
    {
        public enum SearchAddressMode { 지번 = 0, 도로명 = 1, API = 2 }

        readonly Control mZipCtl, mAddrCtl;
        readonly string mMode;
        DevExpress.XtraEditors.TextEdit txtFind = new DevExpress.XtraEditors.TextEdit();
        DevExpress.XtraGrid.GridControl grdAddr = new DevExpress.XtraGrid.GridControl();
        DevExpress.XtraGrid.Views.Grid.GridView grdAddrView = new DevExpress.XtraGrid.Views.Grid.GridView();

        /// <param name="pFind">찾을 말: 입력창이면 그 글자, 아니면 문자열</param>
        public SearchZipCode(object pFind, Control pZipCode, Control pAddress, string pMode)
        {
            mZipCtl = pZipCode;
            mAddrCtl = pAddress;
            mMode = pMode ?? "";
            InitializeComponent();
            // A Control argument gives its current Text, and anything else goes through
            // Convert.ToString. So null becomes an empty string, and then Shown runs no search.
            txtFind.Text = pFind is Control ? (pFind as Control).Text : Convert.ToString(pFind);
            this.Tag = null;
        }

        private void InitializeComponent()
        {
            txtFind.Dock = DockStyle.Top;
            txtFind.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) mfnSearch(); };
            grdAddr.MainView = grdAddrView;
            grdAddr.Dock = DockStyle.Fill;
            grdAddrView.GridControl = grdAddr;
            grdAddrView.OptionsBehavior.Editable = false;
            grdAddrView.OptionsView.ShowGroupPanel = false;
            grdAddrView.DoubleClick += (s, e) => mfnSelect();
            string[,] cols = { { "zipNo", "우편번호", "70" }, { "roadAddr", "도로명주소", "330" }, { "jibunAddr", "지번주소", "300" } };
            for (int i = 0; i < cols.GetLength(0); i++)
                grdAddrView.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = cols[i, 0], Caption = cols[i, 1], Visible = true, VisibleIndex = i, Width = int.Parse(cols[i, 2]) });
            this.Controls.Add(grdAddr);
            this.Controls.Add(txtFind);
            this.ClientSize = new System.Drawing.Size(720, 420);
            this.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.Text = "우편번호 찾기";
            this.KeyPreview = true;
            this.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) this.Close(); };
            this.Shown += (s, e) => { if (txtFind.Text.Trim() != "") mfnSearch(); txtFind.Focus(); };
        }

        void mfnSearch()
        {
            DataTable dt = new DataTable();
            // All seven fields are kept, though the grid shows only three. The other four feed Tag
            // in mfnSelect.
            foreach (string c in new[] { "zipNo", "roadAddr", "jibunAddr", "siNm", "sggNm", "emdNm", "bdNm" }) dt.Columns.Add(c);
            try
            {
                // Only the first page of up to 50 results is requested, and the keyword is
                // URL-escaped.
                System.Net.WebRequest req = System.Net.WebRequest.Create("http://www.juso.go.kr/addrlink/addrLinkApi.do?currentPage=1&countPerPage=50&keyword="
                    + Uri.EscapeDataString(txtFind.Text.Trim()) + "&confmKey=YOUR_CONFM_KEY");
                string retStr;
                using (System.Net.WebResponse resp = req.GetResponse())
                using (System.IO.StreamReader sr = new System.IO.StreamReader(resp.GetResponseStream(), Encoding.UTF8))
                    retStr = sr.ReadToEnd();
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument { XmlResolver = null };
                doc.LoadXml(retStr);
                foreach (System.Xml.XmlNode nd in doc.SelectNodes("results/juso"))
                {
                    DataRow row = dt.NewRow();
                    // A field missing from a juso node is stored as an empty string.
                    foreach (DataColumn c in dt.Columns) row[c] = nd.SelectSingleNode(c.ColumnName)?.InnerText ?? "";
                    dt.Rows.Add(row);
                }
            }
            catch (Exception ex)
            {
                // On any failure the message is shown, and the grid still gets the table, empty or
                // partly filled.
                welroRen.Control.iProMessageBox.Show(ex.Message);
            }
            grdAddr.DataSource = dt;
        }

        void mfnSelect()
        {
            DataRow row = grdAddrView.GetFocusedDataRow();
            if (row == null) return;
            if (mZipCtl != null) mZipCtl.Text = row["zipNo"].ToString();
            // Only the exact mode "지번" picks the lot-number address. Any other mode, including an
            // empty one, picks the road address.
            if (mAddrCtl != null) mAddrCtl.Text = row[mMode == "지번" ? "jibunAddr" : "roadAddr"].ToString();
            this.Tag = new string[] { row["siNm"].ToString(), row["sggNm"].ToString(), row["emdNm"].ToString(), row["bdNm"].ToString() };
            this.DialogResult = DialogResult.OK;
        }
    }
}
