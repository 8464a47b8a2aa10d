namespace iProCloud.Receipt
{
    partial class CreateDetailReceipt
    {
        private void InitializeComponentPart6()
        {
            this.colCashPrice.DisplayFormat.FormatString = "#,##0";
            this.colCashPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCashPrice.FieldName = "CashPrice";
            this.colCashPrice.MinWidth = 26;
            this.colCashPrice.Name = "colCashPrice";
            this.colCashPrice.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colCashPrice.OptionsColumn.AllowMove = false;
            this.colCashPrice.OptionsColumn.AllowSize = false;
            this.colCashPrice.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCashPrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CashPrice", "SUM={0:#,##0}")});
            this.colCashPrice.Visible = true;
            this.colCashPrice.VisibleIndex = 8;
            this.colCashPrice.Width = 95;
            // 
            // colOnlinePrice
            // 
            this.colOnlinePrice.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.colOnlinePrice.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colOnlinePrice.AppearanceCell.Options.UseFont = true;
            this.colOnlinePrice.AppearanceCell.Options.UseForeColor = true;
            this.colOnlinePrice.AppearanceCell.Options.UseTextOptions = true;
            this.colOnlinePrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colOnlinePrice.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colOnlinePrice.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.colOnlinePrice.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.colOnlinePrice.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.colOnlinePrice.AppearanceHeader.Options.UseFont = true;
            this.colOnlinePrice.AppearanceHeader.Options.UseForeColor = true;
            this.colOnlinePrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colOnlinePrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOnlinePrice.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colOnlinePrice.Caption = "온라인";
            this.colOnlinePrice.ColumnEdit = this.repTxtReceiptPrice;
            this.colOnlinePrice.DisplayFormat.FormatString = "#,##0";
            this.colOnlinePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOnlinePrice.FieldName = "OnlinePrice";
            this.colOnlinePrice.MinWidth = 26;
            this.colOnlinePrice.Name = "colOnlinePrice";
            this.colOnlinePrice.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colOnlinePrice.OptionsColumn.AllowMove = false;
            this.colOnlinePrice.OptionsColumn.AllowSize = false;
            this.colOnlinePrice.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colOnlinePrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OnlinePrice", "SUM={0:#,##0}")});
            this.colOnlinePrice.Visible = true;
            this.colOnlinePrice.VisibleIndex = 9;
            this.colOnlinePrice.Width = 95;
            // 
            // gridColumn17
            // 
            this.gridColumn17.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn17.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn17.AppearanceCell.Options.UseFont = true;
            this.gridColumn17.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn17.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn17.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn17.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn17.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn17.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumn17.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn17.AppearanceHeader.Options.UseFont = true;
            this.gridColumn17.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn17.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn17.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn17.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumn17.Caption = "현영";
            this.gridColumn17.ColumnEdit = this.repositoryItemCheckEdit3;
            this.gridColumn17.FieldName = "Done";
            this.gridColumn17.MinWidth = 26;
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.AllowSize = false;
            this.gridColumn17.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 10;
            this.gridColumn17.Width = 50;
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.repositoryItemCheckEdit3.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style1;
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.ValueChecked = "Y";
            this.repositoryItemCheckEdit3.ValueUnchecked = "N";
            this.repositoryItemCheckEdit3.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEdit3_CheckedChanged);
            this.repositoryItemCheckEdit3.Click += new System.EventHandler(this.repositoryItemCheckEdit3_Click);
            // 
            // colHealthApp
            // 
            this.colHealthApp.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.colHealthApp.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colHealthApp.AppearanceCell.Options.UseFont = true;
            this.colHealthApp.AppearanceCell.Options.UseForeColor = true;
            this.colHealthApp.AppearanceCell.Options.UseTextOptions = true;
            this.colHealthApp.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colHealthApp.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colHealthApp.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.colHealthApp.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.colHealthApp.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.colHealthApp.AppearanceHeader.Options.UseFont = true;
            this.colHealthApp.AppearanceHeader.Options.UseForeColor = true;
            this.colHealthApp.AppearanceHeader.Options.UseTextOptions = true;
            this.colHealthApp.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colHealthApp.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colHealthApp.Caption = "건생비";
            this.colHealthApp.ColumnEdit = this.repTxtText;
            this.colHealthApp.DisplayFormat.FormatString = "#,##0";
            this.colHealthApp.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHealthApp.FieldName = "HealthAppPrice";
            this.colHealthApp.MinWidth = 26;
            this.colHealthApp.Name = "colHealthApp";
            this.colHealthApp.OptionsColumn.AllowEdit = false;
            this.colHealthApp.OptionsColumn.AllowSize = false;
            this.colHealthApp.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colHealthApp.OptionsColumn.ReadOnly = true;
            this.colHealthApp.Visible = true;
            this.colHealthApp.VisibleIndex = 11;
            this.colHealthApp.Width = 65;
            // 
            // repTxtText
            // 
            this.repTxtText.AutoHeight = false;
            this.repTxtText.Name = "repTxtText";
            // 
            // colExceptSingo
            // 
            this.colExceptSingo.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.colExceptSingo.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colExceptSingo.AppearanceCell.Options.UseFont = true;
            this.colExceptSingo.AppearanceCell.Options.UseForeColor = true;
            this.colExceptSingo.AppearanceCell.Options.UseTextOptions = true;
            this.colExceptSingo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colExceptSingo.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colExceptSingo.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.colExceptSingo.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.colExceptSingo.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.colExceptSingo.AppearanceHeader.Options.UseFont = true;
            this.colExceptSingo.AppearanceHeader.Options.UseForeColor = true;
            this.colExceptSingo.AppearanceHeader.Options.UseTextOptions = true;
            this.colExceptSingo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colExceptSingo.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colExceptSingo.Caption = "공제거부";
            this.colExceptSingo.ColumnEdit = this.repositoryItemCheckEdit3;
            this.colExceptSingo.FieldName = "Singo";
            this.colExceptSingo.MinWidth = 26;
            this.colExceptSingo.Name = "colExceptSingo";
            this.colExceptSingo.OptionsColumn.AllowSize = false;
            this.colExceptSingo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colExceptSingo.Visible = true;
            this.colExceptSingo.VisibleIndex = 12;
            // 
            // colVat
            // 
            this.colVat.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.colVat.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colVat.AppearanceCell.Options.UseFont = true;
            this.colVat.AppearanceCell.Options.UseForeColor = true;
            this.colVat.AppearanceCell.Options.UseTextOptions = true;
            this.colVat.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVat.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colVat.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.colVat.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.colVat.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.colVat.AppearanceHeader.Options.UseFont = true;
            this.colVat.AppearanceHeader.Options.UseForeColor = true;
            this.colVat.AppearanceHeader.Options.UseTextOptions = true;
            this.colVat.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVat.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colVat.Caption = "부가세";
            this.colVat.ColumnEdit = this.repositoryItemCheckEdit3;
            this.colVat.FieldName = "Vat";
            this.colVat.MinWidth = 26;
            this.colVat.Name = "colVat";
            this.colVat.OptionsColumn.AllowSize = false;
            this.colVat.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colVat.Visible = true;
            this.colVat.VisibleIndex = 13;
            this.colVat.Width = 70;
            // 
            // gridColumn58
            // 
            this.gridColumn58.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn58.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn58.AppearanceCell.Options.UseFont = true;
            this.gridColumn58.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn58.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn58.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn58.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn58.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn58.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumn58.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn58.AppearanceHeader.Options.UseFont = true;
            this.gridColumn58.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn58.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn58.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn58.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumn58.Caption = "수납계획";
            this.gridColumn58.ColumnEdit = this.repChkPlan;
            this.gridColumn58.FieldName = "ReceiptPlan";
            this.gridColumn58.MinWidth = 26;
            this.gridColumn58.Name = "gridColumn58";
            this.gridColumn58.OptionsColumn.AllowSize = false;
            this.gridColumn58.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn58.Visible = true;
            this.gridColumn58.VisibleIndex = 14;
            // 
            // repChkPlan
            // 
            this.repChkPlan.AutoHeight = false;
            this.repChkPlan.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.repChkPlan.Name = "repChkPlan";
            this.repChkPlan.ValueChecked = "Y";
            this.repChkPlan.ValueUnchecked = "N";
            // 
            // gridColumn34
            // 
            this.gridColumn34.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn34.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn34.AppearanceCell.Options.UseFont = true;
            this.gridColumn34.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn34.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn34.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn34.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn34.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumn34.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn34.AppearanceHeader.Options.UseFont = true;
            this.gridColumn34.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn34.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn34.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn34.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn34.Caption = "수납메모";
            this.gridColumn34.ColumnEdit = this.repTxtText;
            this.gridColumn34.FieldName = "Note";
            this.gridColumn34.MinWidth = 26;
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn34.OptionsColumn.AllowMove = false;
            this.gridColumn34.OptionsColumn.AllowSize = false;
            this.gridColumn34.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn34.OptionsFilter.AllowFilter = false;
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 15;
            this.gridColumn34.Width = 210;
            // 
            // gridColumn40
            // 
            this.gridColumn40.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn40.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn40.AppearanceCell.Options.UseFont = true;
            this.gridColumn40.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn40.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn40.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn40.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn40.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn40.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumn40.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn40.AppearanceHeader.Options.UseFont = true;
            this.gridColumn40.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn40.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn40.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn40.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumn40.Caption = "수납자";
            this.gridColumn40.ColumnEdit = this.repReceiptor;
            this.gridColumn40.FieldName = "Receiptor";
            this.gridColumn40.MinWidth = 26;
            this.gridColumn40.Name = "gridColumn40";
            this.gridColumn40.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn40.OptionsColumn.AllowMove = false;
            this.gridColumn40.OptionsColumn.AllowSize = false;
            this.gridColumn40.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn40.OptionsFilter.AllowFilter = false;
            this.gridColumn40.Visible = true;
            this.gridColumn40.VisibleIndex = 16;
            this.gridColumn40.Width = 80;
            // 
            // repReceiptor
            // 
            this.repReceiptor.AutoHeight = false;
            this.repReceiptor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repReceiptor.Name = "repReceiptor";
            this.repReceiptor.NullText = "";
            // 
            // gridColumn59
            // 
            this.gridColumn59.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn59.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn59.AppearanceCell.Options.UseFont = true;
            this.gridColumn59.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn59.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn59.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn59.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn59.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn59.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumn59.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn59.AppearanceHeader.Options.UseFont = true;
            this.gridColumn59.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn59.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn59.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn59.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn59.Caption = "진료유형";
            this.gridColumn59.ColumnEdit = this.repTreatGubun;
            this.gridColumn59.FieldName = "TreatGubun";
            this.gridColumn59.MinWidth = 26;
            this.gridColumn59.Name = "gridColumn59";
            this.gridColumn59.OptionsColumn.AllowSize = false;
            this.gridColumn59.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn59.Visible = true;
            this.gridColumn59.VisibleIndex = 17;
            this.gridColumn59.Width = 85;
            // 
            // repTreatGubun
            // 
            this.repTreatGubun.AutoHeight = false;
            this.repTreatGubun.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repTreatGubun.Name = "repTreatGubun";
            this.repTreatGubun.NullText = "";
            // 
            // gridColumn54
            // 
            this.gridColumn54.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn54.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn54.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn54.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn54.AppearanceHeader.Options.UseFont = true;
            this.gridColumn54.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn54.Caption = "ID";
            this.gridColumn54.FieldName = "ID";
            this.gridColumn54.Name = "gridColumn54";
            // 
            // gridColumn49
            // 
            this.gridColumn49.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn49.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn49.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn49.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn49.AppearanceHeader.Options.UseFont = true;
            this.gridColumn49.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn49.Caption = "ReceiptDate";
            this.gridColumn49.FieldName = "ReceiptDate";
            this.gridColumn49.Name = "gridColumn49";
            // 
            // gridColumn43
            // 
            this.gridColumn43.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn43.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn43.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn43.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn43.AppearanceHeader.Options.UseFont = true;
            this.gridColumn43.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn43.Caption = "TreatDate";
            this.gridColumn43.FieldName = "TreatDate";
            this.gridColumn43.Name = "gridColumn43";
            // 
            // gridColumn53
            // 
            this.gridColumn53.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn53.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn53.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn53.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn53.AppearanceHeader.Options.UseFont = true;
            this.gridColumn53.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn53.Caption = "NonInsurancePrice";
            this.gridColumn53.FieldName = "NonInsurancePrice";
            this.gridColumn53.Name = "gridColumn53";
            // 
            // gridColumn52
            // 
            this.gridColumn52.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn52.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn52.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn52.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn52.AppearanceHeader.Options.UseFont = true;
            this.gridColumn52.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn52.Caption = "SelfPrice";
            this.gridColumn52.FieldName = "SelfPrice";
            this.gridColumn52.Name = "gridColumn52";
            // 
            // gridColumn25
            // 
            this.gridColumn25.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn25.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn25.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn25.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn25.AppearanceHeader.Options.UseFont = true;
            this.gridColumn25.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn25.Caption = "CardFeePrice";
            this.gridColumn25.FieldName = "CardFeePrice";
            this.gridColumn25.Name = "gridColumn25";
            // 
            // gridColumn51
            // 
            this.gridColumn51.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn51.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn51.AppearanceCell.Options.UseFont = true;
            this.gridColumn51.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn51.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn51.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn51.AppearanceHeader.Options.UseFont = true;
            this.gridColumn51.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn51.Caption = "PlanID";
            this.gridColumn51.FieldName = "PlanID";
            this.gridColumn51.MinWidth = 26;
            this.gridColumn51.Name = "gridColumn51";
            this.gridColumn51.Width = 96;
            // 
            // gridColumn22
            // 
            this.gridColumn22.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn22.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn22.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn22.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn22.AppearanceHeader.Options.UseFont = true;
            this.gridColumn22.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn22.Caption = "ReceiptPrice";
            this.gridColumn22.FieldName = "ReceiptPrice";
            this.gridColumn22.Name = "gridColumn22";
            // 
            // gridColumn33
            // 
            this.gridColumn33.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn33.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn33.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn33.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn33.AppearanceHeader.Options.UseFont = true;
            this.gridColumn33.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn33.Caption = "InsPrice";
            this.gridColumn33.FieldName = "InsPrice";
            this.gridColumn33.Name = "gridColumn33";
            // 
            // gridColumn31
            // 
            this.gridColumn31.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn31.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn31.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn31.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn31.AppearanceHeader.Options.UseFont = true;
            this.gridColumn31.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn31.Caption = "NonInsPrice";
            this.gridColumn31.FieldName = "NonInsPrice";
            this.gridColumn31.Name = "gridColumn31";
            // 
            // gridColumn47
            // 
            this.gridColumn47.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn47.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn47.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn47.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn47.AppearanceHeader.Options.UseFont = true;
            this.gridColumn47.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn47.Caption = "NonEtcPrice";
            this.gridColumn47.FieldName = "NonEtcPrice";
            this.gridColumn47.Name = "gridColumn47";
            // 
            // gridColumn36
            // 
            this.gridColumn36.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn36.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn36.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn36.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn36.AppearanceHeader.Options.UseFont = true;
            this.gridColumn36.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn36.Caption = "ChargeChk";
            this.gridColumn36.FieldName = "ChargeChk";
            this.gridColumn36.Name = "gridColumn36";
            // 
            // gridColumn48
            // 
            this.gridColumn48.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn48.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn48.AppearanceCell.Options.UseFont = true;
            this.gridColumn48.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn48.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn48.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn48.AppearanceHeader.Options.UseFont = true;
            this.gridColumn48.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn48.Caption = "CreditReceiptID";
            this.gridColumn48.FieldName = "CreditReceiptID";
            this.gridColumn48.MinWidth = 26;
            this.gridColumn48.Name = "gridColumn48";
            this.gridColumn48.Width = 96;
            // 
            // gridColumn11
            // 
            this.gridColumn11.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn11.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn11.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn11.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn11.AppearanceHeader.Options.UseFont = true;
            this.gridColumn11.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn11.Caption = "KioskReceiptID";
            this.gridColumn11.FieldName = "KioskReceiptID";
            this.gridColumn11.Name = "gridColumn11";
            // 
            // gridColumn46
            // 
            this.gridColumn46.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn46.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn46.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn46.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn46.AppearanceHeader.Options.UseFont = true;
            this.gridColumn46.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn46.Caption = "SubstractKey";
            this.gridColumn46.FieldName = "SubstractKey";
            this.gridColumn46.Name = "gridColumn46";
            // 
            // gridColumn44
            // 
            this.gridColumn44.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn44.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn44.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn44.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn44.AppearanceHeader.Options.UseFont = true;
            this.gridColumn44.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn44.Caption = "GalreriaTreatId";
            this.gridColumn44.FieldName = "GalreriaTreatId";
            this.gridColumn44.Name = "gridColumn44";
            // 
            // gridColumn38
            // 
            this.gridColumn38.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn38.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn38.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn38.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn38.AppearanceHeader.Options.UseFont = true;
            this.gridColumn38.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn38.Caption = "ItemsCode";
            this.gridColumn38.FieldName = "ItemsCode";
            this.gridColumn38.Name = "gridColumn38";
            // 
            // gridColumn37
            // 
            this.gridColumn37.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn37.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn37.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn37.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn37.AppearanceHeader.Options.UseFont = true;
            this.gridColumn37.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn37.Caption = "SubstractSelfPrice";
            this.gridColumn37.FieldName = "SubstractSelfPrice";
            this.gridColumn37.Name = "gridColumn37";
            // 
            // gridColumn42
            // 
            this.gridColumn42.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn42.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn42.AppearanceCell.Options.UseFont = true;
            this.gridColumn42.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn42.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn42.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn42.AppearanceHeader.Options.UseFont = true;
            this.gridColumn42.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn42.Caption = "ReceiptID";
            this.gridColumn42.FieldName = "ReceiptID";
            this.gridColumn42.MinWidth = 26;
            this.gridColumn42.Name = "gridColumn42";
            this.gridColumn42.OptionsColumn.AllowEdit = false;
            this.gridColumn42.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn42.OptionsColumn.AllowMove = false;
            this.gridColumn42.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn42.Width = 77;
            // 
            // gridColumn12
            // 
            this.gridColumn12.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn12.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn12.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn12.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn12.AppearanceHeader.Options.UseFont = true;
            this.gridColumn12.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn12.Caption = "CfhcCfrNo";
            this.gridColumn12.FieldName = "CfhcCfrNo";
            this.gridColumn12.Name = "gridColumn12";
            // 
            // gridColumn20
            // 
            this.gridColumn20.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn20.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn20.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn20.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn20.AppearanceHeader.Options.UseFont = true;
            this.gridColumn20.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn20.Caption = "UserID";
            this.gridColumn20.FieldNameSortGroup = "UserID";
            this.gridColumn20.Name = "gridColumn20";
            // 
            // gridColumn13
            // 
            this.gridColumn13.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn13.AppearanceHeader.Options.UseFont = true;
            this.gridColumn13.Caption = "AUD";
            this.gridColumn13.FieldName = "AUD";
            this.gridColumn13.Name = "gridColumn13";
            // 
            // gridColumn21
            // 
            this.gridColumn21.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn21.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn21.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn21.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn21.AppearanceHeader.Options.UseFont = true;
            this.gridColumn21.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn21.Caption = "CreditReceipt2";
            this.gridColumn21.FieldName = "CreditReceipt2";
            this.gridColumn21.Name = "gridColumn21";
            // 
            // gridColumn18
            // 
            this.gridColumn18.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn18.AppearanceHeader.Options.UseFont = true;
            this.gridColumn18.Caption = "BeautiVat";
            this.gridColumn18.FieldName = "BeautiVat";
            this.gridColumn18.Name = "gridColumn18";
            // 
            // gridColumn24
            // 
            this.gridColumn24.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn24.AppearanceHeader.Options.UseFont = true;
            this.gridColumn24.Caption = "BeautiPrice";
            this.gridColumn24.FieldName = "BeautiPrice";
            this.gridColumn24.Name = "gridColumn24";
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "ColorRow";
            this.gridColumn29.Name = "gridColumn29";
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // gridCboDoctor
            // 
            this.gridCboDoctor.AutoHeight = false;
            this.gridCboDoctor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridCboDoctor.Name = "gridCboDoctor";
            // 
            // gridCboReceiptor
            // 
            this.gridCboReceiptor.AutoHeight = false;
            this.gridCboReceiptor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridCboReceiptor.Name = "gridCboReceiptor";
            // 
            // gridCboGubun
            // 
            this.gridCboGubun.AutoHeight = false;
            this.gridCboGubun.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridCboGubun.Name = "gridCboGubun";
            // 
            // gridCboGroup
            // 
            this.gridCboGroup.AutoHeight = false;
            this.gridCboGroup.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridCboGroup.Name = "gridCboGroup";
            // 
            // gridCboTreatGubun
            // 
            this.gridCboTreatGubun.AutoHeight = false;
            this.gridCboTreatGubun.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridCboTreatGubun.Name = "gridCboTreatGubun";
        }
    }
}
