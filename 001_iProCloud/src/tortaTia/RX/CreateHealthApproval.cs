/*
 * Lists health-maintenance approval records in a grid and lets the user cancel one. Every refresh
 * goes through mfnCommonOpen, which builds its filters from the patient search box, the date-type
 * combo, the date range and the status radio group, then binds the result of the "Q" query. The
 * patient search box, the radio group, the date range and the read button all refresh the grid. A
 * patient can also be pushed in through PatientInfo, and Activated reapplies it. The context
 * menu's cancel item first sends an M5 request, then runs the "C" command, and on success writes a
 * work log and removes the row from the grid.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using iProCloud.DBService;
using iProCloud.Interface;
using iProCloud.iProControl.ComControl;
using iProCloud.Model;
using iProCloud.Util;
using welroRen.Control;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace iProCloud.RX
{
    public partial class CreateHealthApproval : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Only mstrMessageCode and mstrMessage are read here, as arguments to HealthAppLog. All
        /// five are reset to "" after a successful cancel.
        /// </summary>
        private string mstrCancelType = null;
        private string mstrHealthBalance = null;
        private string mstrMessageCode = null;
        private string mstrMessage = null;
        private string mstrMessageType = null;
        private dbReceipt _dbReceipt = null;
        /// <summary>
        /// Kept so that Activated can restore the same patient filter each time the form regains
        /// focus.
        /// </summary>
        private PatientInfo patientInfo;

        public PatientInfo PatientInfo
        {
            set
            {
                // A null value is ignored, so the previous patient, the search box and the grid
                // all stay unchanged.
                if (value is null)
                    return;

                patientInfo = value;

                ucTextHelpPatient1.SearchID = patientInfo.ID;
                ucTextHelpPatient1.SearchName = patientInfo.Name;
                ucTextHelpPatient1.SearchChartID = patientInfo.ChartID;

                mfnCommonOpen();
            }
        }

        public CreateHealthApproval()
        {
            InitializeComponent();
            _dbReceipt = new dbReceipt();
        }

        private void mfnCommonOpen()
        {
            // Maps the combo index to a date-type code: 1 gives "A", 2 gives "T" and 3 gives "C".
            // Index 0 or no selection gives "".
            var OrcDate = cboDate.SelectedIndex == 1 ? "A" : cboDate.SelectedIndex == 2 ? "T" : cboDate.SelectedIndex == 3 ? "C" : "";
            // The picked date range is used only when no patient ID is set and the combo is not on
            // index 0. Otherwise the range is 00000000 to 99999999, so choosing a patient shows
            // all of that patient's rows whatever dates are picked. The radio group maps 0 to "",
            // 1 to "N" and 2 to "Y".
            List<MySqlParameter> parameters = new List<MySqlParameter>
                {
                    new MySqlParameter("@iID", ucTextHelpPatient1.SearchID),
                    new MySqlParameter("@iAppDAteF", string.IsNullOrWhiteSpace(ucTextHelpPatient1.SearchID) && cboDate.SelectedIndex != 0 ? ucSearchDate1.DTFrom : "00000000"),
                    new MySqlParameter("@iAppDAteT", string.IsNullOrWhiteSpace(ucTextHelpPatient1.SearchID) && cboDate.SelectedIndex != 0 ? ucSearchDate1.DTTo : "99999999"),
                    new MySqlParameter("@iCancelFlag", RdoFlag.SelectedIndex == 0 ? "" : RdoFlag.SelectedIndex == 1 ? "N" : "Y"),
                    new MySqlParameter("@iDateFlag", OrcDate)
                };

            GrdPatient.DataSource = null;
            GrdPatient.DataSource = _dbReceipt.ExecuteData(this.Name, "Q", parameters);
            // Resizes the indicator column after rebinding, since the row count, and with it the
            // width of the number drawn there, may have changed.
            GridObjectMgr.SetIndicatorWidth(gridView1);

        }

        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Shows 1-based row numbers, so handle 0 is drawn as "1". Negative handles keep their
            // default text.
            if (e.RowHandle >= 0) e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        private bool RequestM5()
        {
            // Builds the request from the focused row's ID, CfhcCfrNo and TreatDate. Dashes are
            // stripped from TreatDate, so a dashed date becomes eight digits. Callers must make
            // sure a row is focused first.
            InsInfoMgr insInfoMgr = new InsInfoMgr(gridView1.GetFocusedRowCellValue("ID").ToString());

            insInfoMgr.CfhcCfrNo = gridView1.GetFocusedRowCellValue("CfhcCfrNo").ToString();
            insInfoMgr.TreatDate = gridView1.GetFocusedRowCellValue("TreatDate").ToString().Replace("-","");
            return insInfoMgr.RequestM5();
        }

        private void TxtName_KeyDown(object sender, KeyEventArgs e)
        {
            KeyObjectMgr.EnterKeySend(e);
        }

        private void DteAppDateF_KeyDown(object sender, KeyEventArgs e)
        {
            KeyObjectMgr.EnterKeySend(e);
        }

        private void DteAppDateT_KeyDown(object sender, KeyEventArgs e)
        {
            KeyObjectMgr.EnterKeySend(e);
        }

        private void RdoFlag_SelectedIndexChanged(object sender, EventArgs e)
        {
            mfnCommonOpen();
        }

        public void CreateHealthApproval_Activated(object sender, EventArgs e)
        {
            // Does nothing unless a patient with a non-blank ID was set through PatientInfo.
            if (patientInfo == null || string.IsNullOrWhiteSpace(patientInfo.ID))
                return;

            ucTextHelpPatient1.SearchID = patientInfo.ID;
            ucTextHelpPatient1.SearchName = patientInfo.Name;
            ucTextHelpPatient1.SearchChartID = patientInfo.ChartID;

            mfnCommonOpen();
        }

        private void ucTextHelpPatient1_DTSelectedValue(object sender, EventArgs e)
        {
            // Refreshes the grid first, then passes the chosen ID to the main form.
            mfnCommonOpen();

            ((ICommon)Program.MainForm).SendSearchedPatientInfo(ucTextHelpPatient1.SearchID);
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void 승인취ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridView1.FocusedRowHandle < 0)
                return;

            // Rows without a confirmation number cannot be cancelled.
            if (gridView1.GetFocusedRowCellValue("CfhcCfrNo").ToString() == "")
            {
                iProMessageBox.Show("승인취소 처리할 내역을 선택 해야 합니다.");
                return;
            }

            // When the M5 request fails, only a log entry is written, and the local cancel below
            // still runs.
            if (!RequestM5())
            {
                iProCloud.Util.InsInfoMgr.HealthAppLog(mstrMessageCode, mstrMessage, "M5");
            }

            List<MySqlParameter> parameters = new List<MySqlParameter>
                {
                    new MySqlParameter("@iCfhcCfrNo", gridView1.GetFocusedRowCellValue("CfhcCfrNo").ToString()),
                    new MySqlParameter("@iReceiptID", gridView1.GetFocusedRowCellValue("ReceiptID").ToString()),
                    new MySqlParameter("@iUserID", LoginInfo.UserID)
                };

            // A count above zero is treated as success. The row is then deleted from the grid
            // directly, without re-querying.
            int nDataCount = _dbReceipt.ExecuteNonQuery(this.Name, "C", parameters);
            if (nDataCount > 0)
            {
                // Logs the patient ID, chart ID and confirmation number under work code 504.
                Main.MakeWorkLog(this.Text, gridView1.GetFocusedRowCellValue("ID").ToString(), gridView1.GetFocusedRowCellValue("ChartID").ToString(), "진료내역승인취소", 504, -1, gridView1.GetFocusedRowCellValue("CfhcCfrNo").ToString());
                iProMessageBox.Show("승인 취소 되었습니다.");
                gridView1.Focus();
                gridView1.DeleteRow(gridView1.FocusedRowHandle);
                mstrCancelType = "";
                mstrHealthBalance = "";
                mstrMessageCode = "";
                mstrMessage = "";
                mstrMessageType = "";
            }
            else
            {
                iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_ERRCANCEL);
            }
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {

        }

        private void ucSearchDate1_DTDateChanged(object Sender, ucSearchDate.SearchDateEventAgrs e)
        {
            mfnCommonOpen();
        }

        private void cboDate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 disables the date picker, matching mfnCommonOpen, which ignores the dates in
            // that case.
            ucSearchDate1.Enabled = cboDate.SelectedIndex != 0;
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            mfnCommonOpen();
        }

        private void CreateHealthApproval_Load(object sender, EventArgs e)
        {
            // Setting index 1 raises cboDate_SelectedIndexChanged, which enables the date picker
            // when the form opens.
            cboDate.SelectedIndex = 1;
        }

        private void BtnFunctionExcel_Click(object sender, EventArgs e)
        {
            // The Excel button starts out hidden, so this handler runs only if something makes the
            // button visible.
            GridObjectMgr.FunctionExcel(GrdPatient, "", "");
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {

        }

        private void gridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // With no focused row, the grid's own menu is allowed. Otherwise that menu is
            // suppressed and the custom strip is shown at the cursor.
            if (gridView1.RowCount < 0 || gridView1.FocusedRowHandle < 0)
            {
                e.Allow = true;
                return;
            }

            e.Allow = false;

            // A non-blank CancelDate marks a row as already cancelled, so the cancel item is
            // hidden for it.
            if (!string.IsNullOrWhiteSpace(gridView1.GetFocusedRowCellValue("CancelDate").ToString())) 
            {
                승인취ToolStripMenuItem.Visible = false; 
            }
            else 승인취ToolStripMenuItem.Visible = true;


            contextMenuStrip1.Show(Control.MousePosition);
        }

        private void 환자선택ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridView1.RowCount < 0 || gridView1.FocusedRowHandle < 0)
                return;

            // Sends the row's patient ID to the main form only when no patient filter is set in
            // the search box.
            if (!string.IsNullOrWhiteSpace(ucTextHelpPatient1.SearchID))
                return;

            ((ICommon)Program.MainForm).SendSearchedPatientInfo(gridView1.GetFocusedRowCellValue("ID").ToString());
        }
    }
}
