namespace iProCloud.REX
{
    partial class ReadStatisticsReceiptIN
    {
        private void InitializeComponent()
        {
            this.panel2 = new System.Windows.Forms.Panel();
            this.ucSearchDate1 = new iProCloud.iProControl.ComControl.ucSearchDate();
            this.btnOpen = new DevExpress.XtraEditors.SimpleButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.labelControl63 = new DevExpress.XtraEditors.LabelControl();
            this.rdoLines = new System.Windows.Forms.RadioButton();
            this.rdoAreas = new System.Windows.Forms.RadioButton();
            this.rdoBar = new System.Windows.Forms.RadioButton();
            this.ChkLabelVisible = new DevExpress.XtraEditors.CheckEdit();
            this.splitContainerALL = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl9 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.Sheet1CashPrice = new DevExpress.XtraEditors.TextEdit();
            this.Sheet1CashPricePer = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.Sheet1CardPrice = new DevExpress.XtraEditors.TextEdit();
            this.Sheet1CardPricePer = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.Sheet1OnlinePrice = new DevExpress.XtraEditors.TextEdit();
            this.Sheet1OnlinePricePer = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.Sheet1TotPrice = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.Sheet1DonePrice = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.Sheet1ReceiptHealthCashPrice = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Sheet1UnionFee = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.Sheet2ReceiptVatPrice = new DevExpress.XtraEditors.TextEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.Sheet5ReceiptCashPrice = new DevExpress.XtraEditors.TextEdit();
            this.Sheet5ReceiptCashPricePer = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.Sheet5ReceiptCardPrice = new DevExpress.XtraEditors.TextEdit();
            this.Sheet5ReceiptCardPricePer = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.Sheet5ReceiptOnlinePrice = new DevExpress.XtraEditors.TextEdit();
            this.Sheet5ReceiptOnlinePricePer = new DevExpress.XtraEditors.TextEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.Sheet5ReceiptTOTPrice = new DevExpress.XtraEditors.TextEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.Sheet5EtcCashPrice = new DevExpress.XtraEditors.TextEdit();
            this.Sheet5EtcCashPricePer = new DevExpress.XtraEditors.TextEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.Sheet5EtcCardPrice = new DevExpress.XtraEditors.TextEdit();
            this.Sheet5EtcCardPricePer = new DevExpress.XtraEditors.TextEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.Sheet5EtcOnlinePrice = new DevExpress.XtraEditors.TextEdit();
            this.Sheet5EtcOnlinePricePer = new DevExpress.XtraEditors.TextEdit();
            this.labelControl55 = new DevExpress.XtraEditors.LabelControl();
            this.Sheet5EtcTOTPrice = new DevExpress.XtraEditors.TextEdit();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.lblDateFROMTO1 = new System.Windows.Forms.Label();
            this.panel15 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.lblDateFROMTO2 = new System.Windows.Forms.Label();
            this.grdTreatReceiptDetail = new DevExpress.XtraGrid.GridControl();
            this.grdTreatReceiptDetailView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdEtcReceiptDetail = new DevExpress.XtraGrid.GridControl();
            this.grdEtcReceiptDetailView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel16 = new System.Windows.Forms.Panel();
            this.lblDateFROMTO3 = new System.Windows.Forms.Label();
            this.grdInReceiptDetail = new DevExpress.XtraGrid.GridControl();
            this.grdInReceiptDetailView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitContainerExpend = new System.Windows.Forms.SplitContainer();
            this.pnlGraph = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.splitContainerBottom = new System.Windows.Forms.SplitContainer();
            this.chartYearLine = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.panel10 = new System.Windows.Forms.Panel();
            this.chartBarGubunReceipt = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.panel11 = new System.Windows.Forms.Panel();
            this.chartBarGubunReceiptEtc = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Controls.Add(this.btnOpen);
            this.panel2.Controls.Add(this.ucSearchDate1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Size = new System.Drawing.Size(1600, 46);
            this.panel2.Name = "panel2";
            // 
            // ucSearchDate1
            // 
            this.ucSearchDate1.Location = new System.Drawing.Point(6, 4);
            this.ucSearchDate1.Size = new System.Drawing.Size(560, 36);
            this.ucSearchDate1.BtnAllVisible = true;
            this.ucSearchDate1.BtnDayVisible = true;
            this.ucSearchDate1.BtnMonthVisible = true;
            this.ucSearchDate1.BtnWeekVisible = true;
            this.ucSearchDate1.BtnYearVisible = true;
            this.ucSearchDate1.Name = "ucSearchDate1";
            // 
            // btnOpen
            // 
            this.btnOpen.Location = new System.Drawing.Point(572, 8);
            this.btnOpen.Size = new System.Drawing.Size(75, 30);
            this.btnOpen.Text = "조회";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            this.btnOpen.Name = "btnOpen";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.ChkLabelVisible);
            this.panel5.Controls.Add(this.rdoBar);
            this.panel5.Controls.Add(this.rdoAreas);
            this.panel5.Controls.Add(this.rdoLines);
            this.panel5.Controls.Add(this.labelControl63);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Size = new System.Drawing.Size(330, 46);
            this.panel5.Name = "panel5";
            // 
            // labelControl63
            // 
            this.labelControl63.Location = new System.Drawing.Point(6, 15);
            this.labelControl63.Text = "그래프";
            this.labelControl63.Name = "labelControl63";
            // 
            // rdoLines
            // 
            this.rdoLines.Location = new System.Drawing.Point(56, 12);
            this.rdoLines.Size = new System.Drawing.Size(58, 22);
            this.rdoLines.Text = "선";
            this.rdoLines.Checked = true;
            this.rdoLines.CheckedChanged += new System.EventHandler(this.rdoLines_CheckedChanged);
            this.rdoLines.Name = "rdoLines";
            // 
            // rdoAreas
            // 
            this.rdoAreas.Location = new System.Drawing.Point(116, 12);
            this.rdoAreas.Size = new System.Drawing.Size(58, 22);
            this.rdoAreas.Text = "영역";
            this.rdoAreas.CheckedChanged += new System.EventHandler(this.rdoLines_CheckedChanged);
            this.rdoAreas.Name = "rdoAreas";
            // 
            // rdoBar
            // 
            this.rdoBar.Location = new System.Drawing.Point(176, 12);
            this.rdoBar.Size = new System.Drawing.Size(58, 22);
            this.rdoBar.Text = "막대";
            this.rdoBar.CheckedChanged += new System.EventHandler(this.rdoLines_CheckedChanged);
            this.rdoBar.Name = "rdoBar";
            // 
            // ChkLabelVisible
            // 
            this.ChkLabelVisible.Location = new System.Drawing.Point(240, 13);
            this.ChkLabelVisible.Size = new System.Drawing.Size(80, 20);
            this.ChkLabelVisible.Properties.Caption = "값 표시";
            this.ChkLabelVisible.CheckedChanged += new System.EventHandler(this.ChkLabelVisible_CheckedChanged);
            this.ChkLabelVisible.Name = "ChkLabelVisible";
            // 
            // splitContainerALL
            // 
            this.splitContainerALL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerALL.SplitterDistance = 900;
            this.splitContainerALL.Name = "splitContainerALL";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3);
            this.tableLayoutPanel1.Controls.Add(this.panel16);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Controls.Add(this.panelControl2);
            this.tableLayoutPanel2.Controls.Add(this.panelControl9);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.Sheet2ReceiptVatPrice);
            this.panelControl2.Controls.Add(this.labelControl6);
            this.panelControl2.Controls.Add(this.Sheet1UnionFee);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.Sheet1ReceiptHealthCashPrice);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.Sheet1DonePrice);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Controls.Add(this.Sheet1TotPrice);
            this.panelControl2.Controls.Add(this.labelControl15);
            this.panelControl2.Controls.Add(this.Sheet1OnlinePricePer);
            this.panelControl2.Controls.Add(this.Sheet1OnlinePrice);
            this.panelControl2.Controls.Add(this.labelControl10);
            this.panelControl2.Controls.Add(this.Sheet1CardPricePer);
            this.panelControl2.Controls.Add(this.Sheet1CardPrice);
            this.panelControl2.Controls.Add(this.labelControl9);
            this.panelControl2.Controls.Add(this.Sheet1CashPricePer);
            this.panelControl2.Controls.Add(this.Sheet1CashPrice);
            this.panelControl2.Controls.Add(this.labelControl8);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Name = "panelControl2";
            // 
            // panelControl9
            // 
            this.panelControl9.Controls.Add(this.Sheet5EtcTOTPrice);
            this.panelControl9.Controls.Add(this.labelControl55);
            this.panelControl9.Controls.Add(this.Sheet5EtcOnlinePricePer);
            this.panelControl9.Controls.Add(this.Sheet5EtcOnlinePrice);
            this.panelControl9.Controls.Add(this.labelControl29);
            this.panelControl9.Controls.Add(this.Sheet5EtcCardPricePer);
            this.panelControl9.Controls.Add(this.Sheet5EtcCardPrice);
            this.panelControl9.Controls.Add(this.labelControl30);
            this.panelControl9.Controls.Add(this.Sheet5EtcCashPricePer);
            this.panelControl9.Controls.Add(this.Sheet5EtcCashPrice);
            this.panelControl9.Controls.Add(this.labelControl31);
            this.panelControl9.Controls.Add(this.Sheet5ReceiptTOTPrice);
            this.panelControl9.Controls.Add(this.labelControl28);
            this.panelControl9.Controls.Add(this.Sheet5ReceiptOnlinePricePer);
            this.panelControl9.Controls.Add(this.Sheet5ReceiptOnlinePrice);
            this.panelControl9.Controls.Add(this.labelControl11);
            this.panelControl9.Controls.Add(this.Sheet5ReceiptCardPricePer);
            this.panelControl9.Controls.Add(this.Sheet5ReceiptCardPrice);
            this.panelControl9.Controls.Add(this.labelControl13);
            this.panelControl9.Controls.Add(this.Sheet5ReceiptCashPricePer);
            this.panelControl9.Controls.Add(this.Sheet5ReceiptCashPrice);
            this.panelControl9.Controls.Add(this.labelControl27);
            this.panelControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl9.Name = "panelControl9";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(8, 11);
            this.labelControl8.Text = "현금";
            this.labelControl8.Name = "labelControl8";
            // 
            // Sheet1CashPrice
            // 
            this.Sheet1CashPrice.Location = new System.Drawing.Point(98, 8);
            this.Sheet1CashPrice.Size = new System.Drawing.Size(105, 20);
            this.Sheet1CashPrice.Properties.ReadOnly = true;
            this.Sheet1CashPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Sheet1CashPrice.Name = "Sheet1CashPrice";
            // 
            // Sheet1CashPricePer
            // 
            this.Sheet1CashPricePer.Location = new System.Drawing.Point(208, 8);
            this.Sheet1CashPricePer.Size = new System.Drawing.Size(60, 20);
            this.Sheet1CashPricePer.Properties.ReadOnly = true;
            this.Sheet1CashPricePer.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Sheet1CashPricePer.Name = "Sheet1CashPricePer";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(8, 33);
            this.labelControl9.Text = "카드";
            this.labelControl9.Name = "labelControl9";
            // 
            // Sheet1CardPrice
            // 
            this.Sheet1CardPrice.Location = new System.Drawing.Point(98, 30);
            this.Sheet1CardPrice.Size = new System.Drawing.Size(105, 20);
            this.Sheet1CardPrice.Properties.ReadOnly = true;
            this.Sheet1CardPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Sheet1CardPrice.Name = "Sheet1CardPrice";
            // 
            // Sheet1CardPricePer
            // 
            this.Sheet1CardPricePer.Location = new System.Drawing.Point(208, 30);
            this.Sheet1CardPricePer.Size = new System.Drawing.Size(60, 20);
            this.Sheet1CardPricePer.Properties.ReadOnly = true;
            this.Sheet1CardPricePer.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Sheet1CardPricePer.Name = "Sheet1CardPricePer";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(8, 55);
            this.labelControl10.Text = "온라인";
            this.labelControl10.Name = "labelControl10";
            // 
            // Sheet1OnlinePrice
            // 
            this.Sheet1OnlinePrice.Location = new System.Drawing.Point(98, 52);
            this.Sheet1OnlinePrice.Size = new System.Drawing.Size(105, 20);
            this.Sheet1OnlinePrice.Properties.ReadOnly = true;
            this.Sheet1OnlinePrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Sheet1OnlinePrice.Name = "Sheet1OnlinePrice";
            // 
            // Sheet1OnlinePricePer
            // 
            this.Sheet1OnlinePricePer.Location = new System.Drawing.Point(208, 52);
            this.Sheet1OnlinePricePer.Size = new System.Drawing.Size(60, 20);
            this.Sheet1OnlinePricePer.Properties.ReadOnly = true;
            this.Sheet1OnlinePricePer.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Sheet1OnlinePricePer.Name = "Sheet1OnlinePricePer";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(8, 77);
            this.labelControl15.Text = "수입 합계";
            this.labelControl15.Name = "labelControl15";
            // 
            // Sheet1TotPrice
            // 
            this.Sheet1TotPrice.Location = new System.Drawing.Point(98, 74);
            this.Sheet1TotPrice.Size = new System.Drawing.Size(105, 20);
            this.Sheet1TotPrice.Properties.ReadOnly = true;
            this.Sheet1TotPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Sheet1TotPrice.Name = "Sheet1TotPrice";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(8, 99);
            this.labelControl4.Text = "현금영수증";
            this.labelControl4.Name = "labelControl4";
            // 
            // Sheet1DonePrice
            // 
            this.Sheet1DonePrice.Location = new System.Drawing.Point(98, 96);
            this.Sheet1DonePrice.Size = new System.Drawing.Size(105, 20);
            this.Sheet1DonePrice.Properties.ReadOnly = true;
            this.Sheet1DonePrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Sheet1DonePrice.Name = "Sheet1DonePrice";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(8, 121);
            this.labelControl3.Text = "건강보험 현금";
            this.labelControl3.Name = "labelControl3";
            // 
            // Sheet1ReceiptHealthCashPrice
            // 
            this.Sheet1ReceiptHealthCashPrice.Location = new System.Drawing.Point(98, 118);
            this.Sheet1ReceiptHealthCashPrice.Size = new System.Drawing.Size(105, 20);
            this.Sheet1ReceiptHealthCashPrice.Properties.ReadOnly = true;
            this.Sheet1ReceiptHealthCashPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Sheet1ReceiptHealthCashPrice.Name = "Sheet1ReceiptHealthCashPrice";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(290, 11);
            this.labelControl1.Text = "공단부담금";
            this.labelControl1.Name = "labelControl1";
            // 
            // Sheet1UnionFee
            // 
            this.Sheet1UnionFee.Location = new System.Drawing.Point(380, 8);
            this.Sheet1UnionFee.Size = new System.Drawing.Size(105, 20);
            this.Sheet1UnionFee.Properties.ReadOnly = true;
            this.Sheet1UnionFee.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Sheet1UnionFee.Name = "Sheet1UnionFee";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(290, 33);
            this.labelControl6.Text = "부가세";
            this.labelControl6.Name = "labelControl6";
            // 
            // Sheet2ReceiptVatPrice
            // 
            this.Sheet2ReceiptVatPrice.Location = new System.Drawing.Point(380, 30);
            this.Sheet2ReceiptVatPrice.Size = new System.Drawing.Size(105, 20);
            this.Sheet2ReceiptVatPrice.Properties.ReadOnly = true;
            this.Sheet2ReceiptVatPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Sheet2ReceiptVatPrice.Name = "Sheet2ReceiptVatPrice";
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(8, 11);
            this.labelControl27.Text = "진료 현금";
            this.labelControl27.Name = "labelControl27";
            // 
            // Sheet5ReceiptCashPrice
            // 
            this.Sheet5ReceiptCashPrice.Location = new System.Drawing.Point(98, 8);
            this.Sheet5ReceiptCashPrice.Size = new System.Drawing.Size(105, 20);
            this.Sheet5ReceiptCashPrice.Properties.ReadOnly = true;
            this.Sheet5ReceiptCashPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Sheet5ReceiptCashPrice.Name = "Sheet5ReceiptCashPrice";
            // 
            // Sheet5ReceiptCashPricePer
            // 
            this.Sheet5ReceiptCashPricePer.Location = new System.Drawing.Point(208, 8);
            this.Sheet5ReceiptCashPricePer.Size = new System.Drawing.Size(60, 20);
            this.Sheet5ReceiptCashPricePer.Properties.ReadOnly = true;
            this.Sheet5ReceiptCashPricePer.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Sheet5ReceiptCashPricePer.Name = "Sheet5ReceiptCashPricePer";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(8, 33);
            this.labelControl13.Text = "진료 카드";
            this.labelControl13.Name = "labelControl13";
            // 
            // Sheet5ReceiptCardPrice
            // 
            this.Sheet5ReceiptCardPrice.Location = new System.Drawing.Point(98, 30);
            this.Sheet5ReceiptCardPrice.Size = new System.Drawing.Size(105, 20);
            this.Sheet5ReceiptCardPrice.Properties.ReadOnly = true;
            this.Sheet5ReceiptCardPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Sheet5ReceiptCardPrice.Name = "Sheet5ReceiptCardPrice";
            // 
            // Sheet5ReceiptCardPricePer
            // 
            this.Sheet5ReceiptCardPricePer.Location = new System.Drawing.Point(208, 30);
            this.Sheet5ReceiptCardPricePer.Size = new System.Drawing.Size(60, 20);
            this.Sheet5ReceiptCardPricePer.Properties.ReadOnly = true;
            this.Sheet5ReceiptCardPricePer.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Sheet5ReceiptCardPricePer.Name = "Sheet5ReceiptCardPricePer";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(8, 55);
            this.labelControl11.Text = "진료 온라인";
            this.labelControl11.Name = "labelControl11";
            // 
            // Sheet5ReceiptOnlinePrice
            // 
            this.Sheet5ReceiptOnlinePrice.Location = new System.Drawing.Point(98, 52);
            this.Sheet5ReceiptOnlinePrice.Size = new System.Drawing.Size(105, 20);
            this.Sheet5ReceiptOnlinePrice.Properties.ReadOnly = true;
            this.Sheet5ReceiptOnlinePrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Sheet5ReceiptOnlinePrice.Name = "Sheet5ReceiptOnlinePrice";
            // 
            // Sheet5ReceiptOnlinePricePer
            // 
            this.Sheet5ReceiptOnlinePricePer.Location = new System.Drawing.Point(208, 52);
            this.Sheet5ReceiptOnlinePricePer.Size = new System.Drawing.Size(60, 20);
            this.Sheet5ReceiptOnlinePricePer.Properties.ReadOnly = true;
            this.Sheet5ReceiptOnlinePricePer.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Sheet5ReceiptOnlinePricePer.Name = "Sheet5ReceiptOnlinePricePer";
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(8, 77);
            this.labelControl28.Text = "진료 합계";
            this.labelControl28.Name = "labelControl28";
            // 
            // Sheet5ReceiptTOTPrice
            // 
            this.Sheet5ReceiptTOTPrice.Location = new System.Drawing.Point(98, 74);
            this.Sheet5ReceiptTOTPrice.Size = new System.Drawing.Size(105, 20);
            this.Sheet5ReceiptTOTPrice.Properties.ReadOnly = true;
            this.Sheet5ReceiptTOTPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Sheet5ReceiptTOTPrice.Name = "Sheet5ReceiptTOTPrice";
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(290, 11);
            this.labelControl31.Text = "기타 현금";
            this.labelControl31.Name = "labelControl31";
            // 
            // Sheet5EtcCashPrice
            // 
            this.Sheet5EtcCashPrice.Location = new System.Drawing.Point(380, 8);
            this.Sheet5EtcCashPrice.Size = new System.Drawing.Size(105, 20);
            this.Sheet5EtcCashPrice.Properties.ReadOnly = true;
            this.Sheet5EtcCashPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Sheet5EtcCashPrice.Name = "Sheet5EtcCashPrice";
            // 
            // Sheet5EtcCashPricePer
            // 
            this.Sheet5EtcCashPricePer.Location = new System.Drawing.Point(490, 8);
            this.Sheet5EtcCashPricePer.Size = new System.Drawing.Size(60, 20);
            this.Sheet5EtcCashPricePer.Properties.ReadOnly = true;
            this.Sheet5EtcCashPricePer.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Sheet5EtcCashPricePer.Name = "Sheet5EtcCashPricePer";
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(290, 33);
            this.labelControl30.Text = "기타 카드";
            this.labelControl30.Name = "labelControl30";
            // 
            // Sheet5EtcCardPrice
            // 
            this.Sheet5EtcCardPrice.Location = new System.Drawing.Point(380, 30);
            this.Sheet5EtcCardPrice.Size = new System.Drawing.Size(105, 20);
            this.Sheet5EtcCardPrice.Properties.ReadOnly = true;
            this.Sheet5EtcCardPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Sheet5EtcCardPrice.Name = "Sheet5EtcCardPrice";
            // 
            // Sheet5EtcCardPricePer
            // 
            this.Sheet5EtcCardPricePer.Location = new System.Drawing.Point(490, 30);
            this.Sheet5EtcCardPricePer.Size = new System.Drawing.Size(60, 20);
            this.Sheet5EtcCardPricePer.Properties.ReadOnly = true;
            this.Sheet5EtcCardPricePer.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Sheet5EtcCardPricePer.Name = "Sheet5EtcCardPricePer";
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(290, 55);
            this.labelControl29.Text = "기타 온라인";
            this.labelControl29.Name = "labelControl29";
            // 
            // Sheet5EtcOnlinePrice
            // 
            this.Sheet5EtcOnlinePrice.Location = new System.Drawing.Point(380, 52);
            this.Sheet5EtcOnlinePrice.Size = new System.Drawing.Size(105, 20);
            this.Sheet5EtcOnlinePrice.Properties.ReadOnly = true;
            this.Sheet5EtcOnlinePrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Sheet5EtcOnlinePrice.Name = "Sheet5EtcOnlinePrice";
            // 
            // Sheet5EtcOnlinePricePer
            // 
            this.Sheet5EtcOnlinePricePer.Location = new System.Drawing.Point(490, 52);
            this.Sheet5EtcOnlinePricePer.Size = new System.Drawing.Size(60, 20);
            this.Sheet5EtcOnlinePricePer.Properties.ReadOnly = true;
            this.Sheet5EtcOnlinePricePer.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Sheet5EtcOnlinePricePer.Name = "Sheet5EtcOnlinePricePer";
            // 
            // labelControl55
            // 
            this.labelControl55.Location = new System.Drawing.Point(290, 77);
            this.labelControl55.Text = "기타 합계";
            this.labelControl55.Name = "labelControl55";
            // 
            // Sheet5EtcTOTPrice
            // 
            this.Sheet5EtcTOTPrice.Location = new System.Drawing.Point(380, 74);
            this.Sheet5EtcTOTPrice.Size = new System.Drawing.Size(105, 20);
            this.Sheet5EtcTOTPrice.Properties.ReadOnly = true;
            this.Sheet5EtcTOTPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Sheet5EtcTOTPrice.Name = "Sheet5EtcTOTPrice";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.Controls.Add(this.panel3);
            this.tableLayoutPanel3.Controls.Add(this.panel4);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.grdTreatReceiptDetail);
            this.panel3.Controls.Add(this.panel14);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Name = "panel3";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.grdEtcReceiptDetail);
            this.panel4.Controls.Add(this.panel15);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Name = "panel4";
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.lblDateFROMTO1);
            this.panel14.Controls.Add(this.label1);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel14.Size = new System.Drawing.Size(400, 24);
            this.panel14.Name = "panel14";
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.AutoSize = true;
            this.label1.Text = "■ 진료수입";
            this.label1.Name = "label1";
            // 
            // lblDateFROMTO1
            // 
            this.lblDateFROMTO1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDateFROMTO1.Name = "lblDateFROMTO1";
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.lblDateFROMTO2);
            this.panel15.Controls.Add(this.label3);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel15.Size = new System.Drawing.Size(400, 24);
            this.panel15.Name = "panel15";
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Left;
            this.label3.AutoSize = true;
            this.label3.Text = "■ 기타수입";
            this.label3.Name = "label3";
            // 
            // lblDateFROMTO2
            // 
            this.lblDateFROMTO2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDateFROMTO2.Name = "lblDateFROMTO2";
            // 
            // grdTreatReceiptDetail
            // 
            this.grdTreatReceiptDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdTreatReceiptDetail.MainView = this.grdTreatReceiptDetailView;
            this.grdTreatReceiptDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdTreatReceiptDetailView });
            this.grdTreatReceiptDetail.Click += new System.EventHandler(this.grdTreatReceiptDetail_Click);
            this.grdTreatReceiptDetail.Name = "grdTreatReceiptDetail";
            // 
            // grdTreatReceiptDetailView
            // 
            this.grdTreatReceiptDetailView.GridControl = this.grdTreatReceiptDetail;
            this.grdTreatReceiptDetailView.Name = "grdTreatReceiptDetailView";
            this.grdTreatReceiptDetailView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn29, this.gridColumn2, this.gridColumn6, this.gridColumn5, this.gridColumn8, this.gridColumn15 });
            this.grdTreatReceiptDetailView.OptionsBehavior.Editable = false;
            this.grdTreatReceiptDetailView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "코드";
            this.gridColumn29.FieldName = "ReceiptCode";
            this.gridColumn29.Name = "gridColumn29";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "수납구분";
            this.gridColumn2.FieldName = "ReceiptGubun";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "현금";
            this.gridColumn6.FieldName = "CashPrice";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 1;
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn6.DisplayFormat.FormatString = "#,##0";
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "카드";
            this.gridColumn5.FieldName = "CardPrice";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 2;
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn5.DisplayFormat.FormatString = "#,##0";
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "온라인";
            this.gridColumn8.FieldName = "OnlinePrice";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 3;
            this.gridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn8.DisplayFormat.FormatString = "#,##0";
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "합계";
            this.gridColumn15.FieldName = "TOTReceiptPrice";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 4;
            this.gridColumn15.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn15.DisplayFormat.FormatString = "#,##0";
            // 
            // grdEtcReceiptDetail
            // 
            this.grdEtcReceiptDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdEtcReceiptDetail.MainView = this.grdEtcReceiptDetailView;
            this.grdEtcReceiptDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdEtcReceiptDetailView });
            this.grdEtcReceiptDetail.Click += new System.EventHandler(this.grdEtcReceiptDetail_Click);
            this.grdEtcReceiptDetail.Name = "grdEtcReceiptDetail";
            // 
            // grdEtcReceiptDetailView
            // 
            this.grdEtcReceiptDetailView.GridControl = this.grdEtcReceiptDetail;
            this.grdEtcReceiptDetailView.Name = "grdEtcReceiptDetailView";
            this.grdEtcReceiptDetailView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn1, this.gridColumn4, this.gridColumn7, this.gridColumn9, this.gridColumn10, this.gridColumn11 });
            this.grdEtcReceiptDetailView.OptionsBehavior.Editable = false;
            this.grdEtcReceiptDetailView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "코드";
            this.gridColumn1.FieldName = "EtcSubject";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "수입구분";
            this.gridColumn4.FieldName = "EtcReceiptGubun";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "현금";
            this.gridColumn7.FieldName = "CashPrice";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 1;
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn7.DisplayFormat.FormatString = "#,##0";
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "카드";
            this.gridColumn9.FieldName = "CardPrice";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 2;
            this.gridColumn9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn9.DisplayFormat.FormatString = "#,##0";
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "온라인";
            this.gridColumn10.FieldName = "OnlinePrice";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 3;
            this.gridColumn10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn10.DisplayFormat.FormatString = "#,##0";
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "합계";
            this.gridColumn11.FieldName = "TOTReceiptPrice";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 4;
            this.gridColumn11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn11.DisplayFormat.FormatString = "#,##0";
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.grdInReceiptDetail);
            this.panel16.Controls.Add(this.lblDateFROMTO3);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel16.Name = "panel16";
            // 
            // lblDateFROMTO3
            // 
            this.lblDateFROMTO3.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDateFROMTO3.Size = new System.Drawing.Size(400, 24);
            this.lblDateFROMTO3.Name = "lblDateFROMTO3";
            // 
            // grdInReceiptDetail
            // 
            this.grdInReceiptDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdInReceiptDetail.MainView = this.grdInReceiptDetailView;
            this.grdInReceiptDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdInReceiptDetailView });
            this.grdInReceiptDetail.DoubleClick += new System.EventHandler(this.grdInReceiptDetail_DoubleClick);
            this.grdInReceiptDetail.Name = "grdInReceiptDetail";
            // 
            // grdInReceiptDetailView
            // 
            this.grdInReceiptDetailView.GridControl = this.grdInReceiptDetail;
            this.grdInReceiptDetailView.Name = "grdInReceiptDetailView";
            this.grdInReceiptDetailView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn20, this.gridColumn21, this.gridColumn22, this.gridColumn26, this.gridColumn27, this.gridColumn14, this.gridColumn28, this.gridColumn30, this.gridColumn13 });
            this.grdInReceiptDetailView.OptionsBehavior.Editable = false;
            this.grdInReceiptDetailView.OptionsView.ShowGroupPanel = false;
            this.grdInReceiptDetailView.Click += new System.EventHandler(this.grdInReceiptDetailView_Click);
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "수납일";
            this.gridColumn20.FieldName = "ReceiptInDate";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 0;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "환자명";
            this.gridColumn21.FieldName = "InPatientName";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 1;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "보험진료내용";
            this.gridColumn22.FieldName = "InTreatName";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 2;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "결제";
            this.gridColumn26.FieldName = "InPayKind";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 3;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "금액";
            this.gridColumn27.FieldName = "InTOTReceiptPrice";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 4;
            this.gridColumn27.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn27.DisplayFormat.FormatString = "#,##0";
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "수납자";
            this.gridColumn14.FieldName = "InReceiptor";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 5;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "구분";
            this.gridColumn28.FieldName = "Gubun";
            this.gridColumn28.Name = "gridColumn28";
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "번호";
            this.gridColumn30.FieldName = "ReceiptID";
            this.gridColumn30.Name = "gridColumn30";
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "ID";
            this.gridColumn13.FieldName = "ID";
            this.gridColumn13.Name = "gridColumn13";
            // 
            // splitContainerExpend
            // 
            this.splitContainerExpend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerExpend.Panel2Collapsed = true;
            this.splitContainerExpend.Name = "splitContainerExpend";
            // 
            // pnlGraph
            // 
            this.pnlGraph.Controls.Add(this.splitContainerBottom);
            this.pnlGraph.Controls.Add(this.panel7);
            this.pnlGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGraph.Name = "pnlGraph";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.chartYearLine);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Size = new System.Drawing.Size(600, 320);
            this.panel7.Name = "panel7";
            // 
            // splitContainerBottom
            // 
            this.splitContainerBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerBottom.Name = "splitContainerBottom";
            // 
            // chartYearLine
            // 
            this.chartYearLine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartYearLine.ChartAreas.Add(new System.Windows.Forms.DataVisualization.Charting.ChartArea("ChartArea1"));
            this.chartYearLine.Legends.Add(new System.Windows.Forms.DataVisualization.Charting.Legend("Legend1"));
            this.chartYearLine.Titles.Add(new System.Windows.Forms.DataVisualization.Charting.Title());
            this.chartYearLine.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series("Series1"));
            this.chartYearLine.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series("Series2"));
            this.chartYearLine.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series("Series3"));
            this.chartYearLine.Name = "chartYearLine";
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.chartBarGubunReceipt);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Name = "panel10";
            // 
            // chartBarGubunReceipt
            // 
            this.chartBarGubunReceipt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartBarGubunReceipt.ChartAreas.Add(new System.Windows.Forms.DataVisualization.Charting.ChartArea("ChartArea1"));
            this.chartBarGubunReceipt.Titles.Add(new System.Windows.Forms.DataVisualization.Charting.Title());
            this.chartBarGubunReceipt.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series("Series1"));
            this.chartBarGubunReceipt.Name = "chartBarGubunReceipt";
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.chartBarGubunReceiptEtc);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel11.Name = "panel11";
            // 
            // chartBarGubunReceiptEtc
            // 
            this.chartBarGubunReceiptEtc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartBarGubunReceiptEtc.ChartAreas.Add(new System.Windows.Forms.DataVisualization.Charting.ChartArea("ChartArea1"));
            this.chartBarGubunReceiptEtc.Titles.Add(new System.Windows.Forms.DataVisualization.Charting.Title());
            this.chartBarGubunReceiptEtc.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series("Series1"));
            this.chartBarGubunReceiptEtc.Name = "chartBarGubunReceiptEtc";
            this.splitContainerALL.Panel1.Controls.Add(this.tableLayoutPanel1);
            this.splitContainerALL.Panel2.Controls.Add(this.splitContainerExpend);
            this.splitContainerExpend.Panel1.Controls.Add(this.pnlGraph);
            this.splitContainerBottom.Panel1.Controls.Add(this.panel10);
            this.splitContainerBottom.Panel2.Controls.Add(this.panel11);
            // 
            // ReadStatisticsReceiptIN
            // 
            this.Controls.Add(this.splitContainerALL);
            this.Controls.Add(this.panel2);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1600, 900);
            this.Name = "ReadStatisticsReceiptIN";
            this.Text = "수입통계";
            this.ResumeLayout(false);
        }
    }
}
