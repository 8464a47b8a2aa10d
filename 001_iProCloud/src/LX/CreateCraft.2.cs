/*
 * Handles the shade, layer, price and numbered-slot logic of the craft form, and draws the card
 * captions and tooth cells. Each numbered button in plBtnNum is one slot. Switching slots copies
 * the bound grid DataTable into BtnData and the detail controls into a 14-element array in
 * BtnDetailData via NumDetailData. It then either blanks the form through SettingReset or restores
 * a saved slot through SettingDetailData. The Selected/Unselected back colours mark the active
 * slot, and the colour (211, 220, 246) marks the active shade-division button. NumDetailData and
 * SettingDetailData must keep the same index layout.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using welroRen.Class;

namespace iProCloud.LX
{
    public partial class CreateCraft : DevExpress.XtraEditors.XtraForm
    {
        #region "버튼"
        /// <summary>
        /// The parent panel decides the target: a button in flowLayoutPanel1 fills cboShade and one
        /// in flowLayoutPanel2 fills cboShade2. A button under any other parent fills cboShade3.
        /// The popup tied to the filled combo is then closed.
        /// </summary>
        private void btnShadeDetail_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.SimpleButton btn = sender as DevExpress.XtraEditors.SimpleButton;

            if (btn.Parent.Name == "flowLayoutPanel1")
            {
                cboShade.Text = btn.Text;
                popupContainerControl1.OwnerEdit.ClosePopup();
            }
            else if (btn.Parent.Name == "flowLayoutPanel2")
            {
                cboShade2.Text = btn.Text;
                popupContainerControl2.OwnerEdit.ClosePopup();
            }
            else
            {
                cboShade3.Text = btn.Text;
                popupContainerControl3.OwnerEdit.ClosePopup();
            }
        }

        /// <summary>
        /// Reads chkLayer, not the sender, so the two layer radios are usable only while layering
        /// is checked.
        /// </summary>
        private void iCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            rdoLayer1.Enabled = chkLayer.Checked;
            rdoLayer2.Enabled = chkLayer.Checked;
        }

        /// <summary>
        /// Rebinds the shade list with 2 when Master is checked and 1 otherwise, then clears all
        /// three shade texts so no pick from the previous list stays shown. SettingReset calls this
        /// directly with null arguments, which is fine because neither argument is read.
        /// </summary>
        private void btnVita_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoMaster.Checked == true)
                ShadeAllBind(2);
            else
                ShadeAllBind(1);

            cboShade.Text = "";
            cboShade2.Text = "";
            cboShade3.Text = "";
        }

        /// <summary>
        /// The num argument is the last character of a division button's name, for example "l" from
        /// btnShadeAll, "2" from btnShade2 and "3" from btnShade3. The method whitens all three
        /// buttons and clears every shade text before picking a layout. "l" shows only one combo,
        /// "2" shows two, and any other value shows three.
        /// </summary>
        private void ShadeReset(string num)
        {
            btnShadeAll.Appearance.BackColor = Color.White;
            btnShade2.Appearance.BackColor = Color.White;
            btnShade3.Appearance.BackColor = Color.White;

            cboShade.Text = "";
            cboShade2.Text = "";
            cboShade3.Text = "";

            if (num.Equals("l"))
            {
                lbAll.Text = "전체";

                lb2.Visible = false;
                lb3.Visible = false;
                cboShade2.Visible = false;
                cboShade3.Visible = false;
            }
            else if (num.Equals("2"))
            {
                lbAll.Text = "절단(교합면)";

                lb2.Visible = true;
                lb3.Visible = false;
                cboShade2.Visible = true;
                cboShade3.Visible = false;
            }
            else
            {
                lbAll.Text = "절단(교합면)";

                lb2.Visible = true;
                lb3.Visible = true;
                cboShade2.Visible = true;
                cboShade3.Visible = true;
            }
        }

        /// <summary>
        /// Clicking the division that is already marked returns early, so its entered shades are
        /// not wiped by ShadeReset. Any other division resets the shade area to its layout and is
        /// then marked with the highlight colour.
        /// </summary>
        private void BtnDivide_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.SimpleButton btn = sender as DevExpress.XtraEditors.SimpleButton;

            if (btn.Appearance.BackColor == Color.FromArgb(211, 220, 246))
            {
                return;
            }

            ShadeReset(btn.Name.Substring(btn.Name.Length - 1, 1));
            btn.Appearance.BackColor = Color.FromArgb(211, 220, 246);
        }
        #endregion

        /// <summary>
        /// Only the "Tooth" field is custom drawn. The row's "Tooths" value is rendered into a
        /// fixed 116x32 area anchored at the cell's top-left corner, and the other fields keep
        /// default drawing.
        /// </summary>
        private void cardView1_CustomDrawCardFieldValue(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == "Tooth")
                DrawTeeth.CellDrawTeeth(e.Cache, cardView1.GetRowCellValue(e.RowHandle, "Tooths").ToString(), e.Bounds.Left, e.Bounds.Top, 116, 32);
        }

        private void cardView1_CustomDrawCardCaption(object sender, DevExpress.XtraGrid.Views.Card.CardCaptionCustomDrawEventArgs e)
        {
            Brush br, bt;
            // Values shorter than 11 characters are split 6 + 4, so "1234567890" becomes
            // "123456-7890". Longer values are split 8 + 5, which needs at least 13 characters or
            // Substring throws.
            string craftNo = (cardView1.GetRowCellValue(e.RowHandle, "craftNo").ToString().Length < 11 ? cardView1.GetRowCellValue(e.RowHandle, "craftNo").ToString().Substring(0, 6) + "-" + cardView1.GetRowCellValue(e.RowHandle, "craftNo").ToString().Substring(6, 4) : cardView1.GetRowCellValue(e.RowHandle, "craftNo").ToString().Substring(0, 8) + "-" + cardView1.GetRowCellValue(e.RowHandle, "craftNo").ToString().Substring(8, 5));
            string nonTreat = cardView1.GetRowCellValue(e.RowHandle, "TreatDate").ToString() == "" ? "미부착" : "  부착";
            // Type "1" and "2" get their own labels, and every other value falls to the third
            // label. Type "2" gets one padding space and the others get three.
            string type = cardView1.GetRowCellValue(e.RowHandle, "Type").ToString() == "1" ? "신규" : cardView1.GetRowCellValue(e.RowHandle, "Type").ToString() == "2" ? "재가공" : "수리";
            string blank = cardView1.GetRowCellValue(e.RowHandle, "Type").ToString() == "2" ? " " : "   ";

            // Both gradient colours are the same, so the caption is effectively a solid fill.
            // Handled = true stops the grid from drawing its own caption over it.
            br = e.Cache.GetGradientBrush(e.Bounds, Color.FromArgb(88, 96, 138), Color.FromArgb(88, 96, 138), LinearGradientMode.ForwardDiagonal);
            bt = Brushes.White;
            string value = "[" + type + "] " + craftNo + blank + nonTreat;
            Rectangle r2 = e.Bounds;
            e.Cache.FillRectangle(br, r2);
            e.Appearance.DrawString(e.Cache, value, r2, bt);
            e.Handled = true;
        }

        #region "진료 버튼 이벤트"
        /// <summary>
        /// Only edits in Col4 recalculate Price. An empty or zero Count is forced to 1 and Price
        /// becomes UnitPrice. Otherwise Price = Count * UnitPrice, for example 3 * 15000 = 45000.
        /// Convert.ToInt32 throws on non-numeric values.
        /// </summary>
        private void GrdCraftView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            int sum = 0;
            if (e.Column.Name == "Col4")
            {
                if (GrdCraftView.GetRowCellValue(e.RowHandle, "Count").ToString() == "" || GrdCraftView.GetRowCellValue(e.RowHandle, "Count").ToString() == "0")
                {
                    GrdCraftView.SetRowCellValue(e.RowHandle, "Price", GrdCraftView.GetRowCellValue(e.RowHandle, "UnitPrice"));
                    GrdCraftView.SetRowCellValue(e.RowHandle, "Count", 1);
                    sum = Convert.ToInt32(GrdCraftView.GetRowCellValue(e.RowHandle, "UnitPrice"));
                }
                else
                {
                    sum = Convert.ToInt32(GrdCraftView.GetRowCellValue(e.RowHandle, "Count")) * Convert.ToInt32(GrdCraftView.GetRowCellValue(e.RowHandle, "UnitPrice"));
                }

                GrdCraftView.SetRowCellValue(e.RowHandle, "Price", sum);
            }
        }
        #endregion

        #region "처치 버튼 이벤트"        
        /// <summary>
        /// The last character of the name gives the slot, with '0' mapped to 10, so
        /// btnNum1..btnNum9 and btnNum10 address BtnData[0..9]. Clicking the already selected
        /// button does nothing. Otherwise the loop records the currently selected slot in changeNum
        /// before the new button takes the Selected colour.
        /// </summary>
        private void btnNum_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.SimpleButton btn = sender as DevExpress.XtraEditors.SimpleButton;

            int selected = Convert.ToInt32(btn.Name.Substring(btn.Name.Length - 1, 1));
            int changeNum = 0;
            DataTable dt = new DataTable();

            if (selected == 0)
                selected = 10;

            if (btn.Appearance.BackColor != Selected)
            {
                foreach (DevExpress.XtraEditors.SimpleButton button in plBtnNum.Controls)
                {
                    if (button.Appearance.BackColor == Selected)
                    {
                        changeNum = Convert.ToInt32(button.Name.Substring(button.Name.Length - 1, 1));
                        if (changeNum == 0)
                            changeNum = 10;

                        button.Appearance.BackColor = Unselected;
                    }
                }
                btn.Appearance.BackColor = Selected;

                // An empty target slot saves the current grid and details into the old slot and
                // then starts the new slot blank. A filled target slot saves the current state
                // only if a table is bound, then loads the saved table and details.
                if (BtnData[selected - 1] == null)
                {
                    dt = (DataTable)GrdCraft.DataSource;
                    BtnData[changeNum - 1] = dt.Copy();
                    BtnDetailData[changeNum - 1] = NumDetailData();

                    // The copy was taken first, so clearing the bound table here empties the
                    // screen without touching the saved slot.
                    dt.Clear();
                    GrdCraft.DataSource = null;
                    SettingReset();
                }
                else
                {
                    dt = (DataTable)GrdCraft.DataSource;
                    if (dt != null)
                    {
                        BtnData[changeNum - 1] = dt.Copy();
                        BtnDetailData[changeNum - 1] = NumDetailData();
                    }

                    SettingReset();
                    GrdCraft.DataSource = BtnData[selected - 1];
                    SettingDetailData(BtnDetailData[selected - 1]);
                }

                BtnColorSetting();
            }
        }

        /// <summary>
        /// Acts only when more than one button is visible. It hides the button named after the
        /// visible count, so with three visible, btnNum3 is hidden. nonSelectedNum ends as the
        /// count of buttons still visible. If none of them remains selected, the last visible slot
        /// is selected and its saved data is loaded when present.
        /// </summary>
        private void 처치삭제ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int visibleCnt = 0;
            bool selectFlag = false;
            foreach (DevExpress.XtraEditors.SimpleButton button in plBtnNum.Controls)
            {
                if (button.Visible == true)
                {
                    visibleCnt++;
                }
            }

            if (visibleCnt > 1)
            {
                string btnName = "btnNum" + visibleCnt.ToString();
                int nonSelectedNum = 0;

                foreach (DevExpress.XtraEditors.SimpleButton button in plBtnNum.Controls)
                {
                    if (button.Visible == true)
                    {
                        nonSelectedNum++;

                        if (button.Name.Equals(btnName))
                        {
                            button.Visible = false;
                            button.Appearance.BackColor = Unselected;

                            nonSelectedNum--;
                        }
                        else
                        {
                            if (button.Appearance.BackColor == Selected)
                            {
                                selectFlag = true;
                            }
                        }
                    }
                }

                if (!selectFlag)
                {
                    string btnSelectedName = "btnNum" + nonSelectedNum.ToString();

                    if (BtnData[nonSelectedNum - 1] != null)
                    {
                        GrdCraft.DataSource = BtnData[nonSelectedNum - 1];
                        SettingDetailData(BtnDetailData[nonSelectedNum - 1]);
                    }

                    foreach (DevExpress.XtraEditors.SimpleButton button in plBtnNum.Controls)
                    {
                        if (button.Name.Equals(btnSelectedName))
                        {
                            button.Appearance.BackColor = Selected;
                        }
                    }
                }

                BtnColorSetting();
            }
        }

        #region "Method"

        /// <summary>
        /// Layout: 0–3 are tooth groups (GetSelectTeeth runs first to refresh them), 4 is
        /// "Classic"/"Master", 5 is the marked division button's name, 6–8 are shade texts, and 9
        /// is the memo. Index 10 is the layer code: "1" off, "2" layer 1, "3" layer 2. Index 11 is
        /// the pontic code, 12 is the captured bitmap or null, and 13 is the drawing data or "".
        /// </summary>
        private object[] NumDetailData()
        {
            object[] detailData = new object[14];

            ucMiniTeeth1.GetSelectTeeth();
            detailData[0] = ucMiniTeeth1.Tooth1;
            detailData[1] = ucMiniTeeth1.Tooth2;
            detailData[2] = ucMiniTeeth1.Tooth3;
            detailData[3] = ucMiniTeeth1.Tooth4;
            detailData[4] = rdoClassic.Checked == true ? "Classic" : "Master";

            foreach (Control lbl in panel16.Controls)
            {
                // The exact type name is compared, so only plain SimpleButton controls are
                // inspected. If no button carries the highlight colour, index 5 stays null.
                if (lbl.GetType().ToString() == "DevExpress.XtraEditors.SimpleButton")
                {
                    DevExpress.XtraEditors.SimpleButton btn = lbl as DevExpress.XtraEditors.SimpleButton;
                    if (btn.Appearance.BackColor == Color.FromArgb(211, 220, 246))
                    {
                        detailData[5] = btn.Name;
                    }
                }
            }

            detailData[6] = cboShade.Text;
            detailData[7] = cboShade2.Text;
            detailData[8] = cboShade3.Text;
            detailData[9] = memBigo.Text;
            detailData[10] = chkLayer.Checked == false ? "1" : (rdoLayer1.Checked == true ? "2" : "3");
            detailData[11] = cboPontic.SearchCode;

            // An empty draw-data string means nothing was drawn, so no bitmap is captured and the
            // annotation slot holds an empty string.
            if (String.IsNullOrEmpty(tablet1.getDrawData(false)))
            {
                detailData[12] = null;
                detailData[13] = "";
            }
            else
            {
                detailData[12] = tablet1.getCaptureBitmap(true);
                detailData[13] = tablet1.getDrawData(true);
            }

            return detailData;
        }

        /// <summary>
        /// Brings every detail control back to its starting state. Classic is checked before
        /// btnVita_CheckedChanged so the Classic list is bound. ShadeReset("l") leaves one shade
        /// combo, and btnShadeAll is then marked as the active division.
        /// </summary>
        private void SettingReset()
        {
            ucMiniTeeth1.Clear();
            memBigo.Text = "";
            cboPontic.DTSetComboCode("");

            rdoClassic.Checked = true;
            cboShade.Text = "";
            btnVita_CheckedChanged(null, null);

            ShadeReset("l");
            btnShadeAll.Appearance.BackColor = Color.FromArgb(211, 220, 246);

            chkLayer.Checked = false;
            rdoLayer1.Checked = true;

            // A white 406x112 bitmap becomes the tablet canvas before clearView, so the next slot
            // starts with an empty drawing area.
            Bitmap bmp = new Bitmap(406, 112, PixelFormat.Format32bppPArgb);
            Graphics gra = Graphics.FromImage(bmp);
            Rectangle R = new Rectangle(0, 0, 406, 112);
            gra.FillRectangle(Brushes.White, R);

            tablet1.setCanvasBitmap(bmp);
            tablet1.clearView();
        }

        /// <summary>
        /// Accepts any enumerable, normally an array from NumDetailData. Null or non-enumerable
        /// input changes nothing, and more than 14 elements would overflow readDetailData. ToString
        /// is called on indexes 0–11 and 13, so those must be non-null.
        /// </summary>
        private void SettingDetailData(object ob)
        {
            System.Collections.IEnumerable IE = ob as System.Collections.IEnumerable;
            if (IE != null)
            {
                object[] readDetailData = new object[14];

                int i = 0;
                foreach (object o in IE)
                {
                    readDetailData[i] = o;
                    i++;
                }

                // The four tooth groups are joined back into one selection string.
                ucMiniTeeth1.SetSelectedTeeth(readDetailData[0].ToString() + readDetailData[1].ToString() + readDetailData[2].ToString() + readDetailData[3].ToString());
                rdoClassic.Checked = readDetailData[4].ToString() == "Classic" ? true : false;
                rdoMaster.Checked = readDetailData[4].ToString() == "Master" ? true : false;

                foreach (Control lbl in panel16.Controls)
                {
                    if (lbl.GetType().ToString() == "DevExpress.XtraEditors.SimpleButton")
                    {
                        DevExpress.XtraEditors.SimpleButton btn = lbl as DevExpress.XtraEditors.SimpleButton;
                        // Marking the saved division runs ShadeReset first, which clears the shade
                        // texts and sets combo visibility. That is why the texts are restored only
                        // afterwards.
                        if (btn.Name == readDetailData[5].ToString())
                        {
                            ShadeReset(btn.Name.Substring(btn.Name.Length - 1, 1));
                            btn.Appearance.BackColor = Color.FromArgb(211, 220, 246);
                        }
                    }
                }

                cboShade.Text = readDetailData[6].ToString();
                cboShade2.Text = readDetailData[7].ToString();
                cboShade3.Text = readDetailData[8].ToString();
                memBigo.Text = readDetailData[9].ToString();

                // Reverses the layer code from NumDetailData. A value outside "1"–"3" leaves the
                // layer controls as they were.
                switch (readDetailData[10].ToString())
                {
                    case "1":
                        chkLayer.Checked = false;
                        rdoLayer1.Checked = true;
                        break;
                    case "2":
                        chkLayer.Checked = true;
                        rdoLayer1.Checked = true;
                        break;
                    case "3":
                        chkLayer.Checked = true;
                        rdoLayer2.Checked = true;
                        break;
                }

                cboPontic.DTSetComboCode(readDetailData[11].ToString());
                // Only the annotation data at index 13 is reloaded and redrawn, and the bitmap at
                // index 12 is not used here.
                tablet1.loadAnnotations(readDetailData[13].ToString());
                tablet1.reDrawAll();
            }
        }

        #endregion
        #endregion
    }
}
