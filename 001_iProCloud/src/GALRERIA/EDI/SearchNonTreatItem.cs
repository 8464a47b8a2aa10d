/*
 * Runs one "Search" dataset call and binds two result tables: matching codes (table 0) go to the
 * upper grid and suggested codes (table 1) to the lower grid. _treatDate and _sugSearch are fixed
 * when the dialog is built. Load runs the search once and fills both grids. Each later Search
 * click refreshes only the upper grid, so the suggestions keep reflecting the text first passed
 * in. A double-click on either grid returns the focused code and name in Tag with OK; Close
 * returns a null Tag with Cancel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.DBService;
using MySql.Data.MySqlClient;

namespace iProCloud.GALRERIA.EDI
{
    /// <summary>
    /// 비급여 표준코드 검색(page SearchNonTreatItem:Search): 진료일에 유효한 표준코드를 코드/명칭/키워드로 찾고,
    /// 처음 넘겨받은 명칭의 키워드로 추천 코드를 함께 보여 준다. Tag: { 코드, 명칭 }, 취소하면 null.
    /// </summary>
    public partial class SearchNonTreatItem : XtraForm
    {
        private dbGALRERIAEdi _db = new dbGALRERIAEdi();
        private string _treatDate;
        private string _sugSearch;

        public SearchNonTreatItem(string strTreatDate, string strSearch, string strGubun)
        {
            InitializeComponent();
            _treatDate = strTreatDate;
            _sugSearch = strSearch;
            // The box starts with the same text that drives the suggestions, so the first search
            // and the suggestions agree.
            txtSearch.Text = strSearch;
        }

        private void SearchNonTreatItem_Load(object sender, EventArgs e)
        {
            DataSet ds = mfnSearch();
            // Suggestions are bound only here, not in mfnSearch.
            GrdSug.DataSource = ds.Tables[1];
        }

        private DataSet mfnSearch()
        {
            // The first argument is the form's Name, which InitializeComponent sets to
            // "SearchNonTreatItem". The field, type and class filters go out as empty strings. A
            // null suggestion text becomes an empty string.
            DataSet ds = _db.ExecuteDataSet(Name, "Search", new List<MySqlParameter>
            {
                new MySqlParameter("@iTreatDate", _treatDate), new MySqlParameter("@iTreatFiled", ""), new MySqlParameter("@iTreatGubun", ""),
                new MySqlParameter("@iMidClass", ""), new MySqlParameter("@iSubClass", ""),
                new MySqlParameter("@iSearchtxt", txtSearch.Text.Trim()), new MySqlParameter("@iSugSearch", _sugSearch ?? ""),
            });
            GrdItem.DataSource = ds.Tables[0];
            return ds;
        }

        private void btnSearch_Click(object sender, EventArgs e) { mfnSearch(); }

        private void mfnChoose(DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            object code = view.GetFocusedRowCellValue("Code");
            // With no usable focused row there is no Code value, so the dialog stays open.
            if (code == null) return;
            this.Tag = new string[] { code.ToString(), view.GetFocusedRowCellValue("Name").ToString() };
            // Setting DialogResult on a form shown modally closes it, and the caller then reads
            // Tag.
            this.DialogResult = DialogResult.OK;
        }

        private void GrdItemView_DoubleClick(object sender, EventArgs e) { mfnChoose(GrdItemView); }
        private void GrdSugView_DoubleClick(object sender, EventArgs e) { mfnChoose(GrdSugView); }
        /// <summary>
        /// Tag is reset to null so a cancelled dialog never hands back an earlier choice.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e) { this.Tag = null; this.DialogResult = DialogResult.Cancel; }

        private TextEdit txtSearch;
        private DevExpress.XtraGrid.GridControl GrdItem, GrdSug;
        private DevExpress.XtraGrid.Views.Grid.GridView GrdItemView, GrdSugView;

        private void InitializeComponent()
        {
            this.txtSearch = new TextEdit();
            this.GrdItem = new DevExpress.XtraGrid.GridControl();
            this.GrdSug = new DevExpress.XtraGrid.GridControl();
            this.GrdItemView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GrdSugView = new DevExpress.XtraGrid.Views.Grid.GridView();
            var panel = new PanelControl();
            this.SuspendLayout();
            panel.Dock = DockStyle.Top;
            panel.Size = new System.Drawing.Size(700, 40);
            this.txtSearch.Location = new System.Drawing.Point(8, 9);
            this.txtSearch.Size = new System.Drawing.Size(240, 22);
            panel.Controls.Add(this.txtSearch);
            string[] texts = { "검색", "닫기" };
            EventHandler[] clicks = { btnSearch_Click, btnClose_Click };
            for (int i = 0; i < 2; i++)
            {
                var btn = new SimpleButton();
                btn.Location = new System.Drawing.Point(i == 0 ? 254 : 626, 7);
                btn.Size = new System.Drawing.Size(66, 26);
                btn.Text = texts[i];
                btn.Click += clicks[i];
                panel.Controls.Add(btn);
            }
            this.GrdItem.Dock = DockStyle.Fill;
            this.GrdSug.Dock = DockStyle.Bottom;
            this.GrdSug.Size = new System.Drawing.Size(700, 140);
            this.GrdItem.MainView = this.GrdItemView;
            this.GrdSug.MainView = this.GrdSugView;
            this.GrdItemView.GridControl = this.GrdItem;
            this.GrdSugView.GridControl = this.GrdSug;
            this.GrdItemView.DoubleClick += new EventHandler(this.GrdItemView_DoubleClick);
            this.GrdSugView.DoubleClick += new EventHandler(this.GrdSugView_DoubleClick);
            string[,] cols = { { "Code", "표준코드" }, { "Name", "명칭" }, { "Filed", "분야" }, { "AreaGubun", "구분" }, { "Clause", "약관" }, { "Gubun", "유형" } };
            foreach (var view in new[] { this.GrdItemView, this.GrdSugView })
            {
                view.OptionsBehavior.Editable = false;
                view.OptionsView.ShowGroupPanel = false;
                for (int i = 0; i < cols.GetLength(0); i++)
                {
                    var col = new DevExpress.XtraGrid.Columns.GridColumn();
                    col.FieldName = cols[i, 0];
                    col.Caption = (view == this.GrdSugView && i == 0 ? "추천 " : "") + cols[i, 1];
                    col.Visible = true;
                    col.VisibleIndex = i;
                    view.Columns.Add(col);
                }
            }
            this.ClientSize = new System.Drawing.Size(700, 480);
            this.Controls.Add(this.GrdItem);
            this.Controls.Add(this.GrdSug);
            this.Controls.Add(panel);
            this.Name = "SearchNonTreatItem";
            this.Text = "비급여 표준코드 검색";
            this.Load += new EventHandler(this.SearchNonTreatItem_Load);
            this.ResumeLayout(false);
        }
    }
}
