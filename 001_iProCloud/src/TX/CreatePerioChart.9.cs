/*
 * Event handlers for a charting form that holds an upper and a lower measurement grid, a teeth
 * grid and a list of dated records. Cell drawing colours and sizes each value. Edits and key
 * presses write numbers into the focused grid, and each edit appends a "U" or "B" marker to the
 * Tag of one of sixteen tooth check buttons. txtMemo.Tag serves as a shared flag: while the memo
 * box has focus, grid key handling stays off. grdDate.Tag carries the date for the next new row in
 * the date list, and rows whose MasterKey is -1 count as new. Printing copies a fixed area of the
 * screen into an A4 landscape preview.
 */
namespace iProCloud.TX
{
    using System;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraPrintingLinks;
    using iProCloud.Class;
    using iProCloud.iProControl.ComControl;
    using iProCloud.Model;
    using welroRen.Control;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Linq;
    using System.Windows.Forms;

    public partial class CreatePerioChart : DevExpress.XtraEditors.XtraForm
    {
        #region 잇몸 표시 이벤트

        private void grdUpPerioView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Column handle 0 and null cells keep the grid's default drawing.
            if (e.Column.ColumnHandle == 0) return;
            if (e.CellValue == null) return;

            // A value with a decimal point, such as "2.5", gets dotFont in magenta. Other values
            // turn red if they contain "-", and use smallFont when longer than one character
            // ("12", "-3"), otherwise basicFont ("5").
            if (e.CellValue.ToString().Contains(".")) 
            {
                e.Appearance.Font = dotFont;
                e.Appearance.ForeColor = Color.Magenta;
            }
            else
            {
                if (e.CellValue.ToString().Contains("-")) e.Appearance.ForeColor = Color.Red;
                else e.Appearance.ForeColor = Color.Black;
            
                if (e.CellValue.ToString().Length > 1)
                {
                    e.Appearance.Font = smallFont;
                }
                else
                {
                    e.Appearance.Font = basicFont;
                }
            }

            // In row 5, any non-blank value of 4 or more is turned red after the rules above, even
            // a magenta decimal. For example, "4.5" becomes red, while "3.5" stays magenta.
            if (e.RowHandle == 5)
            {
                if (!string.IsNullOrWhiteSpace(e.CellValue.ToString()))
                if (Convert.ToDouble(e.CellValue.ToString()) >= 4) e.Appearance.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Uses the same rules as the upper grid, but the 4-or-more red check applies to row 0
        /// instead of row 5.
        /// </summary>
        private void grdLowPerioView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.ColumnHandle == 0) return;
            if (e.CellValue == null) return;

            if (e.CellValue.ToString().Contains(".")) 
            {
                e.Appearance.Font = dotFont;
                e.Appearance.ForeColor = Color.Magenta;
            }
            else
            {
                if (e.CellValue.ToString().Contains("-")) e.Appearance.ForeColor = Color.Red;
                else e.Appearance.ForeColor = Color.Black;

                if (e.CellValue.ToString().Length > 1)
                {
                    e.Appearance.Font = smallFont;
                }
                else
                {
                    e.Appearance.Font = basicFont;
                }
            }

            if (e.RowHandle == 0)
            {
                if (!string.IsNullOrWhiteSpace(e.CellValue.ToString()))
                    if (Convert.ToDouble(e.CellValue.ToString()) >= 4) e.Appearance.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Returns true only when the row's CodeName contains "PPD" and the cell parses as a 16-bit
        /// integer of 4 or more. For example, "5" gives true and "3" gives false. Empty cells and
        /// the CodeName/Code columns give false.
        /// </summary>
        private bool mfnCheckPPDValue(DataTable dataTable, RowCellCustomDrawEventArgs e)
        {
            if (e.CellValue.ToString().Equals("")) return false;
            if (e.Column.FieldName.Equals("CodeName") || e.Column.FieldName.Equals("Code")) return false;
            if (dataTable.Rows[e.RowHandle]["CodeName"].ToString().Contains("PPD"))
            {
                if (Convert.ToInt16(e.CellValue.ToString()) < 4) 
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region V/P Changed Event

        private void grdUpPerioView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Edits in the last column are ignored, as are rows 0 and 1 and null values.
            if (grdUpPerioView.FocusedColumn == grdUpPerioView.Columns[grdUpPerioView.Columns.Count - 1]) return;
            if (e.RowHandle == 0 || e.RowHandle == 1) return;
            if (e.Value == null) return;
            // Strips "Perio" from the field name and rounds the number up to groups of three. For
            // example, Perio7 gives 7/3 = 2, and the remainder 1 adds one, so 3; Perio6 gives 2.
            int i = Convert.ToInt32(e.Column.FieldName.Replace("Perio", ""));
            i = i / 3 + (i % 3 > 0 ? 1 : 0);
            ChangeTag(i, rdoUpper.Checked ? "U" : "B");
            // Detaching the handler means any CellValueChanged raised on this view by the next two
            // calls does not re-enter this method. It is attached again at the end.
            grdUpPerioView.CellValueChanged -= new CellValueChangedEventHandler(grdUpPerioView_CellValueChanged);
            mfnChkInputValueAndCalc(sender, e.RowHandle, e.Column.FieldName);
            // The redraw index is zero-based: (AbsoluteIndex - 1) / 3 sends absolute columns 1–3
            // to 0 and 4–6 to 1. The tag group above, taken from the field name, is one-based.
            if (mDrawingPerio != null) mDrawingPerio.mfnOneDraw((e.Column.AbsoluteIndex - 1) / 3, mSelectedAcDang.ToString());
            grdUpPerioView.CellValueChanged += new CellValueChangedEventHandler(grdUpPerioView_CellValueChanged);
        }

        private void grdLowPerioView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (grdLowPerioView.FocusedColumn == grdLowPerioView.Columns[grdLowPerioView.Columns.Count - 1]) return;
            // Mirrors the upper-grid handler, but it skips rows 4 and 5 instead of 0 and 1.
            if (e.RowHandle == 4 || e.RowHandle == 5) return;
            int i = Convert.ToInt32(e.Column.FieldName.Replace("Perio", ""));
            i = i / 3 + (i % 3 > 0 ? 1 : 0);
            ChangeTag(i, rdoUpper.Checked ? "U" : "B");
            grdLowPerioView.CellValueChanged -= new CellValueChangedEventHandler(grdLowPerioView_CellValueChanged);
            mfnChkInputValueAndCalc(sender, e.RowHandle, e.Column.FieldName);
            if (mDrawingPerio != null) mDrawingPerio.mfnOneDraw((e.Column.AbsoluteIndex - 1) / 3, mSelectedAcDang.ToString());
            grdLowPerioView.CellValueChanged += new CellValueChangedEventHandler(grdLowPerioView_CellValueChanged);
        }

        private void grdTeethView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (grdTeethView.FocusedColumn == grdTeethView.Columns[grdTeethView.Columns.Count - 1]) return;
            // Teeth grid fields map straight to a button number, so Tooth5 goes to ChangeTag(5).
            // There is no grouping by three here.
            int i = Convert.ToInt32(e.Column.FieldName.Replace("Tooth", ""));
            ChangeTag(i, rdoUpper.Checked ? "U" : "B");
        }

        private void ChangeTag(int field, string tag)
        {
            // Numbers 1–8 map to buttons L8 down to L1, and 9–16 map to R1 up to R8. Each call
            // appends to the existing Tag: a null Tag becomes "U", and a second edit makes it
            // "UU". Numbers outside 1–16 change nothing.
            if (field == 1) cbtnL8.Tag = cbtnL8.Tag?.ToString() + tag;
            if (field == 2) cbtnL7.Tag = cbtnL7.Tag?.ToString() + tag;
            if (field == 3) cbtnL6.Tag = cbtnL6.Tag?.ToString() + tag;
            if (field == 4) cbtnL5.Tag = cbtnL5.Tag?.ToString() + tag;
            if (field == 5) cbtnL4.Tag = cbtnL4.Tag?.ToString() + tag;
            if (field == 6) cbtnL3.Tag = cbtnL3.Tag?.ToString() + tag;
            if (field == 7) cbtnL2.Tag = cbtnL2.Tag?.ToString() + tag;
            if (field == 8) cbtnL1.Tag = cbtnL1.Tag?.ToString() + tag;
            if (field == 9) cbtnR1.Tag = cbtnR1.Tag?.ToString() + tag;
            if (field == 10) cbtnR2.Tag = cbtnR2.Tag?.ToString() + tag;
            if (field == 11) cbtnR3.Tag = cbtnR3.Tag?.ToString() + tag;
            if (field == 12) cbtnR4.Tag = cbtnR4.Tag?.ToString() + tag;
            if (field == 13) cbtnR5.Tag = cbtnR5.Tag?.ToString() + tag;
            if (field == 14) cbtnR6.Tag = cbtnR6.Tag?.ToString() + tag;
            if (field == 15) cbtnR7.Tag = cbtnR7.Tag?.ToString() + tag;
            if (field == 16) cbtnR8.Tag = cbtnR8.Tag?.ToString() + tag;
        }
        #endregion
        #region KeyPress Event
        private void CreatePerioChart_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key entry stops when no grid is focused, the last column is focused, decimal input
            // mode is on, the memo box has focus (txtMemo.Tag set), or the teeth grid is focused.
            if (mFocusedGridView == null) return;
            if (mFocusedGridView.FocusedColumn == mFocusedGridView.Columns[mFocusedGridView.Columns.Count - 1]) return;
            if (mDecimalInput) return;
            if (txtMemo.Tag != null) return;
            if (mFocusedGridView.Equals(grdTeethView)) return;
            int SetNum = 0;
            // The key is lowercased, so Shift gives the same value. "`" and "0" give 0, digits
            // give themselves, the q–p row gives 10–19, and the a–l row gives 20–28. For example,
            // "E" gives 12.
            switch (e.KeyChar.ToString().ToLower())
            {
                case "`": SetNum = 0; break;
                case "0": SetNum = 0; break;
                case "q": SetNum = 10; break;
                case "w": SetNum = 11; break;
                case "e": SetNum = 12; break;
                case "r": SetNum = 13; break;
                case "t": SetNum = 14; break;
                case "y": SetNum = 15; break;
                case "u": SetNum = 16; break;
                case "i": SetNum = 17; break;
                case "o": SetNum = 18; break;
                case "p": SetNum = 19; break;
                case "a": SetNum = 20; break;
                case "s": SetNum = 21; break;
                case "d": SetNum = 22; break;
                case "f": SetNum = 23; break;
                case "g": SetNum = 24; break;
                case "h": SetNum = 25; break;
                case "j": SetNum = 26; break;
                case "k": SetNum = 27; break;
                case "l": SetNum = 28; break;
                // Space moves to the next cell without changing the current one. Backspace clears
                // the cell first and then moves.
                case " ": mfnFocusMoveNext(); e.Handled = !e.Handled; return;
                case "\b": mFocusedGridView.SetFocusedValue(null); mfnFocusMoveNext(); e.Handled = !e.Handled; return;
                default:
                    {
                        if (char.IsNumber(e.KeyChar))
                        {
                            SetNum = int.Parse(e.KeyChar.ToString());
                        }
                        else
                        {
                            // Any other character clears the current cell but leaves focus where
                            // it is.
                            mFocusedGridView.SetFocusedValue(null);
                            e.Handled = !e.Handled;
                            return;
                        }
                    }
                    break;
            }
            // The value is stored as a decimal, then focus advances. Inverting Handled from its
            // default false marks the key handled, so the character does not also reach the cell
            // editor.
            mFocusedGridView.SetFocusedValue(Convert.ToDecimal(SetNum));
            mfnFocusMoveNext();
            e.Handled = !e.Handled;
        }
        #endregion

        #region Move Focus Event
        private void CreatePerioChart_KeyDown(object sender, KeyEventArgs e)
        {
            if (mFocusedGridView == null) return;
            // In decimal input mode, Enter and Space only advance focus; the key itself is not
            // blocked.
            if (mDecimalInput)
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Space)
                {
                    mfnFocusMoveNext();
                }
                if (!char.IsNumber((char)e.KeyValue) && !(e.KeyValue.ToString() == "."))
                {
                    e.SuppressKeyPress = false;
                    return;
                }
            }
            else
            {
                if (txtMemo.Tag == null)
                {
                    // Outside decimal mode and outside the memo box, Delete stores an empty
                    // string, unlike Backspace in KeyPress, which stores null, and then advances.
                    if (e.KeyCode == Keys.Delete)
                    {
                        mFocusedGridView.SetFocusedValue("");
                        mfnFocusMoveNext();
                        e.Handled = !e.Handled;
                        return;
                    }
                }
            }
            e.SuppressKeyPress = false;
        }
        #endregion
        #region Memo Enter/Leave
        private void txtMemo_Enter(object sender, EventArgs e)
        {
            // Any non-null Tag makes KeyPress and KeyDown leave keys to the memo box.
            txtMemo.Tag = "Focused";
        }

        private void txtMemo_Leave(object sender, EventArgs e)
        {
            // Clearing the flag turns grid key handling back on. The memo text is copied into the
            // Memo cell of whichever date row is focused when the box loses focus.
            txtMemo.Tag = null;
            grdDateView.SetRowCellValue(grdDateView.FocusedRowHandle, "Memo", txtMemo.Text);
        }
        #endregion

        #region 치아 Checked/Enabled Event

        private void SelectedTeethChkBottons_CheckedChanged(object sender, EventArgs e)
        {
            // The button's enabled toggle receives the inverse of its checked state.
            mfnSelectedTeethEnableToggle(sender, !((CheckButton)sender).Checked);
        }

        private void SelectedTeethChkBottons_EnabledChanged(object sender, EventArgs e)
        {
            // While enabled, this behaves like a checked change. When the button is disabled,
            // false is passed regardless of its checked state.
            if (((CheckButton)sender).Enabled)
            {
                mfnSelectedTeethEnableToggle(sender, !((CheckButton)sender).Checked);
            }
            else
            {
                mfnSelectedTeethEnableToggle(sender, ((CheckButton)sender).Enabled);
            }
        }
        #endregion

        #region 인쇄

        private void btnPrint_Click(object sender, EventArgs e)
        {
            mfnPrint();
        }

        private void mfnPrint()
        {
            // A single link supplies both the header and the body. The composite link sets 30-unit
            // margins and A4 landscape, then opens a preview dialog.
            CompositeLink cmpLnk = new CompositeLink(new PrintingSystem());
            DevExpress.XtraPrinting.Link LnkHeader = new DevExpress.XtraPrinting.Link();

            LnkHeader.CreateDetailHeaderArea += new CreateAreaEventHandler(LnkHeader_CreateDetailHeaderArea);
            LnkHeader.CreateDetailArea += new CreateAreaEventHandler(LnkHeader_CreateDetailArea);

            cmpLnk.Margins.Left = 30;
            cmpLnk.Margins.Right = 30;
            cmpLnk.Margins.Top = 30;
            cmpLnk.Margins.Bottom = 30;
            cmpLnk.Landscape = true;
            cmpLnk.PaperKind = System.Drawing.Printing.PaperKind.A4;

            cmpLnk.Links.Add(LnkHeader);
            cmpLnk.ShowPreviewDialog();
        }

        private void LnkHeader_CreateDetailHeaderArea(object sender, CreateAreaEventArgs e)
        {
            DevExpress.XtraPrinting.TextBrick tbHeader = new DevExpress.XtraPrinting.TextBrick();
            tbHeader.Rect = new RectangleF(0, 0,
            e.Graph.ClientPageSize.Width, 30);

            tbHeader.HorzAlignment = DevExpress.Utils.HorzAlignment.Default;
            tbHeader.VertAlignment = VertAlignment.Center;

            // The header reads the patient fields and the Date of the focused date row, then adds
            // an upper or lower label taken from rdoUpper. The header is 30 units tall.
            tbHeader.Text = "차트번호 : " + PatientInfo.ChartID + " 환자성명 : " + PatientInfo.Name;

            tbHeader.Text += "[" + grdDateView.GetFocusedRowCellValue("Date").ToString();
            if (rdoUpper.Checked) tbHeader.Text += " 상악]";
            else tbHeader.Text += " 하악]";
            
            tbHeader.Font = new System.Drawing.Font("굴림체", 12);

            tbHeader.Style.BorderWidth = 0;
            e.Graph.DrawBrick(tbHeader);
            e.Graph.PrintingSystem.InsertPageBreak(0);
        }

        private void LnkHeader_CreateDetailArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {
            System.Drawing.Image image = GetCapture();
            // The capture is stretched to the full page width and to the page height less the 30
            // units used by the header.
            RectangleF layoutRectangle = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, e.Graph.ClientPageSize.Height - 30);
            e.Graph.DrawImage(image, layoutRectangle);
        }

        private Image GetCapture()
        {
            // Copies a fixed 1240×730 screen area that starts 110 px right of and 70 px below the
            // form's top-left corner. Whatever is drawn on screen there, including any window
            // covering the form, ends up in the print.
            Rectangle bounds = Bounds;
            Image image = new Bitmap(1240, 730);
            using (Graphics g = Graphics.FromImage(image))
            {
                g.CopyFromScreen(bounds.X + 110, bounds.Y + 70, 0, 0, new Size(image.Width, image.Height));
            }
            return image;
        }

        #endregion

        #region rdoUpper_CheckedChanged
        
        private void rdoUpper_CheckedChanged(object sender, EventArgs e)
        {

            // The selected jaw is kept in mSelectedAcDang, which the cell-change handlers also
            // pass to mfnOneDraw.
            if (rdoUpper.Checked) mSelectedAcDang = AcDang.UpperAkdang;
            else mSelectedAcDang = AcDang.LowerAkdang;
            mfnSelectedAcDangChanged();
        }
        #endregion

        #region 데이터 로드

        private void grdDateView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (grdDateView.FocusedRowHandle < 0) return;
            DisplayDetail();
        }

        private void DisplayDetail()
        {
            if (grdDateView.FocusedRowHandle < 0) return;
            // Nothing loads while a new row (MasterKey -1) is focused. Moving to a stored row
            // first deletes the new rows, offers to save unsaved changes, and then reloads the
            // detail.
            if (!grdDateView.GetFocusedRowCellValue("MasterKey").ToString().Equals("-1"))
            {
                for (int rowHandle = 0; rowHandle < grdDateView.RowCount; rowHandle++)
                {
                    if ((int)grdDateView.GetRowCellValue(rowHandle, "MasterKey") == -1) grdDateView.DeleteRow(rowHandle);
                }
                if (ExistUnSavedData())
                {
                    if (iProMessageBox.Show("변경된 데이터가 저장되지 않았습니다.\r\n저장하시겠습니까? ",
                        "저장확인", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                        SaveChart();
                }
                LoadDetailLoad();
            }
        }

        private void grdDateView_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            // A new row is only kept when grdDate.Tag holds a date string set beforehand.
            // Otherwise the insert is cancelled.
            if (grdDate.Tag == null)
            {
                grdDateView.CancelUpdateCurrentRow();
                return;
            }
            // MasterKey -1 marks the row as new, which DisplayDetail uses to find and drop such
            // rows. Clearing grdDate.Tag lets each date set there create exactly one row.
            grdDateView.SetRowCellValue(e.RowHandle, "MasterKey", -1);
            grdDateView.SetRowCellValue(e.RowHandle, "Date", (string)grdDate.Tag);
            grdDate.Tag = null;
        }
        #endregion
    }
}
