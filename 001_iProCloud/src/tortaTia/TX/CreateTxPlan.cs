/*
 * Handles the treatment-plan detail area of the form: clicks on the detail grid, per-tooth status
 * edits, saving the plan, and adding, copying and deleting plan pages. Each page is a tile in
 * tileBar.Groups[0], and its Tag hashtable (read through mfnGetTagHashData) carries MasterKey,
 * DetailKey, Saved and Decision. Unsaved detail rows live in txPlans and are flagged through AUD.
 * PlanSave first writes the master row (MasterKey -1 means none is stored yet), then SaveDetail
 * for each page, then reloads everything. The addRow flag and the label on BtnAddOther switch
 * between new mode (mfnSetNewMode) and edit mode (mfnSetEditMode).
 */
using iProCloud.DBService;
using iProCloud.Interface;
using iProCloud.Model;
using iProCloud.TXPopUp;
using welroRen;
using welroRen.Control;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace iProCloud.TX
{
    public partial class CreateTxPlan : DevExpress.XtraEditors.XtraForm, IParam, ITXPlanImageChart
    {
        /// <summary>
        /// Loads the focused detail row into the editors. It opens the input tab that matches the
        /// row's Kind and then switches the form to edit mode.
        /// </summary>
        private void GrdTreatView_Click(object sender, EventArgs e)
        {
            // With an empty grid there is no focused row, and the cell reads below would fail.
            if (GrdTreatView.RowCount <= 0)
                return;

            // Editors are cleared first, so a row with an unknown Kind still leaves only its tooth
            // selection on screen.
            GrdTreatView.OptionsSelection.EnableAppearanceFocusedRow = true;
            TxtMemo.Text = "";
            ucMiniTeeth1.Clear();

            // The Tooth cell is passed as it is stored; ucMiniTeeth1 parses it.
            ucMiniTeeth1.SetSelectedTeeth(GrdTreatView.GetFocusedRowCellValue("Tooth").ToString());


            if (GrdTreatView.GetRowCellValue(GrdTreatView.FocusedRowHandle, "Kind").ToString().Equals("Tablet"))
            {
                // The "no show" marker exists only while the index changes and is reset to null
                // straight after, so only code that runs during the tab switch can see it.
                TabInsert.Tag = "no show";
                TabInsert.SelectedTabPageIndex = 3;
                TabInsert.Tag = null;
            }
            else if (GrdTreatView.GetRowCellValue(GrdTreatView.FocusedRowHandle, "Kind").ToString().Equals("Image"))
            {
                TabInsert.Tag = "no show";
                TabInsert.SelectedTabPageIndex = 2;
                TabInsert.Tag = null;
            }
            else if (GrdTreatView.GetRowCellValue(GrdTreatView.FocusedRowHandle, "Kind").ToString().Equals("Tooth"))
            {
                // Tooth rows open the first tab without the marker, and the matching node in the
                // procedure tree is then focused.
                TabInsert.SelectedTabPageIndex = 0;

                mfnTvwListNodeFucusChangedToSelectedGridRow();
            }
            else if (GrdTreatView.GetRowCellValue(GrdTreatView.FocusedRowHandle, "Kind").ToString().Equals("Memo"))
            {
                TabInsert.SelectedTabPageIndex = 1;
                // For memo rows the memo text is stored in the MedicalName column.
                TxtMemo.Text = GrdTreatView.GetFocusedRowCellValue("MedicalName").ToString();
            }

            // Every click that got past the row-count check ends in edit mode, even when Kind
            // matched none of the cases.
            mfnSetEditMode();
        }

        /// <summary>
        /// Edit mode: BtnAddOther shows its edit label in green, and addRow false tells the add and
        /// edit code to change the current row rather than append one.
        /// </summary>
        private void mfnSetEditMode()
        {
            BtnAddOther.Text = "수 정";
            BtnAddOther.ForeColor = Color.LimeGreen;
            addRow = false;
        }

        /// <summary>
        /// Resets the plan header editors. Combos go to an empty code, except the doctor, which
        /// falls back to TreatDoctor. The price fields go back to "0".
        /// </summary>
        private void SetClear()
        {
            cboStatus.DTSetComboCode("");
            cboTreatPlan.DTSetComboCode("");
            cboTemp1.DTSetComboCode("");
            cboTemp2.DTSetComboCode("");
            cboDoctor.DTSetComboCode(TreatDoctor);
            dteEndDate.Text = null;
            txtRemark.Text = "";
            txtTotalSum.Enabled = true;
            txtTotalSum.EditValue = "0";
            txtReceiptPrice.Text = "0" ;
            txtMisu.Text = "0";
        }

        /// <summary>
        /// New mode: addRow true, so the next BtnAddOther click appends a row, and the button shows
        /// its input label in white.
        /// </summary>
        private void mfnSetNewMode()
        {
            addRow = true;
            BtnAddOther.Text = "입 력";
            BtnAddOther.ForeColor = Color.White;
        }


        /// <summary>
        /// 리스트뷰의 선택된 Row와 일치하는 ListNode를 찾아서 포커스 준다.
        /// 리스트뷰에서만 사용함.
        /// </summary>
        private void mfnTvwListNodeFucusChangedToSelectedGridRow()
        {
            // The grid's MedicalNo is compared with the tree's TxKey column. If nothing matches,
            // the tree focus is left as it was.
            string col1Value = GrdTreatView.GetFocusedRowCellValue("MedicalNo").ToString();

            DevExpress.XtraTreeList.Nodes.TreeListNode foundNode = mfnRecursiveNodeSearch(treeList.Nodes, col1Value);

            if (foundNode != null)
            {
                treeList.SetFocusedNode(foundNode);
            }
        }

        /// <summary>
        /// ListView에서 사용됨.
        /// 재귀호출로 입력된 Nodes에서 다음에 검색할 Nodes가 더는 없을때까지 돈다.
        /// </summary>
        /// <param name="p_startNodes">재귀호출로 처음엔 최상위부터 돈다.</param>
        /// <param name="p_KeyID">비교할 키</param>
        /// <returns>찾는 키와 일치하는 리스트뷰 노드 리턴</returns>
        private DevExpress.XtraTreeList.Nodes.TreeListNode mfnRecursiveNodeSearch(DevExpress.XtraTreeList.Nodes.TreeListNodes p_startNodes, string p_KeyID)
        {
            // Depth-first, parent before children, so the first match in that order wins even if
            // the key appears more than once. Example: if a top-level node and one of its children
            // both hold "A10", the top-level node is returned.
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in p_startNodes)
            {
                // Values are compared as strings, so "010" and "10" do not match.
                if (node.GetValue("TxKey").ToString() == p_KeyID)
                    return node;

                // The returned result of a child search is passed up only when it is not null;
                // otherwise the loop goes on to the next sibling.
                if (0 < node.Nodes.Count)
                {
                    DevExpress.XtraTreeList.Nodes.TreeListNode recNode = mfnRecursiveNodeSearch(node.Nodes, p_KeyID);
                    if (recNode != null)
                        return recNode;
                }
            }

            // Returned when no node at any depth matches; the caller checks for it.
            return null;
        }

        /// <summary>
        /// A double-click on the selected-teeth column opens the per-tooth status dialog. On Image
        /// or Tablet rows it reopens the picture or tablet content; other cases do nothing.
        /// </summary>
        private void GrdTreatView_DoubleClick(object sender, EventArgs e)
        {
            // The column is matched by its Name, not by its caption or field.
            if (GrdTreatView.FocusedColumn.Name.Equals("gridcolSelectedTeethArray"))
            {
                if (!VariableMgr.TxAuthor.Update)
                {
                    iProMessageBox.Show(VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류", MessageBoxButtons.OK);
                    return;
                }
                // The dialog works on stored keys, so pending changes must be saved before
                // per-tooth status can be edited.
                if (ExistUnSavedData())
                {
                    iProMessageBox.Show("치료계획 저장 먼저 해야 합니다.");
                    return;
                }
                // A negative handle means no data row has focus, for example a group row; the key
                // reads below need a data row.
                if (GrdTreatView.FocusedRowHandle<0)
                {
                    return;
                }
                // The dialog is disposed at the end of the using block, so its Tag is read before
                // that.
                using (CreateToothDevision f = new CreateToothDevision(GrdTreatView.GetFocusedRowCellValue("Tooth").ToString()))
                {
                    f.MasterKey = GrdTreatView.GetFocusedRowCellValue("MasterKey").ToString();
                    f.DetailKey = GrdTreatView.GetFocusedRowCellValue("DetailKey").ToString();
                    f.DetailSeq = GrdTreatView.GetFocusedRowCellValue("DetailSeq").ToString();
                    f.PatientInfo = PatientInfo;
                    f.StartPosition = FormStartPosition.CenterParent;
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        // A non-null Tag must be a string[] with at least four entries, which
                        // UpdateToothDevision reads. A null Tag after OK only reloads the details.
                        if (f.Tag != null)
                            UpdateToothDevision((string[])f.Tag);
                        else
                            LoadPlanDetail();
                    }
                }
            }
            else
            {
                switch (GrdTreatView.GetFocusedRowCellValue("Kind").ToString())
                {
                    case "Image":
                        TabInsert.Tag = "No Show";
                        addRow = false;
                        TabInsert.SelectedTabPageIndex = 2;
                        TabInsert.Tag = null;
                        ShowPic();
                        break;
                    case "Tablet":
                        TabInsert.Tag = "No Show";
                        TabInsert.SelectedTabPageIndex = 3;
                        TabInsert.Tag = null;
                        ShowTablet();
                        break;
                }
            }
        }

        /// <summary>
        /// Writes the four tooth values for the focused detail row through command "UT". Rows are
        /// reloaded only when the command reports affected rows.
        /// </summary>
        private void UpdateToothDevision(string[] selectTooth)
        {
            List<MySql.Data.MySqlClient.MySqlParameter> para = new List<MySql.Data.MySqlClient.MySqlParameter>();
            para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iMasterKey", GrdTreatView.GetFocusedRowCellValue("MasterKey").ToString()));
            para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDetailKey", GrdTreatView.GetFocusedRowCellValue("DetailKey").ToString()));
            para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDetailSeq", GrdTreatView.GetFocusedRowCellValue("DetailSeq").ToString()));
            // selectTooth[0]..[3] map in order to @iTooth1..@iTooth4.
            para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTooth1", selectTooth[0]));
            para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTooth2", selectTooth[1]));
            para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTooth3", selectTooth[2]));
            para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTooth4", selectTooth[3]));
            para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iUserID", LoginInfo.UserID));
            int rets = _dbTreatPlan.ExecuteNonQuery(Name, "UT", para);
            // A result of zero or less skips both the work log and the reload, so the grid keeps
            // its old values.
            if (rets > 0)
            {
                // The MasterKey cell is cast straight to int, so it must hold a boxed int. The
                // detail text is DetailKey/DetailSeq; for example, key 12 and sequence 3 give
                // "12/3".
                Main.MakeWorkLog(Text, PatientInfo.ID, PatientInfo.ChartID, "치아별 이행 상태 수정", UADType.Update, (int)GrdTreatView.GetFocusedRowCellValue("MasterKey"), 
                    GrdTreatView.GetFocusedRowCellValue("DetailKey").ToString() + "/" + GrdTreatView.GetFocusedRowCellValue("DetailSeq").ToString());
                LoadPlanDetail();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // With no detail rows nothing is saved at all, not even the master header.
            if (GrdTreatView.RowCount == 0)
                return;
            if (!VariableMgr.TxAuthor.Insert)
            {
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류", MessageBoxButtons.OK);
                return;
            }
            PlanSave();
        }

        /// <summary>
        /// Saves the header as the master row, then each page's pending detail rows. After that it
        /// clears txPlans and reloads the plan from the database.
        /// </summary>
        private void PlanSave()
        {
            List<MySql.Data.MySqlClient.MySqlParameter> para = new List<MySql.Data.MySqlClient.MySqlParameter>();
            para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iUserID", LoginInfo.UserID));
            para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iPatientID", PatientInfo.ID));
            para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iPatientAge", PatientInfo.Age));
            // Hyphens are stripped, so a hyphen-separated short date becomes digits only; any
            // other separator from the current culture is left in.
            para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iCounselDay", dteSelectedDateTime.DateTime.ToShortDateString().Replace("-", "")));
            para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDoctorID", cboDoctor.SearchCode));
            para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iStatus", cboStatus.SearchCode));
            para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTreatPlaner", cboTreatPlan.SearchCode));
            para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTemp1", cboTemp1.SearchCode));
            para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTemp2", cboTemp2.SearchCode));
            // An empty end date becomes an empty string, not a null.
            para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iEndDate", dteEndDate.Text.Replace("-", "")));
            para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iMemo", txtRemark.Text));
            // Thousands separators are removed, so "1,250,000" is sent as "1250000".
            para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iPrice", txtTotalSum.Text.Replace(",", "")));
            // -1 means no master row is stored yet. The insert returns the new ID, which becomes
            // MasterKey for the detail saves below.
            if (MasterKey == -1)
            {
                MasterKey = _dbTreatPlan.ExecuteInsertReturnID(Name, "A1", para);
                Main.MakeWorkLog(Text, PatientInfo.ID, PatientInfo.ChartID, "치료계획 저장", UADType.Add, MasterKey, null);
                // The new key and doctor are written back to the focused row of the date grid, so
                // that row points at the stored plan.
                grdDateView.SetRowCellValue(grdDateView.FocusedRowHandle, "C45", MasterKey);
                grdDateView.SetRowCellValue(grdDateView.FocusedRowHandle, "C35", cboDoctor.SearchCode);
            }
            else
            {
                // The key is added only on update, because the insert command takes no
                // @iMasterKey.
                para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iMasterKey", MasterKey));
                _dbTreatPlan.ExecuteNonQuery(Name, "CU", para);
                Main.MakeWorkLog(Text, PatientInfo.ID, PatientInfo.ChartID, "치료계획 수정", UADType.Update, MasterKey, null);
            }
            // A failed insert leaves MasterKey at zero or less. Saving details would then attach
            // them to no plan, so the method stops before the success message.
            if (MasterKey <= 0)
                return;
            // Each page tile is checked in its order in the group. A page is saved when it was
            // never saved ("N") or has rows flagged A or U.
            for (int i = 0; i < tileBar.Groups[0].Items.Count; i++)
            {
                Hashtable hash = mfnGetTagHashData((DevExpress.XtraBars.Navigation.TileBarItem)tileBar.Groups[0].Items[i]);
                if (hash["Saved"].ToString().Equals("N"))
                {
                    SaveDetail((int)hash["DetailKey"]);
                }
                else
                {
                    // SaveDetail itself writes only rows flagged A or U, so this check only
                    // decides whether to call it for pages already marked as saved.
                    if (txPlans.Where(t => t.DetailKey == (int)hash["DetailKey"] && (t.AUD == "A" || t.AUD == "U")).ToList().Count > 0)
                    {
                        SaveDetail((int)hash["DetailKey"]);
                    }
                }
            }
            iProMessageBox.Show(VariableMgr.Message.MESSAGE_INSERT);
            // Loaded is true only while GetPatientPlan runs, and txPlans is emptied first so the
            // reload starts from database state.
            Loaded = true;
            txPlans.Clear();
            GetPatientPlan();
            Loaded = false;
            LoadPlanDetail();
        }

        /// <summary>
        /// Writes the rows of one page that are flagged A (add) or U (update). Memo and Tooth rows
        /// use "A1" and "U1"; Image and Tablet rows use "A1" and "U2" and also send their C85 and
        /// C86 to C90 values.
        /// </summary>
        private void SaveDetail(int detailKey)
        {
            // Holds the key returned by the first insert of a page whose DetailKey is still
            // negative, so the later rows of that page reuse it.
            int newDetailKey = -1;
            foreach (TXPlan txPlan in txPlans.Where(t => t.DetailKey == detailKey && (t.AUD == "A" || t.AUD == "U")).ToList())
            {
                List<MySql.Data.MySqlClient.MySqlParameter> para = new List<MySql.Data.MySqlClient.MySqlParameter>();
                switch (txPlan.Kind)
                {
                    case "Memo":
                    case "Tooth":
                        para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iUserID", VariableMgr.UserLogin.gUserId));
                        para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iMasterKey", MasterKey));
                        // Example: a new page with DetailKey -2 and three new rows. The first row
                        // is sent with -2 and its insert result, say 57, is kept. The second and
                        // third rows are then sent with 57.
                        para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDetailKey", (txPlan.DetailKey < 0 && newDetailKey > 0) ? newDetailKey : txPlan.DetailKey));
                        para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDetailSeq", txPlan.DetailSeq));
                        para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iMedicalNo", txPlan.MedicalNo));
                        para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iPrice", txPlan.Price));
                        para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iMemo", txPlan.Memo));
                        para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iMedicalName", txPlan.MedicalName));
                        para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iIsRealTreat", txPlan.IsRealTreat));
                        para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iSeq", txPlan.Sort));
                        para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTitle", tileBar.SelectedItem.Text));
                        para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTooth1", txPlan.Tooth1));
                        para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTooth2", txPlan.Tooth2));
                        para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTooth3", txPlan.Tooth3));
                        para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTooth4", txPlan.Tooth4));
                        // Memo and Tooth rows send empty strings for every C column.
                        para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC85", ""));
                        para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC29", ""));
                        para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC80", ""));
                        para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC86", ""));
                        para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC87", ""));
                        para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC88", ""));
                        para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC89", ""));
                        para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC90", ""));
                        // A row is inserted when its page has no stored key or its DetailSeq is
                        // -1; otherwise it is updated.
                        if (txPlan.DetailKey < 0 || txPlan.DetailSeq == -1)
                        {
                            // Only the first insert of an unstored page captures the result. Rows
                            // on an already stored page keep newDetailKey at -1.
                            if (txPlan.DetailKey < 0 && newDetailKey < 0)
                                newDetailKey = _dbTreatPlan.ExecuteNonQuery(Name, "A1", para);
                            else
                                _dbTreatPlan.ExecuteNonQuery(Name, "A1", para);
                            // The log text is Kind/newDetailKey, so updates and inserts on stored
                            // pages log "-1", for example "Tooth/-1".
                            Main.MakeWorkLog(Text, PatientInfo.ID, PatientInfo.ChartID, "치료계획 상세 저장", UADType.Add, MasterKey, txPlan.Kind + "/" + newDetailKey.ToString());
                        }
                        else
                        {
                            // The command names differ per Kind: Memo and Tooth use "U1", Image
                            // and Tablet use "U2".
                            _dbTreatPlan.ExecuteNonQuery(Name, "U1", para);
                            Main.MakeWorkLog(Text, PatientInfo.ID, PatientInfo.ChartID, "치료계획 상세 수정", UADType.Update, MasterKey, txPlan.Kind + "/" + newDetailKey.ToString());
                        }
                        break;
                    case "Image":
                    case "Tablet":
                        para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iUserID", VariableMgr.UserLogin.gUserId));
                        para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iMasterKey", MasterKey));
                        para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDetailKey", (txPlan.DetailKey < 0 && newDetailKey > 0) ? newDetailKey : txPlan.DetailKey));
                        para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDetailSeq", txPlan.DetailSeq));
                        para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iMedicalNo", txPlan.MedicalNo));
                        para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iPrice", txPlan.Price));
                        para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iMemo", txPlan.Memo));
                        // Image and Tablet rows send an empty MedicalName but carry their own C85
                        // and C86 to C90 values.
                        para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iMedicalName", ""));
                        para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iIsRealTreat", txPlan.IsRealTreat));
                        para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iSeq", txPlan.Sort));
                        para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTitle", tileBar.SelectedItem.Text));
                        para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTooth1", txPlan.Tooth1));
                        para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTooth2", txPlan.Tooth2));
                        para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTooth3", txPlan.Tooth3));
                        para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTooth4", txPlan.Tooth4));
                        para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC85", txPlan.C85));
                        para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC29", ""));
                        para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC80", ""));
                        para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC86", txPlan.C86));
                        para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC87", txPlan.C87));
                        para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC88", txPlan.C88));
                        para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC89", txPlan.C89));
                        para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC90", txPlan.C90));
                        if (txPlan.DetailKey < 0 || txPlan.DetailSeq == -1)
                        {
                            if (txPlan.DetailKey < 0 && newDetailKey < 0)
                                newDetailKey = _dbTreatPlan.ExecuteNonQuery(Name, "A1", para);
                            else
                                _dbTreatPlan.ExecuteNonQuery(Name, "A1", para);
                            Main.MakeWorkLog(Text, PatientInfo.ID, PatientInfo.ChartID, "치료계획 상세 저장", UADType.Add, MasterKey, txPlan.Kind + "/" + newDetailKey.ToString());
                        }
                        else
                        {
                            // The key and log handling is the same as in the Memo and Tooth branch
                            // above; only the update command differs.
                            _dbTreatPlan.ExecuteNonQuery(Name, "U2", para);
                            Main.MakeWorkLog(Text, PatientInfo.ID, PatientInfo.ChartID, "치료계획 상세 수정", UADType.Update, MasterKey, txPlan.Kind + "/" + newDetailKey.ToString());
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Adds or changes a procedure row or a memo on the selected page, depending on the open
        /// input tab.
        /// </summary>
        private void BtnAddOther_Click(object sender, EventArgs e)
        {
            if (!VariableMgr.TxAuthor.Insert)
            {
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류", MessageBoxButtons.OK);
                return;
            }
            // A row needs a page, so the user is sent to the add-page button.
            if (tileBar.SelectedItem == null)
            {
                iProMessageBox.Show("탭 먼저 추가해야 합니다.", "입력오류", MessageBoxButtons.OK);
                BtnTempPlanAdd.Focus();
                return;
            }
            if (txPlans == null)
                return;
            // Only tab 0 (procedures) and tab 1 (memo) add anything; on the image or tablet tabs
            // the click only resets to new mode.
            if (TabInsert.SelectedTabPageIndex == 0)
            {
                AddMedical(false);
            }
            else if (TabInsert.SelectedTabPageIndex == 1)
            {
                AddMemo();
            }
            // Runs after every add, so the next click appends rather than edits.
            mfnSetNewMode();
        }

        /// <summary>
        /// Adds a blank page. Unlike adding a row, this needs the Update right.
        /// </summary>
        private void BtnTempPlanAdd_Click(object sender, EventArgs e)
        {
            if (txPlans == null)
                return;
            if (!VariableMgr.TxAuthor.Update)
            {
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류", MessageBoxButtons.OK);
                return;
            }
            // The page is created only while the group holds fewer than 10 tiles; at 10 the click
            // still switches to new mode.
            if (tileBar.Groups[0].Items.Count < 10)
                InitGruopMenu("", null);
            mfnSetNewMode();
        }

        /// <summary>
        /// Copies the current page only when its grid has rows; the mode reset runs either way.
        /// </summary>
        private void BtnTempPlanCopy_Click(object sender, EventArgs e)
        {
            if (txPlans == null)
                return;
            if (GrdTreatView.RowCount > 0)
                PageCopy();
            mfnSetNewMode();
        }
        /// <summary>
        /// Deletes the selected page after asking the user. An empty txPlans list ends the handler
        /// before the question is shown.
        /// </summary>
        private void BtnTempPlanDel_Click(object sender, EventArgs e)
        {
            if (!VariableMgr.TxAuthor.Delete)
            {
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류", MessageBoxButtons.OK);
                return;
            }
            // txPlans being null also means no plan is loaded yet, so there is nothing to delete.
            if (txPlans == null || txPlans.Count == 0)
                return;
            if (tileBar.Groups[0].Items.Count <= 0)
                return;
            // The question shows the selected tile's text, which is also the page title sent as
            // @iTitle when rows are saved.
            if (iProMessageBox.Show(string.Format("{0}을(를) 삭제 하시겠습니까?", tileBar.SelectedItem.Text), "삭제경고", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                DeletePage();
                mfnSetNewMode();
            }
        }

        /// <summary>
        /// Removes the selected page from the database or from memory, then its tile. If that was
        /// the last tile, the whole master plan is deleted.
        /// </summary>
        private void DeletePage()
        {
            Hashtable hash = mfnGetTagHashData((DevExpress.XtraBars.Navigation.TileBarItem)tileBar.SelectedItem);
            // A page with a real DetailKey under a stored master is deleted through "D1". An
            // unsaved page only has its in-memory rows dropped from txPlans.
            if ((int)hash["MasterKey"] != -1 && (int)hash["DetailKey"] > 0)
            {
                List<MySql.Data.MySqlClient.MySqlParameter> para = new List<MySql.Data.MySqlClient.MySqlParameter>();
                para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iUserID", VariableMgr.UserLogin.gUserId));
                para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iMasterKey", (int)hash["MasterKey"]));
                para.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDetailKey", (int)hash["DetailKey"]));
                _dbTreatPlan.ExecuteNonQuery(Name, "D1", para);
                Main.MakeWorkLog(Text, PatientInfo.ID, PatientInfo.ChartID, "치료계획 페이지 삭제", UADType.Delete, MasterKey, hash["DetailKey"].ToString());
                // For a page marked Decision "Y", column C51 of the date-grid row whose C45 equals
                // MasterKey is cleared. Select(...)[0] expects that row to exist.
                if (hash["Decision"].ToString().Equals("Y"))
                {
                    ((DataTable)grdDate.DataSource).Select("C45 = " + MasterKey.ToString())[0]["C51"] = "";
                }
            }
            else
            {
                // The list is copied with ToList before removal, because txPlans cannot be changed
                // while it is being enumerated.
                foreach (TXPlan txPlan in txPlans.Where(t => t.DetailKey == (int)hash["DetailKey"]).ToList())
                    txPlans.Remove(txPlan);
            }
            // The tile is removed in both branches, after its data has been handled.
            tileBar.Groups[0].Items.Remove(tileBar.SelectedItem);
            //  페이지가 하나도 없다면
            if (tileBar.Groups[0].Items.Count == 0)
            {
                // Uses the MasterKey from the removed tile's Tag, not the form field.
                List<MySql.Data.MySqlClient.MySqlParameter> para = new List<MySql.Data.MySqlClient.MySqlParameter>() {
                    new MySql.Data.MySqlClient.MySqlParameter("@iUserID", VariableMgr.UserLogin.gUserId),
                    new MySql.Data.MySqlClient.MySqlParameter("@iMasterKey", (int)hash["MasterKey"])
                };
                // The local state is reset only when "DM" reports affected rows; otherwise
                // MasterKey and txPlans stay as they were.
                int rets = _dbTreatPlan.ExecuteNonQuery(Name, "DM", para);
                if (rets > 0)
                {
                    Main.MakeWorkLog(Text, PatientInfo.ID, PatientInfo.ChartID, "치료계획 삭제", UADType.Delete, (int)hash["MasterKey"], null);
                    // -1 marks that no master row is stored, so the next PlanSave inserts a new
                    // one.
                    MasterKey = -1;
                    txPlans.Clear();
                    GetPatientPlan();
                }
            }
            else
            {
                // The first remaining tile is selected and its click is raised, so the same code
                // as a user click loads that page.
                tileBar.SelectedItem = tileBar.Groups[0].Items[0];
                tileBar.Groups[0].Items[0].PerformItemClick();
            }
        }
    }
}
