namespace iProCloud.REX
{
    public partial class ReadStatisticsDay : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart4()
        {
			this.Sheet1CashPricePer.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Sheet1CashPricePer.Name = "Sheet1CashPricePer";
			this.Sheet1CashPricePer.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.Sheet1CashPricePer.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F);
			this.Sheet1CashPricePer.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this.Sheet1CashPricePer.Properties.Appearance.Options.UseBackColor = true;
			this.Sheet1CashPricePer.Properties.Appearance.Options.UseFont = true;
			this.Sheet1CashPricePer.Properties.Appearance.Options.UseForeColor = true;
			this.Sheet1CashPricePer.Properties.Appearance.Options.UseTextOptions = true;
			this.Sheet1CashPricePer.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.Sheet1CashPricePer.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.Sheet1CashPricePer.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(238)))), ((int)(((byte)(250)))));
			this.Sheet1CashPricePer.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9F);
			this.Sheet1CashPricePer.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.Sheet1CashPricePer.Properties.AppearanceDisabled.Options.UseBackColor = true;
			this.Sheet1CashPricePer.Properties.AppearanceDisabled.Options.UseFont = true;
			this.Sheet1CashPricePer.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.Sheet1CashPricePer.Properties.AutoHeight = false;
			this.Sheet1CashPricePer.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.Sheet1CashPricePer.Properties.ReadOnly = true;
			this.Sheet1CashPricePer.Size = new System.Drawing.Size(61, 28);
			this.Sheet1CashPricePer.TabIndex = 235;
			this.Sheet1CashPricePer.Tag = "";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(238)))), ((int)(((byte)(250)))));
            this.labelControl15.Appearance.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.labelControl15.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl15.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl15.Appearance.Options.UseBackColor = true;
            this.labelControl15.Appearance.Options.UseBorderColor = true;
            this.labelControl15.Appearance.Options.UseFont = true;
            this.labelControl15.Appearance.Options.UseForeColor = true;
            this.labelControl15.Appearance.Options.UseTextOptions = true;
            this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl15.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl15.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl15.Location = new System.Drawing.Point(49, 84);
            this.labelControl15.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(67, 32);
            this.labelControl15.TabIndex = 211;
            this.labelControl15.Text = "합 계";
            // 
            // Sheet1TotPrice
            // 
            this.Sheet1TotPrice.EditValue = "0";
            this.Sheet1TotPrice.Location = new System.Drawing.Point(115, 84);
            this.Sheet1TotPrice.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Sheet1TotPrice.Name = "Sheet1TotPrice";
            this.Sheet1TotPrice.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.Sheet1TotPrice.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Sheet1TotPrice.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.Sheet1TotPrice.Properties.Appearance.Options.UseBackColor = true;
            this.Sheet1TotPrice.Properties.Appearance.Options.UseBorderColor = true;
            this.Sheet1TotPrice.Properties.Appearance.Options.UseFont = true;
            this.Sheet1TotPrice.Properties.Appearance.Options.UseForeColor = true;
            this.Sheet1TotPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.Sheet1TotPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Sheet1TotPrice.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Sheet1TotPrice.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.Sheet1TotPrice.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Sheet1TotPrice.Properties.AppearanceDisabled.Options.UseFont = true;
            this.Sheet1TotPrice.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.Sheet1TotPrice.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Sheet1TotPrice.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Blue;
            this.Sheet1TotPrice.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.Sheet1TotPrice.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.Sheet1TotPrice.Properties.AutoHeight = false;
            this.Sheet1TotPrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Sheet1TotPrice.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.Sheet1TotPrice.Properties.MaskSettings.Set("mask", "n0");
            this.Sheet1TotPrice.Properties.ReadOnly = true;
            this.Sheet1TotPrice.Size = new System.Drawing.Size(175, 32);
            this.Sheet1TotPrice.TabIndex = 212;
            this.Sheet1TotPrice.Tag = "";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl14.Appearance.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.labelControl14.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl14.Appearance.Options.UseBackColor = true;
            this.labelControl14.Appearance.Options.UseBorderColor = true;
            this.labelControl14.Appearance.Options.UseFont = true;
            this.labelControl14.Appearance.Options.UseForeColor = true;
            this.labelControl14.Appearance.Options.UseTextOptions = true;
            this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl14.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl14.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl14.Location = new System.Drawing.Point(49, 126);
            this.labelControl14.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(67, 28);
            this.labelControl14.TabIndex = 209;
            this.labelControl14.Text = "현영발행";
            // 
            // Sheet1DonePrice
            // 
            this.Sheet1DonePrice.EditValue = "0";
            this.Sheet1DonePrice.Location = new System.Drawing.Point(115, 126);
            this.Sheet1DonePrice.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Sheet1DonePrice.Name = "Sheet1DonePrice";
            this.Sheet1DonePrice.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Sheet1DonePrice.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.Sheet1DonePrice.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Sheet1DonePrice.Properties.Appearance.Options.UseBackColor = true;
            this.Sheet1DonePrice.Properties.Appearance.Options.UseFont = true;
            this.Sheet1DonePrice.Properties.Appearance.Options.UseForeColor = true;
            this.Sheet1DonePrice.Properties.Appearance.Options.UseTextOptions = true;
            this.Sheet1DonePrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Sheet1DonePrice.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Sheet1DonePrice.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.Sheet1DonePrice.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Sheet1DonePrice.Properties.AppearanceDisabled.Options.UseFont = true;
            this.Sheet1DonePrice.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.Sheet1DonePrice.Properties.AutoHeight = false;
            this.Sheet1DonePrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Sheet1DonePrice.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.Sheet1DonePrice.Properties.MaskSettings.Set("mask", "n0");
            this.Sheet1DonePrice.Properties.ReadOnly = true;
            this.Sheet1DonePrice.Size = new System.Drawing.Size(175, 28);
            this.Sheet1DonePrice.TabIndex = 210;
            this.Sheet1DonePrice.Tag = "";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 925F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Controls.Add(this.panelControl3, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.panelControl4, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 240);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1165, 190);
            this.tableLayoutPanel3.TabIndex = 3;
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.labelControl54);
            this.panelControl3.Controls.Add(this.labelControl26);
            this.panelControl3.Controls.Add(this.labelControl65);
            this.panelControl3.Controls.Add(this.panelControl5);
            this.panelControl3.Controls.Add(this.Sheet6NotDoneCashPriceIPer);
            this.panelControl3.Controls.Add(this.labelControl50);
            this.panelControl3.Controls.Add(this.Sheet6NotDoneCashPriceI);
            this.panelControl3.Controls.Add(this.Sheet6NotDoneCashPriceNPer);
            this.panelControl3.Controls.Add(this.labelControl51);
            this.panelControl3.Controls.Add(this.Sheet6NotDoneCashPriceN);
            this.panelControl3.Controls.Add(this.Sheet6DoneCashPriceIPer);
            this.panelControl3.Controls.Add(this.labelControl48);
            this.panelControl3.Controls.Add(this.Sheet6DoneCashPriceI);
            this.panelControl3.Controls.Add(this.Sheet6DoneCashPriceNPer);
            this.panelControl3.Controls.Add(this.labelControl49);
            this.panelControl3.Controls.Add(this.Sheet6DoneCashPriceN);
            this.panelControl3.Controls.Add(this.labelControl52);
            this.panelControl3.Controls.Add(this.Sheet6TotPrice);
            this.panelControl3.Controls.Add(this.Sheet6CardPriceIPer);
            this.panelControl3.Controls.Add(this.labelControl53);
            this.panelControl3.Controls.Add(this.Sheet6CardPriceI);
            this.panelControl3.Controls.Add(this.Sheet6CardPriceNPer);
            this.panelControl3.Controls.Add(this.labelControl3);
            this.panelControl3.Controls.Add(this.Sheet6CardPriceN);
            this.panelControl3.Controls.Add(this.labelControl47);
            this.panelControl3.Controls.Add(this.labelControl4);
            this.panelControl3.Controls.Add(this.labelControl40);
            this.panelControl3.Controls.Add(this.labelControl16);
            this.panelControl3.Controls.Add(this.Sheet5EtcOnlinePrice);
            this.panelControl3.Controls.Add(this.Sheet5EtcOnlinePricePer);
            this.panelControl3.Controls.Add(this.Sheet5EtcCardPricePer);
            this.panelControl3.Controls.Add(this.Sheet5EtcCashPricePer);
            this.panelControl3.Controls.Add(this.Sheet5ReceiptOnlinePricePer);
            this.panelControl3.Controls.Add(this.Sheet5ReceiptCardPricePer);
            this.panelControl3.Controls.Add(this.Sheet5ReceiptCashPricePer);
            this.panelControl3.Controls.Add(this.labelControl17);
            this.panelControl3.Controls.Add(this.labelControl18);
            this.panelControl3.Controls.Add(this.labelControl19);
            this.panelControl3.Controls.Add(this.Sheet5TotPrice);
            this.panelControl3.Controls.Add(this.labelControl20);
            this.panelControl3.Controls.Add(this.Sheet5DonePrice);
            this.panelControl3.Controls.Add(this.labelControl21);
            this.panelControl3.Controls.Add(this.Sheet5EtcCardPrice);
            this.panelControl3.Controls.Add(this.labelControl22);
            this.panelControl3.Controls.Add(this.Sheet5EtcCashPrice);
            this.panelControl3.Controls.Add(this.labelControl23);
            this.panelControl3.Controls.Add(this.Sheet5ReceiptOnlinePrice);
            this.panelControl3.Controls.Add(this.labelControl24);
            this.panelControl3.Controls.Add(this.Sheet5ReceiptCardPrice);
            this.panelControl3.Controls.Add(this.labelControl25);
            this.panelControl3.Controls.Add(this.Sheet5ReceiptCashPrice);
            this.panelControl3.Location = new System.Drawing.Point(250, 0);
            this.panelControl3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(912, 190);
            this.panelControl3.TabIndex = 0;
            // 
            // labelControl54
            // 
            this.labelControl54.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(109)))), ((int)(((byte)(156)))));
            this.labelControl54.Appearance.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.labelControl54.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl54.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl54.Appearance.Options.UseBackColor = true;
            this.labelControl54.Appearance.Options.UseBorderColor = true;
            this.labelControl54.Appearance.Options.UseFont = true;
            this.labelControl54.Appearance.Options.UseForeColor = true;
            this.labelControl54.Appearance.Options.UseTextOptions = true;
            this.labelControl54.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl54.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl54.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl54.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl54.Location = new System.Drawing.Point(293, 2);
            this.labelControl54.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelControl54.Name = "labelControl54";
            this.labelControl54.Size = new System.Drawing.Size(48, 186);
            this.labelControl54.TabIndex = 266;
            this.labelControl54.Text = "수납\r\n\r\n내역\r\n\r\n상세";
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(109)))), ((int)(((byte)(156)))));
            this.labelControl26.Appearance.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.labelControl26.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl26.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl26.Appearance.Options.UseBackColor = true;
            this.labelControl26.Appearance.Options.UseBorderColor = true;
            this.labelControl26.Appearance.Options.UseFont = true;
            this.labelControl26.Appearance.Options.UseForeColor = true;
            this.labelControl26.Appearance.Options.UseTextOptions = true;
            this.labelControl26.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl26.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl26.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl26.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl26.Location = new System.Drawing.Point(2, 2);
            this.labelControl26.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(48, 186);
            this.labelControl26.TabIndex = 241;
            this.labelControl26.Text = "상세\r\n수입";
            // 
            // labelControl65
            // 
            this.labelControl65.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(109)))), ((int)(((byte)(156)))));
            this.labelControl65.Appearance.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.labelControl65.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl65.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl65.Appearance.Options.UseBackColor = true;
            this.labelControl65.Appearance.Options.UseBorderColor = true;
            this.labelControl65.Appearance.Options.UseFont = true;
            this.labelControl65.Appearance.Options.UseForeColor = true;
            this.labelControl65.Appearance.Options.UseTextOptions = true;
            this.labelControl65.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl65.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl65.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl65.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl65.Location = new System.Drawing.Point(585, 2);
            this.labelControl65.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelControl65.Name = "labelControl65";
            this.labelControl65.Size = new System.Drawing.Size(48, 186);
            this.labelControl65.TabIndex = 321;
            this.labelControl65.Text = "수납\r\n구분";
            // 
            // panelControl5
            // 
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl5.Controls.Add(this.grdReceiptGubun);
            this.panelControl5.Location = new System.Drawing.Point(633, 2);
            this.panelControl5.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(278, 186);
            this.panelControl5.TabIndex = 322;
            // 
            // grdReceiptGubun
            // 
            this.grdReceiptGubun.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdReceiptGubun.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.grdReceiptGubun.Location = new System.Drawing.Point(0, 0);
            this.grdReceiptGubun.MainView = this.grdReceiptGubunView;
            this.grdReceiptGubun.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.grdReceiptGubun.Name = "grdReceiptGubun";
            this.grdReceiptGubun.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit5,
            this.repositoryItemTextEdit6,
            this.repositoryItemTextEdit7,
            this.repositoryItemDateEdit2,
            this.repositoryItemTextEdit8});
            this.grdReceiptGubun.Size = new System.Drawing.Size(278, 186);
            this.grdReceiptGubun.TabIndex = 7;
            this.grdReceiptGubun.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdReceiptGubunView});
            // 
            // grdReceiptGubunView
            // 
            this.grdReceiptGubunView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(226)))), ((int)(((byte)(246)))));
            this.grdReceiptGubunView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.grdReceiptGubunView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdReceiptGubunView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdReceiptGubunView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn7,
            this.gridColumn9,
            this.gridColumn1});
            this.grdReceiptGubunView.FixedLineWidth = 1;
            this.grdReceiptGubunView.GridControl = this.grdReceiptGubun;
            this.grdReceiptGubunView.IndicatorWidth = 30;
            this.grdReceiptGubunView.Name = "grdReceiptGubunView";
            this.grdReceiptGubunView.OptionsBehavior.Editable = false;
            this.grdReceiptGubunView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdReceiptGubunView.OptionsView.ShowGroupPanel = false;
            this.grdReceiptGubunView.OptionsView.ShowIndicator = false;
            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.gridColumn7.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn7.AppearanceCell.Options.UseFont = true;
            this.gridColumn7.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn7.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn7.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.gridColumn7.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn7.AppearanceHeader.Options.UseFont = true;
            this.gridColumn7.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn7.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn7.Caption = "구분명";
            this.gridColumn7.FieldName = "Sheet7ReceiptGubun";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.OptionsColumn.AllowFocus = false;
            this.gridColumn7.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn7.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn7.OptionsColumn.AllowMove = false;
            this.gridColumn7.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn7.OptionsFilter.AllowFilter = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 0;
            this.gridColumn7.Width = 103;
            // 
            // gridColumn9
            // 
            this.gridColumn9.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.gridColumn9.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn9.AppearanceCell.Options.UseFont = true;
            this.gridColumn9.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn9.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn9.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn9.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn9.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.gridColumn9.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn9.AppearanceHeader.Options.UseFont = true;
            this.gridColumn9.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn9.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn9.Caption = "실수납금";
            this.gridColumn9.DisplayFormat.FormatString = "#,##0";
            this.gridColumn9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn9.FieldName = "Sheet7RealPrice";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.OptionsColumn.AllowFocus = false;
            this.gridColumn9.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn9.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn9.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn9.ToolTip = "현금+카드(수수료제외)+온라인";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 1;
            this.gridColumn9.Width = 88;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.gridColumn1.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn1.AppearanceCell.Options.UseFont = true;
            this.gridColumn1.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.gridColumn1.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn1.AppearanceHeader.Options.UseFont = true;
            this.gridColumn1.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn1.Caption = "비율(%)";
            this.gridColumn1.DisplayFormat.FormatString = "P1";
            this.gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn1.FieldName = "Sheet7ReceiptGubunPer";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowFocus = false;
            this.gridColumn1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.OptionsColumn.AllowMove = false;
            this.gridColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            // 
            // repositoryItemTextEdit5
            // 
            this.repositoryItemTextEdit5.AutoHeight = false;
            this.repositoryItemTextEdit5.Name = "repositoryItemTextEdit5";
            // 
            // repositoryItemTextEdit6
            // 
            this.repositoryItemTextEdit6.AutoHeight = false;
            this.repositoryItemTextEdit6.Name = "repositoryItemTextEdit6";
            // 
            // repositoryItemTextEdit7
            // 
            this.repositoryItemTextEdit7.AutoHeight = false;
            this.repositoryItemTextEdit7.Name = "repositoryItemTextEdit7";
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
            // repositoryItemTextEdit8
            // 
            this.repositoryItemTextEdit8.AutoHeight = false;
            this.repositoryItemTextEdit8.Name = "repositoryItemTextEdit8";
            // 
            // Sheet6NotDoneCashPriceIPer
            // 
            this.Sheet6NotDoneCashPriceIPer.EditValue = "0%";
            this.Sheet6NotDoneCashPriceIPer.Location = new System.Drawing.Point(526, 104);
            this.Sheet6NotDoneCashPriceIPer.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Sheet6NotDoneCashPriceIPer.Name = "Sheet6NotDoneCashPriceIPer";
            this.Sheet6NotDoneCashPriceIPer.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Sheet6NotDoneCashPriceIPer.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.Sheet6NotDoneCashPriceIPer.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Sheet6NotDoneCashPriceIPer.Properties.Appearance.Options.UseBackColor = true;
            this.Sheet6NotDoneCashPriceIPer.Properties.Appearance.Options.UseFont = true;
            this.Sheet6NotDoneCashPriceIPer.Properties.Appearance.Options.UseForeColor = true;
            this.Sheet6NotDoneCashPriceIPer.Properties.Appearance.Options.UseTextOptions = true;
            this.Sheet6NotDoneCashPriceIPer.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Sheet6NotDoneCashPriceIPer.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Sheet6NotDoneCashPriceIPer.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(238)))), ((int)(((byte)(250)))));
            this.Sheet6NotDoneCashPriceIPer.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.Sheet6NotDoneCashPriceIPer.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Sheet6NotDoneCashPriceIPer.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.Sheet6NotDoneCashPriceIPer.Properties.AppearanceDisabled.Options.UseFont = true;
            this.Sheet6NotDoneCashPriceIPer.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.Sheet6NotDoneCashPriceIPer.Properties.AutoHeight = false;
            this.Sheet6NotDoneCashPriceIPer.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Sheet6NotDoneCashPriceIPer.Properties.ReadOnly = true;
            this.Sheet6NotDoneCashPriceIPer.Size = new System.Drawing.Size(55, 26);
            this.Sheet6NotDoneCashPriceIPer.TabIndex = 317;
            this.Sheet6NotDoneCashPriceIPer.Tag = "";
            // 
            // labelControl50
            // 
            this.labelControl50.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(238)))), ((int)(((byte)(250)))));
            this.labelControl50.Appearance.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.labelControl50.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.labelControl50.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl50.Appearance.Options.UseBackColor = true;
            this.labelControl50.Appearance.Options.UseBorderColor = true;
            this.labelControl50.Appearance.Options.UseFont = true;
            this.labelControl50.Appearance.Options.UseForeColor = true;
            this.labelControl50.Appearance.Options.UseTextOptions = true;
            this.labelControl50.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl50.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl50.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl50.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl50.Location = new System.Drawing.Point(406, 104);
            this.labelControl50.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelControl50.Name = "labelControl50";
            this.labelControl50.Size = new System.Drawing.Size(49, 26);
            this.labelControl50.TabIndex = 316;
            this.labelControl50.Text = "보험";
            // 
            // Sheet6NotDoneCashPriceI
            // 
            this.Sheet6NotDoneCashPriceI.EditValue = "0";
            this.Sheet6NotDoneCashPriceI.Location = new System.Drawing.Point(454, 104);
            this.Sheet6NotDoneCashPriceI.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Sheet6NotDoneCashPriceI.Name = "Sheet6NotDoneCashPriceI";
            this.Sheet6NotDoneCashPriceI.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Sheet6NotDoneCashPriceI.Properties.Appearance.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.Sheet6NotDoneCashPriceI.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.Sheet6NotDoneCashPriceI.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Sheet6NotDoneCashPriceI.Properties.Appearance.Options.UseBackColor = true;
            this.Sheet6NotDoneCashPriceI.Properties.Appearance.Options.UseBorderColor = true;
            this.Sheet6NotDoneCashPriceI.Properties.Appearance.Options.UseFont = true;
            this.Sheet6NotDoneCashPriceI.Properties.Appearance.Options.UseForeColor = true;
            this.Sheet6NotDoneCashPriceI.Properties.Appearance.Options.UseTextOptions = true;
            this.Sheet6NotDoneCashPriceI.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Sheet6NotDoneCashPriceI.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.Sheet6NotDoneCashPriceI.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Sheet6NotDoneCashPriceI.Properties.AppearanceDisabled.Options.UseFont = true;
            this.Sheet6NotDoneCashPriceI.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.Sheet6NotDoneCashPriceI.Properties.AutoHeight = false;
            this.Sheet6NotDoneCashPriceI.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Sheet6NotDoneCashPriceI.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.Sheet6NotDoneCashPriceI.Properties.MaskSettings.Set("mask", "n0");
            this.Sheet6NotDoneCashPriceI.Properties.ReadOnly = true;
            this.Sheet6NotDoneCashPriceI.Size = new System.Drawing.Size(73, 26);
            this.Sheet6NotDoneCashPriceI.TabIndex = 315;
            this.Sheet6NotDoneCashPriceI.Tag = "";
            // 
            // Sheet6NotDoneCashPriceNPer
            // 
            this.Sheet6NotDoneCashPriceNPer.EditValue = "0%";
            this.Sheet6NotDoneCashPriceNPer.Location = new System.Drawing.Point(526, 129);
            this.Sheet6NotDoneCashPriceNPer.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Sheet6NotDoneCashPriceNPer.Name = "Sheet6NotDoneCashPriceNPer";
            this.Sheet6NotDoneCashPriceNPer.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Sheet6NotDoneCashPriceNPer.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.Sheet6NotDoneCashPriceNPer.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Sheet6NotDoneCashPriceNPer.Properties.Appearance.Options.UseBackColor = true;
            this.Sheet6NotDoneCashPriceNPer.Properties.Appearance.Options.UseFont = true;
            this.Sheet6NotDoneCashPriceNPer.Properties.Appearance.Options.UseForeColor = true;
            this.Sheet6NotDoneCashPriceNPer.Properties.Appearance.Options.UseTextOptions = true;
            this.Sheet6NotDoneCashPriceNPer.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Sheet6NotDoneCashPriceNPer.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Sheet6NotDoneCashPriceNPer.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(238)))), ((int)(((byte)(250)))));
            this.Sheet6NotDoneCashPriceNPer.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.Sheet6NotDoneCashPriceNPer.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Sheet6NotDoneCashPriceNPer.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.Sheet6NotDoneCashPriceNPer.Properties.AppearanceDisabled.Options.UseFont = true;
            this.Sheet6NotDoneCashPriceNPer.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.Sheet6NotDoneCashPriceNPer.Properties.AutoHeight = false;
            this.Sheet6NotDoneCashPriceNPer.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Sheet6NotDoneCashPriceNPer.Properties.ReadOnly = true;
            this.Sheet6NotDoneCashPriceNPer.Size = new System.Drawing.Size(55, 28);
            this.Sheet6NotDoneCashPriceNPer.TabIndex = 320;
            this.Sheet6NotDoneCashPriceNPer.Tag = "";
            // 
            // labelControl51
            // 
            this.labelControl51.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(238)))), ((int)(((byte)(250)))));
            this.labelControl51.Appearance.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.labelControl51.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.labelControl51.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl51.Appearance.Options.UseBackColor = true;
            this.labelControl51.Appearance.Options.UseBorderColor = true;
            this.labelControl51.Appearance.Options.UseFont = true;
            this.labelControl51.Appearance.Options.UseForeColor = true;
            this.labelControl51.Appearance.Options.UseTextOptions = true;
            this.labelControl51.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl51.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl51.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl51.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl51.Location = new System.Drawing.Point(406, 129);
            this.labelControl51.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelControl51.Name = "labelControl51";
            this.labelControl51.Size = new System.Drawing.Size(49, 28);
            this.labelControl51.TabIndex = 319;
            this.labelControl51.Text = "비보험";
            // 
            // Sheet6NotDoneCashPriceN
            // 
            this.Sheet6NotDoneCashPriceN.EditValue = "0";
            this.Sheet6NotDoneCashPriceN.Location = new System.Drawing.Point(454, 129);
            this.Sheet6NotDoneCashPriceN.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Sheet6NotDoneCashPriceN.Name = "Sheet6NotDoneCashPriceN";
            this.Sheet6NotDoneCashPriceN.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Sheet6NotDoneCashPriceN.Properties.Appearance.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.Sheet6NotDoneCashPriceN.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.Sheet6NotDoneCashPriceN.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Sheet6NotDoneCashPriceN.Properties.Appearance.Options.UseBackColor = true;
            this.Sheet6NotDoneCashPriceN.Properties.Appearance.Options.UseBorderColor = true;
            this.Sheet6NotDoneCashPriceN.Properties.Appearance.Options.UseFont = true;
            this.Sheet6NotDoneCashPriceN.Properties.Appearance.Options.UseForeColor = true;
            this.Sheet6NotDoneCashPriceN.Properties.Appearance.Options.UseTextOptions = true;
            this.Sheet6NotDoneCashPriceN.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Sheet6NotDoneCashPriceN.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.Sheet6NotDoneCashPriceN.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Sheet6NotDoneCashPriceN.Properties.AppearanceDisabled.Options.UseFont = true;
            this.Sheet6NotDoneCashPriceN.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.Sheet6NotDoneCashPriceN.Properties.AutoHeight = false;
            this.Sheet6NotDoneCashPriceN.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Sheet6NotDoneCashPriceN.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.Sheet6NotDoneCashPriceN.Properties.MaskSettings.Set("mask", "n0");
            this.Sheet6NotDoneCashPriceN.Properties.ReadOnly = true;
            this.Sheet6NotDoneCashPriceN.Size = new System.Drawing.Size(73, 28);
            this.Sheet6NotDoneCashPriceN.TabIndex = 318;
            this.Sheet6NotDoneCashPriceN.Tag = "";
            // 
            // Sheet6DoneCashPriceIPer
            // 
            this.Sheet6DoneCashPriceIPer.EditValue = "0%";
            this.Sheet6DoneCashPriceIPer.Location = new System.Drawing.Point(526, 53);
            this.Sheet6DoneCashPriceIPer.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Sheet6DoneCashPriceIPer.Name = "Sheet6DoneCashPriceIPer";
            this.Sheet6DoneCashPriceIPer.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Sheet6DoneCashPriceIPer.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F);
        }
    }
}
