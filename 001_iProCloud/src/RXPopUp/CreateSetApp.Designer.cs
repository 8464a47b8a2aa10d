namespace iProCloud.RXPopUp;

using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using iProCloud.iProControl;
using iProCloud.iProControl.TxControl;

public partial class CreateSetApp
{
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DockManager(this.components);
            this.pnlGrid = new DockPanel();
            this.dnlAppTime = new DockPanel();
            this.dockPanel1_Container = new ControlContainer();
            this.dnlAppTimeHistory = new DockPanel();
            this.dockPanel2_Container = new ControlContainer();
            this.dnlRecall = new DockPanel();
            this.dockPanel3_Container = new ControlContainer();
            this.dnlNext = new DockPanel();
            this.dockPanel4_Container = new ControlContainer();
            this.dnlPatientNote = new DockPanel();
            this.dockPanel5_Container = new ControlContainer();
            this.dnlCallNote = new DockPanel();
            this.dockPanel7_Container = new ControlContainer();
            this.grdAppTime = new GridControl();
            this.grdAppTimeView = new GridView();
            this.gridColumn1 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.gridColumn4 = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.grdRecall = new GridControl();
            this.grdRecallView = new GridView();
            this.gridColumn5 = new GridColumn();
            this.gridColumn6 = new GridColumn();
            this.gridColumn7 = new GridColumn();
            this.gridColumn8 = new GridColumn();
            this.grdNext = new GridControl();
            this.grdNextView = new GridView();
            this.gridColumn9 = new GridColumn();
            this.gridColumn10 = new GridColumn();
            this.gridColumn12 = new GridColumn();
            this.grdPatientNote = new GridControl();
            this.grdPatientNoteView = new GridView();
            this.gridColumn21 = new GridColumn();
            this.gridColumn22 = new GridColumn();
            this.gridColumn23 = new GridColumn();
            this.gridColumn24 = new GridColumn();
            this.grdAppTimeHistory = new GridControl();
            this.grdAppTimeHistoryView = new GridView();
            this.gridColumn13 = new GridColumn();
            this.gridColumn15 = new GridColumn();
            this.grdCallNote = new GridControl();
            this.grdCallNoteView = new GridView();
            this.gridColumn17 = new GridColumn();
            this.gridColumn18 = new GridColumn();
            this.lblChartID = new LabelControl();
            this.txtPatientName = new TextEdit();
            this.chkAutoSMS = new CheckEdit();
            this.btnSmsSend = new SimpleButton();
            this.txtPhone = new TextEdit();
            this.btnAppDate6m = new SimpleButton();
            this.btnAppDate3m = new SimpleButton();
            this.btnAppDate1m = new SimpleButton();
            this.btnAppDate1w = new SimpleButton();
            this.lblAppTimeTo = new LabelControl();
            this.lblPatientInfo = new LabelControl();
            this.labelControl8 = new LabelControl();
            this.lblFulfillment = new LabelControl();
            this.btnSaveClose = new SimpleButton();
            this.btnSave = new SimpleButton();
            this.btnClose = new SimpleButton();
            this.btnFontColor5 = new SimpleButton();
            this.btnFontColor4 = new SimpleButton();
            this.btnFontColor3 = new SimpleButton();
            this.btnFontColor2 = new SimpleButton();
            this.btnFontColor1 = new SimpleButton();
            this.labelControl10 = new LabelControl();
            this.labelControl9 = new LabelControl();
            this.btnBackColor5 = new SimpleButton();
            this.btnBackColor4 = new SimpleButton();
            this.btnBackColor3 = new SimpleButton();
            this.btnBackColor2 = new SimpleButton();
            this.btnBackColor1 = new SimpleButton();
            this.btnTreatmentKind4 = new SimpleButton();
            this.btnTreatmentKind3 = new SimpleButton();
            this.btnTreatmentKind2 = new SimpleButton();
            this.btnTreatmentKind1 = new SimpleButton();
            this.btnPrint = new SimpleButton();
            this.grdTodo = new GridControl();
            this.grdTodoListView = new GridView();
            this.gridColumn29 = new GridColumn();
            this.gridColumn30 = new GridColumn();
            this.gridColumn31 = new GridColumn();
            this.gridColumn32 = new GridColumn();
            this.btnDuration4 = new SimpleButton();
            this.btnDuration3 = new SimpleButton();
            this.btnDuration2 = new SimpleButton();
            this.btnDuration1 = new SimpleButton();
            this.rdoAppKind = new RadioGroup();
            this.ucMedicalAlert1 = new ucMedicalAlert();
            this.dteAppDate = new DateEdit();
            this.cboDoctor = new ucDoctorCombo();
            this.cboChair = new ucCombo();
            this.gridColumn11 = new GridColumn();
            this.gridColumn19 = new GridColumn();
            this.pnlPage7 = new PanelControl();
            this.cboTreatmentKind = new ucCombo();
            this.cboTodoList = new ucCombo();
            this.cboFulfillment = new ucCombo();
            this.cboBackColor = new System.Windows.Forms.ComboBox();
            this.grpInfo = new PanelControl();
            this.pnlAppTimeInfo = new PanelControl();
            this.cboFontColor = new System.Windows.Forms.ComboBox();
            this.cboDuration = new ucCombo();
            this.cboAppEtcType = new ucCombo();
            this.gridColumn14 = new GridColumn();
            this.gridColumn16 = new GridColumn();
            this.gridColumn20 = new GridColumn();
            this.gridColumn25 = new GridColumn();
            this.cboAppTime = new ucCombo();
            this.pnlMiniTeeth = new PanelControl();
            this.btnTeethClose = new SimpleButton();
            this.ucMiniTeeth1 = new ucMiniTeeth();
            this.mmoTodo = new MemoEdit();
            this.mmoAppNote = new MemoEdit();
            this.pnlInfo6 = new PanelControl();
            this.pnlInfo5 = new PanelControl();
            this.pnlInfo4 = new PanelControl();
            this.pnlInfo3 = new PanelControl();
            this.pnlInfo2 = new PanelControl();
            this.pnlInfo1 = new PanelControl();
            this.btnTeeth = new SimpleButton();
            this.labelControl2 = new LabelControl();
            this.pnlInfoTop = new PanelControl();
            this.pnlInfo3Color = new PanelControl();
            this.lblInput = new LabelControl();
            this.lblChair = new LabelControl();
            this.lblNurse = new LabelControl();
            this.lblDoctor = new LabelControl();
            this.lblNote = new LabelControl();
            this.pnlInfo3detail = new PanelControl();
            this.labelControl7 = new LabelControl();
            this.labelControl6 = new LabelControl();
            this.lblSelectPatient = new LabelControl();
            this.btnNext = new SimpleButton();
            this.cmsSetting = new ContextMenuStrip(this.components);
            this.tsmAppColor = new ToolStripMenuItem();
            this.tsmSpecialTypeView = new ToolStripMenuItem();
            this.tsmEtcApp = new ToolStripMenuItem();
            this.tsmAppCancel = new ToolStripMenuItem();
            this.tsmAppNote = new ToolStripMenuItem();
            this.btnSetting = new SimpleButton();
            this.dockPanel1 = new DockPanel();
            this.btnTeethInput = new SimpleButton();
            this.cboNurse = new ucCombo();
            this.cboInput = new ucCombo();
            this.tsmAppNurse = new ToolStripMenuItem();
            this.tsmAppInput = new ToolStripMenuItem();
            this.pnlInfo2User = new PanelControl();
            this.picNaver = new PictureBox();
            this.picKakao = new PictureBox();
            this.pnlInfo6Save = new PanelControl();
            this.btnAppNote = new SimpleButton();
            this.gridColumn26 = new GridColumn();
            this.SuspendLayout();
            // 
            // dockManager1
            // 
            // DockManager
            this.dockManager1.Form = this;
            // 
            // pnlGrid
            // 
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.pnlGrid.Controls.AddRange(new System.Windows.Forms.Control[] { this.dockPanel1, this.dnlCallNote, this.dnlPatientNote, this.dnlNext, this.dnlRecall, this.dnlAppTimeHistory, this.dnlAppTime });
            // 
            // dnlAppTime
            // 
            this.dnlAppTime.Name = "dnlAppTime";
            this.dnlAppTime.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.dnlAppTime.Text = "▷ 예약현황";
            this.dnlAppTime.Height = 118;
            this.dnlAppTime.Controls.AddRange(new System.Windows.Forms.Control[] { this.dockPanel1_Container });
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanel1_Container.Controls.AddRange(new System.Windows.Forms.Control[] { this.grdAppTime });
            // 
            // dnlAppTimeHistory
            // 
            this.dnlAppTimeHistory.Name = "dnlAppTimeHistory";
            this.dnlAppTimeHistory.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.dnlAppTimeHistory.Text = "▷ 현재예약변경이력";
            this.dnlAppTimeHistory.Height = 118;
            this.dnlAppTimeHistory.Controls.AddRange(new System.Windows.Forms.Control[] { this.dockPanel2_Container });
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.dockPanel2_Container.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanel2_Container.Controls.AddRange(new System.Windows.Forms.Control[] { this.grdAppTimeHistory });
            // 
            // dnlRecall
            // 
            this.dnlRecall.Name = "dnlRecall";
            this.dnlRecall.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.dnlRecall.Text = "▷ 리콜";
            this.dnlRecall.Height = 118;
            this.dnlRecall.Controls.AddRange(new System.Windows.Forms.Control[] { this.dockPanel3_Container });
            this.dnlRecall.CustomButtonClick += this.dnlRecall_CustomButtonClick;
            // 
            // dockPanel3_Container
            // 
            this.dockPanel3_Container.Name = "dockPanel3_Container";
            this.dockPanel3_Container.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanel3_Container.Controls.AddRange(new System.Windows.Forms.Control[] { this.grdRecall });
            // 
            // dnlNext
            // 
            this.dnlNext.Name = "dnlNext";
            this.dnlNext.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.dnlNext.Text = "▷ NEXT";
            this.dnlNext.Height = 118;
            this.dnlNext.Controls.AddRange(new System.Windows.Forms.Control[] { this.dockPanel4_Container });
            // 
            // dockPanel4_Container
            // 
            this.dockPanel4_Container.Name = "dockPanel4_Container";
            this.dockPanel4_Container.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanel4_Container.Controls.AddRange(new System.Windows.Forms.Control[] { this.grdNext });
            // 
            // dnlPatientNote
            // 
            this.dnlPatientNote.Name = "dnlPatientNote";
            this.dnlPatientNote.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.dnlPatientNote.Text = "▷ 환자 메모";
            this.dnlPatientNote.Height = 118;
            this.dnlPatientNote.Controls.AddRange(new System.Windows.Forms.Control[] { this.dockPanel5_Container });
            // 
            // dockPanel5_Container
            // 
            this.dockPanel5_Container.Name = "dockPanel5_Container";
            this.dockPanel5_Container.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanel5_Container.Controls.AddRange(new System.Windows.Forms.Control[] { this.grdPatientNote });
            // 
            // dnlCallNote
            // 
            this.dnlCallNote.Name = "dnlCallNote";
            this.dnlCallNote.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.dnlCallNote.Text = "▷ 통화 메모";
            this.dnlCallNote.Height = 118;
            this.dnlCallNote.Controls.AddRange(new System.Windows.Forms.Control[] { this.dockPanel7_Container });
            // 
            // dockPanel7_Container
            // 
            this.dockPanel7_Container.Name = "dockPanel7_Container";
            this.dockPanel7_Container.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanel7_Container.Controls.AddRange(new System.Windows.Forms.Control[] { this.grdCallNote });
            // 
            // grdAppTime
            // 
            this.grdAppTime.Name = "grdAppTime";
            this.grdAppTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAppTime.MainView = this.grdAppTimeView;
            // 
            // grdAppTimeView
            // 
            this.grdAppTimeView.Name = "grdAppTimeView";
            this.grdAppTimeView.GridControl = this.grdAppTime;
            this.grdAppTimeView.OptionsBehavior.Editable = false;
            this.grdAppTimeView.OptionsView.ShowGroupPanel = false;
            this.grdAppTimeView.CustomDrawCell += this.grdAppTimeView_CustomDrawCell;
            this.grdAppTimeView.RowStyle += this.grdAppTimeView_RowStyle;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn4
            // 
            this.gridColumn4.Name = "gridColumn4";
            // 
            // gridColumn3
            // 
            this.gridColumn3.Name = "gridColumn3";
            // 
            // grdRecall
            // 
            this.grdRecall.Name = "grdRecall";
            this.grdRecall.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdRecall.MainView = this.grdRecallView;
            // 
            // grdRecallView
            // 
            this.grdRecallView.Name = "grdRecallView";
            this.grdRecallView.GridControl = this.grdRecall;
            this.grdRecallView.OptionsBehavior.Editable = false;
            this.grdRecallView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Name = "gridColumn5";
            // 
            // gridColumn6
            // 
            this.gridColumn6.Name = "gridColumn6";
            // 
            // gridColumn7
            // 
            this.gridColumn7.Name = "gridColumn7";
            // 
            // gridColumn8
            // 
            this.gridColumn8.Name = "gridColumn8";
            // 
            // grdNext
            // 
            this.grdNext.Name = "grdNext";
            this.grdNext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdNext.MainView = this.grdNextView;
            // 
            // grdNextView
            // 
            this.grdNextView.Name = "grdNextView";
            this.grdNextView.GridControl = this.grdNext;
            this.grdNextView.OptionsBehavior.Editable = false;
            this.grdNextView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Name = "gridColumn9";
            // 
            // gridColumn10
            // 
            this.gridColumn10.Name = "gridColumn10";
            // 
            // gridColumn12
            // 
            this.gridColumn12.Name = "gridColumn12";
            // 
            // grdPatientNote
            // 
            this.grdPatientNote.Name = "grdPatientNote";
            this.grdPatientNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPatientNote.MainView = this.grdPatientNoteView;
            // 
            // grdPatientNoteView
            // 
            this.grdPatientNoteView.Name = "grdPatientNoteView";
            this.grdPatientNoteView.GridControl = this.grdPatientNote;
            this.grdPatientNoteView.OptionsBehavior.Editable = false;
            this.grdPatientNoteView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Name = "gridColumn21";
            // 
            // gridColumn22
            // 
            this.gridColumn22.Name = "gridColumn22";
            // 
            // gridColumn23
            // 
            this.gridColumn23.Name = "gridColumn23";
            // 
            // gridColumn24
            // 
            this.gridColumn24.Name = "gridColumn24";
            // 
            // grdAppTimeHistory
            // 
            this.grdAppTimeHistory.Name = "grdAppTimeHistory";
            this.grdAppTimeHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAppTimeHistory.MainView = this.grdAppTimeHistoryView;
            // 
            // grdAppTimeHistoryView
            // 
            this.grdAppTimeHistoryView.Name = "grdAppTimeHistoryView";
            this.grdAppTimeHistoryView.GridControl = this.grdAppTimeHistory;
            this.grdAppTimeHistoryView.OptionsBehavior.Editable = false;
            this.grdAppTimeHistoryView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Name = "gridColumn13";
            // 
            // gridColumn15
            // 
            this.gridColumn15.Name = "gridColumn15";
            // 
            // grdCallNote
            // 
            this.grdCallNote.Name = "grdCallNote";
            this.grdCallNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCallNote.MainView = this.grdCallNoteView;
            // 
            // grdCallNoteView
            // 
            this.grdCallNoteView.Name = "grdCallNoteView";
            this.grdCallNoteView.GridControl = this.grdCallNote;
            this.grdCallNoteView.OptionsBehavior.Editable = false;
            this.grdCallNoteView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Name = "gridColumn17";
            // 
            // gridColumn18
            // 
            this.gridColumn18.Name = "gridColumn18";
            // 
            // lblChartID
            // 
            this.lblChartID.Name = "lblChartID";
            this.lblChartID.Location = new System.Drawing.Point(216, 8);
            this.lblChartID.Size = new System.Drawing.Size(80, 20);
            this.lblChartID.Text = "";
            // 
            // txtPatientName
            // 
            this.txtPatientName.Name = "txtPatientName";
            this.txtPatientName.Location = new System.Drawing.Point(70, 4);
            this.txtPatientName.Size = new System.Drawing.Size(140, 26);
            this.txtPatientName.EditValueChanged += this.txtPatientName_EditValueChanged;
            this.txtPatientName.KeyDown += this.txtPatientName_KeyDown;
            this.txtPatientName.KeyUp += this.txtPatientName_KeyUp;
            // 
            // chkAutoSMS
            // 
            this.chkAutoSMS.Name = "chkAutoSMS";
            this.chkAutoSMS.Location = new System.Drawing.Point(216, 38);
            this.chkAutoSMS.Size = new System.Drawing.Size(90, 22);
            this.chkAutoSMS.Text = "문자 발송";
            // 
            // btnSmsSend
            // 
            this.btnSmsSend.Name = "btnSmsSend";
            this.btnSmsSend.Location = new System.Drawing.Point(310, 36);
            this.btnSmsSend.Size = new System.Drawing.Size(70, 26);
            this.btnSmsSend.Text = "문자";
            this.btnSmsSend.Click += this.btnSmsSend_Click;
            // 
            // txtPhone
            // 
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Location = new System.Drawing.Point(70, 36);
            this.txtPhone.Size = new System.Drawing.Size(140, 26);
            this.txtPhone.EditValueChanged += this.txtPhone_EditValueChanged;
            this.txtPhone.KeyPress += this.txtPhone_KeyPress;
            this.txtPhone.Leave += this.txtPhone_Leave;
            // 
            // btnAppDate6m
            // 
            this.btnAppDate6m.Name = "btnAppDate6m";
            this.btnAppDate6m.Location = new System.Drawing.Point(226, 36);
            this.btnAppDate6m.Size = new System.Drawing.Size(48, 26);
            this.btnAppDate6m.Text = "6달";
            this.btnAppDate6m.Click += this.btnAppDate_Click;
            // 
            // btnAppDate3m
            // 
            this.btnAppDate3m.Name = "btnAppDate3m";
            this.btnAppDate3m.Location = new System.Drawing.Point(174, 36);
            this.btnAppDate3m.Size = new System.Drawing.Size(48, 26);
            this.btnAppDate3m.Text = "3달";
            this.btnAppDate3m.Click += this.btnAppDate_Click;
            // 
            // btnAppDate1m
            // 
            this.btnAppDate1m.Name = "btnAppDate1m";
            this.btnAppDate1m.Location = new System.Drawing.Point(122, 36);
            this.btnAppDate1m.Size = new System.Drawing.Size(48, 26);
            this.btnAppDate1m.Text = "1달";
            this.btnAppDate1m.Click += this.btnAppDate_Click;
            // 
            // btnAppDate1w
            // 
            this.btnAppDate1w.Name = "btnAppDate1w";
            this.btnAppDate1w.Location = new System.Drawing.Point(70, 36);
            this.btnAppDate1w.Size = new System.Drawing.Size(48, 26);
            this.btnAppDate1w.Text = "1주";
            this.btnAppDate1w.Click += this.btnAppDate_Click;
            // 
            // lblAppTimeTo
            // 
            this.lblAppTimeTo.Name = "lblAppTimeTo";
            this.lblAppTimeTo.Location = new System.Drawing.Point(290, 8);
            this.lblAppTimeTo.Size = new System.Drawing.Size(60, 20);
            this.lblAppTimeTo.Text = "";
            // 
            // lblPatientInfo
            // 
            this.lblPatientInfo.Name = "lblPatientInfo";
            this.lblPatientInfo.Location = new System.Drawing.Point(300, 8);
            this.lblPatientInfo.Size = new System.Drawing.Size(200, 20);
            this.lblPatientInfo.Text = "";
            // 
            // labelControl8
            // 
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Location = new System.Drawing.Point(6, 8);
            this.labelControl8.Size = new System.Drawing.Size(60, 20);
            this.labelControl8.Text = "참고";
            // 
            // lblFulfillment
            // 
            this.lblFulfillment.Name = "lblFulfillment";
            this.lblFulfillment.Location = new System.Drawing.Point(6, 8);
            this.lblFulfillment.Size = new System.Drawing.Size(60, 20);
            this.lblFulfillment.Text = "이행";
            // 
            // btnSaveClose
            // 
            this.btnSaveClose.Name = "btnSaveClose";
            this.btnSaveClose.Location = new System.Drawing.Point(384, 6);
            this.btnSaveClose.Size = new System.Drawing.Size(80, 28);
            this.btnSaveClose.Text = "저장 후 닫기";
            this.btnSaveClose.Click += this.btnSaveClose_Click;
            // 
            // btnSave
            // 
            this.btnSave.Name = "btnSave";
            this.btnSave.Location = new System.Drawing.Point(300, 6);
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.Text = "저장";
            this.btnSave.Click += this.btnSave_Click;
            // 
            // btnClose
            // 
            this.btnClose.Name = "btnClose";
            this.btnClose.Location = new System.Drawing.Point(468, 6);
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.Text = "닫기";
            this.btnClose.Click += this.btnClose_Click;
            // 
            // btnFontColor5
            // 
            this.btnFontColor5.Name = "btnFontColor5";
            this.btnFontColor5.Location = new System.Drawing.Point(420, 2);
            this.btnFontColor5.Size = new System.Drawing.Size(24, 24);
            this.btnFontColor5.Text = "";
            this.btnFontColor5.Click += this.btnColor_Click;
            // 
            // btnFontColor4
            // 
            this.btnFontColor4.Name = "btnFontColor4";
            this.btnFontColor4.Location = new System.Drawing.Point(394, 2);
            this.btnFontColor4.Size = new System.Drawing.Size(24, 24);
            this.btnFontColor4.Text = "";
            this.btnFontColor4.Click += this.btnColor_Click;
            // 
            // btnFontColor3
            // 
            this.btnFontColor3.Name = "btnFontColor3";
            this.btnFontColor3.Location = new System.Drawing.Point(368, 2);
            this.btnFontColor3.Size = new System.Drawing.Size(24, 24);
            this.btnFontColor3.Text = "";
            this.btnFontColor3.Click += this.btnColor_Click;
            // 
            // btnFontColor2
            // 
            this.btnFontColor2.Name = "btnFontColor2";
            this.btnFontColor2.Location = new System.Drawing.Point(342, 2);
            this.btnFontColor2.Size = new System.Drawing.Size(24, 24);
            this.btnFontColor2.Text = "";
            this.btnFontColor2.Click += this.btnColor_Click;
            // 
            // btnFontColor1
            // 
            this.btnFontColor1.Name = "btnFontColor1";
            this.btnFontColor1.Location = new System.Drawing.Point(316, 2);
            this.btnFontColor1.Size = new System.Drawing.Size(24, 24);
            this.btnFontColor1.Text = "";
            this.btnFontColor1.Click += this.btnColor_Click;
            // 
            // labelControl10
            // 
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Location = new System.Drawing.Point(276, 6);
            this.labelControl10.Size = new System.Drawing.Size(40, 20);
            this.labelControl10.Text = "글자";
            // 
            // labelControl9
            // 
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Location = new System.Drawing.Point(4, 6);
            this.labelControl9.Size = new System.Drawing.Size(40, 20);
            this.labelControl9.Text = "바탕";
            // 
            // btnBackColor5
            // 
            this.btnBackColor5.Name = "btnBackColor5";
            this.btnBackColor5.Location = new System.Drawing.Point(148, 2);
            this.btnBackColor5.Size = new System.Drawing.Size(24, 24);
            this.btnBackColor5.Text = "";
            this.btnBackColor5.Click += this.btnColor_Click;
            // 
            // btnBackColor4
            // 
            this.btnBackColor4.Name = "btnBackColor4";
            this.btnBackColor4.Location = new System.Drawing.Point(122, 2);
            this.btnBackColor4.Size = new System.Drawing.Size(24, 24);
            this.btnBackColor4.Text = "";
            this.btnBackColor4.Click += this.btnColor_Click;
            // 
            // btnBackColor3
            // 
            this.btnBackColor3.Name = "btnBackColor3";
            this.btnBackColor3.Location = new System.Drawing.Point(96, 2);
            this.btnBackColor3.Size = new System.Drawing.Size(24, 24);
            this.btnBackColor3.Text = "";
            this.btnBackColor3.Click += this.btnColor_Click;
            // 
            // btnBackColor2
            // 
            this.btnBackColor2.Name = "btnBackColor2";
            this.btnBackColor2.Location = new System.Drawing.Point(70, 2);
            this.btnBackColor2.Size = new System.Drawing.Size(24, 24);
            this.btnBackColor2.Text = "";
            this.btnBackColor2.Click += this.btnColor_Click;
            // 
            // btnBackColor1
            // 
            this.btnBackColor1.Name = "btnBackColor1";
            this.btnBackColor1.Location = new System.Drawing.Point(44, 2);
            this.btnBackColor1.Size = new System.Drawing.Size(24, 24);
            this.btnBackColor1.Text = "";
            this.btnBackColor1.Click += this.btnColor_Click;
            // 
            // btnTreatmentKind4
            // 
            this.btnTreatmentKind4.Name = "btnTreatmentKind4";
            this.btnTreatmentKind4.Location = new System.Drawing.Point(372, 4);
            this.btnTreatmentKind4.Size = new System.Drawing.Size(58, 26);
            this.btnTreatmentKind4.Text = "";
            this.btnTreatmentKind4.Click += this.btnTreatmentKind_Click;
            // 
            // btnTreatmentKind3
            // 
            this.btnTreatmentKind3.Name = "btnTreatmentKind3";
            this.btnTreatmentKind3.Location = new System.Drawing.Point(310, 4);
            this.btnTreatmentKind3.Size = new System.Drawing.Size(58, 26);
            this.btnTreatmentKind3.Text = "";
            this.btnTreatmentKind3.Click += this.btnTreatmentKind_Click;
            // 
            // btnTreatmentKind2
            // 
            this.btnTreatmentKind2.Name = "btnTreatmentKind2";
            this.btnTreatmentKind2.Location = new System.Drawing.Point(248, 4);
            this.btnTreatmentKind2.Size = new System.Drawing.Size(58, 26);
            this.btnTreatmentKind2.Text = "";
            this.btnTreatmentKind2.Click += this.btnTreatmentKind_Click;
            // 
            // btnTreatmentKind1
            // 
            this.btnTreatmentKind1.Name = "btnTreatmentKind1";
            this.btnTreatmentKind1.Location = new System.Drawing.Point(186, 4);
            this.btnTreatmentKind1.Size = new System.Drawing.Size(58, 26);
            this.btnTreatmentKind1.Text = "";
            this.btnTreatmentKind1.Click += this.btnTreatmentKind_Click;
            // 
            // btnPrint
            // 
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Location = new System.Drawing.Point(6, 6);
            this.btnPrint.Size = new System.Drawing.Size(80, 28);
            this.btnPrint.Text = "예약증";
            this.btnPrint.Click += this.btnPrint_Click;
            // 
            // grdTodo
            // 
            this.grdTodo.Name = "grdTodo";
            this.grdTodo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdTodo.MainView = this.grdTodoListView;
            // 
            // grdTodoListView
            // 
            this.grdTodoListView.Name = "grdTodoListView";
            this.grdTodoListView.GridControl = this.grdTodo;
            this.grdTodoListView.OptionsBehavior.Editable = false;
            this.grdTodoListView.OptionsView.ShowGroupPanel = false;
            this.grdTodoListView.Click += this.grdTodoListView_Click;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Name = "gridColumn29";
            // 
            // gridColumn30
            // 
            this.gridColumn30.Name = "gridColumn30";
            // 
            // gridColumn31
            // 
            this.gridColumn31.Name = "gridColumn31";
            // 
            // gridColumn32
            // 
            this.gridColumn32.Name = "gridColumn32";
            // 
            // btnDuration4
            // 
            this.btnDuration4.Name = "btnDuration4";
            this.btnDuration4.Location = new System.Drawing.Point(446, 36);
            this.btnDuration4.Size = new System.Drawing.Size(48, 26);
            this.btnDuration4.Text = "60분";
            this.btnDuration4.Click += this.btnDuration_Click;
            // 
            // btnDuration3
            // 
            this.btnDuration3.Name = "btnDuration3";
            this.btnDuration3.Location = new System.Drawing.Point(394, 36);
            this.btnDuration3.Size = new System.Drawing.Size(48, 26);
            this.btnDuration3.Text = "30분";
            this.btnDuration3.Click += this.btnDuration_Click;
            // 
            // btnDuration2
            // 
            this.btnDuration2.Name = "btnDuration2";
            this.btnDuration2.Location = new System.Drawing.Point(342, 36);
            this.btnDuration2.Size = new System.Drawing.Size(48, 26);
            this.btnDuration2.Text = "20분";
            this.btnDuration2.Click += this.btnDuration_Click;
            // 
            // btnDuration1
            // 
            this.btnDuration1.Name = "btnDuration1";
            this.btnDuration1.Location = new System.Drawing.Point(290, 36);
            this.btnDuration1.Size = new System.Drawing.Size(48, 26);
            this.btnDuration1.Text = "10분";
            this.btnDuration1.Click += this.btnDuration_Click;
            // 
            // rdoAppKind
            // 
            this.rdoAppKind.Name = "rdoAppKind";
            this.rdoAppKind.Location = new System.Drawing.Point(4, 4);
            this.rdoAppKind.Size = new System.Drawing.Size(300, 28);
            this.rdoAppKind.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "환자"), new DevExpress.XtraEditors.Controls.RadioGroupItem("9", "미등록환자"), new DevExpress.XtraEditors.Controls.RadioGroupItem("11", "그 외") });
            this.rdoAppKind.SelectedIndexChanged += this.rdoAppKind_SelectedIndexChanged;
            // 
            // ucMedicalAlert1
            // 
            this.ucMedicalAlert1.Name = "ucMedicalAlert1";
            this.ucMedicalAlert1.Location = new System.Drawing.Point(70, 66);
            this.ucMedicalAlert1.Size = new System.Drawing.Size(470, 26);
            // 
            // dteAppDate
            // 
            this.dteAppDate.Name = "dteAppDate";
            this.dteAppDate.Location = new System.Drawing.Point(70, 4);
            this.dteAppDate.Size = new System.Drawing.Size(120, 26);
            this.dteAppDate.ButtonClick += this.dteAppDate_ButtonClick;
            // 
            // cboDoctor
            // 
            this.cboDoctor.Name = "cboDoctor";
            this.cboDoctor.Location = new System.Drawing.Point(46, 4);
            this.cboDoctor.Size = new System.Drawing.Size(90, 26);
            // 
            // cboChair
            // 
            this.cboChair.Name = "cboChair";
            this.cboChair.ComboTextEdit = false;
            this.cboChair.Location = new System.Drawing.Point(454, 4);
            this.cboChair.Size = new System.Drawing.Size(90, 26);
            // 
            // gridColumn11
            // 
            this.gridColumn11.Name = "gridColumn11";
            // 
            // gridColumn19
            // 
            this.gridColumn19.Name = "gridColumn19";
            // 
            // pnlPage7
            // 
            this.pnlPage7.Name = "pnlPage7";
            this.pnlPage7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPage7.Controls.AddRange(new System.Windows.Forms.Control[] { this.grdTodo });
            // 
            // cboTreatmentKind
            // 
            this.cboTreatmentKind.Name = "cboTreatmentKind";
            this.cboTreatmentKind.ComboTextEdit = false;
            this.cboTreatmentKind.Location = new System.Drawing.Point(70, 4);
            this.cboTreatmentKind.Size = new System.Drawing.Size(110, 26);
            this.cboTreatmentKind.DTComboSelectedValue += this.cboTreatmentKind_DTComboSelectedValue;
            // 
            // cboTodoList
            // 
            this.cboTodoList.Name = "cboTodoList";
            this.cboTodoList.ComboTextEdit = false;
            this.cboTodoList.Location = new System.Drawing.Point(70, 4);
            this.cboTodoList.Size = new System.Drawing.Size(200, 26);
            // 
            // cboFulfillment
            // 
            this.cboFulfillment.Name = "cboFulfillment";
            this.cboFulfillment.ComboTextEdit = false;
            this.cboFulfillment.Location = new System.Drawing.Point(70, 4);
            this.cboFulfillment.Size = new System.Drawing.Size(140, 26);
            // 
            // cboBackColor
            // 
            this.cboBackColor.Name = "cboBackColor";
            this.cboBackColor.Location = new System.Drawing.Point(176, 2);
            this.cboBackColor.Size = new System.Drawing.Size(90, 24);
            this.cboBackColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboBackColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBackColor.DrawItem += this.cboColor_DrawItem;
            // 
            // grpInfo
            // 
            this.grpInfo.Name = "grpInfo";
            this.grpInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.grpInfo.Width = 560;
            this.grpInfo.Controls.AddRange(new System.Windows.Forms.Control[] { this.pnlAppTimeInfo, this.pnlInfoTop });
            // 
            // pnlAppTimeInfo
            // 
            this.pnlAppTimeInfo.Name = "pnlAppTimeInfo";
            this.pnlAppTimeInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAppTimeInfo.Controls.AddRange(new System.Windows.Forms.Control[] { this.pnlMiniTeeth, this.pnlPage7, this.pnlInfo6Save, this.pnlInfo6, this.pnlInfo5, this.pnlInfo4, this.pnlInfo3, this.pnlInfo2User, this.pnlInfo2, this.pnlInfo1 });
            // 
            // cboFontColor
            // 
            this.cboFontColor.Name = "cboFontColor";
            this.cboFontColor.Location = new System.Drawing.Point(448, 2);
            this.cboFontColor.Size = new System.Drawing.Size(90, 24);
            this.cboFontColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboFontColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFontColor.DrawItem += this.cboColor_DrawItem;
            // 
            // cboDuration
            // 
            this.cboDuration.Name = "cboDuration";
            this.cboDuration.ComboTextEdit = false;
            this.cboDuration.Location = new System.Drawing.Point(350, 4);
            this.cboDuration.Size = new System.Drawing.Size(80, 26);
            // 
            // cboAppEtcType
            // 
            this.cboAppEtcType.Name = "cboAppEtcType";
            this.cboAppEtcType.ComboTextEdit = false;
            this.cboAppEtcType.Location = new System.Drawing.Point(436, 4);
            this.cboAppEtcType.Size = new System.Drawing.Size(110, 26);
            // 
            // gridColumn14
            // 
            this.gridColumn14.Name = "gridColumn14";
            // 
            // gridColumn16
            // 
            this.gridColumn16.Name = "gridColumn16";
            // 
            // gridColumn20
            // 
            this.gridColumn20.Name = "gridColumn20";
            // 
            // gridColumn25
            // 
            this.gridColumn25.Name = "gridColumn25";
            // 
            // cboAppTime
            // 
            this.cboAppTime.Name = "cboAppTime";
            this.cboAppTime.ComboTextEdit = false;
            this.cboAppTime.Location = new System.Drawing.Point(196, 4);
            this.cboAppTime.Size = new System.Drawing.Size(90, 26);
            // 
            // pnlMiniTeeth
            // 
            this.pnlMiniTeeth.Name = "pnlMiniTeeth";
            this.pnlMiniTeeth.Location = new System.Drawing.Point(2, 200);
            this.pnlMiniTeeth.Size = new System.Drawing.Size(440, 150);
            this.pnlMiniTeeth.Visible = false;
            this.pnlMiniTeeth.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnTeethClose, this.ucMiniTeeth1 });
            // 
            // btnTeethClose
            // 
            this.btnTeethClose.Name = "btnTeethClose";
            this.btnTeethClose.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnTeethClose.Text = "닫기";
            this.btnTeethClose.Click += this.btnTeethClose_Click;
            // 
            // ucMiniTeeth1
            // 
            this.ucMiniTeeth1.Name = "ucMiniTeeth1";
            this.ucMiniTeeth1.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // mmoTodo
            // 
            this.mmoTodo.Name = "mmoTodo";
            this.mmoTodo.Location = new System.Drawing.Point(70, 34);
            this.mmoTodo.Size = new System.Drawing.Size(476, 52);
            this.mmoTodo.EditValueChanged += this.mmoTodo_EditValueChanged;
            // 
            // mmoAppNote
            // 
            this.mmoAppNote.Name = "mmoAppNote";
            this.mmoAppNote.Location = new System.Drawing.Point(70, 4);
            this.mmoAppNote.Size = new System.Drawing.Size(410, 72);
            this.mmoAppNote.KeyDown += this.mmoNote_KeyDown;
            // 
            // pnlInfo6
            // 
            this.pnlInfo6.Name = "pnlInfo6";
            this.pnlInfo6.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlInfo6.Height = 36;
            this.pnlInfo6.Controls.AddRange(new System.Windows.Forms.Control[] { this.cboFulfillment, this.lblFulfillment });
            // 
            // pnlInfo5
            // 
            this.pnlInfo5.Name = "pnlInfo5";
            this.pnlInfo5.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlInfo5.Height = 80;
            this.pnlInfo5.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnAppNote, this.mmoAppNote, this.labelControl8 });
            // 
            // pnlInfo4
            // 
            this.pnlInfo4.Name = "pnlInfo4";
            this.pnlInfo4.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlInfo4.Height = 90;
            this.pnlInfo4.Controls.AddRange(new System.Windows.Forms.Control[] { this.mmoTodo, this.btnTeethInput, this.btnTeeth, this.cboTodoList, this.lblNote });
            // 
            // pnlInfo3
            // 
            this.pnlInfo3.Name = "pnlInfo3";
            this.pnlInfo3.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlInfo3.Height = 64;
            this.pnlInfo3.Controls.AddRange(new System.Windows.Forms.Control[] { this.pnlInfo3Color, this.pnlInfo3detail, this.cboAppEtcType, this.btnTreatmentKind4, this.btnTreatmentKind3, this.btnTreatmentKind2, this.btnTreatmentKind1, this.cboTreatmentKind, this.labelControl7 });
            // 
            // pnlInfo2
            // 
            this.pnlInfo2.Name = "pnlInfo2";
            this.pnlInfo2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlInfo2.Height = 70;
            this.pnlInfo2.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnDuration4, this.btnDuration3, this.btnDuration2, this.btnDuration1, this.btnAppDate6m, this.btnAppDate3m, this.btnAppDate1m, this.btnAppDate1w, this.btnNext, this.cboDuration, this.lblAppTimeTo, this.cboAppTime, this.dteAppDate, this.labelControl6 });
            // 
            // pnlInfo1
            // 
            this.pnlInfo1.Name = "pnlInfo1";
            this.pnlInfo1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlInfo1.Height = 96;
            this.pnlInfo1.Controls.AddRange(new System.Windows.Forms.Control[] { this.ucMedicalAlert1, this.picKakao, this.picNaver, this.btnSmsSend, this.chkAutoSMS, this.txtPhone, this.labelControl2, this.lblPatientInfo, this.lblChartID, this.txtPatientName, this.lblSelectPatient });
            // 
            // btnTeeth
            // 
            this.btnTeeth.Name = "btnTeeth";
            this.btnTeeth.Location = new System.Drawing.Point(276, 4);
            this.btnTeeth.Size = new System.Drawing.Size(60, 26);
            this.btnTeeth.Text = "치아";
            this.btnTeeth.Click += this.btnTeeth_Click;
            // 
            // labelControl2
            // 
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Location = new System.Drawing.Point(6, 40);
            this.labelControl2.Size = new System.Drawing.Size(60, 20);
            this.labelControl2.Text = "연락처";
            // 
            // pnlInfoTop
            // 
            this.pnlInfoTop.Name = "pnlInfoTop";
            this.pnlInfoTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlInfoTop.Height = 36;
            this.pnlInfoTop.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnSetting, this.rdoAppKind });
            // 
            // pnlInfo3Color
            // 
            this.pnlInfo3Color.Name = "pnlInfo3Color";
            this.pnlInfo3Color.Location = new System.Drawing.Point(3, 31);
            this.pnlInfo3Color.Size = new System.Drawing.Size(545, 30);
            this.pnlInfo3Color.Controls.AddRange(new System.Windows.Forms.Control[] { this.cboFontColor, this.cboBackColor, this.btnFontColor5, this.btnBackColor5, this.btnFontColor4, this.btnBackColor4, this.btnFontColor3, this.btnBackColor3, this.btnFontColor2, this.btnBackColor2, this.btnFontColor1, this.btnBackColor1, this.labelControl10, this.labelControl9 });
            // 
            // lblInput
            // 
            this.lblInput.Name = "lblInput";
            this.lblInput.Location = new System.Drawing.Point(276, 8);
            this.lblInput.Size = new System.Drawing.Size(40, 20);
            this.lblInput.Text = "입력";
            // 
            // lblChair
            // 
            this.lblChair.Name = "lblChair";
            this.lblChair.Location = new System.Drawing.Point(412, 8);
            this.lblChair.Size = new System.Drawing.Size(40, 20);
            this.lblChair.Text = "체어";
            // 
            // lblNurse
            // 
            this.lblNurse.Name = "lblNurse";
            this.lblNurse.Location = new System.Drawing.Point(140, 8);
            this.lblNurse.Size = new System.Drawing.Size(40, 20);
            this.lblNurse.Text = "위생사";
            // 
            // lblDoctor
            // 
            this.lblDoctor.Name = "lblDoctor";
            this.lblDoctor.Location = new System.Drawing.Point(6, 8);
            this.lblDoctor.Size = new System.Drawing.Size(40, 20);
            this.lblDoctor.Text = "의사";
            // 
            // lblNote
            // 
            this.lblNote.Name = "lblNote";
            this.lblNote.Location = new System.Drawing.Point(6, 8);
            this.lblNote.Size = new System.Drawing.Size(60, 20);
            this.lblNote.Text = "노트";
            // 
            // pnlInfo3detail
            // 
            this.pnlInfo3detail.Name = "pnlInfo3detail";
            this.pnlInfo3detail.Location = new System.Drawing.Point(3, 31);
            this.pnlInfo3detail.Size = new System.Drawing.Size(10, 30);
            // 
            // labelControl7
            // 
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Location = new System.Drawing.Point(6, 8);
            this.labelControl7.Size = new System.Drawing.Size(60, 20);
            this.labelControl7.Text = "진료";
            // 
            // labelControl6
            // 
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Location = new System.Drawing.Point(6, 8);
            this.labelControl6.Size = new System.Drawing.Size(60, 20);
            this.labelControl6.Text = "예약일";
            // 
            // lblSelectPatient
            // 
            this.lblSelectPatient.Name = "lblSelectPatient";
            this.lblSelectPatient.Location = new System.Drawing.Point(6, 8);
            this.lblSelectPatient.Size = new System.Drawing.Size(60, 20);
            this.lblSelectPatient.Text = "환자";
            // 
            // btnNext
            // 
            this.btnNext.Name = "btnNext";
            this.btnNext.Location = new System.Drawing.Point(436, 4);
            this.btnNext.Size = new System.Drawing.Size(60, 26);
            this.btnNext.Text = "다음";
            this.btnNext.Click += this.btnNext_Click;
            // 
            // cmsSetting
            // 
            this.cmsSetting.Name = "cmsSetting";
            this.cmsSetting.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsmAppColor, this.tsmSpecialTypeView, this.tsmEtcApp, this.tsmAppCancel, this.tsmAppNote, this.tsmAppNurse, this.tsmAppInput });
            // 
            // tsmAppColor
            // 
            this.tsmAppColor.Name = "tsmAppColor";
            this.tsmAppColor.Text = "예약/글자 색상";
            this.tsmAppColor.Click += this.tsmAppColor_Click;
            // 
            // tsmSpecialTypeView
            // 
            this.tsmSpecialTypeView.Name = "tsmSpecialTypeView";
            this.tsmSpecialTypeView.Text = "예약종류";
            this.tsmSpecialTypeView.Click += this.tsmSpecialTypeView_Click;
            // 
            // tsmEtcApp
            // 
            this.tsmEtcApp.Name = "tsmEtcApp";
            this.tsmEtcApp.Text = "그 외 예약";
            this.tsmEtcApp.Click += this.tsmEtcApp_Click;
            // 
            // tsmAppCancel
            // 
            this.tsmAppCancel.Name = "tsmAppCancel";
            this.tsmAppCancel.Text = "취소사유";
            this.tsmAppCancel.Click += this.tsmAppCancel_Click;
            // 
            // tsmAppNote
            // 
            this.tsmAppNote.Name = "tsmAppNote";
            this.tsmAppNote.Text = "참고사항 문구";
            this.tsmAppNote.Click += this.tsmAppNote_Click;
            // 
            // btnSetting
            // 
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Location = new System.Drawing.Point(470, 4);
            this.btnSetting.Size = new System.Drawing.Size(80, 28);
            this.btnSetting.Text = "설정";
            this.btnSetting.Click += this.btnSetting_Click;
            // 
            // dockPanel1
            // 
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanel1.Visible = false;
            // 
            // btnTeethInput
            // 
            this.btnTeethInput.Name = "btnTeethInput";
            this.btnTeethInput.Location = new System.Drawing.Point(340, 4);
            this.btnTeethInput.Size = new System.Drawing.Size(60, 26);
            this.btnTeethInput.Text = "입력";
            this.btnTeethInput.Click += this.btnTeethInput_Click;
            // 
            // cboNurse
            // 
            this.cboNurse.Name = "cboNurse";
            this.cboNurse.ComboTextEdit = false;
            this.cboNurse.Location = new System.Drawing.Point(182, 4);
            this.cboNurse.Size = new System.Drawing.Size(90, 26);
            // 
            // cboInput
            // 
            this.cboInput.Name = "cboInput";
            this.cboInput.ComboTextEdit = false;
            this.cboInput.Location = new System.Drawing.Point(318, 4);
            this.cboInput.Size = new System.Drawing.Size(90, 26);
            // 
            // tsmAppNurse
            // 
            this.tsmAppNurse.Name = "tsmAppNurse";
            this.tsmAppNurse.Text = "위생사";
            this.tsmAppNurse.Click += this.tsmAppNurse_Click;
            // 
            // tsmAppInput
            // 
            this.tsmAppInput.Name = "tsmAppInput";
            this.tsmAppInput.Text = "입력자";
            this.tsmAppInput.Click += this.tsmAppInput_Click;
            // 
            // pnlInfo2User
            // 
            this.pnlInfo2User.Name = "pnlInfo2User";
            this.pnlInfo2User.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlInfo2User.Height = 36;
            this.pnlInfo2User.Controls.AddRange(new System.Windows.Forms.Control[] { this.cboChair, this.lblChair, this.cboInput, this.lblInput, this.cboNurse, this.lblNurse, this.cboDoctor, this.lblDoctor });
            // 
            // picNaver
            // 
            this.picNaver.Name = "picNaver";
            this.picNaver.Location = new System.Drawing.Point(386, 38);
            this.picNaver.Size = new System.Drawing.Size(22, 22);
            // 
            // picKakao
            // 
            this.picKakao.Name = "picKakao";
            this.picKakao.Location = new System.Drawing.Point(410, 38);
            this.picKakao.Size = new System.Drawing.Size(22, 22);
            // 
            // pnlInfo6Save
            // 
            this.pnlInfo6Save.Name = "pnlInfo6Save";
            this.pnlInfo6Save.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlInfo6Save.Height = 40;
            this.pnlInfo6Save.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnClose, this.btnSaveClose, this.btnSave, this.btnPrint });
            // 
            // btnAppNote
            // 
            this.btnAppNote.Name = "btnAppNote";
            this.btnAppNote.Location = new System.Drawing.Point(486, 4);
            this.btnAppNote.Size = new System.Drawing.Size(60, 26);
            this.btnAppNote.Text = "문구";
            this.btnAppNote.Click += this.btnAppNote_Click;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Name = "gridColumn26";
            // 
            // CreateSetApp
            // 
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.grpInfo, this.pnlGrid });
            this.ClientSize = new System.Drawing.Size(1000, 720);
            this.Text = "예약";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosed += this.CreateSetApp_FormClosed;
            this.Name = "CreateSetApp";
            this.ResumeLayout(false);
        }
}
