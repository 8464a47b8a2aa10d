/*
 * Loads and saves the data behind an appointment scheduling screen. Reads use stored procedures
 * through mDBService and cover the next appointment, memos, reserved slots, recalls, patient
 * details and holiday names. Writes cover visit cancellation, change undo and paste. Inputs come
 * from the selected cell in mFv, the date editor and the view mode, and weekly mode widens the
 * date range used. mfnDBLoadNextApp writes the time it finds back into mAppTime, and later calls
 * fall back to that value. The date editor events reload the screen through FunctionOpen, and
 * horizontal grid scrolling is forwarded to subscribers.
 */
using DevExpress.Utils;
using iProCloud.Interface;
using iProCloud.Model;
using iProCloud.Util;
using iProCloud.Util.RXCommon;
using velbeVex;
using welroRen.Control;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using DevExpress.XtraGrid.Views.BandedGrid;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using Newtonsoft.Json;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;


namespace iProCloud.iProControl.RxControl
{
    public partial class ucAppointment_ipro : iProCloud.Util.RXCommon.RX_AppTime, iProCloud.Interface.ICommon
    {
        /// <summary>
        /// Queries the next appointment for the current patient from a date and time, using
        /// procedure mode Q6. The time is chosen as follows: with no selected cell it is mAppTime.
        /// If the cell's AppTime is blank once colons are removed, it is the cell's
        /// SelectedDateTime as HHmm. Otherwise it is AppTime without colons, so "09:30" becomes
        /// "0930".
        /// </summary>
        private DataTable mfnDBLoadNextApp()
        {
            string iAppTime;
            if (mFv.SelectedCell == null)
            {
                iAppTime = mAppTime;
            }
            else
            {
                if (string.IsNullOrWhiteSpace(mFv.SelectedCell.AppTime.Replace(":", "")))
                    iAppTime = mFv.SelectedCell.SelectedDateTime.ToString("HHmm");
                else
                    iAppTime = mFv.SelectedCell.AppTime.Replace(":", "");
            }

            string iAppDate = dteAppDate.DateTime.ToString("yyyyMMdd");
            string chkRecall = "N";

            // A time that is still blank after trimming falls back to the stored mAppTime.
            if (string.IsNullOrEmpty(iAppTime.Trim()))
                iAppTime = mAppTime;
            // In weekly view the date editor does not identify a single day, so the focused date
            // is used instead.
            if (mFv.SettingValue.AppViewMode.Equals(ViewMode.Weekly))
                iAppDate = mfnGetFocusedDate().ToString("yyyyMMdd");

            // Recall search is sent as "Y" only when TreatFilter has a row with Code "2" and
            // Choice "1".
            if (TreatFilter.AsEnumerable().Where(r => r.Field<string>("Code").Equals("2") && r.Field<string>("Choice").Equals("1")).Count() > 0)
                chkRecall = "Y";

            List<MySqlParameter> p_parameters = new List<MySqlParameter>();
            // For an unregistered patient, the typed name is sent in place of an ID, and
            // @iIsUnRegPatient tells the procedure which kind of value it received.
            p_parameters.Add(new MySqlParameter("@iPatientID", mChkUnReg ? mTxtUnRegName : mSelectPatient.ID));
            p_parameters.Add(new MySqlParameter("@iAppDate", iAppDate));
            p_parameters.Add(new MySqlParameter("@iAppTime", iAppTime));
            p_parameters.Add(new MySqlParameter("@iSearchRecall", chkRecall));
            p_parameters.Add(new MySqlParameter("@iIsUnRegPatient", mChkUnReg ? "Y" : "N"));

            DataTable dt = mDBService.ExecuteData("str_CreateAppointment_Sel"
                                                 , "Q6"
                                                 , p_parameters);
            if (dt == null) return null;

            // The first row's AppTime, without colons, becomes the new mAppTime, so the next call
            // starts from it. An empty table leaves mAppTime unchanged, and a null result returns
            // before this point.
            if (dt.Rows.Count > 0)
                mAppTime = dt.Rows[0]["AppTime"].ToString().Replace(":", "");

            return dt;
        }

        private DataTable mfnDBLoadMemo()
        {
            List<MySqlParameter> p_parameters = new List<MySqlParameter>();
            p_parameters.Add(new MySqlParameter("@iDate", mfnGetFromTo().From.ToString("yyyyMMdd")));
            p_parameters.Add(new MySqlParameter("@iDateTo", mFv.SettingValue.AppViewMode.Equals(ViewMode.Weekly) ? mfnGetFromTo().To.ToString("yyyyMMdd") : ""));

            DataTable dt = mDBService.ExecuteData("str_CreateAppMemo_Sel"
                                                  , mFv.SettingValue.AppViewMode.Equals(ViewMode.Weekly) ? "Q2" : "Q"
                                                  , p_parameters);
            return dt;
        }

        /// <summary>
        /// Reads the reserved-slot list in mode Q with no parameters.
        /// </summary>
        private DataTable mfnDBLoadAppReserve()
        {
            DataTable dt = mDBService.ExecuteData("str_CreateAppointment_ReserveSel"
                                                , "Q"
                                                , null);
            return dt;
        }

        /// <summary>
        /// Reads recalls for the From–To range returned by mfnGetFromTo, in mode Q.
        /// </summary>
        private DataTable mfnDBLoadRecall()
        {
            List<MySqlParameter> p_parameters = new List<MySqlParameter>();
            p_parameters.Add(new MySqlParameter("@iDateF", mfnGetFromTo().From.ToString("yyyyMMdd")));
            p_parameters.Add(new MySqlParameter("@iDateT", mfnGetFromTo().To.ToString("yyyyMMdd")));

            DataTable dt = mDBService.ExecuteData("str_CreateAppointment_RecallSel"
                                                  , "Q"
                                                  , p_parameters);
            return dt;
        }


        /// <summary>
        /// Exports grdAppData through GridObjectMgr.FunctionExcel, passing empty strings for the
        /// other two arguments.
        /// </summary>
        internal void mfnExcel()
        {
            GridObjectMgr.FunctionExcel(grdAppData, "", "");
        }


        /// <summary>
        /// Reads one patient's details by ID in mode Q.
        /// </summary>
        private DataTable mfnDBLoadPatientInfo(string p_patientId)
        {
            List<MySqlParameter> p_parameters = new List<MySqlParameter>();
            p_parameters.Add(new MySqlParameter("@iID", p_patientId));

            DataTable dt = mDBService.ExecuteData("str_CreateAppointment_PatSel"
                                                  , "Q"
                                                  , p_parameters);
            return dt;
        }

        /// <summary>
        /// HolDate is compared to p_date as a string, so the caller must pass the same
        /// yyyyMMdd-style text stored there. When several holidays match, the first one's name is
        /// returned.
        /// </summary>
        private string mfnDBLoadHoliday(string p_date)
        {
            // Holidays marked GalreriaTreatFlag "Y" are ignored here, so those days are not shown as
            // closed. An empty string means no holiday.
            if (mRXDataTables.HolidayInfo.Where(r => r.HolDate.Equals(p_date) && !r.GalreriaTreatFlag.Equals("Y")).Count() <= 0) return "";
            else return mRXDataTables.HolidayInfo.Where(r => r.HolDate.Equals(p_date) && !r.GalreriaTreatFlag.Equals("Y")).FirstOrDefault().HolName;
        }

        /// <summary>
        /// Returns false for an empty Seq, a Seq containing a colon, or a Seq that is negative once
        /// "E" is removed. Returns true when the Seq has no row in mFv.AppointmentData. Otherwise
        /// the matching table is queried for a record with the same Seq, ChangeType and Valid, and
        /// the method returns true only when no such record exists.
        /// </summary>
        private bool mfnDBAppDataSyncCheck(string p_Seq)
        {
            if (string.IsNullOrEmpty(p_Seq) || p_Seq.Contains(":")) return false;
            else if (int.Parse(p_Seq.Replace("E", "")) < 0) return false;
            else
            {
                DataRow[] vSaleRow = mFv.AppointmentData.Select("Seq = '" + p_Seq + "' ");
                if (vSaleRow == null || vSaleRow.Length == 0) return true;

                string iChangeTypeN = vSaleRow[0]["ChangeType"].ToString();

                // ChangeType "2" is paired with Valid "N", and any other ChangeType with "Y". For
                // example, a row with ChangeType 2 must find a record marked not valid.
                string iValid = iChangeTypeN.Equals("2") ? "N" : "Y";

                string queryString = string.Empty;
                string iSeq = p_Seq;
                // TreatmentKind "2" checks Recall by RecallID. AppType "11" checks AppTimeEtc with
                // "E" removed from the Seq, so "E15" becomes "15". Any other row checks AppTime
                // with the Seq unchanged.
                if (vSaleRow[0]["TreatmentKind"].ToString().Equals("2"))
                    queryString = " SELECT RecallID FROM Recall WHERE RecallID = @iSeq AND ChangeType = @iChangeType AND Valid = @iValid ";
                else if (vSaleRow[0]["AppType"].ToString().Equals("11"))
                {
                    queryString = " SELECT Seq FROM AppTimeEtc WHERE Seq = @iSeq AND ChangeType = @iChangeType AND Valid = @iValid ";
                    iSeq = p_Seq.Replace("E", "");
                }
                else
                    queryString = " SELECT Seq FROM AppTime WHERE Seq = @iSeq AND ChangeType = @iChangeType AND Valid = @iValid ";

                List<MySqlParameter> p_parameters = new List<MySqlParameter>();
                p_parameters.Add(new MySqlParameter("@iSeq", iSeq));
                p_parameters.Add(new MySqlParameter("@iChangeType", iChangeTypeN));
                p_parameters.Add(new MySqlParameter("@iValid", iValid));
                // This runs the query text directly through Sql rather than through a stored
                // procedure on mDBService.
                DataTable dt = Sql.ExecuteData(queryString, p_parameters);

                if (dt == null || dt.Rows.Count <= 0) return true;

                else return false;
            }
        }

        /// <summary>
        /// Records today's visit for the selected cell's appointment, patient, doctor and treatment
        /// kind through str_CreateVisit in mode C. Returns null when no rows come back. Otherwise
        /// it returns the table whatever its first value is, so callers must check for "OK"
        /// themselves.
        /// </summary>
        private DataTable mfnDBSaveVisitCancel()
        {
            List<MySqlParameter> p_parameters = new List<MySqlParameter>();
            p_parameters.Add(new MySqlParameter("@iUserID", LoginInfo.UserID));
            p_parameters.Add(new MySqlParameter("@iSeq", mFv.SelectedCell.AppSeq));
            p_parameters.Add(new MySqlParameter("@iID", mFv.SelectedCell.PatientID));
            p_parameters.Add(new MySqlParameter("@iVisitDate", DateTime.Today.ToString("yyyyMMdd")));
            p_parameters.Add(new MySqlParameter("@iDoctorID", mFv.SelectedCell.DoctorID));
            p_parameters.Add(new MySqlParameter("@iTreatmentKind", mFv.SelectedCell.TreatmentKind));

            DataTable dt = mDBService.ExecuteData("str_CreateVisit"
                                                  , "C"
                                                  , p_parameters);

            if (dt == null || dt.Rows.Count <= 0) return null;

            else
            {
                if (dt.Rows[0].ItemArray[0].ToString() == "OK")
                {
                }
                return dt;

            }
        }

        /// <summary>
        /// Calls the paste procedure in mode C with the selected cell's KeyValue detail to undo a
        /// change. "E" is removed from the Seq, and null is returned when the result is empty.
        /// </summary>
        private DataTable mfnSaveAppChangeUndo()
        {
            List<MySqlParameter> p_parameters = new List<MySqlParameter>();
            p_parameters.Add(new MySqlParameter("@iUserID", LoginInfo.UserID));
            p_parameters.Add(new MySqlParameter("@iID", mFv.SelectedCell.PatientID));
            p_parameters.Add(new MySqlParameter("@iSeq", mFv.SelectedCell.AppSeq.Replace("E", "")));
            p_parameters.Add(new MySqlParameter("@iKeyValue", mFv.SelectedCell.GetDetail("KeyValue")));
            p_parameters.Add(new MySqlParameter("@iTreatmentKind", mFv.SelectedCell.TreatmentKind));

            DataTable dt = mDBService.ExecuteData("str_CreateAppointment_Paste"
                                                  , "C"
                                                  , p_parameters);

            if (dt == null || dt.Rows.Count <= 0) return null;

            else return dt;
        }

        /// <summary>
        /// Writes the source appointment to the new date, time, doctor, slot, nurse and input user.
        /// p_isCut selects mode P for a cut and P2 for a copy. Failures return text starting with
        /// "ERR": a fixed message when no row or no column comes back, or "ERR" plus the second
        /// column when the first column is not "OK".
        /// </summary>
        private string mfnDBSavePaste(_SelectedCellDetails p_source, string p_appDate, string p_appTime, string p_doctorId, string p_slotId, string p_nurse, string p_input, bool p_isCut)
        {
            List<MySqlParameter> p_parameters = new List<MySqlParameter>();
            p_parameters.Add(new MySqlParameter("@iUserID", LoginInfo.UserID));
            p_parameters.Add(new MySqlParameter("@iID", p_source.PatientID));
            p_parameters.Add(new MySqlParameter("@iSeq", p_source.AppSeq.Replace("E", "")));
            p_parameters.Add(new MySqlParameter("@iTreatmentKind", p_source.TreatmentKind));
            p_parameters.Add(new MySqlParameter("@iAppDate", p_appDate));
            p_parameters.Add(new MySqlParameter("@iAppTime", p_appTime));
            p_parameters.Add(new MySqlParameter("@iDoctorId", p_doctorId));
            p_parameters.Add(new MySqlParameter("@iSlot", p_slotId));
            p_parameters.Add(new MySqlParameter("@iNurseId", p_nurse));
            p_parameters.Add(new MySqlParameter("@iInputId", p_input));

            DataTable dt = mDBService.ExecuteData("str_CreateAppointment_Paste"
                                                  , p_isCut ? "P" : "P2"
                                                  , p_parameters);
            if (dt == null || dt.Rows.Count <= 0) return "ERR붙여넣는중 데이터베이스에 문제가 생겼습니다.";
            else if (dt.Rows.Count <= 0 || dt.Rows[0].ItemArray.Length == 0) return "ERR붙여넣는중 데이터베이스에 문제가 생겼습니다.";
            else if (!dt.Rows[0][0].ToString().Equals("OK")) return "ERR" + dt.Rows[0][1].ToString();
            else
            {
                // On success, the source Seq and the returned second-column value are passed to
                // mfnAfterSendSMS with type "A". That same second-column value is what the method
                // returns.
                RX_AppTime.mfnAfterSendSMS("A", "", (p_source.AppSeq.ToString()).ToInt(), (dt.Rows[0][1].ToString()).ToInt(), p_source.PatientID, p_source.TreatmentKind);
                return dt.Rows[0][1].ToString();
            }
        }

        #region 이벤트

        private void dteAppDate_EditValueChanged(object sender, EventArgs e)
        {
            // The clicked time is cleared before reloading, so a time picked on the previous date
            // is not reused. Any exception from FunctionOpen is shown in a message box and not
            // rethrown.
            mClickedTime = string.Empty;
            try
            {
                this.FunctionOpen();
            }
            catch (Exception ex)
            {
                iProMessageBox.Show(ex.Message, "");
            }
        }

        private void dteAppDate_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only button index 1 does anything: it clears mColumnNewinit, sets Date to now and
            // reloads. Index 0 and any other button are ignored.
            if (e.Button.Index == 0)
            {
            }
            else if (e.Button.Index == 1)
            {
                this.mColumnNewinit = false;
                Date = DateTime.Now;
                this.FunctionOpen();
            }
            else
            {
            }
        }

        /// <summary>
        /// Raised with bgvAppData's LeftCoord each time the banded grid scrolls horizontally, so
        /// subscribers can follow its position. Nothing is raised when there are no subscribers.
        /// </summary>
        public event LeftCoordChanged OnLeftCoordChanged;
        private void bgvAppData_LeftCoordChanged(object sender, EventArgs e)
        {
            if (OnLeftCoordChanged != null)
                OnLeftCoordChanged(bgvAppData.LeftCoord);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit dispose, and the base class
            // then runs its own cleanup.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
