using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.Util;
using MySql.Data.MySqlClient;

namespace iProCloud.iProControl.GalreriaControl
{
    /// <summary>
    /// 묶음버튼 찾기: 진료의(TreatDoctor)의 묶음버튼(소분류)을 이름으로 찾는다. 고르면 Tag에
    /// {버튼 GroupID, 그 버튼이 있는 탭(대분류) GroupID}를 담고 OK로 닫는다.
    /// </summary>
    public partial class SearchGalreriaButton : XtraForm
    {
        public string TreatDoctor { get; set; } = "";

        public SearchGalreriaButton()
        {
            InitializeComponent();
        }

        /// <summary>txTree: 진료 트리(txtree)에서 rootGroupID 아래 노드를 찾는다. Tag에 {노드 GroupId, 탭 GroupId} 문자열을 담는다.</summary>
        public SearchGalreriaButton(bool txTree, string rootGroupID) : this()
        {
            if (txTree) _treeRootID = rootGroupID;
        }

        private readonly string _treeRootID;

        private void mfnSearch()
        {
            string sql = @"SELECT c.GroupId, c.GroupName, b.GroupName MidName, a.GroupId TabID, a.GroupName TabName
                             FROM BundleGroupCode c
                             JOIN BundleGroupCode b ON b.GroupId = c.UpperGroupId AND b.Valid = 'Y' AND b.GroupDiv = '2'
                             JOIN BundleGroupCode a ON a.GroupId = b.UpperGroupId AND a.Valid = 'Y' AND a.GroupDiv = '1'
                            WHERE c.Valid = 'Y' AND c.GroupDiv = '3' AND a.DoctorID = @iDoctorID
                              AND c.GroupName LIKE CONCAT('%', @iKeyword, '%')
                            ORDER BY a.DisSeqH, b.DisSeqV, b.DisSeqH, c.DisSeqH;";
            if (_treeRootID != null)
                sql = @"WITH RECURSIVE t AS (
                            SELECT GroupId, GroupName, GroupName MidName, GroupId TabID, GroupName TabName FROM txtree
                             WHERE DoctorID = @iDoctorID AND UpperGroupId = @iRootID AND Valid = 'Y'
                             UNION ALL
                            SELECT a.GroupId, a.GroupName, t.GroupName, t.TabID, t.TabName FROM txtree a JOIN t ON a.UpperGroupId = t.GroupId
                             WHERE a.DoctorID = @iDoctorID AND a.Valid = 'Y')
                        SELECT * FROM t WHERE GroupId <> TabID AND GroupName LIKE CONCAT('%', @iKeyword, '%');";
            var param = new List<MySqlParameter>
            {
                new MySqlParameter("@iDoctorID", TreatDoctor ?? ""),
                new MySqlParameter("@iKeyword", txtKeyword.Text.Trim()),
                new MySqlParameter("@iRootID", _treeRootID ?? ""),
            };
            grdButton.DataSource = Sql.ExecuteData(sql, param);
        }

        private void txtKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) mfnSearch();
            else if (e.KeyCode == Keys.Escape) this.DialogResult = DialogResult.Cancel;
        }

        private void grdButtonView_DoubleClick(object sender, EventArgs e)
        {
            if (grdButtonView.FocusedRowHandle < 0) return;
            if (_treeRootID != null)
                this.Tag = new string[] { grdButtonView.GetFocusedRowCellValue("GroupId").ToString(), grdButtonView.GetFocusedRowCellValue("TabID").ToString() };
            else
            this.Tag = new int[]
            {
                Convert.ToInt32(grdButtonView.GetFocusedRowCellValue("GroupId")),
                Convert.ToInt32(grdButtonView.GetFocusedRowCellValue("TabID")),
            };
            this.DialogResult = DialogResult.OK;
        }

        private void SearchGalreriaButton_Deactivate(object sender, EventArgs e)
        {
            // 테두리 없는 찾기 창이라 밖을 누르면 닫는다.
            if (this.DialogResult == DialogResult.None) this.DialogResult = DialogResult.Cancel;
        }

        private TextEdit txtKeyword;
        private DevExpress.XtraGrid.GridControl grdButton;
        private DevExpress.XtraGrid.Views.Grid.GridView grdButtonView;

        private void InitializeComponent()
        {
            this.txtKeyword = new TextEdit();
            this.grdButton = new DevExpress.XtraGrid.GridControl();
            this.grdButtonView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SuspendLayout();
            this.txtKeyword.Dock = DockStyle.Top;
            this.txtKeyword.KeyDown += new KeyEventHandler(this.txtKeyword_KeyDown);
            this.grdButton.Dock = DockStyle.Fill;
            this.grdButton.MainView = this.grdButtonView;
            this.grdButtonView.GridControl = this.grdButton;
            this.grdButtonView.OptionsBehavior.Editable = false;
            this.grdButtonView.OptionsView.ShowGroupPanel = false;
            this.grdButtonView.DoubleClick += new EventHandler(this.grdButtonView_DoubleClick);
            string[,] cols = { { "GroupName", "묶음버튼" }, { "MidName", "중분류" }, { "TabName", "대분류" } };
            for (int i = 0; i < cols.GetLength(0); i++)
            {
                var col = new DevExpress.XtraGrid.Columns.GridColumn();
                col.FieldName = cols[i, 0];
                col.Caption = cols[i, 1];
                col.Visible = true;
                col.VisibleIndex = i;
                this.grdButtonView.Columns.Add(col);
            }
            this.ClientSize = new System.Drawing.Size(360, 300);
            this.Controls.Add(this.grdButton);
            this.Controls.Add(this.txtKeyword);
            this.Name = "SearchGalreriaButton";
            this.Text = "묶음버튼 찾기";
            this.Deactivate += new EventHandler(this.SearchGalreriaButton_Deactivate);
            this.ResumeLayout(false);
        }
    }
}
