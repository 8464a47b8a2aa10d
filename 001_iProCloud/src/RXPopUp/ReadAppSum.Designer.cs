namespace iProCloud.RXPopUp
{
    partial class ReadAppSum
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
            this.GrdAppType2 = new DevExpress.XtraGrid.GridControl();
            this.GrdAppType2View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ColType2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColCnt = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.GrdAppType2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdAppType2View)).BeginInit();
            this.SuspendLayout();
            // 
            // GrdAppType2
            // 
            this.GrdAppType2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GrdAppType2.Location = new System.Drawing.Point(0, 0);
            this.GrdAppType2.MainView = this.GrdAppType2View;
            this.GrdAppType2.Name = "GrdAppType2";
            this.GrdAppType2.Size = new System.Drawing.Size(243, 481);
            this.GrdAppType2.TabIndex = 1062;
            this.GrdAppType2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GrdAppType2View});
            // 
            // GrdAppType2View
            // 
            this.GrdAppType2View.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.GrdAppType2View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ColType2,
            this.ColCnt});
            this.GrdAppType2View.GridControl = this.GrdAppType2;
            this.GrdAppType2View.Name = "GrdAppType2View";
            this.GrdAppType2View.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.GrdAppType2View.OptionsView.ShowColumnHeaders = false;
            this.GrdAppType2View.OptionsView.ShowGroupPanel = false;
            this.GrdAppType2View.OptionsView.ShowIndicator = false;
            this.GrdAppType2View.RowHeight = 22;
            this.GrdAppType2View.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            // 
            // ColType2
            // 
            this.ColType2.AppearanceCell.Font = new System.Drawing.Font("GulimChe", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ColType2.AppearanceCell.Options.UseFont = true;
            this.ColType2.AppearanceCell.Options.UseTextOptions = true;
            this.ColType2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.ColType2.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColType2.AppearanceHeader.Font = new System.Drawing.Font("GulimChe", 9F);
            this.ColType2.AppearanceHeader.Options.UseFont = true;
            this.ColType2.AppearanceHeader.Options.UseTextOptions = true;
            this.ColType2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColType2.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColType2.Caption = "진료종류2";
            this.ColType2.FieldName = "Type2";
            this.ColType2.Name = "ColType2";
            this.ColType2.OptionsColumn.AllowEdit = false;
            this.ColType2.OptionsColumn.AllowFocus = false;
            this.ColType2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.ColType2.Visible = true;
            this.ColType2.VisibleIndex = 0;
            this.ColType2.Width = 146;
            // 
            // ColCnt
            // 
            this.ColCnt.AppearanceCell.Font = new System.Drawing.Font("GulimChe", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ColCnt.AppearanceCell.Options.UseFont = true;
            this.ColCnt.AppearanceCell.Options.UseTextOptions = true;
            this.ColCnt.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ColCnt.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColCnt.AppearanceHeader.Font = new System.Drawing.Font("GulimChe", 9F);
            this.ColCnt.AppearanceHeader.Options.UseFont = true;
            this.ColCnt.AppearanceHeader.Options.UseTextOptions = true;
            this.ColCnt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColCnt.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColCnt.Caption = "예약 수";
            this.ColCnt.DisplayFormat.FormatString = "##0 건";
            this.ColCnt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ColCnt.FieldName = "TypeCnt";
            this.ColCnt.Name = "ColCnt";
            this.ColCnt.OptionsColumn.AllowEdit = false;
            this.ColCnt.OptionsColumn.AllowFocus = false;
            this.ColCnt.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.ColCnt.Visible = true;
            this.ColCnt.VisibleIndex = 1;
            this.ColCnt.Width = 80;
            // 
            // ReadAppSum
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(243, 481);
            this.Controls.Add(this.GrdAppType2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.ShowIcon = false;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReadAppSum";
            this.ShowInTaskbar = false;
            this.Text = "진료종류2 SUMMARY";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ReadAppSum_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReadAppSum_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.GrdAppType2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdAppType2View)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl GrdAppType2;
        private DevExpress.XtraGrid.Views.Grid.GridView GrdAppType2View;
        private DevExpress.XtraGrid.Columns.GridColumn ColType2;
        private DevExpress.XtraGrid.Columns.GridColumn ColCnt;
    }
}
