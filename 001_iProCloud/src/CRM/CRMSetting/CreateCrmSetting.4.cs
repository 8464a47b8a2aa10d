/*
 * Edits the CRM settings form's follow-up filter ("Last" tab), its treatment-detail table and
 * several other settings tabs, and binds the form's lookups from one database query. initBind
 * loads the doctor, treatment-kind and region tables and builds the in-memory TxTable, AreaTable
 * and treatment-category combos that later handlers depend on. Shared event handlers route by
 * control name or by the selected tab page to the per-tab open, select, save and delete methods.
 * Items picked in the fee-item search dialog are added to two List<CrmLastItem> grids, and
 * mfnLastSave serializes those lists as JSON into the saved filter.
 */
using DevExpress.XtraEditors.Controls;
using iProCloud.DBService;
using iProCloud.Model;
using iProCloud.iProControl.ComControl;
using iProCloud.GALRERIA;
using welroRen;
using Newtonsoft.Json;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using welroRen.Control;
using System.Data;

namespace iProCloud.CRM.CRMSetting
{
    public partial class CreateCrmSetting : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Inserts or updates a follow-up filter. The save button's caption picks the path: it
        /// inserts while the caption is the one lastClear sets, and otherwise updates the record
        /// whose Seq is in the focused row of the shared settings grid. A negative result from
        /// ExecuteNonQuery counts as failure and only shows an error.
        /// </summary>
        private void mfnLastSave()
        {
            // Returns silently with no message. After lastClear both grids have a null DataSource,
            // so saving needs AddNewRow to have run for each list or the grids to be filled again
            // by other code.
            if (string.IsNullOrWhiteSpace(txtLastTitle.Text)) return;
            if (grdNoInput.DataSource == null) return;
            if (grdInput.DataSource == null) return;

            CrmFiltterLast _Title = new CrmFiltterLast();
            // Both spin texts go through ToInt with 0 as its argument.
            _Title.LastDay = spinLastInput.Text.ToInt(0);
            _Title.Days = spinLastInputDays.Text.ToInt(0);
            // The casts assume AddNewRow's List<CrmLastItem> is the grid's data source. Rows
            // removed with DeleteSelectedRows are already gone from these lists, so they are not
            // serialized.
            _Title.Input = (List<CrmLastItem>)grdInput.DataSource;
            _Title.NoInput = (List<CrmLastItem>)grdNoInput.DataSource;

            if (btnLastSave.Text == "추가")
            {
                // The today, days and doctor columns are sent as fixed values on this tab. The
                // real settings travel in the JSON in @iFilter, e.g. {LastDay:90, Days:7,
                // Input:[...], NoInput:[...]}.
                List<MySqlParameter> parameters = new List<MySqlParameter>
                {
                    new MySqlParameter("@iGubun"   , "Last"),
                    new MySqlParameter("@iType"    , "U"),
                    new MySqlParameter("@iFlag"    , "N"),
                    new MySqlParameter("@iTitle"   , txtLastTitle.Text),
                    new MySqlParameter("@iToday"   , "N"),
                    new MySqlParameter("@iDays"    , "0"),
                    new MySqlParameter("@iDoctor"  , ""),
                    new MySqlParameter("@iFilter"  , JsonConvert.SerializeObject(_Title)),
                    new MySqlParameter("@iUserID"  , LoginInfo.UserID)
                };
                // Insert goes through command "S" with @iGubun "Last" and @iType "U". The update
                // below uses command "U" and identifies the row by @iSeq instead.
                int ret = _CRM.ExecuteNonQuery(this.Name, "S", parameters);
                if (ret < 0)
                {
                    iProMessageBox.Show(VariableMgr.Message.MESSAGE_ERRSVAE);
                }
                else
                {
                    iProMessageBox.Show(VariableMgr.Message.MESSAGE_INSERT);
                    // The list is reloaded before the editor is reset. Only the insert path
                    // clears, so the next save is again an insert.
                    mfnLastOpen();
                    lastClear();
                }
            }
            else
            {
                // @iSeq comes from the focused row of grdCrmSettingView, so the row the user last
                // clicked is the one overwritten.
                List<MySqlParameter> parameters = new List<MySqlParameter>
                {
                    new MySqlParameter("@iSeq"   , ((grdCrmSettingView.GetFocusedRowCellValue("Seq"))).ToString()),
                    new MySqlParameter("@iFlag"    , "N"),
                    new MySqlParameter("@iTitle"   , txtLastTitle.Text),
                    new MySqlParameter("@iToday"   , "N"),
                    new MySqlParameter("@iDays"    , "0"),
                    new MySqlParameter("@iDoctor"  , ""),
                    new MySqlParameter("@iFilter"  , JsonConvert.SerializeObject(_Title)),
                    new MySqlParameter("@iUserID"  , LoginInfo.UserID)
                };
                int ret = _CRM.ExecuteNonQuery(this.Name, "U", parameters);
                if (ret < 0)
                {
                    iProMessageBox.Show(VariableMgr.Message.MESSAGE_ERRSVAE);
                }
                else
                {
                    iProMessageBox.Show(VariableMgr.Message.MESSAGE_UPDATE);
                    // The editor keeps its values and caption after an update, so a second save
                    // updates the same record again.
                    mfnLastOpen();
                }
            }
        }

        /// <summary>
        /// Deletes the focused settings row by its Seq. On success it reloads the list and resets
        /// the editor, as an insert does.
        /// </summary>
        private void mfnLastDelete()
        {
            // A negative handle means no data row is focused, so nothing is sent.
            if (grdCrmSettingView.FocusedRowHandle < 0) return;

            List<MySqlParameter> parameters = new List<MySqlParameter>
            {
                new MySqlParameter("@iSeq"   , ((grdCrmSettingView.GetFocusedRowCellValue("Seq"))).ToString()),
                new MySqlParameter("@iUserID"  , LoginInfo.UserID)
            };
            int ret = _CRM.ExecuteNonQuery(this.Name, "D", parameters);
            if (ret < 0)
            {
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_ERRDEL);
            }
            else
            {
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_DELETE);
                mfnLastOpen();
                lastClear();
            }
        }

        /// <summary>
        /// Resets the follow-up editor to its defaults: blank texts, null tags, 90 and 7 in the two
        /// spins, both item grids unbound and the category combo on its first entry. Restoring the
        /// save caption switches mfnLastSave back to the insert path.
        /// </summary>
        private void lastClear()
        {
            txtLastTitle.Text = txtInput.Text = txtNoInput.Text = "";
            txtInput.Tag = txtNoInput.Tag = null;
            btnLastSave.Text = "추가";
            spinLastInput.Text = "90";
            spinLastInputDays.Text = "7";
            grdInput.DataSource = grdNoInput.DataSource = null;
            cboTxGubun2.DTSetComboIndex(0);
        }
        /// <summary>
        /// Shared by the clear and add buttons of the treatment table. The btnTxNew sender only
        /// resets the inputs. Any other sender appends a row with the combo's code and name and the
        /// detail text, with no duplicate or empty check.
        /// </summary>
        private void btnTxNew_Click(object sender, EventArgs e)
        {
            SimpleButton btn = sender as SimpleButton;

            if (btn.Name == "btnTxNew")
            {
                cboTxGubun.DTSetComboIndex(0);
                txtTxGubunDetail.Text = "";
                return;
            }

            // TxTable is created in initBind, which must have run first.
            DataRow dr = TxTable.NewRow();

            dr["Gubun"] = cboTxGubun.SearchCode;
            dr["GubunName"] = cboTxGubun.SearchName;
            dr["Detail"] = txtTxGubunDetail.Text;

            TxTable.Rows.Add(dr);

            // Rebinding and resetting the inputs after each add leaves the editor ready for the
            // next row.
            grdTx.DataSource = TxTable;
            cboTxGubun.DTSetComboIndex(0);
            txtTxGubunDetail.Text = "";
        }
        /// <summary>
        /// Loads the focused row back into the editors. The combo is matched by its display name
        /// rather than by code.
        /// </summary>
        private void grdTxView_Click(object sender, EventArgs e)
        {
            // Skips an empty grid, where there is no data row to read.
            if (grdTxView.DataRowCount < 1) return;

            DataRow dr = grdTxView.GetFocusedDataRow();
            cboTxGubun.DTSetComboText(dr["GubunName"].ToString());
            txtTxGubunDetail.Text = dr["Detail"].ToString();
        }

        /// <summary>
        /// Uses the data-source row index, not the view's row handle, so the right TxTable row is
        /// removed even when the grid is sorted or filtered.
        /// </summary>
        private void repositoryItemButtonEdit2_Click(object sender, EventArgs e)
        {
            TxTable.Rows.RemoveAt(grdTxView.GetFocusedDataSourceRowIndex());
            grdTx.DataSource = TxTable;
        }


        #region 초기설정 ComSet
        /// <summary>
        /// One "Q" query returns the lookup tables in a fixed order. Table 0 is the doctor list
        /// shared by three lookups, table 1 is the treatment kinds (also kept in TreatmentKind),
        /// and table 2 fills cboSi.
        /// </summary>
        private void initBind()
        {
            DataSet _data = _CRM.ExecuteDataSet(this.Name, "Q", null);

            cboDoc.Properties.DataSource = _data.Tables[0];

            TreatmentKind = _data.Tables[1];
            cboTreatmentKind.DTComboBind(_data.Tables[1], "Code", "CodeName");

            cboSi.DTComboBind(_data.Tables[2], "Code", "CodeName");
            // Caps the drop-down height at eight rows. Five regions show 5 rows, and twenty show
            // 8.
            cboSi.DorpDownRows = _data.Tables[2].Rows.Count < 8 ? _data.Tables[2].Rows.Count : 8;

            cboAreaDoc.Properties.DataSource = _data.Tables[0];
            cboPlanDoc.Properties.DataSource = _data.Tables[0];

            cboTxDoc.DTComboBind();

            // Rebuilt on every call, so running initBind again discards any rows already entered
            // in AreaTable or TxTable.
            AreaTable = new DataTable();
            AreaTable.Columns.Add("Si");
            AreaTable.Columns.Add("Gu");
            AreaTable.Columns.Add("Dong");
            AreaTable.Columns.Add("Bdnm");

            TxTable = new DataTable();
            TxTable.Columns.Add("Gubun");
            TxTable.Columns.Add("GubunName");
            TxTable.Columns.Add("Detail");

            // The three fixed category codes are shared by cboTxGubun and cboTxGubun2. Code "1000"
            // is the one txtInput_KeyDown tests for.
            DataTable temp = new DataTable();
            temp.Columns.Add("Code");
            temp.Columns.Add("CodeName");

            var codeArr = new[] { "1000", "2000", "3000" };
            var nameArr = new[] { "진료", "TX", "Ortho" };

            for (var i = 0; i < codeArr.Length; i++)
            {
                DataRow row = temp.NewRow();
                row["Code"] = codeArr[i];
                row["CodeName"] = nameArr[i];
                temp.Rows.Add(row);
            }

            cboTxGubun.DTComboBind(temp, "Code", "CodeName");
            cboTxGubun2.DTComboBind(temp, "Code", "CodeName");

            // With three categories this evaluates to 3. Only cboTxGubun gets the cap.
            cboTxGubun.DorpDownRows = temp.Rows.Count < 8 ? temp.Rows.Count : 8;
        }

        /// <summary>
        /// Routes every toolbar button by its Name, so a renamed button silently does nothing.
        /// </summary>
        private void button_Click(object sender, EventArgs e)
        {
            SimpleButton btn = sender as SimpleButton;

            switch (btn.Name)
            {
                case "btnNew":
                    appClear();
                    break;
                case "btnAdd":
                    mfnAppSave();
                    break;
                case "btnDel":
                    mfnAppDelete();
                    break;
                case "btnAreaDel":
                    mfnAreaDelete();
                    break;
                case "btnAreaClear":
                    areaClear();
                    break;

                case "btnAreaSave":
                    mfnAreaSave();
                    break;

                case "btnPlanDel":
                    mfnPlanDelete();
                    break;

                case "btnPlanNew":
                    planClear();
                    break;

                case "btnPlanAdd":
                    mfnPlanSave();
                    break;

                case "btnTxClear":
                    txClear();
                    break;

                case "btnTxAdd":
                    mfnTxSave();
                    break;

                case "btnLastClear":
               lastClear();
                    break;

                case "btnLastSave":
                    mfnLastSave();
                    break;
            }
        }

        /// <summary>
        /// The grid is shared by all tabs, so it is emptied before the selected page loads its own
        /// list. xtraTabPage16 loads two sets of data.
        /// </summary>
        private void xtraTabControl2_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            grdCrmSetting.DataSource = null;

            switch (e.Page.Name)
            {
                case "xtraTabPage16":
                    mfnCrmOpen();
                    mfncommonOpen();
                    break;

                case "xtraTabPage18":
                    mfnAppOpen();
                    break;

                case "xtraTabPage27":
                    mfnAreaOpen();
                    break;

                case "xtraTabPage23":
                    mfnPlanOpen();
                    break;

                case "xtraTabPage24":
                    mfnTxOpen();
                    break;

                case "xtraTabPage28":
                    mfnLastOpen();
                    break;

            }

            // Runs for every page, including pages with no case above, so button visibility always
            // follows the current tab.
            VisibleBtnEvent.Invoke(e.Page.Name);
        }
        /// <summary>
        /// Because the grid is shared, a row click is interpreted by the active tab. xtraTabPage16
        /// has no row editor, so nothing happens there.
        /// </summary>
        private void grdCrmSettingView_Click(object sender, EventArgs e)
        {
            switch (xtraTabControl2.SelectedTabPage.Name)
            {
                case "xtraTabPage16":
                    break;

                case "xtraTabPage18":
                    selectedApp();
                    break;

                case "xtraTabPage27":
                    selectedArea();
                    break;

                case "xtraTabPage23":
                    selectedPlan();
                    break;

                case "xtraTabPage24":
                    selectedTx();
                    break;

                case "xtraTabPage28":
                    selectedLast();
                    break;
            }
        }

        /// <summary>
        /// Quotes each element and joins them with commas. {"A","B"} builds "'A','B'," and TrimEnd
        /// turns it into "'A','B'". An empty array gives "".
        /// </summary>
        private string DoctorArrayToString(string[] DocArray)
        {
            string Result = "";

            for (int i = 0; i < DocArray.Length; i++)
            {
                Result += "'" + DocArray[i] + "',";
            }

            Result = Result.TrimEnd(',');

            return Result;
        }

        /// <summary>
        /// Shared by txtInput and txtNoInput and acts only on Enter while cboTxGubun holds "1000".
        /// The added row takes its Kind from cboTxGubun2.
        /// </summary>
        private void txtInput_KeyDown(object sender, KeyEventArgs e)
        {
            if (cboTxGubun.SearchCode == "1000" && e.KeyCode == Keys.Return)
            {
                using (CreateSugaSetting frm = new CreateSugaSetting())
                {
                    frm.ShowMode = 9;
                    frm.SearchMode = true;
                    frm.SearchText = ((TextEdit)sender).Text;
                    frm.StartPosition = FormStartPosition.CenterParent;
                    // The dialog hands back a string array in Tag. Element 1 is stored as the item
                    // code and element 0 as its name.
                    if (frm.ShowDialog(this) == DialogResult.OK)
                    {
                        string[] code = (string[])frm.Tag;
                        if (code == null) return;

                        // The sender's name decides which list gets the item, and only that text
                        // box is cleared.
                        if (((Control)sender).Name == "txtInput")
                        {
                            txtInput.Text = "";
                            AddNewRow("I", cboTxGubun2.SearchCode, code[1], code[0]);
                        }
                        else
                        {
                            txtNoInput.Text = "";
                            AddNewRow("N", cboTxGubun2.SearchCode, code[1], code[0]);
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Appends one item to the input list for gubun "I" and to the no-input list for any other
        /// value. A list is created when its grid has none yet.
        /// </summary>
        private void AddNewRow(string gubun, string kind, string code, string Name)
        {
            List<CrmLastItem> list;
            if (gubun == "I")
                list = (List<CrmLastItem>)grdInput.DataSource;
            else
                list = (List<CrmLastItem>)grdNoInput.DataSource;

            if (list == null) list = new List<CrmLastItem>();

            CrmLastItem entity = new CrmLastItem();
            entity.Kind = kind;
            entity.ItemsCode = code;
            entity.ItemsName = Name;

            list.Add(entity);

            if (gubun == "I")
            {
                // The same list instance may already be bound, so RefreshDataSource is what makes
                // the appended item show.
                grdInput.DataSource = list;
                grdInput.RefreshDataSource();
            }
            else
            {
                grdNoInput.DataSource = list;
                grdNoInput.RefreshDataSource();
            }
        }

        /// <summary>
        /// Removes the selected rows from grdInput's bound list, which mfnLastSave serializes.
        /// </summary>
        private void repositoryItemButtonEdit4_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            grdInputView.DeleteSelectedRows();
        }

        private void repositoryItemButtonEdit3_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            grdNoInputView.DeleteSelectedRows();
        }

        /// <summary>
        /// Row-level delete button routed by the active tab. xtraTabPage16 has no case, so nothing
        /// is deleted there.
        /// </summary>
        private void repositoryItemButtonEdit5_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            switch (xtraTabControl2.SelectedTabPage.Name)
            {
                case "xtraTabPage28":
                    mfnLastDelete();
                    break;

                case "xtraTabPage18":
                    mfnAppDelete();
                    break;

                case "xtraTabPage27":
                    mfnAreaDelete();
                    break;

                case "xtraTabPage23":
                    mfnPlanDelete();
                    break;

                case "xtraTabPage24":
                    mfnTxDelete();
                    break;
            }
        }

        /// <summary>
        /// For each of the four "_N" radio buttons, its spin editor is enabled only while that
        /// button is checked. Unchecking resets the spin to 0, so a stale count is not kept.
        /// </summary>
        private void rdoNew_N_CheckedChanged(object sender, EventArgs e)
        {
            IRadioButton rdo = (IRadioButton)sender;

            switch (rdo.Name)
            {
                case "rdoNew_N":
                    spinNew.Enabled = rdoNew_N.Checked ? true : false;  
                    if (!rdoNew_N.Checked)
                    {
                        spinNew.EditValue = 0;
                    }
                    break;

                case "rdoRecall_N":
                    spinRecall.Enabled= rdoRecall_N.Checked ? true : false;  
                    if (!rdoRecall_N.Checked)
                    {
                        spinRecall.EditValue = 0;
                    }
                    break;

                case "rdoIntro_N":
                    spinIntro.Enabled = rdoIntro_N.Checked ? true : false;  
                    if(!rdoIntro_N.Checked)
                    {
                        spinIntro.EditValue = 0;
                    }
                    break;

                case "rdoNoV_N":
                    spinNoV.Enabled = rdoNoV_N.Checked ? true : false;
                    if (!rdoNoV_N.Checked)
                    {
                        spinNoV.EditValue = 0;
                    }
                    break;
            }           
        }
        /// <summary>
        /// Shows the all-items text when every doctor is checked. The count check matters because
        /// All returns true on an empty sequence, which would label an empty list that way.
        /// </summary>
        private void cboDoc_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            CheckedComboBoxEdit view = sender as CheckedComboBoxEdit;

            if (view.Properties.Items.Count == 0) return;

            if (view.Properties.Items.Cast<CheckedListBoxItem>().All(item => item.CheckState == CheckState.Checked))
            {
                e.DisplayText = "전체";
            }
        }      

        /// <summary>
        /// Finds the checked radio in panel6 by exact type-name string, so subclasses are not
        /// matched. If several were checked, the last one wins.
        /// </summary>
        private void rdoBefore_CheckedChanged(object sender, EventArgs e)
        {
            string rdo = "";
            foreach (Control ctl in panel6.Controls)
            {
                if (ctl.GetType().ToString() == "iProCloud.iProControl.ComControl.IRadioButton")
                {
                    IRadioButton rd = (IRadioButton)ctl;
                    if (rd.Checked)
                    {
                        rdo = rd.Name;
                    }
                }
            }

            // The enabled spin keeps its value and the other is reset to 1. With neither radio
            // checked, both are disabled and set to 1.
            switch (rdo)
            {
                case "rdoBefore":
                    spinBefore.Enabled = true;
                    spinAfter.Enabled = false;
                    spinAfter.EditValue = 1;
                    break;

                case "rdoAfter":
                    spinAfter.Enabled = true;
                    spinBefore.Enabled = false;
                    spinBefore.EditValue = 1;
                    break;

                default:
                    spinAfter.Enabled = false;
                    spinAfter.EditValue = 1;
                    spinBefore.Enabled = false;
                    spinBefore.EditValue = 1;
                    break;
            }
        }

        /// <summary>
        /// Checking "today" locks the day count at 1. Unchecking only re-enables the spin, which
        /// stays at 1 until edited.
        /// </summary>
        private void rdoPlanToday_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoPlanToday.Checked)
            {
                spinPlan.Enabled = false;
                spinPlan.EditValue = 1;
            }
            else
            {
                spinPlan.Enabled = true;
            }
        }

        /// <summary>
        /// Same rule as rdoPlanToday for the treatment tab's spin.
        /// </summary>
        private void rdoTxToday_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoTxToday.Checked)
            {
                spinTx.Enabled = false;
                spinTx.EditValue = 1;
            }
            else
            {
                spinTx.Enabled = true;
            }
        }

        /// <summary>
        /// Same rule for the area tab's spin.
        /// </summary>
        private void rdoAreaToday_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoAreaToday.Checked)
            {
                spinArea.Enabled = false;
                spinArea.EditValue = 1;
            }
            else
            {
                spinArea.Enabled = true;
            }
        }

        /// <summary>
        /// chkNext and chkApptime depend on chkLast. Clearing chkLast clears both.
        /// </summary>
        private void chkLast_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkLast.Checked)
            {
                chkNext.Checked = false;
                chkApptime.Checked = false;
            }
        }

        /// <summary>
        /// Reads both dependent boxes, so checking either one turns chkLast back on.
        /// </summary>
        private void chkNext_CheckedChanged(object sender, EventArgs e)
        {
            if (chkNext.Checked || chkApptime.Checked)
            {
                chkLast.Checked = true;
            }
        }

        /// <summary>
        /// Button version of txtInput_KeyDown without the "1000" category test. The button's name
        /// picks both the search text and the target list.
        /// </summary>
        private void btnInput_Click(object sender, EventArgs e)
        {
            SimpleButton btn = sender as SimpleButton;

            using (CreateSugaSetting frm = new CreateSugaSetting())
            {
                frm.ShowMode = 9;
                frm.SearchMode = true;
                // Any button other than btnInput is treated as the no-input button.
                frm.SearchText = btn.Name == "btnInput" ? txtInput.Text : txtNoInput.Text;
                frm.StartPosition = FormStartPosition.CenterParent;
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    string[] code = (string[])frm.Tag;
                    if (code == null) return;

                    if (btn.Name == "btnInput")
                    {
                        txtInput.Text = "";
                        AddNewRow("I", cboTxGubun2.SearchCode, code[1], code[0]);
                    }
                    else
                    {
                        txtNoInput.Text = "";
                        AddNewRow("N", cboTxGubun2.SearchCode, code[1], code[0]);
                    }

                }
            }
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only when called from Dispose(), not from the
            // finalizer, and then lets the base form release its own handles.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
