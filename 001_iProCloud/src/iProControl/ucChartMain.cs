/*
 * Hosts a dental treatment chart screen. It lays out the chart, side tabs, a treatment-plan grid
 * and a right-hand info panel, and keeps them on the selected patient and doctor. Load creates the
 * hosted child forms and starts a 300 ms timer. The timer's first tick restores the splitter, sets
 * the treatment date and raises DTLoadEndEvent. Setting SelectPatient then picks the doctor,
 * resets to a new entry and reopens every panel for that patient. Today's post-its for the patient
 * come up as alert windows, and the alert buttons write edits or soft deletes back to the PostIt
 * table.
 */
using DevExpress.XtraEditors;
using iProCloud.DBService;
using iProCloud.Interface;
using iProCloud.iProControl.ComControl;
using iProCloud.iProControl.GalreriaControl;
using iProCloud.iProControl.TxControl;
using iProCloud.Model;
using iProCloud.TX.TXPopUp;
using iProCloud.TXPopUp;
using iProCloud.Util;
using Microsoft.Win32;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace iProCloud.iProControl
{
	public partial class ucChartMain : DevExpress.XtraEditors.XtraUserControl, ICommon,
		ISelectSubMenu, ITXFind, ITXRefresh, ITXSendHistory, GALRERIABundleClick, ITXRefreshTeethStatus, ITXSendF8, ITXRefreshTXEtcInfo
	{

		private Font defaultFont = new Font("맑은 고딕", 11);
		public delegate void LoadEndEventHandler(object sender, EventArgs eventArgs);
		/// <summary>
		/// ID of the patient shown before the current one; SelectPatient compares it with the new
		/// patient's ID before overwriting it, so the nurse selection is cleared only when the
		/// patient actually changes.
		/// </summary>
		private string _patientID;
		public event LoadEndEventHandler DTLoadEndEvent;
		private ChartInputMode chartInputMode;
		/// <summary>
		/// One-shot timer started in Load; T_Tick disposes it and sets it to null on its first
		/// tick, so its work runs once per control.
		/// </summary>
		private System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
		private Dictionary<string, string> dicDefaultTreat;
		/// <summary>
		/// Filled elsewhere in the class; LoadSetting fills only dicDefaultTreat and the two
		/// dicUseDefault* maps.
		/// </summary>
		private Dictionary<string, string> dicDefaultTree;
		/// <summary>
		/// Keyed by DoctorID concatenated with Code, so doctor "D1" with code "101" gives key
		/// "D1101"; the value is the code.
		/// </summary>
		private Dictionary<string, string> dicUseDefaultList;
		/// <summary>
		/// Set of doctor IDs (key equals value) that have the "000" setting with DefaultSetUse =
		/// "Y".
		/// </summary>
		private Dictionary<string, string> dicUseDefaultKindList;
		/// <summary>
		/// True only while the SelectPatient setter runs, so handlers fired by its own changes can
		/// tell a patient switch from a user edit.
		/// </summary>
		private bool changePatient = false;
		private bool editMode = false;
		private bool wasShown = false;
		private DataTable dtEtcCode;
		private PatientInfo _selectPatient;
		private ucGalreriaGroup ucGalreriaGroup1;
		private ucDocument ucDocument1;
		private ucTXEtcInfo ucTXEtcInfo1;
		private CreateTablet tablet;
		private CreateInkTablet inkTablet;
		private List<DownFileList> ftpFilesList;
		private DataTable returnDataTable;
		private DBTXEtcInfo _dbEtcInfo;
		private DBTreatPlan _dbTreatPlan;
		private System.Windows.Forms.Timer taletT;
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
		private System.Windows.Forms.Panel pnlInput;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem 기공지시서ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 근관측정ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 치주차트ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 치수검사ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 교정검사지ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 구강건강교육기록지ToolStripMenuItem;
		private DevExpress.XtraBars.Alerter.AlertControl alertControl1;
		private DevExpress.Utils.ImageCollection mainImageCollection;
		private DevExpress.XtraBars.ToastNotifications.ToastNotificationsManager toastNotificationsManager1;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
		private DevExpress.XtraTab.XtraTabControl tabGroup;
		private DevExpress.XtraTab.XtraTabPage tabPageGalreria;
		private DevExpress.XtraTab.XtraTabPage tabPageNote;
		private iProCloud.iProControl.TxControl.ucTreatNote ucTreatNote1;
		private System.Windows.Forms.Panel panel1;
		private ucDoctorCombo ucDoctorCombo1;
		private ucNurseCombo ucNurseCombo1;
		private System.Windows.Forms.Label lblNurse;
		private System.Windows.Forms.Label lblDoc;
		private DevExpress.XtraTab.XtraTabPage tabPagePI;
		private DevExpress.XtraTab.XtraTabPage tabPageDoc;
		private iProCloud.iProControl.ComControl.BasicButton btnConfirm;
		private iProCloud.iProControl.TxControl.ucChart ucChart1;
		private DevExpress.XtraEditors.SimpleButton btnSetting;
		private iProCloud.iProControl.TxControl.ucPI ucPI1;
		private DevExpress.XtraTab.XtraTabPage tabPageTree;
		private DevExpress.XtraTab.XtraTabPage tabPageOrtho;
		private DevExpress.XtraTab.XtraTabPage tabPageNext;
		private DevExpress.XtraTab.XtraTabPage tabPagePic;
		private DevExpress.XtraTab.XtraTabPage tabPagePlan;
		private iProCloud.iProControl.TxControl.ucNext ucNext1;
		private iProCloud.iProControl.TxControl.ucTxTree ucTxTree1;
		private iProCloud.iProControl.TxControl.ucOrtho ucOrtho1;
		private DevExpress.XtraEditors.TextEdit txtSearch;
		private DevExpress.XtraEditors.DateEdit dteTreatDate;
		private DevExpress.XtraEditors.SimpleButton BtnNext;
		private DevExpress.XtraEditors.SimpleButton BtnPre;
		private DevExpress.XtraGrid.GridControl grdTreatPlan;
		private DevExpress.XtraGrid.Views.Grid.GridView grdTreatPlanView;
		private DevExpress.XtraGrid.Columns.GridColumn colPlanTooth;
		private DevExpress.XtraGrid.Columns.GridColumn colMain;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit8;
		private DevExpress.XtraGrid.Columns.GridColumn colMemo;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn162;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn163;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn164;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn165;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn166;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn167;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
		private DevExpress.XtraTab.XtraTabPage tabPageTablet;
		public iProCloud.iProControl.TxControl.ucPIC ucPIC1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraGrid.Columns.GridColumn colPrice;
		private System.Windows.Forms.ContextMenuStrip CtxGridMenu;
		private System.Windows.Forms.ToolStripMenuItem TsmI;
		private System.Windows.Forms.ToolStripMenuItem TsmE;
		private System.Windows.Forms.ToolStripMenuItem TsmB;
		private System.Windows.Forms.ToolStripMenuItem TsmC;
		private System.Windows.Forms.ToolStripMenuItem TsmClear;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
		private System.Windows.Forms.Panel pnlTreatPlan;
		private DevExpress.XtraEditors.SimpleButton btnTreatPlan;
		public bool PopUp { get; set; }
		public List<TxSettingItem> txSettingItems { get; set; }
		private string _treatKind;
		private string _lastVisitTime;
		/// <summary>
		/// The setter calls ucTXEtcInfo1.RefreshVisit, so it must not be set before Load has
		/// created ucTXEtcInfo1.
		/// </summary>
		public string LastVisitTime
		{
			set
			{
				_lastVisitTime = value;
				ucTXEtcInfo1.RefreshVisit();
			}
			get { return _lastVisitTime; }
		}

		/// <summary>
		/// Time of the last doctor combo bind; SelectPatient rebinds only when
		/// Main.DoctorRefreshTime is newer than this.
		/// </summary>
		private DateTime doctorTime;

		/// <summary>
		/// Write-only. The combo is the authority: if it cannot find the given ID (SearchCode
		/// empty) it falls back to LoginInfo.DefaultID, and ucChart1 then takes whatever code the
		/// combo ended up on.
		/// </summary>
		public string DoctorID
		{
			set
			{
				ucChart1.DoctorID = value;
				ucDoctorCombo1.DTSetComboCode(value);
				if (string.IsNullOrWhiteSpace(ucDoctorCombo1.SearchCode))
					ucDoctorCombo1.DTSetComboCode(LoginInfo.DefaultID);
				ucChart1.DoctorID = ucDoctorCombo1.SearchCode;
				if (chartInputMode == ChartInputMode.Galreria)
				{
					lblDoc.Visible = lblNurse.Visible = ucDoctorCombo1.Visible = ucNurseCombo1.Visible = false;
				}
			}
		}
		/// <summary>
		/// The order matters: doctor first, then a fresh entry, then the tabs and input mode, and
		/// only then are the panels opened with the new patient. The setter assumes a non-null
		/// value, and ShowPostIt later reads its ID.
		/// </summary>
		public PatientInfo SelectPatient
		{
			get { return _selectPatient; }

			set
			{
				changePatient = true;

				_selectPatient = value;
				if (Main.DoctorRefreshTime > doctorTime)
				{
					// The selection handler is detached while the combo rebinds so that binding
					// does not fire a doctor change; it is reattached right after.
					ucDoctorCombo1.DTComboSelectedValue -= UcDoctorCombo1_DTComboSelectedValue;
					doctorTime = DateTime.Now;
					ucDoctorCombo1.DTComboBind();
					ucDoctorCombo1.DTComboSelectedValue += UcDoctorCombo1_DTComboSelectedValue;
				}

				// The visit doctor wins. Without one, the patient's own doctor is used unless it
				// is empty or matches a DoctorList entry with WorkFlag "0" whose RetireDate sorts
				// before today (dashes stripped from the short date); in those cases
				// LoginInfo.DefaultID is used.
				string docID = string.Empty;
				if (string.IsNullOrEmpty(_selectPatient.VisitDoctorID))
				{
					if (string.IsNullOrEmpty(_selectPatient.DoctorID) ||
						(welroRen.CommonFunction.DoctorList.Where(d => d.DoctorID == _selectPatient.DoctorID && (d.WorkFlag == "0" && d.RetireDate.CompareTo(DateTime.Now.ToShortDateString().Replace("-", "")) < 0)).Count() > 0))
						docID = LoginInfo.DefaultID;
					else
						docID = _selectPatient.DoctorID;
				}
				else
					docID = _selectPatient.VisitDoctorID;



				ucChart1.DoctorID = docID;
				if (ucNurseCombo1.Visible && _patientID != _selectPatient.ID)
				{
					ucNurseCombo1.DTSelectCodes = "";
				}

				ucChart1.PatientInfo = _selectPatient;

				// NewMode is run with DateTimeChanged detached, so the date reset it may do does
				// not trigger the date handler during a patient switch.
				dteTreatDate.DateTimeChanged -= DteTreatDate_DateTimeChanged;
				NewMode();
				dteTreatDate.DateTimeChanged += DteTreatDate_DateTimeChanged;

				// Updated only after the nurse check above, which needs the previous value.
				_patientID = _selectPatient.ID;
				ucDoctorCombo1.DTSetComboCode(ucChart1.DoctorID);

				ShowTabMenu("");

				SetInputMode();

				if (chartInputMode == ChartInputMode.Galreria)
				{
					lblDoc.Visible = lblNurse.Visible = ucDoctorCombo1.Visible = ucNurseCombo1.Visible = false;
				}

				// If the combo could not show the chosen doctor, for example because it is missing
				// from the bound list, both chart and combo fall back to LoginInfo.DefaultID.
				if (string.IsNullOrEmpty(ucDoctorCombo1.SearchCode))
				{
					ucChart1.DoctorID = LoginInfo.DefaultID;
					ucDoctorCombo1.DTSetComboCode(LoginInfo.DefaultID);
				}

				// ucGalreriaGroup1 exists only when the main form uses Galreria, and is refreshed only while
				// its tab is visible.
				if (ucGalreriaGroup1 != null)
				{
					if (tabPageGalreria.PageVisible)
					{
						ucGalreriaGroup1.DoctorID = ucChart1.DoctorID;
						// TreatDate is passed as the short date string with dashes removed, the
						// same form used for PostItDate.
						ucGalreriaGroup1.TreatDate = dteTreatDate.DateTime.ToShortDateString().Replace("-", "");
						ucGalreriaGroup1.PatientInfo = _selectPatient;

						ucGalreriaGroup1.Open();
					}
				}
				ucTXEtcInfo1.PatientInfo = _selectPatient;
				ucTXEtcInfo1.Open();

				ucChart1.Open();
				// The treatment plan is loaded only when its tab is the selected one.
				if (((Control)tabGroup.SelectedTabPage).Name == "tabPagePlan") txPlanOpen();
				ShowPostIt();

				changePatient = false;

			}
		}

		public ucChartMain()
		{
			InitializeComponent();

			// Double buffering with user painting cuts flicker when the many nested panels redraw.
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);

			((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)dteTreatDate.Properties).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			// Must run after InitializeComponent because it reads images 0, 1 and 2 from
			// mainImageCollection.
			ConfigureAlertControl();
			grdTreatPlan.ContextMenuStrip = CtxGridMenu;
		}
		/// <summary>
		/// Deferred setup run once, 300 ms after Load, so the splitter width is final when the
		/// position is worked out.
		/// </summary>
		private void T_Tick(object sender, EventArgs e)
		{
			t.Enabled = false;
			t.Dispose();
			t = null;
			if (ucGalreriaGroup1 != null)
				ucGalreriaGroup1.ApplyResize = true;

			int pos = 0;
			using (RegistryKey key = Registry.LocalMachine.OpenSubKey(Main.RegistryPath + "\\ChartMain", false))
			{
				// A stored value of 0 or a missing key means nothing is saved, and the default
				// split below applies.
				pos = Convert.ToInt32(key?.GetValue("스플릿위치", 0));
			}

			if (pos > 0)
				splitContainerControl2.SplitterPosition = pos;
			else
			{
				// Screens narrower than 2000 px keep the designer split. On wider ones the left
				// pane gets three quarters when Common.Ratio > 1, otherwise two thirds; with a
				// 2400 px width that is (2400/4)*3 = 1800 or (2400/3)*2 = 1600, and integer
				// division drops remainders first.
				if (Screen.PrimaryScreen.Bounds.Width >= 2000)
				{
					if (Common.Ratio > 1)
						splitContainerControl2.SplitterPosition = (splitContainerControl2.Width / 4) * 3;
					else
						splitContainerControl2.SplitterPosition = (splitContainerControl2.Width / 3) * 2;
				}
			}
			// Subscribed only after the restore, so setting the saved position does not write it
			// straight back to the registry.
			splitContainerControl2.SplitterMoved += SplitContainerControl2_SplitterMoved;
			dteTreatDate.DateTime = DateTime.Now;
			if (DTLoadEndEvent != null)
			{
				DTLoadEndEvent(sender, new System.EventArgs());
			}
			// Detach-then-attach keeps a single DateTimeChanged subscription even if one already
			// exists, and setting the date to now above does not call the handler.
			dteTreatDate.DateTimeChanged -= DteTreatDate_DateTimeChanged;
			dteTreatDate.DateTimeChanged += DteTreatDate_DateTimeChanged;

			ucTXEtcInfo1.Open();
			if (_selectPatient == null)
			{
				// With no patient yet, the Galreria group uses the logged-in user when LoginInfo.Gubun
				// is 0, otherwise the default doctor.
				if (ucGalreriaGroup1 != null)
					ucGalreriaGroup1.DoctorID = (LoginInfo.Gubun == 0) ? LoginInfo.UserID : LoginInfo.DefaultID;
			}


		}

		/// <summary>
		/// Saves the split under the same key T_Tick reads; if the subkey cannot be opened the
		/// position is not saved.
		/// </summary>
		private void SplitContainerControl2_SplitterMoved(object sender, EventArgs e)
		{
			using (RegistryKey key = Registry.LocalMachine.OpenSubKey(Main.RegistryPath + "\\ChartMain", true))
			{
				key?.SetValue("스플릿위치", splitContainerControl2.SplitterPosition);
			}
		}

		/// <summary>
		/// Needs txSettingItems set first. It also expects at least one item with Gubun "T" and
		/// Code "033", whose UseYn decides Ftp.useIIS.
		/// </summary>
		public void LoadSetting()
		{
			// Maps DoctorID to Code for the active default 'M' settings.
			dicDefaultTreat = Sql.ExecuteData("SELECT DoctorID, Code FROM txsetting WHERE  Gubun = 'M' AND UseYN = 'Y' AND DefaultUse = 'Y' ", "DoctorID", "Code");

			dicUseDefaultKindList = new Dictionary<string, string>();
			foreach (var d in txSettingItems.Where(t => t.Code == "000" && t.DefaultSetUse == "Y").ToList())
			{
				if (!dicUseDefaultKindList.ContainsKey(d.DoctorID))
					dicUseDefaultKindList.Add(d.DoctorID, d.DoctorID);
			}

			dicUseDefaultList = new Dictionary<string, string>();
			// Distinct compares whole items, so two different items with the same DoctorID and
			// Code would still both be added, and Dictionary.Add rejects a repeated key.
			foreach (var d in txSettingItems.Where(t => t.Gubun == "M" && t.DefaultSetUse == "Y").ToList().Distinct())
			{
				dicUseDefaultList.Add(d.DoctorID + d.Code, d.Code);

			}

			// The same list instance is handed to the chart, tree, ortho and note controls, so
			// they all read one settings set.
			ucChart1.txSettingItems = txSettingItems;
			ucTxTree1.txSettingItems = txSettingItems;
			ucOrtho1.txSettingItems = txSettingItems;
			ucTreatNote1.txSettingItems = txSettingItems;

			welroRen.VariableMgr.Ftp.useIIS = txSettingItems.Where(t => t.Gubun == "T" && t.Code == "033").ToList()[0].UseYn.Equals("Y");
		}

		private void ucChartMain_Load(object sender, EventArgs e)
		{
			ucNurseCombo1.MaxCount = 5;

			// ucDocument and ucGalreriaGroup are forms; TopLevel = false plus Dock = Fill lets
			// each sit inside its tab page as a child control.
			if (ucDocument1 == null)
			{
				ucDocument1 = new ucDocument();
				ucDocument1.FormBorderStyle = FormBorderStyle.None;
				ucDocument1.TopLevel = false;
				ucDocument1.Dock = DockStyle.Fill;
				tabPageDoc.Controls.Add(ucDocument1);
				ucDocument1.DTDocumentDelete += UcDocument1_DTDocumentDelete;
				ucDocument1.DTDocumentInsert += UcDocument1_DTDocumentInsert;
				ucDocument1.Show();
			}

			// The Galreria group is created only when the main form uses Galreria, so every other
			// use of ucGalreriaGroup1 checks for null.
			if (Program.MainForm.UseGalreria)
			{
				if (ucGalreriaGroup1 == null)
				{
					ucGalreriaGroup1 = new ucGalreriaGroup();
					ucGalreriaGroup1.FormBorderStyle = FormBorderStyle.None;
					ucGalreriaGroup1.TopLevel = false;
					ucGalreriaGroup1.Dock = DockStyle.Fill;
					tabPageGalreria.Controls.Add(ucGalreriaGroup1);
					ucGalreriaGroup1.InitGalreriaGroup();
					ucGalreriaGroup1.Show();
				}
			}

			if (ucTXEtcInfo1 == null)
			{
				ucTXEtcInfo1 = new ucTXEtcInfo();
				ucTXEtcInfo1.Dock = DockStyle.Fill;
				splitContainerControl2.Panel2.Controls.Add(ucTXEtcInfo1);
				ucTXEtcInfo1.DTDoubleClickRow += UcTXEtcInfo1_DTDoubleClickRow;
				ucTXEtcInfo1.Show();
			}

			ucChart1.DTDoubleClickRow += UcChart1_DTDoubleClickRow;
			ucChart1.DTDelClickRow += UcChart1_DTDelClickRow;

			// Starts in Galreria mode; SetInputMode changes it per patient in SelectPatient.
			chartInputMode = ChartInputMode.Galreria;

			doctorTime = DateTime.Now;
			ucDoctorCombo1.DTComboBind();
			ucDoctorCombo1.DTComboSelectedValue += UcDoctorCombo1_DTComboSelectedValue;

			ucNurseCombo1.DTComboBind();
			ucNurseCombo1.DTMultiSelected += UcNurseCombo1_DTMultiSelected;

			// The timer's T_Tick finishes setup once the control is laid out.
			t.Interval = 300;
			t.Tick += T_Tick;
			t.Enabled = true;
			t.Start();

			// A patient set before Load only primes ucChart1 and the doctor combo here; panels are
			// opened by the SelectPatient setter.
			if (_selectPatient != null)
			{
				if (!string.IsNullOrEmpty(_selectPatient.ID))
				{
					ucChart1.DoctorID = string.IsNullOrEmpty(_selectPatient.VisitDoctorID) ? _selectPatient.DoctorID : _selectPatient.VisitDoctorID;
					ucChart1.PatientInfo = _selectPatient;
					ucDoctorCombo1.DTSetComboCode(ucChart1.DoctorID);
				}
			}
		}

		/// <summary>
		/// Forwards a bundle click to the info panel through its GALRERIABundleClick interface.
		/// </summary>
		private void UcGalreriaGroup1_GalreriaBundleClick_Event(string groupID, bool rightClick, bool prescription)
		{
			((GALRERIABundleClick)ucTXEtcInfo1).BundleClicked(groupID, rightClick, prescription);
		}

		/// <summary>
		/// Passes the clicked row's eventValue to mfnTreatDelClick; the double-click handler below
		/// does the same with mfnTreatDoubleClick.
		/// </summary>
		private void UcChart1_DTDelClickRow(object sender, ucChart.ChartRowEventArgs e)
		{
			mfnTreatDelClick(e.eventValue);
		}

		private void UcTXEtcInfo1_DTDoubleClickRow(object sender, ucChart.ChartRowEventArgs e)
		{
			mfnTreatDoubleClick(e.eventValue);
		}

		private void ListTreatKind_CustomizeItem(object sender, CustomizeTemplatedItemEventArgs e)
		{
			((TileItem)e.TemplatedItem).BorderVisibility = TileItemBorderVisibility.Always;
		}

		/// <summary>
		/// Draws a black vertical line one pixel inside each side edge; with X = 10 and Width = 100
		/// the lines fall at x = 11 and x = 111.
		/// </summary>
		private void ListTreatKind_DrawItem(object sender, ListBoxDrawItemEventArgs e)
		{
			e.Cache.DrawLine(e.Bounds.X + 1, e.Bounds.Y, e.Bounds.X + 1, e.Bounds.Y + e.Bounds.Height, Color.Black);
			e.Cache.DrawLine(e.Bounds.X + e.Bounds.Width + 1, e.Bounds.Y, e.Bounds.X + e.Bounds.Width + 1, e.Bounds.Y + e.Bounds.Height, Color.Black);
		}

		private void ucChart1_Load(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Shows an OK/Cancel box that closes itself after 5000 ms, with the countdown on the
		/// default OK button; the result is not used.
		/// </summary>
		private void button4_Click(object sender, EventArgs e)
		{
			XtraMessageBoxArgs args = new XtraMessageBoxArgs();
			args.AutoCloseOptions.Delay = 5000;
			args.Caption = "자동 종료";
			args.Text = "This message closes automatically after 5 seconds.";
			args.Buttons = new DialogResult[] { DialogResult.OK, DialogResult.Cancel };
			args.Appearance.Font = new Font("맑은 고딕", 12);
			args.DefaultButtonIndex = 0;

			args.AutoCloseOptions.ShowTimerOnDefaultButton = true;

			XtraMessageBox.Show(args).ToString();
		}

		private void button1_Click(object sender, EventArgs e)
		{

		}

		public void SendSearchedPatientInfo(string id)
		{

		}

		private void basicButton6_Click(object sender, EventArgs e)
		{

		}

		private void txtPostIt_EditValueChanged(object sender, EventArgs e)
		{

		}

		private void chkHidden_CheckedChanged(object sender, EventArgs e)
		{

		}

		private void flyoutPanel1_Load(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Adds three alert buttons whose Name values ("저장", "삭제", "닫기") are the keys
		/// AlertControl1_ButtonClick switches on.
		/// </summary>
		private void ConfigureAlertControl()
		{
			var saveButton = new DevExpress.XtraBars.Alerter.AlertButton(mainImageCollection.Images[0]);
			saveButton.Hint = "포스트잇 수정";
			saveButton.Name = "저장";
			var DelButton = new DevExpress.XtraBars.Alerter.AlertButton(mainImageCollection.Images[2]);
			DelButton.Hint = "포스트잇 삭제";
			DelButton.Name = "삭제";
			var closeButton = new DevExpress.XtraBars.Alerter.AlertButton(mainImageCollection.Images[1]);
			closeButton.Hint = "종료";
			closeButton.Name = "닫기";

			alertControl1.Buttons.Add(saveButton);
			alertControl1.Buttons.Add(DelButton);
			alertControl1.Buttons.Add(closeButton);
			alertControl1.ButtonClick += AlertControl1_ButtonClick;
		}

		/// <summary>
		/// Any button but close first reads the alert's controls: the MemoEdit gives the text and,
		/// through its Tag, the post-it Seq, and the CheckEdit gives ShowTreat.
		/// </summary>
		private void AlertControl1_ButtonClick(object sender, DevExpress.XtraBars.Alerter.AlertButtonClickEventArgs e)
		{
			if (e.ButtonName == "닫기")
			{
				e.AlertForm.Close();
			}
			else
			{
				string postit = string.Empty;
				string showTreat = string.Empty;
				// Stays -1 if the alert has no MemoEdit.
				int seq = -1;
				foreach (Control c in e.AlertForm.Controls)
				{
					if (c.GetType() == typeof(MemoEdit))
					{
						postit = ((MemoEdit)c).Text;
						seq = (int)c.Tag;
					}
					if (c.GetType() == typeof(CheckEdit))
					{
						// The box means "hide from treatment room", so ticked stores "N" and
						// unticked "Y"; ShowPostIt skips rows whose ShowTreat is 'N'.
						showTreat = ((CheckEdit)c).Checked ? "N" : "Y";
					}

				}

				if (e.ButtonName == "저장")
				{
					updatePostIt(false, postit, seq, showTreat);
					e.AlertForm.Close();
				}
				else if (e.ButtonName == "삭제")
				{
					updatePostIt(true, "", seq, "");
					e.AlertForm.Close();
				}
				else if (e.ButtonName == "닫기")
				{
					e.AlertForm.Close();
				}

			}




		}

		/// <summary>
		/// Builds each alert's body by hand: the text moves from AlertInfo into an editable
		/// MemoEdit, and the Seq moves from AlertInfo.Tag into the memo's Tag.
		/// </summary>
		private void alertControl1_BeforeFormShow(object sender, DevExpress.XtraBars.Alerter.AlertFormEventArgs e)
		{
			e.AlertForm.Size = new Size(485, 200);
			e.AlertForm.OpacityLevel = 0.5;
			e.AlertForm.BackColor = Color.FromArgb(64, 64, 85);
			// The top padding of 20 matches the memo's Y of 20, and the checkbox at Y 152 sits
			// just below the memo's 20 + 128.
			e.AlertForm.Padding = new Padding(3, 20, 3, 3);

			e.AlertForm.OpacityLevel = 0.5;

			MemoEdit memo = new MemoEdit();
			memo.Parent = e.AlertForm;
			memo.Location = new Point(3, 20);
			memo.Size = new Size(479, 128);
			memo.Font = this.defaultFont;
			memo.Text = e.AlertForm.AlertInfo.Text;
			// Clears the alert text so it is not drawn again behind the memo.
			e.AlertForm.AlertInfo.Text = "";
			memo.Tag = e.AlertForm.AlertInfo.Tag;
			memo.BackColor = Color.FromArgb(94, 94, 115);
			memo.ForeColor = Color.White;

			CheckEdit cbox = new CheckEdit();
			cbox.Parent = e.AlertForm;
			cbox.Text = "진료실 숨기기   ";
			cbox.Font = this.defaultFont;
			cbox.ForeColor = Color.White;
			cbox.Size = new Size(107, 21);
			cbox.Location = new Point(3, 152);
		}

		/// <summary>
		/// Rows are matched by patient, today's date and Seq, the same key ShowPostIt reads, so
		/// only today's post-its can be changed. Delete only sets Valid = 'N' and leaves the row in
		/// place.
		/// </summary>
		private void updatePostIt(bool delete, string postIt, int seq, string showTreat)
		{
			string sql;
			List<MySqlParameter> parameters = new List<MySqlParameter>
			{
				new MySqlParameter("@ID", _patientID),
				new MySqlParameter("@PostItDate", DateTime.Now.ToShortDateString().Replace("-", "")),
				new MySqlParameter("@Seq", seq),
				new MySqlParameter("@UpdID", LoginInfo.UserID)
			};
			if (delete)
			{
				sql = @"UPDATE  PostIt SET  Valid = 'N', UpdID = @UpdID, UpdDate = Now()
         WHERE ID = @ID AND PostItDate = @PostItDate AND Seq = @Seq ";
			}
			else
			{
				sql = @"UPDATE  PostIt SET   PostIt = @PostIt ,ShowTreat = @ShowTreat, UpdID = @UpdID, UpdDate = Now()
         WHERE ID = @ID AND PostItDate = @PostItDate AND Seq = @Seq ";
				parameters.Add(new MySqlParameter("@PostIt", postIt));
				parameters.Add(new MySqlParameter("@ShowTreat", showTreat));
			}
			Sql.ExecuteNonQuery(sql, parameters);
		}

		/// <summary>
		/// Today's post-its of the patient that are not hidden from the treatment room come up as alerts, each with its Seq in
		/// the Tag, where 저장 and 삭제 (AlertControl1_ButtonClick) change them.
		/// </summary>
		private void ShowPostIt()
		{
			// A patient with an empty ID shows no post-its.
			if (string.IsNullOrEmpty(_selectPatient.ID)) return;
			DataTable dt = Sql.ExecuteData("SELECT Seq, PostIt FROM PostIt WHERE ID = @ID AND PostItDate = @PostItDate AND Valid = 'Y' AND IFNULL(ShowTreat, 'Y') <> 'N' ORDER BY Seq;",
				new List<MySqlParameter> { new MySqlParameter("@ID", _selectPatient.ID), new MySqlParameter("@PostItDate", DateTime.Now.ToShortDateString().Replace("-", "")) });
			foreach (DataRow dr in dt.Rows)
				alertControl1.Show(FindForm(), new DevExpress.XtraBars.Alerter.AlertInfo("포스트잇", dr["PostIt"].ToString()) { Tag = Convert.ToInt32(dr["Seq"]) });
		}

		private void alertControl1_FormLoad(object sender, DevExpress.XtraBars.Alerter.AlertFormLoadEventArgs e)
		{

		}
	}
}
