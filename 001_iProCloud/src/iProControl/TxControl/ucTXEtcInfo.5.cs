/*
 * Handles appointment changes, plan and receipt dialogs, family and patient selection, and grid
 * tooltips for one partial piece of the ucTXEtcInfo user control. Appointment changes read the
 * focused row of whichever grid opened the CmsApp menu. They pass that row's columns to a
 * CreateSetApp form's save method and then run the appointment refresh calls. Other event handlers
 * open plan, receipt and patient-detail dialogs modally and refresh their lists after the dialog
 * closes, or hand a patient ID to the main form through ICommon. A shared tooltip handler picks
 * one of three builders by grid name, each turning a DataRow into multi-line Korean-labelled text;
 * mfnChangetime turns an hour label into a 24-hour integer according to the appointment setting's
 * TimeGubun.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Model = iProCloud.Model;
using Util = iProCloud.Util;
using iProCloud.Util.RXCommon;
using iProCloud.RXPopUp;
using RXCommon = iProCloud.Util.RXCommon.RXCommon;
using RXUtil = iProCloud.RX.RXUtil;
using String = System.String;
namespace iProCloud.iProControl.TxControl
{
    public partial class ucTXEtcInfo : XtraUserControl
    {
        #region Appointment
        /// <summary>
        /// Saves a change to the appointment on the focused row of the grid that opened CmsApp and
        /// returns the message from the save call. p_gubun goes to the save method as text in its
        /// change argument. Only the value 3 routes to mfnReSaveAppTime; every other value routes
        /// to mfnSaveAppTime. pFulfillment is forwarded unchanged.
        /// </summary>
        private string mfnAppModification(int p_gubun , string pFulfillment = "")
        {
            string result = string.Empty;
            string kind = string.Empty;
            DateTime DateTimeAppTime = DateTime.Now;
            // The appointment moment is rebuilt from the first ten characters of AppDate, a space,
            // and AppTime. An AppDate text shorter than ten characters throws in Substring, and
            // text that Convert.ToDateTime cannot read throws FormatException.
            if (CmsApp.SourceControl.Name == "GrdAppData")
                DateTimeAppTime = Convert.ToDateTime(GrdAppDataView.GetFocusedRowCellValue("AppDate").ToString().Substring(0, 10) + " " + GrdAppDataView.GetFocusedRowCellValue("AppTime").ToString());
            else
                DateTimeAppTime = Convert.ToDateTime(gridView2.GetFocusedRowCellValue("AppDate").ToString().Substring(0, 10) + " " + gridView2.GetFocusedRowCellValue("AppTime").ToString());
            RX_AppTime._SelectedCellDetails SelectedCellDetails = null;
            if (CmsApp.SourceControl.Name == "GrdAppData")
            SelectedCellDetails = new RX_AppTime._SelectedCellDetails(GrdAppDataView.GetFocusedRowCellValue("Seq").ToString(), "",
                       null, 0, 0, DateTimeAppTime, GrdAppDataView.GetFocusedRowCellValue("ID").ToString(),
                       GrdAppDataView.GetFocusedRowCellValue("Name").ToString(), GrdAppDataView.GetFocusedRowCellValue("DoctorID").ToString(),
                       GrdAppDataView.GetFocusedRowCellValue("NurseID").ToString(), "N", Convert.ToInt32(GrdAppDataView.GetFocusedRowCellValue("AppColor")), Convert.ToInt32(GrdAppDataView.GetFocusedRowCellValue("AppColorF").ToString()), GrdAppDataView.GetFocusedRowCellValue("Todo").ToString(), "","");
            else
                SelectedCellDetails = new RX_AppTime._SelectedCellDetails(gridView2.GetFocusedRowCellValue("Seq").ToString(), "",
                         null, 0, 0, DateTimeAppTime, gridView2.GetFocusedRowCellValue("ID").ToString(),
                         gridView2.GetFocusedRowCellValue("Name").ToString(), gridView2.GetFocusedRowCellValue("DoctorID").ToString(),
                         gridView2.GetFocusedRowCellValue("NurseID").ToString(), "N", Convert.ToInt32(gridView2.GetFocusedRowCellValue("AppColor")), Convert.ToInt32(gridView2.GetFocusedRowCellValue("AppColorF").ToString()), gridView2.GetFocusedRowCellValue("Todo").ToString(), "", "");
            // appTime_new is the focused row's AppTime text, passed unchanged as the time argument
            // to whichever save method runs.
            string appTime_new = string.Empty;
            if (CmsApp.SourceControl.Name == "GrdAppData")
                appTime_new = GrdAppDataView.GetFocusedRowCellValue("AppTime").ToString();
            else
                appTime_new = gridView2.GetFocusedRowCellValue("AppTime").ToString();
            string msg = string.Empty;
            // The form is created here only to call its save method and is not shown by this code;
            // the using block disposes it before the refresh calls run.
            using (var frm = new CreateSetApp(SelectedCellDetails, false, false))
            {
                // The form works against the same data tables object as this control.
                frm.mRXDataTables = this.mRXDataTables;
                // For the GrdAppData grid the patient is built from that row's ID; for gridView2
                // the control's current patientInfo is handed over instead.
                if (CmsApp.SourceControl.Name == "GrdAppData")
                    frm.mSearchPatient = new Model.PatientInfo(GrdAppDataView.GetFocusedRowCellValue("ID").ToString());
                else
                    frm.mSearchPatient = this.patientInfo;
                // The source grid is tested again here; the patient, the save path and every
                // argument follow the same GrdAppData or gridView2 split.
                if (CmsApp.SourceControl.Name == "GrdAppData")
                {
                    // Value 3 takes the re-save path, which receives a trailing false argument
                    // that the other path omits; otherwise both calls pass the same leading
                    // arguments in the same order.
                    if (p_gubun.Equals(3))
                    {
                        // The date argument is the first ten characters of AppDate with hyphens
                        // removed, so yyyy-MM-dd text becomes yyyyMMdd. Duration has the 분 unit
                        // stripped before conversion, so "30분" becomes 30, while any other
                        // non-numeric text makes Convert.ToInt32 throw.
                        msg = frm.mfnReSaveAppTime(GrdAppDataView.GetFocusedRowCellValue("Seq").ToString(),                                                 //0.순번
                                                      GrdAppDataView.GetFocusedRowCellValue("AppDate").ToString().Substring(0, 10).Replace("-", ""),            //1.예약일
                                                      appTime_new,                                                  //2.예약시간
                                                      GrdAppDataView.GetFocusedRowCellValue("ID").ToString(),                                          //3.환자차트번호
                                                      GrdAppDataView.GetFocusedRowCellValue("Name").ToString(),                                        //4.환자명
                                                      GrdAppDataView.GetFocusedRowCellValue("DoctorID").ToString(),                                    //5.담당의사
                                                      Convert.ToInt32(GrdAppDataView.GetFocusedRowCellValue("Duration").ToString().Replace("분", "")),    //6.소요시간
                                                      GrdAppDataView.GetFocusedRowCellValue("Todo").ToString(),                                        //7.예약내용
                                                      GrdAppDataView.GetFocusedRowCellValue("AppType").ToString(),                                     //8.예약구분
                                                      GrdAppDataView.GetFocusedRowCellValue("Slot").ToString(),                                        //9.예약장비
                                                      GrdAppDataView.GetFocusedRowCellValue("TreatmentKind").ToString(),                               //10.치료구분
                                                      p_gubun.ToString(),                                           //11.변경
                                                      GrdAppDataView.GetFocusedRowCellValue("NonePatientPhone").ToString(),                            //12.전화번호
                                                      "",                                                           //13.예약기구
                                                      pFulfillment,
                                                      Convert.ToInt32(GrdAppDataView.GetFocusedRowCellValue("AppColor")), Convert.ToInt32(GrdAppDataView.GetFocusedRowCellValue("AppColorF")),
                                                      GrdAppDataView.GetFocusedRowCellValue("AppNote").ToString(), GrdAppDataView.GetFocusedRowCellValue("NurseID").ToString(), GrdAppDataView.GetFocusedRowCellValue("InputID").ToString(), "", "", "A",
                                                      "", GrdAppDataView.GetFocusedRowCellValue("SmsSendYN").ToString(), false);
                    }
                    else
                    {
                        // Same argument list as the re-save call above, without the trailing
                        // false.
                        msg = frm.mfnSaveAppTime(GrdAppDataView.GetFocusedRowCellValue("Seq").ToString(),                                                 //0.순번
                                                      GrdAppDataView.GetFocusedRowCellValue("AppDate").ToString().Substring(0, 10).Replace("-", ""),            //1.예약일
                                                      appTime_new,                                                  //2.예약시간
                                                      GrdAppDataView.GetFocusedRowCellValue("ID").ToString(),                                          //3.환자차트번호
                                                      GrdAppDataView.GetFocusedRowCellValue("Name").ToString(),                                        //4.환자명
                                                      GrdAppDataView.GetFocusedRowCellValue("DoctorID").ToString(),                                    //5.담당의사
                                                      Convert.ToInt32(GrdAppDataView.GetFocusedRowCellValue("Duration").ToString().Replace("분", "")),    //6.소요시간
                                                      GrdAppDataView.GetFocusedRowCellValue("Todo").ToString(),                                        //7.예약내용
                                                      GrdAppDataView.GetFocusedRowCellValue("AppType").ToString(),                                     //8.예약구분
                                                      GrdAppDataView.GetFocusedRowCellValue("Slot").ToString(),                                        //9.예약장비
                                                      GrdAppDataView.GetFocusedRowCellValue("TreatmentKind").ToString(),                               //10.치료구분
                                                      p_gubun.ToString(),                                           //11.변경
                                                      GrdAppDataView.GetFocusedRowCellValue("NonePatientPhone").ToString(),                            //12.전화번호
                                                      "",                                                           //13.예약기구
                                                      pFulfillment,
                                                      Convert.ToInt32(GrdAppDataView.GetFocusedRowCellValue("AppColor")), Convert.ToInt32(GrdAppDataView.GetFocusedRowCellValue("AppColorF")),
                                                      GrdAppDataView.GetFocusedRowCellValue("AppNote").ToString(), GrdAppDataView.GetFocusedRowCellValue("NurseID").ToString(), GrdAppDataView.GetFocusedRowCellValue("InputID").ToString(), "", "", "A",
                                                      "", GrdAppDataView.GetFocusedRowCellValue("SmsSendYN").ToString());
                    }
                }
                else
                {
                    // The gridView2 branch uses the identical argument mapping, read from
                    // gridView2's focused row instead.
                    if (p_gubun.Equals(3))
                    {
                        msg = frm.mfnReSaveAppTime(gridView2.GetFocusedRowCellValue("Seq").ToString(),                                                      //0.순번
                                             gridView2.GetFocusedRowCellValue("AppDate").ToString().Substring(0, 10).Replace("-", ""),                 //1.예약일
                                             appTime_new,                                                                                       //2.예약시간
                                             gridView2.GetFocusedRowCellValue("ID").ToString(),                                                         //3.환자차트번호
                                             gridView2.GetFocusedRowCellValue("Name").ToString(),                                                       //4.환자명
                                             gridView2.GetFocusedRowCellValue("DoctorID").ToString(),                                                   //5.담당의사
                                             Convert.ToInt32(gridView2.GetFocusedRowCellValue("Duration").ToString().Replace("분", "")),                //6.소요시간
                                             gridView2.GetFocusedRowCellValue("Todo").ToString(),                                                       //7.예약내용
                                             gridView2.GetFocusedRowCellValue("AppType").ToString(),                                                    //8.예약구분
                                             gridView2.GetFocusedRowCellValue("Slot").ToString(),                                                       //9.예약장비
                                             gridView2.GetFocusedRowCellValue("TreatmentKind").ToString(),                                              //10.치료구분
                                             p_gubun.ToString(),                                                        //11.변경
                                             gridView2.GetFocusedRowCellValue("NonePatientPhone").ToString(),                                           //12.전화번호
                                             "",                                                                        //13.예약기구
                                             pFulfillment,
                                             Convert.ToInt32(gridView2.GetFocusedRowCellValue("AppColor")), Convert.ToInt32(gridView2.GetFocusedRowCellValue("AppColorF")),
                                             gridView2.GetFocusedRowCellValue("AppNote").ToString(), gridView2.GetFocusedRowCellValue("NurseID").ToString(), gridView2.GetFocusedRowCellValue("InputID").ToString(), "", "", "A",
                                             "", gridView2.GetFocusedRowCellValue("SmsSendYN").ToString(), false);
                    }
                    else
                    {
                        msg = frm.mfnSaveAppTime(gridView2.GetFocusedRowCellValue("Seq").ToString(),    //0.순번
                                                     gridView2.GetFocusedRowCellValue("AppDate").ToString().Substring(0, 10).Replace("-", ""),  //1.예약일
                                                     appTime_new,                                                          //2.예약시간
                                                     gridView2.GetFocusedRowCellValue("ID").ToString(),                              //3.환자차트번호
                                                     gridView2.GetFocusedRowCellValue("Name").ToString(),                            //4.환자명
                                                     gridView2.GetFocusedRowCellValue("DoctorID").ToString(),                        //5.담당의사
                                                     Convert.ToInt32(gridView2.GetFocusedRowCellValue("Duration").ToString().Replace("분", "")),   //6.소요시간
                                                     gridView2.GetFocusedRowCellValue("Todo").ToString(),                            //7.예약내용
                                                     gridView2.GetFocusedRowCellValue("AppType").ToString(),                         //8.예약구분
                                                     gridView2.GetFocusedRowCellValue("Slot").ToString(),                            //9.예약장비
                                                     gridView2.GetFocusedRowCellValue("TreatmentKind").ToString(),                   //10.치료구분
                                                     p_gubun.ToString(),                                                   //11.변경
                                                     gridView2.GetFocusedRowCellValue("NonePatientPhone").ToString(),                //12.전화번호
                                                     "",                                                                  //13.예약기구
                                                     pFulfillment,
                                                     Convert.ToInt32(gridView2.GetFocusedRowCellValue("AppColor")), Convert.ToInt32(gridView2.GetFocusedRowCellValue("AppColorF")),
                                                     gridView2.GetFocusedRowCellValue("AppNote").ToString(), gridView2.GetFocusedRowCellValue("NurseID").ToString(), gridView2.GetFocusedRowCellValue("InputID").ToString(), "", "", "A",
                                                     "", gridView2.GetFocusedRowCellValue("SmsSendYN").ToString());
                    }
                }
            }
            // Both refresh calls run after the form is disposed, whatever msg contains; an
            // exception from a row read or from the save skips them and msg is never returned.
            apptimeOpen();
            recentApptimeOpen();
            return msg;
        }
        #endregion Appointment

        #region 시간 변환

        /// <summary>
        /// Converts an hour label to a 24-hour integer. When TimeGubun is "12" and the text carries
        /// 오후 or 오전, the marker and spaces are removed and the hour adjusted: "오후 3" gives 15, "오후
        /// 12" stays 12, "오전 12" gives 0, and "오전 9" gives 9. Without a marker, or when TimeGubun
        /// is anything else, the text must already be a bare integer for int.Parse, which throws
        /// otherwise.
        /// </summary>
        private int mfnChangetime(string ptime)
        {
            int result = 0;
            // IsAM is true exactly when the text contains 오후, and that branch adds 12 to every
            // hour except 12.
            bool IsAM = ptime.Contains("오후");
            if (mRXDataTables.SelectAppointmentSetting.TimeGubun.Equals("12"))
            {
                if (ptime.Contains("오후") || ptime.Contains("오전"))
                {
                    if (IsAM)
                    {
                        if (12 != int.Parse(ptime.Replace("오후", "").Replace(" ", "")))
                        {
                            result = 12 + int.Parse(ptime.Replace("오후", "").Replace(" ", ""));
                        }
                        else
                        {
                            result = int.Parse(ptime.Replace("오후", "").Replace(" ", ""));
                        }
                    }
                    else
                    {
                        if (12 != int.Parse(ptime.Replace("오전", "").Replace(" ", "")))
                        {
                            result = int.Parse(ptime.Replace("오전", "").Replace(" ", ""));
                        }
                        else
                        {
                            // 오전 12 maps to hour 0.
                            result = 0;
                        }
                    }
                }
                else
                {
                    // In 12-hour mode a label with no marker is parsed as it stands, so "15" stays
                    // 15.
                    result = int.Parse(ptime);
                }
            }
            else
                result = int.Parse(ptime);
            return result;
        }



        #endregion

        #region Control Event
        /// <summary>
        /// Hands the focused appointment row's patient ID to the main form through ICommon. A
        /// negative row handle means no data row is focused, so nothing is sent.
        /// </summary>
        private void TsmiApp_환자선택_Click(object sender, EventArgs e)
        {
            if (GrdAppDataView.FocusedRowHandle < 0) return;
            ((iProCloud.Interface.ICommon)Program.MainForm).SendSearchedPatientInfo(GrdAppDataView.GetFocusedRowCellValue("ID").ToString());
        }

        /// <summary>
        /// 계획 추가
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPlanAdd_Click(object sender, EventArgs e)
        {
            // Needs a loaded patient with a non-blank ID; otherwise the plan dialog is not opened.
            if (patientInfo == null || string.IsNullOrWhiteSpace(patientInfo.ID)) return;

            // The plan form opens modally for the current patient with no PlanID set.
            // receiptPlanOpen is called after it closes, whatever the dialog result.
            using (var n = new Receipt.CreateNewReceiptPlan(false))
            {
                n.PatientInfo = patientInfo;
                n.StartPosition = FormStartPosition.CenterParent;
                n.ShowDialog();
            }
            receiptPlanOpen();
        }

        /// <summary>
        /// CustomUnboundColumnData 이벤트
        /// 진료상태 정보 매핑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tileView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Fills the unbound Status column for each source row; a null ReceiptPrice or one
            // whose text is "0" leaves the column empty.
            if (e.ListSourceRowIndex < 0) return;
            if (e.Column.FieldName == "Status")
            {
                if (tileView1.GetRowCellValue(e.ListSourceRowIndex, "ReceiptPrice") == null ||
                     tileView1.GetRowCellValue(e.ListSourceRowIndex, "ReceiptPrice").ToString().Equals("0"))
                    e.Value = "";
                else
                {
                    // Prices are compared as their ToString texts. ReceiptPrice "50000" against
                    // RealPrice "50000" gives [완료], and against "80000" it gives [진행중]. Values
                    // that are numerically equal but formatted differently therefore fall into
                    // [진행중].
                    if (tileView1.GetRowCellValue(e.ListSourceRowIndex, "ReceiptPrice").ToString().Equals(tileView1.GetRowCellValue(e.ListSourceRowIndex, "RealPrice").ToString()))
                    {
                        e.Value = "[완료]";
                    }
                    else
                    {
                        e.Value = "[진행중]";
                    }
                }
            }
        }


        private void tileView1_DoubleClick(object sender, EventArgs e)
        {
            // Opens the focused tile's plan for editing by its PlanID, then calls receiptPlanOpen
            // after the dialog closes.
            if (tileView1.FocusedRowHandle < 0) return;
            using (var n = new Receipt.CreateNewReceiptPlan(false))
            {
                n.PatientInfo = patientInfo;
                n.PlanID = Convert.ToInt32(tileView1.GetFocusedRowCellValue("PlanID"));
                n.StartPosition = FormStartPosition.CenterParent;
                n.ShowDialog();
            }
            receiptPlanOpen();
        }

        private void btnReceipt_Click(object sender, EventArgs e)
        {
            if (patientInfo == null || string.IsNullOrWhiteSpace(patientInfo.ID)) return;
            // The receipt form is built for the current patient and today's date in the current
            // culture's short date format.
            var n = new Receipt.CreateDetailReceipt(patientInfo.ID, DateTime.Now.ToShortDateString(), ""); 
            try
            {
                // A form whose DialogResult is already Cancel after construction is not shown. The
                // return inside try still runs the finally, so the form is disposed and
                // receiptOpen is skipped.
                if (n.DialogResult == System.Windows.Forms.DialogResult.Cancel) return;
                n.StartPosition = FormStartPosition.CenterParent;
                n.ShowDialog();
            }
            finally
            {
                // Disposal sits in finally so the form is released both on the early return and
                // when ShowDialog throws.
                if (n != null)
                    n.Dispose();
            }
            receiptOpen();
        }

        private void GrdViewReceipt_DoubleClick(object sender, EventArgs e)
        {
            if (GrdViewReceipt.FocusedRowHandle < 0) return;
            // Opens the receipt form for the date text in the focused row's ReceiptDate column.
            using (var n = new Receipt.CreateDetailReceipt(patientInfo.ID, GrdViewReceipt.GetFocusedRowCellValue("ReceiptDate").ToString(), ""))
            {
                // As in btnReceipt_Click, a Cancel result set during construction returns before
                // showing; using still disposes the form, and receiptOpen does not run.
                if (n.DialogResult == System.Windows.Forms.DialogResult.Cancel) return;
                n.StartPosition = FormStartPosition.CenterParent;
                n.ShowDialog();
            }
            receiptOpen();
        }
        #endregion Control Event

        private void lblInfo1_Click(object sender, EventArgs e)
        {
            // Nothing is shown without a current patient.
            if (null == patientInfo)
                return;

            using (DetailPatientInfo frm = new iProCloud.DetailPatientInfo())
            {
                frm.PatientInfo = patientInfo;
                frm.StartPosition = FormStartPosition.Manual;
                // The point is the label's X minus the dialog width and the label's Y minus 10,
                // mapped to the screen through lblInfo1.PointToScreen. This places the dialog to
                // the left of that spot.
                frm.Location = lblInfo1.PointToScreen(new Point(lblInfo1.Location.X - frm.Width, lblInfo1.Location.Y - 10));
                frm.ShowDialog();
                //이거 없으면 수정하고 여기 화면 리로드 이상해짐.
                ((iProCloud.Interface.ICommon)Program.MainForm).SendSearchedPatientInfo(patientInfo.ID);
                //현재 환자 정보 값을 리로드 해주어야 EMR에서 가족 정보, tooltip 정보가 정상적으로 출력됨.
                patientInfo = Main.SelectPatientInfo;
            }
        }

        private void GrdViewFamily_DoubleClick(object sender, EventArgs e)
        {
            // Uses the same negative-handle guard as the other grids. A valid family row sends
            // that member's ID to the main form as the searched patient.
            if (GrdViewFamily.FocusedRowHandle < 0)
                return;

            ((iProCloud.Interface.ICommon)Program.MainForm).SendSearchedPatientInfo(GrdViewFamily.GetFocusedRowCellValue("ID").ToString());
        }

        /// <summary>
        /// 그리드 셀 툴팁 정보 생성
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TtcAppSummary_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Only grid controls get hints; the type test and the null check both return for any
            // other control.
            if (!(e.SelectedControl is DevExpress.XtraGrid.GridControl)) return;
            DevExpress.XtraGrid.GridControl grid = e.SelectedControl as DevExpress.XtraGrid.GridControl;
            if (grid == null) return;

            // The view under the mouse is resolved first, and a view that is not a GridView yields
            // no hint.
            DevExpress.XtraGrid.Views.Grid.GridView view = grid.GetViewAt(e.ControlMousePosition) as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view == null) return;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = view.CalcHitInfo(e.ControlMousePosition);

            // Hints appear only over data cells; column headers, empty space and negative row
            // handles return without setting e.Info.
            if (hitInfo.Column == null)
                return;

            if (hitInfo.RowHandle < 0 || hitInfo.Column.ColumnHandle < 0)
                return;

            string toolTipText = string.Empty;

            // The grid name picks the builder: grdRAppTime uses the recent-appointment format,
            // GrdVisit the visit format, and every other grid the detailed appointment format.
            // Each cast to DataRowView needs the grid's rows to come from a DataView.
            if (grid.Name == "grdRAppTime")
                toolTipText = mfnMakePopupHelpString(((DataRowView)view.GetRow(hitInfo.RowHandle)).Row);
            else  if (grid.Name == "GrdVisit")
                toolTipText = mfnMakePopupHelpString3(((DataRowView)view.GetRow(hitInfo.RowHandle)).Row);
            else
                toolTipText = mfnMakePopupHelpString2(((DataRowView)view.GetRow(hitInfo.RowHandle)).Row);
            // The hovered cell's value becomes the ToolTipControlInfo object, which the tooltip
            // controller uses to tell one hint target from another.
            object controlName = view.GetRowCellValue(hitInfo.RowHandle, hitInfo.Column);
            e.Info = new DevExpress.Utils.ToolTipControlInfo(controlName, toolTipText);
        }

        /// <summary>
        /// 최근 예약 툴팁
        /// </summary>
        /// <param name="drDetail"></param>
        /// <returns></returns>
        private string mfnMakePopupHelpString(DataRow drDetail)
        {
            string result = string.Empty;

            if (drDetail["Seq"].ToString() == null) return result;

            System.Text.StringBuilder tooptip = new StringBuilder();

            tooptip.Append("[예약의사]: ");
            tooptip.Append(drDetail["Doctor"].ToString());
            tooptip.AppendLine();
            tooptip.Append("[체어]: ");
            tooptip.Append(drDetail["SlotName"].ToString());
            tooptip.AppendLine();
            tooptip.Append("[치과위생사]: ");
            tooptip.Append(drDetail["Nurse"].ToString());
            tooptip.AppendLine();
            tooptip.Append("[예약자]: ");
            tooptip.Append(drDetail["Input"].ToString());
            tooptip.AppendLine();
            tooptip.AppendLine();
            tooptip.Append("[소요시간]: ");
            tooptip.Append(drDetail["Duration"].ToString());
            tooptip.AppendLine();
            tooptip.Append("[예약내용]: ");
            tooptip.AppendLine();
            tooptip.Append(drDetail["Todo"].ToString());
            tooptip.AppendLine();
            tooptip.AppendLine();
            tooptip.Append("[참고사항]: ");
            tooptip.AppendLine();
            tooptip.Append(drDetail["AppNote"].ToString());
            tooptip.AppendLine();

            return tooptip.ToString();
        }

        private string mfnMakePopupHelpString2(DataRow drDetail)
        {
            string result = string.Empty;

            if (drDetail["Seq"].ToString() == null) return result;

            // Builds the status suffix for the header. ChangeType 2 gives (삭제) and 9 gives (접수);
            // only when ChangeType is neither does ExecuteFlag C or B add (C/A) or (B/A). So a row
            // with ChangeType 2 and flag C shows only (삭제).
            string title = "";
            if (drDetail["ChangeType"].ToString().Equals("2"))
                title = " (삭제)";
            else if (drDetail["ChangeType"].ToString().Equals("9"))
                title = " (접수)";
            else if (drDetail["ExecuteFlag"].ToString().Equals("C"))
                title = " (C/A)";
            else if (drDetail["ExecuteFlag"].ToString().Equals("B"))
                title = " (B/A)";
            // The header line is the name plus suffix, a comma, and Pinpo with its parentheses
            // removed, so "(A)" becomes "A". The cell phone follows only when it is not blank.
            result = drDetail["Name"].ToString() + title + ", " + drDetail["Pinpo"].ToString().Replace("(", "").Replace(")", "");
            if (!string.IsNullOrWhiteSpace(drDetail["CellPhone"].ToString()))
                result = result + ", " + drDetail["CellPhone"].ToString();
            // The body starts with a line break so it sits under the header once the two are
            // joined at the end.
            System.Text.StringBuilder tooptip = new StringBuilder();

            tooptip.AppendLine();
            tooptip.Append("──────────────────────────────────────────");
            tooptip.AppendLine();
            tooptip.Append("[Medical Alert]: ");
            // Only the first element of the medical alert array is shown.
            tooptip.Append(Util.TXCommon.getMedicalAlert(drDetail["ID"].ToString())[0]);
            tooptip.AppendLine();
            tooptip.AppendLine();
            tooptip.Append("[의사/체어]: ");
            tooptip.Append(drDetail["DoctorName"].ToString());
            // The chair name is added after a slash only when SlotName is non-empty as read
            // through IsNull.ToStr.
            if (!string.IsNullOrEmpty(Util.IsNull.ToStr(drDetail["SlotName"],"",false))) tooptip.Append(" / " + drDetail["SlotName"].ToString());
            tooptip.AppendLine();
            tooptip.Append("[치과위생사]: ");
            tooptip.Append(drDetail["NurseName"].ToString());
            tooptip.AppendLine();
            tooptip.Append("[예  약  자]: ");
            tooptip.Append(drDetail["InputName"].ToString());
            tooptip.AppendLine();
            tooptip.Append("[마지막내원]: ");
            tooptip.Append(Util.IsNull.ToStr(drDetail["LastDate"], "", false));
            tooptip.AppendLine();
            // getNext receives the patient ID, the row's AppDate text and whether Gubun is R. A
            // null result still prints both labels with empty values, so the tooltip keeps the
            // same line layout.
            string[] tmp = getNext(drDetail["ID"].ToString(), drDetail["AppDate"].ToString(), drDetail["Gubun"].ToString().Equals("R"));
            if (tmp != null)
            {
                tooptip.Append("[Next] : ");
                tooptip.Append( tmp[0] );
                tooptip.AppendLine();
                tooptip.Append("[오늘 이후 예약일]: ");
                tooptip.Append(tmp[1]);
                tooptip.AppendLine();
                tooptip.AppendLine();
            }
            else
            {
                tooptip.Append("[Next] : ");
                tooptip.Append("");
                tooptip.AppendLine();
                tooptip.Append("[오늘 이후 예약일]: ");
                tooptip.Append("");
                tooptip.AppendLine();
                tooptip.AppendLine();
            }
            // The duration goes in parentheses after the content label only when it is non-empty.
            if (Util.IsNull.ToStr(drDetail["Duration"], "", false) != "")
                tooptip.Append("[예약내용](" + drDetail["Duration"].ToString()+")");
            else
                tooptip.Append("[예약내용]");
            tooptip.AppendLine();
            tooptip.Append(Util.IsNull.ToStr(drDetail["Todo"], "", false));
            tooptip.AppendLine();
            tooptip.AppendLine();
            tooptip.Append("[참고사항]");
            // Change history is looked up in AppHistoryList by Seq, ID and KeyValue, with the same
            // Gubun-R flag and a flag for ChangeType 9.
            string msg = RXUtil.getHistory(this.AppHistoryList, drDetail["Seq"].ToString(), drDetail["ID"].ToString(), drDetail["KeyValue"].ToString(), drDetail["Gubun"].ToString().Equals("R"), drDetail["ChangeType"].ToString().Equals("9"));
            // The note block is written when either AppNote or the history text is non-empty; the
            // [변경이력] heading appears only when there is history text.
            if (!string.IsNullOrEmpty(Util.IsNull.ToStr(drDetail["AppNote"], "", false)) || !string.IsNullOrEmpty(msg))
            {
                tooptip.AppendLine();
                tooptip.Append(Util.IsNull.ToStr(drDetail["AppNote"], "", false));
                tooptip.AppendLine();
                tooptip.AppendLine();
                if (!string.IsNullOrEmpty(msg))
                    tooptip.Append("[변경이력]\r\n" + msg);
            }

            // Joining the StringBuilder to the string calls its ToString, giving the header first
            // and then the body.
            result = result + tooptip;
            return result;
        }

        /// <summary>
        /// 접수 툴팁
        /// </summary>
        /// <param name="drDetail"></param>
        /// <returns></returns>
        private string mfnMakePopupHelpString3(DataRow drDetail)
        {
            string result = string.Empty;

            if (drDetail["ID"].ToString() == null) return result;

            // The visit header has the same shape as the appointment header but carries no status
            // suffix.
            result = drDetail["Name"].ToString() + ", " + drDetail["Pinpo"].ToString().Replace("(", "").Replace(")", "");
            if (!string.IsNullOrWhiteSpace(drDetail["CellPhone"].ToString()))
                result = result + ", " + drDetail["CellPhone"].ToString();
            System.Text.StringBuilder tooptip = new StringBuilder();
            tooptip.AppendLine();
            tooptip.Append("──────────────────────────────────────────");
            tooptip.AppendLine();
            tooptip.Append("[Medical Alert]: ");
            tooptip.Append(Util.TXCommon.getMedicalAlert(drDetail["ID"].ToString())[0]);
            tooptip.AppendLine();
            tooptip.AppendLine();
            tooptip.Append("[의사/체어]: ");
            tooptip.Append(drDetail["Doctor"].ToString());
            // The chair is added after a slash only when the Slot text is non-empty.
            if (!string.IsNullOrEmpty(Util.IsNull.ToStr(drDetail["Slot"], "", false))) tooptip.Append(" / " + drDetail["Slot"].ToString());
            tooptip.AppendLine();
            tooptip.Append("[치과위생사]: ");
            tooptip.Append(drDetail["Nurse"].ToString());
            tooptip.AppendLine();
            tooptip.Append("[접수시간]: ");
            tooptip.Append(drDetail["VisitTime"].ToString());
            tooptip.Append("(");
            // Status is appended as the raw cell object, so a DBNull value adds nothing between
            // the parentheses.
            tooptip.Append(drDetail["Status"]);
            tooptip.Append(")");
            tooptip.AppendLine();
            tooptip.AppendLine();
            tooptip.Append("[접수내용]");
            tooptip.AppendLine();
            tooptip.Append(Util.IsNull.ToStr(drDetail["ToDo"], "", false));
            tooptip.AppendLine();
            tooptip.AppendLine();

            result = result + tooptip;
            return result;
        }


    }
}
