namespace iProCloud.GALRERIA
{
    partial class CreateGalreriaApproval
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
            this.PnlHealthApp = new DevExpress.XtraEditors.PanelControl();
            this.grpGeneral = new DevExpress.XtraEditors.GroupControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCfrNoImp = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCfrNoDent = new DevExpress.XtraEditors.TextEdit();
            this.BtnExit = new DevExpress.XtraEditors.SimpleButton();
            this.BtnHealthApp = new DevExpress.XtraEditors.SimpleButton();
            this.LblCfrNo3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.lblUniClear = new DevExpress.XtraEditors.LabelControl();
            this.lblUni4 = new DevExpress.XtraEditors.LabelControl();
            this.lblUni2 = new DevExpress.XtraEditors.LabelControl();
            this.lblUni3 = new DevExpress.XtraEditors.LabelControl();
            this.lblUni1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtUnionGiho4 = new DevExpress.XtraEditors.TextEdit();
            this.txtUnionGiho3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.DteReceiptDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.LblCfrNo2 = new DevExpress.XtraEditors.LabelControl();
            this.txtUnionGiho2 = new DevExpress.XtraEditors.TextEdit();
            this.txtUnionGiho = new DevExpress.XtraEditors.TextEdit();
            this.TxtDiagReq = new DevExpress.XtraEditors.TextEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.LblCfrNo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCfrNo = new DevExpress.XtraEditors.TextEdit();
            this.ChkCash = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.RdoOtherRequest = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.TxtPreAdminNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.TxtMainSick = new DevExpress.XtraEditors.TextEdit();
            this.TxtHealthBalance = new DevExpress.XtraEditors.TextEdit();
            this.textEdit22 = new DevExpress.XtraEditors.TextEdit();
            this.TxtUnionPrice = new DevExpress.XtraEditors.TextEdit();
            this.TxtSelfPrice = new DevExpress.XtraEditors.TextEdit();
            this.textEdit25 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit26 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.DteTreatDate = new DevExpress.XtraEditors.DateEdit();
            this.CboDoctor = new iProCloud.iProControl.ucDoctorCombo();
            this.CboReceiptor2 = new iProCloud.iProControl.ucCombo();
            this.CboSelfPayType = new iProCloud.iProControl.ucCombo();
            ((System.ComponentModel.ISupportInitialize)(this.PnlHealthApp)).BeginInit();
            this.PnlHealthApp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpGeneral)).BeginInit();
            this.grpGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCfrNoImp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCfrNoDent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnionGiho4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnionGiho3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DteReceiptDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DteReceiptDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnionGiho2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnionGiho.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiagReq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCfrNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkCash.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RdoOtherRequest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPreAdminNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMainSick.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHealthBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit22.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtUnionPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSelfPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit25.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit26.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DteTreatDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DteTreatDate.Properties.CalendarTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // PnlHealthApp
            // 
            this.PnlHealthApp.Controls.Add(this.grpGeneral);
            this.PnlHealthApp.Dock = System.Windows.Forms.DockStyle.Left;
            this.PnlHealthApp.Location = new System.Drawing.Point(2, 2);
            this.PnlHealthApp.Margin = new System.Windows.Forms.Padding(4);
            this.PnlHealthApp.Name = "PnlHealthApp";
            this.PnlHealthApp.Size = new System.Drawing.Size(484, 736);
            this.PnlHealthApp.TabIndex = 16;
            // 
            // grpGeneral
            // 
            this.grpGeneral.Appearance.Options.UseFont = true;
            this.grpGeneral.AppearanceCaption.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.grpGeneral.AppearanceCaption.Options.UseFont = true;
            this.grpGeneral.AppearanceCaption.Options.UseTextOptions = true;
            this.grpGeneral.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grpGeneral.CaptionLocation = DevExpress.Utils.Locations.Top;
            this.grpGeneral.Controls.Add(this.labelControl7);
            this.grpGeneral.Controls.Add(this.TxtCfrNoImp);
            this.grpGeneral.Controls.Add(this.labelControl5);
            this.grpGeneral.Controls.Add(this.TxtCfrNoDent);
            this.grpGeneral.Controls.Add(this.BtnExit);
            this.grpGeneral.Controls.Add(this.BtnHealthApp);
            this.grpGeneral.Controls.Add(this.LblCfrNo3);
            this.grpGeneral.Controls.Add(this.labelControl4);
            this.grpGeneral.Controls.Add(this.panelControl2);
            this.grpGeneral.Controls.Add(this.CboDoctor);
            this.grpGeneral.Controls.Add(this.labelControl3);
            this.grpGeneral.Controls.Add(this.txtUnionGiho4);
            this.grpGeneral.Controls.Add(this.txtUnionGiho3);
            this.grpGeneral.Controls.Add(this.labelControl2);
            this.grpGeneral.Controls.Add(this.DteReceiptDate);
            this.grpGeneral.Controls.Add(this.labelControl1);
            this.grpGeneral.Controls.Add(this.LblCfrNo2);
            this.grpGeneral.Controls.Add(this.CboReceiptor2);
            this.grpGeneral.Controls.Add(this.txtUnionGiho2);
            this.grpGeneral.Controls.Add(this.txtUnionGiho);
            this.grpGeneral.Controls.Add(this.TxtDiagReq);
            this.grpGeneral.Controls.Add(this.labelControl24);
            this.grpGeneral.Controls.Add(this.LblCfrNo);
            this.grpGeneral.Controls.Add(this.labelControl19);
            this.grpGeneral.Controls.Add(this.labelControl15);
            this.grpGeneral.Controls.Add(this.TxtCfrNo);
            this.grpGeneral.Controls.Add(this.ChkCash);
            this.grpGeneral.Controls.Add(this.labelControl16);
            this.grpGeneral.Controls.Add(this.RdoOtherRequest);
            this.grpGeneral.Controls.Add(this.CboSelfPayType);
            this.grpGeneral.Controls.Add(this.labelControl12);
            this.grpGeneral.Controls.Add(this.labelControl8);
            this.grpGeneral.Controls.Add(this.TxtPreAdminNo);
            this.grpGeneral.Controls.Add(this.labelControl14);
            this.grpGeneral.Controls.Add(this.TxtMainSick);
            this.grpGeneral.Controls.Add(this.TxtHealthBalance);
            this.grpGeneral.Controls.Add(this.textEdit22);
            this.grpGeneral.Controls.Add(this.TxtUnionPrice);
            this.grpGeneral.Controls.Add(this.TxtSelfPrice);
            this.grpGeneral.Controls.Add(this.textEdit25);
            this.grpGeneral.Controls.Add(this.textEdit26);
            this.grpGeneral.Controls.Add(this.labelControl6);
            this.grpGeneral.Controls.Add(this.labelControl18);
            this.grpGeneral.Controls.Add(this.DteTreatDate);
            this.grpGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpGeneral.Location = new System.Drawing.Point(2, 2);
            this.grpGeneral.Margin = new System.Windows.Forms.Padding(4);
            this.grpGeneral.Name = "grpGeneral";
            this.grpGeneral.Size = new System.Drawing.Size(480, 732);
            this.grpGeneral.TabIndex = 142;
            this.grpGeneral.Text = "진료내역승인 (심평원 Tel : 1577-1000)";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.Location = new System.Drawing.Point(58, 610);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(70, 20);
            this.labelControl7.TabIndex = 1302;
            this.labelControl7.Text = "(임플란트)";
            // 
            // TxtCfrNoImp
            // 
            this.TxtCfrNoImp.EditValue = "";
            this.TxtCfrNoImp.Location = new System.Drawing.Point(137, 607);
            this.TxtCfrNoImp.Margin = new System.Windows.Forms.Padding(4);
            this.TxtCfrNoImp.Name = "TxtCfrNoImp";
            this.TxtCfrNoImp.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.TxtCfrNoImp.Properties.Appearance.Options.UseFont = true;
            this.TxtCfrNoImp.Properties.Appearance.Options.UseForeColor = true;
            this.TxtCfrNoImp.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TxtCfrNoImp.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.TxtCfrNoImp.Properties.MaskSettings.Set("allowBlankInput", true);
            this.TxtCfrNoImp.Properties.MaskSettings.Set("mask", "\\d{0,23}");
            this.TxtCfrNoImp.Properties.MaxLength = 23;
            this.TxtCfrNoImp.Size = new System.Drawing.Size(195, 26);
            this.TxtCfrNoImp.TabIndex = 1303;
            this.TxtCfrNoImp.ToolTip = "공단에서 직접 승인번호를 받은 경우 입력합니다. (진료일자(6자리)+0+일련번호(6자리))";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(88, 579);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(40, 20);
            this.labelControl5.TabIndex = 1300;
            this.labelControl5.Text = "(틀니)";
            // 
            // TxtCfrNoDent
            // 
            this.TxtCfrNoDent.EditValue = "";
            this.TxtCfrNoDent.Location = new System.Drawing.Point(137, 576);
            this.TxtCfrNoDent.Margin = new System.Windows.Forms.Padding(4);
            this.TxtCfrNoDent.Name = "TxtCfrNoDent";
            this.TxtCfrNoDent.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.TxtCfrNoDent.Properties.Appearance.Options.UseFont = true;
            this.TxtCfrNoDent.Properties.Appearance.Options.UseForeColor = true;
            this.TxtCfrNoDent.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TxtCfrNoDent.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.TxtCfrNoDent.Properties.MaskSettings.Set("allowBlankInput", true);
            this.TxtCfrNoDent.Properties.MaskSettings.Set("mask", "\\d{0,23}");
            this.TxtCfrNoDent.Properties.MaxLength = 23;
            this.TxtCfrNoDent.Size = new System.Drawing.Size(195, 26);
            this.TxtCfrNoDent.TabIndex = 1301;
            this.TxtCfrNoDent.ToolTip = "공단에서 직접 승인번호를 받은 경우 입력합니다. (진료일자(6자리)+0+일련번호(6자리))";
            // 
            // BtnExit
            // 
            this.BtnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnExit.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.BtnExit.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.BtnExit.Appearance.Options.UseBackColor = true;
            this.BtnExit.Appearance.Options.UseFont = true;
            this.BtnExit.Location = new System.Drawing.Point(365, 677);
            this.BtnExit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.BtnExit.Name = "BtnExit";
            this.BtnExit.Size = new System.Drawing.Size(100, 45);
            this.BtnExit.TabIndex = 1299;
            this.BtnExit.Text = "닫기";
            this.BtnExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // BtnHealthApp
            // 
            this.BtnHealthApp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnHealthApp.Appearance.BackColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.BtnHealthApp.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.BtnHealthApp.Appearance.Options.UseBackColor = true;
            this.BtnHealthApp.Appearance.Options.UseFont = true;
            this.BtnHealthApp.Location = new System.Drawing.Point(195, 677);
            this.BtnHealthApp.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.BtnHealthApp.Name = "BtnHealthApp";
            this.BtnHealthApp.Size = new System.Drawing.Size(162, 45);
            this.BtnHealthApp.TabIndex = 1298;
            this.BtnHealthApp.Text = "진료내역승인";
            this.BtnHealthApp.Click += new System.EventHandler(this.BtnHealthApp_Click);
            // 
            // LblCfrNo3
            // 
            this.LblCfrNo3.Appearance.Options.UseFont = true;
            this.LblCfrNo3.Location = new System.Drawing.Point(139, 710);
            this.LblCfrNo3.Margin = new System.Windows.Forms.Padding(4);
            this.LblCfrNo3.Name = "LblCfrNo3";
            this.LblCfrNo3.Size = new System.Drawing.Size(0, 20);
            this.LblCfrNo3.TabIndex = 209;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(8, 708);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(120, 20);
            this.labelControl4.TabIndex = 208;
            this.labelControl4.Text = "임플란트승인번호";
            this.labelControl4.Visible = false;
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.lblUniClear);
            this.panelControl2.Controls.Add(this.lblUni4);
            this.panelControl2.Controls.Add(this.lblUni2);
            this.panelControl2.Controls.Add(this.lblUni3);
            this.panelControl2.Controls.Add(this.lblUni1);
            this.panelControl2.Location = new System.Drawing.Point(242, 348);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(223, 28);
            this.panelControl2.TabIndex = 207;
            // 
            // lblUniClear
            // 
            this.lblUniClear.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.lblUniClear.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblUniClear.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblUniClear.Appearance.Options.UseBackColor = true;
            this.lblUniClear.Appearance.Options.UseFont = true;
            this.lblUniClear.Appearance.Options.UseForeColor = true;
            this.lblUniClear.Appearance.Options.UseTextOptions = true;
            this.lblUniClear.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblUniClear.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblUniClear.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.lblUniClear.Location = new System.Drawing.Point(1, 1);
            this.lblUniClear.Margin = new System.Windows.Forms.Padding(4);
            this.lblUniClear.Name = "lblUniClear";
            this.lblUniClear.Size = new System.Drawing.Size(36, 26);
            this.lblUniClear.TabIndex = 4;
            this.lblUniClear.Text = "X";
            this.lblUniClear.Click += new System.EventHandler(this.lblUniClear_Click);
            // 
            // lblUni4
            // 
            this.lblUni4.Appearance.BackColor = System.Drawing.Color.White;
            this.lblUni4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblUni4.Appearance.Options.UseBackColor = true;
            this.lblUni4.Appearance.Options.UseFont = true;
            this.lblUni4.Appearance.Options.UseForeColor = true;
            this.lblUni4.Appearance.Options.UseTextOptions = true;
            this.lblUni4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblUni4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblUni4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.lblUni4.Location = new System.Drawing.Point(176, 1);
            this.lblUni4.Margin = new System.Windows.Forms.Padding(4);
            this.lblUni4.Name = "lblUni4";
            this.lblUni4.Size = new System.Drawing.Size(46, 26);
            this.lblUni4.TabIndex = 3;
            this.lblUni4.Text = "4";
            this.lblUni4.Click += new System.EventHandler(this.lblUni4_Click);
            // 
            // lblUni2
            // 
            this.lblUni2.Appearance.BackColor = System.Drawing.Color.White;
            this.lblUni2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblUni2.Appearance.Options.UseBackColor = true;
            this.lblUni2.Appearance.Options.UseFont = true;
            this.lblUni2.Appearance.Options.UseForeColor = true;
            this.lblUni2.Appearance.Options.UseTextOptions = true;
            this.lblUni2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblUni2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblUni2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.lblUni2.Location = new System.Drawing.Point(83, 1);
            this.lblUni2.Margin = new System.Windows.Forms.Padding(4);
            this.lblUni2.Name = "lblUni2";
            this.lblUni2.Size = new System.Drawing.Size(46, 26);
            this.lblUni2.TabIndex = 1;
            this.lblUni2.Text = "2";
            this.lblUni2.Click += new System.EventHandler(this.lblUni2_Click);
            // 
            // lblUni3
            // 
            this.lblUni3.Appearance.BackColor = System.Drawing.Color.White;
            this.lblUni3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblUni3.Appearance.Options.UseBackColor = true;
            this.lblUni3.Appearance.Options.UseFont = true;
            this.lblUni3.Appearance.Options.UseForeColor = true;
            this.lblUni3.Appearance.Options.UseTextOptions = true;
            this.lblUni3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblUni3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblUni3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.lblUni3.Location = new System.Drawing.Point(130, 1);
            this.lblUni3.Margin = new System.Windows.Forms.Padding(4);
            this.lblUni3.Name = "lblUni3";
            this.lblUni3.Size = new System.Drawing.Size(46, 26);
            this.lblUni3.TabIndex = 2;
            this.lblUni3.Text = "3";
            this.lblUni3.Click += new System.EventHandler(this.lblUni3_Click);
            // 
            // lblUni1
            // 
            this.lblUni1.Appearance.BackColor = System.Drawing.Color.White;
            this.lblUni1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblUni1.Appearance.Options.UseBackColor = true;
            this.lblUni1.Appearance.Options.UseFont = true;
            this.lblUni1.Appearance.Options.UseForeColor = true;
            this.lblUni1.Appearance.Options.UseTextOptions = true;
            this.lblUni1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblUni1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblUni1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.lblUni1.Location = new System.Drawing.Point(37, 1);
            this.lblUni1.Margin = new System.Windows.Forms.Padding(4);
            this.lblUni1.Name = "lblUni1";
            this.lblUni1.Size = new System.Drawing.Size(46, 26);
            this.lblUni1.TabIndex = 0;
            this.lblUni1.Text = "1";
            this.lblUni1.Click += new System.EventHandler(this.lblUni1_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(267, 169);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 20);
            this.labelControl3.TabIndex = 205;
            this.labelControl3.Text = "진료의사";
            // 
            // txtUnionGiho4
            // 
            this.txtUnionGiho4.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtUnionGiho4.Location = new System.Drawing.Point(137, 475);
            this.txtUnionGiho4.Margin = new System.Windows.Forms.Padding(4);
            this.txtUnionGiho4.Name = "txtUnionGiho4";
            this.txtUnionGiho4.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUnionGiho4.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtUnionGiho4.Properties.Appearance.Options.UseFont = true;
            this.txtUnionGiho4.Properties.Appearance.Options.UseForeColor = true;
            this.txtUnionGiho4.Properties.ReadOnly = true;
            this.txtUnionGiho4.Size = new System.Drawing.Size(327, 26);
            this.txtUnionGiho4.TabIndex = 204;
            // 
            // txtUnionGiho3
            // 
            this.txtUnionGiho3.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtUnionGiho3.Location = new System.Drawing.Point(137, 443);
            this.txtUnionGiho3.Margin = new System.Windows.Forms.Padding(4);
            this.txtUnionGiho3.Name = "txtUnionGiho3";
            this.txtUnionGiho3.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUnionGiho3.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtUnionGiho3.Properties.Appearance.Options.UseFont = true;
            this.txtUnionGiho3.Properties.Appearance.Options.UseForeColor = true;
            this.txtUnionGiho3.Properties.ReadOnly = true;
            this.txtUnionGiho3.Size = new System.Drawing.Size(327, 26);
            this.txtUnionGiho3.TabIndex = 203;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(69, 204);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 20);
            this.labelControl2.TabIndex = 202;
            this.labelControl2.Text = "수납일자";
            // 
            // DteReceiptDate
            // 
            this.DteReceiptDate.EditValue = null;
            this.DteReceiptDate.Enabled = false;
            this.DteReceiptDate.Location = new System.Drawing.Point(137, 201);
            this.DteReceiptDate.Margin = new System.Windows.Forms.Padding(4);
            this.DteReceiptDate.Name = "DteReceiptDate";
            this.DteReceiptDate.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 253, 213);
            this.DteReceiptDate.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.DteReceiptDate.Properties.Appearance.Options.UseBackColor = true;
            this.DteReceiptDate.Properties.Appearance.Options.UseFont = true;
            this.DteReceiptDate.Properties.Appearance.Options.UseForeColor = true;
            this.DteReceiptDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DteReceiptDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DteReceiptDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.DteReceiptDate.Size = new System.Drawing.Size(117, 26);
            this.DteReceiptDate.TabIndex = 201;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(8, 682);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(120, 20);
            this.labelControl1.TabIndex = 200;
            this.labelControl1.Text = "노인틀니승인번호";
            this.labelControl1.Visible = false;
            // 
            // LblCfrNo2
            // 
            this.LblCfrNo2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.LblCfrNo2.Appearance.Options.UseFont = true;
            this.LblCfrNo2.Appearance.Options.UseForeColor = true;
            this.LblCfrNo2.Location = new System.Drawing.Point(140, 685);
            this.LblCfrNo2.Margin = new System.Windows.Forms.Padding(4);
            this.LblCfrNo2.Name = "LblCfrNo2";
            this.LblCfrNo2.Size = new System.Drawing.Size(0, 20);
            this.LblCfrNo2.TabIndex = 199;
            // 
            // txtUnionGiho2
            // 
            this.txtUnionGiho2.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtUnionGiho2.Location = new System.Drawing.Point(137, 412);
            this.txtUnionGiho2.Margin = new System.Windows.Forms.Padding(4);
            this.txtUnionGiho2.Name = "txtUnionGiho2";
            this.txtUnionGiho2.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUnionGiho2.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtUnionGiho2.Properties.Appearance.Options.UseFont = true;
            this.txtUnionGiho2.Properties.Appearance.Options.UseForeColor = true;
            this.txtUnionGiho2.Properties.ReadOnly = true;
            this.txtUnionGiho2.Size = new System.Drawing.Size(327, 26);
            this.txtUnionGiho2.TabIndex = 197;
            // 
            // txtUnionGiho
            // 
            this.txtUnionGiho.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtUnionGiho.Location = new System.Drawing.Point(137, 381);
            this.txtUnionGiho.Margin = new System.Windows.Forms.Padding(4);
            this.txtUnionGiho.Name = "txtUnionGiho";
            this.txtUnionGiho.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUnionGiho.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtUnionGiho.Properties.Appearance.Options.UseFont = true;
            this.txtUnionGiho.Properties.Appearance.Options.UseForeColor = true;
            this.txtUnionGiho.Properties.ReadOnly = true;
            this.txtUnionGiho.Size = new System.Drawing.Size(327, 26);
            this.txtUnionGiho.TabIndex = 196;
            // 
            // TxtDiagReq
            // 
            this.TxtDiagReq.EditValue = "";
            this.TxtDiagReq.Location = new System.Drawing.Point(137, 348);
            this.TxtDiagReq.Margin = new System.Windows.Forms.Padding(4);
            this.TxtDiagReq.Name = "TxtDiagReq";
            this.TxtDiagReq.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.TxtDiagReq.Properties.Appearance.Options.UseFont = true;
            this.TxtDiagReq.Properties.Appearance.Options.UseForeColor = true;
            this.TxtDiagReq.Properties.AutoHeight = false;
            this.TxtDiagReq.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TxtDiagReq.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.TxtDiagReq.Properties.MaskSettings.Set("allowBlankInput", true);
            this.TxtDiagReq.Properties.MaskSettings.Set("mask", "\\d{0,23}");
            this.TxtDiagReq.Properties.MaxLength = 23;
            this.TxtDiagReq.Size = new System.Drawing.Size(103, 28);
            this.TxtDiagReq.TabIndex = 195;
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl24.Appearance.Options.UseFont = true;
            this.labelControl24.Appearance.Options.UseForeColor = true;
            this.labelControl24.Location = new System.Drawing.Point(8, 351);
            this.labelControl24.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(120, 20);
            this.labelControl24.TabIndex = 194;
            this.labelControl24.Text = "의뢰의료급여기관";
            // 
            // LblCfrNo
            // 
            this.LblCfrNo.Appearance.ForeColor = System.Drawing.Color.Red;
            this.LblCfrNo.Appearance.Options.UseFont = true;
            this.LblCfrNo.Appearance.Options.UseForeColor = true;
            this.LblCfrNo.Location = new System.Drawing.Point(140, 660);
            this.LblCfrNo.Margin = new System.Windows.Forms.Padding(4);
            this.LblCfrNo.Name = "LblCfrNo";
            this.LblCfrNo.Size = new System.Drawing.Size(0, 20);
            this.LblCfrNo.TabIndex = 193;
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl19.Appearance.Options.UseFont = true;
            this.labelControl19.Appearance.Options.UseForeColor = true;
            this.labelControl19.Location = new System.Drawing.Point(68, 657);
            this.labelControl19.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(60, 20);
            this.labelControl19.TabIndex = 192;
            this.labelControl19.Text = "승인번호";
            this.labelControl19.Visible = false;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl15.Appearance.Options.UseFont = true;
            this.labelControl15.Appearance.Options.UseForeColor = true;
            this.labelControl15.Location = new System.Drawing.Point(36, 547);
            this.labelControl15.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(92, 20);
            this.labelControl15.TabIndex = 189;
            this.labelControl15.Text = "ARS 승인번호";
            // 
            // TxtCfrNo
            // 
            this.TxtCfrNo.EditValue = "";
            this.TxtCfrNo.Location = new System.Drawing.Point(137, 544);
            this.TxtCfrNo.Margin = new System.Windows.Forms.Padding(4);
            this.TxtCfrNo.Name = "TxtCfrNo";
            this.TxtCfrNo.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.TxtCfrNo.Properties.Appearance.Options.UseFont = true;
            this.TxtCfrNo.Properties.Appearance.Options.UseForeColor = true;
            this.TxtCfrNo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TxtCfrNo.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.TxtCfrNo.Properties.MaskSettings.Set("allowBlankInput", true);
            this.TxtCfrNo.Properties.MaskSettings.Set("mask", "\\d{0,23}");
            this.TxtCfrNo.Properties.MaxLength = 23;
            this.TxtCfrNo.Size = new System.Drawing.Size(195, 26);
            this.TxtCfrNo.TabIndex = 190;
            this.TxtCfrNo.ToolTip = "공단에서 직접 승인번호를 받은 경우 입력합니다. (진료일자(6자리)+0+일련번호(6자리))";
            // 
            // ChkCash
            // 
            this.ChkCash.Location = new System.Drawing.Point(136, 512);
            this.ChkCash.Margin = new System.Windows.Forms.Padding(4);
            this.ChkCash.Name = "ChkCash";
            this.ChkCash.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ChkCash.Properties.Appearance.Options.UseFont = true;
            this.ChkCash.Properties.Appearance.Options.UseForeColor = true;
            this.ChkCash.Properties.Caption = "건생비사용안함";
            this.ChkCash.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.ChkCash.Size = new System.Drawing.Size(233, 24);
            this.ChkCash.TabIndex = 187;
            this.ChkCash.Visible = false;
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl16.Appearance.Options.UseFont = true;
            this.labelControl16.Appearance.Options.UseForeColor = true;
            this.labelControl16.Location = new System.Drawing.Point(25, 277);
            this.labelControl16.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(105, 20);
            this.labelControl16.TabIndex = 185;
            this.labelControl16.Text = "타기관의뢰여부";
            // 
            // RdoOtherRequest
            // 
            this.RdoOtherRequest.Location = new System.Drawing.Point(137, 269);
            this.RdoOtherRequest.Margin = new System.Windows.Forms.Padding(4);
            this.RdoOtherRequest.Name = "RdoOtherRequest";
            this.RdoOtherRequest.Properties.Appearance.Options.UseFont = true;
            this.RdoOtherRequest.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Y"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "N")});
            this.RdoOtherRequest.Size = new System.Drawing.Size(117, 35);
            this.RdoOtherRequest.TabIndex = 184;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.Appearance.Options.UseForeColor = true;
            this.labelControl12.Location = new System.Drawing.Point(38, 315);
            this.labelControl12.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(90, 20);
            this.labelControl12.TabIndex = 182;
            this.labelControl12.Text = "본인부담여부";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.Location = new System.Drawing.Point(221, 238);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(105, 20);
            this.labelControl8.TabIndex = 180;
            this.labelControl8.Text = "처방전교부번호";
            // 
            // TxtPreAdminNo
            // 
            this.TxtPreAdminNo.EditValue = "";
            this.TxtPreAdminNo.Enabled = false;
            this.TxtPreAdminNo.Location = new System.Drawing.Point(332, 235);
            this.TxtPreAdminNo.Margin = new System.Windows.Forms.Padding(4);
            this.TxtPreAdminNo.Name = "TxtPreAdminNo";
            this.TxtPreAdminNo.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.TxtPreAdminNo.Properties.Appearance.Options.UseFont = true;
            this.TxtPreAdminNo.Properties.Appearance.Options.UseForeColor = true;
            this.TxtPreAdminNo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TxtPreAdminNo.Size = new System.Drawing.Size(135, 26);
            this.TxtPreAdminNo.TabIndex = 181;
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl14.Appearance.Options.UseFont = true;
            this.labelControl14.Appearance.Options.UseForeColor = true;
            this.labelControl14.Location = new System.Drawing.Point(24, 238);
            this.labelControl14.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(105, 20);
            this.labelControl14.TabIndex = 178;
            this.labelControl14.Text = "주상명분류기호";
            // 
            // TxtMainSick
            // 
            this.TxtMainSick.EditValue = "";
            this.TxtMainSick.Enabled = false;
            this.TxtMainSick.Location = new System.Drawing.Point(137, 235);
            this.TxtMainSick.Margin = new System.Windows.Forms.Padding(4);
            this.TxtMainSick.Name = "TxtMainSick";
            this.TxtMainSick.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 253, 213);
            this.TxtMainSick.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.TxtMainSick.Properties.Appearance.Options.UseBackColor = true;
            this.TxtMainSick.Properties.Appearance.Options.UseFont = true;
            this.TxtMainSick.Properties.Appearance.Options.UseForeColor = true;
            this.TxtMainSick.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TxtMainSick.Size = new System.Drawing.Size(71, 26);
            this.TxtMainSick.TabIndex = 179;
            // 
            // TxtHealthBalance
            // 
            this.TxtHealthBalance.EditValue = "0";
            this.TxtHealthBalance.Location = new System.Drawing.Point(264, 105);
            this.TxtHealthBalance.Margin = new System.Windows.Forms.Padding(4);
            this.TxtHealthBalance.Name = "TxtHealthBalance";
            this.TxtHealthBalance.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtHealthBalance.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.TxtHealthBalance.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.TxtHealthBalance.Properties.Appearance.Options.UseBackColor = true;
            this.TxtHealthBalance.Properties.Appearance.Options.UseFont = true;
            this.TxtHealthBalance.Properties.Appearance.Options.UseForeColor = true;
            this.TxtHealthBalance.Properties.Appearance.Options.UseTextOptions = true;
            this.TxtHealthBalance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TxtHealthBalance.Properties.AutoHeight = false;
            this.TxtHealthBalance.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.TxtHealthBalance.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TxtHealthBalance.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.TxtHealthBalance.Properties.MaskSettings.Set("mask", "n0");
            this.TxtHealthBalance.Properties.ReadOnly = true;
            this.TxtHealthBalance.Size = new System.Drawing.Size(136, 35);
            this.TxtHealthBalance.TabIndex = 177;
            this.TxtHealthBalance.Tag = "";
            // 
            // textEdit22
            // 
            this.textEdit22.EditValue = "건강생활유지비잔액";
            this.textEdit22.Location = new System.Drawing.Point(86, 105);
            this.textEdit22.Margin = new System.Windows.Forms.Padding(4);
            this.textEdit22.Name = "textEdit22";
            this.textEdit22.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.textEdit22.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textEdit22.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.textEdit22.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit22.Properties.Appearance.Options.UseFont = true;
            this.textEdit22.Properties.Appearance.Options.UseForeColor = true;
            this.textEdit22.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit22.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit22.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit22.Properties.AutoHeight = false;
            this.textEdit22.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEdit22.Properties.ReadOnly = true;
            this.textEdit22.Size = new System.Drawing.Size(179, 35);
            this.textEdit22.TabIndex = 174;
            // 
            // TxtUnionPrice
            // 
            this.TxtUnionPrice.EditValue = "0";
            this.TxtUnionPrice.Location = new System.Drawing.Point(264, 71);
            this.TxtUnionPrice.Margin = new System.Windows.Forms.Padding(4);
            this.TxtUnionPrice.Name = "TxtUnionPrice";
            this.TxtUnionPrice.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtUnionPrice.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.TxtUnionPrice.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.TxtUnionPrice.Properties.Appearance.Options.UseBackColor = true;
            this.TxtUnionPrice.Properties.Appearance.Options.UseFont = true;
            this.TxtUnionPrice.Properties.Appearance.Options.UseForeColor = true;
            this.TxtUnionPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.TxtUnionPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TxtUnionPrice.Properties.AutoHeight = false;
            this.TxtUnionPrice.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.TxtUnionPrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TxtUnionPrice.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.TxtUnionPrice.Properties.MaskSettings.Set("mask", "n0");
            this.TxtUnionPrice.Properties.ReadOnly = true;
            this.TxtUnionPrice.Size = new System.Drawing.Size(136, 35);
            this.TxtUnionPrice.TabIndex = 173;
            this.TxtUnionPrice.Tag = "";
            // 
            // TxtSelfPrice
            // 
            this.TxtSelfPrice.EditValue = "0";
            this.TxtSelfPrice.Location = new System.Drawing.Point(264, 37);
            this.TxtSelfPrice.Margin = new System.Windows.Forms.Padding(4);
            this.TxtSelfPrice.Name = "TxtSelfPrice";
            this.TxtSelfPrice.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtSelfPrice.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.TxtSelfPrice.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.TxtSelfPrice.Properties.Appearance.Options.UseBackColor = true;
            this.TxtSelfPrice.Properties.Appearance.Options.UseFont = true;
            this.TxtSelfPrice.Properties.Appearance.Options.UseForeColor = true;
            this.TxtSelfPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.TxtSelfPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TxtSelfPrice.Properties.AutoHeight = false;
            this.TxtSelfPrice.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.TxtSelfPrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TxtSelfPrice.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.TxtSelfPrice.Properties.MaskSettings.Set("mask", "n0");
            this.TxtSelfPrice.Properties.ReadOnly = true;
            this.TxtSelfPrice.Size = new System.Drawing.Size(136, 35);
            this.TxtSelfPrice.TabIndex = 172;
            this.TxtSelfPrice.Tag = "";
            // 
            // textEdit25
            // 
            this.textEdit25.EditValue = "기관부담금";
            this.textEdit25.Location = new System.Drawing.Point(86, 71);
            this.textEdit25.Margin = new System.Windows.Forms.Padding(4);
            this.textEdit25.Name = "textEdit25";
            this.textEdit25.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.textEdit25.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textEdit25.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.textEdit25.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit25.Properties.Appearance.Options.UseFont = true;
            this.textEdit25.Properties.Appearance.Options.UseForeColor = true;
            this.textEdit25.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit25.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit25.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit25.Properties.AutoHeight = false;
            this.textEdit25.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEdit25.Properties.ReadOnly = true;
            this.textEdit25.Size = new System.Drawing.Size(179, 35);
            this.textEdit25.TabIndex = 171;
            // 
            // textEdit26
            // 
            this.textEdit26.EditValue = "본인부담금";
            this.textEdit26.Location = new System.Drawing.Point(86, 37);
            this.textEdit26.Margin = new System.Windows.Forms.Padding(4);
            this.textEdit26.Name = "textEdit26";
            this.textEdit26.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.textEdit26.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textEdit26.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.textEdit26.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit26.Properties.Appearance.Options.UseFont = true;
            this.textEdit26.Properties.Appearance.Options.UseForeColor = true;
            this.textEdit26.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit26.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit26.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit26.Properties.AutoHeight = false;
            this.textEdit26.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEdit26.Properties.ReadOnly = true;
            this.textEdit26.Size = new System.Drawing.Size(179, 35);
            this.textEdit26.TabIndex = 170;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(271, 203);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(55, 20);
            this.labelControl6.TabIndex = 157;
            this.labelControl6.Text = "수 납 자";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl18.Appearance.Options.UseFont = true;
            this.labelControl18.Appearance.Options.UseForeColor = true;
            this.labelControl18.Location = new System.Drawing.Point(69, 170);
            this.labelControl18.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(60, 20);
            this.labelControl18.TabIndex = 157;
            this.labelControl18.Text = "진료일자";
            // 
            // DteTreatDate
            // 
            this.DteTreatDate.EditValue = null;
            this.DteTreatDate.Enabled = false;
            this.DteTreatDate.Location = new System.Drawing.Point(137, 167);
            this.DteTreatDate.Margin = new System.Windows.Forms.Padding(4);
            this.DteTreatDate.Name = "DteTreatDate";
            this.DteTreatDate.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 253, 213);
            this.DteTreatDate.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.DteTreatDate.Properties.Appearance.Options.UseBackColor = true;
            this.DteTreatDate.Properties.Appearance.Options.UseFont = true;
            this.DteTreatDate.Properties.Appearance.Options.UseForeColor = true;
            this.DteTreatDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DteTreatDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DteTreatDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.DteTreatDate.Size = new System.Drawing.Size(117, 26);
            this.DteTreatDate.TabIndex = 133;
            // 
            // CboDoctor
            // 
            this.CboDoctor.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CboDoctor.Binding = false;
            this.CboDoctor.Date = "";
            this.CboDoctor.DorpDownRows = 7;
            this.CboDoctor.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CboDoctor.ForeColor = System.Drawing.Color.Black;
            this.CboDoctor.Gubun = "D";
            this.CboDoctor.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.CboDoctor.IncludeAll = false;
            this.CboDoctor.IncludeBlank = true;
            this.CboDoctor.IncludeDeflag = false;
            this.CboDoctor.Location = new System.Drawing.Point(332, 167);
            this.CboDoctor.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.CboDoctor.Name = "CboDoctor";
            this.CboDoctor.PopupWidth = -1;
            this.CboDoctor.SearchCode = "";
            this.CboDoctor.SearchIndex = 0;
            this.CboDoctor.SearchName = "";
            this.CboDoctor.Size = new System.Drawing.Size(135, 25);
            this.CboDoctor.TabIndex = 206;
            // 
            // CboReceiptor2
            // 
            this.CboReceiptor2.AllowMouseWheel = true;
            this.CboReceiptor2.AutoSize = true;
            this.CboReceiptor2.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CboReceiptor2.BackColor = System.Drawing.SystemColors.Control;
            this.CboReceiptor2.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.CboReceiptor2.ComboTextEdit = false;
            this.CboReceiptor2.ComboWith = 95;
            this.CboReceiptor2.DorpDownRows = 7;
            this.CboReceiptor2.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CboReceiptor2.ForeColor = System.Drawing.Color.Black;
            this.CboReceiptor2.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.CboReceiptor2.Location = new System.Drawing.Point(332, 201);
            this.CboReceiptor2.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.CboReceiptor2.Name = "CboReceiptor2";
            this.CboReceiptor2.PopupWidth = -1;
            this.CboReceiptor2.SearchBgColor = System.Drawing.Color.Empty;
            this.CboReceiptor2.SearchCode = "";
            this.CboReceiptor2.SearchForeColor = System.Drawing.Color.Black;
            this.CboReceiptor2.SearchIndex = 0;
            this.CboReceiptor2.SearchName = "";
            this.CboReceiptor2.Size = new System.Drawing.Size(135, 24);
            this.CboReceiptor2.TabIndex = 198;
            // 
            // CboSelfPayType
            // 
            this.CboSelfPayType.AllowMouseWheel = true;
            this.CboSelfPayType.AutoSize = true;
            this.CboSelfPayType.BackColor = System.Drawing.Color.White;
            this.CboSelfPayType.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.CboSelfPayType.ComboTextEdit = false;
            this.CboSelfPayType.ComboWith = 250;
            this.CboSelfPayType.DorpDownRows = 7;
            this.CboSelfPayType.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CboSelfPayType.ForeColor = System.Drawing.Color.Black;
            this.CboSelfPayType.Location = new System.Drawing.Point(137, 312);
            this.CboSelfPayType.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.CboSelfPayType.Name = "CboSelfPayType";
            this.CboSelfPayType.PopupWidth = -1;
            this.CboSelfPayType.SearchBgColor = System.Drawing.Color.Transparent;
            this.CboSelfPayType.SearchCode = "";
            this.CboSelfPayType.SearchForeColor = System.Drawing.Color.Black;
            this.CboSelfPayType.SearchIndex = 0;
            this.CboSelfPayType.SearchName = "";
            this.CboSelfPayType.Size = new System.Drawing.Size(327, 28);
            this.CboSelfPayType.TabIndex = 183;
            // 
            // CreateGalreriaApproval
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(486, 740);
            this.Controls.Add(this.PnlHealthApp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "CreateGalreriaApproval";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "진료내역승인";
            this.Load += new System.EventHandler(this.CreateGalreriaApproval_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PnlHealthApp)).EndInit();
            this.PnlHealthApp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpGeneral)).EndInit();
            this.grpGeneral.ResumeLayout(false);
            this.grpGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCfrNoImp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCfrNoDent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtUnionGiho4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnionGiho3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DteReceiptDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DteReceiptDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnionGiho2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnionGiho.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiagReq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCfrNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkCash.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RdoOtherRequest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPreAdminNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMainSick.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHealthBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit22.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtUnionPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSelfPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit25.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit26.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DteTreatDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DteTreatDate.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl PnlHealthApp;
        private DevExpress.XtraEditors.GroupControl grpGeneral;
        private iProCloud.iProControl.ucCombo CboReceiptor2;
        private DevExpress.XtraEditors.TextEdit txtUnionGiho2;
        private DevExpress.XtraEditors.TextEdit txtUnionGiho;
        private DevExpress.XtraEditors.TextEdit TxtDiagReq;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl LblCfrNo;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit TxtCfrNo;
        private DevExpress.XtraEditors.CheckEdit ChkCash;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.RadioGroup RdoOtherRequest;
        private iProCloud.iProControl.ucCombo CboSelfPayType;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit TxtPreAdminNo;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit TxtMainSick;
        private DevExpress.XtraEditors.TextEdit TxtHealthBalance;
        private DevExpress.XtraEditors.TextEdit textEdit22;
        private DevExpress.XtraEditors.TextEdit TxtUnionPrice;
        private DevExpress.XtraEditors.TextEdit TxtSelfPrice;
        private DevExpress.XtraEditors.TextEdit textEdit25;
        private DevExpress.XtraEditors.TextEdit textEdit26;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.DateEdit DteTreatDate;
        private DevExpress.XtraEditors.LabelControl LblCfrNo2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit DteReceiptDate;
        private DevExpress.XtraEditors.TextEdit txtUnionGiho4;
        private DevExpress.XtraEditors.TextEdit txtUnionGiho3;
        private iProCloud.iProControl.ucDoctorCombo CboDoctor;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl lblUni4;
        private DevExpress.XtraEditors.LabelControl lblUni2;
        private DevExpress.XtraEditors.LabelControl lblUni3;
        private DevExpress.XtraEditors.LabelControl lblUni1;
        private DevExpress.XtraEditors.LabelControl lblUniClear;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl LblCfrNo3;
        private DevExpress.XtraEditors.SimpleButton BtnExit;
        private DevExpress.XtraEditors.SimpleButton BtnHealthApp;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit TxtCfrNoImp;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit TxtCfrNoDent;
    }
}
