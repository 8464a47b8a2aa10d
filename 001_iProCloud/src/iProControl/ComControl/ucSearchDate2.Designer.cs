namespace iProCloud.iProControl.ComControl
{
    partial class ucSearchDate2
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.CboType = new System.Windows.Forms.ComboBox();
            this.LblSep = new System.Windows.Forms.Label();
            this.ucDTPTo = new ucDateTimePicker();
            this.ucDTPFrom = new ucDateTimePicker();
            this.BtnRight = new DevExpress.XtraEditors.SimpleButton();
            this.BtnLeft = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // CboType
            // 
            this.CboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboType.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CboType.ForeColor = System.Drawing.Color.Black;
            this.CboType.FormattingEnabled = true;
            this.CboType.Location = new System.Drawing.Point(0, 0);
            this.CboType.Name = "CboType";
            this.CboType.Size = new System.Drawing.Size(62, 25);
            this.CboType.TabIndex = 6;
            this.CboType.SelectedValueChanged += new System.EventHandler(this.CboType_SelectedValueChanged);
            // 
            // LblSep
            // 
            this.LblSep.Location = new System.Drawing.Point(213, 5);
            this.LblSep.Name = "LblSep";
            this.LblSep.Size = new System.Drawing.Size(13, 12);
            this.LblSep.TabIndex = 0;
            this.LblSep.Text = "~";
            // 
            // ucDTPTo
            // 
            this.ucDTPTo.ComboBackColor = System.Drawing.Color.Empty;
            this.ucDTPTo.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.ucDTPTo.ComboVAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.ucDTPTo.Date = new System.DateTime(2012, 9, 21, 0, 0, 0, 0);
            this.ucDTPTo.DateString = "20120921";
            this.ucDTPTo.DisableColor = System.Drawing.Color.White;
            this.ucDTPTo.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.ucDTPTo.Location = new System.Drawing.Point(227, 0);
            this.ucDTPTo.Name = "ucDTPTo";
            this.ucDTPTo.PickerType = ucDateTimePicker._PickerType.Day;
            this.ucDTPTo.Size = new System.Drawing.Size(124, 25);
            this.ucDTPTo.TabIndex = 3;
            this.ucDTPTo.UseDefaultDesign = false;
            this.ucDTPTo.VisbleTodayButton = true;
            this.ucDTPTo.VisibleComboButton = true;
            this.ucDTPTo.DateChanged += new ucDateTimePicker.EventHandleDateChanged(this.ucDTPTo_DateChanged);
            // 
            // ucDTPFrom
            // 
            this.ucDTPFrom.ComboBackColor = System.Drawing.Color.Empty;
            this.ucDTPFrom.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.ucDTPFrom.ComboVAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.ucDTPFrom.Date = new System.DateTime(2012, 9, 21, 0, 0, 0, 0);
            this.ucDTPFrom.DateString = "20120921";
            this.ucDTPFrom.DisableColor = System.Drawing.Color.White;
            this.ucDTPFrom.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ucDTPFrom.Location = new System.Drawing.Point(86, 0);
            this.ucDTPFrom.Name = "ucDTPFrom";
            this.ucDTPFrom.PickerType = ucDateTimePicker._PickerType.Day;
            this.ucDTPFrom.Size = new System.Drawing.Size(124, 25);
            this.ucDTPFrom.TabIndex = 2;
            this.ucDTPFrom.UseDefaultDesign = false;
            this.ucDTPFrom.VisbleTodayButton = true;
            this.ucDTPFrom.VisibleComboButton = true;
            this.ucDTPFrom.DateChanged += new ucDateTimePicker.EventHandleDateChanged(this.ucDTPFrom_DateChanged);
            // 
            // BtnRight
            // 
            this.BtnRight.AllowFocus = false;
            this.BtnRight.Appearance.BackColor = System.Drawing.Color.White;
            this.BtnRight.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.BtnRight.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnRight.Appearance.Options.UseBackColor = true;
            this.BtnRight.Appearance.Options.UseBorderColor = true;
            this.BtnRight.Appearance.Options.UseFont = true;
            this.BtnRight.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BtnRight.ImageOptions.ImageIndex = 23;
            this.BtnRight.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtnRight.ImageOptions.SvgImage = global::iProCloud.Properties.Resources.next;
            this.BtnRight.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.BtnRight.Location = new System.Drawing.Point(352, 0);
            this.BtnRight.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.BtnRight.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnRight.Margin = new System.Windows.Forms.Padding(0);
            this.BtnRight.Name = "BtnRight";
            this.BtnRight.Size = new System.Drawing.Size(21, 25);
            this.BtnRight.TabIndex = 53;
            this.BtnRight.Text = "▶";
            this.BtnRight.Click += new System.EventHandler(this.BtnRight_Click);
            // 
            // BtnLeft
            // 
            this.BtnLeft.AllowFocus = false;
            this.BtnLeft.Appearance.BackColor = System.Drawing.Color.White;
            this.BtnLeft.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.BtnLeft.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnLeft.Appearance.Options.UseBackColor = true;
            this.BtnLeft.Appearance.Options.UseBorderColor = true;
            this.BtnLeft.Appearance.Options.UseFont = true;
            this.BtnLeft.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BtnLeft.ImageOptions.ImageIndex = 11;
            this.BtnLeft.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtnLeft.ImageOptions.SvgImage = global::iProCloud.Properties.Resources.prev;
            this.BtnLeft.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.BtnLeft.Location = new System.Drawing.Point(64, 0);
            this.BtnLeft.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.BtnLeft.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnLeft.Margin = new System.Windows.Forms.Padding(0);
            this.BtnLeft.Name = "BtnLeft";
            this.BtnLeft.Size = new System.Drawing.Size(21, 25);
            this.BtnLeft.TabIndex = 54;
            this.BtnLeft.Click += new System.EventHandler(this.BtnLeft_Click);
            // 
            // ucSearchDate2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.BtnLeft);
            this.Controls.Add(this.BtnRight);
            this.Controls.Add(this.CboType);
            this.Controls.Add(this.ucDTPTo);
            this.Controls.Add(this.ucDTPFrom);
            this.Controls.Add(this.LblSep);
            this.Name = "ucSearchDate2";
            this.Size = new System.Drawing.Size(374, 25);
            this.ResumeLayout(false);

        }

        #endregion

        private ucDateTimePicker ucDTPFrom;
        private ucDateTimePicker ucDTPTo;
        private System.Windows.Forms.ComboBox CboType;
        private System.Windows.Forms.Label LblSep;
        private DevExpress.XtraEditors.SimpleButton BtnRight;
        private DevExpress.XtraEditors.SimpleButton BtnLeft;
    }
}
