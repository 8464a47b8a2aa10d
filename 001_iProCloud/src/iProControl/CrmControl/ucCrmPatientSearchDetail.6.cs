/*
 * Filters query results into the shared mBindingSearchData table, one filter method per search
 * tab, and also resets, checks and sets up that tab's filter controls. Each filter method acts
 * only while its own tab page is selected in tabMsgGubun. It keeps only rows whose QueryTime
 * equals sQueryTime, applies that tab's conditions, and copies the surviving rows' values into
 * mBindingSearchData. The T10 filter then removes duplicate rows and stamps every remaining row's
 * SEQ column from the mSeq counter. Overlap builds a popup grid of checked rows that share a phone
 * number, and ControlInit clears a tab's panel before applying that tab's defaults.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;


using iProCloud.GALRERIA;
using iProCloud.iProControl.ComControl;
using iProCloud.Util;

using iProCloudAPI;
using welroRen;
using welroRen.Control;

namespace iProCloud.iProControl.CrmControl
{
    public partial class ucCrmPatientSearchDetail : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Filter for tab page index 8. Each criterion applies only when its input is non-empty,
        /// and rdo07Result applies unless its value is "ALL". A row must pass every active
        /// criterion to be copied.
        /// </summary>
        private void T07DataTableSelected(DataTable dt)
        {
            if (tabMsgGubun.SelectedTabPageIndex.Equals(8))
            {
                string name = txt07HappyCallName.Text.Trim();
                string type = GetValue(cbo07HappyCallType);
                // Maps the radio value "1" or "0" to a fixed text label that is compared with
                // T07kindCode. Any other value gives an empty string and turns this criterion off.
                // EditValue must not be null, or Equals throws.
                string meaing = rdo07VocGubun.EditValue.Equals("1") ? "만족" : rdo07VocGubun.EditValue.Equals("0") ? "불만족" : "";
                string kind = GetValue(cbo07VocKind);
                string result = GetValue(rdo07Result);

                foreach (DataRow dr in dt.Rows)
                {
                    // sQueryTime holds the time of the current query, so rows from any other query
                    // batch are skipped. QueryTime must parse as a DateTime, or DateTime.Parse
                    // throws.
                    if (sQueryTime.CompareTo(DateTime.Parse(dr["QueryTime"].ToString())).Equals(0) == false)
                        continue;

                    if (string.IsNullOrEmpty(name) == false)
                    {
                        // A substring match, so "Kim" also matches a longer name that contains it.
                        if (dr["T07HAPPYCALLNAME"].ToString().Contains(name) == false)
                            continue;
                    }

                    if (string.IsNullOrEmpty(type) == false)
                    {
                        if (dr["T07HAPPYCALLGUBUNCODE"].ToString().Equals(type) == false)
                            continue;
                    }

                    if (string.IsNullOrEmpty(meaing) == false)
                    {
                        if (dr["T07kindCode"].ToString().Equals(meaing) == false)
                            continue;
                    }

                    if (string.IsNullOrEmpty(kind) == false)
                    {
                        if (dr["T07ManjokCode"].ToString().Equals(kind) == false)
                            continue;
                    }

                    if (result.Equals("ALL") == false)
                    {
                        if (dr["T07CONFIRM"].ToString().Equals(result) == false)
                            continue;
                    }

                    // Copies values by position, so the source table's columns must line up with
                    // mBindingSearchData's columns.
                    mBindingSearchData.Rows.Add(dr.ItemArray);
                }
            }
        }
        /// <summary>
        /// Filter for tab page index 9. Each criterion needs both its checkbox ticked and a
        /// non-empty value, except the first-date range, which needs only its checkbox.
        /// </summary>
        private void T08DataTableSelected(DataTable dt)
        {
            if (tabMsgGubun.SelectedTabPageIndex.Equals(9))
            {
                string name = txt08Name.Text.Trim();
                // Dashes are removed from the input and from both stored numbers, so "12-34"
                // matches a stored "1234" and a stored "12-34".
                string phoneNum = txt08PhoneNum.Text.Replace("-", "").Trim();
                string gubun = GetValue(cbo08Gubun);
                string interName = txt08InterName.Text.Trim();
                string interChartId = txt08InterChartId.Text.Trim();

                DateTime interFrom = dte08FirstDate.DTGetDateFrom();
                DateTime interTo = dte08FirstDate.DTGetDateTo();

                foreach (DataRow dr in dt.Rows)
                {
                    if (sQueryTime.CompareTo(DateTime.Parse(dr["QueryTime"].ToString())).Equals(0) == false)
                        continue;

                    if (chk08Name.Checked && string.IsNullOrEmpty(name) == false)
                    {
                        if (dr["Name"].ToString().Contains(name) == false)
                            continue;
                    }

                    if (chk08PhoneNum.Checked && string.IsNullOrEmpty(phoneNum) == false)
                    {
                        // A row passes if either phone column contains the digits. It is skipped
                        // only when neither column contains them.
                        if (dr["CellPhone"].ToString().Replace("-", "").Contains(phoneNum) == false &&
                            dr["GCellPhone"].ToString().Replace("-", "").Contains(phoneNum) == false)
                            continue;
                    }

                    if (chk08Gubun.Checked && string.IsNullOrEmpty(gubun) == false)
                    {
                        if (dr["T08InterGubun"].ToString().Equals(gubun) == false)
                            continue;
                    }

                    if (chk08InterName.Checked && string.IsNullOrEmpty(interName) == false)
                    {
                        if (dr["T08InterName"].ToString().Contains(interName) == false) 
                            continue;
                    }

                    if (chk08InterChartId.Checked && string.IsNullOrEmpty(interChartId) == false)
                    {
                        if (dr["T08InterChartID"].ToString().Contains(interChartId) == false) 
                            continue;
                    }

                    if (chk08FirstDate.Checked)
                    {
                        // When the date filter is on, rows with no first date are dropped rather
                        // than treated as in range.
                        if (dr["T08InterFirstDate"].ToString() == "") 
                            continue;

                        // Both bounds are inclusive, because only dates strictly before interFrom
                        // or strictly after interTo are skipped.
                        if (DateTime.Parse(dr["T08InterFirstDate"].ToString()).CompareTo(interFrom) < 0 || DateTime.Parse(dr["T08InterFirstDate"].ToString()).CompareTo(interTo) > 0)
                            continue;
                    }

                    mBindingSearchData.Rows.Add(dr.ItemArray);
                }
            }
        }
        /// <summary>
        /// Filter for tab page index 10, using a single keyword with substring matching.
        /// </summary>
        private void T11DataTableSelected(DataTable dt)
        {
            if (tabMsgGubun.SelectedTabPageIndex.Equals(10))
            {
                string searchKeyword = txt11Search.Text.Trim();

                foreach (DataRow dr in dt.Rows)
                {
                    if (sQueryTime.CompareTo(DateTime.Parse(dr["QueryTime"].ToString())).Equals(0) == false)
                        continue;

                    // A row with an empty T11SearchText passes even when a keyword is given,
                    // because the keyword check runs only when both values are non-empty.
                    if (string.IsNullOrEmpty(searchKeyword) == false && string.IsNullOrEmpty(dr["T11SearchText"].ToString()) == false)
                    {
                        if (dr["T11SearchText"].ToString().Contains(searchKeyword) == false)
                            continue;
                    }

                    mBindingSearchData.Rows.Add(dr.ItemArray);
                }
            }
        }
        /// <summary>
        /// Filter for tab page index 11. Each criterion applies only when its checkbox is ticked
        /// and its combo value is non-empty, and the codes must match exactly.
        /// </summary>
        private void T09DataTableSelected(DataTable dt)
        {
            if (tabMsgGubun.SelectedTabPageIndex.Equals(11))
            {
                string name = txt09User.Text.Trim();
                string dept = GetValue(cbo09Dept);
                string gender = GetValue(cbo09Gubun);
                string work = GetValue(cbo09Retire);

                foreach (DataRow dr in dt.Rows)
                {
                    if (sQueryTime.CompareTo(DateTime.Parse(dr["QueryTime"].ToString())).Equals(0) == false)
                        continue;

                    if (chk09User.Checked && string.IsNullOrEmpty(name) == false)
                    {
                        if (dr["Name"].ToString().Contains(name) == false)
                            continue;
                    }

                    if (chk09Dept.Checked && string.IsNullOrEmpty(dept) == false)
                    {
                        if (dr["T09DeptCode"].ToString().Equals(dept) == false)
                            continue;
                    }

                    if (chk09Gubun.Checked && string.IsNullOrEmpty(gender) == false)
                    {
                        if (dr["T09GubunCode"].ToString().Equals(gender) == false)
                            continue;
                    }

                    if (chk09Retire.Checked && string.IsNullOrEmpty(work) == false)
                    {
                        if (dr["T09Workflag"].ToString().Equals(work) == false)
                            continue;
                    }

                    mBindingSearchData.Rows.Add(dr.ItemArray);
                }
            }
        }
        /// <summary>
        /// Filter for tab page index 5, followed by a step that runs whatever tab is selected. That
        /// step removes duplicate rows from mBindingSearchData and numbers the result. The doctor
        /// filter is an exact match on T10TreatDoctor. The treat code decides which column the
        /// free-text filter in txtC10Filter is tested against.
        /// </summary>
        private void T10DataTableSelected(DataTable dt)
        {
            if (tabMsgGubun.SelectedTabPageIndex == 5)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    int nFilter;
                    string colName = string.Empty;
                    if (sQueryTime.CompareTo(DateTime.Parse(dr["QueryTime"].ToString())).Equals(0) == false)
                        continue;

                    if (!string.IsNullOrWhiteSpace(ucDoctorCombo1.SearchCode))
                    {
                        if (dr["T10TreatDoctor"].ToString().Equals(ucDoctorCombo1.SearchCode) == false)
                            continue;
                    }

                    // For any code other than the four listed, the row's T10TratKind must equal
                    // the code and the text filter uses T10SearchText. For the four listed codes
                    // there is no kind filter, and the column comes from rdo10Group instead.
                    if (cboTreatCode.SearchCode != "2000" && cboTreatCode.SearchCode != "3000" && cboTreatCode.SearchCode != "1000" && cboTreatCode.SearchCode != "0810")
                    {
                        if (dr["T10TratKind"].ToString().Equals(cboTreatCode.SearchCode) == false)
                            continue;
                        if (!string.IsNullOrWhiteSpace(txtC10Filter.Text)) colName = "T10SearchText";
                    }
                    else
                    {
                        if (!string.IsNullOrWhiteSpace(txtC10Filter.Text))
                        {
                            // The radio index picks the column, and the mapping differs by code.
                            // With code "1000", index 4 or higher leaves colName empty. The text
                            // filter is then skipped and the row passes.
                            if (cboTreatCode.SearchCode == "2000")
                            {
                                if (rdo10Group.SelectedIndex == 0)
                                    colName = "T10GroupName";
                                if (rdo10Group.SelectedIndex == 1)
                                    colName = "T10GroupName2";
                                if (rdo10Group.SelectedIndex == 2)
                                    colName = "T10FilterText1";
                                if (rdo10Group.SelectedIndex == 3)
                                    colName = "T10FilterText2";
                                if (rdo10Group.SelectedIndex == 4)
                                    colName = "T10FilterText3";
                                if (rdo10Group.SelectedIndex == 5)
                                    colName = "T10FilterText4";
                                if (rdo10Group.SelectedIndex == 6)
                                    colName = "T10SearchText";
                            }

                            if (cboTreatCode.SearchCode == "1000")
                            {
                                if (rdo10Group.SelectedIndex == 0)
                                    colName = "T10GroupName";
                                if (rdo10Group.SelectedIndex == 1)
                                    colName = "T10GroupName2";
                                if (rdo10Group.SelectedIndex == 2)
                                    colName = "T10FilterText1";
                                if (rdo10Group.SelectedIndex == 3)
                                    colName = "T10FilterText2";
                            }
                            if (cboTreatCode.SearchCode == "3000")
                            {
                                if (rdo10Group.SelectedIndex == 0)
                                    colName = "T10GroupName";
                                if (rdo10Group.SelectedIndex == 1)
                                    colName = "T10GroupName2";
                                if (rdo10Group.SelectedIndex == 2)
                                    colName = "T10FilterText1";
                                if (rdo10Group.SelectedIndex == 3)
                                    colName = "T10SearchText";
                            }
                            if (cboTreatCode.SearchCode == "0810")
                            {
                                if (rdo10Group.SelectedIndex == 0)
                                    colName = "T10GroupName";
                                if (rdo10Group.SelectedIndex == 1)
                                    colName = "T10FilterText1";
                                if (rdo10Group.SelectedIndex == 2)
                                    colName = "T10SearchText";
                            }
                        }
                    }

                    // Reads the match mode on the UI thread through Invoke when called from
                    // another thread. This keeps the read away from the control from a non-UI
                    // thread.
                    nFilter = 0;
                    if (cboT10Filter.InvokeRequired)
                        cboT10Filter.Invoke(new MethodInvoker(delegate {
                            nFilter = cboT10Filter.SelectedIndex;
                        }));
                    else
                        nFilter = cboT10Filter.SelectedIndex;

                    // The matches ignore case, because both sides are lowercased. Mode 0 is
                    // contains, 1 is exact, 2 is starts-with, and any other index, including -1
                    // when nothing is selected, is ends-with.
                    if (!string.IsNullOrWhiteSpace(colName))
                    {
                        if (nFilter == 0)
                        {//포함

                            if (dr[colName].ToString().ToLower().Contains(txtC10Filter.Text.ToLower()) == false)
                                continue;
                        }
                        else if (nFilter == 1)
                        {//일치
                            if (dr[colName].ToString().ToLower().Equals(txtC10Filter.Text.ToLower()) == false)
                                continue;
                        }
                        else if (nFilter == 2)
                        {//시작
                            if (dr[colName].ToString().ToLower().StartsWith(txtC10Filter.Text.ToLower()) == false)
                                continue;
                        }
                        else
                        {//끝
                            if (dr[colName].ToString().ToLower().EndsWith(txtC10Filter.Text.ToLower()) == false)
                                continue;

                        }
                    }

                    mBindingSearchData.Rows.Add(dr.ItemArray);
                }

            }
            // ToTable(true) returns a new table of distinct rows, comparing all columns.
            // mBindingSearchData now points at that new instance, so any code holding the old
            // table reference will not see this result.
            mBindingSearchData = mBindingSearchData.DefaultView.ToTable(true);
            // The SEQ column is added after the distinct step when it is missing. On the first run
            // SEQ therefore takes no part in duplicate removal.
            if (!mBindingSearchData.Columns.Contains("SEQ")) mBindingSearchData.Columns.Add("SEQ");
            foreach (DataRow ndr in mBindingSearchData.Rows)
            {
                // Every row, including rows kept from earlier runs, gets the same value. For
                // example, with mSeq at 3 all rows get SEQ 4.
                ndr["SEQ"] = mSeq + 1;
            }
            // Advances mSeq to the SEQ just written, so 3 becomes 4 and the next run writes 5.
            // mSeq is unchanged when the table is empty.
            if (mBindingSearchData.Rows.Count > 0) mSeq = Convert.ToInt32(mBindingSearchData.Rows[mBindingSearchData.Rows.Count - 1]["SEQ"]);
        }

        /// <summary>
        /// Reports whether the filter group tagged with code is in use under obj, searching nested
        /// panels and group boxes recursively. Types are matched exactly with GetType, so
        /// subclasses of PanelControl, GroupControl or CheckEdit are not searched. Every CheckEdit
        /// reached must have a non-null Tag, because Tag.ToString() is called on it.
        /// </summary>
        private bool GetTabCheckYN(object obj, string code)
        {
            bool bReValue = false;

            if (obj.GetType().Equals(typeof(PanelControl)))
            {
                PanelControl pnlCon = obj as PanelControl;
                foreach (Control con in pnlCon.Controls)
                {
                    if (con.GetType().Equals(typeof(CheckEdit)))
                    {
                        CheckEdit chkCon = con as CheckEdit;
                        if (chkCon.Tag.ToString().Equals(code))
                        {
                            if (chkCon.Checked)
                            {
                                // The paired input is found by name, with "chk" replaced by "txt"
                                // and nested children searched. For example, chk04Item pairs with
                                // txt04Item.
                                Control[] cons = pnlCon.Controls.Find(chkCon.Name.Replace("chk", "txt"), true);
                                if (cons.Length > 0 && cons[0] is TextEdit)
                                {
                                    TextEdit txtCon = cons[0] as TextEdit;
                                    if (!string.IsNullOrEmpty(txtCon.Text.Trim()))
                                    {
                                        bReValue = true;
                                        break;
                                    }
                                    else
                                    {
                                        // The birthday checkbox counts as active even with empty
                                        // text. For any other checkbox, empty text leaves the
                                        // result false and the loop moves on to later controls.
                                        if (chkCon.Name == "chk00Birthday1")
                                        {
                                            bReValue = true;
                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    // With no single text input, a From/To pair is tried using the
                                    // suffixes "F" and "T". Both must be filled to return true. A
                                    // half-filled pair returns false at once and stops the search.
                                    Control[] consF = pnlCon.Controls.Find(chkCon.Name.Replace("chk", "txt") + "F", true);
                                    Control[] consT = pnlCon.Controls.Find(chkCon.Name.Replace("chk", "txt") + "T", true);

                                    if (consF.Length > 0 && consF[0] is TextEdit && consT.Length > 0 && consT[0] is TextEdit)
                                    {
                                        TextEdit txtConF = consF[0] as TextEdit;
                                        TextEdit txtConT = consT[0] as TextEdit;

                                        if (!string.IsNullOrEmpty(txtConF.Text.Trim())
                                            && !string.IsNullOrEmpty(txtConT.Text.Trim()))
                                        {
                                            bReValue = true;
                                            break;
                                        }
                                        else
                                        {
                                            bReValue = false;
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        // A ticked checkbox with neither a single input nor a
                                        // complete pair counts as active.
                                        bReValue = true;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    else if (con.GetType().Equals(typeof(GroupControl)))
                    {
                        // A nested container ends the search only when it returns true. A false
                        // result lets the loop go on to the remaining controls.
                        bReValue = GetTabCheckYN(con, code);
                        if (bReValue)
                        {
                            break;
                        }
                    }
                    else if (con.GetType().Equals(typeof(PanelControl)))
                    {
                        bReValue = GetTabCheckYN(con, code);
                        if (bReValue)
                        {
                            break;
                        }
                    }
                }
            }
            else if (obj.GetType().Equals(typeof(GroupControl)))
            {
                // Inside a GroupControl only the ticked state of a matching checkbox is checked,
                // and no text input is looked at.
                GroupControl grpCon = obj as GroupControl;
                foreach (Control con in grpCon.Controls)
                {
                    if (con.GetType().Equals(typeof(CheckEdit)))
                    {
                        CheckEdit chkCon = con as CheckEdit;
                        if (chkCon.Tag.ToString().Equals(code))
                        {
                            if (chkCon.Checked)
                            {
                                bReValue = true;
                                break;
                            }
                        }
                    }
                }
            }

            return bReValue;
        }

        /// <summary>
        /// Runs only when chkOverlap is unchecked and the grid is bound to a DataTable; in every
        /// other case it hides the overlap panel and re-enables the search grid. It collects rows
        /// whose Chk column is "Y" and keeps those that share a phone number. The result is shown
        /// in a centred panel, and the search grid is disabled while the panel is open. Any
        /// exception is shown in a message box.
        /// </summary>
        private void Overlap()
        {
            try
            {
                if (!chkOverlap.Checked && grdSearch.DataSource is DataTable)
                {
                    DataTable dt = grdSearch.DataSource as DataTable;

                    // A fixed set of columns for the overlap grid. Source values are copied as
                    // strings under some renamed columns, such as T00Age to Age.
                    DataTable dtCloned = new System.Data.DataTable();
                    dtCloned.Columns.Add("Chk");
                    dtCloned.Columns.Add("ChartID");
                    dtCloned.Columns.Add("Name");
                    dtCloned.Columns.Add("CellPhone");
                    dtCloned.Columns.Add("Age");
                    dtCloned.Columns.Add("Gender");
                    dtCloned.Columns.Add("PatSMS");
                    dtCloned.Columns.Add("AppSMS");
                    dtCloned.Columns.Add("ReSMS");
                    dtCloned.Columns.Add("RowNumber");
                    dtCloned.Columns.Add("Seq");

                    DataRow dr;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (dt.Rows[i]["Chk"].ToString() == "Y")
                        {
                            dr = dtCloned.NewRow();
                            dtCloned.Rows.Add(dr);
                            // Chk is reset to "N" so that nothing starts selected in the overlap
                            // grid.
                            dr["Chk"] = "N";
                            dr["ChartID"] = dt.Rows[i]["ChartID"].ToString();
                            dr["Name"] = dt.Rows[i]["Name"].ToString();
                            dr["CellPhone"] = dt.Rows[i]["CellPhone"].ToString();
                            dr["Age"] = dt.Rows[i]["T00Age"].ToString();
                            dr["Gender"] = dt.Rows[i]["T00Gender"].ToString();
                            dr["PatSMS"] = dt.Rows[i]["AutoSmsSend"].ToString();
                            dr["AppSMS"] = dt.Rows[i]["T02SMSSendYN"].ToString();
                            dr["ReSMS"] = dt.Rows[i]["T03SmsSendYN"].ToString();
                            // RowNumber is the row's 1-based position in the search grid. Together
                            // with ChartID it identifies a row when removing duplicates below.
                            dr["RowNumber"] = (i + 1).ToString();
                            dr["Seq"] = dt.Rows[i]["SEQ"].ToString();
                        }
                    }

                    // Nothing is checked, so the user gets a message, the checkbox is cleared and
                    // no panel is shown.
                    if (dtCloned.Rows.Count == 0)
                    {
                        iProMessageBox.Show("중복된 전화번호가 없습니다.");
                        chkOverlap.Checked = false;
                        return;
                    }

                    dtCloned.AcceptChanges();

                    DataView dv = dtCloned.DefaultView;
                    // Sorting by phone puts rows with the same number next to each other. The
                    // single pass below relies on that order.
                    dv.Sort = "CellPhone, Age, ChartID asc";
                    DataTable sortedDt = dtCloned.Clone();

                    // Cellphone and oldRow hold the previous row in sorted order. The starting "x"
                    // and the detached blank row are there so the first row has something to
                    // compare with.
                    string Cellphone = "x";
                    DataRow oldRow = sortedDt.NewRow();
                    for (int i = 0; i < dv.Count; i++)
                    {
                        if (IsNull.ToStr(dv[i].Row["CellPhone"], "").Equals(Cellphone))
                        {
                            // When a phone repeats, the previous row is added first unless it is
                            // already the last row added, judged by ChartID and RowNumber. For
                            // phones A, A, A, B the three A rows are each added once and B is left
                            // out.
                            if (sortedDt.Rows.Count == 0 || !(IsNull.ToStr(sortedDt.Rows[sortedDt.Rows.Count - 1]["ChartID"], "") == IsNull.ToStr(oldRow["ChartID"], "") && IsNull.ToStr(sortedDt.Rows[sortedDt.Rows.Count - 1]["RowNumber"], "") == IsNull.ToStr(oldRow["RowNumber"], "")))
                            {
                                dr = sortedDt.NewRow();
                                sortedDt.Rows.Add(dr);
                                for (int j = 0; j < sortedDt.Columns.Count; j++) dr[j] = oldRow[j];
                            }

                            dr = sortedDt.NewRow();
                            sortedDt.Rows.Add(dr);
                            for (int j = 0; j < sortedDt.Columns.Count; j++) dr[j] = dv[i].Row[j];
                        }

                        Cellphone = IsNull.ToStr(dv[i].Row["CellPhone"], "");
                        oldRow = dv[i].Row;
                    }

                    // Checked rows exist but no two share a phone number.
                    if (sortedDt.Rows.Count == 0)
                    {
                        iProMessageBox.Show("중복된 전화번호가 없습니다.");
                        chkOverlap.Checked = false;
                        return;
                    }

                    GrdOverlap.DataSource = sortedDt;
                    GridObjectMgr.SetIndicatorWidth(GrdOverlapView);

                    pnl_Overlap.Location = new Point(((this.Size.Width / 2) - 200), ((this.Size.Height / 2) - 200));

                    // Centres the panel, using integer division. If the panel's bottom would fall
                    // past the control's bottom edge, the panel is moved up so the two bottom
                    // edges line up. For example, with a height of 400 and a panel of 401, the top
                    // moves from 0 to -1.
                    int nPosW = (this.Size.Width / 2) - (pnl_Overlap.Width / 2);
                    int nPosH = (this.Size.Height / 2) - (pnl_Overlap.Height / 2);

                    if (this.Size.Height - (nPosH + pnl_Overlap.Height) < 0)
                        nPosH = this.Size.Height - pnl_Overlap.Height;

                    pnl_Overlap.Location = new Point(nPosW, nPosH);
                    pnl_Overlap.Visible = true;
                    pnl_Overlap.BringToFront();
                    grdSearch.Enabled = false;
                }
                else
                {
                    pnl_Overlap.Visible = false;
                    pnl_Overlap.SendToBack();
                    grdSearch.Enabled = true;
                }
            }
            catch (Exception err)
            {
                iProMessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Replaces each apostrophe with a backtick and each "_/" with "!|". For example, "it's_/x"
        /// becomes "it`s!|x".
        /// </summary>
        private string mfnStrChange(string pMessage)
        {
            pMessage = pMessage.Replace("'", "`");
            pMessage = pMessage.Replace("_/", "!|");

            return pMessage;
        }

        /// <summary>
        /// Opens CreateSugaSetting as a modal search dialog seeded with one field's text. gubun
        /// "txt04Item" targets the item fields, and any other value targets the no-visit fields.
        /// After OK, the dialog's Tag must be null or a string[] with at least two elements;
        /// otherwise the cast or the index throws.
        /// </summary>
        private void mfnSearchKcd(string gubun)
        {
            using (CreateSugaSetting frmCreateSuga = new CreateSugaSetting())
            {
                frmCreateSuga.ShowMode = 1;
                frmCreateSuga.SearchMode = true;
                frmCreateSuga.SearchText = gubun == "txt04Item" ? txt04Item.Text : txt04NoVisit.Text;
                frmCreateSuga.StartPosition = FormStartPosition.CenterParent;
                if (frmCreateSuga.ShowDialog(this) == DialogResult.OK)
                {
                    string[] names = (string[])frmCreateSuga.Tag;
                    // A null Tag after OK leaves both fields unchanged.
                    if (names == null) return;

                    if (gubun == "txt04Item")
                    {
                        txt04Item.Text = names[0];
                        txt04Code1.Text = names[1];
                    }
                    else
                    {
                        txt04NoVisit.Text = names[0];
                        txt04Code2.Text = names[1];
                    }
                }
            }
        }

        /// <summary>
        /// Turns the number of years in txt00Birthday1 into a date range on the two date pickers.
        /// Text that is not a whole number leaves the dates unchanged.
        /// </summary>
        private void FncBirthday()
        {
            int result = 0;

            if (int.TryParse(txt00Birthday1.Text.Trim(), out result))
            {
                // The DateChanged handlers are detached while the dates are set here, so setting
                // them does not raise dte00Birthday1Date_DateChanged. They are attached again
                // afterwards.
                dte00Birthday1DateF.DateChanged -= dte00Birthday1Date_DateChanged;
                dte00Birthday1DateT.DateChanged -= dte00Birthday1Date_DateChanged;

                // Index 0 sets an upper bound of N years before today and an open lower bound.
                // Other indexes set a lower bound of N years before today and an open upper bound.
                // With N = 30, index 0 ends the range 30 years back from today.
                if (rdo00Birthday1.SelectedIndex.Equals(0))
                {
                    dte00Birthday1DateF.Date = new DateTime(1800, 1, 1);
                    dte00Birthday1DateT.Date = DateTime.Today.AddYears(-result);
                }
                else
                {
                    dte00Birthday1DateF.Date = DateTime.Today.AddYears(-result);
                    dte00Birthday1DateT.Date = new DateTime(9999, 12, 31);
                }

                dte00Birthday1DateF.DateChanged += dte00Birthday1Date_DateChanged;
                dte00Birthday1DateT.DateChanged += dte00Birthday1Date_DateChanged;
            }
        }

        /// <summary>
        /// In popup mode only the overlap panel and search buttons are set, and the combo binding,
        /// grid styling and column setup are skipped.
        /// </summary>
        private void mfnInitControls()
        {
            pnl_Overlap.Visible = false;
            SearchButtonEnable();

            if (mblPopUp)
                return;

            mFv = new AppVariables();

            mfnComboBind("T0");

            grdSearch.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            grdSearch.LookAndFeel.UseDefaultLookAndFeel = false;
            grdSearchView.Appearance.HeaderPanel.BackColor = Color.FromArgb(154, 192, 236);
            grdSearchView.Appearance.HeaderPanel.BackColor2 = Color.FromArgb(180, 209, 241);
            grdSearchView.Appearance.HeaderPanel.BorderColor = Color.FromArgb(154, 192, 236);
            grdSearchView.Appearance.HeaderPanel.ForeColor = Color.DarkBlue;
            grdSearchView.Appearance.HeaderPanel.Options.UseBackColor = true;
            grdSearchView.Appearance.HeaderPanel.Options.UseBorderColor = true;
            grdSearchView.Appearance.HeaderPanel.Options.UseForeColor = true;
            grdSearchView.BorderStyle = BorderStyles.Simple;
            grdSearchView.RowHeight = 21;

            ColumnsInit();

        }
        /// <summary>
        /// The row is added before it is filled, and values go in by column position. A longer
        /// array throws at the first column past the end, and a shorter one leaves the later
        /// columns at their defaults.
        /// </summary>
        private void ReturnAddRow(DataTable dt, string[] rowvalue)
        {
            DataRow dr = dt.NewRow();
            dt.Rows.Add(dr);

            for (int i = 0; i < rowvalue.Length; i++) dr[i] = rowvalue[i];
        }
        /// <summary>
        /// Recursively clears checkboxes and sets the date pickers, WinForms combos and birthday
        /// spins to default values. The tab-specific defaults at the end run in every call,
        /// including recursive ones, whose container name contains "pnl" plus the selected tab's
        /// Tag.
        /// </summary>
        private void ControlInit(Control con)
        {
            if (con == null) return;

            foreach (Control chkCon in con.Controls)
            {
                // Panels and group boxes are matched by exact type and then searched, while the
                // other controls are matched with "is", so subclasses also count.
                if (chkCon.GetType().Equals(typeof(PanelControl))) ControlInit(chkCon);
                if (chkCon.GetType().Equals(typeof(GroupControl))) ControlInit(chkCon);
                else if (chkCon is CheckEdit)
                {
                    CheckEdit chk = chkCon as CheckEdit;
                    chk.Checked = false;
                }
                else if (chkCon is ucSearchDate)
                {
                    ucSearchDate ucDate = chkCon as ucSearchDate;
                    ucDate.BtnAllVisible = false;
                    ucDate.BtnDayVisible = true;
                    ucDate.BtnWeekVisible = true;
                    ucDate.BtnMonthVisible = true;
                    ucDate.BtnYearVisible = true;
                    ucDate.SelectedType = "일";
                }
                else if (chkCon is ComboBox)
                {
                    ComboBox com = chkCon as ComboBox;
                    // A WinForms ComboBox reached here needs at least one item, because setting
                    // SelectedIndex to 0 on an empty list throws.
                    com.SelectedIndex = 0;
                }
                else if (chkCon is SpinEdit)
                {
                    SpinEdit spn = chkCon as SpinEdit;
                    // The four birthday spins, both from and to, are set to today's month and day.
                    // Other SpinEdits are left as they are.
                    if (spn.Name.Equals("spn00Birthday2mf"))
                    {
                        spn.Value = DateTime.Now.Month;
                    }
                    else if (spn.Name.Equals("spn00Birthday2df"))
                    {
                        spn.Value = DateTime.Now.Day;
                    }
                    else if (spn.Name.Equals("spn00Birthday2mt"))
                    {
                        spn.Value = DateTime.Now.Month;
                    }
                    else if (spn.Name.Equals("spn00Birthday2dt"))
                    {
                        spn.Value = DateTime.Now.Day;
                    }
                }
            }

            string GubunSeq = IsNull.ToStr(tabMsgGubun.SelectedTabPage.Tag, "");
            if (con.Name.Contains("pnl" + GubunSeq))
            {
                if (GubunSeq == "T01")
                {
                    cboVDoctor.SelectedIndex = 0;
                    cboVNurse.SelectedIndex = 0;
                }
                else if (GubunSeq == "T02")
                {
                    // Both branches select index 2, and only whether the combo can be changed
                    // depends on chkReSearch.
                    if (chkReSearch.Checked)
                    {
                        cbo02SearchGubun.SelectedIndex = 2;
                        cbo02SearchGubun.Enabled = false;
                    }
                    else
                    {
                        cbo02SearchGubun.SelectedIndex = 2;
                        cbo02SearchGubun.Enabled = true;
                    }
                }
                else if (GubunSeq == "T04")
                {
                    dte04Able.DateTime = dte04PerioDate.DateTime = DateTime.Now;
                    GroupIDChange();

                    // The doctor group combo is bound only when it is empty, so opening the tab
                    // again does not bind it a second time.
                    if (cbo04GroupIDDoctor.Properties.Items.Count == 0)
                    {
                        mfnComboBind("T04", cbo04GroupIDDoctor.Name);
                    }
                }
                else if (GubunSeq == "T06")
                {
                    T06ReSearch(GubunSeq);
                }
                else if (GubunSeq == "T07")
                {
                    chk07HappyCall.Checked = true;
                    rdo07Result.Enabled = true;
                    rdo07Result.SelectedIndex = 0;
                }
                else if (GubunSeq == "T09")
                {
                    chk09Retire.Checked = true;
                    cbo09Retire.SelectedIndex = 1;
                }
                else if (GubunSeq == "T10")
                {
                    // The doctor combo is bound, subscribed to and set up only while its Binding
                    // flag is false. This keeps the event handler from being attached again each
                    // time the panel is reset.
                    if (!ucDoctorCombo1.Binding) {
                        ucDoctorCombo1.DTComboBind();
                        ucDoctorCombo1.DTComboSelectedValue += UcDoctorCombo1_DTComboSelectedValue;
                        LoadTXSetting();
                    }
                    ucDoctorCombo1.DTSetComboCode("");
                    cboTreatCode.DTSetComboIndex(0);
                    rdo10Group.SelectedIndex = 0;
                    txtC10Filter.Text = "";
                    cboT10Filter.SelectedIndex = 0;
                }
                else if (GubunSeq == "T11")
                {
                    rdo11Search.SelectedIndex = 0;
                    txt11Search.Text = "";
                }
            }
        }

        /// <summary>
        /// A new doctor selection rebinds cbo04GroupIDTab through mfnComboBind with the "T04" key.
        /// </summary>
        private void Cbo04GroupIDDoctor_DTComboSelectedValue(object sender, ucDoctorCombo.ComboBoxEventArgs e)
        {
            mfnComboBind("T04", cbo04GroupIDTab.Name);
        }
    }
}
