namespace ixriZo.Control {
    partial class ucSearchDate3 {
        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucSearchDate3));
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
            this.rdoY = new System.Windows.Forms.RadioButton();
            this.rdoM = new System.Windows.Forms.RadioButton();
            this.rdoW = new System.Windows.Forms.RadioButton();
            this.rdoD = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.btnRight = new DevExpress.XtraEditors.SimpleButton();
            this.btnLeft = new DevExpress.XtraEditors.SimpleButton();
            this.DteStart = new DevExpress.XtraEditors.DateEdit();
            this.DteEnd = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.DteStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DteStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DteEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DteEnd.Properties.CalendarTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // rdoY
            // 
            this.rdoY.AutoSize = true;
            this.rdoY.Checked = true;
            this.rdoY.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.rdoY.Location = new System.Drawing.Point(144, 8);
            this.rdoY.Name = "rdoY";
            this.rdoY.Size = new System.Drawing.Size(42, 24);
            this.rdoY.TabIndex = 130;
            this.rdoY.TabStop = true;
            this.rdoY.Text = "년";
            this.rdoY.UseVisualStyleBackColor = true;
            this.rdoY.CheckedChanged += new System.EventHandler(this.rdoDate_CheckedChanged);
            // 
            // rdoM
            // 
            this.rdoM.AutoSize = true;
            this.rdoM.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.rdoM.Location = new System.Drawing.Point(98, 8);
            this.rdoM.Name = "rdoM";
            this.rdoM.Size = new System.Drawing.Size(42, 24);
            this.rdoM.TabIndex = 129;
            this.rdoM.Text = "월";
            this.rdoM.UseVisualStyleBackColor = true;
            this.rdoM.CheckedChanged += new System.EventHandler(this.rdoDate_CheckedChanged);
            // 
            // rdoW
            // 
            this.rdoW.AutoSize = true;
            this.rdoW.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.rdoW.Location = new System.Drawing.Point(52, 8);
            this.rdoW.Name = "rdoW";
            this.rdoW.Size = new System.Drawing.Size(42, 24);
            this.rdoW.TabIndex = 128;
            this.rdoW.Text = "주";
            this.rdoW.UseVisualStyleBackColor = true;
            this.rdoW.CheckedChanged += new System.EventHandler(this.rdoDate_CheckedChanged);
            // 
            // rdoD
            // 
            this.rdoD.AutoSize = true;
            this.rdoD.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.rdoD.Location = new System.Drawing.Point(6, 8);
            this.rdoD.Name = "rdoD";
            this.rdoD.Size = new System.Drawing.Size(42, 24);
            this.rdoD.TabIndex = 127;
            this.rdoD.Text = "일";
            this.rdoD.UseVisualStyleBackColor = true;
            this.rdoD.CheckedChanged += new System.EventHandler(this.rdoDate_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(355, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(14, 12);
            this.label1.TabIndex = 126;
            this.label1.Text = "~";
            // 
            // btnRight
            // 
            this.btnRight.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.btnRight.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRight.ImageOptions.Image")));
            this.btnRight.Location = new System.Drawing.Point(516, 6);
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new System.Drawing.Size(20, 27);
            this.btnRight.TabIndex = 123;
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            // 
            // btnLeft
            // 
            this.btnLeft.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.btnLeft.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnLeft.ImageOptions.Image")));
            this.btnLeft.Location = new System.Drawing.Point(189, 6);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new System.Drawing.Size(20, 27);
            this.btnLeft.TabIndex = 122;
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            // 
            // DteStart
            // 
            this.DteStart.EditValue = new System.DateTime(2024, 12, 12, 0, 0, 0, 0);
            this.DteStart.Location = new System.Drawing.Point(210, 6);
            this.DteStart.Name = "DteStart";
            this.DteStart.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.DteStart.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DteStart.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.DteStart.Properties.Appearance.Options.UseBackColor = true;
            this.DteStart.Properties.Appearance.Options.UseFont = true;
            this.DteStart.Properties.Appearance.Options.UseForeColor = true;
            this.DteStart.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.DteStart.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.DteStart.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            editorButtonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions1.SvgImage")));
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            this.DteStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.DteStart.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.DteStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DteStart.Properties.DisplayFormat.FormatString = "yyyy-MM-dd(ddd)";
            this.DteStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.DteStart.Properties.EditFormat.FormatString = "yyyy-MM-dd(ddd)";
            this.DteStart.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.DteStart.Properties.MaskSettings.Set("useAdvancingCaret", true);
            this.DteStart.Properties.MaskSettings.Set("mask", "yyyy-MM-dd(ddd)");
            this.DteStart.Size = new System.Drawing.Size(138, 26);
            this.DteStart.TabIndex = 131;
            // 
            // DteEnd
            // 
            this.DteEnd.EditValue = new System.DateTime(2024, 12, 12, 0, 0, 0, 0);
            this.DteEnd.Location = new System.Drawing.Point(377, 6);
            this.DteEnd.Name = "DteEnd";
            this.DteEnd.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.DteEnd.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DteEnd.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.DteEnd.Properties.Appearance.Options.UseBackColor = true;
            this.DteEnd.Properties.Appearance.Options.UseFont = true;
            this.DteEnd.Properties.Appearance.Options.UseForeColor = true;
            this.DteEnd.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.DteEnd.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.DteEnd.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            editorButtonImageOptions2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions2.SvgImage")));
            editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
            this.DteEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.DteEnd.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.DteEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DteEnd.Properties.DisplayFormat.FormatString = "yyyy-MM-dd(ddd)";
            this.DteEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.DteEnd.Properties.EditFormat.FormatString = "yyyy-MM-dd(ddd)";
            this.DteEnd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.DteEnd.Properties.MaskSettings.Set("useAdvancingCaret", true);
            this.DteEnd.Properties.MaskSettings.Set("mask", "yyyy-MM-dd(ddd)");
            this.DteEnd.Size = new System.Drawing.Size(138, 26);
            this.DteEnd.TabIndex = 132;
            // 
            // ucSearchDate3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.DteEnd);
            this.Controls.Add(this.DteStart);
            this.Controls.Add(this.rdoY);
            this.Controls.Add(this.rdoM);
            this.Controls.Add(this.rdoW);
            this.Controls.Add(this.rdoD);
            this.Controls.Add(this.btnRight);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnLeft);
            this.Name = "ucSearchDate3";
            this.Size = new System.Drawing.Size(541, 37);
            ((System.ComponentModel.ISupportInitialize)(this.DteStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DteStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DteEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DteEnd.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.RadioButton rdoY;
        private System.Windows.Forms.RadioButton rdoM;
        private System.Windows.Forms.RadioButton rdoW;
        private System.Windows.Forms.RadioButton rdoD;
        private DevExpress.XtraEditors.SimpleButton btnRight;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton btnLeft;
        private DevExpress.XtraEditors.DateEdit DteStart;
        private DevExpress.XtraEditors.DateEdit DteEnd;

    }
}
