namespace iProCloud.RX
{
    partial class SettingTabInfo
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.grdTreatListView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdTreatList = new DevExpress.XtraGrid.GridControl();
            this.dragDropEvents1 = new DevExpress.Utils.DragDrop.DragDropEvents(this.components);
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnSC = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTreatListView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTreatList)).BeginInit();
            this.SuspendLayout();
            // 
            // grdTreatListView
            // 
            this.grdTreatListView.AutoFillColumn = this.colNote;
            this.behaviorManager1.SetBehaviors(this.grdTreatListView, new DevExpress.Utils.Behaviors.Behavior[] {
            DevExpress.Utils.DragDrop.DragDropBehavior.Create(typeof(DevExpress.XtraGrid.Extensions.ColumnViewDragDropSource), true, true, true, true, this.dragDropEvents1)});
            this.grdTreatListView.ColumnPanelRowHeight = 20;
            this.grdTreatListView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNote,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3});
            this.grdTreatListView.GridControl = this.grdTreatList;
            this.grdTreatListView.IndicatorWidth = 26;
            this.grdTreatListView.Name = "grdTreatListView";
            this.grdTreatListView.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
            this.grdTreatListView.OptionsDetail.EnableMasterViewMode = false;
            this.grdTreatListView.OptionsView.ColumnAutoWidth = false;
            this.grdTreatListView.OptionsView.RowAutoHeight = true;
            this.grdTreatListView.OptionsView.ShowGroupPanel = false;
            this.grdTreatListView.RowHeight = 25;
            this.grdTreatListView.SynchronizeClones = false;
            // 
            // colNote
            // 
            this.colNote.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colNote.AppearanceCell.Options.UseForeColor = true;
            this.colNote.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 10.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colNote.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.colNote.AppearanceHeader.Options.UseFont = true;
            this.colNote.AppearanceHeader.Options.UseForeColor = true;
            this.colNote.AppearanceHeader.Options.UseTextOptions = true;
            this.colNote.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNote.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colNote.Caption = "항목";
            this.colNote.FieldName = "Column";
            this.colNote.Name = "colNote";
            this.colNote.OptionsColumn.AllowEdit = false;
            this.colNote.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colNote.Visible = true;
            this.colNote.VisibleIndex = 0;
            this.colNote.Width = 87;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn1.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 10.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn1.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn1.AppearanceHeader.Options.UseFont = true;
            this.gridColumn1.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn1.Caption = "보이기";
            this.gridColumn1.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn1.FieldName = "Choice";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = "1";
            this.repositoryItemCheckEdit1.ValueUnchecked = "0";
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn2.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn2.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 10.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn2.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn2.AppearanceHeader.Options.UseFont = true;
            this.gridColumn2.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn2.Caption = "Seq";
            this.gridColumn2.FieldName = "Orderby";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Column";
            this.gridColumn3.FieldName = "ColumnID";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // grdTreatList
            // 
            this.grdTreatList.Dock = System.Windows.Forms.DockStyle.Top;
            this.grdTreatList.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.grdTreatList.Location = new System.Drawing.Point(3, 3);
            this.grdTreatList.MainView = this.grdTreatListView;
            this.grdTreatList.Name = "grdTreatList";
            this.grdTreatList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.grdTreatList.Size = new System.Drawing.Size(254, 428);
            this.grdTreatList.TabIndex = 113;
            this.grdTreatList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdTreatListView});
            // 
            // btnClose
            // 
            this.btnClose.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.btnClose.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
            this.btnClose.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Appearance.Options.UseForeColor = true;
            this.btnClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnClose.Location = new System.Drawing.Point(170, 434);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(87, 37);
            this.btnClose.TabIndex = 1210;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSC
            // 
            this.btnSC.Appearance.BackColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.btnSC.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnSC.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
            this.btnSC.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnSC.Appearance.Options.UseBackColor = true;
            this.btnSC.Appearance.Options.UseBorderColor = true;
            this.btnSC.Appearance.Options.UseFont = true;
            this.btnSC.Appearance.Options.UseForeColor = true;
            this.btnSC.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSC.Location = new System.Drawing.Point(3, 434);
            this.btnSC.Name = "btnSC";
            this.btnSC.Size = new System.Drawing.Size(88, 37);
            this.btnSC.TabIndex = 1209;
            this.btnSC.Text = "저장/닫기";
            this.btnSC.Click += new System.EventHandler(this.btnSC_Click);
            // 
            // SettingTabInfo
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(260, 474);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSC);
            this.Controls.Add(this.grdTreatList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingTabInfo";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "환자 관련 정보 설정";
            this.Load += new System.EventHandler(this.SettingTabInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTreatListView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTreatList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.XtraGrid.GridControl grdTreatList;
        private DevExpress.XtraGrid.Views.Grid.GridView grdTreatListView;
        private DevExpress.XtraGrid.Columns.GridColumn colNote;
        private DevExpress.Utils.DragDrop.DragDropEvents dragDropEvents1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnSC;
    }
}
