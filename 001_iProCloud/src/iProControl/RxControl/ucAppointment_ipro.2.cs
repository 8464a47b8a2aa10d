/*
 * Builds the banded appointment grid and the tables behind it, then fills them from the loaded
 * appointments. mfnMakeColumn creates three parallel tables that share one column layout:
 * mFv.AppGridBind holds the cell text shown in bgvAppData, mFv.AppShadowSeq holds each cell's
 * appointment Seq, and mFv.AppShadowDur holds duration marks. mfnMakeColumn also adds one row per
 * treatment interval. mfnMakeAppData and mfnMakeAppTimeZone look up rows and columns by position
 * and key in those tables, so mfnMakeColumn must run before them. mfnMakeCellShowText formats one
 * cell's text, and mfnSlotErrorCheck checks an appointment's chair slot against the database and
 * can rewrite it.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using iProCloud.Interface;
using iProCloud.Model;
using iProCloud.Util;
using iProCloud.Util.RXCommon;
using welroRen.Control;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;


namespace iProCloud.iProControl.RxControl
{
    public partial class ucAppointment_ipro : RX_AppTime, ICommon
    {
        #region Making
        /// <summary>
        /// Rebuilds or relabels the grid's bands and columns for the current view mode and resets
        /// the three mFv tables to empty time rows. A full rebuild runs when mColumnNewinit or
        /// mButtonChange is set. Otherwise the existing columns stay and only their captions are
        /// refreshed with current counts.
        /// </summary>
        private void mfnMakeColumn()
        {
            // Clone copies only the schema, so the new tables start with no rows. In the rebuild
            // path their columns are cleared as well and re-added in the same order for all three.
            DataTable vTable = mFv.AppGridBind.Clone();
            DataTable vTableSeq = mFv.AppShadowSeq.Clone();
            DataTable vTableDur = mFv.AppShadowDur.Clone();

            // mButtonChange is reset at once, and mColumnNewinit is reset only after the time rows
            // are built, so the next call takes the caption-only path.
            if (mColumnNewinit || mButtonChange)
            {
                mButtonChange = false;
                bgvAppData.Columns.Clear();
                bgvAppData.Bands.Clear();
                vTable.Columns.Clear();
                vTableSeq.Columns.Clear();
                 vTableDur.Columns.Clear();

                // In Chair mode the first band caption is the month/day plus a weekday suffix
                // picked from DayOfWeek (Sunday is 0). In every other mode it is the year
                // formatted with a suffix.
                string vAppDate = "";
                if (mFv.SettingValue.AppViewMode.Equals(ViewMode.Chair))
                {
                    switch ((int)this.dteAppDate.DateTime.DayOfWeek)
                    {
                        case 1: vAppDate = "(월)"; break;
                        case 2: vAppDate = "(화)"; break;
                        case 3: vAppDate = "(수)"; break;
                        case 4: vAppDate = "(목)"; break;
                        case 5: vAppDate = "(금)"; break;
                        case 6: vAppDate = "(토)"; break;
                        case 0: vAppDate = "(일)"; break;
                    }
                    // This assumes a year-first short date. For example, "yyyy-MM-dd" becomes
                    // "yyyy/MM/dd", and Substring(5, 5) keeps "MM/dd".
                    vAppDate = this.dteAppDate.DateTime.ToShortDateString().Replace("-", "/").Substring(5, 5) + vAppDate;
                }
                else
                {
                    vAppDate = dteAppDate.DateTime.ToString("yyyy년");
                }

                // The fixed leading band holds the Time column. It is index 0 in all three tables,
                // and mfnMakeAppData relies on that when it scans data columns from index 1.
                DevExpress.XtraGrid.Views.BandedGrid.GridBand vBand = mfnAddBand(bgvAppData, vAppDate);
                mfnAddColumn(vBand, "시간", "Time", 0, null);
                vTable.Columns.Add("Time");
                vTableSeq.Columns.Add("Time");
                vTableDur.Columns.Add("Time");

                // Rows whose count field still holds the "<AppCount>" placeholder get it replaced
                // once with "(a/b)". Later calls keep that first value, because the placeholder is
                // gone.
                if (mFv.SettingValue.AppViewMode.Equals(ViewMode.Chair) || mFv.SettingValue.AppViewMode.Equals(ViewMode.Doctor))
                {
                    foreach (DataRow vDataRow in mFv.GridInfo.Rows)
                    {
                        if (vDataRow["AppDoctorCount"].ToString().Equals("<AppCount>"))
                        {
                            // a counts this doctor's rows that are not AppType '11', have a
                            // ChangeType other than 2, 8 or 9, and have an ExecuteFlag that is
                            // empty or 'N'. b only drops AppType '11' and ChangeType '8'. For
                            // example, 3 and 5 give "(3/5)".
                            vDataRow["AppDoctorCount"] = "(" + mFv.AppointmentData.Select("DoctorId = '" + vDataRow["DoctorId"].ToString() + "' AND AppType <> '11' AND ChangeType not in ('2', '8', '9') AND ExecuteFlag in ('', 'N')").Count().ToString() + "/" + mFv.AppointmentData.Select("DoctorId = '" + vDataRow["DoctorId"].ToString() + "' AND AppType <> '11' AND ChangeType <> '8'").Count().ToString() + ")";
                        }

                        if (mFv.SettingValue.AppViewMode.Equals(ViewMode.Chair))
                        {
                            if (vDataRow["AppChairCount"].ToString().Equals("<AppCount>"))
                            {
                                // Same two counts as the doctor count, narrowed to this doctor's
                                // Slot, so the result is per chair.
                                vDataRow["AppChairCount"] = "(" + mFv.AppointmentData.Select("DoctorId = '" + vDataRow["DoctorId"].ToString() + "' AND Slot = '" + vDataRow["Slot"].ToString() + "'  AND AppType <> '11' AND ChangeType not in ('2', '8', '9') AND ExecuteFlag in ('', 'N')").Count().ToString() + "/" + mFv.AppointmentData.Select("DoctorId = '" + vDataRow["DoctorId"].ToString() + "' AND Slot = '" + vDataRow["Slot"].ToString() + "' AND AppType <> '11' AND ChangeType <> '8'").Count().ToString() + ")";
                            }
                        }
                    }
                }
                string vGroupName = "";
                string vAppDoc = "";
                string vAppChair = "";

                try
                {
                    // Each GridInfo row adds one data column at position i + 1 in the grid and in
                    // all three tables, which keeps the column indexes in step across them.
                    for (int i = 0; i < mFv.GridInfo.Rows.Count; i++)
                    {
                        vAppDoc = "";
                        vAppChair = "";
                        if (mFv.SettingValue.AppViewMode.Equals(ViewMode.Chair))
                        {
                            // Chair mode starts a new band whenever Name changes, so consecutive
                            // GridInfo rows for the same doctor share one band. This only groups
                            // correctly if GridInfo is ordered by Name.
                            if (vGroupName != mFv.GridInfo.Rows[i]["Name"].ToString())
                            {
                                if (mFv.SettingValue.AppPatientCount.Substring(0, 1).Equals("Y"))
                                    vAppDoc = " " + mFv.GridInfo.Rows[i]["AppDoctorCount"].ToString();

                                vBand = mfnAddBand(bgvAppData, mFv.GridInfo.Rows[i]["Name"].ToString() + vAppDoc);
                            }
                            vGroupName = mFv.GridInfo.Rows[i]["Name"].ToString();

                            // AppPatientCount works as a flag string. Its first character being
                            // "Y" adds the doctor count to band captions, and its second character
                            // being "Y" adds the chair count to column captions.
                            if (mFv.SettingValue.AppPatientCount.Length > 1 &&  mFv.SettingValue.AppPatientCount.Substring(1, 1).Equals("Y"))
                                vAppChair = " " + mFv.GridInfo.Rows[i]["AppChairCount"].ToString();

                            // The grid field is "Name/ChairName" (display names), while the Seq
                            // and Dur tables are keyed "DoctorId/Slot". mfnMakeAppData and
                            // mfnMakeAppTimeZone look up columns by those keys, and the caption
                            // refresh below splits the grid field on '/'.
                            mfnAddColumn(vBand, mFv.GridInfo.Rows[i]["ChairName"].ToString() + vAppChair, mFv.GridInfo.Rows[i]["Name"].ToString() + "/" + mFv.GridInfo.Rows[i]["ChairName"].ToString(), i + 1, null);
                            vTable.Columns.Add(mFv.GridInfo.Rows[i]["Name"].ToString() + "/" + mFv.GridInfo.Rows[i]["ChairName"].ToString());
                            vTableSeq.Columns.Add(mFv.GridInfo.Rows[i]["DoctorId"].ToString() + "/" + mFv.GridInfo.Rows[i]["Slot"].ToString());
                            vTableDur.Columns.Add(mFv.GridInfo.Rows[i]["DoctorId"].ToString() + "/" + mFv.GridInfo.Rows[i]["Slot"].ToString());
                        }
                        else if (mFv.SettingValue.AppViewMode.Equals(ViewMode.Doctor))
                        {
                            // In Doctor, Nurse and Weekly modes there is a single second band,
                            // created on the first row, and the caption refresh path addresses it
                            // as Bands[1].
                            if (i == 0)
                                vBand = mfnAddBand(bgvAppData, dteAppDate.DateTime.ToLongDateString().Substring(5));

                            if (mFv.SettingValue.AppPatientCount.Substring(0, 1).Equals("Y"))
                                vAppDoc = " " + mFv.GridInfo.Rows[i]["AppDoctorCount"].ToString();

                            mfnAddColumn(vBand, mFv.GridInfo.Rows[i]["Name"].ToString() + vAppDoc, mFv.GridInfo.Rows[i]["Name"].ToString(), i + 1, null);
                            vTable.Columns.Add(mFv.GridInfo.Rows[i]["Name"].ToString());
                            vTableSeq.Columns.Add(mFv.GridInfo.Rows[i]["DoctorId"].ToString());
                             vTableDur.Columns.Add(mFv.GridInfo.Rows[i]["DoctorId"].ToString());
                        }
                        else if (mFv.SettingValue.AppViewMode.Equals(ViewMode.Nurse))
                        {
                            if (i == 0)
                                vBand = mfnAddBand(bgvAppData, dteAppDate.DateTime.ToLongDateString().Substring(5));
                            mfnAddColumn(vBand, mFv.GridInfo.Rows[i]["Name"].ToString(), mFv.GridInfo.Rows[i]["Name"].ToString(), i + 1, null);
                            vTable.Columns.Add(mFv.GridInfo.Rows[i]["Name"].ToString());
                            vTableSeq.Columns.Add(mFv.GridInfo.Rows[i]["DoctorId"].ToString());
                             vTableDur.Columns.Add(mFv.GridInfo.Rows[i]["DoctorId"].ToString());
                        }
                        else if (mFv.SettingValue.AppViewMode.Equals(ViewMode.Weekly) )
                        {
                            if (i == 0)
                            {
                                // The band spans from the first to the last GridInfo Name with any
                                // "(T)" text removed. This assumes GridInfo is in date order.
                                string vTitle2 = mFv.GridInfo.Rows[0]["Name"].ToString() + " ~ " + mFv.GridInfo.Rows[mFv.GridInfo.Rows.Count - 1]["Name"].ToString();
                                vBand = mfnAddBand(bgvAppData, vTitle2.Replace("(T)", ""));
                            }
                            // Weekly columns are keyed by the row's Date in the Seq and Dur
                            // tables, and that key matches the Date field of an appointment.
                            mfnAddColumn(vBand, mFv.GridInfo.Rows[i]["Name"].ToString(), mFv.GridInfo.Rows[i]["Name"].ToString(), i + 1, mFv.GridInfo.Rows[i]["Date"].ToString().Substring(0, 4));
                            vTable.Columns.Add(mFv.GridInfo.Rows[i]["Name"].ToString());
                            vTableSeq.Columns.Add(mFv.GridInfo.Rows[i]["Date"].ToString());
                             vTableDur.Columns.Add(mFv.GridInfo.Rows[i]["Date"].ToString());
                        }
                        // The leading time band is pinned to the left edge so it stays visible
                        // while the data columns scroll.
                        bgvAppData.Bands[0].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                    }
                    // DisSeq, RealAppTime and Time2 trail the data columns in every table.
                    // RealAppTime is only added to the tables and gets no grid column, but it is
                    // later used as the sort key.
                    vTable.Columns.Add("DisSeq");
                    vTableSeq.Columns.Add("DisSeq");
                    vTableDur.Columns.Add("DisSeq");
                    mfnAddColumn(vBand, "DisSeq", "DisSeq", mFv.GridInfo.Rows.Count, null);

                    vTable.Columns.Add("RealAppTime");
                    vTableSeq.Columns.Add("RealAppTime");
                    vTableDur.Columns.Add("RealAppTime");

                    vTable.Columns.Add("Time2");
                    vTableSeq.Columns.Add("Time2");
                    vTableDur.Columns.Add("Time2");
                    mfnAddColumn(vBand, "시간", "Time2", mFv.GridInfo.Rows.Count, null);
                }
                catch (Exception ex)
                {
                    iProMessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                }
            }
            else
            {
                // Caption-only refresh: the band and column layout stays as it is, and only the
                // date band captions and the count suffixes are rewritten.
                if (mFv.SettingValue.AppViewMode.Equals(ViewMode.Chair))
                {
                    string vAppDate = "";
                    switch ((int)this.dteAppDate.DateTime.DayOfWeek)
                    {
                        case 1: vAppDate = "(월)"; break;
                        case 2: vAppDate = "(화)"; break;
                        case 3: vAppDate = "(수)"; break;
                        case 4: vAppDate = "(목)"; break;
                        case 5: vAppDate = "(금)"; break;
                        case 6: vAppDate = "(토)"; break;
                        case 0: vAppDate = "(일)"; break;
                    }
                    vAppDate = this.dteAppDate.DateTime.ToShortDateString().Replace("-", "/").Substring(5, 5) + vAppDate;
                    bgvAppData.Bands[0].Caption = vAppDate;
                }
                else
                {
                    bgvAppData.Bands[0].Caption = dteAppDate.DateTime.ToString("yyyy년");
                    // In non-Chair modes this assumes the rebuilt layout has a second band at
                    // index 1.
                    bgvAppData.Bands[1].Caption = dteAppDate.DateTime.ToLongDateString().Substring(5);
                }

                // Only Chair and Doctor modes show counts, so Nurse and Weekly captions are left
                // untouched here.
                if (mFv.SettingValue.AppViewMode.Equals(ViewMode.Chair) || mFv.SettingValue.AppViewMode.Equals(ViewMode.Doctor))
                {
                    foreach (DataRow dr in mFv.GridInfo.Rows)
                    {
                        if (dr["AppDoctorCount"].ToString().Equals("<AppCount>"))
                        {
                            dr["AppDoctorCount"] = "(" + mFv.AppointmentData.Select("DoctorId = '" + dr["DoctorId"].ToString() + "' AND AppType <> '11' AND ChangeType not in ('2', '8', '9') AND ExecuteFlag in ('', 'N')").Count().ToString() + "/" + mFv.AppointmentData.Select("DoctorId = '" + dr["DoctorId"].ToString() + "' AND AppType <> '11' AND ChangeType <> '8'").Count().ToString() + ")";
                        }

                        if (mFv.SettingValue.AppViewMode.Equals(ViewMode.Chair))
                        {
                            if (dr["AppChairCount"].ToString().Equals("<AppCount>"))
                            {
                                dr["AppChairCount"] = "(" + mFv.AppointmentData.Select("DoctorId = '" + dr["DoctorId"].ToString() + "' AND Slot = '" + dr["Slot"].ToString() + "'  AND AppType <> '11' AND ChangeType not in ('2', '8', '9') AND ExecuteFlag in ('', 'N')").Count().ToString() + "/" + mFv.AppointmentData.Select("DoctorId = '" + dr["DoctorId"].ToString() + "' AND Slot = '" + dr["Slot"].ToString() + "' AND AppType <> '11' AND ChangeType <> '8'").Count().ToString() + ")";
                            }
                        }
                    }

                    string vGroupName = "";
                    string vAppDoc = "";
                    string vAppChair = "";

                    for (int i = 0; i < mFv.GridInfo.Rows.Count; i++)
                    {
                        if (mFv.SettingValue.AppViewMode.Equals(ViewMode.Chair))
                        {
                            if (vGroupName != mFv.GridInfo.Rows[i]["Name"].ToString())
                            {
                                if (mFv.SettingValue.AppPatientCount.Substring(0, 1).Equals("Y")) vAppDoc = " " + mFv.GridInfo.Rows[i]["AppDoctorCount"].ToString();
                            }
                            vGroupName = mFv.GridInfo.Rows[i]["Name"].ToString();

                            if (mFv.SettingValue.AppPatientCount.Length > 1 && mFv.SettingValue.AppPatientCount.Substring(1, 1).Equals("Y")) vAppChair = " " + mFv.GridInfo.Rows[i]["AppChairCount"].ToString();

                            string vDoctorName = mFv.GridInfo.Rows[i]["Name"].ToString();
                            string vChairName = mFv.GridInfo.Rows[i]["ChairName"].ToString();
                            string ADC = "";
                            string ADC2 = "";

                            try
                            {
                                bool vSkip = false;
                                // The search starts at band 1 to skip the time band and matches a
                                // column whose field "Name/ChairName" starts with this row's
                                // doctor name. It stops at the first column whose chair part
                                // matches too.
                                for (int col = 1; col < bgvAppData.Bands.Count; col++)
                                {
                                    for (int r = 0; r < bgvAppData.Bands[col].Columns.Count; r++)
                                    {
                                        // Time and DisSeq fields have no '/' part, so they are
                                        // skipped before Split(...)[1] is read.
                                        ADC = bgvAppData.Bands[col].Columns[r].FieldName.ToString().Split('/')[0];
                                        if (ADC.Contains("Time") || ADC.Contains("DisSeq"))
                                            continue;
                                        else if (ADC.Equals(vDoctorName))
                                        {
                                            ADC2 = bgvAppData.Bands[col].Columns[r].FieldName.ToString().Split('/')[1];
                                            // Only a band's first column triggers its caption
                                            // update, so each doctor band is relabelled once.
                                            if (r == 0) bgvAppData.Bands[col].Caption = mFv.GridInfo.Rows[i]["Name"].ToString() + vAppDoc;

                                            if (ADC2.Equals(vChairName))
                                            {
                                                bgvAppData.Bands[col].Columns[r].Caption = ADC2 + vAppChair;
                                                vSkip = true;
                                                break;
                                            }
                                        }
                                    }
                                    if (vSkip) break;
                                }
                            }
                            catch (Exception ex)
                            {
                                iProMessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                            }
                        }
                        else if (mFv.SettingValue.AppViewMode.Equals(ViewMode.Doctor))
                        {
                            if (mFv.SettingValue.AppPatientCount.Substring(0, 1).Equals("Y"))
                                vAppDoc = " " + mFv.GridInfo.Rows[i]["AppDoctorCount"].ToString();

                            // Doctor mode matches the column by its field name, which is the
                            // doctor Name set during the rebuild.
                            for (int r = 0; r < bgvAppData.Bands[1].Columns.Count; r++)
                            {
                                string columnName = bgvAppData.Bands[1].Columns[r].FieldName.ToString();
                                string gridName = mFv.GridInfo.Rows[i]["Name"].ToString();
                                if (columnName.Equals(gridName))
                                {
                                    bgvAppData.Bands[1].Columns[r].Caption = mFv.GridInfo.Rows[i]["Name"].ToString() + vAppDoc;
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            try
            {
                // One row is built per interval from TreatmentStartTime to TreatmentEndTime, with
                // both ends included. For example, 09:00 to 10:00 every 0h30m gives rows 09:00,
                // 09:30 and 10:00. The interval must be positive for the loop to end.
                vTable.Rows.Clear();
                vTableSeq.Rows.Clear();
                 vTableDur.Rows.Clear();

                DateTime vStart, vEnd;
                vStart = mFv.SettingValue.TreatmentTime.TreatmentStartTime;
                vEnd = mFv.SettingValue.TreatmentTime.TreatmentEndTime;
                while (vStart <= vEnd)
                {
                    DataRow vDataRow = vTable.NewRow();
                    DataRow vDataRowSeq = vTableSeq.NewRow();
                    DataRow vDataRowDur = vTableDur.NewRow();

                    // Time and Time2 use Date_Format, and mfnMakeAppData matches appointments
                    // against this exact text. RealAppTime always uses "HH:mm" so that sorting it
                    // as a string follows clock order.
                    vDataRow["Time"] = vStart.ToString(mFv.SettingValue.Date_Format);
                    vDataRowSeq["Time"] = vStart.ToString(mFv.SettingValue.Date_Format);
                    vDataRowDur["Time"] = vStart.ToString(mFv.SettingValue.Date_Format);
                    // Every generated time slot starts with DisSeq 1. An appointment with another
                    // DisSeq at the same time gets its own extra row in mfnMakeAppData.
                    vDataRow["DisSeq"] = 1;
                    vDataRowSeq["DisSeq"] = 1;
                    vDataRowDur["DisSeq"] = 1;
                    vDataRow["RealAppTime"] = vStart.ToString("HH:mm");
                    vDataRowSeq["RealAppTime"] = vStart.ToString("HH:mm");
                    vDataRowDur["RealAppTime"] = vStart.ToString("HH:mm");
                    vDataRow["Time2"] = vStart.ToString(mFv.SettingValue.Date_Format);
                    vDataRowSeq["Time2"] = vStart.ToString(mFv.SettingValue.Date_Format);
                    vDataRowDur["Time2"] = vStart.ToString(mFv.SettingValue.Date_Format);

                    // Only the Hour and Minute parts of TreatmentInterval are used as the step.
                    vStart = vStart.AddHours(mFv.SettingValue.TreatmentTime.TreatmentInterval.Hour);
                    vStart = vStart.AddMinutes(mFv.SettingValue.TreatmentTime.TreatmentInterval.Minute);

                    vTable.Rows.Add(vDataRow);
                    vTableSeq.Rows.Add(vDataRowSeq);
                    vTableDur.Rows.Add(vDataRowDur);
                }

                // The new tables replace the shared ones in mFv, so any cell content filled
                // earlier is discarded and has to be refilled by mfnMakeAppData.
                mFv.AppGridBind = vTable;
                mFv.AppShadowSeq = vTableSeq;
                mFv.AppShadowDur = vTableDur;
                mColumnNewinit = false;
            }
            catch (Exception ex)
            {
                iProMessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
            }

            vTable.Dispose();
            vTableSeq.Dispose();
            vTableDur.Dispose();
        }

       /// <summary>
       /// Places each appointment into a grid row and column, and then reorders every table by
       /// RealAppTime. It writes the display text into AppGridBind and the Seq into AppShadowSeq at
       /// the same row and column index. This relies on the three tables keeping identical row and
       /// column order.
       /// </summary>
       private void mfnMakeAppData()
        {
            for (int i = 0; i < mFv.AppointmentData.Rows.Count; i++)
            {
                DataRow mAppData = mFv.AppointmentData.Rows[i];
                DataRow dr = null;
                DataRow drSeq = null;
                DataRow drDur = null;
                bool vChk = false;

                // Appointments with AppType '11' always pass. Other appointments are filtered only
                // when at least one TreatFilter row has Choice '1', and then their TreatmentKind
                // must be one of the chosen codes.
                if (!mAppData["AppType"].ToString().Equals("11"))
                {
                    if (TreatFilter.Select("Choice = '1'").Count().Equals(0) == false)
                    {
                        string vTreatCode = mAppData["TreatmentKind"].ToString();
                        if (TreatFilter.Select("Code = '" + vTreatCode + "' AND Choice = '1'").Count() == 0)
                            continue;
                    }
                }

                // AM/PM markers are swapped for the localized markers so the text can match the
                // Time values that Date_Format produced.
                string vApptimePC = mAppData["ApptimePC"].ToString().Replace("AM", "오전").Replace("PM", "오후");
                string vDisSeq = "";
                try
                {
                    vDisSeq = mAppData["DisSeq"].ToString();
                }
                catch (Exception ex)
                {
                    iProMessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                }
                string vRealApptimePC = mAppData["RealAppTime"].ToString();

                string vColumnName = "";
                switch (mFv.SettingValue.AppViewMode)
                {
                    case ViewMode.Chair: vColumnName = mAppData["DoctorId"].ToString() + "/" + mAppData["Slot"].ToString(); break;
                    case ViewMode.Doctor: vColumnName = mAppData["DoctorId"].ToString(); break;
                    case ViewMode.Nurse: vColumnName = mAppData["NurseId"].ToString(); break;
                    default: vColumnName = mAppData["Date"].ToString(); break;
                }

                // The row is found by Time text and DisSeq together. For example, an appointment
                // at a generated slot with DisSeq 1 reuses that row, while DisSeq 2 at the same
                // time gets a new row.
                for (int j = 0; j < mFv.AppGridBind.Rows.Count; j++)
                {
                    string vTime = mFv.AppGridBind.Rows[j]["Time"].ToString();
                    string visSeq = mFv.AppGridBind.Rows[j]["DisSeq"].ToString();

                    if (vTime.Equals(vApptimePC) && visSeq.Equals(vDisSeq))
                    {
                        vChk = true;
                        dr = mFv.AppGridBind.Rows[j];
                        drSeq = mFv.AppShadowSeq.Rows[j];
                        drDur = mFv.AppShadowDur.Rows[j];
                        break;
                    }
                }

                // A new row covers an appointment whose time is off the interval grid or whose
                // DisSeq has no row yet. It is added to all three tables only after its cell is
                // set, which keeps their row positions aligned.
                if (!vChk)
                {
                    dr = mFv.AppGridBind.NewRow();
                    drSeq = mFv.AppShadowSeq.NewRow();
                    drDur = mFv.AppShadowDur.NewRow();
                    dr["Time"] = vApptimePC;
                    drSeq["Time"] = vApptimePC;
                    drDur["Time"] = vApptimePC;
                    dr["DisSeq"] = vDisSeq;
                    drSeq["DisSeq"] = vDisSeq;
                    drDur["DisSeq"] = vDisSeq;
                    dr["RealAppTime"] = vRealApptimePC;
                    drSeq["RealAppTime"] = vRealApptimePC;
                    drDur["RealAppTime"] = vRealApptimePC;
                    dr["Time2"] = vApptimePC;
                    drSeq["Time2"] = vApptimePC;
                    drDur["Time2"] = vApptimePC;
                }

                // Column lookup uses the key names of the Seq table (DoctorId/Slot, DoctorId,
                // NurseId or Date), and index j points to the same column in the display table. If
                // nothing matches, the row still gets added but shows no text.
                for (int j = 1; j < mFv.AppGridBind.Columns.Count; j++)
                {
                    // Two appointments with the same Time, DisSeq and column share one cell, so
                    // the later one replaces the earlier one's text and Seq.
                    if (vColumnName.Equals(mFv.AppShadowSeq.Columns[j].ColumnName.ToString()))
                    {
                        dr[j] = mfnMakeCellShowText(mAppData);
                        drSeq[j] = mAppData["Seq"].ToString();
                        break;
                    }
                }

                if (!vChk)
                {
                    mFv.AppGridBind.Rows.Add(dr);
                    mFv.AppShadowSeq.Rows.Add(drSeq);
                    mFv.AppShadowDur.Rows.Add(drDur);
                }
            }

            // Each table is copied and then cleared in place. Clearing keeps the same DataTable
            // objects that other code already holds, and the rows are re-added in sorted order.
            DataTable vDisTable = mFv.AppGridBind.Copy();
            DataTable vDisTableSeq = mFv.AppShadowSeq.Copy();
            DataTable vDisTableDur = mFv.AppShadowDur.Copy();
            mFv.AppGridBind.Clear();
            mFv.AppShadowSeq.Clear();
            mFv.AppShadowDur.Clear();

            DataTable[,] vTables = { { mFv.AppGridBind, vDisTable }, { mFv.AppShadowSeq, vDisTableSeq }, { mFv.AppShadowDur, vDisTableDur } };
            // vTables is a 3×2 array, so Length / Rank = 6 / 2 = 3, one pass for each target and
            // copy pair.
            for (int t = 0; t < (vTables.Length / vTables.Rank); t++)
            {
                // RealAppTime is sorted as a string. "HH:mm" text that is zero-padded sorts in
                // clock order.
                foreach (DataRow vDataRow in vTables[t, 1].Select(null, "RealAppTime"))
                {
                    // Rows with an empty Time are dropped during the rebuild.
                    if (vDataRow["Time"].ToString().Equals("")) continue;
                    DataRow vTimeRow = vTables[t, 0].NewRow();
                    foreach (DataColumn vRow in vDataRow.Table.Columns)
                    {
                        vTimeRow[vRow.ColumnName] = vDataRow[vRow.ColumnName];
                    }
                    vTables[t, 0].Rows.Add(vTimeRow);
                }
            }
        }

        /// <summary>
        /// Marks the cells in AppShadowDur that each appointment's duration covers, and only does
        /// so when the relevant setting enables it. The marker is "Y" followed by the appointment
        /// Seq.
        /// </summary>
        private void mfnMakeAppTimeZone()
        {
            // Weekly mode reads AppTimeZoneNotVisibleWeek and the other modes read
            // AppTimeZoneNotVisibleFlag. The first character being "Y" turns marking on.
            if ((mFv.SettingValue.AppViewMode.Equals(ViewMode.Weekly) && mFv.SettingValue.AppTimeZoneNotVisibleWeek.Substring(0, 1).Equals("Y")) ||
               (!mFv.SettingValue.AppViewMode.Equals(ViewMode.Weekly) && mFv.SettingValue.AppTimeZoneNotVisibleFlag.Substring(0, 1).Equals("Y")))
            {
                // The second character being "Y" means AppType '11' rows are left unmarked.
                bool vappTime = (mFv.SettingValue.AppViewMode.Equals(ViewMode.Weekly) ? mFv.SettingValue.AppTimeZoneNotVisibleWeek.Substring(1, 1) : mFv.SettingValue.AppTimeZoneNotVisibleFlag.Substring(1, 1)).Equals("Y");

                for (int appRow = 0; appRow < mFv.AppointmentData.Rows.Count; appRow++)
                {
                    try
                    {
                        DataRow dr = mFv.AppointmentData.Rows[appRow];
                        if (dr["AppType"].ToString().Equals("11") & vappTime) continue;

                        string vAppDuration = dr["Duration"].ToString(); //예약 진료 시간 
                        string vColumnName = "";

                        // The column key is built the same way as in mfnMakeAppData, so marks land
                        // in the same column as the appointment's text.
                        switch (mFv.SettingValue.AppViewMode)
                        {
                            case ViewMode.Weekly: vColumnName = dr["Date"].ToString(); break;
                            case ViewMode.Doctor: vColumnName = dr["DoctorId"].ToString(); break;
                            case ViewMode.Chair: vColumnName = dr["DoctorId"].ToString() + "/" + dr["Slot"].ToString(); break;
                            case ViewMode.Nurse: vColumnName = dr["NurseId"].ToString(); break;
                        }
                        // An empty key, for example from an unlisted view mode or a blank id, ends
                        // the whole method, and no further appointments are marked.
                        if (string.IsNullOrEmpty(vColumnName)) return;

                        /// 예약 의뢰 시간
                        DateTime vStart = Convert.ToDateTime(dr["Date"].ToString().Insert(6, "-").Insert(4, "-") + " " + dr["AppTime"]?.ToString() + ":00");
                        // The span is half-open, from the start up to start plus Duration minutes.
                        // For example, 10:00 with a Duration of 30 and 15-minute rows marks 10:00
                        // and 10:15 but not 10:30.
                        DateTime vEnd = vStart.AddMinutes(Convert.ToInt32(vAppDuration));
                        for (int i = 0; i < mFv.AppShadowDur.Rows.Count; i++)
                        {
                            // Each row's Time text is parsed on the appointment's day, which
                            // requires the Time text to parse as a clock time. If a parse fails,
                            // or the column key is missing, the exception skips the rest of that
                            // appointment only.
                            DateTime vAppTime = Convert.ToDateTime(vStart.ToString("yyyy-MM-dd ") + mFv.AppShadowDur.Rows[i]["Time"].ToString() + ":00");
                            if (vAppTime.CompareTo(vStart) >= 0 && vAppTime.CompareTo(vEnd) < 0)
                            {
                                // Filled cells are never overwritten, so when spans overlap the
                                // appointment that comes earlier in AppointmentData keeps the
                                // cell.
                                if (string.IsNullOrEmpty(mFv.AppShadowDur.Rows[i][vColumnName].ToString()))
                                    mFv.AppShadowDur.Rows[i][vColumnName] = "Y" + dr["Seq"]?.ToString();
                            }
                        }
                    }
                    catch (Exception)
                    { }
                }
            }

        }

        /// <summary>
        /// Checks and, if needed, repairs an appointment's or recall's Slot. It returns false when
        /// a column captioned p_colCaption already exists, when the Seq contains '-', or when any
        /// step throws. It returns true when the record's doctor and slot pair exists in
        /// SetDoctorChair or after the slot is reassigned.
        /// </summary>
        private bool mfnSlotErrorCheck(string p_colCaption, string p_seq, string p_appgubun)
        {
            // A DataColumn's Caption defaults to its ColumnName, so this matches the key columns
            // built by mfnMakeColumn.
            for (int i = 0; i < mFv.AppShadowDur.Columns.Count; i++)
            {
                if (mFv.AppShadowDur.Columns[i].Caption.Equals(p_colCaption))
                    return false;
            }

            try
            {
                if (p_seq.Contains("-")) return false; // 스케줄에서 온 예약은 예외처리

                // p_appgubun "A" selects the AppTime table keyed by Seq. Any other value selects
                // Recall keyed by RecallID. The table and column names come only from these fixed
                // choices, while the Seq value is passed as a parameter.
                string vTable = p_appgubun.Equals("A") ? "AppTime" : "Recall";
                string vColumn = p_appgubun.Equals("A") ? "Seq" : "RecallID";
                DataTable chkedData = Sql.ExecuteData(
                    $@"SELECT 1
  FROM {vTable} a
  JOIN SetDoctorChair b ON a.DoctorID = b.DoctorID AND a.Slot = b.Seq
 WHERE a.{vColumn} = @Seq;", new List<MySqlParameter> { new MySqlParameter("@Seq", p_seq) });
                // Any row means the record's DoctorID and Slot already point at a configured
                // chair.
                if (chkedData.Rows.Count > 0) return true;

                // The smallest chair Seq for this doctor is picked as the replacement. Min on
                // strings compares text, so "10" comes before "2". With no chairs Min returns
                // null, and nothing is updated.
                string slot = mRXDataTables.SetDoctorChairInfo.AsEnumerable().Where((table) => table.DoctorId.Equals(p_colCaption)).Select(r => r.Seq).Min();
                if (!string.IsNullOrEmpty(slot))
                    Sql.ExecuteNonQuery(string.Format(@"UPDATE {0} SET Slot = @Slot WHERE {1} = @Seq;", vTable, vColumn),
                        new List<MySqlParameter> { new MySqlParameter("@Slot", slot), new MySqlParameter("@Seq", p_seq) });
            }
            catch { return false; }
            // This is reached whether or not the update ran.
            return true;
        }

        /// <summary>
        /// Builds the text shown in one grid cell for an appointment row. The names passed on
        /// depend on the view mode.
        /// </summary>
        private string mfnMakeCellShowText(DataRow p_dataRow)
        {
            string vText = string.Empty;

            if (p_dataRow["Seq"].ToString().Contains("-"))
            {
                vText = " " + Environment.NewLine + $@"{p_dataRow["Todo"].ToString().Replace(Environment.NewLine, "")}[{p_dataRow["Duration"].ToString().Replace(Environment.NewLine, "")}]" + Environment.NewLine + " ";
            }
            else
            {
                string vTeach = "";
                string vProf = "";
                // Doctor names are looked up in SelectedDoctor table 0 by DoctorID, and nurse
                // names in table 1 by NurseID. The first match is used, and an empty name is used
                // when there is none.
                DataRow[] vTeach_dr = mFv.SelectedDoctor.Tables[0].Select($"DoctorID = '{p_dataRow["DoctorID"].ToString()}'");
                DataRow[] vProf_dr = mFv.SelectedDoctor.Tables[1].Select($"NurseID = '{p_dataRow["NurseID"].ToString()}'");
                if (vTeach_dr == null || vTeach_dr.Length == 0) vTeach = "";
                else vTeach = vTeach_dr[0]["DoctorName"].ToString();

                if (vProf_dr == null || vProf_dr.Length == 0)
                {
                    // For TreatmentKind '2', a NurseID missing from the nurse table is looked up
                    // as a DoctorID in DoctorInfo, and the first match's Name is used.
                    if (p_dataRow["TreatmentKind"].ToString().Equals("2"))
                    {
                        foreach (DoctorData vRow in mRXDataTables.DoctorInfo.Where(r => r.DoctorID.Equals(IsNull.ToStr(p_dataRow["NurseID"], ""))))
                        {
                            vProf = vRow.Name;
                            break;
                        }
                    }
                    else vProf = "";
                }
                else vProf = vProf_dr[0]["NurseName"].ToString();

                // The name that the column itself already identifies is left out: the doctor in
                // Doctor and Chair modes, the nurse in Nurse mode. Weekly shows both. Any other
                // mode returns an empty string.
                switch (mFv.SettingValue.AppViewMode)
                {
                    case ViewMode.Weekly: vText = mfnCellNewText(p_dataRow, vTeach, vProf); break;
                    case ViewMode.Doctor: vText = mfnCellNewText(p_dataRow, "", vProf); break;
                    case ViewMode.Chair: vText = mfnCellNewText(p_dataRow, "", vProf); break;
                    case ViewMode.Nurse: vText = mfnCellNewText(p_dataRow, vTeach, ""); break;
                }
            }
            return vText;
        }
        #endregion
    }
}
