namespace iProCloud.RXPopUp
{
    partial class ReadInsInfo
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.GrdDetailSanjung = new DevExpress.XtraGrid.GridControl();
            this.GrdViewDetailSanjung = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GrdClmSanjungName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GrdClmSanjungGiho = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GrdClmSanjungRegNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GrdClmSanjungRegDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GrdClmSanjungTerDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GrdClmSanjungEtc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GrdDentImpl = new DevExpress.XtraGrid.GridControl();
            this.advBandedGridView2 = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn5 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn6 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn7 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn8 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn9 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn10 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn11 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GrdDetailDent = new DevExpress.XtraGrid.GridControl();
            this.advBandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BGColGubun = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BGColDentType = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BGColRegYear = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BGColUnionGiho = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BGColRegNum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BGColNum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BGColGuarNum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BGColFreeRepairEndDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BGColEndDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BGColStartDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BGColInstallDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.cboRst = new iProCloud.iProControl.ucCombo();
            this.BtnClose = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.GrdDetailBase = new DevExpress.XtraGrid.GridControl();
            this.GrdViewDetailBase = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GrdClmDetailBaseGubun = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.GrdClmDetailBaseName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GrdClmDetailBaseValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridBand12 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrdDetailSanjung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdViewDetailSanjung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdDentImpl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdDetailDent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdDetailBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdViewDetailBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl2
            // 
            this.groupControl2.AppearanceCaption.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.groupControl2.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.AppearanceCaption.Options.UseForeColor = true;
            this.groupControl2.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl2.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.groupControl2.AppearanceCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.groupControl2.Controls.Add(this.GrdDetailSanjung);
            this.groupControl2.Controls.Add(this.GrdDentImpl);
            this.groupControl2.Controls.Add(this.GrdDetailDent);
            this.groupControl2.Controls.Add(this.cboRst);
            this.groupControl2.Controls.Add(this.BtnClose);
            this.groupControl2.Controls.Add(this.groupControl4);
            this.groupControl2.Controls.Add(this.groupControl3);
            this.groupControl2.Controls.Add(this.groupControl1);
            this.groupControl2.Controls.Add(this.GrdDetailBase);
            this.groupControl2.Location = new System.Drawing.Point(3, 3);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(904, 752);
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "수진자 자격조회 결과";
            // 
            // GrdDetailSanjung
            // 
            this.GrdDetailSanjung.Location = new System.Drawing.Point(313, 46);
            this.GrdDetailSanjung.MainView = this.GrdViewDetailSanjung;
            this.GrdDetailSanjung.Name = "GrdDetailSanjung";
            this.GrdDetailSanjung.Size = new System.Drawing.Size(587, 290);
            this.GrdDetailSanjung.TabIndex = 0;
            this.GrdDetailSanjung.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GrdViewDetailSanjung});
            // 
            // GrdViewDetailSanjung
            // 
            this.GrdViewDetailSanjung.ActiveFilterEnabled = false;
            this.GrdViewDetailSanjung.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.GrdViewDetailSanjung.ColumnPanelRowHeight = 45;
            this.GrdViewDetailSanjung.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.GrdClmSanjungName,
            this.GrdClmSanjungGiho,
            this.GrdClmSanjungRegNum,
            this.GrdClmSanjungRegDate,
            this.GrdClmSanjungTerDate,
            this.GrdClmSanjungEtc});
            this.GrdViewDetailSanjung.GridControl = this.GrdDetailSanjung;
            this.GrdViewDetailSanjung.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.GrdViewDetailSanjung.Name = "GrdViewDetailSanjung";
            this.GrdViewDetailSanjung.OptionsBehavior.AutoPopulateColumns = false;
            this.GrdViewDetailSanjung.OptionsBehavior.AutoSelectAllInEditor = false;
            this.GrdViewDetailSanjung.OptionsCustomization.AllowColumnMoving = false;
            this.GrdViewDetailSanjung.OptionsCustomization.AllowColumnResizing = false;
            this.GrdViewDetailSanjung.OptionsCustomization.AllowFilter = false;
            this.GrdViewDetailSanjung.OptionsCustomization.AllowGroup = false;
            this.GrdViewDetailSanjung.OptionsCustomization.AllowRowSizing = true;
            this.GrdViewDetailSanjung.OptionsCustomization.AllowSort = false;
            this.GrdViewDetailSanjung.OptionsDetail.AllowZoomDetail = false;
            this.GrdViewDetailSanjung.OptionsDetail.ShowDetailTabs = false;
            this.GrdViewDetailSanjung.OptionsDetail.SmartDetailExpand = false;
            this.GrdViewDetailSanjung.OptionsFilter.AllowColumnMRUFilterList = false;
            this.GrdViewDetailSanjung.OptionsFilter.AllowFilterEditor = false;
            this.GrdViewDetailSanjung.OptionsFilter.AllowMRUFilterList = false;
            this.GrdViewDetailSanjung.OptionsNavigation.AutoMoveRowFocus = false;
            this.GrdViewDetailSanjung.OptionsNavigation.UseTabKey = false;
            this.GrdViewDetailSanjung.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.GrdViewDetailSanjung.OptionsView.ColumnAutoWidth = false;
            this.GrdViewDetailSanjung.OptionsView.ShowDetailButtons = false;
            this.GrdViewDetailSanjung.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.GrdViewDetailSanjung.OptionsView.ShowGroupPanel = false;
            this.GrdViewDetailSanjung.OptionsView.ShowIndicator = false;
            this.GrdViewDetailSanjung.RowHeight = 20;
            this.GrdViewDetailSanjung.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.None;
            this.GrdViewDetailSanjung.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.GrdViewDetailSanjung.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.GrdViewDetailSanjung_RowCellStyle);
            this.GrdViewDetailSanjung.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.GrdViewDetailSanjung_CustomRowCellEdit);
            // 
            // GrdClmSanjungName
            // 
            this.GrdClmSanjungName.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.GrdClmSanjungName.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.GrdClmSanjungName.AppearanceCell.Options.UseFont = true;
            this.GrdClmSanjungName.AppearanceCell.Options.UseForeColor = true;
            this.GrdClmSanjungName.AppearanceCell.Options.UseTextOptions = true;
            this.GrdClmSanjungName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GrdClmSanjungName.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.25F, System.Drawing.FontStyle.Bold);
            this.GrdClmSanjungName.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.GrdClmSanjungName.AppearanceHeader.Options.UseFont = true;
            this.GrdClmSanjungName.AppearanceHeader.Options.UseForeColor = true;
            this.GrdClmSanjungName.AppearanceHeader.Options.UseTextOptions = true;
            this.GrdClmSanjungName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GrdClmSanjungName.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GrdClmSanjungName.Caption = "항목";
            this.GrdClmSanjungName.FieldName = "Name";
            this.GrdClmSanjungName.Name = "GrdClmSanjungName";
            this.GrdClmSanjungName.OptionsColumn.AllowEdit = false;
            this.GrdClmSanjungName.OptionsColumn.AllowFocus = false;
            this.GrdClmSanjungName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.GrdClmSanjungName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.GrdClmSanjungName.OptionsColumn.AllowMove = false;
            this.GrdClmSanjungName.OptionsColumn.AllowSize = false;
            this.GrdClmSanjungName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.GrdClmSanjungName.OptionsColumn.ReadOnly = true;
            this.GrdClmSanjungName.OptionsFilter.AllowAutoFilter = false;
            this.GrdClmSanjungName.OptionsFilter.AllowFilter = false;
            this.GrdClmSanjungName.Visible = true;
            this.GrdClmSanjungName.VisibleIndex = 0;
            this.GrdClmSanjungName.Width = 150;
            // 
            // GrdClmSanjungGiho
            // 
            this.GrdClmSanjungGiho.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.GrdClmSanjungGiho.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.GrdClmSanjungGiho.AppearanceCell.Options.UseFont = true;
            this.GrdClmSanjungGiho.AppearanceCell.Options.UseForeColor = true;
            this.GrdClmSanjungGiho.AppearanceCell.Options.UseTextOptions = true;
            this.GrdClmSanjungGiho.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GrdClmSanjungGiho.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GrdClmSanjungGiho.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.25F, System.Drawing.FontStyle.Bold);
            this.GrdClmSanjungGiho.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.GrdClmSanjungGiho.AppearanceHeader.Options.UseFont = true;
            this.GrdClmSanjungGiho.AppearanceHeader.Options.UseForeColor = true;
            this.GrdClmSanjungGiho.AppearanceHeader.Options.UseTextOptions = true;
            this.GrdClmSanjungGiho.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GrdClmSanjungGiho.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GrdClmSanjungGiho.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.GrdClmSanjungGiho.Caption = "특정\r\n기호";
            this.GrdClmSanjungGiho.FieldName = "Giho";
            this.GrdClmSanjungGiho.Name = "GrdClmSanjungGiho";
            this.GrdClmSanjungGiho.OptionsColumn.AllowEdit = false;
            this.GrdClmSanjungGiho.OptionsColumn.AllowFocus = false;
            this.GrdClmSanjungGiho.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.GrdClmSanjungGiho.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.GrdClmSanjungGiho.OptionsColumn.AllowMove = false;
            this.GrdClmSanjungGiho.OptionsColumn.AllowSize = false;
            this.GrdClmSanjungGiho.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.GrdClmSanjungGiho.OptionsColumn.FixedWidth = true;
            this.GrdClmSanjungGiho.OptionsColumn.ReadOnly = true;
            this.GrdClmSanjungGiho.OptionsFilter.AllowAutoFilter = false;
            this.GrdClmSanjungGiho.OptionsFilter.AllowFilter = false;
            this.GrdClmSanjungGiho.Visible = true;
            this.GrdClmSanjungGiho.VisibleIndex = 1;
            this.GrdClmSanjungGiho.Width = 50;
            // 
            // GrdClmSanjungRegNum
            // 
            this.GrdClmSanjungRegNum.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.GrdClmSanjungRegNum.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.GrdClmSanjungRegNum.AppearanceCell.Options.UseFont = true;
            this.GrdClmSanjungRegNum.AppearanceCell.Options.UseForeColor = true;
            this.GrdClmSanjungRegNum.AppearanceCell.Options.UseTextOptions = true;
            this.GrdClmSanjungRegNum.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GrdClmSanjungRegNum.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GrdClmSanjungRegNum.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.25F, System.Drawing.FontStyle.Bold);
            this.GrdClmSanjungRegNum.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.GrdClmSanjungRegNum.AppearanceHeader.Options.UseFont = true;
            this.GrdClmSanjungRegNum.AppearanceHeader.Options.UseForeColor = true;
            this.GrdClmSanjungRegNum.AppearanceHeader.Options.UseTextOptions = true;
            this.GrdClmSanjungRegNum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GrdClmSanjungRegNum.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GrdClmSanjungRegNum.Caption = "등록번호";
            this.GrdClmSanjungRegNum.FieldName = "RegNum";
            this.GrdClmSanjungRegNum.Name = "GrdClmSanjungRegNum";
            this.GrdClmSanjungRegNum.OptionsColumn.AllowEdit = false;
            this.GrdClmSanjungRegNum.OptionsColumn.AllowFocus = false;
            this.GrdClmSanjungRegNum.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.GrdClmSanjungRegNum.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.GrdClmSanjungRegNum.OptionsColumn.AllowMove = false;
            this.GrdClmSanjungRegNum.OptionsColumn.AllowSize = false;
            this.GrdClmSanjungRegNum.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.GrdClmSanjungRegNum.OptionsColumn.FixedWidth = true;
            this.GrdClmSanjungRegNum.OptionsColumn.ReadOnly = true;
            this.GrdClmSanjungRegNum.OptionsFilter.AllowAutoFilter = false;
            this.GrdClmSanjungRegNum.OptionsFilter.AllowFilter = false;
            this.GrdClmSanjungRegNum.Visible = true;
            this.GrdClmSanjungRegNum.VisibleIndex = 2;
            this.GrdClmSanjungRegNum.Width = 150;
            // 
            // GrdClmSanjungRegDate
            // 
            this.GrdClmSanjungRegDate.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.GrdClmSanjungRegDate.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.GrdClmSanjungRegDate.AppearanceCell.Options.UseFont = true;
            this.GrdClmSanjungRegDate.AppearanceCell.Options.UseForeColor = true;
            this.GrdClmSanjungRegDate.AppearanceCell.Options.UseTextOptions = true;
            this.GrdClmSanjungRegDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GrdClmSanjungRegDate.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GrdClmSanjungRegDate.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.25F, System.Drawing.FontStyle.Bold);
            this.GrdClmSanjungRegDate.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.GrdClmSanjungRegDate.AppearanceHeader.Options.UseFont = true;
            this.GrdClmSanjungRegDate.AppearanceHeader.Options.UseForeColor = true;
            this.GrdClmSanjungRegDate.AppearanceHeader.Options.UseTextOptions = true;
            this.GrdClmSanjungRegDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GrdClmSanjungRegDate.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GrdClmSanjungRegDate.Caption = "등록일";
            this.GrdClmSanjungRegDate.FieldName = "RegDate";
            this.GrdClmSanjungRegDate.Name = "GrdClmSanjungRegDate";
            this.GrdClmSanjungRegDate.OptionsColumn.AllowEdit = false;
            this.GrdClmSanjungRegDate.OptionsColumn.AllowFocus = false;
            this.GrdClmSanjungRegDate.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.GrdClmSanjungRegDate.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.GrdClmSanjungRegDate.OptionsColumn.AllowMove = false;
            this.GrdClmSanjungRegDate.OptionsColumn.AllowSize = false;
            this.GrdClmSanjungRegDate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.GrdClmSanjungRegDate.OptionsColumn.FixedWidth = true;
            this.GrdClmSanjungRegDate.OptionsColumn.ReadOnly = true;
            this.GrdClmSanjungRegDate.OptionsFilter.AllowAutoFilter = false;
            this.GrdClmSanjungRegDate.OptionsFilter.AllowFilter = false;
            this.GrdClmSanjungRegDate.Visible = true;
            this.GrdClmSanjungRegDate.VisibleIndex = 3;
            this.GrdClmSanjungRegDate.Width = 90;
            // 
            // GrdClmSanjungTerDate
            // 
            this.GrdClmSanjungTerDate.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.GrdClmSanjungTerDate.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.GrdClmSanjungTerDate.AppearanceCell.Options.UseFont = true;
            this.GrdClmSanjungTerDate.AppearanceCell.Options.UseForeColor = true;
            this.GrdClmSanjungTerDate.AppearanceCell.Options.UseTextOptions = true;
            this.GrdClmSanjungTerDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GrdClmSanjungTerDate.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GrdClmSanjungTerDate.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.25F, System.Drawing.FontStyle.Bold);
            this.GrdClmSanjungTerDate.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.GrdClmSanjungTerDate.AppearanceHeader.Options.UseFont = true;
            this.GrdClmSanjungTerDate.AppearanceHeader.Options.UseForeColor = true;
            this.GrdClmSanjungTerDate.AppearanceHeader.Options.UseTextOptions = true;
            this.GrdClmSanjungTerDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GrdClmSanjungTerDate.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GrdClmSanjungTerDate.Caption = "종료일";
            this.GrdClmSanjungTerDate.FieldName = "TerDate";
            this.GrdClmSanjungTerDate.Name = "GrdClmSanjungTerDate";
            this.GrdClmSanjungTerDate.OptionsColumn.AllowEdit = false;
            this.GrdClmSanjungTerDate.OptionsColumn.AllowFocus = false;
            this.GrdClmSanjungTerDate.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.GrdClmSanjungTerDate.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.GrdClmSanjungTerDate.OptionsColumn.AllowMove = false;
            this.GrdClmSanjungTerDate.OptionsColumn.AllowSize = false;
            this.GrdClmSanjungTerDate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.GrdClmSanjungTerDate.OptionsColumn.FixedWidth = true;
            this.GrdClmSanjungTerDate.OptionsColumn.ReadOnly = true;
            this.GrdClmSanjungTerDate.OptionsFilter.AllowAutoFilter = false;
            this.GrdClmSanjungTerDate.OptionsFilter.AllowFilter = false;
            this.GrdClmSanjungTerDate.Visible = true;
            this.GrdClmSanjungTerDate.VisibleIndex = 4;
            this.GrdClmSanjungTerDate.Width = 90;
            // 
            // GrdClmSanjungEtc
            // 
            this.GrdClmSanjungEtc.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.GrdClmSanjungEtc.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.GrdClmSanjungEtc.AppearanceCell.Options.UseFont = true;
            this.GrdClmSanjungEtc.AppearanceCell.Options.UseForeColor = true;
            this.GrdClmSanjungEtc.AppearanceCell.Options.UseTextOptions = true;
            this.GrdClmSanjungEtc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GrdClmSanjungEtc.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GrdClmSanjungEtc.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.25F, System.Drawing.FontStyle.Bold);
            this.GrdClmSanjungEtc.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.GrdClmSanjungEtc.AppearanceHeader.Options.UseFont = true;
            this.GrdClmSanjungEtc.AppearanceHeader.Options.UseForeColor = true;
            this.GrdClmSanjungEtc.AppearanceHeader.Options.UseTextOptions = true;
            this.GrdClmSanjungEtc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GrdClmSanjungEtc.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GrdClmSanjungEtc.Caption = "구분";
            this.GrdClmSanjungEtc.FieldName = "Etc";
            this.GrdClmSanjungEtc.Name = "GrdClmSanjungEtc";
            this.GrdClmSanjungEtc.OptionsColumn.AllowEdit = false;
            this.GrdClmSanjungEtc.OptionsColumn.AllowFocus = false;
            this.GrdClmSanjungEtc.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.GrdClmSanjungEtc.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.GrdClmSanjungEtc.OptionsColumn.AllowMove = false;
            this.GrdClmSanjungEtc.OptionsColumn.AllowSize = false;
            this.GrdClmSanjungEtc.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.GrdClmSanjungEtc.OptionsColumn.FixedWidth = true;
            this.GrdClmSanjungEtc.OptionsColumn.ReadOnly = true;
            this.GrdClmSanjungEtc.OptionsFilter.AllowAutoFilter = false;
            this.GrdClmSanjungEtc.OptionsFilter.AllowFilter = false;
            this.GrdClmSanjungEtc.Visible = true;
            this.GrdClmSanjungEtc.VisibleIndex = 5;
            this.GrdClmSanjungEtc.Width = 55;
            // 
            // GrdDentImpl
            // 
            this.GrdDentImpl.Location = new System.Drawing.Point(313, 555);
            this.GrdDentImpl.MainView = this.advBandedGridView2;
            this.GrdDentImpl.Name = "GrdDentImpl";
            this.GrdDentImpl.Size = new System.Drawing.Size(587, 166);
            this.GrdDentImpl.TabIndex = 5;
            this.GrdDentImpl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.advBandedGridView2});
            // 
            // advBandedGridView2
            // 
            this.advBandedGridView2.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand5,
            this.gridBand6,
            this.gridBand7,
            this.gridBand8});
            this.advBandedGridView2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.advBandedGridView2.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.bandedGridColumn2,
            this.bandedGridColumn4,
            this.bandedGridColumn3,
            this.bandedGridColumn5,
            this.bandedGridColumn7,
            this.bandedGridColumn6,
            this.bandedGridColumn11,
            this.bandedGridColumn8,
            this.bandedGridColumn10,
            this.bandedGridColumn9});
            this.advBandedGridView2.GridControl = this.GrdDentImpl;
            this.advBandedGridView2.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.advBandedGridView2.Name = "advBandedGridView2";
            this.advBandedGridView2.OptionsBehavior.AutoPopulateColumns = false;
            this.advBandedGridView2.OptionsBehavior.AutoSelectAllInEditor = false;
            this.advBandedGridView2.OptionsCustomization.AllowChangeBandParent = true;
            this.advBandedGridView2.OptionsCustomization.AllowChangeColumnParent = true;
            this.advBandedGridView2.OptionsCustomization.AllowColumnMoving = false;
            this.advBandedGridView2.OptionsCustomization.AllowColumnResizing = false;
            this.advBandedGridView2.OptionsCustomization.AllowFilter = false;
            this.advBandedGridView2.OptionsCustomization.AllowGroup = false;
            this.advBandedGridView2.OptionsCustomization.AllowRowSizing = true;
            this.advBandedGridView2.OptionsCustomization.AllowSort = false;
            this.advBandedGridView2.OptionsDetail.AllowZoomDetail = false;
            this.advBandedGridView2.OptionsDetail.ShowDetailTabs = false;
            this.advBandedGridView2.OptionsDetail.SmartDetailExpand = false;
            this.advBandedGridView2.OptionsFilter.AllowColumnMRUFilterList = false;
            this.advBandedGridView2.OptionsFilter.AllowFilterEditor = false;
            this.advBandedGridView2.OptionsFilter.AllowMRUFilterList = false;
            this.advBandedGridView2.OptionsMenu.EnableColumnMenu = false;
            this.advBandedGridView2.OptionsMenu.EnableFooterMenu = false;
            this.advBandedGridView2.OptionsMenu.EnableGroupPanelMenu = false;
            this.advBandedGridView2.OptionsNavigation.AutoMoveRowFocus = false;
            this.advBandedGridView2.OptionsNavigation.UseAdvHorzNavigation = false;
            this.advBandedGridView2.OptionsNavigation.UseAdvVertNavigation = false;
            this.advBandedGridView2.OptionsNavigation.UseTabKey = false;
            this.advBandedGridView2.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.advBandedGridView2.OptionsView.ShowBands = false;
            this.advBandedGridView2.OptionsView.ShowDetailButtons = false;
            this.advBandedGridView2.OptionsView.ShowGroupPanel = false;
            this.advBandedGridView2.OptionsView.ShowIndicator = false;
            this.advBandedGridView2.RowHeight = 18;
            this.advBandedGridView2.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.None;
            this.advBandedGridView2.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            // 
            // gridBand5
            // 
            this.gridBand5.Caption = "시술/틀니";
            this.gridBand5.Columns.Add(this.bandedGridColumn2);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.VisibleIndex = 0;
            this.gridBand5.Width = 62;
            // 
            // bandedGridColumn2
            // 
            this.bandedGridColumn2.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.bandedGridColumn2.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.bandedGridColumn2.AppearanceCell.Options.UseFont = true;
            this.bandedGridColumn2.AppearanceCell.Options.UseForeColor = true;
            this.bandedGridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn2.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bandedGridColumn2.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.bandedGridColumn2.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.bandedGridColumn2.AppearanceHeader.Options.UseFont = true;
            this.bandedGridColumn2.AppearanceHeader.Options.UseForeColor = true;
            this.bandedGridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn2.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bandedGridColumn2.AutoFillDown = true;
            this.bandedGridColumn2.Caption = "치식\r\n번호";
            this.bandedGridColumn2.FieldName = "DentNum";
            this.bandedGridColumn2.Name = "bandedGridColumn2";
            this.bandedGridColumn2.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn2.OptionsColumn.AllowFocus = false;
            this.bandedGridColumn2.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn2.Visible = true;
            this.bandedGridColumn2.Width = 62;
            // 
            // gridBand6
            // 
            this.gridBand6.Caption = "gridBand2";
            this.gridBand6.Columns.Add(this.bandedGridColumn3);
            this.gridBand6.Columns.Add(this.bandedGridColumn4);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.VisibleIndex = 1;
            this.gridBand6.Width = 130;
            // 
            // bandedGridColumn3
            // 
            this.bandedGridColumn3.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.bandedGridColumn3.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.bandedGridColumn3.AppearanceCell.Options.UseFont = true;
            this.bandedGridColumn3.AppearanceCell.Options.UseForeColor = true;
            this.bandedGridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn3.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bandedGridColumn3.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.bandedGridColumn3.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.bandedGridColumn3.AppearanceHeader.Options.UseFont = true;
            this.bandedGridColumn3.AppearanceHeader.Options.UseForeColor = true;
            this.bandedGridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn3.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bandedGridColumn3.Caption = "재등록구분";
            this.bandedGridColumn3.FieldName = "ReRegiGubun";
            this.bandedGridColumn3.Name = "bandedGridColumn3";
            this.bandedGridColumn3.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn3.OptionsColumn.AllowFocus = false;
            this.bandedGridColumn3.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn3.RowIndex = 1;
            this.bandedGridColumn3.Visible = true;
            this.bandedGridColumn3.Width = 130;
            // 
            // bandedGridColumn4
            // 
            this.bandedGridColumn4.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.bandedGridColumn4.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.bandedGridColumn4.AppearanceCell.Options.UseFont = true;
            this.bandedGridColumn4.AppearanceCell.Options.UseForeColor = true;
            this.bandedGridColumn4.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn4.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bandedGridColumn4.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.bandedGridColumn4.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.bandedGridColumn4.AppearanceHeader.Options.UseFont = true;
            this.bandedGridColumn4.AppearanceHeader.Options.UseForeColor = true;
            this.bandedGridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn4.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bandedGridColumn4.Caption = "등록기관";
            this.bandedGridColumn4.FieldName = "UnionGiho";
            this.bandedGridColumn4.Name = "bandedGridColumn4";
            this.bandedGridColumn4.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn4.OptionsColumn.AllowFocus = false;
            this.bandedGridColumn4.OptionsColumn.AllowMove = false;
            this.bandedGridColumn4.OptionsColumn.AllowSize = false;
            this.bandedGridColumn4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridColumn4.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn4.Visible = true;
            this.bandedGridColumn4.Width = 130;
            // 
            // gridBand7
            // 
            this.gridBand7.Caption = "gridBand4";
            this.gridBand7.Columns.Add(this.bandedGridColumn5);
            this.gridBand7.Columns.Add(this.bandedGridColumn6);
            this.gridBand7.Columns.Add(this.bandedGridColumn7);
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.VisibleIndex = 2;
            this.gridBand7.Width = 205;
            // 
            // bandedGridColumn5
            // 
            this.bandedGridColumn5.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.bandedGridColumn5.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.bandedGridColumn5.AppearanceCell.Options.UseFont = true;
            this.bandedGridColumn5.AppearanceCell.Options.UseForeColor = true;
            this.bandedGridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn5.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bandedGridColumn5.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.bandedGridColumn5.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.bandedGridColumn5.AppearanceHeader.Options.UseFont = true;
            this.bandedGridColumn5.AppearanceHeader.Options.UseForeColor = true;
            this.bandedGridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn5.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bandedGridColumn5.Caption = "등록번호";
            this.bandedGridColumn5.FieldName = "ImplNum";
            this.bandedGridColumn5.Name = "bandedGridColumn5";
            this.bandedGridColumn5.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn5.OptionsColumn.AllowFocus = false;
            this.bandedGridColumn5.OptionsColumn.AllowMove = false;
            this.bandedGridColumn5.OptionsColumn.AllowSize = false;
            this.bandedGridColumn5.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridColumn5.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn5.Visible = true;
            this.bandedGridColumn5.Width = 205;
            // 
            // bandedGridColumn6
            // 
            this.bandedGridColumn6.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.bandedGridColumn6.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.bandedGridColumn6.AppearanceCell.Options.UseFont = true;
            this.bandedGridColumn6.AppearanceCell.Options.UseForeColor = true;
            this.bandedGridColumn6.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumn6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn6.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bandedGridColumn6.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.bandedGridColumn6.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.bandedGridColumn6.AppearanceHeader.Options.UseFont = true;
            this.bandedGridColumn6.AppearanceHeader.Options.UseForeColor = true;
            this.bandedGridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn6.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bandedGridColumn6.Caption = "일련번호";
            this.bandedGridColumn6.FieldName = "SeqNum";
            this.bandedGridColumn6.Name = "bandedGridColumn6";
            this.bandedGridColumn6.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn6.OptionsColumn.AllowFocus = false;
            this.bandedGridColumn6.OptionsColumn.AllowMove = false;
            this.bandedGridColumn6.OptionsColumn.AllowSize = false;
            this.bandedGridColumn6.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn6.RowIndex = 1;
            this.bandedGridColumn6.Visible = true;
            this.bandedGridColumn6.Width = 97;
            // 
            // bandedGridColumn7
            // 
            this.bandedGridColumn7.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.bandedGridColumn7.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.bandedGridColumn7.AppearanceCell.Options.UseFont = true;
            this.bandedGridColumn7.AppearanceCell.Options.UseForeColor = true;
            this.bandedGridColumn7.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumn7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn7.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bandedGridColumn7.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.bandedGridColumn7.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.bandedGridColumn7.AppearanceHeader.Options.UseFont = true;
            this.bandedGridColumn7.AppearanceHeader.Options.UseForeColor = true;
            this.bandedGridColumn7.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn7.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bandedGridColumn7.Caption = "보장기호";
            this.bandedGridColumn7.FieldName = "BoJangGiho";
            this.bandedGridColumn7.Name = "bandedGridColumn7";
            this.bandedGridColumn7.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn7.OptionsColumn.AllowFocus = false;
            this.bandedGridColumn7.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn7.RowIndex = 1;
            this.bandedGridColumn7.Visible = true;
            this.bandedGridColumn7.Width = 108;
            // 
            // gridBand8
            // 
            this.gridBand8.Caption = "일자";
            this.gridBand8.Columns.Add(this.bandedGridColumn8);
            this.gridBand8.Columns.Add(this.bandedGridColumn9);
            this.gridBand8.Columns.Add(this.bandedGridColumn10);
            this.gridBand8.Columns.Add(this.bandedGridColumn11);
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.VisibleIndex = 3;
            this.gridBand8.Width = 189;
            // 
            // bandedGridColumn8
            // 
            this.bandedGridColumn8.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.bandedGridColumn8.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.bandedGridColumn8.AppearanceCell.Options.UseFont = true;
            this.bandedGridColumn8.AppearanceCell.Options.UseForeColor = true;
            this.bandedGridColumn8.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumn8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn8.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bandedGridColumn8.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.bandedGridColumn8.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.bandedGridColumn8.AppearanceHeader.Options.UseFont = true;
            this.bandedGridColumn8.AppearanceHeader.Options.UseForeColor = true;
            this.bandedGridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn8.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bandedGridColumn8.Caption = "시작유효일";
            this.bandedGridColumn8.FieldName = "StartDate";
            this.bandedGridColumn8.Name = "bandedGridColumn8";
            this.bandedGridColumn8.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn8.OptionsColumn.AllowFocus = false;
            this.bandedGridColumn8.OptionsColumn.AllowMove = false;
            this.bandedGridColumn8.OptionsColumn.AllowSize = false;
            this.bandedGridColumn8.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridColumn8.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn8.RowIndex = 1;
            this.bandedGridColumn8.Visible = true;
            this.bandedGridColumn8.Width = 91;
            // 
            // bandedGridColumn9
            // 
            this.bandedGridColumn9.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.bandedGridColumn9.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.bandedGridColumn9.AppearanceCell.Options.UseFont = true;
            this.bandedGridColumn9.AppearanceCell.Options.UseForeColor = true;
            this.bandedGridColumn9.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumn9.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn9.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bandedGridColumn9.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.bandedGridColumn9.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.bandedGridColumn9.AppearanceHeader.Options.UseFont = true;
            this.bandedGridColumn9.AppearanceHeader.Options.UseForeColor = true;
            this.bandedGridColumn9.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn9.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bandedGridColumn9.Caption = "상실유효일";
            this.bandedGridColumn9.FieldName = "EndDate";
            this.bandedGridColumn9.Name = "bandedGridColumn9";
            this.bandedGridColumn9.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn9.OptionsColumn.AllowFocus = false;
            this.bandedGridColumn9.OptionsColumn.AllowMove = false;
            this.bandedGridColumn9.OptionsColumn.AllowSize = false;
            this.bandedGridColumn9.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridColumn9.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn9.RowIndex = 1;
            this.bandedGridColumn9.Visible = true;
            this.bandedGridColumn9.Width = 98;
            // 
            // bandedGridColumn10
            // 
            this.bandedGridColumn10.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.bandedGridColumn10.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.bandedGridColumn10.AppearanceCell.Options.UseFont = true;
            this.bandedGridColumn10.AppearanceCell.Options.UseForeColor = true;
            this.bandedGridColumn10.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumn10.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn10.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bandedGridColumn10.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.bandedGridColumn10.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.bandedGridColumn10.AppearanceHeader.Options.UseFont = true;
            this.bandedGridColumn10.AppearanceHeader.Options.UseForeColor = true;
            this.bandedGridColumn10.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn10.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bandedGridColumn10.Caption = "최종시술일";
            this.bandedGridColumn10.FieldName = "LastDate";
            this.bandedGridColumn10.Name = "bandedGridColumn10";
            this.bandedGridColumn10.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn10.OptionsColumn.AllowFocus = false;
            this.bandedGridColumn10.OptionsColumn.AllowMove = false;
            this.bandedGridColumn10.OptionsColumn.AllowSize = false;
            this.bandedGridColumn10.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridColumn10.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn10.Visible = true;
            this.bandedGridColumn10.Width = 91;
            // 
            // bandedGridColumn11
            // 
            this.bandedGridColumn11.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.bandedGridColumn11.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.bandedGridColumn11.AppearanceCell.Options.UseFont = true;
            this.bandedGridColumn11.AppearanceCell.Options.UseForeColor = true;
            this.bandedGridColumn11.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumn11.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn11.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bandedGridColumn11.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.bandedGridColumn11.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.bandedGridColumn11.AppearanceHeader.Options.UseFont = true;
            this.bandedGridColumn11.AppearanceHeader.Options.UseForeColor = true;
            this.bandedGridColumn11.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn11.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bandedGridColumn11.Caption = "사후점검종료";
            this.bandedGridColumn11.FieldName = "AfterChkEndDate";
            this.bandedGridColumn11.Name = "bandedGridColumn11";
            this.bandedGridColumn11.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn11.OptionsColumn.AllowFocus = false;
            this.bandedGridColumn11.OptionsColumn.AllowMove = false;
            this.bandedGridColumn11.OptionsColumn.AllowSize = false;
            this.bandedGridColumn11.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridColumn11.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn11.Visible = true;
            this.bandedGridColumn11.Width = 98;
            // 
            // GrdDetailDent
            // 
            this.GrdDetailDent.Location = new System.Drawing.Point(313, 363);
            this.GrdDetailDent.MainView = this.advBandedGridView1;
            this.GrdDetailDent.Name = "GrdDetailDent";
            this.GrdDetailDent.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit2});
            this.GrdDetailDent.Size = new System.Drawing.Size(587, 166);
            this.GrdDetailDent.TabIndex = 3;
            this.GrdDetailDent.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.advBandedGridView1});
            // 
            // advBandedGridView1
            // 
            this.advBandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand4,
            this.gridBand3});
            this.advBandedGridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.advBandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.BGColGubun,
            this.BGColDentType,
            this.BGColUnionGiho,
            this.BGColRegYear,
            this.BGColRegNum,
            this.BGColGuarNum,
            this.BGColNum,
            this.BGColInstallDate,
            this.BGColFreeRepairEndDate,
            this.BGColStartDate,
            this.BGColEndDate});
            this.advBandedGridView1.GridControl = this.GrdDetailDent;
            this.advBandedGridView1.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.advBandedGridView1.Name = "advBandedGridView1";
            this.advBandedGridView1.OptionsBehavior.AutoPopulateColumns = false;
            this.advBandedGridView1.OptionsBehavior.AutoSelectAllInEditor = false;
            this.advBandedGridView1.OptionsCustomization.AllowChangeBandParent = true;
            this.advBandedGridView1.OptionsCustomization.AllowChangeColumnParent = true;
            this.advBandedGridView1.OptionsCustomization.AllowColumnMoving = false;
            this.advBandedGridView1.OptionsCustomization.AllowColumnResizing = false;
            this.advBandedGridView1.OptionsCustomization.AllowFilter = false;
            this.advBandedGridView1.OptionsCustomization.AllowGroup = false;
            this.advBandedGridView1.OptionsCustomization.AllowRowSizing = true;
            this.advBandedGridView1.OptionsCustomization.AllowSort = false;
            this.advBandedGridView1.OptionsDetail.AllowZoomDetail = false;
            this.advBandedGridView1.OptionsDetail.ShowDetailTabs = false;
            this.advBandedGridView1.OptionsDetail.SmartDetailExpand = false;
            this.advBandedGridView1.OptionsFilter.AllowColumnMRUFilterList = false;
            this.advBandedGridView1.OptionsFilter.AllowFilterEditor = false;
            this.advBandedGridView1.OptionsFilter.AllowMRUFilterList = false;
            this.advBandedGridView1.OptionsMenu.EnableColumnMenu = false;
            this.advBandedGridView1.OptionsMenu.EnableFooterMenu = false;
            this.advBandedGridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.advBandedGridView1.OptionsNavigation.AutoMoveRowFocus = false;
            this.advBandedGridView1.OptionsNavigation.UseAdvHorzNavigation = false;
            this.advBandedGridView1.OptionsNavigation.UseAdvVertNavigation = false;
            this.advBandedGridView1.OptionsNavigation.UseTabKey = false;
            this.advBandedGridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.advBandedGridView1.OptionsView.ShowBands = false;
            this.advBandedGridView1.OptionsView.ShowDetailButtons = false;
            this.advBandedGridView1.OptionsView.ShowGroupPanel = false;
            this.advBandedGridView1.OptionsView.ShowIndicator = false;
            this.advBandedGridView1.RowHeight = 18;
            this.advBandedGridView1.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.None;
            this.advBandedGridView1.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "시술/틀니";
            this.gridBand1.Columns.Add(this.BGColGubun);
            this.gridBand1.Columns.Add(this.BGColDentType);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 125;
            // 
            // BGColGubun
            // 
            this.BGColGubun.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.BGColGubun.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.BGColGubun.AppearanceCell.Options.UseFont = true;
            this.BGColGubun.AppearanceCell.Options.UseForeColor = true;
            this.BGColGubun.AppearanceCell.Options.UseTextOptions = true;
            this.BGColGubun.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BGColGubun.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BGColGubun.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.25F, System.Drawing.FontStyle.Bold);
            this.BGColGubun.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.BGColGubun.AppearanceHeader.Options.UseFont = true;
            this.BGColGubun.AppearanceHeader.Options.UseForeColor = true;
            this.BGColGubun.AppearanceHeader.Options.UseTextOptions = true;
            this.BGColGubun.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BGColGubun.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BGColGubun.AutoFillDown = true;
            this.BGColGubun.Caption = "시술\r\n부위";
            this.BGColGubun.FieldName = "Gubun";
            this.BGColGubun.Name = "BGColGubun";
            this.BGColGubun.OptionsColumn.AllowEdit = false;
            this.BGColGubun.OptionsColumn.AllowFocus = false;
            this.BGColGubun.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.BGColGubun.OptionsColumn.AllowMove = false;
            this.BGColGubun.OptionsColumn.AllowSize = false;
            this.BGColGubun.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.BGColGubun.OptionsColumn.ReadOnly = true;
            this.BGColGubun.Visible = true;
            this.BGColGubun.Width = 62;
            // 
            // BGColDentType
            // 
            this.BGColDentType.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.BGColDentType.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.BGColDentType.AppearanceCell.Options.UseFont = true;
            this.BGColDentType.AppearanceCell.Options.UseForeColor = true;
            this.BGColDentType.AppearanceCell.Options.UseTextOptions = true;
            this.BGColDentType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BGColDentType.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BGColDentType.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.25F, System.Drawing.FontStyle.Bold);
            this.BGColDentType.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.BGColDentType.AppearanceHeader.Options.UseFont = true;
            this.BGColDentType.AppearanceHeader.Options.UseForeColor = true;
            this.BGColDentType.AppearanceHeader.Options.UseTextOptions = true;
            this.BGColDentType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BGColDentType.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BGColDentType.AutoFillDown = true;
            this.BGColDentType.Caption = "틀니\r\n종류";
            this.BGColDentType.ColumnEdit = this.repositoryItemMemoEdit2;
            this.BGColDentType.FieldName = "DentType";
            this.BGColDentType.Name = "BGColDentType";
            this.BGColDentType.OptionsColumn.AllowEdit = false;
            this.BGColDentType.OptionsColumn.AllowFocus = false;
            this.BGColDentType.OptionsColumn.ReadOnly = true;
            this.BGColDentType.Visible = true;
            this.BGColDentType.Width = 63;
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "gridBand2";
            this.gridBand2.Columns.Add(this.BGColRegYear);
            this.gridBand2.Columns.Add(this.BGColUnionGiho);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 1;
            this.gridBand2.Width = 100;
            // 
            // BGColRegYear
            // 
            this.BGColRegYear.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.BGColRegYear.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.BGColRegYear.AppearanceCell.Options.UseFont = true;
            this.BGColRegYear.AppearanceCell.Options.UseForeColor = true;
            this.BGColRegYear.AppearanceCell.Options.UseTextOptions = true;
            this.BGColRegYear.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BGColRegYear.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BGColRegYear.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.25F, System.Drawing.FontStyle.Bold);
            this.BGColRegYear.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.BGColRegYear.AppearanceHeader.Options.UseFont = true;
            this.BGColRegYear.AppearanceHeader.Options.UseForeColor = true;
            this.BGColRegYear.AppearanceHeader.Options.UseTextOptions = true;
            this.BGColRegYear.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BGColRegYear.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BGColRegYear.Caption = "등록년도";
            this.BGColRegYear.FieldName = "RegYear";
            this.BGColRegYear.Name = "BGColRegYear";
            this.BGColRegYear.OptionsColumn.AllowEdit = false;
            this.BGColRegYear.OptionsColumn.AllowFocus = false;
            this.BGColRegYear.OptionsColumn.ReadOnly = true;
            this.BGColRegYear.RowIndex = 1;
            this.BGColRegYear.Visible = true;
            this.BGColRegYear.Width = 100;
            // 
            // BGColUnionGiho
            // 
            this.BGColUnionGiho.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.BGColUnionGiho.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.BGColUnionGiho.AppearanceCell.Options.UseFont = true;
            this.BGColUnionGiho.AppearanceCell.Options.UseForeColor = true;
            this.BGColUnionGiho.AppearanceCell.Options.UseTextOptions = true;
            this.BGColUnionGiho.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BGColUnionGiho.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BGColUnionGiho.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.25F, System.Drawing.FontStyle.Bold);
            this.BGColUnionGiho.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.BGColUnionGiho.AppearanceHeader.Options.UseFont = true;
            this.BGColUnionGiho.AppearanceHeader.Options.UseForeColor = true;
            this.BGColUnionGiho.AppearanceHeader.Options.UseTextOptions = true;
            this.BGColUnionGiho.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BGColUnionGiho.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BGColUnionGiho.Caption = "등록기관";
            this.BGColUnionGiho.FieldName = "UnionGiho";
            this.BGColUnionGiho.Name = "BGColUnionGiho";
            this.BGColUnionGiho.OptionsColumn.AllowEdit = false;
            this.BGColUnionGiho.OptionsColumn.AllowFocus = false;
            this.BGColUnionGiho.OptionsColumn.AllowMove = false;
            this.BGColUnionGiho.OptionsColumn.AllowSize = false;
            this.BGColUnionGiho.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.BGColUnionGiho.OptionsColumn.ReadOnly = true;
            this.BGColUnionGiho.Visible = true;
            this.BGColUnionGiho.Width = 100;
            // 
            // gridBand4
            // 
            this.gridBand4.Caption = "gridBand4";
            this.gridBand4.Columns.Add(this.BGColRegNum);
            this.gridBand4.Columns.Add(this.BGColNum);
            this.gridBand4.Columns.Add(this.BGColGuarNum);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 2;
            this.gridBand4.Width = 180;
            // 
            // BGColRegNum
            // 
            this.BGColRegNum.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.BGColRegNum.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.BGColRegNum.AppearanceCell.Options.UseFont = true;
            this.BGColRegNum.AppearanceCell.Options.UseForeColor = true;
            this.BGColRegNum.AppearanceCell.Options.UseTextOptions = true;
            this.BGColRegNum.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BGColRegNum.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BGColRegNum.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.25F, System.Drawing.FontStyle.Bold);
            this.BGColRegNum.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.BGColRegNum.AppearanceHeader.Options.UseFont = true;
            this.BGColRegNum.AppearanceHeader.Options.UseForeColor = true;
            this.BGColRegNum.AppearanceHeader.Options.UseTextOptions = true;
            this.BGColRegNum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BGColRegNum.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BGColRegNum.Caption = "등록번호";
            this.BGColRegNum.FieldName = "RegNum";
            this.BGColRegNum.Name = "BGColRegNum";
            this.BGColRegNum.OptionsColumn.AllowEdit = false;
            this.BGColRegNum.OptionsColumn.AllowFocus = false;
            this.BGColRegNum.OptionsColumn.AllowMove = false;
            this.BGColRegNum.OptionsColumn.AllowSize = false;
            this.BGColRegNum.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.BGColRegNum.OptionsColumn.ReadOnly = true;
            this.BGColRegNum.Visible = true;
            this.BGColRegNum.Width = 180;
            // 
            // BGColNum
            // 
            this.BGColNum.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.BGColNum.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.BGColNum.AppearanceCell.Options.UseFont = true;
            this.BGColNum.AppearanceCell.Options.UseForeColor = true;
            this.BGColNum.AppearanceCell.Options.UseTextOptions = true;
            this.BGColNum.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BGColNum.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BGColNum.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.25F, System.Drawing.FontStyle.Bold);
            this.BGColNum.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.BGColNum.AppearanceHeader.Options.UseFont = true;
            this.BGColNum.AppearanceHeader.Options.UseForeColor = true;
            this.BGColNum.AppearanceHeader.Options.UseTextOptions = true;
            this.BGColNum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BGColNum.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BGColNum.Caption = "일련번호";
            this.BGColNum.FieldName = "SeqNum";
            this.BGColNum.Name = "BGColNum";
            this.BGColNum.OptionsColumn.AllowEdit = false;
            this.BGColNum.OptionsColumn.AllowFocus = false;
            this.BGColNum.OptionsColumn.AllowMove = false;
            this.BGColNum.OptionsColumn.AllowSize = false;
            this.BGColNum.OptionsColumn.ReadOnly = true;
            this.BGColNum.RowIndex = 1;
            this.BGColNum.Visible = true;
            this.BGColNum.Width = 91;
            // 
            // BGColGuarNum
            // 
            this.BGColGuarNum.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.BGColGuarNum.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.BGColGuarNum.AppearanceCell.Options.UseFont = true;
            this.BGColGuarNum.AppearanceCell.Options.UseForeColor = true;
            this.BGColGuarNum.AppearanceCell.Options.UseTextOptions = true;
            this.BGColGuarNum.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BGColGuarNum.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BGColGuarNum.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.25F, System.Drawing.FontStyle.Bold);
            this.BGColGuarNum.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.BGColGuarNum.AppearanceHeader.Options.UseFont = true;
            this.BGColGuarNum.AppearanceHeader.Options.UseForeColor = true;
            this.BGColGuarNum.AppearanceHeader.Options.UseTextOptions = true;
            this.BGColGuarNum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BGColGuarNum.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BGColGuarNum.Caption = "보장기호";
            this.BGColGuarNum.FieldName = "BoJangGiho";
            this.BGColGuarNum.Name = "BGColGuarNum";
            this.BGColGuarNum.OptionsColumn.AllowEdit = false;
            this.BGColGuarNum.OptionsColumn.AllowFocus = false;
            this.BGColGuarNum.OptionsColumn.ReadOnly = true;
            this.BGColGuarNum.RowIndex = 1;
            this.BGColGuarNum.Visible = true;
            this.BGColGuarNum.Width = 89;
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "일자";
            this.gridBand3.Columns.Add(this.BGColFreeRepairEndDate);
            this.gridBand3.Columns.Add(this.BGColEndDate);
            this.gridBand3.Columns.Add(this.BGColStartDate);
            this.gridBand3.Columns.Add(this.BGColInstallDate);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 3;
            this.gridBand3.Width = 181;
            // 
            // BGColFreeRepairEndDate
            // 
            this.BGColFreeRepairEndDate.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.BGColFreeRepairEndDate.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.BGColFreeRepairEndDate.AppearanceCell.Options.UseFont = true;
            this.BGColFreeRepairEndDate.AppearanceCell.Options.UseForeColor = true;
            this.BGColFreeRepairEndDate.AppearanceCell.Options.UseTextOptions = true;
            this.BGColFreeRepairEndDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BGColFreeRepairEndDate.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BGColFreeRepairEndDate.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.25F, System.Drawing.FontStyle.Bold);
            this.BGColFreeRepairEndDate.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.BGColFreeRepairEndDate.AppearanceHeader.Options.UseFont = true;
            this.BGColFreeRepairEndDate.AppearanceHeader.Options.UseForeColor = true;
            this.BGColFreeRepairEndDate.AppearanceHeader.Options.UseTextOptions = true;
            this.BGColFreeRepairEndDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BGColFreeRepairEndDate.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BGColFreeRepairEndDate.Caption = "무상사후";
            this.BGColFreeRepairEndDate.FieldName = "FreeRepairEndDate";
            this.BGColFreeRepairEndDate.Name = "BGColFreeRepairEndDate";
            this.BGColFreeRepairEndDate.OptionsColumn.AllowEdit = false;
            this.BGColFreeRepairEndDate.OptionsColumn.AllowFocus = false;
            this.BGColFreeRepairEndDate.OptionsColumn.AllowMove = false;
            this.BGColFreeRepairEndDate.OptionsColumn.AllowSize = false;
            this.BGColFreeRepairEndDate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.BGColFreeRepairEndDate.OptionsColumn.ReadOnly = true;
            this.BGColFreeRepairEndDate.RowIndex = 1;
            this.BGColFreeRepairEndDate.Visible = true;
            this.BGColFreeRepairEndDate.Width = 90;
            // 
            // BGColEndDate
            // 
            this.BGColEndDate.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.BGColEndDate.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.BGColEndDate.AppearanceCell.Options.UseFont = true;
            this.BGColEndDate.AppearanceCell.Options.UseForeColor = true;
            this.BGColEndDate.AppearanceCell.Options.UseTextOptions = true;
            this.BGColEndDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BGColEndDate.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BGColEndDate.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.25F, System.Drawing.FontStyle.Bold);
            this.BGColEndDate.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.BGColEndDate.AppearanceHeader.Options.UseFont = true;
            this.BGColEndDate.AppearanceHeader.Options.UseForeColor = true;
            this.BGColEndDate.AppearanceHeader.Options.UseTextOptions = true;
            this.BGColEndDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BGColEndDate.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BGColEndDate.Caption = "종료일";
            this.BGColEndDate.FieldName = "EndDate";
            this.BGColEndDate.Name = "BGColEndDate";
            this.BGColEndDate.OptionsColumn.AllowEdit = false;
            this.BGColEndDate.OptionsColumn.AllowFocus = false;
            this.BGColEndDate.OptionsColumn.AllowMove = false;
            this.BGColEndDate.OptionsColumn.AllowSize = false;
            this.BGColEndDate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.BGColEndDate.OptionsColumn.ReadOnly = true;
            this.BGColEndDate.RowIndex = 1;
            this.BGColEndDate.Visible = true;
            this.BGColEndDate.Width = 91;
            // 
            // BGColStartDate
            // 
            this.BGColStartDate.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.BGColStartDate.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.BGColStartDate.AppearanceCell.Options.UseFont = true;
            this.BGColStartDate.AppearanceCell.Options.UseForeColor = true;
            this.BGColStartDate.AppearanceCell.Options.UseTextOptions = true;
            this.BGColStartDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BGColStartDate.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BGColStartDate.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.25F, System.Drawing.FontStyle.Bold);
            this.BGColStartDate.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.BGColStartDate.AppearanceHeader.Options.UseFont = true;
            this.BGColStartDate.AppearanceHeader.Options.UseForeColor = true;
            this.BGColStartDate.AppearanceHeader.Options.UseTextOptions = true;
            this.BGColStartDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BGColStartDate.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BGColStartDate.Caption = "시작일";
            this.BGColStartDate.FieldName = "StartDate";
            this.BGColStartDate.Name = "BGColStartDate";
            this.BGColStartDate.OptionsColumn.AllowEdit = false;
            this.BGColStartDate.OptionsColumn.AllowFocus = false;
            this.BGColStartDate.OptionsColumn.AllowMove = false;
            this.BGColStartDate.OptionsColumn.AllowSize = false;
            this.BGColStartDate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.BGColStartDate.OptionsColumn.ReadOnly = true;
            this.BGColStartDate.Visible = true;
            this.BGColStartDate.Width = 90;
            // 
            // BGColInstallDate
            // 
            this.BGColInstallDate.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.BGColInstallDate.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.BGColInstallDate.AppearanceCell.Options.UseFont = true;
            this.BGColInstallDate.AppearanceCell.Options.UseForeColor = true;
            this.BGColInstallDate.AppearanceCell.Options.UseTextOptions = true;
            this.BGColInstallDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BGColInstallDate.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BGColInstallDate.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.25F, System.Drawing.FontStyle.Bold);
            this.BGColInstallDate.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.BGColInstallDate.AppearanceHeader.Options.UseFont = true;
            this.BGColInstallDate.AppearanceHeader.Options.UseForeColor = true;
            this.BGColInstallDate.AppearanceHeader.Options.UseTextOptions = true;
            this.BGColInstallDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BGColInstallDate.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BGColInstallDate.Caption = "장착일";
            this.BGColInstallDate.FieldName = "InstallDate";
            this.BGColInstallDate.Name = "BGColInstallDate";
            this.BGColInstallDate.OptionsColumn.AllowEdit = false;
            this.BGColInstallDate.OptionsColumn.AllowFocus = false;
            this.BGColInstallDate.OptionsColumn.AllowMove = false;
            this.BGColInstallDate.OptionsColumn.AllowSize = false;
            this.BGColInstallDate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.BGColInstallDate.OptionsColumn.ReadOnly = true;
            this.BGColInstallDate.Visible = true;
            this.BGColInstallDate.Width = 91;
            // 
            // cboRst
            // 
            this.cboRst.AllowMouseWheel = true;
            this.cboRst.AutoSize = true;
            this.cboRst.BackColor = System.Drawing.SystemColors.Control;
            this.cboRst.ComboFont = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRst.ComboTextEdit = false;
            this.cboRst.ComboWith = 150;
            this.cboRst.DorpDownRows = 7;
            this.cboRst.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.cboRst.ForeColor = System.Drawing.Color.Black;
            this.cboRst.Location = new System.Drawing.Point(6, 724);
            this.cboRst.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cboRst.Name = "cboRst";
            this.cboRst.PopupWidth = 67;
            this.cboRst.SearchBgColor = System.Drawing.Color.White;
            this.cboRst.SearchCode = "";
            this.cboRst.SearchForeColor = System.Drawing.Color.Black;
            this.cboRst.SearchIndex = 0;
            this.cboRst.SearchName = "";
            this.cboRst.Size = new System.Drawing.Size(67, 22);
            this.cboRst.TabIndex = 7;
            this.cboRst.Visible = false;
            // 
            // BtnClose
            // 
            this.BtnClose.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.BtnClose.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnClose.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtnClose.Appearance.Options.UseBackColor = true;
            this.BtnClose.Appearance.Options.UseFont = true;
            this.BtnClose.Appearance.Options.UseForeColor = true;
            this.BtnClose.Appearance.Options.UseTextOptions = true;
            this.BtnClose.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.BtnClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.BtnClose.Location = new System.Drawing.Point(770, 724);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(130, 24);
            this.BtnClose.TabIndex = 6;
            this.BtnClose.Text = "닫기";
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // groupControl4
            // 
            this.groupControl4.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.groupControl4.Appearance.Options.UseFont = true;
            this.groupControl4.AppearanceCaption.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.groupControl4.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this.groupControl4.AppearanceCaption.Options.UseFont = true;
            this.groupControl4.AppearanceCaption.Options.UseForeColor = true;
            this.groupControl4.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl4.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl4.AppearanceCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.groupControl4.Location = new System.Drawing.Point(313, 531);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(587, 166);
            this.groupControl4.TabIndex = 4;
            this.groupControl4.Text = "임플란트 (관련상병 : K081)";
            // 
            // groupControl3
            // 
            this.groupControl3.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.groupControl3.Appearance.Options.UseFont = true;
            this.groupControl3.AppearanceCaption.Font = new System.Drawing.Font("맑은 고딕", 9.25F, System.Drawing.FontStyle.Bold);
            this.groupControl3.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this.groupControl3.AppearanceCaption.Options.UseFont = true;
            this.groupControl3.AppearanceCaption.Options.UseForeColor = true;
            this.groupControl3.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl3.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl3.AppearanceCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.groupControl3.Location = new System.Drawing.Point(313, 338);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(587, 167);
            this.groupControl3.TabIndex = 2;
            this.groupControl3.Text = "노인틀니 (관련상병 : K081)";
            // 
            // groupControl1
            // 
            this.groupControl1.Appearance.Options.UseTextOptions = true;
            this.groupControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.groupControl1.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Options.UseForeColor = true;
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl1.AppearanceCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.groupControl1.Location = new System.Drawing.Point(313, 22);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(587, 306);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "산정특례";
            // 
            // GrdDetailBase
            // 
            this.GrdDetailBase.Location = new System.Drawing.Point(2, 22);
            this.GrdDetailBase.MainView = this.GrdViewDetailBase;
            this.GrdDetailBase.Name = "GrdDetailBase";
            this.GrdDetailBase.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            this.GrdDetailBase.Size = new System.Drawing.Size(309, 699);
            this.GrdDetailBase.TabIndex = 0;
            this.GrdDetailBase.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GrdViewDetailBase});
            // 
            // GrdViewDetailBase
            // 
            this.GrdViewDetailBase.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.GrdClmDetailBaseGubun,
            this.GrdClmDetailBaseName,
            this.GrdClmDetailBaseValue});
            this.GrdViewDetailBase.GridControl = this.GrdDetailBase;
            this.GrdViewDetailBase.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.GrdViewDetailBase.Name = "GrdViewDetailBase";
            this.GrdViewDetailBase.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.GrdViewDetailBase.OptionsView.AllowCellMerge = true;
            this.GrdViewDetailBase.OptionsView.ColumnAutoWidth = false;
            this.GrdViewDetailBase.OptionsView.ShowColumnHeaders = false;
            this.GrdViewDetailBase.OptionsView.ShowDetailButtons = false;
            this.GrdViewDetailBase.OptionsView.ShowGroupPanel = false;
            this.GrdViewDetailBase.OptionsView.ShowIndicator = false;
            this.GrdViewDetailBase.RowHeight = 24;
            this.GrdViewDetailBase.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.None;
            this.GrdViewDetailBase.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.GrdViewDetailBase.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.GrdViewDetailBase_RowCellStyle);
            // 
            // GrdClmDetailBaseGubun
            // 
            this.GrdClmDetailBaseGubun.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.GrdClmDetailBaseGubun.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.GrdClmDetailBaseGubun.AppearanceCell.Options.UseFont = true;
            this.GrdClmDetailBaseGubun.AppearanceCell.Options.UseForeColor = true;
            this.GrdClmDetailBaseGubun.AppearanceCell.Options.UseTextOptions = true;
            this.GrdClmDetailBaseGubun.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GrdClmDetailBaseGubun.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GrdClmDetailBaseGubun.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.GrdClmDetailBaseGubun.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.25F, System.Drawing.FontStyle.Bold);
            this.GrdClmDetailBaseGubun.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.GrdClmDetailBaseGubun.AppearanceHeader.Options.UseFont = true;
            this.GrdClmDetailBaseGubun.AppearanceHeader.Options.UseForeColor = true;
            this.GrdClmDetailBaseGubun.Caption = "gridColumn1";
            this.GrdClmDetailBaseGubun.ColumnEdit = this.repositoryItemMemoEdit1;
            this.GrdClmDetailBaseGubun.FieldName = "Gubun";
            this.GrdClmDetailBaseGubun.Name = "GrdClmDetailBaseGubun";
            this.GrdClmDetailBaseGubun.OptionsColumn.AllowEdit = false;
            this.GrdClmDetailBaseGubun.OptionsColumn.AllowFocus = false;
            this.GrdClmDetailBaseGubun.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.GrdClmDetailBaseGubun.OptionsColumn.AllowMove = false;
            this.GrdClmDetailBaseGubun.OptionsColumn.AllowSize = false;
            this.GrdClmDetailBaseGubun.OptionsColumn.ReadOnly = true;
            this.GrdClmDetailBaseGubun.Visible = true;
            this.GrdClmDetailBaseGubun.VisibleIndex = 0;
            this.GrdClmDetailBaseGubun.Width = 35;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.repositoryItemMemoEdit1.Appearance.Options.UseFont = true;
            this.repositoryItemMemoEdit1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemMemoEdit1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemMemoEdit1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // GrdClmDetailBaseName
            // 
            this.GrdClmDetailBaseName.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.GrdClmDetailBaseName.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.GrdClmDetailBaseName.AppearanceCell.Options.UseFont = true;
            this.GrdClmDetailBaseName.AppearanceCell.Options.UseForeColor = true;
            this.GrdClmDetailBaseName.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.25F, System.Drawing.FontStyle.Bold);
            this.GrdClmDetailBaseName.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.GrdClmDetailBaseName.AppearanceHeader.Options.UseFont = true;
            this.GrdClmDetailBaseName.AppearanceHeader.Options.UseForeColor = true;
            this.GrdClmDetailBaseName.Caption = "gridColumn2";
            this.GrdClmDetailBaseName.FieldName = "Name";
            this.GrdClmDetailBaseName.Name = "GrdClmDetailBaseName";
            this.GrdClmDetailBaseName.OptionsColumn.AllowEdit = false;
            this.GrdClmDetailBaseName.OptionsColumn.AllowFocus = false;
            this.GrdClmDetailBaseName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.GrdClmDetailBaseName.OptionsColumn.AllowMove = false;
            this.GrdClmDetailBaseName.OptionsColumn.AllowSize = false;
            this.GrdClmDetailBaseName.OptionsColumn.ReadOnly = true;
            this.GrdClmDetailBaseName.Visible = true;
            this.GrdClmDetailBaseName.VisibleIndex = 1;
            this.GrdClmDetailBaseName.Width = 120;
            // 
            // GrdClmDetailBaseValue
            // 
            this.GrdClmDetailBaseValue.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.GrdClmDetailBaseValue.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.GrdClmDetailBaseValue.AppearanceCell.Options.UseFont = true;
            this.GrdClmDetailBaseValue.AppearanceCell.Options.UseForeColor = true;
            this.GrdClmDetailBaseValue.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.25F, System.Drawing.FontStyle.Bold);
            this.GrdClmDetailBaseValue.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.GrdClmDetailBaseValue.AppearanceHeader.Options.UseFont = true;
            this.GrdClmDetailBaseValue.AppearanceHeader.Options.UseForeColor = true;
            this.GrdClmDetailBaseValue.Caption = "gridColumn3";
            this.GrdClmDetailBaseValue.FieldName = "Value";
            this.GrdClmDetailBaseValue.Name = "GrdClmDetailBaseValue";
            this.GrdClmDetailBaseValue.OptionsColumn.AllowEdit = false;
            this.GrdClmDetailBaseValue.OptionsColumn.AllowFocus = false;
            this.GrdClmDetailBaseValue.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.GrdClmDetailBaseValue.OptionsColumn.AllowMove = false;
            this.GrdClmDetailBaseValue.OptionsColumn.AllowSize = false;
            this.GrdClmDetailBaseValue.OptionsColumn.ReadOnly = true;
            this.GrdClmDetailBaseValue.Visible = true;
            this.GrdClmDetailBaseValue.VisibleIndex = 2;
            this.GrdClmDetailBaseValue.Width = 156;
            // 
            // gridBand12
            // 
            this.gridBand12.Caption = "등록년도";
            this.gridBand12.Name = "gridBand12";
            this.gridBand12.VisibleIndex = -1;
            this.gridBand12.Width = 114;
            // 
            // gridBand9
            // 
            this.gridBand9.Caption = "등록년도";
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.VisibleIndex = -1;
            this.gridBand9.Width = 63;
            // 
            // ReadInsInfo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(910, 758);
            this.Controls.Add(this.groupControl2);
            this.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "ReadInsInfo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "ReadInsInfo";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReadInsInfo_KeyDown);
            this.Leave += new System.EventHandler(this.ReadInsInfo_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrdDetailSanjung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdViewDetailSanjung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdDentImpl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdDetailDent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdDetailBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdViewDetailBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl GrdDetailSanjung;
        private DevExpress.XtraGrid.Views.Grid.GridView GrdViewDetailSanjung;
        private DevExpress.XtraGrid.GridControl GrdDetailBase;
        private DevExpress.XtraGrid.GridControl GrdDetailDent;
        private DevExpress.XtraGrid.Columns.GridColumn GrdClmSanjungName;
        private DevExpress.XtraGrid.Columns.GridColumn GrdClmSanjungGiho;
        private DevExpress.XtraGrid.Columns.GridColumn GrdClmSanjungRegNum;
        private DevExpress.XtraGrid.Columns.GridColumn GrdClmSanjungRegDate;
        private DevExpress.XtraGrid.Columns.GridColumn GrdClmSanjungTerDate;
        private DevExpress.XtraGrid.Columns.GridColumn GrdClmSanjungEtc;
        private DevExpress.XtraGrid.Views.Grid.GridView GrdViewDetailBase;
        private DevExpress.XtraGrid.Columns.GridColumn GrdClmDetailBaseGubun;
        private DevExpress.XtraGrid.Columns.GridColumn GrdClmDetailBaseName;
        private DevExpress.XtraGrid.Columns.GridColumn GrdClmDetailBaseValue;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView advBandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BGColGubun;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BGColUnionGiho;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BGColRegNum;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BGColInstallDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BGColFreeRepairEndDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BGColStartDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BGColEndDate;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton BtnClose;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand12;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BGColRegYear;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BGColDentType;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BGColGuarNum;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BGColNum;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraGrid.GridControl GrdDentImpl;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView advBandedGridView2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn8;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn9;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn10;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn11;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private iProCloud.iProControl.ucCombo cboRst;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
    }
}
