/*
 * Loads and saves the appointment board settings. On Load it reads the on/off flag through page
 * action S, then fills a grid of staff with a Y/N manager checkbox through action Q. UpdateSave
 * writes the flag with CU and then sends one U call per row whose manager value was changed.
 * SettingSaveMode can hide the form's own save and close buttons when another screen drives the
 * save.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using iProCloud.DBService;
using iProCloud.Model;
using MySql.Data.MySqlClient;
using welroRen.Control;

namespace iProCloud.RXPopUp
{
    /// <summary>
    /// 예약 게시판 설정: whether the appointment board is used (AppointmentSetting.AppBoardView) and which staff manage it
    /// (Doctor.ManagerYN); page CreateAppBoardView S/Q/CU/U. Embedded in the appointment settings the host calls UpdateSave.
    /// </summary>
    public class CreateAppBoardView : XtraForm
    {
        private readonly DBAppoint _dbAppoint = new DBAppoint();
        private readonly CheckEdit chkUse = new CheckEdit { Text = "예약 게시판 사용" };
        private readonly GridControl grdUser = new GridControl();
        private readonly GridView grdUserView = new GridView();
        private readonly RepositoryItemCheckEdit chkGranted = new RepositoryItemCheckEdit { ValueChecked = "Y", ValueUnchecked = "N" };
        private readonly SimpleButton btnSave = new SimpleButton { Text = "저 장" };
        private readonly SimpleButton btnClose = new SimpleButton { Text = "닫 기" };

        public CreateAppBoardView()
        {
            Name = "CreateAppBoardView";
            Text = "예약 게시판 설정";
            chkUse.SetBounds(12, 10, 200, 24);
            grdUser.SetBounds(12, 40, 360, 320);
            grdUser.MainView = grdUserView;
            grdUser.RepositoryItems.Add(chkGranted);
            grdUserView.GridControl = grdUser;
            grdUserView.OptionsView.ShowGroupPanel = false;
            GridColumn colGranted = new GridColumn { FieldName = "Granted", Caption = "관리자", Visible = true, VisibleIndex = 0, Width = 60, ColumnEdit = chkGranted };
            GridColumn colName = new GridColumn { FieldName = "DocName", Caption = "이름", Visible = true, VisibleIndex = 1, Width = 200 };
            colName.OptionsColumn.AllowEdit = false;
            grdUserView.Columns.AddRange(new GridColumn[] { colGranted, colName });
            btnSave.SetBounds(200, 368, 80, 25);
            btnClose.SetBounds(292, 368, 80, 25);
            // The saved message is shown without checking what the database calls returned.
            btnSave.Click += (s, e) => { UpdateSave(); iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_SAVE, Text); };
            btnClose.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { chkUse, grdUser, btnSave, btnClose });
            ClientSize = new Size(384, 403);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Load += (s, e) => mfnCommonOpen();
        }

        /// <summary>False when embedded: the host saves, so the own buttons are hidden.</summary>
        public void SettingSaveMode(bool pSelfSave)
        {
            btnSave.Visible = pSelfSave;
            btnClose.Visible = pSelfSave;
        }

        private void mfnCommonOpen()
        {
            DataTable dt = _dbAppoint.ExecuteData(Name, "S", null);
            // An empty result leaves the box unchecked; only an exact "Y" turns it on.
            chkUse.Checked = dt.Rows.Count > 0 && dt.Rows[0]["AppBoardView"].ToString().Equals("Y");
            // Both filters are passed as "A"; the returned table becomes the grid source that
            // UpdateSave later walks.
            grdUser.DataSource = _dbAppoint.ExecuteData(Name, "Q", new List<MySqlParameter> { new MySqlParameter("@iGubun", "A"), new MySqlParameter("@iDoc", "A") });
        }

        public void UpdateSave()
        {
            // Commits a checkbox still being edited, so its value reaches the DataTable and marks
            // that row Modified before the loop reads it.
            grdUserView.CloseEditor();
            // The use flag is written on every call, whether or not it changed.
            _dbAppoint.ExecuteNonQuery(Name, "CU", new List<MySqlParameter> { new MySqlParameter("@iUse", chkUse.Checked ? "Y" : "N") });
            // Nothing is sent for rows when the grid was never loaded, since the data source is
            // then not a DataTable; rows in any state other than Modified are skipped.
            if (grdUser.DataSource is DataTable dt)
                foreach (DataRow dr in dt.Rows)
                    if (dr.RowState == DataRowState.Modified)
                        _dbAppoint.ExecuteNonQuery(Name, "U", new List<MySqlParameter> { new MySqlParameter("@iManager", dr["Granted"].ToString()),
                            new MySqlParameter("@iUserID", LoginInfo.UserID), new MySqlParameter("@iDocID", dr["DocID"].ToString()) });
        }
    }
}
