/*
 * Edits permission groups and the rights ticked for each group. Load lists the groups and focuses
 * the one passed to the constructor. Each focus change fills the name and remark boxes and reloads
 * the rights grid for that group. Add, update and delete go to page CreateAuthorSetPopup with
 * GroupParams and then reload the list. Save writes every rights row for the focused group. Each
 * of these changes raises FormSendEvent so the caller can refresh.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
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
    /// 권한그룹 설정: the permission groups (GroupAuthor; page CreateAuthorSetPopup) on the left, the rights of the chosen group
    /// (AuthorTable codes ticked in GroupAuthorDetail; page CreateAuthorSet) on the right. FormSendEvent tells the caller that
    /// the groups may have changed.
    /// </summary>
    public class CreateAuthorSet : XtraForm
    {
        public delegate void FormSendDataHandler(object sender);
        /// <summary>
        /// Raised after add, update, delete and save, with this form as the sender; ?.Invoke skips
        /// it when nothing is subscribed.
        /// </summary>
        public event FormSendDataHandler FormSendEvent;

        private readonly DBJX _dbJX = new DBJX();
        /// <summary>
        /// The group to focus on first load; CreateAuthor passes an empty string here.
        /// </summary>
        private readonly string mGroupID;

        private GridControl grdGroup;
        private GridView grdGroupView;
        private GridControl grdAuthor;
        private GridView grdAuthorView;
        private RepositoryItemCheckEdit chkEdit;
        private TextEdit txtGroupName;
        private TextEdit txtRemark;
        private SimpleButton btnAdd;
        private SimpleButton btnUpdate;
        private SimpleButton btnDelete;
        private SimpleButton btnSave;
        private SimpleButton btnClose;

        public CreateAuthorSet(string pGroupID)
        {
            mGroupID = pGroupID;
            InitializeComponent();
        }

        private void CreateAuthorSet_Load(object sender, EventArgs e)
        {
            mfnGroupOpen(mGroupID);
        }

        /// <summary>
        /// Empty string when no row is focused, which the buttons treat as no group.
        /// </summary>
        private string FocusedGroupID => grdGroupView.FocusedRowHandle < 0 ? "" : grdGroupView.GetFocusedRowCellValue("GroupID").ToString();

        private void mfnGroupOpen(string pGroupID)
        {
            DataTable dt = _dbJX.ExecuteData("CreateAuthorSetPopup", "Q");
            grdGroup.DataSource = dt;
            for (int i = 0; i < dt.Rows.Count; i++)
                if (dt.Rows[i]["GroupID"].ToString().Equals(pGroupID)) grdGroupView.FocusedRowHandle = i;
            // Called directly so the boxes and the rights grid follow the list even when setting
            // the handle raised no event.
            grdGroupView_FocusedRowChanged(null, null);
        }

        private void grdGroupView_FocusedRowChanged(object sender, EventArgs e)
        {
            txtGroupName.Text = grdGroupView.FocusedRowHandle < 0 ? "" : grdGroupView.GetFocusedRowCellValue("Name").ToString();
            txtRemark.Text = grdGroupView.FocusedRowHandle < 0 ? "" : grdGroupView.GetFocusedRowCellValue("Remark").ToString();
            grdAuthor.DataSource = _dbJX.ExecuteData("CreateAuthorSet", "Q", new List<MySqlParameter> { new MySqlParameter("@iGroupID", FocusedGroupID) });
        }

        private List<MySqlParameter> GroupParams()
        {
            // Shared by add, update, check and delete; the group id is always the focused row's,
            // and the color is always "-1".
            return new List<MySqlParameter> { new MySqlParameter("@iGroupID", FocusedGroupID), new MySqlParameter("@iGroupName", txtGroupName.Text.Trim()),
                new MySqlParameter("@iGroupRemark", txtRemark.Text.Trim()), new MySqlParameter("@iColor", "-1"), new MySqlParameter("@iUserId", LoginInfo.UserID) };
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (txtGroupName.Text.Trim().Equals("")) { iProMessageBox.Show("그룹명을 입력하세요.", Text); return; }
            _dbJX.ExecuteNonQuery("CreateAuthorSetPopup", "A", GroupParams());
            FormSendEvent?.Invoke(this);
            mfnGroupOpen("");
            grdGroupView.FocusedRowHandle = grdGroupView.RowCount - 1;
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Needs a focused group and a non-blank name; otherwise nothing happens.
            if (FocusedGroupID.Equals("") || txtGroupName.Text.Trim().Equals("")) return;
            _dbJX.ExecuteNonQuery("CreateAuthorSetPopup", "U", GroupParams());
            FormSendEvent?.Invoke(this);
            mfnGroupOpen(FocusedGroupID);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (FocusedGroupID.Equals("")) return;
            // The usage check runs before the confirmation, so a group in use is never offered for
            // deletion.
            if (_dbJX.ExecuteScalar("CreateAuthorSetPopup", "Chk", GroupParams()) > 0)
            {
                iProMessageBox.Show("이 그룹을 쓰는 사용자가 있어 삭제할 수 없습니다.", Text);
                return;
            }
            if (iProMessageBox.Show("권한 그룹을 삭제하시겠습니까?", Text, MessageBoxButtons.YesNo) == DialogResult.No) return;
            _dbJX.ExecuteNonQuery("CreateAuthorSetPopup", "D", GroupParams());
            FormSendEvent?.Invoke(this);
            mfnGroupOpen("");
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            DataTable dt = grdAuthor.DataSource as DataTable;
            if (FocusedGroupID.Equals("") || dt == null) return;
            // Commits a checkbox still being edited into the DataTable; without this the last
            // click would not be saved.
            grdAuthorView.CloseEditor();
            ArrayList rows = new ArrayList();
            // Every row is sent, not only the changed ones: "1" in Chk becomes "Y", anything else
            // becomes "N".
            foreach (DataRow dr in dt.Rows)
                rows.Add(new MySqlParameter[] { new MySqlParameter("@iGroupID", FocusedGroupID), new MySqlParameter("@iAuthorType", dr["AuthorType"].ToString()),
                    new MySqlParameter("@iAuthor", dr["AuthorCode"].ToString()), new MySqlParameter("@iValid", dr["Chk"].ToString().Equals("1") ? "Y" : "N"),
                    new MySqlParameter("@iUserID", LoginInfo.UserID) });
            // Name is "CreateAuthorSet", so all the rows go to that page with tag "A" in one call.
            _dbJX.ExecuteNonQuery(Name, "A", rows);
            iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_SAVE, Text);
            FormSendEvent?.Invoke(this);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private static GridColumn Col(string pField, string pCaption, int pIndex, int pWidth)
        {
            // The control name becomes "col" plus the field, for example "colRemark".
            return new GridColumn { FieldName = pField, Caption = pCaption, Name = "col" + pField, Visible = true, VisibleIndex = pIndex, Width = pWidth };
        }

        private void InitializeComponent()
        {
            grdGroup = new GridControl();
            grdGroupView = new GridView();
            grdAuthor = new GridControl();
            grdAuthorView = new GridView();
            chkEdit = new RepositoryItemCheckEdit();
            txtGroupName = new TextEdit();
            txtRemark = new TextEdit();
            btnAdd = new SimpleButton();
            btnUpdate = new SimpleButton();
            btnDelete = new SimpleButton();
            btnSave = new SimpleButton();
            btnClose = new SimpleButton();
            SuspendLayout();
            // 
            // grdGroup
            // 
            grdGroup.Location = new Point(10, 10);
            grdGroup.Size = new Size(300, 380);
            grdGroup.MainView = grdGroupView;
            grdGroup.Name = "grdGroup";
            grdGroupView.GridControl = grdGroup;
            grdGroupView.OptionsView.ShowGroupPanel = false;
            grdGroupView.OptionsBehavior.Editable = false;
            grdGroupView.Columns.AddRange(new GridColumn[] { Col("Name", "권한 그룹", 0, 140), Col("Remark", "비고", 1, 140) });
            grdGroupView.FocusedRowChanged += (s, e) => grdGroupView_FocusedRowChanged(s, e);
            // 
            // txtGroupName, txtRemark, btnAdd, btnUpdate, btnDelete
            // 
            txtGroupName.Location = new Point(10, 400);
            txtGroupName.Size = new Size(145, 24);
            txtGroupName.Name = "txtGroupName";
            txtRemark.Location = new Point(160, 400);
            txtRemark.Size = new Size(150, 24);
            txtRemark.Name = "txtRemark";
            btnAdd.SetBounds(10, 430, 96, 25);
            btnAdd.Text = "추 가";
            btnAdd.Click += new EventHandler(btnAdd_Click);
            btnUpdate.SetBounds(112, 430, 96, 25);
            btnUpdate.Text = "수 정";
            btnUpdate.Click += new EventHandler(btnUpdate_Click);
            btnDelete.SetBounds(214, 430, 96, 25);
            btnDelete.Text = "삭 제";
            btnDelete.Click += new EventHandler(btnDelete_Click);
            // 
            // grdAuthor
            // 
            grdAuthor.Location = new Point(320, 10);
            grdAuthor.Size = new Size(330, 414);
            grdAuthor.MainView = grdAuthorView;
            grdAuthor.Name = "grdAuthor";
            grdAuthor.RepositoryItems.Add(chkEdit);
            chkEdit.ValueChecked = "1";
            chkEdit.ValueUnchecked = "0";
            grdAuthorView.GridControl = grdAuthor;
            grdAuthorView.OptionsView.ShowGroupPanel = false;
            GridColumn colChk = Col("Chk", "사용", 0, 50);
            colChk.ColumnEdit = chkEdit;
            GridColumn colName = Col("AuthorName", "권한", 1, 260);
            colName.OptionsColumn.AllowEdit = false;
            grdAuthorView.Columns.AddRange(new GridColumn[] { colChk, colName });
            // 
            // btnSave, btnClose
            // 
            btnSave.SetBounds(472, 430, 86, 25);
            btnSave.Text = "저 장";
            btnSave.Click += new EventHandler(btnSave_Click);
            btnClose.SetBounds(564, 430, 86, 25);
            btnClose.Text = "닫 기";
            btnClose.Click += new EventHandler(btnClose_Click);
            // 
            // CreateAuthorSet
            // 
            ClientSize = new Size(660, 465);
            Controls.AddRange(new Control[] { grdGroup, txtGroupName, txtRemark, btnAdd, btnUpdate, btnDelete, grdAuthor, btnSave, btnClose });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CreateAuthorSet";
            Text = "권한그룹 설정";
            Load += new EventHandler(CreateAuthorSet_Load);
            ResumeLayout(false);
        }
    }
}
