/*
 * Builds the lower patient panel's handlers: tab switches that load the family, recent
 * appointment, memo, receipt, receipt-plan, exam, visit, appointment and picture views, plus grid
 * colouring, date stepping and context menus. Visit-status menu items pass the focused visit row
 * to mRXCommon.VisitStatusChange and, on "OK", broadcast a "접수" command so other clients refresh.
 * Appointment menus enable or disable their items from the row's date, Visit and Gubun values
 * before they open. The doctor filter pickers save their choice under Main.RegistryPath in the
 * machine registry and then reload the matching grid.
 */
#region Using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraTab;
using DevExpress.XtraTreeList;

using iProCloud.DBService;
using iProCloud.Util;
using iProCloud.Util.RXCommon;

using welroRen;
using welroRen.Control;

using iProCloud.Model;
using System.Drawing.Imaging;
using iProCloud.iProControl.TxControl;
using iProCloud.iProControl.ComControl;
using System.Net;
using System.Data.Common;

using System.Data.SqlClient;
using System.Net.Sockets;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using MySql.Data.MySqlClient;
using Microsoft.Win32;
using RestSharp;
using System.Drawing.Printing;
using DevExpress.XtraEditors;
using System.Security.Policy;

#endregion

namespace iProCloud.iProControl.TxControl
{
    public partial class ucTXEtcInfo : DevExpress.XtraEditors.XtraUserControl
    {
        private void receiptPlanOpen()
        {
            // With no patient, loading is skipped but the status filter below is still re-applied.
            if (this.patientInfo != null)
            {
                // Unbinds the grid first, so a blank patient ID leaves it empty rather than
                // showing the previous patient's plans.
                this.grdPlan.DataSource = null;

                // This return also skips the filter step at the end of the method.
                if (string.IsNullOrWhiteSpace(this.patientInfo.ID))
                    return;

                List<MySqlParameter> _lstParameters = new List<MySqlParameter>();
                _lstParameters.Add(new MySqlParameter("@iID", this.patientInfo.ID));
                this.grdPlan.DataSource = null;

                // Loads the plans through the "CreateNewReceiptPlan" command's "Load" action with
                // the patient ID bound to @iID.
                DataTable _dt = this._dbReceipt.ExecuteData("CreateNewReceiptPlan", "Load", _lstParameters);

                // The sort is set on DefaultView, the view a bound DataTable shows, so plans
                // appear newest StartDate first.
                _dt.DefaultView.Sort = "StartDate DESC";

                this.grdPlan.DataSource = _dt;

                _dt.Dispose();
            }

            // Index 0 means no status filter, so only a chosen status is re-applied to the
            // reloaded rows.
            if (this.cboPlanStatus.SelectedIndex > 0)
                this.ApplyPlanFilter();
        }

        private void CboPlanStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ApplyPlanFilter();
        }

        private void ApplyPlanFilter()
        {
            // An empty filter string after the switch means the view is shown unfiltered.
            string _strFilter = "";

            switch (this.cboPlanStatus.SelectedIndex)
            {
                // Index 1 matches rows with an empty Status or one containing "진행", giving "Status
                // = ''  OR Status Like '%진행%' ".
                case 1:
                    _strFilter += string.Format("Status = '{0}' ", "");

                    _strFilter += " OR ";
                    _strFilter += string.Format("Status Like '%{0}%' ", "진행");
                    break;
                // Index 2 matches any Status containing "완료"; a Like match, not an exact one.
                case 2:
                    _strFilter += string.Format("Status Like '%{0}%' ", "완료");
                    break;
            }

            // Index 0, or -1 with nothing selected, falls through with no text and clears any
            // filter left by an earlier choice.
            if (string.IsNullOrWhiteSpace(_strFilter))
            {
                this.tileView1.ClearColumnsFilter();
            }
            else
                this.tileView1.ActiveFilterString = _strFilter;
        }

        private void ucTXEtcInfo_Load(object sender, EventArgs e)
        {
            // Tab and doctor-picker handlers are attached here at load, not in the designer.
            this.tabInfo.SelectedPageChanged += TabInfo_SelectedPageChanged;
            this.tabVisit.SelectedPageChanged += TabVisit_SelectedPageChanged;
            this.tabPatient.SelectedPageChanged += TabPatient_SelectedPageChanged;

            this.ucAppDoc.DTDoctorSelected += UcAppDoc_DTDoctorSelected;
            this.ucVisitDoc.DTDoctorSelected += UcVisitDoc_DTDoctorSelected;
            
            // When the clinic version string ends in "S", the picture tab page is hidden.
            if (VariableMgr.ClinicInfo.gVersion.EndsWith("S"))
            {
                this.tabPagePic.PageVisible = false;
            }
        }

        private void TabPatient_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {

            // Index 1 loads family members and index 0 loads recent appointments; other pages load
            // nothing here.
            if (this.tabPatient.SelectedTabPageIndex == 1)
                familyOpen();

            if (this.tabPatient.SelectedTabPageIndex == 0)
                recentApptimeOpen();
        }
        
        private void TabVisit_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Unlike the info tabs, these loaders run even when no patient is set.
            if (this.tabVisit.SelectedTabPageIndex == 0)
                visitOpen();

            if (this.tabVisit.SelectedTabPageIndex == 1)
                apptimeOpen();

            if (this.tabVisit.SelectedTabPageIndex == 2)
                txPICOpen();
        }

        private void TabInfo_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Every info page needs a patient, so nothing loads until one is set.
            if (this.patientInfo == null)
                return;

            if (this.tabInfo.SelectedTabPageIndex == 0)
            {
                // The first info page shows both recent appointments and family, so both are
                // refreshed.
                recentApptimeOpen();
                familyOpen();
            }

            // The memo page is filled by passing only the patient ID to the memo control.
            if (this.tabInfo.SelectedTabPageIndex == 1)
                this.ucPatient_Memo1.SendSearchedPatientInfo(this.patientInfo.ID);

            if (this.tabInfo.SelectedTabPageIndex == 2)
                this.receiptOpen();

            if (this.tabInfo.SelectedTabPageIndex == 3)
                this.receiptPlanOpen();

            if (this.tabInfo.SelectedTabPageIndex == 4)
                txExamOpen();
        }

        /// <summary>
        /// Any change in the appointment status check-combo reloads the appointment list.
        /// </summary>
        private void CboAppStatus_DTComboSelectedValue(object sender, ucCheckCombo.ComboBoxEventArgs e)
        {
            apptimeOpen();
        }

        private void grdExamView_DoubleClick(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, so there is nothing to open.
            if (grdExamView.FocusedRowHandle < 0)
                return;

            // The chart is built only when a listener is attached to DTDoubleClickRow.
            if (DTDoubleClickRow != null)
            {
                TXChart txchart = new TXChart();
                DataRow dataRow = ((DataRowView)grdExamView.GetFocusedRow()).Row;

                // A direct cast, so the MasterKey column must hold an int; the other fields are
                // copied as strings.
                txchart.MasterKey = (int)dataRow["MasterKey"];
                txchart.MDate = dataRow["MDate"].ToString();
                txchart.KindNo = dataRow["KindNo"].ToString();
                txchart.DoctorNo = dataRow["DoctorNo"].ToString();
                txchart.NurseID = dataRow["NurseID"].ToString();
                txchart.FilterKindNo = dataRow["FilterKindNo"].ToString();
                txchart.MobileYN = dataRow["MobileYN"].ToString();
                txchart.AnnotationFtpName = dataRow["AnnotationFtpName"].ToString();
                txchart.ThumbnailFtpName = dataRow["ThumbnailFtpName"].ToString();
                txchart.ImageKey = dataRow["ImageKey"].ToString();
                txchart.OriginalFtpName = dataRow["OriginalFtpName"].ToString();

                txchart.Tooth1 = dataRow["Tooth1"].ToString();
                txchart.Tooth2 = dataRow["Tooth2"].ToString();
                txchart.Tooth3 = dataRow["Tooth3"].ToString();
                txchart.Tooth4 = dataRow["Tooth4"].ToString();
                // The four tooth strings are joined in order, so "11", "", "21", "" give Tooth
                // "1121".
                txchart.Tooth = String.Format("{0}{1}{2}{3}", txchart.Tooth1, txchart.Tooth2, txchart.Tooth3, txchart.Tooth4);

                // Marks the chart so the handler knows the request came from this exam list.
                txchart.CallFixPic = true;
                ucChart.ChartRowEventArgs e1 = new ucChart.ChartRowEventArgs(txchart);
                
                // The event is raised with a null sender, so handlers read everything from the
                // chart in the event args.
                DTDoubleClickRow(null, e1);
            }
        }

        /// <summary>
        /// Shows the given charts in the exam grid without changing them, as each is cloned before
        /// its display fields are rewritten.
        /// </summary>
        public void RefreshHistory(List<TXChart> txCharts)
        {
            List<TXChart> txCharts1 = new List<TXChart>();
            for (int i = 0; i < txCharts.Count; i++)
            {
                txCharts1.Add((TXChart)txCharts[i].Clone());

                // Keeps the text after the first ">" up to and including the first "."; for
                // "A>Crown.x", '>' is at 1 and '.' at 7, so Substring(2, 6) gives "Crown.". A "."
                // must come after any ">", and with no ">" the text is kept from the start.
                txCharts1[i].KindName =
                    txCharts1[i].KindName.Substring(txCharts1[i].KindName.IndexOf(">") + 1, txCharts1[i].KindName.IndexOf(".") - txCharts1[i].KindName.IndexOf(">"));

                // Kind "8900" rows show their thumbnail file name in place of a medical name.
                if (txCharts1[i].KindNo.Equals("8900"))
                    txCharts1[i].MedicalName = txCharts[i].ThumbnailFtpName;
                else
                {
                    if (!string.IsNullOrEmpty(txCharts1[i].ImageKey))
                    {
                        try
                        {
                            // Looks the image key up in dicImageName; a missing key or null value
                            // lands in the catch and leaves the name empty.
                            txCharts1[i].MedicalName = dicImageName[txCharts[i].ImageKey].ToString();
                        }
                        catch
                        {
                            txCharts1[i].MedicalName = "";
                        }
                    }
                    else
                    {
                        txCharts1[i].MedicalName = "";
                    }
                }
            }
            // Binds the cloned list, so the grid shows the rewritten names while the caller's list
            // keeps its originals.
            this.grdExam.DataSource = txCharts1;
        }

        private void StripVisit1_Click(object sender, EventArgs e)
        {
            // The default button is the second one, so pressing Enter does not cancel the visit.
            if (iProMessageBox.Show("접수취소 하시겠습니까?", "접수취소", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                return;

            // All four values come from the focused row of the visit grid, which the menu's
            // opening check requires to exist.
            int visitid = Convert.ToInt32(this.GrdVisitView.GetFocusedRowCellValue("VisitID"));
            string id = IsNull.ToStr(this.GrdVisitView.GetFocusedRowCellValue("ID"));
            string chartid = IsNull.ToStr(this.GrdVisitView.GetFocusedRowCellValue("ChartID"));
            string name = IsNull.ToStr(this.GrdVisitView.GetFocusedRowCellValue("Name"));
            string result = mRXCommon.VisitStatusChange(VisitStatus.접수취소, visitid, id, chartid, name, true);
            // Only the exact text "OK" counts as success; any other text is shown to the user as
            // the error.
            if (result.Equals("OK"))
            {
                // Broadcasts a command carrying "접수" so other clients refresh their visit lists.
                CMessage message = new CMessage(MessageType.Command, IPAddress.Broadcast, Main.ClientIP, Main.ClientName);
                message.AddData("접수");
                Main.SendMessage(message);
                ((iProCloud.Interface.IVisit)Program.MainForm).SendVisitReload();
                ((iProCloud.Interface.ICommon)Program.MainForm).SendSearchedPatientInfo(this.GrdVisitView.GetFocusedRowCellValue("ID").ToString());
            }
            else
            {
                // This path refreshes through the main form rather than calling visitOpen as the
                // shared status method does.
                iProMessageBox.Show(result, "");
            }
        }

        private void StripVisit2_Click(object sender, EventArgs e)
        {
            //진료실보내기
            ChangeVistiStatus2(VisitStatus.진료실보내기);
        }

        private void StripVisit3_Click(object sender, EventArgs e)
        {
            //진료실보내기취소
            ChangeVistiStatus2(VisitStatus.진료실보내기취소);
        }

        private void StripVisit4_Click(object sender, EventArgs e)
        {
            //진료완료
            ChangeVistiStatus2(VisitStatus.진료완료);
        }

        private void StripVisit5_Click(object sender, EventArgs e)
        {
            //진료완료취소
            ChangeVistiStatus2(VisitStatus.진료완료취소);
        }

        /// <summary>
        /// Applies the given status to the focused visit row and on success reloads this control's
        /// visit list, notifies other clients and, when that row is the patient selected in Main,
        /// reloads the main form's visit view.
        /// </summary>
        private void ChangeVistiStatus2(VisitStatus p_visitstatus)
        {
            int visitid = Convert.ToInt32(this.GrdVisitView.GetFocusedRowCellValue("VisitID"));
            string id = IsNull.ToStr(this.GrdVisitView.GetFocusedRowCellValue("ID"));
            string chartid = IsNull.ToStr(this.GrdVisitView.GetFocusedRowCellValue("ChartID"));
            string name = IsNull.ToStr(this.GrdVisitView.GetFocusedRowCellValue("Name"));
            string result = mRXCommon.VisitStatusChange(p_visitstatus, visitid, id, chartid, name, true);
            // A null or empty result does nothing, with no message shown.
            if (!string.IsNullOrEmpty(result))
            {
                if (result.Equals("OK"))
                {
                    visitOpen();
                    CMessage message = new CMessage(MessageType.Command, IPAddress.Broadcast, Main.ClientIP, Main.ClientName);
                    message.AddData("접수");
                    Main.SendMessage(message);
                    // The main form's visit view is reloaded only for the patient it currently
                    // shows.
                    if (Main.SelectPatientInfo != null)
                    {
                        if (Main.SelectPatientInfo.ID == id)
                            ((iProCloud.Interface.IVisit)Program.MainForm).SendVisitReload();
                    }
                }
                else
                {
                    iProMessageBox.Show(result, "");
                }
            }
        }

        private void StripVisit6_Click(object sender, EventArgs e)
        {
            //완료
            ChangeVistiStatus2(VisitStatus.완료);
        }

        private void StripVisit7_Click(object sender, EventArgs e)
        {
            //완료취소
            ChangeVistiStatus2(VisitStatus.완료취소);
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // Without a focused visit row every status action would lack its IDs, so the menu is
            // not opened.
            if (this.GrdVisitView.FocusedRowHandle < 0)
                e.Cancel = true;
            else
                contextmenuvisible();
        }

        private void contextmenuvisible()
        {
            // Each state shows only the actions that apply to it: "대기" shows items 1 and 2, "진료"
            // shows 3 and 4, "진료완료" shows 5 and 6, and "완료" shows 7.
            string state = this.GrdVisitView.GetFocusedRowCellValue("State").ToString();

            // A prefix match, so any state starting with "대기" counts as waiting; the other states
            // below must match exactly.
            if (state.StartsWith("대기"))
            {
                this.StripVisit1.Visible = true;
                this.StripVisit2.Visible = true;

                this.StripVisit3.Visible = false;
                this.StripVisit4.Visible = false;
                this.StripVisit5.Visible = false;
                this.StripVisit6.Visible = false;
                this.StripVisit7.Visible = false;
            }
            else if (state.Equals("진료"))
            {
                this.StripVisit3.Visible = true;
                this.StripVisit4.Visible = true;

                this.StripVisit1.Visible = false;
                this.StripVisit2.Visible = false;

                this.StripVisit5.Visible = false;
                this.StripVisit6.Visible = false;
                this.StripVisit7.Visible = false;
            }
            else if (state.Equals("진료완료"))
            {
                this.StripVisit5.Visible = true;
                this.StripVisit6.Visible = true;
                this.StripVisit1.Visible = false;
                this.StripVisit2.Visible = false;
                this.StripVisit3.Visible = false;
                this.StripVisit4.Visible = false;
                this.StripVisit7.Visible = false;
            }
            else if (state.Equals("완료"))
            {
                this.StripVisit7.Visible = true;
                this.StripVisit1.Visible = false;
                this.StripVisit2.Visible = false;
                this.StripVisit3.Visible = false;
                this.StripVisit4.Visible = false;
                this.StripVisit5.Visible = false;
                this.StripVisit6.Visible = false;
            }
        }

        private void GrdVisitView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Negative handles are group or header rows, which have no State to read.
            if (e.RowHandle < 0)
                return;

            try
            {
                // Exact matches only, so a state that merely starts with "대기" is drawn black here
                // although the menu treats it as waiting.
                switch (this.GrdVisitView.GetRowCellValue(e.RowHandle, "State").ToString())
                {
                    case "대기":
                        e.Appearance.ForeColor = Color.Red;
                        break;
                    case "진료":
                        e.Appearance.ForeColor = Color.Green;
                        break;
                    case "진료완료":
                        e.Appearance.ForeColor = Color.Blue;
                        break;
                    default:
                        e.Appearance.ForeColor = Color.Black;
                        break;
                }
            }
            catch (NullReferenceException) { }
        }

        private void GrdAppDataView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.RowHandle < 0)
                return;

            try
            {
                // Only the "미이행" status is coloured; other rows keep the appearance they already
                // had.
                switch (this.GrdAppDataView.GetRowCellValue(e.RowHandle, "Visit").ToString())
                {
                    case "미이행":
                        e.Appearance.ForeColor = Color.Red;
                        break;
                }
            }
            catch (NullReferenceException) { }
        }

        private void GrdAppData_Click(object sender, EventArgs e)
        {
        }

        private void UcVisitDoc_DTDoctorSelected(object Sender, EventArgs e)
        {
            // Opens the ChartMain key under Main.RegistryPath in the machine registry for writing,
            // so the filter is shared by every user on the computer.
            RegistryKey reg = Registry.LocalMachine.OpenSubKey(Main.RegistryPath + "\\ChartMain", true);
            // The first character of SelectDoctors is dropped before saving; an empty selection is
            // stored as an empty string.
            reg.SetValue("FilterVisitDoctor", this.ucVisitDoc.SelectDoctors.Length > 0 ? this.ucVisitDoc.SelectDoctors.Substring(1) : "");
            reg.Dispose();

            // The visit list is reloaded only after the filter has been saved.
            visitOpen();
        }

        private void UcAppDoc_DTDoctorSelected(object Sender, EventArgs e)
        {
            RegistryKey reg = Registry.LocalMachine.OpenSubKey(Main.RegistryPath + "\\ChartMain", true);
            // Same storage as the visit picker, under the separate value name FilterAppDoctor.
            reg.SetValue("FilterAppDoctor", this.ucAppDoc.SelectDoctors.Length > 0 ? this.ucAppDoc.SelectDoctors.Substring(1) : "");
            reg.Dispose();

            apptimeOpen();
        }

        private void GrdVisitView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // All three grids use the same helper to size the row-number column from the grid
            // font.
            GridObjectMgr.SetIndicatorWidthUseFont(sender, e);
        }
        
        private void GrdAppDataView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            GridObjectMgr.SetIndicatorWidthUseFont(sender, e);
        }

        private void GrdViewReceipt_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            GridObjectMgr.SetIndicatorWidthUseFont(sender, e);
        }

        private void btnLeft_Click(object sender, EventArgs e)
        {
            // Steps the visit date back one day and reloads; the right button does the same one
            // day forward.
            this.dteVisit.Value = this.dteVisit.Value.AddDays(-1);
            this.visitOpen();
        }

        private void btnRight_Click(object sender, EventArgs e)
        {
            this.dteVisit.Value = this.dteVisit.Value.AddDays(1);
            this.visitOpen();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.visitOpen();
        }

        private void btnLeft2_Click(object sender, EventArgs e)
        {
            // Steps the appointment date back one day and reloads, like the visit date buttons.
            this.dteAppDate.Value = this.dteAppDate.Value.AddDays(-1);
            apptimeOpen();
        }

        private void btnRight2_Click(object sender, EventArgs e)
        {
            this.dteAppDate.Value = this.dteAppDate.Value.AddDays(1);
            apptimeOpen();
        }

        private void btnRefresh2_Click(object sender, EventArgs e)
        {
            apptimeOpen();
        }

        private void GrdVisitView_DoubleClick(object sender, EventArgs e)
        {
        }

        private void GrdAppDataView_DoubleClick(object sender, EventArgs e)
        {
        }

        private void CmsApp_Opening(object sender, CancelEventArgs e)
        {
            // The same menu serves two grids, told apart by the source control's name: the day's
            // appointment grid and the patient's appointment grid in gridView2.
            if (this.CmsApp.SourceControl.Name == "GrdAppData")
            {
                if (this.GrdAppDataView.FocusedRowHandle < 0)
                    e.Cancel = true;
                else
                {
                    this.TsmiApp_환자선택.Visible = true;
                    this.TsmiApp_새예약하기.Visible = false;
                    // mfnPopUpMenuSet always returns false, so this line lets the menu open.
                    e.Cancel = mfnPopUpMenuSet(this.GrdAppDataView);
                }
            }
            else
            {
                // Cancels when no patient is set, yet the item setup below still runs.
                if (patientInfo == null || string.IsNullOrEmpty(patientInfo.ID))
                    e.Cancel = true;

                // With no focused appointment, only new booking and the full appointment overview
                // stay usable; every per-row action is disabled.
                if (this.gridView2.FocusedRowHandle < 0)
                {
                    this.TsmiApp_새예약하기.Visible = true;
                    this.TsmiApp_전체예약현황조회.Visible = true;

                    this.TsmiApp_예약변경보기.Enabled = this.TsmiApp_예약이행접수X.Enabled = this.TsmiApp_예약미이행.Enabled =
                    this.TsmiApp_예약제거.Enabled = this.TsmiApp_접수.Enabled = this.TsmiApp_접수취소.Enabled = this.TsmiApp_예약삭제.Enabled =
                    this.TsmiApp_리콜이행접수X.Enabled = this.TsmiApp_보류함보내기.Enabled = false;
                }
                else
                {
                    this.TsmiApp_환자선택.Visible = false;
                    this.TsmiApp_새예약하기.Visible = true;
                    e.Cancel = mfnPopUpMenuSet(this.gridView2);
                }
            }
        }

        /// <summary>
        /// Enables appointment actions from the focused row: for today's date only reception cancel
        /// stays on for rows already received, and for other dates reception actions are off and
        /// the rest depend on whether the row was visited. Always returns false.
        /// </summary>
        private bool mfnPopUpMenuSet(DevExpress.XtraGrid.Views.Grid.GridView gridView)
        {
            this.TsmiApp_예약변경보기.Enabled = true;

            // The day grid's rows all share the picker date, while gridView2 rows carry their own
            // AppDate.
            string appDate = this.dteAppDate.Value.ToShortDateString();

            if (gridView.Name == "gridView2")
                appDate = gridView.GetFocusedRowCellValue("AppDate").ToString();

            // Both sides are short-date strings, so the row's AppDate text must use the same
            // format as the current culture's ToShortDateString.
            if (appDate == DateTime.Now.ToShortDateString())
            {
                // A "접수" or "이행" visit has already been received, so only reception cancel stays
                // enabled.
                if (gridView.GetFocusedRowCellValue("Visit").ToString() == "접수" || gridView.GetFocusedRowCellValue("Visit").ToString() == "이행")
                {
                    this.TsmiApp_리콜이행접수X.Enabled = this.TsmiApp_예약미이행.Enabled = this.TsmiApp_예약이행접수X.Enabled =
                    this.TsmiApp_예약제거.Enabled = this.TsmiApp_접수.Enabled = this.TsmiApp_보류함보내기.Enabled = this.TsmiApp_예약삭제.Enabled = false;
                    this.TsmiApp_접수취소.Enabled = true;
                }
                else
                {
                    this.TsmiApp_예약미이행.Enabled = this.TsmiApp_접수.Enabled =
                    this.TsmiApp_예약제거.Enabled = this.TsmiApp_보류함보내기.Enabled = this.TsmiApp_예약삭제.Enabled = true;
                    this.TsmiApp_접수취소.Enabled = false;

                    // Gubun "A" enables the appointment check-in and "R" the recall check-in; any
                    // other Gubun leaves both as they were.
                    if (gridView.GetFocusedRowCellValue("Gubun").ToString().Equals("A"))
                    {
                        this.TsmiApp_예약이행접수X.Enabled = true;
                        this.TsmiApp_리콜이행접수X.Enabled = false;
                    }

                    if (gridView.GetFocusedRowCellValue("Gubun").ToString().Equals("R"))
                    {
                        this.TsmiApp_예약이행접수X.Enabled = false;
                        this.TsmiApp_리콜이행접수X.Enabled = true;
                    }
                }
            }
            else
            {
                // Reception and reception cancel are only allowed for today's appointments.
                this.TsmiApp_접수취소.Enabled = this.TsmiApp_접수.Enabled = false;

                // A visited row on another date gets every action disabled except viewing changes.
                if (gridView.GetFocusedRowCellValue("Visit").ToString() == "접수" || gridView.GetFocusedRowCellValue("Visit").ToString() == "이행")
                {
                    this.TsmiApp_예약미이행.Enabled = this.TsmiApp_리콜이행접수X.Enabled = false;
                    this.TsmiApp_예약이행접수X.Enabled = this.TsmiApp_예약제거.Enabled = this.TsmiApp_예약삭제.Enabled = this.TsmiApp_보류함보내기.Enabled = false;
                }
                else
                {
                    // Any not-yet-visited appointment on another date can be marked missed,
                    // removed, deleted or moved to the hold box, whatever its Gubun.
                    this.TsmiApp_예약미이행.Enabled = true;
                    this.TsmiApp_리콜이행접수X.Enabled = true;
                    this.TsmiApp_예약이행접수X.Enabled = true;
                    this.TsmiApp_예약제거.Enabled = true;
                    this.TsmiApp_예약삭제.Enabled = true;
                    this.TsmiApp_보류함보내기.Enabled = true;
                }
            }
            // No branch cancels the menu, so callers always open it after this setup.
            return false;
        }
    }
}
