/*
 * Handles a patient panel's appointment, visit and chart-image actions, with most handlers
 * reacting to grid, filter, date, checkbox and menu events. Appointment dialogs are filled either
 * from the focused appointment row or from defaults taken from patientInfo and mRXDataTables;
 * creating a new appointment reloads both lists afterwards. Filter and date changes call visitOpen
 * or apptimeOpen to reload, and double-clicking a row passes its patient ID to the main form.
 * Visit memos are edited in an inline edit form: VisitMemoChange stores the focused row in
 * mFocusedRowHandle, and GrdVisitView_ValidateRow saves the memo, reloads, then restores that
 * focus.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

using MySql.Data.MySqlClient;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.Utils;
using DevExpress.LookAndFeel;

using welroRen.Control;
using iProCloud.Interface;
using iProCloud.Model;
using iProCloud.Util;
using iProCloud.Util.RXCommon;

namespace iProCloud.iProControl.TxControl
{
    public partial class ucTXEtcInfo : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Returns a two-element array. Element 0 is C66 from the first matching TX0124 row when
        /// ordered by C34. Element 1 is the earliest date after p_appdate for the patient,
        /// formatted yyyy-MM-dd and read from Recall when p_recall is true or AppTime otherwise.
        /// Either element is an empty string when nothing is found.
        /// </summary>
        public string[] getNext(string p_id, string p_appdate, bool p_recall) {
            
            // Both SELECT statements go out as one batch, so the returned DataSet holds the TX0124
            // result as table 0 and the date result as table 1, in that order.
            string sql = "SELECT C66 FROM TX0124 WHERE C21 = @id AND C45 = @appdate AND C85 = '0800' AND C76 = 'Y' ORDER BY C34 Limit 1;\r\n";
            if(p_recall)
                sql += @"SELECT CASE WHEN COUNT(*) > 0 THEN DATE_FORMAT(Min(RecallDate), '%Y-%m-%d') ELSE '' END FROM Recall WHERE ID = @id AND RecallDate > @appdate AND ChangeType = '1';";
            else
                sql += @"SELECT CASE WHEN COUNT(*) > 0 THEN DATE_FORMAT(Min(AppDate), '%Y-%m-%d') ELSE '' END FROM AppTime WHERE ID = @id AND AppDate > @appdate AND ChangeType = '1';";

            List<MySqlParameter> parameters = new List<MySqlParameter>
            {
                new MySqlParameter("@id", p_id),
                new MySqlParameter("@appdate", p_appdate)
            };

            DataSet ds = Sql.ExecuteDataSet(sql, parameters);

            // The TX0124 query can return no rows at all, so the row count is checked before
            // reading the first cell.
            string result1 = ds.Tables[0].Rows.Count > 0 ? IsNull.ToStr(ds.Tables[0].Rows[0][0], "") : "";
            string result2 = ds.Tables[1].Rows.Count > 0 ? IsNull.ToStr(ds.Tables[1].Rows[0][0], "") : "";

            string[] result = { result1, result2 };

            return result;
        }
        
        private void gridView2_DoubleClick(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, so there is nothing to open.
            if (gridView2.FocusedRowHandle < 0) return;

            // Only the first 10 characters of the AppDate text, the date part, are kept and joined
            // with the AppTime text before conversion; a shorter or non-date string makes this
            // line throw.
            DateTime date = Convert.ToDateTime(gridView2.GetFocusedRowCellValue("AppDate").ToString().Substring(0,10) + " " + gridView2.GetFocusedRowCellValue("AppTime").ToString());

            RX_AppTime._SelectedCellDetails appdts = new RX_AppTime._SelectedCellDetails(
                        gridView2.GetFocusedRowCellValue("Seq").ToString()
                        , ""
                        , null
                        , 0
                        , 0
                        , date
                        , gridView2.GetFocusedRowCellValue("ID").ToString()
                        , gridView2.GetFocusedRowCellValue("Name").ToString()
                        , gridView2.GetFocusedRowCellValue("DoctorID").ToString()
                        , gridView2.GetFocusedRowCellValue("NurseID").ToString()
                        , "N"
                        , Convert.ToInt32(gridView2.GetFocusedRowCellValue("AppColor"))
                        , Convert.ToInt32(gridView2.GetFocusedRowCellValue("AppColorF").ToString())
                        , gridView2.GetFocusedRowCellValue("Todo").ToString()
                        , ""
                        , ""
                    );

            string appTime = gridView2.GetFocusedRowCellValue("AppTime").ToString();

            using (RXPopUp.CreateSetApp frm = new RXPopUp.CreateSetApp(gridView2.GetFocusedRowCellValue("AppType").ToString(),
                    gridView2.GetFocusedRowCellValue("Seq").ToString(),
                    gridView2.GetFocusedRowCellValue("DoctorID").ToString(),
                    Convert.ToInt32(gridView2.GetFocusedRowCellValue("Duration").ToString().Replace("분", "")), //p_AppTerm,
                    gridView2.GetFocusedRowCellValue("AppDate").ToString().Substring(0, 10).Replace("-", ""),
                    appTime,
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
                    ""
                    ))
            {
                // The dialog shares this control's data tables and gets a PatientInfo built from
                // the focused row's ID, not the panel's current patient.
                frm.mRXDataTables = mRXDataTables;
                frm.mSearchPatient = new PatientInfo(gridView2.GetFocusedRowCellValue("ID").ToString());
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the appointment dialog for a new booking. It uses the current patient's visit
        /// doctor, the default term from the appointment settings, today's date with dashes
        /// removed, 09:00 in slot 1, and -1 for both colour values.
        /// </summary>
        private void TsmiApp_새예약하기_Click(object sender, EventArgs e)
        {
            using (RXPopUp.CreateSetApp frm = new RXPopUp.CreateSetApp(
                                                    "0", //새예약
                                                    "", //예약seq
                                                    patientInfo.VisitDoctorID,
                                                    mRXDataTables.SelectAppointmentSetting.AppTerm,
                                                    DateTime.Now.ToShortDateString().Replace("-", ""), //예약날짜
                                                    "09:00", //예약시간
                                                    "1", //예약슬럿
                                                    "", //예약간호사
                                                    "", //입력자
                                                    "", //예약기록
                                                    -1,
                                                    -1,
                                                    "", //예약메모
                                                    "", //예약할내용
                                                    "", //예약실행여부
                                                    false, //아침예약Flag
                                                    "0",//staTus
                                                    "A" //Asssign
                                                    ,"1" //chagnetype
                                                    ,"N" //SMS전송
                                                    ,""
                                                    ,"" //niceItemKey
                                                    ))
            {
                frm.mRXDataTables = mRXDataTables;
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.mSearchPatient = patientInfo;
                frm.ShowDialog();
            }
            // Both lists are reloaded once the dialog closes, whatever the user did in it.
            recentApptimeOpen();
            apptimeOpen();
        }

        /// <summary>
        /// Closing the filter drop-down and committing its value both reload the visit list.
        /// </summary>
        private void cboFilter_QueryCloseUp(object sender, CancelEventArgs e)
        {
            visitOpen();
        }

        private void cboFilter_QueryResultValue(object sender, QueryResultValueEventArgs e)
        {
            visitOpen();
        }

        private void chkAllApp_CheckedChanged(object sender, EventArgs e)
        {
            // The master box pushes its state onto the three appointment-type boxes; the visit
            // handler below does the same for four boxes.
            chkApp0.Checked = chkApp1.Checked = chkApp2.Checked = chkAllApp.Checked;
        }
        private void chkAllVisit_CheckedChanged(object sender, EventArgs e)
        {
            chkVisit0.Checked = chkVisit1.Checked = chkVisit2.Checked = chkVisit3.Checked = chkAllVisit.Checked;
        }
        private void cboAppStatus_QueryResultValue(object sender, QueryResultValueEventArgs e)
        {
            apptimeOpen();
        }

        private void cboAppStatus_QueryCloseUp(object sender, CancelEventArgs e)
        {
            apptimeOpen();
        }
        private void dteVisit_ValueChanged(object sender, EventArgs e)
        {
            visitOpen();
        }

        private void dteAppDate_ValueChanged(object sender, EventArgs e)
        {
            apptimeOpen();
        }
        private void GrdVisitView_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (e.Clicks == 2)
                {
                    // Stops when the helper reports the double-click position as an empty row.
                    if (GridObjectMgr.CheckEmptyRow(sender, e.Location)) return;

                    ((ICommon)Program.MainForm).SendSearchedPatientInfo(GrdVisitView.GetFocusedRowCellValue("ID").ToString());
                }
            }
        }
        private void GrdAppDataView_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (e.Clicks == 2)
                {
                    if (GridObjectMgr.CheckEmptyRow(sender, e.Location)) return;
                    // An empty ID marks an appointment for an unregistered patient, which cannot
                    // be sent to the main form.
                    if (GrdAppDataView.GetFocusedRowCellValue("ID").ToString().Equals(""))
                    {
                        iProMessageBox.Show("미등록환자는 선택할 수 없습니다.", "환자선택");
                        return;
                    }
                    ((ICommon)Program.MainForm).SendSearchedPatientInfo(GrdAppDataView.GetFocusedRowCellValue("ID").ToString());
                }
            }
        }


        private void picImage_MouseUp(object sender, MouseEventArgs e)
        {
            
            // The context menu only appears while an image is loaded.
            if (picImage.Image == null) return;
            if (e.Button == MouseButtons.Right)
            {
                contextMenuStrip2.Show(Cursor.Position);
            }
        }

        private void tsmFixPic_Click(object sender, EventArgs e)
        {
            // Tag holds the TXChart behind the displayed image; its MasterKey picks the TX0124 row
            // to update.
            if (picImage.Tag == null) return;

            TXChart t = (TXChart)picImage.Tag;

            // Sets C03 to 'N' and stamps the acting user and the current time into C98 and C99.
            string query = @"
            Update Tx0124
            Set C03 = 'N'
	            ,C98 = @userId
	            ,C99 = NOW()
            Where  C34  =  @masterKey ; ";

            List<MySqlParameter> parameters = new List<MySqlParameter>
            {
                new MySqlParameter("@userId", LoginInfo.UserID),
                new MySqlParameter("@masterKey", t.MasterKey)
            };

            int dialogMizon = Sql.ExecuteNonQuery(query, parameters);
            // Only when a row actually changed is a work-log entry written and the image and tag
            // cleared, which also stops the menu from showing again for that image.
            if (dialogMizon > 0) {
                Main.MakeWorkLog("진료입력", patientInfo.ID, patientInfo.ChartID
                            , $"고정서식보내기 상태 변경"
                            , 401, t.MasterKey);
                picImage.Image = null;
                picImage.Tag = null;
            }
        }

        private void StripVisitMemo_Click(object sender, EventArgs e)
        {
            VisitMemoChange();
        }

        /// <summary>
        /// Does nothing when the grid is empty or mRXCommon.mVisitTodoFlag is off. The focused row
        /// handle is saved so GrdVisitView_ValidateRow can restore it after reloading. Editing mode
        /// and Col7's edit permission are turned on just long enough to show the edit form, then
        /// reset so the grid stays read-only otherwise.
        /// </summary>
        private void VisitMemoChange()
        {
            if (GrdVisitView.RowCount <= 0 || !mRXCommon.mVisitTodoFlag) return;
            mFocusedRowHandle = GrdVisitView.FocusedRowHandle;
            GrdVisitView.OptionsBehavior.EditingMode = GridEditingMode.EditFormInplaceHideCurrentRow;
            Col7.OptionsColumn.AllowEdit = true;
            GrdVisitView.ShowEditForm();
            GrdVisitView.OptionsBehavior.EditingMode = GridEditingMode.Default;
            Col7.OptionsColumn.AllowEdit = false;
        }

        private void GrdVisitView_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 opens the same memo editor as the menu item.
            if (e.KeyData.Equals(Keys.F2)) VisitMemoChange();
        }

        private void GrdVisitView_EditFormPrepared(object sender, EditFormPreparedEventArgs e)
        {
        }

        private void GrdVisitView_ShowingPopupEditForm(object sender, ShowingPopupEditFormEventArgs e)
        {
            // The form gets a fixed width and the patient's name in its title. Maximize and close
            // boxes are removed, so it is closed through its buttons.
            e.EditForm.Width = 520;
            e.EditForm.Text = GrdVisitView.GetFocusedRowCellValue("Name").ToString() + " 접수메모 변경";
            e.EditForm.MaximizeBox = false;
            e.EditForm.CloseBox = false;
            e.EditForm.StartPosition = FormStartPosition.Manual;
            // When the tab is narrower than the form, the form is shifted left so their right
            // edges line up. For example, a 400-wide tab at screen x 1000 with a 520-wide form
            // gives x = 1000 - 120 = 880, so the form spans 880 to 1400, as the tab's right edge
            // does.
            if (tabVisit.Width < e.EditForm.Width)
            {
                int x = tabVisit.PointToScreen(Point.Empty).X - (e.EditForm.Width - tabVisit.Width);
                e.EditForm.Location = new Point(x, e.EditForm.Location.Y);
            }
            // Walks the container, then its panels, then their children, matching button classes
            // by type name to relabel the update and cancel buttons.
            foreach (Control ct in e.EditForm.Controls)
            {
                if (ct.GetType() == typeof(DevExpress.XtraGrid.EditForm.Helpers.Controls.EditFormContainer))
                {
                    foreach (Control ct1 in ct.Controls)
                    {
                        if (ct1.GetType() == typeof(DevExpress.XtraEditors.PanelControl))
                        {
                            foreach (Control ct2 in ct1.Controls)
                            {
                                if (ct2.GetType().Name == "EditFormUpdateButton")
                                {
                                    DevExpress.XtraEditors.SimpleButton sb = (DevExpress.XtraEditors.SimpleButton)ct2;
                                    sb.Text = "수정";
                                }
                                else if (ct2.GetType().Name == "EditFormCancelButton")
                                {
                                    DevExpress.XtraEditors.SimpleButton sb = (DevExpress.XtraEditors.SimpleButton)ct2;
                                    sb.Text = "취소";
                                }
                            }
                        }
                    }
                }
            }
            SendKeys.Send("{RIGHT}");
        }
        private void GrdVisitView_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            // Row validation also fires outside memo editing; only a visible edit form means a
            // memo change should be saved.
            if (!GrdVisitView.IsEditFormVisible) return;

            DataRow dr = ((DataRowView)e.Row).Row;
            string ret = mRXCommon.VisitMemoChange(IsNull.ToStr(dr["VisitID"]), GrdVisitView.GetFocusedRowCellValue("ID").ToString(), GrdVisitView.GetFocusedRowCellValue("ChartID").ToString(), IsNull.ToStr(dr["ToDo"]), true);

            if (!ret.Equals("OK"))
                iProMessageBox.Show(ret, "접수메모 수정 오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
            {
                // After a successful save, both this list and the main form's visit view are
                // reloaded.
                visitOpen();
                ((IVisit)Program.MainForm).SendVisitReload();
            }

            // The reload can move focus, so the handle saved in VisitMemoChange is put back
            // whether or not the save succeeded.
            GrdVisitView.FocusedRowHandle = mFocusedRowHandle;
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit dispose, not during
            // finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
