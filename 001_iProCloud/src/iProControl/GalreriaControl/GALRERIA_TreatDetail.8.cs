/*
 * Handles the edits made in the treatment detail panel: deleting a diagnosis code, choosing the
 * kind "1" code in the disease grid, changing the treating doctor or department, the up/down item
 * buttons, the disease search dialog run through a background worker, and adding an exam fee item
 * from a popup. Each handler first changes the in-memory tables mdtTreatItems and mdtDCode for the
 * current Num, marking touched rows with AUD "U". It then copies those tables, the Num, the day id
 * and other values onto the shared makeGalreriaTreatment object before calling it. Whether that
 * object updates a stored record or runs a full save depends on whether mstrGalreriaDayId and the
 * item's GalreriaTreatId are filled. After a save, ReturnMsg rows are shown and cleared, and the
 * panel and parent form are refreshed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using iProCloud.Util;
using velbeVex;
using welroRen;
using welroRen.Control;

namespace iProCloud.iProControl.GalreriaControl
{
    public partial class GALRERIA_TreatDetail : UserControl
    {
        #region GALRERIA Processing
        /// <summary>
        /// 상병 삭제
        /// </summary>
        private void DeleteDCode()
        {
            // Finds the mdtDCode row for the focused grid row by Num and DCode. Indexing [0]
            // requires such a row to exist, or the call throws.
            DataRow dr = mdtDCode.Select("Num = '" + mstrNum + "' AND DCode = '" + grdDiseaseView.GetFocusedRowCellValue("DCode") + "'")[0];

            // The two guards apply only when this Num has at least one item whose InsuranceDiv and
            // MediPayDiv are both other than 4. If every item has a 4 in either column, the code
            // can be removed even when it is kind "1" or the only one.
            if (mdtTreatItems.Select("Num = '" + mstrNum + "' AND InsuranceDiv <> 4 AND MediPayDiv <> 4").Length > 0)
            {
                // The message treats kind "1" as the main code, so it must not be removed until
                // another code has been added.
                if (grdDiseaseView.GetFocusedRowCellValue("DiseaseKind").ToString() == "1")
                {
                    iProMessageBox.Show("현재 상병이 주상병 입니다. 상병 추가 후 삭제 해주세요.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                    return;
                }
                // A single grid row means this is the only code for the treatment.
                if (grdDiseaseView.RowCount == 1)
                {
                    iProMessageBox.Show("상병 추가 후 삭제 해주세요.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                    return;
                }
            }

            // The code is kept before dr is deleted, because the work log below still needs it.
            string strDCode = dr["DCode"].ToString();

            // Each item row holds up to three codes in the slots DCode, DCode2 and DCode3.
            // Removing one shifts the later slots up so the filled slots stay packed at the front,
            // and the slot's DName and DiseaseKind move with it. Example: slots (A,B,C) become
            // (B,C,"") when A is removed, and (A,C,"") when B is removed.
            foreach (DataRow row in mdtTreatItems.Select("Num = '" + mstrNum + "'"))
            {
                // isDel records whether the removed slot carried kind "1". In that case another
                // row must be given kind "1" afterwards.
                bool isDel = false;
                if (row["DCode"].ToString().Equals(dr["DCode"].ToString()))
                {
                    // The kind is read before the shift overwrites DiseaseKind with the second
                    // slot's value.
                    if (row["DiseaseKind"].ToString().Equals("1")) isDel = true;
                    if (!row["DCode2"].ToString().Equals(""))
                    {
                        row["DCode"] = row["DCode2"].ToString();
                        row["DName"] = row["DName2"].ToString();
                        row["DiseaseKind"] = row["DiseaseKind2"].ToString();
                        if (!row["DCode3"].ToString().Equals(""))
                        {
                            row["DCode2"] = row["DCode3"].ToString();
                            row["DName2"] = row["DName3"].ToString();
                            row["DiseaseKind2"] = row["DiseaseKind3"].ToString();
                            row["DCode3"] = "";
                            row["DName3"] = "";
                            row["DiseaseKind3"] = "";
                        }
                        else
                        {
                            row["DCode2"] = "";
                            row["DName2"] = "";
                            row["DiseaseKind2"] = "";
                        }
                    }
                    else
                    {
                        // The first slot was the only filled one, so the row ends up with no code
                        // at all.
                        row["DCode"] = "";
                        row["DName"] = "";
                        row["DiseaseKind"] = "";
                    }
                }
                else if (row["DCode2"].ToString().Equals(dr["DCode"].ToString()))
                {
                    if (row["DiseaseKind2"].ToString().Equals("1")) isDel = true;
                    if (!row["DCode3"].ToString().Equals(""))
                    {
                        row["DCode2"] = row["DCode3"].ToString();
                        row["DName2"] = row["DName3"].ToString();
                        row["DiseaseKind2"] = row["DiseaseKind3"].ToString();
                        row["DCode3"] = "";
                        row["DName3"] = "";
                        row["DiseaseKind3"] = "";
                    }
                    else
                    {
                        row["DCode2"] = "";
                        row["DName2"] = "";
                        row["DiseaseKind2"] = "";
                    }
                }
                else if (row["DCode3"].ToString().Equals(dr["DCode"].ToString()))
                {
                    // The last slot has nothing after it to shift, so it is simply emptied.
                    if (row["DiseaseKind3"].ToString().Equals("1")) isDel = true;
                    row["DCode3"] = "";
                    row["DName3"] = "";
                    row["DiseaseKind3"] = "";
                }
                // When a kind "1" slot was removed, the first row with a non-empty DCode, sorted
                // by Num across the whole table and not only this Num, gets DiseaseKind "1" and
                // AUD "U". Num is compared as a string, so "10" sorts before "2".
                if (isDel && mdtTreatItems.Select("DCode <> '' ").Length > 0)
                {
                    DataRow rows = mdtTreatItems.Select("DCode <> '' ", "Num")[0];
                    rows["DiseaseKind"] = "1";
                    rows["AUD"] = "U";
                }
                // Every item row of this Num is marked "U" when its AUD is empty, whether or not
                // it held the removed code. A row that already has a flag keeps it.
                if (row["AUD"].Equals("")) row["AUD"] = "U";
            }

            // AcceptChanges after Delete drops the row from mdtDCode entirely instead of leaving a
            // Deleted row, so later Select calls and the save no longer see it.
            dr.Delete();
            mdtDCode.AcceptChanges();
            // The focused row is also removed from the grid view so the display matches the table.
            grdDiseaseView.DeleteSelectedRows();

            // The shared object is refilled before each call because the other handlers write to
            // the same properties.
            makeGalreriaTreatment.GalreriaDayId = mstrGalreriaDayId;
            makeGalreriaTreatment.TreatItemsList = mdtTreatItems;
            makeGalreriaTreatment.Num = mstrNum;
            makeGalreriaTreatment.DCodeList = mdtDCode;

            // The new DCode is the first kind "1" row left in mdtDCode for any Num. It is set to
            // an empty string when no kind "1" row remains.
            if (mdtDCode.AsEnumerable().Where(d => d.Field<string>("DiseaseKind") == "1").Any()) makeGalreriaTreatment.DCode = mdtDCode.AsEnumerable().Where(d => d.Field<string>("DiseaseKind") == "1").FirstOrDefault()["DCode"].ToString();
            else makeGalreriaTreatment.DCode = "";

            // The change is sent to the stored claim only when both the day id and the item's
            // GalreriaTreatId exist. Before the first save, only the in-memory tables change.
            // Select(...)[0] needs at least one item row for this Num.
            if (!string.IsNullOrEmpty(mstrGalreriaDayId) && !string.IsNullOrEmpty(mdtTreatItems.Select("Num = '" + mstrNum + "'")[0]["GalreriaTreatId"].ToString()))
            {
                makeGalreriaTreatment.GalreriaTreatId = mdtTreatItems.Select("Num = '" + mstrNum + "'")[0]["GalreriaTreatId"].ToString();
                // The work log call converts mstrGalreriaDayId with Convert.ToInt32, which is safe
                // here only because this branch runs after checking that the id is non-empty, and
                // it must be numeric.
                makeGalreriaTreatment.mfnChangeGalreriaNum("DC", "Clear");

                Main.MakeWorkLog("보험입력", _patientInfo.ID, "", "상병삭제", 501, Convert.ToInt32(mstrGalreriaDayId), mstrNum + "번 처치 " + strDCode + "상병 삭제");
            }

            // Redraws the codes for the current Num from the changed tables.
            mfnDCodeDisplay(mstrNum);
            //차트 -> 청구 시 청구탭 갱신이 안돼서 추가
            if (_txMode)
            {
                ((Interface.ITXRefresh)Program.MainForm).RefreshChart(TreatDate);
            }
        }
        /// <summary>
        /// Handles the kind checkbox in the disease grid. Checking a row makes that code kind "1"
        /// for the current Num and sets every other kind "1" row in mdtDCode to "2". An uncheck or
        /// check that would break the rules below is reverted on the editor.
        /// </summary>
        private void repositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
        {
            CheckEdit check = sender as CheckEdit;
            if (check == null) return;
            // Nothing is done when the editor value already equals the focused row's DiseaseKind.
            if (check.EditValue.ToString() == grdDiseaseView.GetFocusedRowCellValue("DiseaseKind").ToString()) return;

            // Unchecking the row that is already kind "1" is undone, so the kind "1" code can only
            // move by checking another row.
            if (!check.Checked && grdDiseaseView.GetFocusedRowCellValue("DiseaseKind").ToString() == "1")
            {
                check.Checked = true;
            }
            else if (check.EditValue.ToString() == "1" && mdtTreatItems.Select("Num = '" + mstrNum + "' AND InsuranceDiv <> 4 AND MediPayDiv <> 4").Length == 0)
            {
                check.Checked = false;
            }
            else
            {
                // CloseEditor commits the edited value to the grid's data source before the tables
                // are read.
                grdDiseaseView.CloseEditor();
                // dt is the grid's bound table. It is read below to find the kind "1" code that is
                // sent on.
                DataTable dt = (DataTable)grdDisease.DataSource;
                string strDCode = grdDiseaseView.GetFocusedRowCellValue("DCode").ToString();

                // continue skips rows that are neither the target nor currently kind "1", so only
                // changed rows are marked "U". Example: rows (A,"1"), (B,"2"), (C,"2"); checking B
                // sets A to "2" and B to "1", and leaves C unmarked.
                foreach (DataRow dr in mdtDCode.Rows)
                {
                    if (check.Checked && dr["DCode"].ToString().Equals(strDCode) && dr["Num"].ToString() == mstrNum) dr["DiseaseKind"] = "1";
                    else if (dr["DiseaseKind"].ToString() == "1") dr["DiseaseKind"] = "2";
                    else continue;

                    dr["AUD"] = "U";
                }
                // The save is called with true here, while the dialog-completed handler calls it
                // with false.
                mfnDCodeChangeSave(true);
                makeGalreriaTreatment.GalreriaDayId = mstrGalreriaDayId;
                makeGalreriaTreatment.TreatItemsList = mdtTreatItems;
                makeGalreriaTreatment.DCodeList = mdtDCode;
                makeGalreriaTreatment.Num = mstrNum;
                // First() requires a kind "1" row in the grid's table, or it throws.
                makeGalreriaTreatment.NumDCode = dt.AsEnumerable().Where(d => d.Field<string>("DiseaseKind") == "1").First()["DCode"].ToString();

                if (!string.IsNullOrEmpty(mstrGalreriaDayId) && !string.IsNullOrEmpty(mdtTreatItems.Select("Num = '" + mstrNum + "'")[0]["GalreriaTreatId"].ToString()))
                {
                    makeGalreriaTreatment.GalreriaTreatId = mdtTreatItems.Select("Num = '" + mstrNum + "'")[0]["GalreriaTreatId"].ToString();
                    // Only an item that is already stored gets the change pushed, with "DC" and
                    // the new kind "1" code.
                    makeGalreriaTreatment.mfnChangeGalreriaNum("DC", dt.AsEnumerable().Where(d => d.Field<string>("DiseaseKind") == "1").First()["DCode"].ToString());
                }
                mfnDCodeDisplay(mstrNum);
            }
        }
        #endregion

        #region Event
        /// <summary>
        /// Handles a change of the treating doctor. It returns during loading (mbolFIllDoctor set
        /// without mbolLoadFlag), and while opening if the selection is empty.
        /// </summary>
        private void CboTreatDoctor_DTComboSelectedValue(object sender, ucDoctorCombo.ComboBoxEventArgs e)
        {
            if (mbolFIllDoctor && !mbolLoadFlag) return;
            if (mbolOpenFlag && CboTreatDoctor.SearchCode.Equals("")) return;           // 프로그램 처음 실행 시에 Text가 비었을 경우          

            // Work happens only when no doctor was remembered yet or the selection differs from
            // mstrComboDoctor.
            if (mstrComboDoctor.Equals("") || mstrComboDoctor != CboTreatDoctor.SearchCode)
            {
                // After opening, clearing the combo for a stored day puts the previous doctor back
                // instead of accepting an empty one.
                if (!mbolOpenFlag && string.IsNullOrEmpty(CboTreatDoctor.SearchCode) && !string.IsNullOrEmpty(mstrGalreriaDayId) && !mstrComboDoctor.Equals(""))
                {
                    CboTreatDoctor.DTSetComboCode(mstrComboDoctor);
                }
                else
                {
                    // 번들 갱신 - 진료의사 바꿨을때 작동
                    CreateBundleTabGroupForDisplay(false);
                    // The new code is remembered, so a repeated event with the same code does
                    // nothing.
                    mstrComboDoctor = CboTreatDoctor.SearchCode;

                    // Bundle buttons are redrawn only when there are item rows to show them for.
                    if (grdTreatItemsView.RowCount > 0) mfnBundleButtonDisplay();

                    // While opening, the combo is only being filled from stored data, so item rows
                    // are not changed or marked.
                    if (!mbolOpenFlag)
                    {
                        foreach (DataRow dr in mdtTreatItems.Select("Num = '" + mstrNum + "'"))
                        {
                            dr["DoctorID"] = CboTreatDoctor.SearchCode;
                            if (dr["AUD"].ToString().Equals("")) dr["AUD"] = "U";
                        }
                    }
                    makeGalreriaTreatment.GalreriaDayId = mstrGalreriaDayId;
                    makeGalreriaTreatment.TreatItemsList = mdtTreatItems;
                    makeGalreriaTreatment.Num = mstrNum;
                    makeGalreriaTreatment.TreatDoctor = CboTreatDoctor.SearchCode;

                    // While opening, the shared object receives the doctor, but nothing is saved.
                    if (mbolOpenFlag) return;
                    // Items that are already stored get a field update through mfnNumUpdate. Items
                    // without a day id or GalreriaTreatId go through the full save path below.
                    // Both conditions index [0], so this Num needs at least one item row.
                    if (!string.IsNullOrEmpty(mstrGalreriaDayId) && !string.IsNullOrEmpty(mdtTreatItems.Select("Num = '" + mstrNum + "'")[0]["GalreriaTreatId"].ToString()))
                    {
                        makeGalreriaTreatment.GalreriaTreatId = mdtTreatItems.Select("Num = '" + mstrNum + "'")[0]["GalreriaTreatId"].ToString();
                        mfnNumUpdate("진료의사", CboTreatDoctor.SearchCode);
                    }
                    else if (mdtTreatItems.Rows.Count > 0 && (string.IsNullOrEmpty(mstrGalreriaDayId) || string.IsNullOrEmpty(mdtTreatItems.Select("Num = '" + mstrNum + "'")[0]["GalreriaTreatId"].ToString())))
                    {
                        // The price is recalculated with mfnDisplayPrice(false) before
                        // mfnCommonSave writes the data.
                        makeGalreriaTreatment.mfnDisplayPrice(false);
                        makeGalreriaTreatment.mfnCommonSave();

                        DataTable dtReturnMsg = makeGalreriaTreatment.ReturnMsg;

                        // Messages are shown only when the save reports failure. When Save is
                        // true, any returned rows are cleared without being shown.
                        if (makeGalreriaTreatment.ReturnMsg.Rows.Count > 0 && !makeGalreriaTreatment.Save)
                        {
                            foreach (DataRow row in makeGalreriaTreatment.ReturnMsg.Rows)
                            {
                                iProMessageBox.Show(row["Msg"].ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                            }
                            makeGalreriaTreatment.ReturnMsg.Clear();
                            makeGalreriaTreatment.ChkReturnPopUp.Clear();
                            // A SaveChk conflict message starting with that text, or any DB row,
                            // reloads the whole panel. Other failures only redraw the treatment
                            // number buttons.
                            if (dtReturnMsg.Select("(Gubun = 'SaveChk' AND Msg LIKE '다른 자리에서 수정된 내역입니다.%') OR Gubun = 'DB'").Length > 0)
                            {
                                mfnBundleButtonDisplay();
                                mfnCommonOpen(false);
                            }
                            else
                                mfnTreatNumDisplay();
                        }
                        else
                        {
                            makeGalreriaTreatment.ReturnMsg.Clear();
                            makeGalreriaTreatment.ChkReturnPopUp.Clear();
                            // After a successful save the panel is reloaded before the parent's
                            // price and calendar are refreshed.
                            mfnCommonOpen(false);
                            if (makeGalreriaTreatment.Save)
                            {
                                if (this.ParentForm is Interface.GALRERIAPrice)
                                {
                                    ((Interface.GALRERIAPrice)this.ParentForm).DisplayPrice();
                                }

                                //청구 완료일 때 달력의 백그라운드 변경
                                if (this.ParentForm is Interface.GALRERIATreatDate)
                                {
                                    ((Interface.GALRERIATreatDate)this.ParentForm).RefreshGalreriaCalendar(_patientInfo.ID);
                                }
                            }
                        }
                    }
                }
            }
        }
        private void grdDiseaseView_RowUpdated(object sender, RowObjectEventArgs e)
        {
            // The delete column is narrowed to 50 when the grid has more than two rows and the
            // column is wider than 50. In every other case its width is set to 68.
            if (grdDiseaseView.RowCount > 2 && colDCodeDel.Width > 50) colDCodeDel.Width = 50;
            else colDCodeDel.Width = 68;
        }
        private void btnRoot_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 처치항목 이전 다음 처치 잘라내기.
        /// </summary>
        private void btnUpDown_Click(object sender, EventArgs e)
        {
            // The buttons act only when a patient with an ID is loaded and the item grid has at
            // least one row.
            if (_patientInfo == null || string.IsNullOrEmpty(_patientInfo.ID)) return;
            if (!(grdTreatItemsView.RowCount > 0)) return;

            DevExpress.XtraEditors.SimpleButton btn = (DevExpress.XtraEditors.SimpleButton)sender;
            // A Tag of "Up" moves up; any other tag moves down.
            bool updFlag = btn.Tag.ToString().Equals("Up") ? true : false;

            // A name containing "Anes" passes "05" and one containing "Xray" passes "10"; other
            // buttons pass null. "Anes" is checked first, so a name containing both gets "05".
            string sName = btn.Name.Contains("Anes") ? "05" : btn.Name.Contains("Xray") ? "10" : null;

            mfnCnlButtonClick(updFlag, sName);

            // Parents named GalreriaMain or CreateGalreriaTreatment are not asked to refresh.
            if (this.ParentForm.Name == "GalreriaMain" || this.ParentForm.Name == "CreateGalreriaTreatment") return;
            if (this.ParentForm is Interface.GALRERIARefresh)
            {
                ((Interface.GALRERIARefresh)this.ParentForm).RefreshGalreriaTreatment(false);
            }
        }
        /// <summary>
        /// Handles a change of department. Unlike the doctor handler, it does not compare with the
        /// previous value, and it returns at once while opening or when the selection is empty.
        /// </summary>
        private void CboTreatDept_DTComboSelectedValue(object sender, ucCombo.ComboBoxEventArgs e)
        {
            if (mbolFIllDoctor && !mbolLoadFlag) return;
            if (mbolOpenFlag || CboTreatDept.SearchCode.Equals("")) return;

            // Every item row of this Num takes the new department, and rows without a flag are
            // marked "U".
            foreach (DataRow dr in mdtTreatItems.Select("Num = '" + mstrNum + "'"))
            {
                dr["TreatDept"] = CboTreatDept.SearchCode;
                if (dr["AUD"].ToString().Equals("")) dr["AUD"] = "U";
            }
            makeGalreriaTreatment.GalreriaDayId = mstrGalreriaDayId;
            makeGalreriaTreatment.TreatItemsList = mdtTreatItems;
            makeGalreriaTreatment.Num = mstrNum;
            makeGalreriaTreatment.TreatDept = CboTreatDept.SearchCode;

            if (mbolOpenFlag) return;
            // Same split as the doctor change. When the day id is empty but the item already has
            // an GalreriaTreatId, neither branch runs.
            if (!string.IsNullOrEmpty(mstrGalreriaDayId) && !string.IsNullOrEmpty(mdtTreatItems.Select("Num = '" + mstrNum + "'")[0]["GalreriaTreatId"].ToString()))
            {
                makeGalreriaTreatment.GalreriaTreatId = mdtTreatItems.Select("Num = '" + mstrNum + "'")[0]["GalreriaTreatId"].ToString();
                mfnNumUpdate("진료과", CboTreatDept.SearchCode);
            }
            else if (mdtTreatItems.Rows.Count > 0 && string.IsNullOrEmpty(mdtTreatItems.Select("Num = '" + mstrNum + "'")[0]["GalreriaTreatId"].ToString()))
            {
                makeGalreriaTreatment.mfnDisplayPrice(false);
                // Unsaved items run the same price-then-save sequence as the doctor change.
                makeGalreriaTreatment.mfnCommonSave();

                DataTable dtReturnMsg = makeGalreriaTreatment.ReturnMsg;

                if (makeGalreriaTreatment.ReturnMsg.Rows.Count > 0 && !makeGalreriaTreatment.Save)
                {
                    foreach (DataRow row in makeGalreriaTreatment.ReturnMsg.Rows)
                    {
                        iProMessageBox.Show(row["Msg"].ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                    }
                    makeGalreriaTreatment.ReturnMsg.Clear();
                    makeGalreriaTreatment.ChkReturnPopUp.Clear();
                    // A conflict or DB message reloads the panel; any other failure only redraws
                    // the number buttons.
                    if (dtReturnMsg.Select("(Gubun = 'SaveChk' AND Msg LIKE '다른 자리에서 수정된 내역입니다.%') OR Gubun = 'DB'").Length > 0)
                    {
                        mfnBundleButtonDisplay();
                        mfnCommonOpen(false);
                    }
                    else
                        mfnTreatNumDisplay();
                }
                else
                {
                    // On success the parent is refreshed through GALRERIARefresh first, then the
                    // panel is reloaded, and then the price and calendar are refreshed.
                    if (makeGalreriaTreatment.Save)
                    {
                        if (this.ParentForm is Interface.GALRERIARefresh)
                        {
                            ((Interface.GALRERIARefresh)this.ParentForm).RefreshGalreriaTreatment(false);
                        }
                    }
                    makeGalreriaTreatment.ReturnMsg.Clear();
                    makeGalreriaTreatment.ChkReturnPopUp.Clear();
                    mfnCommonOpen(false);
                    if (makeGalreriaTreatment.Save)
                    {
                        if (this.ParentForm is Interface.GALRERIAPrice)
                        {
                            ((Interface.GALRERIAPrice)this.ParentForm).DisplayPrice();
                        }

                        //청구 완료일 때 달력의 백그라운드 변경
                        if (this.ParentForm is Interface.GALRERIATreatDate)
                        {
                            ((Interface.GALRERIATreatDate)this.ParentForm).RefreshGalreriaCalendar(_patientInfo.ID);
                        }
                    }
                }
            }
        }
        #region 백그라운드 워커
        /// <summary>
        /// 백그라운드 워커 - 상병 추가 버튼
        /// </summary>
        private void bwDisease_DoWork(object sender, DoWorkEventArgs e)
        {
            // The treatment id stays empty unless this Num already has item rows.
            string strGalreriaTreatId = "";

            // A new visit has no item rows, so the dialog receives an empty GalreriaTreatId.
            if (mdtTreatItems.Select("Num = '" + mstrNum + "'").Length > 0)
            {
                strGalreriaTreatId = mdtTreatItems.Select("Num = '" + mstrNum + "'")[0]["GalreriaTreatId"].ToString();
            }

            // The search dialog receives the current mdtDCode together with the patient, date, day
            // id, group and Num.
            using (var SchDisease = new GALRERIAPopUp.SearchDisease(_patientInfo.ID, mstrDate, mstrGalreriaDayId, strGalreriaTreatId, mstrGroupID, mstrNum, mdtDCode, "N"))
            {
                // Tooth is the four tooth strings of the shared object joined without separators.
                SchDisease.Tooth = makeGalreriaTreatment.Tooth1 + makeGalreriaTreatment.Tooth2 + makeGalreriaTreatment.Tooth3 + makeGalreriaTreatment.Tooth4;
                SchDisease.StartPosition = FormStartPosition.CenterParent;
                SchDisease.ShowDialog();
                // The table from GetDisease becomes the worker's Result, which the completed
                // handler reads.
                e.Result = SchDisease.GetDisease("");
            }
        }
        private void bwDisease_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A null or non-table result keeps the current mdtDCode. The grid is rebound and the
            // save runs either way.
            DataTable dt = e.Result as DataTable;
            if (dt != null)
            {
                mdtDCode = dt;
            }
            grdDisease.DataSource = mdtDCode;
            mfnDCodeChangeSave(false);
            makeGalreriaTreatment.DCodeList = mdtDCode;
            // NumDCode and DFlag come from the first grid row, or are empty when the grid has no
            // rows.
            makeGalreriaTreatment.NumDCode = grdDiseaseView.RowCount > 0 ? grdDiseaseView.GetRowCellValue(0, "DCode").ToString() : "";
            makeGalreriaTreatment.DFlag = grdDiseaseView.RowCount > 0 ? grdDiseaseView.GetRowCellValue(0, "DiseaseKind").ToString() : "";
            // DCode changes only when a kind "1" row exists; otherwise it keeps its earlier value.
            if (mdtDCode.Rows.Count > 0 && mdtDCode.Select("DiseaseKind = '1'").Length > 0) makeGalreriaTreatment.DCode = mdtDCode.Select("DiseaseKind = '1'")[0]["DCode"].ToString();
        }
        private void bwMemo_DoWork(object sender, DoWorkEventArgs e)
        {
        }
        private void bwMemo_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }
        private void bwTreatNote_DoWork(object sender, DoWorkEventArgs e)
        {
        }
        private void bwTreatNote_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }
        #endregion
        /// <summary>
        /// Adds an exam fee item to the current treatment through the shared object, then shows the
        /// returned messages and refreshes the panel.
        /// </summary>
        private void 진찰료추가ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Nothing is added when the table has no item rows at all.
            if (mdtTreatItems.Rows.Count <= 0) return;
            // Any item of this Num whose ItemsCode contains "AA" counts as an existing exam fee.
            if (mdtTreatItems.AsEnumerable().Where(t => t.Field<string>("Num").Equals(mstrNum) && t.Field<string>("ItemsCode").Contains("AA")).Count() > 0)     // 진찰료가 있는 처치일 경우
            {
                iProMessageBox.Show("현재처치에 진찰료가 입력되어있습니다.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                return;
            }
            // The fee is also refused when another Num with the same doctor already has an "AA"
            // item.
            if (mdtTreatItems.AsEnumerable().Where(t => !t.Field<string>("Num").Equals(mstrNum) && t.Field<string>("DoctorID").Equals(CboTreatDoctor.SearchCode) && t.Field<string>("ItemsCode").Contains("AA")).Count() > 0)
            {
                iProMessageBox.Show("같은 진료의사 처치에 진찰료가 입력되어있습니다.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                return;
            }

            using (var BpInsCheck = new GALRERIAPopUp.CreateAddTreat())
            {
                BpInsCheck.StartPosition = FormStartPosition.CenterParent;
                BpInsCheck.ShowDialog();
                // The item is added only when the dialog closes with OK and has set its Tag. The
                // Tag is then passed to FindTreatDivCode.
                if (BpInsCheck.DialogResult == DialogResult.OK && BpInsCheck.Tag != null)
                {
                    // Age is computed from the birth date with dashes removed and the visit date.
                    // Convert.ToInt32 requires a numeric result.
                    int dAge = Convert.ToInt32(Util.Common.ChargeAge(_patientInfo.BirthDate.Replace("-", ""), mstrDate, ""));
                    // The returned code is used as the new ItemsCode and is also written to the
                    // work log.
                    string strDCode = CalcTreat.FindTreatDivCode(BpInsCheck.Tag.ToString(), mstrDate, VariableMgr.ClinicInfo.gClinicKind, dAge, "");
                    makeGalreriaTreatment.ItemsCode = strDCode;
                    // The added item is always given InsuraceDiv "1".
                    makeGalreriaTreatment.InsuraceDiv = "1";
                    makeGalreriaTreatment.Num = mstrNum;
                    makeGalreriaTreatment.TreatItemsList = mdtTreatItems;
                    makeGalreriaTreatment.DayParticularList = mdtDayParticular;
                    makeGalreriaTreatment.PerioList = mdtPerio;
                    makeGalreriaTreatment.DentList = mdsDent;
                    makeGalreriaTreatment.ImplantList = mdsImplant;
                    makeGalreriaTreatment.DCodeList = mdtDCode;
                    makeGalreriaTreatment.ExtToothList = mdtExtTooth;
                    // 상병에 관한 변수
                    makeGalreriaTreatment.DCode = mstrDCode;
                    // DFlag and NumDCode come from the first grid row, or are empty when the grid
                    // is empty.
                    makeGalreriaTreatment.DFlag = grdDiseaseView.RowCount > 0 ? grdDiseaseView.GetRowCellValue(0, "DiseaseKind").ToString() : "";
                    makeGalreriaTreatment.NumDCode = grdDiseaseView.RowCount > 0 ? grdDiseaseView.GetRowCellValue(0, "DCode").ToString() : "";
                    makeGalreriaTreatment.TreatDoctor = CboTreatDoctor.SearchCode;
                    makeGalreriaTreatment.TreatDept = CboTreatDept.SearchCode;
                    makeGalreriaTreatment.TreatNote = txtTreatNote.Text;
                    // The focused grid row supplies GalreriaTreatId, or an empty string when there are
                    // no items.
                    if (grdTreatItemsView.RowCount > 0) makeGalreriaTreatment.GalreriaTreatId = grdTreatItemsView.GetFocusedRowCellValue("GalreriaTreatId").ToString();
                    else makeGalreriaTreatment.GalreriaTreatId = "";
                    // ToothData 값이 처치 항목 수정하면서 기록지 밖으로 나감
                    // 블랭크값을 찍는거기때문에 그냥 테이블 기준으로 넣어주기
                    if (makeGalreriaTreatment.ToothData.Equals("") && mdtTreatItems.Select("Num = '" + mstrNum + "'").Length > 0)
                    {
                        DataRow[] rowToothDatas = mdtTreatItems.Select("Num = '" + mstrNum + "'");
                        makeGalreriaTreatment.ToothData = rowToothDatas[0]["ToothNumber"].ToString();
                        makeGalreriaTreatment.Tooth1 = rowToothDatas[0]["Tooth1"].ToString();
                        makeGalreriaTreatment.Tooth2 = rowToothDatas[0]["Tooth2"].ToString();
                        makeGalreriaTreatment.Tooth3 = rowToothDatas[0]["Tooth3"].ToString();
                        makeGalreriaTreatment.Tooth4 = rowToothDatas[0]["Tooth4"].ToString();
                    }
                    // Visit-level values are copied from the panel's fields so the new item is
                    // saved with the same settings as the rest of the day.
                    makeGalreriaTreatment.GalreriaDayId = mstrGalreriaDayId;
                    makeGalreriaTreatment.TreatDate = mstrDate;
                    makeGalreriaTreatment.DivisionLaborKind = mstrDivisionLaborKind;
                    makeGalreriaTreatment.HandiAdd = mbolHandiAdd;
                    makeGalreriaTreatment.InsDNP01 = mbolInsDNP01;
                    makeGalreriaTreatment.InsINP01 = mbolInsINP01;
                    makeGalreriaTreatment.DentInsFlag = mstrDentInsFlag;
                    makeGalreriaTreatment.TreatGasanCode = mstrTreatGasanCode;
                    // Both flags are computed by the shared object from the dent and implant lists
                    // assigned above, so these lines must stay after those assignments.
                    makeGalreriaTreatment.DentAllSelfFlag = makeGalreriaTreatment.CheckInsteredDent();
                    makeGalreriaTreatment.ImpAllSelfFlag = makeGalreriaTreatment.CheckInsteredImplant();
                    makeGalreriaTreatment.IndDate = mstrIndDate;
                    makeGalreriaTreatment.CarNo = mstrCarNo;
                    makeGalreriaTreatment.GuaranteesNo = mstrGuaranteesNo;
                    makeGalreriaTreatment.CarCompany = mstrCarCompany;
                    makeGalreriaTreatment.UpdDate = mstrUpdDate;
                    // AddGalreriaItem reads every property set above and fills ReturnMsg with any
                    // messages.
                    makeGalreriaTreatment.AddGalreriaItem();
                    // For a new day, the day id assigned by AddGalreriaItem is logged. Convert.ToInt32
                    // requires one of the two ids to be numeric.
                    Main.MakeWorkLog("보험입력", _patientInfo.ID, _patientInfo.ChartID, "전문의진찰료추가", 500, Convert.ToInt32(mstrGalreriaDayId.Equals("") ? makeGalreriaTreatment.GalreriaDayId : mstrGalreriaDayId), strDCode);
                    // Gubun decides how each message is shown: "Resin" rows are skipped,
                    // "GALRERIA" rows get an information title, SaveChk and DB rows get a warning,
                    // and all others are shown plain.
                    DataTable dt = makeGalreriaTreatment.ReturnMsg;
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["Gubun"].ToString().Equals("Resin"))
                        {
                        }
                        else if (row["Gubun"].ToString().Equals("GALRERIA"))
                        {
                            iProMessageBox.Show(row["Msg"].ToString(), "산정기준", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
                        }
                        else if (row["Gubun"].ToString().Equals("SaveChk") || row["Gubun"].ToString().Equals("DB"))
                        {
                            iProMessageBox.Show(row["Msg"].ToString(), "저장중오류", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                        }
                        else
                            iProMessageBox.Show(row["Msg"].ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                    }

                    // A conflict message sets Save to false and reloads the panel. Any other
                    // SaveChk row sets Save to false, redraws the number buttons and refreshes the
                    // price.
                    if (dt.Select("Gubun = 'SaveChk' AND Msg LIKE '다른 자리에서 수정된 내역입니다.%'").Length > 0)
                    {
                        // Forcing Save to false keeps the success block below from running after a
                        // conflict.
                        makeGalreriaTreatment.Save = false;
                        mfnCommonOpen(false);
                    }
                    else if (dt.Rows.Count > 0 && dt.Select("Gubun = 'SaveChk' ").Length > 0)
                    {
                        makeGalreriaTreatment.Save = false;
                        mfnTreatNumDisplay();
                        if (this.ParentForm is Interface.GALRERIAPrice)
                        {
                            ((Interface.GALRERIAPrice)this.ParentForm).DisplayPrice();
                        }
                    }

                    // The messages are cleared so the next call on the shared object starts with
                    // empty lists.
                    makeGalreriaTreatment.ReturnMsg.Clear();
                    makeGalreriaTreatment.ChkReturnPopUp.Clear();

                    if (makeGalreriaTreatment.Save)
                    {
                        mfnCommonOpen(false);
                        if (this.ParentForm is Interface.GALRERIAPrice)
                        {
                            ((Interface.GALRERIAPrice)this.ParentForm).DisplayPrice();
                        }
                        // Re-selects the current treatment button. Num "1" maps to index 0, so
                        // mstrNum must be numeric and within the button array.
                        mBtnTreatNum_Click(mBtnTreatNum[Convert.ToInt32(mstrNum) - 1], null);
                    }
                    // The parent is refreshed whether or not the save succeeded.
                    if (this.ParentForm is Interface.GALRERIARefresh)
                    {
                        ((Interface.GALRERIARefresh)this.ParentForm).RefreshGalreriaTreatment(false);
                    }
                    dt.Dispose();
                }
            }
        }
        #endregion
    }
}
