namespace iProCloud.REX
{
    partial class PopEtcReceiptInOut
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PopEtcReceiptInOut));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.DteEtcReceipt = new DevExpress.XtraEditors.DateEdit();
            this.BtnNew = new DevExpress.XtraEditors.SimpleButton();
            this.BtnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtTotPrice = new DevExpress.XtraEditors.TextEdit();
            this.txtDoneLabel = new DevExpress.XtraEditors.TextEdit();
            this.txtDonePrice = new DevExpress.XtraEditors.TextEdit();
            this.BtnSaveClose = new DevExpress.XtraEditors.SimpleButton();
            this.txtEtcMemo = new DevExpress.XtraEditors.TextEdit();
            this.textEdit8 = new DevExpress.XtraEditors.TextEdit();
            this.cboEtcSlip = new iProCloud.iProControl.ucCombo();
            this.txtEtcSlipLabel = new DevExpress.XtraEditors.TextEdit();
            this.txtEtcDesc = new DevExpress.XtraEditors.TextEdit();
            this.txtEtcCust = new DevExpress.XtraEditors.TextEdit();
            this.CboEtcSubject = new iProCloud.iProControl.ucCombo();
            this.CboDoctor = new iProCloud.iProControl.ucCombo();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtOnlinePrice = new DevExpress.XtraEditors.TextEdit();
            this.txtCardPrice = new DevExpress.XtraEditors.TextEdit();
            this.txtCashPrice = new DevExpress.XtraEditors.TextEdit();
            this.txtPriceLabel = new DevExpress.XtraEditors.TextEdit();
            this.txtEtcDescLabel = new DevExpress.XtraEditors.TextEdit();
            this.txtEtcCustLabel = new DevExpress.XtraEditors.TextEdit();
            this.txtEtcSubjectLabel = new DevExpress.XtraEditors.TextEdit();
            this.txtDteReceiptorLabel = new DevExpress.XtraEditors.TextEdit();
            this.ChkDeskCashFlag = new DevExpress.XtraEditors.CheckEdit();
            this.BtnClose = new DevExpress.XtraEditors.SimpleButton();
            this.BtnSave = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DteEtcReceipt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DteEtcReceipt.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDoneLabel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDonePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEtcMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEtcSlipLabel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEtcDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEtcCust.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOnlinePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPriceLabel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEtcDescLabel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEtcCustLabel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEtcSubjectLabel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDteReceiptorLabel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkDeskCashFlag.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.DteEtcReceipt);
            this.panelControl1.Controls.Add(this.BtnNew);
            this.panelControl1.Controls.Add(this.BtnDelete);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txtTotPrice);
            this.panelControl1.Controls.Add(this.txtDoneLabel);
            this.panelControl1.Controls.Add(this.txtDonePrice);
            this.panelControl1.Controls.Add(this.BtnSaveClose);
            this.panelControl1.Controls.Add(this.txtEtcMemo);
            this.panelControl1.Controls.Add(this.textEdit8);
            this.panelControl1.Controls.Add(this.cboEtcSlip);
            this.panelControl1.Controls.Add(this.txtEtcSlipLabel);
            this.panelControl1.Controls.Add(this.txtEtcDesc);
            this.panelControl1.Controls.Add(this.txtEtcCust);
            this.panelControl1.Controls.Add(this.CboEtcSubject);
            this.panelControl1.Controls.Add(this.CboDoctor);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.txtOnlinePrice);
            this.panelControl1.Controls.Add(this.txtCardPrice);
            this.panelControl1.Controls.Add(this.txtCashPrice);
            this.panelControl1.Controls.Add(this.txtPriceLabel);
            this.panelControl1.Controls.Add(this.txtEtcDescLabel);
            this.panelControl1.Controls.Add(this.txtEtcCustLabel);
            this.panelControl1.Controls.Add(this.txtEtcSubjectLabel);
            this.panelControl1.Controls.Add(this.txtDteReceiptorLabel);
            this.panelControl1.Controls.Add(this.ChkDeskCashFlag);
            this.panelControl1.Controls.Add(this.BtnClose);
            this.panelControl1.Controls.Add(this.BtnSave);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(2, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(420, 352);
            this.panelControl1.TabIndex = 0;
            // 
            // DteEtcReceipt
            // 
            this.DteEtcReceipt.EditValue = "2022-10-05";
            this.DteEtcReceipt.Location = new System.Drawing.Point(115, 14);
            this.DteEtcReceipt.Name = "DteEtcReceipt";
            this.DteEtcReceipt.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.DteEtcReceipt.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.DteEtcReceipt.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.DteEtcReceipt.Properties.Appearance.Options.UseBackColor = true;
            this.DteEtcReceipt.Properties.Appearance.Options.UseFont = true;
            this.DteEtcReceipt.Properties.Appearance.Options.UseForeColor = true;
            this.DteEtcReceipt.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            editorButtonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions1.SvgImage")));
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            this.DteEtcReceipt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.DteEtcReceipt.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.DteEtcReceipt.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DteEtcReceipt.Size = new System.Drawing.Size(119, 26);
            this.DteEtcReceipt.TabIndex = 1147;
            // 
            // BtnNew
            // 
            this.BtnNew.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.BtnNew.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.BtnNew.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnNew.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtnNew.Appearance.Options.UseBackColor = true;
            this.BtnNew.Appearance.Options.UseBorderColor = true;
            this.BtnNew.Appearance.Options.UseFont = true;
            this.BtnNew.Appearance.Options.UseForeColor = true;
            this.BtnNew.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BtnNew.ImageOptions.ImageIndex = 2;
            this.BtnNew.Location = new System.Drawing.Point(115, 314);
            this.BtnNew.Name = "BtnNew";
            this.BtnNew.Size = new System.Drawing.Size(69, 27);
            this.BtnNew.TabIndex = 270;
            this.BtnNew.Text = "신규";
            this.BtnNew.Click += new System.EventHandler(this.BtnNew_Click);
            // 
            // BtnDelete
            // 
            this.BtnDelete.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.BtnDelete.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.BtnDelete.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnDelete.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtnDelete.Appearance.Options.UseBackColor = true;
            this.BtnDelete.Appearance.Options.UseBorderColor = true;
            this.BtnDelete.Appearance.Options.UseFont = true;
            this.BtnDelete.Appearance.Options.UseForeColor = true;
            this.BtnDelete.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BtnDelete.ImageOptions.ImageIndex = 1;
            this.BtnDelete.Location = new System.Drawing.Point(11, 314);
            this.BtnDelete.Name = "BtnDelete";
            this.BtnDelete.Size = new System.Drawing.Size(45, 27);
            this.BtnDelete.TabIndex = 269;
            this.BtnDelete.Text = "삭제";
            this.BtnDelete.Click += new System.EventHandler(this.BtnDelete_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(238)))), ((int)(((byte)(250)))));
            this.labelControl1.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.labelControl1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.Appearance.Options.UseBorderColor = true;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new System.Drawing.Point(115, 220);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(53, 26);
            this.labelControl1.TabIndex = 268;
            this.labelControl1.Text = "합 계";
            // 
            // txtTotPrice
            // 
            this.txtTotPrice.EditValue = "0";
            this.txtTotPrice.Location = new System.Drawing.Point(170, 220);
            this.txtTotPrice.Margin = new System.Windows.Forms.Padding(0);
            this.txtTotPrice.Name = "txtTotPrice";
            this.txtTotPrice.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtTotPrice.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtTotPrice.Properties.Appearance.Options.UseBackColor = true;
            this.txtTotPrice.Properties.Appearance.Options.UseForeColor = true;
            this.txtTotPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTotPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTotPrice.Properties.AppearanceDisabled.Font = new System.Drawing.Font("굴림체", 9F);
            this.txtTotPrice.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtTotPrice.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtTotPrice.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtTotPrice.Properties.AutoHeight = false;
            this.txtTotPrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtTotPrice.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtTotPrice.Properties.MaskSettings.Set("mask", "n0");
            this.txtTotPrice.Properties.ReadOnly = true;
            this.txtTotPrice.Size = new System.Drawing.Size(120, 26);
            this.txtTotPrice.TabIndex = 9;
            this.txtTotPrice.Tag = "";
            // 
            // txtDoneLabel
            // 
            this.txtDoneLabel.EditValue = "현영금액";
            this.txtDoneLabel.Enabled = false;
            this.txtDoneLabel.Location = new System.Drawing.Point(234, 248);
            this.txtDoneLabel.Name = "txtDoneLabel";
            this.txtDoneLabel.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(238)))), ((int)(((byte)(250)))));
            this.txtDoneLabel.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtDoneLabel.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtDoneLabel.Properties.Appearance.Options.UseBackColor = true;
            this.txtDoneLabel.Properties.Appearance.Options.UseFont = true;
            this.txtDoneLabel.Properties.Appearance.Options.UseForeColor = true;
            this.txtDoneLabel.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDoneLabel.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtDoneLabel.Properties.AppearanceDisabled.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDoneLabel.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtDoneLabel.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtDoneLabel.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDoneLabel.Properties.AutoHeight = false;
            this.txtDoneLabel.Properties.ReadOnly = true;
            this.txtDoneLabel.Size = new System.Drawing.Size(82, 29);
            this.txtDoneLabel.TabIndex = 266;
            this.txtDoneLabel.Visible = false;
            // 
            // txtDonePrice
            // 
            this.txtDonePrice.EditValue = "0";
            this.txtDonePrice.Location = new System.Drawing.Point(318, 248);
            this.txtDonePrice.Margin = new System.Windows.Forms.Padding(0);
            this.txtDonePrice.Name = "txtDonePrice";
            this.txtDonePrice.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtDonePrice.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtDonePrice.Properties.Appearance.Options.UseBackColor = true;
            this.txtDonePrice.Properties.Appearance.Options.UseForeColor = true;
            this.txtDonePrice.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDonePrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDonePrice.Properties.AppearanceDisabled.Font = new System.Drawing.Font("굴림체", 9F);
            this.txtDonePrice.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtDonePrice.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtDonePrice.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDonePrice.Properties.AutoHeight = false;
            this.txtDonePrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDonePrice.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtDonePrice.Properties.MaskSettings.Set("mask", "n0");
            this.txtDonePrice.Size = new System.Drawing.Size(90, 29);
            this.txtDonePrice.TabIndex = 11;
            this.txtDonePrice.Tag = "";
            this.txtDonePrice.Visible = false;
            this.txtDonePrice.EditValueChanged += new System.EventHandler(this.txtDonePrice_EditValueChanged);
            this.txtDonePrice.Leave += new System.EventHandler(this.txtDonePrice_Leave);
            // 
            // BtnSaveClose
            // 
            this.BtnSaveClose.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.BtnSaveClose.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.BtnSaveClose.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnSaveClose.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtnSaveClose.Appearance.Options.UseBackColor = true;
            this.BtnSaveClose.Appearance.Options.UseBorderColor = true;
            this.BtnSaveClose.Appearance.Options.UseFont = true;
            this.BtnSaveClose.Appearance.Options.UseForeColor = true;
            this.BtnSaveClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BtnSaveClose.ImageOptions.ImageIndex = 2;
            this.BtnSaveClose.Location = new System.Drawing.Point(261, 314);
            this.BtnSaveClose.Name = "BtnSaveClose";
            this.BtnSaveClose.Size = new System.Drawing.Size(76, 27);
            this.BtnSaveClose.TabIndex = 14;
            this.BtnSaveClose.Text = "저장|닫기";
            this.BtnSaveClose.Click += new System.EventHandler(this.BtnSaveClose_Click);
            // 
            // txtEtcMemo
            // 
            this.txtEtcMemo.EditValue = "";
            this.txtEtcMemo.Location = new System.Drawing.Point(115, 279);
            this.txtEtcMemo.Name = "txtEtcMemo";
            this.txtEtcMemo.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtEtcMemo.Properties.Appearance.Options.UseForeColor = true;
            this.txtEtcMemo.Properties.AutoHeight = false;
            this.txtEtcMemo.Size = new System.Drawing.Size(293, 29);
            this.txtEtcMemo.TabIndex = 12;
            // 
            // textEdit8
            // 
            this.textEdit8.EditValue = "메  모";
            this.textEdit8.Enabled = false;
            this.textEdit8.Location = new System.Drawing.Point(11, 279);
            this.textEdit8.Name = "textEdit8";
            this.textEdit8.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(238)))), ((int)(((byte)(250)))));
            this.textEdit8.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textEdit8.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.textEdit8.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit8.Properties.Appearance.Options.UseFont = true;
            this.textEdit8.Properties.Appearance.Options.UseForeColor = true;
            this.textEdit8.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit8.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit8.Properties.AppearanceDisabled.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit8.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textEdit8.Properties.AppearanceDisabled.Options.UseFont = true;
            this.textEdit8.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textEdit8.Properties.AutoHeight = false;
            this.textEdit8.Properties.ReadOnly = true;
            this.textEdit8.Size = new System.Drawing.Size(102, 29);
            this.textEdit8.TabIndex = 262;
            // 
            // cboEtcSlip
            // 
            this.cboEtcSlip.AllowMouseWheel = false;
            this.cboEtcSlip.AutoSize = true;
            this.cboEtcSlip.BackColor = System.Drawing.Color.White;
            this.cboEtcSlip.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboEtcSlip.ComboTextEdit = false;
            this.cboEtcSlip.ComboWith = 217;
            this.cboEtcSlip.DorpDownRows = 0;
            this.cboEtcSlip.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboEtcSlip.ForeColor = System.Drawing.Color.Black;
            this.cboEtcSlip.Location = new System.Drawing.Point(115, 248);
            this.cboEtcSlip.Margin = new System.Windows.Forms.Padding(4);
            this.cboEtcSlip.Name = "cboEtcSlip";
            this.cboEtcSlip.PopupWidth = -1;
            this.cboEtcSlip.SearchBgColor = System.Drawing.Color.White;
            this.cboEtcSlip.SearchCode = "";
            this.cboEtcSlip.SearchForeColor = System.Drawing.Color.Black;
            this.cboEtcSlip.SearchIndex = 0;
            this.cboEtcSlip.SearchName = "";
            this.cboEtcSlip.Size = new System.Drawing.Size(117, 29);
            this.cboEtcSlip.TabIndex = 10;
            // 
            // txtEtcSlipLabel
            // 
            this.txtEtcSlipLabel.EditValue = "증빙 발급";
            this.txtEtcSlipLabel.Enabled = false;
            this.txtEtcSlipLabel.Location = new System.Drawing.Point(11, 248);
            this.txtEtcSlipLabel.Name = "txtEtcSlipLabel";
            this.txtEtcSlipLabel.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(238)))), ((int)(((byte)(250)))));
            this.txtEtcSlipLabel.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtEtcSlipLabel.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtEtcSlipLabel.Properties.Appearance.Options.UseBackColor = true;
            this.txtEtcSlipLabel.Properties.Appearance.Options.UseFont = true;
            this.txtEtcSlipLabel.Properties.Appearance.Options.UseForeColor = true;
            this.txtEtcSlipLabel.Properties.Appearance.Options.UseTextOptions = true;
            this.txtEtcSlipLabel.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtEtcSlipLabel.Properties.AppearanceDisabled.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEtcSlipLabel.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtEtcSlipLabel.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtEtcSlipLabel.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtEtcSlipLabel.Properties.AutoHeight = false;
            this.txtEtcSlipLabel.Properties.ReadOnly = true;
            this.txtEtcSlipLabel.Size = new System.Drawing.Size(102, 29);
            this.txtEtcSlipLabel.TabIndex = 260;
            // 
            // txtEtcDesc
            // 
            this.txtEtcDesc.Location = new System.Drawing.Point(115, 105);
            this.txtEtcDesc.Name = "txtEtcDesc";
            this.txtEtcDesc.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtEtcDesc.Properties.Appearance.Options.UseForeColor = true;
            this.txtEtcDesc.Properties.AutoHeight = false;
            this.txtEtcDesc.Size = new System.Drawing.Size(293, 29);
            this.txtEtcDesc.TabIndex = 5;
            // 
            // txtEtcCust
            // 
            this.txtEtcCust.Location = new System.Drawing.Point(115, 74);
            this.txtEtcCust.Name = "txtEtcCust";
            this.txtEtcCust.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtEtcCust.Properties.Appearance.Options.UseForeColor = true;
            this.txtEtcCust.Properties.AutoHeight = false;
            this.txtEtcCust.Size = new System.Drawing.Size(293, 29);
            this.txtEtcCust.TabIndex = 4;
            this.txtEtcCust.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEtcCust_KeyDown);
            // 
            // CboEtcSubject
            // 
            this.CboEtcSubject.AllowMouseWheel = false;
            this.CboEtcSubject.AutoSize = true;
            this.CboEtcSubject.BackColor = System.Drawing.Color.White;
            this.CboEtcSubject.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.CboEtcSubject.ComboTextEdit = false;
            this.CboEtcSubject.ComboWith = 217;
            this.CboEtcSubject.DorpDownRows = 0;
            this.CboEtcSubject.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.CboEtcSubject.ForeColor = System.Drawing.Color.Black;
            this.CboEtcSubject.Location = new System.Drawing.Point(115, 43);
            this.CboEtcSubject.Margin = new System.Windows.Forms.Padding(4);
            this.CboEtcSubject.Name = "CboEtcSubject";
            this.CboEtcSubject.PopupWidth = -1;
            this.CboEtcSubject.SearchBgColor = System.Drawing.Color.White;
            this.CboEtcSubject.SearchCode = "";
            this.CboEtcSubject.SearchForeColor = System.Drawing.Color.Black;
            this.CboEtcSubject.SearchIndex = 0;
            this.CboEtcSubject.SearchName = "";
            this.CboEtcSubject.Size = new System.Drawing.Size(293, 29);
            this.CboEtcSubject.TabIndex = 3;
            // 
            // CboDoctor
            // 
            this.CboDoctor.AllowMouseWheel = false;
            this.CboDoctor.AutoSize = true;
            this.CboDoctor.BackColor = System.Drawing.Color.White;
            this.CboDoctor.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.CboDoctor.ComboTextEdit = false;
            this.CboDoctor.ComboWith = 217;
            this.CboDoctor.DorpDownRows = 0;
            this.CboDoctor.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.CboDoctor.ForeColor = System.Drawing.Color.Black;
            this.CboDoctor.Location = new System.Drawing.Point(235, 14);
            this.CboDoctor.Margin = new System.Windows.Forms.Padding(4);
            this.CboDoctor.Name = "CboDoctor";
            this.CboDoctor.PopupWidth = -1;
            this.CboDoctor.SearchBgColor = System.Drawing.Color.White;
            this.CboDoctor.SearchCode = "";
            this.CboDoctor.SearchForeColor = System.Drawing.Color.Black;
            this.CboDoctor.SearchIndex = 0;
            this.CboDoctor.SearchName = "";
            this.CboDoctor.Size = new System.Drawing.Size(171, 26);
            this.CboDoctor.TabIndex = 2;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(238)))), ((int)(((byte)(250)))));
            this.labelControl10.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.labelControl10.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl10.Appearance.Options.UseBackColor = true;
            this.labelControl10.Appearance.Options.UseBorderColor = true;
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Appearance.Options.UseForeColor = true;
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl10.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl10.Location = new System.Drawing.Point(115, 192);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(53, 26);
            this.labelControl10.TabIndex = 255;
            this.labelControl10.Text = "온라인";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(238)))), ((int)(((byte)(250)))));
            this.labelControl9.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.labelControl9.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl9.Appearance.Options.UseBackColor = true;
            this.labelControl9.Appearance.Options.UseBorderColor = true;
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Appearance.Options.UseForeColor = true;
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl9.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl9.Location = new System.Drawing.Point(115, 164);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(53, 26);
            this.labelControl9.TabIndex = 253;
            this.labelControl9.Text = "카 드";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(238)))), ((int)(((byte)(250)))));
            this.labelControl8.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.labelControl8.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl8.Appearance.Options.UseBackColor = true;
            this.labelControl8.Appearance.Options.UseBorderColor = true;
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl8.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl8.Location = new System.Drawing.Point(115, 136);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(53, 26);
            this.labelControl8.TabIndex = 251;
            this.labelControl8.Text = "현 금";
            // 
            // txtOnlinePrice
            // 
            this.txtOnlinePrice.EditValue = "0";
            this.txtOnlinePrice.Location = new System.Drawing.Point(170, 192);
            this.txtOnlinePrice.Margin = new System.Windows.Forms.Padding(0);
            this.txtOnlinePrice.Name = "txtOnlinePrice";
            this.txtOnlinePrice.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtOnlinePrice.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtOnlinePrice.Properties.Appearance.Options.UseBackColor = true;
            this.txtOnlinePrice.Properties.Appearance.Options.UseForeColor = true;
            this.txtOnlinePrice.Properties.Appearance.Options.UseTextOptions = true;
            this.txtOnlinePrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtOnlinePrice.Properties.AppearanceDisabled.Font = new System.Drawing.Font("굴림체", 9F);
            this.txtOnlinePrice.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtOnlinePrice.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtOnlinePrice.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtOnlinePrice.Properties.AutoHeight = false;
            this.txtOnlinePrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtOnlinePrice.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtOnlinePrice.Properties.MaskSettings.Set("mask", "n0");
            this.txtOnlinePrice.Size = new System.Drawing.Size(120, 26);
            this.txtOnlinePrice.TabIndex = 8;
            this.txtOnlinePrice.Tag = "";
            this.txtOnlinePrice.EditValueChanged += new System.EventHandler(this.txtOnlinePrice_EditValueChanged);
            this.txtOnlinePrice.Click += new System.EventHandler(this.txtOnlinePrice_Click);
            this.txtOnlinePrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOnlinePrice_KeyDown);
            this.txtOnlinePrice.Leave += new System.EventHandler(this.txtOnlinePrice_Leave);
            // 
            // txtCardPrice
            // 
            this.txtCardPrice.EditValue = "0";
            this.txtCardPrice.Location = new System.Drawing.Point(170, 164);
            this.txtCardPrice.Margin = new System.Windows.Forms.Padding(0);
            this.txtCardPrice.Name = "txtCardPrice";
            this.txtCardPrice.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCardPrice.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtCardPrice.Properties.Appearance.Options.UseBackColor = true;
            this.txtCardPrice.Properties.Appearance.Options.UseForeColor = true;
            this.txtCardPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCardPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtCardPrice.Properties.AppearanceDisabled.Font = new System.Drawing.Font("굴림체", 9F);
            this.txtCardPrice.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtCardPrice.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtCardPrice.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtCardPrice.Properties.AutoHeight = false;
            this.txtCardPrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtCardPrice.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtCardPrice.Properties.MaskSettings.Set("mask", "n0");
            this.txtCardPrice.Size = new System.Drawing.Size(120, 26);
            this.txtCardPrice.TabIndex = 7;
            this.txtCardPrice.Tag = "";
            this.txtCardPrice.EditValueChanged += new System.EventHandler(this.txtCardPrice_EditValueChanged);
            this.txtCardPrice.Click += new System.EventHandler(this.txtCardPrice_Click);
            this.txtCardPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCardPrice_KeyDown);
            this.txtCardPrice.Leave += new System.EventHandler(this.txtCardPrice_Leave);
            // 
            // txtCashPrice
            // 
            this.txtCashPrice.EditValue = "0";
            this.txtCashPrice.Location = new System.Drawing.Point(170, 136);
            this.txtCashPrice.Margin = new System.Windows.Forms.Padding(0);
            this.txtCashPrice.Name = "txtCashPrice";
            this.txtCashPrice.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCashPrice.Properties.Appearance.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.txtCashPrice.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtCashPrice.Properties.Appearance.Options.UseBackColor = true;
            this.txtCashPrice.Properties.Appearance.Options.UseBorderColor = true;
            this.txtCashPrice.Properties.Appearance.Options.UseForeColor = true;
            this.txtCashPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCashPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtCashPrice.Properties.AppearanceDisabled.Font = new System.Drawing.Font("굴림체", 9F);
            this.txtCashPrice.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtCashPrice.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtCashPrice.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtCashPrice.Properties.AutoHeight = false;
            this.txtCashPrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtCashPrice.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtCashPrice.Properties.MaskSettings.Set("mask", "n0");
            this.txtCashPrice.Size = new System.Drawing.Size(120, 26);
            this.txtCashPrice.TabIndex = 6;
            this.txtCashPrice.Tag = "";
            this.txtCashPrice.EditValueChanged += new System.EventHandler(this.txtCashPrice_EditValueChanged);
            this.txtCashPrice.Click += new System.EventHandler(this.txtCashPrice_Click);
            this.txtCashPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCashPrice_KeyDown);
            this.txtCashPrice.Leave += new System.EventHandler(this.txtCashPrice_Leave);
            // 
            // txtPriceLabel
            // 
            this.txtPriceLabel.EditValue = "수입 금액";
            this.txtPriceLabel.Enabled = false;
            this.txtPriceLabel.Location = new System.Drawing.Point(11, 136);
            this.txtPriceLabel.Name = "txtPriceLabel";
            this.txtPriceLabel.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(238)))), ((int)(((byte)(250)))));
            this.txtPriceLabel.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPriceLabel.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtPriceLabel.Properties.Appearance.Options.UseBackColor = true;
            this.txtPriceLabel.Properties.Appearance.Options.UseFont = true;
            this.txtPriceLabel.Properties.Appearance.Options.UseForeColor = true;
            this.txtPriceLabel.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPriceLabel.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtPriceLabel.Properties.AppearanceDisabled.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPriceLabel.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtPriceLabel.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtPriceLabel.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtPriceLabel.Properties.AutoHeight = false;
            this.txtPriceLabel.Properties.ReadOnly = true;
            this.txtPriceLabel.Size = new System.Drawing.Size(102, 110);
            this.txtPriceLabel.TabIndex = 206;
            // 
            // txtEtcDescLabel
            // 
            this.txtEtcDescLabel.EditValue = "수입 내용";
            this.txtEtcDescLabel.Enabled = false;
            this.txtEtcDescLabel.Location = new System.Drawing.Point(11, 105);
            this.txtEtcDescLabel.Name = "txtEtcDescLabel";
            this.txtEtcDescLabel.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(238)))), ((int)(((byte)(250)))));
            this.txtEtcDescLabel.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtEtcDescLabel.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtEtcDescLabel.Properties.Appearance.Options.UseBackColor = true;
            this.txtEtcDescLabel.Properties.Appearance.Options.UseFont = true;
            this.txtEtcDescLabel.Properties.Appearance.Options.UseForeColor = true;
            this.txtEtcDescLabel.Properties.Appearance.Options.UseTextOptions = true;
            this.txtEtcDescLabel.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtEtcDescLabel.Properties.AppearanceDisabled.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEtcDescLabel.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtEtcDescLabel.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtEtcDescLabel.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtEtcDescLabel.Properties.AutoHeight = false;
            this.txtEtcDescLabel.Properties.ReadOnly = true;
            this.txtEtcDescLabel.Size = new System.Drawing.Size(102, 29);
            this.txtEtcDescLabel.TabIndex = 205;
            // 
            // txtEtcCustLabel
            // 
            this.txtEtcCustLabel.EditValue = "수입 거래처";
            this.txtEtcCustLabel.Enabled = false;
            this.txtEtcCustLabel.Location = new System.Drawing.Point(11, 74);
            this.txtEtcCustLabel.Name = "txtEtcCustLabel";
            this.txtEtcCustLabel.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(238)))), ((int)(((byte)(250)))));
            this.txtEtcCustLabel.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtEtcCustLabel.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtEtcCustLabel.Properties.Appearance.Options.UseBackColor = true;
            this.txtEtcCustLabel.Properties.Appearance.Options.UseFont = true;
            this.txtEtcCustLabel.Properties.Appearance.Options.UseForeColor = true;
            this.txtEtcCustLabel.Properties.Appearance.Options.UseTextOptions = true;
            this.txtEtcCustLabel.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtEtcCustLabel.Properties.AppearanceDisabled.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEtcCustLabel.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtEtcCustLabel.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtEtcCustLabel.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtEtcCustLabel.Properties.AutoHeight = false;
            this.txtEtcCustLabel.Properties.ReadOnly = true;
            this.txtEtcCustLabel.Size = new System.Drawing.Size(102, 29);
            this.txtEtcCustLabel.TabIndex = 204;
            // 
            // txtEtcSubjectLabel
            // 
            this.txtEtcSubjectLabel.EditValue = "수입 항목";
            this.txtEtcSubjectLabel.Enabled = false;
            this.txtEtcSubjectLabel.Location = new System.Drawing.Point(11, 43);
            this.txtEtcSubjectLabel.Name = "txtEtcSubjectLabel";
            this.txtEtcSubjectLabel.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(238)))), ((int)(((byte)(250)))));
            this.txtEtcSubjectLabel.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtEtcSubjectLabel.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtEtcSubjectLabel.Properties.Appearance.Options.UseBackColor = true;
            this.txtEtcSubjectLabel.Properties.Appearance.Options.UseFont = true;
            this.txtEtcSubjectLabel.Properties.Appearance.Options.UseForeColor = true;
            this.txtEtcSubjectLabel.Properties.Appearance.Options.UseTextOptions = true;
            this.txtEtcSubjectLabel.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtEtcSubjectLabel.Properties.AppearanceDisabled.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEtcSubjectLabel.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtEtcSubjectLabel.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtEtcSubjectLabel.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtEtcSubjectLabel.Properties.AutoHeight = false;
            this.txtEtcSubjectLabel.Properties.ReadOnly = true;
            this.txtEtcSubjectLabel.Size = new System.Drawing.Size(102, 29);
            this.txtEtcSubjectLabel.TabIndex = 203;
            // 
            // txtDteReceiptorLabel
            // 
            this.txtDteReceiptorLabel.EditValue = "일자 / 작성자";
            this.txtDteReceiptorLabel.Enabled = false;
            this.txtDteReceiptorLabel.Location = new System.Drawing.Point(11, 12);
            this.txtDteReceiptorLabel.Name = "txtDteReceiptorLabel";
            this.txtDteReceiptorLabel.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(238)))), ((int)(((byte)(250)))));
            this.txtDteReceiptorLabel.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtDteReceiptorLabel.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtDteReceiptorLabel.Properties.Appearance.Options.UseBackColor = true;
            this.txtDteReceiptorLabel.Properties.Appearance.Options.UseFont = true;
            this.txtDteReceiptorLabel.Properties.Appearance.Options.UseForeColor = true;
            this.txtDteReceiptorLabel.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDteReceiptorLabel.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtDteReceiptorLabel.Properties.AppearanceDisabled.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDteReceiptorLabel.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtDteReceiptorLabel.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtDteReceiptorLabel.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDteReceiptorLabel.Properties.AutoHeight = false;
            this.txtDteReceiptorLabel.Properties.ReadOnly = true;
            this.txtDteReceiptorLabel.Size = new System.Drawing.Size(102, 29);
            this.txtDteReceiptorLabel.TabIndex = 202;
            // 
            // ChkDeskCashFlag
            // 
            this.ChkDeskCashFlag.Location = new System.Drawing.Point(295, 138);
            this.ChkDeskCashFlag.Margin = new System.Windows.Forms.Padding(0);
            this.ChkDeskCashFlag.Name = "ChkDeskCashFlag";
            this.ChkDeskCashFlag.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ChkDeskCashFlag.Properties.Appearance.Options.UseForeColor = true;
            this.ChkDeskCashFlag.Properties.Caption = "현금장부포함";
            this.ChkDeskCashFlag.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style1;
            this.ChkDeskCashFlag.Size = new System.Drawing.Size(113, 24);
            this.ChkDeskCashFlag.TabIndex = 165;
            this.ChkDeskCashFlag.ToolTip = "※ 체크시 데스크 현금 장부에 현금 금액이 포함됩니다.";
            // 
            // BtnClose
            // 
            this.BtnClose.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.BtnClose.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.BtnClose.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnClose.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtnClose.Appearance.Options.UseBackColor = true;
            this.BtnClose.Appearance.Options.UseBorderColor = true;
            this.BtnClose.Appearance.Options.UseFont = true;
            this.BtnClose.Appearance.Options.UseForeColor = true;
            this.BtnClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BtnClose.ImageOptions.ImageIndex = 1;
            this.BtnClose.Location = new System.Drawing.Point(340, 314);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(69, 27);
            this.BtnClose.TabIndex = 15;
            this.BtnClose.Text = "닫기";
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // BtnSave
            // 
            this.BtnSave.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.BtnSave.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.BtnSave.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnSave.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtnSave.Appearance.Options.UseBackColor = true;
            this.BtnSave.Appearance.Options.UseBorderColor = true;
            this.BtnSave.Appearance.Options.UseFont = true;
            this.BtnSave.Appearance.Options.UseForeColor = true;
            this.BtnSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BtnSave.ImageOptions.ImageIndex = 2;
            this.BtnSave.Location = new System.Drawing.Point(188, 314);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(69, 27);
            this.BtnSave.TabIndex = 13;
            this.BtnSave.Text = "저장";
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // PopEtcReceiptInOut
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(424, 356);
            this.Controls.Add(this.panelControl1);
            this.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PopEtcReceiptInOut";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "기타수입추가";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DteEtcReceipt.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DteEtcReceipt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDoneLabel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDonePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEtcMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEtcSlipLabel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEtcDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEtcCust.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOnlinePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPriceLabel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEtcDescLabel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEtcCustLabel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEtcSubjectLabel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDteReceiptorLabel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkDeskCashFlag.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton BtnClose;
        private DevExpress.XtraEditors.SimpleButton BtnSave;
        private DevExpress.XtraEditors.CheckEdit ChkDeskCashFlag;
        private DevExpress.XtraEditors.TextEdit txtPriceLabel;
        private DevExpress.XtraEditors.TextEdit txtEtcDescLabel;
        private DevExpress.XtraEditors.TextEdit txtEtcCustLabel;
        private DevExpress.XtraEditors.TextEdit txtEtcSubjectLabel;
        private DevExpress.XtraEditors.TextEdit txtDteReceiptorLabel;
        private iProCloud.iProControl.ucCombo CboDoctor;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtOnlinePrice;
        private DevExpress.XtraEditors.TextEdit txtCardPrice;
        private DevExpress.XtraEditors.TextEdit txtCashPrice;
        private iProCloud.iProControl.ucCombo CboEtcSubject;
        private DevExpress.XtraEditors.TextEdit txtEtcCust;
        private DevExpress.XtraEditors.TextEdit txtEtcDesc;
        private iProCloud.iProControl.ucCombo cboEtcSlip;
        private DevExpress.XtraEditors.TextEdit txtEtcSlipLabel;
        private DevExpress.XtraEditors.SimpleButton BtnSaveClose;
        private DevExpress.XtraEditors.TextEdit txtEtcMemo;
        private DevExpress.XtraEditors.TextEdit textEdit8;
        private DevExpress.XtraEditors.TextEdit txtDoneLabel;
        private DevExpress.XtraEditors.TextEdit txtDonePrice;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtTotPrice;
        private DevExpress.XtraEditors.SimpleButton BtnDelete;
        private DevExpress.XtraEditors.SimpleButton BtnNew;
        private DevExpress.XtraEditors.DateEdit DteEtcReceipt;
    }
}
