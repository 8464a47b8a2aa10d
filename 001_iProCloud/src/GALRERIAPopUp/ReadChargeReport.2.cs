/*
 * Handlers for a charge-report form whose grids show a master list (grdMasterView) and detail rows
 * (grdBaseView). Each action reads cell values from the focused row and passes them as MySQL
 * parameters to a named statement in the "ReadChargeReport" group, run through
 * _dbGALRERIA.ExecuteNonQuery. A result above zero is reported as success. Most actions then
 * refresh the grids, either through grdChargeMaster_Click or mfnDateGridLoad. A hidden key
 * sequence reveals the DeleteCharge button, and a tooltip handler shows each code's remark on the
 * particulars grid.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using iProCloud.DBService;
using iProCloud.Interface;
using welroRen.Control;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace iProCloud.GALRERIAPopUp
{
    public partial class ReadChargeReport : XtraForm, GALRERIAChargeReportShow
    {
        /// <summary>
        /// 명일련번호 변경 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChangeMgmtNo_Click(object sender, EventArgs e)
        {
            // Stays empty unless the dialog leaves a value in its Tag, so an empty result means
            // nothing was chosen.
            string PreMgmtNo = "";

            using (CreateChangeMgmtNo _chgMgmtNo = new CreateChangeMgmtNo())
            {

                // The dialog receives the current number of the focused detail row, and its Tag is
                // read after it closes as the new number.
                _chgMgmtNo.PreMgmtNo = grdBaseView.GetFocusedRowCellValue("MgmtNo").ToString();
                _chgMgmtNo.StartPosition = FormStartPosition.CenterParent;
                _chgMgmtNo.ShowDialog(this);

                PreMgmtNo = _chgMgmtNo.Tag.ToString();
            }

            // An empty Tag value ends the handler without touching the database.
            if (String.IsNullOrEmpty(PreMgmtNo))
                return;

            if (PreMgmtNo == grdBaseView.GetFocusedRowCellValue("MgmtNo").ToString())
            {
                iProMessageBox.Show("변경전 명일련번호와 변경할 명일련번호가 같습니다.");
                return;
            }

            
            // The statement is chosen from the focused master row rather than the detail row:
            // "Car" selects MgmtNoCarChange, and any other Gubun selects MgmtNoChange.
            string query = grdMasterView.GetFocusedRowCellValue("Gubun").ToString().Equals("Car")
                ? "MgmtNoCarChange"
                : "MgmtNoChange";

            List<MySqlParameter> parameterList = new List<MySqlParameter>();
            // Dashes are stripped so the date is sent as digits only, matching the other handlers.
            parameterList.Add(new MySqlParameter("@iReportDate", grdBaseView.GetFocusedRowCellValue("ReportDate").ToString().Replace("-", "")));
            parameterList.Add(new MySqlParameter("@iID", grdBaseView.GetFocusedRowCellValue("ID").ToString()));
            parameterList.Add(new MySqlParameter("@iGalreriaDayId", grdBaseView.GetFocusedRowCellValue("GalreriaDayId").ToString()));
            parameterList.Add(new MySqlParameter("@iChargeGubunCode", grdBaseView.GetFocusedRowCellValue("ChargeGubunCode").ToString()));
            parameterList.Add(new MySqlParameter("@iDemandNum", grdBaseView.GetFocusedRowCellValue("DemandNum").ToString()));
            // @iMgmtF carries the current number and @iMgmtT carries the new one chosen in the
            // dialog.
            parameterList.Add(new MySqlParameter("@iMgmtF", grdBaseView.GetFocusedRowCellValue("MgmtNo").ToString()));
            parameterList.Add(new MySqlParameter("@iMgmtT", PreMgmtNo));

            int result = _dbGALRERIA.ExecuteNonQuery("ReadChargeReport", query,parameterList);

            if (result > 0)
            {
                string GALRERIADayID = grdBaseView.GetFocusedRowCellValue("GalreriaDayId").ToString();

                iProMessageBox.Show("'" + grdBaseView.GetFocusedRowCellValue("MgmtNo").ToString() + "번' 에서 '" + PreMgmtNo + "번' 으로 변경되었습니다.");
                // On success only the grid cell is updated in place; the grids are not reloaded.
                grdBaseView.SetFocusedRowCellValue("MgmtNo", PreMgmtNo);
            }
            else
                iProMessageBox.Show("명일련번호 변경 중 오류 발생");
        }

        private void ReturnCharge_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 공단 지급 불능 청구내역 생성 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GongdanCharge_Click(object sender, EventArgs e)
        {
            if(grdBaseView.RowCount > 0)
            {
                // Only rows whose ChargeGubunCode is 001 or 003 may be turned into non-payment
                // entries; any other code only shows a message.
                if(!grdBaseView.GetFocusedRowCellValue("ChargeGubunCode").ToString().Equals("001") && !grdBaseView.GetFocusedRowCellValue("ChargeGubunCode").ToString().Equals("003"))
                {
                    MessageBox.Show("원청구,누락청구 내역만 수정 가능합니다.");
                }
                else
                {
                    List<MySqlParameter> parameterList = new List<MySqlParameter>();
                    parameterList.Add(new MySqlParameter("@iReportDate", grdBaseView.GetFocusedRowCellValue("ReportDate").ToString().Replace("-", "")));
                    parameterList.Add(new MySqlParameter("@iID", grdBaseView.GetFocusedRowCellValue("ID").ToString()));
                    parameterList.Add(new MySqlParameter("@iTreatDate", grdBaseView.GetFocusedRowCellValue("TreatDate").ToString().Replace("-", "")));
                    parameterList.Add(new MySqlParameter("@iMgmtNo", grdBaseView.GetFocusedRowCellValue("MgmtNo").ToString()));
                    parameterList.Add(new MySqlParameter("@iSepFlag", grdBaseView.GetFocusedRowCellValue("SepFlag").ToString()));
                    parameterList.Add(new MySqlParameter("@iDemandNum", grdBaseView.GetFocusedRowCellValue("DemandNum").ToString()));

                    // A positive affected-row count counts as success; zero is reported as an
                    // error.
                    int result = _dbGALRERIA.ExecuteNonQuery("ReadChargeReport", "GongdanCharge", parameterList);

                    if (result > 0)
                        iProMessageBox.Show("수정되었습니다.");
                    else
                        iProMessageBox.Show("공단 지급불능 내역 생성 중 오류 발생");

                    // The master grid's click handler is called with null arguments to reload the
                    // detail rows after both success and failure.
                    grdChargeMaster_Click(null, null);
                }   
            }            
        }

        /// <summary>
        /// 공단 지급불능 취소    
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GongdanChargeCancel_Click(object sender, EventArgs e)
        {
            if(grdBaseView.RowCount > 0)
            {
                // Only rows already coded 005 can be cancelled; for any other code the handler
                // does nothing and shows no message.
                if(grdBaseView.GetFocusedRowCellValue("ChargeGubunCode").ToString().Equals("005"))
                {
                    List<MySqlParameter> parameterList = new List<MySqlParameter>();
                    parameterList.Add(new MySqlParameter("@iReportDate", grdBaseView.GetFocusedRowCellValue("ReportDate").ToString().Replace("-", "")));
                    parameterList.Add(new MySqlParameter("@iID", grdBaseView.GetFocusedRowCellValue("ID").ToString()));
                    parameterList.Add(new MySqlParameter("@iTreatDate", grdBaseView.GetFocusedRowCellValue("TreatDate").ToString().Replace("-", "")));
                    parameterList.Add(new MySqlParameter("@iMgmtNo", grdBaseView.GetFocusedRowCellValue("MgmtNo").ToString()));
                    parameterList.Add(new MySqlParameter("@iSepFlag", grdBaseView.GetFocusedRowCellValue("SepFlag").ToString()));
                    // Unlike the create path, cancelling also sends GalreriaDayId so the statement
                    // can address the day record.
                    parameterList.Add(new MySqlParameter("@iGalreriaDayId", grdBaseView.GetFocusedRowCellValue("GalreriaDayId").ToString()));
                    parameterList.Add(new MySqlParameter("@iDemandNum", grdBaseView.GetFocusedRowCellValue("DemandNum").ToString()));

                    int result = _dbGALRERIA.ExecuteNonQuery("ReadChargeReport", "GongdanChargeCancel", parameterList);

                    if (result > 0)
                        iProMessageBox.Show("수정되었습니다.");
                    else
                        iProMessageBox.Show("공단 지급불능 내역 취소중 오류 발생");

                    grdChargeMaster_Click(null, null);
                }
            }
        }

        private void ReadChargeReport_KeyDown(object sender, KeyEventArgs e)
        {
            // The tilde key starts a new sequence by arming capture and clearing the buffer.
            if (e.KeyCode == Keys.Oemtilde)
            {
                IsCheatKeyEnabled = true;
                CheatKeyBuffer = "";
                e.SuppressKeyPress = false;
            }
            else
            {
                if (IsCheatKeyEnabled)
                {
                    // Each later key is appended as the character of its key value, so typed
                    // letters arrive in upper case, as the compared string expects.
                    CheatKeyBuffer += ((char)e.KeyValue).ToString();

                    // The buffer is compared as a prefix; only the full six-character match
                    // disarms capture and shows DeleteCharge.
                    if ("CSCSCS".StartsWith(CheatKeyBuffer))
                    {
                        if (CheatKeyBuffer.Equals("CSCSCS"))
                        {
                            IsCheatKeyEnabled = false;
                            DeleteCharge.Visible = true;
                            return;
                        }
                    }
                }
            }
        }

        private void TtcParticularRemark_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Tooltips are built only when the pointer is over a grid control.
            if (!(e.SelectedControl is DevExpress.XtraGrid.GridControl))
                return;

            DevExpress.XtraGrid.Views.Grid.GridView view = grdParticular.GetViewAt(e.ControlMousePosition) as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view == null) return;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = view.CalcHitInfo(e.ControlMousePosition);

            if (hi.Column == null)
                return;
            // Only data rows (non-negative handle) and columns whose handle is above zero qualify,
            // so the column with handle 0 never shows a tooltip.
            if (hi.RowHandle >= 0 && hi.Column.ColumnHandle > 0)
            {
                if (hi.Column.FieldName.ToString().Equals("CodeName"))
                {
                    string name = "";
                    // The tooltip text is taken from the row's CodeRemark column while the pointer
                    // is over CodeName.
                    name = grdParticularView.GetRowCellValue(hi.RowHandle, "CodeRemark").ToString();
                    object obj = view.GetRowCellValue(hi.RowHandle, hi.Column);
                    // The cell value serves as the tooltip's object, so the tooltip changes when
                    // the pointer moves to a different cell.
                    e.Info = new DevExpress.Utils.ToolTipControlInfo(obj, name);
                }
            }
        }

        private void DeleteCharge_Click(object sender, EventArgs e)
        {
            // A focused detail row is required even though every parameter below comes from the
            // focused master row.
            if (grdBaseView.FocusedRowHandle < 0)
                return;

            // As with the number change, a "Car" master row selects the car-specific delete
            // statement.
            string query = grdMasterView.GetFocusedRowCellValue("Gubun").ToString().Equals("Car")
                ? "DeleteCarCharge"
                : "DeleteCharge";

            List<MySqlParameter> parameterList = new List<MySqlParameter>();
            // Every non-digit is removed from the year combo text, so a label such as digits
            // followed by a suffix sends only its digits.
            parameterList.Add(new MySqlParameter("@iDate", Regex.Replace(cboYear.Text, @"\D", "")));
            parameterList.Add(new MySqlParameter("@iReportDate", grdMasterView.GetFocusedRowCellValue("ReportDate").ToString().Replace("-", "")));
            parameterList.Add(new MySqlParameter("@iChargeGubunCode", grdMasterView.GetFocusedRowCellValue("ChargeGubun").ToString()));
            parameterList.Add(new MySqlParameter("@iDemandNum", grdMasterView.GetFocusedRowCellValue("DemandNum").ToString()));

            int result = _dbGALRERIA.ExecuteNonQuery("ReadChargeReport", query, parameterList);

            if (result > 0)
                iProMessageBox.Show("삭제되었습니다.");
            else
                iProMessageBox.Show("청구내역 삭제중 오류 발생");

            // Reloads the date grid whatever the outcome, so the deleted charge disappears from
            // the list.
            mfnDateGridLoad();
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs the same filter as the button.
            if (e.KeyCode == Keys.Return)
                btnFilter_Click(null, null);
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            // Existing column filters and the active filter are cleared first, so an empty search
            // box shows all rows.
            grdBaseView.ClearColumnsFilter();
            grdBaseView.ActiveFilterString = "";
            if (txtSearch.Text.Length > 0)
                grdBaseView.ActiveFilterString = "Name Like '%" + txtSearch.Text.Replace("'", "''") + "%'";
        }

        private void ReadChargeReport_Load(object sender, EventArgs e)
        {
            // The year combo is filled once when the form loads.
            mfnYearCombo();
        }

        protected override void Dispose(bool disposing)
        {
            // Container components are released only on an explicit dispose, before the base form
            // cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
