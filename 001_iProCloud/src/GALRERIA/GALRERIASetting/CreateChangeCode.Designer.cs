namespace iProCloud.GALRERIA.GALRERIASetting
{
    partial class CreateChangeCode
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateChangeCode));
            this.panel1 = new System.Windows.Forms.Panel();
            this.rdoDelete = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoChange = new iProCloud.iProControl.ComControl.IRadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnNSave = new DevExpress.XtraEditors.SimpleButton();
            this.dteFrom = new DevExpress.XtraEditors.DateEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.dteTo = new DevExpress.XtraEditors.DateEdit();
            this.txtSearchBefore = new DevExpress.XtraEditors.TextEdit();
            this.txtCode1 = new DevExpress.XtraEditors.TextEdit();
            this.txtCode2 = new DevExpress.XtraEditors.TextEdit();
            this.txtSearchAfter = new DevExpress.XtraEditors.TextEdit();
            this.btnSearchBefore = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearchAfter = new DevExpress.XtraEditors.SimpleButton();
            this.cboDoctor = new iProCloud.iProControl.ucCombo();
            this.cboGubun = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchBefore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchAfter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGubun.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.rdoDelete);
            this.panel1.Controls.Add(this.rdoChange);
            this.panel1.Location = new System.Drawing.Point(133, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(171, 35);
            this.panel1.TabIndex = 0;
            // 
            // rdoDelete
            // 
            this.rdoDelete.AutoSize = true;
            this.rdoDelete.CheckedColor = System.Drawing.Color.FromArgb(23, 107, 209);
            this.rdoDelete.Location = new System.Drawing.Point(94, 4);
            this.rdoDelete.MinimumSize = new System.Drawing.Size(0, 21);
            this.rdoDelete.Name = "rdoDelete";
            this.rdoDelete.Size = new System.Drawing.Size(54, 24);
            this.rdoDelete.TabIndex = 1;
            this.rdoDelete.Text = "삭제";
            this.rdoDelete.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoDelete.UnEnablecheckedColor = System.Drawing.Color.FromArgb(117, 172, 240);
            this.rdoDelete.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoDelete.UseVisualStyleBackColor = true;
            this.rdoDelete.CheckedChanged += new System.EventHandler(this.rdoChange_CheckedChanged);
            // 
            // rdoChange
            // 
            this.rdoChange.AutoSize = true;
            this.rdoChange.Checked = true;
            this.rdoChange.CheckedColor = System.Drawing.Color.FromArgb(23, 107, 209);
            this.rdoChange.Location = new System.Drawing.Point(14, 4);
            this.rdoChange.MinimumSize = new System.Drawing.Size(0, 21);
            this.rdoChange.Name = "rdoChange";
            this.rdoChange.Size = new System.Drawing.Size(54, 24);
            this.rdoChange.TabIndex = 0;
            this.rdoChange.TabStop = true;
            this.rdoChange.Text = "변경";
            this.rdoChange.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoChange.UnEnablecheckedColor = System.Drawing.Color.FromArgb(117, 172, 240);
            this.rdoChange.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoChange.UseVisualStyleBackColor = true;
            this.rdoChange.CheckedChanged += new System.EventHandler(this.rdoChange_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(41, 104);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "의사 선택";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(56, 141);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "변경 전";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(56, 177);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 20);
            this.label3.TabIndex = 3;
            this.label3.Text = "변경 후";
            // 
            // btnClose
            // 
            this.btnClose.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnClose.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Location = new System.Drawing.Point(367, 226);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(63, 30);
            this.btnClose.TabIndex = 1318;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnNSave
            // 
            this.btnNSave.Appearance.BackColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.btnNSave.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnNSave.Appearance.Options.UseBackColor = true;
            this.btnNSave.Appearance.Options.UseFont = true;
            this.btnNSave.Location = new System.Drawing.Point(252, 226);
            this.btnNSave.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnNSave.Name = "btnNSave";
            this.btnNSave.Size = new System.Drawing.Size(107, 30);
            this.btnNSave.TabIndex = 1317;
            this.btnNSave.Text = "확인";
            this.btnNSave.Click += new System.EventHandler(this.btnNSave_Click);
            // 
            // dteFrom
            // 
            this.dteFrom.EditValue = new System.DateTime(2023, 8, 17, 0, 0, 0, 0);
            this.dteFrom.Location = new System.Drawing.Point(133, 62);
            this.dteFrom.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dteFrom.Name = "dteFrom";
            this.dteFrom.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.dteFrom.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.dteFrom.Properties.Appearance.Options.UseFont = true;
            this.dteFrom.Properties.Appearance.Options.UseForeColor = true;
            this.dteFrom.Properties.AutoHeight = false;
            this.dteFrom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dteFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteFrom.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dteFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteFrom.Properties.ContextImageOptions.Alignment = DevExpress.XtraEditors.ContextImageAlignment.Far;
            this.dteFrom.Properties.ContextImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("dteFrom.Properties.ContextImageOptions.SvgImage")));
            this.dteFrom.Properties.ContextImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.dteFrom.Properties.MaskSettings.Set("mask", "d");
            this.dteFrom.Size = new System.Drawing.Size(133, 28);
            this.dteFrom.TabIndex = 1321;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(272, 67);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(20, 20);
            this.label4.TabIndex = 1322;
            this.label4.Text = "~";
            // 
            // dteTo
            // 
            this.dteTo.EditValue = new System.DateTime(2023, 8, 17, 0, 0, 0, 0);
            this.dteTo.Location = new System.Drawing.Point(297, 62);
            this.dteTo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dteTo.Name = "dteTo";
            this.dteTo.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.dteTo.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.dteTo.Properties.Appearance.Options.UseFont = true;
            this.dteTo.Properties.Appearance.Options.UseForeColor = true;
            this.dteTo.Properties.AutoHeight = false;
            this.dteTo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dteTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteTo.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dteTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteTo.Properties.ContextImageOptions.Alignment = DevExpress.XtraEditors.ContextImageAlignment.Far;
            this.dteTo.Properties.ContextImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("dteTo.Properties.ContextImageOptions.SvgImage")));
            this.dteTo.Properties.ContextImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.dteTo.Properties.MaskSettings.Set("mask", "d");
            this.dteTo.Size = new System.Drawing.Size(133, 28);
            this.dteTo.TabIndex = 1323;
            // 
            // txtSearchBefore
            // 
            this.txtSearchBefore.Location = new System.Drawing.Point(133, 137);
            this.txtSearchBefore.Name = "txtSearchBefore";
            this.txtSearchBefore.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.txtSearchBefore.Properties.Appearance.Options.UseFont = true;
            this.txtSearchBefore.Properties.AutoHeight = false;
            this.txtSearchBefore.Properties.ReadOnly = true;
            this.txtSearchBefore.Size = new System.Drawing.Size(159, 28);
            this.txtSearchBefore.TabIndex = 1325;
            this.txtSearchBefore.Click += new System.EventHandler(this.txtSearch_Click);
            // 
            // txtCode1
            // 
            this.txtCode1.Enabled = false;
            this.txtCode1.Location = new System.Drawing.Point(297, 137);
            this.txtCode1.Name = "txtCode1";
            this.txtCode1.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtCode1.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.txtCode1.Properties.Appearance.Options.UseBackColor = true;
            this.txtCode1.Properties.Appearance.Options.UseFont = true;
            this.txtCode1.Properties.AutoHeight = false;
            this.txtCode1.Size = new System.Drawing.Size(107, 28);
            this.txtCode1.TabIndex = 1326;
            // 
            // txtCode2
            // 
            this.txtCode2.Enabled = false;
            this.txtCode2.Location = new System.Drawing.Point(297, 173);
            this.txtCode2.Name = "txtCode2";
            this.txtCode2.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtCode2.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.txtCode2.Properties.Appearance.Options.UseBackColor = true;
            this.txtCode2.Properties.Appearance.Options.UseFont = true;
            this.txtCode2.Properties.AutoHeight = false;
            this.txtCode2.Size = new System.Drawing.Size(107, 28);
            this.txtCode2.TabIndex = 1328;
            // 
            // txtSearchAfter
            // 
            this.txtSearchAfter.Location = new System.Drawing.Point(133, 173);
            this.txtSearchAfter.Name = "txtSearchAfter";
            this.txtSearchAfter.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.txtSearchAfter.Properties.Appearance.Options.UseFont = true;
            this.txtSearchAfter.Properties.AutoHeight = false;
            this.txtSearchAfter.Properties.ReadOnly = true;
            this.txtSearchAfter.Size = new System.Drawing.Size(159, 28);
            this.txtSearchAfter.TabIndex = 1327;
            this.txtSearchAfter.Click += new System.EventHandler(this.txtSearch_Click);
            // 
            // btnSearchBefore
            // 
            this.btnSearchBefore.Appearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnSearchBefore.Appearance.Options.UseBorderColor = true;
            this.btnSearchBefore.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.btnSearchBefore.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnSearchBefore.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSearchBefore.ImageOptions.SvgImage")));
            this.btnSearchBefore.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnSearchBefore.Location = new System.Drawing.Point(406, 140);
            this.btnSearchBefore.Name = "btnSearchBefore";
            this.btnSearchBefore.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnSearchBefore.Size = new System.Drawing.Size(24, 24);
            this.btnSearchBefore.TabIndex = 1330;
            this.btnSearchBefore.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnSearchAfter
            // 
            this.btnSearchAfter.Appearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnSearchAfter.Appearance.Options.UseBorderColor = true;
            this.btnSearchAfter.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.btnSearchAfter.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnSearchAfter.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSearchAfter.ImageOptions.SvgImage")));
            this.btnSearchAfter.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnSearchAfter.Location = new System.Drawing.Point(406, 176);
            this.btnSearchAfter.Name = "btnSearchAfter";
            this.btnSearchAfter.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnSearchAfter.Size = new System.Drawing.Size(24, 24);
            this.btnSearchAfter.TabIndex = 1331;
            this.btnSearchAfter.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // cboDoctor
            // 
            this.cboDoctor.AllowMouseWheel = false;
            this.cboDoctor.AutoSize = true;
            this.cboDoctor.BackColor = System.Drawing.SystemColors.Control;
            this.cboDoctor.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboDoctor.ComboTextEdit = false;
            this.cboDoctor.ComboWith = 217;
            this.cboDoctor.DorpDownRows = 0;
            this.cboDoctor.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDoctor.Location = new System.Drawing.Point(133, 100);
            this.cboDoctor.Margin = new System.Windows.Forms.Padding(0);
            this.cboDoctor.Name = "cboDoctor";
            this.cboDoctor.PopupWidth = -1;
            this.cboDoctor.SearchBgColor = System.Drawing.Color.White;
            this.cboDoctor.SearchCode = "";
            this.cboDoctor.SearchForeColor = System.Drawing.Color.Black;
            this.cboDoctor.SearchIndex = 0;
            this.cboDoctor.SearchName = "";
            this.cboDoctor.Size = new System.Drawing.Size(133, 28);
            this.cboDoctor.TabIndex = 1329;
            // 
            // cboGubun
            // 
            this.cboGubun.EditValue = "묶음버튼";
            this.cboGubun.Location = new System.Drawing.Point(20, 63);
            this.cboGubun.Name = "cboGubun";
            this.cboGubun.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboGubun.Properties.Appearance.Options.UseFont = true;
            this.cboGubun.Properties.Appearance.Options.UseTextOptions = true;
            this.cboGubun.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cboGubun.Properties.AutoHeight = false;
            this.cboGubun.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cboGubun.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboGubun.Properties.DropDownRows = 2;
            this.cboGubun.Properties.Items.AddRange(new object[] {
            "묶음버튼",
            "처방전 묶음"});
            this.cboGubun.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboGubun.Size = new System.Drawing.Size(110, 28);
            this.cboGubun.TabIndex = 1332;
            this.cboGubun.SelectedValueChanged += new System.EventHandler(this.cboGubun_SelectedValueChanged);
            // 
            // CreateChangeCode
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(460, 270);
            this.Controls.Add(this.cboGubun);
            this.Controls.Add(this.btnSearchAfter);
            this.Controls.Add(this.btnSearchBefore);
            this.Controls.Add(this.cboDoctor);
            this.Controls.Add(this.txtCode2);
            this.Controls.Add(this.txtSearchAfter);
            this.Controls.Add(this.txtCode1);
            this.Controls.Add(this.txtSearchBefore);
            this.Controls.Add(this.dteTo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dteFrom);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnNSave);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.IconOptions.ShowIcon = false;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateChangeCode";
            this.Text = "일괄 변경";
            this.Load += new System.EventHandler(this.CreateChangeCode_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchBefore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchAfter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGubun.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel1;
        private iProCloud.iProControl.ComControl.IRadioButton rdoChange;
        private iProCloud.iProControl.ComControl.IRadioButton rdoDelete;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnNSave;
        private DevExpress.XtraEditors.DateEdit dteFrom;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.DateEdit dteTo;
        private DevExpress.XtraEditors.TextEdit txtSearchBefore;
        private DevExpress.XtraEditors.TextEdit txtCode1;
        private DevExpress.XtraEditors.TextEdit txtCode2;
        private DevExpress.XtraEditors.TextEdit txtSearchAfter;
        private iProCloud.iProControl.ucCombo cboDoctor;
        private DevExpress.XtraEditors.SimpleButton btnSearchBefore;
        private DevExpress.XtraEditors.SimpleButton btnSearchAfter;
        private DevExpress.XtraEditors.ComboBoxEdit cboGubun;
    }
}
