/*
 * Runs the treatment-plan editing screen: it adds or edits tooth-based treatment rows, switches
 * between plan tabs, renames a plan and starts a new dated plan. Rows live in the shared txPlans
 * list. Each tile in tileBar carries a Hashtable tag whose DetailKey selects which rows GrdTreat
 * shows and whose Saved flag feeds the unsaved-data check. AddMedical reads the teeth picked in
 * ucMiniTeeth1 and the focused treeList node, then uses the addRow flag to either append a row
 * marked AUD "A" or edit the focused grid row and mark it "U". The rename and new-plan dialogs are
 * built in code and share save_Click and close_Click, which tell the two apart by the Name of the
 * parent form.
 */
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using iProCloud.DBService;
using iProCloud.iProControl;
using iProCloud.Interface;
using iProCloud.Model;
using iProCloud.Util;
using iProCloudAPI;
using velbeVex;
using welroRen;
using welroRen.Class;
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
        /// Creates or edits one plan row from the current tooth selection and the focused treatment
        /// node. The addRow flag picks which, and it is set back to true at the end, so the next
        /// call appends unless something clears it first.
        /// </summary>
        private void AddMedical(bool doubleClicked)
        {
            // Loads the teeth picked on the mini chart into Tooth1..Tooth4, and the blank check
            // below depends on this running first.
            ucMiniTeeth1.GetSelectPlanTeeth();
            // All four quadrant strings being blank means no tooth is picked, so nothing is added.
            if (string.IsNullOrWhiteSpace(ucMiniTeeth1.Tooth1.ToString()) && string.IsNullOrWhiteSpace(ucMiniTeeth1.Tooth2.ToString()) &&
                string.IsNullOrWhiteSpace(ucMiniTeeth1.Tooth3.ToString()) && string.IsNullOrWhiteSpace(ucMiniTeeth1.Tooth4.ToString()))
            {
                iProMessageBox.Show("치아를 선택하세요");
                return;
            }

            if (treeList.FocusedNode == null)
            {
                iProMessageBox.Show("진료내용을 선택해 주세요.");
                return;
            }

            // The DetailKey in the selected tile's tag ties the new row to the plan on screen.
            var detailKey = Convert.ToInt32(mfnGetTagHashData((TileBarItem)tileBar.SelectedItem)["DetailKey"]);
            if (addRow)
            {
                TXPlan txPlan = new TXPlan();                
                txPlan.Tooth1 = ucMiniTeeth1.Tooth1;
                txPlan.Tooth2 = ucMiniTeeth1.Tooth2;
                txPlan.Tooth3 = ucMiniTeeth1.Tooth3;
                txPlan.Tooth4 = ucMiniTeeth1.Tooth4;
                // Tooth is the four quadrant strings joined in order, and the grid's cell drawer
                // reads this combined value.
                txPlan.Tooth = ucMiniTeeth1.Tooth1 + ucMiniTeeth1.Tooth2 + ucMiniTeeth1.Tooth3 + ucMiniTeeth1.Tooth4;
                txPlan.MedicalName = treeList.FocusedNode.GetValue("GroupName").ToString() + Environment.NewLine;
                txPlan.MedicalNo = treeList.FocusedNode.GetValue("TxKey").ToString();
                // A blank CalcFlag means the node's Price is used as is. Otherwise Price is scaled
                // by the factor mfnCalcCalcFlag returns for the picked teeth and canals, so a
                // factor of 3 on a price of 10000 gives 30000.
                if (string.IsNullOrWhiteSpace(treeList.FocusedNode.GetValue("CalcFlag").ToString()))
                    txPlan.Price = Convert.ToInt32(treeList.FocusedNode.GetValue("Price"));
                else
                {
                    // The tooth and canal data must be loaded into makeGalreriaTreatment before
                    // the factor is computed.
                    makeGalreriaTreatment.ToothData = ucMiniTeeth1.GetSelectedTeethGALRERIA();
                    makeGalreriaTreatment.CNLToothData = ucMiniTeeth1.GetSelectedTeethCanal();
                    // The factor is cast to int before multiplying, so a result of 2.7 counts as
                    // 2.
                    double value = (int)makeGalreriaTreatment.mfnCalcCalcFlag("TXPLAN", treeList.FocusedNode.GetValue("CalcFlag").ToString(), 1, 1);
                    txPlan.Price = (int)(value * Convert.ToInt32(treeList.FocusedNode.GetValue("Price")));
                }
                txPlan.Kind = "Tooth";
                txPlan.MasterKey = MasterKey;
                txPlan.DetailKey = detailKey;
                // DetailSeq -1 marks a row not yet stored, and ExistUnSavedData reports any such
                // row as unsaved.
                txPlan.DetailSeq = -1;
                // Takes today's short date, turns dashes into dots and drops the first two
                // characters, so under a yyyy-MM-dd culture it becomes yy.MM.dd.
                txPlan.C97 = DateTime.Now.ToShortDateString().Replace("-", ".").Substring(2);
                txPlan.IsRealTreat = "";
                txPlan.IsRealTreatNm = "";
                txPlan.ImportantYN = "N";
                // Sort is the last grid row's Sort plus one, or 1 when the grid is empty. This
                // assumes the grid currently shows this plan's rows in Sort order.
                txPlan.Sort = GrdTreatView.RowCount == 0 ? 1 : Convert.ToInt32(GrdTreatView.GetRowCellValue(GrdTreatView.RowCount - 1, "Sort")) + 1;
                txPlan.AUD = "A";
                txPlans.Add(txPlan);
                // Rebinding to a new filtered list shows the added row, limited to the current
                // plan.
                GrdTreat.DataSource = txPlans.Where(x => x.DetailKey == txPlan.DetailKey).ToList();
            }
            else
            {
                // In edit mode the focused grid row is matched in txPlans by DetailKey and
                // DetailSeq, and First throws if no row matches.
                TXPlan plan = txPlans.Where(t => t.DetailKey == Convert.ToInt32(GrdTreatView.GetFocusedRowCellValue("DetailKey"))
                                            && t.DetailSeq == Convert.ToInt32(GrdTreatView.GetFocusedRowCellValue("DetailSeq"))).First<TXPlan>();
                plan.Tooth1 = ucMiniTeeth1.Tooth1;
                plan.Tooth2 = ucMiniTeeth1.Tooth2;
                plan.Tooth3 = ucMiniTeeth1.Tooth3;
                plan.Tooth4 = ucMiniTeeth1.Tooth4;

                // The old Tooth value is kept so the price for the previous teeth can be
                // recomputed.
                var prevTooth = plan.Tooth;
                plan.Tooth = ucMiniTeeth1.Tooth1 + ucMiniTeeth1.Tooth2 + ucMiniTeeth1.Tooth3 + ucMiniTeeth1.Tooth4;

                if (string.IsNullOrWhiteSpace(treeList.FocusedNode.GetValue("CalcFlag").ToString()))
                    plan.Price = Convert.ToInt32(treeList.FocusedNode.GetValue("Price"));
                else
                {
                    // The chart is loaded with the previous teeth to price them, then switched
                    // back to the new teeth to price those, since the calculation reads whatever
                    // the chart holds.
                    ucMiniTeeth1.SetSelectedTeeth(prevTooth);
                    makeGalreriaTreatment.ToothData = ucMiniTeeth1.GetSelectedTeethGALRERIA();
                    makeGalreriaTreatment.CNLToothData = ucMiniTeeth1.GetSelectedTeethCanal();

                    var prevTooth1 = (double)makeGalreriaTreatment.mfnCalcCalcFlag("TXPLAN", treeList.FocusedNode.GetValue("CalcFlag").ToString(), 1, 1);
                    var value = (int)(prevTooth1 * Convert.ToInt32(treeList.FocusedNode.GetValue("Price")));

                    ucMiniTeeth1.SetSelectedTeeth(plan.Tooth);
                    makeGalreriaTreatment.ToothData = ucMiniTeeth1.GetSelectedTeethGALRERIA();
                    makeGalreriaTreatment.CNLToothData = ucMiniTeeth1.GetSelectedTeethCanal();
                    var tooth1 = (double)makeGalreriaTreatment.mfnCalcCalcFlag("TXPLAN", treeList.FocusedNode.GetValue("CalcFlag").ToString(), 1, 1);
                    var nEWPrice = (int)(tooth1 * Convert.ToInt32(treeList.FocusedNode.GetValue("Price")));
                    // A changed treatment always takes the newly computed price. For the same
                    // treatment, the price is replaced only if the stored price still equals the
                    // computed price for the old teeth, so an edited price survives a tooth
                    // change: with an old computed price of 20000, a stored 20000 is updated but a
                    // stored 18000 is kept.
                    if (treeList.FocusedNode.GetValue("TxKey").ToString().Equals(plan.MedicalNo) == false)
                    {
                        plan.Price = (int)nEWPrice;
                    }
                    else
                    {
                        if (value == plan.Price)
                            plan.Price = (int)nEWPrice;
                    }
                }
                plan.MedicalNo = treeList.FocusedNode.GetValue("TxKey").ToString();
                // AUD "U" lets the save step and ExistUnSavedData see the edit.
                plan.AUD = "U";
                treeList.Refresh();
                GrdTreat.RefreshDataSource();
            }
            // Returns to append mode and clears the chart, so the next call starts a fresh row.
            addRow = true;
            ucMiniTeeth1.Clear();
        }
        /// <summary>
        /// Returns true when a tile's tag has Saved "N", or when any row in txPlans is new
        /// (DetailSeq -1) or flagged "A" or "U". The row checks cover every plan, not just the
        /// tile's plan. It returns false when txPlans is null or empty, or when the first tile
        /// group has no items.
        /// </summary>
        private bool ExistUnSavedData()
        {
            if (txPlans == null || txPlans.Count == 0)
                return false;
            
            foreach (TileBarItem item in tileBar.Groups[0].Items)
            {
                if ((item.Tag as Hashtable)["Saved"].ToString() == "N")
                    return true;

                if (txPlans.Where(t => t.DetailSeq == -1).ToList().Count > 0)
                    return true;
                
                if (txPlans.Where(t => t.AUD == "U" || t.AUD == "A").ToList().Count > 0)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Renames a plan tab through a small modal dialog built in code, and needs update
        /// permission. The dialog is kept in changeTitle, and its Name "changeTitle" lets
        /// save_Click and close_Click set the right DialogResult.
        /// </summary>
        private void Item_ItemDoubleClick(object sender, TileItemEventArgs e)
        {
            if (VariableMgr.TxAuthor.Update == false)
            {
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류");
                return;
            }

            changeTitle = new Form();
            changeTitle.Text = "치료계획명을 변경합니다.";
            changeTitle.Name = "changeTitle";
            changeTitle.BackColor = Color.White;
            changeTitle.Font = Font;
            TextEdit title = new TextEdit();
            title.Location = new System.Drawing.Point(10, 10);
            title.Size = new System.Drawing.Size(200, 20);
            title.TabIndex = 0;
            title.ImeMode = ImeMode.Hangul;
            title.Font = txtRemark.Font;
            title.EnterMoveNextControl = true;
            title.Text = e.Item.Text;
            Button save = new Button();
            save.Location = new System.Drawing.Point(10, 40);
            save.Size = new System.Drawing.Size(100, 30);
            title.TabIndex = 1;
            save.Text = "저장";
            save.Font = Font;
            save.Click += new EventHandler(save_Click);
            Button close = new Button();
            close.Location = new System.Drawing.Point(110, 40);
            close.Size = new System.Drawing.Size(100, 30);
            close.Text = "닫기";
            close.Font = Font;
            close.Click += new EventHandler(close_Click);
            changeTitle.Controls.Add(title);
            changeTitle.Controls.Add(save);
            changeTitle.Controls.Add(close);
            changeTitle.Size = new Size(240, 120);
            changeTitle.MaximizeBox = false;
            changeTitle.MinimizeBox = false;
            changeTitle.FormBorderStyle = FormBorderStyle.FixedDialog;
            changeTitle.StartPosition = FormStartPosition.CenterParent;

            // The tile text always changes on OK, but the database is only written when the tag
            // says the plan is already saved.
            if (changeTitle.ShowDialog() == DialogResult.OK)
            {
                e.Item.Text = title.Text;
                try
                {
                    var tag = mfnGetTagHashData((TileBarItem)e.Item);
                    if (tag["Saved"].ToString().Equals("Y"))
                    {
                        // Passes the master key, the tile's detail key, the new title and the
                        // login ID to the "CT" command of the plan data service.
                        var sqlParameters = new List<MySql.Data.MySqlClient.MySqlParameter>()
                        {
                            new MySql.Data.MySqlClient.MySqlParameter("@iMasterKey", MasterKey),
                            new MySql.Data.MySqlClient.MySqlParameter("@iDetailKey", Convert.ToInt32(tag["DetailKey"])),
                            new MySql.Data.MySqlClient.MySqlParameter("@iTitle", e.Item.Text),
                            new MySql.Data.MySqlClient.MySqlParameter("@iUserID", LoginInfo.LoginID)
                        };
                        _dbTreatPlan.ExecuteNonQuery(Name, "CT", sqlParameters);

                        // When the renamed plan is the confirmed one, column C51 of the date grid
                        // row whose C45 equals MasterKey also gets the new title.
                        if (Convert.ToInt32(tag["DetailKey"]) == DecisionKey)
                        {
                            ((grdDate.DataSource as DataTable).Select($"C45 = {MasterKey}")[0]["C51"]) = title.Text;
                        }
                    }
                    
                }
                catch { }
            }
            // The dialog is disposed and the field cleared after each use, so the next double
            // click builds a new one.
            changeTitle.Dispose();
            changeTitle = null;
        }
        /// <summary>
        /// Switches the grid to the clicked plan. It selects the tile, restyles the confirm
        /// controls, binds that plan's rows sorted by Sort and fetches attached images into the
        /// rows.
        /// </summary>
        private void Item_ItemClick(object sender, TileItemEventArgs e)
        {
            if (txPlans == null) return;
            if (e.Item == null) return;
            tileBar.SelectedItem = e.Item;

            // ftpFilesList maps DetailSeq to a remote file name and is rebuilt on each click.
            if (ftpFilesList == null)
                ftpFilesList = new Dictionary<int, string>();
            else
                ftpFilesList.Clear();

            var detailKey = Convert.ToInt32(mfnGetTagHashData((TileBarItem)e.Item)["DetailKey"]);
            // DecisionKey -1 means no confirmed plan, so every tile is styled as unconfirmed.
            if (DecisionKey > -1 && DecisionKey == detailKey)
                DecisionStatus(true);
            else
                DecisionStatus(false);

            var allData = txPlans.Where(x => x.DetailKey == detailKey).OrderBy(x => x.Sort).ToList();
            GrdTreat.DataSource = allData;
            foreach (TXPlan txPlan in allData)
            {
                // Rows without C85 have no file. C85 "P" takes the name from C86 and any other
                // value from C87. Only the first file for each DetailSeq is kept.
                if (string.IsNullOrWhiteSpace(txPlan.C85))
                    continue;
                
                if (ftpFilesList.ContainsKey(txPlan.DetailSeq) == false)
                {
                    if (txPlan.C85.Equals("P"))
                        ftpFilesList.Add(txPlan.DetailSeq, txPlan.C86);
                    else
                        ftpFilesList.Add(txPlan.DetailSeq, txPlan.C87);
                }
            }

            if (ftpFilesList != null)
            {
                foreach (var ftpFile in ftpFilesList.Distinct())
                {
                    // Downloads from the "SCAN/" folder, passing "L" or "C" according to the
                    // clinic's gLocalVersion setting.
                    var image = CloudMgr.DownloadFile(ftpFile.Value, "SCAN/", VariableMgr.ClinicInfo.gLocalVersion ? "L" : "C");
                    if (image != null)
                    {
                        var detailSeq = ftpFile.Key;
                        // A downloaded result is stored in MedicalName of the row with the same
                        // DetailKey and DetailSeq.
                        var gridItem = txPlans.Where(t => t.DetailKey == detailKey && t.DetailSeq == detailSeq).First<TXPlan>();
                        if (txPlans == null) continue;
                        gridItem.MedicalName = image;

                    }
                }
                GrdTreat.RefreshDataSource();

            }
            mfnSetNewMode();
        }
        /// <summary>
        /// Styles the selected tile and the confirm button for a confirmed plan (red tile text, the
        /// button's cancel caption, receipt panel docked at the bottom) or for an unconfirmed one
        /// (default colours, confirm caption, panel hidden, total reset to "0"). It needs
        /// tileBar.SelectedItem to be set.
        /// </summary>
        private void DecisionStatus(bool decision)
        {
            if (decision)
            {
                tileBar.SelectedItem.AppearanceItem.Normal.ForeColor = Color.Red;
                tileBar.SelectedItem.AppearanceItem.Selected.ForeColor = Color.Red;
                tileBar.SelectedItem.AppearanceItem.Pressed.ForeColor = Color.Red;
                BtnTempPlanDecision.Text = "확정 취소";
                BtnTempPlanDecision.ForeColor = Color.FromArgb(70, 201, 1);
                PnlReceiptMoney.Visible = true;
                PnlReceiptMoney.Dock = DockStyle.Bottom;
            }
            else
            {                
                tileBar.SelectedItem.AppearanceItem.Normal.ForeColor = Color.White;
                tileBar.SelectedItem.AppearanceItem.Selected.ForeColor = Color.FromArgb(62, 73, 151);
                tileBar.SelectedItem.AppearanceItem.Pressed.ForeColor = Color.FromArgb(62, 73, 151);
                BtnTempPlanDecision.Text = "계획 확정";
                BtnTempPlanDecision.ForeColor = Color.White;
                PnlReceiptMoney.Visible = false;
                PnlReceiptMoney.Dock = DockStyle.None;
                txtTotalSum.Text = "0";
            }            
        }
        /// <summary>
        /// Custom-paints plan rows. The teeth column draws a chart from the row's Tooth value at a
        /// fixed height of 32, and rows with ImportantYN "Y" use the configured important colour
        /// when TxSetting exists. IsRealTreat decides the rest of the styling.
        /// </summary>
        private void GrdTreatView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column.Name.Equals("gridcolSelectedTeethArray"))
            {
                DrawTeeth.CellDrawTeethPlan(e.Cache, GrdTreatView.GetRowCellValue(e.RowHandle, "Tooth").ToString(), e.Bounds.Left, e.Bounds.Top, e.Bounds.Width, 32);
            }

            // ToString on these cell values needs every row to have ImportantYN and IsRealTreat
            // set, and AddMedical gives new rows "N" and "".
            if (GrdTreatView.GetRowCellValue(e.RowHandle, "ImportantYN").ToString().Equals("Y"))
            {
                if (TxSetting != null)
                    e.Appearance.ForeColor = TxSetting.ImportantColor;
            }
            string strIsRealTreat = GrdTreatView.GetRowCellValue(e.RowHandle, "IsRealTreat").ToString();
            // "E" shades every cell except the teeth column gray and shows the status text in
            // blue.
            if (strIsRealTreat.Equals("E"))
            {
                if (!e.Column.Name.Equals("gridcolSelectedTeethArray"))
                {
                    e.Graphics.FillRectangle(Brushes.Gainsboro, e.Bounds.X - 1, e.Bounds.Y, e.Bounds.Width + 1, e.Bounds.Height);
                }
                if (e.Column.FieldName.Equals("IsRealTreatNm"))
                {
                    e.Appearance.ForeColor = Color.Blue;
                }
                // The status cell's gray fill runs from its left edge for the grid width minus the
                // teeth column width.
                if (e.Column.FieldName.Equals("IsRealTreatNm"))
                    e.Cache.FillRectangle(Brushes.Gainsboro, e.Bounds.X - 1, e.Bounds.Y, GrdTreat.Width - gridcolSelectedTeethArray.Width , e.Bounds.Height);
            }
            else
            {
                // Otherwise "I" colours the status text green and "C" colours it red.
                if (e.Column.FieldName.Equals("IsRealTreatNm"))
                {
                    if (strIsRealTreat.Equals("I"))
                        e.Appearance.ForeColor = Color.Green;
                    else if (strIsRealTreat.Equals("C"))
                        e.Appearance.ForeColor = Color.Red;
                }
                // "B" and "C" strike through every column except the teeth and status columns.
                if (strIsRealTreat.Equals("B") || strIsRealTreat.Equals("C"))
                {
                    if (!e.Column.Name.Equals("gridcolSelectedTeethArray") && !e.Column.FieldName.Equals("IsRealTreatNm"))
                    {
                        e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font.Name, e.Appearance.Font.Size, System.Drawing.FontStyle.Strikeout);
                    }
                }
            }
        }
        /// <summary>
        /// Adds the focused treatment on double click when a plan list exists and the user has
        /// update permission. Nodes whose GroupCd is "0" are skipped.
        /// </summary>
        private void treeList_DoubleClick(object sender, EventArgs e)
        {
            if (treeList.FocusedNode == null)
                return;
            if (txPlans == null)
                return;
            if (VariableMgr.TxAuthor.Update == false)
            {
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류");
                return;
            }
            else if (!treeList.FocusedNode.GetValue("GroupCd").ToString().Equals("0"))
            {
                AddMedical(true);
            }
        }
        
        /// <summary>
        /// Starts a new plan dated from a dialog, and needs insert permission. It refuses when
        /// txPlans already holds a plan with MasterKey -1, and offers to save pending changes
        /// first.
        /// </summary>
        private void btnNewPlan_Click(object sender, EventArgs e)
        {
            if (VariableMgr.TxAuthor.Insert == false)
            {
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류");
                return;
            }

            if (txPlans == null) txPlans = new List<TXPlan>();
            if (txPlans.Where(t => t.MasterKey == -1).ToList().Count > 0)
            {
                iProMessageBox.Show("저장되지 않은 새 계획이 있습니다." + Environment.NewLine + "저장후 새 계획을 등록 해 주세요.", "새 계획");
                return;
            }

            if (ExistUnSavedData())
            {
                if (iProMessageBox.Show("변경된 데이터가 저장되지 않았습니다." + Environment.NewLine + "저장하시겠습니까? ", "주의!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    PlanSave();
            }

            if (makeNewPlan == null) makeNewPlan = new Form();
            makeNewPlan.Text = "새 계획을 등록 합니다.";
            makeNewPlan.Name = "makeNewPlan";
            makeNewPlan.Font = this.txtRemark.Font;
            makeNewPlan.BackColor = Color.White;
            DateEdit dtpSelectedDate = new DateEdit();
            dtpSelectedDate.Location = new System.Drawing.Point(10, 10);
            dtpSelectedDate.Size = dteSelectedDateTime.Size;
            dtpSelectedDate.Font = dteSelectedDateTime.Font;
            dtpSelectedDate.TabIndex = 0;
            dtpSelectedDate.DateTime = DateTime.Now;
            Button save = new Button();
            // Sizes are multiplied by Common.Ratio, so a ratio of 1.5 makes each button 150 by 45
            // and the form 360 by 195.
            var width = (int)(100f * Common.Ratio);
            var height = (int)(30f * Common.Ratio);
            var left = (int)(10f * Common.Ratio);
            var top = (int)(45f * Common.Ratio);
            save.Location = new System.Drawing.Point(left, top);
            save.Size = new System.Drawing.Size(width, height);
            save.Text = "저장";
            save.Click += new EventHandler(save_Click);
            Button close = new Button();
            close.Location = new System.Drawing.Point(left + width, top);
            close.Size = new System.Drawing.Size(width, height);
            close.Text = "닫기";
            close.Click += new EventHandler(close_Click);
            makeNewPlan.Controls.Add(dtpSelectedDate);
            makeNewPlan.Controls.Add(save);
            makeNewPlan.Controls.Add(close);
            makeNewPlan.Size = new Size((int)(240f * Common.Ratio), (int)(130f * Common.Ratio));
            makeNewPlan.MaximizeBox = false;
            makeNewPlan.MinimizeBox = false;
            makeNewPlan.FormBorderStyle = FormBorderStyle.FixedDialog;
            makeNewPlan.StartPosition = FormStartPosition.CenterParent;
            makeNewPlan.AutoScaleMode = AutoScaleMode.Dpi;

            if (makeNewPlan.ShowDialog() == DialogResult.OK)
            {
                // Refuses to continue if the date grid already has an unsaved row (C45 -1) whose
                // C61 equals dteSelectedDateTime's short date.
                foreach (DataRowView rowView in (DataView)grdDateView.DataSource)
                {
                    DataRow dr = rowView.Row;
                    if (dr["C61"].ToString() == dteSelectedDateTime.DateTime.ToShortDateString() && Convert.ToInt32(dr["C45"]) == -1)
                    {
                        iProMessageBox.Show("동일한 상담일의 새 계획이 있습니다.", "새 계획", MessageBoxButtons.OK);
                        return;
                    }
                }

                // Keys of -1 mark the plan as new.
                MasterKey = -1;
                DecisionKey = -1;
                NewDetailKey = -1;
                dteSelectedDateTime.DateTime = dtpSelectedDate.DateTime;
                cboDoctor.DTSetComboCode(TreatDoctor);
                // The new row is added at the top of the date grid, which triggers
                // grdDateView_InitNewRow to fill it. The position is then set back to None.
                grdDateView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
                grdDateView.AddNewRow();
                grdDateView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
                // The previous plan's rows are dropped from memory, the editor is cleared and the
                // controls are shown as unconfirmed.
                txPlans.Clear();
                SetClear();
                DecisionStatus(false);
            }
            makeNewPlan.Dispose();
            makeNewPlan = null;
        }
        
        /// <summary>
        /// Both dialogs share this handler, and the Name of the button's parent form decides which
        /// dialog is cancelled. Setting DialogResult on a modal form closes it.
        /// </summary>
        private void close_Click(object sender, EventArgs e)
        {
            try
            {
                Control c = (sender as Button).Parent;
                if (c.Name.Equals("changeTitle"))
                    changeTitle.DialogResult = DialogResult.Cancel;
                else
                    makeNewPlan.DialogResult = DialogResult.Cancel;
            }
            catch { }
        }
        /// <summary>
        /// Works like close_Click but sets OK, then calls mfnSetNewMode for either dialog.
        /// </summary>
        private void save_Click(object sender, EventArgs e)
        {
            try
            {
                Control c = (sender as Button).Parent;
                if (c.Name.Equals("changeTitle"))
                    changeTitle.DialogResult = DialogResult.OK;
                else
                    makeNewPlan.DialogResult = DialogResult.OK;
            }
            catch { }
            mfnSetNewMode();
        }
        /// <summary>
        /// Fills the new date row with key -1, PlanID -1 and the selected date, clears the end date
        /// and reloads the plan data.
        /// </summary>
        private void grdDateView_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            grdDateView.SetRowCellValue(e.RowHandle, "C45", -1);
            grdDateView.SetRowCellValue(e.RowHandle, "C61", dteSelectedDateTime.DateTime.ToShortDateString());
            grdDateView.SetRowCellValue(e.RowHandle, "PlanID", -1);
            dteEndDate.Clear();
            mfnGetPlanData();
        }
    }
}
