/*
 * Shows a borderless popup that loads saved favorite addresses into a grid through the MySQL
 * stored procedure "str_CreateAddress", and lets the user add, edit, delete or pick one. A caller
 * first calls SetModeNAddress, which stores the mode, resets the editors, sizes the form and loads
 * the rows. Clicking a row copies its cells into the editors and switches to edit state; Save and
 * Delete send action codes "A" and "D", copy a successful result into the grid locally, and then
 * raise FavoriteChanged. Double-clicking a row raises AddressSelected with that row's fields and
 * closes the form. Most editor reads and writes go through the static EditCollection, which
 * mfnCollectionBind must fill before use.
 */
namespace iProCloud.RXPopUp
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Views.Grid;
    using iProCloud.DBService;
    using iProCloud.Model;
    using welroRen.Control;
    using MySql.Data.MySqlClient;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;

    /// <summary>
    /// Keeps the grid and the edit panel in step through mMode and mIsSelected. The panel's hidden
    /// Si, Gu, Dong and BdNm editors carry values that are saved and reported but never shown.
    /// </summary>
    public class CreateAddress : XtraForm
    {
        /// <summary>
        /// One service instance per form; the load, save and delete calls all go through its
        /// ExecuteData, with the procedure name and a one-letter action code.
        /// </summary>
        private DBService_RX mDBService = new DBService_RX();
        private IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private TextEdit TxtTotalMode;
        private GroupControl grpFavorite;
        private TextEdit txtZip;
        private SimpleButton btnFind;
        private TextEdit txtAddress;
        private TextEdit txtDongStreet;
        private DevExpress.XtraGrid.GridControl grdTotalFavorite;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewTotalFavorite;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit9;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit10;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit11;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit12;
        private TextEdit txtDong;
        private Label label4;
        private Label label1;
        private Label label2;
        private Label label5;
        private SimpleButton btnClose;
        private SimpleButton btnDel;
        private SimpleButton btnSave;
        private SimpleButton btnNew;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private TextEdit txtBdNm;
        private TextEdit txtGu;
        private TextEdit txtSi;
        private FavoriteMode mMode;
        /// <summary>
        /// True after a grid row is clicked and false after mfnClear. mfnSave uses it to choose
        /// between updating the focused row, sending its Idx, and inserting a new row, sending an
        /// empty Idx.
        /// </summary>
        private bool mIsSelected = false;
        /// <summary>
        /// Holds the city name passed to the four-argument SetModeNAddress.
        /// </summary>
        private string mstrSi = "";

        /// <summary>
        /// Raised after every Save or Delete click with the current mMode, whatever the stored
        /// procedure replied.
        /// </summary>
        internal event EventHandleFavoriteChanged FavoriteChanged;

        /// <summary>
        /// Raised from mfnAdressSelect on a row double-click. The form closes only when at least
        /// one handler is attached.
        /// </summary>
        internal event EventHandleAddressSelected AddressSelected;

        public CreateAddress()
        {
            this.InitializeComponent();
            base.Text = "자주 찾는 주소";
            this.grpFavorite.Location = new System.Drawing.Point(0, 0);
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void BtnDel_Click(object sender, EventArgs e)
        {
            this.mfnDel();
            if (this.FavoriteChanged != null)
            {
                this.FavoriteChanged(this, new FavoriteChangedEventArgs(this.mMode));
            }
        }

        private void BtnFind_Click(object sender, EventArgs e)
        {
            this.mfnPopUpSearchZipCode();
        }

        private void BtnNew_Click(object sender, EventArgs e)
        {
            // Clearing first puts the form back into insert state, so the next Save adds a row
            // instead of overwriting the one that was selected.
            this.mfnClear();
            this.txtDongStreet.Focus();
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            this.mfnSave();
            if (this.FavoriteChanged != null)
            {
                this.FavoriteChanged(this, new FavoriteChangedEventArgs(this.mMode));
            }
        }

        /// <summary>
        /// Each time the form becomes active, focus returns to the search box so typing starts a
        /// search straight away.
        /// </summary>
        private void CreateAddress_Activated(object sender, EventArgs e)
        {
            this.txtDongStreet.Focus();
        }

        /// <summary>
        /// KeyPreview lets the form see Escape before any child control does. Hide keeps the
        /// instance and its loaded grid for reuse, unlike Close.
        /// </summary>
        private void CreateAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                base.Hide();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Copies the focused row into the editors and enters edit state. When the grid has no
        /// rows, or the sender is not a GridView, nothing changes. mfnSave and the double-click
        /// handler also call this method, passing the grid view as sender.
        /// </summary>
        private void GrdViewFavorite_Click(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            if ((view != null) && (view.RowCount > 0))
            {
                this.mfnCollectionBind();
                this.txtDongStreet.Text = view.GetFocusedRowCellValue("DongNStreet").ToString();
                this.txtAddress.Text = view.GetFocusedRowCellValue("Address").ToString();
                this.txtZip.Text = view.GetFocusedRowCellValue("ZipCode").ToString();

                // The banner turns orange with an "editing the selected entry" message; mfnClear
                // later restores the dark blue new-entry banner.
                this.TxtTotalMode.Text = $"선택된 '{this.txtDongStreet.Text}' 을(를) 수정합니다.";
                this.TxtTotalMode.BackColor = System.Drawing.Color.FromArgb(255, 191, 46);
                this.TxtTotalMode.ForeColor = System.Drawing.Color.FromArgb(100, 75, 18);
                this.TxtTotalMode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(100, 75, 18);

                this.txtSi.Text = view.GetFocusedRowCellValue("Si").ToString();
                this.txtGu.Text = view.GetFocusedRowCellValue("Gu").ToString();
                this.txtDong.Text = view.GetFocusedRowCellValue("Dong").ToString();
                this.txtBdNm.Text = view.GetFocusedRowCellValue("BdNm").ToString();

                // From here on, Save updates the focused row's Idx instead of inserting a new row.
                this.mIsSelected = true;
                this.btnDel.Enabled = true;
            }
        }

        /// <summary>
        /// Runs the click logic first so the editors match the chosen row, then reports that row to
        /// the caller.
        /// </summary>
        private void GrdViewFavorite_DoubleClick(object sender, EventArgs e)
        {
            this.GrdViewFavorite_Click(sender, EventArgs.Empty);

            GridView view = sender as GridView;
            if ((view != null) && (view.RowCount > 0))
            {
                this.mfnAdressSelect(view);
            }
        }
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode node = new DevExpress.XtraGrid.GridLevelNode();
            this.grpFavorite = new DevExpress.XtraEditors.GroupControl();
            this.grdTotalFavorite = new DevExpress.XtraGrid.GridControl();
            this.grdViewTotalFavorite = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit11 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemDateEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemTextEdit12 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.label2 = new System.Windows.Forms.Label();
            this.txtZip = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDong = new DevExpress.XtraEditors.TextEdit();
            this.txtAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtBdNm = new DevExpress.XtraEditors.TextEdit();
            this.txtGu = new DevExpress.XtraEditors.TextEdit();
            this.txtSi = new DevExpress.XtraEditors.TextEdit();
            this.TxtTotalMode = new DevExpress.XtraEditors.TextEdit();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnFind = new DevExpress.XtraEditors.SimpleButton();
            this.btnDel = new DevExpress.XtraEditors.SimpleButton();
            this.btnNew = new DevExpress.XtraEditors.SimpleButton();
            this.txtDongStreet = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFavorite)).BeginInit();
            this.grpFavorite.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTotalFavorite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewTotalFavorite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtZip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDong.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBdNm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDongStreet.Properties)).BeginInit();
            base.SuspendLayout();
            this.grpFavorite.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.grpFavorite.Appearance.Font = new System.Drawing.Font("굴림체", 9f);
            this.grpFavorite.Appearance.Options.UseBorderColor = true;
            this.grpFavorite.Appearance.Options.UseFont = true;
            this.grpFavorite.AppearanceCaption.Font = new System.Drawing.Font("맑은 고딕", 11f, System.Drawing.FontStyle.Bold);
            this.grpFavorite.AppearanceCaption.Options.UseFont = true;
            this.grpFavorite.AppearanceCaption.Options.UseTextOptions = true;
            this.grpFavorite.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grpFavorite.AppearanceCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grpFavorite.AutoSize = true;
            this.grpFavorite.Controls.Add(this.grdTotalFavorite);
            this.grpFavorite.Controls.Add(this.panelControl1);
            this.grpFavorite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpFavorite.Location = new System.Drawing.Point(0, 0);
            this.grpFavorite.Name = "grpFavorite";
            this.grpFavorite.Size = new System.Drawing.Size(578, 349);
            this.grpFavorite.TabIndex = 0;
            this.grpFavorite.Text = "자주찾는 주소 관리 (통합)";
            this.grdTotalFavorite.Font = new System.Drawing.Font("맑은 고딕", 8.25f);
            node.RelationName = "Level1";
            this.grdTotalFavorite.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { node });
            this.grdTotalFavorite.Location = new System.Drawing.Point(1, 0x1a);
            this.grdTotalFavorite.MainView = this.grdViewTotalFavorite;
            this.grdTotalFavorite.Name = "grdTotalFavorite";
            this.grdTotalFavorite.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemTextEdit9, this.repositoryItemTextEdit10, this.repositoryItemTextEdit11, this.repositoryItemDateEdit3, this.repositoryItemTextEdit12, this.repositoryItemMemoEdit1 });
            this.grdTotalFavorite.Size = new System.Drawing.Size(0x240, 0xd4);
            this.grdTotalFavorite.TabIndex = 0;
            this.grdTotalFavorite.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdViewTotalFavorite });
            this.grdViewTotalFavorite.Appearance.SelectedRow.Options.UseFont = true;
            this.grdViewTotalFavorite.ColumnPanelRowHeight = 30;
            this.grdViewTotalFavorite.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn7, this.gridColumn9, this.gridColumn8, this.gridColumn10, this.gridColumn11, this.gridColumn12, this.gridColumn13, this.gridColumn14 });
            this.grdViewTotalFavorite.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grdViewTotalFavorite.GridControl = this.grdTotalFavorite;
            this.grdViewTotalFavorite.Name = "grdViewTotalFavorite";
            this.grdViewTotalFavorite.OptionsBehavior.Editable = false;
            this.grdViewTotalFavorite.OptionsCustomization.AllowColumnMoving = false;
            this.grdViewTotalFavorite.OptionsCustomization.AllowFilter = false;
            this.grdViewTotalFavorite.OptionsCustomization.AllowGroup = false;
            this.grdViewTotalFavorite.OptionsCustomization.AllowSort = false;
            this.grdViewTotalFavorite.OptionsView.ShowDetailButtons = false;
            this.grdViewTotalFavorite.OptionsView.ShowGroupPanel = false;
            this.grdViewTotalFavorite.OptionsView.ShowIndicator = false;
            this.grdViewTotalFavorite.Click += new EventHandler(this.GrdViewFavorite_Click);
            this.grdViewTotalFavorite.DoubleClick += new EventHandler(this.GrdViewFavorite_DoubleClick);
            this.gridColumn7.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11f);
            this.gridColumn7.AppearanceCell.Options.UseFont = true;
            this.gridColumn7.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75f, System.Drawing.FontStyle.Bold);
            this.gridColumn7.AppearanceHeader.Options.UseFont = true;
            this.gridColumn7.Caption = "Idx";
            this.gridColumn7.FieldName = "Idx";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn9.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(193, 221, 254);
            this.gridColumn9.AppearanceCell.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.gridColumn9.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11f);
            this.gridColumn9.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn9.AppearanceCell.Options.UseBorderColor = true;
            this.gridColumn9.AppearanceCell.Options.UseFont = true;
            this.gridColumn9.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75f, System.Drawing.FontStyle.Bold);
            this.gridColumn9.AppearanceHeader.Options.UseFont = true;
            this.gridColumn9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn9.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn9.Caption = "우편번호";
            this.gridColumn9.FieldName = "ZipCode";
            this.gridColumn9.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.OptionsColumn.AllowMove = false;
            this.gridColumn9.OptionsColumn.FixedWidth = true;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 0;
            this.gridColumn9.Width = 80;
            this.gridColumn8.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11f);
            this.gridColumn8.AppearanceCell.Options.UseFont = true;
            this.gridColumn8.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75f, System.Drawing.FontStyle.Bold);
            this.gridColumn8.AppearanceHeader.Options.UseFont = true;
            this.gridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn8.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn8.Caption = "동";
            this.gridColumn8.FieldName = "DongNStreet";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.OptionsColumn.AllowMove = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 1;
            this.gridColumn8.Width = 0x5f;
            this.gridColumn10.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11f);
            this.gridColumn10.AppearanceCell.Options.UseFont = true;
            this.gridColumn10.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75f, System.Drawing.FontStyle.Bold);
            this.gridColumn10.AppearanceHeader.Options.UseFont = true;
            this.gridColumn10.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn10.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn10.Caption = "주소";
            this.gridColumn10.ColumnEdit = this.repositoryItemMemoEdit1;
            this.gridColumn10.FieldName = "Address";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.OptionsColumn.AllowFocus = false;
            this.gridColumn10.OptionsColumn.AllowMove = false;
            this.gridColumn10.OptionsColumn.ReadOnly = true;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 2;
            this.gridColumn10.Width = 0x18d;
            this.repositoryItemMemoEdit1.Appearance.Font = new System.Drawing.Font("굴림체", 9f);
            this.repositoryItemMemoEdit1.Appearance.Options.UseFont = true;
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            this.gridColumn11.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11f);
            this.gridColumn11.AppearanceCell.Options.UseFont = true;
            this.gridColumn11.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75f, System.Drawing.FontStyle.Bold);
            this.gridColumn11.AppearanceHeader.Options.UseFont = true;
            this.gridColumn11.Caption = "시";
            this.gridColumn11.FieldName = "Si";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn12.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11f);
            this.gridColumn12.AppearanceCell.Options.UseFont = true;
            this.gridColumn12.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75f, System.Drawing.FontStyle.Bold);
            this.gridColumn12.AppearanceHeader.Options.UseFont = true;
            this.gridColumn12.Caption = "구";
            this.gridColumn12.FieldName = "Gu";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn13.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11f);
            this.gridColumn13.AppearanceCell.Options.UseFont = true;
            this.gridColumn13.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75f, System.Drawing.FontStyle.Bold);
            this.gridColumn13.AppearanceHeader.Options.UseFont = true;
            this.gridColumn13.Caption = "동";
            this.gridColumn13.FieldName = "Dong";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn14.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11f);
            this.gridColumn14.AppearanceCell.Options.UseFont = true;
            this.gridColumn14.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75f, System.Drawing.FontStyle.Bold);
            this.gridColumn14.AppearanceHeader.Options.UseFont = true;
            this.gridColumn14.Caption = "건물명";
            this.gridColumn14.FieldName = "BdNm";
            this.gridColumn14.Name = "gridColumn14";
            this.repositoryItemTextEdit9.AutoHeight = false;
            this.repositoryItemTextEdit9.Name = "repositoryItemTextEdit9";
            this.repositoryItemTextEdit10.AutoHeight = false;
            this.repositoryItemTextEdit10.Name = "repositoryItemTextEdit10";
            this.repositoryItemTextEdit11.AutoHeight = false;
            this.repositoryItemTextEdit11.Name = "repositoryItemTextEdit11";
            this.repositoryItemDateEdit3.AutoHeight = false;
            this.repositoryItemDateEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.repositoryItemDateEdit3.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.repositoryItemDateEdit3.Name = "repositoryItemDateEdit3";
            this.repositoryItemTextEdit12.AutoHeight = false;
            this.repositoryItemTextEdit12.Name = "repositoryItemTextEdit12";
            this.panelControl1.Controls.Add(this.label2);
            this.panelControl1.Controls.Add(this.txtZip);
            this.panelControl1.Controls.Add(this.label4);
            this.panelControl1.Controls.Add(this.label5);
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.txtDong);
            this.panelControl1.Controls.Add(this.txtAddress);
            this.panelControl1.Controls.Add(this.txtBdNm);
            this.panelControl1.Controls.Add(this.txtGu);
            this.panelControl1.Controls.Add(this.txtSi);
            this.panelControl1.Controls.Add(this.TxtTotalMode);
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Controls.Add(this.btnFind);
            this.panelControl1.Controls.Add(this.btnDel);
            this.panelControl1.Controls.Add(this.btnNew);
            this.panelControl1.Controls.Add(this.txtDongStreet);
            this.panelControl1.Location = new System.Drawing.Point(1, 0xee);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(0x240, 110);
            this.panelControl1.TabIndex = 1;
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("맑은 고딕", 11f);
            this.label2.Location = new System.Drawing.Point(7, 0x37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0x45, 20);
            this.label2.TabIndex = 3;
            this.label2.Text = "주      소";
            this.txtZip.EditValue = "";
            this.txtZip.Location = new System.Drawing.Point(0x1f1, 0x18);
            this.txtZip.Name = "txtZip";
            this.txtZip.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11f);
            this.txtZip.Properties.Appearance.Options.UseFont = true;
            this.txtZip.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtZip.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtZip.Properties.MaskSettings.Set("mask", "999-999");
            this.txtZip.Properties.ReadOnly = true;
            this.txtZip.Size = new System.Drawing.Size(0x45, 0x1a);
            this.txtZip.TabIndex = 8;
            this.txtZip.TabStop = false;
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            this.label4.Location = new System.Drawing.Point(-121, 0x1d);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(0x38, 0x11);
            this.label4.TabIndex = 1133;
            this.label4.Text = "주소입력";
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("맑은 고딕", 11f);
            this.label5.Location = new System.Drawing.Point(0x1a8, 0x1b);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(0x45, 20);
            this.label5.TabIndex = 1;
            this.label5.Text = "우편번호";
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("맑은 고딕", 11f);
            this.label1.Location = new System.Drawing.Point(7, 0x1b);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0x45, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "주소검색";
            this.txtDong.EditValue = "";
            this.txtDong.Location = new System.Drawing.Point(60, 0x51);
            this.txtDong.Name = "txtDong";
            this.txtDong.Properties.Appearance.Font = new System.Drawing.Font("굴림체", 9f);
            this.txtDong.Properties.Appearance.Options.UseFont = true;
            this.txtDong.Properties.AutoHeight = false;
            this.txtDong.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDong.Properties.MaskSettings.Set("mask", "999-999");
            this.txtDong.Properties.ReadOnly = true;
            this.txtDong.Size = new System.Drawing.Size(0x19, 20);
            this.txtDong.TabIndex = 11;
            this.txtDong.TabStop = false;
            this.txtDong.Visible = false;
            this.txtAddress.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtAddress.Location = new System.Drawing.Point(80, 0x34);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11f);
            this.txtAddress.Properties.Appearance.Options.UseFont = true;
            this.txtAddress.Size = new System.Drawing.Size(0x1e6, 0x1a);
            this.txtAddress.TabIndex = 5;
            this.txtAddress.EditValueChanged += new EventHandler(this.TxtEditTotal_EditValueChanged);
            this.txtAddress.Enter += new EventHandler(this.TxtEdit_Enter);
            this.txtBdNm.EditValue = "";
            this.txtBdNm.Location = new System.Drawing.Point(0x59, 0x51);
            this.txtBdNm.Name = "txtBdNm";
            this.txtBdNm.Properties.Appearance.Font = new System.Drawing.Font("굴림체", 9f);
            this.txtBdNm.Properties.Appearance.Options.UseFont = true;
            this.txtBdNm.Properties.AutoHeight = false;
            this.txtBdNm.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtBdNm.Properties.MaskSettings.Set("mask", "999-999");
            this.txtBdNm.Properties.ReadOnly = true;
            this.txtBdNm.Size = new System.Drawing.Size(0x19, 20);
            this.txtBdNm.TabIndex = 12;
            this.txtBdNm.TabStop = false;
            this.txtBdNm.Visible = false;
            this.txtGu.EditValue = "";
            this.txtGu.Location = new System.Drawing.Point(0x1f, 0x51);
            this.txtGu.Name = "txtGu";
            this.txtGu.Properties.Appearance.Font = new System.Drawing.Font("굴림체", 9f);
            this.txtGu.Properties.Appearance.Options.UseFont = true;
            this.txtGu.Properties.AutoHeight = false;
            this.txtGu.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtGu.Properties.MaskSettings.Set("mask", "999-999");
            this.txtGu.Properties.ReadOnly = true;
            this.txtGu.Size = new System.Drawing.Size(0x19, 20);
            this.txtGu.TabIndex = 10;
            this.txtGu.TabStop = false;
            this.txtGu.Visible = false;
            this.txtSi.EditValue = "";
            this.txtSi.Location = new System.Drawing.Point(3, 0x51);
            this.txtSi.Name = "txtSi";
            this.txtSi.Properties.Appearance.Font = new System.Drawing.Font("굴림체", 9f);
            this.txtSi.Properties.Appearance.Options.UseFont = true;
            this.txtSi.Properties.AutoHeight = false;
            this.txtSi.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtSi.Properties.MaskSettings.Set("mask", "999-999");
            this.txtSi.Properties.ReadOnly = true;
            this.txtSi.Size = new System.Drawing.Size(0x19, 20);
            this.txtSi.TabIndex = 9;
            this.txtSi.TabStop = false;
            this.txtSi.Visible = false;
            this.TxtTotalMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.TxtTotalMode.EditValue = "신 규";
            this.TxtTotalMode.Enabled = false;
            this.TxtTotalMode.Location = new System.Drawing.Point(2, 2);
            this.TxtTotalMode.Name = "TxtTotalMode";
            this.TxtTotalMode.Properties.Appearance.BackColor = System.Drawing.Color.MidnightBlue;
            this.TxtTotalMode.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10f, System.Drawing.FontStyle.Bold);
            this.TxtTotalMode.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.TxtTotalMode.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTotalMode.Properties.Appearance.Options.UseFont = true;
            this.TxtTotalMode.Properties.Appearance.Options.UseForeColor = true;
            this.TxtTotalMode.Properties.Appearance.Options.UseTextOptions = true;
            this.TxtTotalMode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TxtTotalMode.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TxtTotalMode.Properties.AppearanceDisabled.Font = new System.Drawing.Font("굴림체", 9f, System.Drawing.FontStyle.Bold);
            this.TxtTotalMode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.White;
            this.TxtTotalMode.Properties.AppearanceDisabled.Options.UseFont = true;
            this.TxtTotalMode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.TxtTotalMode.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("맑은 고딕", 9.75f);
            this.TxtTotalMode.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.TxtTotalMode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.TxtTotalMode.Properties.ReadOnly = true;
            this.TxtTotalMode.Size = new System.Drawing.Size(0x23c, 0x16);
            this.TxtTotalMode.TabIndex = 0;
            this.btnClose.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.btnClose.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11f, System.Drawing.FontStyle.Bold);
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnClose.Location = new System.Drawing.Point(0x1d7, 80);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(0x5f, 0x19);
            this.btnClose.TabIndex = 0x10;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new EventHandler(this.BtnClose_Click);
            this.btnSave.Appearance.BackColor = System.Drawing.Color.FromArgb(66, 0x5e, 0x80);
            this.btnSave.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11f, System.Drawing.FontStyle.Bold);
            this.btnSave.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Appearance.Options.UseForeColor = true;
            this.btnSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSave.Enabled = false;
            this.btnSave.Location = new System.Drawing.Point(0x10d, 80);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(0x5f, 0x19);
            this.btnSave.TabIndex = 14;
            this.btnSave.Text = "저장";
            this.btnSave.Click += new EventHandler(this.BtnSave_Click);
            this.btnFind.Appearance.BackColor = System.Drawing.Color.FromArgb(66, 0x5e, 0x80);
            this.btnFind.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11f, System.Drawing.FontStyle.Bold);
            this.btnFind.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnFind.Appearance.Options.UseBackColor = true;
            this.btnFind.Appearance.Options.UseFont = true;
            this.btnFind.Appearance.Options.UseForeColor = true;
            this.btnFind.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnFind.Location = new System.Drawing.Point(0x109, 0x18);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(0x60, 0x1a);
            this.btnFind.TabIndex = 6;
            this.btnFind.TabStop = false;
            this.btnFind.Text = "주소 찾기";
            this.btnFind.Click += new EventHandler(this.BtnFind_Click);
            this.btnDel.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.btnDel.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11f, System.Drawing.FontStyle.Bold);
            this.btnDel.Appearance.ForeColor = System.Drawing.Color.Red;
            this.btnDel.Appearance.Options.UseBackColor = true;
            this.btnDel.Appearance.Options.UseFont = true;
            this.btnDel.Appearance.Options.UseForeColor = true;
            this.btnDel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnDel.Location = new System.Drawing.Point(370, 80);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(0x5f, 0x19);
            this.btnDel.TabIndex = 15;
            this.btnDel.Text = "삭제";
            this.btnDel.Click += new EventHandler(this.BtnDel_Click);
            this.btnNew.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.btnNew.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11f, System.Drawing.FontStyle.Bold);
            this.btnNew.Appearance.Options.UseBackColor = true;
            this.btnNew.Appearance.Options.UseFont = true;
            this.btnNew.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnNew.Location = new System.Drawing.Point(0xa8, 80);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(0x5f, 0x19);
            this.btnNew.TabIndex = 13;
            this.btnNew.Text = "신규";
            this.btnNew.Click += new EventHandler(this.BtnNew_Click);
            this.txtDongStreet.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtDongStreet.Location = new System.Drawing.Point(80, 0x18);
            this.txtDongStreet.Name = "txtDongStreet";
            this.txtDongStreet.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11f);
            this.txtDongStreet.Properties.Appearance.Options.UseFont = true;
            this.txtDongStreet.Size = new System.Drawing.Size(0xb7, 0x1a);
            this.txtDongStreet.TabIndex = 4;
            this.txtDongStreet.EditValueChanged += new EventHandler(this.TxtEditTotal_EditValueChanged);
            this.txtDongStreet.Enter += new EventHandler(this.TxtEdit_Enter);
            this.txtDongStreet.KeyDown += new KeyEventHandler(this.TxtDongStreet_KeyDown);
            base.Appearance.Options.UseFont = true;
            base.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            base.ClientSize = new System.Drawing.Size(578, 0x15d);
            base.Controls.Add(this.grpFavorite);
            this.Font = new System.Drawing.Font("굴림체", 9f);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            base.IconOptions.ShowIcon = false;
            base.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            base.KeyPreview = true;
            base.Name = "CreateAddress";
            base.ShowInTaskbar = false;
            this.Text = "CreateAddress";
            this.Activated += new EventHandler(this.CreateAddress_Activated);
            this.KeyDown += new KeyEventHandler(this.CreateAddress_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grpFavorite)).EndInit();
            this.grpFavorite.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdTotalFavorite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewTotalFavorite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtZip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDong.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBdNm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDongStreet.Properties)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Reads all seven cells of the focused row and sends them with the mapped mode. If no
        /// handler is attached, nothing is read and the form stays open.
        /// </summary>
        private void mfnAdressSelect(GridView pGridView)
        {
            if (this.AddressSelected != null)
            {
                string zipCode = pGridView.GetFocusedRowCellValue("ZipCode").ToString();
                string address = pGridView.GetFocusedRowCellValue("Address").ToString();
                string dongOrStreetName = pGridView.GetFocusedRowCellValue("DongNStreet").ToString();

                string si = pGridView.GetFocusedRowCellValue("Si").ToString();
                string gu = pGridView.GetFocusedRowCellValue("Gu").ToString();
                string dong = pGridView.GetFocusedRowCellValue("Dong").ToString();
                string bdNm = pGridView.GetFocusedRowCellValue("BdNm").ToString();


                // Maps by enum member name, not by number: 지번 becomes SearchAddressMode.지번, 도로명
                // becomes SearchAddressMode.도로명, and any other mode (API) becomes
                // SearchAddressMode.API.
                SearchZipCode.SearchAddressMode selectedMode = (SearchZipCode.SearchAddressMode)(this.mMode == FavoriteMode.지번 ? (int)SearchZipCode.SearchAddressMode.지번 :
                                                                                                 this.mMode == FavoriteMode.도로명 ? (int)SearchZipCode.SearchAddressMode.도로명 :
                                                                                                 (int)SearchZipCode.SearchAddressMode.API);
                this.AddressSelected(this, new SelectedAddressEventArgs(selectedMode, zipCode, address, dongOrStreetName,
                                                                        si, gu, dong, bdNm));

                // Close rather than Hide, so a double-click selection ends the form's life, unlike
                // Escape.
                base.Close();
            }
        }

        /// <summary>
        /// Returns the form to the new-entry state. Binding comes first because every write below
        /// goes through EditCollection. Clearing the search box and address editor also fires
        /// EditValueChanged, which disables Save.
        /// </summary>
        private void mfnClear()
        {
            this.mIsSelected = false;
            this.btnDel.Enabled = false;

            this.mfnCollectionBind();
            EditCollection.TxtDongStreet.Text = "";
            EditCollection.TxtAddress.Text = "";
            EditCollection.TxtZipCode.Text = "";

            EditCollection.TxtMsg.Text = "신 규 작 성";
            EditCollection.TxtMsg.BackColor = System.Drawing.Color.MidnightBlue;
            EditCollection.TxtMsg.ForeColor = System.Drawing.Color.White;
            EditCollection.TxtMsg.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.White;

            EditCollection.TxtSi.Text = "";
            EditCollection.TxtGu.Text = "";
            EditCollection.TxtDong.Text = "";
            EditCollection.TxtBdNm.Text = "";
        }

        private DataTable mfnDBLoadFavorite(string pIsNewYN)
        {
            List<MySqlParameter> datas = new List<MySqlParameter>();
            datas.Add(new MySqlParameter("@iIsNewYN", pIsNewYN));

            return this.mDBService.ExecuteData("str_CreateAddress", "Q", datas);
        }

        /// <summary>
        /// Sends action "D" with the user ID and the focused row's Idx. Success is a first cell of
        /// "OK" in the reply's first row; any other reply leaves the grid and editors unchanged and
        /// shows no message.
        /// </summary>
        private void mfnDel()
        {
            List<MySqlParameter> datas = new List<MySqlParameter>();
            datas.Add(new MySqlParameter("@iUserId", LoginInfo.UserID));
            datas.Add(new MySqlParameter("@iIdx", this.grdViewTotalFavorite.GetFocusedRowCellValue("Idx")));

            DataTable dt = this.mDBService.ExecuteData("str_CreateAddress", "D", datas);

            if (dt.Rows[0].ItemArray[0].ToString() == "OK")
            {
                iProMessageBox.Show("삭제 되었습니다.");
                // Removes the row from the grid locally instead of reloading from the database.
                this.mfnGetGridView().DeleteRow(this.mfnGetGridView().FocusedRowHandle);

                this.mfnClear();
            }
        }
        /// <summary>
        /// Sets the mode, then resets the editors, sizes the form and loads the grid, leaving the
        /// editors empty.
        /// </summary>
        internal void SetModeNAddress(FavoriteMode pMode, string pDongNStreet, string pAddress)
        {
            this.mMode = pMode;

            this.mfnClear();
            this.mfnDynamicDesign();
            this.mfnOpen();
        }

        /// <summary>
        /// 자주 찾는 주소 표시
        /// </summary>
        /// <param name="pMode">도로명, 지번 분류</param>
        /// <param name="pDongNStreet"></param>
        /// <param name="pAddress"></param>
        /// <param name="pSi">시</param>
        internal void SetModeNAddress(FavoriteMode pMode, string pDongNStreet, string pAddress, string pSi)
        {
            // The mode and city are stored before anything else. mfnSetAddress runs last so its
            // prefilled text is not wiped by mfnClear; filling both boxes also enables Save
            // through EditValueChanged.
            this.mMode = pMode;
            this.mstrSi = pSi;

            this.mfnClear();
            this.mfnDynamicDesign();
            this.mfnOpen();
            this.mfnSetAddress(pMode, pDongNStreet, pAddress, pSi);
        }

        /// <summary>
        /// On a borderless form, the form is sized to match grpFavorite (578 by 349 as laid out).
        /// </summary>
        private void mfnDynamicDesign()
        {
            this.grpFavorite.Visible = true;
            this.grpFavorite.Enabled = true;
            this.grpFavorite.TabIndex = 0;

            if (this.FormBorderStyle == System.Windows.Forms.FormBorderStyle.None)
            {
                this.Size = this.grpFavorite.Size;
            }
        }

        /// <summary>
        /// Prefills the search box and the address editor.
        /// </summary>
        private void mfnSetAddress(FavoriteMode pMode, string pDongNStreet, string pAddress, string pCityName)
        {
            this.txtDongStreet.Text = pDongNStreet;
            this.txtAddress.Text = pAddress;
        }

        /// <summary>
        /// Replaces the grid's data source with a freshly queried table on every call, so any rows
        /// added only locally are replaced.
        /// </summary>
        private void mfnOpen()
        {
            this.grdTotalFavorite.DataSource = this.mfnDBLoadFavorite("");
        }

        /// <summary>
        /// 선택한 주소 반환
        /// </summary>
        private void mfnPopUpSearchZipCode()
        {
            // SearchZipCode receives the search, zip and address editors themselves plus the mode
            // name, and the using block disposes it after the modal dialog returns.
            using (SearchZipCode zip = new SearchZipCode(this.txtDongStreet, this.txtZip, this.txtAddress, this.mMode.ToString()))
            {
                // Giving it the same parent and TopMost keeps the dialog centered above this
                // popup.
                zip.Parent = this.Parent;
                zip.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                zip.TopMost = true;

                //컨트롤 할당
                this.mfnCollectionBind();

                zip.ShowDialog();

                // A null Tag means no extra fields were returned, so the hidden editors keep their
                // values.
                if (zip.Tag == null)
                {
                    return;
                }

                if (zip.Tag is string[])
                {
                    string[] ret = zip.Tag as string[];

                    // Tag items are read in order as Si, Gu, Dong and BdNm. For example
                    // {"a","b","c","d"} sets txtSi to "a" and txtBdNm to "d"; arrays with fewer
                    // than four items are ignored.
                    if (ret.Length < 4)
                    {
                        return;
                    }

                    EditCollection.TxtSi.Text = ret[0];
                    EditCollection.TxtGu.Text = ret[1];
                    EditCollection.TxtDong.Text = ret[2];
                    EditCollection.TxtBdNm.Text = ret[3];
                }
            }
        }

        /// <summary>
        /// Copies every field of a SelectedAddressEventArgs into the editors through
        /// EditCollection, which must already be bound.
        /// </summary>
        private void mSearchZipCode_SelectedAddress(object sender, SelectedAddressEventArgs e)
        {
            EditCollection.TxtAddress.Text = e.Address;
            EditCollection.TxtDongStreet.Text = e.DongOrStreetName;
            EditCollection.TxtZipCode.Text = e.ZipCode;

            EditCollection.TxtSi.Text = e.Si;
            EditCollection.TxtGu.Text = e.Gu;
            EditCollection.TxtDong.Text = e.Dong;
            EditCollection.TxtBdNm.Text = e.BdNm;
        }

        /// <summary>
        /// Saves with action "A" and ten parameters. On an "OK" reply it mirrors the saved values
        /// into the grid, then reloads them into the editors through the click handler.
        /// </summary>
        private void mfnSave()
        {
            this.mfnCollectionBind();

            List<MySqlParameter> datas = new List<MySqlParameter>();
            datas.Add(new MySqlParameter("@iUserId", LoginInfo.UserID));
            // An empty Idx marks an insert; the focused row's Idx marks an update of that row.
            datas.Add(new MySqlParameter("@iIdx", this.mIsSelected ? this.mfnGetGridView().GetFocusedRowCellValue("Idx").ToString() : ""));
            datas.Add(new MySqlParameter("@iDong", EditCollection.TxtDongStreet.Text));
            datas.Add(new MySqlParameter("@iZipCode", EditCollection.TxtZipCode.Text));
            datas.Add(new MySqlParameter("@iAddress", EditCollection.TxtAddress.Text));
            // 도로명 sends "Y", 지번 sends "N", and any other mode (API) sends an empty string.
            datas.Add(new MySqlParameter("@iIsNewYN", this.mMode.Equals(FavoriteMode.도로명) ? "Y" : this.mMode.Equals(FavoriteMode.지번) ? "N" : ""));

            datas.Add(new MySqlParameter("@iSi", EditCollection.TxtSi.Text));
            datas.Add(new MySqlParameter("@iGu", EditCollection.TxtGu.Text));
            // @iDong carries the visible dong/street text, while @iDongSt carries the hidden Dong
            // editor's value.
            datas.Add(new MySqlParameter("@iDongSt", EditCollection.TxtDong.Text));
            datas.Add(new MySqlParameter("@iBdNm", EditCollection.TxtBdNm.Text));

            DataTable dt = this.mDBService.ExecuteData("str_CreateAddress", "A", datas);

            if (dt.Rows[0].ItemArray[0].ToString() == "OK")
            {
                iProMessageBox.Show("저장 되었습니다.");

                GridView gView = this.mfnGetGridView();
                // AddNewRow moves focus to the new row, so the SetRowCellValue calls on
                // FocusedRowHandle below fill that row.
                gView.Focus();
                if (!this.mIsSelected)
                {
                    gView.AddNewRow();

                    gView.SetRowCellValue(gView.FocusedRowHandle, "DongNStreet", EditCollection.TxtDongStreet.Text);
                    gView.SetRowCellValue(gView.FocusedRowHandle, "ZipCode", EditCollection.TxtZipCode.Text);
                    gView.SetRowCellValue(gView.FocusedRowHandle, "Address", EditCollection.TxtAddress.Text);
                    // The new row's Idx comes from the reply's second cell, so later edits and
                    // deletes of this row send that Idx.
                    gView.SetRowCellValue(gView.FocusedRowHandle, "Idx", dt.Rows[0].ItemArray[1].ToString());

                    gView.SetRowCellValue(gView.FocusedRowHandle, "Si", EditCollection.TxtSi.Text);
                    gView.SetRowCellValue(gView.FocusedRowHandle, "Gu", EditCollection.TxtGu.Text);
                    gView.SetRowCellValue(gView.FocusedRowHandle, "Dong", EditCollection.TxtDong.Text);
                    gView.SetRowCellValue(gView.FocusedRowHandle, "BdNm", EditCollection.TxtBdNm.Text);
                }
                else
                {
                    gView.SetRowCellValue(gView.FocusedRowHandle, "DongNStreet", EditCollection.TxtDongStreet.Text);
                    gView.SetRowCellValue(gView.FocusedRowHandle, "ZipCode", EditCollection.TxtZipCode.Text);
                    gView.SetRowCellValue(gView.FocusedRowHandle, "Si", EditCollection.TxtSi.Text);
                    gView.SetRowCellValue(gView.FocusedRowHandle, "Gu", EditCollection.TxtGu.Text);
                    gView.SetRowCellValue(gView.FocusedRowHandle, "Dong", EditCollection.TxtDong.Text);
                    gView.SetRowCellValue(gView.FocusedRowHandle, "BdNm", EditCollection.TxtBdNm.Text);
                    gView.SetRowCellValue(gView.FocusedRowHandle, "Address", EditCollection.TxtAddress.Text);
                }


                // Because the click handler sets mIsSelected, saving again right away updates the
                // same row instead of inserting a duplicate.
                this.GrdViewFavorite_Click(gView, EventArgs.Empty); //저장을 한 후 방금 저장한 정보를 로딩한다.
            }

            dt.Dispose();
        }

        /// <summary>
        /// The one accessor for the grid view, used by mfnDel and mfnSave.
        /// </summary>
        private GridView mfnGetGridView()
        {
            return this.grdViewTotalFavorite;
        }

        /// <summary>
        /// Static fields shared by every CreateAddress instance. Each mfnCollectionBind call points
        /// them at the calling form's editors, so when two forms are open the last one to bind is
        /// the one that gets written.
        /// </summary>
        private static class EditCollection
        {
            public static TextEdit TxtDongStreet;
            public static TextEdit TxtAddress;
            public static TextEdit TxtZipCode;
            public static TextEdit TxtMsg;

            public static TextEdit TxtSi;
            public static TextEdit TxtGu;
            public static TextEdit TxtDong;
            public static TextEdit TxtBdNm;
        }

        /// <summary>
        /// Must run before any EditCollection access; mfnClear, mfnSave, mfnPopUpSearchZipCode and
        /// the row click handler each call it first.
        /// </summary>
        private void mfnCollectionBind()
        {
            EditCollection.TxtDongStreet = this.txtDongStreet;
            EditCollection.TxtAddress = this.txtAddress;
            EditCollection.TxtZipCode = this.txtZip;
            EditCollection.TxtMsg = this.TxtTotalMode;

            EditCollection.TxtSi = this.txtSi;
            EditCollection.TxtGu = this.txtGu;
            EditCollection.TxtDong = this.txtDong;
            EditCollection.TxtBdNm = this.txtBdNm;
        }

        private void TxtEdit_Enter(object sender, EventArgs e)
        {
            SimpleButton txt = sender as SimpleButton;
            if (txt == null)
            {
                return;
            }

            txt.ImeMode = System.Windows.Forms.ImeMode.Hangul;
        }

        /// <summary>
        /// Pressing Enter in the search box opens the same search popup as the Find button.
        /// </summary>
        private void TxtDongStreet_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.mfnPopUpSearchZipCode();
            }
        }

        /// <summary>
        /// Save is enabled only while both the address and the dong/street text are non-empty; for
        /// example, an empty address with "Main St" typed keeps it disabled.
        /// </summary>
        private void TxtEditTotal_EditValueChanged(object sender, EventArgs e)
        {
            this.btnSave.Enabled = !(string.IsNullOrEmpty(this.txtAddress.Text) || string.IsNullOrEmpty(this.txtDongStreet.Text));
        }

        internal delegate void EventHandleFavoriteChanged(object sender, FavoriteChangedEventArgs e);
        internal delegate void EventHandleAddressSelected(object sender, SelectedAddressEventArgs e);

        /// <summary>
        /// Carries the form's mMode when Save or Delete is clicked.
        /// </summary>
        internal class FavoriteChangedEventArgs : EventArgs
        {
            internal FavoriteMode Mode;

            public FavoriteChangedEventArgs(FavoriteMode pMode)
            {
                this.Mode = pMode;
            }
        }

        /// <summary>
        /// Carries one chosen address: the mode, the three visible fields, and Si, Gu, Dong and
        /// BdNm.
        /// </summary>
        internal class SelectedAddressEventArgs : EventArgs
        {
            internal SearchZipCode.SearchAddressMode Mode;
            internal string ZipCode;
            internal string Address;
            internal string DongOrStreetName;

            internal string Si;
            internal string Gu;
            internal string Dong;
            internal string BdNm;

            /// <summary>
            /// pDong fills DongOrStreetName and pDong2 fills Dong; the parameter order matches the
            /// call in mfnAdressSelect.
            /// </summary>
            public SelectedAddressEventArgs(SearchZipCode.SearchAddressMode pMode, string pZipCode, string pAddress, string pDong, string pSi, string pGu, string pDong2, string pBdNm)
            {
                this.Mode = pMode;
                this.ZipCode = pZipCode;
                this.Address = pAddress;
                this.DongOrStreetName = pDong;

                this.Si = pSi;
                this.Gu = pGu;
                this.Dong = pDong2;
                this.BdNm = pBdNm;
            }
            /// <summary>
            /// This shorter form leaves Si, Gu, Dong and BdNm null.
            /// </summary>
            public SelectedAddressEventArgs(SearchZipCode.SearchAddressMode pMode, string pZipCode, string pAddress, string pDong)
            {
                this.Mode = pMode;
                this.ZipCode = pZipCode;
                this.Address = pAddress;
                this.DongOrStreetName = pDong;
            }
        }

        private enum EditMode
        {
            수정 = 0,
            신규 = 1,
        }

        /// <summary>
        /// Numbered 0 to 2. mfnSave and mfnAdressSelect compare these values by member name when
        /// they build the IsNewYN flag and the search mode.
        /// </summary>
        internal enum FavoriteMode
        {
            지번 = 0,
            도로명 = 1,
            API = 2,
        }
    }
}
