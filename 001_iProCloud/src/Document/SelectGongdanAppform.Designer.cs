namespace iProCloud.Document
{
    partial class SelectGongdanAppform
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectGongdanAppform));
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.BtnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.ChkImplant = new System.Windows.Forms.CheckBox();
            this.ChkPatientInfo = new System.Windows.Forms.CheckBox();
            this.ChkDent = new System.Windows.Forms.CheckBox();
            this.PnlpExam = new DevExpress.XtraEditors.PanelControl();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.dteAppDate = new DevExpress.XtraEditors.DateEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.RdoMedi = new System.Windows.Forms.RadioButton();
            this.RdoGen = new System.Windows.Forms.RadioButton();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pnlDent = new DevExpress.XtraEditors.PanelControl();
            this.ChkDentCancel = new System.Windows.Forms.CheckBox();
            this.ChkDentAppChange = new System.Windows.Forms.CheckBox();
            this.ChkDentAppFm = new System.Windows.Forms.CheckBox();
            this.pnlImp = new DevExpress.XtraEditors.PanelControl();
            this.ChkImpAppChange = new System.Windows.Forms.CheckBox();
            this.ChkImpAppFm = new System.Windows.Forms.CheckBox();
            this.pnlSmk = new DevExpress.XtraEditors.PanelControl();
            this.ChkSmkConsent = new System.Windows.Forms.CheckBox();
            this.ChkSmkApp = new System.Windows.Forms.CheckBox();
            this.ChkSmoking = new System.Windows.Forms.CheckBox();
            this.pnlScaling = new DevExpress.XtraEditors.PanelControl();
            this.chkRetroScaling = new System.Windows.Forms.CheckBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.dteScaling = new DevExpress.XtraEditors.DateEdit();
            this.ChkScaling = new System.Windows.Forms.CheckBox();
            this.cboDoctor = new iProCloud.iProControl.ucDoctorCombo();
            ((System.ComponentModel.ISupportInitialize)(this.PnlpExam)).BeginInit();
            this.PnlpExam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteAppDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteAppDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDent)).BeginInit();
            this.pnlDent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlImp)).BeginInit();
            this.pnlImp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSmk)).BeginInit();
            this.pnlSmk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlScaling)).BeginInit();
            this.pnlScaling.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteScaling.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteScaling.Properties.CalendarTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnClose.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnClose.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Appearance.Options.UseForeColor = true;
            this.btnClose.Appearance.Options.UseTextOptions = true;
            this.btnClose.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnClose.Location = new System.Drawing.Point(454, 505);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 50);
            this.btnClose.TabIndex = 1310;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // BtnPrint
            // 
            this.BtnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnPrint.Appearance.BackColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.BtnPrint.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.BtnPrint.Appearance.Options.UseBackColor = true;
            this.BtnPrint.Appearance.Options.UseFont = true;
            this.BtnPrint.Appearance.Options.UseTextOptions = true;
            this.BtnPrint.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.BtnPrint.Location = new System.Drawing.Point(318, 505);
            this.BtnPrint.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.BtnPrint.Name = "BtnPrint";
            this.BtnPrint.Size = new System.Drawing.Size(130, 50);
            this.BtnPrint.TabIndex = 1309;
            this.BtnPrint.Text = "인쇄";
            this.BtnPrint.Click += new System.EventHandler(this.BtnPrint_Click);
            // 
            // ChkImplant
            // 
            this.ChkImplant.AutoSize = true;
            this.ChkImplant.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ChkImplant.ForeColor = System.Drawing.Color.Black;
            this.ChkImplant.Location = new System.Drawing.Point(12, 282);
            this.ChkImplant.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ChkImplant.Name = "ChkImplant";
            this.ChkImplant.Size = new System.Drawing.Size(88, 24);
            this.ChkImplant.TabIndex = 1307;
            this.ChkImplant.Text = "임플란트";
            this.ChkImplant.UseVisualStyleBackColor = true;
            this.ChkImplant.CheckedChanged += new System.EventHandler(this.ChkGubun_CheckedChanged);
            // 
            // ChkPatientInfo
            // 
            this.ChkPatientInfo.AutoSize = true;
            this.ChkPatientInfo.Checked = true;
            this.ChkPatientInfo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkPatientInfo.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.ChkPatientInfo.ForeColor = System.Drawing.Color.Black;
            this.ChkPatientInfo.Location = new System.Drawing.Point(319, 470);
            this.ChkPatientInfo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ChkPatientInfo.Name = "ChkPatientInfo";
            this.ChkPatientInfo.Size = new System.Drawing.Size(193, 24);
            this.ChkPatientInfo.TabIndex = 1304;
            this.ChkPatientInfo.Text = "현재 환자 인적사항 포함";
            this.ChkPatientInfo.UseVisualStyleBackColor = true;
            // 
            // ChkDent
            // 
            this.ChkDent.AutoSize = true;
            this.ChkDent.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ChkDent.ForeColor = System.Drawing.Color.Black;
            this.ChkDent.Location = new System.Drawing.Point(12, 194);
            this.ChkDent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ChkDent.Name = "ChkDent";
            this.ChkDent.Size = new System.Drawing.Size(88, 24);
            this.ChkDent.TabIndex = 1305;
            this.ChkDent.Text = "노인틀니";
            this.ChkDent.UseVisualStyleBackColor = true;
            this.ChkDent.CheckedChanged += new System.EventHandler(this.ChkGubun_CheckedChanged);
            // 
            // PnlpExam
            // 
            this.PnlpExam.Controls.Add(this.checkBox6);
            this.PnlpExam.Controls.Add(this.labelControl8);
            this.PnlpExam.Controls.Add(this.dateEdit1);
            this.PnlpExam.Enabled = false;
            this.PnlpExam.Location = new System.Drawing.Point(12, 137);
            this.PnlpExam.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PnlpExam.Name = "PnlpExam";
            this.PnlpExam.Size = new System.Drawing.Size(542, 45);
            this.PnlpExam.TabIndex = 1302;
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox6.ForeColor = System.Drawing.Color.Black;
            this.checkBox6.Location = new System.Drawing.Point(288, 11);
            this.checkBox6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(173, 24);
            this.checkBox6.TabIndex = 1292;
            this.checkBox6.Text = "소급신청서(의료급여)";
            this.checkBox6.UseVisualStyleBackColor = true;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.Location = new System.Drawing.Point(31, 12);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(45, 20);
            this.labelControl8.TabIndex = 1291;
            this.labelControl8.Text = "시술일";
            // 
            // dateEdit1
            // 
            this.dateEdit1.EditValue = new System.DateTime(2023, 8, 17, 0, 0, 0, 0);
            this.dateEdit1.Location = new System.Drawing.Point(83, 8);
            this.dateEdit1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dateEdit1.MinimumSize = new System.Drawing.Size(0, 28);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.dateEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.dateEdit1.Properties.Appearance.Options.UseBorderColor = true;
            this.dateEdit1.Properties.Appearance.Options.UseForeColor = true;
            this.dateEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dateEdit1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.ContextImageOptions.Alignment = DevExpress.XtraEditors.ContextImageAlignment.Far;
            this.dateEdit1.Properties.ContextImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("dateEdit1.Properties.ContextImageOptions.SvgImage")));
            this.dateEdit1.Properties.ContextImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.dateEdit1.Properties.MaskSettings.Set("mask", "d");
            this.dateEdit1.Size = new System.Drawing.Size(133, 26);
            this.dateEdit1.TabIndex = 1290;
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.panelControl3.Controls.Add(this.dteAppDate);
            this.panelControl3.Controls.Add(this.panelControl1);
            this.panelControl3.Controls.Add(this.labelControl7);
            this.panelControl3.Controls.Add(this.cboDoctor);
            this.panelControl3.Controls.Add(this.labelControl2);
            this.panelControl3.Controls.Add(this.labelControl1);
            this.panelControl3.Location = new System.Drawing.Point(12, 10);
            this.panelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(542, 83);
            this.panelControl3.TabIndex = 1301;
            // 
            // dteAppDate
            // 
            this.dteAppDate.EditValue = new System.DateTime(2023, 8, 17, 0, 0, 0, 0);
            this.dteAppDate.Location = new System.Drawing.Point(86, 9);
            this.dteAppDate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dteAppDate.MinimumSize = new System.Drawing.Size(0, 28);
            this.dteAppDate.Name = "dteAppDate";
            this.dteAppDate.Properties.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.dteAppDate.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.dteAppDate.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.dteAppDate.Properties.Appearance.Options.UseBorderColor = true;
            this.dteAppDate.Properties.Appearance.Options.UseFont = true;
            this.dteAppDate.Properties.Appearance.Options.UseForeColor = true;
            this.dteAppDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dteAppDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteAppDate.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dteAppDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteAppDate.Properties.ContextImageOptions.Alignment = DevExpress.XtraEditors.ContextImageAlignment.Far;
            this.dteAppDate.Properties.ContextImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("dteAppDate.Properties.ContextImageOptions.SvgImage")));
            this.dteAppDate.Properties.ContextImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.dteAppDate.Properties.MaskSettings.Set("mask", "d");
            this.dteAppDate.Size = new System.Drawing.Size(133, 26);
            this.dteAppDate.TabIndex = 1289;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.RdoMedi);
            this.panelControl1.Controls.Add(this.RdoGen);
            this.panelControl1.Location = new System.Drawing.Point(86, 45);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(197, 29);
            this.panelControl1.TabIndex = 1288;
            // 
            // RdoMedi
            // 
            this.RdoMedi.AutoSize = true;
            this.RdoMedi.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.RdoMedi.ForeColor = System.Drawing.Color.Black;
            this.RdoMedi.Location = new System.Drawing.Point(103, 2);
            this.RdoMedi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RdoMedi.Name = "RdoMedi";
            this.RdoMedi.Size = new System.Drawing.Size(87, 24);
            this.RdoMedi.TabIndex = 1286;
            this.RdoMedi.Text = "의료급여";
            this.RdoMedi.UseVisualStyleBackColor = false;
            this.RdoMedi.CheckedChanged += new System.EventHandler(this.RdoMedi_CheckedChanged);
            // 
            // RdoGen
            // 
            this.RdoGen.AutoSize = true;
            this.RdoGen.Checked = true;
            this.RdoGen.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.RdoGen.ForeColor = System.Drawing.Color.Black;
            this.RdoGen.Location = new System.Drawing.Point(7, 2);
            this.RdoGen.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RdoGen.Name = "RdoGen";
            this.RdoGen.Size = new System.Drawing.Size(87, 24);
            this.RdoGen.TabIndex = 1285;
            this.RdoGen.TabStop = true;
            this.RdoGen.Text = "건강보험";
            this.RdoGen.UseVisualStyleBackColor = false;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.Location = new System.Drawing.Point(19, 49);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 20);
            this.labelControl7.TabIndex = 1287;
            this.labelControl7.Text = "급여구분";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(291, 13);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 20);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "담당의사";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(34, 13);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(45, 20);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "신청일";
            // 
            // pnlDent
            // 
            this.pnlDent.Controls.Add(this.ChkDentCancel);
            this.pnlDent.Controls.Add(this.ChkDentAppChange);
            this.pnlDent.Controls.Add(this.ChkDentAppFm);
            this.pnlDent.Enabled = false;
            this.pnlDent.Location = new System.Drawing.Point(12, 225);
            this.pnlDent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlDent.Name = "pnlDent";
            this.pnlDent.Size = new System.Drawing.Size(542, 45);
            this.pnlDent.TabIndex = 1311;
            // 
            // ChkDentCancel
            // 
            this.ChkDentCancel.AutoSize = true;
            this.ChkDentCancel.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ChkDentCancel.ForeColor = System.Drawing.Color.Black;
            this.ChkDentCancel.Location = new System.Drawing.Point(288, 11);
            this.ChkDentCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ChkDentCancel.Name = "ChkDentCancel";
            this.ChkDentCancel.Size = new System.Drawing.Size(118, 24);
            this.ChkDentCancel.TabIndex = 1282;
            this.ChkDentCancel.Text = "유상수리취소";
            this.ChkDentCancel.UseVisualStyleBackColor = true;
            // 
            // ChkDentAppChange
            // 
            this.ChkDentAppChange.AutoSize = true;
            this.ChkDentAppChange.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ChkDentAppChange.ForeColor = System.Drawing.Color.Black;
            this.ChkDentAppChange.Location = new System.Drawing.Point(146, 11);
            this.ChkDentAppChange.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ChkDentAppChange.Name = "ChkDentAppChange";
            this.ChkDentAppChange.Size = new System.Drawing.Size(130, 24);
            this.ChkDentAppChange.TabIndex = 1281;
            this.ChkDentAppChange.Text = "변경/해지/취소";
            this.ChkDentAppChange.UseVisualStyleBackColor = true;
            // 
            // ChkDentAppFm
            // 
            this.ChkDentAppFm.AutoSize = true;
            this.ChkDentAppFm.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ChkDentAppFm.ForeColor = System.Drawing.Color.Black;
            this.ChkDentAppFm.Location = new System.Drawing.Point(31, 11);
            this.ChkDentAppFm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ChkDentAppFm.Name = "ChkDentAppFm";
            this.ChkDentAppFm.Size = new System.Drawing.Size(103, 24);
            this.ChkDentAppFm.TabIndex = 1280;
            this.ChkDentAppFm.Text = "등록신청서";
            this.ChkDentAppFm.UseVisualStyleBackColor = true;
            // 
            // pnlImp
            // 
            this.pnlImp.Controls.Add(this.ChkImpAppChange);
            this.pnlImp.Controls.Add(this.ChkImpAppFm);
            this.pnlImp.Enabled = false;
            this.pnlImp.Location = new System.Drawing.Point(12, 313);
            this.pnlImp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlImp.Name = "pnlImp";
            this.pnlImp.Size = new System.Drawing.Size(542, 45);
            this.pnlImp.TabIndex = 1312;
            // 
            // ChkImpAppChange
            // 
            this.ChkImpAppChange.AutoSize = true;
            this.ChkImpAppChange.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ChkImpAppChange.ForeColor = System.Drawing.Color.Black;
            this.ChkImpAppChange.Location = new System.Drawing.Point(146, 11);
            this.ChkImpAppChange.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ChkImpAppChange.Name = "ChkImpAppChange";
            this.ChkImpAppChange.Size = new System.Drawing.Size(130, 24);
            this.ChkImpAppChange.TabIndex = 1281;
            this.ChkImpAppChange.Text = "변경/해지/취소";
            this.ChkImpAppChange.UseVisualStyleBackColor = true;
            // 
            // ChkImpAppFm
            // 
            this.ChkImpAppFm.AutoSize = true;
            this.ChkImpAppFm.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ChkImpAppFm.ForeColor = System.Drawing.Color.Black;
            this.ChkImpAppFm.Location = new System.Drawing.Point(31, 11);
            this.ChkImpAppFm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ChkImpAppFm.Name = "ChkImpAppFm";
            this.ChkImpAppFm.Size = new System.Drawing.Size(103, 24);
            this.ChkImpAppFm.TabIndex = 1280;
            this.ChkImpAppFm.Text = "등록신청서";
            this.ChkImpAppFm.UseVisualStyleBackColor = true;
            // 
            // pnlSmk
            // 
            this.pnlSmk.Controls.Add(this.ChkSmkConsent);
            this.pnlSmk.Controls.Add(this.ChkSmkApp);
            this.pnlSmk.Enabled = false;
            this.pnlSmk.Location = new System.Drawing.Point(12, 402);
            this.pnlSmk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlSmk.Name = "pnlSmk";
            this.pnlSmk.Size = new System.Drawing.Size(542, 45);
            this.pnlSmk.TabIndex = 1314;
            // 
            // ChkSmkConsent
            // 
            this.ChkSmkConsent.AutoSize = true;
            this.ChkSmkConsent.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ChkSmkConsent.ForeColor = System.Drawing.Color.Black;
            this.ChkSmkConsent.Location = new System.Drawing.Point(146, 11);
            this.ChkSmkConsent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ChkSmkConsent.Name = "ChkSmkConsent";
            this.ChkSmkConsent.Size = new System.Drawing.Size(73, 24);
            this.ChkSmkConsent.TabIndex = 1281;
            this.ChkSmkConsent.Text = "문진표";
            this.ChkSmkConsent.UseVisualStyleBackColor = true;
            // 
            // ChkSmkApp
            // 
            this.ChkSmkApp.AutoSize = true;
            this.ChkSmkApp.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ChkSmkApp.ForeColor = System.Drawing.Color.Black;
            this.ChkSmkApp.Location = new System.Drawing.Point(31, 11);
            this.ChkSmkApp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ChkSmkApp.Name = "ChkSmkApp";
            this.ChkSmkApp.Size = new System.Drawing.Size(88, 24);
            this.ChkSmkApp.TabIndex = 1280;
            this.ChkSmkApp.Text = "등록대장";
            this.ChkSmkApp.UseVisualStyleBackColor = true;
            // 
            // ChkSmoking
            // 
            this.ChkSmoking.AutoSize = true;
            this.ChkSmoking.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ChkSmoking.ForeColor = System.Drawing.Color.Black;
            this.ChkSmoking.Location = new System.Drawing.Point(12, 371);
            this.ChkSmoking.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ChkSmoking.Name = "ChkSmoking";
            this.ChkSmoking.Size = new System.Drawing.Size(88, 24);
            this.ChkSmoking.TabIndex = 1313;
            this.ChkSmoking.Text = "금연치료";
            this.ChkSmoking.UseVisualStyleBackColor = true;
            this.ChkSmoking.CheckedChanged += new System.EventHandler(this.ChkGubun_CheckedChanged);
            // 
            // pnlScaling
            // 
            this.pnlScaling.Controls.Add(this.chkRetroScaling);
            this.pnlScaling.Controls.Add(this.labelControl3);
            this.pnlScaling.Controls.Add(this.dteScaling);
            this.pnlScaling.Enabled = false;
            this.pnlScaling.Location = new System.Drawing.Point(12, 137);
            this.pnlScaling.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlScaling.Name = "pnlScaling";
            this.pnlScaling.Size = new System.Drawing.Size(542, 45);
            this.pnlScaling.TabIndex = 1302;
            // 
            // chkRetroScaling
            // 
            this.chkRetroScaling.AutoSize = true;
            this.chkRetroScaling.Enabled = false;
            this.chkRetroScaling.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkRetroScaling.ForeColor = System.Drawing.Color.Black;
            this.chkRetroScaling.Location = new System.Drawing.Point(288, 11);
            this.chkRetroScaling.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkRetroScaling.Name = "chkRetroScaling";
            this.chkRetroScaling.Size = new System.Drawing.Size(173, 24);
            this.chkRetroScaling.TabIndex = 1292;
            this.chkRetroScaling.Text = "소급신청서(의료급여)";
            this.chkRetroScaling.UseVisualStyleBackColor = true;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(31, 12);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(45, 20);
            this.labelControl3.TabIndex = 1291;
            this.labelControl3.Text = "시술일";
            // 
            // dteScaling
            // 
            this.dteScaling.EditValue = new System.DateTime(2023, 8, 17, 0, 0, 0, 0);
            this.dteScaling.Location = new System.Drawing.Point(83, 9);
            this.dteScaling.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dteScaling.MinimumSize = new System.Drawing.Size(0, 28);
            this.dteScaling.Name = "dteScaling";
            this.dteScaling.Properties.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.dteScaling.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.dteScaling.Properties.Appearance.Options.UseBorderColor = true;
            this.dteScaling.Properties.Appearance.Options.UseForeColor = true;
            this.dteScaling.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dteScaling.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteScaling.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dteScaling.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteScaling.Properties.ContextImageOptions.Alignment = DevExpress.XtraEditors.ContextImageAlignment.Far;
            this.dteScaling.Properties.ContextImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("dteScaling.Properties.ContextImageOptions.SvgImage")));
            this.dteScaling.Properties.ContextImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.dteScaling.Properties.MaskSettings.Set("mask", "d");
            this.dteScaling.Size = new System.Drawing.Size(133, 26);
            this.dteScaling.TabIndex = 1290;
            // 
            // ChkScaling
            // 
            this.ChkScaling.AutoSize = true;
            this.ChkScaling.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ChkScaling.ForeColor = System.Drawing.Color.Black;
            this.ChkScaling.Location = new System.Drawing.Point(12, 106);
            this.ChkScaling.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ChkScaling.Name = "ChkScaling";
            this.ChkScaling.Size = new System.Drawing.Size(88, 24);
            this.ChkScaling.TabIndex = 1306;
            this.ChkScaling.Text = "치석제거";
            this.ChkScaling.UseVisualStyleBackColor = true;
            this.ChkScaling.CheckedChanged += new System.EventHandler(this.ChkGubun_CheckedChanged);
            // 
            // cboDoctor
            // 
            this.cboDoctor.Binding = false;
            this.cboDoctor.Date = "";
            this.cboDoctor.DorpDownRows = 7;
            this.cboDoctor.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboDoctor.ForeColor = System.Drawing.Color.Black;
            this.cboDoctor.Gubun = "D";
            this.cboDoctor.IncludeAll = false;
            this.cboDoctor.IncludeBlank = true;
            this.cboDoctor.IncludeDeflag = false;
            this.cboDoctor.Location = new System.Drawing.Point(354, 9);
            this.cboDoctor.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cboDoctor.Name = "cboDoctor";
            this.cboDoctor.PopupWidth = -1;
            this.cboDoctor.SearchCode = "";
            this.cboDoctor.SearchIndex = 0;
            this.cboDoctor.SearchName = "";
            this.cboDoctor.Size = new System.Drawing.Size(169, 28);
            this.cboDoctor.TabIndex = 1145;
            // 
            // SelectGongdanAppform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(567, 569);
            this.Controls.Add(this.pnlSmk);
            this.Controls.Add(this.ChkSmoking);
            this.Controls.Add(this.pnlImp);
            this.Controls.Add(this.pnlDent);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.BtnPrint);
            this.Controls.Add(this.ChkImplant);
            this.Controls.Add(this.ChkPatientInfo);
            this.Controls.Add(this.ChkScaling);
            this.Controls.Add(this.ChkDent);
            this.Controls.Add(this.pnlScaling);
            this.Controls.Add(this.PnlpExam);
            this.Controls.Add(this.panelControl3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectGongdanAppform";
            this.Text = "공단 치과치료 신청 서류";
            this.Load += new System.EventHandler(this.SelectGongdanAppform_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PnlpExam)).EndInit();
            this.PnlpExam.ResumeLayout(false);
            this.PnlpExam.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteAppDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteAppDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDent)).EndInit();
            this.pnlDent.ResumeLayout(false);
            this.pnlDent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlImp)).EndInit();
            this.pnlImp.ResumeLayout(false);
            this.pnlImp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSmk)).EndInit();
            this.pnlSmk.ResumeLayout(false);
            this.pnlSmk.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlScaling)).EndInit();
            this.pnlScaling.ResumeLayout(false);
            this.pnlScaling.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteScaling.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteScaling.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton BtnPrint;
        private System.Windows.Forms.CheckBox ChkImplant;
        private System.Windows.Forms.CheckBox ChkPatientInfo;
        private System.Windows.Forms.CheckBox ChkDent;
        private DevExpress.XtraEditors.PanelControl PnlpExam;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private iProCloud.iProControl.ucDoctorCombo cboDoctor;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private System.Windows.Forms.RadioButton RdoMedi;
        private System.Windows.Forms.RadioButton RdoGen;
        private DevExpress.XtraEditors.DateEdit dteAppDate;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.PanelControl pnlDent;
        private System.Windows.Forms.CheckBox ChkDentCancel;
        private System.Windows.Forms.CheckBox ChkDentAppChange;
        private System.Windows.Forms.CheckBox ChkDentAppFm;
        private System.Windows.Forms.CheckBox checkBox6;
        private DevExpress.XtraEditors.PanelControl pnlImp;
        private System.Windows.Forms.CheckBox ChkImpAppChange;
        private System.Windows.Forms.CheckBox ChkImpAppFm;
        private DevExpress.XtraEditors.PanelControl pnlSmk;
        private System.Windows.Forms.CheckBox ChkSmkConsent;
        private System.Windows.Forms.CheckBox ChkSmkApp;
        private System.Windows.Forms.CheckBox ChkSmoking;
        private DevExpress.XtraEditors.PanelControl pnlScaling;
        private System.Windows.Forms.CheckBox chkRetroScaling;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit dteScaling;
        private System.Windows.Forms.CheckBox ChkScaling;
    }
}
