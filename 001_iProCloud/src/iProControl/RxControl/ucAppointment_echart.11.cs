/*
 * Declares nested helper types and callback signatures inside a partial appointment control that
 * derives from RX_AppTime and implements ICommon. CustomField is a flat, all-string record of
 * appointment and patient values. AppCopy holds copy/paste state, and setting its clipboard status
 * to Empty wipes the copied keys. The delegates are callback signatures only, and none is invoked
 * here. MyXtraScrollableControl changes mouse-wheel handling so that a scheduler under the pointer
 * stops the container from scrolling.
 */
using System;

using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using MySql.Data.MySqlClient;
using iProCloud.RX.RXApi;

using iProCloud.Model;
using iProCloud.Interface;
using DevExpress.Utils;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Web;
using Newtonsoft.Json;
using DevExpress.XtraPrinting;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraBars;
using iProCloud.Util.RXCommon;

namespace iProCloud.iProControl.RxControl
{
    public partial class ucAppointment_echart : RX_AppTime, ICommon
    {
        /// <summary>
        /// Every property is a string, including dates, times, durations, colors and Y/N-style
        /// flags, so any parsing or validation has to happen where the values are read. Nothing
        /// here converts them.
        /// </summary>
        private class CustomField //커스텀 필드 개체를 정의
        {
            public string AllDay { get; set; }
            public string Description { get; set; }
            public string wEnd { get; set; }
            public string Label { get; set; }
            public string Location { get; set; }
            public string RecurrenceInfo { get; set; }
            public string ReminderInfo { get; set; }
            public string Resourceld { get; set; }
            public string Start { get; set; }
            public string Status { get; set; }
            public string wType { get; set; }
            public string Subject { get; set; }
            public string Seq { get; set; }
            public string ID { get; set; }
            public string ChartID { get; set; }
            public string Name { get; set; }
            public string BirthDate { get; set; }
            public string Pinpo { get; set; }
            public string PKey { get; set; }
            public string ForeignerYN { get; set; }
            public string DoctorID { get; set; }
            public string DoctorName { get; set; }
            public string TelNo { get; set; }
            public string CellPhone { get; set; }
            public string GCellPhone { get; set; }
            public string NurseID { get; set; }
            public string CrmGubun { get; set; }
            public string Tendency { get; set; }
            public string DisSeq { get; set; }
            public string ChairName { get; set; }
            public string AppDate { get; set; }
            public string AppTime { get; set; }
            public string InputID { get; set; }
            public string AppColor { get; set; }
            public string AppColorF { get; set; }
            public string AppGubun { get; set; }
            public string ChangeType { get; set; }
            public string IsReceipted { get; set; }
            public string ToothStatus { get; set; }
            public string ToothStatus2 { get; set; }
            public string TreatmentKind { get; set; }
            public string SpecialType1 { get; set; }
            public string SpecialType2 { get; set; }
            public string SpecialType3 { get; set; }
            public string SpecialType4 { get; set; }
            public string SpecialType5 { get; set; }
            public string SpecialType6 { get; set; }
            public string EtcAppType { get; set; }
            public string AppType { get; set; }
            public string ExecuteFlag { get; set; }
            public string Todo { get; set; }
            public string AppNote { get; set; }
            public string Duration { get; set; }
            public string Next { get; set; }
            public string NextAppDate { get; set; }
            public string FirstDate { get; set; }
            public string LastDate { get; set; }
            public string KeyValue { get; set; }
            public string SmsSendYN { get; set; }
            public string GSmsSendYN { get; set; }
            public string AutoSmsSend { get; set; }
            public string DisplayText { get; set; }
            public string AppLinkFlag { get; set; }
            public string Linkey { get; set; }
        }

        #region 오른쪽 마우스 관련 기능 상수 정의

        private class AppCopy
        {
            private RX_AppTime.ClipboardAction clipboardStatus;
            /// <summary>
            /// The setter only reacts to Empty, which resets CopyID, CopySeq and CopyTreatmentKind
            /// to empty strings. Any other status leaves them untouched, so callers must set the
            /// copy fields themselves. If Empty is assigned after those fields are filled, the
            /// copied values are lost.
            /// </summary>
            public RX_AppTime.ClipboardAction ClipboardStatus { get => clipboardStatus; set {
                    clipboardStatus = value;
                    if (clipboardStatus == RX_AppTime.ClipboardAction.Empty)
                    {
                        this.CopyID = "";
                        this.CopySeq = "";
                        this.CopyTreatmentKind = "";
                    }


                } }
            public string CopyID { get; set; }
            public string CopySeq { get; set; }

            public string CopyTreatmentKind { get; set; }

            /// <summary>
            /// Defaults to a 30 percent light-gray hatch over a transparent background, and
            /// CopyBrush can swap in another brush. Each AppCopy creates its own HatchBrush, and
            /// nothing here disposes it.
            /// </summary>
            private HatchBrush _CopyBrush = new HatchBrush(HatchStyle.Percent30, Color.LightGray, Color.Transparent);

            public HatchBrush CopyBrush { get => _CopyBrush; set => _CopyBrush = value; }
        }
        #endregion



        #region [iProCloud.Interface.ICommon를 구현]

        /// <summary>
        /// Callback shapes for cell clicks, visit popups with a string argument, completed
        /// AppAction results, finished data selection, left-coordinate changes, next-appointment
        /// date changes and reserve selection.
        /// </summary>
        public delegate void ActionCellClick();
        public delegate void ActionVisitPopup(string p);
        public delegate void ActionComplate(RX_AppTime.AppAction ac);
        public delegate void SelectAppDataComplate();
        public delegate void LeftCoordChanged(int p_leftCoord);

        public delegate void NextAppDateChange(DateTime p_date);

        public delegate void ActionReserveSel();

        #endregion

        public class MyXtraScrollableControl : XtraScrollableControl
        {
            public MyXtraScrollableControl() : base() { }
            /// <summary>
            /// The base scroll runs only when a child is found at the looked-up point and that
            /// child is not a SchedulerControl. If the point hits a scheduler, or no child at all,
            /// the wheel event is dropped and the container does not scroll. This leaves the
            /// scheduler to handle its own wheel input.
            /// </summary>
            protected override void OnMouseWheelCore(MouseEventArgs ev)
            {
                // The point passed to GetChildAtPoint is the event location after PointToScreen.
                // Changing this conversion changes which child, if any, is found.
                Control control = this.GetChildAtPoint(this.PointToScreen(ev.Location));
                if (control != null)
                {
                    SchedulerControl scheduler = control as SchedulerControl;
                    if (scheduler != null)
                    {
                        return;
                    }
                    base.OnMouseWheelCore(ev);
                }
            }
        }

        #region ActionBindPatientData

        /// <summary>
        /// Callers supply a lookup that takes a patient ID and two flags and returns a PatientInfo.
        /// What the flags change depends on the bound method, which is not part of this code.
        /// </summary>
        public delegate PatientInfo ActionBindPatientData(string p_PatientID, bool p_isFindPatient, bool p_isRecall);

        #endregion
    }
}
