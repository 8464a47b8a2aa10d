/*
 * Event handlers for a dated price-code settings form. Each database call goes through
 * _dbGalreriaSetting with the form's Name and a short command string (NI, NU, T, NL, C, NMD, ND,
 * CD, AU). Results are logged with Main.MakeWorkLog, where 1000 marks an add, 1001 a change and
 * 1002 a deletion. Two non-insured code editors share one save and one point-delete path, chosen
 * by the "N2" flag or the sender's name. After a write, the grids are refreshed by reloading lists
 * or by calling focus-changed handlers directly. In SearchMode, a double-click hands the picked
 * row back to the caller through Tag and DialogResult.
 */
namespace iProCloud.GALRERIA
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using iProCloud.Model;
    using iProCloud.Properties;
    using iProCloud.Util;
    using velbeVex;
    using welroRen.Control;
    using static welroRen.VariableMgr;
    using MySql.Data.MySqlClient;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Web;
    using System.Windows.Forms;
    using Message = welroRen.VariableMgr.Message;

    public partial class CreateSugaSetting : XtraForm
    {
        /// <summary>
        /// Saves one non-insured code from either editor set: "N2" picks the second set (txtNCode2,
        /// txtNName2, …) and any other value picks the first. The same parameter list is sent
        /// whether the call inserts or updates.
        /// </summary>
        private void mfnNonInsSave(string gubun = "")
        {
            string code = string.Empty;
            string name = string.Empty;
            string date = string.Empty;
            string price = string.Empty;

            bool isModify = false;
            // True when the chosen set's code box already holds a code. An empty code means a new
            // record.
            isModify = gubun.Equals("N2") ? txtNCode2.Text.Equals("") ? false : true : txtNCode.Text.Equals("") ? false : true;

            List<MySqlParameter> param = new List<MySqlParameter> {

                new MySqlParameter("@iCode"     , gubun.Equals("N2") ? txtNCode2.Text : txtNCode.Text),
                new MySqlParameter("@iName"     , gubun.Equals("N2") ? txtNName2.Text :  txtNName.Text),
                new MySqlParameter("@iApplyDate", gubun.Equals("N2") ? dteNonInsDate2.Text.Replace("-", "") : dteNonInsDate.Text.Replace("-", "")),
                new MySqlParameter("@iPrice" , gubun.Equals("N2") ? txtNonPrice2.Text.Replace(",", "") :  txtNonPrice.Text.Replace(",", "")),
                new MySqlParameter("@iClause" , gubun.Equals("N2") ? cboClause2.SearchCode :  cboClause.SearchCode),
                new MySqlParameter("@iInsuranceDiv" , gubun.Equals("N2") ? "" :  (cboInsuranceDiv.EditValue.ToString() == "행위" ? "1" :  (cboInsuranceDiv.EditValue.ToString() == "약제" ? "2" : "3"))),
                new MySqlParameter("@iCalcFlag" , gubun.Equals("N2") ? cboCalcFlagN2.SearchCode :  cboCalcFlagN.SearchCode),
                new MySqlParameter("@iUserId" , LoginInfo.UserID),
                new MySqlParameter("@iStandardCode" , gubun.Equals("N2") ? "" : txtStCode.Text),
                new MySqlParameter("@iGubun" , gubun.Equals("N2") ? "" : cboGubun.SearchCode),
                new MySqlParameter("@iAddTreat" , gubun.Equals("N2") ? cboNAddTreat2.SearchCode : cboNAddTreat.SearchCode),

                new MySqlParameter("@iVatFlag" , gubun.Equals("N2") ? (chkVatFlag2.Checked ? "Y" : "") :  (chkVatFlag.Checked ? "Y" : "")),
                new MySqlParameter("@iReceiptFlag" , gubun.Equals("N2") ? cboR01_2.SearchCode: cboR01.SearchCode),
                new MySqlParameter("@iSingoFlag" , gubun.Equals("N2") ? (chkSingo2.Checked ? "Y" : "N") :  (chkSingo.Checked ? "Y" : "N"))
            };

            // Both result holders start out neutral (0 and an empty table), so the success test
            // below works whichever of the two calls actually ran.
            int result = 0;
            DataTable dt = new DataTable();

            // The second set only ever updates. The first set inserts with "NI" when its code box
            // is blank and updates with "NU" otherwise.
            if (gubun.Equals("N2"))
            {
                result = _dbGalreriaSetting.ExecuteNonQuery(Name, "NU", param);
            }
            else
            {
                // ExecuteData is used for the insert because the first cell of its returned table
                // holds the new code, which is copied into txtNCode below.
                if (string.IsNullOrWhiteSpace(txtNCode.Text))
                    dt = _dbGalreriaSetting.ExecuteData(Name, "NI", param);
                else
                    result = _dbGalreriaSetting.ExecuteNonQuery(Name, "NU", param);
            }

            // Success is either a positive affected-row count from an update or at least one
            // returned row from an insert.
            if (result > 0 || dt.Rows.Count > 0)
            {
                // The log is written before the new code is copied back into txtNCode, so an
                // insert is logged with kind 1000 and the code text as it stood before the save.
                Main.MakeWorkLog(Text, "", "", "비급여 수가" + (isModify ? "수정" : "추가"), gubun.Equals("N2") ? txtNCode2.Text.Equals("") ? 1000 : 1001 : txtNCode.Text.Equals("") ? 1000 : 1001,0, gubun.Equals("N2")? txtNCode2.Text: txtNCode.Text);

                if (!isModify && dt.Rows.Count > 0) txtNCode.Text = dt.Rows[0][0].ToString();

                // Reads the previous tooth mark from the focused row of the matching master grid.
                // That grid needs a focused row whose ToothMark cell is not null.
                string preToothMark = gubun.Equals("N2") ? grdNonInsView2.GetFocusedRowCellValue("ToothMark").ToString() : grdNonInsView.GetFocusedRowCellValue("ToothMark").ToString();
                if (!preToothMark.Equals(gubun.Equals("N2") ? txtNCode2.Text : txtNCode.Text))
                {
                    bool isRun = true;
                    if (isModify)
                    {
                        int preToothColor = gubun.Equals("N2") ? Convert.ToInt32(grdNonInsView2.GetFocusedRowCellValue("ToothColor")) : Convert.ToInt32(grdNonInsView.GetFocusedRowCellValue("ToothColor"));
                        if (preToothMark.Equals(gubun.Equals("N2") ? txtNCode2.Text : txtNCode.Text) && preToothColor.Equals(gubun.Equals("N2") ? lblNColor2.BackColor.ToArgb() : lblAColor.BackColor.ToArgb()))
                            isRun = false;
                    }

                    if (isRun)
                    {
                        // The "T" command stores the tooth-mark text and the label's background
                        // colour as an ARGB integer for the code.
                        param = new List<MySqlParameter> {

                        new MySqlParameter("@iCode" , gubun.Equals("N2") ? txtNCode2.Text : txtNCode.Text),
                        new MySqlParameter("@iToothMark" , gubun.Equals("N2") ? txtNTooth2.Text : txtNTooth.Text),
                        new MySqlParameter("@iToothColor" , gubun.Equals("N2") ? lblNColor2.BackColor.ToArgb() : lblNColor.BackColor.ToArgb()),
                        new MySqlParameter("@iUserID" , LoginInfo.UserID)
                    };

                        _dbGalreriaSetting.ExecuteNonQuery(Name, "T", param);

                        Main.MakeWorkLog(Text, "", "", "비급여 수가 치식표시 ", 1001,0, gubun.Equals("N2") ? txtNCode2.Text : txtNCode.Text);
                    }
                }

                // On success the global non-insured table is reloaded with "NL", the local lists
                // are rebuilt, both grids are rebound, and the current filter is reapplied so the
                // grids show the saved row.
                iProMessageBox.Show(Message.MESSAGE_INSERT, "비보험추가", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                velbeVex.ItemProperty.InsDataSet._dtNonIns = _dbGalreriaSetting.ExecuteData(Name, "NL", null);
                nonInsList();
                grdNonIns.DataSource = dtNonIns;
                grdNonIns2.DataSource = dtNonIns2;
                applyNonInsFilter();
            }
        }

        /// <summary>
        /// Saves one dated price for the code in txtCCode with the "C" command. Whether this counts
        /// as a change or an add is only used for the log text.
        /// </summary>
        private void mfnCarInsSave()
        {
            bool isModify = false;

            DataTable dt = (DataTable)grdCarD.DataSource;
            // Counts as a change when the detail grid's bound table already has a row whose
            // ApplyDate equals the date text exactly as shown, dashes included.
            isModify = dt.Select("ApplyDate = '" + dteCarDate.Text + "'").Length == 0 ? false : true;

            // The work log is written before the save, so it is recorded even if the "C" command
            // affects no rows.
            Main.MakeWorkLog(Text, "", "", "자동차보험 수가" + (isModify ? "수정" : "추가"), txtCCode.Text.Equals("") ? 1000 : 1001, 0, txtCCode.Text + ", "+ dteCarDate.Text);


            List<MySqlParameter> param = new List<MySqlParameter> {
                new MySqlParameter("@iCode" , txtCCode.Text),
                new MySqlParameter("@iApplyDate" , dteCarDate.Text.Replace("-", "")),
                new MySqlParameter("@iPrice" , txtCarPrice.Text.Replace(",", "")),
                new MySqlParameter("@iCalcFlag" , cboCalcFlagCar.SearchCode),
                new MySqlParameter("@iUserID" , LoginInfo.UserID)
            };

            int result = _dbGalreriaSetting.ExecuteNonQuery(Name, "C", param);
            if (result > 0)
            {
                iProMessageBox.Show(Message.MESSAGE_INSERT, "자동차보험추가", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                // Builds a synthetic focus-change event (previous handle int.MinValue, current
                // handle the focused car row) and passes it to the shared
                // grdActView_FocusedRowChanged handler with grdCarView as sender, so the car
                // detail grid is reloaded.
                FocusedRowChangedEventArgs ee = new FocusedRowChangedEventArgs(int.MinValue, grdCarView.FocusedRowHandle);
                grdActView_FocusedRowChanged(grdCarView, ee);
            }
        }

        /// <summary>
        /// Deletes the whole non-insured code shown in the first editor set with "NMD" after an
        /// OK/Cancel prompt. Only the first grid is rebound afterwards.
        /// </summary>
        private void btnNDelete_Click(object sender, EventArgs e)
        {
            // Only an explicit Cancel stops the delete.
            if (iProMessageBox.Show("선택한 비보험 수가 '" + txtNName.Text + "(" + txtNCode.Text + ")'를 삭제하시겠습니까?" + Environment.NewLine + "삭제한 데이터는 복구할 수 없습니다.", "수가설정", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.Cancel) return;

            List<MySqlParameter> param = new List<MySqlParameter> {
                new MySqlParameter("@iCode" , txtNCode.Text),
                new MySqlParameter("@iUserId" , LoginInfo.UserID)
            };

            int result = 0;
            result = _dbGalreriaSetting.ExecuteNonQuery(Name, "NMD", param);
            if (result > 0)
            {
                iProMessageBox.Show(Message.MESSAGE_DELETE, "비보험삭제", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                nonInsList();
                grdNonIns.DataSource = dtNonIns;
                applyNonInsFilter();
            }
        }

        /// <summary>
        /// One handler serves two buttons. A sender named "btnNTimeDelete" deletes the dated point
        /// shown in the first editor set, and any other sender uses the second set.
        /// </summary>
        private void btnNTimeDelete_Click(object sender, EventArgs e)
        {
            if (iProMessageBox.Show("'" + (((SimpleButton)sender).Name.Equals("btnNTimeDelete") ? txtNName.Text : txtNName2.Text) +  "' 의 현재시점을  삭제하시겠습니까?" + Environment.NewLine + "삭제한 데이터는 복구할 수 없습니다.", "수가설정", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.No) return;

            string code = ((SimpleButton)sender).Name == "btnNTimeDelete" ? txtNCode.Text : txtNCode2.Text;
            // Dates are sent as digits only, for example "2024-01-05" becomes "20240105", which
            // matches how the save methods send @iApplyDate.
            string date = ((SimpleButton)sender).Name == "btnNTimeDelete" ? dteNonInsDate.Text.Replace("-", "") : dteNonInsDate2.Text.Replace("-", "");

            List<MySqlParameter> param = new List<MySqlParameter> {
                new MySqlParameter("@iCode" , code),
                new MySqlParameter("@iApplyDate" , date),
                new MySqlParameter("@iUserId" , LoginInfo.UserID)
            };

            int result = 0;
            result = _dbGalreriaSetting.ExecuteNonQuery(Name, "ND", param);
            if (result > 0)
            {
                iProMessageBox.Show(Message.MESSAGE_DELETE, "비보험시점삭제", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                Main.MakeWorkLog(Text, "", "", "비급여 수가 시점 삭제", 1002, 0, code);
                // The grid is updated locally instead of reloaded. The selected detail row is
                // removed, and the master row's Price cell takes the price of the first remaining
                // detail row, or "0" when none remain. Only the grid cell changes here; nothing is
                // written back to the database.
                if (((SimpleButton)sender).Name == "btnNTimeDelete")
                {
                    grdNonInsDetailView.DeleteSelectedRows();
                    if (grdNonInsDetailView.RowCount > 0) grdNonInsView.SetFocusedRowCellValue("Price", grdNonInsDetailView.GetRowCellValue(0, "Price").ToString());
                    else grdNonInsView.SetFocusedRowCellValue("Price", "0");
                }
                else
                {
                    gridView17.DeleteSelectedRows();
                    if (gridView17.RowCount > 0) grdNonInsView2.SetFocusedRowCellValue("Price", gridView17.GetRowCellValue(0, "Price").ToString());
                    else grdNonInsView2.SetFocusedRowCellValue("Price", "0");
                }
            }
        }

        /// <summary>
        /// Deletes the car-insurance price point for the shown code and date with "CD", then
        /// refreshes the detail area locally.
        /// </summary>
        private void btnCTimeDelete_Click(object sender, EventArgs e)
        {
            if (iProMessageBox.Show(txtCName.Text + "의 " + dteCarDate.Text + "시점을 삭제하시겠습니까?" + Environment.NewLine + "삭제한 데이터는 복구할 수 없습니다.", "전체삭제", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.No) return;

            List<MySqlParameter> param = new List<MySqlParameter> {
                new MySqlParameter("@iCode" , txtCCode.Text),
                new MySqlParameter("@iApplyDate" , dteCarDate.Text.Replace("-", "")),
                new MySqlParameter("@iUserId" , LoginInfo.UserID)
            };

            int result = 0;
            result = _dbGalreriaSetting.ExecuteNonQuery(Name, "CD", param);
            if (result > 0)
            {
                iProMessageBox.Show(Message.MESSAGE_DELETE, "자보시점삭제", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                Main.MakeWorkLog(Text, "", "", "자보 수가 시점 삭제", 1002, 0, txtCCode.Text + ", " + dteCarDate.Text);

                // If detail rows remain, the handler for row 0 is called directly so the editors
                // show that point. When the last point is gone, the editors are reset through
                // btnCNew_Click with null arguments.
                grdCarDetailView.DeleteSelectedRows();
                if (grdCarDetailView.RowCount > 0)
                {
                    FocusedRowChangedEventArgs E = new FocusedRowChangedEventArgs(int.MinValue, 0);
                    grdCarDetailView_FocusedRowChanged(grdCarDetailView, E);
                }
                else btnCNew_Click(null, null);
            }
        }

        private void CreateSugaSetting_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only active in SearchMode. The picked row goes back to the caller as a string array in
        /// Tag: name, code and a kind digit, plus a product code on the tab at index 2.
        /// </summary>
        private void grid_DoubleClick(object sender, EventArgs e)
        {
            if (SearchMode)
            {
                // The array gets a fourth slot only for the tab at index 2, which is the only case
                // that fills rowData[3].
                string[] rowData = new string[tabMain.SelectedTabPageIndex == 2 ? 4 : 3];
                switch (tabMain.SelectedTabPageIndex)
                {
                    //0 : 행위, 1 : 재료, 2 : 약제, 3 : 자보, 4 : 산정특례, 5 : 자주수가
                    case 0:
                        // Each case returns without closing the form when its grid has no focused
                        // data row (negative handle). Kind digits: tabs 0, 3, 4 and 5 give "1",
                        // tab 1 gives "3", tab 2 gives "2", and tabs 6 and 7 give "4".
                        if (grdActView.FocusedRowHandle < 0) return;
                        rowData[0] = grdActView.GetFocusedRowCellValue("Name").ToString();
                        rowData[1] = grdActView.GetFocusedRowCellValue("Code").ToString();
                        rowData[2] = "1";
                        break;
                    case 1:
                        if (grdMaterialView.FocusedRowHandle < 0) return;
                        rowData[0] = grdMaterialView.GetFocusedRowCellValue("Name").ToString();
                        rowData[1] = grdMaterialView.GetFocusedRowCellValue("Code").ToString();
                        rowData[2] = "3";
                        break;
                    case 2:
                        if (grdMedicineView.FocusedRowHandle < 0) return;
                        rowData[0] = grdMedicineView.GetFocusedRowCellValue("Name").ToString();
                        rowData[1] = grdMedicineView.GetFocusedRowCellValue("Code").ToString();
                        rowData[2] = "2";
                        rowData[3] = grdMedicineView.GetFocusedRowCellValue("ProductCode").ToString();
                        break;
                    case 3:
                        if (grdCarView.FocusedRowHandle < 0) return;
                        rowData[0] = grdCarView.GetFocusedRowCellValue("Name").ToString();
                        rowData[1] = grdCarView.GetFocusedRowCellValue("Code").ToString();
                        rowData[2] = "1";
                        break;
                    case 4:
                        if (grdIndView.FocusedRowHandle < 0) return;
                        rowData[0] = grdIndView.GetFocusedRowCellValue("Name").ToString();
                        rowData[1] = grdIndView.GetFocusedRowCellValue("Code").ToString();
                        rowData[2] = "1";
                        break;
                    case 5:
                        if (grdActView3.FocusedRowHandle < 0) return;
                        rowData[0] = grdActView3.GetFocusedRowCellValue("Name").ToString();
                        rowData[1] = grdActView3.GetFocusedRowCellValue("Code").ToString();
                        rowData[2] = "1";
                        break;
                    case 6:
                        // This case checks the detail grid's focus but reads name and code from
                        // the focused row of the master grid grdNonInsView.
                        if (grdNonInsDetailView.FocusedRowHandle < 0) return;
                        rowData[0] = grdNonInsView.GetFocusedRowCellValue("Name").ToString();
                        rowData[1] = grdNonInsView.GetFocusedRowCellValue("Code").ToString();
                        rowData[2] = "4";
                        break;
                    case 7:
                        if (grdNonInsView2.FocusedRowHandle < 0) return;
                        rowData[0] = grdNonInsView2.GetFocusedRowCellValue("Name").ToString();
                        rowData[1] = grdNonInsView2.GetFocusedRowCellValue("Code").ToString();
                        rowData[2] = "4";
                        break;
                }

                // rowData[0] stays null only when the tab index matched no case, and then the form
                // closes with Cancel.
                if (rowData[0] == null)
                {
                    DialogResult = DialogResult.Cancel;
                    return;
                }
                // On a modal form, setting DialogResult closes it, so Tag must be set first for
                // the caller to read it.
                Tag = rowData;
                DialogResult = DialogResult.OK;
            }
        }

        private void txtFAct_EditValueChanged_1(object sender, EventArgs e)
        {
            applyActFilter();
        }

        /// <summary>
        /// Shared click handler for colour labels. The clicked label's BackColor is the stored
        /// colour, and it is changed only when the dialog returns OK.
        /// </summary>
        private void lblNColor_Click(object sender, EventArgs e)
        {
            using (ColorDialog cd = new ColorDialog())
            {
                LabelControl lbl = (LabelControl)sender;
                cd.FullOpen = true;
                cd.AnyColor = true;
                cd.Color = lbl.BackColor;
                if (cd.ShowDialog() != DialogResult.OK) return;

                lbl.BackColor = cd.Color;
            }
        }

        /// <summary>
        /// Copies the focused detail row's ApplyDate and Price into the first set's editors. A
        /// negative handle (no data row) is ignored.
        /// </summary>
        private void grdNonInsDetailView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (grdNonInsDetailView.FocusedRowHandle < 0) return;
            dteNonInsDate.Text = grdNonInsDetailView.GetFocusedRowCellValue("ApplyDate").ToString();
            txtNonPrice.Text = grdNonInsDetailView.GetFocusedRowCellValue("Price").ToString();
        }

        /// <summary>
        /// Same as the handler above, but for the second set's detail grid and editors.
        /// </summary>
        private void gridView17_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (gridView17.FocusedRowHandle < 0) return;
            dteNonInsDate2.Text = gridView17.GetFocusedRowCellValue("ApplyDate").ToString();
            txtNonPrice2.Text = gridView17.GetFocusedRowCellValue("Price").ToString();
        }

        private void simpleButton7_Click(object sender, EventArgs e)
        {
            using (CreateTreatMaterialNotify dlg = new CreateTreatMaterialNotify())
            {
                dlg.StartPosition = FormStartPosition.CenterParent;
                dlg.ShowDialog();
            }
        }

        private void btnCreateMedicineNotify_Click(object sender, EventArgs e)
        {
            using (CreateMedicineNotify dlg = new CreateMedicineNotify())
            {
                dlg.StartPosition = FormStartPosition.CenterParent;
                dlg.ShowDialog();
            }
        }

        /// <summary>
        /// Delegates key filtering for the tooth-mark box to KeyObjectMgr.InputNoHangle_KeyPress.
        /// </summary>
        private void txtNTooth_KeyPress(object sender, KeyPressEventArgs e)
        {
            KeyObjectMgr.InputNoHangle_KeyPress(sender, e);
        }


        /// <summary>
        /// Saves up to two independent changes for the focused procedure code. The "T" command
        /// updates the tooth mark and colour, and the "AU" command updates the linked add-treatment
        /// code. res starts at -1, and each call that runs overwrites it.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            List<MySqlParameter> param;

            int res = -1;

            string preToothMark = grdActView.GetFocusedRowCellValue("ToothMark").ToString();
            // Runs when a mark is typed or the typed mark differs from the stored one. The inner
            // check then skips the write when both mark and colour are unchanged. For example,
            // stored "11" with red and typed "11" with red does not write, but typed "11" with
            // blue does.
            if (!string.IsNullOrWhiteSpace(txtAToothMark.Text) || !preToothMark.Equals(txtAToothMark.Text))
            {
                bool isRun = true;
                int preToothColor = Convert.ToInt32(grdActView.GetFocusedRowCellValue("ToothColor"));
                if (preToothMark.Equals(txtAToothMark.Text) && lblAColor.BackColor.ToArgb() == preToothColor)
                    isRun = false;

                if (isRun)
                {
                    param = new List<MySqlParameter> {

                        new MySqlParameter("@iCode" , txtACode.Text),
                        new MySqlParameter("@iToothMark" , txtAToothMark.Text),
                        new MySqlParameter("@iToothColor" , lblAColor.BackColor.ToArgb()),
                        new MySqlParameter("@iUserID" , LoginInfo.UserID)
                    };

                    res = _dbGalreriaSetting.ExecuteNonQuery(Name, "T", param);

                    Main.MakeWorkLog(Text, "", "", "행위 수가 치식표시 ", 1001,0, txtACode.Text);
                }
            }

            // Compares the combo's SearchCode with the focused row's AddTreat text, so only a real
            // change triggers "AU".
            string preAddTreat = grdActView.GetFocusedRowCellValue("AddTreat").ToString();
            if (cboAAddTreat.SearchCode != preAddTreat)
            {
                param = new List<MySqlParameter> {

                        new MySqlParameter("@iCode" , txtACode.Text),
                        new MySqlParameter("@iAddTreat" , cboAAddTreat.SearchCode),
                        new MySqlParameter("@iUserID" , LoginInfo.UserID)
                    };

                res = _dbGalreriaSetting.ExecuteNonQuery(Name, "AU", param);

                Main.MakeWorkLog(Text, "", "", "행위 수가 진료연결", 1001, 0, txtACode.Text);
            }

            // The message and reload depend only on the last call that ran. If neither call ran,
            // res is still -1 and nothing is shown.
            if (res > 0)
            {
                iProMessageBox.Show(Message.MESSAGE_INSERT, "행위저장", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                actList();
                // After reloading, the grid shows only codes that are exactly five characters long
                // and do not contain "UH". For example, "AB123" is kept, while "UH123" and
                // "AB1234" are dropped.
                grdAct.DataSource = Rows(dtAct.AsEnumerable().Where(a => a.Field<string>("Code").Length == 5 && !a.Field<string>("Code").Contains("UH")), dtAct);
            }
        }

        /// <summary>
        /// Opens the code editor for kind "A32" and rebinds the gubun combo only when that dialog
        /// returns OK.
        /// </summary>
        private void btnSetEtcCode_Click(object sender, EventArgs e)
        {
            using (CreateGalreriaEtcCode dlg = new CreateGalreriaEtcCode())
            {
                dlg.CodeKind = "A32";
                dlg.StartPosition = FormStartPosition.CenterParent;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    BindBiboGubun();
                }
            }
        }

        /// <summary>
        /// If a medicine is currently loaded, its code and name are cleared and the name box is
        /// made editable. A Return key press is then passed to txtMedicine_KeyDown directly, so its
        /// Enter logic runs on the current text.
        /// </summary>
        private void btnNewMedicine_Click(object sender, EventArgs e)
        {
            if (txtMedicineCode.Text != "")
            {
                txtMedicine.Text = txtMedicineCode.Text = "";
                txtMedicine.ReadOnly = false;
                txtMedicine.Focus();
            }

            KeyEventArgs ke = new KeyEventArgs(Keys.Return);

            txtMedicine_KeyDown(txtMedicine, ke);
        }

        /// <summary>
        /// Opens the add-master dialog for the "Medicine" kind. On OK, the medicine list is rebuilt
        /// and rebound so the new entry shows up.
        /// </summary>
        private void btnNonM_Click(object sender, EventArgs e)
        {
            using (var dlg = new CreateAddMaster("비급여 약제", "Medicine", true))
            {
                dlg.StartPosition = FormStartPosition.CenterParent;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    medicineList();
                    grdMedicine.DataSource = dtMedicine;
                }
            }
        }
    }
}
