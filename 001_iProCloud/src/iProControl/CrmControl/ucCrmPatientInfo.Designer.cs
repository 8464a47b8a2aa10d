namespace iProCloud.iProControl.CrmControl
{
    partial class ucCrmPatientInfo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tabGroup = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage26 = new DevExpress.XtraTab.XtraTabPage();
            this.grdAll = new DevExpress.XtraGrid.GridControl();
            this.gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage25 = new DevExpress.XtraTab.XtraTabPage();
            this.grdAppData = new DevExpress.XtraGrid.GridControl();
            this.grdAppDataView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn43 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn51 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn121 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn122 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage15 = new DevExpress.XtraTab.XtraTabPage();
            this.grdRecell = new DevExpress.XtraGrid.GridControl();
            this.gridView11 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn158 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn159 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn160 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn161 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn162 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn163 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage21 = new DevExpress.XtraTab.XtraTabPage();
            this.grdHappyCall = new DevExpress.XtraGrid.GridControl();
            this.gridView10 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn152 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn153 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn154 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn157 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn155 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn156 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage22 = new DevExpress.XtraTab.XtraTabPage();
            this.grdVoc = new DevExpress.XtraGrid.GridControl();
            this.gridView13 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn166 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn170 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn175 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn171 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn172 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn173 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn174 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage23 = new DevExpress.XtraTab.XtraTabPage();
            this.grdCID = new DevExpress.XtraGrid.GridControl();
            this.gridView14 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn176 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn177 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn178 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn179 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn180 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn181 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage24 = new DevExpress.XtraTab.XtraTabPage();
            this.grdSMS = new DevExpress.XtraGrid.GridControl();
            this.gridView15 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn182 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn183 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn184 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn185 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn186 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn187 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage27 = new DevExpress.XtraTab.XtraTabPage();
            this.grdIntro = new DevExpress.XtraGrid.GridControl();
            this.gridView16 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn188 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn189 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn190 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn191 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn192 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn193 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn194 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage31 = new DevExpress.XtraTab.XtraTabPage();
            this.ucSimpleChart1 = new iProCloud.iProControl.TxControl.ucSimpleChart();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.lblBirth = new DevExpress.XtraEditors.LabelControl();
            this.lblCellPhone = new DevExpress.XtraEditors.LabelControl();
            this.lblAddr = new DevExpress.XtraEditors.LabelControl();
            this.lblDoctor = new DevExpress.XtraEditors.LabelControl();
            this.lblChartID = new DevExpress.XtraEditors.LabelControl();
            this.lblCrm = new DevExpress.XtraEditors.LabelControl();
            this.lblMA = new DevExpress.XtraEditors.LabelControl();
            this.pnlPatientInfo = new DevExpress.XtraEditors.PanelControl();
            this.picPatient = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.tabGroup)).BeginInit();
            this.tabGroup.SuspendLayout();
            this.xtraTabPage26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
            this.xtraTabPage25.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAppData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAppDataView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            this.xtraTabPage15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRecell)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView11)).BeginInit();
            this.xtraTabPage21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdHappyCall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).BeginInit();
            this.xtraTabPage22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdVoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView13)).BeginInit();
            this.xtraTabPage23.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView14)).BeginInit();
            this.xtraTabPage24.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSMS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView15)).BeginInit();
            this.xtraTabPage27.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdIntro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView16)).BeginInit();
            this.xtraTabPage31.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPatientInfo)).BeginInit();
            this.pnlPatientInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPatient.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tabGroup
            // 
            this.tabGroup.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tabGroup.Appearance.Options.UseFont = true;
            this.tabGroup.AppearancePage.Header.BackColor = System.Drawing.Color.FromArgb(62, 73, 151);
            this.tabGroup.AppearancePage.Header.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tabGroup.AppearancePage.Header.Options.UseBackColor = true;
            this.tabGroup.AppearancePage.Header.Options.UseFont = true;
            this.tabGroup.AppearancePage.Header.Options.UseTextOptions = true;
            this.tabGroup.AppearancePage.Header.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tabGroup.AppearancePage.HeaderActive.BackColor = System.Drawing.Color.White;
            this.tabGroup.AppearancePage.HeaderActive.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.tabGroup.AppearancePage.HeaderActive.ForeColor = System.Drawing.Color.FromArgb(62, 73, 151);
            this.tabGroup.AppearancePage.HeaderActive.Options.UseBackColor = true;
            this.tabGroup.AppearancePage.HeaderActive.Options.UseFont = true;
            this.tabGroup.AppearancePage.HeaderActive.Options.UseForeColor = true;
            this.tabGroup.AppearancePage.HeaderHotTracked.ForeColor = System.Drawing.Color.FromArgb(62, 73, 151);
            this.tabGroup.AppearancePage.HeaderHotTracked.Options.UseForeColor = true;
            this.tabGroup.AppearancePage.PageClient.BackColor = System.Drawing.Color.White;
            this.tabGroup.AppearancePage.PageClient.Options.UseBackColor = true;
            this.tabGroup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tabGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabGroup.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.False;
            this.tabGroup.Location = new System.Drawing.Point(425, 0);
            this.tabGroup.Name = "tabGroup";
            this.tabGroup.SelectedTabPage = this.xtraTabPage26;
            this.tabGroup.Size = new System.Drawing.Size(853, 203);
            this.tabGroup.TabIndex = 1;
            this.tabGroup.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage26,
            this.xtraTabPage25,
            this.xtraTabPage15,
            this.xtraTabPage21,
            this.xtraTabPage22,
            this.xtraTabPage23,
            this.xtraTabPage24,
            this.xtraTabPage27,
            this.xtraTabPage31});
            this.tabGroup.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabGroup_SelectedPageChanged);
            // 
            // xtraTabPage26
            // 
            this.xtraTabPage26.Controls.Add(this.grdAll);
            this.xtraTabPage26.Name = "xtraTabPage26";
            this.xtraTabPage26.Size = new System.Drawing.Size(851, 167);
            this.xtraTabPage26.Text = "전체";
            // 
            // grdAll
            // 
            this.grdAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAll.Location = new System.Drawing.Point(0, 0);
            this.grdAll.MainView = this.gridView7;
            this.grdAll.Name = "grdAll";
            this.grdAll.Size = new System.Drawing.Size(851, 167);
            this.grdAll.TabIndex = 0;
            this.grdAll.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView7});
            // 
            // gridView7
            // 
            this.gridView7.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gridView7.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.gridView7.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.gridView7.Appearance.DetailTip.Options.UseFont = true;
            this.gridView7.Appearance.Empty.Options.UseFont = true;
            this.gridView7.Appearance.EvenRow.Options.UseFont = true;
            this.gridView7.Appearance.FilterCloseButton.Options.UseFont = true;
            this.gridView7.Appearance.FilterPanel.Options.UseFont = true;
            this.gridView7.Appearance.FixedLine.Options.UseFont = true;
            this.gridView7.Appearance.FocusedCell.Options.UseFont = true;
            this.gridView7.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView7.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView7.Appearance.GroupButton.Options.UseFont = true;
            this.gridView7.Appearance.GroupFooter.Options.UseFont = true;
            this.gridView7.Appearance.GroupPanel.Options.UseFont = true;
            this.gridView7.Appearance.GroupRow.Options.UseFont = true;
            this.gridView7.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView7.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView7.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView7.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridView7.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridView7.Appearance.HorzLine.Options.UseFont = true;
            this.gridView7.Appearance.HotTrackedRow.Options.UseFont = true;
            this.gridView7.Appearance.OddRow.Options.UseFont = true;
            this.gridView7.Appearance.Preview.Options.UseFont = true;
            this.gridView7.Appearance.Row.Options.UseFont = true;
            this.gridView7.Appearance.RowSeparator.Options.UseFont = true;
            this.gridView7.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView7.Appearance.TopNewRow.Options.UseFont = true;
            this.gridView7.Appearance.VertLine.Options.UseFont = true;
            this.gridView7.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView7.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn34,
            this.gridColumn38,
            this.gridColumn39});
            this.gridView7.GridControl = this.grdAll;
            this.gridView7.IndicatorWidth = 40;
            this.gridView7.Name = "gridView7";
            this.gridView7.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView7.OptionsBehavior.Editable = false;
            this.gridView7.OptionsView.ShowGroupPanel = false;
            this.gridView7.OptionsView.ShowIndicator = false;
            // 
            // gridColumn34
            // 
            this.gridColumn34.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn34.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn34.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn34.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn34.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn34.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn34.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn34.AppearanceHeader.Options.UseFont = true;
            this.gridColumn34.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn34.Caption = "일자";
            this.gridColumn34.FieldName = "Date";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.OptionsColumn.FixedWidth = true;
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 0;
            this.gridColumn34.Width = 100;
            // 
            // gridColumn38
            // 
            this.gridColumn38.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn38.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn38.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn38.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn38.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn38.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn38.AppearanceHeader.Options.UseFont = true;
            this.gridColumn38.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn38.Caption = "구분";
            this.gridColumn38.FieldName = "Gubun";
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.OptionsColumn.FixedWidth = true;
            this.gridColumn38.Visible = true;
            this.gridColumn38.VisibleIndex = 1;
            this.gridColumn38.Width = 85;
            // 
            // gridColumn39
            // 
            this.gridColumn39.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn39.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn39.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn39.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn39.AppearanceHeader.Options.UseFont = true;
            this.gridColumn39.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn39.Caption = "내용 (조회기간 : 1년 전부터 ~)";
            this.gridColumn39.FieldName = "Note";
            this.gridColumn39.Name = "gridColumn39";
            this.gridColumn39.Visible = true;
            this.gridColumn39.VisibleIndex = 2;
            this.gridColumn39.Width = 664;
            // 
            // xtraTabPage25
            // 
            this.xtraTabPage25.Controls.Add(this.grdAppData);
            this.xtraTabPage25.Name = "xtraTabPage25";
            this.xtraTabPage25.Size = new System.Drawing.Size(851, 167);
            this.xtraTabPage25.Text = "예약(접수) 현황";
            // 
            // grdAppData
            // 
            this.grdAppData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAppData.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.grdAppData.Location = new System.Drawing.Point(0, 0);
            this.grdAppData.MainView = this.grdAppDataView;
            this.grdAppData.Margin = new System.Windows.Forms.Padding(4);
            this.grdAppData.Name = "grdAppData";
            this.grdAppData.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            this.grdAppData.Size = new System.Drawing.Size(851, 167);
            this.grdAppData.TabIndex = 7;
            this.grdAppData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdAppDataView});
            // 
            // grdAppDataView
            // 
            this.grdAppDataView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.grdAppDataView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.grdAppDataView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdAppDataView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdAppDataView.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.grdAppDataView.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.grdAppDataView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdAppDataView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdAppDataView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn40,
            this.gridColumn5,
            this.gridColumn43,
            this.gridColumn3,
            this.gridColumn51,
            this.gridColumn4,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn121,
            this.gridColumn122,
            this.gridColumn9,
            this.gridColumn10});
            this.grdAppDataView.DetailHeight = 397;
            this.grdAppDataView.GridControl = this.grdAppData;
            this.grdAppDataView.IndicatorWidth = 45;
            this.grdAppDataView.Name = "grdAppDataView";
            this.grdAppDataView.OptionsBehavior.Editable = false;
            this.grdAppDataView.OptionsCustomization.AllowColumnMoving = false;
            this.grdAppDataView.OptionsCustomization.AllowFilter = false;
            this.grdAppDataView.OptionsCustomization.AllowGroup = false;
            this.grdAppDataView.OptionsView.ColumnAutoWidth = false;
            this.grdAppDataView.OptionsView.RowAutoHeight = true;
            this.grdAppDataView.OptionsView.ShowDetailButtons = false;
            this.grdAppDataView.OptionsView.ShowGroupPanel = false;
            this.grdAppDataView.OptionsView.ShowIndicator = false;
            this.grdAppDataView.RowHeight = 22;
            // 
            // gridColumn40
            // 
            this.gridColumn40.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn40.AppearanceCell.Options.UseFont = true;
            this.gridColumn40.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn40.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn40.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn40.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn40.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn40.AppearanceHeader.Options.UseFont = true;
            this.gridColumn40.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn40.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn40.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn40.Caption = "예약일자";
            this.gridColumn40.FieldName = "AppDate";
            this.gridColumn40.MinWidth = 22;
            this.gridColumn40.Name = "gridColumn40";
            this.gridColumn40.OptionsColumn.AllowEdit = false;
            this.gridColumn40.OptionsColumn.AllowFocus = false;
            this.gridColumn40.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn40.Visible = true;
            this.gridColumn40.VisibleIndex = 0;
            this.gridColumn40.Width = 130;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn5.AppearanceCell.Options.UseFont = true;
            this.gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn5.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn5.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn5.AppearanceHeader.Options.UseFont = true;
            this.gridColumn5.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.Caption = "예약구분";
            this.gridColumn5.FieldName = "AppTypeName";
            this.gridColumn5.MinWidth = 22;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.AllowFocus = false;
            this.gridColumn5.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 1;
            this.gridColumn5.Width = 109;
            // 
            // gridColumn43
            // 
            this.gridColumn43.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn43.AppearanceCell.Options.UseFont = true;
            this.gridColumn43.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn43.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn43.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn43.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn43.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn43.AppearanceHeader.Options.UseFont = true;
            this.gridColumn43.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn43.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn43.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn43.Caption = "예약시간";
            this.gridColumn43.FieldName = "AppTime";
            this.gridColumn43.MinWidth = 22;
            this.gridColumn43.Name = "gridColumn43";
            this.gridColumn43.OptionsColumn.AllowEdit = false;
            this.gridColumn43.OptionsColumn.AllowFocus = false;
            this.gridColumn43.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn43.Visible = true;
            this.gridColumn43.VisibleIndex = 2;
            this.gridColumn43.Width = 90;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn3.AppearanceCell.Options.UseFont = true;
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn3.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn3.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn3.AppearanceHeader.Options.UseFont = true;
            this.gridColumn3.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn3.Caption = "접수시간";
            this.gridColumn3.FieldName = "VisitTime";
            this.gridColumn3.MinWidth = 22;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.AllowFocus = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn3.Width = 90;
            // 
            // gridColumn51
            // 
            this.gridColumn51.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn51.AppearanceCell.Options.UseFont = true;
            this.gridColumn51.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn51.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn51.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn51.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn51.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn51.AppearanceHeader.Options.UseFont = true;
            this.gridColumn51.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn51.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn51.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn51.Caption = "의사";
            this.gridColumn51.FieldName = "DoctorName";
            this.gridColumn51.MinWidth = 22;
            this.gridColumn51.Name = "gridColumn51";
            this.gridColumn51.OptionsColumn.AllowEdit = false;
            this.gridColumn51.OptionsColumn.AllowFocus = false;
            this.gridColumn51.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn51.Width = 91;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn4.AppearanceCell.Options.UseFont = true;
            this.gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn4.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn4.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn4.AppearanceHeader.Options.UseFont = true;
            this.gridColumn4.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn4.Caption = "이행여부";
            this.gridColumn4.FieldName = "Visit";
            this.gridColumn4.MinWidth = 22;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.AllowFocus = false;
            this.gridColumn4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn4.Width = 93;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn6.AppearanceCell.Options.UseFont = true;
            this.gridColumn6.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn6.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn6.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn6.AppearanceHeader.Options.UseFont = true;
            this.gridColumn6.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.Caption = "예약종류2";
            this.gridColumn6.FieldName = "AppTreatTypeName";
            this.gridColumn6.MinWidth = 22;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.OptionsColumn.AllowFocus = false;
            this.gridColumn6.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn6.Width = 85;
            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn7.AppearanceCell.Options.UseFont = true;
            this.gridColumn7.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn7.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn7.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn7.AppearanceHeader.Options.UseFont = true;
            this.gridColumn7.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn7.Caption = "예약메모";
            this.gridColumn7.ColumnEdit = this.repositoryItemMemoEdit1;
            this.gridColumn7.FieldName = "Todo";
            this.gridColumn7.MinWidth = 22;
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.OptionsColumn.AllowFocus = false;
            this.gridColumn7.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 4;
            this.gridColumn7.Width = 400;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // gridColumn8
            // 
            this.gridColumn8.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn8.AppearanceCell.Options.UseFont = true;
            this.gridColumn8.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn8.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn8.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn8.AppearanceHeader.Options.UseFont = true;
            this.gridColumn8.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn8.Caption = "참고사항";
            this.gridColumn8.FieldName = "AppNote";
            this.gridColumn8.MinWidth = 22;
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.OptionsColumn.AllowFocus = false;
            this.gridColumn8.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn8.Width = 490;
            // 
            // gridColumn121
            // 
            this.gridColumn121.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn121.AppearanceCell.Options.UseFont = true;
            this.gridColumn121.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn121.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn121.AppearanceHeader.Options.UseFont = true;
            this.gridColumn121.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn121.Caption = "예약Seq(더블클릭시넘기는값)";
            this.gridColumn121.FieldName = "Seq";
            this.gridColumn121.MinWidth = 22;
            this.gridColumn121.Name = "gridColumn121";
            this.gridColumn121.Width = 85;
            // 
            // gridColumn122
            // 
            this.gridColumn122.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn122.AppearanceCell.Options.UseFont = true;
            this.gridColumn122.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn122.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn122.AppearanceHeader.Options.UseFont = true;
            this.gridColumn122.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn122.Caption = "의사ID(더블클릭시넘기는값)";
            this.gridColumn122.FieldName = "DoctorID";
            this.gridColumn122.MinWidth = 22;
            this.gridColumn122.Name = "gridColumn122";
            this.gridColumn122.Width = 85;
            // 
            // gridColumn9
            // 
            this.gridColumn9.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn9.AppearanceCell.Options.UseFont = true;
            this.gridColumn9.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn9.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn9.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn9.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn9.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn9.AppearanceHeader.Options.UseFont = true;
            this.gridColumn9.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn9.Caption = "치과위생사";
            this.gridColumn9.FieldName = "NurseName";
            this.gridColumn9.MinWidth = 22;
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.OptionsColumn.AllowFocus = false;
            this.gridColumn9.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn9.Width = 102;
            // 
            // gridColumn10
            // 
            this.gridColumn10.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn10.AppearanceCell.Options.UseFont = true;
            this.gridColumn10.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn10.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn10.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn10.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn10.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn10.AppearanceHeader.Options.UseFont = true;
            this.gridColumn10.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn10.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn10.Caption = "예약자";
            this.gridColumn10.FieldName = "InputName";
            this.gridColumn10.MinWidth = 22;
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.OptionsColumn.AllowFocus = false;
            this.gridColumn10.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn10.Width = 85;
            // 
            // xtraTabPage15
            // 
            this.xtraTabPage15.Appearance.Header.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabPage15.Appearance.Header.Options.UseFont = true;
            this.xtraTabPage15.Appearance.HeaderActive.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabPage15.Appearance.HeaderActive.Options.UseFont = true;
            this.xtraTabPage15.Appearance.HeaderDisabled.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabPage15.Appearance.HeaderDisabled.Options.UseFont = true;
            this.xtraTabPage15.Appearance.HeaderHotTracked.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabPage15.Appearance.HeaderHotTracked.Options.UseFont = true;
            this.xtraTabPage15.Appearance.PageClient.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabPage15.Appearance.PageClient.Options.UseFont = true;
            this.xtraTabPage15.Controls.Add(this.grdRecell);
            this.xtraTabPage15.Name = "xtraTabPage15";
            this.xtraTabPage15.Size = new System.Drawing.Size(851, 167);
            this.xtraTabPage15.Text = "리콜";
            // 
            // grdRecell
            // 
            this.grdRecell.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdRecell.Location = new System.Drawing.Point(0, 0);
            this.grdRecell.MainView = this.gridView11;
            this.grdRecell.Name = "grdRecell";
            this.grdRecell.Size = new System.Drawing.Size(851, 167);
            this.grdRecell.TabIndex = 82;
            this.grdRecell.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView11});
            // 
            // gridView11
            // 
            this.gridView11.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gridView11.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.gridView11.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.gridView11.Appearance.DetailTip.Options.UseFont = true;
            this.gridView11.Appearance.Empty.Options.UseFont = true;
            this.gridView11.Appearance.EvenRow.Options.UseFont = true;
            this.gridView11.Appearance.FilterCloseButton.Options.UseFont = true;
            this.gridView11.Appearance.FilterPanel.Options.UseFont = true;
            this.gridView11.Appearance.FixedLine.Options.UseFont = true;
            this.gridView11.Appearance.FocusedCell.Options.UseFont = true;
            this.gridView11.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView11.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView11.Appearance.GroupButton.Options.UseFont = true;
            this.gridView11.Appearance.GroupFooter.Options.UseFont = true;
            this.gridView11.Appearance.GroupPanel.Options.UseFont = true;
            this.gridView11.Appearance.GroupRow.Options.UseFont = true;
            this.gridView11.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView11.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView11.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView11.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridView11.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridView11.Appearance.HorzLine.Options.UseFont = true;
            this.gridView11.Appearance.HotTrackedRow.Options.UseFont = true;
            this.gridView11.Appearance.OddRow.Options.UseFont = true;
            this.gridView11.Appearance.Preview.Options.UseFont = true;
            this.gridView11.Appearance.Row.Options.UseFont = true;
            this.gridView11.Appearance.RowSeparator.Options.UseFont = true;
            this.gridView11.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView11.Appearance.TopNewRow.Options.UseFont = true;
            this.gridView11.Appearance.VertLine.Options.UseFont = true;
            this.gridView11.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView11.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn158,
            this.gridColumn159,
            this.gridColumn160,
            this.gridColumn161,
            this.gridColumn162,
            this.gridColumn163});
            this.gridView11.GridControl = this.grdRecell;
            this.gridView11.IndicatorWidth = 40;
            this.gridView11.Name = "gridView11";
            this.gridView11.OptionsSelection.CheckBoxSelectorColumnWidth = 40;
            this.gridView11.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView11.OptionsView.ShowGroupPanel = false;
            this.gridView11.OptionsView.ShowIndicator = false;
            // 
            // gridColumn158
            // 
            this.gridColumn158.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn158.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn158.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn158.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn158.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn158.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn158.AppearanceHeader.Options.UseFont = true;
            this.gridColumn158.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn158.Caption = "리콜일자";
            this.gridColumn158.FieldName = "RecallDate";
            this.gridColumn158.Name = "gridColumn158";
            this.gridColumn158.OptionsColumn.AllowEdit = false;
            this.gridColumn158.OptionsColumn.AllowFocus = false;
            this.gridColumn158.OptionsColumn.FixedWidth = true;
            this.gridColumn158.Visible = true;
            this.gridColumn158.VisibleIndex = 0;
            this.gridColumn158.Width = 130;
            // 
            // gridColumn159
            // 
            this.gridColumn159.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn159.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn159.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn159.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn159.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn159.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn159.AppearanceHeader.Options.UseFont = true;
            this.gridColumn159.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn159.Caption = "리콜종류";
            this.gridColumn159.FieldName = "TypeName";
            this.gridColumn159.Name = "gridColumn159";
            this.gridColumn159.OptionsColumn.AllowEdit = false;
            this.gridColumn159.OptionsColumn.AllowFocus = false;
            this.gridColumn159.OptionsColumn.FixedWidth = true;
            this.gridColumn159.Visible = true;
            this.gridColumn159.VisibleIndex = 1;
            // 
            // gridColumn160
            // 
            this.gridColumn160.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn160.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn160.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn160.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn160.AppearanceHeader.Options.UseFont = true;
            this.gridColumn160.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn160.Caption = "리콜메모";
            this.gridColumn160.FieldName = "ToDo";
            this.gridColumn160.Name = "gridColumn160";
            this.gridColumn160.OptionsColumn.AllowEdit = false;
            this.gridColumn160.OptionsColumn.AllowFocus = false;
            this.gridColumn160.Visible = true;
            this.gridColumn160.VisibleIndex = 2;
            this.gridColumn160.Width = 239;
            // 
            // gridColumn161
            // 
            this.gridColumn161.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn161.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn161.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn161.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn161.AppearanceHeader.Options.UseFont = true;
            this.gridColumn161.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn161.Caption = "연락자";
            this.gridColumn161.FieldName = "ConfirmName";
            this.gridColumn161.Name = "gridColumn161";
            this.gridColumn161.OptionsColumn.AllowEdit = false;
            this.gridColumn161.OptionsColumn.AllowFocus = false;
            this.gridColumn161.OptionsColumn.FixedWidth = true;
            this.gridColumn161.Visible = true;
            this.gridColumn161.VisibleIndex = 3;
            this.gridColumn161.Width = 100;
            // 
            // gridColumn162
            // 
            this.gridColumn162.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn162.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn162.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn162.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn162.AppearanceHeader.Options.UseFont = true;
            this.gridColumn162.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn162.Caption = "연락상태";
            this.gridColumn162.FieldName = "Contact";
            this.gridColumn162.Name = "gridColumn162";
            this.gridColumn162.OptionsColumn.AllowEdit = false;
            this.gridColumn162.OptionsColumn.AllowFocus = false;
            this.gridColumn162.OptionsColumn.FixedWidth = true;
            this.gridColumn162.Visible = true;
            this.gridColumn162.VisibleIndex = 4;
            // 
            // gridColumn163
            // 
            this.gridColumn163.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn163.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn163.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn163.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn163.AppearanceHeader.Options.UseFont = true;
            this.gridColumn163.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn163.Caption = "연락내용";
            this.gridColumn163.FieldName = "Result";
            this.gridColumn163.Name = "gridColumn163";
            this.gridColumn163.OptionsColumn.AllowEdit = false;
            this.gridColumn163.OptionsColumn.AllowFocus = false;
            this.gridColumn163.Visible = true;
            this.gridColumn163.VisibleIndex = 5;
            this.gridColumn163.Width = 230;
            // 
            // xtraTabPage21
            // 
            this.xtraTabPage21.Controls.Add(this.grdHappyCall);
            this.xtraTabPage21.Name = "xtraTabPage21";
            this.xtraTabPage21.Size = new System.Drawing.Size(851, 167);
            this.xtraTabPage21.Text = "해피콜";
            // 
            // grdHappyCall
            // 
            this.grdHappyCall.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdHappyCall.Location = new System.Drawing.Point(0, 0);
            this.grdHappyCall.MainView = this.gridView10;
            this.grdHappyCall.Name = "grdHappyCall";
            this.grdHappyCall.Size = new System.Drawing.Size(851, 167);
            this.grdHappyCall.TabIndex = 81;
            this.grdHappyCall.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView10});
            // 
            // gridView10
            // 
            this.gridView10.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gridView10.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.gridView10.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.gridView10.Appearance.DetailTip.Options.UseFont = true;
            this.gridView10.Appearance.Empty.Options.UseFont = true;
            this.gridView10.Appearance.EvenRow.Options.UseFont = true;
            this.gridView10.Appearance.FilterCloseButton.Options.UseFont = true;
            this.gridView10.Appearance.FilterPanel.Options.UseFont = true;
            this.gridView10.Appearance.FixedLine.Options.UseFont = true;
            this.gridView10.Appearance.FocusedCell.Options.UseFont = true;
            this.gridView10.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView10.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView10.Appearance.GroupButton.Options.UseFont = true;
            this.gridView10.Appearance.GroupFooter.Options.UseFont = true;
            this.gridView10.Appearance.GroupPanel.Options.UseFont = true;
            this.gridView10.Appearance.GroupRow.Options.UseFont = true;
            this.gridView10.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView10.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView10.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView10.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridView10.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridView10.Appearance.HorzLine.Options.UseFont = true;
            this.gridView10.Appearance.HotTrackedRow.Options.UseFont = true;
            this.gridView10.Appearance.OddRow.Options.UseFont = true;
            this.gridView10.Appearance.Preview.Options.UseFont = true;
            this.gridView10.Appearance.Row.Options.UseFont = true;
            this.gridView10.Appearance.RowSeparator.Options.UseFont = true;
            this.gridView10.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView10.Appearance.TopNewRow.Options.UseFont = true;
            this.gridView10.Appearance.VertLine.Options.UseFont = true;
            this.gridView10.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView10.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn152,
            this.gridColumn153,
            this.gridColumn154,
            this.gridColumn157,
            this.gridColumn155,
            this.gridColumn156});
            this.gridView10.GridControl = this.grdHappyCall;
            this.gridView10.IndicatorWidth = 40;
            this.gridView10.Name = "gridView10";
            this.gridView10.OptionsSelection.CheckBoxSelectorColumnWidth = 40;
            this.gridView10.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView10.OptionsView.ShowGroupPanel = false;
            this.gridView10.OptionsView.ShowIndicator = false;
            // 
            // gridColumn152
            // 
            this.gridColumn152.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn152.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn152.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn152.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn152.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn152.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn152.AppearanceHeader.Options.UseFont = true;
            this.gridColumn152.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn152.Caption = "일자";
            this.gridColumn152.FieldName = "WriteDate";
            this.gridColumn152.Name = "gridColumn152";
            this.gridColumn152.OptionsColumn.AllowEdit = false;
            this.gridColumn152.OptionsColumn.AllowFocus = false;
            this.gridColumn152.OptionsColumn.FixedWidth = true;
            this.gridColumn152.Visible = true;
            this.gridColumn152.VisibleIndex = 0;
            this.gridColumn152.Width = 130;
            // 
            // gridColumn153
            // 
            this.gridColumn153.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn153.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn153.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn153.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn153.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn153.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn153.AppearanceHeader.Options.UseFont = true;
            this.gridColumn153.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn153.Caption = "구분";
            this.gridColumn153.FieldName = "HappycallGubun";
            this.gridColumn153.Name = "gridColumn153";
            this.gridColumn153.OptionsColumn.AllowEdit = false;
            this.gridColumn153.OptionsColumn.AllowFocus = false;
            this.gridColumn153.OptionsColumn.FixedWidth = true;
            this.gridColumn153.Visible = true;
            this.gridColumn153.VisibleIndex = 1;
            // 
            // gridColumn154
            // 
            this.gridColumn154.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn154.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn154.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn154.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn154.AppearanceHeader.Options.UseFont = true;
            this.gridColumn154.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn154.Caption = "내용";
            this.gridColumn154.FieldName = "HappycallName";
            this.gridColumn154.Name = "gridColumn154";
            this.gridColumn154.OptionsColumn.AllowEdit = false;
            this.gridColumn154.OptionsColumn.AllowFocus = false;
            this.gridColumn154.Visible = true;
            this.gridColumn154.VisibleIndex = 2;
            this.gridColumn154.Width = 239;
            // 
            // gridColumn157
            // 
            this.gridColumn157.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn157.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn157.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn157.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn157.AppearanceHeader.Options.UseFont = true;
            this.gridColumn157.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn157.Caption = "처리자";
            this.gridColumn157.FieldName = "ConfirmID";
            this.gridColumn157.Name = "gridColumn157";
            this.gridColumn157.OptionsColumn.AllowEdit = false;
            this.gridColumn157.OptionsColumn.AllowFocus = false;
            this.gridColumn157.OptionsColumn.FixedWidth = true;
            this.gridColumn157.Visible = true;
            this.gridColumn157.VisibleIndex = 3;
            this.gridColumn157.Width = 100;
            // 
            // gridColumn155
            // 
            this.gridColumn155.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn155.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn155.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn155.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn155.AppearanceHeader.Options.UseFont = true;
            this.gridColumn155.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn155.Caption = "처리상태";
            this.gridColumn155.FieldName = "Confirm";
            this.gridColumn155.Name = "gridColumn155";
            this.gridColumn155.OptionsColumn.AllowEdit = false;
            this.gridColumn155.OptionsColumn.AllowFocus = false;
            this.gridColumn155.OptionsColumn.FixedWidth = true;
            this.gridColumn155.Visible = true;
            this.gridColumn155.VisibleIndex = 4;
            // 
            // gridColumn156
            // 
            this.gridColumn156.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn156.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn156.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn156.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn156.AppearanceHeader.Options.UseFont = true;
            this.gridColumn156.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn156.Caption = "처리내용";
            this.gridColumn156.FieldName = "Result";
            this.gridColumn156.Name = "gridColumn156";
            this.gridColumn156.OptionsColumn.AllowEdit = false;
            this.gridColumn156.OptionsColumn.AllowFocus = false;
            this.gridColumn156.Visible = true;
            this.gridColumn156.VisibleIndex = 5;
            this.gridColumn156.Width = 230;
            // 
            // xtraTabPage22
            // 
            this.xtraTabPage22.Controls.Add(this.grdVoc);
            this.xtraTabPage22.Name = "xtraTabPage22";
            this.xtraTabPage22.Size = new System.Drawing.Size(851, 167);
            this.xtraTabPage22.Text = "고객신문고";
            // 
            // grdVoc
            // 
            this.grdVoc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdVoc.Location = new System.Drawing.Point(0, 0);
            this.grdVoc.MainView = this.gridView13;
            this.grdVoc.Name = "grdVoc";
            this.grdVoc.Size = new System.Drawing.Size(851, 167);
            this.grdVoc.TabIndex = 82;
            this.grdVoc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView13});
            // 
            // gridView13
            // 
            this.gridView13.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gridView13.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.gridView13.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.gridView13.Appearance.DetailTip.Options.UseFont = true;
            this.gridView13.Appearance.Empty.Options.UseFont = true;
            this.gridView13.Appearance.EvenRow.Options.UseFont = true;
            this.gridView13.Appearance.FilterCloseButton.Options.UseFont = true;
            this.gridView13.Appearance.FilterPanel.Options.UseFont = true;
            this.gridView13.Appearance.FixedLine.Options.UseFont = true;
            this.gridView13.Appearance.FocusedCell.Options.UseFont = true;
            this.gridView13.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView13.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView13.Appearance.GroupButton.Options.UseFont = true;
            this.gridView13.Appearance.GroupFooter.Options.UseFont = true;
            this.gridView13.Appearance.GroupPanel.Options.UseFont = true;
            this.gridView13.Appearance.GroupRow.Options.UseFont = true;
            this.gridView13.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView13.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView13.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView13.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridView13.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridView13.Appearance.HorzLine.Options.UseFont = true;
            this.gridView13.Appearance.HotTrackedRow.Options.UseFont = true;
            this.gridView13.Appearance.OddRow.Options.UseFont = true;
            this.gridView13.Appearance.Preview.Options.UseFont = true;
            this.gridView13.Appearance.Row.Options.UseFont = true;
            this.gridView13.Appearance.RowSeparator.Options.UseFont = true;
            this.gridView13.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView13.Appearance.TopNewRow.Options.UseFont = true;
            this.gridView13.Appearance.VertLine.Options.UseFont = true;
            this.gridView13.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView13.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn166,
            this.gridColumn170,
            this.gridColumn175,
            this.gridColumn171,
            this.gridColumn172,
            this.gridColumn173,
            this.gridColumn174});
            this.gridView13.GridControl = this.grdVoc;
            this.gridView13.IndicatorWidth = 40;
            this.gridView13.Name = "gridView13";
            this.gridView13.OptionsSelection.CheckBoxSelectorColumnWidth = 40;
            this.gridView13.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView13.OptionsView.ShowGroupPanel = false;
            this.gridView13.OptionsView.ShowIndicator = false;
            // 
            // gridColumn166
            // 
            this.gridColumn166.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn166.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn166.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn166.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn166.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn166.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn166.AppearanceHeader.Options.UseFont = true;
            this.gridColumn166.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn166.Caption = "일자";
            this.gridColumn166.FieldName = "WriteDate";
            this.gridColumn166.Name = "gridColumn166";
            this.gridColumn166.OptionsColumn.AllowEdit = false;
            this.gridColumn166.OptionsColumn.AllowFocus = false;
            this.gridColumn166.OptionsColumn.FixedWidth = true;
            this.gridColumn166.Visible = true;
            this.gridColumn166.VisibleIndex = 0;
            this.gridColumn166.Width = 130;
            // 
            // gridColumn170
            // 
            this.gridColumn170.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn170.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn170.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn170.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn170.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn170.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn170.AppearanceHeader.Options.UseFont = true;
            this.gridColumn170.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn170.Caption = "구분";
            this.gridColumn170.FieldName = "KindType";
            this.gridColumn170.Name = "gridColumn170";
            this.gridColumn170.OptionsColumn.AllowEdit = false;
            this.gridColumn170.OptionsColumn.AllowFocus = false;
            this.gridColumn170.OptionsColumn.FixedWidth = true;
            this.gridColumn170.Visible = true;
            this.gridColumn170.VisibleIndex = 1;
            this.gridColumn170.Width = 80;
            // 
            // gridColumn175
            // 
            this.gridColumn175.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn175.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn175.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn175.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn175.AppearanceHeader.Options.UseFont = true;
            this.gridColumn175.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn175.Caption = "구분내역";
            this.gridColumn175.FieldName = "Kind";
            this.gridColumn175.Name = "gridColumn175";
            this.gridColumn175.OptionsColumn.AllowEdit = false;
            this.gridColumn175.OptionsColumn.AllowFocus = false;
            this.gridColumn175.OptionsColumn.FixedWidth = true;
            this.gridColumn175.Visible = true;
            this.gridColumn175.VisibleIndex = 2;
            this.gridColumn175.Width = 100;
            // 
            // gridColumn171
            // 
            this.gridColumn171.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn171.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn171.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn171.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn171.AppearanceHeader.Options.UseFont = true;
            this.gridColumn171.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn171.Caption = "내용";
            this.gridColumn171.FieldName = "VocDesc";
            this.gridColumn171.Name = "gridColumn171";
            this.gridColumn171.OptionsColumn.AllowEdit = false;
            this.gridColumn171.OptionsColumn.AllowFocus = false;
            this.gridColumn171.Visible = true;
            this.gridColumn171.VisibleIndex = 3;
            this.gridColumn171.Width = 178;
            // 
            // gridColumn172
            // 
            this.gridColumn172.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn172.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn172.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn172.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn172.AppearanceHeader.Options.UseFont = true;
            this.gridColumn172.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn172.Caption = "처리자";
            this.gridColumn172.FieldName = "ConfirmID";
            this.gridColumn172.Name = "gridColumn172";
            this.gridColumn172.OptionsColumn.AllowEdit = false;
            this.gridColumn172.OptionsColumn.AllowFocus = false;
            this.gridColumn172.OptionsColumn.FixedWidth = true;
            this.gridColumn172.Visible = true;
            this.gridColumn172.VisibleIndex = 4;
            this.gridColumn172.Width = 100;
            // 
            // gridColumn173
            // 
            this.gridColumn173.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn173.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn173.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn173.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn173.AppearanceHeader.Options.UseFont = true;
            this.gridColumn173.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn173.Caption = "처리상태";
            this.gridColumn173.FieldName = "Confirm";
            this.gridColumn173.Name = "gridColumn173";
            this.gridColumn173.OptionsColumn.AllowEdit = false;
            this.gridColumn173.OptionsColumn.AllowFocus = false;
            this.gridColumn173.OptionsColumn.FixedWidth = true;
            this.gridColumn173.Visible = true;
            this.gridColumn173.VisibleIndex = 5;
            this.gridColumn173.Width = 90;
            // 
            // gridColumn174
            // 
            this.gridColumn174.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn174.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn174.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn174.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn174.AppearanceHeader.Options.UseFont = true;
            this.gridColumn174.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn174.Caption = "처리내용";
            this.gridColumn174.FieldName = "Result";
            this.gridColumn174.Name = "gridColumn174";
            this.gridColumn174.OptionsColumn.AllowEdit = false;
            this.gridColumn174.OptionsColumn.AllowFocus = false;
            this.gridColumn174.Visible = true;
            this.gridColumn174.VisibleIndex = 6;
            this.gridColumn174.Width = 171;
            // 
            // xtraTabPage23
            // 
            this.xtraTabPage23.Controls.Add(this.grdCID);
            this.xtraTabPage23.Name = "xtraTabPage23";
            this.xtraTabPage23.Size = new System.Drawing.Size(851, 167);
            this.xtraTabPage23.Text = "CID수신내역";
            // 
            // grdCID
            // 
            this.grdCID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCID.Location = new System.Drawing.Point(0, 0);
            this.grdCID.MainView = this.gridView14;
            this.grdCID.Name = "grdCID";
            this.grdCID.Size = new System.Drawing.Size(851, 167);
            this.grdCID.TabIndex = 83;
            this.grdCID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView14});
            // 
            // gridView14
            // 
            this.gridView14.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gridView14.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.gridView14.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.gridView14.Appearance.DetailTip.Options.UseFont = true;
            this.gridView14.Appearance.Empty.Options.UseFont = true;
            this.gridView14.Appearance.EvenRow.Options.UseFont = true;
            this.gridView14.Appearance.FilterCloseButton.Options.UseFont = true;
            this.gridView14.Appearance.FilterPanel.Options.UseFont = true;
            this.gridView14.Appearance.FixedLine.Options.UseFont = true;
            this.gridView14.Appearance.FocusedCell.Options.UseFont = true;
            this.gridView14.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView14.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView14.Appearance.GroupButton.Options.UseFont = true;
            this.gridView14.Appearance.GroupFooter.Options.UseFont = true;
            this.gridView14.Appearance.GroupPanel.Options.UseFont = true;
            this.gridView14.Appearance.GroupRow.Options.UseFont = true;
            this.gridView14.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView14.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView14.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView14.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridView14.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridView14.Appearance.HorzLine.Options.UseFont = true;
            this.gridView14.Appearance.HotTrackedRow.Options.UseFont = true;
            this.gridView14.Appearance.OddRow.Options.UseFont = true;
            this.gridView14.Appearance.Preview.Options.UseFont = true;
            this.gridView14.Appearance.Row.Options.UseFont = true;
            this.gridView14.Appearance.RowSeparator.Options.UseFont = true;
            this.gridView14.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView14.Appearance.TopNewRow.Options.UseFont = true;
            this.gridView14.Appearance.VertLine.Options.UseFont = true;
            this.gridView14.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView14.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn176,
            this.gridColumn177,
            this.gridColumn178,
            this.gridColumn179,
            this.gridColumn180,
            this.gridColumn181});
            this.gridView14.GridControl = this.grdCID;
            this.gridView14.IndicatorWidth = 40;
            this.gridView14.Name = "gridView14";
            this.gridView14.OptionsSelection.CheckBoxSelectorColumnWidth = 40;
            this.gridView14.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView14.OptionsView.ShowGroupPanel = false;
            this.gridView14.OptionsView.ShowIndicator = false;
            // 
            // gridColumn176
            // 
            this.gridColumn176.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn176.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn176.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn176.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn176.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn176.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn176.AppearanceHeader.Options.UseFont = true;
            this.gridColumn176.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn176.Caption = "일자";
            this.gridColumn176.FieldName = "Date";
            this.gridColumn176.Name = "gridColumn176";
            this.gridColumn176.OptionsColumn.AllowEdit = false;
            this.gridColumn176.OptionsColumn.AllowFocus = false;
            this.gridColumn176.OptionsColumn.FixedWidth = true;
            this.gridColumn176.Visible = true;
            this.gridColumn176.VisibleIndex = 0;
            this.gridColumn176.Width = 130;
            // 
            // gridColumn177
            // 
            this.gridColumn177.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn177.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn177.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn177.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn177.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn177.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn177.AppearanceHeader.Options.UseFont = true;
            this.gridColumn177.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn177.Caption = "시간";
            this.gridColumn177.FieldName = "Time";
            this.gridColumn177.Name = "gridColumn177";
            this.gridColumn177.OptionsColumn.AllowEdit = false;
            this.gridColumn177.OptionsColumn.AllowFocus = false;
            this.gridColumn177.OptionsColumn.FixedWidth = true;
            this.gridColumn177.Visible = true;
            this.gridColumn177.VisibleIndex = 1;
            this.gridColumn177.Width = 80;
            // 
            // gridColumn178
            // 
            this.gridColumn178.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn178.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn178.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn178.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn178.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn178.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn178.AppearanceHeader.Options.UseFont = true;
            this.gridColumn178.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn178.Caption = "작성자";
            this.gridColumn178.FieldName = "ConfirmID";
            this.gridColumn178.Name = "gridColumn178";
            this.gridColumn178.OptionsColumn.AllowEdit = false;
            this.gridColumn178.OptionsColumn.AllowFocus = false;
            this.gridColumn178.OptionsColumn.FixedWidth = true;
            this.gridColumn178.Visible = true;
            this.gridColumn178.VisibleIndex = 2;
            this.gridColumn178.Width = 80;
            // 
            // gridColumn179
            // 
            this.gridColumn179.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn179.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn179.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn179.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn179.AppearanceHeader.Options.UseFont = true;
            this.gridColumn179.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn179.Caption = "통화구분";
            this.gridColumn179.FieldName = "ResponseGubun";
            this.gridColumn179.Name = "gridColumn179";
            this.gridColumn179.OptionsColumn.AllowEdit = false;
            this.gridColumn179.OptionsColumn.AllowFocus = false;
            this.gridColumn179.OptionsColumn.FixedWidth = true;
            this.gridColumn179.Visible = true;
            this.gridColumn179.VisibleIndex = 3;
            this.gridColumn179.Width = 100;
            // 
            // gridColumn180
            // 
            this.gridColumn180.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn180.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn180.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn180.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn180.AppearanceHeader.Options.UseFont = true;
            this.gridColumn180.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn180.Caption = "내용";
            this.gridColumn180.FieldName = "Note";
            this.gridColumn180.Name = "gridColumn180";
            this.gridColumn180.OptionsColumn.AllowEdit = false;
            this.gridColumn180.OptionsColumn.AllowFocus = false;
            this.gridColumn180.Visible = true;
            this.gridColumn180.VisibleIndex = 4;
            this.gridColumn180.Width = 359;
            // 
            // gridColumn181
            // 
            this.gridColumn181.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn181.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn181.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn181.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn181.AppearanceHeader.Options.UseFont = true;
            this.gridColumn181.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn181.Caption = "응답구분";
            this.gridColumn181.FieldName = "ResponseYN";
            this.gridColumn181.Name = "gridColumn181";
            this.gridColumn181.OptionsColumn.AllowEdit = false;
            this.gridColumn181.OptionsColumn.AllowFocus = false;
            this.gridColumn181.OptionsColumn.FixedWidth = true;
            this.gridColumn181.Visible = true;
            this.gridColumn181.VisibleIndex = 5;
            this.gridColumn181.Width = 100;
            // 
            // xtraTabPage24
            // 
            this.xtraTabPage24.Controls.Add(this.grdSMS);
            this.xtraTabPage24.Name = "xtraTabPage24";
            this.xtraTabPage24.Size = new System.Drawing.Size(851, 167);
            this.xtraTabPage24.Text = "SMS전송내역";
            // 
            // grdSMS
            // 
            this.grdSMS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSMS.Location = new System.Drawing.Point(0, 0);
            this.grdSMS.MainView = this.gridView15;
            this.grdSMS.Name = "grdSMS";
            this.grdSMS.Size = new System.Drawing.Size(851, 167);
            this.grdSMS.TabIndex = 82;
            this.grdSMS.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView15});
            // 
            // gridView15
            // 
            this.gridView15.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gridView15.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.gridView15.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.gridView15.Appearance.DetailTip.Options.UseFont = true;
            this.gridView15.Appearance.Empty.Options.UseFont = true;
            this.gridView15.Appearance.EvenRow.Options.UseFont = true;
            this.gridView15.Appearance.FilterCloseButton.Options.UseFont = true;
            this.gridView15.Appearance.FilterPanel.Options.UseFont = true;
            this.gridView15.Appearance.FixedLine.Options.UseFont = true;
            this.gridView15.Appearance.FocusedCell.Options.UseFont = true;
            this.gridView15.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView15.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView15.Appearance.GroupButton.Options.UseFont = true;
            this.gridView15.Appearance.GroupFooter.Options.UseFont = true;
            this.gridView15.Appearance.GroupPanel.Options.UseFont = true;
            this.gridView15.Appearance.GroupRow.Options.UseFont = true;
            this.gridView15.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView15.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView15.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView15.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridView15.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridView15.Appearance.HorzLine.Options.UseFont = true;
            this.gridView15.Appearance.HotTrackedRow.Options.UseFont = true;
            this.gridView15.Appearance.OddRow.Options.UseFont = true;
            this.gridView15.Appearance.Preview.Options.UseFont = true;
            this.gridView15.Appearance.Row.Options.UseFont = true;
            this.gridView15.Appearance.RowSeparator.Options.UseFont = true;
            this.gridView15.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView15.Appearance.TopNewRow.Options.UseFont = true;
            this.gridView15.Appearance.VertLine.Options.UseFont = true;
            this.gridView15.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView15.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn182,
            this.gridColumn183,
            this.gridColumn184,
            this.gridColumn185,
            this.gridColumn186,
            this.gridColumn187});
            this.gridView15.GridControl = this.grdSMS;
            this.gridView15.IndicatorWidth = 40;
            this.gridView15.Name = "gridView15";
            this.gridView15.OptionsSelection.CheckBoxSelectorColumnWidth = 40;
            this.gridView15.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView15.OptionsView.ShowGroupPanel = false;
            this.gridView15.OptionsView.ShowIndicator = false;
            // 
            // gridColumn182
            // 
            this.gridColumn182.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn182.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn182.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn182.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn182.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn182.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn182.AppearanceHeader.Options.UseFont = true;
            this.gridColumn182.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn182.Caption = "일자";
            this.gridColumn182.FieldName = "SendDate";
            this.gridColumn182.Name = "gridColumn182";
            this.gridColumn182.OptionsColumn.AllowEdit = false;
            this.gridColumn182.OptionsColumn.AllowFocus = false;
            this.gridColumn182.OptionsColumn.FixedWidth = true;
            this.gridColumn182.Visible = true;
            this.gridColumn182.VisibleIndex = 0;
            this.gridColumn182.Width = 150;
            // 
            // gridColumn183
            // 
            this.gridColumn183.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn183.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn183.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn183.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn183.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn183.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn183.AppearanceHeader.Options.UseFont = true;
            this.gridColumn183.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn183.Caption = "시간";
            this.gridColumn183.FieldName = "SendTime";
            this.gridColumn183.Name = "gridColumn183";
            this.gridColumn183.OptionsColumn.AllowEdit = false;
            this.gridColumn183.OptionsColumn.AllowFocus = false;
            this.gridColumn183.OptionsColumn.FixedWidth = true;
            this.gridColumn183.Visible = true;
            this.gridColumn183.VisibleIndex = 1;
            this.gridColumn183.Width = 100;
            // 
            // gridColumn184
            // 
            this.gridColumn184.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn184.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn184.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn184.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn184.AppearanceHeader.Options.UseFont = true;
            this.gridColumn184.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn184.Caption = "메시지";
            this.gridColumn184.FieldName = "Message";
            this.gridColumn184.Name = "gridColumn184";
            this.gridColumn184.OptionsColumn.AllowEdit = false;
            this.gridColumn184.OptionsColumn.AllowFocus = false;
            this.gridColumn184.Visible = true;
            this.gridColumn184.VisibleIndex = 2;
            this.gridColumn184.Width = 299;
            // 
            // gridColumn185
            // 
            this.gridColumn185.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn185.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn185.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn185.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn185.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn185.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn185.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn185.AppearanceHeader.Options.UseFont = true;
            this.gridColumn185.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn185.Caption = "전송종류";
            this.gridColumn185.FieldName = "opt_post";
            this.gridColumn185.Name = "gridColumn185";
            this.gridColumn185.OptionsColumn.AllowEdit = false;
            this.gridColumn185.OptionsColumn.AllowFocus = false;
            this.gridColumn185.OptionsColumn.FixedWidth = true;
            this.gridColumn185.Visible = true;
            this.gridColumn185.VisibleIndex = 3;
            this.gridColumn185.Width = 100;
            // 
            // gridColumn186
            // 
            this.gridColumn186.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn186.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn186.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn186.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn186.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn186.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn186.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn186.AppearanceHeader.Options.UseFont = true;
            this.gridColumn186.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn186.Caption = "전송구분";
            this.gridColumn186.FieldName = "SMSType";
            this.gridColumn186.Name = "gridColumn186";
            this.gridColumn186.OptionsColumn.AllowEdit = false;
            this.gridColumn186.OptionsColumn.AllowFocus = false;
            this.gridColumn186.OptionsColumn.FixedWidth = true;
            this.gridColumn186.Visible = true;
            this.gridColumn186.VisibleIndex = 4;
            this.gridColumn186.Width = 100;
            // 
            // gridColumn187
            // 
            this.gridColumn187.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn187.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn187.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn187.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn187.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn187.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn187.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn187.AppearanceHeader.Options.UseFont = true;
            this.gridColumn187.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn187.Caption = "상태";
            this.gridColumn187.FieldName = "Result";
            this.gridColumn187.Name = "gridColumn187";
            this.gridColumn187.OptionsColumn.AllowEdit = false;
            this.gridColumn187.OptionsColumn.AllowFocus = false;
            this.gridColumn187.OptionsColumn.FixedWidth = true;
            this.gridColumn187.Visible = true;
            this.gridColumn187.VisibleIndex = 5;
            this.gridColumn187.Width = 120;
            // 
            // xtraTabPage27
            // 
            this.xtraTabPage27.Controls.Add(this.grdIntro);
            this.xtraTabPage27.Name = "xtraTabPage27";
            this.xtraTabPage27.Size = new System.Drawing.Size(851, 167);
            this.xtraTabPage27.Text = "소개내역";
            // 
            // grdIntro
            // 
            this.grdIntro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdIntro.Location = new System.Drawing.Point(0, 0);
            this.grdIntro.MainView = this.gridView16;
            this.grdIntro.Name = "grdIntro";
            this.grdIntro.Size = new System.Drawing.Size(851, 167);
            this.grdIntro.TabIndex = 83;
            this.grdIntro.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView16});
            // 
            // gridView16
            // 
            this.gridView16.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gridView16.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.gridView16.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.gridView16.Appearance.DetailTip.Options.UseFont = true;
            this.gridView16.Appearance.Empty.Options.UseFont = true;
            this.gridView16.Appearance.EvenRow.Options.UseFont = true;
            this.gridView16.Appearance.FilterCloseButton.Options.UseFont = true;
            this.gridView16.Appearance.FilterPanel.Options.UseFont = true;
            this.gridView16.Appearance.FixedLine.Options.UseFont = true;
            this.gridView16.Appearance.FocusedCell.Options.UseFont = true;
            this.gridView16.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView16.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView16.Appearance.GroupButton.Options.UseFont = true;
            this.gridView16.Appearance.GroupFooter.Options.UseFont = true;
            this.gridView16.Appearance.GroupPanel.Options.UseFont = true;
            this.gridView16.Appearance.GroupRow.Options.UseFont = true;
            this.gridView16.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView16.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView16.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView16.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridView16.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridView16.Appearance.HorzLine.Options.UseFont = true;
            this.gridView16.Appearance.HotTrackedRow.Options.UseFont = true;
            this.gridView16.Appearance.OddRow.Options.UseFont = true;
            this.gridView16.Appearance.Preview.Options.UseFont = true;
            this.gridView16.Appearance.Row.Options.UseFont = true;
            this.gridView16.Appearance.RowSeparator.Options.UseFont = true;
            this.gridView16.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView16.Appearance.TopNewRow.Options.UseFont = true;
            this.gridView16.Appearance.VertLine.Options.UseFont = true;
            this.gridView16.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView16.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn188,
            this.gridColumn189,
            this.gridColumn190,
            this.gridColumn191,
            this.gridColumn192,
            this.gridColumn193,
            this.gridColumn194,
            this.gridColumn1});
            this.gridView16.FooterPanelHeight = 25;
            this.gridView16.GridControl = this.grdIntro;
            this.gridView16.IndicatorWidth = 40;
            this.gridView16.Name = "gridView16";
            this.gridView16.OptionsSelection.CheckBoxSelectorColumnWidth = 40;
            this.gridView16.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView16.OptionsView.ShowFooter = true;
            this.gridView16.OptionsView.ShowGroupPanel = false;
            this.gridView16.OptionsView.ShowIndicator = false;
            // 
            // gridColumn188
            // 
            this.gridColumn188.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn188.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn188.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn188.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn188.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn188.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn188.AppearanceHeader.Options.UseFont = true;
            this.gridColumn188.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn188.Caption = "일자";
            this.gridColumn188.FieldName = "FirstDate";
            this.gridColumn188.Name = "gridColumn188";
            this.gridColumn188.OptionsColumn.AllowEdit = false;
            this.gridColumn188.OptionsColumn.AllowFocus = false;
            this.gridColumn188.OptionsColumn.FixedWidth = true;
            this.gridColumn188.Visible = true;
            this.gridColumn188.VisibleIndex = 0;
            this.gridColumn188.Width = 100;
            // 
            // gridColumn189
            // 
            this.gridColumn189.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn189.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn189.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn189.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn189.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn189.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn189.AppearanceHeader.Options.UseFont = true;
            this.gridColumn189.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn189.Caption = "이름";
            this.gridColumn189.FieldName = "Name";
            this.gridColumn189.Name = "gridColumn189";
            this.gridColumn189.OptionsColumn.AllowEdit = false;
            this.gridColumn189.OptionsColumn.AllowFocus = false;
            this.gridColumn189.OptionsColumn.FixedWidth = true;
            this.gridColumn189.Visible = true;
            this.gridColumn189.VisibleIndex = 1;
            this.gridColumn189.Width = 100;
            // 
            // gridColumn190
            // 
            this.gridColumn190.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn190.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn190.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn190.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn190.AppearanceHeader.Options.UseFont = true;
            this.gridColumn190.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn190.Caption = "차트번호";
            this.gridColumn190.FieldName = "ChartID";
            this.gridColumn190.Name = "gridColumn190";
            this.gridColumn190.OptionsColumn.AllowEdit = false;
            this.gridColumn190.OptionsColumn.AllowFocus = false;
            this.gridColumn190.OptionsColumn.FixedWidth = true;
            this.gridColumn190.Visible = true;
            this.gridColumn190.VisibleIndex = 2;
            this.gridColumn190.Width = 100;
            // 
            // gridColumn191
            // 
            this.gridColumn191.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn191.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn191.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn191.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn191.AppearanceHeader.Options.UseFont = true;
            this.gridColumn191.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn191.Caption = "관계";
            this.gridColumn191.FieldName = "Rst";
            this.gridColumn191.Name = "gridColumn191";
            this.gridColumn191.OptionsColumn.AllowEdit = false;
            this.gridColumn191.OptionsColumn.AllowFocus = false;
            this.gridColumn191.OptionsColumn.FixedWidth = true;
            this.gridColumn191.Visible = true;
            this.gridColumn191.VisibleIndex = 3;
            this.gridColumn191.Width = 100;
            // 
            // gridColumn192
            // 
            this.gridColumn192.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn192.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn192.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn192.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn192.AppearanceHeader.Options.UseFont = true;
            this.gridColumn192.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn192.Caption = "비고";
            this.gridColumn192.FieldName = "IntroNote";
            this.gridColumn192.Name = "gridColumn192";
            this.gridColumn192.OptionsColumn.AllowEdit = false;
            this.gridColumn192.OptionsColumn.AllowFocus = false;
            this.gridColumn192.Visible = true;
            this.gridColumn192.VisibleIndex = 4;
            this.gridColumn192.Width = 445;
            // 
            // gridColumn193
            // 
            this.gridColumn193.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn193.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn193.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn193.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn193.AppearanceHeader.Options.UseFont = true;
            this.gridColumn193.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn193.Caption = "총수납액";
            this.gridColumn193.FieldName = "ReceiptPrice";
            this.gridColumn193.Name = "gridColumn193";
            this.gridColumn193.OptionsColumn.AllowEdit = false;
            this.gridColumn193.OptionsColumn.AllowFocus = false;
            this.gridColumn193.OptionsColumn.FixedWidth = true;
            this.gridColumn193.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ReceiptPrice", "{0:0.##}")});
            this.gridColumn193.Visible = true;
            this.gridColumn193.VisibleIndex = 5;
            this.gridColumn193.Width = 100;
            // 
            // gridColumn194
            // 
            this.gridColumn194.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn194.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn194.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn194.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn194.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn194.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn194.AppearanceHeader.Options.UseFont = true;
            this.gridColumn194.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn194.Caption = "최종내원일";
            this.gridColumn194.FieldName = "LastDate";
            this.gridColumn194.Name = "gridColumn194";
            this.gridColumn194.OptionsColumn.AllowEdit = false;
            this.gridColumn194.OptionsColumn.AllowFocus = false;
            this.gridColumn194.OptionsColumn.FixedWidth = true;
            this.gridColumn194.Visible = true;
            this.gridColumn194.VisibleIndex = 6;
            this.gridColumn194.Width = 100;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn1.AppearanceHeader.Options.UseFont = true;
            this.gridColumn1.Caption = "ID";
            this.gridColumn1.FieldName = "ID";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowFocus = false;
            // 
            // xtraTabPage31
            // 
            this.xtraTabPage31.Controls.Add(this.ucSimpleChart1);
            this.xtraTabPage31.Name = "xtraTabPage31";
            this.xtraTabPage31.Size = new System.Drawing.Size(851, 167);
            this.xtraTabPage31.Text = "진료요약";
            // 
            // ucSimpleChart1
            // 
            this.ucSimpleChart1.DateDesc = false;
            this.ucSimpleChart1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSimpleChart1.Location = new System.Drawing.Point(0, 0);
            this.ucSimpleChart1.Margin = new System.Windows.Forms.Padding(4);
            this.ucSimpleChart1.Name = "ucSimpleChart1";
            this.ucSimpleChart1.PatientID = null;
            this.ucSimpleChart1.Size = new System.Drawing.Size(851, 167);
            this.ucSimpleChart1.TabIndex = 0;
            // 
            // lblName
            // 
            this.lblName.Appearance.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblName.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblName.Appearance.Options.UseFont = true;
            this.lblName.Appearance.Options.UseForeColor = true;
            this.lblName.Location = new System.Drawing.Point(133, 15);
            this.lblName.Name = "lblName";
            this.lblName.ShowToolTips = false;
            this.lblName.Size = new System.Drawing.Size(73, 25);
            this.lblName.TabIndex = 1;
            this.lblName.Text = "이름     ";
            // 
            // lblBirth
            // 
            this.lblBirth.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblBirth.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblBirth.Appearance.Options.UseFont = true;
            this.lblBirth.Appearance.Options.UseForeColor = true;
            this.lblBirth.Location = new System.Drawing.Point(133, 44);
            this.lblBirth.Name = "lblBirth";
            this.lblBirth.ShowToolTips = false;
            this.lblBirth.Size = new System.Drawing.Size(153, 20);
            this.lblBirth.TabIndex = 3;
            this.lblBirth.Text = "2002-05-25(만20세/여)";
            // 
            // lblCellPhone
            // 
            this.lblCellPhone.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCellPhone.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCellPhone.Appearance.Options.UseFont = true;
            this.lblCellPhone.Appearance.Options.UseForeColor = true;
            this.lblCellPhone.Location = new System.Drawing.Point(133, 69);
            this.lblCellPhone.Name = "lblCellPhone";
            this.lblCellPhone.ShowToolTips = false;
            this.lblCellPhone.Size = new System.Drawing.Size(235, 20);
            this.lblCellPhone.TabIndex = 4;
            this.lblCellPhone.Text = "휴대전화번호(보호자휴대전화번호)";
            // 
            // lblAddr
            // 
            this.lblAddr.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblAddr.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblAddr.Appearance.Options.UseFont = true;
            this.lblAddr.Appearance.Options.UseForeColor = true;
            this.lblAddr.Location = new System.Drawing.Point(133, 94);
            this.lblAddr.Name = "lblAddr";
            this.lblAddr.ShowToolTips = false;
            this.lblAddr.Size = new System.Drawing.Size(30, 20);
            this.lblAddr.TabIndex = 5;
            this.lblAddr.Text = "주소";
            // 
            // lblDoctor
            // 
            this.lblDoctor.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblDoctor.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblDoctor.Appearance.Options.UseFont = true;
            this.lblDoctor.Appearance.Options.UseForeColor = true;
            this.lblDoctor.Location = new System.Drawing.Point(133, 119);
            this.lblDoctor.Name = "lblDoctor";
            this.lblDoctor.ShowToolTips = false;
            this.lblDoctor.Size = new System.Drawing.Size(136, 20);
            this.lblDoctor.TabIndex = 6;
            this.lblDoctor.Text = "주치의 / 치과위생사";
            // 
            // lblChartID
            // 
            this.lblChartID.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblChartID.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblChartID.Appearance.Options.UseFont = true;
            this.lblChartID.Appearance.Options.UseForeColor = true;
            this.lblChartID.Location = new System.Drawing.Point(200, 19);
            this.lblChartID.Name = "lblChartID";
            this.lblChartID.ShowToolTips = false;
            this.lblChartID.Size = new System.Drawing.Size(130, 20);
            this.lblChartID.TabIndex = 2;
            this.lblChartID.Text = "차트번호(보험종별)";
            // 
            // lblCrm
            // 
            this.lblCrm.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCrm.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCrm.Appearance.Options.UseFont = true;
            this.lblCrm.Appearance.Options.UseForeColor = true;
            this.lblCrm.Location = new System.Drawing.Point(133, 144);
            this.lblCrm.Name = "lblCrm";
            this.lblCrm.ShowToolTips = false;
            this.lblCrm.Size = new System.Drawing.Size(151, 20);
            this.lblCrm.TabIndex = 7;
            this.lblCrm.Text = "CRM등급 : 꽤높은등급";
            // 
            // lblMA
            // 
            this.lblMA.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblMA.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblMA.Appearance.Options.UseFont = true;
            this.lblMA.Appearance.Options.UseForeColor = true;
            this.lblMA.Location = new System.Drawing.Point(133, 169);
            this.lblMA.Name = "lblMA";
            this.lblMA.ShowToolTips = false;
            this.lblMA.Size = new System.Drawing.Size(30, 20);
            this.lblMA.TabIndex = 8;
            this.lblMA.Text = "M/A";
            // 
            // pnlPatientInfo
            // 
            this.pnlPatientInfo.Controls.Add(this.picPatient);
            this.pnlPatientInfo.Controls.Add(this.lblMA);
            this.pnlPatientInfo.Controls.Add(this.lblCrm);
            this.pnlPatientInfo.Controls.Add(this.lblChartID);
            this.pnlPatientInfo.Controls.Add(this.lblDoctor);
            this.pnlPatientInfo.Controls.Add(this.lblAddr);
            this.pnlPatientInfo.Controls.Add(this.lblCellPhone);
            this.pnlPatientInfo.Controls.Add(this.lblBirth);
            this.pnlPatientInfo.Controls.Add(this.lblName);
            this.pnlPatientInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlPatientInfo.Location = new System.Drawing.Point(0, 0);
            this.pnlPatientInfo.Name = "pnlPatientInfo";
            this.pnlPatientInfo.Size = new System.Drawing.Size(425, 203);
            this.pnlPatientInfo.TabIndex = 0;
            // 
            // picPatient
            // 
            this.picPatient.Location = new System.Drawing.Point(14, 15);
            this.picPatient.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picPatient.Name = "picPatient";
            this.picPatient.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(232, 236, 245);
            this.picPatient.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.picPatient.Properties.Appearance.Options.UseBackColor = true;
            this.picPatient.Properties.Appearance.Options.UseFont = true;
            this.picPatient.Properties.Appearance.Options.UseTextOptions = true;
            this.picPatient.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.picPatient.Properties.NullText = "환자 사진 없음";
            this.picPatient.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picPatient.Properties.ShowEditMenuItem = DevExpress.Utils.DefaultBoolean.False;
            this.picPatient.Properties.ShowMenu = false;
            this.picPatient.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picPatient.Size = new System.Drawing.Size(108, 130);
            this.picPatient.TabIndex = 0;
            // 
            // ucCrmPatientInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.tabGroup);
            this.Controls.Add(this.pnlPatientInfo);
            this.Name = "ucCrmPatientInfo";
            this.Size = new System.Drawing.Size(1278, 203);
            ((System.ComponentModel.ISupportInitialize)(this.tabGroup)).EndInit();
            this.tabGroup.ResumeLayout(false);
            this.xtraTabPage26.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
            this.xtraTabPage25.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdAppData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAppDataView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            this.xtraTabPage15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdRecell)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView11)).EndInit();
            this.xtraTabPage21.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdHappyCall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).EndInit();
            this.xtraTabPage22.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdVoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView13)).EndInit();
            this.xtraTabPage23.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView14)).EndInit();
            this.xtraTabPage24.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdSMS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView15)).EndInit();
            this.xtraTabPage27.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdIntro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView16)).EndInit();
            this.xtraTabPage31.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPatientInfo)).EndInit();
            this.pnlPatientInfo.ResumeLayout(false);
            this.pnlPatientInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPatient.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraTab.XtraTabControl tabGroup;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage26;
        private DevExpress.XtraGrid.GridControl grdAll;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage25;
        private DevExpress.XtraGrid.GridControl grdAppData;
        private DevExpress.XtraGrid.Views.Grid.GridView grdAppDataView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn51;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn121;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn122;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage15;
        private DevExpress.XtraGrid.GridControl grdRecell;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn158;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn159;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn160;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn161;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn162;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn163;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage21;
        private DevExpress.XtraGrid.GridControl grdHappyCall;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn152;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn153;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn154;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn157;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn155;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn156;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage22;
        private DevExpress.XtraGrid.GridControl grdVoc;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn166;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn170;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn175;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn171;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn172;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn173;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn174;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage23;
        private DevExpress.XtraGrid.GridControl grdCID;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn176;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn177;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn178;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn179;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn180;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn181;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage24;
        private DevExpress.XtraGrid.GridControl grdSMS;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn182;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn183;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn184;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn185;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn186;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn187;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage27;
        private DevExpress.XtraGrid.GridControl grdIntro;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn188;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn189;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn190;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn191;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn192;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn193;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn194;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage31;
        private iProCloud.iProControl.TxControl.ucSimpleChart ucSimpleChart1;
        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.LabelControl lblBirth;
        private DevExpress.XtraEditors.LabelControl lblCellPhone;
        private DevExpress.XtraEditors.LabelControl lblAddr;
        private DevExpress.XtraEditors.LabelControl lblDoctor;
        private DevExpress.XtraEditors.LabelControl lblChartID;
        private DevExpress.XtraEditors.LabelControl lblCrm;
        private DevExpress.XtraEditors.LabelControl lblMA;
        private DevExpress.XtraEditors.PanelControl pnlPatientInfo;
        private DevExpress.XtraEditors.PictureEdit picPatient;
    }
}
