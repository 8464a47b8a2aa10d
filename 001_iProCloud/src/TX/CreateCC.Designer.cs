namespace iProCloud.TX
{
    partial class CreateCC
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateCC));
            this.ucMiniTeeth1 = new iProCloud.iProControl.ucMiniTeeth();
            this.lblNurse = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlDan = new System.Windows.Forms.Panel();
            this.rdoDan3 = new System.Windows.Forms.RadioButton();
            this.rdoDan2 = new System.Windows.Forms.RadioButton();
            this.rdoDan1 = new System.Windows.Forms.RadioButton();
            this.cboNurse = new iProCloud.iProControl.ucCombo();
            this.dteTreatDate = new DevExpress.XtraEditors.DateEdit();
            this.cboDoctor = new iProCloud.iProControl.ucDoctorCombo();
            this.lblDoc = new System.Windows.Forms.Label();
            this.pnlButton = new System.Windows.Forms.Panel();
            this.btnClose = new iProCloud.iProControl.ComControl.IButton();
            this.btnInsert = new iProCloud.iProControl.ComControl.IButton();
            this.grdTreatList = new DevExpress.XtraGrid.GridControl();
            this.grdTreatListView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ColTxName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridMedicalMemo = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.txtMemo = new iProCloud.iProControl.ComControl.ucRichText();
            this.btnSetting = new DevExpress.XtraEditors.SimpleButton();
            this.panel1.SuspendLayout();
            this.pnlDan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteTreatDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTreatDate.Properties.CalendarTimeProperties)).BeginInit();
            this.pnlButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTreatList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTreatListView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMedicalMemo)).BeginInit();
            this.SuspendLayout();
            // 
            // ucMiniTeeth1
            // 
            this.ucMiniTeeth1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.ucMiniTeeth1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 8.999999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ucMiniTeeth1.Appearance.Options.UseBackColor = true;
            this.ucMiniTeeth1.Appearance.Options.UseFont = true;
            this.ucMiniTeeth1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucMiniTeeth1.Elastic = "";
            this.ucMiniTeeth1.ElasticMode = false;
            this.ucMiniTeeth1.ImpChk = false;
            this.ucMiniTeeth1.Location = new System.Drawing.Point(0, 0);
            this.ucMiniTeeth1.Name = "ucMiniTeeth1";
            this.ucMiniTeeth1.PatientID = "";
            this.ucMiniTeeth1.ShowSetting = false;
            this.ucMiniTeeth1.Size = new System.Drawing.Size(700, 143);
            this.ucMiniTeeth1.TabIndex = 16;
            this.ucMiniTeeth1.Tooth1 = "";
            this.ucMiniTeeth1.Tooth2 = "";
            this.ucMiniTeeth1.Tooth3 = "";
            this.ucMiniTeeth1.Tooth4 = "";
            this.ucMiniTeeth1.ToothPlan1 = null;
            this.ucMiniTeeth1.ToothPlan2 = null;
            this.ucMiniTeeth1.ToothPlan3 = null;
            this.ucMiniTeeth1.ToothPlan4 = null;
            this.ucMiniTeeth1.TreatDoctor = null;
            this.ucMiniTeeth1.TreatPlanStatus = null;
            this.ucMiniTeeth1.TreatPlanStatusMode = false;
            this.ucMiniTeeth1.UseTeethStateChangeMenu = false;
            // 
            // lblNurse
            // 
            this.lblNurse.AutoSize = true;
            this.lblNurse.BackColor = System.Drawing.Color.White;
            this.lblNurse.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblNurse.ForeColor = System.Drawing.Color.Black;
            this.lblNurse.Location = new System.Drawing.Point(324, 10);
            this.lblNurse.Name = "lblNurse";
            this.lblNurse.Size = new System.Drawing.Size(84, 20);
            this.lblNurse.TabIndex = 17;
            this.lblNurse.Text = "치과위생사";
            this.lblNurse.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pnlDan);
            this.panel1.Controls.Add(this.cboNurse);
            this.panel1.Controls.Add(this.dteTreatDate);
            this.panel1.Controls.Add(this.cboDoctor);
            this.panel1.Controls.Add(this.lblDoc);
            this.panel1.Controls.Add(this.lblNurse);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 143);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(700, 40);
            this.panel1.TabIndex = 19;
            // 
            // pnlDan
            // 
            this.pnlDan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlDan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDan.Controls.Add(this.rdoDan3);
            this.pnlDan.Controls.Add(this.rdoDan2);
            this.pnlDan.Controls.Add(this.rdoDan1);
            this.pnlDan.Location = new System.Drawing.Point(550, 6);
            this.pnlDan.Name = "pnlDan";
            this.pnlDan.Size = new System.Drawing.Size(145, 28);
            this.pnlDan.TabIndex = 1177;
            // 
            // rdoDan3
            // 
            this.rdoDan3.AutoSize = true;
            this.rdoDan3.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoDan3.ForeColor = System.Drawing.Color.Black;
            this.rdoDan3.Location = new System.Drawing.Point(97, 3);
            this.rdoDan3.Name = "rdoDan3";
            this.rdoDan3.Size = new System.Drawing.Size(51, 24);
            this.rdoDan3.TabIndex = 5;
            this.rdoDan3.Text = "3단";
            this.rdoDan3.UseVisualStyleBackColor = true;
            // 
            // rdoDan2
            // 
            this.rdoDan2.AutoSize = true;
            this.rdoDan2.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoDan2.ForeColor = System.Drawing.Color.Black;
            this.rdoDan2.Location = new System.Drawing.Point(50, 3);
            this.rdoDan2.Name = "rdoDan2";
            this.rdoDan2.Size = new System.Drawing.Size(51, 24);
            this.rdoDan2.TabIndex = 4;
            this.rdoDan2.Text = "2단";
            this.rdoDan2.UseVisualStyleBackColor = true;
            // 
            // rdoDan1
            // 
            this.rdoDan1.AutoSize = true;
            this.rdoDan1.Checked = true;
            this.rdoDan1.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoDan1.ForeColor = System.Drawing.Color.Black;
            this.rdoDan1.Location = new System.Drawing.Point(3, 3);
            this.rdoDan1.Name = "rdoDan1";
            this.rdoDan1.Size = new System.Drawing.Size(51, 24);
            this.rdoDan1.TabIndex = 3;
            this.rdoDan1.TabStop = true;
            this.rdoDan1.Text = "1단";
            this.rdoDan1.UseVisualStyleBackColor = true;
            // 
            // cboNurse
            // 
            this.cboNurse.AllowMouseWheel = true;
            this.cboNurse.AutoSize = true;
            this.cboNurse.BackColor = System.Drawing.Color.White;
            this.cboNurse.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboNurse.ComboTextEdit = false;
            this.cboNurse.ComboWith = 150;
            this.cboNurse.DorpDownRows = 7;
            this.cboNurse.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboNurse.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.cboNurse.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.cboNurse.Location = new System.Drawing.Point(409, 7);
            this.cboNurse.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cboNurse.Name = "cboNurse";
            this.cboNurse.PopupWidth = -1;
            this.cboNurse.SearchBgColor = System.Drawing.Color.White;
            this.cboNurse.SearchCode = "";
            this.cboNurse.SearchForeColor = System.Drawing.Color.Black;
            this.cboNurse.SearchIndex = 0;
            this.cboNurse.SearchName = "";
            this.cboNurse.Size = new System.Drawing.Size(114, 26);
            this.cboNurse.TabIndex = 1176;
            // 
            // dteTreatDate
            // 
            this.dteTreatDate.EditValue = "2022-10-05";
            this.dteTreatDate.Enabled = false;
            this.dteTreatDate.Location = new System.Drawing.Point(12, 7);
            this.dteTreatDate.Name = "dteTreatDate";
            this.dteTreatDate.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.dteTreatDate.Properties.Appearance.Options.UseForeColor = true;
            editorButtonImageOptions1.SvgImage = global::iProCloud.Properties.Resources.actions_calendar1;
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            this.dteTreatDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.dteTreatDate.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dteTreatDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteTreatDate.Size = new System.Drawing.Size(115, 26);
            this.dteTreatDate.TabIndex = 1175;
            // 
            // cboDoctor
            // 
            this.cboDoctor.Binding = false;
            this.cboDoctor.Date = "";
            this.cboDoctor.DorpDownRows = 7;
            this.cboDoctor.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboDoctor.Gubun = "D";
            this.cboDoctor.IncludeAll = false;
            this.cboDoctor.IncludeBlank = false;
            this.cboDoctor.IncludeDeflag = false;
            this.cboDoctor.Location = new System.Drawing.Point(210, 7);
            this.cboDoctor.Margin = new System.Windows.Forms.Padding(3, 7, 3, 10);
            this.cboDoctor.Name = "cboDoctor";
            this.cboDoctor.PopupWidth = -1;
            this.cboDoctor.SearchCode = "";
            this.cboDoctor.SearchIndex = 0;
            this.cboDoctor.SearchName = "";
            this.cboDoctor.Size = new System.Drawing.Size(100, 26);
            this.cboDoctor.TabIndex = 1174;
            // 
            // lblDoc
            // 
            this.lblDoc.AutoSize = true;
            this.lblDoc.BackColor = System.Drawing.Color.White;
            this.lblDoc.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblDoc.ForeColor = System.Drawing.Color.Black;
            this.lblDoc.Location = new System.Drawing.Point(140, 10);
            this.lblDoc.Name = "lblDoc";
            this.lblDoc.Size = new System.Drawing.Size(69, 20);
            this.lblDoc.TabIndex = 1173;
            this.lblDoc.Text = "진료의사";
            // 
            // pnlButton
            // 
            this.pnlButton.Controls.Add(this.btnClose);
            this.pnlButton.Controls.Add(this.btnInsert);
            this.pnlButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButton.Location = new System.Drawing.Point(0, 616);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new System.Drawing.Size(700, 54);
            this.pnlButton.TabIndex = 20;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Location = new System.Drawing.Point(610, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(78, 42);
            this.btnClose.TabIndex = 1201;
            this.btnClose.Text = "닫기";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnInsert
            // 
            this.btnInsert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInsert.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(127)))));
            this.btnInsert.FlatAppearance.BorderSize = 0;
            this.btnInsert.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInsert.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInsert.ForeColor = System.Drawing.Color.White;
            this.btnInsert.Location = new System.Drawing.Point(503, 6);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(104, 42);
            this.btnInsert.TabIndex = 22;
            this.btnInsert.Text = "저장 [F8]";
            this.btnInsert.UseVisualStyleBackColor = false;
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // grdTreatList
            // 
            this.grdTreatList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdTreatList.Location = new System.Drawing.Point(0, 183);
            this.grdTreatList.MainView = this.grdTreatListView;
            this.grdTreatList.Name = "grdTreatList";
            this.grdTreatList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gridMedicalMemo});
            this.grdTreatList.Size = new System.Drawing.Size(700, 270);
            this.grdTreatList.TabIndex = 1057;
            this.grdTreatList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdTreatListView});
            this.grdTreatList.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdTreatList_MouseUp);
            // 
            // grdTreatListView
            // 
            this.grdTreatListView.Appearance.FocusedCell.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.grdTreatListView.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.grdTreatListView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdTreatListView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grdTreatListView.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.grdTreatListView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.grdTreatListView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdTreatListView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdTreatListView.Appearance.OddRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.grdTreatListView.Appearance.OddRow.Options.UseBackColor = true;
            this.grdTreatListView.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.grdTreatListView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdTreatListView.ColumnPanelRowHeight = 30;
            this.grdTreatListView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ColTxName});
            this.grdTreatListView.GridControl = this.grdTreatList;
            this.grdTreatListView.Name = "grdTreatListView";
            this.grdTreatListView.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.grdTreatListView.OptionsView.EnableAppearanceOddRow = true;
            this.grdTreatListView.OptionsView.ShowColumnHeaders = false;
            this.grdTreatListView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdTreatListView.OptionsView.ShowGroupPanel = false;
            this.grdTreatListView.OptionsView.ShowIndicator = false;
            this.grdTreatListView.RowHeight = 22;
            // 
            // ColTxName
            // 
            this.ColTxName.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ColTxName.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.ColTxName.AppearanceCell.Options.UseFont = true;
            this.ColTxName.AppearanceCell.Options.UseForeColor = true;
            this.ColTxName.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.ColTxName.AppearanceHeader.Options.UseFont = true;
            this.ColTxName.AppearanceHeader.Options.UseTextOptions = true;
            this.ColTxName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColTxName.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColTxName.Caption = "진료명";
            this.ColTxName.CustomizationCaption = "Note";
            this.ColTxName.FieldName = "Note";
            this.ColTxName.Name = "ColTxName";
            this.ColTxName.OptionsColumn.AllowEdit = false;
            this.ColTxName.OptionsColumn.AllowFocus = false;
            this.ColTxName.OptionsColumn.AllowMove = false;
            this.ColTxName.Visible = true;
            this.ColTxName.VisibleIndex = 0;
            this.ColTxName.Width = 288;
            // 
            // gridMedicalMemo
            // 
            this.gridMedicalMemo.Name = "gridMedicalMemo";
            // 
            // txtMemo
            // 
            this.txtMemo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMemo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtMemo.DoctorID = "";
            this.txtMemo.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMemo.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtMemo.Location = new System.Drawing.Point(0, 453);
            this.txtMemo.Modified = true;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.ReadOnly = false;
            this.txtMemo.Size = new System.Drawing.Size(700, 163);
            this.txtMemo.TabIndex = 1176;
            this.txtMemo.TextRtf = "";
            this.txtMemo.TreatDoctor = null;
            this.txtMemo.TreatKind = null;
            this.txtMemo.UseDefaultSetting = false;
            // 
            // btnSetting
            // 
            this.btnSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetting.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSetting.ImageOptions.SvgImage")));
            this.btnSetting.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnSetting.Location = new System.Drawing.Point(674, 1);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnSetting.Size = new System.Drawing.Size(25, 25);
            this.btnSetting.TabIndex = 1185;
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // CreateCC
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(700, 670);
            this.Controls.Add(this.btnSetting);
            this.Controls.Add(this.grdTreatList);
            this.Controls.Add(this.txtMemo);
            this.Controls.Add(this.pnlButton);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ucMiniTeeth1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateCC";
            this.Text = "CC입력";
            this.Load += new System.EventHandler(this.CreateCC_Load);
            this.Shown += new System.EventHandler(this.CreateCC_Shown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlDan.ResumeLayout(false);
            this.pnlDan.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteTreatDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTreatDate.Properties)).EndInit();
            this.pnlButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdTreatList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTreatListView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMedicalMemo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private iProCloud.iProControl.ucMiniTeeth ucMiniTeeth1;
        private System.Windows.Forms.Label lblNurse;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlButton;
        private DevExpress.XtraGrid.GridControl grdTreatList;
        private DevExpress.XtraGrid.Views.Grid.GridView grdTreatListView;
        private DevExpress.XtraGrid.Columns.GridColumn ColTxName;
        private iProCloud.iProControl.ucDoctorCombo cboDoctor;
        private System.Windows.Forms.Label lblDoc;
        private DevExpress.XtraEditors.DateEdit dteTreatDate;
        private iProCloud.iProControl.ComControl.IButton btnInsert;
        private iProCloud.iProControl.ComControl.IButton btnClose;
        private iProCloud.iProControl.ucCombo cboNurse;
        private System.Windows.Forms.Panel pnlDan;
        private System.Windows.Forms.RadioButton rdoDan3;
        private System.Windows.Forms.RadioButton rdoDan2;
        private System.Windows.Forms.RadioButton rdoDan1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit gridMedicalMemo;
        private iProCloud.iProControl.ComControl.ucRichText txtMemo;
        private DevExpress.XtraEditors.SimpleButton btnSetting;
    }
}
