namespace LGIMSCentrex
{
    partial class CIDSetting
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CIDSetting));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnWebSetting = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveANDClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.pnlClickAction = new DevExpress.XtraEditors.PanelControl();
            this.rdoClose = new System.Windows.Forms.RadioButton();
            this.rdoPatient = new System.Windows.Forms.RadioButton();
            this.rdoReadCID = new System.Windows.Forms.RadioButton();
            this.rdoApp = new System.Windows.Forms.RadioButton();
            this.textEdit7 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit6 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
            this.txtReConnection = new DevExpress.XtraEditors.TextEdit();
            this.textEdit10 = new DevExpress.XtraEditors.TextEdit();
            this.pnlCIDType = new DevExpress.XtraEditors.PanelControl();
            this.rdoDCS = new System.Windows.Forms.RadioButton();
            this.rdoCentrex = new System.Windows.Forms.RadioButton();
            this.txtMsgDeley = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.rdoPopUpN = new System.Windows.Forms.RadioButton();
            this.rdoPopUpY = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlClickAction)).BeginInit();
            this.pnlClickAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReConnection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCIDType)).BeginInit();
            this.pnlCIDType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMsgDeley.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnWebSetting);
            this.groupControl1.Controls.Add(this.btnClose);
            this.groupControl1.Controls.Add(this.btnSaveANDClose);
            this.groupControl1.Controls.Add(this.btnSave);
            this.groupControl1.Controls.Add(this.pnlClickAction);
            this.groupControl1.Controls.Add(this.textEdit7);
            this.groupControl1.Controls.Add(this.textEdit2);
            this.groupControl1.Controls.Add(this.textEdit1);
            this.groupControl1.Controls.Add(this.textEdit6);
            this.groupControl1.Controls.Add(this.textEdit3);
            this.groupControl1.Controls.Add(this.textEdit5);
            this.groupControl1.Controls.Add(this.txtReConnection);
            this.groupControl1.Controls.Add(this.textEdit10);
            this.groupControl1.Controls.Add(this.pnlCIDType);
            this.groupControl1.Controls.Add(this.txtMsgDeley);
            this.groupControl1.Controls.Add(this.panelControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.LookAndFeel.SkinName = "Money Twins";
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(480, 213);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "CID 설정";
            // 
            // btnWebSetting
            // 
            this.btnWebSetting.Appearance.BackColor = System.Drawing.Color.FromArgb(183, 228, 251);
            this.btnWebSetting.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Bold);
            this.btnWebSetting.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.btnWebSetting.Appearance.Options.UseBackColor = true;
            this.btnWebSetting.Appearance.Options.UseFont = true;
            this.btnWebSetting.Appearance.Options.UseForeColor = true;
            this.btnWebSetting.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnWebSetting.Location = new System.Drawing.Point(354, 28);
            this.btnWebSetting.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.btnWebSetting.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnWebSetting.Name = "btnWebSetting";
            this.btnWebSetting.Size = new System.Drawing.Size(108, 43);
            this.btnWebSetting.TabIndex = 5;
            this.btnWebSetting.Text = "웹설정";
            this.btnWebSetting.Click += new System.EventHandler(this.btnWebSetting_Click);
            // 
            // btnClose
            // 
            this.btnClose.Appearance.BackColor = System.Drawing.Color.FromArgb(183, 228, 251);
            this.btnClose.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Bold);
            this.btnClose.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Appearance.Options.UseForeColor = true;
            this.btnClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnClose.Location = new System.Drawing.Point(354, 163);
            this.btnClose.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.btnClose.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(108, 43);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "닫 기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSaveANDClose
            // 
            this.btnSaveANDClose.Appearance.BackColor = System.Drawing.Color.FromArgb(183, 228, 251);
            this.btnSaveANDClose.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Bold);
            this.btnSaveANDClose.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnSaveANDClose.Appearance.Options.UseBackColor = true;
            this.btnSaveANDClose.Appearance.Options.UseFont = true;
            this.btnSaveANDClose.Appearance.Options.UseForeColor = true;
            this.btnSaveANDClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSaveANDClose.Location = new System.Drawing.Point(354, 73);
            this.btnSaveANDClose.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.btnSaveANDClose.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSaveANDClose.Name = "btnSaveANDClose";
            this.btnSaveANDClose.Size = new System.Drawing.Size(108, 43);
            this.btnSaveANDClose.TabIndex = 6;
            this.btnSaveANDClose.Text = "저장/닫기";
            this.btnSaveANDClose.Click += new System.EventHandler(this.btnSaveANDClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.FromArgb(183, 228, 251);
            this.btnSave.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Bold);
            this.btnSave.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Appearance.Options.UseForeColor = true;
            this.btnSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSave.Location = new System.Drawing.Point(354, 118);
            this.btnSave.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.btnSave.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(108, 43);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "저 장";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // pnlClickAction
            // 
            this.pnlClickAction.Controls.Add(this.rdoClose);
            this.pnlClickAction.Controls.Add(this.rdoPatient);
            this.pnlClickAction.Controls.Add(this.rdoReadCID);
            this.pnlClickAction.Controls.Add(this.rdoApp);
            this.pnlClickAction.Location = new System.Drawing.Point(160, 86);
            this.pnlClickAction.Name = "pnlClickAction";
            this.pnlClickAction.Size = new System.Drawing.Size(185, 43);
            this.pnlClickAction.TabIndex = 2;
            // 
            // rdoClose
            // 
            this.rdoClose.AutoSize = true;
            this.rdoClose.Checked = true;
            this.rdoClose.Font = new System.Drawing.Font("굴림체", 9F);
            this.rdoClose.Location = new System.Drawing.Point(99, 23);
            this.rdoClose.Name = "rdoClose";
            this.rdoClose.Size = new System.Drawing.Size(47, 16);
            this.rdoClose.TabIndex = 3;
            this.rdoClose.TabStop = true;
            this.rdoClose.Text = "닫기";
            this.rdoClose.UseVisualStyleBackColor = true;
            // 
            // rdoPatient
            // 
            this.rdoPatient.AutoSize = true;
            this.rdoPatient.Font = new System.Drawing.Font("굴림체", 9F);
            this.rdoPatient.Location = new System.Drawing.Point(17, 23);
            this.rdoPatient.Name = "rdoPatient";
            this.rdoPatient.Size = new System.Drawing.Size(71, 16);
            this.rdoPatient.TabIndex = 2;
            this.rdoPatient.Text = "환자등록";
            this.rdoPatient.UseVisualStyleBackColor = true;
            // 
            // rdoReadCID
            // 
            this.rdoReadCID.AutoSize = true;
            this.rdoReadCID.Font = new System.Drawing.Font("굴림체", 9F);
            this.rdoReadCID.Location = new System.Drawing.Point(99, 6);
            this.rdoReadCID.Name = "rdoReadCID";
            this.rdoReadCID.Size = new System.Drawing.Size(71, 16);
            this.rdoReadCID.TabIndex = 1;
            this.rdoReadCID.Text = "수신내역";
            this.rdoReadCID.UseVisualStyleBackColor = true;
            // 
            // rdoApp
            // 
            this.rdoApp.AutoSize = true;
            this.rdoApp.Font = new System.Drawing.Font("굴림체", 9F);
            this.rdoApp.Location = new System.Drawing.Point(17, 6);
            this.rdoApp.Name = "rdoApp";
            this.rdoApp.Size = new System.Drawing.Size(71, 16);
            this.rdoApp.TabIndex = 0;
            this.rdoApp.Text = "예약화면";
            this.rdoApp.UseVisualStyleBackColor = true;
            // 
            // textEdit7
            // 
            this.textEdit7.EditValue = "LG CID 종 류";
            this.textEdit7.Enabled = false;
            this.textEdit7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.textEdit7.Location = new System.Drawing.Point(18, 57);
            this.textEdit7.Name = "textEdit7";
            this.textEdit7.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(227, 241, 254);
            this.textEdit7.Properties.Appearance.Font = new System.Drawing.Font("굴림체", 9F);
            this.textEdit7.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.textEdit7.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit7.Properties.Appearance.Options.UseFont = true;
            this.textEdit7.Properties.Appearance.Options.UseForeColor = true;
            this.textEdit7.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit7.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit7.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(227, 241, 254);
            this.textEdit7.Properties.AppearanceDisabled.Font = new System.Drawing.Font("굴림체", 9F);
            this.textEdit7.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textEdit7.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textEdit7.Properties.AppearanceDisabled.Options.UseFont = true;
            this.textEdit7.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textEdit7.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.textEdit7.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit7.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit7.Properties.AutoHeight = false;
            this.textEdit7.Properties.ReadOnly = true;
            this.textEdit7.Size = new System.Drawing.Size(138, 26);
            this.textEdit7.TabIndex = 194;
            this.textEdit7.TabStop = false;
            // 
            // textEdit2
            // 
            this.textEdit2.EditValue = "수신알림 사용 유무";
            this.textEdit2.Enabled = false;
            this.textEdit2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.textEdit2.Location = new System.Drawing.Point(18, 28);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(227, 241, 254);
            this.textEdit2.Properties.Appearance.Font = new System.Drawing.Font("굴림체", 9F);
            this.textEdit2.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.textEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit2.Properties.Appearance.Options.UseFont = true;
            this.textEdit2.Properties.Appearance.Options.UseForeColor = true;
            this.textEdit2.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit2.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit2.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(227, 241, 254);
            this.textEdit2.Properties.AppearanceDisabled.Font = new System.Drawing.Font("굴림체", 9F);
            this.textEdit2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textEdit2.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textEdit2.Properties.AppearanceDisabled.Options.UseFont = true;
            this.textEdit2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textEdit2.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.textEdit2.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit2.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit2.Properties.AutoHeight = false;
            this.textEdit2.Properties.ReadOnly = true;
            this.textEdit2.Size = new System.Drawing.Size(138, 26);
            this.textEdit2.TabIndex = 194;
            this.textEdit2.TabStop = false;
            // 
            // textEdit1
            // 
            this.textEdit1.EditValue = "팝업클릭 시 동작";
            this.textEdit1.Enabled = false;
            this.textEdit1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.textEdit1.Location = new System.Drawing.Point(18, 86);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.Font = new System.Drawing.Font("굴림체", 9F);
            this.textEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.textEdit1.Properties.Appearance.Options.UseFont = true;
            this.textEdit1.Properties.Appearance.Options.UseForeColor = true;
            this.textEdit1.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit1.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit1.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(227, 241, 254);
            this.textEdit1.Properties.AppearanceDisabled.Font = new System.Drawing.Font("굴림체", 9F);
            this.textEdit1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textEdit1.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textEdit1.Properties.AppearanceDisabled.Options.UseFont = true;
            this.textEdit1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textEdit1.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.textEdit1.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit1.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit1.Properties.AutoHeight = false;
            this.textEdit1.Properties.ReadOnly = true;
            this.textEdit1.Size = new System.Drawing.Size(138, 43);
            this.textEdit1.TabIndex = 194;
            this.textEdit1.TabStop = false;
            // 
            // textEdit6
            // 
            this.textEdit6.EditValue = "초";
            this.textEdit6.Enabled = false;
            this.textEdit6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.textEdit6.Location = new System.Drawing.Point(218, 161);
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.Properties.Appearance.Font = new System.Drawing.Font("굴림체", 9F);
            this.textEdit6.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.textEdit6.Properties.Appearance.Options.UseFont = true;
            this.textEdit6.Properties.Appearance.Options.UseForeColor = true;
            this.textEdit6.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit6.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit6.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(227, 241, 254);
            this.textEdit6.Properties.AppearanceDisabled.Font = new System.Drawing.Font("굴림체", 9F);
            this.textEdit6.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textEdit6.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textEdit6.Properties.AppearanceDisabled.Options.UseFont = true;
            this.textEdit6.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textEdit6.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.textEdit6.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit6.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit6.Properties.AutoHeight = false;
            this.textEdit6.Properties.ReadOnly = true;
            this.textEdit6.Size = new System.Drawing.Size(30, 26);
            this.textEdit6.TabIndex = 194;
            this.textEdit6.TabStop = false;
            // 
            // textEdit3
            // 
            this.textEdit3.EditValue = "초";
            this.textEdit3.Enabled = false;
            this.textEdit3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.textEdit3.Location = new System.Drawing.Point(218, 132);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.Appearance.Font = new System.Drawing.Font("굴림체", 9F);
            this.textEdit3.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.textEdit3.Properties.Appearance.Options.UseFont = true;
            this.textEdit3.Properties.Appearance.Options.UseForeColor = true;
            this.textEdit3.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit3.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit3.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(227, 241, 254);
            this.textEdit3.Properties.AppearanceDisabled.Font = new System.Drawing.Font("굴림체", 9F);
            this.textEdit3.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textEdit3.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textEdit3.Properties.AppearanceDisabled.Options.UseFont = true;
            this.textEdit3.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textEdit3.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.textEdit3.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit3.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit3.Properties.AutoHeight = false;
            this.textEdit3.Properties.ReadOnly = true;
            this.textEdit3.Size = new System.Drawing.Size(30, 26);
            this.textEdit3.TabIndex = 194;
            this.textEdit3.TabStop = false;
            // 
            // textEdit5
            // 
            this.textEdit5.EditValue = "재접속 시도 주기";
            this.textEdit5.Enabled = false;
            this.textEdit5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.textEdit5.Location = new System.Drawing.Point(18, 161);
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.Properties.Appearance.Font = new System.Drawing.Font("굴림체", 9F);
            this.textEdit5.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.textEdit5.Properties.Appearance.Options.UseFont = true;
            this.textEdit5.Properties.Appearance.Options.UseForeColor = true;
            this.textEdit5.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit5.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit5.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(227, 241, 254);
            this.textEdit5.Properties.AppearanceDisabled.Font = new System.Drawing.Font("굴림체", 9F);
            this.textEdit5.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textEdit5.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textEdit5.Properties.AppearanceDisabled.Options.UseFont = true;
            this.textEdit5.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textEdit5.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.textEdit5.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit5.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit5.Properties.AutoHeight = false;
            this.textEdit5.Properties.ReadOnly = true;
            this.textEdit5.Size = new System.Drawing.Size(138, 26);
            this.textEdit5.TabIndex = 194;
            this.textEdit5.TabStop = false;
            // 
            // txtReConnection
            // 
            this.txtReConnection.EditValue = "";
            this.txtReConnection.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtReConnection.Location = new System.Drawing.Point(160, 161);
            this.txtReConnection.Name = "txtReConnection";
            this.txtReConnection.Properties.Appearance.Font = new System.Drawing.Font("굴림체", 9F);
            this.txtReConnection.Properties.Appearance.Options.UseFont = true;
            this.txtReConnection.Properties.Appearance.Options.UseTextOptions = true;
            this.txtReConnection.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtReConnection.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtReConnection.Properties.AutoHeight = false;
            this.txtReConnection.Properties.Mask.EditMask = "n0";
            this.txtReConnection.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtReConnection.Properties.MaxLength = 50;
            this.txtReConnection.Size = new System.Drawing.Size(57, 26);
            this.txtReConnection.TabIndex = 4;
            // 
            // textEdit10
            // 
            this.textEdit10.EditValue = "알림팝업 표시시간";
            this.textEdit10.Enabled = false;
            this.textEdit10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.textEdit10.Location = new System.Drawing.Point(18, 132);
            this.textEdit10.Name = "textEdit10";
            this.textEdit10.Properties.Appearance.Font = new System.Drawing.Font("굴림체", 9F);
            this.textEdit10.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.textEdit10.Properties.Appearance.Options.UseFont = true;
            this.textEdit10.Properties.Appearance.Options.UseForeColor = true;
            this.textEdit10.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit10.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit10.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit10.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(227, 241, 254);
            this.textEdit10.Properties.AppearanceDisabled.Font = new System.Drawing.Font("굴림체", 9F);
            this.textEdit10.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textEdit10.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textEdit10.Properties.AppearanceDisabled.Options.UseFont = true;
            this.textEdit10.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textEdit10.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.textEdit10.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit10.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit10.Properties.AutoHeight = false;
            this.textEdit10.Properties.ReadOnly = true;
            this.textEdit10.Size = new System.Drawing.Size(138, 26);
            this.textEdit10.TabIndex = 194;
            this.textEdit10.TabStop = false;
            // 
            // pnlCIDType
            // 
            this.pnlCIDType.Controls.Add(this.rdoDCS);
            this.pnlCIDType.Controls.Add(this.rdoCentrex);
            this.pnlCIDType.Location = new System.Drawing.Point(160, 57);
            this.pnlCIDType.Name = "pnlCIDType";
            this.pnlCIDType.Size = new System.Drawing.Size(185, 26);
            this.pnlCIDType.TabIndex = 1;
            // 
            // rdoDCS
            // 
            this.rdoDCS.AutoSize = true;
            this.rdoDCS.Enabled = false;
            this.rdoDCS.Font = new System.Drawing.Font("굴림체", 9F);
            this.rdoDCS.Location = new System.Drawing.Point(116, 6);
            this.rdoDCS.Name = "rdoDCS";
            this.rdoDCS.Size = new System.Drawing.Size(41, 16);
            this.rdoDCS.TabIndex = 1;
            this.rdoDCS.Text = "DCS";
            this.rdoDCS.UseVisualStyleBackColor = true;
            this.rdoDCS.Visible = false;
            // 
            // rdoCentrex
            // 
            this.rdoCentrex.AutoSize = true;
            this.rdoCentrex.Checked = true;
            this.rdoCentrex.Font = new System.Drawing.Font("굴림체", 9F);
            this.rdoCentrex.Location = new System.Drawing.Point(17, 6);
            this.rdoCentrex.Name = "rdoCentrex";
            this.rdoCentrex.Size = new System.Drawing.Size(89, 16);
            this.rdoCentrex.TabIndex = 0;
            this.rdoCentrex.TabStop = true;
            this.rdoCentrex.Text = "IMS Centrex";
            this.rdoCentrex.UseVisualStyleBackColor = true;
            // 
            // txtMsgDeley
            // 
            this.txtMsgDeley.EditValue = "";
            this.txtMsgDeley.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtMsgDeley.Location = new System.Drawing.Point(160, 132);
            this.txtMsgDeley.Name = "txtMsgDeley";
            this.txtMsgDeley.Properties.Appearance.Font = new System.Drawing.Font("굴림체", 9F);
            this.txtMsgDeley.Properties.Appearance.Options.UseFont = true;
            this.txtMsgDeley.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMsgDeley.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMsgDeley.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtMsgDeley.Properties.AutoHeight = false;
            this.txtMsgDeley.Properties.Mask.EditMask = "n0";
            this.txtMsgDeley.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMsgDeley.Properties.MaxLength = 50;
            this.txtMsgDeley.Size = new System.Drawing.Size(57, 26);
            this.txtMsgDeley.TabIndex = 3;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.rdoPopUpN);
            this.panelControl1.Controls.Add(this.rdoPopUpY);
            this.panelControl1.Location = new System.Drawing.Point(160, 28);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(185, 26);
            this.panelControl1.TabIndex = 0;
            // 
            // rdoPopUpN
            // 
            this.rdoPopUpN.AutoSize = true;
            this.rdoPopUpN.Checked = true;
            this.rdoPopUpN.Font = new System.Drawing.Font("굴림체", 9F);
            this.rdoPopUpN.Location = new System.Drawing.Point(104, 6);
            this.rdoPopUpN.Name = "rdoPopUpN";
            this.rdoPopUpN.Size = new System.Drawing.Size(35, 16);
            this.rdoPopUpN.TabIndex = 1;
            this.rdoPopUpN.TabStop = true;
            this.rdoPopUpN.Text = "무";
            this.rdoPopUpN.UseVisualStyleBackColor = true;
            // 
            // rdoPopUpY
            // 
            this.rdoPopUpY.AutoSize = true;
            this.rdoPopUpY.Font = new System.Drawing.Font("굴림체", 9F);
            this.rdoPopUpY.Location = new System.Drawing.Point(48, 6);
            this.rdoPopUpY.Name = "rdoPopUpY";
            this.rdoPopUpY.Size = new System.Drawing.Size(35, 16);
            this.rdoPopUpY.TabIndex = 0;
            this.rdoPopUpY.Text = "유";
            this.rdoPopUpY.UseVisualStyleBackColor = true;
            this.rdoPopUpY.CheckedChanged += new System.EventHandler(this.rdoPopUpY_CheckedChanged);
            // 
            // CIDSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 213);
            this.Controls.Add(this.groupControl1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CIDSetting";
            this.Opacity = 0.95;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CIDSetting";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.CIDSetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlClickAction)).EndInit();
            this.pnlClickAction.ResumeLayout(false);
            this.pnlClickAction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReConnection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCIDType)).EndInit();
            this.pnlCIDType.ResumeLayout(false);
            this.pnlCIDType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMsgDeley.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.PanelControl pnlClickAction;
        private System.Windows.Forms.RadioButton rdoClose;
        private System.Windows.Forms.RadioButton rdoPatient;
        private System.Windows.Forms.RadioButton rdoReadCID;
        private System.Windows.Forms.RadioButton rdoApp;
        private DevExpress.XtraEditors.TextEdit textEdit10;
        private DevExpress.XtraEditors.TextEdit txtMsgDeley;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.RadioButton rdoPopUpN;
        private System.Windows.Forms.RadioButton rdoPopUpY;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.SimpleButton btnSaveANDClose;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraEditors.TextEdit txtReConnection;
        private DevExpress.XtraEditors.TextEdit textEdit7;
        private DevExpress.XtraEditors.PanelControl pnlCIDType;
        private System.Windows.Forms.RadioButton rdoDCS;
        private System.Windows.Forms.RadioButton rdoCentrex;
        private DevExpress.XtraEditors.SimpleButton btnWebSetting;
    }
}
