namespace iProCloud.Receipt
{
    partial class CreateDetailReceipt
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 폼 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.GrdReceiptDetail = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTreatDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnKiosk = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GrdReceiptDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // GrdReceiptDetail
            // 
            this.GrdReceiptDetail.Location = new System.Drawing.Point(3, 3);
            this.GrdReceiptDetail.MainView = this.gridView1;
            this.GrdReceiptDetail.Name = "GrdReceiptDetail";
            this.GrdReceiptDetail.Size = new System.Drawing.Size(1042, 190);
            this.GrdReceiptDetail.TabIndex = 7;
            this.GrdReceiptDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.GrdReceiptDetail.Click += new System.EventHandler(this.GrdReceiptDetail_Click);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTreatDate});
            this.gridView1.GridControl = this.GrdReceiptDetail;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colTreatDate
            // 
            this.colTreatDate.Caption = "수납일";
            this.colTreatDate.FieldName = "TreatDate";
            this.colTreatDate.Name = "colTreatDate";
            this.colTreatDate.Visible = true;
            this.colTreatDate.VisibleIndex = 0;
            // 
            // btnKiosk
            // 
            this.btnKiosk.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnKiosk.Appearance.Options.UseBackColor = true;
            this.btnKiosk.Location = new System.Drawing.Point(2, 199);
            this.btnKiosk.Name = "btnKiosk";
            this.btnKiosk.Size = new System.Drawing.Size(107, 50);
            this.btnKiosk.TabIndex = 597;
            this.btnKiosk.Tag = "";
            this.btnKiosk.Text = "수 납";
            this.btnKiosk.Click += new System.EventHandler(this.btnKiosk_Click);
            // 
            // CreateDetailReceipt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1048, 261);
            this.Controls.Add(this.btnKiosk);
            this.Controls.Add(this.GrdReceiptDetail);
            this.Name = "CreateDetailReceipt";
            this.Text = "수납 상세 ( * 초진, * 재진, <<분할수납, *분할수납, **완료, *출력필요)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CreateDetailReceipt_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CreateDetailReceipt_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.GrdReceiptDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraGrid.GridControl GrdReceiptDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colTreatDate;
        private DevExpress.XtraEditors.SimpleButton btnKiosk;
    }
}
