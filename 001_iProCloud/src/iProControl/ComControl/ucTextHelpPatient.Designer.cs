namespace iProCloud.iProControl.ComControl {
    partial class ucTextHelpPatient {
        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.TxtName = new DevExpress.XtraEditors.TextEdit();
            this.TxtChartID = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtChartID.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.lblTitle.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Appearance.Options.UseForeColor = true;
            this.lblTitle.Appearance.Options.UseTextOptions = true;
            this.lblTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTitle.Location = new System.Drawing.Point(0, 3);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(63, 24);
            this.lblTitle.TabIndex = 79;
            this.lblTitle.Text = "환자성명";
            // 
            // TxtName
            // 
            this.TxtName.EditValue = "";
            this.TxtName.EnterMoveNextControl = true;
            this.TxtName.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.TxtName.Location = new System.Drawing.Point(68, 2);
            this.TxtName.Name = "TxtName";
            this.TxtName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtName.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.TxtName.Properties.Appearance.Options.UseBackColor = true;
            this.TxtName.Properties.Appearance.Options.UseFont = true;
            this.TxtName.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.TxtName.Properties.AppearanceDisabled.Options.UseFont = true;
            this.TxtName.Properties.AppearanceFocused.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.TxtName.Properties.AppearanceFocused.Options.UseFont = true;
            this.TxtName.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.TxtName.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.TxtName.Size = new System.Drawing.Size(70, 26);
            this.TxtName.TabIndex = 78;
            this.TxtName.Enter += new System.EventHandler(this.TxtName_Enter);
            this.TxtName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtName_KeyDown);
            // 
            // TxtChartID
            // 
            this.TxtChartID.EditValue = "";
            this.TxtChartID.Enabled = false;
            this.TxtChartID.EnterMoveNextControl = true;
            this.TxtChartID.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.TxtChartID.Location = new System.Drawing.Point(139, 2);
            this.TxtChartID.Name = "TxtChartID";
            this.TxtChartID.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.TxtChartID.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.TxtChartID.Properties.Appearance.Options.UseBackColor = true;
            this.TxtChartID.Properties.Appearance.Options.UseFont = true;
            this.TxtChartID.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.TxtChartID.Properties.AppearanceDisabled.Options.UseFont = true;
            this.TxtChartID.Properties.AppearanceFocused.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.TxtChartID.Properties.AppearanceFocused.Options.UseFont = true;
            this.TxtChartID.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.TxtChartID.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.TxtChartID.Size = new System.Drawing.Size(92, 26);
            this.TxtChartID.TabIndex = 80;
            this.TxtChartID.EditValueChanged += new System.EventHandler(this.TxtChartID_EditValueChanged);
            // 
            // ucTextHelpPatient
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.TxtName);
            this.Controls.Add(this.TxtChartID);
            this.Controls.Add(this.lblTitle);
            this.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Name = "ucTextHelpPatient";
            this.Size = new System.Drawing.Size(237, 30);
            ((System.ComponentModel.ISupportInitialize)(this.TxtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtChartID.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.TextEdit TxtName;
        private DevExpress.XtraEditors.TextEdit TxtChartID;
        private DevExpress.XtraEditors.LabelControl lblTitle;



    }
}
