/*
 * Handles clicks on the treatment items grid by opening a popup that edits the focused cell. The
 * focused column, and whether the check column is shown, decide whether that is a count, a price
 * or a per-item note. Each result is written into the shared table mdtTreatItems and mirrored into
 * the grid, then handed to makeGalreriaTreatment to recalculate or save. Apart from the Count2
 * path, every edit that does not return early ends by showing the messages queued in
 * makeGalreriaTreatment.ReturnMsg, then either reloads the control or rebinds the grid. A button
 * edits the note for the whole current Num, and a repository button calls DeleteDCode.
 */
using System;
using System.Data;
using System.Windows.Forms;
using iProCloud.Interface;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.Linq;
using welroRen.Control;

namespace iProCloud.iProControl.GalreriaControl
{
    public partial class GALRERIA_TreatDetail : UserControl
    {
        private void grdTreatItemsView_Click(object sender, EventArgs e)
        {
            // Nothing is edited on an empty grid or when no data row has focus; negative handles
            // also cover group and filter rows.
            if (grdTreatItemsView.RowCount <= 0) return;
            if (grdTreatItemsView.FocusedRowHandle < 0) return;

            // Columns this click may edit. The test below is a substring match on this comma list,
            // not a per-name comparison, so a field name that is part of a listed one also passes.
            String ColumnEditableField = "PCode, Count, OneTimeMediDose, Price";

            // When the check column is shown, rows with InsuranceDiv or MediPayDiv "4" cannot be
            // edited, and only Count2 and Price2 are offered.
            if (colChk.Visible)
            {
                if (grdTreatItemsView.GetFocusedRowCellValue("InsuranceDiv").ToString() == "4" ||
                    grdTreatItemsView.GetFocusedRowCellValue("MediPayDiv").ToString() == "4") return;
                ColumnEditableField = "Count2, Price2";
            }

            if (ColumnEditableField.Contains(grdTreatItemsView.FocusedColumn.FieldName) == false) return;
            
            //Exit Focus from edit
            grdTreatItemsView.CloseEditor();

            // Together with mstrNum, this code finds the matching row in mdtTreatItems. The Price2
            // path also relies on it.
            String ItemsCode = grdTreatItemsView.GetFocusedRowCellValue("ItemsCode").ToString();

            if (grdTreatItemsView.FocusedColumn.FieldName == "Count2")
            {
                String Value = "0";
                Value = grdTreatItemsView.GetFocusedRowCellValue("Count2").ToString();

                // The popup receives the item name, the current value and the field name. It
                // returns the new value in Tag.
                using (GALRERIAPopUp.CreateSetCount optionalClause = new GALRERIAPopUp.CreateSetCount(grdTreatItemsView.GetFocusedRowCellValue("ItemsName").ToString(), Value, grdTreatItemsView.FocusedColumn.FieldName))
                {
                    optionalClause.InsuranceDiv = Convert.ToInt32(grdTreatItemsView.GetFocusedRowCellValue("InsuranceDiv").ToString());
                    optionalClause.Clause = grdTreatItemsView.GetFocusedRowCellValue("Clause").ToString();
                    optionalClause.StartPosition = FormStartPosition.CenterParent;

                    optionalClause.ShowDialog();

                    // On OK with a null Tag, nothing is written, but the parent still redraws its
                    // price. This path returns without showing ReturnMsg.
                    if (optionalClause.DialogResult == DialogResult.OK)
                    {
                        if (optionalClause.Tag != null)
                        {
                            Value = optionalClause.Tag.ToString();
                            // Takes the first row whose Num and ItemsCode match. If no row
                            // matches, indexing [0] throws.
                            DataRow dr = mdtTreatItems.Select("Num = " + mstrNum + " AND ItemsCode = '" + ItemsCode + "'")[0];

                            if (grdTreatItemsView.FocusedColumn.FieldName == "Count2") dr["Count2"] = Value;
                            // "U" marks the row as updated, and Chk "1" ticks its check column.
                            dr["AUD"] = "U";
                            dr["Chk"] = "1";

                            // The grid may be bound to a copy made by CopyToDataTable further
                            // down, so the same values are written to the grid row as well.
                            grdTreatItemsView.SetFocusedRowCellValue(grdTreatItemsView.FocusedColumn.FieldName, Value);
                            grdTreatItemsView.SetFocusedRowCellValue(colChk, "1");
                            grdTreatItemsView.RefreshData();
                        }

                        if (this.ParentForm is GALRERIAPrice)
                        {
                            ((GALRERIAPrice)this.ParentForm).DisplayPrice();
                        }
                    }
                }
            }
            else
            {
                if (grdTreatItemsView.FocusedColumn.FieldName == "PCode")
                {
                    // Opens the per-item note popup for this row's detail id and item code, with
                    // the tooth data of makeGalreriaTreatment.
                    using (GALRERIAPopUp.CreateTreatNote YetangChoice = new GALRERIAPopUp.CreateTreatNote(_patientInfo.ID, mstrDate,
                                                                                               grdTreatItemsView.GetFocusedRowCellValue("GalreriaDetailId").ToString(), grdTreatItemsView.GetFocusedRowCellValue("ItemsCode").ToString(),
                                                                                               grdTreatItemsView.GetFocusedRowCellValue("ItemsName").ToString(),
                                                                                               makeGalreriaTreatment.ToothData, _patientInfo))
                    {

                        YetangChoice.StartPosition = FormStartPosition.CenterParent;
                        YetangChoice.ShowDialog(this);

                        if (YetangChoice.DialogResult == DialogResult.OK)
                        {
                            DataTable dtPCode = new DataTable();
                            // Each returned row names a note column in PCode and carries PNote,
                            // Surface and an AUD flag for that note.
                            dtPCode = YetangChoice.mfnReturnParticular();

                            if (dtPCode != null && dtPCode.Rows.Count > 0)
                            {
                                foreach (DataRow drPCode in dtPCode.Rows)
                                {
                                    // Note rows with an empty AUD were not touched in the popup
                                    // and are skipped.
                                    if(!drPCode["AUD"].ToString().Equals(""))
                                    {
                                        // The detail id passes through Convert.ToInt32, so a
                                        // non-numeric value throws here.
                                        DataRow[] dr = mdtTreatItems.Select("GalreriaDetailId = " + Convert.ToInt32(drPCode["GalreriaDetailId"].ToString()).ToString() + " AND ItemsCode = '" + drPCode["ItemsCode"].ToString() + "'");

                                        // The note's PCode is used as a column name of
                                        // mdtTreatItems. A "D" note empties that column, and any
                                        // other flag stores PNote in it.
                                        dr[0][drPCode["PCode"].ToString()] = drPCode["AUD"].ToString().Equals("D") ? "" : drPCode["PNote"].ToString();
                                        // Only the item codes U0239, U0240 and U0241 take the
                                        // surface from the note.
                                        if (dr[0]["ItemsCode"].ToString() == "U0239" || dr[0]["ItemsCode"].ToString() == "U0240" || dr[0]["ItemsCode"].ToString() == "U0241") dr[0]["Surface"] = drPCode["Surface"].ToString();
                                        // A row already flagged "A" stays "A". Otherwise a deleted
                                        // note sets "D" and any other change sets "U".
                                        if (!dr[0]["AUD"].ToString().Equals("A")) dr[0]["AUD"] = drPCode["AUD"].ToString().Equals("D") ? "D" : "U";
                                        // PCode holds a comma list of note codes. For example, "A"
                                        // plus new code "B" gives "A,B", and a code already in the
                                        // list is not added again. Deleted codes are not removed
                                        // here.
                                        if (!drPCode["AUD"].ToString().Equals("D") && !dr[0]["PCode"].ToString().Contains(drPCode["PCode"].ToString())) dr[0]["PCode"] = dr[0]["PCode"].ToString() + (dr[0]["PCode"].ToString().Equals("") ? "" : ",") + drPCode["PCode"].ToString();
                                    }
                                }
                            }


                            if (dtPCode != null) dtPCode.Dispose();

                            // Tag holds the JX999 note text, and the value "Del" empties it.
                            if (YetangChoice.Tag != null && !String.IsNullOrEmpty(YetangChoice.Tag.ToString()))
                            {
                                DataRow dr = mdtTreatItems.Select("Num = " + mstrNum + " AND ItemsCode = '" + ItemsCode + "'")[0];

                                dr["JX999"] = YetangChoice.Tag.ToString().Equals("Del") ? "" : YetangChoice.Tag.ToString();
                                dr["AUD"] = "U";

                                String NonPCode = "";
                                // Rebuilds the PCode text from every column whose name starts with
                                // "J" and has a value in this row, joined with ", ".
                                for (int i = 0; i < mdtTreatItems.Columns.Count; i++)
                                {
                                    if (!mdtTreatItems.Columns[i].ColumnName.Substring(0, 1).Equals("J")) continue;

                                    if (!String.IsNullOrEmpty(dr[mdtTreatItems.Columns[i].ColumnName].ToString()))
                                        NonPCode = NonPCode + (NonPCode.Equals("") ? "" : ", ") + mdtTreatItems.Columns[i].ColumnName;
                                }

                                grdTreatItemsView.SetFocusedRowCellValue("PCode", NonPCode);
                            }


                            Main.MakeWorkLog("보험입력", _patientInfo.ID, "", "줄단위내역설명Save", 501, Convert.ToInt32(mstrGalreriaDayId), null);

                            // The edited table goes back to makeGalreriaTreatment before
                            // mfnCommonSave, which works on TreatItemsList.
                            makeGalreriaTreatment.TreatItemsList = mdtTreatItems;
                            makeGalreriaTreatment.mfnCommonSave();  
                        }
                    }
                }
                else if (grdTreatItemsView.FocusedColumn.FieldName == "Count" && !colChk.Visible ||
                    grdTreatItemsView.FocusedColumn.FieldName == "OneTimeMediDose")
                {
                    String Value = "0";
                    // Item codes starting with "AL" are not editable here. Substring(0, 2) needs a
                    // code of at least two characters.
                    if (grdTreatItemsView.GetFocusedRowCellValue("ItemsCode").ToString().Substring(0, 2) == "AL") return;
                    // For union types in hsUnionType and rows whose InsuranceDiv is not "4",
                    // mfnMT019Check returning true blocks the edit. Its messages are shown, and
                    // the queue is cleared for the next call.
                    if(hsUnionType.Contains(mstrUnionType) && grdTreatItemsView.GetRowCellValue(grdTreatItemsView.FocusedRowHandle, "InsuranceDiv").ToString() != "4")
                    {
                        if(makeGalreriaTreatment.mfnMT019Check())
                        {
                            DataTable dtMsg = makeGalreriaTreatment.ReturnMsg;
                            foreach(DataRow dr in dtMsg.Rows)
                            {
                                iProMessageBox.Show(dr["Msg"].ToString());
                            }

                            dtMsg.Dispose();
                            makeGalreriaTreatment.ReturnMsg.Clear();

                            return;
                        }
                    }

                    // The popup starts from the current value of whichever of the two columns was
                    // clicked.
                    Value = grdTreatItemsView.FocusedColumn.FieldName == "Count" ? grdTreatItemsView.GetFocusedRowCellValue("Count").ToString()
                                                                                : grdTreatItemsView.GetFocusedRowCellValue("OneTimeMediDose").ToString();

                    using (GALRERIAPopUp.CreateSetCount optionalClause = new GALRERIAPopUp.CreateSetCount(grdTreatItemsView.GetFocusedRowCellValue("ItemsName").ToString(), Value, grdTreatItemsView.FocusedColumn.FieldName))
                    {
                        optionalClause.InsuranceDiv = Convert.ToInt32(grdTreatItemsView.GetFocusedRowCellValue("InsuranceDiv").ToString());
                        optionalClause.Clause = grdTreatItemsView.GetFocusedRowCellValue("Clause").ToString();
                        optionalClause.StartPosition = FormStartPosition.CenterParent;

                        optionalClause.ShowDialog();

                        if (optionalClause.DialogResult == DialogResult.OK)
                        {
                            // With a null Tag, nothing is written, but the recalculation below
                            // still runs with the row's current values.
                            if (optionalClause.Tag != null)
                            {
                                Value = optionalClause.Tag.ToString();
                                DataRow dr = mdtTreatItems.Select("Num = " + mstrNum + " AND ItemsCode = '" + ItemsCode + "'")[0];

                                if (grdTreatItemsView.FocusedColumn.FieldName == "Count") dr["Count"] = Value;
                                else dr["OneTimeMediDose"] = Value;

                                dr["AUD"] = "U";
                                grdTreatItemsView.SetFocusedRowCellValue(grdTreatItemsView.FocusedColumn.FieldName, Value);
                            }

                            // These inputs must be set before mfnCntChange, which works from the
                            // state of makeGalreriaTreatment.
                            makeGalreriaTreatment.ItemsCode = grdTreatItemsView.GetFocusedRowCellValue("ItemsCode").ToString();
                            makeGalreriaTreatment.Num = mstrNum;
                            makeGalreriaTreatment.InsDNP01 = mbolInsDNP01;
                            makeGalreriaTreatment.InsINP01 = mbolInsINP01;
                            makeGalreriaTreatment.TreatItemsList = mdtTreatItems;
                            makeGalreriaTreatment.UpdDate = mstrUpdDate;


                            // Without an GalreriaDayId the change is not logged, recalculated or
                            // refreshed. It remains only in mdtTreatItems and the grid cell.
                            if (!String.IsNullOrEmpty(mstrGalreriaDayId))
                            {
                                // Both the log and the call below read Count back from the grid,
                                // so they see the value just written by SetFocusedRowCellValue.
                                Main.MakeWorkLog("보험입력", _patientInfo.ID, "", "횟수변경Save", 501, Convert.ToInt32(mstrGalreriaDayId),
                                    (grdTreatItemsView.GetFocusedRowCellValue("ItemsCode").ToString() + ", " + grdTreatItemsView.GetFocusedRowCellValue("Count")?.ToString()));

                                //수량변경
                                makeGalreriaTreatment.mfnCntChange(ItemsCode, Convert.ToDouble(grdTreatItemsView.GetFocusedRowCellValue("Count")),
                                                                Convert.ToDouble(grdTreatItemsView.GetFocusedRowCellValue("OneTimeMediDose")),
                                                                grdTreatItemsView.FocusedColumn.FieldName,
                                                                grdTreatItemsView.GetFocusedRowCellValue("InsuranceDiv").ToString());

                                //재료일 경우 듀어리스트 체크
                                if (grdTreatItemsView.GetFocusedRowCellValue("InsuranceDiv").ToString() == "2") mfnDurListChk();

                                // UpdDate is taken back only when the save went through, and it
                                // feeds the next save from this control.
                                if (makeGalreriaTreatment.Save) mstrUpdDate = makeGalreriaTreatment.UpdDate;

                                if (this.ParentForm is GALRERIARefresh)
                                {
                                    ((GALRERIARefresh)this.ParentForm).RefreshGalreriaTreatment(false);
                                }
                            }
                        }
                    }
                }
                else if (grdTreatItemsView.FocusedColumn.FieldName == "Price" && !colChk.Visible)
                {
                    // A price can be typed only for rows with InsuranceDiv "4", MediPayDiv "4" or
                    // item code JJJJJJ.
                    if (grdTreatItemsView.GetRowCellValue(grdTreatItemsView.FocusedRowHandle, "InsuranceDiv").ToString() != "4" &&
                        grdTreatItemsView.GetRowCellValue(grdTreatItemsView.FocusedRowHandle, "ItemsCode").ToString() != "JJJJJJ" &&
                      grdTreatItemsView.GetRowCellValue(grdTreatItemsView.FocusedRowHandle, "MediPayDiv").ToString() != "4") return;

                    using (GALRERIAPopUp.CreateSetPrice subPrice = new GALRERIAPopUp.CreateSetPrice())
                    {
                        subPrice.StartPosition = FormStartPosition.CenterParent;

                        if (subPrice.ShowDialog() == DialogResult.OK)
                        {
                            // The item code is read from the DataRowView behind the focused grid
                            // row; an empty code stops the edit.
                            String ItemsCode1 = ((DataRowView)grdTreatItemsView.GetRow(grdTreatItemsView.FocusedRowHandle))["ItemsCode"].ToString();
                            if (String.IsNullOrEmpty(ItemsCode1))
                            {
                                return;
                            }

                            // A newly added row keeps "A", and any other row becomes "U".
                            if (mdtTreatItems.Select("Num = '" + mstrNum + "' and ItemsCode = '" + ItemsCode1 + "'")[0]["AUD"].ToString() != "A") mdtTreatItems.Select("Num = '" + mstrNum + "' and ItemsCode = '" + ItemsCode1 + "'")[0]["AUD"] = "U";

                            // For JJJJJJ or MediPayDiv "4" rows, Money is a unit price. For
                            // example, Money 1500, Count 2 and OneTimeMediDose 1 give UnitPrice
                            // 1500 and Price 3000, each rounded to whole units. For other rows,
                            // Money becomes Price unchanged.
                            if (grdTreatItemsView.GetRowCellValue(grdTreatItemsView.FocusedRowHandle, "ItemsCode").ToString() == "JJJJJJ" ||
                                grdTreatItemsView.GetRowCellValue(grdTreatItemsView.FocusedRowHandle, "MediPayDiv").ToString() == "4")
                            {
                                double Cnt = Convert.ToDouble(mdtTreatItems.Select("Num = '" + mstrNum + "' and ItemsCode = '" + ItemsCode1 + "'")[0]["Count"]);
                                double OneCnt = Convert.ToDouble(mdtTreatItems.Select("Num = '" + mstrNum + "' and ItemsCode = '" + ItemsCode1 + "'")[0]["OneTimeMediDose"]);

                                mdtTreatItems.Select("Num = '" + mstrNum + "' and ItemsCode = '" + ItemsCode1 + "'")[0]["UnitPrice"] = Convert.ToInt32(velbeVex.CalcFunc.CalcRound((float)subPrice.Money, 0));
                                mdtTreatItems.Select("Num = '" + mstrNum + "' and ItemsCode = '" + ItemsCode1 + "'")[0]["Price"] = Convert.ToInt32(velbeVex.CalcFunc.CalcRound(subPrice.Money * Cnt * OneCnt, 0));
                            }
                            else mdtTreatItems.Select("Num = '" + mstrNum + "' and ItemsCode = '" + ItemsCode1 + "'")[0]["Price"] = subPrice.Money;

                            makeGalreriaTreatment.TreatItemsList = mdtTreatItems;
                            makeGalreriaTreatment.UnionType = mstrUnionType;
                            makeGalreriaTreatment.UpdDate = mstrUpdDate;

                            Main.MakeWorkLog("보험입력", _patientInfo.ID, "", "금액변경Save", 501, Convert.ToInt32(mstrGalreriaDayId), ItemsCode1 + ", " + subPrice.Money.ToString());
                            // ChangeNonInsPrice reads the table, the union type and UpdDate set
                            // just above.
                            makeGalreriaTreatment.ChangeNonInsPrice();

                            if (makeGalreriaTreatment.Save) mstrUpdDate = makeGalreriaTreatment.UpdDate;
                        }
                    }
                }
                else if (grdTreatItemsView.FocusedColumn.FieldName == "Price2")
                {
                    // Price2 belongs to the check-column mode and is kept only in the table and
                    // grid. No save or log is run here.
                    using (GALRERIAPopUp.CreateSetPrice subPrice2 = new GALRERIAPopUp.CreateSetPrice())
                    {
                        subPrice2.StartPosition = FormStartPosition.CenterParent;

                        if (subPrice2.ShowDialog() == DialogResult.OK)
                        {
                            String ItemsCode2 = ((DataRowView)grdTreatItemsView.GetRow(grdTreatItemsView.FocusedRowHandle))["ItemsCode"].ToString();
                            if (String.IsNullOrEmpty(ItemsCode2))
                            {
                                return;
                            }

                            // The row is found with the ItemsCode read at the start of the click;
                            // ItemsCode2 only guards against an empty code.
                            DataRow dr = mdtTreatItems.Select("Num = " + mstrNum + " AND ItemsCode = '" + ItemsCode + "'")[0];

                            if (grdTreatItemsView.FocusedColumn.FieldName == "Price2") dr["Price2"] = subPrice2.Money;
                            // Setting a Price2 sets Count2 to 1 and ticks the row.
                            dr["Count2"] = "1";
                            dr["AUD"] = "U";
                            dr["Chk"] = "1";

                            grdTreatItemsView.SetFocusedRowCellValue(grdTreatItemsView.FocusedColumn.FieldName, subPrice2.Money);
                            grdTreatItemsView.SetFocusedRowCellValue(colChk, "1");
                            grdTreatItemsView.RefreshData();

                            if (this.ParentForm is GALRERIAPrice)
                            {
                                ((GALRERIAPrice)this.ParentForm).DisplayPrice();
                            }
                        }
                    }
                }

                // Reached after every non-Count2 path that did not return, including a cancelled
                // popup or a column that matched no branch.
                DataTable dtMsg1 = makeGalreriaTreatment.ReturnMsg;
                foreach (DataRow dr in dtMsg1.Rows)
                {
                    //오류발생
                    if (dr["Gubun"].ToString().Equals("SaveChk") || dr["Gubun"].ToString().Equals("DB"))
                    {
                        // Save and database errors are shown as warnings. Any other message is
                        // shown plainly.
                        iProMessageBox.Show(dr["Msg"].ToString(), "저장중오류", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    //일반경고 및 블럭킹된 항목 알림
                    else iProMessageBox.Show(dr["Msg"].ToString());
                }

                // If any message was shown, the whole control reloads through mfnCommonOpen.
                // Otherwise only the grid is rebound.
                if (dtMsg1.Rows.Count > 0)
                {
                    makeGalreriaTreatment.ReturnMsg.Clear();
                    dtMsg1.Dispose();
                    mfnCommonOpen(false);
                }
                else
                {
                    makeGalreriaTreatment.ReturnMsg.Clear();
                    dtMsg1.Dispose();

                    //GalreriaTreatment창에 의해 refresh될 수 있으므로 pull
                    mdtTreatItems = makeGalreriaTreatment.TreatItemsList;
                    // The grid gets a copy holding only rows of the current Num whose InsuranceDiv
                    // is not 8. CopyToDataTable throws when no row matches.
                    grdTreatItems.DataSource = mdtTreatItems.AsEnumerable().Where(t => t.Field<string>("Num") == mstrNum && t.Field<int>("InsuranceDiv") != 8).CopyToDataTable();

                    //Common에 의해 refresh되었을 경우 합계 표시
                    if (grdTreatItemsView.FocusedColumn.FieldName == "Price" || grdTreatItemsView.FocusedColumn.FieldName == "Count" || grdTreatItemsView.FocusedColumn.FieldName == "OneTimeMediDose")
                    {
                        if (this.ParentForm is GALRERIAPrice)
                        {
                            ((GALRERIAPrice)this.ParentForm).DisplayPrice();
                        }
                    }

                    grdTreatItemsView.FocusedColumn = gridColumn1;
                }
            }
        }

        private void btnSearchNote_Click(object sender, EventArgs e)
        {
            // Needs rows in the grid and at least one row of the current Num in mdtTreatItems.
            if (!(grdTreatItemsView.RowCount > 0 && mdtTreatItems != null) || mdtTreatItems.Select("Num = '" + mstrNum + "'").Length == 0) return;

            using (GALRERIAPopUp.CreateTreatNote TreatNote = new GALRERIAPopUp.CreateTreatNote(_patientInfo.ID, mstrDate, txtTreatNote.Text, _patientInfo))
            {
                TreatNote.StartPosition = FormStartPosition.CenterParent;
                // The day-level note table is handed in, and the popup may flag its rows through
                // AUD.
                TreatNote.Dayparticular = mdtDayParticular;
                TreatNote.ShowDialog(this);

                if (TreatNote.DialogResult == DialogResult.OK)
                {
                    if (TreatNote.Tag != null)
                    {
                        // An empty Tag or "Del" clears the note. Any other text becomes the note
                        // for the current Num.
                        if (String.IsNullOrEmpty(TreatNote.Tag.ToString()) || TreatNote.Tag.ToString().Equals("Del")) txtTreatNote.Text = "";
                        else txtTreatNote.Text = (String)TreatNote.Tag;

                        // Every row of the current Num gets the note and is set to "U", including
                        // rows flagged "A".
                        foreach (DataRow dr in mdtTreatItems.Select("Num = '" + mstrNum + "'"))
                        {
                            dr["TreatNote"] = txtTreatNote.Text;
                            dr["AUD"] = "U";
                        }
                    }

                    // DayParticularList is replaced only when the popup flagged at least one row.
                    if (TreatNote.Dayparticular.Select("AUD <> ''").Length != 0)
                    {
                        makeGalreriaTreatment.DayParticularList = TreatNote.Dayparticular;
                    }

                    makeGalreriaTreatment.GalreriaDayId = mstrGalreriaDayId;
                    makeGalreriaTreatment.TreatItemsList = mdtTreatItems;
                    // A blank note is passed to mfnNumUpdate as "Clear", and any other note as its
                    // text.
                    mfnNumUpdate("내역설명", (string.IsNullOrWhiteSpace(txtTreatNote.Text) ? "Clear" : txtTreatNote.Text));
                       
                    if (this.ParentForm is GALRERIARefresh)
                    {
                        ((GALRERIARefresh)this.ParentForm).RefreshGalreriaTreatment(false);
                    }
                }
                // The dialog is disposed here and again when the using block ends.
                TreatNote.Dispose();
            }
        }

        /// <summary>
        /// The button in the grid cell calls DeleteDCode, which works from the grid's own state.
        /// </summary>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            DeleteDCode();            
        }
    }
    
}
