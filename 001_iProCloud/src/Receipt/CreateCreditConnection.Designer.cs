namespace iProCloud.Receipt
{
    partial class CreateCreditConnection
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateCreditConnection));
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.GrdVisit = new DevExpress.XtraGrid.GridControl();
            this.GrdVisitView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ColChk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColChartID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCard = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCash = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOnline = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repChkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.txtVat = new DevExpress.XtraEditors.TextEdit();
            this.textEdit7 = new DevExpress.XtraEditors.TextEdit();
            this.btnReceipt = new DevExpress.XtraEditors.SimpleButton();
            this.btnVisit = new DevExpress.XtraEditors.SimpleButton();
            this.txtSearch = new DevExpress.XtraEditors.TextEdit();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.BtnNext = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.BtnPre = new DevExpress.XtraEditors.SimpleButton();
            this.ucTextHelpPatient1 = new iProCloud.iProControl.ComControl.ucTextHelpPatient();
            this.ucDTPicVisit = new iProCloud.iProControl.ucDateTimePicker();
            this.txtCardNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtCardName = new DevExpress.XtraEditors.TextEdit();
            this.txtConfirmNum = new DevExpress.XtraEditors.TextEdit();
            this.txtConfirmPrice = new DevExpress.XtraEditors.TextEdit();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit6 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.contReceipt = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.상세수납ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdVisit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdVisitView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirmNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirmPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            this.contReceipt.SuspendLayout();
            this.SuspendLayout();
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit2.NullText = "N";
            this.repositoryItemCheckEdit2.ValueChecked = "Y";
            this.repositoryItemCheckEdit2.ValueUnchecked = "N";
            // 
            // GrdVisit
            // 
            this.GrdVisit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GrdVisit.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            gridLevelNode1.RelationName = "Level1";
            this.GrdVisit.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.GrdVisit.Location = new System.Drawing.Point(0, 100);
            this.GrdVisit.MainView = this.GrdVisitView;
            this.GrdVisit.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.GrdVisit.Name = "GrdVisit";
            this.GrdVisit.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2,
            this.repChkEdit});
            this.GrdVisit.Size = new System.Drawing.Size(987, 478);
            this.GrdVisit.TabIndex = 11;
            this.GrdVisit.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GrdVisitView});
            // 
            // GrdVisitView
            // 
            this.GrdVisitView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(226)))), ((int)(((byte)(246)))));
            this.GrdVisitView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.GrdVisitView.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.GrdVisitView.Appearance.FooterPanel.Options.UseFont = true;
            this.GrdVisitView.Appearance.FooterPanel.Options.UseForeColor = true;
            this.GrdVisitView.Appearance.GroupFooter.Options.UseFont = true;
            this.GrdVisitView.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(192)))), ((int)(((byte)(236)))));
            this.GrdVisitView.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(209)))), ((int)(((byte)(241)))));
            this.GrdVisitView.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(192)))), ((int)(((byte)(236)))));
            this.GrdVisitView.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.DarkBlue;
            this.GrdVisitView.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.GrdVisitView.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.GrdVisitView.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.GrdVisitView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.GrdVisitView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ColChk,
            this.ColName,
            this.ColChartID,
            this.colCard,
            this.colCash,
            this.colOnline,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn4});
            this.GrdVisitView.DetailHeight = 514;
            this.GrdVisitView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.GrdVisitView.GridControl = this.GrdVisit;
            this.GrdVisitView.IndicatorWidth = 29;
            this.GrdVisitView.Name = "GrdVisitView";
            this.GrdVisitView.OptionsFilter.AllowColumnMRUFilterList = false;
            this.GrdVisitView.OptionsFilter.AllowFilterEditor = false;
            this.GrdVisitView.OptionsFilter.AllowMRUFilterList = false;
            this.GrdVisitView.OptionsFilter.ColumnFilterPopupMaxRecordsCount = 0;
            this.GrdVisitView.OptionsFilter.ColumnFilterPopupRowCount = 4;
            this.GrdVisitView.OptionsFilter.MRUColumnFilterListCount = 0;
            this.GrdVisitView.OptionsFilter.MRUFilterListCount = 0;
            this.GrdVisitView.OptionsFilter.MRUFilterListPopupCount = 0;
            this.GrdVisitView.OptionsMenu.EnableColumnMenu = false;
            this.GrdVisitView.OptionsSelection.CheckBoxSelectorColumnWidth = 45;
            this.GrdVisitView.OptionsSelection.CheckBoxSelectorField = "Chk";
            this.GrdVisitView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.GrdVisitView.OptionsSelection.MultiSelect = true;
            this.GrdVisitView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.GrdVisitView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.GrdVisitView.OptionsView.ShowFooter = true;
            this.GrdVisitView.OptionsView.ShowGroupPanel = false;
            this.GrdVisitView.OptionsView.ShowIndicator = false;
            this.GrdVisitView.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.GrdVisitView_CustomDrawFooterCell);
            this.GrdVisitView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.GrdVisitView_PopupMenuShowing);
            this.GrdVisitView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.GrdVisitView_SelectionChanged);
            // 
            // ColChk
            // 
            this.ColChk.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.ColChk.AppearanceCell.Options.UseForeColor = true;
            this.ColChk.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ColChk.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.ColChk.AppearanceHeader.Options.UseFont = true;
            this.ColChk.AppearanceHeader.Options.UseForeColor = true;
            this.ColChk.Caption = " ";
            this.ColChk.ColumnEdit = this.repositoryItemCheckEdit2;
            this.ColChk.FieldName = "Chk";
            this.ColChk.MinWidth = 23;
            this.ColChk.Name = "ColChk";
            this.ColChk.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.ColChk.OptionsColumn.AllowMove = false;
            this.ColChk.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.ColChk.OptionsFilter.AllowFilter = false;
            this.ColChk.Width = 32;
            // 
            // ColName
            // 
            this.ColName.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.ColName.AppearanceCell.Options.UseFont = true;
            this.ColName.AppearanceCell.Options.UseForeColor = true;
            this.ColName.AppearanceCell.Options.UseTextOptions = true;
            this.ColName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColName.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ColName.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.ColName.AppearanceHeader.Options.UseFont = true;
            this.ColName.AppearanceHeader.Options.UseForeColor = true;
            this.ColName.AppearanceHeader.Options.UseTextOptions = true;
            this.ColName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColName.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColName.Caption = "환자이름";
            this.ColName.FieldName = "Name";
            this.ColName.MinWidth = 23;
            this.ColName.Name = "ColName";
            this.ColName.OptionsColumn.AllowEdit = false;
            this.ColName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.ColName.OptionsColumn.AllowMove = false;
            this.ColName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.ColName.OptionsFilter.AllowFilter = false;
            this.ColName.Visible = true;
            this.ColName.VisibleIndex = 1;
            this.ColName.Width = 110;
            // 
            // ColChartID
            // 
            this.ColChartID.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.ColChartID.AppearanceCell.Options.UseFont = true;
            this.ColChartID.AppearanceCell.Options.UseForeColor = true;
            this.ColChartID.AppearanceCell.Options.UseTextOptions = true;
            this.ColChartID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColChartID.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColChartID.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ColChartID.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.ColChartID.AppearanceHeader.Options.UseFont = true;
            this.ColChartID.AppearanceHeader.Options.UseForeColor = true;
            this.ColChartID.AppearanceHeader.Options.UseTextOptions = true;
            this.ColChartID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColChartID.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColChartID.Caption = "차트번호";
            this.ColChartID.FieldName = "ChartID";
            this.ColChartID.MinWidth = 23;
            this.ColChartID.Name = "ColChartID";
            this.ColChartID.OptionsColumn.AllowEdit = false;
            this.ColChartID.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.ColChartID.OptionsColumn.AllowMove = false;
            this.ColChartID.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.ColChartID.OptionsFilter.AllowFilter = false;
            this.ColChartID.Visible = true;
            this.ColChartID.VisibleIndex = 2;
            this.ColChartID.Width = 100;
            // 
            // colCard
            // 
            this.colCard.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colCard.AppearanceCell.Options.UseFont = true;
            this.colCard.AppearanceCell.Options.UseForeColor = true;
            this.colCard.AppearanceCell.Options.UseTextOptions = true;
            this.colCard.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCard.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colCard.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colCard.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.colCard.AppearanceHeader.Options.UseFont = true;
            this.colCard.AppearanceHeader.Options.UseForeColor = true;
            this.colCard.AppearanceHeader.Options.UseTextOptions = true;
            this.colCard.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCard.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colCard.Caption = "카드";
            this.colCard.DisplayFormat.FormatString = "#,##0";
            this.colCard.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCard.FieldName = "CardPrice";
            this.colCard.MinWidth = 23;
            this.colCard.Name = "colCard";
            this.colCard.OptionsColumn.AllowEdit = false;
            this.colCard.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colCard.OptionsColumn.AllowMove = false;
            this.colCard.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCard.OptionsFilter.AllowFilter = false;
            this.colCard.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom)});
            this.colCard.Visible = true;
            this.colCard.VisibleIndex = 3;
            this.colCard.Width = 110;
            // 
            // colCash
            // 
            this.colCash.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colCash.AppearanceCell.Options.UseFont = true;
            this.colCash.AppearanceCell.Options.UseForeColor = true;
            this.colCash.AppearanceCell.Options.UseTextOptions = true;
            this.colCash.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCash.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colCash.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colCash.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.colCash.AppearanceHeader.Options.UseFont = true;
            this.colCash.AppearanceHeader.Options.UseForeColor = true;
            this.colCash.AppearanceHeader.Options.UseTextOptions = true;
            this.colCash.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCash.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colCash.Caption = "현금";
            this.colCash.DisplayFormat.FormatString = "#,##0";
            this.colCash.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCash.FieldName = "CashPrice";
            this.colCash.MinWidth = 23;
            this.colCash.Name = "colCash";
            this.colCash.OptionsColumn.AllowEdit = false;
            this.colCash.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colCash.OptionsColumn.AllowMove = false;
            this.colCash.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCash.OptionsFilter.AllowFilter = false;
            this.colCash.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom)});
            this.colCash.Visible = true;
            this.colCash.VisibleIndex = 4;
            this.colCash.Width = 110;
            // 
            // colOnline
            // 
            this.colOnline.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colOnline.AppearanceCell.Options.UseFont = true;
            this.colOnline.AppearanceCell.Options.UseForeColor = true;
            this.colOnline.AppearanceCell.Options.UseTextOptions = true;
            this.colOnline.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colOnline.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colOnline.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.colOnline.AppearanceHeader.Options.UseFont = true;
            this.colOnline.AppearanceHeader.Options.UseForeColor = true;
            this.colOnline.AppearanceHeader.Options.UseTextOptions = true;
            this.colOnline.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOnline.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colOnline.Caption = "온라인";
            this.colOnline.DisplayFormat.FormatString = "#,##0";
            this.colOnline.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOnline.FieldName = "OnlinePrice";
            this.colOnline.MinWidth = 23;
            this.colOnline.Name = "colOnline";
            this.colOnline.OptionsColumn.AllowEdit = false;
            this.colOnline.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colOnline.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colOnline.OptionsColumn.FixedWidth = true;
            this.colOnline.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom)});
            this.colOnline.Visible = true;
            this.colOnline.VisibleIndex = 5;
            this.colOnline.Width = 110;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Options.UseFont = true;
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn1.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn1.AppearanceHeader.Options.UseFont = true;
            this.gridColumn1.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.Caption = "현영";
            this.gridColumn1.ColumnEdit = this.repChkEdit;
            this.gridColumn1.FieldName = "Done";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 6;
            this.gridColumn1.Width = 65;
            // 
            // repChkEdit
            // 
            this.repChkEdit.AutoHeight = false;
            this.repChkEdit.Name = "repChkEdit";
            this.repChkEdit.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repChkEdit.ReadOnly = true;
            this.repChkEdit.ValueChecked = "Y";
            this.repChkEdit.ValueUnchecked = "N";
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Options.UseFont = true;
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn2.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn2.AppearanceHeader.Options.UseFont = true;
            this.gridColumn2.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.Caption = "공제거부";
            this.gridColumn2.ColumnEdit = this.repChkEdit;
            this.gridColumn2.FieldName = "Singo";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 7;
            this.gridColumn2.Width = 80;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Options.UseFont = true;
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn3.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn3.AppearanceHeader.Options.UseFont = true;
            this.gridColumn3.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.Caption = "부가세";
            this.gridColumn3.ColumnEdit = this.repChkEdit;
            this.gridColumn3.FieldName = "ChkBeauti";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 8;
            this.gridColumn3.Width = 70;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.Options.UseFont = true;
            this.gridColumn5.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn5.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn5.AppearanceHeader.Options.UseFont = true;
            this.gridColumn5.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.Caption = "수납메모";
            this.gridColumn5.FieldName = "Note";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 9;
            this.gridColumn5.Width = 185;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "ReceiptKey";
            this.gridColumn6.FieldName = "ReceiptKey";
            this.gridColumn6.Name = "gridColumn6";
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn4.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn4.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn4.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn4.AppearanceHeader.Options.UseFont = true;
            this.gridColumn4.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn4.Caption = "[H]ID";
            this.gridColumn4.FieldName = "ID";
            this.gridColumn4.MinWidth = 23;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Width = 86;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.labelControl3);
            this.panelControl3.Controls.Add(this.btnSave);
            this.panelControl3.Controls.Add(this.btnClose);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(0, 578);
            this.panelControl3.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(987, 76);
            this.panelControl3.TabIndex = 13;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(11, 18);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(568, 40);
            this.labelControl3.TabIndex = 1237;
            this.labelControl3.Text = "단말기에서 단독으로 승인한 내역과 아이프로 클라우드에 입력한 수납을 연결합니다.\r\n(승인번호가 없는 카드/현금/온라인 내역이 과세여부에 따라 조회됩니다.)";
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnSave.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnSave.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSave.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Appearance.Options.UseBorderColor = true;
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Appearance.Options.UseForeColor = true;
            this.btnSave.AutoSize = true;
            this.btnSave.Location = new System.Drawing.Point(759, 12);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btnSave.MinimumSize = new System.Drawing.Size(130, 53);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(130, 53);
            this.btnSave.TabIndex = 1236;
            this.btnSave.Text = "저장";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnClose.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Appearance.Options.UseForeColor = true;
            this.btnClose.AutoSize = true;
            this.btnClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnClose.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btnClose.Location = new System.Drawing.Point(894, 12);
            this.btnClose.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.btnClose.MinimumSize = new System.Drawing.Size(81, 53);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(81, 53);
            this.btnClose.TabIndex = 1235;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.txtVat);
            this.panelControl2.Controls.Add(this.textEdit7);
            this.panelControl2.Controls.Add(this.btnReceipt);
            this.panelControl2.Controls.Add(this.btnVisit);
            this.panelControl2.Controls.Add(this.txtSearch);
            this.panelControl2.Controls.Add(this.separatorControl1);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.BtnNext);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.labelControl40);
            this.panelControl2.Controls.Add(this.BtnPre);
            this.panelControl2.Controls.Add(this.ucTextHelpPatient1);
            this.panelControl2.Controls.Add(this.ucDTPicVisit);
            this.panelControl2.Controls.Add(this.txtCardNumber);
            this.panelControl2.Controls.Add(this.txtCardName);
            this.panelControl2.Controls.Add(this.txtConfirmNum);
            this.panelControl2.Controls.Add(this.txtConfirmPrice);
            this.panelControl2.Controls.Add(this.textEdit3);
            this.panelControl2.Controls.Add(this.textEdit1);
            this.panelControl2.Controls.Add(this.textEdit6);
            this.panelControl2.Controls.Add(this.textEdit4);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(987, 100);
            this.panelControl2.TabIndex = 12;
            // 
            // txtVat
            // 
            this.txtVat.EditValue = "";
            this.txtVat.Enabled = false;
            this.txtVat.Location = new System.Drawing.Point(892, 7);
            this.txtVat.Margin = new System.Windows.Forms.Padding(0, 5, 3, 5);
            this.txtVat.MinimumSize = new System.Drawing.Size(83, 31);
            this.txtVat.Name = "txtVat";
            this.txtVat.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtVat.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtVat.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtVat.Properties.Appearance.Options.UseBackColor = true;
            this.txtVat.Properties.Appearance.Options.UseFont = true;
            this.txtVat.Properties.Appearance.Options.UseForeColor = true;
            this.txtVat.Properties.Appearance.Options.UseTextOptions = true;
            this.txtVat.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtVat.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.AliceBlue;
            this.txtVat.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtVat.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtVat.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtVat.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtVat.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtVat.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtVat.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtVat.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtVat.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtVat.Properties.AppearanceReadOnly.BorderColor = System.Drawing.Color.Black;
            this.txtVat.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtVat.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtVat.Properties.AppearanceReadOnly.Options.UseBorderColor = true;
            this.txtVat.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtVat.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtVat.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtVat.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.txtVat.Properties.ReadOnly = true;
            this.txtVat.Size = new System.Drawing.Size(83, 31);
            this.txtVat.TabIndex = 1264;
            // 
            // textEdit7
            // 
            this.textEdit7.EditValue = "과세여부";
            this.textEdit7.Location = new System.Drawing.Point(820, 6);
            this.textEdit7.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.textEdit7.MinimumSize = new System.Drawing.Size(73, 33);
            this.textEdit7.Name = "textEdit7";
            this.textEdit7.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.textEdit7.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textEdit7.Properties.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.textEdit7.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit7.Properties.Appearance.Options.UseFont = true;
            this.textEdit7.Properties.Appearance.Options.UseForeColor = true;
            this.textEdit7.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit7.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.textEdit7.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.textEdit7.Properties.ReadOnly = true;
            this.textEdit7.Size = new System.Drawing.Size(73, 26);
            this.textEdit7.TabIndex = 1263;
            // 
            // btnReceipt
            // 
            this.btnReceipt.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.btnReceipt.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnReceipt.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnReceipt.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnReceipt.Appearance.Options.UseBackColor = true;
            this.btnReceipt.Appearance.Options.UseBorderColor = true;
            this.btnReceipt.Appearance.Options.UseFont = true;
            this.btnReceipt.Appearance.Options.UseForeColor = true;
            this.btnReceipt.AutoSize = true;
            this.btnReceipt.Location = new System.Drawing.Point(901, 56);
            this.btnReceipt.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btnReceipt.MinimumSize = new System.Drawing.Size(74, 31);
            this.btnReceipt.Name = "btnReceipt";
            this.btnReceipt.Size = new System.Drawing.Size(74, 31);
            this.btnReceipt.TabIndex = 1262;
            this.btnReceipt.Text = "상세수납";
            this.btnReceipt.Click += new System.EventHandler(this.btnReceipt_Click);
            // 
            // btnVisit
            // 
            this.btnVisit.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.btnVisit.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.btnVisit.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnVisit.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnVisit.Appearance.Options.UseBackColor = true;
            this.btnVisit.Appearance.Options.UseBorderColor = true;
            this.btnVisit.Appearance.Options.UseFont = true;
            this.btnVisit.Appearance.Options.UseForeColor = true;
            this.btnVisit.AutoSize = true;
            this.btnVisit.Location = new System.Drawing.Point(824, 56);
            this.btnVisit.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btnVisit.MinimumSize = new System.Drawing.Size(74, 31);
            this.btnVisit.Name = "btnVisit";
            this.btnVisit.Size = new System.Drawing.Size(74, 31);
            this.btnVisit.TabIndex = 1261;
            this.btnVisit.Text = "접수목록";
            this.btnVisit.Click += new System.EventHandler(this.btnVisit_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(383, 56);
            this.txtSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSearch.MinimumSize = new System.Drawing.Size(100, 31);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Properties.Appearance.Options.UseFont = true;
            this.txtSearch.Size = new System.Drawing.Size(100, 26);
            this.txtSearch.TabIndex = 1260;
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            // 
            // separatorControl1
            // 
            this.separatorControl1.LineOrientation = System.Windows.Forms.Orientation.Vertical;
            this.separatorControl1.Location = new System.Drawing.Point(490, 47);
            this.separatorControl1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.separatorControl1.Name = "separatorControl1";
            this.separatorControl1.Padding = new System.Windows.Forms.Padding(9, 13, 9, 13);
            this.separatorControl1.Size = new System.Drawing.Size(25, 49);
            this.separatorControl1.TabIndex = 1259;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(517, 61);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(130, 20);
            this.labelControl2.TabIndex = 1092;
            this.labelControl2.Text = "수납을 추가할 환자";
            // 
            // BtnNext
            // 
            this.BtnNext.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.BtnNext.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.BtnNext.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtnNext.Appearance.Options.UseBorderColor = true;
            this.BtnNext.Appearance.Options.UseFont = true;
            this.BtnNext.Appearance.Options.UseForeColor = true;
            this.BtnNext.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.BtnNext.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BtnNext.ImageOptions.SvgImage")));
            this.BtnNext.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 22);
            this.BtnNext.Location = new System.Drawing.Point(209, 56);
            this.BtnNext.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.BtnNext.Name = "BtnNext";
            this.BtnNext.Size = new System.Drawing.Size(22, 31);
            this.BtnNext.TabIndex = 152;
            this.BtnNext.ToolTip = "다음 일자 조회";
            this.BtnNext.Click += new System.EventHandler(this.BtnNext_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(241, 61);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(136, 20);
            this.labelControl1.TabIndex = 1033;
            this.labelControl1.Text = "환자이름 / 차트번호";
            // 
            // labelControl40
            // 
            this.labelControl40.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl40.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl40.Appearance.Options.UseFont = true;
            this.labelControl40.Appearance.Options.UseForeColor = true;
            this.labelControl40.Location = new System.Drawing.Point(11, 61);
            this.labelControl40.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(45, 20);
            this.labelControl40.TabIndex = 150;
            this.labelControl40.Text = "수납일";
            // 
            // BtnPre
            // 
            this.BtnPre.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.BtnPre.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.BtnPre.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtnPre.Appearance.Options.UseBorderColor = true;
            this.BtnPre.Appearance.Options.UseFont = true;
            this.BtnPre.Appearance.Options.UseForeColor = true;
            this.BtnPre.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.BtnPre.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BtnPre.ImageOptions.SvgImage")));
            this.BtnPre.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 22);
            this.BtnPre.Location = new System.Drawing.Point(64, 56);
            this.BtnPre.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.BtnPre.Name = "BtnPre";
            this.BtnPre.Size = new System.Drawing.Size(22, 31);
            this.BtnPre.TabIndex = 151;
            this.BtnPre.ToolTip = "이전 일자 조회";
            this.BtnPre.Click += new System.EventHandler(this.BtnPre_Click);
            // 
            // ucTextHelpPatient1
            // 
            this.ucTextHelpPatient1.AutoSize = true;
            this.ucTextHelpPatient1.BackColor = System.Drawing.Color.White;
            this.ucTextHelpPatient1.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ucTextHelpPatient1.ForeColor = System.Drawing.Color.Black;
            this.ucTextHelpPatient1.Location = new System.Drawing.Point(585, 56);
            this.ucTextHelpPatient1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ucTextHelpPatient1.Name = "ucTextHelpPatient1";
            this.ucTextHelpPatient1.SearchBgColor = System.Drawing.Color.White;
            this.ucTextHelpPatient1.SearchChartID = "";
            this.ucTextHelpPatient1.SearchID = "";
            this.ucTextHelpPatient1.SearchName = "";
            this.ucTextHelpPatient1.SearchRow = null;
            this.ucTextHelpPatient1.SearchTitle = "";
            this.ucTextHelpPatient1.SearchWidth = 70;
            this.ucTextHelpPatient1.Size = new System.Drawing.Size(236, 34);
            this.ucTextHelpPatient1.TabIndex = 1091;
            // 
            // ucDTPicVisit
            // 
            this.ucDTPicVisit.ComboBackColor = System.Drawing.Color.Empty;
            this.ucDTPicVisit.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.ucDTPicVisit.ComboVAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.ucDTPicVisit.Date = new System.DateTime(2013, 3, 20, 0, 0, 0, 0);
            this.ucDTPicVisit.DateString = "20130320";
            this.ucDTPicVisit.DisableColor = System.Drawing.Color.White;
            this.ucDTPicVisit.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.ucDTPicVisit.ForeColor = System.Drawing.Color.Black;
            this.ucDTPicVisit.Location = new System.Drawing.Point(88, 56);
            this.ucDTPicVisit.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ucDTPicVisit.Name = "ucDTPicVisit";
            this.ucDTPicVisit.PickerType = iProCloud.iProControl.ucDateTimePicker._PickerType.Day;
            this.ucDTPicVisit.Size = new System.Drawing.Size(120, 31);
            this.ucDTPicVisit.TabIndex = 153;
            this.ucDTPicVisit.UseDefaultDesign = false;
            this.ucDTPicVisit.VisbleTodayButton = true;
            this.ucDTPicVisit.VisibleComboButton = true;
            this.ucDTPicVisit.DateChanged += new iProCloud.iProControl.ucDateTimePicker.EventHandleDateChanged(this.ucDTPicVisit_DateChanged);
            // 
            // txtCardNumber
            // 
            this.txtCardNumber.EditValue = "";
            this.txtCardNumber.Enabled = false;
            this.txtCardNumber.Location = new System.Drawing.Point(646, 7);
            this.txtCardNumber.Margin = new System.Windows.Forms.Padding(0, 5, 3, 5);
            this.txtCardNumber.MinimumSize = new System.Drawing.Size(175, 31);
            this.txtCardNumber.Name = "txtCardNumber";
            this.txtCardNumber.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCardNumber.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCardNumber.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtCardNumber.Properties.Appearance.Options.UseBackColor = true;
            this.txtCardNumber.Properties.Appearance.Options.UseFont = true;
            this.txtCardNumber.Properties.Appearance.Options.UseForeColor = true;
            this.txtCardNumber.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCardNumber.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtCardNumber.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtCardNumber.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtCardNumber.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtCardNumber.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtCardNumber.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtCardNumber.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtCardNumber.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtCardNumber.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtCardNumber.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtCardNumber.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtCardNumber.Properties.AppearanceReadOnly.BorderColor = System.Drawing.Color.Black;
            this.txtCardNumber.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtCardNumber.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtCardNumber.Properties.AppearanceReadOnly.Options.UseBorderColor = true;
            this.txtCardNumber.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtCardNumber.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtCardNumber.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtCardNumber.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.txtCardNumber.Properties.ReadOnly = true;
            this.txtCardNumber.Size = new System.Drawing.Size(175, 31);
            this.txtCardNumber.TabIndex = 1031;
            // 
            // txtCardName
            // 
            this.txtCardName.EditValue = "";
            this.txtCardName.Enabled = false;
            this.txtCardName.Location = new System.Drawing.Point(427, 7);
            this.txtCardName.Margin = new System.Windows.Forms.Padding(0, 5, 3, 5);
            this.txtCardName.MinimumSize = new System.Drawing.Size(107, 31);
            this.txtCardName.Name = "txtCardName";
            this.txtCardName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCardName.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCardName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtCardName.Properties.Appearance.Options.UseBackColor = true;
            this.txtCardName.Properties.Appearance.Options.UseFont = true;
            this.txtCardName.Properties.Appearance.Options.UseForeColor = true;
            this.txtCardName.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCardName.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtCardName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.AliceBlue;
            this.txtCardName.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtCardName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtCardName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtCardName.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtCardName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtCardName.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtCardName.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtCardName.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtCardName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtCardName.Properties.AppearanceReadOnly.BorderColor = System.Drawing.Color.Black;
            this.txtCardName.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtCardName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtCardName.Properties.AppearanceReadOnly.Options.UseBorderColor = true;
            this.txtCardName.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtCardName.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtCardName.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtCardName.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.txtCardName.Properties.ReadOnly = true;
            this.txtCardName.Size = new System.Drawing.Size(107, 31);
            this.txtCardName.TabIndex = 1030;
            // 
            // txtConfirmNum
            // 
            this.txtConfirmNum.EditValue = "";
            this.txtConfirmNum.Enabled = false;
            this.txtConfirmNum.Location = new System.Drawing.Point(259, 7);
            this.txtConfirmNum.Margin = new System.Windows.Forms.Padding(0, 5, 3, 5);
            this.txtConfirmNum.MinimumSize = new System.Drawing.Size(97, 31);
            this.txtConfirmNum.Name = "txtConfirmNum";
            this.txtConfirmNum.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtConfirmNum.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtConfirmNum.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtConfirmNum.Properties.Appearance.Options.UseBackColor = true;
            this.txtConfirmNum.Properties.Appearance.Options.UseFont = true;
            this.txtConfirmNum.Properties.Appearance.Options.UseForeColor = true;
            this.txtConfirmNum.Properties.Appearance.Options.UseTextOptions = true;
            this.txtConfirmNum.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtConfirmNum.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.AliceBlue;
            this.txtConfirmNum.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtConfirmNum.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtConfirmNum.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtConfirmNum.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtConfirmNum.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtConfirmNum.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtConfirmNum.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtConfirmNum.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtConfirmNum.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtConfirmNum.Properties.AppearanceReadOnly.BorderColor = System.Drawing.Color.Black;
            this.txtConfirmNum.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtConfirmNum.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtConfirmNum.Properties.AppearanceReadOnly.Options.UseBorderColor = true;
            this.txtConfirmNum.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtConfirmNum.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtConfirmNum.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtConfirmNum.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.txtConfirmNum.Properties.ReadOnly = true;
            this.txtConfirmNum.Size = new System.Drawing.Size(97, 31);
            this.txtConfirmNum.TabIndex = 1029;
            // 
            // txtConfirmPrice
            // 
            this.txtConfirmPrice.EditValue = "0";
            this.txtConfirmPrice.Enabled = false;
            this.txtConfirmPrice.Location = new System.Drawing.Point(81, 7);
            this.txtConfirmPrice.Margin = new System.Windows.Forms.Padding(0, 5, 3, 5);
            this.txtConfirmPrice.MinimumSize = new System.Drawing.Size(108, 31);
            this.txtConfirmPrice.Name = "txtConfirmPrice";
            this.txtConfirmPrice.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtConfirmPrice.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtConfirmPrice.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtConfirmPrice.Properties.Appearance.Options.UseBackColor = true;
            this.txtConfirmPrice.Properties.Appearance.Options.UseFont = true;
            this.txtConfirmPrice.Properties.Appearance.Options.UseForeColor = true;
            this.txtConfirmPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.txtConfirmPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtConfirmPrice.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtConfirmPrice.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.AliceBlue;
            this.txtConfirmPrice.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtConfirmPrice.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtConfirmPrice.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtConfirmPrice.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtConfirmPrice.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtConfirmPrice.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtConfirmPrice.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtConfirmPrice.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtConfirmPrice.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtConfirmPrice.Properties.AppearanceReadOnly.BorderColor = System.Drawing.Color.Black;
            this.txtConfirmPrice.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtConfirmPrice.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtConfirmPrice.Properties.AppearanceReadOnly.Options.UseBorderColor = true;
            this.txtConfirmPrice.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtConfirmPrice.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtConfirmPrice.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtConfirmPrice.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtConfirmPrice.Properties.DisplayFormat.FormatString = "#,##0";
            this.txtConfirmPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtConfirmPrice.Properties.EditFormat.FormatString = "#,##0";
            this.txtConfirmPrice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtConfirmPrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtConfirmPrice.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtConfirmPrice.Properties.MaskSettings.Set("mask", "n0");
            this.txtConfirmPrice.Properties.ReadOnly = true;
            this.txtConfirmPrice.Size = new System.Drawing.Size(108, 31);
            this.txtConfirmPrice.TabIndex = 1028;
            // 
            // textEdit3
            // 
            this.textEdit3.EditValue = "카드(현영)번호";
            this.textEdit3.Location = new System.Drawing.Point(533, 6);
            this.textEdit3.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.textEdit3.MinimumSize = new System.Drawing.Size(114, 33);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.textEdit3.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textEdit3.Properties.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.textEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit3.Properties.Appearance.Options.UseFont = true;
            this.textEdit3.Properties.Appearance.Options.UseForeColor = true;
            this.textEdit3.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit3.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.textEdit3.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.textEdit3.Properties.ReadOnly = true;
            this.textEdit3.Size = new System.Drawing.Size(114, 26);
            this.textEdit3.TabIndex = 1026;
            // 
            // textEdit1
            // 
            this.textEdit1.EditValue = "승인금액";
            this.textEdit1.Location = new System.Drawing.Point(9, 6);
            this.textEdit1.Margin = new System.Windows.Forms.Padding(0, 5, 3, 5);
            this.textEdit1.MinimumSize = new System.Drawing.Size(73, 33);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.textEdit1.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.textEdit1.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.textEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit1.Properties.Appearance.Options.UseBorderColor = true;
            this.textEdit1.Properties.Appearance.Options.UseFont = true;
            this.textEdit1.Properties.Appearance.Options.UseForeColor = true;
            this.textEdit1.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit1.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.textEdit1.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.textEdit1.Properties.ReadOnly = true;
            this.textEdit1.Size = new System.Drawing.Size(73, 26);
            this.textEdit1.TabIndex = 1020;
            // 
            // textEdit6
            // 
            this.textEdit6.EditValue = "카드종류";
            this.textEdit6.Location = new System.Drawing.Point(355, 6);
            this.textEdit6.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.textEdit6.MinimumSize = new System.Drawing.Size(73, 33);
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.textEdit6.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textEdit6.Properties.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.textEdit6.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit6.Properties.Appearance.Options.UseFont = true;
            this.textEdit6.Properties.Appearance.Options.UseForeColor = true;
            this.textEdit6.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit6.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.textEdit6.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.textEdit6.Properties.ReadOnly = true;
            this.textEdit6.Size = new System.Drawing.Size(73, 26);
            this.textEdit6.TabIndex = 1024;
            // 
            // textEdit4
            // 
            this.textEdit4.EditValue = "승인번호";
            this.textEdit4.Location = new System.Drawing.Point(188, 6);
            this.textEdit4.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.textEdit4.MinimumSize = new System.Drawing.Size(73, 33);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.textEdit4.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textEdit4.Properties.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.textEdit4.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit4.Properties.Appearance.Options.UseFont = true;
            this.textEdit4.Properties.Appearance.Options.UseForeColor = true;
            this.textEdit4.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit4.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.textEdit4.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.textEdit4.Properties.ReadOnly = true;
            this.textEdit4.Size = new System.Drawing.Size(73, 26);
            this.textEdit4.TabIndex = 1021;
            // 
            // contReceipt
            // 
            this.contReceipt.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.contReceipt.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.상세수납ToolStripMenuItem});
            this.contReceipt.Name = "contReceipt";
            this.contReceipt.Size = new System.Drawing.Size(139, 28);
            // 
            // 상세수납ToolStripMenuItem
            // 
            this.상세수납ToolStripMenuItem.Name = "상세수납ToolStripMenuItem";
            this.상세수납ToolStripMenuItem.Size = new System.Drawing.Size(138, 24);
            this.상세수납ToolStripMenuItem.Text = "상세수납";
            this.상세수납ToolStripMenuItem.Click += new System.EventHandler(this.상세수납ToolStripMenuItem_Click);
            // 
            // CreateCreditConnection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(987, 654);
            this.Controls.Add(this.GrdVisit);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl2);
            this.IconOptions.ShowIcon = false;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateCreditConnection";
            this.Text = "코세스 승인내역 수납연결";
            this.Load += new System.EventHandler(this.CreateCreditConnection_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdVisit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdVisitView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirmNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirmPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            this.contReceipt.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl GrdVisit;
        private DevExpress.XtraGrid.Views.Grid.GridView GrdVisitView;
        private DevExpress.XtraGrid.Columns.GridColumn ColChk;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn ColName;
        private DevExpress.XtraGrid.Columns.GridColumn ColChartID;
        private DevExpress.XtraGrid.Columns.GridColumn colCard;
        private DevExpress.XtraGrid.Columns.GridColumn colCash;
        private DevExpress.XtraGrid.Columns.GridColumn colOnline;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit txtVat;
        private DevExpress.XtraEditors.TextEdit textEdit7;
        private DevExpress.XtraEditors.SimpleButton btnReceipt;
        private DevExpress.XtraEditors.SimpleButton btnVisit;
        private DevExpress.XtraEditors.TextEdit txtSearch;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton BtnNext;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.SimpleButton BtnPre;
        private iProCloud.iProControl.ComControl.ucTextHelpPatient ucTextHelpPatient1;
        private iProCloud.iProControl.ucDateTimePicker ucDTPicVisit;
        private DevExpress.XtraEditors.TextEdit txtCardNumber;
        private DevExpress.XtraEditors.TextEdit txtCardName;
        private DevExpress.XtraEditors.TextEdit txtConfirmNum;
        private DevExpress.XtraEditors.TextEdit txtConfirmPrice;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private System.Windows.Forms.ContextMenuStrip contReceipt;
        private System.Windows.Forms.ToolStripMenuItem 상세수납ToolStripMenuItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repChkEdit;
    }
}
