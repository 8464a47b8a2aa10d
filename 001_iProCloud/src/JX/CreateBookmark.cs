/*
 * Lets the user pick which screens are bookmarked for TreatDoctor. On load it reads the screen
 * list (tag Q) and the doctor's bookmarks (tag B), and ticks each screen whose FormID appears
 * among the bookmarks. On save it deletes all of the doctor's bookmarks (tag D) and then inserts
 * the ticked screens in one batch (tag I). Tag is "0" until a save succeeds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using iProCloud.Model;

namespace iProCloud.JX
{
    /// <summary>
    /// 즐겨찾기 설정: 화면 목록(MenuInfo)에서 TreatDoctor 의 즐겨찾기(bookmark)를 골라 저장한다.
    /// ShowUseYN 이 false 면 지금 즐겨찾기인 화면만 보여 준다. 저장하면 Tag 는 "1", DialogResult 는 OK.
    /// </summary>
    public class CreateBookmark : DevExpress.XtraEditors.XtraForm
    {
        public string TreatDoctor { get; set; } = "";
        public bool ShowUseYN { get; set; } = true;

        DBService.DBMenu _dbMenu = new DBService.DBMenu();
        DataTable mMenu;
        DevExpress.XtraGrid.GridControl grdMenu = new DevExpress.XtraGrid.GridControl();
        DevExpress.XtraGrid.Views.Grid.GridView grdMenuView = new DevExpress.XtraGrid.Views.Grid.GridView();

        public CreateBookmark()
        {
            InitializeComponent();
            this.Tag = "0";
        }

        private void InitializeComponent()
        {
            Panel pnlButton = new Panel { Dock = DockStyle.Bottom, Height = 44 };
            DevExpress.XtraEditors.SimpleButton btnSave = new DevExpress.XtraEditors.SimpleButton { Text = "저장" };
            DevExpress.XtraEditors.SimpleButton btnClose = new DevExpress.XtraEditors.SimpleButton { Text = "닫기" };
            btnSave.SetBounds(176, 7, 80, 30); btnSave.Click += btnSave_Click;
            btnClose.SetBounds(262, 7, 80, 30); btnClose.Click += (s, e) => this.Close();
            pnlButton.Controls.AddRange(new Control[] { btnSave, btnClose });
            grdMenu.MainView = grdMenuView;
            grdMenu.Dock = DockStyle.Fill;
            grdMenuView.GridControl = grdMenu;
            grdMenuView.OptionsView.ShowGroupPanel = false;
            grdMenuView.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "UseYN", Caption = "선택", Visible = true, VisibleIndex = 0, Width = 50 });
            grdMenuView.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "FormName", Caption = "화면", Visible = true, VisibleIndex = 1, Width = 250 });
            grdMenuView.Columns["FormName"].OptionsColumn.AllowEdit = false;
            this.Controls.Add(grdMenu);
            this.Controls.Add(pnlButton);
            this.ClientSize = new System.Drawing.Size(350, 480);
            this.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.Text = "즐겨찾기 설정";
            this.Load += CreateBookmark_Load;
        }

        private void CreateBookmark_Load(object sender, EventArgs e)
        {
            mMenu = _dbMenu.ExecuteData(this.Name, "Q", null);
            // UseYN is added as a bool column here, so the grid's 선택 column has a value to bind
            // and edit.
            mMenu.Columns.Add("UseYN", typeof(bool));
            DataTable marks = _dbMenu.ExecuteData(this.Name, "B", new List<MySqlParameter> { new MySqlParameter("@iUserID", TreatDoctor) });
            foreach (DataRow row in mMenu.Rows)
                row["UseYN"] = marks.Select("FormID = '" + row["FormID"].ToString().Replace("'", "''") + "'").Length > 0;
            if (!ShowUseYN) mMenu.DefaultView.RowFilter = "UseYN = true";
            grdMenu.DataSource = mMenu;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // These two calls commit a check box still being edited into its DataRow; without them
            // the last click could be missed by the loop below.
            grdMenuView.CloseEditor();
            grdMenuView.UpdateCurrentRow();
            _dbMenu.ExecuteNonQuery(this.Name, "D", new List<MySqlParameter> { new MySqlParameter("@iUserID", TreatDoctor) });
            ArrayList rows = new ArrayList();
            foreach (DataRow row in mMenu.Rows)
                if (row["UseYN"] is bool use && use)
                    rows.Add(new MySqlParameter[] { new MySqlParameter("@iDoctorID", TreatDoctor), new MySqlParameter("@iFormID", row["FormID"]),
                        new MySqlParameter("@iFormName", row["FormName"]), new MySqlParameter("@iUserID", LoginInfo.UserID) });
            if (rows.Count > 0) _dbMenu.ExecuteNonQuery(this.Name, "I", rows);
            this.Tag = "1";
            this.DialogResult = DialogResult.OK;
        }
    }
}
