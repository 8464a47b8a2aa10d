/*
 * Handles the events of a treatment-detail user control: the note box, the diagnosis grid's menu
 * and tooltip, the treatment-item grid's check column and pay-type toggle, the per-number
 * treatment note, follow-up chart dialogs and the prescription button. Most handlers write input
 * into the shared makeGalreriaTreatment object or into the mdtTreatItems rows whose Num equals
 * mstrNum, call its change or save method, and show the messages it collects in ReturnMsg. When
 * ReturnMsg holds a SaveChk message starting with a fixed concurrent-edit text, the handlers clear
 * the messages and reload through mfnCommonOpen(false) instead of going on. ReturnMsg is cleared
 * after each read so old messages do not show again on the next save. Afterwards the parent form
 * is asked to refresh when it is a GALRERIARefresh, GALRERIAPrice or GALRERIATreatDate.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using iProCloud.GALRERIAPopUp;
using iProCloud.Interface;
using iProCloud.Model;
using iProCloud.Util;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using iProCloud.TX;
using welroRen.Control;
using DevExpress.Utils.Svg;
using velbeVex;
using System.CodeDom.Compiler;
using ItemProperty = velbeVex.ItemProperty;

namespace iProCloud.iProControl.GalreriaControl
{
    public partial class GALRERIA_TreatDetail : UserControl
    {
        #region ■■■■■ 진료노트 이벤트 ■■■■■

        /// <summary>
        /// Enter with a non-empty box pushes the note under the "NT" key, and Delete empties the
        /// box and sends the "Clear" marker. The two checks are separate, so Enter on an empty box
        /// does nothing.
        /// </summary>
        private void TxtNote_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode== Keys.Return && !TxtNote.Text.Equals(""))
            {
                makeGalreriaTreatment.Note = TxtNote.Text;
                makeGalreriaTreatment.mfnChangeGalreriaNum("NT", TxtNote.Text);
            }
            if (e.KeyCode == Keys.Delete)
            {
                TxtNote.Text = "";
                makeGalreriaTreatment.Note = "";
                makeGalreriaTreatment.mfnChangeGalreriaNum("NT", "Clear");
            }
        }
        /// <summary>
        /// On leaving, a non-empty note is pushed as typed, while an empty box sends the "Clear"
        /// marker instead of an empty string, so the stored note is still removed.
        /// </summary>
        private void TxtNote_Leave(object sender, EventArgs e)
        {
            if (TxtNote.Text != "")
            {
                makeGalreriaTreatment.Note = TxtNote.Text;
                makeGalreriaTreatment.mfnChangeGalreriaNum("NT", TxtNote.Text);
            }
            else
            {
                TxtNote.Text = "";
                makeGalreriaTreatment.Note = TxtNote.Text;
                makeGalreriaTreatment.mfnChangeGalreriaNum("NT", "Clear");
            }
        }
        /// <summary>
        /// Opens the memo dialog with the current group and text, and reads the result from its
        /// Tag: a null Tag leaves everything unchanged, "Del" empties the box, and any other text
        /// replaces it.
        /// </summary>
        private void TxtNote_DoubleClick(object sender, EventArgs e)
        {
            using (CreateTreatMemo creNote = new CreateTreatMemo())
            {
                creNote.GroupID = makeGalreriaTreatment.GroupID;
                creNote.Memo = TxtNote.Text;
                creNote.StartPosition = FormStartPosition.CenterParent;
                creNote.ShowDialog();
                if (creNote.Tag != null)
                {
                    string strMemo = creNote.Tag.ToString();

                    TxtNote.Text = strMemo.Equals("Del") ? "" : strMemo;
                    // Reuses the leave handler to save; passing nulls works because that handler
                    // never reads its arguments.
                    TxtNote_Leave(null, null);
                }

            }
        }
        #endregion

        #region ■■■■■ 상병 이벤트 ■■■■■
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            DeleteDCode();
        }

        
      

        /// <summary>
        /// A negative FocusedRowHandle means no data row has focus (for example an empty grid), so
        /// the change and delete items are hidden to keep them from acting on no row.
        /// </summary>
        private void contDCode_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (grdDiseaseView.FocusedRowHandle < 0)
            {
                상병변경ToolStripMenuItem.Visible = false;
                상병삭제toolStripMenuItem.Visible = false;
            }
            else
            {
                상병변경ToolStripMenuItem.Visible = true;
                상병삭제toolStripMenuItem.Visible = true;
            }
        }

        /// <summary>
        /// Supplies a tooltip only for the DiseaseKind cell under the mouse pointer.
        /// </summary>
        private void TtcCalendar_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (grdDiseaseView.RowCount == 0) return;

            DevExpress.XtraGrid.GridControl gridControl = e.SelectedControl as DevExpress.XtraGrid.GridControl;
            if (gridControl == null) return;
            DevExpress.XtraGrid.Views.Grid.GridView gridView = gridControl.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;

            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo info = gridView.GetViewInfo() as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = gridView.CalcHitInfo(e.ControlMousePosition);
            // Maps the mouse position to a grid cell; this is null over headers or empty space,
            // and the handler then shows no tooltip.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo cellinfo = info.GetGridCellInfo(hitInfo);

            if (cellinfo == null) return;

            // A DiseaseKind value of "1" picks the first label and any other value picks the
            // second.
            if (cellinfo.Column.FieldName.Equals("DiseaseKind"))
                e.Info = new DevExpress.Utils.ToolTipControlInfo("상병", grdDiseaseView.GetRowCellValue(cellinfo.RowHandle, "DiseaseKind").ToString().Equals("1") ? "주상병" : "부상병");
        }

        #endregion





        /// <summary>
        /// Layout runs only when pnlTop5 is hidden: pnlNum then shrinks by pnlTop5's height less
        /// 10, so with 200 and 40 it becomes 170.
        /// </summary>
        private void GALRERIA_TreatDetail_Load(object sender, EventArgs e)
        {
            if (pnlTop5.Visible == false)
            {
                pnlNum.Height = pnlNum.Height - (pnlTop5.Height - 10);
                // On a display ratio above 1 the doctor row is laid out by hand instead of by
                // docking.
                if (Util.Common.Ratio > 1)
                {
                    pnlTop3.Padding = new Padding(pnlTop1.Padding.Left, 2, 10, 1);
                    pnlTop4.Padding = new Padding(pnlTop1.Padding.Left, 1, 10, 1);


                    textEdit5.Width = textEdit3.Width = textEdit2.Width;
                    
                    // Starts from pnlTop2's inner width, its width minus left and right padding.
                    int nLen = pnlTop2.Width - (pnlTop2.Padding.Left + pnlTop2.Padding.Right);
                    txtTreatNote.Height = btnSearchNote.Height;
                    CboTreatDoctor.Dock = CboTreatDept.Dock = textEdit6.Dock = DockStyle.None;
                    
                      
                    // The width left after textEdit6 and textEdit1 is split equally between the
                    // two combos; for example an inner width of 500 with widths 60 and 80 gives
                    // 360, so each combo gets 180.
                    nLen = nLen - textEdit6.Width - textEdit1.Width;
                    nLen /= 2;
                    CboTreatDoctor.Location = new Point(textEdit1.Location.X + textEdit1.Width, textEdit1.Location.Y);
                    CboTreatDoctor.Width = nLen;
             
                    // Controls are placed left to right from textEdit1's right edge: doctor combo,
                    // then textEdit6, then the dept combo, all on textEdit1's top line.
                    textEdit6.Location = new Point(textEdit1.Location.X + textEdit1.Width + CboTreatDoctor.Width, textEdit1.Location.Y);
                    

                    CboTreatDept.ComboWith = nLen;
                                 CboTreatDept.Location = new Point(textEdit1.Location.X + textEdit1.Width +CboTreatDoctor.Width+textEdit6.Width , textEdit1.Location.Y);
                              


                    // pnlTop2 grows by 2 and the two labels are set 2 taller than that.
                    pnlTop2.Height = pnlTop2.Height + 2;
                    textEdit6.Height = textEdit1.Height = pnlTop2.Height + 2;


                    txtTreatNote.Location = new Point(txtTreatNote.Location.X, textEdit5.Location.Y);

                }
                else
                {
                    // Without scaling only the paddings of the two panels change.
                    pnlTop3.Padding = new Padding(pnlTop1.Padding.Left, 1, 10, 1);
                    pnlTop4.Padding = new Padding(pnlTop1.Padding.Left, 0, 10, 1);
                }
            }
        }

        /// <summary>
        /// Whatever Allow is set to (true only when the grid has no rows), the diagnosis context
        /// menu is shown at the mouse position.
        /// </summary>
        private void grdDiseaseView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (grdDiseaseView.RowCount <= 0) e.Allow = true;
            else e.Allow = false;
            contDCode.Show(Control.MousePosition);           
        }
 
        private void grdTreatItemsView_DoubleClick(object sender, EventArgs e)
        {
            // Returns early when the grid is empty, when no treatment object exists, or when its
            // item list has no rows.
            if (grdTreatItemsView.RowCount <= 0)
                return;
            if (makeGalreriaTreatment == null)
                return;

            if (makeGalreriaTreatment.TreatItemsList.Rows.Count <= 0)
                return;

            if (grdTreatItemsView.GetFocusedRowCellValue("InsuranceDiv").ToString()!="1")
            {
            }
        }

        /// <summary>
        /// Switches the focused treatment item between the non-covered pay type and its normal pay
        /// type, then saves and refreshes.
        /// </summary>
        private void 비급여적용ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem menu = sender as ToolStripMenuItem;

            // Takes the first table row with the current Num and the focused ItemsCode, so such a
            // row must exist.
            DataRow drTemp = mdtTreatItems.Select("Num = '" + mstrNum + "' AND ItemsCode = '" + grdTreatItemsView.GetFocusedRowCellValue("ItemsCode") + "'")[0];
            // A menu caption containing that word chooses the non-covered path: pay division 4,
            // AUD set to "U" so the row is saved as an update, and DurSeq reset.
            if (menu.Text.Contains("비급여"))
            {
                drTemp["MediPayDiv"] = 4;
                drTemp["AUD"] = "U";

                // The name prefix is added only when the name does not already contain the word,
                // so repeated clicks do not stack prefixes.
                if (!grdTreatItemsView.GetFocusedRowCellValue("ItemsName").ToString().Contains("비급여"))
                    grdTreatItemsView.SetFocusedRowCellValue(gridColumn2, "[비급여]" + grdTreatItemsView.GetFocusedRowCellValue("ItemsName").ToString());
                drTemp["DurSeq"] = "";
            }
            else
            {
                // Item code and treat date, with dashes removed, are set on the static
                // CalcTreatItem and ItemProperty.Medicine first, before the pay division and unit
                // price are read back from them.
                velbeVex.CalcTreatItem.Code = drTemp["ItemsCode"].ToString();
                velbeVex.CalcTreatItem.TreatDate = TreatDate.Replace("-", "");

                ItemProperty.Medicine.Code = drTemp["ItemsCode"].ToString();
                ItemProperty.Medicine.LoadTimeCode(TreatDate.Replace("-", ""));


                drTemp["MediPayDiv"] = ItemProperty.Medicine.MediPaydiv;
              


                drTemp["UnitPrice"] = velbeVex.CalcTreatItem.mfnReturnMedicine();
                // Price is UnitPrice × Count × Days × OneTimeMediDose rounded to 0 decimals; for
                // example 1200 × 1 × 3 × 0.5 gives 1800. Days is converted to an integer before
                // multiplying.
                drTemp["Price"] = Convert.ToInt32(CalcFunc.CalcRound(Convert.ToDouble(drTemp["UnitPrice"]) * Convert.ToDouble(drTemp["Count"])
                                                          * Convert.ToInt32(drTemp["Days"]) * Convert.ToDouble(drTemp["OneTimeMediDose"]), 0));


                drTemp["AUD"] = "U";
                drTemp["DurSeq"] = "";

                // Removing the bracketed prefix from the displayed name reverses the non-covered
                // branch.
                grdTreatItemsView.SetFocusedRowCellValue(gridColumn2, grdTreatItemsView.GetFocusedRowCellValue("ItemsName").ToString().Replace("[비급여]", ""));
            }

            




            // The edited table is handed back before the price is recalculated and saved, so the
            // save works on these changes.
            makeGalreriaTreatment.TreatItemsList = mdtTreatItems;
            makeGalreriaTreatment.mfnDisplayPrice(false);


            makeGalreriaTreatment.mfnCommonSave();
            DataTable dtRtn = makeGalreriaTreatment.ReturnMsg;
            // Messages are sorted by Gubun: "Resin" ones are skipped, "GALRERIA" ones are shown as
            // information, "SaveChk" and "DB" as save errors, and any other kind plainly.
            foreach (DataRow dr in dtRtn.Rows)
            {
                if (dr["Gubun"].ToString().Equals("Resin"))
                    continue;
                else if (dr["Gubun"].ToString().Equals("GALRERIA"))
                    welroRen.Control.iProMessageBox.Show(dr["Msg"].ToString(),
                        "산정기준", System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button2, -1, -1, false);
                else if (dr["Gubun"].ToString().Equals("SaveChk") || dr["Gubun"].ToString().Equals("DB"))
                {
                    welroRen.Control.iProMessageBox.Show(dr["Msg"].ToString(), "저장중오류",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button2, -1, -1, false);
                }
                else welroRen.Control.iProMessageBox.Show(dr["Msg"].ToString(), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, System.Windows.Forms.MessageBoxDefaultButton.Button2, -1, -1, false);
            }
            // A concurrent-edit message means another place changed the data, so the control
            // reloads rather than keeping its local state.
            if (dtRtn.Select("Gubun = 'SaveChk' AND Msg LIKE '다른 자리에서 수정된 내역입니다.%'").Length != 0)
            {
                makeGalreriaTreatment.ReturnMsg.Clear();

                mfnCommonOpen(false);
            }
            else
            {
                makeGalreriaTreatment.ReturnMsg.Clear();

                // Keeps the new update stamp so the next save compares against the current
                // version.
                mstrUpdDate = makeGalreriaTreatment.UpdDate;

                if (this.ParentForm is GALRERIAPrice)
                    (this.ParentForm as GALRERIAPrice).DisplayPrice();

                if (makeGalreriaTreatment.Save)
                {
                    // After a successful save the table is read again and the row found again,
                    // because the list object may have been replaced, and its AUD is cleared so it
                    // is no longer marked as changed.
                    mdtTreatItems = makeGalreriaTreatment.TreatItemsList;
                    drTemp = mdtTreatItems.Select("Num = '" + mstrNum + "' AND ItemsCode = '" + grdTreatItemsView.GetFocusedRowCellValue("ItemsCode") + "'")[0];
                    drTemp["AUD"] = "";

                    mfnDurListChk();
                }
                if (this.ParentForm is GALRERIARefresh)
                    (this.ParentForm as GALRERIARefresh).RefreshGalreriaTreatment(false);
            }
        }

        /// <summary>
        /// Leaving always saves the note, even when empty, so clearing the box clears the stored
        /// note.
        /// </summary>
        private void txtTreatNote_Leave(object sender, EventArgs e)
        {
            mfnTreatNoteUpdate(txtTreatNote.Text);
        }
        
        private void txtTreatNote_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter saves only when text is present; an empty box is handled on leave.
            if (e.KeyCode == Keys.Return && txtTreatNote.Text.Length > 0)
            {
                mfnTreatNoteUpdate(txtTreatNote.Text);
            }
        }

 
        /// <summary>
        /// Writes the note box text into every item row of the current Num and marks each row "U";
        /// with no table or no such rows it shows a message and changes nothing.
        /// </summary>
        private void mfnTreatNoteUpdate(string strNote)
        {
            if (mdtTreatItems == null || mdtTreatItems.Select("Num = '" + mstrNum + "'").Length == 0)
            {
                welroRen.Control.iProMessageBox.Show("처치번호에 진료 내역이 없습니다.", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, System.Windows.Forms.MessageBoxDefaultButton.Button2, -1, -1, false);
                return;
            }
            else
            {
                foreach (DataRow dr in mdtTreatItems.Select("Num = '" + mstrNum + "'"))
                {
                    dr["TreatNote"] = txtTreatNote.Text;
                    dr["AUD"] = "U";
                }

                // Day particulars, day id and items are handed to the treatment object before
                // mfnNumUpdate, so that call sees the updated rows.
                makeGalreriaTreatment.DayParticularList = mdtDayParticular;
                makeGalreriaTreatment.GalreriaDayId = mstrGalreriaDayId;
                makeGalreriaTreatment.TreatItemsList = mdtTreatItems;

                // Blank or whitespace-only text is sent as the "Clear" marker instead of the raw
                // text.
                mfnNumUpdate("내역설명", string.IsNullOrWhiteSpace(txtTreatNote.Text) ? "Clear" : txtTreatNote.Text);

                if (this.ParentForm is GALRERIARefresh)
                    (ParentForm as GALRERIARefresh).RefreshGalreriaTreatment(false);
            }
        }

        private void txtTreatNote_DoubleClick(object sender, EventArgs e)
        {
          

            // Double-click acts like the search button; passing nulls relies on that handler not
            // using its arguments.
            btnSearchNote_Click(null, null);
        }


        /// <summary>
        /// Splits the comma-separated list and checks each entry for a code by substring, opening
        /// one modal dialog per matching code. An entry containing several codes opens several
        /// dialogs in the order shown, and each dialog is disposed when it closes.
        /// </summary>
        private void mfnAddTreatPopup(string astrAddTreat)
        {
            string[] strTreatData = astrAddTreat.Split(',');

            foreach (string str in strTreatData)
            {
                if (str.Contains("0090"))
                {
                    using (CreateRootPipe creRootPipe = new CreateRootPipe())
                    {
                        // Each dialog gets today's date as a short date string in the current
                        // culture, not the chart's treat date.
                        creRootPipe.TreatDate = DateTime.Now.ToShortDateString();
                        creRootPipe.PatientInfo = _patientInfo;
                        // The root-pipe dialog also receives the tooth data and the four tooth
                        // fields from the treatment object.
                        creRootPipe.Tooth = makeGalreriaTreatment.ToothData;
                        creRootPipe.Tooth1 = makeGalreriaTreatment.Tooth1;
                        creRootPipe.Tooth2 = makeGalreriaTreatment.Tooth2;
                        creRootPipe.Tooth3 = makeGalreriaTreatment.Tooth3;
                        creRootPipe.Tooth4 = makeGalreriaTreatment.Tooth4;
                        creRootPipe.TreatDoctor = mstrComboDoctor;
                        creRootPipe.New = true;
                        creRootPipe.StartPosition = FormStartPosition.CenterParent;
                        creRootPipe.ShowDialog(this);
                    }
                }

                if (str.Contains("0091"))
                {
                    using (CreatePerioChart crePerio = new CreatePerioChart())
                    {
                        crePerio.AddTreat = true;
                        crePerio.TreatDate = DateTime.Now.ToShortDateString();
                        crePerio.PatientInfo = _patientInfo;
                        crePerio.TreatDoctor = mstrComboDoctor;
                        crePerio.TXKey = -1;
                       

                        crePerio.StartPosition = FormStartPosition.CenterParent;
                        crePerio.ShowDialog(this);
                    }
                }
                if (str.Contains("0093"))
                {
                    using (CreateOral creOralDis = new CreateOral())
                    {
                        creOralDis.TreatDate = DateTime.Now.ToShortDateString();
                        creOralDis.PatientInfo = _patientInfo;
                        creOralDis.TreatDoctor = mstrComboDoctor;
                        creOralDis.TXKey = -1;
                        creOralDis.StartPosition = FormStartPosition.CenterParent;
                        creOralDis.ShowDialog(this);
                    }
                }

                if (str.Contains("0094"))
                {
                    using (CreatePulpTest crePulp = new CreatePulpTest())
                    {
                        crePulp.AddTreat = true;
                        crePulp.TreatDate = DateTime.Now.ToShortDateString();
                        crePulp.PatientInfo = _patientInfo;
                        crePulp.TreatDoctor = mstrComboDoctor;                        
                        crePulp.TXKey = -1;
                        
                        crePulp.StartPosition = FormStartPosition.CenterParent;
                        crePulp.ShowDialog(this);
                    }
                }

                if (str.Contains("9060"))
                {
                    // The ISQ dialog is the only other one that gets tooth data, passed as
                    // ToothNo.
                    using (CreateISQ creISQ = new CreateISQ())
                    {
                        creISQ.TreatDate = DateTime.Now.ToShortDateString();
                        creISQ.PatientInfo = _patientInfo;
                        creISQ.TreatDoctor = mstrComboDoctor;
                        creISQ.ToothNo = makeGalreriaTreatment.ToothData;
                        creISQ.TXKey = -1;
                        creISQ.StartPosition = FormStartPosition.CenterParent;
                        creISQ.ShowDialog(this);
                    }
                }
            }
        }

        private void grdTreatItemsView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Runs only while the check column is shown; refreshing the row makes RowStyle run
            // again so its colour changes at once.
            if (!colChk.Visible) return;

            if (e.Column == colChk)
            {
                grdTreatItemsView.RefreshRow(e.RowHandle);
            }
        }

        /// <summary>
        /// Rows with Chk "1" or "True" draw in black and all others, including a null value, in
        /// gray; negative handles such as group rows are left alone.
        /// </summary>
        private void grdTreatItemsView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (!colChk.Visible) return;
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.RowHandle < 0)
                return;

            object val = view.GetRowCellValue(e.RowHandle, "Chk");
            if (val != null && (val.ToString() == "1" || val.ToString() == "True"))
            {
                e.Appearance.ForeColor = Color.Black; // 차트색상 진한글
            }
            else
            {
                e.Appearance.ForeColor = Color.Gray; // 차트색상 연한글
            }
        }

        private void repositoryItemCheckEdit2_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Items with InsuranceDiv or MediPayDiv "4" have any new check value forced to "0", so
            // they cannot be checked; 4 is also the pay division the non-covered toggle sets.
            if (grdTreatItemsView.GetFocusedRowCellValue("InsuranceDiv").ToString() == "4" ||
                        grdTreatItemsView.GetFocusedRowCellValue("MediPayDiv").ToString() == "4")
                e.NewValue = "0";
        }

        private void btnPrePrescription_Click(object sender, EventArgs e)
        {

            // Does nothing without a patient ID.
            if (_patientInfo==null || string.IsNullOrEmpty(_patientInfo.ID)) return;
            bool bsave = true;
            if (makeGalreriaTreatment != null)
            {
                // An existing prescription is checked with an empty argument and a new one with
                // "A"; a false result stops the handler after the messages are shown.
                if (makeGalreriaTreatment.PrescriptionYN)
                {
                    bsave = makeGalreriaTreatment.PrescriptionCheck("");
                }
                else
                {
                    bsave = makeGalreriaTreatment.PrescriptionCheck("A");
                }

                DataTable dtRtn = makeGalreriaTreatment.ReturnMsg;
                foreach (DataRow dr in dtRtn.Rows)
                {
                    MessageBox.Show(dr["Msg"].ToString());
                }
                if (dtRtn.Select("Gubun = 'SaveChk' AND Msg LIKE '다른 자리에서 수정된 내역입니다.%'").Length != 0)
                {
                    makeGalreriaTreatment.ReturnMsg.Clear();

                    mfnCommonOpen(false);
                    return;
                }
                else
                {
                    makeGalreriaTreatment.ReturnMsg.Clear();

                    if (!bsave)
                    {
                        //진료내역을 하나라도 입력하지 않으면 저장하지 않는다.
                        return;
                    }
                }
            }

            //번호, 약처방 구분(A: 초진, G: 재진)
            using (CreatePrescription crePres = new CreatePrescription(mstrDate, "A", CboTreatDoctor.SearchCode,mstrDCode,true))
            {
                crePres.SelectPatient = _patientInfo;
                crePres.StartPosition = FormStartPosition.CenterParent;
                crePres.ShowDialog();
            }

            // A follow-up save runs when items exist and UnionType sorts after "3" as a string
            // ("4" qualifies, "10" does not), or when DutyInjuryDiv holds any character other than
            // '0' ("000" gives an empty string and fails, "010" passes).
            if (makeGalreriaTreatment != null &&
                ((mdtTreatItems.Rows.Count > 0 && makeGalreriaTreatment.UnionType.CompareTo("3") > 0) ||
                 !makeGalreriaTreatment.DutyInjuryDiv.Replace("0", "").Equals("")))
            {
                GALRERIA_Prescription galreriaPre = new GALRERIA_Prescription();
                galreriaPre.PatientInfo = _patientInfo;
                galreriaPre.TreatDate = mstrDate;

                galreriaPre.mfnGetMakeGalreriaTreatment(makeGalreriaTreatment);

                galreriaPre.mfnCommonOpen();

                // PrescriptionYN becomes true only when the loaded prescription control has at
                // least one PrescriptionBtn row.
                makeGalreriaTreatment.PrescriptionYN = galreriaPre.PrescriptionBtn.Rows.Count > 0 ? true : false;


                makeGalreriaTreatment.mfnDisplayPrice(false);
                makeGalreriaTreatment.mfnCommonSave();
                DataTable dtRtn = makeGalreriaTreatment.ReturnMsg;
                foreach (DataRow dr in dtRtn.Rows)
                {
                    if (dr["Gubun"].ToString().Equals("SaveChk") || dr["Gubun"].ToString().Equals("DB"))
                    {
                        MessageBox.Show(dr["Msg"].ToString(), "저장중오류", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    }
                    else MessageBox.Show(dr["Msg"].ToString());
                }
                if (dtRtn.Select("Gubun = 'SaveChk' AND Msg LIKE '다른 자리에서 수정된 내역입니다.%'").Length != 0)
                {
                    makeGalreriaTreatment.ReturnMsg.Clear();

                    mfnCommonOpen(false);
                }
                // Messages are cleared again whether or not a reload happened.
                makeGalreriaTreatment.ReturnMsg.Clear();
            }

            if (this.ParentForm is GALRERIARefresh)
                (ParentForm as GALRERIARefresh).RefreshGalreriaTreatment(false);

            // The calendar of a GALRERIATreatDate parent is refreshed with the patient's ID, after
            // any GALRERIARefresh refresh.
            if (this.ParentForm is GALRERIATreatDate)
                (ParentForm as GALRERIATreatDate).RefreshGalreriaCalendar(_patientInfo.ID);
        }
        /// <summary>
        /// Saves the note box the same way as leaving it, then redraws the main chart for the treat
        /// date when _txMode is set.
        /// </summary>
        private void btnSaveNote_Click(object sender, EventArgs e)
        {
            if (TxtNote.Text != "")
            {
                makeGalreriaTreatment.Note = TxtNote.Text;
                makeGalreriaTreatment.mfnChangeGalreriaNum("NT", TxtNote.Text);
            }
            else
            {
                TxtNote.Text = "";
                makeGalreriaTreatment.Note = TxtNote.Text;
                makeGalreriaTreatment.mfnChangeGalreriaNum("NT", "Clear");
            }

            if (_txMode)
            {
                ((ITXRefresh)Program.MainForm).RefreshChart(TreatDate);
            }
        }

        private void btnDelNote_Click(object sender, EventArgs e)
        {
            // Only a No answer aborts; any other result clears the note.
            if (welroRen.Control.iProMessageBox.Show("노트를 삭제하시겠습니까?", "보험입력",
                        System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.None, System.Windows.Forms.MessageBoxDefaultButton.Button2, -1, -1, false) == System.Windows.Forms.DialogResult.No) return;
           
                TxtNote.Text = "";
                makeGalreriaTreatment.Note = "";
                makeGalreriaTreatment.mfnChangeGalreriaNum("NT", "Clear");

            if (_txMode)
            {
                ((ITXRefresh)Program.MainForm).RefreshChart(TreatDate);
            }
        }

        /// <summary>
        /// Reads TreatNote from the first row of the current Num and saves only when the box text
        /// differs, so unchanged notes cause no update.
        /// </summary>
        public void mfnTreatNoteSaveChk()
        {
            if (mdtTreatItems != null && mdtTreatItems.Rows.Count > 0)
                if (mdtTreatItems.Select("Num = '" + mstrNum + "'")[0]["TreatNote"].ToString() != txtTreatNote.Text)
                    mfnTreatNoteUpdate(txtTreatNote.Text);
        }

        /// <summary>
        /// Disposes the designer components only on an explicit dispose, then lets the base control
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
