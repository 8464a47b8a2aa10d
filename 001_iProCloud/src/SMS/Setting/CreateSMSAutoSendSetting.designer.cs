using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace iProCloud.SMS.Setting
{
    partial class CreateSMSAutoSendSetting
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateSMSAutoSendSetting));
            this.labelControl20.Appearance.Options.UseFont = true;
            this.labelControl20.Appearance.Options.UseForeColor = true;
            this.labelControl20.Appearance.Options.UseTextOptions = true;
            this.labelControl20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl20.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl20.Location = new Point(4, 28);
            this.labelControl20.Margin = new Padding(4, 4, 4, 4);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new Size(71, 23);
            this.labelControl20.TabIndex = 2;
            this.labelControl20.Text = "발신번호";
            // 
            // txtSenderNo
            // 
            this.txtSenderNo.EditValue = "";
            this.txtSenderNo.Location = new Point(77, 28);
            this.txtSenderNo.Margin = new Padding(4, 4, 4, 4);
            this.txtSenderNo.Name = "txtSenderNo";
            this.txtSenderNo.Properties.Appearance.Font = new Font("Malgun Gothic", 9F);
            this.txtSenderNo.Properties.Appearance.Options.UseFont = true;
            this.txtSenderNo.Properties.AutoHeight = false;
            this.txtSenderNo.Properties.MaxLength = 15;
            this.txtSenderNo.Size = new Size(143, 23);
            this.txtSenderNo.TabIndex = 3;
            this.txtSenderNo.KeyPress += txtSenderNo_KeyPress;
            #region pnlWords controls
            this.pnlWords.Controls.Add(this.btnWord13);
            this.pnlWords.Controls.Add(this.btnWord8);
            this.pnlWords.Controls.Add(this.btnWord4);
            this.pnlWords.Controls.Add(this.btnWord11);
            this.pnlWords.Controls.Add(this.btnWord12);
            this.pnlWords.Controls.Add(this.btnWord7);
            this.pnlWords.Controls.Add(this.btnWord3);
            this.pnlWords.Controls.Add(this.btnWord10);
            this.pnlWords.Controls.Add(this.btnWord6);
            this.pnlWords.Controls.Add(this.btnWord14);
            this.pnlWords.Controls.Add(this.btnWord2);
            this.pnlWords.Controls.Add(this.btnWord9);
            this.pnlWords.Controls.Add(this.btnWord5);
            this.pnlWords.Controls.Add(this.btnWord1);
            this.pnlWords.Location = new Point(0, 54);
            this.pnlWords.Margin = new Padding(4, 4, 4, 4);
            this.pnlWords.Name = "pnlWords";
            this.pnlWords.Size = new Size(224, 150);
            this.pnlWords.TabIndex = 4;

            // 
            // btnWord13
            // 
            this.btnWord13.Appearance.BackColor = Color.FromArgb(214, 219, 233);
            this.btnWord13.Appearance.BorderColor = Color.LightSteelBlue;
            this.btnWord13.Appearance.Font = new Font("Malgun Gothic", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.btnWord13.Appearance.ForeColor = Color.Black;
            this.btnWord13.Appearance.Options.UseBackColor = true;
            this.btnWord13.Appearance.Options.UseBorderColor = true;
            this.btnWord13.Appearance.Options.UseFont = true;
            this.btnWord13.Appearance.Options.UseForeColor = true;
            this.btnWord13.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnWord13.Enabled = false;
            this.btnWord13.Location = new Point(76, 119);
            this.btnWord13.Margin = new Padding(4, 4, 4, 4);
            this.btnWord13.Name = "btnWord13";
            this.btnWord13.Size = new Size(71, 27);
            this.btnWord13.TabIndex = 12;
            this.btnWord13.Text = "080번호";
            this.btnWord13.Click += btnWord_Click;
            // 
            // btnWord8
            // 
            this.btnWord8.Appearance.BackColor = Color.FromArgb(214, 219, 233);
            this.btnWord8.Appearance.BorderColor = Color.LightSteelBlue;
            this.btnWord8.Appearance.Font = new Font("Malgun Gothic", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.btnWord8.Appearance.ForeColor = Color.Black;
            this.btnWord8.Appearance.Options.UseBackColor = true;
            this.btnWord8.Appearance.Options.UseBorderColor = true;
            this.btnWord8.Appearance.Options.UseFont = true;
            this.btnWord8.Appearance.Options.UseForeColor = true;
            this.btnWord8.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnWord8.Enabled = false;
            this.btnWord8.Location = new Point(76, 61);
            this.btnWord8.Margin = new Padding(4, 4, 4, 4);
            this.btnWord8.Name = "btnWord8";
            this.btnWord8.Size = new Size(71, 27);
            this.btnWord8.TabIndex = 7;
            this.btnWord8.Text = "리콜시간";
            this.btnWord8.Click += btnWord_Click;
            // 
            // btnWord4
            // 
            this.btnWord4.Appearance.BackColor = Color.FromArgb(214, 219, 233);
            this.btnWord4.Appearance.BorderColor = Color.LightSteelBlue;
            this.btnWord4.Appearance.Font = new Font("Malgun Gothic", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.btnWord4.Appearance.ForeColor = Color.Black;
            this.btnWord4.Appearance.Options.UseBackColor = true;
            this.btnWord4.Appearance.Options.UseBorderColor = true;
            this.btnWord4.Appearance.Options.UseFont = true;
            this.btnWord4.Appearance.Options.UseForeColor = true;
            this.btnWord4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnWord4.Enabled = false;
            this.btnWord4.Location = new Point(4, 32);
            this.btnWord4.Margin = new Padding(4, 4, 4, 4);
            this.btnWord4.Name = "btnWord4";
            this.btnWord4.Size = new Size(71, 27);
            this.btnWord4.TabIndex = 3;
            this.btnWord4.Text = "치과명";
            this.btnWord4.Click += btnWord_Click;
            // 
            // btnWord11
            // 
            this.btnWord11.Appearance.BackColor = Color.FromArgb(214, 219, 233);
            this.btnWord11.Appearance.BorderColor = Color.LightSteelBlue;
            this.btnWord11.Appearance.Font = new Font("Malgun Gothic", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.btnWord11.Appearance.ForeColor = Color.Black;
            this.btnWord11.Appearance.Options.UseBackColor = true;
            this.btnWord11.Appearance.Options.UseBorderColor = true;
            this.btnWord11.Appearance.Options.UseFont = true;
            this.btnWord11.Appearance.Options.UseForeColor = true;
            this.btnWord11.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnWord11.Enabled = false;
            this.btnWord11.Location = new Point(76, 90);
            this.btnWord11.Margin = new Padding(4, 4, 4, 4);
            this.btnWord11.Name = "btnWord11";
            this.btnWord11.Size = new Size(71, 27);
            this.btnWord11.TabIndex = 10;
            this.btnWord11.Text = "내원일";
            this.btnWord11.Click += btnWord_Click;
            // 
            // btnWord12
            // 
            this.btnWord12.Appearance.BackColor = Color.FromArgb(214, 219, 233);
            this.btnWord12.Appearance.BorderColor = Color.LightSteelBlue;
            this.btnWord12.Appearance.Font = new Font("Malgun Gothic", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.btnWord12.Appearance.ForeColor = Color.Black;
            this.btnWord12.Appearance.Options.UseBackColor = true;
            this.btnWord12.Appearance.Options.UseBorderColor = true;
            this.btnWord12.Appearance.Options.UseFont = true;
            this.btnWord12.Appearance.Options.UseForeColor = true;
            this.btnWord12.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnWord12.Enabled = false;
            this.btnWord12.Location = new Point(4, 119);
            this.btnWord12.Margin = new Padding(4, 4, 4, 4);
            this.btnWord12.Name = "btnWord12";
            this.btnWord12.Size = new Size(71, 27);
            this.btnWord12.TabIndex = 11;
            this.btnWord12.Text = "광고";
            this.btnWord12.Click += btnWord_Click;
            // 
            // btnWord7
            // 
            this.btnWord7.Appearance.BackColor = Color.FromArgb(214, 219, 233);
            this.btnWord7.Appearance.BorderColor = Color.LightSteelBlue;
            this.btnWord7.Appearance.Font = new Font("Malgun Gothic", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.btnWord7.Appearance.ForeColor = Color.Black;
            this.btnWord7.Appearance.Options.UseBackColor = true;
            this.btnWord7.Appearance.Options.UseBorderColor = true;
            this.btnWord7.Appearance.Options.UseFont = true;
            this.btnWord7.Appearance.Options.UseForeColor = true;
            this.btnWord7.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnWord7.Enabled = false;
            this.btnWord7.Location = new Point(4, 61);
            this.btnWord7.Margin = new Padding(4, 4, 4, 4);
            this.btnWord7.Name = "btnWord7";
            this.btnWord7.Size = new Size(71, 27);
            this.btnWord7.TabIndex = 6;
            this.btnWord7.Text = "리콜날짜";
            this.btnWord7.Click += btnWord_Click;
            // 
            // btnWord3
            // 
            this.btnWord3.Appearance.BackColor = Color.FromArgb(214, 219, 233);
            this.btnWord3.Appearance.BorderColor = Color.LightSteelBlue;
            this.btnWord3.Appearance.Font = new Font("Malgun Gothic", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.btnWord3.Appearance.ForeColor = Color.Black;
            this.btnWord3.Appearance.Options.UseBackColor = true;
            this.btnWord3.Appearance.Options.UseBorderColor = true;
            this.btnWord3.Appearance.Options.UseFont = true;
            this.btnWord3.Appearance.Options.UseForeColor = true;
            this.btnWord3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnWord3.Enabled = false;
            this.btnWord3.Location = new Point(149, 3);
            this.btnWord3.Margin = new Padding(4, 4, 4, 4);
            this.btnWord3.Name = "btnWord3";
            this.btnWord3.Size = new Size(71, 27);
            this.btnWord3.TabIndex = 2;
            this.btnWord3.Text = "요일";
            this.btnWord3.Click += btnWord_Click;
            // 
            // btnWord10
            // 
            this.btnWord10.Appearance.BackColor = Color.FromArgb(214, 219, 233);
            this.btnWord10.Appearance.BorderColor = Color.LightSteelBlue;
            this.btnWord10.Appearance.Font = new Font("Malgun Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.btnWord10.Appearance.ForeColor = Color.Black;
            this.btnWord10.Appearance.Options.UseBackColor = true;
            this.btnWord10.Appearance.Options.UseBorderColor = true;
            this.btnWord10.Appearance.Options.UseFont = true;
            this.btnWord10.Appearance.Options.UseForeColor = true;
            this.btnWord10.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnWord10.Enabled = false;
            this.btnWord10.Location = new Point(4, 90);
            this.btnWord10.Margin = new Padding(4, 4, 4, 4);
            this.btnWord10.Name = "btnWord10";
            this.btnWord10.Size = new Size(71, 27);
            this.btnWord10.TabIndex = 9;
            this.btnWord10.Text = "소개받은자";
            this.btnWord10.Click += btnWord_Click;
            // 
            // btnWord6
            // 
            this.btnWord6.Appearance.BackColor = Color.FromArgb(214, 219, 233);
            this.btnWord6.Appearance.BorderColor = Color.LightSteelBlue;
            this.btnWord6.Appearance.Font = new Font("Malgun Gothic", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.btnWord6.Appearance.ForeColor = Color.Black;
            this.btnWord6.Appearance.Options.UseBackColor = true;
            this.btnWord6.Appearance.Options.UseBorderColor = true;
            this.btnWord6.Appearance.Options.UseFont = true;
            this.btnWord6.Appearance.Options.UseForeColor = true;
            this.btnWord6.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnWord6.Enabled = false;
            this.btnWord6.Location = new Point(149, 32);
            this.btnWord6.Margin = new Padding(4, 4, 4, 4);
            this.btnWord6.Name = "btnWord6";
            this.btnWord6.Size = new Size(71, 27);
            this.btnWord6.TabIndex = 5;
            this.btnWord6.Text = "예약시간";
            this.btnWord6.Click += btnWord_Click;
            // 
            // btnWord14
            // 
            this.btnWord14.Appearance.BackColor = Color.FromArgb(214, 219, 233);
            this.btnWord14.Appearance.BorderColor = Color.LightSteelBlue;
            this.btnWord14.Appearance.Font = new Font("Malgun Gothic", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.btnWord14.Appearance.ForeColor = Color.Black;
            this.btnWord14.Appearance.Options.UseBackColor = true;
            this.btnWord14.Appearance.Options.UseBorderColor = true;
            this.btnWord14.Appearance.Options.UseFont = true;
            this.btnWord14.Appearance.Options.UseForeColor = true;
            this.btnWord14.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnWord14.Enabled = false;
            this.btnWord14.Location = new Point(149, 119);
            this.btnWord14.Margin = new Padding(4, 4, 4, 4);
            this.btnWord14.Name = "btnWord14";
            this.btnWord14.Size = new Size(71, 27);
            this.btnWord14.TabIndex = 13;
            this.btnWord14.Text = "상점코드";
            this.btnWord14.Click += btnWord_Click;
            // 
            // btnWord2
            // 
            this.btnWord2.Appearance.BackColor = Color.FromArgb(214, 219, 233);
            this.btnWord2.Appearance.BorderColor = Color.LightSteelBlue;
            this.btnWord2.Appearance.Font = new Font("Malgun Gothic", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.btnWord2.Appearance.ForeColor = Color.Black;
            this.btnWord2.Appearance.Options.UseBackColor = true;
            this.btnWord2.Appearance.Options.UseBorderColor = true;
            this.btnWord2.Appearance.Options.UseFont = true;
            this.btnWord2.Appearance.Options.UseForeColor = true;
            this.btnWord2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnWord2.Enabled = false;
            this.btnWord2.Location = new Point(76, 3);
            this.btnWord2.Margin = new Padding(4, 4, 4, 4);
            this.btnWord2.Name = "btnWord2";
            this.btnWord2.Size = new Size(71, 27);
            this.btnWord2.TabIndex = 1;
            this.btnWord2.Text = "생일";
            this.btnWord2.Click += btnWord_Click;
            // 
            // btnWord9
            // 
            this.btnWord9.Appearance.BackColor = Color.FromArgb(214, 219, 233);
            this.btnWord9.Appearance.BorderColor = Color.LightSteelBlue;
            this.btnWord9.Appearance.Font = new Font("Malgun Gothic", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.btnWord9.Appearance.ForeColor = Color.Black;
            this.btnWord9.Appearance.Options.UseBackColor = true;
            this.btnWord9.Appearance.Options.UseBorderColor = true;
            this.btnWord9.Appearance.Options.UseFont = true;
            this.btnWord9.Appearance.Options.UseForeColor = true;
            this.btnWord9.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnWord9.Enabled = false;
            this.btnWord9.Location = new Point(149, 61);
            this.btnWord9.Margin = new Padding(4, 4, 4, 4);
            this.btnWord9.Name = "btnWord9";
            this.btnWord9.Size = new Size(71, 27);
            this.btnWord9.TabIndex = 8;
            this.btnWord9.Text = "수납금";
            this.btnWord9.Click += btnWord_Click;
            // 
            // btnWord5
            // 
            this.btnWord5.Appearance.BackColor = Color.FromArgb(214, 219, 233);
            this.btnWord5.Appearance.BorderColor = Color.LightSteelBlue;
            this.btnWord5.Appearance.Font = new Font("Malgun Gothic", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.btnWord5.Appearance.ForeColor = Color.Black;
            this.btnWord5.Appearance.Options.UseBackColor = true;
            this.btnWord5.Appearance.Options.UseBorderColor = true;
            this.btnWord5.Appearance.Options.UseFont = true;
            this.btnWord5.Appearance.Options.UseForeColor = true;
            this.btnWord5.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnWord5.Enabled = false;
            this.btnWord5.Location = new Point(76, 32);
            this.btnWord5.Margin = new Padding(4, 4, 4, 4);
            this.btnWord5.Name = "btnWord5";
            this.btnWord5.Size = new Size(71, 27);
            this.btnWord5.TabIndex = 4;
            this.btnWord5.Text = "예약날짜";
            this.btnWord5.Click += btnWord_Click;
            #endregion
            #region panelControl5 controls
            this.panelControl5.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.panelControl5.Appearance.BackColor = Color.Transparent;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl5.ContentImage = global::iProCloud.Properties.Resources.addpatient_36;
            this.panelControl5.Controls.Add(this.btnGuideList);
            this.panelControl5.Controls.Add(this.btnSmsMsgSet);
            this.panelControl5.Controls.Add(this.btnAlimtalk);
            this.panelControl5.Controls.Add(this.lblUnit);
            this.panelControl5.Controls.Add(this.btnThumnail);
            this.panelControl5.Controls.Add(this.panelControl8);
            this.panelControl5.Controls.Add(this.TxtByte);
            this.panelControl5.Controls.Add(this.pictureEdit2);
            this.panelControl5.Location = new Point(802, 3);
            this.panelControl5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelControl5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl5.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl5.Margin = new Padding(4, 4, 4, 4);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new Size(224, 308);
            this.panelControl5.TabIndex = 3;

            // 
            // btnGuideList
            // 
            this.btnGuideList.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnGuideList.Appearance.BackColor = Color.FromArgb(214, 219, 233);
            this.btnGuideList.Appearance.BorderColor = Color.LightSteelBlue;
            this.btnGuideList.Appearance.Font = new Font("Malgun Gothic", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.btnGuideList.Appearance.ForeColor = Color.Black;
            this.btnGuideList.Appearance.Options.UseBackColor = true;
            this.btnGuideList.Appearance.Options.UseBorderColor = true;
            this.btnGuideList.Appearance.Options.UseFont = true;
            this.btnGuideList.Appearance.Options.UseForeColor = true;
            this.btnGuideList.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnGuideList.Location = new Point(149, 277);
            this.btnGuideList.Margin = new Padding(3, 4, 3, 4);
            this.btnGuideList.Name = "btnGuideList";
            this.btnGuideList.Size = new Size(71, 26);
            this.btnGuideList.TabIndex = 1140;
            this.btnGuideList.Text = "예제 문구";
            this.btnGuideList.ToolTip = "활용예제 목록을 확인합니다.";
            this.btnGuideList.Click += btnGuideList_Click;
            // 
            // btnSmsMsgSet
            //
            this.btnSmsMsgSet.Appearance.BackColor = Color.FromArgb(214, 219, 233);
            this.btnSmsMsgSet.Appearance.BorderColor = Color.LightSteelBlue;
            this.btnSmsMsgSet.Appearance.Options.UseBackColor = true;
            this.btnSmsMsgSet.Appearance.Options.UseBorderColor = true;
            this.btnSmsMsgSet.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSmsMsgSet.Location = new Point(77, 277);
            this.btnSmsMsgSet.LookAndFeel.SkinName = "Black";
            this.btnSmsMsgSet.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSmsMsgSet.Margin = new Padding(4, 4, 4, 4);
            this.btnSmsMsgSet.Name = "btnSmsMsgSet";
            this.btnSmsMsgSet.Size = new Size(70, 26);
            this.btnSmsMsgSet.TabIndex = 3;
            this.btnSmsMsgSet.Text = "상용구";
            this.btnSmsMsgSet.ToolTipTitle = "알림톡을 자동 발송 문구로 설정할 경우, [알림톡]에서 승인된 템플릿을 선택해주세요.";
            this.btnSmsMsgSet.Click += btnSmsMsgSet_Click;
            // 
            // btnAlimtalk
            // 
            this.btnAlimtalk.Appearance.BackColor = Color.FromArgb(183, 228, 251);
            this.btnAlimtalk.Appearance.BorderColor = Color.LightSteelBlue;
            this.btnAlimtalk.Appearance.Options.UseBackColor = true;
            this.btnAlimtalk.Appearance.Options.UseBorderColor = true;
            this.btnAlimtalk.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnAlimtalk.Location = new Point(149, 277);
            this.btnAlimtalk.LookAndFeel.SkinName = "Black";
            this.btnAlimtalk.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnAlimtalk.Margin = new Padding(4, 4, 4, 4);
            this.btnAlimtalk.Name = "btnAlimtalk";
            this.btnAlimtalk.Size = new Size(71, 26);
            this.btnAlimtalk.TabIndex = 3;
            this.btnAlimtalk.Text = "알림톡";
            this.btnAlimtalk.Visible = false;
            this.btnAlimtalk.Click += btnAlimtalk_Click;

            // 
            // lblUnit
            // 
            this.lblUnit.Appearance.BackColor = Color.FromArgb(220, 231, 237);
            this.lblUnit.Appearance.Font = new Font("GulimChe", 8F);
            this.lblUnit.Appearance.Options.UseBackColor = true;
            this.lblUnit.Appearance.Options.UseFont = true;
            this.lblUnit.Location = new Point(142, 26);
            this.lblUnit.Margin = new Padding(4, 4, 4, 4);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new Size(24, 11);
            this.lblUnit.TabIndex = 99;
            this.lblUnit.Text = "byte";

            // 
            // btnThumnail
            // 
            this.btnThumnail.Appearance.BackColor = Color.FromArgb(214, 219, 233);
            this.btnThumnail.Appearance.BorderColor = Color.LightSteelBlue;
            this.btnThumnail.Appearance.Options.UseBackColor = true;
            this.btnThumnail.Appearance.Options.UseBorderColor = true;
            this.btnThumnail.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnThumnail.Location = new Point(4, 277);
            this.btnThumnail.LookAndFeel.SkinName = "Black";
            this.btnThumnail.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnThumnail.Margin = new Padding(4, 4, 4, 4);
            this.btnThumnail.Name = "btnThumnail";
            this.btnThumnail.Size = new Size(71, 26);
            this.btnThumnail.TabIndex = 2;
            this.btnThumnail.Text = "미리보기";
            this.btnThumnail.ToolTip = "전송될 문자 미리보기";
            this.btnThumnail.Click += btnThumnail_Click;
            // 
            // panelControl8
            // 
            this.panelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl8.Controls.Add(this.mmoComments);
            this.panelControl8.Controls.Add(this.picImg);
            this.panelControl8.Location = new Point(38, 42);
            this.panelControl8.Margin = new Padding(4, 4, 4, 4);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new Size(148, 193);
            this.panelControl8.TabIndex = 1;

            // 
            // mmoComments
            // 
            this.mmoComments.Dock = DockStyle.Fill;
            this.mmoComments.EditValue = "1234567890123456789012345678901234567890";
            this.mmoComments.Location = new Point(0, 104);
            this.mmoComments.Margin = new Padding(4, 4, 4, 4);
            this.mmoComments.Name = "mmoComments";
            this.mmoComments.Properties.Appearance.BackColor = Color.FromArgb(220, 231, 237);
            this.mmoComments.Properties.Appearance.Font = new Font("Malgun Gothic", 10F);
            this.mmoComments.Properties.Appearance.Options.UseBackColor = true;
            this.mmoComments.Properties.Appearance.Options.UseFont = true;
            this.mmoComments.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mmoComments.Properties.MaxLength = 2000;
            this.mmoComments.Properties.ScrollBars = ScrollBars.None;
            this.mmoComments.Size = new Size(148, 89);
            this.mmoComments.TabIndex = 0;
            this.mmoComments.EditValueChanged += mmoComments_EditValueChanged;
            this.mmoComments.Click += mmoComments_Click;
            this.mmoComments.KeyUp += mmoComments_KeyUp;
            this.mmoComments.Leave += mmoComments_Leave;

            // 
            // picImg
            // 
            this.picImg.Dock = DockStyle.Top;
            this.picImg.EditValue = ((object)(resources.GetObject("picImg.EditValue")));
            this.picImg.Location = new Point(0, 0);
            this.picImg.Margin = new Padding(4, 4, 4, 4);
            this.picImg.Name = "picImg";
            this.picImg.Properties.Appearance.BackColor = Color.FromArgb(220, 231, 237);
            this.picImg.Properties.Appearance.Options.UseBackColor = true;
            this.picImg.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picImg.Properties.ShowMenu = false;
            this.picImg.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.picImg.Size = new Size(148, 104);
            this.picImg.TabIndex = 1;

            // 
            // TxtByte
            // 
            this.TxtByte.EditValue = "0/88";
            this.TxtByte.Location = new Point(60, 23);
            this.TxtByte.Margin = new Padding(4, 4, 4, 4);
            this.TxtByte.Name = "TxtByte";
            this.TxtByte.Properties.AllowFocused = false;
            this.TxtByte.Properties.Appearance.BackColor = Color.FromArgb(220, 231, 237);
            this.TxtByte.Properties.Appearance.Font = new Font("GulimChe", 9F);
            this.TxtByte.Properties.Appearance.Options.UseBackColor = true;
            this.TxtByte.Properties.Appearance.Options.UseFont = true;
            this.TxtByte.Properties.Appearance.Options.UseTextOptions = true;
            this.TxtByte.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TxtByte.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TxtByte.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.TxtByte.Properties.ReadOnly = true;
            this.TxtByte.Size = new Size(79, 16);
            this.TxtByte.TabIndex = 0;

            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = ((object)(resources.GetObject("pictureEdit2.EditValue")));
            this.pictureEdit2.Location = new Point(4, 0);
            this.pictureEdit2.Margin = new Padding(4, 4, 4, 4);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit2.Size = new Size(216, 278);
            this.pictureEdit2.TabIndex = 1139;

            #endregion
            #region gridColumn controls
            this.gridColumn13.AppearanceCell.Font = new Font("Malgun Gothic", 9F);
            this.gridColumn13.AppearanceCell.Options.UseFont = true;
            this.gridColumn13.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn13.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn13.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn13.AppearanceHeader.Font = new Font("Malgun Gothic", 9F);
            this.gridColumn13.AppearanceHeader.Options.UseFont = true;
            this.gridColumn13.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn13.Caption = "수정자";
            this.gridColumn13.FieldName = "UpdID";
            this.gridColumn13.MinWidth = 26;
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn13.OptionsColumn.AllowMove = false;
            this.gridColumn13.OptionsFilter.AllowFilter = false;
            this.gridColumn13.Width = 96;
            // 
            // gridColumn14
            // 
            this.gridColumn14.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn14.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn14.Caption = "SendTimeType";
            this.gridColumn14.FieldName = "SendTimeType";
            this.gridColumn14.MinWidth = 26;
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn14.OptionsColumn.AllowMove = false;
            this.gridColumn14.OptionsFilter.AllowFilter = false;
            this.gridColumn14.Tag = "동일시간(A) 요일별 전송시간 설정(G)\r\n";
            this.gridColumn14.Width = 96;
            // 
            // gridColumn16
            // 
            this.gridColumn16.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn16.Caption = "SendTimeMON";
            this.gridColumn16.FieldName = "SendTimeMON";
            this.gridColumn16.MinWidth = 26;
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn16.OptionsColumn.AllowMove = false;
            this.gridColumn16.OptionsFilter.AllowFilter = false;
            this.gridColumn16.Tag = "월";
            this.gridColumn16.Width = 96;
            // 
            // gridColumn17
            // 
            this.gridColumn17.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn17.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn17.Caption = "SendTimeTUE";
            this.gridColumn17.FieldName = "SendTimeTUE";
            this.gridColumn17.MinWidth = 26;
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn17.OptionsColumn.AllowMove = false;
            this.gridColumn17.OptionsFilter.AllowFilter = false;
            this.gridColumn17.Tag = "화";
            this.gridColumn17.Width = 96;
            // 
            // gridColumn18
            // 
            this.gridColumn18.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn18.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn18.Caption = "SendTimeWED";
            this.gridColumn18.FieldName = "SendTimeWED";
            this.gridColumn18.MinWidth = 26;
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn18.OptionsColumn.AllowMove = false;
            this.gridColumn18.OptionsFilter.AllowFilter = false;
            this.gridColumn18.Tag = "수";
            this.gridColumn18.Width = 96;
            // 
            // gridColumn19
            // 
            this.gridColumn19.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn19.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn19.Caption = "SendTimeTHU";
            this.gridColumn19.FieldName = "SendTimeTHU";
            this.gridColumn19.MinWidth = 26;
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn19.OptionsColumn.AllowMove = false;
            this.gridColumn19.OptionsFilter.AllowFilter = false;
            this.gridColumn19.Tag = "목";
            this.gridColumn19.Width = 96;
            // 
            // gridColumn20
            // 
            this.gridColumn20.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn20.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn20.Caption = "SendTimeFRI";
            this.gridColumn20.FieldName = "SendTimeFRI";
            this.gridColumn20.MinWidth = 26;
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn20.OptionsColumn.AllowMove = false;
            this.gridColumn20.OptionsFilter.AllowFilter = false;
            this.gridColumn20.Tag = "금";
            this.gridColumn20.Width = 96;
            // 
            // gridColumn21
            // 
            this.gridColumn21.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn21.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn21.Caption = "SendTimeSAT";
            this.gridColumn21.FieldName = "SendTimeSAT";
            this.gridColumn21.MinWidth = 26;
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn21.OptionsColumn.AllowMove = false;
            this.gridColumn21.OptionsFilter.AllowFilter = false;
            this.gridColumn21.Tag = "토";
            this.gridColumn21.Width = 96;
            // 
            // gridColumn22
            // 
            this.gridColumn22.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn22.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn22.Caption = "SendTimeSUN";
            this.gridColumn22.FieldName = "SendTimeSUN";
            this.gridColumn22.MinWidth = 26;
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn22.OptionsColumn.AllowMove = false;
            this.gridColumn22.OptionsFilter.AllowFilter = false;
            this.gridColumn22.Tag = "일";
            this.gridColumn22.Width = 96;
            // 
            // gridColumn23
            // 
            this.gridColumn23.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn23.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn23.Caption = "DFormat";
            this.gridColumn23.FieldName = "DFormat";
            this.gridColumn23.MinWidth = 26;
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn23.OptionsColumn.AllowMove = false;
            this.gridColumn23.OptionsFilter.AllowFilter = false;
            this.gridColumn23.Tag = "날짜형식";
            this.gridColumn23.Width = 96;
            // 
            // gridColumn24
            // 
            this.gridColumn24.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn24.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn24.Caption = "TFormat";
            this.gridColumn24.FieldName = "TFormat";
            this.gridColumn24.MinWidth = 26;
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn24.OptionsColumn.AllowMove = false;
            this.gridColumn24.OptionsFilter.AllowFilter = false;
            this.gridColumn24.Tag = "시간형식";
            this.gridColumn24.Width = 96;
            // 
            // gridColumn57
            // 
            this.gridColumn57.Caption = "DaysFormat";
            this.gridColumn57.FieldName = "DaysFormat";
            this.gridColumn57.Name = "gridColumn57";
            this.gridColumn57.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn57.OptionsColumn.AllowMove = false;
            // 
            // gridColumn25
            // 
            this.gridColumn25.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn25.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn25.Caption = "FilePath";
            this.gridColumn25.FieldName = "FilePath";
            this.gridColumn25.MinWidth = 26;
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn25.OptionsColumn.AllowMove = false;
            this.gridColumn25.OptionsFilter.AllowFilter = false;
            this.gridColumn25.Tag = "첨부파일경로";
            this.gridColumn25.Width = 96;
            // 
            // gridColumn26
            // 
            this.gridColumn26.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn26.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn26.Caption = "SendTelNo";
            this.gridColumn26.FieldName = "SendTelNo";
            this.gridColumn26.MinWidth = 26;
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn26.OptionsColumn.AllowMove = false;
            this.gridColumn26.OptionsFilter.AllowFilter = false;
            this.gridColumn26.Tag = "발신자번호";
            this.gridColumn26.Width = 96;
            // 
            // gridColumn27
            // 
            this.gridColumn27.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn27.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn27.Caption = "LMSYN";
            this.gridColumn27.FieldName = "LMSYN";
            this.gridColumn27.MinWidth = 26;
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn27.OptionsColumn.AllowMove = false;
            this.gridColumn27.OptionsFilter.AllowFilter = false;
            this.gridColumn27.Tag = "LMS여부";
            this.gridColumn27.Width = 96;
            // 
            // gridColumn28
            // 
            this.gridColumn28.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn28.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn28.Caption = "SogaeType1";
            this.gridColumn28.FieldName = "SogaeType1";
            this.gridColumn28.MinWidth = 26;
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn28.OptionsColumn.AllowMove = false;
            this.gridColumn28.OptionsFilter.AllowFilter = false;
            this.gridColumn28.Tag = "Sort순번";
            this.gridColumn28.Width = 96;
            // 
            // gridColumn29
            // 
            this.gridColumn29.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn29.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn29.Caption = "SogaeType2";
            this.gridColumn29.FieldName = "SogaeType2";
            this.gridColumn29.MinWidth = 26;
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn29.OptionsColumn.AllowMove = false;
            this.gridColumn29.OptionsFilter.AllowFilter = false;
            this.gridColumn29.Tag = "내원유형(Desc2)";
            this.gridColumn29.Width = 96;
            // 
            // gridColumn30
            // 
            this.gridColumn30.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn30.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn30.Caption = "Tendency";
            this.gridColumn30.FieldName = "Tendency";
            this.gridColumn30.MinWidth = 26;
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn30.OptionsColumn.AllowMove = false;
            this.gridColumn30.OptionsFilter.AllowFilter = false;
            this.gridColumn30.Tag = "내원유형(코드)";
            this.gridColumn30.Width = 96;
            // 
            // gridColumn44
            // 
            this.gridColumn44.AppearanceCell.Font = new Font("Malgun Gothic", 9F);
            this.gridColumn44.AppearanceCell.Options.UseFont = true;
            this.gridColumn44.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn44.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn44.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn44.AppearanceHeader.Font = new Font("Malgun Gothic", 9F);
            this.gridColumn44.AppearanceHeader.Options.UseFont = true;
            this.gridColumn44.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn44.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn44.Caption = "입력자";
            this.gridColumn44.FieldName = "AddID";
            this.gridColumn44.MinWidth = 26;
            this.gridColumn44.Name = "gridColumn44";
            this.gridColumn44.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn44.OptionsColumn.AllowMove = false;
            this.gridColumn44.OptionsFilter.AllowFilter = false;
            this.gridColumn44.Width = 96;
            // 
            // gridColumn53
            // 
            this.gridColumn53.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn53.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn53.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn53.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn53.Caption = "이미지";
            this.gridColumn53.FieldName = "IMGYN";
            this.gridColumn53.MinWidth = 26;
            this.gridColumn53.Name = "gridColumn53";
            this.gridColumn53.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn53.OptionsColumn.AllowMove = false;
            this.gridColumn53.OptionsFilter.AllowFilter = false;
            this.gridColumn53.Width = 77;
            // 
            // gridColumn43
            // 
            this.gridColumn43.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn43.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn43.Caption = "Child";
            this.gridColumn43.FieldName = "Child";
            this.gridColumn43.MinWidth = 26;
            this.gridColumn43.Name = "gridColumn43";
            this.gridColumn43.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn43.OptionsColumn.AllowMove = false;
            this.gridColumn43.OptionsFilter.AllowFilter = false;
            this.gridColumn43.Tag = "진료후 만 10세 이하\r\n";
            this.gridColumn43.Width = 96;
            // 
            // gridColumn42
            // 
            this.gridColumn42.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn42.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn42.Caption = "Agreement";
            this.gridColumn42.FieldName = "Agreement";
            this.gridColumn42.MinWidth = 26;
            this.gridColumn42.Name = "gridColumn42";
            this.gridColumn42.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn42.OptionsColumn.AllowMove = false;
            this.gridColumn42.OptionsFilter.AllowFilter = false;
            this.gridColumn42.Tag = "신환,생일, 소개자 정보동의자\r\n";
            this.gridColumn42.Width = 96;
            // 
            // gridColumn41
            // 
            this.gridColumn41.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn41.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn41.Caption = "RecType ";
            this.gridColumn41.FieldName = "RecType ";
            this.gridColumn41.MinWidth = 26;
            this.gridColumn41.Name = "gridColumn41";
            this.gridColumn41.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn41.OptionsColumn.AllowMove = false;
            this.gridColumn41.OptionsFilter.AllowFilter = false;
            this.gridColumn41.Tag = "리콜종류\r\n";
            this.gridColumn41.Width = 96;
            // 
            // gridColumn40
            // 
            this.gridColumn40.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn40.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn40.Caption = "RecContact";
            this.gridColumn40.FieldName = "RecContact";
            #endregion
        }
    }
}
