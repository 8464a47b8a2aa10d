/*
 * Part of a form that keeps CRM settings records, each with a title, doctors, a same-day or
 * days-after timing and a JSON filter, and lets the user list, load, add, update and delete them.
 * Each group (area, plan, treatment, last) has a pair of methods: an Open method queries records
 * by an @iGubun value and rebuilds them into the shared grdCrmSetting grid, and a selected method
 * loads the focused grid row back into that group's editors. A save button's caption acts as the
 * mode flag: the caption "추가" inserts a new record, and "수정" updates the row still focused in
 * grdCrmSettingView. AreaTable and TxTable are form-level tables that hold the rows being edited;
 * they are bound to grdArea and grdTx, so adding to or clearing them changes what those grids
 * show.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using iProCloud.Util;
using iProCloud.DBService;
using System;

namespace iProCloud.CRM.CRMSetting
{
    public partial class CreateCrmSetting : XtraForm
    {
        /// <summary>
        /// Loads the focused settings row into the area editors; with no data rows in the grid it
        /// returns and leaves the editors as they were.
        /// </summary>
        private void selectedArea()
        {
            if (grdCrmSettingView.DataRowCount < 1) return;

            System.Data.DataRow row = grdCrmSettingView.GetFocusedDataRow();

            // The table's four columns match the column names used later by btnAreaNew_Click and
            // grdAreaView_Click, so rows added by hand and rows loaded from JSON can share one
            // table.
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("Si");
            dt.Columns.Add("Gu");
            dt.Columns.Add("Dong");
            dt.Columns.Add("Bdnm");

            // Filter holds a JSON array of CrmFiltterArea objects; each element becomes one row of
            // the area grid.
            var afterConvert = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<CrmFiltterArea>>(row["Filter"].ToString());

            for (int i=0;i<afterConvert.Count;i++)
            {
                System.Data.DataRow row_ = dt.NewRow();
                row_["Si"] = afterConvert[i].Si;
                row_["Gu"] = afterConvert[i].Gu;
                row_["Dong"] = afterConvert[i].Dong;
                row_["Bdnm"] = afterConvert[i].BdNm;
                dt.Rows.Add(row_);
            }

            // Storing the table in AreaTable lets later adds, removes and clears work on the same
            // object that grdArea shows.
            AreaTable = dt;
            grdArea.DataSource = dt;

            txtAreaTitle.Text = row["Title"].ToString();
            // Strips quotes and spaces so the stored doctor list fits the multi-select editor,
            // e.g. "'A', 'B'" becomes "A,B".
            string docs = (row["Doctors"].ToString()).Replace("'", "").Replace(" ", "").Trim();
            
            cboAreaDoc.SetEditValue(docs);

            if (row["Flag"].ToString()=="Y")
            {
                rdoArea_Y.Checked = true;
            } else
            {
                rdoArea_N.Checked = true;
            }

            // When same-day is stored, the spin editor is set to 1 and its stored Days value is
            // not shown.
            if (row["UseToday"].ToString()=="Y")
            {
                rdoAreaToday.Checked = true;
                spinArea.EditValue = 1;
            } else
            {
                rdoAreaAfter.Checked = true;
                spinArea.EditValue = row["Days"].ToString();
            }

            // Switching the caption to "수정" puts the area save into update mode for the focused
            // record.
            btnAreaSave.Text = "수정";
            cboSi.DTSetComboIndex(0);
        }
        /// <summary>
        /// Resets the area editors to insert mode. AreaTable must already hold a table, and
        /// clearing its rows also empties grdArea because the grid is bound to it.
        /// </summary>
        private void areaClear()
        {
            txtAreaTitle.Text = "";
            cboSi.DTSetComboIndex(0);
            cboAreaDoc.SetEditValue(null);
            rdoAreaToday.Checked = true;
            spinArea.EditValue = 1;
            rdoArea_Y.Checked = true;
            btnAreaSave.Text = "추가";
            AreaTable.Rows.Clear();
        }
        /// <summary>
        /// One cascading handler for the region pickers. The sender is the inner LookUpEdit, so its
        /// parent's name tells which combo fired, and each choice reloads the next level's list
        /// using the codes chosen above it.
        /// </summary>
        private void cboSi_DTComboSelectedValue(object sender, iProControl.ucCombo.ComboBoxEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit ed = (DevExpress.XtraEditors.LookUpEdit)sender;

            switch (ed.Parent.Name)
            {
                case "cboSi":
                        // Choosing a Si queries with type "S" and fills cboGu. The form's Name and
                        // the command "A" go to _CRM with the parameters.
                        var arg = new System.Collections.Generic.List<MySql.Data.MySqlClient.MySqlParameter>()
                        {
                            new MySql.Data.MySqlClient.MySqlParameter("@iType", "S"),
                            new MySql.Data.MySqlClient.MySqlParameter("@iSi", cboSi.SearchName)
                        };

                        var dt = _CRM.ExecuteData(Name, "A", arg);

                        cboGu.DTComboBind(dt, "Code", "CodeName");
                        // The drop-down height is capped at 8 rows, e.g. 3 results show 3 rows and
                        // 12 results show 8.
                        cboGu.DorpDownRows = (dt.Rows.Count >= 8) ? 8 : dt.Rows.Count;

                        break;

                // Choosing a Gu sends both the Si and the Gu with type "G" and fills cboDong. It
                // uses the same cap of 8 rows, written as the reverse comparison.
                case "cboGu":
                        arg = new System.Collections.Generic.List<MySql.Data.MySqlClient.MySqlParameter>()
                        {
                            new MySql.Data.MySqlClient.MySqlParameter("@iType", "G"),
                            new MySql.Data.MySqlClient.MySqlParameter("@iSi", cboSi.SearchName),
                            new MySql.Data.MySqlClient.MySqlParameter("@iGu", cboGu.SearchName)
                        };

                        var dt2 = _CRM.ExecuteData(Name, "A", arg);

                        cboDong.DTComboBind(dt2, "Code", "CodeName");
                        cboDong.DorpDownRows = (dt2.Rows.Count < 8) ? dt2.Rows.Count : 8;
                        break;

                // Choosing a Dong sends all three levels with type "D" and fills cboBdnm.
                case "cboDong":
                        arg = new System.Collections.Generic.List<MySql.Data.MySqlClient.MySqlParameter>()
                        {
                            new MySql.Data.MySqlClient.MySqlParameter("@iType", "D"),
                            new MySql.Data.MySqlClient.MySqlParameter("@iSi", cboSi.SearchName),
                            new MySql.Data.MySqlClient.MySqlParameter("@iGu", cboGu.SearchName),
                            new MySql.Data.MySqlClient.MySqlParameter("@iDong", cboDong.SearchName)
                        };

                        var dt3 = _CRM.ExecuteData(Name, "A", arg);

                        cboBdnm.DTComboBind(dt3, "Code", "CodeName");
                        cboBdnm.DorpDownRows = (dt3.Rows.Count < 8) ? dt3.Rows.Count : 8;

                        break;
            }

        }

        /// <summary>
        /// Shared by two buttons. btnAreaNew only resets the Si and Gu pickers; any other button
        /// appends the four current picker values as one row of AreaTable.
        /// </summary>
        private void btnAreaNew_Click(object sender, EventArgs e)
        {
            var sd = sender as DevExpress.XtraEditors.SimpleButton;

            if (sd.Name=="btnAreaNew")
            {
                cboSi.DTSetComboIndex(0);
                cboGu.DTSetComboIndex(0);
            } else
            {
                // NewRow needs AreaTable to have the Si, Gu, Dong and Bdnm columns, as built in
                // selectedArea.
                System.Data.DataRow row = AreaTable.NewRow();
                row["Si"] = cboSi.SearchName;
                row["Gu"] = cboGu.SearchName;
                row["Dong"] = cboDong.SearchName;
                row["Bdnm"] = cboBdnm.SearchName;

                AreaTable.Rows.Add(row);
                grdArea.DataSource = AreaTable;
                cboSi.DTSetComboIndex(0);
            }

        }

        /// <summary>
        /// Copies the clicked area row back into the four pickers by display text so the user can
        /// see or re-pick it.
        /// </summary>
        private void grdAreaView_Click(object sender, EventArgs e)
        {
            if (grdAreaView.DataRowCount < 1) return;

            System.Data.DataRow row = grdAreaView.GetFocusedDataRow();

            cboSi.DTSetComboText(row["Si"].ToString());
            cboGu.DTSetComboText(row["Gu"].ToString());
            cboDong.DTSetComboText(row["Dong"].ToString());
            cboBdnm.DTSetComboText(row["Bdnm"].ToString());
        }

        private void repositoryItemButtonEdit1_Click(object sender, EventArgs e)
        {
            // Uses the data-source index rather than the grid row handle, so the correct AreaTable
            // row is removed even when the grid is sorted or filtered.
            AreaTable.Rows.RemoveAt(grdAreaView.GetFocusedDataSourceRowIndex());
            grdArea.DataSource = AreaTable;
        }

        /// <summary>
        /// Inserts or updates a plan setting. It does nothing unless at least one doctor is chosen
        /// in cboPlanDoc.
        /// </summary>
        private void mfnPlanSave()
        {
            if (cboPlanDoc.EditValue.ToString() == "") return;

            // The plan filter is a list with exactly one element named "Confirm". selectedPlan
            // reads back element 0, so this order must stay.
            var filter = new System.Collections.Generic.List<CrmFiltter>();
            CrmFiltter f1 = new CrmFiltter();
            f1.Name = "Confirm";

            // The three radios map to "", "Y" and "N" for rdoPlan_1, rdoPlan_2 and rdoPlan_3 in
            // that order; selectedPlan maps them back the same way.
            f1.Value = (rdoPlan_1.Checked == true)?"":(rdoPlan_2.Checked == true)?"Y":"N";

            filter.Add(f1);

            // Same-day saves 0 days whatever the spin editor shows; otherwise the spin value must
            // parse as an integer, or Convert throws.
            int spinValue = (rdoPlanToday.Checked == true)?0:Convert.ToInt32(spinPlan.EditValue.ToString());

            string docs = DoctorArrayToString(cboPlanDoc.EditValue.ToString().Split(','));

            // The button caption decides the path: "추가" inserts, and any other caption updates the
            // focused record.
            if (btnPlanAdd.Text=="추가")
            {
                var arg = new System.Collections.Generic.List<MySql.Data.MySqlClient.MySqlParameter>()
                {
                    new MySql.Data.MySqlClient.MySqlParameter("@iGubun", "Plan"),
                    new MySql.Data.MySqlClient.MySqlParameter("@iType", "U"),
                    new MySql.Data.MySqlClient.MySqlParameter("@iFlag", "N"),
                    new MySql.Data.MySqlClient.MySqlParameter("@iTitle", txtPlanTitle.Text),
                    new MySql.Data.MySqlClient.MySqlParameter("@iToday", rdoPlanToday.Checked?"Y":"N"),
                    new MySql.Data.MySqlClient.MySqlParameter("@iDays", spinValue),
                    new MySql.Data.MySqlClient.MySqlParameter("@iDoctor", docs),
                    new MySql.Data.MySqlClient.MySqlParameter("@iFilter", Newtonsoft.Json.JsonConvert.SerializeObject(filter)),
                    new MySql.Data.MySqlClient.MySqlParameter("@iUserID", iProCloud.Model.LoginInfo.UserID)
                };

                // A negative result from ExecuteNonQuery is treated as a failed save; zero or more
                // counts as success.
                var insertKey = _CRM.ExecuteNonQuery(Name, "S", arg);

                if (insertKey<0)
                {
                    welroRen.Control.iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_ERRSVAE);
                } else
                {
                    welroRen.Control.iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_INSERT);
                    // After a successful insert the list is reloaded and then the editors are
                    // reset for the next new entry.
                    mfnPlanOpen();
                    planClear();
                }

            } else
            {
                var arg = new System.Collections.Generic.List<MySql.Data.MySqlClient.MySqlParameter>()
                {
                    new MySql.Data.MySqlClient.MySqlParameter("@iSeq", grdCrmSettingView.GetFocusedRowCellValue("Seq").ToString()),
                    new MySql.Data.MySqlClient.MySqlParameter("@iTitle", txtPlanTitle.Text),
                    new MySql.Data.MySqlClient.MySqlParameter("@iToday", rdoPlanToday.Checked?"Y":"N"),
                    new MySql.Data.MySqlClient.MySqlParameter("@iFlag", "N"),
                    new MySql.Data.MySqlClient.MySqlParameter("@iDays", spinValue),
                    new MySql.Data.MySqlClient.MySqlParameter("@iDoctor", docs),
                    new MySql.Data.MySqlClient.MySqlParameter("@iFilter", Newtonsoft.Json.JsonConvert.SerializeObject(filter)),
                    new MySql.Data.MySqlClient.MySqlParameter("@iUserID", iProCloud.Model.LoginInfo.UserID)
                };

                var updateKey = _CRM.ExecuteNonQuery(Name, "U", arg);

                if (updateKey < 0)
                {
                    welroRen.Control.iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_ERRSVAE);
                }
                else
                {
                    welroRen.Control.iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_UPDATE);
                    // After an update the list is reloaded but the editors are not cleared, so the
                    // form stays in update mode.
                    mfnPlanOpen();

                }
            }

        }

        /// <summary>
        /// Queries plan settings and rebuilds them into a display table for grdCrmSetting. The
        /// treatment and last groups share this grid.
        /// </summary>
        private void mfnPlanOpen()
        {
            var arg = new System.Collections.Generic.List<MySql.Data.MySqlClient.MySqlParameter>()
            {
                new MySql.Data.MySqlClient.MySqlParameter("@iGubun", "Plan"),
                new MySql.Data.MySqlClient.MySqlParameter("@iType", "U")
            };

            // The "Q" command with @iGubun "Plan" selects this group's records.
            var dt = _CRM.ExecuteData(Name, "Q", arg);

            System.Data.DataTable convert = new System.Data.DataTable();
            convert.Columns.Add("Seq");
            convert.Columns.Add("Doctors");
            convert.Columns.Add("Title");
            convert.Columns.Add("UseToday");
            convert.Columns.Add("Date");
            convert.Columns.Add("Days");
            convert.Columns.Add("Filter");
            convert.Columns.Add("DataGubun");

            foreach (System.Data.DataRow row in dt.Rows)
            {
                System.Data.DataRow row_ = convert.NewRow();
                row_["Seq"] = row["Seq"];
                row_["Doctors"] = row["Doctors"];
                row_["Title"] = row["Title"];
                row_["UseToday"] = row["UseToday"];
                // Builds the Date column: a "Y" in UseToday shows "당일", otherwise Days plus a
                // suffix, e.g. Days 3 gives "3일 후".
                row_["Date"] = (row["UseToday"].ToString() == "Y") ? "당일" : row["Days"].ToString() + "일 후";
                row_["Days"] = row["Days"];
                row_["Filter"] = row["Filter"];
                // Each row is stamped with the caption of the active tab, which marks the group
                // that filled the shared grid.
                row_["DataGubun"] = xtraTabControl2.SelectedTabPage.Text;
                convert.Rows.Add(row_); 
            }
            

            grdCrmSetting.DataSource = convert;
        }

        /// <summary>
        /// Loads the focused plan row into the plan editors and switches the save button to update
        /// mode.
        /// </summary>
        private void selectedPlan()
        {
            if (grdCrmSettingView.DataRowCount < 1) return;

            System.Data.DataRow row = grdCrmSettingView.GetFocusedDataRow();

            var filterJsonString = row["Filter"].ToString();

            // Expects the one-element "Confirm" list written by mfnPlanSave. Only element 0 is
            // read.
            var afterConvert = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<CrmFiltter>>(filterJsonString);

            if (afterConvert[0].Value.ToString()=="")
            {
                rdoPlan_1.Checked = true;
            } else if (afterConvert[0].Value.ToString()=="Y")
            {
                rdoPlan_2.Checked = true;
            } else
            {
                rdoPlan_3.Checked = true;
            }

            txtPlanTitle.Text = row["Title"].ToString();

            string docs = (row["Doctors"].ToString()).Replace("'", "").Replace(" ", "").Trim();


            cboPlanDoc.SetEditValue(docs);

            if (row["UseToday"].ToString()=="Y")
            {
                rdoPlanToday.Checked = true;
                // Same-day sets the spin editor to 0, which matches the 0 days that mfnPlanSave
                // sends in that case.
                spinPlan.EditValue = 0;

            } else
            {
                rdoPlanAfter.Checked = true;
                spinPlan.EditValue = row["Days"].ToString();

            }


            btnPlanAdd.Text = "수정";

        }

        /// <summary>
        /// Resets the plan editors to their insert-mode defaults. The Confirm radio returns to
        /// rdoPlan_1, which saves "".
        /// </summary>
        private void planClear() 
        {
            txtPlanTitle.Text = "";


            cboPlanDoc.SetEditValue(null);
            rdoPlanToday.Checked = true;
            spinPlan.EditValue = 0;
            rdoPlan_1.Checked = true;
            btnPlanAdd.Text = "추가";
        }

        /// <summary>
        /// Deletes the focused settings record by Seq. A negative focused handle means no data row
        /// is focused, so nothing is sent.
        /// </summary>
        private void mfnPlanDelete()
        {
            if (grdCrmSettingView.FocusedRowHandle < 0) return;

            var arg = new System.Collections.Generic.List<MySql.Data.MySqlClient.MySqlParameter>()
            {
                new MySql.Data.MySqlClient.MySqlParameter("@iSeq", grdCrmSettingView.GetFocusedRowCellValue("Seq").ToString()),
                new MySql.Data.MySqlClient.MySqlParameter("@iUserID", iProCloud.Model.LoginInfo.UserID)
            };

            // The "D" command is used without a group parameter. The record is chosen only by its
            // Seq, so the same call shape serves every tab.
            var deleteKey = _CRM.ExecuteNonQuery(Name, "D", arg);

            if (deleteKey < 0)
            {
                welroRen.Control.iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_ERRDEL);
            }
            else
            {
                welroRen.Control.iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_DELETE);
                // A successful delete reloads the plan list and resets the editors.
                mfnPlanOpen();
                planClear();
            }
        }

        /// <summary>
        /// Inserts or updates a treatment setting. It needs a doctor in cboTxDoc and at least one
        /// row in the treatment grid.
        /// </summary>
        private void mfnTxSave()
        {
            if (cboTxDoc.SearchName == "" || grdTxView.RowCount < 1) return;

            var arg = new System.Collections.Generic.List<CrmFiltter>();

            // grdTx.DataSource must be a DataTable; each of its rows becomes one filter entry,
            // with Gubun as the name and Detail as the value.
            System.Data.DataTable dt = (System.Data.DataTable)grdTx.DataSource;
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                CrmFiltter cfi = new CrmFiltter();
                cfi.Name = dr["Gubun"].ToString();
                cfi.Value = dr["Detail"].ToString();
                arg.Add(cfi);
            }

            // Same-day sends 0 days, and the spin editor is ignored in that case.
            int spinValue = (rdoTxToday.Checked == true) ? 0 : Convert.ToInt32(spinTx.EditValue.ToString());

            // Only one doctor code is sent, wrapped in single quotes, e.g. X becomes 'X'.
            // selectedTx strips the quotes when it loads the record back.
            string docs = "'"+cboTxDoc.SearchCode+"'";

            if (btnTxAdd.Text == "추가")
            {
                var arg_ = new System.Collections.Generic.List<MySql.Data.MySqlClient.MySqlParameter>()
                {
                    new MySql.Data.MySqlClient.MySqlParameter("@iGubun", "Treat"),
                    new MySql.Data.MySqlClient.MySqlParameter("@iType", "U"),
                    new MySql.Data.MySqlClient.MySqlParameter("@iFlag", "N"),
                    new MySql.Data.MySqlClient.MySqlParameter("@iTitle", txtTxTitle.Text),
                    new MySql.Data.MySqlClient.MySqlParameter("@iToday", rdoTxToday.Checked?"Y":"N"),
                    new MySql.Data.MySqlClient.MySqlParameter("@iDays", spinValue),
                    new MySql.Data.MySqlClient.MySqlParameter("@iDoctor", docs),
                    new MySql.Data.MySqlClient.MySqlParameter("@iFilter", Newtonsoft.Json.JsonConvert.SerializeObject(arg)),
                    new MySql.Data.MySqlClient.MySqlParameter("@iUserID", iProCloud.Model.LoginInfo.UserID)
                };

                // Inserts use the "S" command and updates use "U". In both, a negative result
                // shows the save-error message.
                var insertKey = _CRM.ExecuteNonQuery(Name, "S", arg_);

                if (insertKey < 0)
                {
                    welroRen.Control.iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_ERRSVAE);
                }
                else
                {
                    welroRen.Control.iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_INSERT);
                    mfnTxOpen();
                    txClear();
                }


            }
            else
            {
                // As in the plan update, this targets the Seq of the row focused in
                // grdCrmSettingView.
                var arg_ = new System.Collections.Generic.List<MySql.Data.MySqlClient.MySqlParameter>()
                {
                    new MySql.Data.MySqlClient.MySqlParameter("@iSeq", grdCrmSettingView.GetFocusedRowCellValue("Seq").ToString()),
                    new MySql.Data.MySqlClient.MySqlParameter("@iTitle", txtTxTitle.Text),
                    new MySql.Data.MySqlClient.MySqlParameter("@iToday", rdoTxToday.Checked?"Y":"N"),
                    new MySql.Data.MySqlClient.MySqlParameter("@iFlag", "N"),
                    new MySql.Data.MySqlClient.MySqlParameter("@iDays", spinValue),
                    new MySql.Data.MySqlClient.MySqlParameter("@iDoctor", docs),
                    new MySql.Data.MySqlClient.MySqlParameter("@iFilter", Newtonsoft.Json.JsonConvert.SerializeObject(arg)),
                    new MySql.Data.MySqlClient.MySqlParameter("@iUserID", iProCloud.Model.LoginInfo.UserID)
                };

                var updateKey = _CRM.ExecuteNonQuery(Name, "U", arg_);

                if (updateKey < 0)
                {
                    welroRen.Control.iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_ERRSVAE);
                }
                else
                {
                    welroRen.Control.iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_UPDATE);
                    mfnTxOpen();

                }


            }

            
        }

        private void mfnTxOpen()
        {
            var arg = new System.Collections.Generic.List<MySql.Data.MySqlClient.MySqlParameter>()
            {
                new MySql.Data.MySqlClient.MySqlParameter("@iGubun", "Treat"),
                new MySql.Data.MySqlClient.MySqlParameter("@iType", "U")
            };

            var dt = _CRM.ExecuteData(Name, "Q", arg);

            System.Data.DataTable convert = new System.Data.DataTable();
            convert.Columns.Add("Seq");
            convert.Columns.Add("Doctors");
            convert.Columns.Add("Title");
            convert.Columns.Add("UseToday");
            convert.Columns.Add("Date");
            convert.Columns.Add("Days");
            convert.Columns.Add("Filter");
            convert.Columns.Add("DataGubun");

            foreach (System.Data.DataRow row in dt.Rows)
            {
                System.Data.DataRow row_ = convert.NewRow();
                row_["Seq"] = row["Seq"];
                row_["Doctors"] = row["Doctors"];
                row_["Title"] = row["Title"];
                row_["UseToday"] = row["UseToday"];
                row_["Date"] = (row["UseToday"].ToString() == "Y") ? "당일" : row["Days"].ToString() + "일 후";
                row_["Days"] = row["Days"];
                row_["Filter"] = row["Filter"];
                row_["DataGubun"] = xtraTabControl2.SelectedTabPage.Text;
                convert.Rows.Add(row_);
            }


            grdCrmSetting.DataSource = convert;
        }

        /// <summary>
        /// Loads the focused treatment row. It rebuilds its filter list into TxTable and fills the
        /// title, doctor and timing editors.
        /// </summary>
        private void selectedTx()
        {
            if (grdCrmSettingView.DataRowCount < 1) return;

            System.Data.DataRow row = grdCrmSettingView.GetFocusedDataRow();

            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("Gubun");
            dt.Columns.Add("GubunName");
            dt.Columns.Add("Detail");

            

            var afterConvert = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<CrmFiltter>>(row["Filter"].ToString());

            for (int i = 0; i < afterConvert.Count; i++)
            {
                System.Data.DataRow row_ = dt.NewRow();
                row_["Gubun"] = afterConvert[i].Name;
                // Maps the entry code to a display name: "1000" gives "진료", "2000" gives "TX", and
                // any other code gives "Ortho".
                row_["GubunName"] = (afterConvert[i].Name=="1000")?"진료":(afterConvert[i].Name=="2000")?"TX":"Ortho";
                row_["Detail"] = afterConvert[i].Value;
                dt.Rows.Add(row_);
            }

            // Keeping the table in TxTable lets txClear empty the same rows that grdTx shows.
            TxTable = dt;
            grdTx.DataSource = TxTable;

            txtTxTitle.Text = row["Title"].ToString();
            // Removes the quotes that mfnTxSave added, so the bare code can select the combo item.
            cboTxDoc.DTSetComboCode((row["Doctors"].ToString()).Replace("'",""));

            if (row["UseToday"].ToString() == "Y")
            {
                rdoTxToday.Checked = true;
                // Same-day sets the spin editor to 1; the value is not sent on save while the
                // same-day radio stays checked.
                spinTx.EditValue = 1;
            }
            else
            {
                rdoTxAfter.Checked = true;
                spinTx.EditValue = row["Days"].ToString();
            }

            btnTxAdd.Text = "수정";
            
        }

        /// <summary>
        /// Resets the treatment editors and the entry picker. It empties TxTable and rebinds it so
        /// grdTx shows no entries, and it returns to insert mode.
        /// </summary>
        private void txClear()
        {
            txtTxTitle.Text = "";
            
            cboTxDoc.DTSetComboCode("");
            rdoTxToday.Checked = true;
            spinTx.EditValue = 1;
            cboTxGubun.DTSetComboIndex(0);
            txtTxGubunDetail.Text = "";
            TxTable.Rows.Clear();
            grdTx.DataSource = TxTable;
            btnTxAdd.Text = "추가";
        }

        /// <summary>
        /// Deletes the focused treatment record in the same way as mfnPlanDelete, then reloads the
        /// treatment list and clears the editors.
        /// </summary>
        private void mfnTxDelete()
        {
            if (grdCrmSettingView.FocusedRowHandle < 0) return;

            var arg = new System.Collections.Generic.List<MySql.Data.MySqlClient.MySqlParameter>()
            {
                new MySql.Data.MySqlClient.MySqlParameter("@iSeq", grdCrmSettingView.GetFocusedRowCellValue("Seq").ToString()),
                new MySql.Data.MySqlClient.MySqlParameter("@iUserID", iProCloud.Model.LoginInfo.UserID)
            };

            var deleteKey = _CRM.ExecuteNonQuery(Name, "D", arg);

            if (deleteKey < 0)
            {
                welroRen.Control.iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_ERRDEL);
            }
            else
            {
                welroRen.Control.iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_DELETE);
                mfnTxOpen();
                txClear();
            }
        }

        /// <summary>
        /// Queries the "Last" group. Date is left blank, since this group's timing lives inside its
        /// filter object instead of the UseToday and Days columns.
        /// </summary>
        private void mfnLastOpen()
        {
            var arg = new System.Collections.Generic.List<MySql.Data.MySqlClient.MySqlParameter>()
            {
                new MySql.Data.MySqlClient.MySqlParameter("@iGubun", "Last"),
                new MySql.Data.MySqlClient.MySqlParameter("@iType", "U")
            };

            var dt = _CRM.ExecuteData(Name, "Q", arg);

            System.Data.DataTable convert = new System.Data.DataTable();
            convert.Columns.Add("Seq");
            convert.Columns.Add("Doctors");
            convert.Columns.Add("Title");
            convert.Columns.Add("UseToday");
            convert.Columns.Add("Date");
            convert.Columns.Add("Days");
            convert.Columns.Add("Filter");
            convert.Columns.Add("DataGubun");

            foreach (System.Data.DataRow row in dt.Rows)
            {
                System.Data.DataRow row_ = convert.NewRow();
                row_["Seq"] = row["Seq"];
                row_["Doctors"] = row["Doctors"];
                row_["Title"] = row["Title"];
                row_["UseToday"] = row["UseToday"];
                row_["Date"] = "" ;
                row_["Days"] = row["Days"];
                row_["Filter"] = row["Filter"];
                row_["DataGubun"] = xtraTabControl2.SelectedTabPage.Text;
                convert.Rows.Add(row_);
            }


            grdCrmSetting.DataSource = convert;
        }

        /// <summary>
        /// Loads a last-visit setting, whose filter is one JSON object rather than a list. The
        /// object's fields fill the spin editors and the two grids.
        /// </summary>
        private void selectedLast()
        {
            if (grdCrmSettingView.DataRowCount < 1) return;

            System.Data.DataRow row = grdCrmSettingView.GetFocusedDataRow();

            var filter = Newtonsoft.Json.JsonConvert.DeserializeObject<CrmFiltterLast>(row["Filter"].ToString());

            // When deserialization yields null, the method returns before changing any editor, so
            // the previous values stay.
            if (filter == null) return;

            txtLastTitle.Text = row["Title"].ToString();
            spinLastInput.Text = filter.LastDay.ToString();
            spinLastInputDays.Text = filter.Days.ToString();

            // The Input and NoInput collections from the filter are bound directly as the grid
            // data sources, without being copied into a DataTable.
            grdInput.DataSource = filter.Input;
            grdNoInput.DataSource = filter.NoInput;
            btnLastSave.Text = "수정";
        }
    }
}
