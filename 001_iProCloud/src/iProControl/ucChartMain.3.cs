/*
 * Opens an existing treatment-chart entry for editing when it is double-clicked. It maps the
 * entry's kind code, sometimes through the doctor's per-kind input-type setting, to an input mode
 * and shows the matching panel. With the date, doctor, nurse and tab-change handlers detached, it
 * loads the entry into the matching embedded control or modal popup, then reattaches those
 * handlers. A one-shot timer loads the annotation file into a tablet form shortly after that form
 * is first created.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;
using welroRen;
using iProCloud.Model;
using iProCloud.Interface;
using iProCloud.iProControl.TxControl;
using iProCloud.Util;

using welroRen.Control;
using DevExpress.Data;
using System.Linq;
using DevExpress.XtraPrinting;
using iProCloud.TXPopUp;
using System.IO.Compression;
using System.Data.SqlClient;
using Ionic.Zip;
using iProCloud.TX;
using iProCloudAPI;
using VALDATEC.IRO;
using DevExpress.XtraEditors;
using iProCloud.TX.TXPopUp;
using iProCloud.LX;

namespace iProCloud.iProControl
{
    public partial class ucChartMain : DevExpress.XtraEditors.XtraUserControl, ICommon, ISelectSubMenu, ITXFind, ITXRefresh, ITXSendHistory, GALRERIABundleClick, ITXRefreshTeethStatus, ITXSendF8, ITXRefreshTXEtcInfo
    {

        private void mfnTreatDoubleClick(TXChart txChart)
        {
            // Entries of kind 8900 are not opened here at all. The method returns before any UI
            // state is touched.
            if (txChart.KindNo == "8900")
                return;

            // The date picker is disabled for the existing entry being opened, and nothing in this
            // method turns it back on.
            dteTreatDate.Enabled = false;

            // treatKindNo is a working copy that only chooses the input mode and the branch below.
            // _treatKind and the sub-controls' TreatKind still receive the original
            // txChart.KindNo.
            string treatKindNo = txChart.KindNo;
            // Captured before any change, so that the check further down can tell whether the mode
            // was None on entry.
            ChartInputMode oldchartInputMode = this.chartInputMode;
            //최소치료 상세분류 치료는 처치, 예방과 동일하게 한다.
            if (treatKindNo == "0830")
                treatKindNo = "0810";

            string doctor = txChart.DoctorNo;
            // If no setting row exists for the entry's doctor, the lookup below falls back to the
            // rows stored under "Default".
            if (txSettingItems.Where(t => t.DoctorID == txChart.DoctorNo).Count() == 0)
            {
                doctor = "Default";
            }

            // No matching row, or a row whose Gubun is "C", leaves kindGbn empty, so the code
            // keeps its own kind.
            TxSettingItem tempTxItem = txSettingItems.Where(t => t.DoctorID == doctor && t.Code == treatKindNo).FirstOrDefault();
            String kindGbn = "";
            if (tempTxItem != null && tempTxItem.Gubun != "C")
            {
                kindGbn = tempTxItem.InputType;
            }

            // InputType redirects the kind to a generic editor: "1" gives tree (2000), "0" gives
            // treatment note (0010) and "2" gives ortho (3000). For example, a doctor whose
            // setting for kind 0810 has InputType "1" gets 0810 opened in the tree editor.
            if (kindGbn == "1")
            {
                treatKindNo = "2000";
            }
            else if (kindGbn == "0")
            {
                treatKindNo = "0010";
            }
            else if (kindGbn == "2")
            {
                treatKindNo = "3000";
            }

            // Nothing has changed chartInputMode since it was captured above, so this copy equals
            // oldchartInputMode. Kinds not listed in the switch leave the mode as it is.
            ChartInputMode cpy_chartInputMode = this.chartInputMode;
            switch (treatKindNo)
            {
                case "4000": this.chartInputMode = ChartInputMode.Tablet; break;
                case "8000": this.chartInputMode = ChartInputMode.PIC; break;
                case "2000": this.chartInputMode = ChartInputMode.TxTree; break;
                case "3000": this.chartInputMode = ChartInputMode.Ortho; break;
                case "0010": this.chartInputMode = ChartInputMode.TreatNote; break;
                case "0032": this.chartInputMode = ChartInputMode.PI; break;
                case "0800": this.chartInputMode = ChartInputMode.Next; break;
                case "9040": this.chartInputMode = ChartInputMode.Document; break;
                case "1000": this.chartInputMode = ChartInputMode.Galreria; break;
                default: break;
            }

            // SetShowControl is skipped only when the mode was None and the kind mapped to no
            // mode. In every other case, including a repeat of the same non-None mode, the visible
            // controls are refreshed.
            if (oldchartInputMode == ChartInputMode.None && cpy_chartInputMode == this.chartInputMode)
            {
            }
            else
                this.SetShowControl();


            // Keeps the unmapped kind code, for example 0830 rather than 0810.
            _treatKind = txChart.KindNo;

            // The date handler is detached before NewMode and before the date is assigned, so
            // neither change fires it. It is reattached straight after the assignment.
            dteTreatDate.DateTimeChanged -= DteTreatDate_DateTimeChanged;
            this.NewMode();

            // Stays true while the entry's data is pushed into the controls below, and is cleared
            // once the branch has finished.
            editMode = true;

            // Doctor and nurse selection handlers are detached so that the programmatic combo
            // changes in the branches do not fire them. The tab-change handler is detached for the
            // same reason. All three are reattached at the end of the method.
            ucDoctorCombo1.DTComboSelectedValue -= new ucDoctorCombo.ComboBoxEventHandler(this.UcDoctorCombo1_DTComboSelectedValue);
            ucNurseCombo1.DTMultiSelected -= new ucNurseCombo.EventHandleDoctorMultiCode(this.UcNurseCombo1_DTMultiSelected);
            dteTreatDate.DateTime = Convert.ToDateTime(txChart.MDate);
            dteTreatDate.DateTimeChanged += DteTreatDate_DateTimeChanged;
            this.tabGroup.SelectedPageChanged -= new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabGroup_SelectedPageChanged);

            // Taken before DTSetComboCode runs in the branches. If the doctor code changes, the
            // tab menu is rebuilt with ShowTabMenu("").
            string group_OldSearchcode = ucDoctorCombo1.SearchCode;

            switch (treatKindNo)
            {
                // 태블릿
                case "4000":

                    // Without update permission the method returns early. The three detached
                    // handlers must therefore be reattached here, or they would stay off for later
                    // user actions.
                    if (!VariableMgr.TxAuthor.Update)
                    {
                        ucDoctorCombo1.DTComboSelectedValue += new ucDoctorCombo.ComboBoxEventHandler(this.UcDoctorCombo1_DTComboSelectedValue);
                        ucNurseCombo1.DTMultiSelected += new ucNurseCombo.EventHandleDoctorMultiCode(this.UcNurseCombo1_DTMultiSelected);
                        this.tabGroup.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabGroup_SelectedPageChanged);
                        iProMessageBox.Show(VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류");
                        return;
                    }
                    // A hidden tablet page skips loading and falls through to the normal handler
                    // reattachment.
                    if (!tabPageTablet.PageVisible)
                    {
                        break;
                    }
                    chartInputMode = ChartInputMode.Tablet;
                    tabGroup.SelectedTabPage = tabPageTablet;
                    // Marks a tablet form created during this call, whose content must not be
                    // loaded directly below.
                    bool isAddForm = false;
                    // The ink-tablet form is used only when UseInkTablet is on and the entry's
                    // MobileYN is "P". Every other case uses the plain tablet form.
                    if (Program.MainForm.UseInkTablet == false || !txChart.MobileYN.Equals("P"))
                    {
                        // The tablet form is created once and reused on later double-clicks. It is
                        // hosted as a borderless, non-top-level form docked to fill the tablet tab
                        // page.
                        if (tablet == null)
                        {
                            tablet = new TXPopUp.CreateTablet();
                            tablet.TopLevel = false;
                            tablet.FormBorderStyle = FormBorderStyle.None;
                            tablet.Width = this.tabPageTablet.Width;
                            tablet.Height = this.tabPageTablet.Height;
                            tablet.Dock = DockStyle.Fill;
                            tabPageTablet.Controls.Add(tablet);
                            tablet.Show();

                            // On first creation the annotation load is deferred to a 1000 ms
                            // timer. TaletT_Tick then performs it once, after the properties below
                            // have been set.
                            taletT = new Timer();
                            taletT.Interval = 1000;
                            taletT.Enabled = true;
                            taletT.Tick += this.TaletT_Tick;
                            taletT.Start();
                            isAddForm = true;
                        }
                        // Both tablet forms share tabPageTablet. When the other one exists, the
                        // one being used is brought to the front so it covers it.
                        if (inkTablet != null)
                            tablet.BringToFront();

                        this.tablet.MasterKey = txChart.MasterKey;
                        this.tablet.PatientInfo = _selectPatient;
                        this.tablet.TreatDoctor = txChart.DoctorNo;
                        this.tablet.NurseID = txChart.NurseID;
                        // KindNo and FilterKindNo are both set from the entry's FilterKindNo.
                        this.tablet.KindNo = this.tablet.FilterKindNo = txChart.FilterKindNo;
                        this.tablet.TreatDate = txChart.MDate;
                        this.tablet.Tooth = txChart.Tooth;
                        this.tablet.txChart = txChart;
                        // MobileYN chooses the extra file fetched from cloud storage. "C"
                        // downloads an annotation file and "S" downloads an S-Pen image; other
                        // values download nothing.
                        if (txChart.MobileYN.Equals("C"))
                            this.tablet.AnnoFileName =
                                iProCloud.Util.CloudMgr.DownloadAnnoFile(txChart.AnnotationFtpName, txChart.SaveGubun);
                        else if (txChart.MobileYN.Equals("S"))
                            this.tablet.SPenImageName =
                                iProCloud.Util.CloudMgr.DownloadSPenFile(txChart.ThumbnailFtpName, txChart.SaveGubun);

                        // A reused form loads its annotation at once. A new form waits for the
                        // timer tick.
                        if (!isAddForm)
                            this.tablet.LoadAnnoFile();
                    }
                    else
                    {
                        // The ink form is created and hosted the same way as the plain tablet
                        // form, but without a deferred-load timer.
                        if (inkTablet == null)
                        {
                            inkTablet = new iProCloud.TX.TXPopUp.CreateInkTablet();
                            inkTablet.TopLevel = false;
                            inkTablet.FormBorderStyle = FormBorderStyle.None;
                            inkTablet.Width = this.tabPageTablet.Width;
                            inkTablet.Height = this.tabPageTablet.Height;
                            inkTablet.Dock = DockStyle.Fill;
                            tabPageTablet.Controls.Add(inkTablet);
                            inkTablet.Show();
                            isAddForm = true;
                        }
                        if (tablet != null)
                            inkTablet.BringToFront();

                        this.inkTablet.MasterKey = txChart.MasterKey;
                        this.inkTablet.PatientInfo = _selectPatient;
                        this.inkTablet.TreatDoctor = txChart.DoctorNo;
                        this.inkTablet.NurseID = txChart.NurseID;
                        this.inkTablet.KindNo = this.inkTablet.FilterKindNo = txChart.FilterKindNo;
                        this.inkTablet.TreatDate = txChart.MDate;
                        this.inkTablet.Tooth = txChart.Tooth;
                        this.inkTablet.txChart = txChart;
                        if (txChart.MobileYN.Equals("S"))
                            this.inkTablet.SPenImageName =
                                iProCloud.Util.CloudMgr.DownloadSPenFile(txChart.ThumbnailFtpName, txChart.SaveGubun);

                        // Only a reused ink form loads here, from txChart.InkData cast to a byte
                        // array.
                        if (!isAddForm)
                            this.inkTablet.LoadAnnoFile((byte[])txChart.InkData);
                    }

                    break;
                //pic
                case "8000":
                    // This is the same permission check and handler restore as in the tablet
                    // branch.
                    if (!VariableMgr.TxAuthor.Update)
                    {
                        ucDoctorCombo1.DTComboSelectedValue += new ucDoctorCombo.ComboBoxEventHandler(this.UcDoctorCombo1_DTComboSelectedValue);
                        ucNurseCombo1.DTMultiSelected += new ucNurseCombo.EventHandleDoctorMultiCode(this.UcNurseCombo1_DTMultiSelected);
                        this.tabGroup.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabGroup_SelectedPageChanged);
                        iProMessageBox.Show(VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류");
                        return;
                    }
                    // The PIC control receives the entry's keys and people before ModifyPic runs.
                    ucPIC1.MasterKey = txChart.MasterKey;
                    ucPIC1.PatientInfo = _selectPatient;
                    ucPIC1.txSettingItems = txSettingItems;
                    ucPIC1.TreatDoctor = txChart.DoctorNo;
                    ucPIC1.NurseID = txChart.NurseID;
                    ucPIC1.TreatKind = txChart.KindNo;
                    ucPIC1.TreatDate = txChart.MDate;
                    ucPIC1.txChart = txChart;
                    chartInputMode = ChartInputMode.PIC;
                    // PIC 비전기 수술등 정형적인 치료
                    if (!txChart.CallFixPic)
                        tabGroup.SelectedTabPage = tabPagePic;

                    ucPIC1.ModifyPic();
                    // The side info panel is reopened after the edit so that it reflects any
                    // change.
                    ucTXEtcInfo1.Open();
                    break;

                case "8700":
                    // The dialog is modal and disposed by the using block. Whatever it changed is
                    // picked up by reopening the info panel afterwards.
                    using (CreateConsentForm frmConsentForm = new CreateConsentForm())
                    {
                        frmConsentForm.MasterKey = txChart.MasterKey;
                        frmConsentForm.PatientInfo = SelectPatient;
                        frmConsentForm.TreatDoctor = txChart.DoctorNo;
                        frmConsentForm.StartPosition = FormStartPosition.CenterScreen;
                        frmConsentForm.ShowDialog(this);
                    }
                    ucTXEtcInfo1.Open();
                    break;
                //스캔
                case "8800":
                    // The scan dialog is modal. Afterwards both the chart list and the info panel
                    // are reopened.
                    using (ReadScan scan = new ReadScan())
                    {
                        scan.MasterKey = txChart.MasterKey;
                        scan.PatientInfo = SelectPatient;
                        scan.FilterKindNo = txChart.FilterKindNo;
                        scan.txSettingItems = txSettingItems;
                        scan.TreatDoctor = txChart.DoctorNo;
                        scan.ShowDialog(this);
                    }
                    ucChart1.Open();
                    ucTXEtcInfo1.Open();
                    break;

                //트리
                case "2000":
                    // Selecting the entry's doctor in the combo may change SearchCode, which the
                    // default-setting lookups below depend on.
                    ucDoctorCombo1.DTSetComboCode(txChart.DoctorNo);
                    if (group_OldSearchcode != ucDoctorCombo1.SearchCode)
                        ShowTabMenu("");
                    tabGroup.SelectedTabPage = tabPageTree;
                    this.chartInputMode = ChartInputMode.TxTree;
                    this.ucTxTree1.TreatDate = txChart.MDate;
                    this.ucTxTree1.PatientInfo = _selectPatient;
                    // UseDefaultKind is true when the combo's doctor code is a key in
                    // dicUseDefaultKindList.
                    ucTxTree1.UseDefaultKind = dicUseDefaultKindList.ContainsKey(ucDoctorCombo1.SearchCode);
                    this.ucTxTree1.TreatKind = txChart.KindNo;
                    // The default-setting key is the doctor code joined with the kind. For
                    // example, code "A" with kind "2010" looks up "A2010". Because TreatKind holds
                    // the original KindNo, a kind redirected by InputType is looked up under its
                    // own code.
                    if (dicUseDefaultList.ContainsKey(ucDoctorCombo1.SearchCode + ucTxTree1.TreatKind))
                        ucTxTree1.UseDefaultSetting = true; // 우선은 트리는 하나라고 가정한다.
                    else
                        ucTxTree1.UseDefaultSetting = false;
                    this.ucTxTree1.DoctorID = txChart.DoctorNo;
                    this.ucTxTree1.NurseID = txChart.NurseID;
                    this.ucTxTree1.MasterKey = txChart.MasterKey;
                    // The entry's DetailKey identifies the saved node group within the tree.
                    this.ucTxTree1.NodeGroupID = txChart.DetailKey;
                    ucTxTree1.txChart = txChart;
                    // The clause text is cleared before Open loads the saved memos and
                    // DisaplySavedData shows the saved selections.
                    ucTxTree1.TxClause = "";
                    ucTxTree1.Open(txChart.EtcMemos);
                    ucTxTree1.DisaplySavedData();

                    break;

                //교정
                case "3000":
                // All 30xx ortho kinds share one editor. Their default setting is always looked up
                // under the suffix "3000", whatever the actual kind.
                case "3010":
                case "3020":
                case "3030":
                case "3040":
                case "3050":
                case "3060":
                case "3070":
                case "3080":
                case "3090":
                case "3091":
                case "3092":
                    ucDoctorCombo1.DTSetComboCode(txChart.DoctorNo);
                    if (group_OldSearchcode != ucDoctorCombo1.SearchCode)
                        ShowTabMenu("");
                    this.chartInputMode = ChartInputMode.Ortho;
                    tabGroup.SelectedTabPage = tabPageOrtho;
                    this.ucOrtho1.MasterKey = txChart.MasterKey;
                    this.ucOrtho1.TreatDate = txChart.MDate;
                    this.ucOrtho1.PatientInfo = _selectPatient;
                    this.ucOrtho1.txChart = txChart;
                    this.ucOrtho1.TreatKind = txChart.KindNo;
                    if (dicUseDefaultList.ContainsKey(ucDoctorCombo1.SearchCode + "3000"))
                        ucOrtho1.UseDefaultSetting = true;
                    else
                        ucOrtho1.UseDefaultSetting = false;
                    this.ucOrtho1.DoctorID = txChart.DoctorNo;
                    this.ucOrtho1.NurseID = txChart.NurseID;
                    // Called after every property is set, so the selectable items are built for
                    // this entry's doctor and kind.
                    ucOrtho1.setTxSelectItems();
                    break;

                //치료일지
                case "0010":
                    ucDoctorCombo1.DTSetComboCode(txChart.DoctorNo);
                    if (group_OldSearchcode != ucDoctorCombo1.SearchCode)
                        ShowTabMenu("");
                    tabGroup.SelectedTabPage = tabPageNote;
                    this.ucTreatNote1.MasterKey = txChart.MasterKey;
                    this.ucTreatNote1.TreatDate = txChart.MDate;
                    this.ucTreatNote1.PatientInfo = _selectPatient;
                    // The treatment note is opened with UseGubun off.
                    this.ucTreatNote1.UseGubun = false;
                    ucTreatNote1.UseDefaultKind = dicUseDefaultKindList.ContainsKey(ucDoctorCombo1.SearchCode);
                    this.ucTreatNote1.DoctorID = txChart.DoctorNo;
                    this.ucTreatNote1.NurseID = txChart.NurseID;
                    this.ucTreatNote1.TreatKind = txChart.KindNo;
                    if (dicUseDefaultList.ContainsKey(ucDoctorCombo1.SearchCode + ucTreatNote1.TreatKind))
                        ucTreatNote1.UseDefaultSetting = true; // 우선은 트리는 하나라고 가정한다.
                    else
                        ucTreatNote1.UseDefaultSetting = false;
                    ucTreatNote1.txChart = txChart;

                    // DisaplaySave runs before Open, as in the next-visit branch.
                    ucTreatNote1.DisaplaySave();
                    ucTreatNote1.Open();
                    break;

                //PI치환
                case "0032":
                    ucDoctorCombo1.DTSetComboCode(txChart.DoctorNo);
                    if (group_OldSearchcode != ucDoctorCombo1.SearchCode)
                        ShowTabMenu("");
                    // The tab-change handler is already detached, so this assignment fires no
                    // page-change logic.
                    if (tabGroup.SelectedTabPage != tabPagePI)
                        tabGroup.SelectedTabPage = tabPagePI;
                    this.ucPI1.PatientInfo = _selectPatient;
                    this.ucPI1.TreatDate = txChart.MDate;
                    this.ucPI1.DoctorID = txChart.DoctorNo;
                    this.ucPI1.NurseID = txChart.NurseID;
                    // PI's default setting is keyed by doctor code plus the fixed "0032".
                    if (dicUseDefaultList.ContainsKey(ucDoctorCombo1.SearchCode + "0032"))
                        ucPI1.UseDefaultSetting = true;
                    else
                        ucPI1.UseDefaultSetting = false;
                    ucPI1.txChart = txChart;
                    ucPI1.MasterKey = txChart.MasterKey;

                    ucPI1.Open();
                    ucPI1.disaplySavedData();
                    break;

                //인레이
                case "9030":
                    // The craft dialog is given the entry's MasterKey as TXKey. Nothing is
                    // refreshed after it closes.
                    using (CreateCraft frm = new CreateCraft())
                    {
                        frm.StartPosition = FormStartPosition.CenterParent;
                        frm.TXKey = txChart.MasterKey;
                        frm.PatientInfo = SelectPatient;
                        frm.ShowDialog(this);
                    }
                    break;

                //다음진료
                case "0800":
                    ucDoctorCombo1.DTSetComboCode(txChart.DoctorNo);
                    if (group_OldSearchcode != ucDoctorCombo1.SearchCode)
                        ShowTabMenu("");
                    tabGroup.SelectedTabPage = tabPageNext;
                    this.ucNext1.MasterKey = txChart.MasterKey;
                    this.ucNext1.txChart = txChart;
                    this.ucNext1.TreatDate = txChart.MDate;
                    this.ucNext1.PatientInfo = _selectPatient;
                    this.ucNext1.NurseID = txChart.NurseID;
                    // The next-visit default is keyed by doctor code plus "0800".
                    if (dicUseDefaultList.ContainsKey(ucDoctorCombo1.SearchCode + "0800"))
                        ucNext1.UseDefaultSetting = true; // 우선은 트리는 하나라고 가정한다.
                    else
                        ucNext1.UseDefaultSetting = false;
                    this.ucNext1.DoctorID = txChart.DoctorNo;

                    ucNext1.DisaplaySave();
                    ucNext1.Open();
                    break;

                //감염
                case "0090":
                    // The root-canal dialog is opened in edit mode (New = false) with the entry's
                    // main tooth and four further tooth fields.
                    using (CreateRootPipe frmRoot = new CreateRootPipe())
                    {
                        frmRoot.TreatDate = txChart.MDate;
                        frmRoot.PatientInfo = SelectPatient;
                        frmRoot.Tooth = txChart.Tooth;
                        frmRoot.Tooth1 = txChart.Tooth1;
                        frmRoot.Tooth2 = txChart.Tooth2;
                        frmRoot.Tooth3 = txChart.Tooth3;
                        frmRoot.Tooth4 = txChart.Tooth4;
                        frmRoot.TreatDoctor = txChart.DoctorNo;
                        frmRoot.New = false;
                        frmRoot.ShowDialog(this);
                    }
                    ucTXEtcInfo1.Open();
                    break;

                //치주검사
                case "0091":
                    using (CreatePerioChart frmChart = new CreatePerioChart())
                    {
                        // AddTreat false opens the existing perio chart for the entry's key rather
                        // than adding a new treatment.
                        frmChart.AddTreat = false;
                        frmChart.TXKey = txChart.MasterKey;
                        frmChart.PatientInfo = SelectPatient;
                        frmChart.TreatDoctor = txChart.DoctorNo;
                        frmChart.ShowDialog(this);
                    }
                    ucTXEtcInfo1.Open();
                    break;

                //악관절
                case "0092":
                    // Kind 0092 opens nothing.
                    break;

                //구강점막
                case "0093":
                    using (CreateOral frmOral = new CreateOral())
                    {
                        frmOral.TXKey = txChart.MasterKey;
                        frmOral.PatientInfo = SelectPatient;
                        frmOral.TreatDoctor = txChart.DoctorNo;
                        frmOral.ShowDialog(this);
                    }
                    ucTXEtcInfo1.Open();
                    break;

                //치수검사
                case "0094":
                // Kinds 0094 and 0097 share the pulp-test dialog.
                case "0097":
                    using (CreatePulpTest frmPulp = new CreatePulpTest())
                    {
                        frmPulp.AddTreat = false;
                        frmPulp.TXKey = txChart.MasterKey;
                        frmPulp.PatientInfo = SelectPatient;
                        frmPulp.TreatDoctor = txChart.DoctorNo;
                        frmPulp.ShowDialog(this);
                    }
                    ucTXEtcInfo1.Open();
                    break;

                //의뢰서
                case "0095":
                    // The referral dialog receives date, patient and doctor, but not the entry's
                    // key.
                    using (CreateRefer frm = new CreateRefer())
                    {
                        frm.TreatDate = txChart.MDate;
                        frm.PatientInfo = SelectPatient;
                        frm.TreatDoctor = txChart.DoctorNo;
                        frm.ShowDialog(this);
                    }
                    break;

                //치료계획
                case "0810":
                // Kind 0830 was already turned into 0810 above, so both arrive here only when
                // InputType did not redirect them.
                case "0830":
                    using (CreateTxPlan frmTxPlan = new CreateTxPlan())
                    {
                        frmTxPlan.StartPosition = FormStartPosition.CenterParent;
                        frmTxPlan.PatientInfo = _selectPatient;
                        // Uses the combo's doctor code, or LoginInfo.DefaultID when the combo is
                        // empty, rather than the entry's own doctor.
                        frmTxPlan.TreatDoctor = ucDoctorCombo1.SearchCode == "" ? LoginInfo.DefaultID : ucDoctorCombo1.SearchCode;
                        frmTxPlan.TxSettingItems = this.txSettingItems;
                        // The plan's default setting is looked up under the doctor code plus
                        // "8000".
                        if (dicUseDefaultList.ContainsKey(ucDoctorCombo1.SearchCode + "8000"))
                            frmTxPlan.UseDefaultSetting = true; // 우선은 트리는 하나라고 가정한다.
                        else
                            frmTxPlan.UseDefaultSetting = false;
                        // The plan key is the first '/'-separated part of EtcMemos. For example,
                        // "15/x" gives 15. Convert.ToInt32 throws if that part is not numeric.
                        frmTxPlan.TXKey = Convert.ToInt32(txChart.EtcMemos.Split('/')[0]);
                        frmTxPlan.ShowDialog();
                    }
                    // After the plan dialog closes, the chart list is reopened.
                    ucChart1.Open();
                    break;

                //ISQ
                case "9060":
                    using (CreateISQ frmISQ = new CreateISQ())
                    {
                        frmISQ.TreatDate = txChart.MDate;
                        frmISQ.PatientInfo = SelectPatient;
                        frmISQ.ToothNo = txChart.Tooth;
                        frmISQ.TreatDoctor = txChart.DoctorNo;
                        frmISQ.TXKey = txChart.MasterKey;
                        frmISQ.ShowDialog(this);
                    }
                    break;


                //수납
                case "1000":
                    // The tab menu is rebuilt for the entry's doctor.
                    ShowTabMenu(txChart.DoctorNo);
                    tabGroup.SelectedTabPage = tabPageGalreria;
                    // The doctor and nurse pickers and their labels are hidden for this panel.
                    // Because the nurse combo is now invisible, its rebinding at the end of the
                    // method is also skipped.
                    this.lblDoc.Visible = this.lblNurse.Visible = this.ucDoctorCombo1.Visible = this.ucNurseCombo1.Visible = false;
                    this.ucGalreriaGroup1.PatientInfo = _selectPatient;
                    this.ucGalreriaGroup1.DoctorID = txChart.DoctorNo;
                    // The dashes are removed from MDate before it is passed as the gallery's date.
                    this.ucGalreriaGroup1.TreatDate = txChart.MDate.Replace("-", "");
                    this.ucGalreriaGroup1.Open();
                    break;

                //문서
                case "9040":
                    tabGroup.SelectedTabPage = tabPageDoc;
                    this.ucDocument1.PatientInfo = _selectPatient;
                    // DetailKey must be numeric, because it is converted to the document sequence.
                    this.ucDocument1.Seq = Convert.ToInt32(txChart.DetailKey);
                    // The document name is the text before the first '('. For example,
                    // "Consent(2)" becomes "Consent", and a name with no '(' is kept whole.
                    this.ucDocument1.DocName = txChart.FilterMedicalName.ToString().Split('(')[0];
                    this.ucDocument1.DocType = txChart.EtcMemos;
                    this.ucDocument1.ShowDocument();
                    break;

                //처방
                case "1100":
                    // The prescription dialog is built with the date without dashes, the mode "U"
                    // and the entry's doctor. The chart is refreshed for that date after it
                    // closes.
                    using (iProCloud.GALRERIAPopUp.CreatePrescription frmPrescription = new iProCloud.GALRERIAPopUp.CreatePrescription(txChart.MDate.Replace("-", ""), "U", txChart.DoctorNo))
                    {
                        frmPrescription.SelectPatient = _selectPatient;
                        frmPrescription.StartPosition = FormStartPosition.CenterParent;
                        frmPrescription.ShowDialog();
                    }
                    RefreshChart(txChart.MDate);
                    break;

                //수납 문서, 영구 치아표(사용되지 않고 있음)            
                case "8810":
                    break;

                //접수
                case "8900":
                    break;

                case "0096":
                    // The barcode dialog is built from the doctor and EtcMemos. ShowSaveData fills
                    // it before it is shown modally.
                    using (var createBarCode = new CreateBarCode(txChart.DoctorNo, txChart.EtcMemos))
                    {
                        createBarCode.PatientInfo = this.SelectPatient;
                        createBarCode.MasterKey = txChart.MasterKey;
                        createBarCode.StartPosition = FormStartPosition.CenterParent;
                        createBarCode.ShowSaveData();
                        createBarCode.ShowDialog();
                    }
                    break;

                case "0098":
                    break;

                //Audio 조회
                case "0900":
                    // The audio download needs the AudioDown right. Without it, a message says
                    // where that right can be granted.
                    if (VariableMgr.TxAuthor.AudioDown)
                    {
                        // The question defaults to No, so pressing Enter does not start a
                        // download.
                        if (iProMessageBox.Show("해당 Audio 파일을 다운로드 하시 겠습니까?", "Audio 다운로드", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            FolderBrowserDialog fb = new FolderBrowserDialog();
                            fb.ShowDialog();

                            // An empty SelectedPath, for example when the folder dialog is
                            // cancelled, ends the branch without downloading.
                            if (fb.SelectedPath.Equals(""))
                                break;

                            // 파일의 경로/파일명을 가져올 경로
                            StringBuilder path = new StringBuilder();

                            path.Append(txChart.ImageKey);
                            path.Append(".3gp");

                            // The remote file is ImageKey plus ".3gp" in the /Medical/ folder. It
                            // is saved under the same name in the chosen folder, which is then
                            // opened in Explorer.
                            iProCloud.Util.FTP.DownloadFile(txChart.ImageKey + ".3gp", fb.SelectedPath + "\\" + path.ToString(), @"/Medical/");

                            Process.Start("explorer.exe", fb.SelectedPath);
                        }
                    }
                    else
                    {
                        iProMessageBox.Show($"다운로드 권한이 없습니다" + Environment.NewLine + Environment.NewLine +
                                            "[설정 - 기본설정 - 계정설정]에서 권한 설정할 수 있습니다."
                            , "Audio 다운로드 권한 설정", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
                    }
                    break;
                default:
                    break;
            }


            // Editing-load is over, so changes made by the user from here on are treated normally.
            editMode = false;

            // Handlers detached at the start are restored here on every path that reaches the end
            // of the method.
            ucDoctorCombo1.DTComboSelectedValue += new ucDoctorCombo.ComboBoxEventHandler(this.UcDoctorCombo1_DTComboSelectedValue);
            if (ucNurseCombo1.Visible)
            {
                // The nurse list is rebound and the entry's nurses selected before the nurse
                // handler is reattached, so that this selection does not fire it.
                ucNurseCombo1.DTComboBind();
                ucNurseCombo1.DTSelectCodes = txChart.NurseID;
            }
            ucNurseCombo1.DTMultiSelected += new ucNurseCombo.EventHandleDoctorMultiCode(this.UcNurseCombo1_DTMultiSelected);

            this.tabGroup.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabGroup_SelectedPageChanged);

        }

        /// <summary>
        /// Fires once after a tablet form is first created. It stops the timer, loads the
        /// annotation into the now-configured form and disposes the timer.
        /// </summary>
        private void TaletT_Tick(object sender, EventArgs e)
        {
            taletT.Stop();
            tablet.LoadAnnoFile();
            taletT.Dispose();
        }
    }

}
