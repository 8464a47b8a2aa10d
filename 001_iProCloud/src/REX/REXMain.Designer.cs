namespace iProCloud.REX
{
    partial class REXMain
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
            this.accordionControl1 = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.accordionContentContainer1 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.accordionControlElement1 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnReadRexDashBoard = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnReadRexMainPeriod = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.navigationGroup = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnReadStatisticsMain0 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnReadStatisticsMain1 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnReadStatisticsMain2 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnReadStatisticsMain3 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnReadStatisticsMain4 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElement2 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnReadRexTreatReceipt = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnReadRexTreatReceiptPeriod = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnReadRexTreatReceiptDoctor = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnReadRexReceiptPatient = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnReadRexReceiptDetail = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElement13 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnReadRexMisu = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnReadRexNonInsIncome = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElement3 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnReadRexPatient_NewPatient = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnReadRexPatient_Visit = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnReadRexPatient_AppTime = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnReadRexIntroducer = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnReadREXDistribution = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElement8 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnReadRexUnionFee = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnReadRexChargeReport = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnReadRexChargeReport_Code = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnReadRexTreatFee = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnReadRexTreatDisease = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnReadRexTreatItems = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnReadRexPrescription = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnReadREXImplantDenture = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElement9 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnReadRexTreattPlan = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnReadRexBundleGroup = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnReadRexTreatTree = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnReadRexTreatOrtho = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnReadRexTreatPic = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElement20 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnReadRexReceiptReportSign = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.accordionControlElement22 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).BeginInit();
            this.accordionControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // accordionControl1
            // 
            this.accordionControl1.AllowItemSelection = true;
            this.accordionControl1.Appearance.AccordionControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(127)))));
            this.accordionControl1.Appearance.AccordionControl.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.accordionControl1.Appearance.AccordionControl.Options.UseBackColor = true;
            this.accordionControl1.Appearance.AccordionControl.Options.UseFont = true;
            this.accordionControl1.Appearance.Group.Default.Font = new System.Drawing.Font("맑은 고딕", 10.25F, System.Drawing.FontStyle.Bold);
            this.accordionControl1.Appearance.Group.Default.Options.UseFont = true;
            this.accordionControl1.Appearance.Item.Default.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(127)))));
            this.accordionControl1.Appearance.Item.Default.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.accordionControl1.Appearance.Item.Default.ForeColor = System.Drawing.Color.White;
            this.accordionControl1.Appearance.Item.Default.Options.UseBackColor = true;
            this.accordionControl1.Appearance.Item.Default.Options.UseFont = true;
            this.accordionControl1.Appearance.Item.Default.Options.UseForeColor = true;
            this.accordionControl1.Appearance.Item.Hovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(124)))), ((int)(((byte)(157)))));
            this.accordionControl1.Appearance.Item.Hovered.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.accordionControl1.Appearance.Item.Hovered.Options.UseBackColor = true;
            this.accordionControl1.Appearance.Item.Hovered.Options.UseFont = true;
            this.accordionControl1.Appearance.Item.Pressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(154)))), ((int)(((byte)(187)))));
            this.accordionControl1.Appearance.Item.Pressed.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.accordionControl1.Appearance.Item.Pressed.Options.UseBackColor = true;
            this.accordionControl1.Appearance.Item.Pressed.Options.UseFont = true;
            this.accordionControl1.Controls.Add(this.accordionContentContainer1);
            this.accordionControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.accordionControl1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElement1,
            this.navigationGroup,
            this.accordionControlElement2,
            this.accordionControlElement3,
            this.accordionControlElement8,
            this.accordionControlElement9,
            this.accordionControlElement20});
            this.accordionControl1.ExpandGroupOnHeaderClick = false;
            this.accordionControl1.ExpandItemOnHeaderClick = false;
            this.accordionControl1.Location = new System.Drawing.Point(0, 0);
            this.accordionControl1.Name = "accordionControl1";
            this.accordionControl1.OptionsMinimizing.AllowMinimizeMode = DevExpress.Utils.DefaultBoolean.True;
            this.accordionControl1.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Touch;
            this.accordionControl1.ShowItemExpandButtons = false;
            this.accordionControl1.ShowToolTips = false;
            this.accordionControl1.Size = new System.Drawing.Size(178, 785);
            this.accordionControl1.TabIndex = 14;
            this.accordionControl1.ViewType = DevExpress.XtraBars.Navigation.AccordionControlViewType.HamburgerMenu;
            this.accordionControl1.ElementClick += new DevExpress.XtraBars.Navigation.ElementClickEventHandler(this.accordionControl1_ElementClick);
            // 
            // accordionContentContainer1
            // 
            this.accordionContentContainer1.Name = "accordionContentContainer1";
            this.accordionContentContainer1.Size = new System.Drawing.Size(159, 76);
            this.accordionContentContainer1.TabIndex = 2;
            // 
            // accordionControlElement1
            // 
            this.accordionControlElement1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.btnReadRexDashBoard,
            this.btnReadRexMainPeriod});
            this.accordionControlElement1.Expanded = true;
            this.accordionControlElement1.Name = "accordionControlElement1";
            this.accordionControlElement1.Text = "현황";
            // 
            // btnReadRexDashBoard
            // 
            this.btnReadRexDashBoard.Name = "btnReadRexDashBoard";
            this.btnReadRexDashBoard.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnReadRexDashBoard.Text = "현황";
            this.btnReadRexDashBoard.Click += new System.EventHandler(this.btnReadRexDashBoard_Click);
            // 
            // btnReadRexMainPeriod
            // 
            this.btnReadRexMainPeriod.Name = "btnReadRexMainPeriod";
            this.btnReadRexMainPeriod.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnReadRexMainPeriod.Text = "기간별현황";
            this.btnReadRexMainPeriod.Click += new System.EventHandler(this.btnReadRexMainPeriod_Click);
            // 
            // navigationGroup
            // 
            this.navigationGroup.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.btnReadStatisticsMain0,
            this.btnReadStatisticsMain1,
            this.btnReadStatisticsMain2,
            this.btnReadStatisticsMain3,
            this.btnReadStatisticsMain4});
            this.navigationGroup.Expanded = true;
            this.navigationGroup.Name = "navigationGroup";
            this.navigationGroup.Text = "결산장부";
            // 
            // btnReadStatisticsMain0
            // 
            this.btnReadStatisticsMain0.Name = "btnReadStatisticsMain0";
            this.btnReadStatisticsMain0.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnReadStatisticsMain0.Tag = "0";
            this.btnReadStatisticsMain0.Text = "일별장부";
            this.btnReadStatisticsMain0.Click += new System.EventHandler(this.btnReadStatisticsMain_Click);
            // 
            // btnReadStatisticsMain1
            // 
            this.btnReadStatisticsMain1.Name = "btnReadStatisticsMain1";
            this.btnReadStatisticsMain1.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnReadStatisticsMain1.Tag = "1";
            this.btnReadStatisticsMain1.Text = "월간장부";
            this.btnReadStatisticsMain1.Click += new System.EventHandler(this.btnReadStatisticsMain_Click);
            // 
            // btnReadStatisticsMain2
            // 
            this.btnReadStatisticsMain2.Name = "btnReadStatisticsMain2";
            this.btnReadStatisticsMain2.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnReadStatisticsMain2.Tag = "2";
            this.btnReadStatisticsMain2.Text = "연간장부";
            this.btnReadStatisticsMain2.Click += new System.EventHandler(this.btnReadStatisticsMain_Click);
            // 
            // btnReadStatisticsMain3
            // 
            this.btnReadStatisticsMain3.Name = "btnReadStatisticsMain3";
            this.btnReadStatisticsMain3.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnReadStatisticsMain3.Tag = "3";
            this.btnReadStatisticsMain3.Text = "수입통계";
            this.btnReadStatisticsMain3.Click += new System.EventHandler(this.btnReadStatisticsMain_Click);
            // 
            // btnReadStatisticsMain4
            // 
            this.btnReadStatisticsMain4.Name = "btnReadStatisticsMain4";
            this.btnReadStatisticsMain4.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnReadStatisticsMain4.Tag = "4";
            this.btnReadStatisticsMain4.Text = "지출통계";
            this.btnReadStatisticsMain4.Click += new System.EventHandler(this.btnReadStatisticsMain_Click);
            // 
            // accordionControlElement2
            // 
            this.accordionControlElement2.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.btnReadRexTreatReceipt,
            this.btnReadRexTreatReceiptPeriod,
            this.btnReadRexTreatReceiptDoctor,
            this.btnReadRexReceiptPatient,
            this.btnReadRexReceiptDetail,
            this.accordionControlElement13,
            this.btnReadRexMisu,
            this.btnReadRexNonInsIncome});
            this.accordionControlElement2.Expanded = true;
            this.accordionControlElement2.Name = "accordionControlElement2";
            this.accordionControlElement2.Text = "진료비/수납";
            // 
            // btnReadRexTreatReceipt
            // 
            this.btnReadRexTreatReceipt.Name = "btnReadRexTreatReceipt";
            this.btnReadRexTreatReceipt.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnReadRexTreatReceipt.Text = "진료비 수납";
            this.btnReadRexTreatReceipt.Click += new System.EventHandler(this.btnReadRexTreatReceipt_Click);
            // 
            // btnReadRexTreatReceiptPeriod
            // 
            this.btnReadRexTreatReceiptPeriod.Name = "btnReadRexTreatReceiptPeriod";
            this.btnReadRexTreatReceiptPeriod.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnReadRexTreatReceiptPeriod.Text = "기간별진료비수납";
            this.btnReadRexTreatReceiptPeriod.Click += new System.EventHandler(this.btnReadRexTreatReceiptPeriod_Click);
            // 
            // btnReadRexTreatReceiptDoctor
            // 
            this.btnReadRexTreatReceiptDoctor.Name = "btnReadRexTreatReceiptDoctor";
            this.btnReadRexTreatReceiptDoctor.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnReadRexTreatReceiptDoctor.Text = "의사별진료비수납";
            this.btnReadRexTreatReceiptDoctor.Click += new System.EventHandler(this.btnReadRexTreatReceiptDoctor_Click);
            // 
            // btnReadRexReceiptPatient
            // 
            this.btnReadRexReceiptPatient.Name = "btnReadRexReceiptPatient";
            this.btnReadRexReceiptPatient.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnReadRexReceiptPatient.Text = "수납정보";
            this.btnReadRexReceiptPatient.Click += new System.EventHandler(this.btnReadRexReceiptPatient_Click);
            // 
            // btnReadRexReceiptDetail
            // 
            this.btnReadRexReceiptDetail.Name = "btnReadRexReceiptDetail";
            this.btnReadRexReceiptDetail.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnReadRexReceiptDetail.Text = "수납내역상세보기";
            this.btnReadRexReceiptDetail.Click += new System.EventHandler(this.btnReadRexReceiptDetail_Click);
            // 
            // accordionControlElement13
            // 
            this.accordionControlElement13.Name = "accordionControlElement13";
            this.accordionControlElement13.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElement13.Text = "수납계획현황";
            this.accordionControlElement13.Visible = false;
            // 
            // btnReadRexMisu
            // 
            this.btnReadRexMisu.Name = "btnReadRexMisu";
            this.btnReadRexMisu.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnReadRexMisu.Text = "미수금현황";
            this.btnReadRexMisu.Click += new System.EventHandler(this.btnReadRexMisu_Click);
            // 
            // btnReadRexNonInsIncome
            // 
            this.btnReadRexNonInsIncome.Name = "btnReadRexNonInsIncome";
            this.btnReadRexNonInsIncome.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnReadRexNonInsIncome.Text = "진료유형별 비보험 수입";
            this.btnReadRexNonInsIncome.Click += new System.EventHandler(this.btnReadRexNonInsIncome_Click);
            // 
            // accordionControlElement3
            // 
            this.accordionControlElement3.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.btnReadRexPatient_NewPatient,
            this.btnReadRexPatient_Visit,
            this.btnReadRexPatient_AppTime,
            this.btnReadRexIntroducer,
            this.btnReadREXDistribution});
            this.accordionControlElement3.Expanded = true;
            this.accordionControlElement3.Name = "accordionControlElement3";
            this.accordionControlElement3.Text = "환자관련";
            // 
            // btnReadRexPatient_NewPatient
            // 
            this.btnReadRexPatient_NewPatient.Name = "btnReadRexPatient_NewPatient";
            this.btnReadRexPatient_NewPatient.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnReadRexPatient_NewPatient.Text = "신환현황";
            this.btnReadRexPatient_NewPatient.Click += new System.EventHandler(this.ReadRexNewPatient_Click);
            // 
            // btnReadRexPatient_Visit
            // 
            this.btnReadRexPatient_Visit.Name = "btnReadRexPatient_Visit";
            this.btnReadRexPatient_Visit.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnReadRexPatient_Visit.Text = "접수현황";
            this.btnReadRexPatient_Visit.Click += new System.EventHandler(this.ReadRexPatient_Visit_Click);
            // 
            // btnReadRexPatient_AppTime
            // 
            this.btnReadRexPatient_AppTime.Name = "btnReadRexPatient_AppTime";
            this.btnReadRexPatient_AppTime.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnReadRexPatient_AppTime.Text = "예약현황";
            this.btnReadRexPatient_AppTime.Click += new System.EventHandler(this.ReadRexPatient_App_Click);
            // 
            // btnReadRexIntroducer
            // 
            this.btnReadRexIntroducer.Name = "btnReadRexIntroducer";
            this.btnReadRexIntroducer.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnReadRexIntroducer.Text = "소개현황";
            // 
            // btnReadREXDistribution
            // 
            this.btnReadREXDistribution.Name = "btnReadREXDistribution";
            this.btnReadREXDistribution.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnReadREXDistribution.Text = "구분별현황";
            this.btnReadREXDistribution.Click += new System.EventHandler(this.btnReadREXDistribution_Click);
            // 
            // accordionControlElement8
            // 
            this.accordionControlElement8.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.btnReadRexUnionFee,
            this.btnReadRexChargeReport,
            this.btnReadRexChargeReport_Code,
            this.btnReadRexTreatFee,
            this.btnReadRexTreatDisease,
            this.btnReadRexTreatItems,
            this.btnReadRexPrescription,
            this.btnReadREXImplantDenture});
            this.accordionControlElement8.Expanded = true;
            this.accordionControlElement8.Name = "accordionControlElement8";
            this.accordionControlElement8.Text = "보험";
            // 
            // btnReadRexUnionFee
            // 
            this.btnReadRexUnionFee.Name = "btnReadRexUnionFee";
            this.btnReadRexUnionFee.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnReadRexUnionFee.Text = "청구보고서";
            this.btnReadRexUnionFee.Click += new System.EventHandler(this.btnReadRexUnionFee_Click);
            // 
            // btnReadRexChargeReport
            // 
            this.btnReadRexChargeReport.Name = "btnReadRexChargeReport";
            this.btnReadRexChargeReport.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnReadRexChargeReport.Text = "심사 조정/불능 내역";
            this.btnReadRexChargeReport.Click += new System.EventHandler(this.btnReadRexChargeReport_Click);
            // 
            // btnReadRexChargeReport_Code
            // 
            this.btnReadRexChargeReport_Code.Name = "btnReadRexChargeReport_Code";
            this.btnReadRexChargeReport_Code.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnReadRexChargeReport_Code.Text = "심사 조정/불능 항목";
            this.btnReadRexChargeReport_Code.Click += new System.EventHandler(this.btnReadRexChargeReport_Code_Click);
            // 
            // btnReadRexTreatFee
            // 
            this.btnReadRexTreatFee.Name = "btnReadRexTreatFee";
            this.btnReadRexTreatFee.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnReadRexTreatFee.Text = "초/재진";
            this.btnReadRexTreatFee.Click += new System.EventHandler(this.btnReadRexTreatFee_Click);
            // 
            // btnReadRexTreatDisease
            // 
            this.btnReadRexTreatDisease.Name = "btnReadRexTreatDisease";
            this.btnReadRexTreatDisease.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnReadRexTreatDisease.Text = "주상병";
            this.btnReadRexTreatDisease.Click += new System.EventHandler(this.btnReadRexTreatDisease_Click);
            // 
            // btnReadRexTreatItems
            // 
            this.btnReadRexTreatItems.Name = "btnReadRexTreatItems";
            this.btnReadRexTreatItems.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnReadRexTreatItems.Text = "수가별";
            this.btnReadRexTreatItems.Click += new System.EventHandler(this.btnReadRexTreatItems_Click);
            // 
            // btnReadRexPrescription
            // 
            this.btnReadRexPrescription.Name = "btnReadRexPrescription";
            this.btnReadRexPrescription.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnReadRexPrescription.Text = "원외처방내역";
            this.btnReadRexPrescription.Click += new System.EventHandler(this.btnReadRexPrescription_Click);
            // 
            // btnReadREXImplantDenture
            // 
            this.btnReadREXImplantDenture.Name = "btnReadREXImplantDenture";
            this.btnReadREXImplantDenture.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnReadREXImplantDenture.Text = "보험 틀니/임플란트";
            this.btnReadREXImplantDenture.Click += new System.EventHandler(this.btnReadREXImplantDenture_Click);
            // 
            // accordionControlElement9
            // 
            this.accordionControlElement9.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.btnReadRexTreattPlan,
            this.btnReadRexBundleGroup,
            this.btnReadRexTreatTree,
            this.btnReadRexTreatOrtho,
            this.btnReadRexTreatPic});
            this.accordionControlElement9.Expanded = true;
            this.accordionControlElement9.Name = "accordionControlElement9";
            this.accordionControlElement9.Text = "진료";
            // 
            // btnReadRexTreattPlan
            // 
            this.btnReadRexTreattPlan.Name = "btnReadRexTreattPlan";
            this.btnReadRexTreattPlan.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnReadRexTreattPlan.Text = "치료계획현황";
            this.btnReadRexTreattPlan.Click += new System.EventHandler(this.btnReadRexTreattPlan_Click);
            // 
            // btnReadRexBundleGroup
            // 
            this.btnReadRexBundleGroup.Name = "btnReadRexBundleGroup";
            this.btnReadRexBundleGroup.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnReadRexBundleGroup.Text = "묶음버튼";
            this.btnReadRexBundleGroup.Click += new System.EventHandler(this.btnReadRexBundleGroup_Click);
            // 
            // btnReadRexTreatTree
            // 
            this.btnReadRexTreatTree.Name = "btnReadRexTreatTree";
            this.btnReadRexTreatTree.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnReadRexTreatTree.Text = "진료트리";
            // 
            // btnReadRexTreatOrtho
            // 
            this.btnReadRexTreatOrtho.Name = "btnReadRexTreatOrtho";
            this.btnReadRexTreatOrtho.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnReadRexTreatOrtho.Text = "Ortho";
            this.btnReadRexTreatOrtho.Click += new System.EventHandler(this.btnReadRexTreatOrtho_Click);
            // 
            // btnReadRexTreatPic
            // 
            this.btnReadRexTreatPic.Name = "btnReadRexTreatPic";
            this.btnReadRexTreatPic.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnReadRexTreatPic.Text = "서식/동의서/Scan";
            this.btnReadRexTreatPic.Click += new System.EventHandler(this.btnReadRexTreatPic_Click);
            // 
            // accordionControlElement20
            // 
            this.accordionControlElement20.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.btnReadRexReceiptReportSign});
            this.accordionControlElement20.Expanded = true;
            this.accordionControlElement20.Name = "accordionControlElement20";
            this.accordionControlElement20.Text = "행정관련";
            // 
            // btnReadRexReceiptReportSign
            // 
            this.btnReadRexReceiptReportSign.ContentContainer = this.accordionContentContainer1;
            this.btnReadRexReceiptReportSign.Name = "btnReadRexReceiptReportSign";
            this.btnReadRexReceiptReportSign.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnReadRexReceiptReportSign.Text = "본인부담금수납대장";
            // 
            // pnlMain
            // 
            this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(178, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(979, 785);
            this.pnlMain.TabIndex = 15;
            // 
            // accordionControlElement22
            // 
            this.accordionControlElement22.Name = "accordionControlElement22";
            this.accordionControlElement22.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElement22.Text = "진료유형별 비보험 수입";
            // 
            // REXMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.accordionControl1);
            this.Name = "REXMain";
            this.Size = new System.Drawing.Size(1157, 785);
            this.Load += new System.EventHandler(this.REXMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).EndInit();
            this.accordionControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraBars.Navigation.AccordionControl accordionControl1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement navigationGroup;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnReadStatisticsMain0;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnReadStatisticsMain1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnReadStatisticsMain2;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnReadStatisticsMain3;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnReadStatisticsMain4;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement2;
        private System.Windows.Forms.Panel pnlMain;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnReadRexDashBoard;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnReadRexMainPeriod;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnReadRexReceiptDetail;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnReadRexTreatReceipt;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnReadRexTreatReceiptPeriod;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnReadRexTreatReceiptDoctor;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement13;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnReadRexMisu;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement3;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement8;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnReadRexUnionFee;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnReadRexTreatFee;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnReadRexTreatDisease;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnReadRexTreatItems;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnReadRexPrescription;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnReadREXImplantDenture;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnReadRexPatient_NewPatient;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnReadRexPatient_Visit;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnReadRexPatient_AppTime;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnReadRexReceiptPatient;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnReadREXDistribution;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement9;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnReadRexTreattPlan;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnReadRexBundleGroup;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnReadRexTreatTree;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnReadRexTreatOrtho;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnReadRexTreatPic;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement20;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnReadRexReceiptReportSign;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement22;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnReadRexNonInsIncome;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnReadRexChargeReport;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnReadRexChargeReport_Code;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnReadRexIntroducer;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer1;
    }
}
