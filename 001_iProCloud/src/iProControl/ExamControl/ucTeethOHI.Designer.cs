namespace iProCloud.iProControl.ExamControl
{
    partial class ucTeethOHI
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
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl83 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl82 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl81 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl80 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl79 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl78 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl77 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl76 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl75 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl74 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl73 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl72 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl71 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl70 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.ucTeethButton_B_38 = new iProCloud.iProControl.ExamControl.ucTeethButton();
            this.ucTeethButton_B_28 = new iProCloud.iProControl.ExamControl.ucTeethButton();
            this.ucTeethButton_B_48 = new iProCloud.iProControl.ExamControl.ucTeethButton();
            this.ucTeethButton_B_18 = new iProCloud.iProControl.ExamControl.ucTeethButton();
            this.ucTeethButton_B_34 = new iProCloud.iProControl.ExamControl.ucTeethButton();
            this.ucTeethButton_B_24 = new iProCloud.iProControl.ExamControl.ucTeethButton();
            this.ucTeethButton_B_44 = new iProCloud.iProControl.ExamControl.ucTeethButton();
            this.ucTeethButton_B_14 = new iProCloud.iProControl.ExamControl.ucTeethButton();
            this.ucTeethButton_B_37 = new iProCloud.iProControl.ExamControl.ucTeethButton();
            this.ucTeethButton_B_27 = new iProCloud.iProControl.ExamControl.ucTeethButton();
            this.ucTeethButton_B_41 = new iProCloud.iProControl.ExamControl.ucTeethButton();
            this.ucTeethButton_B_11 = new iProCloud.iProControl.ExamControl.ucTeethButton();
            this.ucTeethButton_B_36 = new iProCloud.iProControl.ExamControl.ucTeethButton();
            this.ucTeethButton_B_26 = new iProCloud.iProControl.ExamControl.ucTeethButton();
            this.ucTeethButton_B_42 = new iProCloud.iProControl.ExamControl.ucTeethButton();
            this.ucTeethButton_B_12 = new iProCloud.iProControl.ExamControl.ucTeethButton();
            this.ucTeethButton_B_33 = new iProCloud.iProControl.ExamControl.ucTeethButton();
            this.ucTeethButton_B_23 = new iProCloud.iProControl.ExamControl.ucTeethButton();
            this.ucTeethButton_B_45 = new iProCloud.iProControl.ExamControl.ucTeethButton();
            this.ucTeethButton_B_35 = new iProCloud.iProControl.ExamControl.ucTeethButton();
            this.ucTeethButton_B_15 = new iProCloud.iProControl.ExamControl.ucTeethButton();
            this.ucTeethButton_B_43 = new iProCloud.iProControl.ExamControl.ucTeethButton();
            this.ucTeethButton_B_25 = new iProCloud.iProControl.ExamControl.ucTeethButton();
            this.ucTeethButton_B_32 = new iProCloud.iProControl.ExamControl.ucTeethButton();
            this.ucTeethButton_B_13 = new iProCloud.iProControl.ExamControl.ucTeethButton();
            this.ucTeethButton_B_31 = new iProCloud.iProControl.ExamControl.ucTeethButton();
            this.ucTeethButton_B_22 = new iProCloud.iProControl.ExamControl.ucTeethButton();
            this.ucTeethButton_B_46 = new iProCloud.iProControl.ExamControl.ucTeethButton();
            this.ucTeethButton_B_21 = new iProCloud.iProControl.ExamControl.ucTeethButton();
            this.ucTeethButton_B_47 = new iProCloud.iProControl.ExamControl.ucTeethButton();
            this.ucTeethButton_B_16 = new iProCloud.iProControl.ExamControl.ucTeethButton();
            this.ucTeethButton_B_17 = new iProCloud.iProControl.ExamControl.ucTeethButton();
            this.SuspendLayout();
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl2.Location = new System.Drawing.Point(591, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(40, 18);
            this.labelControl2.TabIndex = 149;
            this.labelControl2.Text = "#28";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl1.Location = new System.Drawing.Point(6, 41);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(40, 18);
            this.labelControl1.TabIndex = 144;
            this.labelControl1.Text = "#18";
            // 
            // labelControl83
            // 
            this.labelControl83.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl83.Appearance.Options.UseFont = true;
            this.labelControl83.Appearance.Options.UseTextOptions = true;
            this.labelControl83.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl83.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl83.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl83.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl83.Location = new System.Drawing.Point(318, 41);
            this.labelControl83.Name = "labelControl83";
            this.labelControl83.Size = new System.Drawing.Size(40, 18);
            this.labelControl83.TabIndex = 103;
            this.labelControl83.Text = "#21";
            // 
            // labelControl82
            // 
            this.labelControl82.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl82.Appearance.Options.UseFont = true;
            this.labelControl82.Appearance.Options.UseTextOptions = true;
            this.labelControl82.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl82.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl82.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl82.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl82.Location = new System.Drawing.Point(474, 41);
            this.labelControl82.Name = "labelControl82";
            this.labelControl82.Size = new System.Drawing.Size(40, 18);
            this.labelControl82.TabIndex = 104;
            this.labelControl82.Text = "#25";
            // 
            // labelControl81
            // 
            this.labelControl81.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl81.Appearance.Options.UseFont = true;
            this.labelControl81.Appearance.Options.UseTextOptions = true;
            this.labelControl81.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl81.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl81.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl81.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl81.Location = new System.Drawing.Point(162, 41);
            this.labelControl81.Name = "labelControl81";
            this.labelControl81.Size = new System.Drawing.Size(40, 18);
            this.labelControl81.TabIndex = 105;
            this.labelControl81.Text = "#14";
            // 
            // labelControl80
            // 
            this.labelControl80.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl80.Appearance.Options.UseFont = true;
            this.labelControl80.Appearance.Options.UseTextOptions = true;
            this.labelControl80.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl80.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl80.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl80.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl80.Location = new System.Drawing.Point(279, 41);
            this.labelControl80.Name = "labelControl80";
            this.labelControl80.Size = new System.Drawing.Size(40, 18);
            this.labelControl80.TabIndex = 100;
            this.labelControl80.Text = "#11";
            // 
            // labelControl79
            // 
            this.labelControl79.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl79.Appearance.Options.UseFont = true;
            this.labelControl79.Appearance.Options.UseTextOptions = true;
            this.labelControl79.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl79.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl79.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl79.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl79.Location = new System.Drawing.Point(435, 41);
            this.labelControl79.Name = "labelControl79";
            this.labelControl79.Size = new System.Drawing.Size(40, 18);
            this.labelControl79.TabIndex = 101;
            this.labelControl79.Text = "#24";
            // 
            // labelControl78
            // 
            this.labelControl78.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl78.Appearance.Options.UseFont = true;
            this.labelControl78.Appearance.Options.UseTextOptions = true;
            this.labelControl78.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl78.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl78.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl78.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl78.Location = new System.Drawing.Point(123, 41);
            this.labelControl78.Name = "labelControl78";
            this.labelControl78.Size = new System.Drawing.Size(40, 18);
            this.labelControl78.TabIndex = 102;
            this.labelControl78.Text = "#15";
            // 
            // labelControl77
            // 
            this.labelControl77.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl77.Appearance.Options.UseFont = true;
            this.labelControl77.Appearance.Options.UseTextOptions = true;
            this.labelControl77.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl77.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl77.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl77.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl77.Location = new System.Drawing.Point(552, 41);
            this.labelControl77.Name = "labelControl77";
            this.labelControl77.Size = new System.Drawing.Size(40, 18);
            this.labelControl77.TabIndex = 106;
            this.labelControl77.Text = "#27";
            // 
            // labelControl76
            // 
            this.labelControl76.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl76.Appearance.Options.UseFont = true;
            this.labelControl76.Appearance.Options.UseTextOptions = true;
            this.labelControl76.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl76.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl76.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl76.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl76.Location = new System.Drawing.Point(240, 41);
            this.labelControl76.Name = "labelControl76";
            this.labelControl76.Size = new System.Drawing.Size(40, 18);
            this.labelControl76.TabIndex = 111;
            this.labelControl76.Text = "#12";
            // 
            // labelControl75
            // 
            this.labelControl75.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl75.Appearance.Options.UseFont = true;
            this.labelControl75.Appearance.Options.UseTextOptions = true;
            this.labelControl75.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl75.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl75.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl75.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl75.Location = new System.Drawing.Point(513, 41);
            this.labelControl75.Name = "labelControl75";
            this.labelControl75.Size = new System.Drawing.Size(40, 18);
            this.labelControl75.TabIndex = 112;
            this.labelControl75.Text = "#26";
            // 
            // labelControl74
            // 
            this.labelControl74.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl74.Appearance.Options.UseFont = true;
            this.labelControl74.Appearance.Options.UseTextOptions = true;
            this.labelControl74.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl74.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl74.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl74.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl74.Location = new System.Drawing.Point(201, 41);
            this.labelControl74.Name = "labelControl74";
            this.labelControl74.Size = new System.Drawing.Size(40, 18);
            this.labelControl74.TabIndex = 113;
            this.labelControl74.Text = "#13";
            // 
            // labelControl73
            // 
            this.labelControl73.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl73.Appearance.Options.UseFont = true;
            this.labelControl73.Appearance.Options.UseTextOptions = true;
            this.labelControl73.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl73.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl73.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl73.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl73.Location = new System.Drawing.Point(396, 41);
            this.labelControl73.Name = "labelControl73";
            this.labelControl73.Size = new System.Drawing.Size(40, 18);
            this.labelControl73.TabIndex = 110;
            this.labelControl73.Text = "#23";
            // 
            // labelControl72
            // 
            this.labelControl72.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl72.Appearance.Options.UseFont = true;
            this.labelControl72.Appearance.Options.UseTextOptions = true;
            this.labelControl72.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl72.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl72.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl72.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl72.Location = new System.Drawing.Point(84, 41);
            this.labelControl72.Name = "labelControl72";
            this.labelControl72.Size = new System.Drawing.Size(40, 18);
            this.labelControl72.TabIndex = 107;
            this.labelControl72.Text = "#16";
            // 
            // labelControl71
            // 
            this.labelControl71.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl71.Appearance.Options.UseFont = true;
            this.labelControl71.Appearance.Options.UseTextOptions = true;
            this.labelControl71.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl71.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl71.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl71.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl71.Location = new System.Drawing.Point(357, 41);
            this.labelControl71.Name = "labelControl71";
            this.labelControl71.Size = new System.Drawing.Size(40, 18);
            this.labelControl71.TabIndex = 108;
            this.labelControl71.Text = "#22";
            // 
            // labelControl70
            // 
            this.labelControl70.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl70.Appearance.Options.UseFont = true;
            this.labelControl70.Appearance.Options.UseTextOptions = true;
            this.labelControl70.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl70.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl70.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl70.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl70.Location = new System.Drawing.Point(45, 41);
            this.labelControl70.Name = "labelControl70";
            this.labelControl70.Size = new System.Drawing.Size(40, 18);
            this.labelControl70.TabIndex = 109;
            this.labelControl70.Text = "#17";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl3.Location = new System.Drawing.Point(591, 58);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(40, 18);
            this.labelControl3.TabIndex = 165;
            this.labelControl3.Text = "#38";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl4.Location = new System.Drawing.Point(6, 58);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(40, 18);
            this.labelControl4.TabIndex = 164;
            this.labelControl4.Text = "#48";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl5.Location = new System.Drawing.Point(318, 58);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(40, 18);
            this.labelControl5.TabIndex = 153;
            this.labelControl5.Text = "#31";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl6.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl6.Location = new System.Drawing.Point(474, 58);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(40, 18);
            this.labelControl6.TabIndex = 154;
            this.labelControl6.Text = "#35";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl7.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl7.Location = new System.Drawing.Point(162, 58);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(40, 18);
            this.labelControl7.TabIndex = 155;
            this.labelControl7.Text = "#44";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl8.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl8.Location = new System.Drawing.Point(279, 58);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(40, 18);
            this.labelControl8.TabIndex = 150;
            this.labelControl8.Text = "#41";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl9.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl9.Location = new System.Drawing.Point(435, 58);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(40, 18);
            this.labelControl9.TabIndex = 151;
            this.labelControl9.Text = "#34";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl10.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl10.Location = new System.Drawing.Point(123, 58);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(40, 18);
            this.labelControl10.TabIndex = 152;
            this.labelControl10.Text = "#45";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl11.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl11.Location = new System.Drawing.Point(552, 58);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(40, 18);
            this.labelControl11.TabIndex = 156;
            this.labelControl11.Text = "#37";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.Appearance.Options.UseTextOptions = true;
            this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl12.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl12.Location = new System.Drawing.Point(240, 58);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(40, 18);
            this.labelControl12.TabIndex = 161;
            this.labelControl12.Text = "#42";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Appearance.Options.UseTextOptions = true;
            this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl13.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl13.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl13.Location = new System.Drawing.Point(513, 58);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(40, 18);
            this.labelControl13.TabIndex = 162;
            this.labelControl13.Text = "#36";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl14.Appearance.Options.UseFont = true;
            this.labelControl14.Appearance.Options.UseTextOptions = true;
            this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl14.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl14.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl14.Location = new System.Drawing.Point(201, 58);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(40, 18);
            this.labelControl14.TabIndex = 163;
            this.labelControl14.Text = "#43";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl15.Appearance.Options.UseFont = true;
            this.labelControl15.Appearance.Options.UseTextOptions = true;
            this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl15.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl15.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl15.Location = new System.Drawing.Point(396, 58);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(40, 18);
            this.labelControl15.TabIndex = 160;
            this.labelControl15.Text = "#33";
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl16.Appearance.Options.UseFont = true;
            this.labelControl16.Appearance.Options.UseTextOptions = true;
            this.labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl16.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl16.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl16.Location = new System.Drawing.Point(84, 58);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(40, 18);
            this.labelControl16.TabIndex = 157;
            this.labelControl16.Text = "#46";
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl17.Appearance.Options.UseFont = true;
            this.labelControl17.Appearance.Options.UseTextOptions = true;
            this.labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl17.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl17.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl17.Location = new System.Drawing.Point(357, 58);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(40, 18);
            this.labelControl17.TabIndex = 158;
            this.labelControl17.Text = "#32";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl18.Appearance.Options.UseFont = true;
            this.labelControl18.Appearance.Options.UseTextOptions = true;
            this.labelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl18.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl18.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl18.Location = new System.Drawing.Point(45, 58);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(40, 18);
            this.labelControl18.TabIndex = 159;
            this.labelControl18.Text = "#47";
            // 
            // ucTeethButton_B_38
            // 
            this.ucTeethButton_B_38.BackColor = System.Drawing.Color.Black;
            this.ucTeethButton_B_38.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucTeethButton_B_38.Location = new System.Drawing.Point(591, 76);
            this.ucTeethButton_B_38.Margin = new System.Windows.Forms.Padding(4);
            this.ucTeethButton_B_38.Name = "ucTeethButton_B_38";
            this.ucTeethButton_B_38.Size = new System.Drawing.Size(40, 40);
            this.ucTeethButton_B_38.TabIndex = 148;
            this.ucTeethButton_B_38.DTClicked += new iProCloud.iProControl.ExamControl.ucTeethButton.KEventHandle(this.ucTeethButton_DTClicked);
            // 
            // ucTeethButton_B_28
            // 
            this.ucTeethButton_B_28.BackColor = System.Drawing.Color.Black;
            this.ucTeethButton_B_28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucTeethButton_B_28.Location = new System.Drawing.Point(591, 1);
            this.ucTeethButton_B_28.Margin = new System.Windows.Forms.Padding(4);
            this.ucTeethButton_B_28.Name = "ucTeethButton_B_28";
            this.ucTeethButton_B_28.Size = new System.Drawing.Size(40, 40);
            this.ucTeethButton_B_28.TabIndex = 147;
            this.ucTeethButton_B_28.DTClicked += new iProCloud.iProControl.ExamControl.ucTeethButton.KEventHandle(this.ucTeethButton_DTClicked);
            // 
            // ucTeethButton_B_48
            // 
            this.ucTeethButton_B_48.BackColor = System.Drawing.Color.Black;
            this.ucTeethButton_B_48.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucTeethButton_B_48.Location = new System.Drawing.Point(6, 76);
            this.ucTeethButton_B_48.Margin = new System.Windows.Forms.Padding(4);
            this.ucTeethButton_B_48.Name = "ucTeethButton_B_48";
            this.ucTeethButton_B_48.Size = new System.Drawing.Size(40, 40);
            this.ucTeethButton_B_48.TabIndex = 142;
            this.ucTeethButton_B_48.DTClicked += new iProCloud.iProControl.ExamControl.ucTeethButton.KEventHandle(this.ucTeethButton_DTClicked);
            // 
            // ucTeethButton_B_18
            // 
            this.ucTeethButton_B_18.BackColor = System.Drawing.Color.Black;
            this.ucTeethButton_B_18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucTeethButton_B_18.Location = new System.Drawing.Point(6, 1);
            this.ucTeethButton_B_18.Margin = new System.Windows.Forms.Padding(4);
            this.ucTeethButton_B_18.Name = "ucTeethButton_B_18";
            this.ucTeethButton_B_18.Size = new System.Drawing.Size(40, 40);
            this.ucTeethButton_B_18.TabIndex = 143;
            this.ucTeethButton_B_18.DTClicked += new iProCloud.iProControl.ExamControl.ucTeethButton.KEventHandle(this.ucTeethButton_DTClicked);
            // 
            // ucTeethButton_B_34
            // 
            this.ucTeethButton_B_34.BackColor = System.Drawing.Color.Black;
            this.ucTeethButton_B_34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucTeethButton_B_34.Location = new System.Drawing.Point(435, 76);
            this.ucTeethButton_B_34.Margin = new System.Windows.Forms.Padding(4);
            this.ucTeethButton_B_34.Name = "ucTeethButton_B_34";
            this.ucTeethButton_B_34.Size = new System.Drawing.Size(40, 40);
            this.ucTeethButton_B_34.TabIndex = 94;
            this.ucTeethButton_B_34.DTClicked += new iProCloud.iProControl.ExamControl.ucTeethButton.KEventHandle(this.ucTeethButton_DTClicked);
            // 
            // ucTeethButton_B_24
            // 
            this.ucTeethButton_B_24.BackColor = System.Drawing.Color.Black;
            this.ucTeethButton_B_24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucTeethButton_B_24.Location = new System.Drawing.Point(435, 1);
            this.ucTeethButton_B_24.Margin = new System.Windows.Forms.Padding(4);
            this.ucTeethButton_B_24.Name = "ucTeethButton_B_24";
            this.ucTeethButton_B_24.Size = new System.Drawing.Size(40, 40);
            this.ucTeethButton_B_24.TabIndex = 93;
            this.ucTeethButton_B_24.DTClicked += new iProCloud.iProControl.ExamControl.ucTeethButton.KEventHandle(this.ucTeethButton_DTClicked);
            // 
            // ucTeethButton_B_44
            // 
            this.ucTeethButton_B_44.BackColor = System.Drawing.Color.Black;
            this.ucTeethButton_B_44.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucTeethButton_B_44.Location = new System.Drawing.Point(162, 76);
            this.ucTeethButton_B_44.Margin = new System.Windows.Forms.Padding(4);
            this.ucTeethButton_B_44.Name = "ucTeethButton_B_44";
            this.ucTeethButton_B_44.Size = new System.Drawing.Size(40, 40);
            this.ucTeethButton_B_44.TabIndex = 96;
            this.ucTeethButton_B_44.DTClicked += new iProCloud.iProControl.ExamControl.ucTeethButton.KEventHandle(this.ucTeethButton_DTClicked);
            // 
            // ucTeethButton_B_14
            // 
            this.ucTeethButton_B_14.BackColor = System.Drawing.Color.Black;
            this.ucTeethButton_B_14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucTeethButton_B_14.Location = new System.Drawing.Point(162, 1);
            this.ucTeethButton_B_14.Margin = new System.Windows.Forms.Padding(4);
            this.ucTeethButton_B_14.Name = "ucTeethButton_B_14";
            this.ucTeethButton_B_14.Size = new System.Drawing.Size(40, 40);
            this.ucTeethButton_B_14.TabIndex = 99;
            this.ucTeethButton_B_14.DTClicked += new iProCloud.iProControl.ExamControl.ucTeethButton.KEventHandle(this.ucTeethButton_DTClicked);
            // 
            // ucTeethButton_B_37
            // 
            this.ucTeethButton_B_37.BackColor = System.Drawing.Color.Black;
            this.ucTeethButton_B_37.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucTeethButton_B_37.Location = new System.Drawing.Point(552, 76);
            this.ucTeethButton_B_37.Margin = new System.Windows.Forms.Padding(4);
            this.ucTeethButton_B_37.Name = "ucTeethButton_B_37";
            this.ucTeethButton_B_37.Size = new System.Drawing.Size(40, 40);
            this.ucTeethButton_B_37.TabIndex = 98;
            this.ucTeethButton_B_37.DTClicked += new iProCloud.iProControl.ExamControl.ucTeethButton.KEventHandle(this.ucTeethButton_DTClicked);
            // 
            // ucTeethButton_B_27
            // 
            this.ucTeethButton_B_27.BackColor = System.Drawing.Color.Black;
            this.ucTeethButton_B_27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucTeethButton_B_27.Location = new System.Drawing.Point(552, 1);
            this.ucTeethButton_B_27.Margin = new System.Windows.Forms.Padding(4);
            this.ucTeethButton_B_27.Name = "ucTeethButton_B_27";
            this.ucTeethButton_B_27.Size = new System.Drawing.Size(40, 40);
            this.ucTeethButton_B_27.TabIndex = 97;
            this.ucTeethButton_B_27.DTClicked += new iProCloud.iProControl.ExamControl.ucTeethButton.KEventHandle(this.ucTeethButton_DTClicked);
            // 
            // ucTeethButton_B_41
            // 
            this.ucTeethButton_B_41.BackColor = System.Drawing.Color.Black;
            this.ucTeethButton_B_41.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucTeethButton_B_41.Location = new System.Drawing.Point(279, 76);
            this.ucTeethButton_B_41.Margin = new System.Windows.Forms.Padding(4);
            this.ucTeethButton_B_41.Name = "ucTeethButton_B_41";
            this.ucTeethButton_B_41.Size = new System.Drawing.Size(40, 40);
            this.ucTeethButton_B_41.TabIndex = 95;
            this.ucTeethButton_B_41.DTClicked += new iProCloud.iProControl.ExamControl.ucTeethButton.KEventHandle(this.ucTeethButton_DTClicked);
            // 
            // ucTeethButton_B_11
            // 
            this.ucTeethButton_B_11.BackColor = System.Drawing.Color.Black;
            this.ucTeethButton_B_11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucTeethButton_B_11.Location = new System.Drawing.Point(279, 1);
            this.ucTeethButton_B_11.Margin = new System.Windows.Forms.Padding(4);
            this.ucTeethButton_B_11.Name = "ucTeethButton_B_11";
            this.ucTeethButton_B_11.Size = new System.Drawing.Size(40, 40);
            this.ucTeethButton_B_11.TabIndex = 78;
            this.ucTeethButton_B_11.DTClicked += new iProCloud.iProControl.ExamControl.ucTeethButton.KEventHandle(this.ucTeethButton_DTClicked);
            // 
            // ucTeethButton_B_36
            // 
            this.ucTeethButton_B_36.BackColor = System.Drawing.Color.Black;
            this.ucTeethButton_B_36.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucTeethButton_B_36.Location = new System.Drawing.Point(513, 76);
            this.ucTeethButton_B_36.Margin = new System.Windows.Forms.Padding(4);
            this.ucTeethButton_B_36.Name = "ucTeethButton_B_36";
            this.ucTeethButton_B_36.Size = new System.Drawing.Size(40, 40);
            this.ucTeethButton_B_36.TabIndex = 77;
            this.ucTeethButton_B_36.DTClicked += new iProCloud.iProControl.ExamControl.ucTeethButton.KEventHandle(this.ucTeethButton_DTClicked);
            // 
            // ucTeethButton_B_26
            // 
            this.ucTeethButton_B_26.BackColor = System.Drawing.Color.Black;
            this.ucTeethButton_B_26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucTeethButton_B_26.Location = new System.Drawing.Point(513, 1);
            this.ucTeethButton_B_26.Margin = new System.Windows.Forms.Padding(4);
            this.ucTeethButton_B_26.Name = "ucTeethButton_B_26";
            this.ucTeethButton_B_26.Size = new System.Drawing.Size(40, 40);
            this.ucTeethButton_B_26.TabIndex = 79;
            this.ucTeethButton_B_26.DTClicked += new iProCloud.iProControl.ExamControl.ucTeethButton.KEventHandle(this.ucTeethButton_DTClicked);
            // 
            // ucTeethButton_B_42
            // 
            this.ucTeethButton_B_42.BackColor = System.Drawing.Color.Black;
            this.ucTeethButton_B_42.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucTeethButton_B_42.Location = new System.Drawing.Point(240, 76);
            this.ucTeethButton_B_42.Margin = new System.Windows.Forms.Padding(4);
            this.ucTeethButton_B_42.Name = "ucTeethButton_B_42";
            this.ucTeethButton_B_42.Size = new System.Drawing.Size(40, 40);
            this.ucTeethButton_B_42.TabIndex = 81;
            this.ucTeethButton_B_42.DTClicked += new iProCloud.iProControl.ExamControl.ucTeethButton.KEventHandle(this.ucTeethButton_DTClicked);
            // 
            // ucTeethButton_B_12
            // 
            this.ucTeethButton_B_12.BackColor = System.Drawing.Color.Black;
            this.ucTeethButton_B_12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucTeethButton_B_12.Location = new System.Drawing.Point(240, 1);
            this.ucTeethButton_B_12.Margin = new System.Windows.Forms.Padding(4);
            this.ucTeethButton_B_12.Name = "ucTeethButton_B_12";
            this.ucTeethButton_B_12.Size = new System.Drawing.Size(40, 40);
            this.ucTeethButton_B_12.TabIndex = 80;
            this.ucTeethButton_B_12.DTClicked += new iProCloud.iProControl.ExamControl.ucTeethButton.KEventHandle(this.ucTeethButton_DTClicked);
            // 
            // ucTeethButton_B_33
            // 
            this.ucTeethButton_B_33.BackColor = System.Drawing.Color.Black;
            this.ucTeethButton_B_33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucTeethButton_B_33.Location = new System.Drawing.Point(396, 76);
            this.ucTeethButton_B_33.Margin = new System.Windows.Forms.Padding(4);
            this.ucTeethButton_B_33.Name = "ucTeethButton_B_33";
            this.ucTeethButton_B_33.Size = new System.Drawing.Size(40, 40);
            this.ucTeethButton_B_33.TabIndex = 73;
            this.ucTeethButton_B_33.DTClicked += new iProCloud.iProControl.ExamControl.ucTeethButton.KEventHandle(this.ucTeethButton_DTClicked);
            // 
            // ucTeethButton_B_23
            // 
            this.ucTeethButton_B_23.BackColor = System.Drawing.Color.Black;
            this.ucTeethButton_B_23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucTeethButton_B_23.Location = new System.Drawing.Point(396, 1);
            this.ucTeethButton_B_23.Margin = new System.Windows.Forms.Padding(4);
            this.ucTeethButton_B_23.Name = "ucTeethButton_B_23";
            this.ucTeethButton_B_23.Size = new System.Drawing.Size(40, 40);
            this.ucTeethButton_B_23.TabIndex = 72;
            this.ucTeethButton_B_23.DTClicked += new iProCloud.iProControl.ExamControl.ucTeethButton.KEventHandle(this.ucTeethButton_DTClicked);
            // 
            // ucTeethButton_B_45
            // 
            this.ucTeethButton_B_45.BackColor = System.Drawing.Color.Black;
            this.ucTeethButton_B_45.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucTeethButton_B_45.Location = new System.Drawing.Point(123, 76);
            this.ucTeethButton_B_45.Margin = new System.Windows.Forms.Padding(4);
            this.ucTeethButton_B_45.Name = "ucTeethButton_B_45";
            this.ucTeethButton_B_45.Size = new System.Drawing.Size(40, 40);
            this.ucTeethButton_B_45.TabIndex = 74;
            this.ucTeethButton_B_45.DTClicked += new iProCloud.iProControl.ExamControl.ucTeethButton.KEventHandle(this.ucTeethButton_DTClicked);
            // 
            // ucTeethButton_B_35
            // 
            this.ucTeethButton_B_35.BackColor = System.Drawing.Color.Black;
            this.ucTeethButton_B_35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucTeethButton_B_35.Location = new System.Drawing.Point(474, 76);
            this.ucTeethButton_B_35.Margin = new System.Windows.Forms.Padding(4);
            this.ucTeethButton_B_35.Name = "ucTeethButton_B_35";
            this.ucTeethButton_B_35.Size = new System.Drawing.Size(40, 40);
            this.ucTeethButton_B_35.TabIndex = 76;
            this.ucTeethButton_B_35.DTClicked += new iProCloud.iProControl.ExamControl.ucTeethButton.KEventHandle(this.ucTeethButton_DTClicked);
            // 
            // ucTeethButton_B_15
            // 
            this.ucTeethButton_B_15.BackColor = System.Drawing.Color.Black;
            this.ucTeethButton_B_15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucTeethButton_B_15.Location = new System.Drawing.Point(123, 1);
            this.ucTeethButton_B_15.Margin = new System.Windows.Forms.Padding(4);
            this.ucTeethButton_B_15.Name = "ucTeethButton_B_15";
            this.ucTeethButton_B_15.Size = new System.Drawing.Size(40, 40);
            this.ucTeethButton_B_15.TabIndex = 75;
            this.ucTeethButton_B_15.DTClicked += new iProCloud.iProControl.ExamControl.ucTeethButton.KEventHandle(this.ucTeethButton_DTClicked);
            // 
            // ucTeethButton_B_43
            // 
            this.ucTeethButton_B_43.BackColor = System.Drawing.Color.Black;
            this.ucTeethButton_B_43.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucTeethButton_B_43.Location = new System.Drawing.Point(201, 76);
            this.ucTeethButton_B_43.Margin = new System.Windows.Forms.Padding(4);
            this.ucTeethButton_B_43.Name = "ucTeethButton_B_43";
            this.ucTeethButton_B_43.Size = new System.Drawing.Size(40, 40);
            this.ucTeethButton_B_43.TabIndex = 88;
            this.ucTeethButton_B_43.DTClicked += new iProCloud.iProControl.ExamControl.ucTeethButton.KEventHandle(this.ucTeethButton_DTClicked);
            // 
            // ucTeethButton_B_25
            // 
            this.ucTeethButton_B_25.BackColor = System.Drawing.Color.Black;
            this.ucTeethButton_B_25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucTeethButton_B_25.Location = new System.Drawing.Point(474, 1);
            this.ucTeethButton_B_25.Margin = new System.Windows.Forms.Padding(4);
            this.ucTeethButton_B_25.Name = "ucTeethButton_B_25";
            this.ucTeethButton_B_25.Size = new System.Drawing.Size(40, 40);
            this.ucTeethButton_B_25.TabIndex = 87;
            this.ucTeethButton_B_25.DTClicked += new iProCloud.iProControl.ExamControl.ucTeethButton.KEventHandle(this.ucTeethButton_DTClicked);
            // 
            // ucTeethButton_B_32
            // 
            this.ucTeethButton_B_32.BackColor = System.Drawing.Color.Black;
            this.ucTeethButton_B_32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucTeethButton_B_32.Location = new System.Drawing.Point(357, 76);
            this.ucTeethButton_B_32.Margin = new System.Windows.Forms.Padding(4);
            this.ucTeethButton_B_32.Name = "ucTeethButton_B_32";
            this.ucTeethButton_B_32.Size = new System.Drawing.Size(40, 40);
            this.ucTeethButton_B_32.TabIndex = 89;
            this.ucTeethButton_B_32.DTClicked += new iProCloud.iProControl.ExamControl.ucTeethButton.KEventHandle(this.ucTeethButton_DTClicked);
            // 
            // ucTeethButton_B_13
            // 
            this.ucTeethButton_B_13.BackColor = System.Drawing.Color.Black;
            this.ucTeethButton_B_13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucTeethButton_B_13.Location = new System.Drawing.Point(201, 1);
            this.ucTeethButton_B_13.Margin = new System.Windows.Forms.Padding(4);
            this.ucTeethButton_B_13.Name = "ucTeethButton_B_13";
            this.ucTeethButton_B_13.Size = new System.Drawing.Size(40, 40);
            this.ucTeethButton_B_13.TabIndex = 91;
            this.ucTeethButton_B_13.DTClicked += new iProCloud.iProControl.ExamControl.ucTeethButton.KEventHandle(this.ucTeethButton_DTClicked);
            // 
            // ucTeethButton_B_31
            // 
            this.ucTeethButton_B_31.BackColor = System.Drawing.Color.Black;
            this.ucTeethButton_B_31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucTeethButton_B_31.Location = new System.Drawing.Point(318, 76);
            this.ucTeethButton_B_31.Margin = new System.Windows.Forms.Padding(4);
            this.ucTeethButton_B_31.Name = "ucTeethButton_B_31";
            this.ucTeethButton_B_31.Size = new System.Drawing.Size(40, 40);
            this.ucTeethButton_B_31.TabIndex = 90;
            this.ucTeethButton_B_31.DTClicked += new iProCloud.iProControl.ExamControl.ucTeethButton.KEventHandle(this.ucTeethButton_DTClicked);
            // 
            // ucTeethButton_B_22
            // 
            this.ucTeethButton_B_22.BackColor = System.Drawing.Color.Black;
            this.ucTeethButton_B_22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucTeethButton_B_22.Location = new System.Drawing.Point(357, 1);
            this.ucTeethButton_B_22.Margin = new System.Windows.Forms.Padding(4);
            this.ucTeethButton_B_22.Name = "ucTeethButton_B_22";
            this.ucTeethButton_B_22.Size = new System.Drawing.Size(40, 40);
            this.ucTeethButton_B_22.TabIndex = 83;
            this.ucTeethButton_B_22.DTClicked += new iProCloud.iProControl.ExamControl.ucTeethButton.KEventHandle(this.ucTeethButton_DTClicked);
            // 
            // ucTeethButton_B_46
            // 
            this.ucTeethButton_B_46.BackColor = System.Drawing.Color.Black;
            this.ucTeethButton_B_46.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucTeethButton_B_46.Location = new System.Drawing.Point(84, 76);
            this.ucTeethButton_B_46.Margin = new System.Windows.Forms.Padding(4);
            this.ucTeethButton_B_46.Name = "ucTeethButton_B_46";
            this.ucTeethButton_B_46.Size = new System.Drawing.Size(40, 40);
            this.ucTeethButton_B_46.TabIndex = 82;
            this.ucTeethButton_B_46.DTClicked += new iProCloud.iProControl.ExamControl.ucTeethButton.KEventHandle(this.ucTeethButton_DTClicked);
            // 
            // ucTeethButton_B_21
            // 
            this.ucTeethButton_B_21.BackColor = System.Drawing.Color.Black;
            this.ucTeethButton_B_21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucTeethButton_B_21.Location = new System.Drawing.Point(318, 1);
            this.ucTeethButton_B_21.Margin = new System.Windows.Forms.Padding(4);
            this.ucTeethButton_B_21.Name = "ucTeethButton_B_21";
            this.ucTeethButton_B_21.Size = new System.Drawing.Size(40, 40);
            this.ucTeethButton_B_21.TabIndex = 84;
            this.ucTeethButton_B_21.DTClicked += new iProCloud.iProControl.ExamControl.ucTeethButton.KEventHandle(this.ucTeethButton_DTClicked);
            // 
            // ucTeethButton_B_47
            // 
            this.ucTeethButton_B_47.BackColor = System.Drawing.Color.Black;
            this.ucTeethButton_B_47.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucTeethButton_B_47.Location = new System.Drawing.Point(45, 76);
            this.ucTeethButton_B_47.Margin = new System.Windows.Forms.Padding(4);
            this.ucTeethButton_B_47.Name = "ucTeethButton_B_47";
            this.ucTeethButton_B_47.Size = new System.Drawing.Size(40, 40);
            this.ucTeethButton_B_47.TabIndex = 86;
            this.ucTeethButton_B_47.DTClicked += new iProCloud.iProControl.ExamControl.ucTeethButton.KEventHandle(this.ucTeethButton_DTClicked);
            // 
            // ucTeethButton_B_16
            // 
            this.ucTeethButton_B_16.BackColor = System.Drawing.Color.Black;
            this.ucTeethButton_B_16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucTeethButton_B_16.Location = new System.Drawing.Point(84, 1);
            this.ucTeethButton_B_16.Margin = new System.Windows.Forms.Padding(4);
            this.ucTeethButton_B_16.Name = "ucTeethButton_B_16";
            this.ucTeethButton_B_16.Size = new System.Drawing.Size(40, 40);
            this.ucTeethButton_B_16.TabIndex = 85;
            this.ucTeethButton_B_16.DTClicked += new iProCloud.iProControl.ExamControl.ucTeethButton.KEventHandle(this.ucTeethButton_DTClicked);
            // 
            // ucTeethButton_B_17
            // 
            this.ucTeethButton_B_17.BackColor = System.Drawing.Color.Black;
            this.ucTeethButton_B_17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucTeethButton_B_17.Location = new System.Drawing.Point(45, 1);
            this.ucTeethButton_B_17.Margin = new System.Windows.Forms.Padding(4);
            this.ucTeethButton_B_17.Name = "ucTeethButton_B_17";
            this.ucTeethButton_B_17.Size = new System.Drawing.Size(40, 40);
            this.ucTeethButton_B_17.TabIndex = 92;
            this.ucTeethButton_B_17.DTClicked += new iProCloud.iProControl.ExamControl.ucTeethButton.KEventHandle(this.ucTeethButton_DTClicked);
            // 
            // ucTeethOHI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.ucTeethButton_B_38);
            this.Controls.Add(this.ucTeethButton_B_28);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.ucTeethButton_B_48);
            this.Controls.Add(this.ucTeethButton_B_18);
            this.Controls.Add(this.labelControl83);
            this.Controls.Add(this.labelControl82);
            this.Controls.Add(this.labelControl81);
            this.Controls.Add(this.labelControl80);
            this.Controls.Add(this.labelControl79);
            this.Controls.Add(this.labelControl78);
            this.Controls.Add(this.labelControl77);
            this.Controls.Add(this.labelControl76);
            this.Controls.Add(this.labelControl75);
            this.Controls.Add(this.labelControl74);
            this.Controls.Add(this.labelControl73);
            this.Controls.Add(this.labelControl72);
            this.Controls.Add(this.labelControl71);
            this.Controls.Add(this.labelControl70);
            this.Controls.Add(this.ucTeethButton_B_34);
            this.Controls.Add(this.ucTeethButton_B_24);
            this.Controls.Add(this.ucTeethButton_B_44);
            this.Controls.Add(this.ucTeethButton_B_14);
            this.Controls.Add(this.ucTeethButton_B_37);
            this.Controls.Add(this.ucTeethButton_B_27);
            this.Controls.Add(this.ucTeethButton_B_41);
            this.Controls.Add(this.ucTeethButton_B_11);
            this.Controls.Add(this.ucTeethButton_B_36);
            this.Controls.Add(this.ucTeethButton_B_26);
            this.Controls.Add(this.ucTeethButton_B_42);
            this.Controls.Add(this.ucTeethButton_B_12);
            this.Controls.Add(this.ucTeethButton_B_33);
            this.Controls.Add(this.ucTeethButton_B_23);
            this.Controls.Add(this.ucTeethButton_B_45);
            this.Controls.Add(this.ucTeethButton_B_35);
            this.Controls.Add(this.ucTeethButton_B_15);
            this.Controls.Add(this.ucTeethButton_B_43);
            this.Controls.Add(this.ucTeethButton_B_25);
            this.Controls.Add(this.ucTeethButton_B_32);
            this.Controls.Add(this.ucTeethButton_B_13);
            this.Controls.Add(this.ucTeethButton_B_31);
            this.Controls.Add(this.ucTeethButton_B_22);
            this.Controls.Add(this.ucTeethButton_B_46);
            this.Controls.Add(this.ucTeethButton_B_21);
            this.Controls.Add(this.ucTeethButton_B_47);
            this.Controls.Add(this.ucTeethButton_B_16);
            this.Controls.Add(this.ucTeethButton_B_17);
            this.Name = "ucTeethOHI";
            this.Size = new System.Drawing.Size(637, 120);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl2;
        private ucTeethButton ucTeethButton_B_38;
        private ucTeethButton ucTeethButton_B_28;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private ucTeethButton ucTeethButton_B_48;
        private ucTeethButton ucTeethButton_B_18;
        private DevExpress.XtraEditors.LabelControl labelControl83;
        private DevExpress.XtraEditors.LabelControl labelControl82;
        private DevExpress.XtraEditors.LabelControl labelControl81;
        private DevExpress.XtraEditors.LabelControl labelControl80;
        private DevExpress.XtraEditors.LabelControl labelControl79;
        private DevExpress.XtraEditors.LabelControl labelControl78;
        private DevExpress.XtraEditors.LabelControl labelControl77;
        private DevExpress.XtraEditors.LabelControl labelControl76;
        private DevExpress.XtraEditors.LabelControl labelControl75;
        private DevExpress.XtraEditors.LabelControl labelControl74;
        private DevExpress.XtraEditors.LabelControl labelControl73;
        private DevExpress.XtraEditors.LabelControl labelControl72;
        private DevExpress.XtraEditors.LabelControl labelControl71;
        private DevExpress.XtraEditors.LabelControl labelControl70;
        private ucTeethButton ucTeethButton_B_34;
        private ucTeethButton ucTeethButton_B_24;
        private ucTeethButton ucTeethButton_B_44;
        private ucTeethButton ucTeethButton_B_14;
        private ucTeethButton ucTeethButton_B_37;
        private ucTeethButton ucTeethButton_B_27;
        private ucTeethButton ucTeethButton_B_41;
        private ucTeethButton ucTeethButton_B_11;
        private ucTeethButton ucTeethButton_B_36;
        private ucTeethButton ucTeethButton_B_26;
        private ucTeethButton ucTeethButton_B_42;
        private ucTeethButton ucTeethButton_B_12;
        private ucTeethButton ucTeethButton_B_33;
        private ucTeethButton ucTeethButton_B_23;
        private ucTeethButton ucTeethButton_B_45;
        private ucTeethButton ucTeethButton_B_35;
        private ucTeethButton ucTeethButton_B_15;
        private ucTeethButton ucTeethButton_B_43;
        private ucTeethButton ucTeethButton_B_25;
        private ucTeethButton ucTeethButton_B_32;
        private ucTeethButton ucTeethButton_B_13;
        private ucTeethButton ucTeethButton_B_31;
        private ucTeethButton ucTeethButton_B_22;
        private ucTeethButton ucTeethButton_B_46;
        private ucTeethButton ucTeethButton_B_21;
        private ucTeethButton ucTeethButton_B_47;
        private ucTeethButton ucTeethButton_B_16;
        private ucTeethButton ucTeethButton_B_17;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
    }
}
