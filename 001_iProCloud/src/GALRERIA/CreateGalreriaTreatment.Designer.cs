namespace iProCloud.GALRERIA
{
    partial class CreateGalreriaTreatment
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
            this.components = new System.ComponentModel.Container();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.TreatDetail = new iProCloud.iProControl.GalreriaControl.GALRERIA_TreatDetail();
            this.Prescription = new iProCloud.iProControl.GalreriaControl.GALRERIA_Prescription();
            this.DisplaySumPrice = new iProCloud.iProControl.GalreriaControl.GALRERIA_DisplayPrice();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.TreatInfo = new iProCloud.iProControl.GalreriaControl.GALRERIA_TreatInfo();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.ucCalendar1 = new iProCloud.iProControl.ucCalendar();
            this.contCal = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.ucmemoAlert = new iProCloud.iProControl.TxControl.ucMedicalAlert();
            this.txtImage = new DevExpress.XtraEditors.MemoEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.galreRia_Bundle1 = new iProCloud.iProControl.GalreriaControl.GALRERIA_Bundle();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.pnlImg = new DevExpress.XtraEditors.PanelControl();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.ucMiniTeeth1 = new iProCloud.iProControl.ucMiniTeeth();
            this.tabRight = new DevExpress.XtraTab.XtraTabControl();
            this.xtrTabGalreria = new DevExpress.XtraTab.XtraTabPage();
            this.TreatHistory = new iProCloud.iProControl.GalreriaControl.GALRERIA_TreatHistory();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.btnReadGalreria = new DevExpress.XtraEditors.SimpleButton();
            this.btnReadDetailGalreria = new iProCloud.iProControl.ComControl.IButton();
            this.xtrTabTxChart = new DevExpress.XtraTab.XtraTabPage();
            this.ucChart1 = new iProCloud.iProControl.TxControl.ucChart();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.btnGalreriaHistory = new DevExpress.XtraEditors.SimpleButton();
            this.btnChartPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnTxHistory = new DevExpress.XtraEditors.SimpleButton();
            this.btnBill = new DevExpress.XtraEditors.SimpleButton();
            this.iButton1 = new iProCloud.iProControl.ComControl.IButton();
            this.btnIssueReceipt = new DevExpress.XtraEditors.SimpleButton();
            this.CmsIssueReceipt = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TsmiIssueReceipt = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiIssueReceiptDay = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiIssueReceiptDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiReadAdjust = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            this.contCal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtImage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlImg)).BeginInit();
            this.pnlImg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabRight)).BeginInit();
            this.tabRight.SuspendLayout();
            this.xtrTabGalreria.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            this.xtrTabTxChart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            this.CmsIssueReceipt.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.TreatDetail);
            this.panelControl1.Controls.Add(this.Prescription);
            this.panelControl1.Controls.Add(this.DisplaySumPrice);
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(633, 906);
            this.panelControl1.TabIndex = 0;
            // 
            // TreatDetail
            // 
            this.TreatDetail.AddTreat = false;
            this.TreatDetail.BackColor = System.Drawing.Color.White;
            this.TreatDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TreatDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.TreatDetail.Location = new System.Drawing.Point(0, 268);
            this.TreatDetail.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TreatDetail.Name = "TreatDetail";
            this.TreatDetail.Num = "1";
            this.TreatDetail.Size = new System.Drawing.Size(633, 433);
            this.TreatDetail.TabIndex = 4;
            this.TreatDetail.ToothNum = "";
            this.TreatDetail.TreatCode = "";
            this.TreatDetail.TreatDate = "";
            this.TreatDetail.UnionGubun = "";
            this.TreatDetail.UnionType = "";
            // 
            // Prescription
            // 
            this.Prescription.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Prescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.Prescription.Location = new System.Drawing.Point(0, 701);
            this.Prescription.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Prescription.Name = "Prescription";
            this.Prescription.PresNo = null;
            this.Prescription.Size = new System.Drawing.Size(633, 125);
            this.Prescription.TabIndex = 3;
            this.Prescription.TreatDate = "";
            // 
            // DisplaySumPrice
            // 
            this.DisplaySumPrice.DCode = null;
            this.DisplaySumPrice.Dent = false;
            this.DisplaySumPrice.DentFix = false;
            this.DisplaySumPrice.DentInsFlag = null;
            this.DisplaySumPrice.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.DisplaySumPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.DisplaySumPrice.General = false;
            this.DisplaySumPrice.Implant = false;
            this.DisplaySumPrice.GalreriaDayID = 0;
            this.DisplaySumPrice.Location = new System.Drawing.Point(0, 826);
            this.DisplaySumPrice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.DisplaySumPrice.Name = "DisplaySumPrice";
            this.DisplaySumPrice.Size = new System.Drawing.Size(633, 80);
            this.DisplaySumPrice.TabIndex = 2;
            this.DisplaySumPrice.TreatDoctor = null;
            // 
            // panelControl3
            // 
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.TreatInfo);
            this.panelControl3.Controls.Add(this.panelControl7);
            this.panelControl3.Controls.Add(this.ucmemoAlert);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(633, 268);
            this.panelControl3.TabIndex = 0;
            // 
            // TreatInfo
            // 
            this.TreatInfo.BackColor = System.Drawing.Color.White;
            this.TreatInfo.DisabledFlag = false;
            this.TreatInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TreatInfo.ExaminationFlag = false;
            this.TreatInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.TreatInfo.Location = new System.Drawing.Point(302, 48);
            this.TreatInfo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TreatInfo.MediInfo = "";
            this.TreatInfo.Name = "TreatInfo";
            this.TreatInfo.NightTreatTime = "";
            this.TreatInfo.PatientInfo = null;
            this.TreatInfo.PregnentFlag = false;
            this.TreatInfo.SatGasan = 0;
            this.TreatInfo.Size = new System.Drawing.Size(331, 220);
            this.TreatInfo.TabIndex = 1;
            this.TreatInfo.TreatComplete = "";
            this.TreatInfo.TreatDate = "";
            this.TreatInfo.TreatDiv = "";
            this.TreatInfo.TreatFee = 0;
            this.TreatInfo.TreatFeeCode = "";
            this.TreatInfo.TxMode = false;
            this.TreatInfo.UnionGubun = null;
            this.TreatInfo.UnionType = "";
            // 
            // panelControl7
            // 
            this.panelControl7.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl7.Controls.Add(this.ucCalendar1);
            this.panelControl7.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl7.Location = new System.Drawing.Point(0, 48);
            this.panelControl7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(302, 220);
            this.panelControl7.TabIndex = 3;
            // 
            // ucCalendar1
            // 
            this.ucCalendar1.AppFlag = false;
            this.ucCalendar1.AppointmentFlag = false;
            this.ucCalendar1.AppointmentNewFlag = false;
            this.ucCalendar1.BackColor = System.Drawing.Color.Transparent;
            this.ucCalendar1.BackGroundTable = null;
            this.ucCalendar1.ContextMenuStrip = this.contCal;
            this.ucCalendar1.Date = new System.DateTime(2024, 12, 30, 14, 42, 57, 764);
            this.ucCalendar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCalendar1.DontChange = false;
            this.ucCalendar1.FocusMM = false;
            this.ucCalendar1.FocusYYYY = false;
            this.ucCalendar1.HolidayTable = null;
            this.ucCalendar1.Location = new System.Drawing.Point(0, 0);
            this.ucCalendar1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucCalendar1.Name = "ucCalendar1";
            this.ucCalendar1.PatientID = "";
            this.ucCalendar1.Size = new System.Drawing.Size(302, 220);
            this.ucCalendar1.TabIndex = 0;
            this.ucCalendar1.WeeklyMode = false;
            this.ucCalendar1.DTDateChanged += new iProCloud.iProControl.ucCalendar.EventHandleChangedDate(this.ucCalendar1_DTDateChanged);
            // 
            // contCal
            // 
            this.contCal.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contCal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3});
            this.contCal.Name = "contCal";
            this.contCal.Size = new System.Drawing.Size(167, 76);
            this.contCal.Opening += new System.ComponentModel.CancelEventHandler(this.contCal_Opening);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(166, 24);
            this.toolStripMenuItem1.Text = "진료삭제";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(166, 24);
            this.toolStripMenuItem2.Text = "진료일자변경";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(166, 24);
            this.toolStripMenuItem3.Text = "명세서";
            this.toolStripMenuItem3.Visible = false;
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // ucmemoAlert
            // 
            this.ucmemoAlert.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucmemoAlert.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.ucmemoAlert.Location = new System.Drawing.Point(0, 0);
            this.ucmemoAlert.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ucmemoAlert.Name = "ucmemoAlert";
            this.ucmemoAlert.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucmemoAlert.PatientInfo = null;
            this.ucmemoAlert.Size = new System.Drawing.Size(633, 48);
            this.ucmemoAlert.TabIndex = 2;
            this.ucmemoAlert.TreatDoctor = null;
            // 
            // txtImage
            // 
            this.txtImage.Location = new System.Drawing.Point(6, 29);
            this.txtImage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 6);
            this.txtImage.Name = "txtImage";
            this.txtImage.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtImage.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtImage.Properties.Appearance.Options.UseFont = true;
            this.txtImage.Properties.Appearance.Options.UseForeColor = true;
            this.txtImage.Properties.ReadOnly = true;
            this.txtImage.Size = new System.Drawing.Size(110, 139);
            this.txtImage.TabIndex = 0;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.splitContainer1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(633, 0);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1287, 906);
            this.panelControl2.TabIndex = 1;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.galreRia_Bundle1);
            this.splitContainer1.Panel1.Controls.Add(this.panelControl5);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tabRight);
            this.splitContainer1.Panel2.Controls.Add(this.panelControl6);
            this.splitContainer1.Panel2MinSize = 200;
            this.splitContainer1.Size = new System.Drawing.Size(1287, 906);
            this.splitContainer1.SplitterDistance = 691;
            this.splitContainer1.TabIndex = 2;
            // 
            // galreRia_Bundle1
            // 
            this.galreRia_Bundle1.btnColor = System.Drawing.Color.Empty;
            this.galreRia_Bundle1.btnTag = "";
            this.galreRia_Bundle1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.galreRia_Bundle1.Location = new System.Drawing.Point(0, 169);
            this.galreRia_Bundle1.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.galreRia_Bundle1.Name = "galreRia_Bundle1";
            this.galreRia_Bundle1.Size = new System.Drawing.Size(691, 737);
            this.galreRia_Bundle1.StartPosition = 0;
            this.galreRia_Bundle1.SwhoSearch = true;
            this.galreRia_Bundle1.TabCnt = 0;
            this.galreRia_Bundle1.TabIndex = 0;
            this.galreRia_Bundle1.TxMode = false;
            this.galreRia_Bundle1.Resize += new System.EventHandler(this.galreRia_Bundle1_Resize);
            // 
            // panelControl5
            // 
            this.panelControl5.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl5.Controls.Add(this.pnlImg);
            this.panelControl5.Controls.Add(this.ucMiniTeeth1);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl5.Location = new System.Drawing.Point(0, 0);
            this.panelControl5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(691, 169);
            this.panelControl5.TabIndex = 1;
            // 
            // pnlImg
            // 
            this.pnlImg.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.pnlImg.Appearance.Options.UseBackColor = true;
            this.pnlImg.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlImg.Controls.Add(this.textEdit2);
            this.pnlImg.Controls.Add(this.txtImage);
            this.pnlImg.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlImg.Location = new System.Drawing.Point(567, 0);
            this.pnlImg.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlImg.Name = "pnlImg";
            this.pnlImg.Size = new System.Drawing.Size(118, 169);
            this.pnlImg.TabIndex = 1;
            // 
            // textEdit2
            // 
            this.textEdit2.EditValue = "이미지현황";
            this.textEdit2.Enabled = false;
            this.textEdit2.Location = new System.Drawing.Point(6, 2);
            this.textEdit2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.textEdit2.Properties.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.textEdit2.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.textEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit2.Properties.Appearance.Options.UseBorderColor = true;
            this.textEdit2.Properties.Appearance.Options.UseForeColor = true;
            this.textEdit2.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit2.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit2.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.textEdit2.Properties.AppearanceDisabled.BorderColor = System.Drawing.Color.Silver;
            this.textEdit2.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textEdit2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textEdit2.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textEdit2.Properties.AppearanceDisabled.Options.UseBorderColor = true;
            this.textEdit2.Properties.AppearanceDisabled.Options.UseFont = true;
            this.textEdit2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textEdit2.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.textEdit2.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit2.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit2.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.textEdit2.Properties.AppearanceReadOnly.BorderColor = System.Drawing.Color.Silver;
            this.textEdit2.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit2.Properties.AppearanceReadOnly.Options.UseBorderColor = true;
            this.textEdit2.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.textEdit2.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit2.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit2.Properties.AutoHeight = false;
            this.textEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEdit2.Properties.ReadOnly = true;
            this.textEdit2.Size = new System.Drawing.Size(110, 28);
            this.textEdit2.TabIndex = 1210;
            // 
            // ucMiniTeeth1
            // 
            this.ucMiniTeeth1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.ucMiniTeeth1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.999999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ucMiniTeeth1.Appearance.Options.UseBackColor = true;
            this.ucMiniTeeth1.Appearance.Options.UseFont = true;
            this.ucMiniTeeth1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucMiniTeeth1.Elastic = "";
            this.ucMiniTeeth1.ElasticMode = false;
            this.ucMiniTeeth1.ImpChk = false;
            this.ucMiniTeeth1.Location = new System.Drawing.Point(0, 0);
            this.ucMiniTeeth1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucMiniTeeth1.Name = "ucMiniTeeth1";
            this.ucMiniTeeth1.PatientID = "";
            this.ucMiniTeeth1.ShowSetting = false;
            this.ucMiniTeeth1.Size = new System.Drawing.Size(567, 169);
            this.ucMiniTeeth1.TabIndex = 0;
            this.ucMiniTeeth1.Tooth1 = "";
            this.ucMiniTeeth1.Tooth2 = "";
            this.ucMiniTeeth1.Tooth3 = "";
            this.ucMiniTeeth1.Tooth4 = "";
            this.ucMiniTeeth1.ToothPlan1 = null;
            this.ucMiniTeeth1.ToothPlan2 = null;
            this.ucMiniTeeth1.ToothPlan3 = null;
            this.ucMiniTeeth1.ToothPlan4 = null;
            this.ucMiniTeeth1.TreatDoctor = null;
            this.ucMiniTeeth1.TreatPlanStatus = null;
            this.ucMiniTeeth1.TreatPlanStatusMode = false;
            this.ucMiniTeeth1.UseTeethStateChangeMenu = false;
            this.ucMiniTeeth1.TeethSelected += new iProCloud.iProControl.ucMiniTeeth.TeethSelectedEventHandler(this.ucMiniTeeth1_TeethSelected);
            this.ucMiniTeeth1.TeethStatusChanged += new iProCloud.iProControl.ucMiniTeeth.TeethStatusChangedEventHandler(this.ucMiniTeeth1_TeethStatusChanged);
            this.ucMiniTeeth1.ImpChkChanged += new iProCloud.iProControl.ucMiniTeeth.ImpChkChangedEventHandler(this.ucMiniTeeth1_ImpChkChanged);
            // 
            // tabRight
            // 
            this.tabRight.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tabRight.Appearance.Options.UseFont = true;
            this.tabRight.AppearancePage.Header.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tabRight.AppearancePage.Header.Options.UseFont = true;
            this.tabRight.AppearancePage.HeaderActive.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.tabRight.AppearancePage.HeaderActive.Options.UseFont = true;
            this.tabRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabRight.Location = new System.Drawing.Point(0, 35);
            this.tabRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabRight.Name = "tabRight";
            this.tabRight.SelectedTabPage = this.xtrTabGalreria;
            this.tabRight.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabRight.Size = new System.Drawing.Size(592, 871);
            this.tabRight.TabIndex = 2;
            this.tabRight.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtrTabGalreria,
            this.xtrTabTxChart});
            this.tabRight.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabRight_SelectedPageChanged);
            // 
            // xtrTabGalreria
            // 
            this.xtrTabGalreria.Controls.Add(this.TreatHistory);
            this.xtrTabGalreria.Controls.Add(this.panelControl4);
            this.xtrTabGalreria.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtrTabGalreria.Name = "xtrTabGalreria";
            this.xtrTabGalreria.Size = new System.Drawing.Size(590, 869);
            this.xtrTabGalreria.Text = "보험내역";
            // 
            // TreatHistory
            // 
            this.TreatHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TreatHistory.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.TreatHistory.Location = new System.Drawing.Point(0, 58);
            this.TreatHistory.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TreatHistory.Name = "TreatHistory";
            this.TreatHistory.Size = new System.Drawing.Size(590, 811);
            this.TreatHistory.TabIndex = 0;
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.btnReadGalreria);
            this.panelControl4.Controls.Add(this.btnReadDetailGalreria);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(590, 58);
            this.panelControl4.TabIndex = 1;
            this.panelControl4.Visible = false;
            // 
            // btnReadGalreria
            // 
            this.btnReadGalreria.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnReadGalreria.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
            this.btnReadGalreria.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnReadGalreria.Appearance.Options.UseBackColor = true;
            this.btnReadGalreria.Appearance.Options.UseFont = true;
            this.btnReadGalreria.Appearance.Options.UseForeColor = true;
            this.btnReadGalreria.Location = new System.Drawing.Point(18, 11);
            this.btnReadGalreria.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnReadGalreria.Name = "btnReadGalreria";
            this.btnReadGalreria.Size = new System.Drawing.Size(80, 35);
            this.btnReadGalreria.TabIndex = 1277;
            this.btnReadGalreria.Text = "보험기록";
            this.btnReadGalreria.Click += new System.EventHandler(this.btnReadGalreria_Click);
            // 
            // btnReadDetailGalreria
            // 
            this.btnReadDetailGalreria.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReadDetailGalreria.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(64)))), ((int)(((byte)(97)))));
            this.btnReadDetailGalreria.FlatAppearance.BorderSize = 0;
            this.btnReadDetailGalreria.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReadDetailGalreria.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnReadDetailGalreria.ForeColor = System.Drawing.Color.White;
            this.btnReadDetailGalreria.Location = new System.Drawing.Point(765, 11);
            this.btnReadDetailGalreria.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnReadDetailGalreria.Name = "btnReadDetailGalreria";
            this.btnReadDetailGalreria.Size = new System.Drawing.Size(83, 35);
            this.btnReadDetailGalreria.TabIndex = 1275;
            this.btnReadDetailGalreria.Text = "상세금액";
            this.btnReadDetailGalreria.UseVisualStyleBackColor = false;
            this.btnReadDetailGalreria.Visible = false;
            // 
            // xtrTabTxChart
            // 
            this.xtrTabTxChart.Controls.Add(this.ucChart1);
            this.xtrTabTxChart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtrTabTxChart.Name = "xtrTabTxChart";
            this.xtrTabTxChart.Size = new System.Drawing.Size(590, 869);
            this.xtrTabTxChart.Text = "진료내역";
            // 
            // ucChart1
            // 
            this.ucChart1.C93 = -1;
            this.ucChart1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucChart1.DoctorID = "";
            this.ucChart1.Location = new System.Drawing.Point(0, 0);
            this.ucChart1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucChart1.Name = "ucChart1";
            this.ucChart1.NoShowGalreria = true;
            this.ucChart1.ShowFilter = true;
            this.ucChart1.ShowMA = false;
            this.ucChart1.ShowSignedHistory = false;
            this.ucChart1.ShowSignedHistoryDetail = false;
            this.ucChart1.ShowSignTreat = false;
            this.ucChart1.ShowWating = false;
            this.ucChart1.SignFilter = null;
            this.ucChart1.SignGubun = null;
            this.ucChart1.Size = new System.Drawing.Size(590, 869);
            this.ucChart1.TabIndex = 2;
            this.ucChart1.TreatDate = null;
            this.ucChart1.txSettingItems = null;
            // 
            // panelControl6
            // 
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl6.Controls.Add(this.btnGalreriaHistory);
            this.panelControl6.Controls.Add(this.btnChartPrint);
            this.panelControl6.Controls.Add(this.btnTxHistory);
            this.panelControl6.Controls.Add(this.btnBill);
            this.panelControl6.Controls.Add(this.iButton1);
            this.panelControl6.Controls.Add(this.btnIssueReceipt);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl6.Location = new System.Drawing.Point(0, 0);
            this.panelControl6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(592, 35);
            this.panelControl6.TabIndex = 3;
            // 
            // btnGalreriaHistory
            // 
            this.btnGalreriaHistory.AllowFocus = false;
            this.btnGalreriaHistory.Appearance.BackColor = System.Drawing.Color.White;
            this.btnGalreriaHistory.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnGalreriaHistory.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnGalreriaHistory.Appearance.Options.UseBackColor = true;
            this.btnGalreriaHistory.Appearance.Options.UseFont = true;
            this.btnGalreriaHistory.Appearance.Options.UseForeColor = true;
            this.btnGalreriaHistory.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnGalreriaHistory.Location = new System.Drawing.Point(85, 0);
            this.btnGalreriaHistory.Margin = new System.Windows.Forms.Padding(4);
            this.btnGalreriaHistory.Name = "btnGalreriaHistory";
            this.btnGalreriaHistory.Size = new System.Drawing.Size(85, 35);
            this.btnGalreriaHistory.TabIndex = 1294;
            this.btnGalreriaHistory.Text = "보험내역";
            this.btnGalreriaHistory.Click += new System.EventHandler(this.btnGalreriaHistory_Click);
            // 
            // btnChartPrint
            // 
            this.btnChartPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnChartPrint.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnChartPrint.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnChartPrint.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnChartPrint.Appearance.Options.UseBackColor = true;
            this.btnChartPrint.Appearance.Options.UseFont = true;
            this.btnChartPrint.Appearance.Options.UseForeColor = true;
            this.btnChartPrint.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnChartPrint.AppearancePressed.Options.UseForeColor = true;
            this.btnChartPrint.Location = new System.Drawing.Point(345, 3);
            this.btnChartPrint.Margin = new System.Windows.Forms.Padding(4);
            this.btnChartPrint.Name = "btnChartPrint";
            this.btnChartPrint.Size = new System.Drawing.Size(76, 28);
            this.btnChartPrint.TabIndex = 1295;
            this.btnChartPrint.Text = "차트출력";
            this.btnChartPrint.Click += new System.EventHandler(this.btnChartPrint_Click);
            // 
            // btnTxHistory
            // 
            this.btnTxHistory.AllowFocus = false;
            this.btnTxHistory.Appearance.BackColor = System.Drawing.Color.White;
            this.btnTxHistory.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnTxHistory.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnTxHistory.Appearance.Options.UseBackColor = true;
            this.btnTxHistory.Appearance.Options.UseFont = true;
            this.btnTxHistory.Appearance.Options.UseForeColor = true;
            this.btnTxHistory.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnTxHistory.Location = new System.Drawing.Point(0, 0);
            this.btnTxHistory.Margin = new System.Windows.Forms.Padding(4);
            this.btnTxHistory.Name = "btnTxHistory";
            this.btnTxHistory.Size = new System.Drawing.Size(85, 35);
            this.btnTxHistory.TabIndex = 1293;
            this.btnTxHistory.Text = "진료내역";
            this.btnTxHistory.Click += new System.EventHandler(this.btnTxHistory_Click);
            // 
            // btnBill
            // 
            this.btnBill.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBill.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnBill.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnBill.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnBill.Appearance.Options.UseBackColor = true;
            this.btnBill.Appearance.Options.UseFont = true;
            this.btnBill.Appearance.Options.UseForeColor = true;
            this.btnBill.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnBill.AppearancePressed.Options.UseForeColor = true;
            this.btnBill.Location = new System.Drawing.Point(511, 3);
            this.btnBill.Margin = new System.Windows.Forms.Padding(4);
            this.btnBill.Name = "btnBill";
            this.btnBill.Size = new System.Drawing.Size(76, 28);
            this.btnBill.TabIndex = 1293;
            this.btnBill.Text = "명세서";
            this.btnBill.Click += new System.EventHandler(this.btnBill_Click);
            // 
            // iButton1
            // 
            this.iButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.iButton1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(64)))), ((int)(((byte)(97)))));
            this.iButton1.FlatAppearance.BorderSize = 0;
            this.iButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.iButton1.ForeColor = System.Drawing.Color.White;
            this.iButton1.Location = new System.Drawing.Point(769, 9);
            this.iButton1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.iButton1.Name = "iButton1";
            this.iButton1.Size = new System.Drawing.Size(83, 35);
            this.iButton1.TabIndex = 1275;
            this.iButton1.Text = "상세금액";
            this.iButton1.UseVisualStyleBackColor = false;
            this.iButton1.Visible = false;
            // 
            // btnIssueReceipt
            // 
            this.btnIssueReceipt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnIssueReceipt.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnIssueReceipt.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnIssueReceipt.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnIssueReceipt.Appearance.Options.UseBackColor = true;
            this.btnIssueReceipt.Appearance.Options.UseFont = true;
            this.btnIssueReceipt.Appearance.Options.UseForeColor = true;
            this.btnIssueReceipt.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnIssueReceipt.AppearancePressed.Options.UseForeColor = true;
            this.btnIssueReceipt.Location = new System.Drawing.Point(429, 3);
            this.btnIssueReceipt.Margin = new System.Windows.Forms.Padding(4);
            this.btnIssueReceipt.Name = "btnIssueReceipt";
            this.btnIssueReceipt.Size = new System.Drawing.Size(76, 28);
            this.btnIssueReceipt.TabIndex = 1292;
            this.btnIssueReceipt.Text = "영수증";
            this.btnIssueReceipt.Click += new System.EventHandler(this.btnIssueReceipt_Click);
            // 
            // CmsIssueReceipt
            // 
            this.CmsIssueReceipt.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CmsIssueReceipt.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.CmsIssueReceipt.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsmiIssueReceipt,
            this.TsmiIssueReceiptDay,
            this.TsmiIssueReceiptDetail,
            this.TsmiReadAdjust});
            this.CmsIssueReceipt.Name = "CmsIssueReceipt";
            this.CmsIssueReceipt.Size = new System.Drawing.Size(268, 122);
            // 
            // TsmiIssueReceipt
            // 
            this.TsmiIssueReceipt.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.TsmiIssueReceipt.Name = "TsmiIssueReceipt";
            this.TsmiIssueReceipt.Size = new System.Drawing.Size(267, 24);
            this.TsmiIssueReceipt.Text = "일반영수증";
            this.TsmiIssueReceipt.Click += new System.EventHandler(this.TsmiIssueReceipt_Click);
            // 
            // TsmiIssueReceiptDay
            // 
            this.TsmiIssueReceiptDay.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.TsmiIssueReceiptDay.Name = "TsmiIssueReceiptDay";
            this.TsmiIssueReceiptDay.Size = new System.Drawing.Size(267, 24);
            this.TsmiIssueReceiptDay.Text = "일자별영수증";
            this.TsmiIssueReceiptDay.Click += new System.EventHandler(this.TsmiIssueReceiptDay_Click);
            // 
            // TsmiIssueReceiptDetail
            // 
            this.TsmiIssueReceiptDetail.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.TsmiIssueReceiptDetail.Name = "TsmiIssueReceiptDetail";
            this.TsmiIssueReceiptDetail.Size = new System.Drawing.Size(267, 24);
            this.TsmiIssueReceiptDetail.Text = "진료비세부산정내역";
            this.TsmiIssueReceiptDetail.Click += new System.EventHandler(this.TsmiIssueReceiptDetail_Click);
            // 
            // TsmiReadAdjust
            // 
            this.TsmiReadAdjust.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.TsmiReadAdjust.Name = "TsmiReadAdjust";
            this.TsmiReadAdjust.Size = new System.Drawing.Size(267, 24);
            this.TsmiReadAdjust.Text = "진료비납입확인서(연말정산)";
            this.TsmiReadAdjust.Click += new System.EventHandler(this.TsmiReadAdjust_Click);
            // 
            // CreateGalreriaTreatment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1920, 906);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.IconOptions.ShowIcon = false;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "CreateGalreriaTreatment";
            this.Text = "보험입력";
            this.Activated += new System.EventHandler(this.CreateGalreriaTreatment_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CreateGalreriaTreatment_FormClosing);
            this.Load += new System.EventHandler(this.CreateGalreriaTreatment_Load);
            this.Shown += new System.EventHandler(this.CreateGalreriaTreatment_Shown);
            this.Resize += new System.EventHandler(this.CreateGalreriaTreatment_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            this.contCal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtImage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlImg)).EndInit();
            this.pnlImg.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabRight)).EndInit();
            this.tabRight.ResumeLayout(false);
            this.xtrTabGalreria.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.xtrTabTxChart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            this.CmsIssueReceipt.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private iProCloud.iProControl.GalreriaControl.GALRERIA_Bundle galreRia_Bundle1;
        private iProCloud.iProControl.ucCalendar ucCalendar1;
        private iProCloud.iProControl.GalreriaControl.GALRERIA_Prescription Prescription;
        private iProCloud.iProControl.GalreriaControl.GALRERIA_DisplayPrice DisplaySumPrice;
        private DevExpress.XtraTab.XtraTabControl tabRight;
        private DevExpress.XtraTab.XtraTabPage xtrTabGalreria;
        private DevExpress.XtraTab.XtraTabPage xtrTabTxChart;
        private iProCloud.iProControl.GalreriaControl.GALRERIA_TreatDetail TreatDetail;
        private iProCloud.iProControl.GalreriaControl.GALRERIA_TreatHistory TreatHistory;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private iProCloud.iProControl.ucMiniTeeth ucMiniTeeth1;
        private System.Windows.Forms.ContextMenuStrip contCal;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private iProCloud.iProControl.TxControl.ucChart ucChart1;
        private iProCloud.iProControl.ComControl.IButton btnReadDetailGalreria;
        private System.Windows.Forms.ContextMenuStrip CmsIssueReceipt;
        private System.Windows.Forms.ToolStripMenuItem TsmiIssueReceipt;
        private System.Windows.Forms.ToolStripMenuItem TsmiIssueReceiptDay;
        private System.Windows.Forms.ToolStripMenuItem TsmiIssueReceiptDetail;
        private System.Windows.Forms.ToolStripMenuItem TsmiReadAdjust;
        private iProCloud.iProControl.GalreriaControl.GALRERIA_TreatInfo TreatInfo;
        private DevExpress.XtraEditors.MemoEdit txtImage;
        private iProCloud.iProControl.TxControl.ucMedicalAlert ucmemoAlert;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.PanelControl pnlImg;
        private DevExpress.XtraEditors.SimpleButton btnReadGalreria;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private DevExpress.XtraEditors.SimpleButton btnBill;
        private DevExpress.XtraEditors.SimpleButton btnIssueReceipt;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private iProCloud.iProControl.ComControl.IButton iButton1;
        private DevExpress.XtraEditors.SimpleButton btnTxHistory;
        private DevExpress.XtraEditors.SimpleButton btnGalreriaHistory;
        private DevExpress.XtraEditors.SimpleButton btnChartPrint;
        private DevExpress.XtraEditors.PanelControl panelControl7;
    }
}
