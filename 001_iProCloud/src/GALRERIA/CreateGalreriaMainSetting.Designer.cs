namespace iProCloud.GALRERIA
{
	partial class CreateGalreriaMainSetting
	{
		/// <summary>
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 사용 중인 모든 리소스를 정리합니다.
		/// </summary>
		/// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
		protected override void Dispose( bool disposing )
		{
			if ( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region 구성 요소 디자이너에서 생성한 코드

		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다.
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
		/// </summary>
		private void InitializeComponent()
		{
			this.pnlMain2 = new DevExpress.XtraEditors.PanelControl();
			this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
			this.rdoV = new iProCloud.iProControl.ComControl.IRadioButton();
			this.rdoH = new iProCloud.iProControl.ComControl.IRadioButton();
			this.chkShowTX = new iProCloud.iProControl.ComControl.ICheckBox();
			this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
			this.chkShowMA = new iProCloud.iProControl.ComControl.ICheckBox();
			this.chkShowPres = new iProCloud.iProControl.ComControl.ICheckBox();
			this.chkShowImage = new iProCloud.iProControl.ComControl.ICheckBox();
			this.chkShowGalreria = new iProCloud.iProControl.ComControl.ICheckBox();
			this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
			this.ucSelectDoctor2 = new iProCloud.iProControl.ucSelectDoctor();
			((System.ComponentModel.ISupportInitialize)(this.pnlMain2)).BeginInit();
			this.pnlMain2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
			this.groupControl4.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlMain2
			// 
			this.pnlMain2.Controls.Add(this.groupControl4);
			this.pnlMain2.Controls.Add(this.chkShowTX);
			this.pnlMain2.Controls.Add(this.labelControl15);
			this.pnlMain2.Controls.Add(this.chkShowMA);
			this.pnlMain2.Controls.Add(this.chkShowPres);
			this.pnlMain2.Controls.Add(this.chkShowImage);
			this.pnlMain2.Controls.Add(this.chkShowGalreria);
			this.pnlMain2.Controls.Add(this.labelControl16);
			this.pnlMain2.Controls.Add(this.ucSelectDoctor2);
			this.pnlMain2.Location = new System.Drawing.Point(353, 22);
			this.pnlMain2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.pnlMain2.Name = "pnlMain2";
			this.pnlMain2.Size = new System.Drawing.Size(257, 836);
			this.pnlMain2.TabIndex = 18;
			// 
			// groupControl4
			// 
			this.groupControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
			this.groupControl4.Controls.Add(this.rdoV);
			this.groupControl4.Controls.Add(this.rdoH);
			this.groupControl4.Location = new System.Drawing.Point(28, 349);
			this.groupControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.groupControl4.Name = "groupControl4";
			this.groupControl4.Size = new System.Drawing.Size(281, 36);
			this.groupControl4.TabIndex = 1244;
			// 
			// rdoV
			// 
			this.rdoV.AutoSize = true;
			this.rdoV.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
			this.rdoV.ForeColor = System.Drawing.Color.Black;
			this.rdoV.Location = new System.Drawing.Point(135, 6);
			this.rdoV.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.rdoV.MinimumSize = new System.Drawing.Size(0, 25);
			this.rdoV.Name = "rdoV";
			this.rdoV.Size = new System.Drawing.Size(94, 25);
			this.rdoV.TabIndex = 1242;
			this.rdoV.Text = "세로(우측)";
			this.rdoV.UnCheckedColor = System.Drawing.Color.Gray;
			this.rdoV.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
			this.rdoV.UnEnableColor = System.Drawing.Color.LightGray;
			this.rdoV.UseVisualStyleBackColor = true;
			// 
			// rdoH
			// 
			this.rdoH.AutoSize = true;
			this.rdoH.Checked = true;
			this.rdoH.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
			this.rdoH.ForeColor = System.Drawing.Color.Black;
			this.rdoH.Location = new System.Drawing.Point(5, 6);
			this.rdoH.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.rdoH.MinimumSize = new System.Drawing.Size(0, 25);
			this.rdoH.Name = "rdoH";
			this.rdoH.Size = new System.Drawing.Size(94, 25);
			this.rdoH.TabIndex = 1242;
			this.rdoH.TabStop = true;
			this.rdoH.Text = "가로(하단)";
			this.rdoH.UnCheckedColor = System.Drawing.Color.Gray;
			this.rdoH.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
			this.rdoH.UnEnableColor = System.Drawing.Color.LightGray;
			this.rdoH.UseVisualStyleBackColor = true;
			// 
			// chkShowTX
			// 
			this.chkShowTX.AutoSize = true;
			this.chkShowTX.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
			this.chkShowTX.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.chkShowTX.ForeColor = System.Drawing.Color.Black;
			this.chkShowTX.Location = new System.Drawing.Point(28, 186);
			this.chkShowTX.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.chkShowTX.MinimumSize = new System.Drawing.Size(0, 28);
			this.chkShowTX.Name = "chkShowTX";
			this.chkShowTX.Size = new System.Drawing.Size(89, 28);
			this.chkShowTX.TabIndex = 57;
			this.chkShowTX.Text = "차트내역";
			this.chkShowTX.ToolTip = null;
			this.chkShowTX.UnCheckedColor = System.Drawing.Color.Gray;
			this.chkShowTX.UseVisualStyleBackColor = true;
			// 
			// labelControl15
			// 
			this.labelControl15.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.labelControl15.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(44)))), ((int)(((byte)(77)))));
			this.labelControl15.Appearance.Options.UseFont = true;
			this.labelControl15.Appearance.Options.UseForeColor = true;
			this.labelControl15.Location = new System.Drawing.Point(22, 322);
			this.labelControl15.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.labelControl15.Name = "labelControl15";
			this.labelControl15.Size = new System.Drawing.Size(317, 20);
			this.labelControl15.TabIndex = 48;
			this.labelControl15.Text = "■ 진료내역(보험만) / 차트내역 위치(컴퓨터별)";
			// 
			// chkShowMA
			// 
			this.chkShowMA.AutoSize = true;
			this.chkShowMA.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
			this.chkShowMA.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.chkShowMA.ForeColor = System.Drawing.Color.Black;
			this.chkShowMA.Location = new System.Drawing.Point(28, 47);
			this.chkShowMA.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.chkShowMA.MinimumSize = new System.Drawing.Size(0, 28);
			this.chkShowMA.Name = "chkShowMA";
			this.chkShowMA.Size = new System.Drawing.Size(120, 28);
			this.chkShowMA.TabIndex = 47;
			this.chkShowMA.Text = "Medical Alert";
			this.chkShowMA.ToolTip = null;
			this.chkShowMA.UnCheckedColor = System.Drawing.Color.Gray;
			this.chkShowMA.UseVisualStyleBackColor = true;
			// 
			// chkShowPres
			// 
			this.chkShowPres.AutoSize = true;
			this.chkShowPres.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
			this.chkShowPres.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.chkShowPres.ForeColor = System.Drawing.Color.Black;
			this.chkShowPres.Location = new System.Drawing.Point(28, 80);
			this.chkShowPres.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.chkShowPres.MinimumSize = new System.Drawing.Size(0, 28);
			this.chkShowPres.Name = "chkShowPres";
			this.chkShowPres.Size = new System.Drawing.Size(104, 28);
			this.chkShowPres.TabIndex = 46;
			this.chkShowPres.Text = "원외처방전";
			this.chkShowPres.ToolTip = null;
			this.chkShowPres.UnCheckedColor = System.Drawing.Color.Gray;
			this.chkShowPres.UseVisualStyleBackColor = true;
			// 
			// chkShowImage
			// 
			this.chkShowImage.AutoSize = true;
			this.chkShowImage.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
			this.chkShowImage.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.chkShowImage.ForeColor = System.Drawing.Color.Black;
			this.chkShowImage.Location = new System.Drawing.Point(28, 115);
			this.chkShowImage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.chkShowImage.MinimumSize = new System.Drawing.Size(0, 28);
			this.chkShowImage.Name = "chkShowImage";
			this.chkShowImage.Size = new System.Drawing.Size(104, 28);
			this.chkShowImage.TabIndex = 45;
			this.chkShowImage.Text = "이미지현황";
			this.chkShowImage.ToolTip = null;
			this.chkShowImage.UnCheckedColor = System.Drawing.Color.Gray;
			this.chkShowImage.UseVisualStyleBackColor = true;
			// 
			// chkShowGalreria
			// 
			this.chkShowGalreria.AutoSize = true;
			this.chkShowGalreria.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
			this.chkShowGalreria.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.chkShowGalreria.ForeColor = System.Drawing.Color.Black;
			this.chkShowGalreria.Location = new System.Drawing.Point(28, 151);
			this.chkShowGalreria.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.chkShowGalreria.MinimumSize = new System.Drawing.Size(0, 28);
			this.chkShowGalreria.Name = "chkShowGalreria";
			this.chkShowGalreria.Size = new System.Drawing.Size(144, 28);
			this.chkShowGalreria.TabIndex = 44;
			this.chkShowGalreria.Text = "진료내역(보험만)";
			this.chkShowGalreria.ToolTip = null;
			this.chkShowGalreria.UnCheckedColor = System.Drawing.Color.Gray;
			this.chkShowGalreria.UseVisualStyleBackColor = true;
			// 
			// labelControl16
			// 
			this.labelControl16.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.labelControl16.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(44)))), ((int)(((byte)(77)))));
			this.labelControl16.Appearance.Options.UseFont = true;
			this.labelControl16.Appearance.Options.UseForeColor = true;
			this.labelControl16.Location = new System.Drawing.Point(22, 14);
			this.labelControl16.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.labelControl16.Name = "labelControl16";
			this.labelControl16.Size = new System.Drawing.Size(210, 20);
			this.labelControl16.TabIndex = 43;
			this.labelControl16.Text = "■ 보헙입력화면설정(컴퓨터별)";
			// 
			// ucSelectDoctor2
			// 
			this.ucSelectDoctor2.Date = "";
			this.ucSelectDoctor2.Gubun = "D";
			this.ucSelectDoctor2.IncludeBlank = true;
			this.ucSelectDoctor2.Location = new System.Drawing.Point(758, 347);
			this.ucSelectDoctor2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.ucSelectDoctor2.Name = "ucSelectDoctor2";
			this.ucSelectDoctor2.PageID = null;
			this.ucSelectDoctor2.Size = new System.Drawing.Size(9, 11);
			this.ucSelectDoctor2.TabIndex = 0;
			// 
			// CreateGalreriaMainSetting
			// 
			this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(228)))), ((int)(((byte)(241)))));
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(1406, 906);
			this.Controls.Add(this.pnlMain2);
			this.IconOptions.ShowIcon = false;
			this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.Name = "CreateGalreriaMainSetting";
			this.Text = "보험설정";
			this.Title = "보험설정";
			this.DTSaveClick += new iProCloud.iProControl.ComControl.iProSetting.SaveButtonEventHandler(this.CreateGalreriaSetting_DTSaveClick);
			this.DTCloseClick += new iProCloud.iProControl.ComControl.iProSetting.CloseButtonEventHandler(this.CreateGalreriaSetting_DTCloseClick);
			this.Load += new System.EventHandler(this.CreateGalreriaSetting_Load);
			this.Controls.SetChildIndex(this.pnlMain2, 0);
			((System.ComponentModel.ISupportInitialize)(this.pnlMain2)).EndInit();
			this.pnlMain2.ResumeLayout(false);
			this.pnlMain2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
			this.groupControl4.ResumeLayout(false);
			this.groupControl4.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion
		private DevExpress.XtraEditors.PanelControl pnlMain2;
		private DevExpress.XtraEditors.LabelControl labelControl15;
		private iProCloud.iProControl.ComControl.ICheckBox chkShowMA;
		private iProCloud.iProControl.ComControl.ICheckBox chkShowPres;
		private iProCloud.iProControl.ComControl.ICheckBox chkShowImage;
		private iProCloud.iProControl.ComControl.ICheckBox chkShowGalreria;
		private DevExpress.XtraEditors.LabelControl labelControl16;
		private iProCloud.iProControl.ucSelectDoctor ucSelectDoctor2;
		private iProCloud.iProControl.ComControl.ICheckBox chkShowTX;
		private DevExpress.XtraEditors.GroupControl groupControl4;
		private iProCloud.iProControl.ComControl.IRadioButton rdoV;
		private iProCloud.iProControl.ComControl.IRadioButton rdoH;
	}
}
