/*
 * Loads the pay-division codes and doctors, then lists the chosen doctor's prescription bundles;
 * focusing a bundle loads its memo, tooltip and popup flags and its items. Add, rename, delete,
 * reorder and item changes each send one DBINXSetting call under PageID, with a mode string
 * picking the operation, and then reload. The focused row, read through mintGroupID, is the state
 * shared by every action, and -1 blocks all per-bundle work. A save sets mbolSaved, so closing the
 * form reports OK to the caller.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using iProCloud.DBService;
using iProCloud.iProControl;
using iProCloud.Model;
using MySql.Data.MySqlClient;
using welroRen.Control;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace iProCloud.GALRERIA
{
    /// <summary>
    /// 처방전 묶음 설정(BundlePres/BundlePresItem): 진료의별 처방 묶음을 추가·이름변경·삭제하고 순서를 바꾸며,
    /// 묶음의 약품(1회량·횟수·일수·급여구분·용법·PRN)과 상병, 메모·툴팁·상병 팝업 여부를 저장한다.
    /// </summary>
    public partial class CreateBundlePres : XtraForm
    {
        /// <summary>
        /// The page ID sent with every DBINXSetting call.
        /// </summary>
        private const string PageID = "CreateBundlePres";
        private readonly DBINXSetting _dbSetting = new DBINXSetting();
        /// <summary>
        /// The current doctor's bundles in display order; mfnMove builds the new order from these
        /// rows.
        /// </summary>
        private DataTable mdtBundle;
        /// <summary>
        /// Items of the focused bundle, bound to grdItem and edited in place. btnSave reads the
        /// edited values back from here. The field is null when no bundle is focused.
        /// </summary>
        private DataTable mdtItem;
        /// <summary>
        /// Set by btnSave; FormClosing turns it into DialogResult.OK.
        /// </summary>
        private bool mbolSaved;

        /// <summary>처음 보일 진료의와 묶음 (묶음 버튼에서 열 때)</summary>
        public string SelectDoctor { get; set; }
        public int SelectGroupID { get; set; } = -1;

        public CreateBundlePres()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The doctor key used in queries. An empty combo code falls back to "Default", the same
        /// fallback Load uses for SelectDoctor.
        /// </summary>
        private string mstrDoctor => string.IsNullOrEmpty(cboDoctor.SearchCode) ? "Default" : cboDoctor.SearchCode;
        /// <summary>
        /// GroupID of the focused bundle, or -1 when no row is focused.
        /// </summary>
        private int mintGroupID => grdBundleView.FocusedRowHandle < 0 ? -1 : Convert.ToInt32(grdBundleView.GetFocusedRowCellValue("GroupID"));

        private List<MySqlParameter> mfnParam(params MySqlParameter[] more)
        {
            // @iUserID always comes first, followed by the caller's parameters.
            var param = new List<MySqlParameter> { new MySqlParameter("@iUserID", LoginInfo.UserID) };
            param.AddRange(more);
            return param;
        }

        private void CreateBundlePres_Load(object sender, EventArgs e)
        {
            // The Combo query returns two tables. Table 0 feeds the pay-division lookup in the
            // item grid, and table 1 feeds the doctor combo.
            DataSet ds = _dbSetting.ExecuteDataSet(PageID, "Combo", mfnParam());
            repMediPayDiv.DataSource = ds.Tables[0];
            repMediPayDiv.ValueMember = "Code";
            repMediPayDiv.DisplayMember = "CodeName";
            cboDoctor.DTComboBind(ds.Tables[1], "Code", "CodeName");
            cboDoctor.DTSetComboCode(string.IsNullOrEmpty(SelectDoctor) ? "Default" : SelectDoctor);
            mfnOpenBundle();
            // Runs after the list is loaded. The loop has no break, so if several rows match, the
            // last one is focused.
            for (int i = 0; i < grdBundleView.RowCount; i++)
                if (Convert.ToInt32(grdBundleView.GetRowCellValue(i, "GroupID")) == SelectGroupID) grdBundleView.FocusedRowHandle = i;
        }

        private void CreateBundlePres_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 묶음 버튼에서 연 경우, 저장했으면 버튼을 다시 그리도록 OK를 돌려준다.
            if (mbolSaved) this.DialogResult = DialogResult.OK;
        }

        private void cboDoctor_DTComboSelectedValue(object sender, ucCombo.ComboBoxEventArgs e)
        {
            mfnOpenBundle();
        }

        private void mfnOpenBundle()
        {
            // Rebinds the list, then refreshes the item side for whichever row is focused now.
            mdtBundle = _dbSetting.ExecuteData(PageID, "btn", mfnParam(new MySqlParameter("@iDoctorID", mstrDoctor)));
            grdBundle.DataSource = mdtBundle;
            mfnOpenItem();
        }

        private void grdBundleView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            mfnOpenItem();
        }

        private void mfnOpenItem()
        {
            DataRow dr = grdBundleView.GetFocusedDataRow();
            // With no focused bundle, every field clears and the item grid is unbound.
            txtMemo.Text = dr == null ? "" : dr["Memo"].ToString();
            txtToolTip.Text = dr == null ? "" : dr["ToolTipe"].ToString();
            chkToolTip.Checked = dr != null && dr["UseToolTipe"].ToString() == "Y";
            chkDPopUp.Checked = dr != null && dr["DPopUp"].ToString() == "Y";
            mdtItem = dr == null ? null : _dbSetting.ExecuteData(PageID, "detail", mfnParam(new MySqlParameter("@iGID", mintGroupID)));
            grdItem.DataSource = mdtItem;
            // The diagnosis code shown comes from the first item row's dcode column, so a bundle
            // with no items shows an empty code.
            txtDCode.Text = mdtItem != null && mdtItem.Rows.Count > 0 ? mdtItem.Rows[0]["dcode"].ToString() : "";
        }

        /// <summary>묶음 추가/이름변경은 묶음버튼 이름 창(CreateMenuPopUp, 처방 "P")으로 한다.</summary>
        private void mfnNameBundle(string strGubun)
        {
            // Edit needs a focused bundle. New passes an empty name.
            if (strGubun != "New" && mintGroupID < 0) return;
            using (var pop = new CreateMenuPopUp(mintGroupID, strGubun == "New" ? "" : grdBundleView.GetFocusedRowCellValue("GroupName").ToString(), "P", strGubun, mstrDoctor))
            {
                pop.StartPosition = FormStartPosition.CenterParent;
                pop.ShowDialog(this);
            }
            // The list is reloaded whatever the dialog returned.
            mfnOpenBundle();
        }

        private void btnAdd_Click(object sender, EventArgs e) { mfnNameBundle("New"); }
        private void btnRename_Click(object sender, EventArgs e) { mfnNameBundle("Edit"); }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (mintGroupID < 0) return;
            if (iProMessageBox.Show("선택한 처방 묶음을 삭제하시겠습니까?", "처방전 묶음", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            _dbSetting.ExecuteNonQuery(PageID, "PD", mfnParam(new MySqlParameter("@iGID", mintGroupID)));
            mfnOpenBundle();
        }

        /// <summary>선택 묶음을 한 칸 옮기고 진료의의 모든 묶음 순서(DisSeq)를 다시 저장한다.</summary>
        private void mfnMove(int intStep)
        {
            // This is the index in mdtBundle, not the grid handle, so it lines up with the rows
            // read below.
            int idx = grdBundleView.GetDataSourceRowIndex(grdBundleView.FocusedRowHandle);
            int target = idx + intStep;
            // Moving the first row up or the last row down does nothing.
            if (idx < 0 || target < 0 || target >= mdtBundle.Rows.Count) return;
            var ids = new List<int>();
            foreach (DataRow dr in mdtBundle.Rows) ids.Add(Convert.ToInt32(dr["GroupID"]));
            int id = ids[idx];
            ids.RemoveAt(idx);
            // Example: ids [10, 20, 30], idx 2, step -1 gives target 1. Removing 30 leaves [10,
            // 20], and inserting it at 1 gives [10, 30, 20], saved as seq 1, 2, 3.
            ids.Insert(target, id);
            var arr = new ArrayList();
            for (int i = 0; i < ids.Count; i++)
                arr.Add(new MySqlParameter[] { new MySqlParameter("@iSeq", i + 1), new MySqlParameter("@iGID", ids[i]),
                                               new MySqlParameter("@iDoctor", mstrDoctor), new MySqlParameter("@iUserID", LoginInfo.UserID) });
            // Sends one parameter set per bundle as a batch, so every bundle of the doctor is
            // renumbered from 1.
            _dbSetting.ExecuteNonQuery(PageID, "sort", arr);
            mfnOpenBundle();
            // Refocuses the moved bundle at its new data row index in the reloaded table.
            grdBundleView.FocusedRowHandle = grdBundleView.GetRowHandle(target);
        }

        private void btnUp_Click(object sender, EventArgs e) { mfnMove(-1); }
        private void btnDown_Click(object sender, EventArgs e) { mfnMove(1); }

        /// <summary>수가설정의 약제 검색으로 약품을 골라 묶음에 더한다.</summary>
        private void btnAddMedi_Click(object sender, EventArgs e)
        {
            if (mintGroupID < 0) return;
            using (var fobj = new CreateSugaSetting())
            {
                fobj.ShowMode = EnumGALRERIA.SearchType.Medi;
                fobj.SearchMode = true;
                fobj.StartPosition = FormStartPosition.CenterParent;
                fobj.ShowDialog(this);
                // Closing the search without OK, or without a Tag, adds nothing.
                if (fobj.DialogResult != DialogResult.OK || fobj.Tag == null) return;
                // Tag is a string array, and element 1 is sent as the item code.
                string[] strTag = (string[])fobj.Tag;
                DataTable dtPay = repMediPayDiv.DataSource as DataTable;
                // A new item takes the first pay-division code in the lookup table, or an empty
                // string when the table has no rows.
                string strPay = dtPay != null && dtPay.Rows.Count > 0 ? dtPay.Rows[0]["Code"].ToString() : "";
                _dbSetting.ExecuteNonQuery(PageID, "medi", mfnParam(new MySqlParameter("@iGID", mintGroupID),
                                                                    new MySqlParameter("@iCode", strTag[1]),
                                                                    new MySqlParameter("@iPay", strPay)));
            }
            mfnOpenItem();
        }

        private void btnDelMedi_Click(object sender, EventArgs e)
        {
            if (mintGroupID < 0 || grdItemView.FocusedRowHandle < 0) return;
            _dbSetting.ExecuteNonQuery(PageID, "ItemDel", mfnParam(new MySqlParameter("@iGID", mintGroupID),
                                                                   new MySqlParameter("@iCode", grdItemView.GetFocusedRowCellValue("Item").ToString())));
            mfnOpenItem();
        }

        /// <summary>묶음의 메모·툴팁·상병 팝업, 상병, 약품별 용량을 저장한다.</summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (mintGroupID < 0) return;
            // Commits the cell being edited into mdtItem so its value is included in the PU batch.
            grdItemView.CloseEditor();
            grdItemView.UpdateCurrentRow();
            // Three writes run in order: the bundle properties, then the diagnosis code, then one
            // PU parameter set per item row, keyed by GID and Seq.
            _dbSetting.ExecuteNonQuery(PageID, "save", mfnParam(new MySqlParameter("@iGID", mintGroupID),
                                                                new MySqlParameter("@iDoctorID", mstrDoctor),
                                                                new MySqlParameter("@iMemo", txtMemo.Text),
                                                                new MySqlParameter("@iToolTip", txtToolTip.Text),
                                                                new MySqlParameter("@iToolYN", chkToolTip.Checked ? "Y" : "N"),
                                                                new MySqlParameter("@iDCodeYN", chkDPopUp.Checked ? "Y" : "N")));
            _dbSetting.ExecuteNonQuery(PageID, "disease", mfnParam(new MySqlParameter("@iGID", mintGroupID),
                                                                   new MySqlParameter("@iDCode", txtDCode.Text.Trim())));
            // The item batch is skipped when the bundle has no items.
            if (mdtItem != null && mdtItem.Rows.Count > 0)
            {
                var arr = new ArrayList();
                foreach (DataRow dr in mdtItem.Rows)
                    arr.Add(new MySqlParameter[]
                    {
                        new MySqlParameter("@iDose", dr["Dose"]), new MySqlParameter("@iCount", dr["Count"]), new MySqlParameter("@iDays", dr["Days"]),
                        new MySqlParameter("@iMedi", dr["MediPayDiv"]), new MySqlParameter("@iUsage", dr["Usage"]), new MySqlParameter("@iPRN", dr["PRN"]),
                        new MySqlParameter("@iGID", mintGroupID), new MySqlParameter("@iSeq", dr["Seq"]), new MySqlParameter("@iUserID", LoginInfo.UserID),
                    });
                _dbSetting.ExecuteNonQuery(PageID, "PU", arr);
            }
            mbolSaved = true;
            mfnOpenBundle();
        }

        private ucCombo cboDoctor;
        private TextEdit txtMemo, txtToolTip, txtDCode;
        private CheckEdit chkToolTip, chkDPopUp;
        private SimpleButton btnAdd, btnRename, btnDelete, btnUp, btnDown, btnAddMedi, btnDelMedi, btnSave;
        private PanelControl pnlLeft, pnlTop;
        private DevExpress.XtraGrid.GridControl grdBundle, grdItem;
        private DevExpress.XtraGrid.Views.Grid.GridView grdBundleView, grdItemView;
        private RepositoryItemLookUpEdit repMediPayDiv;

        /// <summary>
        /// In the item grid only the Name column (index 0) is read-only, and MediPayDiv edits
        /// through the repMediPayDiv lookup that Load fills.
        /// </summary>
        private void InitializeComponent()
        {
            this.cboDoctor = new ucCombo();
            this.txtMemo = new TextEdit(); this.txtToolTip = new TextEdit(); this.txtDCode = new TextEdit();
            this.chkToolTip = new CheckEdit(); this.chkDPopUp = new CheckEdit();
            this.btnAdd = new SimpleButton(); this.btnRename = new SimpleButton(); this.btnDelete = new SimpleButton();
            this.btnUp = new SimpleButton(); this.btnDown = new SimpleButton();
            this.btnAddMedi = new SimpleButton(); this.btnDelMedi = new SimpleButton(); this.btnSave = new SimpleButton();
            this.pnlLeft = new PanelControl(); this.pnlTop = new PanelControl();
            this.grdBundle = new DevExpress.XtraGrid.GridControl(); this.grdBundleView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdItem = new DevExpress.XtraGrid.GridControl(); this.grdItemView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repMediPayDiv = new RepositoryItemLookUpEdit();
            this.SuspendLayout();
            // 왼쪽: 진료의와 묶음 목록
            this.pnlLeft.Dock = DockStyle.Left;
            this.pnlLeft.Size = new System.Drawing.Size(260, 560);
            this.cboDoctor.Location = new System.Drawing.Point(6, 6);
            this.cboDoctor.Size = new System.Drawing.Size(248, 24);
            this.cboDoctor.ComboTextEdit = false;
            this.cboDoctor.DTComboSelectedValue += new ucCombo.ComboBoxEventHandler(this.cboDoctor_DTComboSelectedValue);
            SimpleButton[] left = { btnAdd, btnRename, btnDelete, btnUp, btnDown };
            string[] leftText = { "추가", "이름", "삭제", "▲", "▼" };
            EventHandler[] leftClick = { btnAdd_Click, btnRename_Click, btnDelete_Click, btnUp_Click, btnDown_Click };
            for (int i = 0; i < left.Length; i++)
            {
                left[i].Location = new System.Drawing.Point(6 + i * 50, 36);
                left[i].Size = new System.Drawing.Size(46, 26);
                left[i].Text = leftText[i];
                left[i].Click += leftClick[i];
            }
            this.grdBundle.Location = new System.Drawing.Point(6, 68);
            this.grdBundle.Size = new System.Drawing.Size(248, 486);
            this.grdBundle.MainView = this.grdBundleView;
            this.grdBundleView.GridControl = this.grdBundle;
            this.grdBundleView.OptionsBehavior.Editable = false;
            this.grdBundleView.OptionsView.ShowGroupPanel = false;
            this.grdBundleView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdBundleView_FocusedRowChanged);
            var colName = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "GroupName", Caption = "처방 묶음", Visible = true, VisibleIndex = 0 };
            this.grdBundleView.Columns.Add(colName);
            this.pnlLeft.Controls.AddRange(new Control[] { cboDoctor, btnAdd, btnRename, btnDelete, btnUp, btnDown, grdBundle });
            // 위: 묶음 속성과 약품 버튼
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Size = new System.Drawing.Size(600, 100);
            string[] captions = { "메모", "툴팁", "상병" };
            TextEdit[] boxes = { txtMemo, txtToolTip, txtDCode };
            for (int i = 0; i < boxes.Length; i++)
            {
                this.pnlTop.Controls.Add(new LabelControl { Text = captions[i], Location = new System.Drawing.Point(8, 10 + i * 30) });
                boxes[i].Location = new System.Drawing.Point(50, 6 + i * 30);
                boxes[i].Size = new System.Drawing.Size(300, 22);
                this.pnlTop.Controls.Add(boxes[i]);
            }
            this.chkToolTip.Properties.Caption = "툴팁 사용";
            this.chkToolTip.Location = new System.Drawing.Point(360, 36);
            this.chkDPopUp.Properties.Caption = "상병 입력창";
            this.chkDPopUp.Location = new System.Drawing.Point(360, 66);
            SimpleButton[] right = { btnAddMedi, btnDelMedi, btnSave };
            string[] rightText = { "약품추가", "약품삭제", "저장" };
            EventHandler[] rightClick = { btnAddMedi_Click, btnDelMedi_Click, btnSave_Click };
            for (int i = 0; i < right.Length; i++)
            {
                right[i].Location = new System.Drawing.Point(360 + i * 78, 4);
                right[i].Size = new System.Drawing.Size(74, 26);
                right[i].Text = rightText[i];
                right[i].Click += rightClick[i];
            }
            this.pnlTop.Controls.AddRange(new Control[] { chkToolTip, chkDPopUp, btnAddMedi, btnDelMedi, btnSave });
            // 가운데: 약품
            this.grdItem.Dock = DockStyle.Fill;
            this.grdItem.MainView = this.grdItemView;
            this.grdItem.RepositoryItems.Add(this.repMediPayDiv);
            this.grdItemView.GridControl = this.grdItem;
            this.grdItemView.OptionsView.ShowGroupPanel = false;
            string[,] cols = { { "Name", "약품명" }, { "Dose", "1회량" }, { "Count", "횟수" }, { "Days", "일수" },
                               { "MediPayDiv", "급여구분" }, { "Usage", "용법" }, { "PRN", "PRN" } };
            for (int i = 0; i < cols.GetLength(0); i++)
            {
                var col = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = cols[i, 0], Caption = cols[i, 1], Visible = true, VisibleIndex = i };
                col.OptionsColumn.AllowEdit = i > 0;
                if (cols[i, 0] == "MediPayDiv") col.ColumnEdit = this.repMediPayDiv;
                this.grdItemView.Columns.Add(col);
            }
            this.ClientSize = new System.Drawing.Size(860, 560);
            this.Controls.Add(this.grdItem);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlLeft);
            this.Name = "CreateBundlePres";
            this.Text = "처방전 묶음";
            this.Load += new EventHandler(this.CreateBundlePres_Load);
            this.FormClosing += new FormClosingEventHandler(this.CreateBundlePres_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
