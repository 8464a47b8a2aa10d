/*
 * Looks up reference items of the kind given at construction and copies the double-clicked row
 * back into the caller's edit boxes. The constructor seeds the search box, and Load runs the first
 * search. Each search sends the form's Name as page and the kind plus "List" as tag. On
 * double-click, the target box at index i gets column Fields[i], and the dialog closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.DBService;
using MySql.Data.MySqlClient;

namespace iProCloud.GALRERIAPopUp
{
    /// <summary>
    /// 기본정보 조회(page SearchInsurance, tag = 종류 + "List": Treat/Act/Medicine/Material): 코드나 명칭으로 찾아
    /// 고른 줄의 코드, 명칭, 금액, 규격, 단위, 업체를 넘겨받은 입력칸에 뒤에서부터 적는다: 코드는 맨 나중, 명칭 다음이다
    /// (CreateMedicineNotify는 약품명이 바뀌면 약품코드를 비운다).
    /// </summary>
    public partial class SearchInsurance : XtraForm
    {
        /// <summary>
        /// The order matches the order of the target boxes: index 0 gets Code, index 1 gets Name,
        /// and so on.
        /// </summary>
        private static readonly string[] Fields = { "Code", "Name", "Point", "Standard", "Unit", "Company" };
        private string _kind;
        private TextEdit[] _targets;

        public SearchInsurance(string strKind, params TextEdit[] targets)
        {
            InitializeComponent();
            _kind = strKind;
            _targets = targets;
            // Seeds the search from the code box, or from the name box when the code box is empty.
            if (targets.Length > 0) txtSearch.Text = targets[0].Text != "" ? targets[0].Text : (targets.Length > 1 ? targets[1].Text : "");
        }

        private void SearchInsurance_Load(object sender, EventArgs e) { btnSearch_Click(sender, e); }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            GrdList.DataSource = new dbGALRERIAEdi().ExecuteData(Name, _kind + "List", new List<MySqlParameter> { new MySqlParameter("@iCurCode", txtSearch.Text.Trim()) });
        }

        private void GrdListView_DoubleClick(object sender, EventArgs e)
        {
            DataRow dr = GrdListView.GetFocusedDataRow();
            if (dr == null) return;
            // With three targets the loop writes Point, then Name, then Code; a null box or a
            // column missing from the result is skipped.
            for (int i = Math.Min(_targets.Length, Fields.Length) - 1; i >= 0; i--)
                if (_targets[i] != null && dr.Table.Columns.Contains(Fields[i])) _targets[i].Text = dr[Fields[i]].ToString();
            this.DialogResult = DialogResult.OK;
        }

        private TextEdit txtSearch;
        private DevExpress.XtraGrid.GridControl GrdList;
        private DevExpress.XtraGrid.Views.Grid.GridView GrdListView;

        private void InitializeComponent()
        {
            this.txtSearch = new TextEdit();
            this.GrdList = new DevExpress.XtraGrid.GridControl();
            this.GrdListView = new DevExpress.XtraGrid.Views.Grid.GridView();
            var panel = new PanelControl();
            var btnSearch = new SimpleButton();
            this.SuspendLayout();
            panel.Dock = DockStyle.Top;
            panel.Size = new System.Drawing.Size(640, 40);
            this.txtSearch.Location = new System.Drawing.Point(8, 9);
            this.txtSearch.Size = new System.Drawing.Size(200, 22);
            btnSearch.Location = new System.Drawing.Point(214, 7);
            btnSearch.Size = new System.Drawing.Size(60, 26);
            btnSearch.Text = "검색";
            btnSearch.Click += new EventHandler(this.btnSearch_Click);
            panel.Controls.Add(this.txtSearch);
            panel.Controls.Add(btnSearch);
            this.GrdList.Dock = DockStyle.Fill;
            this.GrdList.MainView = this.GrdListView;
            this.GrdListView.GridControl = this.GrdList;
            this.GrdListView.OptionsBehavior.Editable = false;
            this.GrdListView.OptionsView.ShowGroupPanel = false;
            this.GrdListView.DoubleClick += new EventHandler(this.GrdListView_DoubleClick);
            string[] caps = { "코드", "명칭", "금액", "규격", "단위", "업체" };
            for (int i = 0; i < Fields.Length; i++)
            {
                var col = new DevExpress.XtraGrid.Columns.GridColumn();
                col.FieldName = Fields[i];
                col.Caption = caps[i];
                col.Visible = true;
                col.VisibleIndex = i;
                this.GrdListView.Columns.Add(col);
            }
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Controls.Add(this.GrdList);
            this.Controls.Add(panel);
            this.Name = "SearchInsurance";
            this.Text = "기본정보 조회";
            this.Load += new EventHandler(this.SearchInsurance_Load);
            this.ResumeLayout(false);
        }
    }
}
