/*
 * Handles the context-menu commands of the appointment grids in ucTXEtcInfo. Each handler checks
 * CmsApp.SourceControl.Name and reads the focused row from GrdAppDataView when the menu was opened
 * on "GrdAppData", and from gridView2 otherwise. It then opens a modal dialog, calls
 * mfnAppModification with a numeric code and a flag, writes through an RX_AppTime instance, or
 * changes the visit status through mRXCommon. Several handlers then reload the grid the menu came
 * from: apptimeOpen for GrdAppData and recentApptimeOpen for the other. Every handler expects
 * CmsApp to have been opened on one of the two grids with a row focused, and row values read with
 * ToString throw NullReferenceException when a cell value is null.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraScheduler;

using VALDATEC.IRO;

using AxTASBASEOPENAPILib;
using AxLGUBASEOPENAPILib;



using iProCloud.Model;
using iProCloud.Util;
using iProCloud.DBService;

using welroRen;
using welroRen.Control;

using RX_AppTime = iProCloud.Util.RXCommon.RX_AppTime;
using VisitStatus = iProCloud.Util.RXCommon.VisitStatus;
using static iProCloud.Util.RXCommon.RX_AppTime;

namespace iProCloud.iProControl.TxControl
{
    public partial class ucTXEtcInfo : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Opens CreateSetApp for the focused appointment. It passes the row's columns plus the
        /// fixed arguments false, "", "A", "" and "", hands over the shared data tables and the
        /// patient, shows the dialog modally and reloads both appointment grids afterwards.
        /// </summary>
        private void TsmiApp_예약변경보기_Click(object sender, EventArgs e)
        {
            DateTime _AppDateTime;
            if (CmsApp.SourceControl.Name == "GrdAppData")
            {
                // AppDate's string form is cut to its first 10 characters, the date part of a
                // value printed such as yyyy-MM-dd, and joined to AppTime with a space before
                // parsing. An AppDate shorter than 10 characters, or text Convert.ToDateTime
                // cannot read, throws here, before any dialog opens.
                _AppDateTime = Convert.ToDateTime(GrdAppDataView.GetFocusedRowCellValue("AppDate").ToString().Substring(0, 10) + " " + GrdAppDataView.GetFocusedRowCellValue("AppTime").ToString());
            }
            else
            {
                _AppDateTime = Convert.ToDateTime(gridView2.GetFocusedRowCellValue("AppDate").ToString().Substring(0, 10) + " " + gridView2.GetFocusedRowCellValue("AppTime").ToString());
            }

            _SelectedCellDetails _AppValues = null;

            if (CmsApp.SourceControl.Name == "GrdAppData")
            {
                _AppValues = new _SelectedCellDetails(GrdAppDataView.GetFocusedRowCellValue("Seq").ToString(), "", null, 0, 0, _AppDateTime, GrdAppDataView.GetFocusedRowCellValue("ID").ToString(),
                    GrdAppDataView.GetFocusedRowCellValue("Name").ToString(), GrdAppDataView.GetFocusedRowCellValue("DoctorID").ToString(), GrdAppDataView.GetFocusedRowCellValue("NurseID").ToString(), "N",
                    Convert.ToInt32(GrdAppDataView.GetFocusedRowCellValue("AppColor")), Convert.ToInt32(GrdAppDataView.GetFocusedRowCellValue("AppColorF").ToString()), GrdAppDataView.GetFocusedRowCellValue("Todo").ToString(), "",
                    "");
            }
            else
            {
                _AppValues = new _SelectedCellDetails(gridView2.GetFocusedRowCellValue("Seq").ToString(), "", null, 0, 0, _AppDateTime, gridView2.GetFocusedRowCellValue("ID").ToString(),
                    gridView2.GetFocusedRowCellValue("Name").ToString(), gridView2.GetFocusedRowCellValue("DoctorID").ToString(), gridView2.GetFocusedRowCellValue("NurseID").ToString(), "N",
                    Convert.ToInt32(gridView2.GetFocusedRowCellValue("AppColor")), Convert.ToInt32(gridView2.GetFocusedRowCellValue("AppColorF").ToString()), gridView2.GetFocusedRowCellValue("Todo").ToString(), "",
                    "");
            }

            // AppTime goes to the dialog as the row's original string rather than the parsed
            // DateTime.
            string _pAppTime = "";
            if (CmsApp.SourceControl.Name == "GrdAppData")
            {
                _pAppTime = GrdAppDataView.GetFocusedRowCellValue("AppTime").ToString();
            }
            else
            {
                _pAppTime = gridView2.GetFocusedRowCellValue("AppTime").ToString();
            }

            if (CmsApp.SourceControl.Name == "GrdAppData")
            {
                // The argument order must match the CreateSetApp constructor. Duration is read as
                // text, its "분" suffix is removed and the rest is parsed, so "30분" becomes 30.
                // AppDate is cut to ten characters with its dashes removed, which gives an
                // eight-digit yyyyMMdd string.
                using (RXPopUp.CreateSetApp dlg = new RXPopUp.CreateSetApp(GrdAppDataView.GetFocusedRowCellValue("AppType").ToString(),
                    GrdAppDataView.GetFocusedRowCellValue("Seq").ToString(), 
                    GrdAppDataView.GetFocusedRowCellValue("DoctorID").ToString(),
                    Convert.ToInt32(GrdAppDataView.GetFocusedRowCellValue("Duration").ToString().Replace("분", "")),
                    GrdAppDataView.GetFocusedRowCellValue("AppDate").ToString().Substring(0, 10).Replace("-", ""),
                    _pAppTime, 
                    GrdAppDataView.GetFocusedRowCellValue("Slot").ToString(),
                    GrdAppDataView.GetFocusedRowCellValue("NurseID").ToString(),
                    GrdAppDataView.GetFocusedRowCellValue("InputID").ToString(),
                    GrdAppDataView.GetFocusedRowCellValue("TreatmentKind").ToString(),
                    Convert.ToInt32(GrdAppDataView.GetFocusedRowCellValue("AppColor")),
                    Convert.ToInt32(GrdAppDataView.GetFocusedRowCellValue("AppColorF")),
                    GrdAppDataView.GetFocusedRowCellValue("Todo").ToString(),
                    GrdAppDataView.GetFocusedRowCellValue("AppNote").ToString(),
                    GrdAppDataView.GetFocusedRowCellValue("ExecuteFlag").ToString(),
                    false,
                    "",
                    "A",
                    GrdAppDataView.GetFocusedRowCellValue("ChangeType").ToString(),
                    GrdAppDataView.GetFocusedRowCellValue("SmsSendYN").ToString(),
                    "",
                    ""))
                {
                    // The dialog receives this control's mRXDataTables and a PatientInfo built
                    // from the row's ID, so both are set before the modal loop starts.
                    dlg.mRXDataTables = this.mRXDataTables;
                    dlg.mSearchPatient = new PatientInfo(GrdAppDataView.GetFocusedRowCellValue("ID").ToString());
                    dlg.StartPosition = FormStartPosition.CenterParent;
                    dlg.ShowDialog();
                }
            }
            else {
                using (RXPopUp.CreateSetApp dlg = new RXPopUp.CreateSetApp(gridView2.GetFocusedRowCellValue("AppType").ToString(),
                    gridView2.GetFocusedRowCellValue("Seq").ToString(),
                    gridView2.GetFocusedRowCellValue("DoctorID").ToString(),
                    Convert.ToInt32(gridView2.GetFocusedRowCellValue("Duration").ToString().Replace("분", "")),
                    gridView2.GetFocusedRowCellValue("AppDate").ToString().Substring(0, 10).Replace("-", ""),
                    _pAppTime,
                    gridView2.GetFocusedRowCellValue("Slot").ToString(),
                    gridView2.GetFocusedRowCellValue("NurseID").ToString(),
                    gridView2.GetFocusedRowCellValue("InputID").ToString(),
                    gridView2.GetFocusedRowCellValue("TreatmentKind").ToString(),
                    Convert.ToInt32(gridView2.GetFocusedRowCellValue("AppColor")),
                    Convert.ToInt32(gridView2.GetFocusedRowCellValue("AppColorF")),
                    gridView2.GetFocusedRowCellValue("Todo").ToString(),
                    gridView2.GetFocusedRowCellValue("AppNote").ToString(),
                    gridView2.GetFocusedRowCellValue("ExecuteFlag").ToString(),
                    false,
                    "",
                    "A",
                    gridView2.GetFocusedRowCellValue("ChangeType").ToString(),
                    gridView2.GetFocusedRowCellValue("SmsSendYN").ToString(),
                    "",
                    ""))
                {
                    dlg.mRXDataTables = this.mRXDataTables;
                    dlg.mSearchPatient = new PatientInfo(gridView2.GetFocusedRowCellValue("ID").ToString());
                    dlg.StartPosition = FormStartPosition.CenterParent;
                    dlg.ShowDialog();
                }
            }

            // Both grids are reloaded after the dialog closes, whatever the dialog result, because
            // the result is not checked.
            recentApptimeOpen();
            apptimeOpen();
        }

        private void TsmiApp_예약삭제_Click(object sender, EventArgs e)
        {
            // Delegates to mfnAppModification with code 2 and an empty second argument.
            mfnAppModification(2, "");
        }

        private void TsmiApp_접수_Click(object sender, EventArgs e)
        {
            // Registration goes through mfnVisit, which reads the same focused row and chooses the
            // reload from the tab state.
            mfnVisit();
        }

        private void TsmiApp_접수취소_Click(object sender, EventArgs e)
        {
            // The -1 and empty-string values are placeholders only; both branches below overwrite
            // every one of them.
            int p_pVisitID = -1;
            int p_pSeq = -1;

            string p_pID = string.Empty;
            string p_pGB = string.Empty;
            string p_pKeyNo = string.Empty;
            string p_pName = string.Empty;

            if (CmsApp.SourceControl.Name == "GrdAppData")
            {
                // Convert.ToInt32 returns 0 for a null cell, so a row without a VisitID reaches
                // VisitStatusChange with 0 rather than failing here. ChartID and Name go through
                // IsNull.ToStr with "" as the second argument instead of ToString.
                p_pVisitID = Convert.ToInt32(GrdAppDataView.GetFocusedRowCellValue("VisitID"));
                p_pSeq = Convert.ToInt32(GrdAppDataView.GetFocusedRowCellValue("Seq"));
                p_pID = GrdAppDataView.GetFocusedRowCellValue("ID").ToString();
                p_pGB = GrdAppDataView.GetFocusedRowCellValue("Gubun").ToString();
                p_pKeyNo = IsNull.ToStr(GrdAppDataView.GetFocusedRowCellValue("ChartID"), "");
                p_pName = IsNull.ToStr(GrdAppDataView.GetFocusedRowCellValue("Name"), "");
            }
            else
            {
                p_pVisitID = Convert.ToInt32(gridView2.GetFocusedRowCellValue("VisitID"));
                p_pSeq = Convert.ToInt32(gridView2.GetFocusedRowCellValue("Seq"));
                p_pID = gridView2.GetFocusedRowCellValue("ID").ToString();
                p_pGB = gridView2.GetFocusedRowCellValue("Gubun").ToString();
                p_pKeyNo = IsNull.ToStr(gridView2.GetFocusedRowCellValue("ChartID"), "");
                p_pName = IsNull.ToStr(gridView2.GetFocusedRowCellValue("Name"), "");
            }

            // VisitStatusChange is asked to move the visit to VisitStatus.접수취소 with the row's ID,
            // ChartID and name. Only the exact reply "OK" counts as success and reloads the source
            // grid; any other reply is shown to the user as the message text.
            string msg = mRXCommon.VisitStatusChange(VisitStatus.접수취소, p_pVisitID, p_pID, p_pKeyNo, p_pName, true);
            if (msg.Equals("OK"))
            {
                if (CmsApp.SourceControl.Name == "GrdAppData")
                {
                    apptimeOpen();
                }
                else {
                    recentApptimeOpen();
                }                
            }
            else iProMessageBox.Show(msg);
        }

        private void TsmiApp_보류함보내기_Click(object sender, EventArgs e)
        {
            // The handler stops silently unless the user holds Insert or Update permission on
            // AppTimeAuthor; either one is enough to continue.
            if (!VariableMgr.AppTimeAuthor.Insert && !VariableMgr.AppTimeAuthor.Update) return;
            mfnAppModification(3, "");
            if (CmsApp.SourceControl.Name == "GrdAppData") apptimeOpen();
            else recentApptimeOpen();
        }

        private void TsmiApp_예약제거_Click(object sender, EventArgs e)
        {
            // Uses the same permission gate as the 보류함보내기 handler, then sends code 8 to
            // mfnAppModification and reloads the source grid.
            if (!VariableMgr.AppTimeAuthor.Insert && !VariableMgr.AppTimeAuthor.Update) return;
            mfnAppModification(8, "");
            if (CmsApp.SourceControl.Name == "GrdAppData") apptimeOpen();
            else recentApptimeOpen();
        }

        private void TsmiApp_전체예약현황조회_Click(object sender, EventArgs e)
        {
            // Collects the focused row's patient ID, name and AppType and opens ReadAppCondition
            // modally, owned by this control; no grid is reloaded afterwards.
            string p_pID = string.Empty;
            string p_pName = string.Empty;
            string p_pApptype = string.Empty;

            if (CmsApp.SourceControl.Name == "GrdAppData")
            {
                p_pID = GrdAppDataView.GetFocusedRowCellValue("ID").ToString();
                p_pName = GrdAppDataView.GetFocusedRowCellValue("Name").ToString();
                p_pApptype = GrdAppDataView.GetFocusedRowCellValue("AppType").ToString();
            }
            else {
                p_pID = gridView2.GetFocusedRowCellValue("ID").ToString();
                p_pName = gridView2.GetFocusedRowCellValue("Name").ToString();
                p_pApptype = gridView2.GetFocusedRowCellValue("AppType").ToString();
            }
            using (RXPopUp.ReadAppCondition dlg = new RXPopUp.ReadAppCondition(p_pID, p_pName, p_pApptype))
            {
                dlg.StartPosition = FormStartPosition.CenterParent;
                dlg.ShowDialog((IWin32Window)this);
            }
        }

        private void TsmiApp_예약이행접수X_Click(object sender, System.EventArgs e)
        {
            // A separate RX_AppTime instance is created for each click. Its mDBService must be set
            // before mfnDBSaveVisitExecute is called, and the instance is disposed once the save
            // returns.
            RX_AppTime _mfnDBConn = new RX_AppTime();
            _mfnDBConn.mDBService = new DBService_RX();

            string _pSeq = string.Empty;
            string _pConformpatient = string.Empty;
            if (CmsApp.SourceControl.Name == "GrdAppData")
            {
                _pSeq = GrdAppDataView.GetFocusedRowCellValue("Seq").ToString();
                _pConformpatient = GrdAppDataView.GetFocusedRowCellValue("Visit").ToString();                
            }
            else
            {
                _pSeq = gridView2.GetFocusedRowCellValue("Seq").ToString();
                _pConformpatient = gridView2.GetFocusedRowCellValue("Visit").ToString();
            }
            // The second argument flips the row's state: a Visit text of "미이행" sends "Y", and any
            // other text, including an empty one, sends "N".
            _mfnDBConn.mfnDBSaveVisitExecute(_pSeq, _pConformpatient.Equals("미이행") ? "Y" : "N");

            _mfnDBConn.Dispose();
        }        

        private void TsmiApp_예약이행_취소_Click(object sender, EventArgs e)
        {
            // This handler and the next two share code 1 and differ only in the flag they pass:
            // "C" here, "B" for 어김 and "N" for CABA취소. Each then reloads the grid the menu came
            // from.
            mfnAppModification(1, "C");
            if (CmsApp.SourceControl.Name == "GrdAppData") apptimeOpen();
            else recentApptimeOpen();
        }

        private void TsmiApp_예약이행_어김_Click(object sender, EventArgs e)
        {
            mfnAppModification(1, "B");
            if (CmsApp.SourceControl.Name == "GrdAppData") apptimeOpen();
            else recentApptimeOpen();
        }

        private void TsmiApp_취소_CABA취소_Click(object sender, EventArgs e)
        {
            mfnAppModification(1, "N");
            if (CmsApp.SourceControl.Name == "GrdAppData") apptimeOpen();
            else recentApptimeOpen();
        }

        private void TsmiApp_리콜이행접수X_Click(object sender, EventArgs e)
        {
            // Works like the 예약이행접수X handler with the same "미이행" to "Y" rule, but reads Seq and
            // Visit from GrdAppDataView whichever grid opened the menu.
            RX_AppTime _mfnDBConn = new RX_AppTime();
            _mfnDBConn.mDBService = new DBService_RX();
            _mfnDBConn.mfnDBSaveVisitExecute(GrdAppDataView.GetFocusedRowCellValue("Seq").ToString(),
                                            GrdAppDataView.GetFocusedRowCellValue("Visit").ToString().Equals("미이행") ? "Y" : "N");

            _mfnDBConn.Dispose();
        }

        #region [ Function 모음 ]
        /// <summary>
        /// Public, yet it still reads CmsApp.SourceControl, so the context menu must have been
        /// opened on one of the grids. It opens CreateVisit with the focused row's patient ID, name
        /// and doctor plus four empty trailing arguments, then refreshes according to the tab
        /// pages.
        /// </summary>
        public void mfnVisit()
        {

            string _pID = string.Empty;
            string _pName = string.Empty;
            string _pDoctorID = string.Empty;
            if (CmsApp.SourceControl.Name == "GrdAppData")
            {
                _pID = GrdAppDataView.GetFocusedRowCellValue("ID").ToString();
                _pName = GrdAppDataView.GetFocusedRowCellValue("Name").ToString();
                _pDoctorID = GrdAppDataView.GetFocusedRowCellValue("DoctorID").ToString();
            }
            else {
                _pID = gridView2.GetFocusedRowCellValue("ID").ToString();
                _pName = gridView2.GetFocusedRowCellValue("Name").ToString();
                _pDoctorID = gridView2.GetFocusedRowCellValue("DoctorID").ToString();
            }
            using (RX.CreateVisit dlg = new RX.CreateVisit(_pID, _pName, _pDoctorID, "", "", "", ""))
            {
                dlg.StartPosition = FormStartPosition.CenterParent;
                dlg.ShowDialog((System.Windows.Forms.IWin32Window)this);

            }
            // The tab checks are independent. With tabPatient on page 0 and tabVisit on page 1,
            // both recentApptimeOpen and apptimeOpen run. With tabVisit on page 0, visitOpen runs
            // instead of apptimeOpen.
            if (tabPatient.SelectedTabPageIndex == 0)
                recentApptimeOpen();
            if (tabVisit.SelectedTabPageIndex == 1)
                apptimeOpen();
            if (tabVisit.SelectedTabPageIndex == 0)
                visitOpen();
        }

        private void mfnDeleteApp(bool p_isComplateDelete)
        {
            // The confirmation text shows the name and appointment time from the focused
            // GrdAppDataView row. The verb depends on p_isComplateDelete: true chooses "제거" and
            // false chooses "삭제".
            string CnfmMsg = $"환자성명 : {GrdAppDataView.GetFocusedRowCellValue("Name").ToString()}\r\n" +
                $"예약시간 : {GrdAppDataView.GetFocusedRowCellValue("AppTime").ToString()}\r\n\r\n" +
                $"을(를) {(p_isComplateDelete ? "제거" : "삭제")} 하시겠습니까?";
            // Cancel returns before anything else happens; only OK goes on past this point.
            if (iProMessageBox.Show(CnfmMsg, this.Text, MessageBoxButtons.OKCancel).Equals(DialogResult.Cancel)) return;

            string _query = $"UPDATE AppTime SET ChangeType = {(p_isComplateDelete ? @"8" : "2")}, UpdID = '{LoginInfo.UserID}' " +
                $", UpdDate = Now() WHERE Seq = {GrdAppDataView.GetFocusedRowCellValue("Seq").ToString()}; ";
        }

        #endregion
    }
}
