/*
 * Drives the chart screen's input area. When a tab is picked, the control records the matching
 * chartInputMode and sets which doctor and nurse selectors are visible. It then fills that tab's
 * child control with the selected patient, treatment date, doctor and nurse IDs and opens it.
 * Picking a doctor rebinds the nurse list, works out again which tabs that doctor's settings turn
 * on, and refreshes the active input control. The methods share chartInputMode, _treatKind,
 * txSettingItems and the lookup dictionaries dicUseDefaultKindList, dicUseDefaultList and
 * dicDefaultTreat, so chartInputMode must be set before SetShowControl or SetInputMode runs.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using DevExpress.XtraBars.Alerter;

using welroRen;

using iProCloud.Model;


using iProCloud.Interface;
using iProCloud.iProControl.TxControl;

namespace iProCloud.iProControl
{
    public partial class ucChartMain : XtraUserControl, ICommon, ISelectSubMenu, ITXFind, ITXRefresh, ITXSendHistory, GALRERIABundleClick, ITXRefreshTeethStatus, ITXSendF8, ITXRefreshTXEtcInfo
        {
        private void alertControl1_FormClosing(object sender, AlertFormClosingEventArgs e)
        {
            if (e.CloseReason == AlertFormCloseReason.UserClosing)
            {

            }
        }

        /// <summary>
        /// Clicking an element whose id is closeButton or okButton, or any element inside one of
        /// them, closes the HTML popup. A click anywhere else toggles whether the popup is pinned.
        /// </summary>
        private void alertControl2_HtmlElementMouseClick(object sender, AlertHtmlElementMouseEventArgs e)
        {
            if (e.ElementId == "closeButton" || e.ParentHasId("closeButton") ||
                e.ElementId == "okButton" || e.ParentHasId("okButton"))
                ((HtmlContentPopup)e.HtmlPopup).Close();
            else e.HtmlPopup.Pinned = !e.HtmlPopup.Pinned;
        }

        /// <summary>
        /// Both doctor controls are made visible first, so every call starts from the same state
        /// and only the branch below can hide them again.
        /// </summary>
        private void SetShowControl()
        {
            lblDoc.Visible = ucDoctorCombo1.Visible =
            true;

            // Nurse controls are hidden on the document tab, on versions ending in "S", and on the
            // Galreria tab; the Galreria tab also hides the doctor selector. Every other tab defers to the
            // per-doctor nurse setting.
            if (!(chartInputMode != ChartInputMode.Document && !VariableMgr.ClinicInfo.gVersion.EndsWith("S")) ||
                chartInputMode == ChartInputMode.Galreria)
            {
                lblNurse.Visible = ucNurseCombo1.Visible = false;
                if(chartInputMode == ChartInputMode.Galreria)
                {
                    lblDoc.Visible = ucDoctorCombo1.Visible = false;
                }
            }
            else VisibleNurse();
        }

        /// <summary>
        /// Nurse visibility depends on whether setting code "012" is enabled (UseYn "Y") for the
        /// effective doctor. Doctors listed in dicUseDefaultKindList are looked up under the shared
        /// DoctorID "Default"; all others are looked up under their own search code.
        /// </summary>
        private void VisibleNurse()
        {
            // Galreria never shows nurse controls, so this guard keeps a later call from re-showing
            // them after SetShowControl hid them.
            if (chartInputMode == ChartInputMode.Galreria) return;

            if (dicUseDefaultKindList.ContainsKey(ucDoctorCombo1.SearchCode))
            {
                // The label and the combo take one shared Boolean, so they always agree. With no
                // matching row the result is false and the nurse selector hides.
                lblNurse.Visible = ucNurseCombo1.Visible = txSettingItems.Where(t => t.DoctorID == "Default" && t.Code == "012" && t.UseYn == "Y").Count() > 0;
            }
            else
            {
                lblNurse.Visible = ucNurseCombo1.Visible = txSettingItems.Where(t => t.DoctorID == ucDoctorCombo1.SearchCode && t.Code == "012" && t.UseYn == "Y").Count() > 0;
            }
        }

        /// <summary>
        /// Each branch passes the treatment date as a short date string, plus the patient, doctor
        /// and nurse, to the child control for the current chartInputMode. Nurse IDs are passed
        /// only while the nurse combo is visible and are an empty string otherwise.
        /// UseDefaultSetting is true when dicUseDefaultList contains the doctor code joined to the
        /// branch's kind code; for example, doctor "D1" with kind "3000" looks up the key "D13000".
        /// The Galreria branch sets nothing.
        /// </summary>
        private void SetInputMode()
        {
            if (chartInputMode == ChartInputMode.TreatNote)
            {
                ucTreatNote1.TreatDate = dteTreatDate.DateTime.ToShortDateString();
                ucTreatNote1.PatientInfo = _selectPatient;
                ucTreatNote1.UseGubun = false;
                ucTreatNote1.UseDefaultKind = dicUseDefaultKindList.ContainsKey(ucDoctorCombo1.SearchCode) ? true : false;
                // An empty doctor selection falls back to ucChart1.DoctorID, so the note still
                // receives a doctor when the combo has none chosen.
                ucTreatNote1.DoctorID = ucDoctorCombo1.SearchCode.Equals("") ? ucChart1.DoctorID : ucDoctorCombo1.SearchCode;

                ucTreatNote1.NurseID = ucNurseCombo1.Visible ? ucNurseCombo1.DTSelectCodes : "";

                // In edit mode the kind already held in _treatKind is used as is. Otherwise the
                // kind is chosen in up to three steps: a per-doctor entry in dicDefaultTreat, then
                // the current _treatKind if the doctor has it as an InputType "0", Gubun "M" row,
                // then the lowest-Sort such row marked DefaultUse "Y".
                if (editMode)
                    ucTreatNote1.TreatKind = _treatKind;
                else
                {
                    // The key becomes "Default" when the doctor uses shared kinds, which is the
                    // same rule VisibleNurse and ShowTabMenu follow.
                    string doctorID = ucTreatNote1.UseDefaultKind == true ? "Default" : ucDoctorCombo1.SearchCode;

                    if (dicDefaultTreat.ContainsKey(doctorID))
                        ucTreatNote1.TreatKind = dicDefaultTreat[doctorID];
                    else
                    {
                        // The tab-change handler clears _treatKind to "" before opening the note
                        // tab. On that path this test passes only if some qualifying row has an
                        // empty Code.
                        if (txSettingItems.Where(t => t.DoctorID == doctorID && t.Code == _treatKind && t.InputType == "0" && t.Gubun == "M").Count() > 0) //진료탭에 있는 릴레이션이면 진료 상세로 선택시키기
                            ucTreatNote1.TreatKind = _treatKind;
                        else //다음진료나 치료계획 탭 이지만 진료탭에는 없으면 진료탭의 Default Sort의 1번째 탭 선택시키기
                        {
                            try
                            {
                                // Example: if rows with Sort 3 and Sort 1 both qualify, the Code
                                // of the Sort 1 row is taken. If none qualify, FirstOrDefault
                                // returns null and the ?. operator leaves _treatKind null.
                                _treatKind = txSettingItems.Where(t => t.DoctorID == doctorID && t.InputType == "0" && t.Gubun == "M" && t.DefaultUse == "Y")
                                                                .OrderBy(t => t.Sort)
                                                                .FirstOrDefault()?.Code;
                            }
                            catch
                            {//치료사이용시 Default 진료구분 없는경우 예외처리(정보실장 이용하면 이 예외가 발생됨. 어차피 진료구분이 정보실장을 포함한 Default는 이용하지 않음.
                                // This fallback repeats the query without the DefaultUse filter.
                                _treatKind = txSettingItems.Where(t => t.DoctorID == doctorID && t.InputType == "0" && t.Gubun == "M")
                                                                .OrderBy(t => t.Sort)
                                                                .FirstOrDefault().Code;
                            }

                            // _treatKind is written back as well as passed on, so later calls in
                            // this class read the kind that was chosen here.
                            ucTreatNote1.TreatKind = _treatKind;
                        }
                    }
                }


                // The key is the doctor code plus the kind that was just resolved, so it must be
                // built after TreatKind is assigned.
                if (dicUseDefaultList.ContainsKey(ucDoctorCombo1.SearchCode + ucTreatNote1.TreatKind))
                    ucTreatNote1.UseDefaultSetting = true;
                else
                    ucTreatNote1.UseDefaultSetting = false;

                ucTreatNote1.Open();
            }
            else if (chartInputMode == ChartInputMode.TxTree)
            {
                // Unlike the other branches, the tree is put into new mode before its properties
                // are assigned.
                ucTxTree1.NewMode(true);
                ucTxTree1.TreatDate = dteTreatDate.DateTime.ToShortDateString();
                ucTxTree1.PatientInfo = _selectPatient;
                ucTxTree1.DoctorID = ucDoctorCombo1.SearchCode;
                ucTxTree1.NurseID = ucNurseCombo1.Visible ? ucNurseCombo1.DTSelectCodes : "";
                ucTxTree1.UseDefaultKind = dicUseDefaultKindList.ContainsKey(ucDoctorCombo1.SearchCode) ? true : false;
                // A blank _treatKind, which the tab-change handler sets, makes the tree default to
                // kind "2000".
                ucTxTree1.TreatKind = string.IsNullOrWhiteSpace(_treatKind) ? "2000" : _treatKind;

                if (dicUseDefaultList.ContainsKey(ucDoctorCombo1.SearchCode + ucTxTree1.TreatKind))
                    ucTxTree1.UseDefaultSetting = true;
                else
                    ucTxTree1.UseDefaultSetting = false;

                ucTxTree1.Open("");

            }
            else if (chartInputMode == ChartInputMode.Ortho)
            {
                ucOrtho1.TreatDate = dteTreatDate.DateTime.ToShortDateString();
                ucOrtho1.PatientInfo = _selectPatient;
                // Ortho always uses the fixed kind "3000", so its default-setting key is always
                // the doctor code plus "3000".
                ucOrtho1.TreatKind = "3000";
                ucOrtho1.DoctorID = ucDoctorCombo1.SearchCode;
                ucOrtho1.NurseID = ucNurseCombo1.Visible ? ucNurseCombo1.DTSelectCodes : "";

                if (dicUseDefaultList.ContainsKey(ucDoctorCombo1.SearchCode + ucOrtho1.TreatKind))
                    ucOrtho1.UseDefaultSetting = true;
                else
                    ucOrtho1.UseDefaultSetting = false;

                ucOrtho1.Open();
            }
            else if (chartInputMode == ChartInputMode.Next)
            {
                ucNext1.TreatDate = dteTreatDate.DateTime.ToShortDateString();
                ucNext1.PatientInfo = _selectPatient;
                ucNext1.NurseID = ucNurseCombo1.Visible ? ucNurseCombo1.DTSelectCodes : "";

                // No TreatKind is set for the Next control; its default-setting key uses the fixed
                // code "0800" instead.
                if (dicUseDefaultList.ContainsKey(ucDoctorCombo1.SearchCode + "0800")) //다음예약
                    ucNext1.UseDefaultSetting = true;
                else
                    ucNext1.UseDefaultSetting = false;

                ucNext1.DoctorID = ucDoctorCombo1.SearchCode;

                ucNext1.Open();
            }
            else if (chartInputMode == ChartInputMode.Galreria)
            {
            }
            else if (chartInputMode == ChartInputMode.Tablet)
            {
                // Program.MainForm.UseInkTablet chooses which of two form types is used. Each form
                // is created only on first use, embedded as a borderless child that fills
                // tabPageTablet, and then reused. Only patient, kind, doctor, nurse and date are
                // refreshed on later visits.
                if (Program.MainForm.UseInkTablet == false)
                {
                    if (tablet == null)
                    {
                        tablet = new TXPopUp.CreateTablet();
                        // A Form must have TopLevel set to false before it can be added to another
                        // control's Controls collection; WinForms rejects top-level controls
                        // there.
                        tablet.TopLevel = false;
                        tablet.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                        tablet.Width = tabPageTablet.Width;
                        tablet.Height = tabPageTablet.Height;
                        tablet.Dock = DockStyle.Fill;
                        tabPageTablet.Controls.Add(tablet);
                        tablet.Show();
                    }

                    tablet.PatientInfo = SelectPatient;

                    tablet.KindNo = "4000";
                    tablet.FilterKindNo = "4000";
                    tablet.TreatDoctor = ucDoctorCombo1.SearchCode;
                    tablet.NurseID = ucNurseCombo1.Visible ? ucNurseCombo1.DTSelectCodes : "";
                    tablet.TreatDate = dteTreatDate.DateTime.ToShortDateString();
                    // AnnoFileName is reset to an empty string on every visit in this branch; the
                    // ink branch has no such reset.
                    tablet.AnnoFileName = "";
                }
                else
                {
                    if (inkTablet == null)
                    {
                        inkTablet = new TX.TXPopUp.CreateInkTablet();
                        inkTablet.TopLevel = false;
                        inkTablet.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                        inkTablet.Width = tabPageTablet.Width;
                        inkTablet.Height = tabPageTablet.Height;
                        inkTablet.Dock = DockStyle.Fill;
                        tabPageTablet.Controls.Add(inkTablet);
                        inkTablet.Show();
                    }

                    inkTablet.PatientInfo = SelectPatient;

                    inkTablet.KindNo = "4000";
                    inkTablet.FilterKindNo = "4000";
                    inkTablet.TreatDoctor = ucDoctorCombo1.SearchCode;
                    inkTablet.NurseID = ucNurseCombo1.Visible ? ucNurseCombo1.DTSelectCodes : "";
                    inkTablet.TreatDate = dteTreatDate.DateTime.ToShortDateString();

                    // When both forms have been created in the same tab page, the ink form is
                    // brought to the front so it is the one displayed.
                    if (tablet != null) inkTablet.BringToFront();
                }

            }
            else if (chartInputMode == ChartInputMode.PIC || chartInputMode == ChartInputMode.Consent)
            {

                // PIC and Consent share ucPIC1 and differ only in kind code: "8000" for PIC and
                // "8700" for Consent. Because of this, their default-setting keys differ too.
                ucPIC1.TreatDate = dteTreatDate.DateTime.ToShortDateString();
                ucPIC1.PatientInfo = _selectPatient;
                //20170323 소아치과 관련 치료사진탭에서 등록시 해당 내용들이 치료기록-초진이 아닌 소아치과 쪽에 저장되는 건 확인완료, 현재 소아치과탭의 진료구분은 치료사진-초진을 이용하는 관계로 치료사진탭 인지후 치료사진-초진의 kind_no 미리 설정 시켜주기
                //                No     Kind_No  Kind_Code  Kind_Name      LengthPrefix  EtcYN  UseYn  Sort  MakeDocument
                //***********************************************************************************************************
                //10005 8000     EC40  치료사진-초진  None        N      Y      4     N
                //향후 치료사진탭은 계속 8000 으로 유지해 준다. 소아치과관련해서는 소아치과에서 선택시에만 이 부분에 맞추어 kind_no 설정 해 줄것.
                ucPIC1.TreatKind = chartInputMode == ChartInputMode.PIC ? "8000" : "8700";

                if (dicUseDefaultList.ContainsKey(ucDoctorCombo1.SearchCode + ucPIC1.TreatKind))
                    ucPIC1.UseDefaultSetting = true;
                else
                    ucPIC1.UseDefaultSetting = false;

                // getPicList is called last, after the settings list, doctor and nurse have all
                // been assigned.
                ucPIC1.txSettingItems = txSettingItems;
                ucPIC1.TreatDoctor = ucDoctorCombo1.SearchCode;
                ucPIC1.NurseID = ucNurseCombo1.Visible ? ucNurseCombo1.DTSelectCodes : "";
                ucPIC1.getPicList();
            }
            else if(chartInputMode == ChartInputMode.PI)
            {
                // PI uses the fixed code "0032" here, the same code ShowTabMenu checks to decide
                // whether the PI tab is visible.
                ucPI1.PatientInfo = _selectPatient;
                ucPI1.TreatDate = dteTreatDate.DateTime.ToShortDateString();
                ucPI1.DoctorID = ucDoctorCombo1.SearchCode;
                ucPI1.NurseID = ucNurseCombo1.Visible ? ucNurseCombo1.DTSelectCodes : "";

                if (dicUseDefaultList.ContainsKey(ucDoctorCombo1.SearchCode + "0032"))
                    ucPI1.UseDefaultSetting = true;
                else
                    ucPI1.UseDefaultSetting = false;

                ucPI1.Open();
            }
            else if(chartInputMode == ChartInputMode.Document)
            {
                // The document control receives only the patient and the doctor; no date or nurse
                // is passed.
                ucDocument1.PatientInfo = _selectPatient;
                ucDocument1.TreatDoctor = ucDoctorCombo1.SearchCode;

                ucDocument1.Open();
            }
        }

        /// <summary>
        /// The first custom header button is disabled at the start and re-enabled only in the
        /// editable cases; the tablet case leaves it disabled. Each case sets chartInputMode before
        /// SetShowControl and SetInputMode because both branch on it. NewMode runs after every
        /// switch, including for page names that match no case.
        /// </summary>
        private void tabGroup_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            (tabGroup.CustomHeaderButtons[0] as EditorButton).Enabled = false;

            switch (tabGroup.SelectedTabPage.Name)
            {
                // Galreria and PI keep the current _treatKind, while the note, tree, ortho, next,
                // pic and tablet cases clear it.
                case "tabPageGalreria":
                    (tabGroup.CustomHeaderButtons[0] as EditorButton).Enabled = true;
                    chartInputMode = ChartInputMode.Galreria;
                    SetShowControl();
                    SetInputMode();
                    break;
                case "tabPagePI":
                    (tabGroup.CustomHeaderButtons[0] as EditorButton).Enabled = true;
                    chartInputMode = ChartInputMode.PI;
                    SetShowControl();
                    SetInputMode();
                    break;
                case "tabPageNote":
                    (tabGroup.CustomHeaderButtons[0] as EditorButton).Enabled = true;
                    // Clearing _treatKind makes SetInputMode pick the note kind afresh instead of
                    // reusing the kind left by the previous tab.
                    _treatKind = "";
                    chartInputMode = ChartInputMode.TreatNote;
                    SetShowControl();
                    SetInputMode();
                    break;
                case "tabPageTree":
                    (tabGroup.CustomHeaderButtons[0] as EditorButton).Enabled = true;
                    _treatKind = "";
                    chartInputMode = ChartInputMode.TxTree;
                    SetShowControl();
                    SetInputMode();
                    break;
                case "tabPageOrtho":
                    (tabGroup.CustomHeaderButtons[0] as EditorButton).Enabled = true;
                    _treatKind = "";
                    chartInputMode = ChartInputMode.Ortho;
                    SetShowControl();
                    SetInputMode();
                    break;
                case "tabPageNext":
                    (tabGroup.CustomHeaderButtons[0] as EditorButton).Enabled = true;
                    _treatKind = "";
                    chartInputMode = ChartInputMode.Next;
                    SetShowControl();
                    SetInputMode();
                    break;
                case "tabPagePic":
                    (tabGroup.CustomHeaderButtons[0] as EditorButton).Enabled = true;
                    _treatKind = "";
                    chartInputMode = ChartInputMode.PIC;
                    SetShowControl();
                    SetInputMode();

                    break;
                case "tabPagePlan":
                    (tabGroup.CustomHeaderButtons[0] as EditorButton).Enabled = false; //저장 버튼 못 누르게 하기
                    // The plan case skips SetShowControl and SetInputMode, so doctor and nurse
                    // visibility stay as the previous tab left them.
                    chartInputMode = ChartInputMode.TXPlan;
                    txPlanOpen();
                    break;
                case "tabPageDoc":
                    (tabGroup.CustomHeaderButtons[0] as EditorButton).Enabled = false; //저장 버튼 못 누르게 하기
                    chartInputMode = ChartInputMode.Document;
                    SetShowControl();
                    SetInputMode();
                    break;
                // No button state is set here, so the header button stays disabled from the first
                // line of the handler.
                case "tabPageTablet":
                    _treatKind = "";
                    chartInputMode = ChartInputMode.Tablet;
                    SetShowControl();
                    SetInputMode();
                    break;
            }

            NewMode();
        }

        /// <summary>
        /// In Galreria mode only the tab menu is rebuilt. In other modes, changes from a hidden
        /// doctor combo are ignored.
        /// </summary>
        private void UcDoctorCombo1_DTComboSelectedValue(object sender, ucDoctorCombo.ComboBoxEventArgs e)
        {
            if (chartInputMode == ChartInputMode.Galreria)
            {
                ShowTabMenu();
            }
            else
            {
                if (ucDoctorCombo1.Visible == false) return;
                if (ucNurseCombo1.Visible)
                {
                    // The nurse handler is detached while the combo is rebound to the new doctor,
                    // so any DTMultiSelected raised during rebinding does not reach
                    // UcNurseCombo1_DTMultiSelected. It is attached again afterward.
                    ucNurseCombo1.DTMultiSelected -= UcNurseCombo1_DTMultiSelected;
                    ucNurseCombo1.DoctorID = ucDoctorCombo1.SearchCode;
                    ucNurseCombo1.DTComboBind();
                    ucNurseCombo1.DTMultiSelected += UcNurseCombo1_DTMultiSelected;
                }

                if (dicUseDefaultKindList == null) return; //상담이력과 같은 형태로 지속적으로 호출시 초기화 되지 않는 경우가 있어 한번 체크 한다.
                // While changePatient is set, the tab menu and the input control are left
                // untouched.
                if (changePatient) return;

                // ShowTabMenu may select a different tab, so SetInputMode runs afterward for
                // whatever mode is current. VisibleNurse then checks the nurse setting again for
                // the new doctor.
                ShowTabMenu();
                SetInputMode();
                VisibleNurse();
            }


        }

        /// <summary>
        /// Tab visibility comes from txSettingItems for the resolved doctor, and the starting page
        /// comes from that doctor's Gubun "E", Code "036" row. A non-blank doctor argument takes
        /// precedence over the combo's SearchCode.
        /// </summary>
        private void ShowTabMenu(string doctor = "")
        {
            //초기 Tab 설정
            bool treePage = false;
            bool ortoPage = false;
            bool nextPage = false;
            bool picPage = false;
            bool eTablet = false;
            bool piPage = false;
            int selectIndex = 0;

            // Versions ending in "S" hide the note and plan tabs, and all flags stay false, so
            // every per-doctor tab is hidden and the selection falls to the Galreria tab.
            if (VariableMgr.ClinicInfo.gVersion.EndsWith("S"))
            {
                tabPageNote.PageVisible = false;
                tabPagePlan.PageVisible = false;
            }
            else
            {
                string doctorID = string.IsNullOrWhiteSpace(doctor) ? ucDoctorCombo1.SearchCode : doctor;


                // With no doctor and a parent form named "CreateTxTreat", the chart's doctor is
                // used, or "Default" if that doctor shares default kinds. The else branch tests
                // the combo's SearchCode, not doctorID, so a combo doctor in dicUseDefaultKindList
                // turns doctorID into "Default" even when a doctor argument was passed.
                if (string.IsNullOrWhiteSpace(doctorID) && ParentForm.Name.Equals("CreateTxTreat"))
                {
                    doctorID = ucChart1.DoctorID;
                    if (dicUseDefaultKindList.ContainsKey(doctorID)) doctorID = "Default";
                }
                else
                {//치료자 부분의 진료서식판 3개(초진,치료,완료)의 초기화 부분 //수동으로 의사 변경하는 경우
                    if (dicUseDefaultKindList.ContainsKey(ucDoctorCombo1.SearchCode)) doctorID = "Default";
                }


                // The tree tab appears when any enabled row has InputType "1". Each of the other
                // tabs needs an enabled row with one specific Code.
                treePage = txSettingItems.Where(t => t.DoctorID == doctorID && t.InputType == "1" && t.UseYn == "Y").Count() > 0 ? true : false; //치료계획
                ortoPage = txSettingItems.Where(t => t.DoctorID == doctorID && t.Code == "3000" && t.UseYn == "Y").Count() > 0 ? true : false; //교정치료
                nextPage = txSettingItems.Where(t => t.DoctorID == doctorID && t.Code == "0800" && t.UseYn == "Y").Count() > 0 ? true : false;
                picPage = txSettingItems.Where(t => t.DoctorID == doctorID && t.Code == "8000" && t.UseYn == "Y").Count() > 0 ? true : false; //치료사진
                eTablet = txSettingItems.Where(t => t.DoctorID == doctorID && t.Code == "4000" && t.UseYn == "Y").Count() > 0 ? true : false;
                piPage = txSettingItems.Where(t => t.DoctorID == doctorID && t.Code == "0032" && t.UseYn == "Y").Count() > 0 ? true : false;

                try
                {
                    // A missing row yields a null SetValue, which Convert.ToInt32 turns into 0. A
                    // non-numeric value throws, and the catch also sets 0, which selects Galreria
                    // below.
                    selectIndex = Convert.ToInt32(txSettingItems.Where(t => t.DoctorID == doctorID && t.Gubun == "E" && t.Code == "036").FirstOrDefault()?.SetValue);
                }
                catch
                {
                    selectIndex = 0;
                }
            }

            // Note, Plan and Doc visibility is not set here, so those tabs keep their previous
            // values apart from the hides in the "S" branch.
            tabPageTree.PageVisible = treePage;
            tabPageOrtho.PageVisible = ortoPage;
            tabPageNext.PageVisible = nextPage;
            tabPagePic.PageVisible = picPage;
            tabPageTablet.PageVisible = eTablet;
            // Visibility is applied before the start page is chosen because each choice below
            // checks PageVisible. For example, a setting of 5 with tabPageNext hidden falls
            // through to tabPageGalreria.
            tabPagePI.PageVisible = piPage;

            //초기화면 설정
            if (selectIndex == 1 && tabPagePI.PageVisible)
                tabGroup.SelectedTabPage = tabPagePI;
            else if (selectIndex == 2 && tabPageNote.PageVisible)
                tabGroup.SelectedTabPage = tabPageNote;
            else if (selectIndex == 3 && tabPageTree.PageVisible)
                tabGroup.SelectedTabPage = tabPageTree;
            else if (selectIndex == 4 && tabPageOrtho.PageVisible)
                tabGroup.SelectedTabPage = tabPageOrtho;
            else if (selectIndex == 5 && tabPageNext.PageVisible)
                tabGroup.SelectedTabPage = tabPageNext;
            else if (selectIndex == 6 && tabPagePic.PageVisible)
                tabGroup.SelectedTabPage = tabPagePic;
            else if (selectIndex == 7 && tabPageTablet.PageVisible)
                tabGroup.SelectedTabPage = tabPageTablet;
            else if (selectIndex == 8 && tabPagePlan.PageVisible)
                tabGroup.SelectedTabPage = tabPagePlan;
            else if (selectIndex == 9 && tabPageDoc.PageVisible)
                tabGroup.SelectedTabPage = tabPageDoc;
            else tabGroup.SelectedTabPage = tabPageGalreria;
        }

        /// <summary>
        /// Only the active mode's control receives the new nurse IDs. The tablet case updates
        /// whichever tablet forms exist, and Galreria, Document and TXPlan modes ignore the change.
        /// </summary>
        private void UcNurseCombo1_DTMultiSelected(object Sender, ucNurseCombo.DoctorCodeEventArgs e)
        {
            if (chartInputMode == ChartInputMode.TreatNote)
            {
                ucTreatNote1.NurseID = ucNurseCombo1.Visible ? ucNurseCombo1.DTSelectCodes : "";
            }
            else if (chartInputMode == ChartInputMode.TxTree)
            {
                ucTxTree1.NurseID = ucNurseCombo1.Visible ? ucNurseCombo1.DTSelectCodes : "";
            }
            else if (chartInputMode == ChartInputMode.Ortho)
            {
                ucOrtho1.NurseID = ucNurseCombo1.Visible ? ucNurseCombo1.DTSelectCodes : "";
            }
            else if (chartInputMode == ChartInputMode.Next)
            {
                ucNext1.NurseID = ucNurseCombo1.Visible ? ucNurseCombo1.DTSelectCodes : "";
            }
            else if (chartInputMode == ChartInputMode.PIC || chartInputMode == ChartInputMode.Consent)
            {
                ucPIC1.NurseID = ucNurseCombo1.Visible ? ucNurseCombo1.DTSelectCodes : "";
            }
            else if(chartInputMode == ChartInputMode.PI)
            {
                ucPI1.NurseID = ucNurseCombo1.Visible ? ucNurseCombo1.DTSelectCodes : "";
            }
            else if (chartInputMode == ChartInputMode.Tablet)
            {
                if (tablet != null) tablet.NurseID = ucNurseCombo1.Visible ? ucNurseCombo1.DTSelectCodes : "";
                if (inkTablet != null) inkTablet.NurseID = ucNurseCombo1.Visible ? ucNurseCombo1.DTSelectCodes : "";
            }
        }

        /// <summary>
        /// Rows with no value, or with Lock equal to "Y", are ignored; every other row is handed to
        /// mfnTreatDoubleClick.
        /// </summary>
        private void UcChart1_DTDoubleClickRow(object sender, TxControl.ucChart.ChartRowEventArgs e)
        {
            if (e.eventValue == null) return; 

            if (e.eventValue.Lock.Equals("Y"))
                return;

            mfnTreatDoubleClick(e.eventValue);
        }

        /// <summary>
        /// Only rows with KindNo "1000" are handled. Dashes are stripped from MDate before it is
        /// given to the gallery, and DetailKey must parse as an integer.
        /// </summary>
        private void mfnTreatDelClick(TXChart txChart)
        {
            

            if (txChart.KindNo == "1000")
            {
                ucGalreriaGroup1.TreatDate = txChart.MDate.Replace("-", "");
                ucGalreriaGroup1.DeleteNum(Convert.ToInt32(txChart.DetailKey));
                // The chart reloads for MDate only when MDate matches today's short date string in
                // the current culture; otherwise Open runs with no date.
                if (DateTime.Now.ToShortDateString() == txChart.MDate) ucChart1.Open(txChart.MDate);
                else ucChart1.Open();
            }


        }
    }
}
