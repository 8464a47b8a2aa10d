/*
 * Event handlers for the receipt-editing form's grid (gridView7), its context menu, the receipt
 * and treatment date pickers and the open button. Amount and exclusion cells reset to 0 on
 * Backspace or Delete. Pressing Enter in the patient-name cell opens a patient search dialog and
 * writes the chosen patient's ID, names and treatment price into the focused row. The mbolPatient
 * flag is set for the whole search so the patient cell's Leave handler returns early meanwhile.
 * Changing the receipt date marks unflagged rows "U", and changing a treatment date recomputes
 * that row's treatment price.
 */
#region

using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using welroRen;
using MySql.Data.MySqlClient;
using EventArgs = System.EventArgs;

#endregion

namespace iProCloud.Receipt
{
    public partial class CreateReceiptCardModify : DevExpress.XtraEditors.XtraForm
    {
        #region ==========  Private Method  ==========

        #region Grid Event

        /// <summary>
        /// Backspace or Delete writes 0 into the cash cell instead of leaving it blank. RefreshData
        /// runs first and CloseEditor last so the 0 is committed. The other amount and exclusion
        /// key handlers below follow the same pattern, each with its own column.
        /// </summary>
        private void CashPriceGridMulti_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Back) || e.KeyCode.Equals(Keys.Delete))
            {
                gridView7.RefreshData();
                gridView7.SetFocusedRowCellValue(colCash, 0);
                gridView7.CloseEditor();
            }
        }

        private void OnlinePriceGridMulti_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Back) || e.KeyCode.Equals(Keys.Delete))
            {
                gridView7.RefreshData();
                gridView7.SetFocusedRowCellValue(colOnline, 0);
                gridView7.CloseEditor();
            }
        }

        private void DiscountPriceGridMulti_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Back) || e.KeyCode.Equals(Keys.Delete))
            {
                gridView7.RefreshData();
                gridView7.SetFocusedRowCellValue(colDiscount, 0);
                gridView7.CloseEditor();
            }
        }

        private void repositoryItemSpinEditDCRate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Back) || e.KeyCode.Equals(Keys.Delete))
            {
                gridView7.RefreshData();
                gridView7.SetFocusedRowCellValue(colDiscountRate, 0);
                gridView7.CloseEditor();
            }
        }

        private void PatientNameGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                // Stays true until the dialog work ends, so PatientNameGrid_Leave returns before
                // refreshing while a search is in progress.
                mbolPatient = true;
                // Commits the typed text so the PatientName value read below is what the user
                // entered, and it becomes the dialog's initial search text.
                gridView7.CloseEditor();

                using (var frmSearch = new SearchDetailPatient())
                {
                    frmSearch.SearchText = gridView7.GetFocusedRowCellValue("PatientName").ToString();
                    frmSearch.StartPosition = FormStartPosition.CenterParent;
                    frmSearch.ShowDialog();
                    // Only a string[] Tag with exactly three entries is used. Entry 0 is the
                    // patient ID and entry 2 the name, and entry 1 is not read here. Any other Tag
                    // leaves the row unchanged.
                    if (frmSearch.Tag != null)
                    {
                        if (frmSearch.Tag != null && frmSearch.Tag is string[])
                        {
                            var sPatient = frmSearch.Tag as string[];

                            if (sPatient.Length == 3)
                            {
                                // The treatment price is looked up again only when the chosen
                                // patient differs from the row's current ID, using the row's
                                // TreatDate text.
                                if (gridView7.GetFocusedRowCellValue(colID).ToString() != sPatient[0])
                                {
                                    gridView7.SetFocusedRowCellValue(colTreatPrice,
                                        mfnGetTreatPrice(sPatient[0],
                                            gridView7.GetFocusedRowCellValue("TreatDate").ToString()));
                                }
                                gridView7.SetFocusedRowCellValue(colID, sPatient[0]);
                                // OriName and Name get the same value, so PatientNameGrid_Leave's
                                // per-row comparison sees them as equal for this row.
                                gridView7.SetFocusedRowCellValue(colOriName, sPatient[2]);
                                gridView7.SetFocusedRowCellValue(colName, sPatient[2]);
                            }
                        }
                    }
                }

                // Reset after the dialog closes, whether or not a patient was chosen.
                mbolPatient = false;
            }
        }

        private void PatientNameGrid_Leave(object sender, System.EventArgs e)
        {
            gridView7.CloseEditor();

            // Skipped during a patient search, see PatientNameGrid_KeyDown.
            if (mbolPatient) return;

            gridView7.RefreshData();

            for (var i = 0; i < gridView7.RowCount; i++)
                if (gridView7.GetRowCellValue(i, colOriName).ToString() != gridView7.GetRowCellValue(i, colName).ToString())
                    return;
        }

        private void ExceptCardGrid_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            gridView7.CloseEditor();

            // Toggles an exclusion. When the cell's text is exactly "0", the full CardPrice is
            // copied in; otherwise the cell goes back to "0". With CardPrice 30000, one click
            // gives 30000 and a second click gives "0". A value whose text is not exactly "0"
            // counts as set.
            if (gridView7.GetFocusedRowCellValue("ExceptCard").ToString() == "0")
                gridView7.SetRowCellValue(gridView7.FocusedRowHandle, "ExceptCard", gridView7.GetFocusedRowCellValue("CardPrice"));
            else
                gridView7.SetRowCellValue(gridView7.FocusedRowHandle, "ExceptCard", "0");
        }

        private void ExceptCashGrid_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            gridView7.CloseEditor();

            if (gridView7.GetFocusedRowCellValue("ExceptCash").ToString() == "0")
                gridView7.SetRowCellValue(gridView7.FocusedRowHandle, "ExceptCash", gridView7.GetFocusedRowCellValue("CashPrice"));
            else
                gridView7.SetRowCellValue(gridView7.FocusedRowHandle, "ExceptCash", "0");
        }

        private void ExceptOnlineGrid_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            gridView7.CloseEditor();

            if (gridView7.GetFocusedRowCellValue("ExceptOnline").ToString() == "0")
                gridView7.SetRowCellValue(gridView7.FocusedRowHandle, "ExceptOnline", gridView7.GetFocusedRowCellValue("OnlinePrice"));
            else
                gridView7.SetRowCellValue(gridView7.FocusedRowHandle, "ExceptOnline", "0");
        }

        private void ExceptCardGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Back) || e.KeyCode.Equals(Keys.Delete))
            {
                gridView7.RefreshData();
                gridView7.SetFocusedRowCellValue(colExceptCard, 0);
                gridView7.CloseEditor();
            }
        }

        private void ExceptCashGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Back) || e.KeyCode.Equals(Keys.Delete))
            {
                gridView7.RefreshData();
                gridView7.SetFocusedRowCellValue(colExceptCash, 0);
                gridView7.CloseEditor();
            }
        }

        private void ExceptOnlineGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Back) || e.KeyCode.Equals(Keys.Delete))
            {
                gridView7.RefreshData();
                gridView7.SetFocusedRowCellValue(colExceptOnline, 0);
                gridView7.CloseEditor();
            }
        }

        #endregion

        #region ContextMenu Event

        private void 내역추가ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Without insert permission the click does nothing and shows no message.
            if (!VariableMgr.ReceiptAuthor.Insert) return;
            mfnAddItems();
        }

        private void 내역삭제ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!VariableMgr.ReceiptAuthor.Delete) return;
            // Focus is put back on the previously focused handle, capped at RowCount + 1. With row
            // 3 focused out of 5, RowCount becomes 4 after the delete and 5 < 3 is false, so
            // handle 3, the row that followed, gets focus.
            var i = gridView7.FocusedRowHandle;
            mfnDeleteItems();
            gridView7.FocusedRowHandle = gridView7.RowCount + 1 < i ? gridView7.RowCount + 1 : i;
        }

        private void conReceiptData_Opening(object sender, CancelEventArgs e)
        {
            // The second menu item is hidden when there are fewer than two rows or the first row
            // is focused, and shown otherwise.
            if (gridView7.RowCount < 2 || gridView7.FocusedRowHandle == 0)
                conReceiptData.Items[1].Visible = false;
            else
                conReceiptData.Items[1].Visible = true;
        }

        #endregion

        #region ReceiptDate_ValueChanged

        private void DtpReceiptDate_DateChanged(object Sender, iProControl.ucDateTimePicker.DateChangedEventArgs e)
        {
            // While mbolOpen is set, the handler does nothing.
            if (mbolOpen) return;
            for (var i = 0; i < gridView7.RowCount; i++)
                if (gridView7.GetRowCellValue(i, "AUD").Equals(""))
                    gridView7.SetRowCellValue(i, "AUD", "U");
        }

        #endregion

        #region TreatDate ValueChanged

        private void RepTreatDateGrid_EditValueChanged(object sender, System.EventArgs e)
        {
            gridView7.CloseEditor();

            // CloseEditor above commits the picked date before it is read. ToShortDateString
            // formats the date in the current culture, and that string goes to mfnGetTreatPrice
            // together with the row's ID.
            var sTreatDate = Convert.ToDateTime(gridView7.GetFocusedRowCellValue("TreatDate")).ToShortDateString();
            
            gridView7.SetFocusedRowCellValue(colTreatPrice,
                mfnGetTreatPrice(gridView7.GetFocusedRowCellValue("ID").ToString(), sTreatDate));            
        }

        #endregion

        #endregion

        #region ==========  Private Event Handler  ==========

        private void btnOpen_Click(object sender, EventArgs e)
        {
            // The load time is recorded before mfnCommonOpen runs, and the button is hidden after
            // it returns.
            mdtLoad = DateTime.Now;
            mfnCommonOpen();
            btnOpen.Visible = false;
        }

        #endregion

        #region Designer

        /// <summary>
        ///     사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit dispose and only if the designer created
            // the container. The base class then releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion
    }
}
