/*
 * Builds the message-sending dialog's controls and sets their initial layout, look and sample
 * values. The dialog has a phone-style preview (subject, picture, body and a byte counter), a
 * column for sender number, recipients, patient details and counts, a column with a message grid,
 * a substitution-word grid and format radio groups, and a bottom bar for scheduled sending and the
 * action buttons. Handlers are wired to their events by name, so a control's behaviour lives in
 * the method named beside it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using iProCloud.iProControl;
using iProCloud.iProControl.ComControl;

namespace iProCloud.SMS
{
	public partial class CreateSendSMS : XtraForm
	{
		private IContainer components = null;

		private PanelControl pnlInput;

		private PanelControl pnlRight;

		private PanelControl groupControl1;

		private Panel panel1;

		private PanelControl pnl_Msg;

		private PanelControl pnl_Format;

		/// <summary>
		/// The message grid's view is not editable and shows only the subject and k_MsgGubunName
		/// columns; the other bound columns stay hidden and just carry row data such as Comments,
		/// FilePath, LMSYN and the format fields.
		/// </summary>
		private GridControl grdMsg;

		private DevExpress.XtraGrid.Views.Grid.GridView grdMsgView;

		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

		private GridColumn gridColumn1;

		private GridColumn gridColumn2;

		private GridColumn gridColumn3;

		private GridColumn gridColumn14;

		/// <summary>
		/// Only the WORD and CHANGEWORD columns are visible; FIELD and TOOLTIP are hidden. Cells
		/// are drawn and rows sized through the CustomDrawCell and CalcRowHeight handlers.
		/// </summary>
		private GridControl grdWord;

		private DevExpress.XtraGrid.Views.Grid.GridView grdWordView;

		private GridColumn gridColumn15;

		private GridColumn gridColumn16;

		private GridColumn gridColumn18;

		private PanelControl panelControl4;

		/// <summary>
		/// rdoK, rdoS and rdoAll all raise rdoAll_CheckedChanged. rdoAll starts checked.
		/// </summary>
		private IRadioButton rdoK;

		private IRadioButton rdoS;

		private IRadioButton rdoAll;

		private PanelControl pnl_PtAll;

		private PanelControl pnl_Pt;

		private PanelControl pnl_TotalCnt;

		private PanelControl pnl_FindCnt;

		private PanelControl pnl_SendNumber;

		/// <summary>
		/// Starts hidden at height 7. Its Tag holds the text "216, 118", whose first number matches
		/// the panel width.
		/// </summary>
		private PanelControl pnl_SendCnt;

		private LabelControl labelControl30;

		private LabelControl labelControl29;

		private LabelControl labelControl28;

		private LabelControl labelControl27;

		private LabelControl labelControl37;

		private LabelControl labelControl26;

		private LabelControl labelControl17;

		private LabelControl labelControl22;

		private LabelControl labelControl21;

		private LabelControl labelControl20;

		private LabelControl labelControl36;

		private LabelControl labelControl18;

		private PanelControl pnl_img;

		private TextEdit TxtCntPatient;

		private TextEdit TxtCntNumber;

		private TextEdit TxtCntGardian;

		private TextEdit TxtCntNonPatient;

		private TextEdit TxtCntSMSN;

		private TextEdit TxtCntSMSNApp;

		private PanelControl panelControl6;

		/// <summary>
		/// Sits hidden at the top-left of pnl_img, covering almost all of that panel's 216×49 area.
		/// </summary>
		private TextEdit txtAlimTalk;

		private LabelControl labelControl3;

		private TextEdit txtFilePath;

		private SimpleButton BtnimgPlus;

		private SimpleButton BtnimgMinus;

		private LabelControl lblUnit;

		private SimpleButton btnThumnail;

		private SimpleButton btnSmsMsgSetSend;

		/// <summary>
		/// Disabled and read-only, so only code changes it. It starts as "0/88".
		/// </summary>
		private TextEdit txtByte;

		private PanelControl panelControl8;

		/// <summary>
		/// Limited to 2000 characters with no scroll bars. EditValueChanged, Click and KeyUp are
		/// all hooked.
		/// </summary>
		private MemoEdit mmoComments;

		/// <summary>
		/// Docked top, so it sits between the subject box (docked top, added later) and the
		/// fill-docked body.
		/// </summary>
		private PictureEdit picImg;

		private TextEdit TxtMsgSubject;

		private GridColumn gridColumn61;

		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit mmotxt;

		private GridColumn gridColumn8;

		private GridColumn gridColumn9;

		private GridColumn gridColumn10;

		private GridColumn gridColumn11;

		private GridColumn gridColumn19;

		private GridColumn gridColumn20;

		private GridColumn gridColumn4;

		private GridColumn gridColumn23;

		private GridColumn gridColumn37;

		private GridColumn gridColumn39;

		private GridColumn gridColumn30;

		private GridColumn gridColumn25;

		private GridColumn gridColumn31;

		private GridColumn gridColumn26;

		private PanelControl pnlAppSend;

		private LabelControl lblDis3;

		private DateEdit DtApp;

		private TimeEdit DtAppTime;

		private CheckEdit chkAppSend;

		private GroupBox grpDaysFormat;

		private RadioButton rdoDaysFormatE;

		private RadioButton rdoDaysFormatK;

		private GroupBox grpTimeFormat;

		private RadioButton RdoHMI;

		private RadioButton RdoHHMI;

		private GroupBox grpDateFormat;

		private RadioButton RdoMon;

		private RadioButton RdoHyphen;

		private SimpleButton btnSend;

		private SimpleButton BtnClear;

		/// <summary>
		/// The single Receiver column is read-only. Its repository editor applies a regex mask, so
		/// a value shows as three digits, three or four digits, then four digits, joined by
		/// hyphens.
		/// </summary>
		private GridControl grdReceiver;

		private DevExpress.XtraGrid.Views.Grid.GridView GrdReceiverView;

		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;

		private DevExpress.XtraGrid.Views.Grid.GridView gridView5;

		private PanelControl pnl_PtAll_Fill;

		private PanelControl pnl_PtAll_Fill_Right;

		private PanelControl pnl_PtAll_Fill_Left;

		private PanelControl pnl_PtTop;

		/// <summary>
		/// MaxLength 13 fits a hyphenated number such as 010-1111-1111. Its Leave event shares
		/// txtSenderNo_Leave with the sender box.
		/// </summary>
		private TextEdit txtReceiver;

		private LabelControl labelControl5;

		private SimpleButton BtnAddresseeMinus;

		private LabelControl labelControl33;

		private SimpleButton BtnAddresseePlus;

		private LabelControl lblUnit5;

		private LabelControl labelControl54;

		private TextEdit lblBrithDate;

		private LabelControl labelControl58;

		private TextEdit lblNextApp;

		private LabelControl labelControl57;

		private TextEdit lblNextRecall;

		private LabelControl labelControl56;

		private TextEdit lblLastDate;

		private LabelControl labelControl53;

		private LabelControl lblLastVisitDate;

		private LabelControl labelControl52;

		private LabelControl lblLastOrder;

		private PanelControl panelControl10;

		private LabelControl lblCntSms;

		private CheckEdit ChkLMSSend;

		private LabelControl lblConfirm;

		private double dblSendByteAllSum;

		private TextEdit lblCellPhone;

		/// <summary>
		/// Displayed with the numeric format "#,###,###", so 999999999 shows as 999,999,999.
		/// </summary>
		private TextEdit lblMisu;

		private LabelControl labelControl55;

		private LabelControl labelControl14;

		private TextEdit TxtCntAll;

		private LabelControl labelControl1;

		private CheckEdit ChkSendNoX;

		/// <summary>
		/// chkPatSend and chkGardSend both start checked and share chkSend_CheckedChanged.
		/// </summary>
		private CheckEdit chkPatSend;

		private CheckEdit chkGardSend;

		private SimpleButton btnSmsCnt;

		private SimpleButton btnClose;

		private TextEdit txtSenderNo;

		private LabelControl labelControl4;

		private PanelControl pnl_Right_Top;

		private ucCombo cboSMSGubun;

		private ucCombo cboConfirm;

		/// <summary>
		/// Every control field is null until InitializeComponent runs, so it must come first.
		/// </summary>
		public CreateSendSMS()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Each container calls BeginInit or SuspendLayout before its properties are set and
		/// EndInit or ResumeLayout at the end, so layout is computed once. Docked children are laid
		/// out in reverse order of Controls.Add, so reordering those calls moves the panels.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(CreateSendSMS));
			GridLevelNode gridLevelNode1 = new GridLevelNode();
			GridLevelNode gridLevelNode2 = new GridLevelNode();
			pnlInput = new PanelControl();
			panel1 = new Panel();
			lblUnit = new LabelControl();
			btnThumnail = new SimpleButton();
			btnSmsMsgSetSend = new SimpleButton();
			txtByte = new TextEdit();
			panelControl8 = new PanelControl();
			mmoComments = new MemoEdit();
			picImg = new PictureEdit();
			TxtMsgSubject = new TextEdit();
			pnl_FindCnt = new PanelControl();
			pnl_SendCnt = new PanelControl();
			labelControl30 = new LabelControl();
			labelControl29 = new LabelControl();
			labelControl28 = new LabelControl();
			labelControl27 = new LabelControl();
			labelControl37 = new LabelControl();
			labelControl26 = new LabelControl();
			labelControl17 = new LabelControl();
			labelControl22 = new LabelControl();
			labelControl21 = new LabelControl();
			labelControl20 = new LabelControl();
			labelControl36 = new LabelControl();
			labelControl18 = new LabelControl();
			TxtCntPatient = new TextEdit();
			TxtCntNumber = new TextEdit();
			TxtCntGardian = new TextEdit();
			TxtCntNonPatient = new TextEdit();
			TxtCntSMSN = new TextEdit();
			TxtCntSMSNApp = new TextEdit();
			pnl_img = new PanelControl();
			txtAlimTalk = new TextEdit();
			labelControl3 = new LabelControl();
			txtFilePath = new TextEdit();
			BtnimgPlus = new SimpleButton();
			BtnimgMinus = new SimpleButton();
			pnl_PtAll = new PanelControl();
			pnl_PtAll_Fill = new PanelControl();
			grdReceiver = new GridControl();
			GrdReceiverView = new DevExpress.XtraGrid.Views.Grid.GridView();
			gridColumn26 = new GridColumn();
			repositoryItemTextEdit2 = new RepositoryItemTextEdit();
			gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
			pnl_PtAll_Fill_Right = new PanelControl();
			pnl_PtAll_Fill_Left = new PanelControl();
			pnl_PtTop = new PanelControl();
			txtReceiver = new TextEdit();
			labelControl5 = new LabelControl();
			BtnAddresseeMinus = new SimpleButton();
			labelControl33 = new LabelControl();
			BtnAddresseePlus = new SimpleButton();
			pnl_Pt = new PanelControl();
			labelControl52 = new LabelControl();
			labelControl53 = new LabelControl();
			labelControl54 = new LabelControl();
			lblCellPhone = new TextEdit();
			lblMisu = new TextEdit();
			labelControl55 = new LabelControl();
			lblBrithDate = new TextEdit();
			labelControl56 = new LabelControl();
			lblLastDate = new TextEdit();
			labelControl57 = new LabelControl();
			lblNextRecall = new TextEdit();
			labelControl58 = new LabelControl();
			lblNextApp = new TextEdit();
			pnl_TotalCnt = new PanelControl();
			labelControl14 = new LabelControl();
			TxtCntAll = new TextEdit();
			labelControl1 = new LabelControl();
			panelControl6 = new PanelControl();
			pnl_SendNumber = new PanelControl();
			txtSenderNo = new TextEdit();
			labelControl4 = new LabelControl();
			ChkSendNoX = new CheckEdit();
			chkPatSend = new CheckEdit();
			chkGardSend = new CheckEdit();
			ChkLMSSend = new CheckEdit();
			pnlRight = new PanelControl();
			groupControl1 = new PanelControl();
			pnl_Msg = new PanelControl();
			grdMsg = new GridControl();
			grdMsgView = new DevExpress.XtraGrid.Views.Grid.GridView();
			gridColumn1 = new GridColumn();
			gridColumn61 = new GridColumn();
			gridColumn2 = new GridColumn();
			gridColumn3 = new GridColumn();
			gridColumn8 = new GridColumn();
			gridColumn9 = new GridColumn();
			gridColumn10 = new GridColumn();
			gridColumn39 = new GridColumn();
			gridColumn11 = new GridColumn();
			gridColumn19 = new GridColumn();
			gridColumn20 = new GridColumn();
			gridColumn4 = new GridColumn();
			gridColumn23 = new GridColumn();
			gridColumn37 = new GridColumn();
			gridColumn30 = new GridColumn();
			gridColumn25 = new GridColumn();
			gridColumn31 = new GridColumn();
			gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			pnl_Right_Top = new PanelControl();
			cboSMSGubun = new ucCombo();
			panelControl4 = new PanelControl();
			rdoK = new IRadioButton();
			rdoS = new IRadioButton();
			rdoAll = new IRadioButton();
			grdWord = new GridControl();
			grdWordView = new DevExpress.XtraGrid.Views.Grid.GridView();
			gridColumn15 = new GridColumn();
			mmotxt = new RepositoryItemMemoEdit();
			gridColumn16 = new GridColumn();
			gridColumn14 = new GridColumn();
			gridColumn18 = new GridColumn();
			pnl_Format = new PanelControl();
			grpDaysFormat = new GroupBox();
			rdoDaysFormatE = new RadioButton();
			rdoDaysFormatK = new RadioButton();
			grpTimeFormat = new GroupBox();
			RdoHMI = new RadioButton();
			RdoHHMI = new RadioButton();
			grpDateFormat = new GroupBox();
			RdoMon = new RadioButton();
			RdoHyphen = new RadioButton();
			btnSend = new SimpleButton();
			BtnClear = new SimpleButton();
			panelControl10 = new PanelControl();
			cboConfirm = new ucCombo();
			btnSmsCnt = new SimpleButton();
			btnClose = new SimpleButton();
			lblConfirm = new LabelControl();
			pnlAppSend = new PanelControl();
			lblDis3 = new LabelControl();
			DtApp = new DateEdit();
			DtAppTime = new TimeEdit();
			chkAppSend = new CheckEdit();
			lblCntSms = new LabelControl();
			((ISupportInitialize)pnlInput).BeginInit();
			pnlInput.SuspendLayout();
			panel1.SuspendLayout();
			((ISupportInitialize)txtByte.Properties).BeginInit();
			((ISupportInitialize)panelControl8).BeginInit();
			panelControl8.SuspendLayout();
			((ISupportInitialize)mmoComments.Properties).BeginInit();
			((ISupportInitialize)picImg.Properties).BeginInit();
			((ISupportInitialize)TxtMsgSubject.Properties).BeginInit();
			((ISupportInitialize)pnl_FindCnt).BeginInit();
			pnl_FindCnt.SuspendLayout();
			((ISupportInitialize)pnl_SendCnt).BeginInit();
			pnl_SendCnt.SuspendLayout();
			((ISupportInitialize)TxtCntPatient.Properties).BeginInit();
			((ISupportInitialize)TxtCntNumber.Properties).BeginInit();
			((ISupportInitialize)TxtCntGardian.Properties).BeginInit();
			((ISupportInitialize)TxtCntNonPatient.Properties).BeginInit();
			((ISupportInitialize)TxtCntSMSN.Properties).BeginInit();
			((ISupportInitialize)TxtCntSMSNApp.Properties).BeginInit();
			((ISupportInitialize)pnl_img).BeginInit();
			pnl_img.SuspendLayout();
			((ISupportInitialize)txtAlimTalk.Properties).BeginInit();
			((ISupportInitialize)txtFilePath.Properties).BeginInit();
			((ISupportInitialize)pnl_PtAll).BeginInit();
			pnl_PtAll.SuspendLayout();
			((ISupportInitialize)pnl_PtAll_Fill).BeginInit();
			pnl_PtAll_Fill.SuspendLayout();
			((ISupportInitialize)grdReceiver).BeginInit();
			((ISupportInitialize)GrdReceiverView).BeginInit();
			((ISupportInitialize)repositoryItemTextEdit2).BeginInit();
			((ISupportInitialize)gridView5).BeginInit();
			((ISupportInitialize)pnl_PtAll_Fill_Right).BeginInit();
			((ISupportInitialize)pnl_PtAll_Fill_Left).BeginInit();
			((ISupportInitialize)pnl_PtTop).BeginInit();
			pnl_PtTop.SuspendLayout();
			((ISupportInitialize)txtReceiver.Properties).BeginInit();
			((ISupportInitialize)pnl_Pt).BeginInit();
			pnl_Pt.SuspendLayout();
			((ISupportInitialize)lblCellPhone.Properties).BeginInit();
			((ISupportInitialize)lblMisu.Properties).BeginInit();
			((ISupportInitialize)lblBrithDate.Properties).BeginInit();
			((ISupportInitialize)lblLastDate.Properties).BeginInit();
			((ISupportInitialize)lblNextRecall.Properties).BeginInit();
			((ISupportInitialize)lblNextApp.Properties).BeginInit();
			((ISupportInitialize)pnl_TotalCnt).BeginInit();
			pnl_TotalCnt.SuspendLayout();
			((ISupportInitialize)TxtCntAll.Properties).BeginInit();
			((ISupportInitialize)panelControl6).BeginInit();
			((ISupportInitialize)pnl_SendNumber).BeginInit();
			pnl_SendNumber.SuspendLayout();
			((ISupportInitialize)txtSenderNo.Properties).BeginInit();
			((ISupportInitialize)ChkSendNoX.Properties).BeginInit();
			((ISupportInitialize)chkPatSend.Properties).BeginInit();
			((ISupportInitialize)chkGardSend.Properties).BeginInit();
			((ISupportInitialize)ChkLMSSend.Properties).BeginInit();
			((ISupportInitialize)pnlRight).BeginInit();
			pnlRight.SuspendLayout();
			((ISupportInitialize)groupControl1).BeginInit();
			groupControl1.SuspendLayout();
			((ISupportInitialize)pnl_Msg).BeginInit();
			pnl_Msg.SuspendLayout();
			((ISupportInitialize)grdMsg).BeginInit();
			((ISupportInitialize)grdMsgView).BeginInit();
			((ISupportInitialize)gridView1).BeginInit();
			((ISupportInitialize)pnl_Right_Top).BeginInit();
			pnl_Right_Top.SuspendLayout();
			((ISupportInitialize)panelControl4).BeginInit();
			panelControl4.SuspendLayout();
			((ISupportInitialize)grdWord).BeginInit();
			((ISupportInitialize)grdWordView).BeginInit();
			((ISupportInitialize)mmotxt).BeginInit();
			((ISupportInitialize)pnl_Format).BeginInit();
			pnl_Format.SuspendLayout();
			grpDaysFormat.SuspendLayout();
			grpTimeFormat.SuspendLayout();
			grpDateFormat.SuspendLayout();
			((ISupportInitialize)panelControl10).BeginInit();
			panelControl10.SuspendLayout();
			((ISupportInitialize)pnlAppSend).BeginInit();
			pnlAppSend.SuspendLayout();
			((ISupportInitialize)DtApp.Properties).BeginInit();
			((ISupportInitialize)DtApp.Properties.CalendarTimeProperties).BeginInit();
			((ISupportInitialize)DtAppTime.Properties).BeginInit();
			((ISupportInitialize)chkAppSend.Properties).BeginInit();
			SuspendLayout();
			// pnlInput
			pnlInput.BorderStyle = BorderStyles.NoBorder;
			pnlInput.Controls.Add(panel1);
			pnlInput.Controls.Add(pnl_FindCnt);
			pnlInput.Controls.Add(pnlRight);
			pnlInput.Dock = DockStyle.Top;
			pnlInput.Location = new Point(0, 0);
			pnlInput.Name = "pnlInput";
			pnlInput.Size = new Size(481, 616);
			pnlInput.TabIndex = 0;
			// panel1
			panel1.BackgroundImage = iProCloud.Properties.Resources.문자이미지2;
			panel1.BackgroundImageLayout = ImageLayout.Stretch;
			panel1.Controls.Add(lblUnit);
			panel1.Controls.Add(btnThumnail);
			panel1.Controls.Add(btnSmsMsgSetSend);
			panel1.Controls.Add(txtByte);
			panel1.Controls.Add(panelControl8);
			panel1.Location = new Point(12, 0);
			panel1.Name = "panel1";
			panel1.Size = new Size(194, 224);
			panel1.TabIndex = 0;
			// lblUnit
			lblUnit.Appearance.BackColor = Color.FromArgb(220, 231, 237);
			lblUnit.Appearance.Font = new Font("맑은 고딕", 8f);
			lblUnit.Appearance.Options.UseBackColor = true;
			lblUnit.Appearance.Options.UseFont = true;
			lblUnit.Location = new Point(116, 19);
			lblUnit.Name = "lblUnit";
			lblUnit.Size = new Size(22, 13);
			lblUnit.TabIndex = 1;
			lblUnit.Text = "byte";
			// btnThumnail
			btnThumnail.Appearance.BackColor = Color.FromArgb(183, 228, 251);
			btnThumnail.Appearance.BorderColor = Color.LightSteelBlue;
			btnThumnail.Appearance.Font = new Font("굴림체", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			btnThumnail.Appearance.Options.UseBackColor = true;
			btnThumnail.Appearance.Options.UseBorderColor = true;
			btnThumnail.Appearance.Options.UseFont = true;
			btnThumnail.ButtonStyle = BorderStyles.HotFlat;
			btnThumnail.Location = new Point(25, 201);
			btnThumnail.LookAndFeel.SkinName = "Black";
			btnThumnail.LookAndFeel.UseDefaultLookAndFeel = false;
			btnThumnail.Name = "btnThumnail";
			btnThumnail.Size = new Size(58, 17);
			btnThumnail.TabIndex = 2;
			btnThumnail.Text = "미리보기";
			btnThumnail.Click += new EventHandler(btnThumnail_Click);
			// btnSmsMsgSetSend
			btnSmsMsgSetSend.Appearance.BackColor = Color.FromArgb(183, 228, 251);
			btnSmsMsgSetSend.Appearance.BorderColor = Color.LightSteelBlue;
			btnSmsMsgSetSend.Appearance.Font = new Font("굴림체", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			btnSmsMsgSetSend.Appearance.Options.UseBackColor = true;
			btnSmsMsgSetSend.Appearance.Options.UseBorderColor = true;
			btnSmsMsgSetSend.Appearance.Options.UseFont = true;
			btnSmsMsgSetSend.ButtonStyle = BorderStyles.HotFlat;
			btnSmsMsgSetSend.Location = new Point(85, 201);
			btnSmsMsgSetSend.LookAndFeel.SkinName = "Black";
			btnSmsMsgSetSend.LookAndFeel.UseDefaultLookAndFeel = false;
			btnSmsMsgSetSend.Name = "btnSmsMsgSetSend";
			btnSmsMsgSetSend.Size = new Size(86, 17);
			btnSmsMsgSetSend.TabIndex = 3;
			btnSmsMsgSetSend.Text = "상용구 저장";
			btnSmsMsgSetSend.Click += new EventHandler(btnSmsMsgSetSend_Click);
			// txtByte
			txtByte.EditValue = "0/88";
			txtByte.Enabled = false;
			txtByte.Location = new Point(50, 18);
			txtByte.Name = "txtByte";
			txtByte.Properties.AllowFocused = false;
			txtByte.Properties.Appearance.BackColor = Color.FromArgb(220, 231, 237);
			txtByte.Properties.Appearance.Font = new Font("굴림체", 9f);
			txtByte.Properties.Appearance.Options.UseBackColor = true;
			txtByte.Properties.Appearance.Options.UseFont = true;
			txtByte.Properties.Appearance.Options.UseTextOptions = true;
			txtByte.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			txtByte.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			txtByte.Properties.AppearanceDisabled.BackColor = Color.FromArgb(220, 231, 237);
			txtByte.Properties.AppearanceDisabled.Font = new Font("굴림체", 9f);
			txtByte.Properties.AppearanceDisabled.ForeColor = Color.FromArgb(60, 60, 60);
			txtByte.Properties.AppearanceDisabled.Options.UseBackColor = true;
			txtByte.Properties.AppearanceDisabled.Options.UseFont = true;
			txtByte.Properties.AppearanceDisabled.Options.UseForeColor = true;
			txtByte.Properties.BorderStyle = BorderStyles.NoBorder;
			txtByte.Properties.ReadOnly = true;
			txtByte.Size = new Size(68, 16);
			txtByte.TabIndex = 0;
			// panelControl8
			panelControl8.BorderStyle = BorderStyles.NoBorder;
			panelControl8.Controls.Add(mmoComments);
			panelControl8.Controls.Add(picImg);
			panelControl8.Controls.Add(TxtMsgSubject);
			panelControl8.Location = new Point(25, 34);
			panelControl8.Name = "panelControl8";
			panelControl8.Size = new Size(150, 154);
			panelControl8.TabIndex = 1;
			// mmoComments
			mmoComments.Dock = DockStyle.Fill;
			mmoComments.EditValue = "12345678901234567890123456789012345678901234567890123456789012345678901234567890123456789012345678901234567890";
			mmoComments.Location = new Point(0, 92);
			mmoComments.Name = "mmoComments";
			mmoComments.Properties.Appearance.BackColor = Color.FromArgb(220, 231, 237);
			mmoComments.Properties.Appearance.Font = new Font("굴림체", 9f);
			mmoComments.Properties.Appearance.Options.UseBackColor = true;
			mmoComments.Properties.Appearance.Options.UseFont = true;
			mmoComments.Properties.AppearanceDisabled.Font = new Font("굴림체", 9f);
			mmoComments.Properties.AppearanceDisabled.ForeColor = Color.Black;
			mmoComments.Properties.AppearanceDisabled.Options.UseFont = true;
			mmoComments.Properties.AppearanceDisabled.Options.UseForeColor = true;
			mmoComments.Properties.BorderStyle = BorderStyles.NoBorder;
			mmoComments.Properties.MaxLength = 2000;
			mmoComments.Properties.ScrollBars = ScrollBars.None;
			mmoComments.Size = new Size(150, 62);
			mmoComments.TabIndex = 2;
			mmoComments.EditValueChanged += new EventHandler(mmoComments_EditValueChanged);
			mmoComments.Click += new EventHandler(mmoComments_Click);
			mmoComments.KeyUp += new KeyEventHandler(mmoComments_KeyUp);
			// picImg
			picImg.Dock = DockStyle.Top;
			picImg.EditValue = resources.GetObject("picImg.EditValue");
			picImg.Location = new Point(0, 18);
			picImg.Name = "picImg";
			picImg.Properties.AllowFocused = false;
			picImg.Properties.Appearance.BackColor = Color.FromArgb(220, 231, 237);
			picImg.Properties.Appearance.Options.UseBackColor = true;
			picImg.Properties.BorderStyle = BorderStyles.NoBorder;
			picImg.Properties.ShowMenu = false;
			picImg.Properties.SizeMode = PictureSizeMode.Squeeze;
			picImg.Size = new Size(150, 74);
			picImg.TabIndex = 1;
			picImg.VisibleChanged += new EventHandler(picImg_VisibleChanged);
			// TxtMsgSubject
			TxtMsgSubject.Dock = DockStyle.Top;
			TxtMsgSubject.Location = new Point(0, 0);
			TxtMsgSubject.Name = "TxtMsgSubject";
			TxtMsgSubject.Properties.Appearance.BackColor = Color.FromArgb(200, 231, 230);
			TxtMsgSubject.Properties.Appearance.Font = new Font("굴림체", 9f);
			TxtMsgSubject.Properties.Appearance.ForeColor = Color.Black;
			TxtMsgSubject.Properties.Appearance.Options.UseBackColor = true;
			TxtMsgSubject.Properties.Appearance.Options.UseFont = true;
			TxtMsgSubject.Properties.Appearance.Options.UseForeColor = true;
			TxtMsgSubject.Properties.AppearanceDisabled.BackColor = Color.FromArgb(200, 231, 230);
			TxtMsgSubject.Properties.AppearanceDisabled.Font = new Font("굴림체", 9f);
			TxtMsgSubject.Properties.AppearanceDisabled.ForeColor = Color.Black;
			TxtMsgSubject.Properties.AppearanceDisabled.Options.UseBackColor = true;
			TxtMsgSubject.Properties.AppearanceDisabled.Options.UseFont = true;
			TxtMsgSubject.Properties.AppearanceDisabled.Options.UseForeColor = true;
			TxtMsgSubject.Size = new Size(150, 18);
			TxtMsgSubject.TabIndex = 0;
			TxtMsgSubject.Tag = "";
			// pnl_FindCnt
			pnl_FindCnt.Appearance.BackColor = Color.FromArgb(89, 89, 91);
			pnl_FindCnt.Appearance.Options.UseBackColor = true;
			pnl_FindCnt.AutoSize = true;
			pnl_FindCnt.BorderStyle = BorderStyles.NoBorder;
			pnl_FindCnt.Controls.Add(pnl_SendCnt);
			pnl_FindCnt.Controls.Add(pnl_img);
			pnl_FindCnt.Controls.Add(pnl_PtAll);
			pnl_FindCnt.Controls.Add(pnl_Pt);
			pnl_FindCnt.Controls.Add(pnl_TotalCnt);
			pnl_FindCnt.Controls.Add(panelControl6);
			pnl_FindCnt.Controls.Add(pnl_SendNumber);
			pnl_FindCnt.Location = new Point(0, 225);
			pnl_FindCnt.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			pnl_FindCnt.LookAndFeel.UseDefaultLookAndFeel = false;
			pnl_FindCnt.Name = "pnl_FindCnt";
			pnl_FindCnt.Size = new Size(216, 390);
			pnl_FindCnt.TabIndex = 1;
			// pnl_SendCnt
			pnl_SendCnt.Appearance.BackColor = Color.FromArgb(89, 89, 91);
			pnl_SendCnt.Appearance.Options.UseBackColor = true;
			pnl_SendCnt.BorderStyle = BorderStyles.NoBorder;
			pnl_SendCnt.Controls.Add(labelControl30);
			pnl_SendCnt.Controls.Add(labelControl29);
			pnl_SendCnt.Controls.Add(labelControl28);
			pnl_SendCnt.Controls.Add(labelControl27);
			pnl_SendCnt.Controls.Add(labelControl37);
			pnl_SendCnt.Controls.Add(labelControl26);
			pnl_SendCnt.Controls.Add(labelControl17);
			pnl_SendCnt.Controls.Add(labelControl22);
			pnl_SendCnt.Controls.Add(labelControl21);
			pnl_SendCnt.Controls.Add(labelControl20);
			pnl_SendCnt.Controls.Add(labelControl36);
			pnl_SendCnt.Controls.Add(labelControl18);
			pnl_SendCnt.Controls.Add(TxtCntPatient);
			pnl_SendCnt.Controls.Add(TxtCntNumber);
			pnl_SendCnt.Controls.Add(TxtCntGardian);
			pnl_SendCnt.Controls.Add(TxtCntNonPatient);
			pnl_SendCnt.Controls.Add(TxtCntSMSN);
			pnl_SendCnt.Controls.Add(TxtCntSMSNApp);
			pnl_SendCnt.Dock = DockStyle.Fill;
			pnl_SendCnt.Location = new Point(0, 356);
			pnl_SendCnt.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			pnl_SendCnt.LookAndFeel.UseDefaultLookAndFeel = false;
			pnl_SendCnt.Name = "pnl_SendCnt";
			pnl_SendCnt.Size = new Size(216, 7);
			pnl_SendCnt.TabIndex = 3;
			pnl_SendCnt.Tag = "216, 118";
			pnl_SendCnt.Visible = false;
			// labelControl30
			labelControl30.Appearance.BackColor = Color.FromArgb(89, 89, 91);
			labelControl30.Appearance.Font = new Font("맑은 고딕", 10f, FontStyle.Bold, GraphicsUnit.Point, 129);
			labelControl30.Appearance.ForeColor = Color.FromArgb(255, 120, 0);
			labelControl30.Appearance.Options.UseBackColor = true;
			labelControl30.Appearance.Options.UseFont = true;
			labelControl30.Appearance.Options.UseForeColor = true;
			labelControl30.Location = new Point(191, 5);
			labelControl30.Name = "labelControl30";
			labelControl30.Size = new Size(14, 19);
			labelControl30.TabIndex = 1131;
			labelControl30.Text = "명";
			// labelControl29
			labelControl29.Appearance.BackColor = Color.FromArgb(89, 89, 91);
			labelControl29.Appearance.Font = new Font("맑은 고딕", 10f, FontStyle.Bold, GraphicsUnit.Point, 129);
			labelControl29.Appearance.ForeColor = Color.FromArgb(255, 120, 0);
			labelControl29.Appearance.Options.UseBackColor = true;
			labelControl29.Appearance.Options.UseFont = true;
			labelControl29.Appearance.Options.UseForeColor = true;
			labelControl29.Location = new Point(191, 99);
			labelControl29.Name = "labelControl29";
			labelControl29.Size = new Size(14, 19);
			labelControl29.TabIndex = 1126;
			labelControl29.Text = "건";
			// labelControl28
			labelControl28.Appearance.BackColor = Color.FromArgb(89, 89, 91);
			labelControl28.Appearance.Font = new Font("맑은 고딕", 10f, FontStyle.Bold, GraphicsUnit.Point, 129);
			labelControl28.Appearance.ForeColor = Color.FromArgb(255, 120, 0);
			labelControl28.Appearance.Options.UseBackColor = true;
			labelControl28.Appearance.Options.UseFont = true;
			labelControl28.Appearance.Options.UseForeColor = true;
			labelControl28.Location = new Point(191, 81);
			labelControl28.Name = "labelControl28";
			labelControl28.Size = new Size(14, 19);
			labelControl28.TabIndex = 1129;
			labelControl28.Text = "건";
			// labelControl27
			labelControl27.Appearance.BackColor = Color.FromArgb(89, 89, 91);
			labelControl27.Appearance.Font = new Font("맑은 고딕", 10f, FontStyle.Bold, GraphicsUnit.Point, 129);
			labelControl27.Appearance.ForeColor = Color.FromArgb(255, 120, 0);
			labelControl27.Appearance.Options.UseBackColor = true;
			labelControl27.Appearance.Options.UseFont = true;
			labelControl27.Appearance.Options.UseForeColor = true;
			labelControl27.Location = new Point(191, 62);
			labelControl27.Name = "labelControl27";
			labelControl27.Size = new Size(14, 19);
			labelControl27.TabIndex = 1128;
			labelControl27.Text = "건";
			// labelControl37
			labelControl37.Appearance.BackColor = Color.FromArgb(89, 89, 91);
			labelControl37.Appearance.Font = new Font("맑은 고딕", 10f, FontStyle.Bold, GraphicsUnit.Point, 129);
			labelControl37.Appearance.ForeColor = Color.FromArgb(255, 120, 0);
			labelControl37.Appearance.Options.UseBackColor = true;
			labelControl37.Appearance.Options.UseFont = true;
			labelControl37.Appearance.Options.UseForeColor = true;
			labelControl37.Location = new Point(191, 43);
			labelControl37.Name = "labelControl37";
			labelControl37.Size = new Size(14, 19);
			labelControl37.TabIndex = 1127;
			labelControl37.Text = "명";
			// labelControl26
			labelControl26.Appearance.BackColor = Color.FromArgb(89, 89, 91);
			labelControl26.Appearance.Font = new Font("맑은 고딕", 10f, FontStyle.Bold, GraphicsUnit.Point, 129);
			labelControl26.Appearance.ForeColor = Color.FromArgb(255, 120, 0);
			labelControl26.Appearance.Options.UseBackColor = true;
			labelControl26.Appearance.Options.UseFont = true;
			labelControl26.Appearance.Options.UseForeColor = true;
			labelControl26.Location = new Point(191, 24);
			labelControl26.Name = "labelControl26";
			labelControl26.Size = new Size(14, 19);
			labelControl26.TabIndex = 1127;
			labelControl26.Text = "명";
			// labelControl17
			labelControl17.Appearance.BackColor = Color.FromArgb(89, 89, 91);
			labelControl17.Appearance.Font = new Font("맑은 고딕", 10f, FontStyle.Bold, GraphicsUnit.Point, 129);
			labelControl17.Appearance.ForeColor = Color.White;
			labelControl17.Appearance.Options.UseBackColor = true;
			labelControl17.Appearance.Options.UseFont = true;
			labelControl17.Appearance.Options.UseForeColor = true;
			labelControl17.Location = new Point(90, 5);
			labelControl17.Name = "labelControl17";
			labelControl17.Size = new Size(60, 19);
			labelControl17.TabIndex = 1131;
			labelControl17.Text = "선택환자:";
			// labelControl22
			labelControl22.Appearance.BackColor = Color.FromArgb(89, 89, 91);
			labelControl22.Appearance.Font = new Font("맑은 고딕", 10f, FontStyle.Bold, GraphicsUnit.Point, 129);
			labelControl22.Appearance.ForeColor = Color.White;
			labelControl22.Appearance.Options.UseBackColor = true;
			labelControl22.Appearance.Options.UseFont = true;
			labelControl22.Appearance.Options.UseForeColor = true;
			labelControl22.Location = new Point(64, 99);
			labelControl22.Name = "labelControl22";
			labelControl22.Size = new Size(88, 19);
			labelControl22.TabIndex = 1126;
			labelControl22.Text = "번호누락건수:";
			// labelControl21
			labelControl21.Appearance.BackColor = Color.FromArgb(89, 89, 91);
			labelControl21.Appearance.Font = new Font("맑은 고딕", 10f, FontStyle.Bold, GraphicsUnit.Point, 129);
			labelControl21.Appearance.ForeColor = Color.White;
			labelControl21.Appearance.Options.UseBackColor = true;
			labelControl21.Appearance.Options.UseFont = true;
			labelControl21.Appearance.Options.UseForeColor = true;
			labelControl21.Location = new Point(21, 80);
			labelControl21.Name = "labelControl21";
			labelControl21.Size = new Size(132, 19);
			labelControl21.TabIndex = 1129;
			labelControl21.Text = "보호자SMS발송대상:";
			// labelControl20
			labelControl20.Appearance.BackColor = Color.FromArgb(89, 89, 91);
			labelControl20.Appearance.Font = new Font("맑은 고딕", 10f, FontStyle.Bold, GraphicsUnit.Point, 129);
			labelControl20.Appearance.ForeColor = Color.White;
			labelControl20.Appearance.Options.UseBackColor = true;
			labelControl20.Appearance.Options.UseFont = true;
			labelControl20.Appearance.Options.UseForeColor = true;
			labelControl20.Location = new Point(34, 61);
			labelControl20.Name = "labelControl20";
			labelControl20.Size = new Size(118, 19);
			labelControl20.TabIndex = 1128;
			labelControl20.Text = "환자SMS발송대상:";
			// labelControl36
			labelControl36.Appearance.BackColor = Color.FromArgb(89, 89, 91);
			labelControl36.Appearance.Font = new Font("맑은 고딕", 10f, FontStyle.Bold, GraphicsUnit.Point, 129);
			labelControl36.Appearance.ForeColor = Color.White;
			labelControl36.Appearance.Options.UseBackColor = true;
			labelControl36.Appearance.Options.UseFont = true;
			labelControl36.Appearance.Options.UseForeColor = true;
			labelControl36.Location = new Point(69, 43);
			labelControl36.Name = "labelControl36";
			labelControl36.Size = new Size(81, 19);
			labelControl36.TabIndex = 1127;
			labelControl36.Text = "SMS 거부자:";
			// labelControl18
			labelControl18.Appearance.BackColor = Color.FromArgb(89, 89, 91);
			labelControl18.Appearance.Font = new Font("맑은 고딕", 10f, FontStyle.Bold, GraphicsUnit.Point, 129);
			labelControl18.Appearance.ForeColor = Color.White;
			labelControl18.Appearance.Options.UseBackColor = true;
			labelControl18.Appearance.Options.UseFont = true;
			labelControl18.Appearance.Options.UseForeColor = true;
			labelControl18.Location = new Point(56, 24);
			labelControl18.Name = "labelControl18";
			labelControl18.Size = new Size(98, 19);
			labelControl18.TabIndex = 1127;
			labelControl18.Text = "직접 입력 환자:";
			// TxtCntPatient
			TxtCntPatient.EditValue = "9999";
			TxtCntPatient.Location = new Point(143, 4);
			TxtCntPatient.Name = "TxtCntPatient";
			TxtCntPatient.Properties.Appearance.BackColor = Color.FromArgb(89, 89, 91);
			TxtCntPatient.Properties.Appearance.Font = new Font("맑은 고딕", 10f, FontStyle.Bold, GraphicsUnit.Point, 129);
			TxtCntPatient.Properties.Appearance.ForeColor = Color.FromArgb(255, 120, 0);
			TxtCntPatient.Properties.Appearance.Options.UseBackColor = true;
			TxtCntPatient.Properties.Appearance.Options.UseFont = true;
			TxtCntPatient.Properties.Appearance.Options.UseForeColor = true;
			TxtCntPatient.Properties.Appearance.Options.UseTextOptions = true;
			TxtCntPatient.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			TxtCntPatient.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			TxtCntPatient.Properties.BorderStyle = BorderStyles.NoBorder;
			TxtCntPatient.Properties.ReadOnly = true;
			TxtCntPatient.Size = new Size(47, 22);
			TxtCntPatient.TabIndex = 1105;
			// TxtCntNumber
			TxtCntNumber.EditValue = "9999";
			TxtCntNumber.Location = new Point(143, 61);
			TxtCntNumber.Name = "TxtCntNumber";
			TxtCntNumber.Properties.Appearance.BackColor = Color.FromArgb(89, 89, 91);
			TxtCntNumber.Properties.Appearance.Font = new Font("맑은 고딕", 10f, FontStyle.Bold, GraphicsUnit.Point, 129);
			TxtCntNumber.Properties.Appearance.ForeColor = Color.FromArgb(255, 120, 0);
			TxtCntNumber.Properties.Appearance.Options.UseBackColor = true;
			TxtCntNumber.Properties.Appearance.Options.UseFont = true;
			TxtCntNumber.Properties.Appearance.Options.UseForeColor = true;
			TxtCntNumber.Properties.Appearance.Options.UseTextOptions = true;
			TxtCntNumber.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			TxtCntNumber.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			TxtCntNumber.Properties.BorderStyle = BorderStyles.NoBorder;
			TxtCntNumber.Properties.ReadOnly = true;
			TxtCntNumber.Size = new Size(47, 22);
			TxtCntNumber.TabIndex = 1104;
			// TxtCntGardian
			TxtCntGardian.EditValue = "9999";
			TxtCntGardian.Location = new Point(143, 42);
			TxtCntGardian.Name = "TxtCntGardian";
			TxtCntGardian.Properties.Appearance.BackColor = Color.FromArgb(89, 89, 91);
			TxtCntGardian.Properties.Appearance.Font = new Font("맑은 고딕", 10f, FontStyle.Bold, GraphicsUnit.Point, 129);
			TxtCntGardian.Properties.Appearance.ForeColor = Color.FromArgb(255, 120, 0);
			TxtCntGardian.Properties.Appearance.Options.UseBackColor = true;
			TxtCntGardian.Properties.Appearance.Options.UseFont = true;
			TxtCntGardian.Properties.Appearance.Options.UseForeColor = true;
			TxtCntGardian.Properties.Appearance.Options.UseTextOptions = true;
			TxtCntGardian.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			TxtCntGardian.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			TxtCntGardian.Properties.BorderStyle = BorderStyles.NoBorder;
			TxtCntGardian.Properties.ReadOnly = true;
			TxtCntGardian.Size = new Size(47, 22);
			TxtCntGardian.TabIndex = 1107;
			// TxtCntNonPatient
			TxtCntNonPatient.EditValue = "9999";
			TxtCntNonPatient.Location = new Point(143, 23);
			TxtCntNonPatient.Name = "TxtCntNonPatient";
			TxtCntNonPatient.Properties.Appearance.BackColor = Color.FromArgb(89, 89, 91);
			TxtCntNonPatient.Properties.Appearance.Font = new Font("맑은 고딕", 10f, FontStyle.Bold, GraphicsUnit.Point, 129);
			TxtCntNonPatient.Properties.Appearance.ForeColor = Color.FromArgb(255, 120, 0);
			TxtCntNonPatient.Properties.Appearance.Options.UseBackColor = true;
			TxtCntNonPatient.Properties.Appearance.Options.UseFont = true;
			TxtCntNonPatient.Properties.Appearance.Options.UseForeColor = true;
			TxtCntNonPatient.Properties.Appearance.Options.UseTextOptions = true;
			TxtCntNonPatient.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			TxtCntNonPatient.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			TxtCntNonPatient.Properties.BorderStyle = BorderStyles.NoBorder;
			TxtCntNonPatient.Properties.ReadOnly = true;
			TxtCntNonPatient.Size = new Size(47, 22);
			TxtCntNonPatient.TabIndex = 1107;
			// TxtCntSMSN
			TxtCntSMSN.EditValue = "9999";
			TxtCntSMSN.Location = new Point(143, 80);
			TxtCntSMSN.Name = "TxtCntSMSN";
			TxtCntSMSN.Properties.Appearance.BackColor = Color.FromArgb(89, 89, 91);
			TxtCntSMSN.Properties.Appearance.Font = new Font("맑은 고딕", 10f, FontStyle.Bold, GraphicsUnit.Point, 129);
			TxtCntSMSN.Properties.Appearance.ForeColor = Color.FromArgb(255, 120, 0);
			TxtCntSMSN.Properties.Appearance.Options.UseBackColor = true;
			TxtCntSMSN.Properties.Appearance.Options.UseFont = true;
			TxtCntSMSN.Properties.Appearance.Options.UseForeColor = true;
			TxtCntSMSN.Properties.Appearance.Options.UseTextOptions = true;
			TxtCntSMSN.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			TxtCntSMSN.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			TxtCntSMSN.Properties.BorderStyle = BorderStyles.NoBorder;
			TxtCntSMSN.Properties.ReadOnly = true;
			TxtCntSMSN.Size = new Size(47, 22);
			TxtCntSMSN.TabIndex = 1106;
			// TxtCntSMSNApp
			TxtCntSMSNApp.EditValue = "9999";
			TxtCntSMSNApp.Location = new Point(143, 98);
			TxtCntSMSNApp.Name = "TxtCntSMSNApp";
			TxtCntSMSNApp.Properties.Appearance.BackColor = Color.FromArgb(89, 89, 91);
			TxtCntSMSNApp.Properties.Appearance.Font = new Font("맑은 고딕", 10f, FontStyle.Bold, GraphicsUnit.Point, 129);
			TxtCntSMSNApp.Properties.Appearance.ForeColor = Color.FromArgb(255, 120, 0);
			TxtCntSMSNApp.Properties.Appearance.Options.UseBackColor = true;
			TxtCntSMSNApp.Properties.Appearance.Options.UseFont = true;
			TxtCntSMSNApp.Properties.Appearance.Options.UseForeColor = true;
			TxtCntSMSNApp.Properties.Appearance.Options.UseTextOptions = true;
			TxtCntSMSNApp.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			TxtCntSMSNApp.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			TxtCntSMSNApp.Properties.BorderStyle = BorderStyles.NoBorder;
			TxtCntSMSNApp.Properties.ReadOnly = true;
			TxtCntSMSNApp.Size = new Size(47, 22);
			TxtCntSMSNApp.TabIndex = 1113;
			// pnl_img
			pnl_img.BorderStyle = BorderStyles.NoBorder;
			pnl_img.Controls.Add(txtAlimTalk);
			pnl_img.Controls.Add(labelControl3);
			pnl_img.Controls.Add(txtFilePath);
			pnl_img.Controls.Add(BtnimgPlus);
			pnl_img.Controls.Add(BtnimgMinus);
			pnl_img.Dock = DockStyle.Top;
			pnl_img.Location = new Point(0, 307);
			pnl_img.Name = "pnl_img";
			pnl_img.Size = new Size(216, 49);
			pnl_img.TabIndex = 2;
			// txtAlimTalk
			txtAlimTalk.Anchor = AnchorStyles.Bottom;
			txtAlimTalk.EditValue = "알림톡";
			txtAlimTalk.Enabled = false;
			txtAlimTalk.Location = new Point(2, 2);
			txtAlimTalk.Name = "txtAlimTalk";
			txtAlimTalk.Properties.Appearance.BackColor = Color.FromArgb(250, 255, 0);
			txtAlimTalk.Properties.Appearance.Font = new Font("맑은 고딕", 12f, FontStyle.Bold);
			txtAlimTalk.Properties.Appearance.Options.UseBackColor = true;
			txtAlimTalk.Properties.Appearance.Options.UseFont = true;
			txtAlimTalk.Properties.Appearance.Options.UseTextOptions = true;
			txtAlimTalk.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			txtAlimTalk.Properties.AppearanceDisabled.BackColor = Color.FromArgb(250, 255, 0);
			txtAlimTalk.Properties.AppearanceDisabled.Font = new Font("굴림체", 9f, FontStyle.Bold);
			txtAlimTalk.Properties.AppearanceDisabled.ForeColor = Color.Black;
			txtAlimTalk.Properties.AppearanceDisabled.Options.UseBackColor = true;
			txtAlimTalk.Properties.AppearanceDisabled.Options.UseFont = true;
			txtAlimTalk.Properties.AppearanceDisabled.Options.UseForeColor = true;
			txtAlimTalk.Properties.AppearanceDisabled.Options.UseTextOptions = true;
			txtAlimTalk.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			txtAlimTalk.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			txtAlimTalk.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
			txtAlimTalk.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			txtAlimTalk.Properties.AutoHeight = false;
			txtAlimTalk.Properties.BorderStyle = BorderStyles.NoBorder;
			txtAlimTalk.Size = new Size(213, 44);
			txtAlimTalk.TabIndex = 1167;
			txtAlimTalk.Visible = false;
			// labelControl3
			labelControl3.Anchor = AnchorStyles.Bottom;
			labelControl3.Appearance.BackColor = Color.FromArgb(89, 89, 91);
			labelControl3.Appearance.Font = new Font("맑은 고딕", 9.75f, FontStyle.Bold);
			labelControl3.Appearance.ForeColor = Color.White;
			labelControl3.Appearance.Options.UseBackColor = true;
			labelControl3.Appearance.Options.UseFont = true;
			labelControl3.Appearance.Options.UseForeColor = true;
			labelControl3.BorderStyle = BorderStyles.NoBorder;
			labelControl3.Location = new Point(11, 6);
			labelControl3.Name = "labelControl3";
			labelControl3.Size = new Size(70, 17);
			labelControl3.TabIndex = 0;
			labelControl3.Text = "이미지 첨부";
			// txtFilePath
			txtFilePath.Anchor = AnchorStyles.Bottom;
			txtFilePath.Location = new Point(11, 25);
			txtFilePath.Name = "txtFilePath";
			txtFilePath.Properties.Appearance.BackColor = Color.White;
			txtFilePath.Properties.Appearance.Font = new Font("맑은 고딕", 9f);
			txtFilePath.Properties.Appearance.Options.UseBackColor = true;
			txtFilePath.Properties.Appearance.Options.UseFont = true;
			txtFilePath.Properties.ReadOnly = true;
			txtFilePath.Size = new Size(195, 22);
			txtFilePath.TabIndex = 3;
			// BtnimgPlus
			BtnimgPlus.Anchor = AnchorStyles.Bottom;
			BtnimgPlus.Appearance.BackColor = Color.FromArgb(183, 228, 251);
			BtnimgPlus.Appearance.BorderColor = Color.LightSteelBlue;
			BtnimgPlus.Appearance.Font = new Font("굴림체", 9f, FontStyle.Bold, GraphicsUnit.Point, 129);
			BtnimgPlus.Appearance.ForeColor = Color.Black;
			BtnimgPlus.Appearance.Options.UseBackColor = true;
			BtnimgPlus.Appearance.Options.UseBorderColor = true;
			BtnimgPlus.Appearance.Options.UseFont = true;
			BtnimgPlus.Appearance.Options.UseForeColor = true;
			BtnimgPlus.ButtonStyle = BorderStyles.HotFlat;
			BtnimgPlus.Location = new Point(170, 5);
			BtnimgPlus.Name = "BtnimgPlus";
			BtnimgPlus.Size = new Size(18, 18);
			BtnimgPlus.TabIndex = 1;
			BtnimgPlus.Text = "+";
			BtnimgPlus.ToolTip = "문자와 함께 전송할 이미지를 첨부합니다. (300KB 이하 권장)";
			BtnimgPlus.Click += new EventHandler(BtnimgPlus_Click);
			// BtnimgMinus
			BtnimgMinus.Anchor = AnchorStyles.Bottom;
			BtnimgMinus.Appearance.BackColor = Color.FromArgb(183, 228, 251);
			BtnimgMinus.Appearance.BorderColor = Color.LightSteelBlue;
			BtnimgMinus.Appearance.Font = new Font("굴림체", 9f, FontStyle.Bold, GraphicsUnit.Point, 129);
			BtnimgMinus.Appearance.ForeColor = Color.Black;
			BtnimgMinus.Appearance.Options.UseBackColor = true;
			BtnimgMinus.Appearance.Options.UseBorderColor = true;
			BtnimgMinus.Appearance.Options.UseFont = true;
			BtnimgMinus.Appearance.Options.UseForeColor = true;
			BtnimgMinus.ButtonStyle = BorderStyles.HotFlat;
			BtnimgMinus.Location = new Point(189, 5);
			BtnimgMinus.Name = "BtnimgMinus";
			BtnimgMinus.Size = new Size(18, 18);
			BtnimgMinus.TabIndex = 2;
			BtnimgMinus.Text = "-";
			BtnimgMinus.ToolTip = "첨부된 이미지 파일을 제거합니다.";
			BtnimgMinus.Click += new EventHandler(BtnimgMinus_Click);
			// pnl_PtAll
			pnl_PtAll.Appearance.BackColor = Color.FromArgb(89, 89, 91);
			pnl_PtAll.Appearance.Options.UseBackColor = true;
			pnl_PtAll.BorderStyle = BorderStyles.NoBorder;
			pnl_PtAll.Controls.Add(pnl_PtAll_Fill);
			pnl_PtAll.Controls.Add(pnl_PtTop);
			pnl_PtAll.Dock = DockStyle.Top;
			pnl_PtAll.Location = new Point(0, 190);
			pnl_PtAll.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			pnl_PtAll.LookAndFeel.UseDefaultLookAndFeel = false;
			pnl_PtAll.Name = "pnl_PtAll";
			pnl_PtAll.Size = new Size(216, 117);
			pnl_PtAll.TabIndex = 1;
			// pnl_PtAll_Fill
			pnl_PtAll_Fill.BorderStyle = BorderStyles.NoBorder;
			pnl_PtAll_Fill.Controls.Add(grdReceiver);
			pnl_PtAll_Fill.Controls.Add(pnl_PtAll_Fill_Right);
			pnl_PtAll_Fill.Controls.Add(pnl_PtAll_Fill_Left);
			pnl_PtAll_Fill.Dock = DockStyle.Fill;
			pnl_PtAll_Fill.Location = new Point(0, 44);
			pnl_PtAll_Fill.Name = "pnl_PtAll_Fill";
			pnl_PtAll_Fill.Size = new Size(216, 73);
			pnl_PtAll_Fill.TabIndex = 97;
			// grdReceiver
			grdReceiver.Dock = DockStyle.Fill;
			grdReceiver.Location = new Point(12, 0);
			grdReceiver.MainView = GrdReceiverView;
			grdReceiver.Name = "grdReceiver";
			grdReceiver.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemTextEdit2 });
			grdReceiver.Size = new Size(194, 73);
			grdReceiver.TabIndex = 2;
			grdReceiver.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { GrdReceiverView, gridView5 });
			// GrdReceiverView
			GrdReceiverView.Appearance.HorzLine.BackColor = Color.FromArgb(89, 89, 91);
			GrdReceiverView.Appearance.HorzLine.Options.UseBackColor = true;
			GrdReceiverView.Appearance.VertLine.BackColor = Color.White;
			GrdReceiverView.Appearance.VertLine.Options.UseBackColor = true;
			GrdReceiverView.Columns.AddRange(new GridColumn[] { gridColumn26 });
			GrdReceiverView.GridControl = grdReceiver;
			GrdReceiverView.Name = "GrdReceiverView";
			GrdReceiverView.OptionsView.ColumnAutoWidth = false;
			GrdReceiverView.OptionsView.ShowColumnHeaders = false;
			GrdReceiverView.OptionsView.ShowGroupPanel = false;
			GrdReceiverView.OptionsView.ShowIndicator = false;
			// gridColumn26
			gridColumn26.AppearanceCell.Font = new Font("맑은 고딕", 9f);
			gridColumn26.AppearanceCell.Options.UseFont = true;
			gridColumn26.AppearanceCell.Options.UseTextOptions = true;
			gridColumn26.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			gridColumn26.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			gridColumn26.AppearanceHeader.Font = new Font("맑은 고딕", 9f);
			gridColumn26.AppearanceHeader.Options.UseFont = true;
			gridColumn26.AppearanceHeader.Options.UseTextOptions = true;
			gridColumn26.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			gridColumn26.Caption = "수신자번호";
			gridColumn26.ColumnEdit = repositoryItemTextEdit2;
			gridColumn26.FieldName = "Receiver";
			gridColumn26.Name = "gridColumn26";
			gridColumn26.OptionsColumn.AllowEdit = false;
			gridColumn26.Visible = true;
			gridColumn26.VisibleIndex = 0;
			gridColumn26.Width = 155;
			// repositoryItemTextEdit2
			repositoryItemTextEdit2.AutoHeight = false;
			repositoryItemTextEdit2.Mask.EditMask = "\\d\\d\\d\\-\\d{3,4}-\\d\\d\\d\\d";
			repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
			// gridView5
			gridView5.GridControl = grdReceiver;
			gridView5.Name = "gridView5";
			// pnl_PtAll_Fill_Right
			pnl_PtAll_Fill_Right.BorderStyle = BorderStyles.NoBorder;
			pnl_PtAll_Fill_Right.Dock = DockStyle.Right;
			pnl_PtAll_Fill_Right.Location = new Point(206, 0);
			pnl_PtAll_Fill_Right.Name = "pnl_PtAll_Fill_Right";
			pnl_PtAll_Fill_Right.Size = new Size(10, 73);
			pnl_PtAll_Fill_Right.TabIndex = 3;
			// pnl_PtAll_Fill_Left
			pnl_PtAll_Fill_Left.BorderStyle = BorderStyles.NoBorder;
			pnl_PtAll_Fill_Left.Dock = DockStyle.Left;
			pnl_PtAll_Fill_Left.Location = new Point(0, 0);
			pnl_PtAll_Fill_Left.Name = "pnl_PtAll_Fill_Left";
			pnl_PtAll_Fill_Left.Size = new Size(12, 73);
			pnl_PtAll_Fill_Left.TabIndex = 1;
			// pnl_PtTop
			pnl_PtTop.BorderStyle = BorderStyles.NoBorder;
			pnl_PtTop.Controls.Add(txtReceiver);
			pnl_PtTop.Controls.Add(labelControl5);
			pnl_PtTop.Controls.Add(BtnAddresseeMinus);
			pnl_PtTop.Controls.Add(labelControl33);
			pnl_PtTop.Controls.Add(BtnAddresseePlus);
			pnl_PtTop.Dock = DockStyle.Top;
			pnl_PtTop.Location = new Point(0, 0);
			pnl_PtTop.Name = "pnl_PtTop";
			pnl_PtTop.Size = new Size(216, 44);
			pnl_PtTop.TabIndex = 0;
			// txtReceiver
			txtReceiver.EditValue = "010-1111-1111";
			txtReceiver.Location = new Point(12, 20);
			txtReceiver.Name = "txtReceiver";
			txtReceiver.Properties.Appearance.Font = new Font("맑은 고딕", 9f);
			txtReceiver.Properties.Appearance.Options.UseFont = true;
			txtReceiver.Properties.AutoHeight = false;
			txtReceiver.Properties.MaxLength = 13;
			txtReceiver.Size = new Size(151, 21);
			txtReceiver.TabIndex = 2;
			txtReceiver.KeyDown += new KeyEventHandler(TxtReceiver_KeyDown);
			txtReceiver.Leave += new EventHandler(txtSenderNo_Leave);
			// labelControl5
			labelControl5.Appearance.BackColor = Color.FromArgb(89, 89, 91);
			labelControl5.Appearance.Font = new Font("맑은 고딕", 9.75f, FontStyle.Bold);
			labelControl5.Appearance.ForeColor = Color.White;
			labelControl5.Appearance.Options.UseBackColor = true;
			labelControl5.Appearance.Options.UseFont = true;
			labelControl5.Appearance.Options.UseForeColor = true;
			labelControl5.BorderStyle = BorderStyles.NoBorder;
			labelControl5.Location = new Point(12, 2);
			labelControl5.Name = "labelControl5";
			labelControl5.Size = new Size(70, 17);
			labelControl5.TabIndex = 0;
			labelControl5.Text = "수신자 번호";
			// BtnAddresseeMinus
			BtnAddresseeMinus.Appearance.BackColor = Color.FromArgb(183, 228, 251);
			BtnAddresseeMinus.Appearance.BorderColor = Color.LightSteelBlue;
			BtnAddresseeMinus.Appearance.Font = new Font("굴림체", 9f, FontStyle.Bold, GraphicsUnit.Point, 129);
			BtnAddresseeMinus.Appearance.ForeColor = Color.Black;
			BtnAddresseeMinus.Appearance.Options.UseBackColor = true;
			BtnAddresseeMinus.Appearance.Options.UseBorderColor = true;
			BtnAddresseeMinus.Appearance.Options.UseFont = true;
			BtnAddresseeMinus.Appearance.Options.UseForeColor = true;
			BtnAddresseeMinus.ButtonStyle = BorderStyles.HotFlat;
			BtnAddresseeMinus.Location = new Point(188, 21);
			BtnAddresseeMinus.Name = "BtnAddresseeMinus";
			BtnAddresseeMinus.Size = new Size(18, 18);
			BtnAddresseeMinus.TabIndex = 4;
			BtnAddresseeMinus.Text = "-";
			BtnAddresseeMinus.Click += new EventHandler(BtnAddresseeMinus_Click);
			// labelControl33
			labelControl33.Appearance.BackColor = Color.FromArgb(89, 89, 91);
			labelControl33.Appearance.Font = new Font("맑은 고딕", 9.75f, FontStyle.Bold);
			labelControl33.Appearance.ForeColor = Color.Red;
			labelControl33.Appearance.Options.UseBackColor = true;
			labelControl33.Appearance.Options.UseFont = true;
			labelControl33.Appearance.Options.UseForeColor = true;
			labelControl33.BorderStyle = BorderStyles.NoBorder;
			labelControl33.Location = new Point(94, 2);
			labelControl33.Name = "labelControl33";
			labelControl33.Size = new Size(57, 17);
			labelControl33.TabIndex = 1;
			labelControl33.Text = "번호 오류";
			labelControl33.Visible = false;
			// BtnAddresseePlus
			BtnAddresseePlus.Appearance.BackColor = Color.FromArgb(183, 228, 251);
			BtnAddresseePlus.Appearance.BorderColor = Color.LightSteelBlue;
			BtnAddresseePlus.Appearance.Font = new Font("굴림체", 9f, FontStyle.Bold, GraphicsUnit.Point, 129);
			BtnAddresseePlus.Appearance.ForeColor = Color.Black;
			BtnAddresseePlus.Appearance.Options.UseBackColor = true;
			BtnAddresseePlus.Appearance.Options.UseBorderColor = true;
			BtnAddresseePlus.Appearance.Options.UseFont = true;
			BtnAddresseePlus.Appearance.Options.UseForeColor = true;
			BtnAddresseePlus.ButtonStyle = BorderStyles.HotFlat;
			BtnAddresseePlus.Location = new Point(169, 21);
			BtnAddresseePlus.Name = "BtnAddresseePlus";
			BtnAddresseePlus.Size = new Size(18, 18);
			BtnAddresseePlus.TabIndex = 3;
			BtnAddresseePlus.Text = "+";
			BtnAddresseePlus.Click += new EventHandler(BtnAddresseePlus_Click);
			// pnl_Pt
			pnl_Pt.Appearance.BackColor = Color.FromArgb(89, 89, 91);
			pnl_Pt.Appearance.Options.UseBackColor = true;
			pnl_Pt.BorderStyle = BorderStyles.NoBorder;
			pnl_Pt.Controls.Add(labelControl52);
			pnl_Pt.Controls.Add(labelControl53);
			pnl_Pt.Controls.Add(labelControl54);
			pnl_Pt.Controls.Add(lblCellPhone);
			pnl_Pt.Controls.Add(lblMisu);
			pnl_Pt.Controls.Add(labelControl55);
			pnl_Pt.Controls.Add(lblBrithDate);
			pnl_Pt.Controls.Add(labelControl56);
			pnl_Pt.Controls.Add(lblLastDate);
			pnl_Pt.Controls.Add(labelControl57);
			pnl_Pt.Controls.Add(lblNextRecall);
			pnl_Pt.Controls.Add(labelControl58);
			pnl_Pt.Controls.Add(lblNextApp);
			pnl_Pt.Dock = DockStyle.Top;
			pnl_Pt.Location = new Point(0, 51);
			pnl_Pt.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			pnl_Pt.LookAndFeel.UseDefaultLookAndFeel = false;
			pnl_Pt.Name = "pnl_Pt";
			pnl_Pt.Size = new Size(216, 139);
			pnl_Pt.TabIndex = 0;
			// labelControl52
			labelControl52.Appearance.BackColor = Color.FromArgb(89, 89, 91);
			labelControl52.Appearance.Font = new Font("맑은 고딕", 10f, FontStyle.Bold);
			labelControl52.Appearance.ForeColor = Color.White;
			labelControl52.Appearance.Options.UseBackColor = true;
			labelControl52.Appearance.Options.UseFont = true;
			labelControl52.Appearance.Options.UseForeColor = true;
			labelControl52.Location = new Point(14, 59);
			labelControl52.Name = "labelControl52";
			labelControl52.Size = new Size(70, 19);
			labelControl52.TabIndex = 5;
			labelControl52.Text = "다음예약일";
			// labelControl53
			labelControl53.Appearance.BackColor = Color.FromArgb(89, 89, 91);
			labelControl53.Appearance.Font = new Font("맑은 고딕", 10f, FontStyle.Bold);
			labelControl53.Appearance.ForeColor = Color.White;
			labelControl53.Appearance.Options.UseBackColor = true;
			labelControl53.Appearance.Options.UseFont = true;
			labelControl53.Appearance.Options.UseForeColor = true;
			labelControl53.Location = new Point(17, 19);
			labelControl53.Name = "labelControl53";
			labelControl53.Size = new Size(73, 19);
			labelControl53.TabIndex = 1;
			labelControl53.Text = "생         일";
			// labelControl54
			labelControl54.Appearance.BackColor = Color.FromArgb(89, 89, 91);
			labelControl54.Appearance.Font = new Font("맑은 고딕", 10f, FontStyle.Bold);
			labelControl54.Appearance.ForeColor = Color.White;
			labelControl54.Appearance.Options.UseBackColor = true;
			labelControl54.Appearance.Options.UseFont = true;
			labelControl54.Appearance.Options.UseForeColor = true;
			labelControl54.Location = new Point(14, 39);
			labelControl54.Name = "labelControl54";
			labelControl54.Size = new Size(70, 19);
			labelControl54.TabIndex = 3;
			labelControl54.Text = "최종내원일";
			// lblCellPhone
			lblCellPhone.EditValue = "010-0000-0000";
			lblCellPhone.Location = new Point(96, 116);
			lblCellPhone.Name = "lblCellPhone";
			lblCellPhone.Properties.Appearance.BackColor = Color.White;
			lblCellPhone.Properties.Appearance.Font = new Font("맑은 고딕", 9f);
			lblCellPhone.Properties.Appearance.Options.UseBackColor = true;
			lblCellPhone.Properties.Appearance.Options.UseFont = true;
			lblCellPhone.Properties.Appearance.Options.UseTextOptions = true;
			lblCellPhone.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			lblCellPhone.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			lblCellPhone.Properties.ReadOnly = true;
			lblCellPhone.Size = new Size(110, 24);
			lblCellPhone.TabIndex = 12;
			// lblMisu
			lblMisu.EditValue = "999999999";
			lblMisu.Location = new Point(96, 96);
			lblMisu.Name = "lblMisu";
			lblMisu.Properties.Appearance.BackColor = Color.White;
			lblMisu.Properties.Appearance.Font = new Font("맑은 고딕", 9f);
			lblMisu.Properties.Appearance.Options.UseBackColor = true;
			lblMisu.Properties.Appearance.Options.UseFont = true;
			lblMisu.Properties.Appearance.Options.UseTextOptions = true;
			lblMisu.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			lblMisu.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			lblMisu.Properties.DisplayFormat.FormatString = "#,###,###";
			lblMisu.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			lblMisu.Properties.ReadOnly = true;
			lblMisu.Size = new Size(110, 24);
			lblMisu.TabIndex = 10;
			// labelControl55
			labelControl55.Appearance.BackColor = Color.FromArgb(89, 89, 91);
			labelControl55.Appearance.Font = new Font("맑은 고딕", 10f, FontStyle.Bold);
			labelControl55.Appearance.ForeColor = Color.White;
			labelControl55.Appearance.Options.UseBackColor = true;
			labelControl55.Appearance.Options.UseFont = true;
			labelControl55.Appearance.Options.UseForeColor = true;
			labelControl55.Location = new Point(1, 1);
			labelControl55.Name = "labelControl55";
			labelControl55.Size = new Size(215, 19);
			labelControl55.TabIndex = 0;
			labelControl55.Text = "환자정보 ───────────";
			// lblBrithDate
			lblBrithDate.EditValue = "2011-11-22";
			lblBrithDate.Location = new Point(96, 16);
			lblBrithDate.Name = "lblBrithDate";
			lblBrithDate.Properties.Appearance.BackColor = Color.White;
			lblBrithDate.Properties.Appearance.Font = new Font("맑은 고딕", 9f);
			lblBrithDate.Properties.Appearance.Options.UseBackColor = true;
			lblBrithDate.Properties.Appearance.Options.UseFont = true;
			lblBrithDate.Properties.Appearance.Options.UseTextOptions = true;
			lblBrithDate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			lblBrithDate.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			lblBrithDate.Properties.ReadOnly = true;
			lblBrithDate.Size = new Size(110, 24);
			lblBrithDate.TabIndex = 2;
			// labelControl56
			labelControl56.Appearance.BackColor = Color.FromArgb(89, 89, 91);
			labelControl56.Appearance.Font = new Font("맑은 고딕", 10f, FontStyle.Bold);
			labelControl56.Appearance.ForeColor = Color.White;
			labelControl56.Appearance.Options.UseBackColor = true;
			labelControl56.Appearance.Options.UseFont = true;
			labelControl56.Appearance.Options.UseForeColor = true;
			labelControl56.Location = new Point(15, 119);
			labelControl56.Name = "labelControl56";
			labelControl56.Size = new Size(71, 19);
			labelControl56.TabIndex = 11;
			labelControl56.Text = "휴 대 전 화";
			// lblLastDate
			lblLastDate.EditValue = "2012-01-19";
			lblLastDate.Location = new Point(96, 36);
			lblLastDate.Name = "lblLastDate";
			lblLastDate.Properties.Appearance.BackColor = Color.White;
			lblLastDate.Properties.Appearance.Font = new Font("맑은 고딕", 9f);
			lblLastDate.Properties.Appearance.Options.UseBackColor = true;
			lblLastDate.Properties.Appearance.Options.UseFont = true;
			lblLastDate.Properties.Appearance.Options.UseTextOptions = true;
			lblLastDate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			lblLastDate.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			lblLastDate.Properties.ReadOnly = true;
			lblLastDate.Size = new Size(110, 24);
			lblLastDate.TabIndex = 4;
			// labelControl57
			labelControl57.Appearance.BackColor = Color.FromArgb(89, 89, 91);
			labelControl57.Appearance.Font = new Font("맑은 고딕", 10f, FontStyle.Bold);
			labelControl57.Appearance.ForeColor = Color.White;
			labelControl57.Appearance.Options.UseBackColor = true;
			labelControl57.Appearance.Options.UseFont = true;
			labelControl57.Appearance.Options.UseForeColor = true;
			labelControl57.Location = new Point(14, 99);
			labelControl57.Name = "labelControl57";
			labelControl57.Size = new Size(78, 19);
			labelControl57.TabIndex = 9;
			labelControl57.Text = "선수+/미수-";
			// lblNextRecall
			lblNextRecall.EditValue = "2012-01-20";
			lblNextRecall.Location = new Point(96, 76);
			lblNextRecall.Name = "lblNextRecall";
			lblNextRecall.Properties.Appearance.BackColor = Color.White;
			lblNextRecall.Properties.Appearance.Font = new Font("맑은 고딕", 9f);
			lblNextRecall.Properties.Appearance.Options.UseBackColor = true;
			lblNextRecall.Properties.Appearance.Options.UseFont = true;
			lblNextRecall.Properties.Appearance.Options.UseTextOptions = true;
			lblNextRecall.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			lblNextRecall.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			lblNextRecall.Properties.ReadOnly = true;
			lblNextRecall.Size = new Size(110, 24);
			lblNextRecall.TabIndex = 8;
			// labelControl58
			labelControl58.Appearance.BackColor = Color.FromArgb(89, 89, 91);
			labelControl58.Appearance.Font = new Font("맑은 고딕", 10f, FontStyle.Bold);
			labelControl58.Appearance.ForeColor = Color.White;
			labelControl58.Appearance.Options.UseBackColor = true;
			labelControl58.Appearance.Options.UseFont = true;
			labelControl58.Appearance.Options.UseForeColor = true;
			labelControl58.Location = new Point(14, 79);
			labelControl58.Name = "labelControl58";
			labelControl58.Size = new Size(70, 19);
			labelControl58.TabIndex = 7;
			labelControl58.Text = "다음리콜일";
			// lblNextApp
			lblNextApp.EditValue = "2012-01-20";
			lblNextApp.Location = new Point(96, 56);
			lblNextApp.Name = "lblNextApp";
			lblNextApp.Properties.Appearance.BackColor = Color.White;
			lblNextApp.Properties.Appearance.Font = new Font("맑은 고딕", 9f);
			lblNextApp.Properties.Appearance.Options.UseBackColor = true;
			lblNextApp.Properties.Appearance.Options.UseFont = true;
			lblNextApp.Properties.Appearance.Options.UseTextOptions = true;
			lblNextApp.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			lblNextApp.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			lblNextApp.Properties.ReadOnly = true;
			lblNextApp.Size = new Size(110, 24);
			lblNextApp.TabIndex = 6;
			// pnl_TotalCnt
			pnl_TotalCnt.BorderStyle = BorderStyles.NoBorder;
			pnl_TotalCnt.Controls.Add(labelControl14);
			pnl_TotalCnt.Controls.Add(TxtCntAll);
			pnl_TotalCnt.Controls.Add(labelControl1);
			pnl_TotalCnt.Dock = DockStyle.Bottom;
			pnl_TotalCnt.Location = new Point(0, 363);
			pnl_TotalCnt.Name = "pnl_TotalCnt";
			pnl_TotalCnt.Size = new Size(216, 22);
			pnl_TotalCnt.TabIndex = 4;
			// labelControl14
			labelControl14.Anchor = AnchorStyles.Bottom;
			labelControl14.Appearance.BackColor = Color.FromArgb(89, 89, 91);
			labelControl14.Appearance.Font = new Font("맑은 고딕", 10f, FontStyle.Bold, GraphicsUnit.Point, 129);
			labelControl14.Appearance.ForeColor = Color.White;
			labelControl14.Appearance.Options.UseBackColor = true;
			labelControl14.Appearance.Options.UseFont = true;
			labelControl14.Appearance.Options.UseForeColor = true;
			labelControl14.Location = new Point(68, 3);
			labelControl14.Name = "labelControl14";
			labelControl14.Size = new Size(84, 19);
			labelControl14.TabIndex = 14;
			labelControl14.Text = "총 전송 건수:";
			// TxtCntAll
			TxtCntAll.Anchor = AnchorStyles.Bottom;
			TxtCntAll.EditValue = "9999";
			TxtCntAll.Location = new Point(144, 1);
			TxtCntAll.Name = "TxtCntAll";
			TxtCntAll.Properties.Appearance.BackColor = Color.FromArgb(89, 89, 91);
			TxtCntAll.Properties.Appearance.Font = new Font("맑은 고딕", 10f, FontStyle.Bold, GraphicsUnit.Point, 129);
			TxtCntAll.Properties.Appearance.ForeColor = Color.FromArgb(255, 120, 0);
			TxtCntAll.Properties.Appearance.Options.UseBackColor = true;
			TxtCntAll.Properties.Appearance.Options.UseFont = true;
			TxtCntAll.Properties.Appearance.Options.UseForeColor = true;
			TxtCntAll.Properties.Appearance.Options.UseTextOptions = true;
			TxtCntAll.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			TxtCntAll.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			TxtCntAll.Properties.BorderStyle = BorderStyles.NoBorder;
			TxtCntAll.Properties.ReadOnly = true;
			TxtCntAll.Size = new Size(45, 22);
			TxtCntAll.TabIndex = 15;
			// labelControl1
			labelControl1.Anchor = AnchorStyles.Bottom;
			labelControl1.Appearance.BackColor = Color.FromArgb(89, 89, 91);
			labelControl1.Appearance.Font = new Font("맑은 고딕", 10f, FontStyle.Bold, GraphicsUnit.Point, 129);
			labelControl1.Appearance.ForeColor = Color.FromArgb(255, 120, 0);
			labelControl1.Appearance.Options.UseBackColor = true;
			labelControl1.Appearance.Options.UseFont = true;
			labelControl1.Appearance.Options.UseForeColor = true;
			labelControl1.Location = new Point(190, 3);
			labelControl1.Name = "labelControl1";
			labelControl1.Size = new Size(14, 19);
			labelControl1.TabIndex = 1126;
			labelControl1.Text = "건";
			// panelControl6
			panelControl6.BorderStyle = BorderStyles.NoBorder;
			panelControl6.Dock = DockStyle.Bottom;
			panelControl6.Location = new Point(0, 385);
			panelControl6.Name = "panelControl6";
			panelControl6.Size = new Size(216, 5);
			panelControl6.TabIndex = 5;
			// pnl_SendNumber
			pnl_SendNumber.BorderStyle = BorderStyles.NoBorder;
			pnl_SendNumber.Controls.Add(txtSenderNo);
			pnl_SendNumber.Controls.Add(labelControl4);
			pnl_SendNumber.Controls.Add(ChkSendNoX);
			pnl_SendNumber.Controls.Add(chkPatSend);
			pnl_SendNumber.Controls.Add(chkGardSend);
			pnl_SendNumber.Controls.Add(ChkLMSSend);
			pnl_SendNumber.Dock = DockStyle.Top;
			pnl_SendNumber.Location = new Point(0, 0);
			pnl_SendNumber.Name = "pnl_SendNumber";
			pnl_SendNumber.Size = new Size(216, 51);
			pnl_SendNumber.TabIndex = 0;
			// txtSenderNo
			txtSenderNo.EditValue = "010-9999-9999";
			txtSenderNo.Location = new Point(95, 3);
			txtSenderNo.Name = "txtSenderNo";
			txtSenderNo.Properties.Appearance.Font = new Font("맑은 고딕", 9f, FontStyle.Regular, GraphicsUnit.Point, 129);
			txtSenderNo.Properties.Appearance.Options.UseFont = true;
			txtSenderNo.Properties.MaxLength = 13;
			txtSenderNo.Properties.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
			txtSenderNo.Size = new Size(112, 22);
			txtSenderNo.TabIndex = 1;
			txtSenderNo.Leave += new EventHandler(txtSenderNo_Leave);
			// labelControl4
			labelControl4.Appearance.BackColor = Color.FromArgb(89, 89, 91);
			labelControl4.Appearance.Font = new Font("맑은 고딕", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 129);
			labelControl4.Appearance.ForeColor = Color.White;
			labelControl4.Appearance.Options.UseBackColor = true;
			labelControl4.Appearance.Options.UseFont = true;
			labelControl4.Appearance.Options.UseForeColor = true;
			labelControl4.BorderStyle = BorderStyles.NoBorder;
			labelControl4.Location = new Point(8, 5);
			labelControl4.Name = "labelControl4";
			labelControl4.Size = new Size(70, 17);
			labelControl4.TabIndex = 0;
			labelControl4.Text = "발신자 번호";
			// ChkSendNoX
			ChkSendNoX.Location = new Point(103, 1);
			ChkSendNoX.Name = "ChkSendNoX";
			ChkSendNoX.Properties.Appearance.BackColor = Color.FromArgb(89, 89, 91);
			ChkSendNoX.Properties.Appearance.Font = new Font("맑은 고딕", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 129);
			ChkSendNoX.Properties.Appearance.ForeColor = Color.White;
			ChkSendNoX.Properties.Appearance.Options.UseBackColor = true;
			ChkSendNoX.Properties.Appearance.Options.UseFont = true;
			ChkSendNoX.Properties.Appearance.Options.UseForeColor = true;
			ChkSendNoX.Properties.Caption = "발신번호없음";
			ChkSendNoX.Size = new Size(101, 21);
			ChkSendNoX.TabIndex = 0;
			ChkSendNoX.Tag = "발신자번호 없이 전송";
			ChkSendNoX.Visible = false;
			// chkPatSend
			chkPatSend.EditValue = true;
			chkPatSend.Location = new Point(9, 29);
			chkPatSend.Name = "chkPatSend";
			chkPatSend.Properties.Appearance.BackColor = Color.FromArgb(89, 89, 91);
			chkPatSend.Properties.Appearance.Font = new Font("맑은 고딕", 9.75f);
			chkPatSend.Properties.Appearance.ForeColor = Color.White;
			chkPatSend.Properties.Appearance.Options.UseBackColor = true;
			chkPatSend.Properties.Appearance.Options.UseFont = true;
			chkPatSend.Properties.Appearance.Options.UseForeColor = true;
			chkPatSend.Properties.Caption = "환자";
			chkPatSend.Size = new Size(51, 21);
			chkPatSend.TabIndex = 2;
			chkPatSend.Tag = "발신자번호 없이 전송";
			chkPatSend.CheckedChanged += new EventHandler(chkSend_CheckedChanged);
			// chkGardSend
			chkGardSend.EditValue = true;
			chkGardSend.Location = new Point(61, 29);
			chkGardSend.Name = "chkGardSend";
			chkGardSend.Properties.Appearance.BackColor = Color.FromArgb(89, 89, 91);
			chkGardSend.Properties.Appearance.Font = new Font("맑은 고딕", 9.75f);
			chkGardSend.Properties.Appearance.ForeColor = Color.White;
			chkGardSend.Properties.Appearance.Options.UseBackColor = true;
			chkGardSend.Properties.Appearance.Options.UseFont = true;
			chkGardSend.Properties.Appearance.Options.UseForeColor = true;
			chkGardSend.Properties.Caption = "보호자";
			chkGardSend.Size = new Size(64, 21);
			chkGardSend.TabIndex = 3;
			chkGardSend.Tag = "발신자번호 없이 전송";
			chkGardSend.CheckedChanged += new EventHandler(chkSend_CheckedChanged);
			// ChkLMSSend
			ChkLMSSend.Location = new Point(124, 29);
			ChkLMSSend.Name = "ChkLMSSend";
			ChkLMSSend.Properties.Appearance.BackColor = Color.FromArgb(89, 89, 91);
			ChkLMSSend.Properties.Appearance.Font = new Font("맑은 고딕", 9.75f);
			ChkLMSSend.Properties.Appearance.ForeColor = Color.White;
			ChkLMSSend.Properties.Appearance.Options.UseBackColor = true;
			ChkLMSSend.Properties.Appearance.Options.UseFont = true;
			ChkLMSSend.Properties.Appearance.Options.UseForeColor = true;
			ChkLMSSend.Properties.Appearance.Options.UseTextOptions = true;
			ChkLMSSend.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			ChkLMSSend.Properties.Caption = "LMS전송";
			ChkLMSSend.Size = new Size(67, 21);
			ChkLMSSend.TabIndex = 4;
			ChkLMSSend.Visible = false;
			// pnlRight
			pnlRight.BorderStyle = BorderStyles.NoBorder;
			pnlRight.Controls.Add(groupControl1);
			pnlRight.Dock = DockStyle.Right;
			pnlRight.Location = new Point(216, 0);
			pnlRight.Name = "pnlRight";
			pnlRight.Size = new Size(265, 616);
			pnlRight.TabIndex = 1;
			// groupControl1
			groupControl1.BorderStyle = BorderStyles.NoBorder;
			groupControl1.Controls.Add(pnl_Msg);
			groupControl1.Controls.Add(grdWord);
			groupControl1.Controls.Add(pnl_Format);
			groupControl1.Location = new Point(0, 0);
			groupControl1.Name = "groupControl1";
			groupControl1.Size = new Size(265, 616);
			groupControl1.TabIndex = 0;
			// pnl_Msg
			pnl_Msg.BorderStyle = BorderStyles.NoBorder;
			pnl_Msg.Controls.Add(grdMsg);
			pnl_Msg.Controls.Add(pnl_Right_Top);
			pnl_Msg.Dock = DockStyle.Fill;
			pnl_Msg.Location = new Point(0, 0);
			pnl_Msg.Name = "pnl_Msg";
			pnl_Msg.Size = new Size(265, 235);
			pnl_Msg.TabIndex = 0;
			// grdMsg
			grdMsg.Dock = DockStyle.Fill;
			gridLevelNode1.RelationName = "Level1";
			grdMsg.LevelTree.Nodes.AddRange(new GridLevelNode[] { gridLevelNode1 });
			grdMsg.Location = new Point(0, 35);
			grdMsg.MainView = grdMsgView;
			grdMsg.Name = "grdMsg";
			grdMsg.Size = new Size(265, 200);
			grdMsg.TabIndex = 0;
			grdMsg.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { grdMsgView, gridView1 });
			// grdMsgView
			grdMsgView.Columns.AddRange(new GridColumn[] { gridColumn1, gridColumn61, gridColumn2, gridColumn3, gridColumn8, gridColumn9, gridColumn10, gridColumn39, gridColumn11, gridColumn19, gridColumn20, gridColumn4, gridColumn23, gridColumn37, gridColumn30, gridColumn25, gridColumn31 });
			grdMsgView.GridControl = grdMsg;
			grdMsgView.Name = "grdMsgView";
			grdMsgView.OptionsBehavior.Editable = false;
			grdMsgView.OptionsSelection.EnableAppearanceFocusedCell = false;
			grdMsgView.OptionsView.ColumnAutoWidth = false;
			grdMsgView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			grdMsgView.OptionsView.ShowGroupPanel = false;
			grdMsgView.OptionsView.ShowIndicator = false;
			grdMsgView.Click += new EventHandler(grdMsgView_Click);
			// gridColumn1
			gridColumn1.AppearanceCell.Font = new Font("맑은 고딕", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 129);
			gridColumn1.AppearanceCell.ForeColor = Color.Black;
			gridColumn1.AppearanceCell.Options.UseFont = true;
			gridColumn1.AppearanceCell.Options.UseForeColor = true;
			gridColumn1.AppearanceCell.Options.UseTextOptions = true;
			gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			gridColumn1.AppearanceHeader.Font = new Font("맑은 고딕", 9.75f);
			gridColumn1.AppearanceHeader.ForeColor = Color.Black;
			gridColumn1.AppearanceHeader.Options.UseFont = true;
			gridColumn1.AppearanceHeader.Options.UseForeColor = true;
			gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
			gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			gridColumn1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			gridColumn1.Caption = "제목";
			gridColumn1.FieldName = "MsgSubject";
			gridColumn1.Name = "gridColumn1";
			gridColumn1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn1.OptionsColumn.AllowMove = false;
			gridColumn1.OptionsFilter.AllowFilter = false;
			gridColumn1.Visible = true;
			gridColumn1.VisibleIndex = 0;
			gridColumn1.Width = 170;
			// gridColumn61
			gridColumn61.AppearanceCell.Font = new Font("맑은 고딕", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 129);
			gridColumn61.AppearanceCell.ForeColor = Color.Black;
			gridColumn61.AppearanceCell.Options.UseFont = true;
			gridColumn61.AppearanceCell.Options.UseForeColor = true;
			gridColumn61.AppearanceHeader.Font = new Font("맑은 고딕", 9.75f);
			gridColumn61.AppearanceHeader.ForeColor = Color.Black;
			gridColumn61.AppearanceHeader.Options.UseFont = true;
			gridColumn61.AppearanceHeader.Options.UseForeColor = true;
			gridColumn61.AppearanceHeader.Options.UseTextOptions = true;
			gridColumn61.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			gridColumn61.Caption = "구분";
			gridColumn61.FieldName = "k_MsgGubunName";
			gridColumn61.Name = "gridColumn61";
			gridColumn61.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn61.OptionsColumn.AllowMove = false;
			gridColumn61.OptionsFilter.AllowFilter = false;
			gridColumn61.Visible = true;
			gridColumn61.VisibleIndex = 1;
			gridColumn61.Width = 60;
			// gridColumn2
			gridColumn2.AppearanceCell.Font = new Font("맑은 고딕", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 129);
			gridColumn2.AppearanceCell.ForeColor = Color.Black;
			gridColumn2.AppearanceCell.Options.UseFont = true;
			gridColumn2.AppearanceCell.Options.UseForeColor = true;
			gridColumn2.AppearanceCell.Options.UseTextOptions = true;
			gridColumn2.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			gridColumn2.AppearanceHeader.Font = new Font("맑은 고딕", 9.75f);
			gridColumn2.AppearanceHeader.ForeColor = Color.Black;
			gridColumn2.AppearanceHeader.Options.UseFont = true;
			gridColumn2.AppearanceHeader.Options.UseForeColor = true;
			gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
			gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			gridColumn2.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			gridColumn2.Caption = "내용";
			gridColumn2.FieldName = "Comments";
			gridColumn2.Name = "gridColumn2";
			gridColumn2.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn2.OptionsColumn.AllowMove = false;
			gridColumn2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			gridColumn2.OptionsFilter.AllowFilter = false;
			gridColumn2.Width = 250;
			// gridColumn3
			gridColumn3.AppearanceCell.Font = new Font("맑은 고딕", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 129);
			gridColumn3.AppearanceCell.ForeColor = Color.Black;
			gridColumn3.AppearanceCell.Options.UseFont = true;
			gridColumn3.AppearanceCell.Options.UseForeColor = true;
			gridColumn3.AppearanceCell.Options.UseTextOptions = true;
			gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			gridColumn3.AppearanceHeader.Font = new Font("맑은 고딕", 9.75f);
			gridColumn3.AppearanceHeader.ForeColor = Color.Black;
			gridColumn3.AppearanceHeader.Options.UseFont = true;
			gridColumn3.AppearanceHeader.Options.UseForeColor = true;
			gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
			gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			gridColumn3.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			gridColumn3.Caption = "IMG";
			gridColumn3.FieldName = "IMGYN";
			gridColumn3.Name = "gridColumn3";
			gridColumn3.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn3.OptionsColumn.AllowMove = false;
			gridColumn3.OptionsFilter.AllowFilter = false;
			gridColumn3.ToolTip = "이미지 유무";
			gridColumn3.Width = 30;
			// gridColumn8
			gridColumn8.AppearanceCell.Font = new Font("맑은 고딕", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 129);
			gridColumn8.AppearanceCell.ForeColor = Color.Black;
			gridColumn8.AppearanceCell.Options.UseFont = true;
			gridColumn8.AppearanceCell.Options.UseForeColor = true;
			gridColumn8.AppearanceHeader.Font = new Font("맑은 고딕", 9.75f);
			gridColumn8.AppearanceHeader.ForeColor = Color.Black;
			gridColumn8.AppearanceHeader.Options.UseFont = true;
			gridColumn8.AppearanceHeader.Options.UseForeColor = true;
			gridColumn8.Caption = "kMsgID";
			gridColumn8.FieldName = "kMsgID";
			gridColumn8.Name = "gridColumn8";
			gridColumn8.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn8.OptionsColumn.AllowMove = false;
			gridColumn8.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			gridColumn8.OptionsFilter.AllowFilter = false;
			// gridColumn9
			gridColumn9.AppearanceCell.Font = new Font("맑은 고딕", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 129);
			gridColumn9.AppearanceCell.ForeColor = Color.Black;
			gridColumn9.AppearanceCell.Options.UseFont = true;
			gridColumn9.AppearanceCell.Options.UseForeColor = true;
			gridColumn9.AppearanceHeader.Font = new Font("맑은 고딕", 9.75f);
			gridColumn9.AppearanceHeader.ForeColor = Color.Black;
			gridColumn9.AppearanceHeader.Options.UseFont = true;
			gridColumn9.AppearanceHeader.Options.UseForeColor = true;
			gridColumn9.Caption = "FilePath";
			gridColumn9.FieldName = "FilePath";
			gridColumn9.Name = "gridColumn9";
			gridColumn9.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn9.OptionsColumn.AllowMove = false;
			gridColumn9.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			gridColumn9.OptionsFilter.AllowFilter = false;
			// gridColumn10
			gridColumn10.AppearanceCell.Font = new Font("맑은 고딕", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 129);
			gridColumn10.AppearanceCell.ForeColor = Color.Black;
			gridColumn10.AppearanceCell.Options.UseFont = true;
			gridColumn10.AppearanceCell.Options.UseForeColor = true;
			gridColumn10.AppearanceCell.Options.UseTextOptions = true;
			gridColumn10.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			gridColumn10.AppearanceHeader.Font = new Font("맑은 고딕", 9.75f);
			gridColumn10.AppearanceHeader.ForeColor = Color.Black;
			gridColumn10.AppearanceHeader.Options.UseFont = true;
			gridColumn10.AppearanceHeader.Options.UseForeColor = true;
			gridColumn10.AppearanceHeader.Options.UseTextOptions = true;
			gridColumn10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			gridColumn10.Caption = "LMS";
			gridColumn10.FieldName = "LMSYN";
			gridColumn10.Name = "gridColumn10";
			gridColumn10.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn10.OptionsColumn.AllowMove = false;
			gridColumn10.OptionsFilter.AllowFilter = false;
			gridColumn10.ToolTip = "LMS 체크여부";
			gridColumn10.Width = 30;
			// gridColumn39
			gridColumn39.AppearanceCell.Font = new Font("맑은 고딕", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 129);
			gridColumn39.AppearanceCell.ForeColor = Color.Black;
			gridColumn39.AppearanceCell.Options.UseFont = true;
			gridColumn39.AppearanceCell.Options.UseForeColor = true;
			gridColumn39.AppearanceCell.Options.UseTextOptions = true;
			gridColumn39.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			gridColumn39.AppearanceHeader.Font = new Font("맑은 고딕", 9.75f);
			gridColumn39.AppearanceHeader.ForeColor = Color.Black;
			gridColumn39.AppearanceHeader.Options.UseFont = true;
			gridColumn39.AppearanceHeader.Options.UseForeColor = true;
			gridColumn39.AppearanceHeader.Options.UseTextOptions = true;
			gridColumn39.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			gridColumn39.Caption = "RE";
			gridColumn39.FieldName = "Comments2YN";
			gridColumn39.Name = "gridColumn39";
			gridColumn39.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn39.OptionsColumn.AllowMove = false;
			gridColumn39.OptionsFilter.AllowFilter = false;
			gridColumn39.ToolTip = "재전송 문자 여부";
			gridColumn39.Width = 30;
			// gridColumn11
			gridColumn11.AppearanceCell.Font = new Font("맑은 고딕", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 129);
			gridColumn11.AppearanceCell.ForeColor = Color.Black;
			gridColumn11.AppearanceCell.Options.UseFont = true;
			gridColumn11.AppearanceCell.Options.UseForeColor = true;
			gridColumn11.AppearanceHeader.Font = new Font("맑은 고딕", 9.75f);
			gridColumn11.AppearanceHeader.ForeColor = Color.Black;
			gridColumn11.AppearanceHeader.Options.UseFont = true;
			gridColumn11.AppearanceHeader.Options.UseForeColor = true;
			gridColumn11.Caption = "DisSeq";
			gridColumn11.FieldName = "DisSeq";
			gridColumn11.Name = "gridColumn11";
			gridColumn11.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn11.OptionsColumn.AllowMove = false;
			gridColumn11.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			gridColumn11.OptionsFilter.AllowFilter = false;
			// gridColumn19
			gridColumn19.AppearanceCell.Font = new Font("맑은 고딕", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 129);
			gridColumn19.AppearanceCell.ForeColor = Color.Black;
			gridColumn19.AppearanceCell.Options.UseFont = true;
			gridColumn19.AppearanceCell.Options.UseForeColor = true;
			gridColumn19.AppearanceHeader.Font = new Font("맑은 고딕", 9.75f);
			gridColumn19.AppearanceHeader.ForeColor = Color.Black;
			gridColumn19.AppearanceHeader.Options.UseFont = true;
			gridColumn19.AppearanceHeader.Options.UseForeColor = true;
			gridColumn19.Caption = "날짜형식";
			gridColumn19.FieldName = "DFormat";
			gridColumn19.Name = "gridColumn19";
			gridColumn19.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn19.OptionsColumn.AllowMove = false;
			gridColumn19.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			gridColumn19.OptionsFilter.AllowFilter = false;
			// gridColumn20
			gridColumn20.AppearanceCell.Font = new Font("맑은 고딕", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 129);
			gridColumn20.AppearanceCell.ForeColor = Color.Black;
			gridColumn20.AppearanceCell.Options.UseFont = true;
			gridColumn20.AppearanceCell.Options.UseForeColor = true;
			gridColumn20.AppearanceHeader.Font = new Font("맑은 고딕", 9.75f);
			gridColumn20.AppearanceHeader.ForeColor = Color.Black;
			gridColumn20.AppearanceHeader.Options.UseFont = true;
			gridColumn20.AppearanceHeader.Options.UseForeColor = true;
			gridColumn20.Caption = "시간형식";
			gridColumn20.FieldName = "TFormat";
			gridColumn20.Name = "gridColumn20";
			gridColumn20.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn20.OptionsColumn.AllowMove = false;
			gridColumn20.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			gridColumn20.OptionsFilter.AllowFilter = false;
			// gridColumn4
			gridColumn4.AppearanceCell.Font = new Font("맑은 고딕", 9.75f);
			gridColumn4.AppearanceCell.ForeColor = Color.Black;
			gridColumn4.AppearanceCell.Options.UseFont = true;
			gridColumn4.AppearanceCell.Options.UseForeColor = true;
			gridColumn4.AppearanceHeader.Font = new Font("맑은 고딕", 9.75f);
			gridColumn4.AppearanceHeader.ForeColor = Color.Black;
			gridColumn4.AppearanceHeader.Options.UseFont = true;
			gridColumn4.AppearanceHeader.Options.UseForeColor = true;
			gridColumn4.Caption = "요일형식";
			gridColumn4.FieldName = "DaysFormat";
			gridColumn4.Name = "gridColumn4";
			gridColumn4.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn4.OptionsColumn.AllowMove = false;
			gridColumn4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			gridColumn4.OptionsFilter.AllowFilter = false;
			// gridColumn23
			gridColumn23.AppearanceCell.Font = new Font("맑은 고딕", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 129);
			gridColumn23.AppearanceCell.ForeColor = Color.Black;
			gridColumn23.AppearanceCell.Options.UseFont = true;
			gridColumn23.AppearanceCell.Options.UseForeColor = true;
			gridColumn23.AppearanceHeader.Font = new Font("맑은 고딕", 9.75f);
			gridColumn23.AppearanceHeader.ForeColor = Color.Black;
			gridColumn23.AppearanceHeader.Options.UseFont = true;
			gridColumn23.AppearanceHeader.Options.UseForeColor = true;
			gridColumn23.Caption = "발신번호";
			gridColumn23.FieldName = "SendTelNo";
			gridColumn23.Name = "gridColumn23";
			gridColumn23.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn23.OptionsColumn.AllowMove = false;
			gridColumn23.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			gridColumn23.OptionsFilter.AllowFilter = false;
			// gridColumn37
			gridColumn37.AppearanceCell.Font = new Font("맑은 고딕", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 129);
			gridColumn37.AppearanceCell.ForeColor = Color.Black;
			gridColumn37.AppearanceCell.Options.UseFont = true;
			gridColumn37.AppearanceCell.Options.UseForeColor = true;
			gridColumn37.AppearanceHeader.Font = new Font("맑은 고딕", 9.75f);
			gridColumn37.AppearanceHeader.ForeColor = Color.Black;
			gridColumn37.AppearanceHeader.Options.UseFont = true;
			gridColumn37.AppearanceHeader.Options.UseForeColor = true;
			gridColumn37.Caption = "kMsgID";
			gridColumn37.FieldName = "kMsgID";
			gridColumn37.Name = "gridColumn37";
			gridColumn37.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn37.OptionsColumn.AllowMove = false;
			gridColumn37.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			gridColumn37.OptionsFilter.AllowFilter = false;
			// gridColumn30
			gridColumn30.AppearanceCell.Font = new Font("맑은 고딕", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 129);
			gridColumn30.AppearanceCell.ForeColor = Color.Black;
			gridColumn30.AppearanceCell.Options.UseFont = true;
			gridColumn30.AppearanceCell.Options.UseForeColor = true;
			gridColumn30.AppearanceHeader.Font = new Font("맑은 고딕", 9.75f);
			gridColumn30.AppearanceHeader.ForeColor = Color.Black;
			gridColumn30.AppearanceHeader.Options.UseFont = true;
			gridColumn30.AppearanceHeader.Options.UseForeColor = true;
			gridColumn30.Caption = "템플릿코드";
			gridColumn30.FieldName = "TemplateCode";
			gridColumn30.Name = "gridColumn30";
			gridColumn30.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn30.OptionsColumn.AllowMove = false;
			gridColumn30.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			gridColumn30.OptionsFilter.AllowFilter = false;
			// gridColumn25
			gridColumn25.AppearanceCell.Font = new Font("맑은 고딕", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 129);
			gridColumn25.AppearanceCell.ForeColor = Color.Black;
			gridColumn25.AppearanceCell.Options.UseFont = true;
			gridColumn25.AppearanceCell.Options.UseForeColor = true;
			gridColumn25.AppearanceHeader.Font = new Font("맑은 고딕", 9.75f);
			gridColumn25.AppearanceHeader.ForeColor = Color.Black;
			gridColumn25.AppearanceHeader.Options.UseFont = true;
			gridColumn25.AppearanceHeader.Options.UseForeColor = true;
			gridColumn25.Caption = "재전송시 내용";
			gridColumn25.FieldName = "Comments2";
			gridColumn25.Name = "gridColumn25";
			gridColumn25.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn25.OptionsColumn.AllowMove = false;
			gridColumn25.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			gridColumn25.OptionsFilter.AllowFilter = false;
			// gridColumn31
			gridColumn31.AppearanceCell.Font = new Font("맑은 고딕", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 129);
			gridColumn31.AppearanceCell.ForeColor = Color.Black;
			gridColumn31.AppearanceCell.Options.UseFont = true;
			gridColumn31.AppearanceCell.Options.UseForeColor = true;
			gridColumn31.AppearanceHeader.Font = new Font("맑은 고딕", 9.75f);
			gridColumn31.AppearanceHeader.ForeColor = Color.Black;
			gridColumn31.AppearanceHeader.Options.UseFont = true;
			gridColumn31.AppearanceHeader.Options.UseForeColor = true;
			gridColumn31.Caption = "재전송여부";
			gridColumn31.FieldName = "NextType";
			gridColumn31.Name = "gridColumn31";
			gridColumn31.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn31.OptionsColumn.AllowMove = false;
			gridColumn31.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			gridColumn31.OptionsFilter.AllowFilter = false;
			// gridView1
			gridView1.GridControl = grdMsg;
			gridView1.Name = "gridView1";
			// pnl_Right_Top
			pnl_Right_Top.BorderStyle = BorderStyles.NoBorder;
			pnl_Right_Top.Controls.Add(cboSMSGubun);
			pnl_Right_Top.Controls.Add(panelControl4);
			pnl_Right_Top.Dock = DockStyle.Top;
			pnl_Right_Top.Location = new Point(0, 0);
			pnl_Right_Top.Name = "pnl_Right_Top";
			pnl_Right_Top.Size = new Size(265, 35);
			pnl_Right_Top.TabIndex = 1;
			// cboSMSGubun
			cboSMSGubun.AllowMouseWheel = true;
			cboSMSGubun.AutoSize = true;
			cboSMSGubun.BackColor = SystemColors.Control;
			cboSMSGubun.ComboFont = new Font("맑은 고딕", 11.25f);
			cboSMSGubun.ComboTextEdit = false;
			cboSMSGubun.ComboWith = 217;
			cboSMSGubun.DorpDownRows = 7;
			cboSMSGubun.Font = new Font("맑은 고딕", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 129);
			cboSMSGubun.Location = new Point(0, 4);
			cboSMSGubun.Margin = new System.Windows.Forms.Padding(4);
			cboSMSGubun.Name = "cboSMSGubun";
			cboSMSGubun.PopupWidth = -1;
			cboSMSGubun.SearchBgColor = Color.White;
			cboSMSGubun.SearchCode = "";
			cboSMSGubun.SearchForeColor = Color.Black;
			cboSMSGubun.SearchIndex = 0;
			cboSMSGubun.SearchName = "";
			cboSMSGubun.Size = new Size(73, 27);
			cboSMSGubun.TabIndex = 0;
			// panelControl4
			panelControl4.BorderStyle = BorderStyles.NoBorder;
			panelControl4.Controls.Add(rdoK);
			panelControl4.Controls.Add(rdoS);
			panelControl4.Controls.Add(rdoAll);
			panelControl4.Location = new Point(76, 4);
			panelControl4.Name = "panelControl4";
			panelControl4.Size = new Size(182, 27);
			panelControl4.TabIndex = 0;
			// rdoK
			rdoK.AutoSize = true;
			rdoK.CheckedColor = Color.FromArgb(23, 107, 209);
			rdoK.Font = new Font("맑은 고딕", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 129);
			rdoK.ForeColor = Color.Black;
			rdoK.Location = new Point(119, 3);
			rdoK.MinimumSize = new Size(0, 21);
			rdoK.Name = "rdoK";
			rdoK.Size = new Size(62, 21);
			rdoK.TabIndex = 1;
			rdoK.Text = "알림톡";
			rdoK.UnCheckedColor = Color.Gray;
			rdoK.UnEnablecheckedColor = Color.FromArgb(117, 172, 240);
			rdoK.UnEnableColor = Color.LightGray;
			rdoK.UseVisualStyleBackColor = true;
			rdoK.CheckedChanged += new EventHandler(rdoAll_CheckedChanged);
			// rdoS
			rdoS.AutoSize = true;
			rdoS.CheckedColor = Color.FromArgb(23, 107, 209);
			rdoS.Font = new Font("맑은 고딕", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 129);
			rdoS.ForeColor = Color.Black;
			rdoS.Location = new Point(54, 3);
			rdoS.MinimumSize = new Size(0, 21);
			rdoS.Name = "rdoS";
			rdoS.Size = new Size(62, 21);
			rdoS.TabIndex = 0;
			rdoS.Text = "상용구";
			rdoS.UnCheckedColor = Color.Gray;
			rdoS.UnEnablecheckedColor = Color.FromArgb(117, 172, 240);
			rdoS.UnEnableColor = Color.LightGray;
			rdoS.UseVisualStyleBackColor = true;
			rdoS.CheckedChanged += new EventHandler(rdoAll_CheckedChanged);
			// rdoAll
			rdoAll.AutoSize = true;
			rdoAll.Checked = true;
			rdoAll.CheckedColor = Color.FromArgb(23, 107, 209);
			rdoAll.Font = new Font("맑은 고딕", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 129);
			rdoAll.ForeColor = Color.Black;
			rdoAll.Location = new Point(4, 3);
			rdoAll.MinimumSize = new Size(0, 21);
			rdoAll.Name = "rdoAll";
			rdoAll.Size = new Size(49, 21);
			rdoAll.TabIndex = 0;
			rdoAll.TabStop = true;
			rdoAll.Text = "전체";
			rdoAll.UnCheckedColor = Color.Gray;
			rdoAll.UnEnablecheckedColor = Color.FromArgb(117, 172, 240);
			rdoAll.UnEnableColor = Color.LightGray;
			rdoAll.UseVisualStyleBackColor = true;
			rdoAll.CheckedChanged += new EventHandler(rdoAll_CheckedChanged);
			// grdWord
			grdWord.Dock = DockStyle.Bottom;
			gridLevelNode2.RelationName = "Level1";
			grdWord.LevelTree.Nodes.AddRange(new GridLevelNode[] { gridLevelNode2 });
			grdWord.Location = new Point(0, 235);
			grdWord.MainView = grdWordView;
			grdWord.Name = "grdWord";
			grdWord.RepositoryItems.AddRange(new RepositoryItem[] { mmotxt });
			grdWord.Size = new Size(265, 236);
			grdWord.TabIndex = 1;
			grdWord.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { grdWordView });
			// grdWordView
			grdWordView.Columns.AddRange(new GridColumn[] { gridColumn15, gridColumn16, gridColumn14, gridColumn18 });
			grdWordView.GridControl = grdWord;
			grdWordView.Name = "grdWordView";
			grdWordView.OptionsBehavior.Editable = false;
			grdWordView.OptionsMenu.EnableColumnMenu = false;
			grdWordView.OptionsSelection.EnableAppearanceFocusedRow = false;
			grdWordView.OptionsView.ColumnAutoWidth = false;
			grdWordView.OptionsView.ShowGroupPanel = false;
			grdWordView.OptionsView.ShowIndicator = false;
			grdWordView.RowHeight = 20;
			grdWordView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(grdWordView_CustomDrawCell);
			grdWordView.CalcRowHeight += new DevExpress.XtraGrid.Views.Grid.RowHeightEventHandler(grdWordView_CalcRowHeight);
			grdWordView.Click += new EventHandler(grdWordView_Click);
			// gridColumn15
			gridColumn15.AppearanceCell.Font = new Font("맑은 고딕", 9.75f);
			gridColumn15.AppearanceCell.ForeColor = Color.Black;
			gridColumn15.AppearanceCell.Options.UseFont = true;
			gridColumn15.AppearanceCell.Options.UseForeColor = true;
			gridColumn15.AppearanceCell.Options.UseTextOptions = true;
			gridColumn15.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			gridColumn15.AppearanceHeader.Font = new Font("맑은 고딕", 9.75f);
			gridColumn15.AppearanceHeader.ForeColor = Color.Black;
			gridColumn15.AppearanceHeader.Options.UseFont = true;
			gridColumn15.AppearanceHeader.Options.UseForeColor = true;
			gridColumn15.AppearanceHeader.Options.UseTextOptions = true;
			gridColumn15.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			gridColumn15.Caption = "치환 전";
			gridColumn15.ColumnEdit = mmotxt;
			gridColumn15.FieldName = "WORD";
			gridColumn15.Fixed = FixedStyle.Left;
			gridColumn15.Name = "gridColumn15";
			gridColumn15.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn15.OptionsColumn.AllowMove = false;
			gridColumn15.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			gridColumn15.OptionsFilter.AllowFilter = false;
			gridColumn15.Visible = true;
			gridColumn15.VisibleIndex = 0;
			gridColumn15.Width = 115;
			// mmotxt
			mmotxt.BorderStyle = BorderStyles.Simple;
			mmotxt.Name = "mmotxt";
			// gridColumn16
			gridColumn16.AppearanceCell.Font = new Font("맑은 고딕", 9.75f);
			gridColumn16.AppearanceCell.ForeColor = Color.Black;
			gridColumn16.AppearanceCell.Options.UseFont = true;
			gridColumn16.AppearanceCell.Options.UseForeColor = true;
			gridColumn16.AppearanceHeader.Font = new Font("맑은 고딕", 9.75f);
			gridColumn16.AppearanceHeader.ForeColor = Color.Black;
			gridColumn16.AppearanceHeader.Options.UseFont = true;
			gridColumn16.AppearanceHeader.Options.UseForeColor = true;
			gridColumn16.AppearanceHeader.Options.UseTextOptions = true;
			gridColumn16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			gridColumn16.Caption = "치환 후";
			gridColumn16.FieldName = "CHANGEWORD";
			gridColumn16.Name = "gridColumn16";
			gridColumn16.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn16.OptionsColumn.AllowMove = false;
			gridColumn16.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			gridColumn16.OptionsFilter.AllowFilter = false;
			gridColumn16.Visible = true;
			gridColumn16.VisibleIndex = 1;
			gridColumn16.Width = 120;
			// gridColumn14
			gridColumn14.AppearanceCell.Font = new Font("맑은 고딕", 9.75f);
			gridColumn14.AppearanceCell.ForeColor = Color.Black;
			gridColumn14.AppearanceCell.Options.UseFont = true;
			gridColumn14.AppearanceCell.Options.UseForeColor = true;
			gridColumn14.AppearanceHeader.Font = new Font("맑은 고딕", 9.75f);
			gridColumn14.AppearanceHeader.ForeColor = Color.Black;
			gridColumn14.AppearanceHeader.Options.UseFont = true;
			gridColumn14.AppearanceHeader.Options.UseForeColor = true;
			gridColumn14.Caption = "gridColumn14";
			gridColumn14.FieldName = "FIELD";
			gridColumn14.Name = "gridColumn14";
			gridColumn14.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn14.OptionsColumn.AllowMove = false;
			gridColumn14.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			gridColumn14.OptionsFilter.AllowFilter = false;
			// gridColumn18
			gridColumn18.AppearanceCell.Font = new Font("맑은 고딕", 9.75f);
			gridColumn18.AppearanceCell.ForeColor = Color.Black;
			gridColumn18.AppearanceCell.Options.UseFont = true;
			gridColumn18.AppearanceCell.Options.UseForeColor = true;
			gridColumn18.AppearanceHeader.Font = new Font("맑은 고딕", 9.75f);
			gridColumn18.AppearanceHeader.ForeColor = Color.Black;
			gridColumn18.AppearanceHeader.Options.UseFont = true;
			gridColumn18.AppearanceHeader.Options.UseForeColor = true;
			gridColumn18.Caption = "추가설명";
			gridColumn18.FieldName = "TOOLTIP";
			gridColumn18.Name = "gridColumn18";
			gridColumn18.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn18.OptionsColumn.AllowMove = false;
			gridColumn18.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			gridColumn18.OptionsFilter.AllowFilter = false;
			// pnl_Format
			pnl_Format.BorderStyle = BorderStyles.NoBorder;
			pnl_Format.Controls.Add(grpDaysFormat);
			pnl_Format.Controls.Add(grpTimeFormat);
			pnl_Format.Controls.Add(grpDateFormat);
			pnl_Format.Dock = DockStyle.Bottom;
			pnl_Format.Location = new Point(0, 471);
			pnl_Format.Name = "pnl_Format";
			pnl_Format.Size = new Size(265, 145);
			pnl_Format.TabIndex = 2;
			// grpDaysFormat
			grpDaysFormat.Controls.Add(rdoDaysFormatE);
			grpDaysFormat.Controls.Add(rdoDaysFormatK);
			grpDaysFormat.Font = new Font("맑은 고딕", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 129);
			grpDaysFormat.Location = new Point(4, 95);
			grpDaysFormat.Name = "grpDaysFormat";
			grpDaysFormat.Size = new Size(253, 42);
			grpDaysFormat.TabIndex = 2;
			grpDaysFormat.TabStop = false;
			grpDaysFormat.Text = "요일";
			// rdoDaysFormatE
			rdoDaysFormatE.AutoSize = true;
			rdoDaysFormatE.Checked = true;
			rdoDaysFormatE.Font = new Font("맑은 고딕", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 129);
			rdoDaysFormatE.ForeColor = Color.Black;
			rdoDaysFormatE.Location = new Point(94, 15);
			rdoDaysFormatE.Name = "rdoDaysFormatE";
			rdoDaysFormatE.Size = new Size(78, 21);
			rdoDaysFormatE.TabIndex = 57;
			rdoDaysFormatE.TabStop = true;
			rdoDaysFormatE.Text = "영문약어";
			rdoDaysFormatE.UseVisualStyleBackColor = true;
			// rdoDaysFormatK
			rdoDaysFormatK.AutoSize = true;
			rdoDaysFormatK.Font = new Font("맑은 고딕", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 129);
			rdoDaysFormatK.ForeColor = Color.Black;
			rdoDaysFormatK.Location = new Point(17, 15);
			rdoDaysFormatK.Name = "rdoDaysFormatK";
			rdoDaysFormatK.Size = new Size(52, 21);
			rdoDaysFormatK.TabIndex = 56;
			rdoDaysFormatK.Text = "한글";
			rdoDaysFormatK.UseVisualStyleBackColor = true;
			// grpTimeFormat
			grpTimeFormat.Controls.Add(RdoHMI);
			grpTimeFormat.Controls.Add(RdoHHMI);
			grpTimeFormat.Font = new Font("맑은 고딕", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 129);
			grpTimeFormat.Location = new Point(4, 51);
			grpTimeFormat.Name = "grpTimeFormat";
			grpTimeFormat.Size = new Size(253, 42);
			grpTimeFormat.TabIndex = 1;
			grpTimeFormat.TabStop = false;
			grpTimeFormat.Text = "시간 형식";
			// RdoHMI
			RdoHMI.AutoSize = true;
			RdoHMI.Checked = true;
			RdoHMI.Font = new Font("맑은 고딕", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 129);
			RdoHMI.ForeColor = Color.Black;
			RdoHMI.Location = new Point(94, 15);
			RdoHMI.Name = "RdoHMI";
			RdoHMI.Size = new Size(83, 21);
			RdoHMI.TabIndex = 57;
			RdoHMI.TabStop = true;
			RdoHMI.Text = "오전/오후";
			RdoHMI.UseVisualStyleBackColor = true;
			// RdoHHMI
			RdoHHMI.AutoSize = true;
			RdoHHMI.Font = new Font("맑은 고딕", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 129);
			RdoHHMI.ForeColor = Color.Black;
			RdoHHMI.Location = new Point(17, 15);
			RdoHHMI.Name = "RdoHHMI";
			RdoHHMI.Size = new Size(79, 21);
			RdoHHMI.TabIndex = 56;
			RdoHHMI.Text = "24시간제";
			RdoHHMI.UseVisualStyleBackColor = true;
			// grpDateFormat
			grpDateFormat.Controls.Add(RdoMon);
			grpDateFormat.Controls.Add(RdoHyphen);
			grpDateFormat.Font = new Font("맑은 고딕", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 129);
			grpDateFormat.Location = new Point(4, 7);
			grpDateFormat.Name = "grpDateFormat";
			grpDateFormat.Size = new Size(253, 42);
			grpDateFormat.TabIndex = 0;
			grpDateFormat.TabStop = false;
			grpDateFormat.Text = "날짜 형식";
			// RdoMon
			RdoMon.AutoSize = true;
			RdoMon.Checked = true;
			RdoMon.Font = new Font("맑은 고딕", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 129);
			RdoMon.ForeColor = Color.Black;
			RdoMon.Location = new Point(94, 15);
			RdoMon.Name = "RdoMon";
			RdoMon.Size = new Size(73, 21);
			RdoMon.TabIndex = 52;
			RdoMon.TabStop = true;
			RdoMon.Text = "M월D일";
			RdoMon.UseVisualStyleBackColor = true;
			// RdoHyphen
			RdoHyphen.AutoSize = true;
			RdoHyphen.Font = new Font("맑은 고딕", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 129);
			RdoHyphen.ForeColor = Color.Black;
			RdoHyphen.Location = new Point(17, 15);
			RdoHyphen.Name = "RdoHyphen";
			RdoHyphen.Size = new Size(73, 21);
			RdoHyphen.TabIndex = 51;
			RdoHyphen.Text = "MM-DD";
			RdoHyphen.UseVisualStyleBackColor = true;
			// btnSend
			btnSend.Appearance.BackColor = Color.FromArgb(66, 94, 128);
			btnSend.Appearance.BorderColor = Color.LightSteelBlue;
			btnSend.Appearance.Font = new Font("맑은 고딕", 11f, FontStyle.Bold);
			btnSend.Appearance.ForeColor = Color.White;
			btnSend.Appearance.Options.UseBackColor = true;
			btnSend.Appearance.Options.UseBorderColor = true;
			btnSend.Appearance.Options.UseFont = true;
			btnSend.Appearance.Options.UseForeColor = true;
			btnSend.ButtonStyle = BorderStyles.HotFlat;
			btnSend.ImageOptions.Location = ImageLocation.MiddleCenter;
			btnSend.Location = new Point(287, 6);
			btnSend.Name = "btnSend";
			btnSend.Size = new Size(109, 29);
			btnSend.TabIndex = 5;
			btnSend.Text = "전송";
			btnSend.Click += new EventHandler(btnSend_Click);
			// BtnClear
			BtnClear.Appearance.BackColor = Color.FromArgb(214, 219, 233);
			BtnClear.Appearance.BorderColor = Color.LightSteelBlue;
			BtnClear.Appearance.Font = new Font("맑은 고딕", 11f, FontStyle.Bold);
			BtnClear.Appearance.ForeColor = Color.Black;
			BtnClear.Appearance.Options.UseBackColor = true;
			BtnClear.Appearance.Options.UseBorderColor = true;
			BtnClear.Appearance.Options.UseFont = true;
			BtnClear.Appearance.Options.UseForeColor = true;
			BtnClear.ButtonStyle = BorderStyles.HotFlat;
			BtnClear.ImageOptions.Location = ImageLocation.MiddleCenter;
			BtnClear.Location = new Point(401, 6);
			BtnClear.Name = "BtnClear";
			BtnClear.Size = new Size(75, 29);
			BtnClear.TabIndex = 6;
			BtnClear.Text = "새로작성";
			BtnClear.Click += new EventHandler(BtnClear_Click);
			// panelControl10
			panelControl10.Controls.Add(cboConfirm);
			panelControl10.Controls.Add(btnSmsCnt);
			panelControl10.Controls.Add(btnClose);
			panelControl10.Controls.Add(btnSend);
			panelControl10.Controls.Add(BtnClear);
			panelControl10.Controls.Add(lblConfirm);
			panelControl10.Controls.Add(pnlAppSend);
			panelControl10.Controls.Add(chkAppSend);
			panelControl10.Controls.Add(lblCntSms);
			panelControl10.Dock = DockStyle.Fill;
			panelControl10.Location = new Point(0, 616);
			panelControl10.Name = "panelControl10";
			panelControl10.Size = new Size(481, 74);
			panelControl10.TabIndex = 1;
			// cboConfirm
			cboConfirm.AllowMouseWheel = true;
			cboConfirm.AutoSize = true;
			cboConfirm.BackColor = SystemColors.Control;
			cboConfirm.ComboFont = new Font("맑은 고딕", 11.25f);
			cboConfirm.ComboTextEdit = false;
			cboConfirm.ComboWith = 217;
			cboConfirm.DorpDownRows = 7;
			cboConfirm.Font = new Font("맑은 고딕", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 129);
			cboConfirm.Location = new Point(165, 40);
			cboConfirm.Margin = new System.Windows.Forms.Padding(4);
			cboConfirm.Name = "cboConfirm";
			cboConfirm.PopupWidth = -1;
			cboConfirm.SearchBgColor = Color.White;
			cboConfirm.SearchCode = "";
			cboConfirm.SearchForeColor = Color.Black;
			cboConfirm.SearchIndex = 0;
			cboConfirm.SearchName = "";
			cboConfirm.Size = new Size(109, 29);
			cboConfirm.TabIndex = 4;
			cboConfirm.Load += new EventHandler(cboConfirm_Load);
			// btnSmsCnt
			btnSmsCnt.Appearance.BackColor = Color.FromArgb(240, 240, 240);
			btnSmsCnt.Appearance.BorderColor = Color.LightSteelBlue;
			btnSmsCnt.Appearance.Font = new Font("맑은 고딕", 11f, FontStyle.Bold);
			btnSmsCnt.Appearance.ForeColor = Color.Black;
			btnSmsCnt.Appearance.Options.UseBackColor = true;
			btnSmsCnt.Appearance.Options.UseBorderColor = true;
			btnSmsCnt.Appearance.Options.UseFont = true;
			btnSmsCnt.Appearance.Options.UseForeColor = true;
			btnSmsCnt.ButtonStyle = BorderStyles.HotFlat;
			btnSmsCnt.ImageOptions.Location = ImageLocation.MiddleCenter;
			btnSmsCnt.Location = new Point(7, 40);
			btnSmsCnt.Name = "btnSmsCnt";
			btnSmsCnt.Size = new Size(90, 29);
			btnSmsCnt.TabIndex = 2;
			btnSmsCnt.Text = "전송량확인";
			btnSmsCnt.Click += new EventHandler(btnSmsCnt_Click);
			// btnClose
			btnClose.Appearance.BackColor = Color.FromArgb(214, 219, 233);
			btnClose.Appearance.BorderColor = Color.LightSteelBlue;
			btnClose.Appearance.Font = new Font("맑은 고딕", 11f, FontStyle.Bold);
			btnClose.Appearance.ForeColor = Color.Black;
			btnClose.Appearance.Options.UseBackColor = true;
			btnClose.Appearance.Options.UseBorderColor = true;
			btnClose.Appearance.Options.UseFont = true;
			btnClose.Appearance.Options.UseForeColor = true;
			btnClose.ButtonStyle = BorderStyles.HotFlat;
			btnClose.ImageOptions.Location = ImageLocation.MiddleCenter;
			btnClose.Location = new Point(401, 40);
			btnClose.Name = "btnClose";
			btnClose.Size = new Size(75, 29);
			btnClose.TabIndex = 5;
			btnClose.Text = "닫기";
			btnClose.Click += new EventHandler(btnClose_Click);
			// lblConfirm
			lblConfirm.Appearance.Font = new Font("맑은 고딕", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 129);
			lblConfirm.Appearance.ForeColor = Color.Black;
			lblConfirm.Appearance.Options.UseFont = true;
			lblConfirm.Appearance.Options.UseForeColor = true;
			lblConfirm.Location = new Point(114, 45);
			lblConfirm.Margin = new System.Windows.Forms.Padding(4);
			lblConfirm.Name = "lblConfirm";
			lblConfirm.Size = new Size(45, 20);
			lblConfirm.TabIndex = 3;
			lblConfirm.Text = "처리자";
			lblConfirm.Click += new EventHandler(lblConfirm_Click);
			// pnlAppSend
			pnlAppSend.BorderStyle = BorderStyles.NoBorder;
			pnlAppSend.Controls.Add(lblDis3);
			pnlAppSend.Controls.Add(DtApp);
			pnlAppSend.Controls.Add(DtAppTime);
			pnlAppSend.Location = new Point(94, 5);
			pnlAppSend.Name = "pnlAppSend";
			pnlAppSend.Size = new Size(182, 31);
			pnlAppSend.TabIndex = 1;
			// lblDis3
			lblDis3.Appearance.Font = new Font("굴림체", 9f, FontStyle.Bold, GraphicsUnit.Point, 129);
			lblDis3.Appearance.ForeColor = Color.Red;
			lblDis3.Appearance.Options.UseFont = true;
			lblDis3.Appearance.Options.UseForeColor = true;
			lblDis3.Location = new Point(243, 6);
			lblDis3.Name = "lblDis3";
			lblDis3.Size = new Size(0, 12);
			lblDis3.TabIndex = 1142;
			// DtApp
			DtApp.EditValue = new DateTime(2024, 10, 28, 0, 0, 0, 0);
			DtApp.Location = new Point(2, 2);
			DtApp.Name = "DtApp";
			DtApp.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			DtApp.Properties.Appearance.Font = new Font("맑은 고딕", 11f, FontStyle.Regular, GraphicsUnit.Point, 129);
			DtApp.Properties.Appearance.ForeColor = Color.Black;
			DtApp.Properties.Appearance.Options.UseFont = true;
			DtApp.Properties.Appearance.Options.UseForeColor = true;
			DtApp.Properties.Appearance.Options.UseTextOptions = true;
			DtApp.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			DtApp.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			DtApp.Properties.AppearanceDisabled.BackColor = Color.Silver;
			DtApp.Properties.AppearanceDisabled.Options.UseBackColor = true;
			DtApp.Properties.AutoHeight = false;
			DtApp.Properties.BorderStyle = BorderStyles.Simple;
			DtApp.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			DtApp.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
			DtApp.Properties.NullDate = new DateTime(2012, 2, 3, 0, 0, 0, 0);
			DtApp.Size = new Size(107, 27);
			DtApp.TabIndex = 0;
			// DtAppTime
			DtAppTime.EditValue = new DateTime(2024, 10, 28, 12, 0, 0, 0);
			DtAppTime.Location = new Point(110, 2);
			DtAppTime.Name = "DtAppTime";
			DtAppTime.Properties.Appearance.Font = new Font("맑은 고딕", 11f, FontStyle.Regular, GraphicsUnit.Point, 129);
			DtAppTime.Properties.Appearance.ForeColor = Color.Black;
			DtAppTime.Properties.Appearance.Options.UseFont = true;
			DtAppTime.Properties.Appearance.Options.UseForeColor = true;
			DtAppTime.Properties.Appearance.Options.UseTextOptions = true;
			DtAppTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			DtAppTime.Properties.AppearanceDisabled.Font = new Font("굴림체", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			DtAppTime.Properties.AppearanceDisabled.Options.UseFont = true;
			DtAppTime.Properties.AppearanceFocused.Font = new Font("굴림체", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			DtAppTime.Properties.AppearanceFocused.Options.UseFont = true;
			DtAppTime.Properties.AppearanceReadOnly.Font = new Font("굴림체", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			DtAppTime.Properties.AppearanceReadOnly.Options.UseFont = true;
			DtAppTime.Properties.AutoHeight = false;
			DtAppTime.Properties.BorderStyle = BorderStyles.Simple;
			DtAppTime.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
			DtAppTime.Properties.MaskSettings.Set("mask", "HH:mm");
			DtAppTime.Properties.MaskSettings.Set("isAutoComplete", true);
			DtAppTime.Properties.MaskSettings.Set("isOptimistic", false);
			DtAppTime.Size = new Size(70, 27);
			DtAppTime.TabIndex = 1;
			// chkAppSend
			chkAppSend.Location = new Point(7, 8);
			chkAppSend.Name = "chkAppSend";
			chkAppSend.Properties.Appearance.BackColor = Color.White;
			chkAppSend.Properties.Appearance.Font = new Font("맑은 고딕", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 129);
			chkAppSend.Properties.Appearance.ForeColor = Color.Black;
			chkAppSend.Properties.Appearance.Options.UseBackColor = true;
			chkAppSend.Properties.Appearance.Options.UseFont = true;
			chkAppSend.Properties.Appearance.Options.UseForeColor = true;
			chkAppSend.Properties.Appearance.Options.UseTextOptions = true;
			chkAppSend.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			chkAppSend.Properties.AutoWidth = true;
			chkAppSend.Properties.Caption = "예약전송";
			chkAppSend.Size = new Size(83, 24);
			chkAppSend.TabIndex = 0;
			chkAppSend.CheckedChanged += new EventHandler(chkAppSend_CheckedChanged);
			// lblCntSms
			lblCntSms.Appearance.Font = new Font("굴림", 8f, FontStyle.Bold, GraphicsUnit.Point, 129);
			lblCntSms.Appearance.ForeColor = Color.OrangeRed;
			lblCntSms.Appearance.Options.UseFont = true;
			lblCntSms.Appearance.Options.UseForeColor = true;
			lblCntSms.Appearance.Options.UseTextOptions = true;
			lblCntSms.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			lblCntSms.Location = new Point(11, 5);
			lblCntSms.Name = "lblCntSms";
			lblCntSms.Size = new Size(0, 11);
			lblCntSms.TabIndex = 1140;
			lblCntSms.Text = " ";
			// CreateSendSMS
			AutoScaleDimensions = new SizeF(96f, 96f);
			AutoScaleMode = AutoScaleMode.Dpi;
			ClientSize = new Size(481, 690);
			Controls.Add(panelControl10);
			Controls.Add(pnlInput);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			IconOptions.ShowIcon = false;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "CreateSendSMS";
			Text = "SMS 전송";
			Shown += new EventHandler(CreateSendSMS_Shown);
			((ISupportInitialize)pnlInput).EndInit();
			pnlInput.ResumeLayout(false);
			pnlInput.PerformLayout();
			panel1.ResumeLayout(false);
			panel1.PerformLayout();
			((ISupportInitialize)txtByte.Properties).EndInit();
			((ISupportInitialize)panelControl8).EndInit();
			panelControl8.ResumeLayout(false);
			((ISupportInitialize)mmoComments.Properties).EndInit();
			((ISupportInitialize)picImg.Properties).EndInit();
			((ISupportInitialize)TxtMsgSubject.Properties).EndInit();
			((ISupportInitialize)pnl_FindCnt).EndInit();
			pnl_FindCnt.ResumeLayout(false);
			((ISupportInitialize)pnl_SendCnt).EndInit();
			pnl_SendCnt.ResumeLayout(false);
			pnl_SendCnt.PerformLayout();
			((ISupportInitialize)TxtCntPatient.Properties).EndInit();
			((ISupportInitialize)TxtCntNumber.Properties).EndInit();
			((ISupportInitialize)TxtCntGardian.Properties).EndInit();
			((ISupportInitialize)TxtCntNonPatient.Properties).EndInit();
			((ISupportInitialize)TxtCntSMSN.Properties).EndInit();
			((ISupportInitialize)TxtCntSMSNApp.Properties).EndInit();
			((ISupportInitialize)pnl_img).EndInit();
			pnl_img.ResumeLayout(false);
			pnl_img.PerformLayout();
			((ISupportInitialize)txtAlimTalk.Properties).EndInit();
			((ISupportInitialize)txtFilePath.Properties).EndInit();
			((ISupportInitialize)pnl_PtAll).EndInit();
			pnl_PtAll.ResumeLayout(false);
			((ISupportInitialize)pnl_PtAll_Fill).EndInit();
			pnl_PtAll_Fill.ResumeLayout(false);
			((ISupportInitialize)grdReceiver).EndInit();
			((ISupportInitialize)GrdReceiverView).EndInit();
			((ISupportInitialize)repositoryItemTextEdit2).EndInit();
			((ISupportInitialize)gridView5).EndInit();
			((ISupportInitialize)pnl_PtAll_Fill_Right).EndInit();
			((ISupportInitialize)pnl_PtAll_Fill_Left).EndInit();
			((ISupportInitialize)pnl_PtTop).EndInit();
			pnl_PtTop.ResumeLayout(false);
			pnl_PtTop.PerformLayout();
			((ISupportInitialize)txtReceiver.Properties).EndInit();
			((ISupportInitialize)pnl_Pt).EndInit();
			pnl_Pt.ResumeLayout(false);
			pnl_Pt.PerformLayout();
			((ISupportInitialize)lblCellPhone.Properties).EndInit();
			((ISupportInitialize)lblMisu.Properties).EndInit();
			((ISupportInitialize)lblBrithDate.Properties).EndInit();
			((ISupportInitialize)lblLastDate.Properties).EndInit();
			((ISupportInitialize)lblNextRecall.Properties).EndInit();
			((ISupportInitialize)lblNextApp.Properties).EndInit();
			((ISupportInitialize)pnl_TotalCnt).EndInit();
			pnl_TotalCnt.ResumeLayout(false);
			pnl_TotalCnt.PerformLayout();
			((ISupportInitialize)TxtCntAll.Properties).EndInit();
			((ISupportInitialize)panelControl6).EndInit();
			((ISupportInitialize)pnl_SendNumber).EndInit();
			pnl_SendNumber.ResumeLayout(false);
			pnl_SendNumber.PerformLayout();
			((ISupportInitialize)txtSenderNo.Properties).EndInit();
			((ISupportInitialize)ChkSendNoX.Properties).EndInit();
			((ISupportInitialize)chkPatSend.Properties).EndInit();
			((ISupportInitialize)chkGardSend.Properties).EndInit();
			((ISupportInitialize)ChkLMSSend.Properties).EndInit();
			((ISupportInitialize)pnlRight).EndInit();
			pnlRight.ResumeLayout(false);
			((ISupportInitialize)groupControl1).EndInit();
			groupControl1.ResumeLayout(false);
			((ISupportInitialize)pnl_Msg).EndInit();
			pnl_Msg.ResumeLayout(false);
			((ISupportInitialize)grdMsg).EndInit();
			((ISupportInitialize)grdMsgView).EndInit();
			((ISupportInitialize)gridView1).EndInit();
			((ISupportInitialize)pnl_Right_Top).EndInit();
			pnl_Right_Top.ResumeLayout(false);
			pnl_Right_Top.PerformLayout();
			((ISupportInitialize)panelControl4).EndInit();
			panelControl4.ResumeLayout(false);
			panelControl4.PerformLayout();
			((ISupportInitialize)grdWord).EndInit();
			((ISupportInitialize)grdWordView).EndInit();
			((ISupportInitialize)mmotxt).EndInit();
			((ISupportInitialize)pnl_Format).EndInit();
			pnl_Format.ResumeLayout(false);
			grpDaysFormat.ResumeLayout(false);
			grpDaysFormat.PerformLayout();
			grpTimeFormat.ResumeLayout(false);
			grpTimeFormat.PerformLayout();
			grpDateFormat.ResumeLayout(false);
			grpDateFormat.PerformLayout();
			((ISupportInitialize)panelControl10).EndInit();
			panelControl10.ResumeLayout(false);
			panelControl10.PerformLayout();
			((ISupportInitialize)pnlAppSend).EndInit();
			pnlAppSend.ResumeLayout(false);
			pnlAppSend.PerformLayout();
			((ISupportInitialize)DtApp.Properties.CalendarTimeProperties).EndInit();
			((ISupportInitialize)DtApp.Properties).EndInit();
			((ISupportInitialize)DtAppTime.Properties).EndInit();
			((ISupportInitialize)chkAppSend.Properties).EndInit();
			ResumeLayout(false);
		}
	}
}
