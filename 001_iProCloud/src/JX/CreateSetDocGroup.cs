/*
 * Edits the list of doctor groups in a grid, with one name box and add, update and delete buttons.
 * Focusing a grid row copies its name into the box, and FocusedCode gives that row's code. Each
 * button passes one page letter to mfnSave, which sends the focused code and the typed name, then
 * reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using iProCloud.DBService;
using iProCloud.Model;
using MySql.Data.MySqlClient;
using welroRen.Control;

namespace iProCloud.JX
{
    /// <summary>
    /// 의사 그룹 설정 (EtcCode RX/R02; page CreateSetDocGroup Q/S/U/D). Tag is "Y" after any change, so the caller rebinds
    /// its group combo.
    /// </summary>
    public class CreateSetDocGroup : XtraForm
    {
        private readonly DBJX _dbJX = new DBJX();
        private GridControl grdGroup;
        private GridView grdGroupView;
        private TextEdit txtCodeName;
        private SimpleButton btnAdd;
        private SimpleButton btnUpdate;
        private SimpleButton btnDelete;
        private SimpleButton btnClose;

        public CreateSetDocGroup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A negative handle means no row is focused, e.g. an empty grid, and yields "", which
        /// makes update and delete return early.
        /// </summary>
        private string FocusedCode => grdGroupView.FocusedRowHandle < 0 ? "" : grdGroupView.GetFocusedRowCellValue("Code").ToString();

        private void mfnCommonOpen()
        {
            grdGroup.DataSource = _dbJX.ExecuteData(Name, "Q", new List<MySqlParameter> { new MySqlParameter("@iType", "RX"), new MySqlParameter("@iKind", "R02") });
        }

        private void mfnSave(string pTag)
        {
            var param = new List<MySqlParameter> { new MySqlParameter("@iCode", FocusedCode), new MySqlParameter("@iCodeName", txtCodeName.Text.Trim()),
                new MySqlParameter("@iUserId", LoginInfo.UserID) };
            // The grid is reloaded even when no row changed; Tag is only set, never reset here.
            if (_dbJX.ExecuteNonQuery(Name, pTag, param) > 0) Tag = "Y";
            mfnCommonOpen();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (txtCodeName.Text.Trim().Equals("")) { iProMessageBox.Show("그룹명을 입력하세요.", Text); return; }
            // The focused code is sent with an add as well, though only the name is checked.
            mfnSave("S");
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (FocusedCode.Equals("") || txtCodeName.Text.Trim().Equals("")) return;
            mfnSave("U");
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (FocusedCode.Equals("")) return;
            // Only an explicit No cancels the delete.
            if (iProMessageBox.Show("선택한 그룹을 삭제하시겠습니까?", Text, MessageBoxButtons.YesNo) == DialogResult.No) return;
            mfnSave("D");
        }

        private void InitializeComponent()
        {
            grdGroup = new GridControl();
            grdGroupView = new GridView();
            txtCodeName = new TextEdit();
            btnAdd = new SimpleButton();
            btnUpdate = new SimpleButton();
            btnDelete = new SimpleButton();
            btnClose = new SimpleButton();
            SuspendLayout();
            // 
            // grdGroup
            // 
            grdGroup.Location = new Point(10, 10);
            grdGroup.Size = new Size(300, 300);
            grdGroup.MainView = grdGroupView;
            grdGroup.Name = "grdGroup";
            grdGroupView.GridControl = grdGroup;
            grdGroupView.OptionsView.ShowGroupPanel = false;
            grdGroupView.OptionsBehavior.Editable = false;
            grdGroupView.Columns.AddRange(new GridColumn[] {
                new GridColumn { FieldName = "Code", Caption = "코드", Name = "colCode", Visible = true, VisibleIndex = 0, Width = 60 },
                new GridColumn { FieldName = "CodeName", Caption = "그룹명", Name = "colCodeName", Visible = true, VisibleIndex = 1, Width = 220 } });
            grdGroupView.FocusedRowChanged += (s, e) => txtCodeName.Text = grdGroupView.FocusedRowHandle < 0 ? "" : grdGroupView.GetFocusedRowCellValue("CodeName").ToString();
            // 
            // txtCodeName, buttons
            // 
            txtCodeName.Location = new Point(10, 318);
            txtCodeName.Size = new Size(300, 24);
            txtCodeName.Name = "txtCodeName";
            btnAdd.SetBounds(10, 350, 70, 25);
            btnAdd.Text = "추 가";
            btnAdd.Click += new EventHandler(btnAdd_Click);
            btnUpdate.SetBounds(86, 350, 70, 25);
            btnUpdate.Text = "수 정";
            btnUpdate.Click += new EventHandler(btnUpdate_Click);
            btnDelete.SetBounds(162, 350, 70, 25);
            btnDelete.Text = "삭 제";
            btnDelete.Click += new EventHandler(btnDelete_Click);
            btnClose.SetBounds(240, 350, 70, 25);
            btnClose.Text = "닫 기";
            btnClose.Click += (s, e) => Close();
            // 
            // CreateSetDocGroup
            // 
            ClientSize = new Size(320, 385);
            Controls.AddRange(new Control[] { grdGroup, txtCodeName, btnAdd, btnUpdate, btnDelete, btnClose });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CreateSetDocGroup";
            Text = "의사 그룹 설정";
            Load += (s, e) => mfnCommonOpen();
            ResumeLayout(false);
        }
    }
}
