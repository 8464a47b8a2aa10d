/*
 * Routes the chart screen's submenu commands to modal dialogs, and sends search, settings, F8,
 * teeth-status and history requests to whichever child section matches chartInputMode. It also
 * keeps the treat-date editor in step with the sections and builds the treatment-plan grid.
 * chartInputMode is the shared state that picks the target of most handlers. dicUseDefaultList is
 * rebuilt by GetDefaultUse and read by SelectSubMenu and btnSetting_Click to set each section's
 * UseDefaultSetting. Date edits from the arrow buttons, the reset button or NewMode all flow
 * through DteTreatDate_DateTimeChanged into ChangeDate, which is why RefreshChart detaches that
 * handler around NewMode.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using iProCloud.DBService;
using iProCloud.Interface;
using iProCloud.Model;
using iProCloud.Util;
using iProCloud.iProControl.TxControl;
using iProCloud.GALRERIA;
using iProCloud.GALRERIAPopUp;
using iProCloud.LX;
using iProCloud.TX;
using iProCloud.TX.DTTimer;
using iProCloud.TXPopUp;
using iProCloud.TX.TXPopUp;
using welroRen;
using MySql.Data.MySqlClient;
using Newtonsoft.Json.Linq;
using System.Drawing;
using Ionic.Zip;
using Dentop.FTP.Client;
using System.Linq.Expressions;

#endregion

namespace iProCloud.iProControl
{
    public partial class ucChartMain : DevExpress.XtraEditors.XtraUserControl, ICommon, ISelectSubMenu, 
        ITXFind,
        ITXRefresh, ITXSendHistory, GALRERIABundleClick, ITXRefreshTeethStatus, ITXSendF8, ITXRefreshTXEtcInfo
    {
        /// <summary>
        /// Opens the dialog named by menu. Every case except CreateTxSign, CreateDTTimer and
        /// Setting returns early unless a patient with a non-blank ID is selected. The treating
        /// doctor is the Galreria group's doctor in Galreria mode and the doctor combo's code otherwise. Most
        /// cases fall back to LoginInfo.DefaultID when the combo code is empty, but
        /// CreateRootPipeTreat, CreatePerioChart and CreatePulpTest pass the combo code as it is.
        /// </summary>
        public void SelectSubMenu(string menu)
        {
            // Set only by the CreatePrescription case, from checkPrescription, to decide between
            // adding and updating today's prescription.
            string doctorID;
            
            // A menu string matching no case falls through the switch and does nothing, and no
            // dialog opens.
            switch (menu)
            {
                case "CreateRootPipeTreat":
                    if (_selectPatient == null || string.IsNullOrWhiteSpace(_selectPatient.ID)) return;
                    using (var popup = new CreateRootPipeTreat())
                    {
                        popup.StartPosition = FormStartPosition.CenterParent;
                        popup.PatientInfo = _selectPatient;
                        // The combo's SearchCode is passed as it is, so outside Galreria mode an
                        // unselected combo gives this dialog an empty doctor rather than
                        // LoginInfo.DefaultID.
                        popup.TreatDoctor = chartInputMode == ChartInputMode.Galreria ? ucGalreriaGroup1.DoctorID : ucDoctorCombo1.SearchCode;
                        popup.ShowDialog();
                    }

                    break;
                case "CreatePerioChart":
                    if (_selectPatient == null || string.IsNullOrWhiteSpace(_selectPatient.ID)) return;
                    using (var popup = new CreatePerioChart())
                    {
                        popup.StartPosition = FormStartPosition.CenterParent;
                        popup.AddTreat = false;
                        popup.PatientInfo = _selectPatient;
                        popup.TreatDoctor = chartInputMode == ChartInputMode.Galreria ? ucGalreriaGroup1.DoctorID : ucDoctorCombo1.SearchCode;
                        popup.ShowDialog();
                    }

                    break;
                case "CreatePulpTest":
                    if (_selectPatient == null || string.IsNullOrWhiteSpace(_selectPatient.ID)) return;
                    using (var popup = new CreatePulpTest())
                    {
                        popup.StartPosition = FormStartPosition.CenterParent;
                        popup.AddTreat = false;
                        popup.PatientInfo = _selectPatient;
                        popup.TreatDoctor = chartInputMode == ChartInputMode.Galreria ? ucGalreriaGroup1.DoctorID : ucDoctorCombo1.SearchCode;
                        popup.ShowDialog();
                    }

                    break;
                case "CreateTxSign":
                    using (var popup = new CreateTxSign())
                    {
                        popup.StartPosition = FormStartPosition.CenterParent;
                        popup.TxSettingItems = txSettingItems;
                        popup.ShowDialog();
                    }

                    break;
                case "CreateOrthoChart":
                    if (_selectPatient == null || string.IsNullOrWhiteSpace(_selectPatient.ID)) return;
                    using (var popup = new CreateOrthoChart())
                    {
                        popup.PatientInfo = _selectPatient;
                        // The test is for exactly "", so only an empty code is replaced by
                        // LoginInfo.DefaultID. A code of one or more spaces would be passed
                        // through unchanged.
                        popup.TreatDoctor = chartInputMode == ChartInputMode.Galreria ? ucGalreriaGroup1.DoctorID
                            : ucDoctorCombo1.SearchCode == "" ? LoginInfo.DefaultID : ucDoctorCombo1.SearchCode;
                        popup.TxSettingItems = txSettingItems;
                        popup.StartPosition = FormStartPosition.CenterParent;
                        popup.ShowDialog();
                    }

                    break;
                case "CreateTxPlan":
                    if (_selectPatient == null || string.IsNullOrWhiteSpace(_selectPatient.ID)) return;

                    using(var popup = new CreateTxPlan())
                    {
                        popup.StartPosition = FormStartPosition.CenterParent;
                        popup.PatientInfo = _selectPatient;
                        popup.TreatDoctor = chartInputMode == ChartInputMode.Galreria ? ucGalreriaGroup1.DoctorID 
                            : ucDoctorCombo1.SearchCode == "" ? LoginInfo.DefaultID : ucDoctorCombo1.SearchCode;
                        popup.TxSettingItems = txSettingItems;
                        // The key is the combo code followed by the plan code, and it matches
                        // GetDefaultUse's CONCAT(DoctorID, Code) keys. For combo code "D01" the
                        // lookup is "D018000". The combo code is used here even in Galreria mode,
                        // where TreatDoctor comes from the Galreria group instead.
                        popup.UseDefaultSetting = dicUseDefaultList.ContainsKey(ucDoctorCombo1.SearchCode + "8000") ? true : false;

                        popup.ShowDialog();
                    }

                    // The chart is reopened after the dialog closes, whatever its result, so a
                    // plan saved in the dialog appears in the chart list.
                    ucChart1.Open();
                    break;
                case "CreateOral":
                    if (_selectPatient == null || string.IsNullOrWhiteSpace(_selectPatient.ID)) return;

                    using (var popup = new CreateOral())
                    {
                        popup.StartPosition = FormStartPosition.CenterParent;
                        popup.PatientInfo = _selectPatient;
                        popup.TreatDoctor = chartInputMode == ChartInputMode.Galreria ? ucGalreriaGroup1.DoctorID
                            : ucDoctorCombo1.SearchCode == "" ? LoginInfo.DefaultID : ucDoctorCombo1.SearchCode;
                        popup.ShowDialog();
                    }

                    break;
                case "CreateCraft":
                    if (_selectPatient == null || string.IsNullOrWhiteSpace(_selectPatient.ID)) return;
                    using (var popup = new CreateCraft())
                    {
                        popup.StartPosition = FormStartPosition.CenterParent;
                        popup.PatientInfo = _selectPatient;
                        popup.TreatDoctor = chartInputMode == ChartInputMode.Galreria ? ucGalreriaGroup1.DoctorID
                            : ucDoctorCombo1.SearchCode == "" ? LoginInfo.DefaultID : ucDoctorCombo1.SearchCode;
                        // Unlike the other cases, this dialog gets this control as its owner.
                        // After it closes, the main form is told to refresh the chart for today,
                        // with hyphens removed from the short date.
                        popup.ShowDialog(this);

                        ((ITXRefresh)Program.MainForm).RefreshChart(DateTime.Now.ToShortDateString().Replace(StringUtil.Hyphen, ""));
                    }

                    break;
                case "CreateISQ":
                    if (_selectPatient == null || string.IsNullOrWhiteSpace(_selectPatient.ID)) return;
                    using (var popup = new CreateISQ())
                    {
                        popup.StartPosition = FormStartPosition.CenterParent;
                        popup.PatientInfo = _selectPatient;
                        popup.TreatDoctor = chartInputMode == ChartInputMode.Galreria ? ucGalreriaGroup1.DoctorID 
                            : ucDoctorCombo1.SearchCode == "" ? LoginInfo.DefaultID : ucDoctorCombo1.SearchCode;
                        // TreatDate keeps the culture's short date format with its separators,
                        // while the RefreshChart calls in this method strip hyphens from the same
                        // date.
                        popup.TreatDate = DateTime.Now.ToShortDateString();
                        popup.ToothNo = "";   // no tooth is chosen on this path
                        popup.TXKey = -1;
                        popup.ShowDialog();

                        ((ITXRefresh)Program.MainForm).RefreshChart(DateTime.Now.ToShortDateString().Replace(StringUtil.Hyphen, ""));
                    }
                    break;
                case "CreateConsentForm":
                    if (_selectPatient == null || string.IsNullOrWhiteSpace(_selectPatient.ID)) return;
                    using (var popup = new CreateConsentForm())
                    {
                        popup.StartPosition = FormStartPosition.CenterParent;
                        popup.PatientInfo = _selectPatient;
                        popup.TreatDoctor = chartInputMode == ChartInputMode.Galreria ? ucGalreriaGroup1.DoctorID
                            : ucDoctorCombo1.SearchCode == "" ? LoginInfo.DefaultID : ucDoctorCombo1.SearchCode;
                        popup.MasterKey = -1;
                        popup.ShowDialog();
                    }
                    break;
                case "CreateDTTimer":
                    using (var popup = new CreateDTTimer())
                    {
                        popup.StartPosition = FormStartPosition.CenterParent;
                        popup.ShowDialog();
                    }

                    break;
                case "CreateRefer":
                    if (_selectPatient == null || string.IsNullOrWhiteSpace(_selectPatient.ID)) return;
                    using (var popup = new CreateRefer())
                    {
                        popup.StartPosition = FormStartPosition.CenterParent;
                        popup.PatientInfo = _selectPatient;
                        popup.TreatDoctor = chartInputMode == ChartInputMode.Galreria ? ucGalreriaGroup1.DoctorID 
                            : ucDoctorCombo1.SearchCode == "" ? LoginInfo.DefaultID : ucDoctorCombo1.SearchCode;
                        popup.TreatDate = DateTime.Now.ToShortDateString();
                        popup.ShowDialog();
                    }

                    break;
                case "CreateUploadImageFile":
                    if (_selectPatient == null || string.IsNullOrWhiteSpace(_selectPatient.ID)) return;
                    // The doctor ID goes to the constructor here, not to a TreatDoctor property.
                    // The same Galreria, combo and DefaultID choice applies.
                    using(var popup = new CreateUploadImageFile(_selectPatient, txSettingItems,
                        chartInputMode == ChartInputMode.Galreria ? ucGalreriaGroup1.DoctorID 
                            : ucDoctorCombo1.SearchCode == "" ? LoginInfo.DefaultID : ucDoctorCombo1.SearchCode))
                    {
                        popup.StartPosition = FormStartPosition.CenterParent;
                        // Only an OK result refreshes today's chart. Cancelling the upload leaves
                        // the chart as it is.
                        if (popup.ShowDialog() == DialogResult.OK) ((ITXRefresh)Program.MainForm).RefreshChart(DateTime.Now.ToShortDateString().Replace(StringUtil.Hyphen, ""));
                    }

                    break;
                case "Setting":
                    using (var popup = new CreateTxSetting())
                    {
                        popup.StartPosition = FormStartPosition.CenterParent;
                        popup.TreatDoctor = chartInputMode == ChartInputMode.Galreria ? ucGalreriaGroup1.DoctorID
                            : ucDoctorCombo1.SearchCode == "" ? LoginInfo.DefaultID : ucDoctorCombo1.SearchCode;
                        // Once the dialog closes, the main form's RefreshSetting("Chart") runs
                        // whatever the dialog result was, so saved settings reach the chart views.
                        popup.ShowDialog();

                        ((IRefreshSetting)Program.MainForm).RefreshSetting("Chart");
                    }

                    break;
                case "CreatePrescription":
                    if (_selectPatient == null || string.IsNullOrWhiteSpace(_selectPatient.ID)) return;
                   

                    // An empty result means no valid prescription exists for this patient today.
                    // The dialog then opens with "A" and the current doctor. Otherwise it opens
                    // with "U" and the doctor already on that prescription. For example, if doctor
                    // "D02" wrote today's prescription, it reopens as "U" with "D02" even while
                    // "D01" is chosen in the combo.
                    doctorID = checkPrescription();
                    using (var popup = new CreatePrescription(DateTime.Now.ToShortDateString().Replace("-", ""),
                       string.IsNullOrWhiteSpace(doctorID) ? "A" : "U",
                       string.IsNullOrWhiteSpace(doctorID) ? chartInputMode == ChartInputMode.Galreria ? ucGalreriaGroup1.DoctorID
                           : ucDoctorCombo1.SearchCode == "" ? LoginInfo.DefaultID : ucDoctorCombo1.SearchCode :
                           doctorID)
                    )
                    {
                        popup.SelectPatient = _selectPatient;
                       
                        popup.StartPosition = FormStartPosition.CenterParent;
                       
                        // After this returns, and outside the using block, today's chart is
                        // refreshed whatever the dialog result.
                        popup.ShowDialog();                  
                    }

                    ((ITXRefresh)Program.MainForm).RefreshChart(DateTime.Now.ToShortDateString().Replace(StringUtil.Hyphen, ""));

                    break;
            }
        }

        /// <summary>
        /// Reads the doctor of today's valid prescription for the selected patient. The caller must
        /// have checked that _selectPatient is set, since its ID is read without a null check.
        /// </summary>
        private string checkPrescription()
        {
            // Today's short date with hyphens removed, so a yyyy-MM-dd short date becomes
            // yyyyMMdd. The result depends on the machine's culture date format.
            var nowDate = DateTime.Now.ToShortDateString().Replace(StringUtil.Hyphen, "");
            // MAX without GROUP BY makes MySQL return exactly one row even when nothing matches.
            // The DoctorID column is then NULL and the Tag column is 'A'.
            var query = @"SELECT case when IFNULL(MAX(Seq), '') = '' then 'A'
                                            else 'U' end Tag, MAX(DoctorID) DoctorID FROM Prescription
	                WHERE ID = @iPatientID AND TreatDate = @iTreatDate AND  Valid = 'Y'; ";
            var parms = new List<MySqlParameter>
            {
                new MySqlParameter("@iPatientID", _selectPatient.ID),
                new MySqlParameter("@iTreatDate", nowDate)
            };

            var txResultData = Sql.ExecuteData(query, parms);
            // Only DoctorID is read. A NULL cell is DBNull, whose ToString gives "", so no match
            // yields an empty string.
            return txResultData.Rows.Count > 0 ? txResultData.Rows[0]["DoctorID"].ToString() : "";
        }
       
        
        /// <summary>
        /// Only the mode and the selected tab change here. The Doc tab header button also calls
        /// SetShowControl and SetInputMode after setting the same mode.
        /// </summary>
        public void ShowDocument()
        {
            chartInputMode = ChartInputMode.Document;
            tabGroup.SelectedTabPage = tabPageDoc;
        }

        public void RefreshSetting()
        {
            // When PopUp is true the call does nothing, so the settings loaded earlier stay in
            // effect.
            if (PopUp == false)
            {
                LoadSetting();
                ucChart1.VisibleColumn();

                // The picture list is reloaded only while the PIC section is the active mode.
                // Other sections pick up the settings when they are next opened.
                if (chartInputMode == ChartInputMode.PIC)
                    ucPIC1.getPicList();
            }
        }

        public void FindKeyWord(string keyWord)
        {
        }

        public void ClearFind()
        {
        }

        private void txtSearch_KeyUp(object sender, KeyEventArgs e)
        {
            // The Enter key searches only the Next and PI sections. TreatNote and TxTree search on
            // every edit in txtSearch_EditValueChanged instead, and PI is listed there with no
            // action.
            if (e.KeyCode == Keys.Return)
            {
                switch (chartInputMode)
                {
                    case ChartInputMode.Next:
                        ((ITXFind)ucNext1).FindKeyWord(txtSearch.Text);
                        break;
                    case ChartInputMode.PI:
                        ((ITXFind)ucPI1).FindKeyWord(txtSearch.Text);
                        break;

                }
            }
        }

        private void txtSearch_EditValueChanged(object sender, EventArgs e)
        {
            // Searches the TreatNote and TxTree sections as the user types. PI and Ortho are
            // listed with empty cases, and any other mode ignores the text.
            switch (chartInputMode)
            {
                case ChartInputMode.TreatNote:
                    ((ITXFind)ucTreatNote1).FindKeyWord(txtSearch.Text);
                    break;
                case ChartInputMode.TxTree:
                    ((ITXFind)ucTxTree1).FindKeyWord(txtSearch.Text);
                    break;
                case ChartInputMode.PI:
                    break;
                case ChartInputMode.Ortho:
                    break;
                    
            }
        }

        /// <summary>
        /// dictionary에 DefaultSetUse = 'Y' 세팅만 저장
        /// </summary>
        private void GetDefaultUse()
        {
            // Each key is DoctorID followed by the setting code, and the value is the code. A
            // doctor "D01" with code "2000" gives the key "D012000", which callers rebuild as
            // doctor plus code to test membership.
            var query = string.Format(@"select CONCAT(DoctorID, Code)  DoctorID, Code from txsetting where DefaultSetUse = 'Y';");

            var dicResult = Sql.ExecuteData(query, "DoctorID", "Code");

            // Clearing first lets each call rebuild the map from the current table rather than
            // adding onto the entries of a previous call.
            dicUseDefaultList.Clear();
            foreach (var keyValue in dicResult)
            {
                dicUseDefaultList.Add(keyValue.Key, keyValue.Value);
            }

        }

        /// <summary>
        /// Opens the settings dialog for the active section, using the combo's doctor. It then
        /// recomputes that section's UseDefaultSetting from dicUseDefaultList and reopens the
        /// section. The map is read as it stands and is not rebuilt here. The lookup uses the
        /// section's own doctor property, which can differ from the combo code the dialog received.
        /// </summary>
        private void btnSetting_Click(object sender, EventArgs e)
        {
            switch (chartInputMode)
            {
                case ChartInputMode.TreatNote:
                    // The fourth constructor argument is null. The TreatNote lookup below uses the
                    // section's TreatKind as the code instead of a fixed code.
                    using (var popup = new CreateTxNote(ucTreatNote1.TreatKind, ucTreatNote1.TreatKindName,
                    ucDoctorCombo1.SearchCode, null))
                    {
                        popup.StartPosition = FormStartPosition.CenterParent;
                        popup.ShowDialog();
                    }
                    ucTreatNote1.UseDefaultSetting = dicUseDefaultList.ContainsKey(ucTreatNote1.DoctorID + ucTreatNote1.TreatKind) ? true : false;
                    ucTreatNote1.Open();
                    break;
                case ChartInputMode.PI:
                    using (var popup = new CreateTxPI())
                    {
                        popup.TreatDoctor = ucDoctorCombo1.SearchCode;
                        popup.StartPosition = FormStartPosition.CenterParent;
                        popup.ShowDialog();
                    }
                    ucPI1.UseDefaultSetting = dicUseDefaultList.ContainsKey(ucPI1.DoctorID + "0032") ? true : false;
                    ucPI1.Open();
                    break;
                case ChartInputMode.Next:
                    using (var popup = new CreateTxNext())
                    {
                        popup.StartPosition = FormStartPosition.CenterParent;
                        popup.TreatDoctor = ucDoctorCombo1.SearchCode;
                        popup.ShowDialog();
                    }
                    ucNext1.UseDefaultSetting = dicUseDefaultList.ContainsKey(ucNext1.DoctorID + "0800") ? true : false;
                    ucNext1.Open();
                    break;
                case ChartInputMode.TxTree:
                    using (var popup = new CreateTxTree())
                    {
                        popup.TreatDoctor = ucDoctorCombo1.SearchCode;
                        popup.StartPosition = FormStartPosition.CenterParent;
                        popup.ShowDialog();
                    }
                    ucTxTree1.UseDefaultSetting = dicUseDefaultList.ContainsKey(ucTxTree1.DoctorID + "2000") ? true : false;
                    // TxTree's Open takes a string argument, and "" is passed here.
                    ucTxTree1.Open("");
                    break;
                case ChartInputMode.PIC:
                    using (var popup = new CreatePicUpload())
                    {
                        popup.TreatDoctor = ucDoctorCombo1.SearchCode;
                        popup.StartPosition = FormStartPosition.CenterParent;
                        popup.ShowDialog();
                    }
                    // The PIC section's doctor is read from TreatDoctor rather than DoctorID, and
                    // the section reloads through getPicList instead of Open.
                    ucPIC1.UseDefaultSetting = dicUseDefaultList.ContainsKey(ucPIC1.TreatDoctor + "8000") ? true : false;
                    ucPIC1.getPicList();
                    break;
                case ChartInputMode.Ortho:
                    using (var popup = new CreateTxOrthoSetting())
                    {
                        popup.TreatDoctor = ucDoctorCombo1.SearchCode;
                        popup.StartPosition = FormStartPosition.CenterParent;
                        popup.ShowDialog();
                    }
                    // Ortho, like TxTree, PI and Next, checks its doctor plus a fixed code against
                    // the map filled by GetDefaultUse.
                    ucOrtho1.UseDefaultSetting = dicUseDefaultList.ContainsKey(ucOrtho1.DoctorID + "3000") ? true : false;
                    ucOrtho1.Open();
                    
                    break;
            }
        }

        /// <summary>
        /// With no date the chart opens with its default range. With a date in Galreria mode the method
        /// returns before NewMode, so the entry in progress and the treat date are kept.
        /// </summary>
        public void RefreshChart(string date = null)
        {

            if (string.IsNullOrWhiteSpace(date))
            {
                ucChart1.Open();
            }
            else
            {
                ucChart1.Open(date);
                if (chartInputMode == ChartInputMode.Galreria) return;
            }

            // The handler is detached while NewMode resets the date to now. Without this, the
            // change would run ChangeDate and, in Galreria mode, reload the Galreria group and etc-info a
            // second time.
            dteTreatDate.DateTimeChanged -= DteTreatDate_DateTimeChanged;
            NewMode();
            dteTreatDate.DateTimeChanged += DteTreatDate_DateTimeChanged;

        }

        public void ShowChartLock()
        {
           
        }

        /// <summary>
        /// Returns every section to new-entry state and moves the treat date to now. Because
        /// setting dteTreatDate.DateTime raises DateTimeChanged, a caller that does not detach the
        /// handler also runs ChangeDate. For the PIC section only MasterKey is reset to 0. The two
        /// tablet objects are reset only when they exist.
        /// </summary>
        private void NewMode() {
            dteTreatDate.Enabled = true;
            dteTreatDate.DateTime = DateTime.Now;
            ucTxTree1.NewMode(true);
            ucTreatNote1.NewMode(true);
            ucPIC1.MasterKey = 0;
            ucNext1.NewMode();
            ucOrtho1.NewMode(true);
            ucPI1.NewMode();

            if(tablet != null) tablet.NewMode();
            if(inkTablet != null) inkTablet.NewMode();
        }

        /// <summary>
        /// 차트 이력 갱신
        /// </summary>
        /// <param name="txCharts">이력</param>
        void ITXSendHistory.SnedHistory(DataTable txCharts)
        {
            // Every section receives the same DataTable instance, regardless of which input mode
            // is active.
            ucPI1.RefreshHistory(txCharts);
            ucNext1.RefreshHistory(txCharts);
            ucOrtho1.RefreshHistory(txCharts);
            ucTxTree1.RefreshHistory(txCharts);
            ucTreatNote1.RefreshHistory(txCharts);
            if (ucGalreriaGroup1 != null)
            {
                // The Galreria group receives history only while its tab page is visible.
                if (tabPageGalreria.PageVisible) ucGalreriaGroup1.RefreshHistory(txCharts);
            }
        }

        /// <summary>
        /// 문서 항목삭제
        /// </summary>
        private void UcDocument1_DTDocumentDelete(object sender, ucDocument.DocumentEventArgs e)
        {
            // Removes the chart row for the deleted document, identified by the event value under
            // code "9040".
            ucChart1.DeleteRow("9040", e.eventValue);
        }
        private void UcDocument1_DTDocumentInsert(object sender, ucDocument.DocumentEventArgs e)
        {
            // A newly inserted document refreshes only the chart's document rows, not the whole
            // chart.
            ucChart1.RefreshDocument();
        }

        void ITXSendHistory.SnedExamHistory(List<TXChart> txCharts)
        { }

        /// <summary>
        /// 날짜 변경 치료 날짜 수정
        /// </summary>
        private void ChangeDate()
        {
            // Only the active section receives the new date, and the other sections keep their
            // previous TreatDate. Document mode has no case, so a date change there updates no
            // section.
            switch (chartInputMode)
            {
                case ChartInputMode.PIC:
                    // ToShortDateString follows the current culture, so the sections receive the
                    // culture's short date format with its separators.
                    ucPIC1.TreatDate = dteTreatDate.DateTime.ToShortDateString();
                    break;
                case ChartInputMode.TxTree:
                    ucTxTree1.TreatDate = dteTreatDate.DateTime.ToShortDateString();
                    break;
                case ChartInputMode.Ortho:
                    ucOrtho1.TreatDate = dteTreatDate.DateTime.ToShortDateString();
                    break;
                case ChartInputMode.TreatNote:
                    ucTreatNote1.TreatDate = dteTreatDate.DateTime.ToShortDateString();
                    break;
                case ChartInputMode.PI:
                    ucPI1.TreatDate = dteTreatDate.DateTime.ToShortDateString();
                    break;
                case ChartInputMode.Next:
                    ucNext1.TreatDate = dteTreatDate.DateTime.ToShortDateString();
                    break;
                case ChartInputMode.Galreria:
                    // The Galreria group takes the date with hyphens removed, so a yyyy-MM-dd short
                    // date becomes yyyyMMdd. The other sections keep the hyphens.
                    if (ucGalreriaGroup1 != null) ucGalreriaGroup1.TreatDate = dteTreatDate.DateTime.ToShortDateString().Replace(StringUtil.Hyphen, "");
                    break;
                    
            }
        }

        /// <summary>
        /// Every change of dteTreatDate runs through here, whether from typing, the reset button or
        /// the day arrow buttons.
        /// </summary>
        private void DteTreatDate_DateTimeChanged(object sender, EventArgs e)
        {
            ChangeDate();
            if (chartInputMode == ChartInputMode.Galreria)
            {
                if (ucGalreriaGroup1 != null)
                {
                    // ChangeDate already sets the date in Galreria mode. It is set again here right
                    // before Open reloads the group, and etc-info is then reopened for the new
                    // date.
                    ucGalreriaGroup1.TreatDate = dteTreatDate.DateTime.ToShortDateString().Replace(StringUtil.Hyphen, "");
                    ucGalreriaGroup1.Open();
                }
                // The etc-info panel reopens in Galreria mode even when ucGalreriaGroup1 is null.
                ucTXEtcInfo1.Open();
            }
        }

        void GALRERIABundleClick.BundleClicked(string groupID, bool right, bool prescription)
        {
            if (string.IsNullOrWhiteSpace(groupID))
            {
                return;
            }
        }

        /// <summary>
        /// Every section refreshes its teeth state, whatever the current mode. ucGalreriaGroup1 is
        /// used here without the null check that other methods apply.
        /// </summary>
        void ITXRefreshTeethStatus.RefreshTeethStatus()
        {
            ucOrtho1.RefreshTeethState();
            ucTxTree1.RefreshTeethState();
            ucNext1.RefreshTeethState();
            ucPI1.RefreshTeethState();
            ucTreatNote1.RefreshTeethState();
            ucGalreriaGroup1.RefreshTeethState();
        }

        /// <summary>
        /// The modes are exclusive, so at most one of these calls runs. Ortho, PIC, Galreria and
        /// Document modes ignore F8.
        /// </summary>
        void ITXSendF8.SendF8()
        {
            if (chartInputMode == ChartInputMode.TxTree) ((ITXSendF8)ucTxTree1).SendF8();
            if (chartInputMode == ChartInputMode.Next) ((ITXSendF8)ucNext1).SendF8();
            if (chartInputMode == ChartInputMode.TreatNote) ((ITXSendF8)ucTreatNote1).SendF8();
            if (chartInputMode == ChartInputMode.PI) ((ITXSendF8)ucPI1).SendF8();
        }

        void ITXRefreshTXEtcInfo.TXEtcInfoRefresh()
        {
            ucTXEtcInfo1.Open();
        }

        private void dteTreatDate_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the button at index 1 reacts. Resetting to now raises DateTimeChanged, which
            // pushes the new date into the active section.
            if (e.Button.Index == 1) {
                dteTreatDate.DateTime = DateTime.Now;
            }
        }

        private void BtnPre_Click(object sender, EventArgs e)
        {
            // Moves the date back one day, for example from the 10th to the 9th. The change goes
            // through DteTreatDate_DateTimeChanged like any other edit.
            dteTreatDate.DateTime = dteTreatDate.DateTime.AddDays(-1);
        }

        private void BtnNext_Click(object sender, EventArgs e)
        {
            dteTreatDate.DateTime = dteTreatDate.DateTime.AddDays(1);
        }

        private void tabGroup_CustomHeaderButtonClick(object sender, DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventArgs e)
        {
            // The match is on the tab page's Name string, so a renamed page would stop matching
            // and its header button would do nothing. For most tabs the button runs that section's
            // search with the current text. The Plan tab does nothing, and the Doc tab switches to
            // Document mode and reapplies the visible controls and input mode.
            switch (tabGroup.SelectedTabPage.Name)
            {
                case "tabPageGalreria":
                    ((ITXFind)ucGalreriaGroup1).FindKeyWord(txtSearch.Text);
                    break;
                case "tabPagePI":
                    ((ITXFind)ucPI1).FindKeyWord(txtSearch.Text);
                    break;
                case "tabPageNote":
                    ((ITXFind)ucTreatNote1).FindKeyWord(txtSearch.Text);
                    break;
                case "tabPageTree":
                    ((ITXFind)ucTxTree1).FindKeyWord(txtSearch.Text);
                    break;
                case "tabPageOrtho":
                    ((ITXFind)ucOrtho1).FindKeyWord(txtSearch.Text);
                    break;
                case "tabPageNext":
                    ((ITXFind)ucNext1).FindKeyWord(txtSearch.Text);
                    break;
                case "tabPagePic":
                    ((ITXFind)ucPIC1).FindKeyWord(txtSearch.Text);
                    break;
                case "tabPagePlan":
                    break;
                case "tabPageDoc":
                    chartInputMode = ChartInputMode.Document;
                    SetShowControl();
                    SetInputMode();
                    break;
            }
        }

        /// <summary>
        /// Every column is typed object so that MedicalName can hold either text or a downloaded
        /// Image, which txPlanOpen stores in the same column.
        /// </summary>
        private void mfnGetPlanDataTable()
        {
            returnDataTable = new DataTable();
            returnDataTable.Columns.Add("MasterKey", typeof(object));
            returnDataTable.Columns.Add("DetailKey", typeof(object));
            returnDataTable.Columns.Add("DetailSeq", typeof(object));
            returnDataTable.Columns.Add("PlanDate", typeof(object));
            returnDataTable.Columns.Add("MedicalName", typeof(object));
            returnDataTable.Columns.Add("Memo", typeof(object));
            returnDataTable.Columns.Add("C85", typeof(object));
            returnDataTable.Columns.Add("Tooth1", typeof(object));
            returnDataTable.Columns.Add("Tooth2", typeof(object));
            returnDataTable.Columns.Add("Tooth3", typeof(object));
            returnDataTable.Columns.Add("Tooth4", typeof(object));
            returnDataTable.Columns.Add("DoctorName", typeof(object));
            returnDataTable.Columns.Add("Status", typeof(object));
            returnDataTable.Columns.Add("IsRealTreatNm", typeof(object));
            returnDataTable.Columns.Add("GroupText", typeof(object));
            returnDataTable.Columns.Add("C41", typeof(object));
            returnDataTable.Columns.Add("C82", typeof(object));
        }
        private void txPlanOpen()
        {
            // With no selected patient the method returns before clearing, so the grid keeps
            // whatever it last showed.
            if (SelectPatient == null) return;
            // The table, the DB helper and the download list are created on first use and reused
            // afterwards. Clearing them lets each call rebuild the grid from scratch.
            if (returnDataTable == null) mfnGetPlanDataTable();
            if (_dbEtcInfo == null) _dbEtcInfo = new DBTXEtcInfo();
            if (ftpFilesList == null) ftpFilesList = new List<DownFileList>();
            returnDataTable.Clear();
            ftpFilesList.Clear();

            var parms = new List<MySqlParameter> {
                    new MySqlParameter("@iPatientID", SelectPatient.ID) };
            // The rows come from the shared DB helper, keyed by the panel name and query code with
            // the patient ID as the only parameter.
            DataTable retData = _dbEtcInfo.ExecuteData("ucTXEtcInfo", "QP", parms);
            foreach (DataRow r in retData.Rows)
            {
                DataRow row = returnDataTable.NewRow();
                row["MasterKey"] = r["MasterKey"].ToString();
                row["DetailKey"] = r["DetailKey"].ToString();
                row["DetailSeq"] = r["DetailSeq"].ToString();
                row["PlanDate"] = r["PlanDate"].ToString();
                // The text in C85 picks the source of MedicalName. An empty value uses the
                // MedicalName column, "P" uses C29, and "S" or "C" leaves it blank and queues a
                // file download. Any other value also leaves it blank.
                if (r["C85"].ToString().Equals("")) row["MedicalName"] = r["MedicalName"].ToString();
                else if (r["C85"].ToString().Equals("P")) row["MedicalName"] = r["C29"];
                else if (r["C85"].ToString().Equals("S") || r["C85"].ToString().Equals("C"))
                {
                    DownFileList d = new DownFileList();
                    // Convert.ToInt32 needs these three keys to be numeric and not DBNull. The
                    // same three keys later find the row that gets the downloaded image.
                    d.MasterKey = Convert.ToInt32(r["MasterKey"]);
                    d.DetailKey = Convert.ToInt32(r["DetailKey"]);
                    d.DetailSeq = Convert.ToInt32(r["DetailSeq"]);
                    d.FileName = r["C87"].ToString();
                    ftpFilesList.Add(d);
                }
                row["Memo"] = r["Memo"].ToString();
                row["Tooth1"] = r["Tooth1"].ToString();
                row["Tooth2"] = r["Tooth2"].ToString();
                row["Tooth3"] = r["Tooth3"].ToString();
                row["Tooth4"] = r["Tooth4"].ToString();
                row["DoctorName"] = r["DoctorName"].ToString();
                row["Status"] = r["Status"].ToString();
                row["GroupText"] = r["GroupText"].ToString();
                row["C85"] = r["C85"].ToString();                
                row["IsRealTreatNm"] = r["IsRealTreatNm"].ToString();
                // C41 is shown with group separators, so 1234567 becomes "1,234,567" under a
                // comma-grouping culture. A DBNull or non-numeric value makes Convert.ToInt32
                // throw.
                row["C41"] = Convert.ToInt32(r["C41"]).ToString("#,##0");
                row["C82"] = r["C82"];
                returnDataTable.Rows.Add(row);
            }
            if (ftpFilesList != null)
            {
                // Distinct uses DownFileList's equality. Each entry is downloaded in list order,
                // and the grid rows are already built at this point.
                foreach (DownFileList d in ftpFilesList.Distinct())
                {
                    // Files are fetched from the "SCAN/" folder. The last argument is "L" or "C"
                    // depending on ClinicInfo.gLocalVersion.
                    Image img = CloudMgr.DownloadFile(d.FileName, "SCAN/",
                        VariableMgr.ClinicInfo.gLocalVersion ? "L" : "C");
                    // A failed download ends the loop. This entry and every later one keep an
                    // empty MedicalName.
                    if (img == null)
                    {
                        break;
                    }
                    // The filter matches a row by its three keys. Only the first match receives
                    // the image.
                    DataRow[] r = returnDataTable.Select("MasterKey = " + d.MasterKey.ToString() + "AND DetailKey =" + d.DetailKey + "AND DetailSeq = " + d.DetailSeq.ToString());
                    // If no row matches, the loop also ends, so the remaining files are not
                    // downloaded.
                    if (r.Length == 0)
                    {
                        break;
                    }
                    r[0]["MedicalName"] = img;
                }
            }
            // Rebinding shows the rebuilt rows, and focus moves to the first row.
            grdTreatPlan.DataSource = returnDataTable;
            grdTreatPlanView.MoveFirst();
        }

        private void grdTreatPlanView_GroupRowCollapsed(object sender, RowEventArgs e)
        {
        }

        private void grdTreatPlanView_GroupRowExpanded(object sender, RowEventArgs e)
        {
        }
    }
}
