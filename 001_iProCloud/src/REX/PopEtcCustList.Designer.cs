namespace iProCloud.REX
{
    partial class PopEtcCustList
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txtCust = new DevExpress.XtraEditors.TextEdit();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.grdCust = new DevExpress.XtraGrid.GridControl();
            this.grdCustView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnSearch);
            this.panelControl1.Controls.Add(this.txtCust);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(324, 36);
            // 
            // txtCust
            // 
            this.txtCust.Location = new System.Drawing.Point(6, 7);
            this.txtCust.Name = "txtCust";
            this.txtCust.Size = new System.Drawing.Size(230, 22);
            this.txtCust.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCust_KeyDown);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(242, 6);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 24);
            this.btnSearch.Text = "조회";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // grdCust
            // 
            this.grdCust.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCust.MainView = this.grdCustView;
            this.grdCust.Name = "grdCust";
            this.grdCust.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdCustView });
            // 
            // grdCustView
            // 
            this.grdCustView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colName });
            this.grdCustView.GridControl = this.grdCust;
            this.grdCustView.Name = "grdCustView";
            this.grdCustView.OptionsBehavior.Editable = false;
            this.grdCustView.OptionsView.ShowGroupPanel = false;
            this.grdCustView.DoubleClick += new System.EventHandler(this.grdCustView_DoubleClick);
            // 
            // colName
            // 
            this.colName.Caption = "거래처";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            // 
            // PopEtcCustList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 400);
            this.Controls.Add(this.grdCust);
            this.Controls.Add(this.panelControl1);
            this.Name = "PopEtcCustList";
            this.Text = "거래처 찾기";
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit txtCust;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraGrid.GridControl grdCust;
        private DevExpress.XtraGrid.Views.Grid.GridView grdCustView;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
    }
}
