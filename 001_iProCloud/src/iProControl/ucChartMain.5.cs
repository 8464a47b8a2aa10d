/*
 * Manages the treatment plan grid of the patient chart control, along with its window style, F8
 * key routing and disposal. Drawing handlers build group headers and cell visuals from the hidden
 * Status, DoctorName, Tooth1–Tooth4, IsRealTreatNm and C85 row values. The plan dialog opens
 * either for a new plan or for the focused row's plan, and the plans are reloaded with txPlanOpen
 * after it closes. Context-menu handlers call UpdatePlanStatus, which checks permission, asks for
 * confirmation and runs the stored procedure. Only when that succeeds does refreshPlanStatus write
 * the matching bracketed label into the focused row, which the cell drawing then reads for colour
 * and strike-through without a reload.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using iProCloud.DBService;
using iProCloud.Model;
using welroRen;
using welroRen.Class;
using welroRen.Control;
using iProCloud.Interface;
using iProCloud.iProControl.TxControl;

namespace iProCloud.iProControl
{
    public partial class ucChartMain : DevExpress.XtraEditors.XtraUserControl, ICommon, ISelectSubMenu, ITXSendHistory, GALRERIABundleClick, ITXFind, ITXRefreshTeethStatus, ITXRefresh, ITXSendF8, ITXRefreshTXEtcInfo
    {
        #region Declare constructors

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                // Clearing this style bit removes WS_CLIPCHILDREN from the window's creation
                // parameters, so the control's own painting is no longer clipped around the areas
                // covered by child controls.
                createParams.Style &= ~0x2000000; // Turn off WS_CLIPCHILDREN
                return createParams;
            }
        }

        /// <summary>
        /// 코어 프로그램 기본 문구 저장을 위해 변경됨 F8 특이건
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F8)
            {
                // In tablet mode F8 also triggers the tablet's insert button. The key is still
                // passed to the base handler, so it is not consumed here and other handlers see it
                // as well.
                if (chartInputMode == ChartInputMode.Tablet)
                {
                    tablet.btnInsert.PerformClick();
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // The chart filter is saved on every Dispose call, whatever the value of disposing,
            // and before the designer components are released.
            ucChart1.SaveFilter();
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void grdTreatPlanView_CustomDrawGroupRow(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo gridGroupRowInfo =
                    e.Info as
                        DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo;
                if (gridGroupRowInfo == null)
                    return;

                // The group value text is split on '|' and needs at least three parts. Status and
                // DoctorName are read from the group's first child data row. For "A|B|C" the
                // header becomes "A  doctor  status  C", and part B is not shown. Fewer parts
                // blank the header, and any exception leaves the default drawing.
                string[] chk = gridGroupRowInfo.GroupValueText.Split('|');
                int childControllerRow = ((DevExpress.Data.GroupRowInfo)gridGroupRowInfo.RowKey).ChildControllerRow;
                if (chk.Length > 2)
                    gridGroupRowInfo.GroupText = string.Format("{0}  {3}  {2}  {1}", chk[0], chk[2],
                        grdTreatPlanView.GetRowCellValue(childControllerRow, "Status") == null
                            ? "" : grdTreatPlanView.GetRowCellValue(childControllerRow, "Status").ToString()
                        , grdTreatPlanView.GetRowCellValue(childControllerRow, "DoctorName") == null
                            ? "" : grdTreatPlanView.GetRowCellValue(childControllerRow, "DoctorName"));
                else
                    gridGroupRowInfo.GroupText = "";
            }
            catch { }
        }

        private void grdTreatPlanView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            try
            {
                // Negative handles are group or other non-data rows, which have no plan values to
                // draw.
                if (e.RowHandle < 0)
                    return;

                if (e.Column.Name.Equals("colPlanTooth"))
                {
                    try
                    {
                        // The four tooth fields are joined in order, with missing ones treated as
                        // empty, and the result is drawn as a tooth diagram at a fixed height of
                        // 32 across the cell's width.
                        string ToothValue = string.Format("{0}{1}{2}{3}",
                            grdTreatPlanView.GetRowCellValue(e.RowHandle, "Tooth1") == null
                                ? "" : grdTreatPlanView.GetRowCellValue(e.RowHandle, "Tooth1").ToString(),
                            grdTreatPlanView.GetRowCellValue(e.RowHandle, "Tooth2") == null
                                ? "" : grdTreatPlanView.GetRowCellValue(e.RowHandle, "Tooth2").ToString(),
                            grdTreatPlanView.GetRowCellValue(e.RowHandle, "Tooth3") == null
                                ? "" : grdTreatPlanView.GetRowCellValue(e.RowHandle, "Tooth3").ToString(),
                            grdTreatPlanView.GetRowCellValue(e.RowHandle, "Tooth4") == null
                                ? "" : grdTreatPlanView.GetRowCellValue(e.RowHandle, "Tooth4").ToString());

                        DrawTeeth.CellDrawTeethPlan(e.Cache, ToothValue, e.Bounds.Left, e.Bounds.Top, e.Bounds.Width,
                            32);
                    }
                    catch { }
                }
                else if (e.Column.Name.Equals("colMain") || e.Column.Name.Equals("colMemo") || e.Column.Name.Equals("colPrice"))
                {
                    string result = grdTreatPlanView.GetRowCellValue(e.RowHandle, "IsRealTreatNm") == null
                            ? "" : grdTreatPlanView.GetRowCellValue(e.RowHandle, "IsRealTreatNm").ToString();

                    // Rows labelled cancelled or on hold get strike-through text. Completed rows
                    // are filled grey from one pixel left of the cell, with a width of the grid
                    // width minus the tooth column, so the fill can run past this cell's right
                    // edge.
                    if (result.Contains("취소") || result.Contains("보류"))
                    {
                        e.Appearance.Font = new Font(e.Appearance.Font.Name, e.Appearance.Font.Size, FontStyle.Strikeout);
                    }
                    else if (result.Contains("완료"))
                        e.Cache.FillRectangle(Brushes.Gainsboro, e.Bounds.X-1, e.Bounds.Y,grdTreatPlan.Width - colPlanTooth.Width, e.Bounds.Height);
                }
                else if (e.Column.FieldName.Equals("IsRealTreatNm"))
                {
                    // This read has no null check. A null status throws, the outer catch swallows
                    // it, and the cell keeps its default colour.
                    string result = grdTreatPlanView.GetRowCellValue(e.RowHandle, "IsRealTreatNm").ToString();
                    // The status colours are green for in progress, red for cancelled and blue for
                    // completed. Any other label keeps the default colour.
                    if (result.Contains("진행"))
                        e.Appearance.ForeColor = Color.Green;
                    else if (result.Contains("취소"))
                        e.Appearance.ForeColor = Color.Red;
                    else if (result.Contains("완료"))
                        e.Appearance.ForeColor = Color.Blue;
                }
            }
            catch { }
        }

        private void grdTreatPlanView_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            // Rows without a C85 value keep the column's default editor.
            if (e.RowHandle < 0 || grdTreatPlanView.GetRowCellValue(e.RowHandle, "C85") == null)
                return;

            if (e.Column.Name.Equals("colMain"))
            {
                // C85 codes P, C and S show the main column with the picture editor, which is
                // looked up by name in the grid's repository. Every other code uses the memo
                // editor.
                if (grdTreatPlanView.GetRowCellValue(e.RowHandle, "C85").ToString().Equals("P") ||
                    grdTreatPlanView.GetRowCellValue(e.RowHandle, "C85").ToString().Equals("C") ||
                    grdTreatPlanView.GetRowCellValue(e.RowHandle, "C85").ToString().Equals("S"))
                {
                    e.RepositoryItem = grdTreatPlan.RepositoryItems["repositoryItemPictureEdit1"];
                }
                else
                    e.RepositoryItem = repositoryItemMemoEdit8;
            }
        }

        private void grdTreatPlanView_DoubleClick(object sender, EventArgs e)
        {
            if (grdTreatPlanView.FocusedRowHandle < 0)
                return;
            using (iProCloud.TX.CreateTxPlan frm = new TX.CreateTxPlan())
            {
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.PatientInfo = _selectPatient;
                // The treating doctor is the combo's code, falling back to the login default when
                // the combo is empty.
                frm.TreatDoctor = ucDoctorCombo1.SearchCode == "" ? LoginInfo.DefaultID : ucDoctorCombo1.SearchCode;
                frm.TxSettingItems = txSettingItems;
                if (dicUseDefaultList.ContainsKey(ucDoctorCombo1.SearchCode + "8000"))//사용자ID + 계정분류(8000)
                {
                    frm.UseDefaultSetting = true;
                }
                else
                {
                    frm.UseDefaultSetting = false;
                }

                // Passing the focused row's MasterKey makes the dialog work on that existing plan.
                // The new-plan button does not set it.
                frm.TXKey = Convert.ToInt32(grdTreatPlanView.GetFocusedRowCellValue("MasterKey"));

                frm.ShowDialog();
            }
            // After the modal dialog closes, both the plan grid and the chart are reloaded.
            txPlanOpen();
            ucChart1.Open();
        }

        public void CloseChart()
        {
            ucGalreriaGroup1.PatientInfo = _selectPatient;
            ucGalreriaGroup1.Open();
            ucTXEtcInfo1.PatientInfo = _selectPatient;
            ucTXEtcInfo1.Open();
            // The plan grid is cleared, while the GALRERIA, extra-info and document panels are reopened
            // for the current patient.
            grdTreatPlan.DataSource = null;
            ucDocument1.PatientInfo = _selectPatient;
            ucDocument1.Open();
        }
        public void ChangeViistStatus()
        {
            ucChart1.ChangeViistStatus();
        }

        private void btnTreatPlan_Click(object sender, EventArgs e)
        {
            // Opens the plan dialog without a TXKey, and afterwards reloads only the plan grid,
            // not the chart.
            using (iProCloud.TX.CreateTxPlan frm = new TX.CreateTxPlan())
            {
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.PatientInfo = _selectPatient;
                // In GALRERIA discrimination mode the doctor comes from the GALRERIA group panel. Otherwise
                // the combo's code is used, falling back to the login default when the combo is
                // empty.
                frm.TreatDoctor = chartInputMode == ChartInputMode.GalreriaDiscrimination ? ucGalreriaGroup1.DoctorID : ucDoctorCombo1.SearchCode == "" ? LoginInfo.DefaultID : ucDoctorCombo1.SearchCode;
                frm.TxSettingItems = txSettingItems;
                if (dicUseDefaultList.ContainsKey(ucDoctorCombo1.SearchCode + "8000"))
                {
                    frm.UseDefaultSetting = true;
                }
                else
                {
                    frm.UseDefaultSetting = false;
                }

                frm.ShowDialog();
            }
            txPlanOpen();
        }
        private bool UpdatePlanStatus(string status)
        {
            // Returns false when no data row is focused, when the user lacks update permission, or
            // when the user declines the confirmation, which defaults to the second button.
            if (grdTreatPlanView.FocusedRowHandle < 0)
                return false;

            if (!VariableMgr.TxAuthor.Update)
            {
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류");
                return false;
            }
            else
            {
                if (iProMessageBox.Show("상태를 변경하시겠습니까 ?", "상태변경", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return false;

                // The user, the focused row's master, detail and sequence keys, and the new status
                // code are sent as procedure parameters.
                MySql.Data.MySqlClient.MySqlParameter iUserID = new MySql.Data.MySqlClient.MySqlParameter("@iUserID", VariableMgr.UserLogin.gUserId);
                MySql.Data.MySqlClient.MySqlParameter iMasterKey = new MySql.Data.MySqlClient.MySqlParameter("@iMasterKey", Convert.ToInt32(grdTreatPlanView.GetFocusedRowCellValue("MasterKey")));
                MySql.Data.MySqlClient.MySqlParameter iDetailKey = new MySql.Data.MySqlClient.MySqlParameter("@iDetailKey", Convert.ToInt32(grdTreatPlanView.GetFocusedRowCellValue("DetailKey").ToString()));
                MySql.Data.MySqlClient.MySqlParameter iDetailSeq = new MySql.Data.MySqlClient.MySqlParameter("@iDetailSeq", Convert.ToInt32(grdTreatPlanView.GetFocusedRowCellValue("DetailSeq").ToString()));
                MySql.Data.MySqlClient.MySqlParameter iC06 = new MySql.Data.MySqlClient.MySqlParameter("@iC06", status); ;

                List<MySql.Data.MySqlClient.MySqlParameter> paramList = new List<MySql.Data.MySqlClient.MySqlParameter>();

                paramList.Add(iUserID);
                paramList.Add(iMasterKey);
                paramList.Add(iDetailKey);
                paramList.Add(iDetailSeq);
                paramList.Add(iC06);

                // The database helper is created on first use and reused for later status changes.
                if (_dbTreatPlan == null)
                    _dbTreatPlan = new DBTreatPlan();
                // Runs procedure CreateTxPlan in mode "US". A result below 1 counts as failure, so
                // callers leave the grid unchanged.
                int procResult = _dbTreatPlan.ExecuteNonQuery("CreateTxPlan", "US", paramList);
                if (procResult < 1)
                    return false;
                return true;
            }
        }
        private void TsmI_Click(object sender, EventArgs e)
        {
            // The status codes are I, E, B and C. The focused row's label is updated only after
            // the database call reports success.
            if (UpdatePlanStatus("I"))
                refreshPlanStatus("I");
        }

        private void TsmE_Click(object sender, EventArgs e)
        {
            if (UpdatePlanStatus("E"))
                refreshPlanStatus("E");
        }

        private void TsmB_Click(object sender, EventArgs e)
        {
            if (UpdatePlanStatus("B"))
                refreshPlanStatus("B");
        }

        private void TsmC_Click(object sender, EventArgs e)
        {
            if (UpdatePlanStatus("C"))
                refreshPlanStatus("C");
        }

        private void TsmClear_Click(object sender, EventArgs e)
        {
            // An empty status clears the plan's status in the database and blanks the row's label.
            if (UpdatePlanStatus(""))
                refreshPlanStatus();
        }

        private void refreshPlanStatus(string status = "")
        {
            grdTreatPlanView.SetFocusedRowCellValue("IsRealTreatNm",
                status == "E" ? "[완료]" : status == "I" ? "[진행]" : status == "C" ? "[취소]" :
                status == "B" ? "[보류]" : "");

        }
    }
}
