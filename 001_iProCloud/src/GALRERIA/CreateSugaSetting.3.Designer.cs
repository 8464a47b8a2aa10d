using System;
using System.Windows.Forms;

namespace iProCloud.GALRERIA
{
    public partial class CreateSugaSetting : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart5()
        {
            this.grdCarDetailView.Appearance.DetailTip.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdCarDetailView.Appearance.DetailTip.Options.UseFont = true;
            this.grdCarDetailView.Appearance.Empty.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdCarDetailView.Appearance.Empty.Options.UseFont = true;
            this.grdCarDetailView.Appearance.EvenRow.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdCarDetailView.Appearance.EvenRow.Options.UseFont = true;
            this.grdCarDetailView.Appearance.FilterCloseButton.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdCarDetailView.Appearance.FilterCloseButton.Options.UseFont = true;
            this.grdCarDetailView.Appearance.FilterPanel.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdCarDetailView.Appearance.FilterPanel.Options.UseFont = true;
            this.grdCarDetailView.Appearance.FixedLine.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdCarDetailView.Appearance.FixedLine.Options.UseFont = true;
            this.grdCarDetailView.Appearance.FocusedCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdCarDetailView.Appearance.FocusedCell.Options.UseFont = true;
            this.grdCarDetailView.Appearance.FocusedRow.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdCarDetailView.Appearance.FocusedRow.Options.UseFont = true;
            this.grdCarDetailView.Appearance.FooterPanel.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdCarDetailView.Appearance.FooterPanel.Options.UseFont = true;
            this.grdCarDetailView.Appearance.GroupButton.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdCarDetailView.Appearance.GroupButton.Options.UseFont = true;
            this.grdCarDetailView.Appearance.GroupFooter.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdCarDetailView.Appearance.GroupFooter.Options.UseFont = true;
            this.grdCarDetailView.Appearance.GroupPanel.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdCarDetailView.Appearance.GroupPanel.Options.UseFont = true;
            this.grdCarDetailView.Appearance.GroupRow.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdCarDetailView.Appearance.GroupRow.Options.UseFont = true;
            this.grdCarDetailView.Appearance.HeaderPanel.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdCarDetailView.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdCarDetailView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grdCarDetailView.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdCarDetailView.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grdCarDetailView.Appearance.HideSelectionRow.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdCarDetailView.Appearance.HideSelectionRow.Options.UseFont = true;
            this.grdCarDetailView.Appearance.HorzLine.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdCarDetailView.Appearance.HorzLine.Options.UseFont = true;
            this.grdCarDetailView.Appearance.HotTrackedRow.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdCarDetailView.Appearance.HotTrackedRow.Options.UseFont = true;
            this.grdCarDetailView.Appearance.OddRow.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdCarDetailView.Appearance.OddRow.Options.UseFont = true;
            this.grdCarDetailView.Appearance.Preview.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdCarDetailView.Appearance.Preview.Options.UseFont = true;
            this.grdCarDetailView.Appearance.Row.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdCarDetailView.Appearance.Row.Options.UseFont = true;
            this.grdCarDetailView.Appearance.RowSeparator.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdCarDetailView.Appearance.RowSeparator.Options.UseFont = true;
            this.grdCarDetailView.Appearance.SelectedRow.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdCarDetailView.Appearance.SelectedRow.Options.UseFont = true;
            this.grdCarDetailView.Appearance.TopNewRow.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdCarDetailView.Appearance.TopNewRow.Options.UseFont = true;
            this.grdCarDetailView.Appearance.VertLine.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdCarDetailView.Appearance.VertLine.Options.UseFont = true;
            this.grdCarDetailView.Appearance.ViewCaption.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdCarDetailView.Appearance.ViewCaption.Options.UseFont = true;
            this.grdCarDetailView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn42,
            this.gridColumn43,
            this.gridColumn51});
            this.grdCarDetailView.GridControl = this.grdCarD;
            this.grdCarDetailView.Name = "grdCarDetailView";
            this.grdCarDetailView.OptionsBehavior.Editable = false;
            this.grdCarDetailView.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.grdCarDetailView.OptionsView.ShowGroupPanel = false;
            this.grdCarDetailView.OptionsView.ShowIndicator = false;
            this.grdCarDetailView.RowHeight = 22;
            this.grdCarDetailView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdCarDetailView_FocusedRowChanged);
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn2.AppearanceCell.Options.UseFont = true;
            this.gridColumn2.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn2.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn2.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn2.AppearanceHeader.Options.UseFont = true;
            this.gridColumn2.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn2.Caption = "적용일자";
            this.gridColumn2.FieldName = "ApplyDate";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.FixedWidth = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 90;
            // 
            // gridColumn42
            // 
            this.gridColumn42.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn42.AppearanceCell.Options.UseFont = true;
            this.gridColumn42.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn42.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn42.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn42.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn42.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn42.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn42.AppearanceHeader.Options.UseFont = true;
            this.gridColumn42.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn42.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn42.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn42.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn42.Caption = "상대가치";
            this.gridColumn42.FieldName = "Point";
            this.gridColumn42.Name = "gridColumn42";
            this.gridColumn42.OptionsColumn.AllowEdit = false;
            this.gridColumn42.OptionsColumn.FixedWidth = true;
            this.gridColumn42.Visible = true;
            this.gridColumn42.VisibleIndex = 1;
            this.gridColumn42.Width = 90;
            // 
            // gridColumn43
            // 
            this.gridColumn43.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn43.AppearanceCell.Options.UseFont = true;
            this.gridColumn43.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn43.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn43.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn43.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn43.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn43.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn43.AppearanceHeader.Options.UseFont = true;
            this.gridColumn43.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn43.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn43.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn43.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn43.Caption = "금액";
            this.gridColumn43.DisplayFormat.FormatString = "###,###,##0";
            this.gridColumn43.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn43.FieldName = "Price";
            this.gridColumn43.Name = "gridColumn43";
            this.gridColumn43.OptionsColumn.AllowEdit = false;
            this.gridColumn43.Visible = true;
            this.gridColumn43.VisibleIndex = 2;
            this.gridColumn43.Width = 101;
            // 
            // gridColumn51
            // 
            this.gridColumn51.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn51.AppearanceCell.Options.UseFont = true;
            this.gridColumn51.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn51.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn51.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn51.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn51.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn51.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn51.AppearanceHeader.Options.UseFont = true;
            this.gridColumn51.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn51.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn51.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn51.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn51.Caption = "급여구분";
            this.gridColumn51.ColumnEdit = this.cboMediPayDivCD;
            this.gridColumn51.FieldName = "MediPayDiv";
            this.gridColumn51.Name = "gridColumn51";
            this.gridColumn51.OptionsColumn.AllowEdit = false;
            this.gridColumn51.OptionsColumn.FixedWidth = true;
            this.gridColumn51.Visible = true;
            this.gridColumn51.VisibleIndex = 3;
            this.gridColumn51.Width = 90;
            // 
            // cboMediPayDivCD
            // 
            this.cboMediPayDivCD.AutoHeight = false;
            this.cboMediPayDivCD.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboMediPayDivCD.Name = "cboMediPayDivCD";
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Appearance.Header.Options.UseTextOptions = true;
            this.xtraTabPage6.Appearance.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xtraTabPage6.Appearance.Header.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.xtraTabPage6.Controls.Add(this.grdInd);
            this.xtraTabPage6.Controls.Add(this.sidePanel11);
            this.xtraTabPage6.Controls.Add(this.sidePanel17);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(1278, 685);
            this.xtraTabPage6.Text = "산재보험";
            // 
            // grdInd
            // 
            this.grdInd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdInd.Location = new System.Drawing.Point(185, 0);
            this.grdInd.MainView = this.grdIndView;
            this.grdInd.Name = "grdInd";
            this.grdInd.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cboMedipayDivI,
            this.cboCalcFlagI});
            this.grdInd.Size = new System.Drawing.Size(1093, 495);
            this.grdInd.TabIndex = 10;
            this.grdInd.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdIndView});
            this.grdInd.DoubleClick += new System.EventHandler(this.grid_DoubleClick);
            // 
            // grdIndView
            // 
            this.grdIndView.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.grdIndView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.grdIndView.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.grdIndView.Appearance.DetailTip.Options.UseFont = true;
            this.grdIndView.Appearance.Empty.Options.UseFont = true;
            this.grdIndView.Appearance.EvenRow.Options.UseFont = true;
            this.grdIndView.Appearance.FilterCloseButton.Options.UseFont = true;
            this.grdIndView.Appearance.FilterPanel.Options.UseFont = true;
            this.grdIndView.Appearance.FixedLine.Options.UseFont = true;
            this.grdIndView.Appearance.FocusedCell.Options.UseFont = true;
            this.grdIndView.Appearance.FocusedRow.Options.UseFont = true;
            this.grdIndView.Appearance.FooterPanel.Options.UseFont = true;
            this.grdIndView.Appearance.GroupButton.Options.UseFont = true;
            this.grdIndView.Appearance.GroupFooter.Options.UseFont = true;
            this.grdIndView.Appearance.GroupPanel.Options.UseFont = true;
            this.grdIndView.Appearance.GroupRow.Options.UseFont = true;
            this.grdIndView.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdIndView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grdIndView.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdIndView.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grdIndView.Appearance.HideSelectionRow.Options.UseFont = true;
            this.grdIndView.Appearance.HorzLine.Options.UseFont = true;
            this.grdIndView.Appearance.HotTrackedRow.Options.UseFont = true;
            this.grdIndView.Appearance.OddRow.Options.UseFont = true;
            this.grdIndView.Appearance.Preview.Options.UseFont = true;
            this.grdIndView.Appearance.Row.Options.UseFont = true;
            this.grdIndView.Appearance.RowSeparator.Options.UseFont = true;
            this.grdIndView.Appearance.SelectedRow.Options.UseFont = true;
            this.grdIndView.Appearance.TopNewRow.Options.UseFont = true;
            this.grdIndView.Appearance.VertLine.Options.UseFont = true;
            this.grdIndView.Appearance.ViewCaption.Options.UseFont = true;
            this.grdIndView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn38,
            this.gridColumn39,
            this.gridColumn40,
            this.gridColumn41,
            this.gridColumn60,
            this.gridColumn87,
            this.gridColumn88,
            this.gridColumn89,
            this.gridColumn90});
            this.grdIndView.GridControl = this.grdInd;
            this.grdIndView.Name = "grdIndView";
            this.grdIndView.OptionsBehavior.Editable = false;
            this.grdIndView.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
            this.grdIndView.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.grdIndView.OptionsView.ShowGroupPanel = false;
            this.grdIndView.OptionsView.ShowIndicator = false;
            this.grdIndView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdActView_FocusedRowChanged);
            // 
            // gridColumn38
            // 
            this.gridColumn38.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn38.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn38.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn38.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn38.AppearanceHeader.Options.UseFont = true;
            this.gridColumn38.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn38.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn38.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn38.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn38.Caption = "코드";
            this.gridColumn38.FieldName = "Code";
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.OptionsColumn.AllowEdit = false;
            this.gridColumn38.OptionsColumn.FixedWidth = true;
            this.gridColumn38.Visible = true;
            this.gridColumn38.VisibleIndex = 0;
            this.gridColumn38.Width = 120;
            // 
            // gridColumn39
            // 
            this.gridColumn39.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn39.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn39.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn39.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn39.AppearanceHeader.Options.UseFont = true;
            this.gridColumn39.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn39.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn39.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn39.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn39.Caption = "이름";
            this.gridColumn39.FieldName = "Name";
            this.gridColumn39.Name = "gridColumn39";
            this.gridColumn39.OptionsColumn.AllowEdit = false;
            this.gridColumn39.Visible = true;
            this.gridColumn39.VisibleIndex = 1;
            this.gridColumn39.Width = 173;
            // 
            // gridColumn40
            // 
            this.gridColumn40.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn40.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn40.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn40.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn40.AppearanceHeader.Options.UseFont = true;
            this.gridColumn40.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn40.Caption = "상대가치";
            this.gridColumn40.FieldName = "Point";
            this.gridColumn40.Name = "gridColumn40";
            this.gridColumn40.OptionsColumn.AllowEdit = false;
            this.gridColumn40.OptionsColumn.FixedWidth = true;
            this.gridColumn40.Visible = true;
            this.gridColumn40.VisibleIndex = 2;
            this.gridColumn40.Width = 100;
            // 
            // gridColumn41
            // 
            this.gridColumn41.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn41.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn41.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn41.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn41.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn41.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn41.AppearanceHeader.Options.UseFont = true;
            this.gridColumn41.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn41.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn41.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn41.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn41.Caption = "금액";
            this.gridColumn41.DisplayFormat.FormatString = "###,###,##0";
            this.gridColumn41.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn41.FieldName = "Price";
            this.gridColumn41.Name = "gridColumn41";
            this.gridColumn41.OptionsColumn.AllowEdit = false;
            this.gridColumn41.OptionsColumn.FixedWidth = true;
            this.gridColumn41.Visible = true;
            this.gridColumn41.VisibleIndex = 3;
            this.gridColumn41.Width = 100;
            // 
            // gridColumn60
            // 
            this.gridColumn60.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn60.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn60.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn60.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn60.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn60.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn60.AppearanceHeader.Options.UseFont = true;
            this.gridColumn60.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn60.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn60.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn60.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn60.Caption = "적용일자";
            this.gridColumn60.FieldName = "ApplyDate";
            this.gridColumn60.Name = "gridColumn60";
            this.gridColumn60.OptionsColumn.AllowEdit = false;
            this.gridColumn60.OptionsColumn.FixedWidth = true;
            this.gridColumn60.Visible = true;
            this.gridColumn60.VisibleIndex = 4;
            this.gridColumn60.Width = 100;
            // 
            // gridColumn87
            // 
            this.gridColumn87.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn87.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn87.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn87.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn87.AppearanceHeader.Options.UseFont = true;
            this.gridColumn87.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn87.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn87.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn87.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn87.Caption = "계산기준";
            this.gridColumn87.ColumnEdit = this.cboCalcFlagI;
            this.gridColumn87.FieldName = "CalcFlag";
            this.gridColumn87.Name = "gridColumn87";
            this.gridColumn87.OptionsColumn.AllowEdit = false;
            this.gridColumn87.OptionsColumn.FixedWidth = true;
            this.gridColumn87.Visible = true;
            this.gridColumn87.VisibleIndex = 5;
            this.gridColumn87.Width = 100;
            // 
            // cboCalcFlagI
            // 
            this.cboCalcFlagI.AutoHeight = false;
            this.cboCalcFlagI.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCalcFlagI.Name = "cboCalcFlagI";
            // 
            // gridColumn88
            // 
            this.gridColumn88.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn88.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn88.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn88.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn88.AppearanceHeader.Options.UseFont = true;
            this.gridColumn88.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn88.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn88.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn88.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn88.Caption = "구분";
            this.gridColumn88.FieldName = "Gubun";
            this.gridColumn88.Name = "gridColumn88";
            this.gridColumn88.OptionsColumn.AllowEdit = false;
            this.gridColumn88.OptionsColumn.FixedWidth = true;
            this.gridColumn88.Visible = true;
            this.gridColumn88.VisibleIndex = 6;
            this.gridColumn88.Width = 100;
            // 
            // gridColumn89
            // 
            this.gridColumn89.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn89.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn89.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn89.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn89.AppearanceHeader.Options.UseFont = true;
            this.gridColumn89.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn89.Caption = "진료연결";
            this.gridColumn89.FieldName = "AddTreat";
            this.gridColumn89.Name = "gridColumn89";
            this.gridColumn89.OptionsColumn.FixedWidth = true;
            this.gridColumn89.Width = 100;
            // 
            // gridColumn90
            // 
            this.gridColumn90.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn90.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn90.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn90.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn90.AppearanceHeader.Options.UseFont = true;
            this.gridColumn90.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn90.Caption = "급여구분";
            this.gridColumn90.ColumnEdit = this.cboMedipayDivI;
            this.gridColumn90.FieldNameSortGroup = "MediPayDiv";
            this.gridColumn90.Name = "gridColumn90";
            this.gridColumn90.OptionsColumn.AllowEdit = false;
            this.gridColumn90.OptionsColumn.FixedWidth = true;
            this.gridColumn90.Visible = true;
            this.gridColumn90.VisibleIndex = 7;
            this.gridColumn90.Width = 100;
            // 
            // cboMedipayDivI
            // 
            this.cboMedipayDivI.AutoHeight = false;
            this.cboMedipayDivI.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboMedipayDivI.Name = "cboMedipayDivI";
            // 
            // sidePanel11
            // 
            this.sidePanel11.Appearance.BackColor = System.Drawing.Color.White;
            this.sidePanel11.Appearance.Options.UseBackColor = true;
            this.sidePanel11.Controls.Add(this.txtFInd);
            this.sidePanel11.Dock = System.Windows.Forms.DockStyle.Left;
            this.sidePanel11.Location = new System.Drawing.Point(0, 0);
            this.sidePanel11.Name = "sidePanel11";
            this.sidePanel11.Size = new System.Drawing.Size(185, 495);
            this.sidePanel11.TabIndex = 6;
            this.sidePanel11.Text = "sidePanel11";
            // 
            // txtFInd
            // 
            this.txtFInd.Location = new System.Drawing.Point(8, 3);
            this.txtFInd.Name = "txtFInd";
            this.txtFInd.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtFInd.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFInd.Properties.Appearance.Options.UseBackColor = true;
            this.txtFInd.Properties.Appearance.Options.UseFont = true;
            this.txtFInd.Size = new System.Drawing.Size(168, 26);
            this.txtFInd.TabIndex = 32;
            this.txtFInd.EditValueChanged += new System.EventHandler(this.txtFInd_EditValueChanged);
            // 
            // sidePanel17
            // 
            this.sidePanel17.Appearance.BackColor = System.Drawing.Color.White;
            this.sidePanel17.Appearance.Options.UseBackColor = true;
            this.sidePanel17.Controls.Add(this.grdIndD);
            this.sidePanel17.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.sidePanel17.Location = new System.Drawing.Point(0, 495);
            this.sidePanel17.Name = "sidePanel17";
            this.sidePanel17.Size = new System.Drawing.Size(1278, 190);
            this.sidePanel17.TabIndex = 11;
            this.sidePanel17.Text = "sidePanel17";
            // 
            // grdIndD
            // 
            this.grdIndD.Dock = System.Windows.Forms.DockStyle.Right;
            this.grdIndD.Location = new System.Drawing.Point(898, 1);
            this.grdIndD.MainView = this.gridView3;
            this.grdIndD.Name = "grdIndD";
            this.grdIndD.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cboMediPayDivID});
            this.grdIndD.Size = new System.Drawing.Size(380, 189);
            this.grdIndD.TabIndex = 53;
            this.grdIndD.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // gridView3
            // 
            this.gridView3.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView3.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gridView3.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView3.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.gridView3.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView3.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.gridView3.Appearance.DetailTip.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView3.Appearance.DetailTip.Options.UseFont = true;
            this.gridView3.Appearance.Empty.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView3.Appearance.Empty.Options.UseFont = true;
            this.gridView3.Appearance.EvenRow.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView3.Appearance.EvenRow.Options.UseFont = true;
            this.gridView3.Appearance.FilterCloseButton.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView3.Appearance.FilterCloseButton.Options.UseFont = true;
            this.gridView3.Appearance.FilterPanel.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView3.Appearance.FilterPanel.Options.UseFont = true;
            this.gridView3.Appearance.FixedLine.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView3.Appearance.FixedLine.Options.UseFont = true;
            this.gridView3.Appearance.FocusedCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView3.Appearance.FocusedCell.Options.UseFont = true;
            this.gridView3.Appearance.FocusedRow.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView3.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView3.Appearance.FooterPanel.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView3.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView3.Appearance.GroupButton.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView3.Appearance.GroupButton.Options.UseFont = true;
            this.gridView3.Appearance.GroupFooter.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView3.Appearance.GroupFooter.Options.UseFont = true;
            this.gridView3.Appearance.GroupPanel.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView3.Appearance.GroupPanel.Options.UseFont = true;
            this.gridView3.Appearance.GroupRow.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView3.Appearance.GroupRow.Options.UseFont = true;
            this.gridView3.Appearance.HeaderPanel.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView3.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView3.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView3.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView3.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridView3.Appearance.HideSelectionRow.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView3.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridView3.Appearance.HorzLine.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView3.Appearance.HorzLine.Options.UseFont = true;
            this.gridView3.Appearance.HotTrackedRow.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView3.Appearance.HotTrackedRow.Options.UseFont = true;
            this.gridView3.Appearance.OddRow.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView3.Appearance.OddRow.Options.UseFont = true;
            this.gridView3.Appearance.Preview.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView3.Appearance.Preview.Options.UseFont = true;
            this.gridView3.Appearance.Row.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView3.Appearance.Row.Options.UseFont = true;
            this.gridView3.Appearance.RowSeparator.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView3.Appearance.RowSeparator.Options.UseFont = true;
            this.gridView3.Appearance.SelectedRow.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView3.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView3.Appearance.TopNewRow.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView3.Appearance.TopNewRow.Options.UseFont = true;
            this.gridView3.Appearance.VertLine.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView3.Appearance.VertLine.Options.UseFont = true;
            this.gridView3.Appearance.ViewCaption.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView3.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn55,
            this.gridColumn72,
            this.gridColumn83,
            this.gridColumn84});
            this.gridView3.GridControl = this.grdIndD;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsBehavior.Editable = false;
            this.gridView3.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.gridView3.OptionsView.ShowIndicator = false;
            this.gridView3.RowHeight = 22;
            // 
            // gridColumn55
            // 
            this.gridColumn55.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn55.AppearanceCell.Options.UseFont = true;
            this.gridColumn55.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn55.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn55.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn55.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn55.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn55.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn55.AppearanceHeader.Options.UseFont = true;
            this.gridColumn55.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn55.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn55.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn55.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn55.Caption = "적용일자";
            this.gridColumn55.FieldName = "ApplyDate";
            this.gridColumn55.Name = "gridColumn55";
            this.gridColumn55.OptionsColumn.AllowEdit = false;
            this.gridColumn55.OptionsColumn.FixedWidth = true;
            this.gridColumn55.Visible = true;
            this.gridColumn55.VisibleIndex = 0;
            this.gridColumn55.Width = 90;
            // 
            // gridColumn72
            // 
            this.gridColumn72.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn72.AppearanceCell.Options.UseFont = true;
            this.gridColumn72.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn72.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn72.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn72.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn72.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn72.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn72.AppearanceHeader.Options.UseFont = true;
            this.gridColumn72.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn72.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn72.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn72.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn72.Caption = "상대가치";
            this.gridColumn72.FieldName = "Point";
            this.gridColumn72.Name = "gridColumn72";
            this.gridColumn72.OptionsColumn.AllowEdit = false;
            this.gridColumn72.OptionsColumn.FixedWidth = true;
            this.gridColumn72.Visible = true;
            this.gridColumn72.VisibleIndex = 1;
            this.gridColumn72.Width = 90;
            // 
            // gridColumn83
            // 
            this.gridColumn83.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn83.AppearanceCell.Options.UseFont = true;
            this.gridColumn83.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn83.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn83.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn83.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn83.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn83.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn83.AppearanceHeader.Options.UseFont = true;
            this.gridColumn83.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn83.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn83.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn83.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn83.Caption = "금액";
            this.gridColumn83.DisplayFormat.FormatString = "###,###,##0";
            this.gridColumn83.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn83.FieldName = "Price";
            this.gridColumn83.Name = "gridColumn83";
            this.gridColumn83.OptionsColumn.AllowEdit = false;
            this.gridColumn83.Visible = true;
            this.gridColumn83.VisibleIndex = 2;
            this.gridColumn83.Width = 101;
            // 
            // gridColumn84
            // 
            this.gridColumn84.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn84.AppearanceCell.Options.UseFont = true;
            this.gridColumn84.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn84.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn84.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn84.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn84.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn84.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn84.AppearanceHeader.Options.UseFont = true;
            this.gridColumn84.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn84.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn84.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn84.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn84.Caption = "급여구분";
            this.gridColumn84.ColumnEdit = this.cboMediPayDivID;
            this.gridColumn84.FieldName = "MediPayDiv";
            this.gridColumn84.Name = "gridColumn84";
            this.gridColumn84.OptionsColumn.AllowEdit = false;
            this.gridColumn84.OptionsColumn.FixedWidth = true;
            this.gridColumn84.Visible = true;
            this.gridColumn84.VisibleIndex = 3;
            this.gridColumn84.Width = 90;
            // 
            // cboMediPayDivID
            // 
            this.cboMediPayDivID.AutoHeight = false;
            this.cboMediPayDivID.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboMediPayDivID.Name = "cboMediPayDivID";
            // 
            // xtraTabPage7
            // 
            this.xtraTabPage7.Appearance.Header.Options.UseTextOptions = true;
            this.xtraTabPage7.Appearance.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xtraTabPage7.Appearance.Header.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.xtraTabPage7.Controls.Add(this.grdAct3);
            this.xtraTabPage7.Controls.Add(this.sidePanel7);
            this.xtraTabPage7.Controls.Add(this.sidePanel14);
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.Size = new System.Drawing.Size(1278, 685);
            this.xtraTabPage7.Text = "진찰료";
            // 
            // grdAct3
            // 
            this.grdAct3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAct3.Location = new System.Drawing.Point(185, 0);
            this.grdAct3.MainView = this.grdActView3;
            this.grdAct3.Name = "grdAct3";
            this.grdAct3.Size = new System.Drawing.Size(1093, 495);
            this.grdAct3.TabIndex = 10;
            this.grdAct3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdActView3});
            this.grdAct3.DoubleClick += new System.EventHandler(this.grid_DoubleClick);
            // 
            // grdActView3
            // 
            this.grdActView3.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.grdActView3.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.grdActView3.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.grdActView3.Appearance.DetailTip.Options.UseFont = true;
            this.grdActView3.Appearance.Empty.Options.UseFont = true;
            this.grdActView3.Appearance.EvenRow.Options.UseFont = true;
            this.grdActView3.Appearance.FilterCloseButton.Options.UseFont = true;
            this.grdActView3.Appearance.FilterPanel.Options.UseFont = true;
            this.grdActView3.Appearance.FixedLine.Options.UseFont = true;
            this.grdActView3.Appearance.FocusedCell.Options.UseFont = true;
            this.grdActView3.Appearance.FocusedRow.Options.UseFont = true;
            this.grdActView3.Appearance.FooterPanel.Options.UseFont = true;
            this.grdActView3.Appearance.GroupButton.Options.UseFont = true;
            this.grdActView3.Appearance.GroupFooter.Options.UseFont = true;
            this.grdActView3.Appearance.GroupPanel.Options.UseFont = true;
            this.grdActView3.Appearance.GroupRow.Options.UseFont = true;
            this.grdActView3.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdActView3.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grdActView3.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdActView3.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grdActView3.Appearance.HideSelectionRow.Options.UseFont = true;
            this.grdActView3.Appearance.HorzLine.Options.UseFont = true;
            this.grdActView3.Appearance.HotTrackedRow.Options.UseFont = true;
            this.grdActView3.Appearance.OddRow.Options.UseFont = true;
            this.grdActView3.Appearance.Preview.Options.UseFont = true;
            this.grdActView3.Appearance.Row.Options.UseFont = true;
            this.grdActView3.Appearance.RowSeparator.Options.UseFont = true;
            this.grdActView3.Appearance.SelectedRow.Options.UseFont = true;
            this.grdActView3.Appearance.TopNewRow.Options.UseFont = true;
            this.grdActView3.Appearance.VertLine.Options.UseFont = true;
            this.grdActView3.Appearance.ViewCaption.Options.UseFont = true;
            this.grdActView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn10,
            this.gridColumn18,
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn75});
            this.grdActView3.GridControl = this.grdAct3;
            this.grdActView3.Name = "grdActView3";
            this.grdActView3.OptionsBehavior.Editable = false;
            this.grdActView3.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
            this.grdActView3.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.grdActView3.OptionsView.ShowGroupPanel = false;
            this.grdActView3.OptionsView.ShowIndicator = false;
            this.grdActView3.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdActView_FocusedRowChanged);
            // 
            // gridColumn10
            // 
            this.gridColumn10.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn10.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn10.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn10.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn10.AppearanceHeader.Options.UseFont = true;
            this.gridColumn10.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn10.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn10.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn10.Caption = "코드";
            this.gridColumn10.FieldName = "Code";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.OptionsColumn.FixedWidth = true;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 0;
            this.gridColumn10.Width = 120;
            // 
            // gridColumn18
            // 
            this.gridColumn18.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn18.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn18.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn18.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn18.AppearanceHeader.Options.UseFont = true;
            this.gridColumn18.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn18.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn18.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn18.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn18.Caption = "이름";
            this.gridColumn18.FieldName = "Name";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.AllowEdit = false;
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 1;
            this.gridColumn18.Width = 273;
            // 
            // gridColumn19
            // 
            this.gridColumn19.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn19.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn19.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn19.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn19.AppearanceHeader.Options.UseFont = true;
            this.gridColumn19.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn19.Caption = "상대가치";
            this.gridColumn19.FieldName = "Point";
        }
    }
}
