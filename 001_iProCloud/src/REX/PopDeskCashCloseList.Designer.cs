namespace iProCloud.REX
{
    partial class PopDeskCashCloseList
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
            this.grdClose = new DevExpress.XtraGrid.GridControl();
            this.grdCloseView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCloseDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIOPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOutPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClosePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCloseMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpdId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpdDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // grdClose
            // 
            this.grdClose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdClose.MainView = this.grdCloseView;
            this.grdClose.Name = "grdClose";
            this.grdClose.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdCloseView });
            // 
            // grdCloseView
            // 
            this.grdCloseView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colCloseDate, this.colInitPrice, this.colIOPrice, this.colOutPrice, this.colClosePrice, this.colCloseMemo, this.colUpdId, this.colUpdDate });
            this.grdCloseView.GridControl = this.grdClose;
            this.grdCloseView.Name = "grdCloseView";
            this.grdCloseView.OptionsBehavior.Editable = false;
            this.grdCloseView.OptionsView.ShowGroupPanel = false;
            // 
            // colCloseDate
            // 
            this.colCloseDate.Caption = "마감일자";
            this.colCloseDate.FieldName = "CloseDate";
            this.colCloseDate.Name = "colCloseDate";
            this.colCloseDate.Visible = true;
            this.colCloseDate.VisibleIndex = 0;
            // 
            // colInitPrice
            // 
            this.colInitPrice.Caption = "시재금";
            this.colInitPrice.FieldName = "InitPrice";
            this.colInitPrice.Name = "colInitPrice";
            this.colInitPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInitPrice.DisplayFormat.FormatString = "n0";
            this.colInitPrice.Visible = true;
            this.colInitPrice.VisibleIndex = 1;
            // 
            // colIOPrice
            // 
            this.colIOPrice.Caption = "현금입금";
            this.colIOPrice.FieldName = "IOPrice";
            this.colIOPrice.Name = "colIOPrice";
            this.colIOPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIOPrice.DisplayFormat.FormatString = "n0";
            this.colIOPrice.Visible = true;
            this.colIOPrice.VisibleIndex = 2;
            // 
            // colOutPrice
            // 
            this.colOutPrice.Caption = "현금지출";
            this.colOutPrice.FieldName = "OutPrice";
            this.colOutPrice.Name = "colOutPrice";
            this.colOutPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOutPrice.DisplayFormat.FormatString = "n0";
            this.colOutPrice.Visible = true;
            this.colOutPrice.VisibleIndex = 3;
            // 
            // colClosePrice
            // 
            this.colClosePrice.Caption = "마감금액";
            this.colClosePrice.FieldName = "ClosePrice";
            this.colClosePrice.Name = "colClosePrice";
            this.colClosePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colClosePrice.DisplayFormat.FormatString = "n0";
            this.colClosePrice.Visible = true;
            this.colClosePrice.VisibleIndex = 4;
            // 
            // colCloseMemo
            // 
            this.colCloseMemo.Caption = "메모";
            this.colCloseMemo.FieldName = "CloseMemo";
            this.colCloseMemo.Name = "colCloseMemo";
            this.colCloseMemo.Visible = true;
            this.colCloseMemo.VisibleIndex = 5;
            // 
            // colUpdId
            // 
            this.colUpdId.Caption = "마감자";
            this.colUpdId.FieldName = "UpdId";
            this.colUpdId.Name = "colUpdId";
            this.colUpdId.Visible = true;
            this.colUpdId.VisibleIndex = 6;
            // 
            // colUpdDate
            // 
            this.colUpdDate.Caption = "마감시각";
            this.colUpdDate.FieldName = "UpdDate";
            this.colUpdDate.Name = "colUpdDate";
            this.colUpdDate.Visible = true;
            this.colUpdDate.VisibleIndex = 7;
            // 
            // btnClose
            // 
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(760, 30);
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // PopDeskCashCloseList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 460);
            this.Controls.Add(this.grdClose);
            this.Controls.Add(this.btnClose);
            this.Name = "PopDeskCashCloseList";
            this.Text = "현금마감 목록";
            this.Load += new System.EventHandler(this.PopDeskCashCloseList_Load);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl grdClose;
        private DevExpress.XtraGrid.Views.Grid.GridView grdCloseView;
        private DevExpress.XtraGrid.Columns.GridColumn colCloseDate;
        private DevExpress.XtraGrid.Columns.GridColumn colInitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colIOPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colOutPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colClosePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colCloseMemo;
        private DevExpress.XtraGrid.Columns.GridColumn colUpdId;
        private DevExpress.XtraGrid.Columns.GridColumn colUpdDate;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
