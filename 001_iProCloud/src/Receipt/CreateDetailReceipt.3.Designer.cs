namespace iProCloud.Receipt
{
    public partial class CreateDetailReceipt : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart2() {
            this.gridColumn28.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn28.AppearanceHeader.Options.UseFont = true;
            this.gridColumn28.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn28.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn28.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn28.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn28.Caption = "총진료비";
            this.gridColumn28.DisplayFormat.FormatString = "#,##0";
            this.gridColumn28.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn28.FieldName = "TreatPrice";
            this.gridColumn28.MinWidth = 26;
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.OptionsColumn.AllowEdit = false;
            this.gridColumn28.OptionsColumn.AllowMove = false;
            this.gridColumn28.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn28.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TreatPrice", "{0:n0}")});
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 2;
            this.gridColumn28.Width = 100;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn3.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn3.AppearanceCell.Options.UseFont = true;
            this.gridColumn3.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn3.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn3.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn3.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumn3.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn3.AppearanceHeader.Options.UseFont = true;
            this.gridColumn3.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn3.Caption = "공단부담금";
            this.gridColumn3.DisplayFormat.FormatString = "#,##0";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn3.FieldName = "UnionPrice";
            this.gridColumn3.MinWidth = 26;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.AllowMove = false;
            this.gridColumn3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "UnionPrice", "{0:n0}")});
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn3.Width = 100;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn4.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn4.AppearanceCell.Options.UseFont = true;
            this.gridColumn4.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn4.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn4.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn4.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn4.AppearanceHeader.Options.UseFont = true;
            this.gridColumn4.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn4.Caption = "당일진료비";
            this.gridColumn4.DisplayFormat.FormatString = "#,##0";
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn4.FieldName = "TodayPrice";
            this.gridColumn4.MinWidth = 26;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.AllowMove = false;
            this.gridColumn4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn4.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TodayPrice", "{0:n0}")});
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 4;
            this.gridColumn4.Width = 100;
            // 
            // gridColumn50
            // 
            this.gridColumn50.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn50.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn50.AppearanceCell.Options.UseFont = true;
            this.gridColumn50.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn50.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn50.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn50.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn50.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn50.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn50.AppearanceHeader.Options.UseFont = true;
            this.gridColumn50.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn50.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn50.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn50.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn50.Caption = "환불";
            this.gridColumn50.DisplayFormat.FormatString = "#,##0";
            this.gridColumn50.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn50.FieldName = "CalcPrice";
            this.gridColumn50.MinWidth = 26;
            this.gridColumn50.Name = "gridColumn50";
            this.gridColumn50.OptionsColumn.AllowEdit = false;
            this.gridColumn50.OptionsColumn.AllowMove = false;
            this.gridColumn50.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn50.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CalcPrice", "{0:n0}")});
            this.gridColumn50.Width = 100;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn5.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn5.AppearanceCell.Options.UseFont = true;
            this.gridColumn5.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn5.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn5.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn5.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn5.AppearanceHeader.Options.UseFont = true;
            this.gridColumn5.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn5.Caption = "수납금";
            this.gridColumn5.DisplayFormat.FormatString = "#,##0";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn5.FieldName = "ReceiptPrice";
            this.gridColumn5.MinWidth = 26;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.AllowMove = false;
            this.gridColumn5.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ReceiptPrice", "{0:n0}")});
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 5;
            this.gridColumn5.Width = 100;
            // 
            // gridColumn23
            // 
            this.gridColumn23.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn23.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn23.AppearanceCell.Options.UseFont = true;
            this.gridColumn23.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn23.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn23.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn23.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn23.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn23.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn23.AppearanceHeader.Options.UseFont = true;
            this.gridColumn23.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn23.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn23.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn23.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn23.Caption = "할인";
            this.gridColumn23.DisplayFormat.FormatString = "#,##0";
            this.gridColumn23.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn23.FieldName = "DiscountPrice";
            this.gridColumn23.MinWidth = 26;
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.OptionsColumn.AllowEdit = false;
            this.gridColumn23.OptionsColumn.AllowMove = false;
            this.gridColumn23.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn23.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DiscountPrice", "{0:n0}")});
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 6;
            this.gridColumn23.Width = 90;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn6.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn6.AppearanceCell.Options.UseFont = true;
            this.gridColumn6.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn6.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn6.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn6.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn6.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn6.AppearanceHeader.Options.UseFont = true;
            this.gridColumn6.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn6.Caption = "선수+/미수-";
            this.gridColumn6.DisplayFormat.FormatString = "#,##0";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn6.FieldName = "MisuPrice";
            this.gridColumn6.MinWidth = 26;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.OptionsColumn.AllowMove = false;
            this.gridColumn6.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 7;
            this.gridColumn6.Width = 100;
            // 
            // gridColumn14
            // 
            this.gridColumn14.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn14.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn14.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn14.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn14.AppearanceHeader.Options.UseFont = true;
            this.gridColumn14.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn14.Caption = "SelfPrice";
            this.gridColumn14.FieldName = "SelfPrice";
            this.gridColumn14.Name = "gridColumn14";
            // 
            // gridColumn15
            // 
            this.gridColumn15.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn15.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn15.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn15.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn15.AppearanceHeader.Options.UseFont = true;
            this.gridColumn15.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn15.Caption = "NonInsurancePrice";
            this.gridColumn15.FieldName = "NonInsurancePrice";
            this.gridColumn15.Name = "gridColumn15";
            // 
            // gridColumn26
            // 
            this.gridColumn26.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn26.AppearanceHeader.Options.UseFont = true;
            this.gridColumn26.Caption = "ReceiptPlan";
            this.gridColumn26.FieldName = "ReceiptPlan";
            this.gridColumn26.Name = "gridColumn26";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // repositoryItemTextEdit4
            // 
            this.repositoryItemTextEdit4.AutoHeight = false;
            this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Appearance.Header.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.xtraTabPage1.Appearance.Header.Options.UseFont = true;
            this.xtraTabPage1.Appearance.HeaderActive.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.xtraTabPage1.Appearance.HeaderActive.Options.UseFont = true;
            this.xtraTabPage1.Controls.Add(this.grdTreat);
            this.xtraTabPage1.Margin = new System.Windows.Forms.Padding(4);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1193, 265);
            this.xtraTabPage1.Text = "진료정보";
            // 
            // grdTreat
            // 
            this.grdTreat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdTreat.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.grdTreat.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdTreat.Location = new System.Drawing.Point(0, 0);
            this.grdTreat.MainView = this.gridView4;
            this.grdTreat.Margin = new System.Windows.Forms.Padding(0);
            this.grdTreat.Name = "grdTreat";
            this.grdTreat.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2});
            this.grdTreat.Size = new System.Drawing.Size(1193, 265);
            this.grdTreat.TabIndex = 1068;
            this.grdTreat.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView4});
            // 
            // gridView4
            // 
            this.gridView4.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(226)))), ((int)(((byte)(246)))));
            this.gridView4.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView4.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView4.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView4.ColumnPanelRowHeight = 30;
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn60,
            this.gridColumn35,
            this.gridColumn62,
            this.gridColumn63,
            this.gridColumn64,
            this.gridColumn41,
            this.gridColumn66,
            this.colMgtNo,
            this.gridColumn68,
            this.gridColumn69,
            this.gridColumn70,
            this.gridColumn71,
            this.gridColumn72,
            this.gridColumn73});
            this.gridView4.DetailHeight = 397;
            this.gridView4.FixedLineWidth = 1;
            this.gridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridView4.GridControl = this.grdTreat;
            this.gridView4.IndicatorWidth = 51;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView4.OptionsView.ColumnAutoWidth = false;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            this.gridView4.OptionsView.ShowIndicator = false;
            this.gridView4.RowHeight = 25;
            // 
            // gridColumn60
            // 
            this.gridColumn60.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn60.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn60.AppearanceCell.Options.UseFont = true;
            this.gridColumn60.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn60.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn60.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn60.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn60.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn60.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn60.AppearanceHeader.Options.UseFont = true;
            this.gridColumn60.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn60.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn60.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn60.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn60.Caption = "진료일";
            this.gridColumn60.FieldName = "TreatDate";
            this.gridColumn60.MinWidth = 26;
            this.gridColumn60.Name = "gridColumn60";
            this.gridColumn60.OptionsColumn.AllowEdit = false;
            this.gridColumn60.OptionsColumn.AllowFocus = false;
            this.gridColumn60.Visible = true;
            this.gridColumn60.VisibleIndex = 0;
            this.gridColumn60.Width = 100;
            // 
            // gridColumn35
            // 
            this.gridColumn35.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn35.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn35.AppearanceCell.Options.UseFont = true;
            this.gridColumn35.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn35.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn35.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn35.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn35.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn35.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn35.AppearanceHeader.Options.UseFont = true;
            this.gridColumn35.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn35.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn35.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn35.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn35.Caption = "순번";
            this.gridColumn35.FieldName = "Num";
            this.gridColumn35.MinWidth = 26;
            this.gridColumn35.Name = "gridColumn35";
            this.gridColumn35.OptionsColumn.AllowEdit = false;
            this.gridColumn35.OptionsColumn.AllowFocus = false;
            this.gridColumn35.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn35.Visible = true;
            this.gridColumn35.VisibleIndex = 1;
            this.gridColumn35.Width = 50;
            // 
            // gridColumn62
            // 
            this.gridColumn62.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn62.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn62.AppearanceCell.Options.UseFont = true;
            this.gridColumn62.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn62.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn62.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn62.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn62.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn62.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn62.AppearanceHeader.Options.UseFont = true;
            this.gridColumn62.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn62.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn62.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn62.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn62.Caption = "의사";
            this.gridColumn62.FieldName = "Doctor";
            this.gridColumn62.MinWidth = 26;
            this.gridColumn62.Name = "gridColumn62";
            this.gridColumn62.OptionsColumn.AllowEdit = false;
            this.gridColumn62.OptionsColumn.AllowFocus = false;
            this.gridColumn62.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn62.Visible = true;
            this.gridColumn62.VisibleIndex = 2;
            this.gridColumn62.Width = 90;
            // 
            // gridColumn63
            // 
            this.gridColumn63.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn63.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn63.AppearanceCell.Options.UseFont = true;
            this.gridColumn63.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn63.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn63.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn63.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn63.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn63.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn63.AppearanceHeader.Options.UseFont = true;
            this.gridColumn63.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn63.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn63.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn63.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn63.Caption = "총진료비";
            this.gridColumn63.DisplayFormat.FormatString = "#,##0";
            this.gridColumn63.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn63.FieldName = "TotaltreatFee";
            this.gridColumn63.MinWidth = 26;
            this.gridColumn63.Name = "gridColumn63";
            this.gridColumn63.OptionsColumn.AllowEdit = false;
            this.gridColumn63.OptionsColumn.AllowFocus = false;
            this.gridColumn63.Visible = true;
            this.gridColumn63.VisibleIndex = 3;
            this.gridColumn63.Width = 100;
            // 
            // gridColumn64
            // 
            this.gridColumn64.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn64.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn64.AppearanceCell.Options.UseFont = true;
            this.gridColumn64.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn64.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn64.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn64.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn64.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn64.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn64.AppearanceHeader.Options.UseFont = true;
            this.gridColumn64.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn64.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn64.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn64.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn64.Caption = "본인부담금";
            this.gridColumn64.DisplayFormat.FormatString = "#,##0";
            this.gridColumn64.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn64.FieldName = "SelfFee";
            this.gridColumn64.MinWidth = 26;
            this.gridColumn64.Name = "gridColumn64";
            this.gridColumn64.OptionsColumn.AllowEdit = false;
            this.gridColumn64.OptionsColumn.AllowFocus = false;
            this.gridColumn64.Visible = true;
            this.gridColumn64.VisibleIndex = 4;
            this.gridColumn64.Width = 100;
            // 
            // gridColumn41
            // 
            this.gridColumn41.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn41.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn41.AppearanceCell.Options.UseFont = true;
            this.gridColumn41.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn41.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn41.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn41.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn41.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn41.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn41.AppearanceHeader.Options.UseFont = true;
            this.gridColumn41.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn41.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn41.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn41.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn41.Caption = "수납액";
            this.gridColumn41.DisplayFormat.FormatString = "#,##0";
            this.gridColumn41.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn41.FieldName = "ReceiptPrice";
            this.gridColumn41.MinWidth = 26;
            this.gridColumn41.Name = "gridColumn41";
            this.gridColumn41.OptionsColumn.AllowEdit = false;
            this.gridColumn41.OptionsColumn.AllowFocus = false;
            this.gridColumn41.Visible = true;
            this.gridColumn41.VisibleIndex = 5;
            this.gridColumn41.Width = 100;
            // 
            // gridColumn66
            // 
            this.gridColumn66.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn66.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn66.AppearanceCell.Options.UseFont = true;
            this.gridColumn66.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn66.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn66.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn66.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn66.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn66.AppearanceHeader.Options.UseFont = true;
            this.gridColumn66.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn66.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn66.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn66.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn66.Caption = "진료구분";
            this.gridColumn66.FieldName = "TreatDiv";
            this.gridColumn66.MinWidth = 26;
            this.gridColumn66.Name = "gridColumn66";
            this.gridColumn66.OptionsColumn.AllowEdit = false;
            this.gridColumn66.OptionsColumn.AllowFocus = false;
            this.gridColumn66.Visible = true;
            this.gridColumn66.VisibleIndex = 6;
            this.gridColumn66.Width = 90;
            // 
            // colMgtNo
            // 
            this.colMgtNo.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.colMgtNo.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colMgtNo.AppearanceCell.Options.UseFont = true;
            this.colMgtNo.AppearanceCell.Options.UseForeColor = true;
            this.colMgtNo.AppearanceCell.Options.UseTextOptions = true;
            this.colMgtNo.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colMgtNo.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.colMgtNo.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.colMgtNo.AppearanceHeader.Options.UseFont = true;
            this.colMgtNo.AppearanceHeader.Options.UseForeColor = true;
            this.colMgtNo.AppearanceHeader.Options.UseTextOptions = true;
            this.colMgtNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMgtNo.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colMgtNo.Caption = "치아번호";
            this.colMgtNo.FieldName = "ToothNumber";
            this.colMgtNo.MinWidth = 26;
            this.colMgtNo.Name = "colMgtNo";
            this.colMgtNo.OptionsColumn.AllowEdit = false;
            this.colMgtNo.Visible = true;
            this.colMgtNo.VisibleIndex = 7;
            this.colMgtNo.Width = 105;
            // 
            // gridColumn68
            // 
            this.gridColumn68.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn68.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn68.AppearanceCell.Options.UseFont = true;
            this.gridColumn68.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn68.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn68.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn68.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn68.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn68.AppearanceHeader.Options.UseFont = true;
            this.gridColumn68.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn68.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn68.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn68.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn68.Caption = "내역";
            this.gridColumn68.FieldName = "TreatName";
            this.gridColumn68.MinWidth = 26;
            this.gridColumn68.Name = "gridColumn68";
            this.gridColumn68.OptionsColumn.AllowEdit = false;
            this.gridColumn68.Visible = true;
            this.gridColumn68.VisibleIndex = 8;
            this.gridColumn68.Width = 180;
            // 
            // gridColumn69
            // 
            this.gridColumn69.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn69.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn69.AppearanceCell.Options.UseFont = true;
            this.gridColumn69.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn69.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn69.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn69.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn69.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn69.AppearanceHeader.Options.UseFont = true;
            this.gridColumn69.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn69.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn69.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn69.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn69.Caption = "상병";
            this.gridColumn69.FieldName = "DCode";
            this.gridColumn69.MinWidth = 26;
            this.gridColumn69.Name = "gridColumn69";
            this.gridColumn69.OptionsColumn.AllowEdit = false;
            this.gridColumn69.OptionsColumn.AllowFocus = false;
            this.gridColumn69.Visible = true;
            this.gridColumn69.VisibleIndex = 9;
            this.gridColumn69.Width = 65;
            // 
            // gridColumn70
            // 
            this.gridColumn70.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn70.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn70.AppearanceCell.Options.UseFont = true;
            this.gridColumn70.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn70.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn70.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn70.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn70.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn70.AppearanceHeader.Options.UseFont = true;
            this.gridColumn70.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn70.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn70.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn70.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn70.Caption = "내역설명";
            this.gridColumn70.FieldName = "TreatNote";
            this.gridColumn70.MinWidth = 26;
            this.gridColumn70.Name = "gridColumn70";
            this.gridColumn70.OptionsColumn.AllowEdit = false;
            this.gridColumn70.Visible = true;
            this.gridColumn70.VisibleIndex = 10;
            this.gridColumn70.Width = 200;
            // 
            // gridColumn71
            // 
            this.gridColumn71.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn71.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn71.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn71.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn71.AppearanceHeader.Options.UseFont = true;
            this.gridColumn71.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn71.Caption = "ID";
            this.gridColumn71.FieldName = "ID";
            this.gridColumn71.MinWidth = 26;
            this.gridColumn71.Name = "gridColumn71";
            this.gridColumn71.Width = 96;
            // 
            // gridColumn72
            // 
            this.gridColumn72.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn72.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn72.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn72.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn72.AppearanceHeader.Options.UseFont = true;
            this.gridColumn72.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn72.Caption = "GalreriaDayID";
            this.gridColumn72.FieldName = "GalreriaDayID";
            this.gridColumn72.MinWidth = 26;
            this.gridColumn72.Name = "gridColumn72";
            this.gridColumn72.Width = 87;
            // 
            // gridColumn73
            // 
            this.gridColumn73.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn73.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn73.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn73.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn73.AppearanceHeader.Options.UseFont = true;
            this.gridColumn73.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn73.Caption = "GalreriaTreatID";
            this.gridColumn73.FieldName = "GalreriaTreatID";
            this.gridColumn73.MinWidth = 26;
            this.gridColumn73.Name = "gridColumn73";
            this.gridColumn73.Width = 96;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style1;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.ValueChecked = "1";
            this.repositoryItemCheckEdit2.ValueUnchecked = "0";
            // 
            // panelControl3
            // 
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl3.Appearance.BorderColor = System.Drawing.Color.Black;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl3.Appearance.Options.UseBorderColor = true;
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl3.Controls.Add(this.textEdit6);
            this.panelControl3.Controls.Add(this.chkExemption);
            this.panelControl3.Controls.Add(this.chkBiboSubstract);
            this.panelControl3.Controls.Add(this.txtDiscountPrice);
            this.panelControl3.Controls.Add(this.txtMisu);
            this.panelControl3.Controls.Add(this.textEdit10);
            this.panelControl3.Controls.Add(this.txtTodayMisu);
            this.panelControl3.Controls.Add(this.textEdit7);
            this.panelControl3.Controls.Add(this.txtReceiptPrice);
            this.panelControl3.Controls.Add(this.textEdit9);
            this.panelControl3.Controls.Add(this.textEdit8);
            this.panelControl3.Controls.Add(this.txtSelfPrice);
            this.panelControl3.Controls.Add(this.txtNonTreatPrice);
            this.panelControl3.Controls.Add(this.textEdit3);
            this.panelControl3.Controls.Add(this.txtUnionPrice);
            this.panelControl3.Controls.Add(this.textEdit4);
            this.panelControl3.Controls.Add(this.txtInsSelfPrice);
            this.panelControl3.Controls.Add(this.textEdit5);
            this.panelControl3.Controls.Add(this.txtTreatPrice);
            this.panelControl3.Controls.Add(this.textEdit2);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(0, 347);
            this.panelControl3.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1199, 98);
            this.panelControl3.TabIndex = 3;
            // 
            // textEdit6
            // 
            this.textEdit6.EditValue = "오늘의 진료비";
            this.textEdit6.Enabled = false;
            this.textEdit6.Location = new System.Drawing.Point(429, 12);
            this.textEdit6.Margin = new System.Windows.Forms.Padding(4);
            this.textEdit6.MinimumSize = new System.Drawing.Size(108, 53);
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.textEdit6.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.textEdit6.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.textEdit6.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.textEdit6.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit6.Properties.Appearance.Options.UseBorderColor = true;
            this.textEdit6.Properties.Appearance.Options.UseFont = true;
            this.textEdit6.Properties.Appearance.Options.UseForeColor = true;
            this.textEdit6.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit6.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit6.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.textEdit6.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.textEdit6.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textEdit6.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textEdit6.Properties.AppearanceDisabled.Options.UseFont = true;
            this.textEdit6.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textEdit6.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.textEdit6.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit6.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit6.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.textEdit6.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.textEdit6.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit6.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.textEdit6.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.textEdit6.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit6.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEdit6.Properties.ReadOnly = true;
            this.textEdit6.Size = new System.Drawing.Size(108, 26);
            this.textEdit6.TabIndex = 201;
            // 
            // chkExemption
            // 
            this.chkExemption.Location = new System.Drawing.Point(218, 69);
            this.chkExemption.Name = "chkExemption";
            this.chkExemption.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.chkExemption.Properties.Appearance.Options.UseFont = true;
            this.chkExemption.Properties.Caption = "본인부담금 면제";
            this.chkExemption.Size = new System.Drawing.Size(118, 20);
            this.chkExemption.TabIndex = 1210;
            this.chkExemption.ToolTip = "심평원 청구 시 입력한 금액으로 보험 본인부담금을 청구합니다.";
            this.chkExemption.CheckedChanged += new System.EventHandler(this.chkExemption_CheckedChanged);
            // 
            // chkBiboSubstract
            // 
            this.chkBiboSubstract.Location = new System.Drawing.Point(9, 69);
            this.chkBiboSubstract.Name = "chkBiboSubstract";
            this.chkBiboSubstract.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.chkBiboSubstract.Properties.Appearance.Options.UseFont = true;
            this.chkBiboSubstract.Properties.Caption = "비보험에서 보험 본인부담금 차감";
            this.chkBiboSubstract.Size = new System.Drawing.Size(210, 20);
            this.chkBiboSubstract.TabIndex = 1208;
            this.chkBiboSubstract.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.chkBiboSubstract_EditValueChanging);
            // 
            // txtDiscountPrice
            // 
            this.txtDiscountPrice.EditValue = "0";
            this.txtDiscountPrice.Location = new System.Drawing.Point(959, 12);
            this.txtDiscountPrice.Margin = new System.Windows.Forms.Padding(4);
            this.txtDiscountPrice.MinimumSize = new System.Drawing.Size(110, 26);
            this.txtDiscountPrice.Name = "txtDiscountPrice";
            this.txtDiscountPrice.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtDiscountPrice.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.txtDiscountPrice.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtDiscountPrice.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtDiscountPrice.Properties.Appearance.Options.UseBackColor = true;
            this.txtDiscountPrice.Properties.Appearance.Options.UseBorderColor = true;
            this.txtDiscountPrice.Properties.Appearance.Options.UseFont = true;
            this.txtDiscountPrice.Properties.Appearance.Options.UseForeColor = true;
            this.txtDiscountPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDiscountPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDiscountPrice.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtDiscountPrice.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtDiscountPrice.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtDiscountPrice.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDiscountPrice.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtDiscountPrice.Properties.AppearanceReadOnly.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.txtDiscountPrice.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("맑은 고딕", 11F);
        }
    }
}
