namespace iProCloud.REX
{
    partial class ReadStatisticsReceiptOUT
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
            this.pnlTop = new DevExpress.XtraEditors.PanelControl();
            this.ucSearchDate1 = new iProCloud.iProControl.ComControl.ucSearchDate();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcel = new DevExpress.XtraEditors.SimpleButton();
            this.lblSummary = new DevExpress.XtraEditors.LabelControl();
            this.grdSubject = new DevExpress.XtraGrid.GridControl();
            this.gridViewSubject = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdDetail = new DevExpress.XtraGrid.GridControl();
            this.gridViewDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSEtcReceiptGubun = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSCashPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSCardPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSOnlinePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSTOTReceiptPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDReceiptInDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDOutPatientName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDOUTTreatName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDOUTPayKind = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDOUTTOTReceiptPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDOUTReceiptor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lblSummary);
            this.pnlTop.Controls.Add(this.btnExcel);
            this.pnlTop.Controls.Add(this.btnSearch);
            this.pnlTop.Controls.Add(this.ucSearchDate1);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1000, 70);
            // 
            // ucSearchDate1
            // 
            this.ucSearchDate1.Location = new System.Drawing.Point(6, 4);
            this.ucSearchDate1.BtnAllVisible = true;
            this.ucSearchDate1.BtnDayVisible = true;
            this.ucSearchDate1.BtnMonthVisible = true;
            this.ucSearchDate1.BtnWeekVisible = true;
            this.ucSearchDate1.BtnYearVisible = true;
            this.ucSearchDate1.Name = "ucSearchDate1";
            this.ucSearchDate1.Size = new System.Drawing.Size(560, 34);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(574, 6);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 30);
            this.btnSearch.Text = "조회";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.Location = new System.Drawing.Point(655, 6);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(75, 30);
            this.btnExcel.Text = "엑셀";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // lblSummary
            // 
            this.lblSummary.Location = new System.Drawing.Point(10, 46);
            this.lblSummary.Name = "lblSummary";
            this.lblSummary.Size = new System.Drawing.Size(900, 16);
            // 
            // grdSubject
            // 
            this.grdSubject.Dock = System.Windows.Forms.DockStyle.Left;
            this.grdSubject.MainView = this.gridViewSubject;
            this.grdSubject.Name = "grdSubject";
            this.grdSubject.Size = new System.Drawing.Size(400, 530);
            this.grdSubject.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewSubject });
            // 
            // gridViewSubject
            // 
            this.gridViewSubject.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colSEtcReceiptGubun, this.colSCashPrice, this.colSCardPrice, this.colSOnlinePrice, this.colSTOTReceiptPrice });
            this.gridViewSubject.GridControl = this.grdSubject;
            this.gridViewSubject.Name = "gridViewSubject";
            this.gridViewSubject.OptionsBehavior.Editable = false;
            this.gridViewSubject.OptionsView.ShowGroupPanel = false;
            this.gridViewSubject.Click += new System.EventHandler(this.gridViewSubject_Click);
            // 
            // colSEtcReceiptGubun
            // 
            this.colSEtcReceiptGubun.Caption = "계정과목";
            this.colSEtcReceiptGubun.FieldName = "EtcReceiptGubun";
            this.colSEtcReceiptGubun.Name = "colSEtcReceiptGubun";
            this.colSEtcReceiptGubun.Visible = true;
            this.colSEtcReceiptGubun.VisibleIndex = 0;
            this.colSEtcReceiptGubun.Width = 150;
            // 
            // colSCashPrice
            // 
            this.colSCashPrice.Caption = "현금";
            this.colSCashPrice.FieldName = "CashPrice";
            this.colSCashPrice.Name = "colSCashPrice";
            this.colSCashPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSCashPrice.DisplayFormat.FormatString = "#,##0";
            this.colSCashPrice.Visible = true;
            this.colSCashPrice.VisibleIndex = 1;
            this.colSCashPrice.Width = 90;
            // 
            // colSCardPrice
            // 
            this.colSCardPrice.Caption = "카드";
            this.colSCardPrice.FieldName = "CardPrice";
            this.colSCardPrice.Name = "colSCardPrice";
            this.colSCardPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSCardPrice.DisplayFormat.FormatString = "#,##0";
            this.colSCardPrice.Visible = true;
            this.colSCardPrice.VisibleIndex = 2;
            this.colSCardPrice.Width = 90;
            // 
            // colSOnlinePrice
            // 
            this.colSOnlinePrice.Caption = "온라인";
            this.colSOnlinePrice.FieldName = "OnlinePrice";
            this.colSOnlinePrice.Name = "colSOnlinePrice";
            this.colSOnlinePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSOnlinePrice.DisplayFormat.FormatString = "#,##0";
            this.colSOnlinePrice.Visible = true;
            this.colSOnlinePrice.VisibleIndex = 3;
            this.colSOnlinePrice.Width = 90;
            // 
            // colSTOTReceiptPrice
            // 
            this.colSTOTReceiptPrice.Caption = "합계";
            this.colSTOTReceiptPrice.FieldName = "TOTReceiptPrice";
            this.colSTOTReceiptPrice.Name = "colSTOTReceiptPrice";
            this.colSTOTReceiptPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSTOTReceiptPrice.DisplayFormat.FormatString = "#,##0";
            this.colSTOTReceiptPrice.Visible = true;
            this.colSTOTReceiptPrice.VisibleIndex = 4;
            this.colSTOTReceiptPrice.Width = 100;
            // 
            // grdDetail
            // 
            this.grdDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDetail.MainView = this.gridViewDetail;
            this.grdDetail.Name = "grdDetail";
            this.grdDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewDetail });
            // 
            // gridViewDetail
            // 
            this.gridViewDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colDReceiptInDate, this.colDOutPatientName, this.colDOUTTreatName, this.colDOUTPayKind, this.colDOUTTOTReceiptPrice, this.colDOUTReceiptor });
            this.gridViewDetail.GridControl = this.grdDetail;
            this.gridViewDetail.Name = "gridViewDetail";
            this.gridViewDetail.OptionsBehavior.Editable = false;
            this.gridViewDetail.OptionsView.ShowGroupPanel = false;
            // 
            // colDReceiptInDate
            // 
            this.colDReceiptInDate.Caption = "지출일";
            this.colDReceiptInDate.FieldName = "ReceiptInDate";
            this.colDReceiptInDate.Name = "colDReceiptInDate";
            this.colDReceiptInDate.Visible = true;
            this.colDReceiptInDate.VisibleIndex = 0;
            this.colDReceiptInDate.Width = 90;
            // 
            // colDOutPatientName
            // 
            this.colDOutPatientName.Caption = "거래처";
            this.colDOutPatientName.FieldName = "OutPatientName";
            this.colDOutPatientName.Name = "colDOutPatientName";
            this.colDOutPatientName.Visible = true;
            this.colDOutPatientName.VisibleIndex = 1;
            this.colDOutPatientName.Width = 150;
            // 
            // colDOUTTreatName
            // 
            this.colDOUTTreatName.Caption = "내용";
            this.colDOUTTreatName.FieldName = "OUTTreatName";
            this.colDOUTTreatName.Name = "colDOUTTreatName";
            this.colDOUTTreatName.Visible = true;
            this.colDOUTTreatName.VisibleIndex = 2;
            this.colDOUTTreatName.Width = 200;
            // 
            // colDOUTPayKind
            // 
            this.colDOUTPayKind.Caption = "결제";
            this.colDOUTPayKind.FieldName = "OUTPayKind";
            this.colDOUTPayKind.Name = "colDOUTPayKind";
            this.colDOUTPayKind.Visible = true;
            this.colDOUTPayKind.VisibleIndex = 3;
            this.colDOUTPayKind.Width = 90;
            // 
            // colDOUTTOTReceiptPrice
            // 
            this.colDOUTTOTReceiptPrice.Caption = "금액";
            this.colDOUTTOTReceiptPrice.FieldName = "OUTTOTReceiptPrice";
            this.colDOUTTOTReceiptPrice.Name = "colDOUTTOTReceiptPrice";
            this.colDOUTTOTReceiptPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDOUTTOTReceiptPrice.DisplayFormat.FormatString = "#,##0";
            this.colDOUTTOTReceiptPrice.Visible = true;
            this.colDOUTTOTReceiptPrice.VisibleIndex = 4;
            this.colDOUTTOTReceiptPrice.Width = 100;
            // 
            // colDOUTReceiptor
            // 
            this.colDOUTReceiptor.Caption = "담당";
            this.colDOUTReceiptor.FieldName = "OUTReceiptor";
            this.colDOUTReceiptor.Name = "colDOUTReceiptor";
            this.colDOUTReceiptor.Visible = true;
            this.colDOUTReceiptor.VisibleIndex = 5;
            this.colDOUTReceiptor.Width = 80;
            // 
            // ReadStatisticsReceiptOUT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.grdDetail);
            this.Controls.Add(this.grdSubject);
            this.Controls.Add(this.pnlTop);
            this.Name = "ReadStatisticsReceiptOUT";
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl pnlTop;
        private iProCloud.iProControl.ComControl.ucSearchDate ucSearchDate1;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnExcel;
        private DevExpress.XtraEditors.LabelControl lblSummary;
        private DevExpress.XtraGrid.GridControl grdSubject;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSubject;
        private DevExpress.XtraGrid.GridControl grdDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colSEtcReceiptGubun;
        private DevExpress.XtraGrid.Columns.GridColumn colSCashPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colSCardPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colSOnlinePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colSTOTReceiptPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colDReceiptInDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDOutPatientName;
        private DevExpress.XtraGrid.Columns.GridColumn colDOUTTreatName;
        private DevExpress.XtraGrid.Columns.GridColumn colDOUTPayKind;
        private DevExpress.XtraGrid.Columns.GridColumn colDOUTTOTReceiptPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colDOUTReceiptor;
    }
}
