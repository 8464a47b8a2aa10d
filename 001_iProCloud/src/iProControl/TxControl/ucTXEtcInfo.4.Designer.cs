namespace iProCloud.iProControl.TxControl {
    public partial class ucTXEtcInfo : DevExpress.XtraEditors.XtraUserControl {
        #region Component Designer generated code

        private void InitializeComponentPart4() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(iProCloud.iProControl.TxControl.ucTXEtcInfo));
            this.gridColumn45.FieldName = "Memo";
            this.gridColumn45.Name = "gridColumn45";
            this.gridColumn45.OptionsColumn.AllowEdit = false;
            this.gridColumn45.OptionsColumn.AllowFocus = false;
            this.gridColumn45.OptionsColumn.AllowSize = false;
            this.gridColumn45.OptionsColumn.FixedWidth = true;
            this.gridColumn45.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn45.OptionsFilter.AllowFilter = false;
            this.gridColumn45.Visible = true;
            this.gridColumn45.VisibleIndex = 2;
            this.gridColumn45.Width = 130;
            this.gridColumn46.Caption = "계획일자";
            this.gridColumn46.FieldName = "PlanDate";
            this.gridColumn46.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.Date;
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.OptionsColumn.AllowFocus = false;
            this.gridColumn47.Caption = "MasterKey";
            this.gridColumn47.FieldName = "MasterKey";
            this.gridColumn47.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.Date;
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn48.Caption = "GroupText";
            this.gridColumn48.FieldName = "GroupText";
            this.gridColumn48.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.Date;
            this.gridColumn48.Name = "gridColumn48";
            this.gridColumn49.Caption = "Status";
            this.gridColumn49.FieldName = "Status";
            this.gridColumn49.Name = "gridColumn49";
            this.gridColumn50.Caption = "DoctorName";
            this.gridColumn50.FieldName = "DoctorName";
            this.gridColumn50.Name = "gridColumn50";
            gridColumn68.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn68.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn68.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn68.Caption = "선택치아";
            gridColumn68.Name = "gridColumn68";
            gridColumn68.OptionsColumn.AllowEdit = false;
            gridColumn68.OptionsColumn.AllowFocus = false;
            gridColumn68.OptionsColumn.FixedWidth = true;
            gridColumn68.Visible = true;
            gridColumn68.VisibleIndex = 0;
            gridColumn68.Width = 107;
            gridColumn76.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn76.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn76.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn76.Caption = "진료명";
            gridColumn76.ColumnEdit = this.repositoryItemMemoEdit4;
            gridColumn76.FieldName = "MedicalName";
            gridColumn76.Name = "gridColumn76";
            gridColumn76.OptionsColumn.AllowEdit = false;
            gridColumn76.OptionsColumn.AllowFocus = false;
            gridColumn76.OptionsColumn.AllowSize = false;
            gridColumn76.OptionsColumn.FixedWidth = true;
            gridColumn76.OptionsFilter.AllowAutoFilter = false;
            gridColumn76.OptionsFilter.AllowFilter = false;
            gridColumn76.Visible = true;
            gridColumn76.VisibleIndex = 1;
            gridColumn76.Width = 300;
            gridColumn77.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn77.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn77.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn77.Caption = "메모";
            gridColumn77.ColumnEdit = this.repositoryItemMemoEdit4;
            gridColumn77.FieldName = "Memo";
            gridColumn77.Name = "gridColumn77";
            gridColumn77.OptionsColumn.AllowEdit = false;
            gridColumn77.OptionsColumn.AllowFocus = false;
            gridColumn77.OptionsColumn.AllowSize = false;
            gridColumn77.OptionsColumn.FixedWidth = true;
            gridColumn77.OptionsFilter.AllowAutoFilter = false;
            gridColumn77.OptionsFilter.AllowFilter = false;
            gridColumn77.Visible = true;
            gridColumn77.VisibleIndex = 2;
            gridColumn77.Width = 130;
            gridColumn81.Caption = "계획일자";
            gridColumn81.FieldName = "PlanDate";
            gridColumn81.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.Date;
            gridColumn81.Name = "gridColumn81";
            gridColumn81.OptionsColumn.AllowFocus = false;
            gridColumn82.Caption = "MasterKey";
            gridColumn82.FieldName = "MasterKey";
            gridColumn82.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.Date;
            gridColumn82.Name = "gridColumn82";
            gridColumn85.Caption = "GroupText";
            gridColumn85.FieldName = "GroupText";
            gridColumn85.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.Date;
            gridColumn85.Name = "gridColumn85";
            gridColumn86.Caption = "Status";
            gridColumn86.FieldName = "Status";
            gridColumn86.Name = "gridColumn86";
            gridColumn89.Caption = "DoctorName";
            gridColumn89.FieldName = "DoctorName";
            gridColumn89.Name = "gridColumn89";
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            //
            // picImage
            // 
            this.picImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picImage.Location = new System.Drawing.Point(0, 0);
            this.picImage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picImage.Name = "picImage";
            this.picImage.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picImage.Properties.ShowMenu = false;
            this.picImage.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picImage.Size = new System.Drawing.Size(248, 399);
            this.picImage.TabIndex = 16;
            this.picImage.DoubleClick += new System.EventHandler(this.picImage_DoubleClick);
            this.picImage.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picImage_MouseUp);
            // 
            // grdExam
            // 
            this.grdExam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdExam.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdExam.Location = new System.Drawing.Point(0, 34);
            this.grdExam.MainView = this.grdExamView;
            this.grdExam.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdExam.Name = "grdExam";
            this.grdExam.Size = new System.Drawing.Size(248, 305);
            this.grdExam.TabIndex = 1;
            this.grdExam.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdExamView });
            // 
            // grdExamView
            // 
            this.grdExamView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.grdExamView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.grdExamView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdExamView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdExamView.Appearance.GroupPanel.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdExamView.Appearance.GroupPanel.Options.UseFont = true;
            this.grdExamView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.grdExamView.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.grdExamView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdExamView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdExamView.AutoFillColumn = this.gridColumn11;
            this.grdExamView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn1, this.gridColumn12, this.gridColumn11, this.gridColumn13, this.gridColumn14, this.gridColumn15, this.gridColumn16, this.gridColumn17, this.gridColumn18, this.gridColumn19, this.gridColumn20, this.gridColumn21 });
            this.grdExamView.DetailHeight = 412;
            this.grdExamView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grdExamView.GridControl = this.grdExam;
            this.grdExamView.GroupPanelText = "그룹핑 할 항목을 올려 주세요.";
            this.grdExamView.Name = "grdExamView";
            this.grdExamView.OptionsCustomization.AllowColumnMoving = false;
            this.grdExamView.OptionsCustomization.AllowColumnResizing = false;
            this.grdExamView.OptionsCustomization.AllowSort = false;
            this.grdExamView.OptionsDetail.EnableMasterViewMode = false;
            this.grdExamView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdExamView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdExamView.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.grdExamView.OptionsView.ShowGroupPanel = false;
            this.grdExamView.OptionsView.ShowIndicator = false;
            this.grdExamView.DoubleClick += new System.EventHandler(this.grdExamView_DoubleClick);
            // 
            // gridColumn11
            // 
            this.gridColumn11.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn11.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn11.AppearanceCell.Options.UseFont = true;
            this.gridColumn11.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn11.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn11.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn11.AppearanceHeader.Options.UseFont = true;
            this.gridColumn11.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn11.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn11.Caption = "명칭";
            this.gridColumn11.FieldName = "MedicalName";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 2;
            this.gridColumn11.Width = 140;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn1.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn1.AppearanceCell.Options.UseFont = true;
            this.gridColumn1.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn1.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn1.AppearanceHeader.Options.UseFont = true;
            this.gridColumn1.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.Caption = "진료일자";
            this.gridColumn1.FieldName = "MDate";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.OptionsColumn.AllowMove = false;
            this.gridColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.OptionsColumn.FixedWidth = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 80;
            // 
            // gridColumn12
            // 
            this.gridColumn12.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn12.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn12.AppearanceCell.Options.UseFont = true;
            this.gridColumn12.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn12.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn12.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn12.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn12.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn12.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn12.AppearanceHeader.Options.UseFont = true;
            this.gridColumn12.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn12.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn12.Caption = "구분";
            this.gridColumn12.FieldName = "KindName";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn12.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn12.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn12.OptionsColumn.FixedWidth = true;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 1;
            this.gridColumn12.Width = 70;
            // 
            // gridColumn13
            // 
            this.gridColumn13.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn13.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn13.AppearanceCell.Options.UseFont = true;
            this.gridColumn13.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn13.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn13.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn13.AppearanceHeader.Options.UseFont = true;
            this.gridColumn13.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn13.Caption = "MasterKey";
            this.gridColumn13.FieldName = "MasterKey";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Width = 174;
            // 
            // gridColumn14
            // 
            this.gridColumn14.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn14.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn14.AppearanceCell.Options.UseFont = true;
            this.gridColumn14.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn14.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn14.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn14.AppearanceHeader.Options.UseFont = true;
            this.gridColumn14.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn14.Caption = "ImageKey";
            this.gridColumn14.FieldName = "ImageKey";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Width = 177;
            // 
            // gridColumn15
            // 
            this.gridColumn15.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn15.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn15.AppearanceCell.Options.UseFont = true;
            this.gridColumn15.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn15.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn15.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn15.AppearanceHeader.Options.UseFont = true;
            this.gridColumn15.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn15.Caption = "DetailKey";
            this.gridColumn15.FieldName = "DetailKey";
            this.gridColumn15.Name = "gridColumn15";
            // 
            // gridColumn16
            // 
            this.gridColumn16.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn16.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn16.AppearanceCell.Options.UseFont = true;
            this.gridColumn16.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn16.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn16.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn16.AppearanceHeader.Options.UseFont = true;
            this.gridColumn16.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn16.Caption = "EtcMemos";
            this.gridColumn16.FieldName = "EtcMemos";
            this.gridColumn16.Name = "gridColumn16";
            // 
            // gridColumn17
            // 
            this.gridColumn17.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn17.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn17.AppearanceCell.Options.UseFont = true;
            this.gridColumn17.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn17.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn17.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn17.AppearanceHeader.Options.UseFont = true;
            this.gridColumn17.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn17.Caption = "Inkdata";
            this.gridColumn17.FieldName = "Inkdata";
            this.gridColumn17.Name = "gridColumn17";
            // 
            // gridColumn18
            // 
            this.gridColumn18.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn18.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn18.AppearanceCell.Options.UseFont = true;
            this.gridColumn18.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn18.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn18.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn18.AppearanceHeader.Options.UseFont = true;
            this.gridColumn18.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn18.Caption = "MedicalNo";
            this.gridColumn18.FieldName = "MedicalNo";
            this.gridColumn18.Name = "gridColumn18";
            // 
            // gridColumn19
            // 
            this.gridColumn19.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn19.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn19.AppearanceCell.Options.UseFont = true;
            this.gridColumn19.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn19.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn19.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn19.AppearanceHeader.Options.UseFont = true;
            this.gridColumn19.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn19.Caption = "MobileYN";
            this.gridColumn19.FieldName = "MobileYN";
            this.gridColumn19.Name = "gridColumn19";
            // 
            // gridColumn20
            // 
            this.gridColumn20.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn20.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn20.AppearanceCell.Options.UseFont = true;
            this.gridColumn20.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn20.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn20.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn20.AppearanceHeader.Options.UseFont = true;
            this.gridColumn20.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn20.Caption = "KindNo";
            this.gridColumn20.FieldName = "KindNo";
            this.gridColumn20.Name = "gridColumn20";
            // 
            // gridColumn21
            // 
            this.gridColumn21.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn21.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn21.AppearanceCell.Options.UseFont = true;
            this.gridColumn21.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn21.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn21.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn21.AppearanceHeader.Options.UseFont = true;
            this.gridColumn21.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn21.Caption = "OriginalFtpName";
            this.gridColumn21.FieldName = "OriginalFtpName";
            this.gridColumn21.Name = "gridColumn21";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            StripVisit1,
            StripVisit2,
            StripVisit3,
            StripVisit4,
            StripVisit5,
            StripVisit6,
            StripVisit7,
            StripVisitMemo});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(222, 196);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // StripVisit1
            // 
            this.StripVisit1.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.StripVisit1.Name = "StripVisit1";
            this.StripVisit1.Size = new System.Drawing.Size(221, 24);
            this.StripVisit1.Text = "접수 취소";
            this.StripVisit1.Click += new System.EventHandler(this.StripVisit1_Click);
            // 
            // StripVisit2
            // 
            this.StripVisit2.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.StripVisit2.Name = "StripVisit2";
            this.StripVisit2.Size = new System.Drawing.Size(221, 24);
            this.StripVisit2.Text = "진료실로 보내기";
            this.StripVisit2.Click += new System.EventHandler(this.StripVisit2_Click);
            // 
            // StripVisit3
            // 
            this.StripVisit3.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.StripVisit3.Name = "StripVisit3";
            this.StripVisit3.Size = new System.Drawing.Size(221, 24);
            this.StripVisit3.Text = "진료실로 보내기 취소";
            this.StripVisit3.Click += new System.EventHandler(this.StripVisit3_Click);
            // 
            // StripVisit4
            // 
            this.StripVisit4.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.StripVisit4.Name = "StripVisit4";
            this.StripVisit4.Size = new System.Drawing.Size(221, 24);
            this.StripVisit4.Text = "진료 완료";
            this.StripVisit4.Click += new System.EventHandler(this.StripVisit4_Click);
            // 
            // StripVisit5
            // 
            this.StripVisit5.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.StripVisit5.Name = "StripVisit5";
            this.StripVisit5.Size = new System.Drawing.Size(221, 24);
            this.StripVisit5.Text = "진료 완료 취소";
            this.StripVisit5.Click += new System.EventHandler(this.StripVisit5_Click);
            // 
            // StripVisit6
            // 
            this.StripVisit6.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.StripVisit6.Name = "StripVisit6";
            this.StripVisit6.Size = new System.Drawing.Size(221, 24);
            this.StripVisit6.Text = "완료";
            this.StripVisit6.Click += new System.EventHandler(this.StripVisit6_Click);
            // 
            // StripVisit7
            // 
            this.StripVisit7.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.StripVisit7.Name = "StripVisit7";
            this.StripVisit7.Size = new System.Drawing.Size(221, 24);
            this.StripVisit7.Text = "완료 취소";
            this.StripVisit7.Click += new System.EventHandler(this.StripVisit7_Click);
            // 
            // StripVisitMemo
            // 
            this.StripVisitMemo.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.StripVisitMemo.Name = "StripVisitMemo";
            this.StripVisitMemo.Size = new System.Drawing.Size(221, 24);
            this.StripVisitMemo.Text = "접수메모 변경(F2)";
            this.StripVisitMemo.Click += new System.EventHandler(this.StripVisitMemo_Click);
            // 
            // CmsApp
            // 
            this.CmsApp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            TsmiApp_환자선택,
            TsmiApp_새예약하기,
            TsmiApp_예약변경보기,
            this.toolStripSeparator1,
            TsmiApp_접수,
            TsmiApp_접수취소,
            TsmiApp_예약이행접수X,
            TsmiApp_예약미이행,
            TsmiApp_리콜이행접수X,
            this.toolStripSeparator4,
            TsmiApp_보류함보내기,
            TsmiApp_예약삭제,
            TsmiApp_예약제거,
            TsmiApp_전체예약현황조회,
            this.toolStripSeparator5
            });
            this.CmsApp.Name = "CmsApp";
            this.CmsApp.Size = new System.Drawing.Size(202, 310);
            this.CmsApp.Opening += new System.ComponentModel.CancelEventHandler(this.CmsApp_Opening);
            // 
            // TsmiApp_환자선택
            // 
            this.TsmiApp_환자선택.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.TsmiApp_환자선택.Name = "TsmiApp_환자선택";
            this.TsmiApp_환자선택.Size = new System.Drawing.Size(201, 24);
            this.TsmiApp_환자선택.Text = "환자선택";
            this.TsmiApp_환자선택.Click += new System.EventHandler(this.TsmiApp_환자선택_Click);
            // 
            // TsmiApp_새예약하기
            // 
            this.TsmiApp_새예약하기.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.TsmiApp_새예약하기.Name = "TsmiApp_새예약하기";
            this.TsmiApp_새예약하기.Size = new System.Drawing.Size(201, 24);
            this.TsmiApp_새예약하기.Text = "새 예약하기";
            this.TsmiApp_새예약하기.Click += new System.EventHandler(this.TsmiApp_새예약하기_Click);
            // 
            // TsmiApp_예약변경보기
            // 
            this.TsmiApp_예약변경보기.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.TsmiApp_예약변경보기.Image = ((System.Drawing.Image)(resources.GetObject("TsmiApp_예약변경보기.Image")));
            this.TsmiApp_예약변경보기.Name = "TsmiApp_예약변경보기";
            this.TsmiApp_예약변경보기.Size = new System.Drawing.Size(201, 24);
            this.TsmiApp_예약변경보기.Text = "예약변경(보기)";
            this.TsmiApp_예약변경보기.Click += new System.EventHandler(this.TsmiApp_예약변경보기_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(198, 6);
            // 
            // TsmiApp_접수
            // 
            this.TsmiApp_접수.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.TsmiApp_접수.Image = ((System.Drawing.Image)(resources.GetObject("TsmiApp_접수.Image")));
            this.TsmiApp_접수.Name = "TsmiApp_접수";
            this.TsmiApp_접수.Size = new System.Drawing.Size(201, 24);
            this.TsmiApp_접수.Text = "접수";
            this.TsmiApp_접수.Click += new System.EventHandler(this.TsmiApp_접수_Click);
            // 
            // TsmiApp_접수취소
            // 
            this.TsmiApp_접수취소.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.TsmiApp_접수취소.Image = ((System.Drawing.Image)(resources.GetObject("TsmiApp_접수취소.Image")));
            this.TsmiApp_접수취소.Name = "TsmiApp_접수취소";
            this.TsmiApp_접수취소.Size = new System.Drawing.Size(201, 24);
            this.TsmiApp_접수취소.Text = "접수취소";
            this.TsmiApp_접수취소.Click += new System.EventHandler(this.TsmiApp_접수취소_Click);
            // 
            // TsmiApp_예약이행접수X
            // 
            this.TsmiApp_예약이행접수X.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.TsmiApp_예약이행접수X.Name = "TsmiApp_예약이행접수X";
            this.TsmiApp_예약이행접수X.Size = new System.Drawing.Size(201, 24);
            this.TsmiApp_예약이행접수X.Text = "예약이행(접수X)";
            this.TsmiApp_예약이행접수X.Click += new System.EventHandler(this.TsmiApp_예약이행접수X_Click);
            // 
            // TsmiApp_예약미이행
            // 
            this.TsmiApp_예약미이행.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            TsmiApp_예약이행_취소,
            TsmiApp_예약이행_어김,
            TsmiApp_취소_CABA취소});
            this.TsmiApp_예약미이행.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.TsmiApp_예약미이행.Name = "TsmiApp_예약미이행";
            this.TsmiApp_예약미이행.Size = new System.Drawing.Size(201, 24);
            this.TsmiApp_예약미이행.Text = "예약미이행";
            // 
            // TsmiApp_예약이행_취소
            // 
            this.TsmiApp_예약이행_취소.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.TsmiApp_예약이행_취소.Image = ((System.Drawing.Image)(resources.GetObject("TsmiApp_예약이행_취소.Image")));
            this.TsmiApp_예약이행_취소.Name = "TsmiApp_예약이행_취소";
            this.TsmiApp_예약이행_취소.Size = new System.Drawing.Size(184, 24);
            this.TsmiApp_예약이행_취소.Text = "C/A (예약 취소)";
            this.TsmiApp_예약이행_취소.Click += new System.EventHandler(this.TsmiApp_예약이행_취소_Click);
            // 
            // TsmiApp_예약이행_어김
            // 
            this.TsmiApp_예약이행_어김.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.TsmiApp_예약이행_어김.Image = ((System.Drawing.Image)(resources.GetObject("TsmiApp_예약이행_어김.Image")));
            this.TsmiApp_예약이행_어김.Name = "TsmiApp_예약이행_어김";
            this.TsmiApp_예약이행_어김.Size = new System.Drawing.Size(184, 24);
            this.TsmiApp_예약이행_어김.Text = "B/A (예약 어김)";
            this.TsmiApp_예약이행_어김.Click += new System.EventHandler(this.TsmiApp_예약이행_어김_Click);
            // 
            // TsmiApp_취소_CABA취소
            // 
            this.TsmiApp_취소_CABA취소.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.TsmiApp_취소_CABA취소.Name = "TsmiApp_취소_CABA취소";
            this.TsmiApp_취소_CABA취소.Size = new System.Drawing.Size(184, 24);
            this.TsmiApp_취소_CABA취소.Text = "이행여부 취소";
            this.TsmiApp_취소_CABA취소.Click += new System.EventHandler(this.TsmiApp_취소_CABA취소_Click);
            // 
            // TsmiApp_리콜이행접수X
            // 
            this.TsmiApp_리콜이행접수X.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.TsmiApp_리콜이행접수X.Name = "TsmiApp_리콜이행접수X";
            this.TsmiApp_리콜이행접수X.Size = new System.Drawing.Size(201, 24);
            this.TsmiApp_리콜이행접수X.Text = "리콜이행(접수X)";
            this.TsmiApp_리콜이행접수X.Click += new System.EventHandler(this.TsmiApp_리콜이행접수X_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.toolStripSeparator4.Size = new System.Drawing.Size(198, 6);
            // 
            // TsmiApp_보류함보내기
            // 
            this.TsmiApp_보류함보내기.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.TsmiApp_보류함보내기.Image = ((System.Drawing.Image)(resources.GetObject("TsmiApp_보류함보내기.Image")));
            this.TsmiApp_보류함보내기.Name = "TsmiApp_보류함보내기";
            this.TsmiApp_보류함보내기.Size = new System.Drawing.Size(201, 24);
            this.TsmiApp_보류함보내기.Text = "보류함보내기";
            this.TsmiApp_보류함보내기.Click += new System.EventHandler(this.TsmiApp_보류함보내기_Click);
            // 
            // TsmiApp_예약삭제
            // 
            this.TsmiApp_예약삭제.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.TsmiApp_예약삭제.Image = ((System.Drawing.Image)(resources.GetObject("TsmiApp_예약삭제.Image")));
            this.TsmiApp_예약삭제.Name = "TsmiApp_예약삭제";
            this.TsmiApp_예약삭제.Size = new System.Drawing.Size(201, 24);
            this.TsmiApp_예약삭제.Text = "예약삭제";
            this.TsmiApp_예약삭제.Click += new System.EventHandler(this.TsmiApp_예약삭제_Click);
            // 
            // TsmiApp_예약제거
            // 
            this.TsmiApp_예약제거.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.TsmiApp_예약제거.Image = ((System.Drawing.Image)(resources.GetObject("TsmiApp_예약제거.Image")));
            this.TsmiApp_예약제거.Name = "TsmiApp_예약제거";
            this.TsmiApp_예약제거.Size = new System.Drawing.Size(201, 24);
            this.TsmiApp_예약제거.Text = "예약제거";
            this.TsmiApp_예약제거.Click += new System.EventHandler(this.TsmiApp_예약제거_Click);
            // 
            // TsmiApp_전체예약현황조회
            // 
            this.TsmiApp_전체예약현황조회.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.TsmiApp_전체예약현황조회.Image = ((System.Drawing.Image)(resources.GetObject("TsmiApp_전체예약현황조회.Image")));
            this.TsmiApp_전체예약현황조회.Name = "TsmiApp_전체예약현황조회";
            this.TsmiApp_전체예약현황조회.Size = new System.Drawing.Size(201, 24);
            this.TsmiApp_전체예약현황조회.Text = "전체예약 현황조회";
            this.TsmiApp_전체예약현황조회.Click += new System.EventHandler(this.TsmiApp_전체예약현황조회_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Overflow = System.Windows.Forms.ToolStripItemOverflow.Always;
            this.toolStripSeparator5.Size = new System.Drawing.Size(198, 6);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tabInfo);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tabVisit);
            this.splitContainer1.Size = new System.Drawing.Size(250, 800);
            this.splitContainer1.SplitterDistance = 368;
            this.splitContainer1.TabIndex = 3;
            // 
            // tabInfo
            // 
            this.tabInfo.Appearance.BackColor = System.Drawing.Color.White;
            this.tabInfo.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.tabInfo.Appearance.Options.UseBackColor = true;
            this.tabInfo.Appearance.Options.UseFont = true;
            this.tabInfo.AppearancePage.Header.BackColor = System.Drawing.Color.White;
            this.tabInfo.AppearancePage.Header.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tabInfo.AppearancePage.Header.ForeColor = System.Drawing.Color.Black;
            this.tabInfo.AppearancePage.Header.Options.UseBackColor = true;
            this.tabInfo.AppearancePage.Header.Options.UseFont = true;
            this.tabInfo.AppearancePage.Header.Options.UseForeColor = true;
            this.tabInfo.AppearancePage.Header.Options.UseTextOptions = true;
            this.tabInfo.AppearancePage.Header.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tabInfo.AppearancePage.HeaderActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(73)))), ((int)(((byte)(151)))));
            this.tabInfo.AppearancePage.HeaderActive.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.tabInfo.AppearancePage.HeaderActive.ForeColor = System.Drawing.Color.White;
            this.tabInfo.AppearancePage.HeaderActive.Options.UseBackColor = true;
            this.tabInfo.AppearancePage.HeaderActive.Options.UseFont = true;
            this.tabInfo.AppearancePage.HeaderActive.Options.UseForeColor = true;
            this.tabInfo.AppearancePage.HeaderHotTracked.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.tabInfo.AppearancePage.HeaderHotTracked.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(73)))), ((int)(((byte)(151)))));
            this.tabInfo.AppearancePage.HeaderHotTracked.Options.UseFont = true;
            this.tabInfo.AppearancePage.HeaderHotTracked.Options.UseForeColor = true;
            this.tabInfo.AppearancePage.PageClient.BackColor = System.Drawing.Color.White;
            this.tabInfo.AppearancePage.PageClient.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.tabInfo.AppearancePage.PageClient.Options.UseBackColor = true;
            this.tabInfo.AppearancePage.PageClient.Options.UseFont = true;
            this.tabInfo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tabInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabInfo.Location = new System.Drawing.Point(0, 0);
            this.tabInfo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tabInfo.MultiLine = DevExpress.Utils.DefaultBoolean.True;
            this.tabInfo.Name = "tabInfo";
            this.tabInfo.SelectedTabPage = this.xtraTabPage3;
            this.tabInfo.Size = new System.Drawing.Size(250, 368);
            this.tabInfo.TabIndex = 1188;
            this.tabInfo.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage3,
            this.xtraTabPage4,
            this.xtraTabPage5,
            this.xtraTabPage6,
            this.xtraTabPage7});
            this.xtraTabPage3.Controls.Add(this.tabPatient);
            this.xtraTabPage3.Controls.Add(this.panel1);
            this.xtraTabPage3.Margin = new System.Windows.Forms.Padding(0);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(248, 339);
            this.xtraTabPage3.Text = "기본";
            // 
            // tabPatient
            // 
            this.tabPatient.Appearance.BackColor = System.Drawing.Color.White;
            this.tabPatient.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.tabPatient.Appearance.Options.UseBackColor = true;
            this.tabPatient.Appearance.Options.UseFont = true;
            this.tabPatient.AppearancePage.Header.BackColor = System.Drawing.Color.White;
            this.tabPatient.AppearancePage.Header.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tabPatient.AppearancePage.Header.ForeColor = System.Drawing.Color.Black;
            this.tabPatient.AppearancePage.Header.Options.UseBackColor = true;
            this.tabPatient.AppearancePage.Header.Options.UseFont = true;
            this.tabPatient.AppearancePage.Header.Options.UseForeColor = true;
            this.tabPatient.AppearancePage.Header.Options.UseTextOptions = true;
            this.tabPatient.AppearancePage.Header.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tabPatient.AppearancePage.HeaderActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(73)))), ((int)(((byte)(151)))));
            this.tabPatient.AppearancePage.HeaderActive.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.tabPatient.AppearancePage.HeaderActive.ForeColor = System.Drawing.Color.White;
            this.tabPatient.AppearancePage.HeaderActive.Options.UseBackColor = true;
            this.tabPatient.AppearancePage.HeaderActive.Options.UseFont = true;
            this.tabPatient.AppearancePage.HeaderActive.Options.UseForeColor = true;
            this.tabPatient.AppearancePage.HeaderHotTracked.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.tabPatient.AppearancePage.HeaderHotTracked.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(73)))), ((int)(((byte)(151)))));
            this.tabPatient.AppearancePage.HeaderHotTracked.Options.UseFont = true;
            this.tabPatient.AppearancePage.HeaderHotTracked.Options.UseForeColor = true;
            this.tabPatient.AppearancePage.PageClient.BackColor = System.Drawing.Color.White;
            this.tabPatient.AppearancePage.PageClient.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.tabPatient.AppearancePage.PageClient.Options.UseBackColor = true;
            this.tabPatient.AppearancePage.PageClient.Options.UseFont = true;
            this.tabPatient.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tabPatient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPatient.Location = new System.Drawing.Point(0, 51);
            this.tabPatient.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tabPatient.MultiLine = DevExpress.Utils.DefaultBoolean.True;
            this.tabPatient.Name = "tabPatient";
            this.tabPatient.SelectedTabPage = this.tabPageRApp;
            this.tabPatient.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.tabPatient.Size = new System.Drawing.Size(248, 288);
            this.tabPatient.TabIndex = 1188;
            this.tabPatient.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageRApp,
            this.xtraTabPage9});
            // 
            // tabPageRApp
            // 
            this.tabPageRApp.Appearance.Header.Options.UseTextOptions = true;
            this.tabPageRApp.Appearance.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tabPageRApp.Controls.Add(this.grdRAppTime);
            this.tabPageRApp.Name = "tabPageRApp";
            this.tabPageRApp.Size = new System.Drawing.Size(246, 259);
            this.tabPageRApp.Text = "최근예약(오늘 이후 1건)";
            this.tabPageRApp.Tooltip = "최근 10건의 예약 조회 (전체 조회 : 우클릭 - 전체예약 현황 조회)";
            // 
            // grdRAppTime
            // 
            this.grdRAppTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdRAppTime.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.grdRAppTime.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.grdRAppTime.Location = new System.Drawing.Point(0, 0);
            this.grdRAppTime.MainView = this.gridView2;
            this.grdRAppTime.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.grdRAppTime.Name = "grdRAppTime";
            this.grdRAppTime.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTimeEdit2,
            this.repositoryItemComboBox2,
            this.repositoryItemComboBox1});
            this.grdRAppTime.Size = new System.Drawing.Size(246, 259);
            this.grdRAppTime.TabIndex = 8;
            this.grdRAppTime.ToolTipController = this.TtcAppSummary;
            this.grdRAppTime.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.gridView2.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView2.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView2.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView2.Appearance.GroupRow.Font = new System.Drawing.Font("굴림체", 9F);
            this.gridView2.Appearance.GroupRow.Options.UseFont = true;
            this.gridView2.AutoFillColumn = this.gridColumn101;
            this.gridView2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridView2.ColumnPanelRowHeight = 30;
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn133,
            this.gridColumn103,
            this.gridColumn101,
            this.gridColumn106,
            this.gridColumn109,
            this.gridColumn126,
            this.gridColumn130,
            this.gridColumn25,
            this.gridColumn22,
            this.gridColumn23});
            this.gridView2.DetailHeight = 327;
            this.gridView2.FixedLineWidth = 1;
            this.gridView2.GridControl = this.grdRAppTime;
            this.gridView2.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "ChartID", null, "(환자 수 : {0})")});
            this.gridView2.IndicatorWidth = 35;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.OptionsView.ShowIndicator = false;
            this.gridView2.RowHeight = 20;
            this.gridView2.DoubleClick += new System.EventHandler(this.gridView2_DoubleClick);
            // 
            // gridColumn101
            // 
            this.gridColumn101.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.gridColumn101.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn101.AppearanceCell.Options.UseFont = true;
            this.gridColumn101.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn101.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn101.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn101.AppearanceHeader.BackColor = System.Drawing.Color.White;
            this.gridColumn101.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn101.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn101.AppearanceHeader.Options.UseBackColor = true;
            this.gridColumn101.AppearanceHeader.Options.UseFont = true;
            this.gridColumn101.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn101.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn101.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn101.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn101.Caption = "내용";
            this.gridColumn101.FieldName = "Todo";
            this.gridColumn101.MinWidth = 17;
            this.gridColumn101.Name = "gridColumn101";
            this.gridColumn101.OptionsColumn.AllowEdit = false;
            this.gridColumn101.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn101.OptionsColumn.FixedWidth = true;
            this.gridColumn101.Visible = true;
            this.gridColumn101.VisibleIndex = 2;
            this.gridColumn101.Width = 149;
            // 
            // gridColumn133
            // 
            this.gridColumn133.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.gridColumn133.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn133.AppearanceCell.Options.UseFont = true;
            this.gridColumn133.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn133.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn133.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn133.AppearanceHeader.BackColor = System.Drawing.Color.White;
            this.gridColumn133.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn133.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn133.AppearanceHeader.Options.UseBackColor = true;
            this.gridColumn133.AppearanceHeader.Options.UseFont = true;
            this.gridColumn133.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn133.Caption = "예약일자";
            this.gridColumn133.FieldName = "AppDate";
            this.gridColumn133.MinWidth = 17;
            this.gridColumn133.Name = "gridColumn133";
            this.gridColumn133.OptionsColumn.AllowEdit = false;
            this.gridColumn133.Visible = true;
            this.gridColumn133.VisibleIndex = 0;
            this.gridColumn133.Width = 80;
            // 
            // gridColumn103
            // 
            this.gridColumn103.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.gridColumn103.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn103.AppearanceCell.Options.UseFont = true;
            this.gridColumn103.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn103.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn103.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn103.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn103.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn103.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn103.AppearanceHeader.Options.UseFont = true;
            this.gridColumn103.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn103.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn103.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn103.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn103.Caption = "상태";
            this.gridColumn103.FieldName = "Visit";
            this.gridColumn103.MinWidth = 16;
            this.gridColumn103.Name = "gridColumn103";
            this.gridColumn103.OptionsColumn.AllowEdit = false;
            this.gridColumn103.Visible = true;
            this.gridColumn103.VisibleIndex = 1;
            this.gridColumn103.Width = 70;
            // 
            // gridColumn106
            // 
            this.gridColumn106.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.gridColumn106.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn106.AppearanceCell.Options.UseFont = true;
            this.gridColumn106.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn106.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn106.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn106.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn106.AppearanceHeader.BackColor = System.Drawing.Color.White;
            this.gridColumn106.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn106.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn106.AppearanceHeader.Options.UseBackColor = true;
            this.gridColumn106.AppearanceHeader.Options.UseFont = true;
            this.gridColumn106.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn106.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn106.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn106.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn106.Caption = "치과위생사";
            this.gridColumn106.ColumnEdit = this.repositoryItemComboBox1;
            this.gridColumn106.FieldName = "Nurse";
            this.gridColumn106.MinWidth = 17;
            this.gridColumn106.Name = "gridColumn106";
            this.gridColumn106.OptionsColumn.AllowEdit = false;
            this.gridColumn106.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn106.OptionsColumn.FixedWidth = true;
            this.gridColumn106.Width = 90;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // gridColumn109
            // 
            this.gridColumn109.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.gridColumn109.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn109.AppearanceCell.Options.UseFont = true;
            this.gridColumn109.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn109.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn109.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn109.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn109.AppearanceHeader.BackColor = System.Drawing.Color.White;
            this.gridColumn109.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn109.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn109.AppearanceHeader.Options.UseBackColor = true;
            this.gridColumn109.AppearanceHeader.Options.UseFont = true;
            this.gridColumn109.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn109.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn109.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn109.Caption = "예약시간";
            this.gridColumn109.DisplayFormat.FormatString = "d";
            this.gridColumn109.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn109.FieldName = "AppDateTime";
            this.gridColumn109.MinWidth = 17;
            this.gridColumn109.Name = "gridColumn109";
            this.gridColumn109.OptionsColumn.AllowEdit = false;
            this.gridColumn109.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn109.OptionsColumn.FixedWidth = true;
            this.gridColumn109.Width = 79;
            // 
            // gridColumn126
            // 
            this.gridColumn126.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.gridColumn126.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn126.AppearanceCell.Options.UseFont = true;
            this.gridColumn126.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn126.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn126.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        }

        #endregion
    }
}
