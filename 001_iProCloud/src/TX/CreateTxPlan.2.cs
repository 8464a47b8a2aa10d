/*
 * Runs a dental treatment-plan form for one patient. It loads the patient's plan masters into a
 * date grid, and when a row gets focus it loads that master's header fields and detail rows into
 * an in-memory list of TXPlan objects. Detail rows are grouped by DetailKey into tiles inside a
 * single tile bar group. Each tile carries a Hashtable tag with Decision, Saved and Updated flags
 * and its keys, and the treatment grid shows only the selected tile's rows. New or edited rows are
 * marked through AUD "A" or "U", and unsaved tiles get negative DetailKeys counted down from
 * NewDetailKey.
 */
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.DBService;
using welroRen;
using iProCloud.Interface;
using iProCloud.Model;
using iProCloud.Util;
using welroRen.Control;

namespace iProCloud.TX
{
    public partial class CreateTxPlan : DevExpress.XtraEditors.XtraForm, IParam, ITXPlanImageChart
    {

        #region Method

        /// <summary>
        /// Chooses the treatment settings for the doctor in cboDoctor. If that doctor has a Code
        /// "000", Gubun "D" item with DefaultSetUse "Y", or has no such item at all, the "Default"
        /// settings apply. Otherwise the doctor's own settings apply. The picture control then gets
        /// the doctor and plan date and reloads its list.
        /// </summary>
        void getTxSetting()
        {
            string doctor = cboDoctor.SearchCode;
            // Only the first matching item is read when several match.
            var rst = TxSettingItems.Where(t => t.DoctorID == doctor && t.Code == "000" && t.Gubun == "D").ToList();
            if (rst.Count > 0)
            {
                if (rst[0].DefaultSetUse == "Y")
                {
                    ucPIC1.UseDefaultSetting = true;
                    // TxSetting is built on the first call and reloaded on later calls, so the
                    // same instance stays in use across doctor changes.
                    if (TxSetting == null)
                        TxSetting = new TxSetting(this.TxSettingItems, "Default");
                    else
                        TxSetting.ReloadSetting(TxSettingItems, "Default");
                }
                else
                {
                    ucPIC1.UseDefaultSetting = false;
                    if (TxSetting == null)
                        TxSetting = new TxSetting(this.TxSettingItems, doctor);
                    else
                        TxSetting.ReloadSetting(TxSettingItems, doctor);
                }
            }
            else
            {
                ucPIC1.UseDefaultSetting = true;
                if (TxSetting == null)
                    TxSetting = new TxSetting(this.TxSettingItems, "Default");
                else
                    TxSetting.ReloadSetting(TxSettingItems, "Default");
            }

            // The picture list is refreshed only after the setting choice above, and it uses the
            // plan date as a short date string.
            ucPIC1.TreatDoctor = doctor;
            ucPIC1.TreatDate = dteSelectedDateTime.DateTime.ToShortDateString();
            ucPIC1.getPicList();
        }

        private void CreateTxPlan_Shown(object sender, EventArgs e)
        {
            // Loaded stays true only while the first combo binding and plan load run, and
            // GetPatientPlan checks it. Combos are bound first because loading a plan sets their
            // codes.
            Loaded = true;
            InitCombo();
            GetPatientPlan();
            Loaded = false;
        }

        /// <summary>
        /// Rebinds grdDate with the patient's plan masters from query "QM", newest first by C61. A
        /// positive MasterKey is then refocused by FindRow. When no key is stored and the grid is
        /// empty, a fresh plan is started by resetting the tile bar and clicking the new-plan
        /// button.
        /// </summary>
        private void GetPatientPlan()
        {
            grdDate.DataSource = null;
            List<MySql.Data.MySqlClient.MySqlParameter> Parameters = new List<MySql.Data.MySqlClient.MySqlParameter>() { new MySql.Data.MySqlClient.MySqlParameter("@iPatientID", PatientInfo.ID) };
            DataTable dt1 = _dbTreatPlan.ExecuteData(this.Name, "QM", Parameters);
            bool foundRow = false;
            // id holds the key read before the grid is rebound, because rebinding can move focus
            // and change MasterKey.
            int id = MasterKey;
            if (MasterKey > 0)
            {
                foundRow = true;
            }

            // Sorting the DefaultView changes only display order, not the table's row order.
            dt1.DefaultView.Sort = "C61 Desc  ";
            grdDate.DataSource = dt1;
            dt1.Dispose();

            if (Loaded)
            {
                if (foundRow)
                    MasterKey = id;
            }

            if (foundRow)  // 번호로 찾아간다.
            {
                FindRow(MasterKey);
            }
            else
            {
                if (grdDateView.RowCount == 0)
                {
                    mfnGetPlanData();
                    btnNewPlan.PerformClick();
                }
            }

            // Ends on the first tab page after passing through the second, so a page change takes
            // place even when the first page was already selected.
            TabInsert.SelectedTabPageIndex = 1;
            TabInsert.SelectedTabPageIndex = 0;
        }

        void FindRow(int masterKey)
        {
            // Linear scan over the view's rows comparing C45 with the key. The first match is
            // focused; if nothing matches, focus is left as it was.
            for (int ix = 0; ix < grdDateView.RowCount; ix++)
            {
                if (Convert.ToInt32(grdDateView.GetRowCellValue(ix, "C45")) == masterKey)
                {
                    grdDateView.FocusedRowHandle = ix;
                    return;
                }
            }
        }

        private void InitCombo()
        {
            // Query "CS" returns tables that are bound by position. Table 0 goes to the print
            // combo, 1 to status, 2 to treat plan, and 3 and 4 to the two temp combos. Table 6
            // goes to the grid lookup with CodeName shown and Code stored; table 5 is not bound
            // here.
            DataSet ds = _dbTreatPlan.ExecuteDataSet(this.Name, "CS", null);
            // The print combo uses CodeName as both value and text, which matches LoadPlanDetail
            // selecting it by text with DTSetComboText.
            this.cboPrint.DTComboBind(ds.Tables[0], "CodeName", "CodeName");

            this.cboStatus.DTComboBind(ds.Tables[1], "Code", "CodeName");

            this.cboTreatPlan.DTComboBind(ds.Tables[2], "Code", "CodeName");

            this.cboTemp1.DTComboBind(ds.Tables[3], "Code", "CodeName");
            this.cboTemp2.DTComboBind(ds.Tables[4], "Code", "CodeName");

            iProCloud.Util.GridObjectMgr.SetComboBind(ref repositoryItemLookUpEdit1, ds.Tables[6], "CodeName", "Code");
            ds.Dispose();
        }

        /// <summary>
        /// Loads the focused master's detail through query "QD". Table 0 fills the header controls
        /// and receipt totals, and table 1 becomes txPlans. Tiles are rebuilt, one per MasterKey
        /// and DetailKey pair, and either the decided tile or the first tile is clicked. The method
        /// ends with mfnSetNewMode.
        /// </summary>
        void LoadPlanDetail()
        {
            // The button text is reset here; getDisplayReceiptPrice switches it when a valid
            // receipt plan exists.
            btnReceipt.Text = "수납계획 작성";
            if (grdDateView.RowCount == 0)
            {
                GrdTreat.DataSource = null;
                // -1 marks "no master"; DecisionKey and NewDetailKey are reset together so tile
                // keys restart for each master.
                MasterKey = -1;
                DecisionKey = -1;
                NewDetailKey = -1;
            }
            else
            {
                MasterKey = (int)grdDateView.GetFocusedRowCellValue("C45");
                DecisionKey = -1;
                NewDetailKey = -1;

                List<MySql.Data.MySqlClient.MySqlParameter> Parameters = new List<MySql.Data.MySqlClient.MySqlParameter>() { new MySql.Data.MySqlClient.MySqlParameter("@iMasterKey", MasterKey) };
                if (txPlans == null)
                    txPlans = new List<TXPlan>();

                DataSet ds = _dbTreatPlan.ExecuteDataSet(this.Name, "QD", Parameters);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    dteSelectedDateTime.DateTime = Convert.ToDateTime(ds.Tables[0].Rows[0]["C61"].ToString());
                    cboStatus.DTSetComboCode(ds.Tables[0].Rows[0]["C70"].ToString());
                    cboTreatPlan.DTSetComboCode(ds.Tables[0].Rows[0]["C71"].ToString());
                    cboTemp1.DTSetComboCode(ds.Tables[0].Rows[0]["C72"].ToString());
                    cboTemp2.DTSetComboCode(ds.Tables[0].Rows[0]["C73"].ToString());
                    cboDoctor.DTSetComboCode(ds.Tables[0].Rows[0]["C35"].ToString());
                    // An empty EndDate clears the date editor instead of parsing.
                    if (ds.Tables[0].Rows[0]["EndDate"].ToString().Equals(""))
                        dteEndDate.Text = null;
                    else
                        dteEndDate.Text = ds.Tables[0].Rows[0]["EndDate"].ToString();
                    cboPrint.DTSetComboText(ds.Tables[0].Rows[0]["C40"].ToString());
                    txtRemark.Text = ds.Tables[0].Rows[0]["C52"].ToString();
                    // DecisionKey stays -1 when C77 is null, which later selects the first tile
                    // instead of a decided one.
                    if (ds.Tables[0].Rows[0]["C77"] != System.DBNull.Value)
                        DecisionKey = Convert.ToInt32(ds.Tables[0].Rows[0]["C77"]);

                    int planId = Convert.ToInt32(ds.Tables[0].Rows[0]["PlanID"]);
                    // A positive PlanID reads paid and outstanding sums from receipts. Otherwise
                    // the total comes from C12 and both paid and outstanding show 0.
                    if (planId > 0)
                    {
                        getDisplayReceiptPrice(planId);
                    }
                    else
                    {
                        txtTotalSum.Text = ds.Tables[0].Rows[0]["C12"].ToString();
                        txtMisu.Text = txtReceiptPrice.Text = "0";
                    }
                }
                else
                {
                    dteSelectedDateTime.DateTime = DateTime.Now;
                    SetClear();
                }

                // Tooth joins the four tooth fields in order. The two image columns map DBNull to
                // null.
                txPlans = (from DataRow dr in ds.Tables[1].Rows
                           select new TXPlan()
                           {
                               MasterKey = Convert.ToInt32(dr["MasterKey"]),
                               DetailKey = Convert.ToInt32(dr["DetailKey"]),
                               DetailSeq = Convert.ToInt32(dr["DetailSeq"]),
                               Sort = Convert.ToInt32(dr["Sort"]),
                               Price = Convert.ToInt32(dr["Price"]),
                               MedicalNameColor = Convert.ToInt32(dr["MedicalNameColor"]),
                               MedicalNo = dr["MedicalNo"].ToString(),
                               MedicalName = dr["MedicalName"].ToString(),
                               Memo = dr["Memo"].ToString(),
                               Kind = dr["Kind"].ToString(),
                               Tooth1 = dr["Tooth1"].ToString(),
                               Tooth2 = dr["Tooth2"].ToString(),
                               Tooth3 = dr["Tooth3"].ToString(),
                               Tooth4 = dr["Tooth4"].ToString(),
                               Tooth = dr["Tooth1"].ToString() + dr["Tooth2"].ToString() + dr["Tooth3"].ToString() + dr["Tooth4"].ToString(),
                               IsRealTreat = dr["IsRealTreat"].ToString(),
                               IsRealTreatNm = dr["IsRealTreatNm"].ToString(),
                               ImportantYN = dr["ImportantYN"].ToString(),
                               Title = dr["Title"].ToString(),
                               C85 = dr["C85"].ToString(),
                               C86 = dr["C86"].ToString(),
                               C87 = dr["C87"].ToString(),
                               C88 = dr["C88"].ToString(),
                               C89 = dr["C89"].ToString(),
                               C90 = dr["C90"].ToString(),
                               C97 = dr["C97"].ToString(),
                               MedicalImage = dr["MedicalImage"] == System.DBNull.Value ? null : (byte[])dr["MedicalImage"],
                               ImageData = dr["ImageData"] == System.DBNull.Value ? null : (byte[])dr["ImageData"]
                           }).ToList<TXPlan>();

                if (ds.Tables[1].Rows.Count > 0)
                {
                    // Groups rows by the key pair. Title is the greatest Title string in each
                    // group, so rows titled "A" and "B" give a tile titled "B".
                    var MasterKeys = (from plan in txPlans
                                      group plan by new
                                      {
                                          plan.MasterKey,
                                          plan.DetailKey,
                                      } into groupData
                                      select new
                                      {
                                          MasterKey = groupData.Key.MasterKey,
                                          DetailKey = groupData.Key.DetailKey,
                                          Title = groupData.Max(r => r.Title).ToString()
                                      }).ToList();
                    tileBar.Groups.Clear();
                    foreach (var masterKey1 in MasterKeys)
                    {
                        // Tags for loaded tiles have Saved "Y" and keys taken from the rows,
                        // unlike mfnGetInitHashData, which marks Saved "N" and uses the
                        // NewDetailKey counter.
                        Hashtable tag = new Hashtable();
                        tag.Add("Decision", "N");
                        tag.Add("Saved", "Y");
                        tag.Add("Updated", "N");
                        tag.Add("MasterKey", masterKey1.MasterKey);
                        tag.Add("DetailKey", masterKey1.DetailKey);
                        InitGruopMenu(masterKey1.Title, tag);
                    }

                    // The tile whose tag DetailKey equals DecisionKey is clicked, and the loop
                    // stops there. If no tile matches, nothing is clicked.
                    if (DecisionKey >= 0)
                    {
                        for (int ix = 0; ix < tileBar.Groups[0].Items.Count; ix++)
                        {
                            if (Convert.ToInt32(mfnGetTagHashData((DevExpress.XtraBars.Navigation.TileBarItem)tileBar.Groups[0].Items[ix])["DetailKey"]) == DecisionKey)
                            {
                                tileBar.Groups[0].Items[ix].PerformItemClick();
                                break;
                            }
                        }
                    }
                    else
                    {
                        // Without a decided key, the first tile is both selected and clicked so
                        // its rows fill the treatment grid.
                        tileBar.SelectedItem = tileBar.Groups[0].Items[0];
                        tileBar.Groups[0].Items[0].PerformItemClick();
                    }
                }
                mfnSetNewMode();

            }
        }

        /// <summary>
        /// Runs three queries in one batch: the valid receipt sum for this patient and plan, the
        /// valid receipt plan's discount row, and the master's C12 total. The outstanding amount is
        /// the total minus the paid sum; for example, total "1,200,000" and paid 200000 give
        /// 1000000, after commas are stripped before parsing.
        /// </summary>
        void getDisplayReceiptPrice(int planID)
        {
            // The patient ID is escaped because it is placed inside quotes. The plan ID and master
            // key are integers.
            string patientId = MySql.Data.MySqlClient.MySqlHelper.EscapeString(PatientInfo.ID + "");
            string sql = string.Format(@"SELECT ifnull(SUM(ReceiptPrice), 0) FROM Receipt x WHERE x.ID = '{0}' AND x.PlanID = {1} AND x.Valid = 'Y' ;
                            SELECT ifnull(DiscountPrice, 0) FROM ReceiptPlan x WHERE  x.PlanID = {1} AND x.Valid = 'Y' ; 
                    SELECT C12 FROM TX2223 WHERE C45 = {2}; ", patientId, planID, MasterKey);

            DataSet ds = iProCloud.Util.Sql.ExecuteDataSet(sql);
            int rt = 0;

            if (ds.Tables[0].Rows.Count > 0)
                rt = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
            // Only whether a valid receipt plan row exists matters here: it locks the total field
            // and switches the button text. The discount value is not read.
            if(ds.Tables[1].Rows.Count > 0)
            {
                txtTotalSum.Enabled = false;
                btnReceipt.Text = "수납계획 확인";
            }
            else
            {
                txtTotalSum.Enabled = true;
                btnReceipt.Text = "수납계획 작성";
            }
            // When the master row is missing, the total already in txtTotalSum is kept and used
            // for the outstanding amount.
            if (ds.Tables[2].Rows.Count > 0) txtTotalSum.Text = ds.Tables[2].Rows[0][0].ToString();
            txtReceiptPrice.Text = rt.ToString();
            txtMisu.Text = (Convert.ToInt32(txtTotalSum.Text.Replace(",", "")) - rt).ToString();
            
        }

        #endregion

        #region Event

        #region Grid

        /// <summary>
        /// Draws only column gridColumn67. The row's status is drawn on the upper line, the C61
        /// date is drawn to its right, and C51 is drawn on the lower line. Height, offsets and font
        /// size scale by Util.Common.Ratio when it is above 1. With Ratio 1, y2 is top+16 and text
        /// sits at top+0 and top+16. With Ratio 1.5, height is 45, the offset is 0.75, y2 is
        /// top+23.5, the font size is 24 and the date offset is 60.
        /// </summary>
        private void grdDateView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column.Name.Equals("gridColumn67"))
            {
                int width = 124;
                int height = 30;

                if (Util.Common.Ratio > 1)
                    height = Convert.ToInt32(Util.Common.Ratio * height);

                float x = e.Bounds.Left;
                float x1 = x + width / 2;
                float position_y = Util.Common.Ratio > 1 ? (float)(0.5*Util.Common.Ratio) : 0.5f;
                float y = e.Bounds.Top + position_y;
                // height / 2 is integer division, so 45 gives 22.
                float y2 = y + height / 2 + position_y;

                SolidBrush brush = new SolidBrush(Color.Black);
                string status = grdDateView.GetRowCellValue(e.RowHandle, "C70").ToString().Trim();
                int fontSize = (int)(16f*(Util.Common.Ratio > 1 ? Util.Common.Ratio:1));
                if (!status.Equals(""))
                {
                    // Three specific status texts get green, blue or red; any other non-empty
                    // status is drawn in black.
                    if (status.Equals("[진행]")) brush.Color = Color.Green;
                    else if (status.Equals("[완료]")) brush.Color = Color.Blue;
                    else if (status.Equals("[취소]")) brush.Color = Color.Red;
                    e.Cache.DrawString(status, e.Appearance.Font, brush, x, y2 - fontSize);
                }
                // The color is reset to black so the date and name never inherit the status color.
                brush.Color = Color.Black;
                e.Cache.DrawString(grdDateView.GetRowCellValue(e.RowHandle, "C61").ToString(), e.Appearance.Font, brush, x + (Util.Common.Ratio > 1 ? Convert.ToInt32(Util.Common.Ratio*40f) : 40), y2 - fontSize);   // 날짜처럼
                e.Cache.DrawString(grdDateView.GetRowCellValue(e.RowHandle, "C51").ToString(), e.Appearance.Font, brush, x , y2 );   // 이름 
                
            }
        }

        private void grdDateView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // FocusedRow set to true suppresses this handler so code can move focus without
            // reloading.
            if (FocusedRow == true)
                return;

            if (grdDateView.FocusedRowHandle >= 0)
            {
                // A saved master (C45 not -1) drops unsaved -1 rows, offers to save pending
                // changes, then reloads its detail. A -1 row only takes its date and shows the
                // rows whose MasterKey is -1.
                if (!grdDateView.GetFocusedRowCellValue("C45").ToString().Equals("-1"))
                {

                    // Remove UnSaved New Row Look up
                    for (int ix = 0; ix < grdDateView.RowCount; ix++)
                    {
                        if ((int)grdDateView.GetRowCellValue(ix, "C45") == -1)
                            grdDateView.DeleteRow(ix);
                    }
                    if (ExistUnSavedData())
                    {
                        // OK saves through PlanSave before LoadPlanDetail replaces txPlans; Cancel
                        // lets the pending changes be discarded.
                        if (iProMessageBox.Show("변경된 데이터가 저장되지 않았습니다." + Environment.NewLine + "저장하시겠습니까? ", "저장확인", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                            PlanSave();
                    }
                    LoadPlanDetail();
                }
                else
                {
                    dteSelectedDateTime.DateTime = Convert.ToDateTime(grdDateView.GetFocusedRowCellValue("C61").ToString());
                    GrdTreat.DataSource = txPlans.Where(t => t.MasterKey == -1).ToList();
                }
            }
        }

        #endregion

        #region Group

        private void mfnGetPlanData()
        {
            // Leaves exactly one tile with a default title and a fresh tag.
            tileBar.Groups.Clear();
            InitGruopMenu("");
        }

        Hashtable mfnGetTagHashData(DevExpress.XtraBars.Navigation.TileBarItem item)
        {
            // A null item gives a null tag; any non-null Tag is cast to Hashtable.
            return item == null ? null : (Hashtable)item.Tag;
        }

        /// <summary>
        /// Every call uses up one key. It returns the current NewDetailKey and then decrements it,
        /// so after a reset to -1 the next new tiles get -1, -2 and -3, each distinct from the
        /// others.
        /// </summary>
        Hashtable mfnGetInitHashData()
        {
            Hashtable hash = new Hashtable();
            hash.Add("Decision", "N");
            hash.Add("Saved", "N");
            hash.Add("Updated", "N");
            hash.Add("MasterKey", MasterKey);
            hash.Add("DetailKey", NewDetailKey);
            NewDetailKey--;
            return hash;
        }

        /// <summary>
        /// Group 하나로 유지 바뀌는 것은 Item
        /// </summary>
        private void InitGruopMenu(string Title, Hashtable tag = null)
        {
            // Reuses the first group if it exists, otherwise creates a hidden-text group, so all
            // tiles live in Groups[0].
            DevExpress.XtraBars.Navigation.TileBarGroup MasterGroup;

            if (tileBar.Groups.Count > 0)
            {
                MasterGroup = (DevExpress.XtraBars.Navigation.TileBarGroup)tileBar.Groups[0];
            }
            else
            {
                MasterGroup = new DevExpress.XtraBars.Navigation.TileBarGroup();
                MasterGroup.Text = "";
                tileBar.ShowGroupText = false;
                tileBar.Groups.Add(MasterGroup);
            }

            DevExpress.XtraBars.Navigation.TileBarItem MasterMenu = new DevExpress.XtraBars.Navigation.TileBarItem();
            // An empty title becomes a numbered default; with two tiles present, the new one gets
            // number 3.
            MasterMenu.Text = Title.Equals("") ? string.Format("치료 계획 {0}", (tileBar.Groups[0].Items.Count + 1)) : Title;

            if (tag != null) MasterMenu.Tag = tag;
            else MasterMenu.Tag = mfnGetInitHashData();

            MasterMenu.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            MasterMenu.AppearanceItem.Normal.BackColor = Color.FromArgb(62, 73, 151);    //basic menu color #3e4997;
            MasterMenu.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            MasterMenu.ItemClick += Item_ItemClick;
            MasterMenu.ItemDoubleClick += Item_ItemDoubleClick;
            MasterGroup.Items.Add(MasterMenu);
            // The new tile is selected without a click and the grid is cleared, so it stays empty
            // until a click or the caller binds rows.
            tileBar.SelectedItem = MasterMenu;
            GrdTreat.DataSource = null;

        }
        #endregion

        #region Button

        void PageCopy()
        {
            // Copying requires insert permission; without it a message is shown and nothing
            // changes.
            if (!VariableMgr.TxAuthor.Insert)
            {
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류");
                return;
            }

            Hashtable hash = mfnGetTagHashData((DevExpress.XtraBars.Navigation.TileBarItem)tileBar.SelectedItem);

            // The rows are collected before the new tile is added, while the selected item is
            // still the source tile.
            var copyPlans = txPlans.Where(t => t.DetailKey == (int)hash["DetailKey"]).ToList();

            Hashtable hashTag = mfnGetInitHashData();
            InitGruopMenu("", hashTag);

            // Reads the tag again, because InitGruopMenu selected the new tile.
            hash = mfnGetTagHashData((DevExpress.XtraBars.Navigation.TileBarItem)tileBar.SelectedItem);

            foreach (var cPlan in copyPlans)
            {
                // Each row is cloned and then moved to the current master and the new DetailKey.
                // IsRealTreat is cleared and AUD is set to "A" so saving inserts it.
                TXPlan newPlan = (TXPlan)cPlan.Clone();
                newPlan.MasterKey = MasterKey;
                newPlan.DetailKey = (int)hash["DetailKey"];
                newPlan.IsRealTreat = "";
                newPlan.AUD = "A";
                txPlans.Add(newPlan);
            }
            GrdTreat.DataSource = txPlans.Where(t => t.DetailKey == (int)hash["DetailKey"]).ToList();
        }

        void AddMemo()
        {
            TXPlan newMemo;

            // Empty memo text does nothing.
            if (TxtMemo.Text.Equals("")) return;

            // Must run before Tooth1 to Tooth4 are read below.
            ucMiniTeeth1.GetSelectPlanTeeth();

            // A newline is appended only when the text has none yet.
            if (!TxtMemo.Text.Contains(Environment.NewLine))
            {
                TxtMemo.Text += Environment.NewLine;
            }

            int detailKey = Convert.ToInt32(mfnGetTagHashData((DevExpress.XtraBars.Navigation.TileBarItem)tileBar.SelectedItem)["DetailKey"]);
            // When addRow is true a new Memo row is appended to the selected tile; otherwise the
            // focused grid row is edited in place. Either way, addRow is true again afterwards.
            if (addRow)
            {
                newMemo = new TXPlan();
                newMemo.Tooth1 = ucMiniTeeth1.Tooth1;
                newMemo.Tooth2 = ucMiniTeeth1.Tooth2;
                newMemo.Tooth3 = ucMiniTeeth1.Tooth3;
                newMemo.Tooth4 = ucMiniTeeth1.Tooth4;
                newMemo.Tooth = ucMiniTeeth1.Tooth1 + ucMiniTeeth1.Tooth2 + ucMiniTeeth1.Tooth3 + ucMiniTeeth1.Tooth4;
                newMemo.MedicalName = TxtMemo.Text;
                newMemo.MedicalNo = "";
                newMemo.Kind = "Memo";
                newMemo.ImportantYN = "N";
                newMemo.MasterKey = MasterKey;
                newMemo.DetailKey = detailKey;
                newMemo.DetailSeq = -1;
                // DetailSeq -1 marks an unsaved row. C97 is today's short date with "-" turned
                // into "." and the first two characters dropped, so a four-digit year keeps only
                // its last two digits.
                newMemo.C97 = DateTime.Now.ToShortDateString().Replace("-", ".").Substring(2);
                newMemo.IsRealTreat = "";
                newMemo.IsRealTreatNm = "";
                // Sort goes one past the last grid row's Sort: a last value of 5 gives 6, and an
                // empty grid gives 1.
                newMemo.Sort = GrdTreatView.RowCount == 0 ? 1 : Convert.ToInt32(GrdTreatView.GetRowCellValue(GrdTreatView.RowCount - 1, "Sort")) + 1;
                newMemo.AUD = "A";
                txPlans.Add(newMemo);

                GrdTreat.DataSource = txPlans.Where(x => x.DetailKey == newMemo.DetailKey).ToList();
            }
            else
            {
                // The row is matched by DetailKey plus the focused DetailSeq; First throws if no
                // row matches.
                newMemo = txPlans.Where(t => t.DetailKey == detailKey && t.DetailSeq == (int)GrdTreatView.GetFocusedRowCellValue("DetailSeq")).First();
                newMemo.Tooth1 = ucMiniTeeth1.Tooth1;
                newMemo.Tooth2 = ucMiniTeeth1.Tooth2;
                newMemo.Tooth3 = ucMiniTeeth1.Tooth3;
                newMemo.Tooth4 = ucMiniTeeth1.Tooth4;
                newMemo.Tooth = ucMiniTeeth1.Tooth1 + ucMiniTeeth1.Tooth2 + ucMiniTeeth1.Tooth3 + ucMiniTeeth1.Tooth4;
                newMemo.MedicalName = TxtMemo.Text;
                newMemo.AUD = "U";

                GrdTreat.DataSource = txPlans.Where(x => x.DetailKey == newMemo.DetailKey).ToList();
            }

            TxtMemo.Text = "";
            ucMiniTeeth1.Clear();
            addRow = true;
        }


        #endregion

        #endregion

    }
}
