namespace iProCloud.RX.RXSetting
{
    partial class CreateSogaeType
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateSogaeType));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnModify = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddGubun = new DevExpress.XtraEditors.SimpleButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnlGubun = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnGubunNew = new DevExpress.XtraEditors.SimpleButton();
            this.lblClose = new DevExpress.XtraEditors.LabelControl();
            this.btnModifyGubun = new DevExpress.XtraEditors.SimpleButton();
            this.grdGubun = new DevExpress.XtraGrid.GridControl();
            this.grdGubunView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnStatusDel = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdEtcCode = new DevExpress.XtraGrid.GridControl();
            this.grdEtcCodeView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGubun = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridCheckUseYN = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.dragDropEvents1 = new DevExpress.Utils.DragDrop.DragDropEvents(this.components);
            this.dragDropEvents2 = new DevExpress.Utils.DragDrop.DragDropEvents(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmModifyGubun = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmModify = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlBottom.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGubun)).BeginInit();
            this.pnlGubun.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdGubun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdGubunView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnStatusDel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdEtcCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdEtcCodeView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCheckUseYN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 15F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.labelControl1.Size = new System.Drawing.Size(708, 38);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "내원 유형";
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnNew);
            this.pnlBottom.Controls.Add(this.btnModify);
            this.pnlBottom.Controls.Add(this.btnAddGubun);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 616);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(708, 54);
            this.pnlBottom.TabIndex = 1222;
            // 
            // btnNew
            // 
            this.btnNew.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.btnNew.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnNew.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnNew.Appearance.Options.UseBackColor = true;
            this.btnNew.Appearance.Options.UseFont = true;
            this.btnNew.Appearance.Options.UseForeColor = true;
            this.btnNew.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnNew.Location = new System.Drawing.Point(500, 10);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(95, 35);
            this.btnNew.TabIndex = 1226;
            this.btnNew.Text = "신규";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnModify
            // 
            this.btnModify.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(127)))));
            this.btnModify.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnModify.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnModify.Appearance.Options.UseBackColor = true;
            this.btnModify.Appearance.Options.UseFont = true;
            this.btnModify.Appearance.Options.UseForeColor = true;
            this.btnModify.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnModify.Location = new System.Drawing.Point(601, 10);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(95, 35);
            this.btnModify.TabIndex = 1225;
            this.btnModify.Text = "수정";
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnAddGubun
            // 
            this.btnAddGubun.Appearance.BackColor = System.Drawing.Color.White;
            this.btnAddGubun.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnAddGubun.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnAddGubun.Appearance.Options.UseBackColor = true;
            this.btnAddGubun.Appearance.Options.UseBorderColor = true;
            this.btnAddGubun.Appearance.Options.UseFont = true;
            this.btnAddGubun.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnAddGubun.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddGubun.ImageOptions.SvgImage")));
            this.btnAddGubun.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnAddGubun.Location = new System.Drawing.Point(20, 7);
            this.btnAddGubun.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.btnAddGubun.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnAddGubun.Name = "btnAddGubun";
            this.btnAddGubun.Size = new System.Drawing.Size(161, 38);
            this.btnAddGubun.TabIndex = 1222;
            this.btnAddGubun.Text = "내원유형 분류 설정";
            this.btnAddGubun.ToolTipTitle = "서식 구분 추가";
            this.btnAddGubun.Click += new System.EventHandler(this.btnAddGubun_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pnlGubun);
            this.panel2.Controls.Add(this.grdEtcCode);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 38);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(20, 5, 20, 5);
            this.panel2.Size = new System.Drawing.Size(708, 578);
            this.panel2.TabIndex = 1223;
            // 
            // pnlGubun
            // 
            this.pnlGubun.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(206)))), ((int)(((byte)(225)))));
            this.pnlGubun.Appearance.Options.UseBackColor = true;
            this.pnlGubun.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlGubun.Controls.Add(this.btnClose);
            this.pnlGubun.Controls.Add(this.btnGubunNew);
            this.pnlGubun.Controls.Add(this.lblClose);
            this.pnlGubun.Controls.Add(this.btnModifyGubun);
            this.pnlGubun.Controls.Add(this.grdGubun);
            this.pnlGubun.Location = new System.Drawing.Point(12, 88);
            this.pnlGubun.Name = "pnlGubun";
            this.pnlGubun.Size = new System.Drawing.Size(283, 485);
            this.pnlGubun.TabIndex = 1225;
            this.pnlGubun.Tag = "";
            this.pnlGubun.Visible = false;
            // 
            // btnClose
            // 
            this.btnClose.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.btnClose.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnClose.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Appearance.Options.UseForeColor = true;
            this.btnClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnClose.Location = new System.Drawing.Point(14, 436);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(77, 34);
            this.btnClose.TabIndex = 1226;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnGubunNew
            // 
            this.btnGubunNew.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.btnGubunNew.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnGubunNew.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnGubunNew.Appearance.Options.UseBackColor = true;
            this.btnGubunNew.Appearance.Options.UseFont = true;
            this.btnGubunNew.Appearance.Options.UseForeColor = true;
            this.btnGubunNew.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnGubunNew.Location = new System.Drawing.Point(113, 436);
            this.btnGubunNew.Name = "btnGubunNew";
            this.btnGubunNew.Size = new System.Drawing.Size(77, 34);
            this.btnGubunNew.TabIndex = 1226;
            this.btnGubunNew.Text = "신규";
            this.btnGubunNew.Click += new System.EventHandler(this.btnGubunNew_Click);
            // 
            // lblClose
            // 
            this.lblClose.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblClose.Appearance.Options.UseForeColor = true;
            this.lblClose.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblClose.ImageOptions.SvgImage")));
            this.lblClose.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.lblClose.Location = new System.Drawing.Point(246, 3);
            this.lblClose.Name = "lblClose";
            this.lblClose.Size = new System.Drawing.Size(25, 25);
            this.lblClose.TabIndex = 1208;
            this.lblClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnModifyGubun
            // 
            this.btnModifyGubun.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(127)))));
            this.btnModifyGubun.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnModifyGubun.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnModifyGubun.Appearance.Options.UseBackColor = true;
            this.btnModifyGubun.Appearance.Options.UseFont = true;
            this.btnModifyGubun.Appearance.Options.UseForeColor = true;
            this.btnModifyGubun.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnModifyGubun.Location = new System.Drawing.Point(196, 436);
            this.btnModifyGubun.Name = "btnModifyGubun";
            this.btnModifyGubun.Size = new System.Drawing.Size(77, 34);
            this.btnModifyGubun.TabIndex = 1225;
            this.btnModifyGubun.Text = "수정";
            this.btnModifyGubun.Click += new System.EventHandler(this.btnModifyGubun_Click);
            // 
            // grdGubun
            // 
            this.grdGubun.Location = new System.Drawing.Point(14, 32);
            this.grdGubun.MainView = this.grdGubunView;
            this.grdGubun.Name = "grdGubun";
            this.grdGubun.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnStatusDel});
            this.grdGubun.Size = new System.Drawing.Size(259, 396);
            this.grdGubun.TabIndex = 1205;
            this.grdGubun.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdGubunView});
            // 
            // grdGubunView
            // 
            this.behaviorManager1.SetBehaviors(this.grdGubunView, new DevExpress.Utils.Behaviors.Behavior[] {
            ((DevExpress.Utils.Behaviors.Behavior)(DevExpress.Utils.DragDrop.DragDropBehavior.Create(typeof(DevExpress.XtraGrid.Extensions.ColumnViewDragDropSource), true, true, true, true, this.dragDropEvents1)))});
            this.grdGubunView.ColumnPanelRowHeight = 30;
            this.grdGubunView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn8,
            this.gridColumn10});
            this.grdGubunView.DetailHeight = 375;
            this.grdGubunView.GridControl = this.grdGubun;
            this.grdGubunView.IndicatorWidth = 46;
            this.grdGubunView.Name = "grdGubunView";
            this.grdGubunView.OptionsBehavior.EditingMode = DevExpress.XtraGrid.Views.Grid.GridEditingMode.EditForm;
            this.grdGubunView.OptionsView.RowAutoHeight = true;
            this.grdGubunView.OptionsView.ShowGroupPanel = false;
            this.grdGubunView.RowHeight = 27;
            this.grdGubunView.SynchronizeClones = false;
            this.grdGubunView.EditFormHidden += new DevExpress.XtraGrid.Views.Grid.EditFormHiddenEventHandler(this.grdGubunView_EditFormHidden);
            this.grdGubunView.ShowingPopupEditForm += new DevExpress.XtraGrid.Views.Grid.ShowingPopupEditFormEventHandler(this.grdGubunView_ShowingPopupEditForm);
            this.grdGubunView.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.grdGubunView_InitNewRow);
            this.grdGubunView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.grdGubunView_ValidateRow);
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn2.AppearanceCell.Options.UseFont = true;
            this.gridColumn2.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn2.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn2.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn2.AppearanceHeader.Options.UseFont = true;
            this.gridColumn2.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn2.Caption = "내원유형분류";
            this.gridColumn2.FieldName = "CodeName";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsEditForm.Caption = "구   분";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 170;
            // 
            // gridColumn8
            // 
            this.gridColumn8.AppearanceCell.Options.UseFont = true;
            this.gridColumn8.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn8.AppearanceHeader.Options.UseFont = true;
            this.gridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn8.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn8.Caption = " ";
            this.gridColumn8.ColumnEdit = this.btnStatusDel;
            this.gridColumn8.FieldName = "Del";
            this.gridColumn8.MinWidth = 23;
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 1;
            this.gridColumn8.Width = 41;
            // 
            // btnStatusDel
            // 
            this.btnStatusDel.Appearance.ForeColor = System.Drawing.Color.Red;
            this.btnStatusDel.Appearance.Options.UseForeColor = true;
            this.btnStatusDel.AutoHeight = false;
            serializableAppearanceObject1.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            serializableAppearanceObject1.ForeColor = System.Drawing.Color.Maroon;
            serializableAppearanceObject1.Options.UseFont = true;
            serializableAppearanceObject1.Options.UseForeColor = true;
            this.btnStatusDel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "삭제", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.btnStatusDel.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnStatusDel.Name = "btnStatusDel";
            this.btnStatusDel.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnStatusDel.Click += new System.EventHandler(this.btnStatusDel_Click);
            // 
            // gridColumn10
            // 
            this.gridColumn10.AppearanceCell.Options.UseFont = true;
            this.gridColumn10.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn10.AppearanceHeader.Options.UseFont = true;
            this.gridColumn10.Caption = "Code";
            this.gridColumn10.FieldName = "Code";
            this.gridColumn10.MinWidth = 23;
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Width = 86;
            // 
            // grdEtcCode
            // 
            this.grdEtcCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdEtcCode.Location = new System.Drawing.Point(20, 5);
            this.grdEtcCode.MainView = this.grdEtcCodeView;
            this.grdEtcCode.Name = "grdEtcCode";
            this.grdEtcCode.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gridCheckUseYN,
            this.repositoryItemButtonEdit1,
            this.repositoryItemLookUpEdit1});
            this.grdEtcCode.Size = new System.Drawing.Size(668, 568);
            this.grdEtcCode.TabIndex = 3;
            this.grdEtcCode.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdEtcCodeView});
            // 
            // grdEtcCodeView
            // 
            this.grdEtcCodeView.AutoFillColumn = this.colTitle;
            this.behaviorManager1.SetBehaviors(this.grdEtcCodeView, new DevExpress.Utils.Behaviors.Behavior[] {
            ((DevExpress.Utils.Behaviors.Behavior)(DevExpress.Utils.DragDrop.DragDropBehavior.Create(typeof(DevExpress.XtraGrid.Extensions.ColumnViewDragDropSource), true, true, true, true, this.dragDropEvents2)))});
            this.grdEtcCodeView.ColumnPanelRowHeight = 30;
            this.grdEtcCodeView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGubun,
            this.colTitle,
            this.gridColumn3,
            this.gridColumn6,
            this.gridColumn1});
            this.grdEtcCodeView.DetailHeight = 408;
            this.grdEtcCodeView.GridControl = this.grdEtcCode;
            this.grdEtcCodeView.IndicatorWidth = 40;
            this.grdEtcCodeView.Name = "grdEtcCodeView";
            this.grdEtcCodeView.OptionsBehavior.EditingMode = DevExpress.XtraGrid.Views.Grid.GridEditingMode.EditForm;
            this.grdEtcCodeView.OptionsEditForm.EditFormColumnCount = 1;
            this.grdEtcCodeView.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.grdEtcCodeView.OptionsView.ColumnAutoWidth = false;
            this.grdEtcCodeView.OptionsView.ShowGroupPanel = false;
            this.grdEtcCodeView.RowHeight = 25;
            this.grdEtcCodeView.ShowingPopupEditForm += new DevExpress.XtraGrid.Views.Grid.ShowingPopupEditFormEventHandler(this.grdEtcCodeView_ShowingPopupEditForm);
            this.grdEtcCodeView.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.grdEtcCodeView_InitNewRow);
            this.grdEtcCodeView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.grdEtcCodeView_ValidateRow);
            // 
            // colTitle
            // 
            this.colTitle.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colTitle.AppearanceCell.Options.UseFont = true;
            this.colTitle.AppearanceCell.Options.UseForeColor = true;
            this.colTitle.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colTitle.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.colTitle.AppearanceHeader.Options.UseFont = true;
            this.colTitle.AppearanceHeader.Options.UseForeColor = true;
            this.colTitle.AppearanceHeader.Options.UseTextOptions = true;
            this.colTitle.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTitle.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colTitle.Caption = "내원유형";
            this.colTitle.FieldName = "CodeName";
            this.colTitle.Name = "colTitle";
            this.colTitle.OptionsColumn.AllowEdit = false;
            this.colTitle.Visible = true;
            this.colTitle.VisibleIndex = 1;
            this.colTitle.Width = 220;
            // 
            // colGubun
            // 
            this.colGubun.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colGubun.AppearanceCell.Options.UseFont = true;
            this.colGubun.AppearanceCell.Options.UseForeColor = true;
            this.colGubun.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colGubun.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.colGubun.AppearanceHeader.Options.UseFont = true;
            this.colGubun.AppearanceHeader.Options.UseForeColor = true;
            this.colGubun.AppearanceHeader.Options.UseTextOptions = true;
            this.colGubun.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGubun.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colGubun.Caption = "내원유형분류";
            this.colGubun.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colGubun.FieldName = "Desc1";
            this.colGubun.Name = "colGubun";
            this.colGubun.OptionsColumn.AllowEdit = false;
            this.colGubun.Visible = true;
            this.colGubun.VisibleIndex = 0;
            this.colGubun.Width = 120;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn3.AppearanceCell.Options.UseFont = true;
            this.gridColumn3.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn3.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn3.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn3.AppearanceHeader.Options.UseFont = true;
            this.gridColumn3.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn3.Caption = "소개자";
            this.gridColumn3.ColumnEdit = this.gridCheckUseYN;
            this.gridColumn3.FieldName = "Desc2";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 74;
            // 
            // gridCheckUseYN
            // 
            this.gridCheckUseYN.Appearance.Font = new System.Drawing.Font("굴림체", 9F);
            this.gridCheckUseYN.Appearance.Options.UseFont = true;
            this.gridCheckUseYN.AutoHeight = false;
            this.gridCheckUseYN.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.gridCheckUseYN.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.gridCheckUseYN.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.gridCheckUseYN.Name = "gridCheckUseYN";
            this.gridCheckUseYN.ValueChecked = "Y";
            this.gridCheckUseYN.ValueUnchecked = "N";
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn6.AppearanceCell.Options.UseFont = true;
            this.gridColumn6.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn6.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn6.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn6.AppearanceHeader.Options.UseFont = true;
            this.gridColumn6.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn6.Caption = "삭제";
            this.gridColumn6.ColumnEdit = this.repositoryItemButtonEdit1;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 3;
            this.gridColumn6.Width = 50;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            serializableAppearanceObject5.ForeColor = System.Drawing.Color.Red;
            serializableAppearanceObject5.Options.UseForeColor = true;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn1.AppearanceCell.Options.UseFont = true;
            this.gridColumn1.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn1.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn1.AppearanceHeader.Options.UseFont = true;
            this.gridColumn1.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn1.Caption = "Code";
            this.gridColumn1.FieldName = "Code";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // dragDropEvents1
            // 
            this.dragDropEvents1.DragOver += new DevExpress.Utils.DragDrop.DragOverEventHandler(this.dragDropEvents1_DragOver);
            this.dragDropEvents1.DragDrop += new DevExpress.Utils.DragDrop.DragDropEventHandler(this.dragDropEvents1_DragDrop);
            // 
            // dragDropEvents2
            // 
            this.dragDropEvents2.DragOver += new DevExpress.Utils.DragDrop.DragOverEventHandler(this.dragDropEvents1_DragOver);
            this.dragDropEvents2.DragDrop += new DevExpress.Utils.DragDrop.DragDropEventHandler(this.dragDropEvents1_DragDrop);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmModifyGubun,
            this.tsmModify});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(202, 52);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // tsmModifyGubun
            // 
            this.tsmModifyGubun.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tsmModifyGubun.Name = "tsmModifyGubun";
            this.tsmModifyGubun.Size = new System.Drawing.Size(201, 24);
            this.tsmModifyGubun.Text = "내원유형분류 수정";
            this.tsmModifyGubun.Click += new System.EventHandler(this.tsmModifyGubun_Click);
            // 
            // tsmModify
            // 
            this.tsmModify.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.tsmModify.Name = "tsmModify";
            this.tsmModify.Size = new System.Drawing.Size(201, 24);
            this.tsmModify.Text = "내원유형 수정";
            this.tsmModify.Click += new System.EventHandler(this.tsmModify_Click);
            // 
            // CreateSogaeType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(708, 670);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.labelControl1);
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateSogaeType";
            this.Text = "내원유형";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CreateSogaeType_FormClosing);
            this.Load += new System.EventHandler(this.CreateSogaeType_Load);
            this.pnlBottom.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGubun)).EndInit();
            this.pnlGubun.ResumeLayout(false);
            this.pnlGubun.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdGubun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdGubunView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnStatusDel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdEtcCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdEtcCodeView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCheckUseYN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Panel pnlBottom;
        private DevExpress.XtraEditors.SimpleButton btnAddGubun;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraGrid.GridControl grdEtcCode;
        private DevExpress.XtraGrid.Views.Grid.GridView grdEtcCodeView;
        private DevExpress.XtraGrid.Columns.GridColumn colTitle;
        private DevExpress.XtraGrid.Columns.GridColumn colGubun;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit gridCheckUseYN;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.PanelControl pnlGubun;
        private DevExpress.XtraEditors.LabelControl lblClose;
        private DevExpress.XtraGrid.GridControl grdGubun;
        private DevExpress.XtraGrid.Views.Grid.GridView grdGubunView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnStatusDel;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.Utils.DragDrop.DragDropEvents dragDropEvents1;
        private DevExpress.Utils.DragDrop.DragDropEvents dragDropEvents2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmModify;
        private System.Windows.Forms.ToolStripMenuItem tsmModifyGubun;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private DevExpress.XtraEditors.SimpleButton btnModify;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnGubunNew;
        private DevExpress.XtraEditors.SimpleButton btnModifyGubun;
    }
}
