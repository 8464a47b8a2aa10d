namespace iProCloud.REX
{
    partial class ReadRexList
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
            this.ucBtnSelectDoctor1 = new iProCloud.iProControl.ComControl.ucBtnSelectDoctor();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcel = new DevExpress.XtraEditors.SimpleButton();
            this.grdList = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnExcel);
            this.pnlTop.Controls.Add(this.btnSearch);
            this.pnlTop.Controls.Add(this.ucBtnSelectDoctor1);
            this.pnlTop.Controls.Add(this.ucSearchDate1);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1000, 44);
            // 
            // ucSearchDate1
            // 
            this.ucSearchDate1.Location = new System.Drawing.Point(6, 5);
            this.ucSearchDate1.BtnAllVisible = true;
            this.ucSearchDate1.BtnDayVisible = true;
            this.ucSearchDate1.BtnMonthVisible = true;
            this.ucSearchDate1.BtnWeekVisible = true;
            this.ucSearchDate1.BtnYearVisible = true;
            this.ucSearchDate1.Name = "ucSearchDate1";
            this.ucSearchDate1.Size = new System.Drawing.Size(560, 34);
            // 
            // ucBtnSelectDoctor1
            // 
            this.ucBtnSelectDoctor1.Location = new System.Drawing.Point(574, 7);
            this.ucBtnSelectDoctor1.Name = "ucBtnSelectDoctor1";
            this.ucBtnSelectDoctor1.Size = new System.Drawing.Size(80, 30);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(662, 7);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 30);
            this.btnSearch.Text = "조회";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.Location = new System.Drawing.Point(743, 7);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(75, 30);
            this.btnExcel.Text = "엑셀";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // grdList
            // 
            this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdList.MainView = this.gridView1;
            this.grdList.Name = "grdList";
            this.grdList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.grdList;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // ReadRexList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.grdList);
            this.Controls.Add(this.pnlTop);
            this.Name = "ReadRexList";
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl pnlTop;
        private iProCloud.iProControl.ComControl.ucSearchDate ucSearchDate1;
        private iProCloud.iProControl.ComControl.ucBtnSelectDoctor ucBtnSelectDoctor1;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnExcel;
        private DevExpress.XtraGrid.GridControl grdList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    }
}
