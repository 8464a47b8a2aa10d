/*
 * Saves and loads CRM rule settings through the shared _CRM helper, which is always called with
 * the form's Name, a command code ("CU", "S", "U", "D" or "Q") and MySQL parameters. mfnCrmSave
 * writes the fixed category settings of one of two tab pages in a single batch. The App and Area
 * rule methods each follow the same cycle: an Open method fills grdCrmSetting, a select or clear
 * step loads or resets the editors, and a Save method inserts or updates a rule. Rule conditions
 * are stored as JSON lists of CrmFiltter or CrmFiltterArea objects. The button caption ("추가" or
 * "수정") is the only state that tells a Save method whether to insert a new rule or update the
 * focused grid row.
 */
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.ConstrainedExecution;
using System.Web;
using System.Windows.Forms;

namespace iProCloud.CRM.CRMSetting
{
    public partial class CreateCrmSetting : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Branches on the name of the selected page of xtraTabControl2, and only two page names
        /// are handled, so on any other page the method does nothing. Both branches send one "CU"
        /// call with an ArrayList of parameter arrays, show a message and call mfnCrmOpen only when
        /// the call succeeds.
        /// </summary>
        public void mfnCrmSave()
        {
            // Holds one MySqlParameter[] per setting row, so ExecuteNonQuery receives the whole
            // batch in a single call.
            ArrayList PArray = new ArrayList();

            if(xtraTabControl2.SelectedTabPage.Name == "xtraTabPage16")
            {
                // Each of the six names becomes one seven-slot parameter array, so this branch
                // always adds six entries to PArray.
                string[] Gubuns = { "New", "Recall", "Intro", "NoV", "Happy", "Voc" };

                for(int i =0; i< Gubuns.Length;i++)
                {
                    // The switch fills slots 0–4 and the code after it fills slots 5 and 6. Every
                    // name in Gubuns has a case, so the default branch is never reached with these
                    // values.
                    MySql.Data.MySqlClient.MySqlParameter[] Params = new MySql.Data.MySqlClient.MySqlParameter[7];

                    switch (Gubuns[i])
                    {
                        case "New":
                            //0.당일
                            Params[0] = new MySql.Data.MySqlClient.MySqlParameter("@iGubun", Gubuns[i]);
                            // When the "Y" radio is checked, iToday is "Y" and iDays is forced to
                            // "0", whatever the spin holds. For example, with rdoNew_Y unchecked
                            // and spinNew at 3, iToday is "N" and iDays is "3". The spin's
                            // EditValue must be non-null, because ToString is called on it.
                            Params[1] = new MySql.Data.MySqlClient.MySqlParameter("@iToday", rdoNew_Y.Checked == true ? "Y" : "N");
                            //1.다음방문
                            Params[2] = new MySql.Data.MySqlClient.MySqlParameter("@iDays", rdoNew_Y.Checked == true ? "0" : spinNew.EditValue.ToString());
                            Params[3] = new MySql.Data.MySqlClient.MySqlParameter("@iFlag", "N");
                            Params[4] = new MySql.Data.MySqlClient.MySqlParameter("@iValid", chkNew.Checked == true ? "Y" : "N");
                            break;
                        case "Recall":
                            Params[0] = new MySql.Data.MySqlClient.MySqlParameter("@iGubun", Gubuns[i]);
                            Params[1] = new MySql.Data.MySqlClient.MySqlParameter("@iToday", rdoRecall_Y.Checked == true ? "Y" : "N");
                            Params[2] = new MySql.Data.MySqlClient.MySqlParameter("@iDays", rdoRecall_Y.Checked == true ? "0" : spinRecall.EditValue.ToString());
                            Params[3] = new MySql.Data.MySqlClient.MySqlParameter("@iFlag", "N");
                            Params[4] = new MySql.Data.MySqlClient.MySqlParameter("@iValid", chkRecall.Checked == true ? "Y" : "N");
                            break;
                        case "Intro":
                            Params[0] = new MySql.Data.MySqlClient.MySqlParameter("@iGubun", Gubuns[i]);
                            Params[1] = new MySql.Data.MySqlClient.MySqlParameter("@iToday", rdoIntro_Y.Checked == true ? "Y" : "N");
                            Params[2] = new MySql.Data.MySqlClient.MySqlParameter("@iDays", rdoIntro_Y.Checked == true ? "0" : spinIntro.EditValue.ToString());
                            Params[3] = new MySql.Data.MySqlClient.MySqlParameter("@iFlag", "N");
                            Params[4] = new MySql.Data.MySqlClient.MySqlParameter("@iValid", chkIntro.Checked == true ? "Y" : "N");
                            break;
                        case "NoV":
                            Params[0] = new MySql.Data.MySqlClient.MySqlParameter("@iGubun", Gubuns[i]);
                            Params[1] = new MySql.Data.MySqlClient.MySqlParameter("@iToday", rdoNoV_Y.Checked == true ? "Y" : "N");
                            Params[2] = new MySql.Data.MySqlClient.MySqlParameter("@iDays", rdoNoV_Y.Checked == true ? "0" : spinNoV.EditValue.ToString());
                            // NoV is the only category that reads chkFlag; every other category
                            // sends "N".
                            Params[3] = new MySql.Data.MySqlClient.MySqlParameter("@iFlag", chkFlag.Checked == true ? "Y" : "N");
                            Params[4] = new MySql.Data.MySqlClient.MySqlParameter("@iValid", chkNoV.Checked == true ? "Y" : "N");
                            break;
                        case "Happy":
                            Params[0] = new MySql.Data.MySqlClient.MySqlParameter("@iGubun", Gubuns[i]);
                            // Happy and Voc have no day options, so only their enable check box is
                            // read and the day values are fixed at "N" and "0".
                            Params[1] = new MySql.Data.MySqlClient.MySqlParameter("@iToday", "N");
                            Params[2] = new MySql.Data.MySqlClient.MySqlParameter("@iDays", "0");
                            Params[3] = new MySql.Data.MySqlClient.MySqlParameter("@iFlag", "N");
                            Params[4] = new MySql.Data.MySqlClient.MySqlParameter("@iValid", chkHappy.Checked == true ? "Y" : "N");
                            break;
                        case "Voc":
                            Params[0] = new MySql.Data.MySqlClient.MySqlParameter("@iGubun", Gubuns[i]);
                            Params[1] = new MySql.Data.MySqlClient.MySqlParameter("@iToday", "N");
                            Params[2] = new MySql.Data.MySqlClient.MySqlParameter("@iDays", "0");
                            Params[3] = new MySql.Data.MySqlClient.MySqlParameter("@iFlag", "N");
                            Params[4] = new MySql.Data.MySqlClient.MySqlParameter("@iValid", chkVoc.Checked == true ? "Y" : "N");
                            break;
                        default:
                            break;
                    }

                    // The user ID and an empty filter are common to all six rows. Only the "Last"
                    // setting on the other page carries a filter.
                    Params[5] = new MySql.Data.MySqlClient.MySqlParameter("@iUserID", iProCloud.Model.LoginInfo.UserID);
                    Params[6] = new MySql.Data.MySqlClient.MySqlParameter("@iFilter", "");

                    PArray.Add(Params);
                }

                // Here a result of zero also counts as a failure, whereas the App and Area methods
                // fail only on a negative result.
                int result = _CRM.ExecuteNonQuery(this.Name, "CU", PArray);

                if (result <= 0)
                {
                    welroRen.Control.iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_ERRSVAE);
                }
                else
                {
                    welroRen.Control.iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_UPDATE);

                    mfnCrmOpen();
                }
            }
            else if(xtraTabControl2.SelectedTabPage.Name == "xtraTabPage28")
            {
                // The "Last" setting is a single array, so PArray holds exactly one entry in this
                // branch.
                MySql.Data.MySqlClient.MySqlParameter[] Params = new MySql.Data.MySqlClient.MySqlParameter[7];

                Params[0] = new MySql.Data.MySqlClient.MySqlParameter("@iGubun", "Last");
                Params[1] = new MySql.Data.MySqlClient.MySqlParameter("@iToday", "N");
                Params[2] = new MySql.Data.MySqlClient.MySqlParameter("@iDays", "0");
                Params[3] = new MySql.Data.MySqlClient.MySqlParameter("@iFlag", "N");
                Params[4] = new MySql.Data.MySqlClient.MySqlParameter("@iValid", chkLast.Checked == true ? "Y" : "N");

                Params[5] = new MySql.Data.MySqlClient.MySqlParameter("@iUserID", iProCloud.Model.LoginInfo.UserID);

                // The filter JSON is built only when chkLast is checked. Otherwise "@iFilter" is
                // an empty string, and spinLast, spinLastDays, chkNext and chkApptime are not sent
                // at all.
                if(chkLast.Checked == true)
                {
                    List<CrmFiltter> Filters = new List<CrmFiltter>();
                    // The index tests produce the fixed order LastDate, Days, Next, AppTime. The
                    // spin values are taken from Text, which is the displayed string, and not from
                    // EditValue.
                    for (int i = 0; i < 4; i++)
                    {
                        CrmFiltter Filter = new CrmFiltter();

                        if (i == 0)
                        {
                            Filter.Name = "LastDate";
                            Filter.Value = spinLast.Text;
                        }

                        if (i == 1)
                        {
                            Filter.Name = "Days";
                            Filter.Value = spinLastDays.Text;
                        }

                        if (i == 2)
                        {
                            Filter.Name = "Next";
                            Filter.Value = chkNext.Checked == true ? "Y" : "N";
                        }

                        if (i == 3)
                        {
                            Filter.Name = "AppTime";
                            Filter.Value = chkApptime.Checked == true ? "Y" : "N";
                        }

                        Filters.Add(Filter);
                    }

                    // JsonConvert serializes the four-entry list, so each entry keeps its Name and
                    // Value pair in the stored filter string.
                    Params[6] = new MySql.Data.MySqlClient.MySqlParameter("@iFilter", JsonConvert.SerializeObject(Filters));
                }
                else
                    Params[6] = new MySql.Data.MySqlClient.MySqlParameter("@iFilter", "");

                PArray.Add(Params);

                int result = _CRM.ExecuteNonQuery(this.Name, "CU", PArray);

                if (result <= 0)
                {
                    welroRen.Control.iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_ERRSVAE);
                }
                else
                {
                    welroRen.Control.iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_UPDATE);

                    mfnCrmOpen();
                }
            }
        }

        /// <summary>
        /// Resets the App editors to their defaults and sets btnAdd back to "추가", which returns
        /// mfnAppSave to insert mode. spinAfter is disabled, and spinBefore's Enabled state is left
        /// as it was.
        /// </summary>
        private void appClear()
        {
            txtTitle.Text = "";
            txtTodo.Text = "";
            cboTreatmentKind.DTSetComboIndex(0);
            cboDoc.SetEditValue(null);
            rdoBefore.Checked = true;
            spinBefore.EditValue = 1;
            spinAfter.EditValue = 1;
            spinAfter.Enabled = false;
            btnAdd.Text = "추가";
        }

        private void mfnAppSave()
        {
            // Nothing is saved while no doctor is selected, that is, when the combo's EditValue is
            // an empty string. EditValue must not be null here.
            if (cboDoc.EditValue.ToString() == "") return;

            List<CrmFiltter> Filters = new List<CrmFiltter>();
            string[] Ints = { "TreatmentKind", "Todo" };

            foreach (string Int in Ints)
            {
                CrmFiltter Filter = new CrmFiltter();
                Filter.Name = Int;

                Filter.Value = Int == "TreatmentKind" ? cboTreatmentKind.SearchCode : txtTodo.Text;

                Filters.Add(Filter);
            }

            // iDays is signed: 0 means same day, a negative value means days before and a positive
            // value means days after. For example, "before" with spinBefore at 3 builds "-3" and
            // gives -3, and "after" with spinAfter at 5 gives 5. mfnAppOpen and selectedApp read
            // this sign back.
            int iDays = rdoToday.Checked == true ? 0 : rdoBefore.Checked == true ? Convert.ToInt32("-" + spinBefore.EditValue.ToString()) : Convert.ToInt32(spinAfter.EditValue.ToString());
            // The comma-separated doctor selection is split and handed to DoctorArrayToString, and
            // its result is sent as "@iDoctor".
            string iDoc = DoctorArrayToString(cboDoc.EditValue.ToString().Split(','));

            // The button caption decides the action. "추가" inserts through command "S" with iGubun
            // "App" and iType "U". Any other caption updates through command "U", keyed by the
            // focused row's Seq.
            if (btnAdd.Text == "추가")
            {
                List<MySql.Data.MySqlClient.MySqlParameter> Params = new List<MySql.Data.MySqlClient.MySqlParameter>
                {
                    new MySql.Data.MySqlClient.MySqlParameter("@iGubun", "App"),
                    new MySql.Data.MySqlClient.MySqlParameter("@iType", "U"),       //Update/Insert Logic
                    new MySql.Data.MySqlClient.MySqlParameter("@iFlag", "N"),
                    new MySql.Data.MySqlClient.MySqlParameter("@iTitle", txtTitle.Text),
                    new MySql.Data.MySqlClient.MySqlParameter("@iToday", rdoToday.Checked == true ? "Y" : "N"),
                    new MySql.Data.MySqlClient.MySqlParameter("@iDays", iDays),
                    new MySql.Data.MySqlClient.MySqlParameter("@iDoctor", iDoc),
                    new MySql.Data.MySqlClient.MySqlParameter("@iFilter", JsonConvert.SerializeObject(Filters)),
                    new MySql.Data.MySqlClient.MySqlParameter("@iUserID", iProCloud.Model.LoginInfo.UserID)
                };

                int result = _CRM.ExecuteNonQuery(this.Name, "S", Params);

                // Only a negative result counts as a failure, so a result of zero is reported as a
                // successful insert.
                if (result < 0)
                {
                    welroRen.Control.iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_ERRSVAE);
                }
                else
                {
                    welroRen.Control.iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_INSERT);

                    // After an insert the list is reloaded and then the editors are cleared, which
                    // puts the caption back to "추가" so that the next save inserts again.
                    mfnAppOpen();
                    appClear();
                }
            }
            else
            {
                // The update identifies the rule only by the Seq of the focused grid row and does
                // not send iGubun or iType. The focused row must therefore be the rule that
                // selectedApp loaded.
                List<MySql.Data.MySqlClient.MySqlParameter> Params = new List<MySql.Data.MySqlClient.MySqlParameter>
                {
                    new MySql.Data.MySqlClient.MySqlParameter("@iSeq", grdCrmSettingView.GetFocusedRowCellValue("Seq").ToString()),
                    new MySql.Data.MySqlClient.MySqlParameter("@iTitle", txtTitle.Text),
                    new MySql.Data.MySqlClient.MySqlParameter("@iToday", rdoToday.Checked == true ? "Y" : "N"),
                    new MySql.Data.MySqlClient.MySqlParameter("@iFlag", "N"),
                    new MySql.Data.MySqlClient.MySqlParameter("@iDays", iDays),
                    new MySql.Data.MySqlClient.MySqlParameter("@iDoctor", iDoc),
                    new MySql.Data.MySqlClient.MySqlParameter("@iFilter", JsonConvert.SerializeObject(Filters)),
                    new MySql.Data.MySqlClient.MySqlParameter("@iUserID", iProCloud.Model.LoginInfo.UserID)
                };

                int result = _CRM.ExecuteNonQuery(this.Name, "U", Params);

                if (result < 0)
                {
                    welroRen.Control.iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_ERRSVAE);
                }
                else
                {
                    welroRen.Control.iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_UPDATE);

                    // After an update the editors are not cleared, so the caption stays "수정" and a
                    // further save updates the same focused row again.
                    mfnAppOpen();
                }
            }
        }

        private void mfnAppDelete()
        {
            // A negative focused-row handle means no data row is focused, so nothing is deleted.
            if (grdCrmSettingView.FocusedRowHandle < 0) return;

            List<MySql.Data.MySqlClient.MySqlParameter> Params = new List<MySql.Data.MySqlClient.MySqlParameter>
            {
                new MySql.Data.MySqlClient.MySqlParameter("@iSeq", grdCrmSettingView.GetFocusedRowCellValue("Seq").ToString()),
                new MySql.Data.MySqlClient.MySqlParameter("@iUserID", iProCloud.Model.LoginInfo.UserID)
            };

            int result = _CRM.ExecuteNonQuery(this.Name, "D", Params);

            if (result < 0)
            {
                welroRen.Control.iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_ERRDEL);
            }
            else
            {
                welroRen.Control.iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_DELETE);

                // The reload and clear run even if the deleted rule was being edited, so the
                // editor always returns to insert mode.
                mfnAppOpen();
                appClear();
            }
        }

        /// <summary>
        /// Queries the App rules with command "Q" and reshapes each returned row into a new
        /// string-column DataTable that becomes the grid's source.
        /// </summary>
        private void mfnAppOpen()
        {
            List<MySql.Data.MySqlClient.MySqlParameter> Params = new List<MySql.Data.MySqlClient.MySqlParameter>
            {
                new MySql.Data.MySqlClient.MySqlParameter("@iGubun", "App"),
                new MySql.Data.MySqlClient.MySqlParameter("@iType", "U")
            };

            DataTable result = _CRM.ExecuteData(this.Name, "Q", Params);

            DataTable dt = new DataTable();
            dt.Columns.Add("Seq");
            dt.Columns.Add("Doctors");
            dt.Columns.Add("DataGubun");
            dt.Columns.Add("DataCode");
            dt.Columns.Add("Title");
            dt.Columns.Add("UseToday");
            dt.Columns.Add("Date");
            dt.Columns.Add("Days");
            dt.Columns.Add("Detail");
            dt.Columns.Add("Filter");

            foreach (DataRow dr in result.Rows)
            {
                string DataCode = "";
                string Detail = "";

                List<CrmFiltter> Filters = new List<CrmFiltter>();
                Filters = JsonConvert.DeserializeObject<List<CrmFiltter>>(dr["Filter"].ToString());

                DataCode = Filters.Where(f => f.Name == "TreatmentKind").First().Value;
                Detail = Filters.Where(f => f.Name == "Todo").First().Value;

                DataRow dr1 = dt.NewRow();
                dr1["Seq"] = dr["Seq"];
                dr1["Doctors"] = dr["Doctors"];
                // DataGubun is not read from the query; it is the caption of the currently
                // selected tab page.
                dr1["DataGubun"] = xtraTabControl2.SelectedTabPage.Text;
                dr1["DataCode"] = DataCode;
                dr1["Title"] = dr["Title"];
                dr1["UseToday"] = dr["UseToday"];
                // Builds the display label from the sign of Days. UseToday "Y" gives "당일", and 5
                // gives "5일 후". A value of -3 has its leading minus trimmed and gives "3일 전", and
                // 0 with UseToday "N" gives "0일 전".
                dr1["Date"] = dr["UseToday"].ToString() == "Y" ? "당일" : Convert.ToInt32(dr["Days"]) > 0 ? dr["Days"].ToString() + "일 후" : dr["Days"].ToString().TrimStart('-') + "일 전";
                dr1["Days"] = dr["Days"];
                dr1["Detail"] = Detail;
                dr1["Filter"] = dr["Filter"];
                dt.Rows.Add(dr1);
            }

            grdCrmSetting.DataSource = dt;
        }

        private void selectedApp()
        {
            // Returns when the grid has no data rows, so GetFocusedDataRow is only called when a
            // row can exist.
            if (grdCrmSettingView.DataRowCount < 1) return;

            // Reads the "Detail" and "DataCode" columns, which exist only in the table that
            // mfnAppOpen builds. This method therefore expects the grid to hold App rows.
            DataRow dr = (DataRow)grdCrmSettingView.GetFocusedDataRow();

            txtTitle.Text = dr["Title"].ToString();
            txtTodo.Text = dr["Detail"].ToString();
            cboTreatmentKind.DTSetComboCode(dr["DataCode"].ToString());

            // Quotes and spaces are stripped before the value goes back into the doctor combo. For
            // example, "'D1', 'D2'" becomes "D1,D2".
            string Doctors = dr["Doctors"].ToString().Replace("'", "").Replace(" ", "").Trim();
            cboDoc.SetEditValue(Doctors);

            if(dr["UseToday"].ToString() == "Y")
            {
                rdoToday.Checked = true;

                spinBefore.EditValue = 1;
                spinBefore.Enabled = false;
                spinAfter.EditValue = 1;
                spinAfter.Enabled = false;
            }
            else
            {
                // A positive Days value selects "after". Zero or a negative value selects
                // "before", with the minus trimmed for the spin, so -3 shows as 3 and reverses
                // what mfnAppSave stored.
                if (Convert.ToInt32(dr["Days"].ToString()) > 0)
                {
                    rdoAfter.Checked = true;

                    spinBefore.EditValue = 1;
                    spinBefore.Enabled = false;

                    spinAfter.EditValue = dr["Days"].ToString();
                }
                else
                {
                    rdoBefore.Checked = true;

                    spinBefore.EditValue = dr["Days"].ToString().TrimStart('-');
                    spinAfter.EditValue = 1;
                    spinAfter.Enabled = false;
                }
            }

            // Changing the caption to "수정" switches mfnAppSave to update mode for this focused row
            // until appClear runs.
            btnAdd.Text = "수정";
        }

        private void mfnAreaSave()
        {
            // Nothing is saved without a doctor selection or without at least one area row in
            // grdAreaView.
            if (cboAreaDoc.EditValue.ToString() == "" || grdAreaView.RowCount < 1) return;

            List<CrmFiltterArea> Filters = new List<CrmFiltterArea>();

            // Every row of grdArea's bound DataTable becomes one area filter. The source column is
            // spelled "Bdnm" while the property is BdNm.
            foreach (DataRow dr in ((DataTable)grdArea.DataSource).Rows)
            {
                CrmFiltterArea Filter = new CrmFiltterArea();
                Filter.Si = dr["Si"].ToString();
                Filter.Gu = dr["Gu"].ToString();
                Filter.Dong = dr["Dong"].ToString();
                Filter.BdNm = dr["Bdnm"].ToString();

                Filters.Add(Filter);
            }

            // Area days are never negative: 0 for same day, otherwise the spin value. This matches
            // mfnAreaOpen, which labels every non-same-day rule as days after.
            int iDays = rdoAreaToday.Checked == true ? 0 : Convert.ToInt32(spinArea.EditValue.ToString());

            string iDoc = DoctorArrayToString(cboAreaDoc.EditValue.ToString().Split(','));

            // As in mfnAppSave, btnAreaSave's caption chooses between insert ("S") and update
            // ("U"). In both paths iFlag comes from rdoArea_Y.
            if (btnAreaSave.Text == "추가")
            {
                List<MySql.Data.MySqlClient.MySqlParameter> Params = new List<MySql.Data.MySqlClient.MySqlParameter>
                {
                    new MySql.Data.MySqlClient.MySqlParameter("@iGubun", "Area"),
                    new MySql.Data.MySqlClient.MySqlParameter("@iType", "U"),       //Update/Insert Logic
                    new MySql.Data.MySqlClient.MySqlParameter("@iFlag", rdoArea_Y.Checked == true ? "Y" : "N"),
                    new MySql.Data.MySqlClient.MySqlParameter("@iTitle", txtAreaTitle.Text),
                    new MySql.Data.MySqlClient.MySqlParameter("@iToday", rdoAreaToday.Checked == true ? "Y" : "N"),
                    new MySql.Data.MySqlClient.MySqlParameter("@iDays", iDays),
                    new MySql.Data.MySqlClient.MySqlParameter("@iDoctor", iDoc),
                    new MySql.Data.MySqlClient.MySqlParameter("@iFilter", JsonConvert.SerializeObject(Filters)),
                    new MySql.Data.MySqlClient.MySqlParameter("@iUserID", iProCloud.Model.LoginInfo.UserID)
                };

                int result = _CRM.ExecuteNonQuery(this.Name, "S", Params);

                if (result < 0)
                {
                    welroRen.Control.iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_ERRSVAE);
                }
                else
                {
                    welroRen.Control.iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_INSERT);

                    mfnAreaOpen();
                    areaClear();
                }
            }
            else
            {
                // The Seq comes from grdCrmSettingView, the grid shared with the App rules, which
                // mfnAreaOpen fills with Area rows.
                List<MySql.Data.MySqlClient.MySqlParameter> Params = new List<MySql.Data.MySqlClient.MySqlParameter>
                {
                    new MySql.Data.MySqlClient.MySqlParameter("@iSeq", grdCrmSettingView.GetFocusedRowCellValue("Seq").ToString()),
                    new MySql.Data.MySqlClient.MySqlParameter("@iTitle", txtAreaTitle.Text),
                    new MySql.Data.MySqlClient.MySqlParameter("@iFlag", rdoArea_Y.Checked == true ? "Y" : "N"),
                    new MySql.Data.MySqlClient.MySqlParameter("@iToday", rdoAreaToday.Checked == true ? "Y" : "N"),
                    new MySql.Data.MySqlClient.MySqlParameter("@iDays", iDays),
                    new MySql.Data.MySqlClient.MySqlParameter("@iDoctor", iDoc),
                    new MySql.Data.MySqlClient.MySqlParameter("@iFilter", JsonConvert.SerializeObject(Filters)),
                    new MySql.Data.MySqlClient.MySqlParameter("@iUserID", iProCloud.Model.LoginInfo.UserID)
                };

                int result = _CRM.ExecuteNonQuery(this.Name, "U", Params);

                if (result < 0)
                {
                    welroRen.Control.iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_ERRSVAE);
                }
                else
                {
                    welroRen.Control.iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_UPDATE);

                    mfnAreaOpen();
                }
            }
        }

        /// <summary>
        /// Queries the Area rules with command "Q" and builds a display table for the shared grid.
        /// Unlike mfnAppOpen, it does not parse the Filter JSON.
        /// </summary>
        private void mfnAreaOpen()
        {
            List<MySql.Data.MySqlClient.MySqlParameter> Params = new List<MySql.Data.MySqlClient.MySqlParameter>
            {
                new MySql.Data.MySqlClient.MySqlParameter("@iGubun", "Area"),
                new MySql.Data.MySqlClient.MySqlParameter("@iType", "U")
            };

            DataTable result = _CRM.ExecuteData(this.Name, "Q", Params);

            DataTable dt = new DataTable();
            dt.Columns.Add("Seq");
            dt.Columns.Add("Doctors");
            dt.Columns.Add("Title");
            dt.Columns.Add("Flag");
            dt.Columns.Add("UseToday");
            dt.Columns.Add("Date");
            dt.Columns.Add("Days");
            dt.Columns.Add("Filter");
            dt.Columns.Add("DataGubun");

            foreach (DataRow dr in result.Rows)
            {
                DataRow dr1 = dt.NewRow();
                dr1["Seq"] = dr["Seq"];
                dr1["Doctors"] = dr["Doctors"];
                // The query's "Flag1" column is shown in the grid's "Flag" column.
                dr1["Flag"] = dr["Flag1"];
                dr1["Title"] = dr["Title"];
                dr1["UseToday"] = dr["UseToday"];
                // For example, UseToday "N" with Days 7 gives "7일 후". No "일 전" label is produced
                // here.
                dr1["Date"] = dr["UseToday"].ToString() == "Y" ? "당일" : dr["Days"].ToString() + "일 후";
                dr1["Days"] = dr["Days"];
                dr1["Filter"] = dr["Filter"];
                // As in mfnAppOpen, DataGubun is the caption of the selected tab page.
                dr1["DataGubun"] = xtraTabControl2.SelectedTabPage.Text;
                dt.Rows.Add(dr1);
            }

            grdCrmSetting.DataSource = dt;
        }

        private void mfnAreaDelete()
        {
            // Does nothing unless a grid row is focused. The Seq is read from the shared grid, so
            // the focused row must be an Area rule.
            if (grdCrmSettingView.FocusedRowHandle < 0) return;

            List<MySql.Data.MySqlClient.MySqlParameter> Params = new List<MySql.Data.MySqlClient.MySqlParameter>
            {
                new MySql.Data.MySqlClient.MySqlParameter("@iSeq", grdCrmSettingView.GetFocusedRowCellValue("Seq").ToString()),
                new MySql.Data.MySqlClient.MySqlParameter("@iUserID", iProCloud.Model.LoginInfo.UserID)
            };

            int result = _CRM.ExecuteNonQuery(this.Name, "D", Params);

            if (result < 0)
            {
                welroRen.Control.iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_ERRDEL);
            }
            else
            {
                welroRen.Control.iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_DELETE);

                // On success the Area list is reloaded and then areaClear runs.
                mfnAreaOpen();
                areaClear();
            }
        }
    }
}
