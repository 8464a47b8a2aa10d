namespace iProCloud.RXPopUp
{
    partial class ReadAddress
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.BtnOk = new DevExpress.XtraEditors.SimpleButton();
            this.LblSelected2 = new DevExpress.XtraEditors.TextEdit();
            this.PnlOffice = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.TxtCBdNm = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.TxtCDong = new DevExpress.XtraEditors.TextEdit();
            this.TxtCGu = new DevExpress.XtraEditors.TextEdit();
            this.TxtCSi = new DevExpress.XtraEditors.TextEdit();
            this.ChkOfficeNewAddress = new DevExpress.XtraEditors.CheckEdit();
            this.txtOfficeAddressDetail = new DevExpress.XtraEditors.TextEdit();
            this.txtOfficeAddress = new DevExpress.XtraEditors.TextEdit();
            this.BtnOfficeFavorite = new DevExpress.XtraEditors.SimpleButton();
            this.RdoOffice = new System.Windows.Forms.RadioButton();
            this.cboOfficeFavorite = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtOfficeZip = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.TxtSelected = new DevExpress.XtraEditors.TextEdit();
            this.PnlHome = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.TxtBdNm = new DevExpress.XtraEditors.TextEdit();
            this.TxtDong = new DevExpress.XtraEditors.TextEdit();
            this.TxtGu = new DevExpress.XtraEditors.TextEdit();
            this.TxtSi = new DevExpress.XtraEditors.TextEdit();
            this.ChkHomeNewAddress = new DevExpress.XtraEditors.CheckEdit();
            this.txtHomeAddressDetail = new DevExpress.XtraEditors.TextEdit();
            this.txtHomeAddress = new DevExpress.XtraEditors.TextEdit();
            this.BtnHomeFavorite = new DevExpress.XtraEditors.SimpleButton();
            this.RdoHome = new System.Windows.Forms.RadioButton();
            this.cboHomeFavorite = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtHomeZip = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LblSelected2.Properties)).BeginInit();
            this.PnlOffice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCBdNm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCDong.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCGu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCSi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkOfficeNewAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOfficeAddressDetail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOfficeAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOfficeFavorite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOfficeZip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSelected.Properties)).BeginInit();
            this.PnlHome.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBdNm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDong.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtGu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkHomeNewAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHomeAddressDetail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHomeAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboHomeFavorite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHomeZip.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl2
            // 
            this.groupControl2.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.groupControl2.Appearance.Font = new System.Drawing.Font("굴림체", 9F);
            this.groupControl2.Appearance.Options.UseBorderColor = true;
            this.groupControl2.Appearance.Options.UseFont = true;
            this.groupControl2.AppearanceCaption.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.groupControl2.Controls.Add(this.btnClose);
            this.groupControl2.Controls.Add(this.BtnOk);
            this.groupControl2.Controls.Add(this.LblSelected2);
            this.groupControl2.Controls.Add(this.PnlOffice);
            this.groupControl2.Controls.Add(this.TxtSelected);
            this.groupControl2.Controls.Add(this.PnlHome);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(453, 281);
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "♧ 주소를 입력하여 주세요";
            // 
            // btnClose
            // 
            this.btnClose.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.btnClose.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnClose.Location = new System.Drawing.Point(356, 254);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(94, 26);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // BtnOk
            // 
            this.BtnOk.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.BtnOk.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.BtnOk.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.BtnOk.Appearance.Options.UseBackColor = true;
            this.BtnOk.Appearance.Options.UseFont = true;
            this.BtnOk.Appearance.Options.UseForeColor = true;
            this.BtnOk.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BtnOk.Location = new System.Drawing.Point(259, 254);
            this.BtnOk.Name = "BtnOk";
            this.BtnOk.Size = new System.Drawing.Size(96, 26);
            this.BtnOk.TabIndex = 4;
            this.BtnOk.Text = "확인";
            this.BtnOk.Click += new System.EventHandler(this.BtnOk_Click);
            // 
            // LblSelected2
            // 
            this.LblSelected2.EditValue = " 선택되었습니다.   ";
            this.LblSelected2.Enabled = false;
            this.LblSelected2.Location = new System.Drawing.Point(112, 255);
            this.LblSelected2.Name = "LblSelected2";
            this.LblSelected2.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(205)))), ((int)(((byte)(219)))));
            this.LblSelected2.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.LblSelected2.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(209)))));
            this.LblSelected2.Properties.Appearance.Options.UseBackColor = true;
            this.LblSelected2.Properties.Appearance.Options.UseFont = true;
            this.LblSelected2.Properties.Appearance.Options.UseForeColor = true;
            this.LblSelected2.Properties.Appearance.Options.UseTextOptions = true;
            this.LblSelected2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.LblSelected2.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.LblSelected2.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.LblSelected2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(209)))));
            this.LblSelected2.Properties.AppearanceDisabled.Options.UseFont = true;
            this.LblSelected2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.LblSelected2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.LblSelected2.Properties.ReadOnly = true;
            this.LblSelected2.Size = new System.Drawing.Size(147, 24);
            this.LblSelected2.TabIndex = 3;
            // 
            // PnlOffice
            // 
            this.PnlOffice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PnlOffice.Controls.Add(this.label6);
            this.PnlOffice.Controls.Add(this.TxtCBdNm);
            this.PnlOffice.Controls.Add(this.label2);
            this.PnlOffice.Controls.Add(this.TxtCDong);
            this.PnlOffice.Controls.Add(this.TxtCGu);
            this.PnlOffice.Controls.Add(this.TxtCSi);
            this.PnlOffice.Controls.Add(this.ChkOfficeNewAddress);
            this.PnlOffice.Controls.Add(this.txtOfficeAddressDetail);
            this.PnlOffice.Controls.Add(this.txtOfficeAddress);
            this.PnlOffice.Controls.Add(this.BtnOfficeFavorite);
            this.PnlOffice.Controls.Add(this.RdoOffice);
            this.PnlOffice.Controls.Add(this.cboOfficeFavorite);
            this.PnlOffice.Controls.Add(this.txtOfficeZip);
            this.PnlOffice.Controls.Add(this.label5);
            this.PnlOffice.Location = new System.Drawing.Point(1, 140);
            this.PnlOffice.Name = "PnlOffice";
            this.PnlOffice.Size = new System.Drawing.Size(451, 113);
            this.PnlOffice.TabIndex = 1;
            this.PnlOffice.Tag = "";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.label6.Location = new System.Drawing.Point(4, 86);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(69, 20);
            this.label6.TabIndex = 12;
            this.label6.Text = "상세주소";
            // 
            // TxtCBdNm
            // 
            this.TxtCBdNm.EditValue = "";
            this.TxtCBdNm.Location = new System.Drawing.Point(416, 0);
            this.TxtCBdNm.Name = "TxtCBdNm";
            this.TxtCBdNm.Properties.Appearance.Font = new System.Drawing.Font("굴림체", 9F);
            this.TxtCBdNm.Properties.Appearance.Options.UseFont = true;
            this.TxtCBdNm.Properties.AutoHeight = false;
            this.TxtCBdNm.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TxtCBdNm.Properties.MaskSettings.Set("mask", "999-999");
            this.TxtCBdNm.Properties.ReadOnly = true;
            this.TxtCBdNm.Size = new System.Drawing.Size(20, 20);
            this.TxtCBdNm.TabIndex = 3;
            this.TxtCBdNm.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.label2.Location = new System.Drawing.Point(4, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 20);
            this.label2.TabIndex = 5;
            this.label2.Text = "주소입력";
            // 
            // TxtCDong
            // 
            this.TxtCDong.EditValue = "";
            this.TxtCDong.Location = new System.Drawing.Point(393, 0);
            this.TxtCDong.Name = "TxtCDong";
            this.TxtCDong.Properties.Appearance.Font = new System.Drawing.Font("굴림체", 9F);
            this.TxtCDong.Properties.Appearance.Options.UseFont = true;
            this.TxtCDong.Properties.AutoHeight = false;
            this.TxtCDong.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TxtCDong.Properties.MaskSettings.Set("mask", "999-999");
            this.TxtCDong.Properties.ReadOnly = true;
            this.TxtCDong.Size = new System.Drawing.Size(20, 20);
            this.TxtCDong.TabIndex = 2;
            this.TxtCDong.Visible = false;
            // 
            // TxtCGu
            // 
            this.TxtCGu.EditValue = "";
            this.TxtCGu.Location = new System.Drawing.Point(370, 0);
            this.TxtCGu.Name = "TxtCGu";
            this.TxtCGu.Properties.Appearance.Font = new System.Drawing.Font("굴림체", 9F);
            this.TxtCGu.Properties.Appearance.Options.UseFont = true;
            this.TxtCGu.Properties.AutoHeight = false;
            this.TxtCGu.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TxtCGu.Properties.MaskSettings.Set("mask", "999-999");
            this.TxtCGu.Properties.ReadOnly = true;
            this.TxtCGu.Size = new System.Drawing.Size(20, 20);
            this.TxtCGu.TabIndex = 1;
            this.TxtCGu.Visible = false;
            // 
            // TxtCSi
            // 
            this.TxtCSi.EditValue = "";
            this.TxtCSi.Location = new System.Drawing.Point(347, 0);
            this.TxtCSi.Name = "TxtCSi";
            this.TxtCSi.Properties.Appearance.Font = new System.Drawing.Font("굴림체", 9F);
            this.TxtCSi.Properties.Appearance.Options.UseFont = true;
            this.TxtCSi.Properties.AutoHeight = false;
            this.TxtCSi.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TxtCSi.Properties.MaskSettings.Set("mask", "999-999");
            this.TxtCSi.Properties.ReadOnly = true;
            this.TxtCSi.Size = new System.Drawing.Size(20, 20);
            this.TxtCSi.TabIndex = 0;
            this.TxtCSi.Visible = false;
            // 
            // ChkOfficeNewAddress
            // 
            this.ChkOfficeNewAddress.Location = new System.Drawing.Point(238, 27);
            this.ChkOfficeNewAddress.Name = "ChkOfficeNewAddress";
            this.ChkOfficeNewAddress.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.ChkOfficeNewAddress.Properties.Appearance.Options.UseFont = true;
            this.ChkOfficeNewAddress.Properties.Caption = "신주소";
            this.ChkOfficeNewAddress.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.ChkOfficeNewAddress.Size = new System.Drawing.Size(67, 24);
            this.ChkOfficeNewAddress.TabIndex = 7;
            this.ChkOfficeNewAddress.Visible = false;
            this.ChkOfficeNewAddress.CheckedChanged += new System.EventHandler(this.ChkNewAddress_CheckedChanged);
            // 
            // txtOfficeAddressDetail
            // 
            this.txtOfficeAddressDetail.EditValue = " 가나다라";
            this.txtOfficeAddressDetail.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtOfficeAddressDetail.Location = new System.Drawing.Point(75, 83);
            this.txtOfficeAddressDetail.Name = "txtOfficeAddressDetail";
            this.txtOfficeAddressDetail.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtOfficeAddressDetail.Properties.Appearance.Options.UseFont = true;
            this.txtOfficeAddressDetail.Size = new System.Drawing.Size(373, 26);
            this.txtOfficeAddressDetail.TabIndex = 13;
            this.txtOfficeAddressDetail.Enter += new System.EventHandler(this.CboNewHomeFavorite_Enter);
            // 
            // txtOfficeAddress
            // 
            this.txtOfficeAddress.EditValue = " 가나다라";
            this.txtOfficeAddress.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtOfficeAddress.Location = new System.Drawing.Point(168, 55);
            this.txtOfficeAddress.Name = "txtOfficeAddress";
            this.txtOfficeAddress.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtOfficeAddress.Properties.Appearance.Options.UseFont = true;
            this.txtOfficeAddress.Size = new System.Drawing.Size(280, 26);
            this.txtOfficeAddress.TabIndex = 11;
            this.txtOfficeAddress.Enter += new System.EventHandler(this.CboNewHomeFavorite_Enter);
            // 
            // BtnOfficeFavorite
            // 
            this.BtnOfficeFavorite.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.BtnOfficeFavorite.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10F, System.Drawing.FontStyle.Bold);
            this.BtnOfficeFavorite.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtnOfficeFavorite.Appearance.Options.UseBackColor = true;
            this.BtnOfficeFavorite.Appearance.Options.UseFont = true;
            this.BtnOfficeFavorite.Appearance.Options.UseForeColor = true;
            this.BtnOfficeFavorite.AutoSize = true;
            this.BtnOfficeFavorite.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BtnOfficeFavorite.Location = new System.Drawing.Point(313, 26);
            this.BtnOfficeFavorite.Name = "BtnOfficeFavorite";
            this.BtnOfficeFavorite.Size = new System.Drawing.Size(131, 26);
            this.BtnOfficeFavorite.TabIndex = 8;
            this.BtnOfficeFavorite.Text = "자주쓰는 주소 설정";
            this.BtnOfficeFavorite.Click += new System.EventHandler(this.BtnNewHomeFavorite_Click);
            // 
            // RdoOffice
            // 
            this.RdoOffice.AutoSize = true;
            this.RdoOffice.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.RdoOffice.Location = new System.Drawing.Point(75, 1);
            this.RdoOffice.Name = "RdoOffice";
            this.RdoOffice.Size = new System.Drawing.Size(122, 24);
            this.RdoOffice.TabIndex = 4;
            this.RdoOffice.TabStop = true;
            this.RdoOffice.Text = "직장주소 사용";
            this.RdoOffice.UseVisualStyleBackColor = false;
            this.RdoOffice.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // cboOfficeFavorite
            // 
            this.cboOfficeFavorite.Location = new System.Drawing.Point(75, 27);
            this.cboOfficeFavorite.Name = "cboOfficeFavorite";
            this.cboOfficeFavorite.Properties.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cboOfficeFavorite.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.cboOfficeFavorite.Properties.Appearance.Options.UseBorderColor = true;
            this.cboOfficeFavorite.Properties.Appearance.Options.UseFont = true;
            editorButtonImageOptions1.EnableTransparency = false;
            serializableAppearanceObject1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject1.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject1.Options.UseBackColor = true;
            serializableAppearanceObject1.Options.UseBorderColor = true;
            serializableAppearanceObject2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject2.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject2.Options.UseBackColor = true;
            serializableAppearanceObject2.Options.UseBorderColor = true;
            serializableAppearanceObject3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject3.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject3.Options.UseBackColor = true;
            serializableAppearanceObject3.Options.UseBorderColor = true;
            serializableAppearanceObject4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject4.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject4.Options.UseBackColor = true;
            serializableAppearanceObject4.Options.UseBorderColor = true;
            this.cboOfficeFavorite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cboOfficeFavorite.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cboOfficeFavorite.Size = new System.Drawing.Size(156, 26);
            this.cboOfficeFavorite.TabIndex = 6;
            this.cboOfficeFavorite.SelectedIndexChanged += new System.EventHandler(this.CboFavoriteAddressTypeIndexChanged);
            this.cboOfficeFavorite.Enter += new System.EventHandler(this.CboNewHomeFavorite_Enter);
            this.cboOfficeFavorite.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CboFavorite_KeyDown);
            // 
            // txtOfficeZip
            // 
            this.txtOfficeZip.EditValue = " 가나다라";
            this.txtOfficeZip.Location = new System.Drawing.Point(75, 55);
            this.txtOfficeZip.Name = "txtOfficeZip";
            this.txtOfficeZip.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtOfficeZip.Properties.Appearance.Options.UseFont = true;
            this.txtOfficeZip.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtOfficeZip.Properties.MaskSettings.Set("mask", "999-999");
            this.txtOfficeZip.Properties.ReadOnly = true;
            this.txtOfficeZip.Size = new System.Drawing.Size(91, 26);
            this.txtOfficeZip.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.label5.Location = new System.Drawing.Point(4, 58);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 20);
            this.label5.TabIndex = 9;
            this.label5.Text = "주      소";
            // 
            // TxtSelected
            // 
            this.TxtSelected.EditValue = "선택내용";
            this.TxtSelected.Enabled = false;
            this.TxtSelected.Location = new System.Drawing.Point(2, 255);
            this.TxtSelected.Name = "TxtSelected";
            this.TxtSelected.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(205)))), ((int)(((byte)(219)))));
            this.TxtSelected.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.TxtSelected.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.TxtSelected.Properties.Appearance.Options.UseBackColor = true;
            this.TxtSelected.Properties.Appearance.Options.UseFont = true;
            this.TxtSelected.Properties.Appearance.Options.UseForeColor = true;
            this.TxtSelected.Properties.Appearance.Options.UseTextOptions = true;
            this.TxtSelected.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TxtSelected.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TxtSelected.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.TxtSelected.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Red;
            this.TxtSelected.Properties.AppearanceDisabled.Options.UseFont = true;
            this.TxtSelected.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.TxtSelected.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.TxtSelected.Properties.ReadOnly = true;
            this.TxtSelected.Size = new System.Drawing.Size(110, 24);
            this.TxtSelected.TabIndex = 2;
            // 
            // PnlHome
            // 
            this.PnlHome.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(205)))), ((int)(((byte)(219)))));
            this.PnlHome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PnlHome.Controls.Add(this.label4);
            this.PnlHome.Controls.Add(this.label1);
            this.PnlHome.Controls.Add(this.TxtBdNm);
            this.PnlHome.Controls.Add(this.TxtDong);
            this.PnlHome.Controls.Add(this.TxtGu);
            this.PnlHome.Controls.Add(this.TxtSi);
            this.PnlHome.Controls.Add(this.ChkHomeNewAddress);
            this.PnlHome.Controls.Add(this.txtHomeAddressDetail);
            this.PnlHome.Controls.Add(this.txtHomeAddress);
            this.PnlHome.Controls.Add(this.BtnHomeFavorite);
            this.PnlHome.Controls.Add(this.RdoHome);
            this.PnlHome.Controls.Add(this.cboHomeFavorite);
            this.PnlHome.Controls.Add(this.txtHomeZip);
            this.PnlHome.Controls.Add(this.label3);
            this.PnlHome.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.PnlHome.Location = new System.Drawing.Point(1, 26);
            this.PnlHome.Name = "PnlHome";
            this.PnlHome.Size = new System.Drawing.Size(451, 113);
            this.PnlHome.TabIndex = 0;
            this.PnlHome.Tag = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.label4.Location = new System.Drawing.Point(5, 86);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 20);
            this.label4.TabIndex = 12;
            this.label4.Text = "상세주소";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.label1.Location = new System.Drawing.Point(5, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 20);
            this.label1.TabIndex = 5;
            this.label1.Text = "주소입력";
            // 
            // TxtBdNm
            // 
            this.TxtBdNm.EditValue = "";
            this.TxtBdNm.Location = new System.Drawing.Point(416, 1);
            this.TxtBdNm.Name = "TxtBdNm";
            this.TxtBdNm.Properties.Appearance.Font = new System.Drawing.Font("굴림체", 9F);
            this.TxtBdNm.Properties.Appearance.Options.UseFont = true;
            this.TxtBdNm.Properties.AutoHeight = false;
            this.TxtBdNm.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TxtBdNm.Properties.MaskSettings.Set("mask", "999-999");
            this.TxtBdNm.Properties.ReadOnly = true;
            this.TxtBdNm.Size = new System.Drawing.Size(20, 20);
            this.TxtBdNm.TabIndex = 3;
            this.TxtBdNm.Visible = false;
            // 
            // TxtDong
            // 
            this.TxtDong.EditValue = "";
            this.TxtDong.Location = new System.Drawing.Point(393, 1);
            this.TxtDong.Name = "TxtDong";
            this.TxtDong.Properties.Appearance.Font = new System.Drawing.Font("굴림체", 9F);
            this.TxtDong.Properties.Appearance.Options.UseFont = true;
            this.TxtDong.Properties.AutoHeight = false;
            this.TxtDong.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TxtDong.Properties.MaskSettings.Set("mask", "999-999");
            this.TxtDong.Properties.ReadOnly = true;
            this.TxtDong.Size = new System.Drawing.Size(20, 20);
            this.TxtDong.TabIndex = 2;
            this.TxtDong.Visible = false;
            // 
            // TxtGu
            // 
            this.TxtGu.EditValue = "";
            this.TxtGu.Location = new System.Drawing.Point(370, 1);
            this.TxtGu.Name = "TxtGu";
            this.TxtGu.Properties.Appearance.Font = new System.Drawing.Font("굴림체", 9F);
            this.TxtGu.Properties.Appearance.Options.UseFont = true;
            this.TxtGu.Properties.AutoHeight = false;
            this.TxtGu.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TxtGu.Properties.MaskSettings.Set("mask", "999-999");
            this.TxtGu.Properties.ReadOnly = true;
            this.TxtGu.Size = new System.Drawing.Size(20, 20);
            this.TxtGu.TabIndex = 1;
            this.TxtGu.Visible = false;
            // 
            // TxtSi
            // 
            this.TxtSi.EditValue = "";
            this.TxtSi.Location = new System.Drawing.Point(347, 1);
            this.TxtSi.Name = "TxtSi";
            this.TxtSi.Properties.Appearance.Font = new System.Drawing.Font("굴림체", 9F);
            this.TxtSi.Properties.Appearance.Options.UseFont = true;
            this.TxtSi.Properties.AutoHeight = false;
            this.TxtSi.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TxtSi.Properties.MaskSettings.Set("mask", "999-999");
            this.TxtSi.Properties.ReadOnly = true;
            this.TxtSi.Size = new System.Drawing.Size(20, 20);
            this.TxtSi.TabIndex = 0;
            this.TxtSi.Visible = false;
            // 
            // ChkHomeNewAddress
            // 
            this.ChkHomeNewAddress.Location = new System.Drawing.Point(237, 27);
            this.ChkHomeNewAddress.Name = "ChkHomeNewAddress";
            this.ChkHomeNewAddress.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.ChkHomeNewAddress.Properties.Appearance.Options.UseFont = true;
            this.ChkHomeNewAddress.Properties.Caption = "신주소";
            this.ChkHomeNewAddress.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.ChkHomeNewAddress.Size = new System.Drawing.Size(68, 24);
            this.ChkHomeNewAddress.TabIndex = 7;
            this.ChkHomeNewAddress.Visible = false;
            this.ChkHomeNewAddress.CheckedChanged += new System.EventHandler(this.ChkNewAddress_CheckedChanged);
            // 
            // txtHomeAddressDetail
            // 
            this.txtHomeAddressDetail.EditValue = "가나다라";
            this.txtHomeAddressDetail.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtHomeAddressDetail.Location = new System.Drawing.Point(75, 83);
            this.txtHomeAddressDetail.Name = "txtHomeAddressDetail";
            this.txtHomeAddressDetail.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtHomeAddressDetail.Properties.Appearance.Options.UseFont = true;
            this.txtHomeAddressDetail.Size = new System.Drawing.Size(373, 26);
            this.txtHomeAddressDetail.TabIndex = 13;
            this.txtHomeAddressDetail.Enter += new System.EventHandler(this.CboNewHomeFavorite_Enter);
            // 
            // txtHomeAddress
            // 
            this.txtHomeAddress.EditValue = "가나다라";
            this.txtHomeAddress.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtHomeAddress.Location = new System.Drawing.Point(168, 55);
            this.txtHomeAddress.Name = "txtHomeAddress";
            this.txtHomeAddress.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtHomeAddress.Properties.Appearance.Options.UseFont = true;
            this.txtHomeAddress.Size = new System.Drawing.Size(280, 26);
            this.txtHomeAddress.TabIndex = 11;
            this.txtHomeAddress.Enter += new System.EventHandler(this.CboNewHomeFavorite_Enter);
            // 
            // BtnHomeFavorite
            // 
            this.BtnHomeFavorite.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.BtnHomeFavorite.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10F, System.Drawing.FontStyle.Bold);
            this.BtnHomeFavorite.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtnHomeFavorite.Appearance.Options.UseBackColor = true;
            this.BtnHomeFavorite.Appearance.Options.UseFont = true;
            this.BtnHomeFavorite.Appearance.Options.UseForeColor = true;
            this.BtnHomeFavorite.AutoSize = true;
            this.BtnHomeFavorite.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BtnHomeFavorite.Location = new System.Drawing.Point(313, 26);
            this.BtnHomeFavorite.Name = "BtnHomeFavorite";
            this.BtnHomeFavorite.Size = new System.Drawing.Size(131, 26);
            this.BtnHomeFavorite.TabIndex = 8;
            this.BtnHomeFavorite.Text = "자주쓰는 주소 설정";
            this.BtnHomeFavorite.Click += new System.EventHandler(this.BtnNewHomeFavorite_Click);
            // 
            // RdoHome
            // 
            this.RdoHome.AutoSize = true;
            this.RdoHome.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(205)))), ((int)(((byte)(219)))));
            this.RdoHome.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.RdoHome.Location = new System.Drawing.Point(75, 1);
            this.RdoHome.Name = "RdoHome";
            this.RdoHome.Size = new System.Drawing.Size(122, 24);
            this.RdoHome.TabIndex = 4;
            this.RdoHome.TabStop = true;
            this.RdoHome.Text = "자택주소 사용";
            this.RdoHome.UseVisualStyleBackColor = false;
            this.RdoHome.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // cboHomeFavorite
            // 
            this.cboHomeFavorite.EditValue = "주소입ㄹ력";
            this.cboHomeFavorite.Location = new System.Drawing.Point(75, 27);
            this.cboHomeFavorite.Name = "cboHomeFavorite";
            this.cboHomeFavorite.Properties.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cboHomeFavorite.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.cboHomeFavorite.Properties.Appearance.Options.UseBorderColor = true;
            this.cboHomeFavorite.Properties.Appearance.Options.UseFont = true;
            editorButtonImageOptions2.EnableTransparency = false;
            serializableAppearanceObject5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject5.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject5.Options.UseBackColor = true;
            serializableAppearanceObject5.Options.UseBorderColor = true;
            serializableAppearanceObject6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject6.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject6.Options.UseBackColor = true;
            serializableAppearanceObject6.Options.UseBorderColor = true;
            serializableAppearanceObject7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject7.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject7.Options.UseBackColor = true;
            serializableAppearanceObject7.Options.UseBorderColor = true;
            serializableAppearanceObject8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject8.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject8.Options.UseBackColor = true;
            serializableAppearanceObject8.Options.UseBorderColor = true;
            this.cboHomeFavorite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cboHomeFavorite.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cboHomeFavorite.Size = new System.Drawing.Size(156, 26);
            this.cboHomeFavorite.TabIndex = 6;
            this.cboHomeFavorite.SelectedIndexChanged += new System.EventHandler(this.CboFavoriteAddressTypeIndexChanged);
            this.cboHomeFavorite.Enter += new System.EventHandler(this.CboNewHomeFavorite_Enter);
            this.cboHomeFavorite.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CboFavorite_KeyDown);
            // 
            // txtHomeZip
            // 
            this.txtHomeZip.EditValue = "가나다라";
            this.txtHomeZip.Location = new System.Drawing.Point(75, 55);
            this.txtHomeZip.Name = "txtHomeZip";
            this.txtHomeZip.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtHomeZip.Properties.Appearance.Options.UseFont = true;
            this.txtHomeZip.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtHomeZip.Properties.MaskSettings.Set("mask", "999-999");
            this.txtHomeZip.Properties.ReadOnly = true;
            this.txtHomeZip.Size = new System.Drawing.Size(91, 26);
            this.txtHomeZip.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.label3.Location = new System.Drawing.Point(5, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 20);
            this.label3.TabIndex = 9;
            this.label3.Text = "주      소";
            // 
            // ReadAddress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(205)))), ((int)(((byte)(219)))));
            this.ClientSize = new System.Drawing.Size(453, 281);
            this.Controls.Add(this.groupControl2);
            this.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "ReadAddress";
            this.Text = "ReadAddress";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReadAddress_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LblSelected2.Properties)).EndInit();
            this.PnlOffice.ResumeLayout(false);
            this.PnlOffice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCBdNm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCDong.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCGu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCSi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkOfficeNewAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOfficeAddressDetail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOfficeAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOfficeFavorite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOfficeZip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSelected.Properties)).EndInit();
            this.PnlHome.ResumeLayout(false);
            this.PnlHome.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBdNm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDong.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtGu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkHomeNewAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHomeAddressDetail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHomeAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboHomeFavorite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHomeZip.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl2;
        private System.Windows.Forms.Panel PnlHome;
        private DevExpress.XtraEditors.TextEdit txtHomeAddressDetail;
        private DevExpress.XtraEditors.TextEdit txtHomeAddress;
        private DevExpress.XtraEditors.SimpleButton BtnHomeFavorite;
        private System.Windows.Forms.RadioButton RdoHome;
        private DevExpress.XtraEditors.ComboBoxEdit cboHomeFavorite;
        private DevExpress.XtraEditors.TextEdit txtHomeZip;
        private System.Windows.Forms.Panel PnlOffice;
        private DevExpress.XtraEditors.CheckEdit ChkOfficeNewAddress;
        private DevExpress.XtraEditors.TextEdit txtOfficeAddressDetail;
        private DevExpress.XtraEditors.TextEdit txtOfficeAddress;
        private DevExpress.XtraEditors.SimpleButton BtnOfficeFavorite;
        private System.Windows.Forms.RadioButton RdoOffice;
        private DevExpress.XtraEditors.ComboBoxEdit cboOfficeFavorite;
        private DevExpress.XtraEditors.TextEdit txtOfficeZip;
        private DevExpress.XtraEditors.CheckEdit ChkHomeNewAddress;
        private DevExpress.XtraEditors.TextEdit LblSelected2;
        private DevExpress.XtraEditors.TextEdit TxtSelected;
        private DevExpress.XtraEditors.TextEdit TxtCBdNm;
        private DevExpress.XtraEditors.TextEdit TxtCDong;
        private DevExpress.XtraEditors.TextEdit TxtCGu;
        private DevExpress.XtraEditors.TextEdit TxtCSi;
        private DevExpress.XtraEditors.TextEdit TxtBdNm;
        private DevExpress.XtraEditors.TextEdit TxtDong;
        private DevExpress.XtraEditors.TextEdit TxtGu;
        private DevExpress.XtraEditors.TextEdit TxtSi;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton BtnOk;
        
    }
    
}
