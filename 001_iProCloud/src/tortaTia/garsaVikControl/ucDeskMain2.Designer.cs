namespace iProCloud.iProControl
{
    partial class ucDeskMain2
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
            DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer widgetDockingContainer1 = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer();
            DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer widgetDockingContainer2 = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer();
            DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer widgetDockingContainer3 = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer();
            DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer widgetDockingContainer4 = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer();
            DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer widgetDockingContainer5 = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer();
            DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer widgetDockingContainer6 = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer();
            DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer widgetDockingContainer7 = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer();
            DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer widgetDockingContainer8 = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer();
            DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer widgetDockingContainer9 = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer();
            DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer widgetDockingContainer10 = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer();
            DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer widgetDockingContainer11 = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer();
            DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer widgetDockingContainer12 = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer();
            this.docPatient = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
            this.docPatientCC = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
            this.docPatientMemo = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
            this.docReceipt = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
            this.docPatientInfo = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
            this.docVisit = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
            this.docAppTime = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.documentManager1 = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
            this.widgetView1 = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView(this.components);
            this.pnlLayout = new DevExpress.XtraEditors.PanelControl();
            this.btnLayoutinit = new DevExpress.XtraEditors.SimpleButton();
            this.btnLayoutChange = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.docPatient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.docPatientCC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.docPatientMemo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.docReceipt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.docPatientInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.docVisit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.docAppTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.widgetView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLayout)).BeginInit();
            this.pnlLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // docPatient
            // 
            this.docPatient.Caption = "환자정보";
            this.docPatient.ControlName = "Patient";
            this.docPatient.ControlTypeName = "iProCloud.iProControl.RxControl.ucPatient";
            this.docPatient.FreeLayoutHeight.UnitType = DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.Pixel;
            this.docPatient.FreeLayoutHeight.UnitValue = 425D;
            this.docPatient.FreeLayoutWidth.UnitType = DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.Pixel;
            this.docPatient.FreeLayoutWidth.UnitValue = 760D;
            // 
            // docPatientCC
            // 
            this.docPatientCC.Caption = "CC";
            this.docPatientCC.ControlName = "PatientCC";
            this.docPatientCC.ControlTypeName = "iProCloud.iProControl.RxControl.Patient.CreatePatient.PInfo_TabPage.ucPatient_CC";
            this.docPatientCC.FloatLocation = new System.Drawing.Point(-1546, 361);
            this.docPatientCC.FloatSize = new System.Drawing.Size(127, 343);
            this.docPatientCC.FreeLayoutWidth.UnitType = DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.Pixel;
            this.docPatientCC.FreeLayoutWidth.UnitValue = 395D;
            this.docPatientCC.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.True;
            this.docPatientCC.Properties.ShowCloseButton = DevExpress.Utils.DefaultBoolean.True;
            // 
            // docPatientMemo
            // 
            this.docPatientMemo.Caption = "메모";
            this.docPatientMemo.ControlName = "PatientMemo";
            this.docPatientMemo.ControlTypeName = "iProCloud.iProControl.RxControl.Patient.CreatePatient.PInfo_TabPage.ucPatient_Memo";
            this.docPatientMemo.FloatLocation = new System.Drawing.Point(-1413, 395);
            this.docPatientMemo.FloatSize = new System.Drawing.Size(127, 727);
            this.docPatientMemo.FreeLayoutWidth.UnitType = DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.Pixel;
            this.docPatientMemo.FreeLayoutWidth.UnitValue = 395D;
            this.docPatientMemo.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.True;
            this.docPatientMemo.Properties.ShowCloseButton = DevExpress.Utils.DefaultBoolean.True;
            // 
            // docReceipt
            // 
            this.docReceipt.Caption = "수납";
            this.docReceipt.ControlName = "Receipt";
            this.docReceipt.ControlTypeName = "iProCloud.iProControl.RxControl.ucReceipt";
            this.docReceipt.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.True;
            this.docReceipt.Properties.AllowDragging = DevExpress.Utils.DefaultBoolean.True;
            this.docReceipt.Properties.ShowCloseButton = DevExpress.Utils.DefaultBoolean.True;
            // 
            // docPatientInfo
            // 
            this.docPatientInfo.Caption = "기타환자정보";
            this.docPatientInfo.ControlName = "PatientInfo";
            this.docPatientInfo.ControlTypeName = "iProCloud.iProControl.RxControl.ucPatientInfo";
            // 
            // docVisit
            // 
            this.docVisit.Caption = "접수";
            this.docVisit.ControlName = "Visit";
            this.docVisit.ControlTypeName = "iProCloud.iProControl.RxControl.ucVisitList";
            this.docVisit.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.True;
            this.docVisit.Properties.ShowCloseButton = DevExpress.Utils.DefaultBoolean.True;
            // 
            // docAppTime
            // 
            this.docAppTime.Caption = "예약";
            this.docAppTime.ControlName = "AppTime";
            this.docAppTime.ControlTypeName = "iProCloud.iProControl.RxControl.ucSimpleAppointment";
            this.docAppTime.FloatLocation = new System.Drawing.Point(-1222, 140);
            this.docAppTime.FloatSize = new System.Drawing.Size(470, 353);
            this.docAppTime.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.True;
            this.docAppTime.Properties.ShowCloseButton = DevExpress.Utils.DefaultBoolean.True;
            // 
            // documentManager1
            // 
            this.documentManager1.BarAndDockingController = this.barAndDockingController1;
            this.documentManager1.ContainerControl = this;
            this.documentManager1.MaxThumbnailCount = 8;
            this.documentManager1.View = this.widgetView1;
            this.documentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.widgetView1});
            // 
            // widgetView1
            // 
            this.widgetView1.DocumentProperties.AllowClose = false;
            this.widgetView1.DocumentProperties.AllowDragging = false;
            this.widgetView1.DocumentProperties.AllowFloat = false;
            this.widgetView1.DocumentProperties.AllowMaximize = false;
            this.widgetView1.DocumentProperties.AllowResize = false;
            this.widgetView1.DocumentProperties.ShowBorders = false;
            this.widgetView1.DocumentProperties.ShowCloseButton = false;
            this.widgetView1.DocumentProperties.ShowMaximizeButton = false;
            this.widgetView1.DocumentProperties.ShowMinimizeButton = false;
            this.widgetView1.Documents.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseDocument[] {
            this.docVisit,
            this.docPatientInfo,
            this.docPatient,
            this.docReceipt,
            this.docAppTime,
            this.docPatientCC,
            this.docPatientMemo});
            this.widgetView1.FlowLayoutProperties.FlowLayoutItems.AddRange(new DevExpress.XtraBars.Docking2010.Views.Widget.Document[] {
            this.docVisit,
            this.docPatientInfo,
            this.docPatient,
            this.docReceipt,
            this.docAppTime,
            this.docPatientCC,
            this.docPatientMemo});
            this.widgetView1.FreeLayoutProperties.FreeLayoutItems.AddRange(new DevExpress.XtraBars.Docking2010.Views.Widget.Document[] {
            this.docVisit,
            this.docPatientInfo,
            this.docPatient,
            this.docReceipt,
            this.docAppTime,
            this.docPatientCC,
            this.docPatientMemo});
            this.widgetView1.LayoutMode = DevExpress.XtraBars.Docking2010.Views.Widget.LayoutMode.FreeLayout;
            this.widgetView1.LoadingIndicatorProperties.CaptionToDescriptionDistance = 2;
            widgetDockingContainer4.Element = this.docPatient;
            widgetDockingContainer6.Element = this.docPatientCC;
            widgetDockingContainer7.Element = this.docPatientMemo;
            widgetDockingContainer5.Nodes.AddRange(new DevExpress.XtraBars.Docking2010.Views.Tabbed.DockingContainer[] {
            widgetDockingContainer6,
            widgetDockingContainer7});
            widgetDockingContainer5.Orientation = System.Windows.Forms.Orientation.Vertical;
            widgetDockingContainer5.Size.Width.UnitType = DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.Pixel;
            widgetDockingContainer5.Size.Width.UnitValue = 382.9473684210526D;
            widgetDockingContainer3.Nodes.AddRange(new DevExpress.XtraBars.Docking2010.Views.Tabbed.DockingContainer[] {
            widgetDockingContainer4,
            widgetDockingContainer5});
            widgetDockingContainer3.Size.Height.UnitType = DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.Pixel;
            widgetDockingContainer3.Size.Height.UnitValue = 425D;
            widgetDockingContainer3.Size.Width.UnitType = DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.Pixel;
            widgetDockingContainer3.Size.Width.UnitValue = 1150D;
            widgetDockingContainer8.Element = this.docReceipt;
            widgetDockingContainer9.Element = this.docPatientInfo;
            widgetDockingContainer2.Nodes.AddRange(new DevExpress.XtraBars.Docking2010.Views.Tabbed.DockingContainer[] {
            widgetDockingContainer3,
            widgetDockingContainer8,
            widgetDockingContainer9});
            widgetDockingContainer2.Orientation = System.Windows.Forms.Orientation.Vertical;
            widgetDockingContainer2.Size.Width.UnitType = DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.Pixel;
            widgetDockingContainer2.Size.Width.UnitValue = 1150D;
            widgetDockingContainer11.Element = this.docVisit;
            widgetDockingContainer12.Element = this.docAppTime;
            widgetDockingContainer10.Nodes.AddRange(new DevExpress.XtraBars.Docking2010.Views.Tabbed.DockingContainer[] {
            widgetDockingContainer11,
            widgetDockingContainer12});
            widgetDockingContainer10.Orientation = System.Windows.Forms.Orientation.Vertical;
            widgetDockingContainer1.Nodes.AddRange(new DevExpress.XtraBars.Docking2010.Views.Tabbed.DockingContainer[] {
            widgetDockingContainer2,
            widgetDockingContainer10});
            widgetDockingContainer1.Size.Height.UnitValue = 1.1573033707865168D;
            this.widgetView1.RootContainer.Nodes.AddRange(new DevExpress.XtraBars.Docking2010.Views.Tabbed.DockingContainer[] {
            widgetDockingContainer1});
            this.widgetView1.RootContainer.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.widgetView1.QueryControl += new DevExpress.XtraBars.Docking2010.Views.QueryControlEventHandler(this.widgetView1_QueryControl);
            // 
            // pnlLayout
            // 
            this.pnlLayout.Controls.Add(this.btnLayoutinit);
            this.pnlLayout.Controls.Add(this.btnLayoutChange);
            this.pnlLayout.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLayout.Location = new System.Drawing.Point(0, 0);
            this.pnlLayout.Name = "pnlLayout";
            this.pnlLayout.Size = new System.Drawing.Size(1300, 25);
            this.pnlLayout.TabIndex = 0;
            // 
            // btnLayoutinit
            // 
            this.btnLayoutinit.AllowFocus = false;
            this.btnLayoutinit.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnLayoutinit.Appearance.Options.UseFont = true;
            this.btnLayoutinit.AppearanceDisabled.BackColor = System.Drawing.Color.Silver;
            this.btnLayoutinit.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.btnLayoutinit.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLayoutinit.AppearanceDisabled.Options.UseFont = true;
            this.btnLayoutinit.Location = new System.Drawing.Point(161, 2);
            this.btnLayoutinit.Name = "btnLayoutinit";
            this.btnLayoutinit.Size = new System.Drawing.Size(155, 21);
            this.btnLayoutinit.TabIndex = 1;
            this.btnLayoutinit.Text = "데스크 화면 초기화";
            this.btnLayoutinit.Click += new System.EventHandler(this.btnLayoutinit_Click);
            // 
            // btnLayoutChange
            // 
            this.btnLayoutChange.AllowFocus = false;
            this.btnLayoutChange.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnLayoutChange.Appearance.Options.UseFont = true;
            this.btnLayoutChange.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.btnLayoutChange.AppearanceDisabled.Options.UseFont = true;
            this.btnLayoutChange.Location = new System.Drawing.Point(2, 2);
            this.btnLayoutChange.Name = "btnLayoutChange";
            this.btnLayoutChange.Size = new System.Drawing.Size(155, 21);
            this.btnLayoutChange.TabIndex = 0;
            this.btnLayoutChange.Text = "데스크 화면 설정";
            this.btnLayoutChange.Click += new System.EventHandler(this.btnLayoutChange_Click);
            // 
            // ucDeskMain2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.pnlLayout);
            this.Name = "ucDeskMain2";
            this.Size = new System.Drawing.Size(1300, 760);
            this.Load += new System.EventHandler(this.ucDeskMain2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.docPatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.docPatientCC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.docPatientMemo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.docReceipt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.docPatientInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.docVisit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.docAppTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.widgetView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLayout)).EndInit();
            this.pnlLayout.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
        private DevExpress.XtraBars.Docking2010.DocumentManager documentManager1;
        private DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView widgetView1;
        private DevExpress.XtraBars.Docking2010.Views.Widget.Document docVisit;
        private DevExpress.XtraBars.Docking2010.Views.Widget.Document docAppTime;
        private DevExpress.XtraBars.Docking2010.Views.Widget.Document docPatient;
        private DevExpress.XtraBars.Docking2010.Views.Widget.Document docReceipt;
        private DevExpress.XtraBars.Docking2010.Views.Widget.Document docPatientInfo;
        private DevExpress.XtraBars.Docking2010.Views.Widget.Document docPatientMemo;
        private DevExpress.XtraBars.Docking2010.Views.Widget.Document docPatientCC;
        private DevExpress.XtraEditors.PanelControl pnlLayout;
        private DevExpress.XtraEditors.SimpleButton btnLayoutinit;
        private DevExpress.XtraEditors.SimpleButton btnLayoutChange;
    }
}
