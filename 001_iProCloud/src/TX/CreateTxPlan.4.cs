/*
 * Handles the rows of a treatment plan and the plan records behind them. It takes images from a
 * tablet through ITXPlanImageChart, sets row status and importance, deletes rows or whole plans,
 * marks or cancels the decision for the selected tab, moves or copies a consultation date, prints,
 * picks grid editors and downloads images over HTTP or FTP. The in-memory list txPlans holds the
 * rows, and GrdTreat shows only those whose DetailKey matches the tile bar's selected tab.
 * MasterKey names the current plan and DecisionKey the decided tab. Database work goes through
 * _dbTreatPlan with the form name, a short command code and MySQL parameters, after which the
 * handlers reload with LoadPlanDetail or GetPatientPlan.
 */
using DevExpress.XtraBars.Navigation;
using iProCloud.DBService;
using iProCloud.iProControl;
using iProCloud.Interface;
using iProCloud.Model;
using iProCloud.TXPopUp;
using iProCloud.Util;
using welroRen;
using welroRen.Control;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace iProCloud.TX
{
    public partial class CreateTxPlan : DevExpress.XtraEditors.XtraForm, IParam, ITXPlanImageChart
    {
        #region 가상함수
        /// <summary>
        /// Stores a captured tablet image as a plan row. When addRow is true it appends a new
        /// TXPlan to the selected tab. Otherwise it overwrites the focused grid row. Either way the
        /// image bytes go into MedicalName, the capture file name into C86 and C87, the spd file
        /// name into C88, and the size into C90 as "width,height" (for example "800,600").
        /// </summary>
        void ITXPlanImageChart.TabletInsert(Image aimgTabletImage, string kind, string captureFileName, string spdFileName,
                            string imageKey, string tooth1, string tooth2, string tooth3, string tooth4)
        {
            // A null image makes the call do nothing, so addRow and the mini-teeth control keep
            // their state for the next call.
            if (aimgTabletImage == null) return;

            // The tab's DetailKey comes from the selected tile's tag hash, so a tile must be
            // selected before this runs.
            int detailKey = Convert.ToInt32(mfnGetTagHashData((TileBarItem)tileBar.SelectedItem)["DetailKey"]);
            string filename1;
            if (addRow == true)
            {
                var TxPlan = new TXPlan();


                TxPlan.Tooth1 = tooth1;
                TxPlan.Tooth2 = tooth2;
                TxPlan.Tooth3 = tooth3;
                TxPlan.Tooth4 = tooth4;

                // Tooth is the four quadrant strings joined with no separator. For example "11",
                // "", "", "" gives "11", and "11", "21", "", "" gives "1121".
                TxPlan.Tooth = tooth1 + tooth2 + tooth3 + tooth4;
                TxPlan.MedicalName = Common.GetByte(aimgTabletImage);
                TxPlan.MedicalNo = imageKey;
                TxPlan.Price = 0;
                TxPlan.Kind = kind;
                TxPlan.MasterKey = MasterKey;
                TxPlan.DetailKey = detailKey;
                // A new row gets DetailSeq -1 and AUD "A", while the update branch sets AUD "U".
                // This lets the code that later saves txPlans tell rows added in memory from
                // edited ones.
                TxPlan.DetailSeq = -1;
                TxPlan.C85 = "C";
                TxPlan.C87 = TxPlan.C86 = filename1 = captureFileName;

                TxPlan.C88 = spdFileName;
                TxPlan.C90 = $"{aimgTabletImage.Width},{aimgTabletImage.Height}";
                // On a culture whose short date is yyyy-MM-dd, replacing dashes with dots and
                // dropping the first two characters gives yy.MM.dd. Other short-date formats give
                // a different string.
                TxPlan.C97 = DateTime.Now.ToShortDateString().Replace("-", ".").Substring(2);
                TxPlan.IsRealTreat = "";
                TxPlan.IsRealTreatNm = "";
                TxPlan.ImportantYN = "N";
                // Sort continues from the last row shown in the grid, which holds only the current
                // tab's rows. If that row's Sort is 4, the new row gets 5; an empty grid starts at
                // 1.
                TxPlan.Sort = GrdTreatView.RowCount == 0 ? 1 : (Convert.ToInt32(GrdTreatView.GetRowCellValue(GrdTreatView.RowCount - 1, "Sort")) + 1);

                TxPlan.AUD = "A";

                txPlans.Add(TxPlan);
                // The grid is rebound to a fresh filtered list so that the new row appears and
                // rows of other tabs stay hidden.
                GrdTreat.DataSource = txPlans.Where(x => x.DetailKey == TxPlan.DetailKey).ToList();
            }
            else
            {
                // The edited row is found by the focused row's DetailKey and DetailSeq. First
                // throws if no row in txPlans matches.
                var txT = txPlans.Where(t => t.DetailKey == Convert.ToInt32(GrdTreatView.GetFocusedRowCellValue("DetailKey")) &&
                                             t.DetailSeq == Convert.ToInt32(GrdTreatView.GetFocusedRowCellValue("DetailSeq"))).First();
                txT.MedicalName = Common.GetByte(aimgTabletImage);
                txT.C85 = "C";
                txT.C87 = txT.C86 = filename1 = captureFileName;
                txT.C88 = spdFileName;
                txT.C90 = $"{aimgTabletImage.Width},{aimgTabletImage.Height}";
                txT.Tooth1 = tooth1;
                txT.Tooth2 = tooth2;
                txT.Tooth3 = tooth3;
                txT.Tooth4 = tooth4;
                txT.Tooth = tooth1 + tooth2 + tooth3 + tooth4;
                txT.AUD = "U";
                // The TXPlan object is changed in place, so no rebinding is done here, only a
                // refresh.
                treeList.Refresh();
            }

            // Resetting addRow means the next image is added as a new row unless some other code
            // sets the flag to false again beforehand.
            addRow = true;
            ucMiniTeeth1.Clear();
        }
        #endregion

        #region 권한 및 상태변경 함수
        bool UpdatePlanStatus(string status)
        {
            if (VariableMgr.TxAuthor.Update == false)
            {
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류",
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.None,
                                                        defaultButton: MessageBoxDefaultButton.Button2);

                return false;
            }

            // The update is keyed by the DetailKey and DetailSeq shown in the grid. Rows not yet
            // saved have no database record, so the user must save first.
            if (ExistUnSavedData())
            {
                iProMessageBox.Show("진료 계획 저장 먼저 해야 합니다.", "", MessageBoxButtons.OK, MessageBoxIcon.None, defaultButton: MessageBoxDefaultButton.Button2);
                return false;
            }


            var RowHandles = GrdTreatView.GetSelectedRows();
            foreach (int rownum in RowHandles)
            {
                int DetailKey = Convert.ToInt32(GrdTreatView.GetRowCellValue(rownum, "DetailKey").ToString());
                int DetailSeq = Convert.ToInt32(GrdTreatView.GetRowCellValue(rownum, "DetailSeq").ToString());

                var dtDel = new List<MySql.Data.MySqlClient.MySqlParameter>();
                dtDel.Add(new MySql.Data.MySqlClient.MySqlParameter("@iUserID", VariableMgr.UserLogin.gUserId));
                dtDel.Add(new MySql.Data.MySqlClient.MySqlParameter("@iMasterKey", MasterKey));
                dtDel.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDetailKey", DetailKey));
                dtDel.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDetailSeq", DetailSeq));
                dtDel.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC06", status));

                int result = _dbTreatPlan.ExecuteNonQuery(this.Name, "US", dtDel);

                // Returning here skips ClearSelection, so the user still sees which rows were
                // selected.
                if (result < 1)
                    return false;
            }
            GrdTreatView.ClearSelection();
            return true;
        }

        #endregion

        #region 치료계획판단 저장 함수

        /// <summary>
        /// Selects and focuses the first date-grid row whose C45 equals key. If nothing matches,
        /// selection and focus stay as they were. The direct (int) cast needs C45 to hold a boxed
        /// int.
        /// </summary>
        void FindPlanRow(int key)
        {
            for (int i = 0; i < grdDateView.RowCount; i++)
            {
                var masterKey = grdDateView.GetRowCellValue(i, "C45");
                if (((int)masterKey) == key)
                {
                    grdDateView.SelectRow(i);
                    grdDateView.FocusedRowHandle = i;
                    break;
                }
            }
        }

        #endregion

        #region 우클릭 컨텍스트 메뉴
        /// <summary>
        /// Each status menu item passes its own code ("I", "E", "B" or "C") to UpdatePlanStatus and
        /// reloads the plan detail only on success.
        /// </summary>
        private void TsmI_Click(object sender, EventArgs e)
        {
            if (UpdatePlanStatus("I")) LoadPlanDetail();
        }

        private void TsmE_Click(object sender, EventArgs e)
        {
            if (UpdatePlanStatus("E")) LoadPlanDetail();
        }

        private void TsmB_Click(object sender, EventArgs e)
        {
            if (UpdatePlanStatus("B")) LoadPlanDetail();
        }

        private void TsmC_Click(object sender, EventArgs e)
        {
            if (UpdatePlanStatus("C")) LoadPlanDetail();
        }

        private void TsmClear_Click(object sender, EventArgs e)
        {
            // An empty status clears the stored status of the selected rows.
            if (UpdatePlanStatus("")) LoadPlanDetail();
        }

        /// <summary>
        /// Toggles the important flag of the selected rows with command "UI". Permission and a
        /// focused row are required.
        /// </summary>
        private void TsmImportant_Click(object sender, EventArgs e)
        {
            if (VariableMgr.TxAuthor.Update == false)
            {
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류",
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.None,
                                                        defaultButton: MessageBoxDefaultButton.Button2);
                return;
            }
            // A focused row is required because the new flag value is read from the focused row.
            if (GrdTreatView.FocusedRowHandle < 0) return;
            var RowHandles = GrdTreatView.GetSelectedRows();
            foreach (int rownum in RowHandles)
            {
                int DetailKey = Convert.ToInt32(GrdTreatView.GetRowCellValue(rownum, "DetailKey").ToString());
                int DetailSeq = Convert.ToInt32(GrdTreatView.GetRowCellValue(rownum, "DetailSeq").ToString());

                var dtDel = new List<MySql.Data.MySqlClient.MySqlParameter>();
                dtDel.Add(new MySql.Data.MySqlClient.MySqlParameter("@iUserID", VariableMgr.UserLogin.gUserId));
                dtDel.Add(new MySql.Data.MySqlClient.MySqlParameter("@iMasterKey", MasterKey));
                dtDel.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDetailKey", DetailKey));
                dtDel.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDetailSeq", DetailSeq));
                // The new value is the opposite of the focused row's ImportantYN, so every
                // selected row is given that one value: focused "Y" sends "N", anything else sends
                // "Y".
                dtDel.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC16",
                    GrdTreatView.GetFocusedRowCellValue("ImportantYN").ToString().Equals("Y") ? "N" : "Y"));

                int result = _dbTreatPlan.ExecuteNonQuery(this.Name, "UI", dtDel);

                // The grid cell changes only for rows whose database update affected a record.
                if (result > 0)
                    GrdTreatView.SetRowCellValue(rownum, "ImportantYN", GrdTreatView.GetFocusedRowCellValue("ImportantYN").ToString().Equals("Y") ? "N" : "Y");
            }
        }

        /// <summary>
        /// Deletes the selected detail rows after a permission check and a confirmation. Rows with
        /// DetailKey -1 are removed only from memory; every other row is also deleted in the
        /// database with "D2" and written to the work log.
        /// </summary>
        private void tolDel_Click(object sender, EventArgs e)
        {
            if (GrdTreatView.FocusedRowHandle < 0) return;

            if (VariableMgr.TxAuthor.Delete == false)
            {
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류",
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.None,
                                                        defaultButton: MessageBoxDefaultButton.Button2);
                return;
            }

            DialogResult dr = iProMessageBox.Show($"{""} 삭제 하시겠습니까?", "삭제경고",
                                                    MessageBoxButtons.OKCancel,
                                                    MessageBoxIcon.None,
                                                    defaultButton: MessageBoxDefaultButton.Button2);
            if (dr != DialogResult.OK) return;

            var RowHandles = GrdTreatView.GetSelectedRows();
            foreach (int rownum in RowHandles)
            {
                int detailKey = Convert.ToInt32(GrdTreatView.GetRowCellValue(rownum, "DetailKey").ToString());
                int deailSeq = Convert.ToInt32(GrdTreatView.GetRowCellValue(rownum, "DetailSeq").ToString());

                if (detailKey != -1)
                {
                    #region 치료계획 상세 삭제
                    var dtDel = new List<MySql.Data.MySqlClient.MySqlParameter>();
                    dtDel.Add(new MySql.Data.MySqlClient.MySqlParameter("@iUserID", VariableMgr.UserLogin.gUserId));
                    dtDel.Add(new MySql.Data.MySqlClient.MySqlParameter("@iMasterKey", MasterKey));
                    dtDel.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDetailKey", detailKey));
                    dtDel.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDetailSeq", deailSeq));

                    _dbTreatPlan.ExecuteNonQuery(this.Name, "D2", dtDel);
                    // The work-log detail is "DetailKey/DetailSeq", for example "3/2", under code
                    // 402.
                    Main.MakeWorkLog(this.Text, this.PatientInfo.ID, this.PatientInfo.ChartID, "치료계획 상세 삭제", 402, MasterKey, detailKey + "/" + deailSeq);
                    #endregion
                }
                // First throws if txPlans holds no row with these keys under the current
                // MasterKey.
                txPlans.Remove(txPlans.Where(t => t.MasterKey == MasterKey && t.DetailKey == detailKey && t.DetailSeq == deailSeq).First());
            }

            GrdTreatView.DeleteSelectedRows();
            TxtMemo.Text = "";

            // After rows are deleted the form returns to new-row mode. When the tab has no rows
            // left, DeletePage runs as well.
            mfnSetNewMode();
            if (GrdTreatView.RowCount == 0)
            {
                DeletePage();
            }
        }

        #endregion

        #region 치료계획판단 클릭

        /// <summary>
        /// Toggles the plan's decision for the selected tab. The button text decides the direction:
        /// text ending in "취소" cancels with "DU", any other text decides with "UD". Insert
        /// permission is needed when no plan exists yet (MasterKey &lt; 0) and Update permission
        /// otherwise.
        /// </summary>
        private void BtnTempPlanDecision_Click(object sender, EventArgs e)
        {
            if (txPlans == null || txPlans.Count == 0) return;
            if (this.MasterKey < 0)
            {
                if (!VariableMgr.TxAuthor.Insert)
                {
                    iProMessageBox.Show(VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류",
                                                            MessageBoxButtons.OK,
                                                            MessageBoxIcon.None,
                                                            defaultButton: MessageBoxDefaultButton.Button2);
                    return;
                }
            }
            else
            {
                if (!VariableMgr.TxAuthor.Update)
                {
                    iProMessageBox.Show(VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류",
                                                            MessageBoxButtons.OK,
                                                            MessageBoxIcon.None,
                                                            defaultButton: MessageBoxDefaultButton.Button2);
                    return;
                }
            }

            //진료계획이 없을경우 진료계획 추가 후 판단
            if (this.MasterKey < 0)
                PlanSave();

            // The tag is read after PlanSave, so it belongs to the tile still selected once saving
            // is done.
            var tagvalue = mfnGetTagHashData((TileBarItem)this.tileBar.SelectedItem);

            #region 판단취소
            if (BtnTempPlanDecision.Text.EndsWith("취소"))
            {
                var dtDel = new List<MySql.Data.MySqlClient.MySqlParameter>()
                                    {
                                        new MySql.Data.MySqlClient.MySqlParameter("@iMasterKey", this.MasterKey),
                                        new MySql.Data.MySqlClient.MySqlParameter("@iUserID", VariableMgr.UserLogin.gUserId),
                                        new MySql.Data.MySqlClient.MySqlParameter("@iDetailKey", DecisionKey)
                                    };

                // Cancelling uses the stored DecisionKey, not the selected tab, so it clears
                // whichever tab was decided.
                int result = _dbTreatPlan.ExecuteNonQuery(this.Name, "DU", dtDel);

                if (result > 0)
                {
                    // DecisionKey -1 marks "no decision"; printing the decided tab returns early
                    // while it is negative.
                    DecisionKey = -1;
                    DecisionStatus(false);
                }
            }
            #endregion

            #region 판단하기
            else
            {
                // DecisionKey is set before the database call, so it keeps the new tab even if
                // "UD" changes nothing.
                DecisionKey = (int)tagvalue["DetailKey"];

                // @iPrice is the column summary with the thousands commas removed, so "1,250,000"
                // is sent as "1250000".
                var dtDel = new List<MySql.Data.MySqlClient.MySqlParameter>()
                                    {
                                        new MySql.Data.MySqlClient.MySqlParameter("@iMasterKey", this.MasterKey),
                                        new MySql.Data.MySqlClient.MySqlParameter("@iUserID", VariableMgr.UserLogin.gUserId),
                                        new MySql.Data.MySqlClient.MySqlParameter("@iDetailKey", DecisionKey),
                                        new MySql.Data.MySqlClient.MySqlParameter("@iTitle",  this.tileBar.SelectedItem.Text),
                                        new MySql.Data.MySqlClient.MySqlParameter("@iPrice", this.colPrice.SummaryText.Replace(",", ""))
                                    };

                int result = _dbTreatPlan.ExecuteNonQuery(this.Name, "UD", dtDel);

                if (result > 0)
                {
                    //1.목록에 치료 판단 명 갱신
                    ((DataTable)grdDate.DataSource).Select("C45 = " + MasterKey.ToString())[0]["C51"] = this.tileBar.SelectedItem.Text;
                    DecisionStatus(true);
                    //2.총액이 0일 경우 진료금액 표시
                    if (txtTotalSum.Text.Equals("0"))
                        txtTotalSum.Text = colPrice.SummaryText;
                }
            }
            #endregion
        }

        #endregion

        #region 치료계획 상담 날짜 변경
        /// <summary>
        /// Moves the current plan to a date chosen in TxChangeDoctor, which opens with the plan's
        /// C61 value and returns the chosen date string in its Tag. Update permission and an
        /// existing plan are needed.
        /// </summary>
        private void TsmChangeDate_Click(object sender, EventArgs e)
        {
            if (grdDateView.FocusedRowHandle < 0) return;

            if (MasterKey < 0) return;

            if (VariableMgr.TxAuthor.Update == false)
            {
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류",
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.None,
                                                        defaultButton: MessageBoxDefaultButton.Button2);
                return;
            }

            using (TxChangeDoctor txC = new TxChangeDoctor(MasterKey, grdDateView.GetFocusedRowCellValue("C61").ToString()))
            {
                txC.StartPosition = FormStartPosition.CenterParent;
                if (txC.ShowDialog() == DialogResult.OK)
                {
                    string dateStr = (string)txC.Tag;
                    var prms = new List<MySql.Data.MySqlClient.MySqlParameter>()
                        {
                            new MySql.Data.MySqlClient.MySqlParameter("@iMasterKey", MasterKey),
                            new MySql.Data.MySqlClient.MySqlParameter("@iDate", dateStr),
                            new MySql.Data.MySqlClient.MySqlParameter("@iUserID", LoginInfo.UserID)
                        };

                    // Command "TM" first runs as an insert that returns a new key. It then runs
                    // again as a non-query with that key added as @iNewKey, and the patient's
                    // plans reload only when the second step succeeds.
                    int nResult = _dbTreatPlan.ExecuteInsertReturnID(this.Name, "TM", prms);
                    if (nResult > 0)
                    {
                        // The work log records the move as "old->new", for example "12->57".
                        Main.MakeWorkLog(this.Text, this.PatientInfo.ID, this.PatientInfo.ChartID, "치료계획 상담일변경", 401, MasterKey, MasterKey + "->" + nResult);

                        prms.Add(new MySql.Data.MySqlClient.MySqlParameter("@iNewKey", nResult));
                        int delResult = _dbTreatPlan.ExecuteNonQuery(this.Name, "TM", prms);
                        if (delResult > 0) GetPatientPlan();
                    }
                }
            }
        }
        #endregion

        #region 치료계획 삭제
        /// <summary>
        /// Deletes the whole plan of the focused date row with command "D", after a permission
        /// check and a confirmation showing its C61 and C51 values.
        /// </summary>
        private void TsmDeletePlan_Click(object sender, EventArgs e)
        {
            if (VariableMgr.TxAuthor.Delete == false)
            {
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류",
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.None,
                                                        defaultButton: MessageBoxDefaultButton.Button2);
                return;
            }

            if (grdDateView.FocusedRowHandle < 0) return;

            DialogResult dr = iProMessageBox.Show(grdDateView.GetFocusedRowCellValue("C61").ToString() + " " +
                                            grdDateView.GetFocusedRowCellValue("C51").ToString() + " 치료계획을 삭제하시겠습니까? ", "치료계획 삭제",
                                                    MessageBoxButtons.OKCancel,
                                                    MessageBoxIcon.Exclamation,
                                                    defaultButton: MessageBoxDefaultButton.Button2);
            if (dr != DialogResult.OK) return;

            if (txPlans.Count > 0)
            {
                var dtDel = new List<MySql.Data.MySqlClient.MySqlParameter>()
                        {
                                new MySql.Data.MySqlClient.MySqlParameter("@iUserID", LoginInfo.UserID),
                                new MySql.Data.MySqlClient.MySqlParameter("@iMasterKey", MasterKey)
                        };

                int nResult = _dbTreatPlan.ExecuteNonQuery(this.Name, "D", dtDel);
                if (nResult > 0)
                {
                    Main.MakeWorkLog(this.Text, this.PatientInfo.ID, this.PatientInfo.ChartID, "치료계획 삭제", 402, MasterKey);

                    // The date row is removed and focus goes to the first remaining row.
                    // FocusedRow is true only while that row is focused and its detail is loaded
                    // by code.
                    grdDateView.DeleteSelectedRows();
                    if (grdDateView.RowCount > 0)
                    {
                        FocusedRow = true;
                        grdDateView.FocusedRowHandle = 0;
                        LoadPlanDetail();
                        FocusedRow = false;
                    }
                    else
                    {
                        // With no plans left, the tiles and the detail grid are cleared so that
                        // nothing of the deleted plan stays on screen.
                        this.tileBar.Groups[0].Items.Clear();
                        this.GrdTreat.DataSource = null;
                    }
                }
            }
            else
            {
                // When txPlans is empty the plan is still deleted in the database, but the grids
                // and the work log are left as they are.
                var dtDel = new List<MySql.Data.MySqlClient.MySqlParameter>()
                        {
                                new MySql.Data.MySqlClient.MySqlParameter("@iUserID", LoginInfo.UserID),
                                new MySql.Data.MySqlClient.MySqlParameter("@iMasterKey", MasterKey)
                        };

                int nResult = _dbTreatPlan.ExecuteNonQuery(this.Name, "D", dtDel);
            }
        }
        #endregion

        #region 인쇄하기
        /// <summary>
        /// Prints plan rows chosen by the print option. Index 0 prints all rows in txPlans, 1
        /// prints only the decided tab (nothing if no decision is set), and 2 prints the tab
        /// selected in the tile bar. An empty selection prints nothing.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (cboPrint.SearchName.Equals(""))
            {
                iProMessageBox.Show("인쇄구분을 선택하여 주세요", "", MessageBoxButtons.OK, MessageBoxIcon.None, defaultButton: MessageBoxDefaultButton.Button2);
                return;
            }

            List<TXPlan> pPlan = new List<TXPlan>();
            if (RdoPrintGubun.SelectedIndex == 0)
                pPlan = txPlans.ToList();
            else if (RdoPrintGubun.SelectedIndex == 1)
            {
                if (DecisionKey < 0) return;
                pPlan = txPlans.Where(t => t.DetailKey == DecisionKey).ToList();
            }
            else if (RdoPrintGubun.SelectedIndex == 2)
            {
                pPlan = txPlans.Where(t => t.DetailKey == Convert.ToInt32(mfnGetTagHashData((TileBarItem)tileBar.SelectedItem)["DetailKey"])).ToList();
            }
            if (pPlan.Count == 0) return;
            // The printout also gets the focused date row's C35 value, the selected date as a
            // short date, the total, the column summary and the memo.
            PrintTxPlan pTxPlan = new PrintTxPlan(this, pPlan, cboPrint.SearchName,
                                                                                  grdDateView.GetFocusedRowCellValue("C35").ToString(),
                                                                                  this.dteSelectedDateTime.DateTime.ToShortDateString(),
                                                                                  txtTotalSum.Text,
                                                                                  this.colPrice.SummaryText,
                                                                                  TxtMemo.Text);
            pTxPlan.PatientInfo = this.PatientInfo;
            pTxPlan.Print();

            // Hiding the print panel re-enables the top panel that was disabled when the panel
            // opened.
            pnlPrint.Visible = false;
            PnlTop.Enabled = true;
        }
        #endregion

        #region 상담일 복사
        private void TsmCopyDate_Click(object sender, EventArgs e)
        {
            if (grdDateView.FocusedRowHandle < 0) return;

            if (VariableMgr.TxAuthor.Update == false)
            {
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류",
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.None,
                                                        defaultButton: MessageBoxDefaultButton.Button2);

                return;
            }

            DialogResult dialog = iProMessageBox.Show("선택한 치료계획을 오늘 날짜로 복사합니다. 진행하시겠습니까?", "상담일 복사", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, defaultButton: MessageBoxDefaultButton.Button2);
            if (dialog == DialogResult.Cancel) return;

            var dtDel = new List<MySql.Data.MySqlClient.MySqlParameter>()
                        {
                            new MySql.Data.MySqlClient.MySqlParameter("@iMasterKey", MasterKey),
                            new MySql.Data.MySqlClient.MySqlParameter("@iUserID", LoginInfo.UserID)
                        };

            int nResult = _dbTreatPlan.ExecuteInsertReturnID(this.Name, "CD", dtDel);

            if (nResult > 0)
            {
                Main.MakeWorkLog(this.Text, this.PatientInfo.ID, this.PatientInfo.ChartID, "치료계획 상담일복사", 401, MasterKey, MasterKey + "->" + nResult);

                dtDel.Add(new MySql.Data.MySqlClient.MySqlParameter("@iNewKey", nResult));
                int delResult = _dbTreatPlan.ExecuteNonQuery(this.Name, "CD", dtDel);
                if (delResult > 0)
                {
                    // The plan list is reloaded before MasterKey is set to the new key, because
                    // FindPlanRow can select the copy only once its row exists in the grid.
                    GetPatientPlan();
                    MasterKey = nResult;
                    FindPlanRow(MasterKey);
                }
            }
        }
        #endregion

        #region 항목 에딧
        /// <summary>
        /// Picks the editor for the MedicalName cell from the row's Kind. "Tooth" and "Memo" get
        /// the memo editor, "Image" and "Tablet" get the picture editor, and any other kind keeps
        /// the column's default. Tablet rows hold image bytes in MedicalName, so they need the
        /// picture editor.
        /// </summary>
        private void GrdTreatView_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            if (e.Column.FieldName == "MedicalName")
            {
                switch (this.GrdTreatView.GetRowCellValue(e.RowHandle, "Kind").ToString())
                {
                    case "Tooth":
                        e.RepositoryItem = this.gridMemo;
                        break;
                    case "Image":
                        e.RepositoryItem = this.gridPicture;
                        break;
                    case "Tablet":
                        e.RepositoryItem = this.gridPicture;
                        break;
                    case "Memo":
                        e.RepositoryItem = this.gridMemo;
                        break;
                }
            }
        }
        #endregion

        #region About Ftp
        /// <summary>
        /// Downloads an image and returns it, or null on any failure. A name without a dot gets
        /// ".jpg", and the remote path is "/" + gubun + "/" + directory from FTP.ReturnDirName +
        /// "/" + filename. For example, gubun "Tx" and name "123" give "/Tx/&lt;dir&gt;/123.jpg".
        /// </summary>
        private Image DownloadFile(KeyValuePair<int, string> ftpFileName, string gubun)
        {

            string filename = ftpFileName.Value.ToString();
            if (!filename.Contains(".")) filename += ".jpg";

            try
            {
                string sDirName = FTP.ReturnDirName(filename);

                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append("/");
                sb.Append(gubun);
                sb.Append("/");
                sb.Append(sDirName);
                sb.Append("/");
                sb.Append(filename);

                //IIS 를 사용하면
                if (VariableMgr.Ftp.useIIS)
                {
                    // In IIS mode the same path is appended to the web server address under
                    // "/ImageData", and the file is fetched with the current Windows credentials.
                    string url = VariableMgr.WebServer.webserverIP + "/ImageData" + sb.ToString();

                    using (WebClient client = new WebClient())
                    {
                        try
                        {
                            client.Credentials = CredentialCache.DefaultCredentials;
                            byte[] datas = client.DownloadData(url);
                            Image img = Common.GetImage(datas);

                            return img;
                        }
                        catch
                        {

                        }
                    }
                }
                else
                {
                    // In FTP mode the file is downloaded to a local temp path, read whole into
                    // memory and deleted before the bytes are turned into an Image.
                    string local = FTP.ReturnLocalTempPath(filename);
                    FTPClient iFTP = new FTPClient(VariableMgr.Ftp.ftpServer, VariableMgr.Ftp.ftpPort, VariableMgr.Ftp.ftpID, VariableMgr.Ftp.ftpPW);
                    iFTP.Login();
                    iFTP.Download(sb.ToString(), local, true);
                    iFTP.Close();
                    // If the download left no local file, nothing is read and the method returns
                    // null.
                    if (File.Exists(local))
                    {
                        FileStream fs = new FileStream(local, FileMode.Open);
                        byte[] sRet = new byte[fs.Length];
                        fs.Position = 0;
                        fs.Read(sRet, 0, sRet.Length);
                        fs.Dispose();
                        fs.Close();
                        File.Delete(local);

                        Image img = Common.GetImage(sRet);
                        return img;
                    }
                }
            }
            catch (Exception)
            {
            }
            return null;
        }
        #endregion

        #region 환자정보 전달
        /// <summary>
        /// Stores the patient and the treating doctor for later calls; nothing is reloaded here.
        /// </summary>
        public void SendPatientInfo(PatientInfo patientInfo, string doctorID = "")
        {
            PatientInfo = patientInfo;
            TreatDoctor = doctorID;
        }
        #endregion

        #region 인쇄상세 활성/비활성
        /// <summary>
        /// Shows or hides the print options panel. The top panel is disabled while it shows, and
        /// BringToFront keeps the panel above other controls.
        /// </summary>
        private void btnPrintSelect_Click(object sender, EventArgs e)
        {
            pnlPrint.Visible = !pnlPrint.Visible;
            PnlTop.Enabled = !pnlPrint.Visible;
            if (pnlPrint.Visible)
                pnlPrint.BringToFront();
        }
        #endregion

        #region + 눌렀을 때 항목 추가 테스트
        /// <summary>
        /// The "+" tab only switches the form to new-row mode; it does not add a tab or a row.
        /// </summary>
        private void TabInsert_Click(object sender, EventArgs e)
        {
            mfnSetNewMode();
        }
        #endregion
    }
}
