using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using welroRen;
using MySql.Data.MySqlClient;
using DevExpress.XtraReports.UI;

namespace iProCloud.REX
{
    public partial class ReadStatisticsDay
    {
        private void InitializeComponentPart9()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea4 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend4 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series21 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series22 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title16 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea5 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series23 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title17 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea7 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series28 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title19 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea8 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series29 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title20 = new System.Windows.Forms.DataVisualization.Charting.Title();
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Mask.EditMask = "n0";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.ChkZeroReceipt);
            this.panel3.Controls.Add(this.BtnEtcReceiptIn);
            this.panel3.Controls.Add(this.lblToday2);
            this.panel3.Controls.Add(this.labelControl61);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(593, 21);
            this.panel3.TabIndex = 0;
            // 
            // ChkZeroReceipt
            // 
            this.ChkZeroReceipt.Location = new System.Drawing.Point(376, -1);
            this.ChkZeroReceipt.Name = "ChkZeroReceipt";
            this.ChkZeroReceipt.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.ChkZeroReceipt.Properties.Appearance.Options.UseFont = true;
            this.ChkZeroReceipt.Properties.Caption = "0원 수납제외";
            this.ChkZeroReceipt.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.ChkZeroReceipt.Size = new System.Drawing.Size(97, 22);
            this.ChkZeroReceipt.TabIndex = 275;
            this.ChkZeroReceipt.CheckedChanged += new System.EventHandler(this.ChkZeroReceipt_CheckedChanged);
            // 
            // BtnEtcReceiptIn
            // 
            this.BtnEtcReceiptIn.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(109)))), ((int)(((byte)(156)))));
            this.BtnEtcReceiptIn.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnEtcReceiptIn.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtnEtcReceiptIn.Appearance.Options.UseBackColor = true;
            this.BtnEtcReceiptIn.Appearance.Options.UseFont = true;
            this.BtnEtcReceiptIn.Appearance.Options.UseForeColor = true;
            this.BtnEtcReceiptIn.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.BtnEtcReceiptIn.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnEtcReceiptIn.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtnEtcReceiptIn.Location = new System.Drawing.Point(498, 0);
            this.BtnEtcReceiptIn.Margin = new System.Windows.Forms.Padding(0);
            this.BtnEtcReceiptIn.Name = "BtnEtcReceiptIn";
            this.BtnEtcReceiptIn.Size = new System.Drawing.Size(95, 21);
            this.BtnEtcReceiptIn.TabIndex = 274;
            this.BtnEtcReceiptIn.Text = "기타수입추가";
            this.BtnEtcReceiptIn.Click += new System.EventHandler(this.BtnEtcReceiptIn_Click);
            // 
            // lblToday2
            // 
            this.lblToday2.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblToday2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblToday2.Appearance.Options.UseFont = true;
            this.lblToday2.Appearance.Options.UseForeColor = true;
            this.lblToday2.Appearance.Options.UseTextOptions = true;
            this.lblToday2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblToday2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblToday2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblToday2.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblToday2.Location = new System.Drawing.Point(15, 0);
            this.lblToday2.Margin = new System.Windows.Forms.Padding(0);
            this.lblToday2.Name = "lblToday2";
            this.lblToday2.Size = new System.Drawing.Size(350, 21);
            this.lblToday2.TabIndex = 16;
            this.lblToday2.Text = "2018년12월31일 수입(진료비수납,기타수입) 내역";
            // 
            // labelControl61
            // 
            this.labelControl61.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl61.Appearance.Options.UseFont = true;
            this.labelControl61.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl61.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl61.Location = new System.Drawing.Point(0, 0);
            this.labelControl61.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl61.Name = "labelControl61";
            this.labelControl61.Size = new System.Drawing.Size(15, 21);
            this.labelControl61.TabIndex = 15;
            this.labelControl61.Text = "◈";
            // 
            // panelControl8
            // 
            this.panelControl8.Controls.Add(this.grdOutReceiptDetail);
            this.panelControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl8.Location = new System.Drawing.Point(0, 21);
            this.panelControl8.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(568, 366);
            this.panelControl8.TabIndex = 2;
            // 
            // grdOutReceiptDetail
            // 
            this.grdOutReceiptDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdOutReceiptDetail.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.grdOutReceiptDetail.Location = new System.Drawing.Point(2, 2);
            this.grdOutReceiptDetail.MainView = this.grdOutReceiptDetailView;
            this.grdOutReceiptDetail.Margin = new System.Windows.Forms.Padding(0);
            this.grdOutReceiptDetail.Name = "grdOutReceiptDetail";
            this.grdOutReceiptDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit3,
            this.repositoryItemTextEdit2});
            this.grdOutReceiptDetail.Size = new System.Drawing.Size(564, 362);
            this.grdOutReceiptDetail.TabIndex = 18;
            this.grdOutReceiptDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdOutReceiptDetailView});
            this.grdOutReceiptDetail.DoubleClick += new System.EventHandler(this.grdOutReceiptDetail_DoubleClick);
            // 
            // grdOutReceiptDetailView
            // 
            this.grdOutReceiptDetailView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(226)))), ((int)(((byte)(246)))));
            this.grdOutReceiptDetailView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.grdOutReceiptDetailView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdOutReceiptDetailView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdOutReceiptDetailView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn21,
            this.gridColumn20,
            this.gridColumn17,
            this.gridColumn25,
            this.gridColumn24,
            this.gridColumn13,
            this.gridColumn18});
            this.grdOutReceiptDetailView.GridControl = this.grdOutReceiptDetail;
            this.grdOutReceiptDetailView.IndicatorWidth = 40;
            this.grdOutReceiptDetailView.Name = "grdOutReceiptDetailView";
            this.grdOutReceiptDetailView.OptionsBehavior.Editable = false;
            this.grdOutReceiptDetailView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdOutReceiptDetailView.OptionsView.ColumnAutoWidth = false;
            this.grdOutReceiptDetailView.OptionsView.ShowGroupPanel = false;
            this.grdOutReceiptDetailView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.grdOutReceiptDetailView_CustomDrawRowIndicator);
            this.grdOutReceiptDetailView.Click += new System.EventHandler(this.grdOutReceiptDetailView_Click);
            // 
            // gridColumn10
            // 
            this.gridColumn10.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.gridColumn10.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn10.AppearanceCell.Options.UseFont = true;
            this.gridColumn10.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn10.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn10.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn10.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.gridColumn10.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn10.AppearanceHeader.Options.UseFont = true;
            this.gridColumn10.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn10.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn10.Caption = "항목";
            this.gridColumn10.FieldName = "ReceiptOutSubject";
            this.gridColumn10.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 0;
            this.gridColumn10.Width = 73;
            // 
            // gridColumn11
            // 
            this.gridColumn11.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.gridColumn11.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn11.AppearanceCell.Options.UseFont = true;
            this.gridColumn11.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn11.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn11.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn11.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.gridColumn11.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn11.AppearanceHeader.Options.UseFont = true;
            this.gridColumn11.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn11.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn11.Caption = "거래처";
            this.gridColumn11.FieldName = "OutCustNo";
            this.gridColumn11.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 1;
            this.gridColumn11.Width = 73;
            // 
            // gridColumn12
            // 
            this.gridColumn12.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.gridColumn12.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn12.AppearanceCell.Options.UseFont = true;
            this.gridColumn12.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn12.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn12.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn12.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn12.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.gridColumn12.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn12.AppearanceHeader.Options.UseFont = true;
            this.gridColumn12.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn12.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn12.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn12.Caption = "지출내용";
            this.gridColumn12.FieldName = "OutReceiptGubun";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 2;
            this.gridColumn12.Width = 120;
            // 
            // gridColumn21
            // 
            this.gridColumn21.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.gridColumn21.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn21.AppearanceCell.Options.UseFont = true;
            this.gridColumn21.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn21.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn21.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn21.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn21.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.gridColumn21.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn21.AppearanceHeader.Options.UseFont = true;
            this.gridColumn21.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn21.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn21.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn21.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn21.Caption = "지출종류";
            this.gridColumn21.FieldName = "PayKind";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.OptionsColumn.AllowEdit = false;
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 3;
            // 
            // gridColumn20
            // 
            this.gridColumn20.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.gridColumn20.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn20.AppearanceCell.Options.UseFont = true;
            this.gridColumn20.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn20.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn20.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn20.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn20.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.gridColumn20.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn20.AppearanceHeader.Options.UseFont = true;
            this.gridColumn20.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn20.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn20.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn20.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn20.Caption = "증빙수취";
            this.gridColumn20.FieldName = "EtcSlip";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.AllowEdit = false;
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 4;
            // 
            // gridColumn17
            // 
            this.gridColumn17.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.gridColumn17.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn17.AppearanceCell.Options.UseFont = true;
            this.gridColumn17.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn17.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn17.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn17.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn17.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.gridColumn17.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn17.AppearanceHeader.Options.UseFont = true;
            this.gridColumn17.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn17.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn17.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn17.Caption = "금액";
            this.gridColumn17.DisplayFormat.FormatString = "#,##0";
            this.gridColumn17.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn17.FieldName = "OutTOTReceiptPrice";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.AllowEdit = false;
            this.gridColumn17.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OnlinePriceN", "{0:n0}")});
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 5;
            this.gridColumn17.Width = 65;
            // 
            // gridColumn25
            // 
            this.gridColumn25.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.gridColumn25.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn25.AppearanceCell.Options.UseFont = true;
            this.gridColumn25.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn25.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn25.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn25.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn25.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.gridColumn25.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn25.AppearanceHeader.Options.UseFont = true;
            this.gridColumn25.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn25.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn25.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn25.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn25.Caption = "현금장부포함";
            this.gridColumn25.FieldName = "DeskCashFlag";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.OptionsColumn.AllowEdit = false;
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 6;
            // 
            // gridColumn24
            // 
            this.gridColumn24.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.gridColumn24.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn24.AppearanceCell.Options.UseFont = true;
            this.gridColumn24.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn24.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn24.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn24.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn24.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.gridColumn24.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn24.AppearanceHeader.Options.UseFont = true;
            this.gridColumn24.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn24.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn24.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn24.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn24.Caption = "메모";
            this.gridColumn24.FieldName = "EtcDesc";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.OptionsColumn.AllowEdit = false;
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 7;
            // 
            // gridColumn13
            // 
            this.gridColumn13.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.gridColumn13.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn13.AppearanceCell.Options.UseFont = true;
            this.gridColumn13.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn13.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn13.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn13.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn13.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.gridColumn13.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn13.AppearanceHeader.Options.UseFont = true;
            this.gridColumn13.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn13.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn13.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn13.Caption = "작성자";
            this.gridColumn13.FieldName = "OutUserID";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 8;
            // 
            // gridColumn18
            // 
            this.gridColumn18.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.gridColumn18.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn18.AppearanceCell.Options.UseFont = true;
            this.gridColumn18.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn18.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.gridColumn18.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn18.AppearanceHeader.Options.UseFont = true;
            this.gridColumn18.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn18.Caption = "EtcID";
            this.gridColumn18.FieldName = "EtcID";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Width = 60;
            // 
            // repositoryItemDateEdit3
            // 
            this.repositoryItemDateEdit3.AutoHeight = false;
            this.repositoryItemDateEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit3.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit3.Name = "repositoryItemDateEdit3";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Mask.EditMask = "n0";
            this.repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.BtnEtcReceiptOut);
            this.panel4.Controls.Add(this.lblToday3);
            this.panel4.Controls.Add(this.labelControl64);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Margin = new System.Windows.Forms.Padding(0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(568, 21);
            this.panel4.TabIndex = 1;
            // 
            // BtnEtcReceiptOut
            // 
            this.BtnEtcReceiptOut.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(109)))), ((int)(((byte)(156)))));
            this.BtnEtcReceiptOut.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnEtcReceiptOut.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtnEtcReceiptOut.Appearance.Options.UseBackColor = true;
            this.BtnEtcReceiptOut.Appearance.Options.UseFont = true;
            this.BtnEtcReceiptOut.Appearance.Options.UseForeColor = true;
            this.BtnEtcReceiptOut.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.BtnEtcReceiptOut.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnEtcReceiptOut.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtnEtcReceiptOut.Location = new System.Drawing.Point(473, 0);
            this.BtnEtcReceiptOut.Margin = new System.Windows.Forms.Padding(0);
            this.BtnEtcReceiptOut.Name = "BtnEtcReceiptOut";
            this.BtnEtcReceiptOut.Size = new System.Drawing.Size(95, 21);
            this.BtnEtcReceiptOut.TabIndex = 275;
            this.BtnEtcReceiptOut.Text = "지출내역추가";
            this.BtnEtcReceiptOut.Click += new System.EventHandler(this.BtnEtcReceiptOut_Click);
            // 
            // lblToday3
            // 
            this.lblToday3.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblToday3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblToday3.Appearance.Options.UseFont = true;
            this.lblToday3.Appearance.Options.UseForeColor = true;
            this.lblToday3.Appearance.Options.UseTextOptions = true;
            this.lblToday3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblToday3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblToday3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblToday3.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblToday3.Location = new System.Drawing.Point(15, 0);
            this.lblToday3.Margin = new System.Windows.Forms.Padding(0);
            this.lblToday3.Name = "lblToday3";
            this.lblToday3.Size = new System.Drawing.Size(203, 21);
            this.lblToday3.TabIndex = 16;
            this.lblToday3.Text = "2018년12월31일 지출 내역";
            // 
            // labelControl64
            // 
            this.labelControl64.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl64.Appearance.Options.UseFont = true;
            this.labelControl64.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl64.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl64.Location = new System.Drawing.Point(0, 0);
            this.labelControl64.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl64.Name = "labelControl64";
            this.labelControl64.Size = new System.Drawing.Size(15, 21);
            this.labelControl64.TabIndex = 15;
            this.labelControl64.Text = "◈";
            // 
            // panelControl9
            // 
            this.panelControl9.Controls.Add(this.btnOpen);
            this.panelControl9.Controls.Add(this.btnPrint);
            this.panelControl9.Controls.Add(this.btnPopDeskCashCloseList);
            this.panelControl9.Controls.Add(this.btnEtcSubjectSetting);
            this.panelControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl9.Location = new System.Drawing.Point(0, 0);
            this.panelControl9.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(1165, 30);
            this.panelControl9.TabIndex = 5;
            // 
            // btnOpen
            // 
            this.btnOpen.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(109)))), ((int)(((byte)(156)))));
            this.btnOpen.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnOpen.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnOpen.Appearance.Options.UseBackColor = true;
            this.btnOpen.Appearance.Options.UseFont = true;
            this.btnOpen.Appearance.Options.UseForeColor = true;
            this.btnOpen.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnOpen.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnOpen.Location = new System.Drawing.Point(778, 2);
            this.btnOpen.Margin = new System.Windows.Forms.Padding(0);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(46, 21);
            this.btnOpen.TabIndex = 277;
            this.btnOpen.Text = "조회";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(109)))), ((int)(((byte)(156)))));
            this.btnPrint.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPrint.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnPrint.Appearance.Options.UseBackColor = true;
            this.btnPrint.Appearance.Options.UseFont = true;
            this.btnPrint.Appearance.Options.UseForeColor = true;
            this.btnPrint.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnPrint.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnPrint.Location = new System.Drawing.Point(1112, 2);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(46, 21);
            this.btnPrint.TabIndex = 276;
            this.btnPrint.Text = "출력";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnPopDeskCashCloseList
            // 
            this.btnPopDeskCashCloseList.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(109)))), ((int)(((byte)(156)))));
            this.btnPopDeskCashCloseList.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPopDeskCashCloseList.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnPopDeskCashCloseList.Appearance.Options.UseBackColor = true;
            this.btnPopDeskCashCloseList.Appearance.Options.UseFont = true;
            this.btnPopDeskCashCloseList.Appearance.Options.UseForeColor = true;
            this.btnPopDeskCashCloseList.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnPopDeskCashCloseList.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnPopDeskCashCloseList.Location = new System.Drawing.Point(829, 2);
            this.btnPopDeskCashCloseList.Margin = new System.Windows.Forms.Padding(0);
            this.btnPopDeskCashCloseList.Name = "btnPopDeskCashCloseList";
            this.btnPopDeskCashCloseList.Size = new System.Drawing.Size(138, 21);
            this.btnPopDeskCashCloseList.TabIndex = 275;
            this.btnPopDeskCashCloseList.Text = "일자별 데스크 장부";
            this.btnPopDeskCashCloseList.Click += new System.EventHandler(this.btnPopDeskCashCloseList_Click);
            // 
            // btnEtcSubjectSetting
            // 
            this.btnEtcSubjectSetting.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(109)))), ((int)(((byte)(156)))));
            this.btnEtcSubjectSetting.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcSubjectSetting.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnEtcSubjectSetting.Appearance.Options.UseBackColor = true;
            this.btnEtcSubjectSetting.Appearance.Options.UseFont = true;
            this.btnEtcSubjectSetting.Appearance.Options.UseForeColor = true;
            this.btnEtcSubjectSetting.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnEtcSubjectSetting.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnEtcSubjectSetting.Location = new System.Drawing.Point(972, 2);
            this.btnEtcSubjectSetting.Margin = new System.Windows.Forms.Padding(0);
            this.btnEtcSubjectSetting.Name = "btnEtcSubjectSetting";
            this.btnEtcSubjectSetting.Size = new System.Drawing.Size(138, 21);
            this.btnEtcSubjectSetting.TabIndex = 274;
            this.btnEtcSubjectSetting.Text = "수입,지출 항목설정";
            this.btnEtcSubjectSetting.Click += new System.EventHandler(this.btnEtcSubjectSetting_Click);
            // 
            // splitContainerExpend
            // 
            this.splitContainerExpend.BackColor = System.Drawing.Color.Transparent;
            this.splitContainerExpend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerExpend.Location = new System.Drawing.Point(1165, 0);
            this.splitContainerExpend.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainerExpend.Name = "splitContainerExpend";
            // 
            // splitContainerExpend.Panel1
            // 
            this.splitContainerExpend.Panel1.Controls.Add(this.pnlGraph);
            // 
            // splitContainerExpend.Panel2
            // 
            this.splitContainerExpend.Panel2.Controls.Add(this.memoEdit1);
            this.splitContainerExpend.Panel2Collapsed = true;
            this.splitContainerExpend.Panel2MinSize = 1;
            this.splitContainerExpend.Size = new System.Drawing.Size(719, 817);
            this.splitContainerExpend.SplitterDistance = 25;
            this.splitContainerExpend.SplitterWidth = 1;
            this.splitContainerExpend.TabIndex = 3;
            // 
            // pnlGraph
            // 
            this.pnlGraph.BackColor = System.Drawing.Color.Transparent;
            this.pnlGraph.Controls.Add(this.splitContainerALL);
            this.pnlGraph.Controls.Add(this.panel5);
            this.pnlGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGraph.Location = new System.Drawing.Point(0, 0);
            this.pnlGraph.Margin = new System.Windows.Forms.Padding(0);
            this.pnlGraph.Name = "pnlGraph";
            this.pnlGraph.Size = new System.Drawing.Size(719, 817);
            this.pnlGraph.TabIndex = 4;
            // 
            // splitContainerALL
            // 
            this.splitContainerALL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerALL.Location = new System.Drawing.Point(0, 27);
            this.splitContainerALL.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainerALL.Name = "splitContainerALL";
            // 
            // splitContainerALL.Panel1
            // 
            this.splitContainerALL.Panel1.Controls.Add(this.splitContainerLEFT);
            this.splitContainerALL.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // splitContainerALL.Panel2
            // 
            this.splitContainerALL.Panel2.Controls.Add(this.splitContainerRIGHT);
            this.splitContainerALL.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splitContainerALL.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splitContainerALL.Size = new System.Drawing.Size(719, 790);
            this.splitContainerALL.SplitterDistance = 395;
            this.splitContainerALL.SplitterWidth = 2;
            this.splitContainerALL.TabIndex = 4;
            // 
            // splitContainerLEFT
            // 
            this.splitContainerLEFT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerLEFT.Location = new System.Drawing.Point(0, 0);
            this.splitContainerLEFT.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainerLEFT.Name = "splitContainerLEFT";
            this.splitContainerLEFT.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerLEFT.Panel1
            // 
            this.splitContainerLEFT.Panel1.Controls.Add(this.chartLine);
            this.splitContainerLEFT.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // splitContainerLEFT.Panel2
            // 
            this.splitContainerLEFT.Panel2.Controls.Add(this.chartBarGubunReceipt);
            this.splitContainerLEFT.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splitContainerLEFT.Size = new System.Drawing.Size(395, 790);
            this.splitContainerLEFT.SplitterDistance = 414;
            this.splitContainerLEFT.SplitterWidth = 2;
            this.splitContainerLEFT.TabIndex = 0;
            // 
            // chartLine
            // 
            chartArea4.AxisX.IsLabelAutoFit = false;
            chartArea4.AxisX.LabelStyle.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            chartArea4.AxisX.TitleFont = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea4.AxisX2.TitleFont = new System.Drawing.Font("맑은 고딕", 8.25F);
            chartArea4.AxisY.IsLabelAutoFit = false;
            chartArea4.AxisY.LabelStyle.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            chartArea4.AxisY.TitleFont = new System.Drawing.Font("맑은 고딕", 8.25F);
            chartArea4.AxisY2.TitleFont = new System.Drawing.Font("맑은 고딕", 8.25F);
            chartArea4.Name = "ChartArea1";
            this.chartLine.ChartAreas.Add(chartArea4);
            this.chartLine.Dock = System.Windows.Forms.DockStyle.Fill;
            legend4.Font = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            legend4.IsTextAutoFit = false;
            legend4.Name = "Legend1";
            this.chartLine.Legends.Add(legend4);
            this.chartLine.Location = new System.Drawing.Point(0, 0);
            this.chartLine.Name = "chartLine";
            this.chartLine.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Bright;
            series21.ChartArea = "ChartArea1";
            series21.Font = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            series21.Legend = "Legend1";
            series21.LegendText = "수입";
            series21.Name = "Series1";
            series22.ChartArea = "ChartArea1";
            series22.Legend = "Legend1";
            series22.LegendText = "지출";
            series22.Name = "Series2";
            this.chartLine.Series.Add(series21);
            this.chartLine.Series.Add(series22);
            this.chartLine.Size = new System.Drawing.Size(395, 414);
            this.chartLine.TabIndex = 173;
            this.chartLine.Text = "chart1";
            title16.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            title16.Name = "Title1";
            this.chartLine.Titles.Add(title16);
            // 
            // chartBarGubunReceipt
            // 
            chartArea5.AxisX.IsLabelAutoFit = false;
            chartArea5.AxisX.LabelStyle.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            chartArea5.AxisY.IsLabelAutoFit = false;
            chartArea5.AxisY.LabelStyle.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            chartArea5.Name = "ChartArea1";
            this.chartBarGubunReceipt.ChartAreas.Add(chartArea5);
            this.chartBarGubunReceipt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartBarGubunReceipt.Location = new System.Drawing.Point(0, 0);
            this.chartBarGubunReceipt.Name = "chartBarGubunReceipt";
            series23.ChartArea = "ChartArea1";
            series23.Font = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            series23.Name = "Series1";
            this.chartBarGubunReceipt.Series.Add(series23);
            this.chartBarGubunReceipt.Size = new System.Drawing.Size(395, 374);
            this.chartBarGubunReceipt.TabIndex = 172;
            this.chartBarGubunReceipt.Text = "chart1";
            title17.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            title17.Name = "Title1";
            this.chartBarGubunReceipt.Titles.Add(title17);
            // 
            // splitContainerRIGHT
            // 
            this.splitContainerRIGHT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerRIGHT.Location = new System.Drawing.Point(0, 0);
            this.splitContainerRIGHT.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainerRIGHT.Name = "splitContainerRIGHT";
            this.splitContainerRIGHT.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerRIGHT.Panel1
            // 
            this.splitContainerRIGHT.Panel1.Controls.Add(this.chartBar);
            this.splitContainerRIGHT.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // splitContainerRIGHT.Panel2
            // 
            this.splitContainerRIGHT.Panel2.Controls.Add(this.chartDoughnut);
            this.splitContainerRIGHT.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splitContainerRIGHT.Size = new System.Drawing.Size(322, 790);
            this.splitContainerRIGHT.SplitterDistance = 414;
            this.splitContainerRIGHT.SplitterWidth = 2;
            this.splitContainerRIGHT.TabIndex = 1;
            // 
            // chartBar
            // 
            chartArea7.AxisX.IsLabelAutoFit = false;
            chartArea7.AxisX.LabelStyle.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            chartArea7.AxisY.IsLabelAutoFit = false;
            chartArea7.AxisY.LabelStyle.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            chartArea7.Name = "ChartArea1";
            this.chartBar.ChartAreas.Add(chartArea7);
            this.chartBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartBar.Location = new System.Drawing.Point(0, 0);
            this.chartBar.Name = "chartBar";
            this.chartBar.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.SeaGreen;
            series28.ChartArea = "ChartArea1";
            series28.Font = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            series28.Name = "Series1";
            this.chartBar.Series.Add(series28);
            this.chartBar.Size = new System.Drawing.Size(322, 414);
            this.chartBar.TabIndex = 171;
            this.chartBar.Text = "chart1";
            title19.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            title19.Name = "Title1";
            this.chartBar.Titles.Add(title19);
            // 
            // chartDoughnut
            // 
            chartArea8.Name = "ChartArea1";
            this.chartDoughnut.ChartAreas.Add(chartArea8);
            this.chartDoughnut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartDoughnut.Location = new System.Drawing.Point(0, 0);
            this.chartDoughnut.Name = "chartDoughnut";
            this.chartDoughnut.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.SeaGreen;
            series29.ChartArea = "ChartArea1";
            series29.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Doughnut;
            series29.Font = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            series29.Name = "Series1";
            this.chartDoughnut.Series.Add(series29);
            this.chartDoughnut.Size = new System.Drawing.Size(322, 374);
            this.chartDoughnut.TabIndex = 170;
            this.chartDoughnut.Text = "chart1";
            title20.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            title20.Name = "Title1";
            this.chartDoughnut.Titles.Add(title20);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.labelControl63);
            this.panel5.Controls.Add(this.ChkLabelVisible);
            this.panel5.Controls.Add(this.rdoBar);
            this.panel5.Controls.Add(this.rdoLines);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Margin = new System.Windows.Forms.Padding(0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(719, 27);
            this.panel5.TabIndex = 3;
            // 
            // labelControl63
            // 
            this.labelControl63.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl63.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl63.Appearance.Options.UseFont = true;
            this.labelControl63.Appearance.Options.UseForeColor = true;
            this.labelControl63.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl63.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl63.Location = new System.Drawing.Point(0, 0);
            this.labelControl63.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl63.Name = "labelControl63";
            this.labelControl63.Size = new System.Drawing.Size(37, 27);
            this.labelControl63.TabIndex = 278;
            this.labelControl63.Text = " 타입 : ";
            // 
            // ChkLabelVisible
            // 
            this.ChkLabelVisible.Dock = System.Windows.Forms.DockStyle.Right;
            this.ChkLabelVisible.Location = new System.Drawing.Point(631, 0);
            this.ChkLabelVisible.Name = "ChkLabelVisible";
            this.ChkLabelVisible.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ChkLabelVisible.Properties.Appearance.Options.UseFont = true;
            this.ChkLabelVisible.Properties.AutoHeight = false;
            this.ChkLabelVisible.Properties.Caption = "금액보기";
            this.ChkLabelVisible.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.ChkLabelVisible.Size = new System.Drawing.Size(88, 27);
            this.ChkLabelVisible.TabIndex = 277;
            this.ChkLabelVisible.Visible = false;
            this.ChkLabelVisible.CheckedChanged += new System.EventHandler(this.ChkLabelVisible_CheckedChanged);
            // 
            // rdoBar
            // 
            this.rdoBar.AutoSize = true;
            this.rdoBar.Checked = true;
            this.rdoBar.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoBar.ForeColor = System.Drawing.Color.Black;
            this.rdoBar.Location = new System.Drawing.Point(41, 4);
            this.rdoBar.Name = "rdoBar";
            this.rdoBar.Size = new System.Drawing.Size(49, 19);
            this.rdoBar.TabIndex = 20;
            this.rdoBar.TabStop = true;
            this.rdoBar.Text = "막대";
            this.rdoBar.UseVisualStyleBackColor = true;
            this.rdoBar.CheckedChanged += new System.EventHandler(this.rdoLines_CheckedChanged);
            // 
            // rdoLines
            // 
            this.rdoLines.AutoSize = true;
            this.rdoLines.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoLines.ForeColor = System.Drawing.Color.Black;
            this.rdoLines.Location = new System.Drawing.Point(96, 4);
            this.rdoLines.Name = "rdoLines";
            this.rdoLines.Size = new System.Drawing.Size(61, 19);
            this.rdoLines.TabIndex = 18;
            this.rdoLines.Text = "꺾은선";
            this.rdoLines.UseVisualStyleBackColor = true;
            this.rdoLines.CheckedChanged += new System.EventHandler(this.rdoLines_CheckedChanged);
            // 
            // memoEdit1
            // 
            this.memoEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit1.EditValue = "▶ 해상도 및 창사이즈가 작아 그래프가 표시되지 않습니다.";
            this.memoEdit1.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.memoEdit1.Location = new System.Drawing.Point(0, 0);
            this.memoEdit1.Margin = new System.Windows.Forms.Padding(0);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoEdit1.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.0F);
            this.memoEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit1.Properties.Appearance.Options.UseFont = true;
            this.memoEdit1.Properties.Appearance.Options.UseTextOptions = true;
            this.memoEdit1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.memoEdit1.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
        }
    }
}
