namespace iProCloud.RXPopUp.App
{
    partial class CreateAppList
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
            this.pnlFillTop1 = new System.Windows.Forms.Panel();
            this.cboDoctor = new iProCloud.iProControl.ucCombo();
            this.pnlChair = new DevExpress.XtraEditors.PanelControl();
            this.cboChair = new iProCloud.iProControl.ucCombo();
            this.label3 = new System.Windows.Forms.Label();
            this.button75 = new System.Windows.Forms.Button();
            this.lbloff = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbloffTip = new System.Windows.Forms.Label();
            this.lblAppCount = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblAppCountTip = new System.Windows.Forms.Label();
            this.ucAppCalendar = new iProCloud.iProControl.ucCalendar();
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.GrdAppList = new DevExpress.XtraGrid.GridControl();
            this.GrdviewAppList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlFillTop1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlChair)).BeginInit();
            this.pnlChair.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrdAppList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdviewAppList)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlFillTop1
            // 
            this.pnlFillTop1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlFillTop1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlFillTop1.Controls.Add(this.cboDoctor);
            this.pnlFillTop1.Controls.Add(this.pnlChair);
            this.pnlFillTop1.Controls.Add(this.button75);
            this.pnlFillTop1.Controls.Add(this.lbloff);
            this.pnlFillTop1.Controls.Add(this.label2);
            this.pnlFillTop1.Controls.Add(this.lbloffTip);
            this.pnlFillTop1.Controls.Add(this.lblAppCount);
            this.pnlFillTop1.Controls.Add(this.label1);
            this.pnlFillTop1.Controls.Add(this.lblAppCountTip);
            this.pnlFillTop1.Location = new System.Drawing.Point(262, 4);
            this.pnlFillTop1.Margin = new System.Windows.Forms.Padding(2);
            this.pnlFillTop1.Name = "pnlFillTop1";
            this.pnlFillTop1.Size = new System.Drawing.Size(287, 219);
            this.pnlFillTop1.TabIndex = 1;
            // 
            // cboDoctor
            // 
            this.cboDoctor.AllowMouseWheel = true;
            this.cboDoctor.AutoSize = true;
            this.cboDoctor.BackColor = System.Drawing.SystemColors.Control;
            this.cboDoctor.ComboFont = new System.Drawing.Font("Malgun Gothic", 11.25F);
            this.cboDoctor.ComboTextEdit = false;
            this.cboDoctor.ComboWith = 217;
            this.cboDoctor.DorpDownRows = 7;
            this.cboDoctor.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboDoctor.Location = new System.Drawing.Point(7, 9);
            this.cboDoctor.Margin = new System.Windows.Forms.Padding(0);
            this.cboDoctor.Name = "cboDoctor";
            this.cboDoctor.PopupWidth = -1;
            this.cboDoctor.SearchBgColor = System.Drawing.Color.White;
            this.cboDoctor.SearchCode = "";
            this.cboDoctor.SearchForeColor = System.Drawing.Color.Black;
            this.cboDoctor.SearchIndex = 0;
            this.cboDoctor.SearchName = "";
            this.cboDoctor.Size = new System.Drawing.Size(98, 25);
            this.cboDoctor.TabIndex = 0;
            // 
            // pnlChair
            // 
            this.pnlChair.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlChair.Controls.Add(this.cboChair);
            this.pnlChair.Controls.Add(this.label3);
            this.pnlChair.Location = new System.Drawing.Point(115, 7);
            this.pnlChair.Margin = new System.Windows.Forms.Padding(2);
            this.pnlChair.Name = "pnlChair";
            this.pnlChair.Size = new System.Drawing.Size(132, 29);
            this.pnlChair.TabIndex = 1;
            this.pnlChair.Visible = false;
            // 
            // cboChair
            // 
            this.cboChair.AllowMouseWheel = true;
            this.cboChair.AutoSize = true;
            this.cboChair.BackColor = System.Drawing.SystemColors.Control;
            this.cboChair.ComboFont = new System.Drawing.Font("Malgun Gothic", 11.25F);
            this.cboChair.ComboTextEdit = false;
            this.cboChair.ComboWith = 217;
            this.cboChair.DorpDownRows = 7;
            this.cboChair.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboChair.Location = new System.Drawing.Point(45, 2);
            this.cboChair.Margin = new System.Windows.Forms.Padding(0);
            this.cboChair.Name = "cboChair";
            this.cboChair.PopupWidth = -1;
            this.cboChair.SearchBgColor = System.Drawing.Color.White;
            this.cboChair.SearchCode = "";
            this.cboChair.SearchForeColor = System.Drawing.Color.Black;
            this.cboChair.SearchIndex = 0;
            this.cboChair.SearchName = "";
            this.cboChair.Size = new System.Drawing.Size(84, 25);
            this.cboChair.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label3.Location = new System.Drawing.Point(1, 5);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 20);
            this.label3.TabIndex = 0;
            this.label3.Text = "체어 :";
            // 
            // button75
            // 
            this.button75.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.button75.AutoSize = true;
            this.button75.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button75.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button75.FlatAppearance.BorderSize = 0;
            this.button75.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button75.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.button75.Location = new System.Drawing.Point(57, -57);
            this.button75.Margin = new System.Windows.Forms.Padding(2);
            this.button75.Name = "button75";
            this.button75.Size = new System.Drawing.Size(79, 30);
            this.button75.TabIndex = 5;
            this.button75.Text = "빈시간찾기";
            this.button75.UseVisualStyleBackColor = true;
            // 
            // lbloff
            // 
            this.lbloff.AutoSize = true;
            this.lbloff.BackColor = System.Drawing.Color.Transparent;
            this.lbloff.Font = new System.Drawing.Font("Malgun Gothic", 11.25F);
            this.lbloff.Location = new System.Drawing.Point(54, 68);
            this.lbloff.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbloff.Name = "lbloff";
            this.lbloff.Size = new System.Drawing.Size(174, 20);
            this.lbloff.TabIndex = 5;
            this.lbloff.Text = "클릭한 일자의 비번 정보";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Malgun Gothic", 11.25F);
            this.label2.Location = new System.Drawing.Point(3, 68);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 20);
            this.label2.TabIndex = 4;
            this.label2.Text = "비번 :";
            // 
            // lbloffTip
            // 
            this.lbloffTip.AutoSize = true;
            this.lbloffTip.BackColor = System.Drawing.Color.Transparent;
            this.lbloffTip.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbloffTip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.lbloffTip.Location = new System.Drawing.Point(0, 119);
            this.lbloffTip.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbloffTip.Name = "lbloffTip";
            this.lbloffTip.Size = new System.Drawing.Size(176, 17);
            this.lbloffTip.TabIndex = 7;
            this.lbloffTip.Text = "비번 : 클릭한 일자의 비번 정보";
            this.lbloffTip.Visible = false;
            // 
            // lblAppCount
            // 
            this.lblAppCount.AutoSize = true;
            this.lblAppCount.BackColor = System.Drawing.Color.Transparent;
            this.lblAppCount.Font = new System.Drawing.Font("Malgun Gothic", 11.25F);
            this.lblAppCount.Location = new System.Drawing.Point(54, 46);
            this.lblAppCount.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAppCount.Name = "lblAppCount";
            this.lblAppCount.Size = new System.Drawing.Size(194, 20);
            this.lblAppCount.TabIndex = 3;
            this.lblAppCount.Text = "클릭한 일자의 총 예약 건수";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Malgun Gothic", 11.25F);
            this.label1.Location = new System.Drawing.Point(3, 46);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 20);
            this.label1.TabIndex = 2;
            this.label1.Text = "예약 :";
            // 
            // lblAppCountTip
            // 
            this.lblAppCountTip.AutoSize = true;
            this.lblAppCountTip.BackColor = System.Drawing.Color.Transparent;
            this.lblAppCountTip.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lblAppCountTip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.lblAppCountTip.Location = new System.Drawing.Point(0, 101);
            this.lblAppCountTip.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAppCountTip.Name = "lblAppCountTip";
            this.lblAppCountTip.Size = new System.Drawing.Size(290, 17);
            this.lblAppCountTip.TabIndex = 6;
            this.lblAppCountTip.Text = "예약 : 클릭한 일자의 총 예약 건수 (그 외 예약 제외)";
            this.lblAppCountTip.Visible = false;
            // 
            // ucAppCalendar
            // 
            this.ucAppCalendar.AppFlag = false;
            this.ucAppCalendar.AppointmentFlag = false;
            this.ucAppCalendar.AppointmentNewFlag = false;
            this.ucAppCalendar.AutoSize = true;
            this.ucAppCalendar.BackColor = System.Drawing.Color.Transparent;
            this.ucAppCalendar.BackGroundTable = null;
            this.ucAppCalendar.Date = new System.DateTime(2024, 11, 29, 15, 11, 5, 479);
            this.ucAppCalendar.DontChange = false;
            this.ucAppCalendar.FocusMM = false;
            this.ucAppCalendar.FocusYYYY = false;
            this.ucAppCalendar.Font = new System.Drawing.Font("Malgun Gothic", 9.75F);
            this.ucAppCalendar.HolidayTable = null;
            this.ucAppCalendar.Location = new System.Drawing.Point(2, 3);
            this.ucAppCalendar.Margin = new System.Windows.Forms.Padding(2);
            this.ucAppCalendar.Name = "ucAppCalendar";
            this.ucAppCalendar.PatientID = "";
            this.ucAppCalendar.Size = new System.Drawing.Size(256, 220);
            this.ucAppCalendar.TabIndex = 0;
            this.ucAppCalendar.WeeklyMode = false;
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.btnSelect);
            this.pnlMain.Controls.Add(this.btnClose);
            this.pnlMain.Controls.Add(this.GrdAppList);
            this.pnlMain.Controls.Add(this.pnlFillTop1);
            this.pnlMain.Controls.Add(this.ucAppCalendar);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Margin = new System.Windows.Forms.Padding(2);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(553, 511);
            this.pnlMain.TabIndex = 0;
            // 
            // btnSelect
            // 
            this.btnSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelect.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.btnSelect.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelect.Appearance.Options.UseBackColor = true;
            this.btnSelect.Appearance.Options.UseFont = true;
            this.btnSelect.Location = new System.Drawing.Point(395, 478);
            this.btnSelect.Margin = new System.Windows.Forms.Padding(2);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(91, 29);
            this.btnSelect.TabIndex = 3;
            this.btnSelect.Text = "날짜 선택";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.btnClose.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Location = new System.Drawing.Point(493, 478);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(56, 29);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // GrdAppList
            // 
            this.GrdAppList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrdAppList.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.GrdAppList.Location = new System.Drawing.Point(5, 227);
            this.GrdAppList.MainView = this.GrdviewAppList;
            this.GrdAppList.Margin = new System.Windows.Forms.Padding(2);
            this.GrdAppList.Name = "GrdAppList";
            this.GrdAppList.Size = new System.Drawing.Size(544, 250);
            this.GrdAppList.TabIndex = 2;
            this.GrdAppList.TabStop = false;
            this.GrdAppList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GrdviewAppList});
            // 
            // GrdviewAppList
            // 
            this.GrdviewAppList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.GrdviewAppList.ColumnPanelRowHeight = 30;
            this.GrdviewAppList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn5,
            this.gridColumn6});
            this.GrdviewAppList.DetailHeight = 288;
            this.GrdviewAppList.GridControl = this.GrdAppList;
            this.GrdviewAppList.Name = "GrdviewAppList";
            this.GrdviewAppList.OptionsBehavior.Editable = false;
            this.GrdviewAppList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.GrdviewAppList.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.GrdviewAppList.OptionsView.RowAutoHeight = true;
            this.GrdviewAppList.OptionsView.ShowGroupPanel = false;
            this.GrdviewAppList.OptionsView.ShowIndicator = false;
            this.GrdviewAppList.RowHeight = 23;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Options.UseFont = true;
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn2.AppearanceHeader.Options.UseFont = true;
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.Caption = "예약종류";
            this.gridColumn2.FieldName = "Status";
            this.gridColumn2.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn2.MinWidth = 16;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn2.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn2.OptionsColumn.AllowMove = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 80;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Options.UseFont = true;
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn3.AppearanceHeader.Options.UseFont = true;
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.Caption = "시간";
            this.gridColumn3.FieldName = "DTime";
            this.gridColumn3.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn3.MinWidth = 16;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn3.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn3.OptionsColumn.AllowMove = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 60;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.Options.UseFont = true;
            this.gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn5.AppearanceHeader.Options.UseFont = true;
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.Caption = "환자이름";
            this.gridColumn5.FieldName = "Name";
            this.gridColumn5.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn5.MinWidth = 16;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn5.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn5.OptionsColumn.AllowMove = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 2;
            this.gridColumn5.Width = 150;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.Options.UseFont = true;
            this.gridColumn6.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn6.AppearanceHeader.Options.UseFont = true;
            this.gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.Caption = "내용";
            this.gridColumn6.FieldName = "Todo";
            this.gridColumn6.MinWidth = 16;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn6.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn6.OptionsColumn.AllowMove = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 3;
            this.gridColumn6.Width = 252;
            // 
            // CreateAppList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(553, 511);
            this.Controls.Add(this.pnlMain);
            this.IconOptions.ShowIcon = false;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1000, 541);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(553, 30);
            this.Name = "CreateAppList";
            this.TopMost = true;
            this.pnlFillTop1.ResumeLayout(false);
            this.pnlFillTop1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlChair)).EndInit();
            this.pnlChair.ResumeLayout(false);
            this.pnlChair.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrdAppList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdviewAppList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlFillTop1;
        private System.Windows.Forms.Button button75;
        private System.Windows.Forms.Label lbloffTip;
        private System.Windows.Forms.Label lblAppCountTip;
        private iProCloud.iProControl.ucCalendar ucAppCalendar;
        private DevExpress.XtraEditors.PanelControl pnlMain;
        private DevExpress.XtraGrid.GridControl GrdAppList;
        private DevExpress.XtraGrid.Views.Grid.GridView GrdviewAppList;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbloff;
        private System.Windows.Forms.Label lblAppCount;
        private DevExpress.XtraEditors.PanelControl pnlChair;
        private System.Windows.Forms.Label label3;
        private iProCloud.iProControl.ucCombo cboDoctor;
        private iProCloud.iProControl.ucCombo cboChair;
        private DevExpress.XtraEditors.SimpleButton btnSelect;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
