/*
 * Drives the patient search screen: it keeps the search-option check boxes in step with the
 * selected tab and grid state, runs the tab's query on a BackgroundWorker behind a modal waiting
 * dialog, and binds the result to grdSearch. GridSearch validates the tab through SearchCheck,
 * starts the worker, and blocks in Wating.ShowDialog until BackgroundWorker_RunWorkerCompleted
 * closes the dialog. SearchFnc runs on the worker and chooses a SelectQurey method by tab code, or
 * reuses the grid's table when re-searching. The completed handler binds mBindingSearchData,
 * either replacing the grid or appending to it, and starts the follow-up workers. Shared fields
 * such as _mSearchGubun, _mSearchGubuns, mErrCheck, mSeq and sQueryTime carry state between these
 * steps.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using iProCloud.Util;
using welroRen.Control;

namespace iProCloud.iProControl.CrmControl
{
    /// <summary>
    /// 간 단 안 내 정 보
    /// </summary>
    public partial class ucCrmPatientSearchDetail
    {
        /// <summary>
        /// Sets the Checked and Enabled state of the shared option check boxes (add, re-search,
        /// overlap, unpaid-add, agreement) from the current tab code, whether grdSearch has a
        /// DataSource, and the caller named in point. Each option is enabled only while the grid
        /// has data to add to or filter.
        /// </summary>
        private void SearchConditionCheck(string point)
        {
            // Code is the selected tab page's Tag, for example "T06"; the empty string is used
            // when the Tag is null.
            string Code = IsNull.ToStr(tabMsgGubun.SelectedTabPage.Tag, "", false);
            // This is a substring test on one string, so codes T09, T10 and T11 skip this block
            // and go straight to the shared handling below.
            if (!"T09,T10,T11".Contains(Code))
            {
                // For these tabs the all-patient and bind cases are fully handled here and return
                // early, so later code only sees other points.
                if (point.Equals("chk00AllPatient"))
                {
                    if (chk00AllPatient.Checked)
                    {
                        // The chained assignment sets all six properties to false, so checking
                        // all-patient both clears and locks the add, re-search and unpaid-add
                        // options.
                        chkAddYN.Checked = chkReSearch.Checked = chkMisuAdd.Checked = chkAddYN.Enabled = chkReSearch.Enabled = chkMisuAdd.Enabled = false;
                    }
                    else
                    {
                        // Unchecking all-patient enables the options again, but only if a search
                        // has already put data in the grid.
                        chkMisuAdd.Enabled = chkAddYN.Enabled = chkReSearch.Enabled = chkOverlap.Enabled = grdSearch.DataSource != null;
                    }
                    return;
                }            
                else if (point.Equals("mfnBindData"))
                {
                    // Runs after every bind from the completed handler, so the options become
                    // usable as soon as the grid holds a result.
                    chkMisuAdd.Enabled = chkAddYN.Enabled = chkReSearch.Enabled = chkOverlap.Enabled = grdSearch.DataSource != null;

                    // A disabled option is forced back to the "N" edit value so a stale "Y" cannot
                    // carry into the next search.
                    chkAddYN.EditValue = !chkAddYN.Enabled ? "N" : chkAddYN.EditValue;
                    chkReSearch.EditValue = !chkReSearch.Enabled ? "N" : chkReSearch.EditValue;

                    // On T06 with the unpaid-only box checked, chkMisuAdd keeps its value, because
                    // chkProgress sets it to match chk06Misu.
                    if (Code.Equals("T06") && chk06Misu.Checked) return;
                    // T06 에서 '미수금만 보기' 체크 시 접수내역추가 기능 제한
                    chkMisuAdd.EditValue = !chkMisuAdd.Enabled ? "N" : chkMisuAdd.EditValue;
                    return;                    
                }
            }

            // Clearing the grid removes the DataSource and turns off all four options, because
            // none of them has data to act on.
            if (point.Equals("btnGridClear_Click"))
            {
                grdSearch.DataSource = null;

                chkAddYN.Checked = chkReSearch.Checked = chkOverlap.Checked = chkMisuAdd.Checked = false;
                chkAddYN.Enabled = chkReSearch.Enabled = chkOverlap.Enabled = chkMisuAdd.Enabled = false;
            }

            // The tab number is parsed from the code, so T09 gives 9 and T11 gives 11 and both
            // pass, while T10 is excluded by name and T00 to T08 fall to the else branch.
            if (StringExplnce.ToInt(Code.Replace("T", ""),0) > 8 && Code != "T10")
            {
                chkMisuAdd.Checked = chkOverlap.Checked = chkReSearch.Checked = chkAddYN.Checked = chkAgreement.Checked = false;
                chkMisuAdd.Enabled = chkOverlap.Enabled = chkReSearch.Enabled = chkAddYN.Enabled = chkAgreement.Enabled= false;
                // On T09 and T11 every option stays off except overlap, which follows the grid's
                // data state.
                chkOverlap.Enabled = grdSearch.DataSource != null;
            }
            else
            {
                // Agreement is always available on T00 to T08 and on T10.
                chkAgreement.Enabled = true;
                // The other options are refreshed only when the tab changes or searched patient
                // info is sent; other points leave them as they are.
                if(point.Equals("tabMsgGubun_SelectedPageChanged") || point.Equals("SendSearchedPatientInfo"))
                {
                    chkOverlap.Enabled = grdSearch.DataSource != null;
                    // _mSearchGubun holds the tab code of the last completed search, so after a
                    // T09 search only overlap is re-enabled here.
                    if (!_mSearchGubun.Equals("T09"))
                    {
                        chkAddYN.Enabled = grdSearch.DataSource != null;
                        chkMisuAdd.Enabled = grdSearch.DataSource != null;
                        chkMisuAdd.EditValue = !chkMisuAdd.Enabled ? "N" : chkMisuAdd.EditValue;
                        // A tab whose code is already in the list of accumulated searches cannot
                        // be re-searched, so re-search is unchecked and locked.
                        if (_mSearchGubuns.Contains(Code))
                            chkReSearch.Enabled = chkReSearch.Checked = false;
                        else chkReSearch.Enabled = grdSearch.DataSource != null;
                    }
                }
            }
        }

        /// <summary>
        /// Applies the side effects of one check box change: enabling and resetting the input
        /// controls paired with it by name, keeping exclusive check boxes exclusive, and adjusting
        /// the tab-specific fields.
        /// </summary>
        private void chkProgress(CheckEdit chk)
        {
            // name is the check box name without "chk", for example "02Doctor" for chk02Doctor; it
            // is matched against the names of the other controls in the same panel.
            string name = chk.Name.Replace("chk", "");
            // The paired controls are looked up among the check box's siblings in its parent
            // PanelControl.
            PanelControl pnl = chk.Parent as PanelControl;
            // 전체 환자 보기는 예외
            // 각 check에 해당하는 Panel에 포함된 다른 Check는 모두 Check 풀림 처리(동시에 작동 안되게 처리)
            if (chk.Name.Equals("chk00AllPatient"))
            {
                foreach (Control ctl in pnl.Controls)
                {
                    // The type test is exact, so only plain CheckEdit controls are affected;
                    // chk00UnionTypeDetail and the all-patient box itself are left as they are.
                    if (ctl.GetType().Equals(typeof(CheckEdit)) && (!ctl.Name.Equals("chk00AllPatient") && !ctl.Name.Equals("chk00UnionTypeDetail")))
                    {
                        CheckEdit chkEdit = ctl as CheckEdit;
                        // While all-patient is checked every other condition box in the panel is
                        // disabled and cleared, so only one kind of T00 condition is active.
                        chkEdit.Enabled = !chk.Checked;
                        chkEdit.Checked = false;
                    }
                }
                SearchConditionCheck("chk00AllPatient");
            }
            else if (chk.Name.Equals("chkAddYN") || chk.Name.Equals("chkReSearch"))
            {
                // 재조회 체크시 추가하기 해제
                chkAddYN.CheckedChanged -= new EventHandler(chk_CheckedChanged);
                chkReSearch.CheckedChanged -= new EventHandler(chk_CheckedChanged);
                // With the handler detached, these assignments do not raise this method again; if
                // both boxes end up checked, the one just clicked wins, for example checking
                // re-search while add is on turns add off.
                if (chkAddYN.Checked && chkReSearch.Checked)
                {
                    chkAddYN.Checked = chk.Name.Equals("chkReSearch") == true ? false : true;
                    chkReSearch.Checked = chk.Name.Equals("chkAddYN") == true ? false : true;
                }
                // The tab's Tag is read through ToString here, unlike the IsNull.ToStr calls
                // elsewhere in this method.
                string name2 = ((Control)tabMsgGubun.SelectedTabPage).Tag.ToString();
                if (name2.Equals("T02"))
                {
                    if (chkReSearch.Checked)
                    {
                        // In both cases the combo goes to index 2; re-search only decides whether
                        // the user may change it.
                        cbo02SearchGubun.SelectedIndex = 2;
                        cbo02SearchGubun.Enabled = false;
                    }
                    else
                    {
                        cbo02SearchGubun.SelectedIndex = 2;
                        cbo02SearchGubun.Enabled = true;
                    }
                }
                else if (name2.Equals("T06"))
                {
                    // On T06 the receipt-date radio items depend on the re-search state, so they
                    // are rebuilt here.
                    T06ReSearch(name2);
                }
                
                // The handler is reattached only after both boxes are settled, so a later user
                // click is handled normally again.
                chkAddYN.CheckedChanged += new EventHandler(chk_CheckedChanged);
                chkReSearch.CheckedChanged += new EventHandler(chk_CheckedChanged);
                // The re-search label is shown exactly while re-search is checked.
                lbl05ReSearch.Visible = chkReSearch.Checked;
            }
            else
            {
                // The check box's Tag holds the tab code it belongs to, which picks the
                // tab-specific rules below.
                if (IsNull.ToStr(chk.Tag, "", false).Equals("T02"))
                {
                    if (chk.Name.Equals("chk02ExecuteFlag"))
                    {
                        // The follow-up box is usable only while its parent condition is checked,
                        // and it is cleared whenever the parent is unchecked.
                        chk02AftExcuteFlag.Enabled = chk.Checked;
                        chk02AftExcuteFlag.Checked = chk.Checked == true ? chk02AftExcuteFlag.Checked : false;
                    }
                    else if (chk.Name.Equals("chk02Doctor"))
                    {
                        chk02Chair.Enabled = chk.Checked;
                        chk02Chair.Checked = chk.Checked == true ? chk02Chair.Checked : false;
                    }
                    else if (chk.Name.Equals("chk02AftToday"))
                    {
                        // chk02AftToday and chk02AftToday2 exclude each other, and the partner is
                        // cleared with its handler detached so the change does not come back here.
                        chk02AftToday2.CheckedChanged -= new EventHandler(chk_CheckedChanged);
                        chk02AftToday2.Checked = false;
                        chk02AftToday2.CheckedChanged += new EventHandler(chk_CheckedChanged);
                    }
                    else if (chk.Name.Equals("chk02AftToday2"))
                    {
                        chk02AftToday.CheckedChanged -= new EventHandler(chk_CheckedChanged);
                        chk02AftToday.Checked = false;
                        chk02AftToday.CheckedChanged += new EventHandler(chk_CheckedChanged);
                    }
                }
                else if (IsNull.ToStr(chk.Tag, "", false).Equals("T03"))
                {
                    if (chk.Name.Equals("chk03RecallDoctor"))
                    {
                        chk03Chair.Enabled = chk.Checked;
                        chk03Chair.Checked = chk.Checked == true ? chk03Chair.Checked : false;
                    }
                }
                else if (IsNull.ToStr(chk.Tag, "", false).Equals("T04"))
                {
                    if (chk.Name.Equals("chk04Able"))
                    {
                        if (chk.Checked)
                        {
                            // Checking chk04Able disables the treat date and clears the group,
                            // item and no-visit conditions.
                            dte04TreatDate.Enabled = false;
                            chk04GroupID.Checked = false;
                            chk04Item.Checked = false;
                            chk04NoVisit.Checked = false;
                            // The clicked box is set to checked again after the sibling boxes were
                            // cleared, so it stays checked once this block ends.
                            chk.Checked = true;
                        }
                        else
                        {
                            dte04TreatDate.Enabled = true;
                            chk04PerioDate.Checked = false;
                            chk04PerioDate.Enabled = false;
                        }
                    }
                    else if (chk.Name.Equals("chk04PerioDate"))
                    {
                    }
                    else
                    {
                        // Any other T04 condition clears chk04Able, so it cannot be combined with
                        // the others; the no-visit box is available only while the item box is
                        // checked.
                        chk04Able.Checked = false;
                        if (chk.Name.Equals("chk04Item"))
                        {
                            chk04NoVisit.Enabled = chk.Checked;
                            chk04NoVisit.Checked = false;
                        }
                    }
                    // Runs after every T04 check change, once the boxes above are settled.
                    GroupIDChange();
                }

                // Enables or disables every non-check control whose name contains the key and
                // resets it to a default; for chk02Doctor, any control in the panel whose name
                // contains "02Doctor" follows its Checked state.
                foreach (Control ctl in pnl.Controls)
                {
                    // The upper-case test keeps other check boxes that share the key from being
                    // toggled by this loop.
                    if (ctl.Name.Contains(name) && !ctl.Name.ToUpper().Contains("CHK"))
                    {
                        ctl.Enabled = chk.Checked;
                        if (ctl.GetType().Equals(typeof(RadioGroup)))
                        {
                            RadioGroup grp = ctl as RadioGroup;
                            // Radio groups and combos fall back to their first item each time the
                            // check box changes.
                            grp.SelectedIndex = 0;
                        }
                        else if (ctl.GetType().Equals(typeof(ComboBoxEdit)))
                        {
                            ComboBoxEdit cbo = ctl as ComboBoxEdit;
                            cbo.SelectedIndex = 0;
                        }
                        else if (ctl.GetType().Equals(typeof(SpinEdit)))
                        {
                            SpinEdit spn = ctl as SpinEdit;
                        }
                        else if (ctl.GetType().Equals(typeof(TextEdit)))
                        {
                            // A text box is emptied and focused so the user can type the new value
                            // at once.
                            ctl.Text = "";
                            ctl.Focus();
                        }
                        else if (ctl.GetType().Equals(typeof(ucDateTimePicker)))
                        {
                            ucDateTimePicker dt = ctl as ucDateTimePicker;
                            if (dt.Name.Equals("dte04PerioDate"))
                            {
                                // When cbo04Able's value is "001", the perio date becomes the
                                // dte04Able date minus six months, for example a date of 10 July
                                // gives 10 January; with any other value it keeps its current
                                // date.
                                dt.Date = GetValue(cbo04Able).Equals("001") ? dte04Able.DateTime.AddMonths(-6) : dt.Date;
                            }
                            else dt.SetToday();
                            
                        }
                        else if(ctl.GetType().Equals(typeof(iProCloud.iProControl.ComControl.ucSearchDate)))
                        {
                            iProCloud.iProControl.ComControl.ucSearchDate dt = ctl as iProCloud.iProControl.ComControl.ucSearchDate;
                            // The date-range control is shown with every range button except
                            // "all", and its selection starts on day.
                            dt.BtnAllVisible = false;
                            dt.BtnDayVisible = true;
                            dt.BtnWeekVisible = true;
                            dt.BtnMonthVisible = true;
                            dt.BtnYearVisible = true;
                            dt.SelectedType = "일";
                        }
                        else if (ctl.GetType().Equals(typeof(TimeEdit)))
                        {
                            continue;
                        }
                    }
                }
                // 접수
                if (IsNull.ToStr(chk.Tag, "", false).Equals("T06"))
                {
                    // Checking receipt price rebuilds the receipt-date options and sets the amount
                    // to 0 with the caret at the start.
                    if (chk.Name.Equals("chk06ReceiptPrice") && chk.Checked)
                    {
                        // 수납내역 체크하면 묻지 않고 전체수납으로
                        T06ReSearch(IsNull.ToStr(chk.Tag, "", false));

                        this.txt06ReceiptPrice.Text = "0";
                        this.txt06ReceiptPrice.SelectionStart = 0;
                    }
                    else if (chk.Name.Equals("chk06Misu"))
                    {
                        if (chk.Checked)
                        {
                            // 미수금만보기 체크하면 총미수액 0원 입력
                            this.txt06Misu.Text = "0";
                            this.txt06Misu.SelectionStart = 0;
                        }
                        lbl06Misu.Visible = chk.Checked;
                        // chkMisuAdd mirrors chk06Misu; its own handler is detached while it is
                        // set, so only the value changes.
                        chkMisuAdd.CheckedChanged -= new System.EventHandler(this.chkMisuAdd_CheckedChanged);
                        chkMisuAdd.Checked = chk.Checked;
                        chkMisuAdd.CheckedChanged += new System.EventHandler(this.chkMisuAdd_CheckedChanged);
                    }
                }
                else if (IsNull.ToStr(chk.Tag, "", false).Equals("T07"))
                {
                    // _07Check flips on every call from a T07 box; when it is already true the
                    // call is one this block raised itself, so it is only reset and nothing else
                    // happens.
                    if (_07Check)
                    {
                        this._07Check = false;
                    } 
                    else
                    {
                        _07Check = true;
                        // Unchecking happy call while VOC is also unchecked checks it again, and
                        // that nested change is consumed by the flag above.
                        if (chk.Name.Equals("chk07HappyCall"))
                        {
                            if (!chk.Checked && !chk07Voc.Checked)
                                chk.Checked = true;
                            else
                            {
                                // Setting VOC to true with the handler detached and then to false
                                // with it attached makes the final false a real change either way,
                                // so exactly one nested call runs and resets _07Check.
                                chk07Voc.CheckedChanged -= new System.EventHandler(this.chk_CheckedChanged);
                                chk07Voc.Checked = true;
                                chk07Voc.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
                                // After this VOC ends unchecked; the VOC branch below does the
                                // same for happy call.
                                chk07Voc.Checked = false;
                            }
                        }
                        else if (chk.Name.Equals("chk07Voc"))
                        {
                            if (!chk.Checked && !chk07HappyCall.Checked)
                                chk.Checked = true;
                            else
                            {
                                chk07HappyCall.CheckedChanged -= new System.EventHandler(this.chk_CheckedChanged);
                                chk07HappyCall.Checked = true;
                                chk07HappyCall.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
                                chk07HappyCall.Checked = false;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Entry point for a search: checks that the tab has conditions, runs SearchFnc on a
        /// BackgroundWorker behind a modal waiting dialog, and then reports a query error or
        /// refreshes the visible columns.
        /// </summary>
        private void GridSearch()
        {
            string Code = IsNull.ToStr(tabMsgGubun.SelectedTabPage.Tag, "", false);
            // Both colors are cleared first; SearchCheck sets only the one used by the current
            // tab.
            mAppColor = "";
            mVisitColor = "";

            // When the tab has no conditions but re-search is on, the existing grid is kept and
            // only its columns are refreshed.
            if (!SearchCheck(Code))
            {
                if (chkReSearch.Checked)
                {
                    VisibleColumn(Code, false);
                }
                else
                {
                    iProMessageBox.Show("조회 조건을 설정하여 주십시오.", "조회 조건 미설정", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                // SearchButtonEnable runs before the new search starts.
                SearchButtonEnable();
                // A plain search, with neither add nor re-search, resets both date flags; adding
                // or re-searching keeps them from the earlier search.
                if (!chkAddYN.Checked && !chkReSearch.Checked)
                {
                    _NewonTreatDate = false;
                    _NewonVisitDate = false;
                }

                DateTime time = DateTime.Now;
                // The worker is created and wired on first use only, so later searches reuse it
                // without attaching the handlers twice.
                if (backgroundWorker == null)
                {
                    backgroundWorker = new System.ComponentModel.BackgroundWorker();
                    backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(BackgroundWorker_DoWork);
                    backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(BackgroundWorker_RunWorkerCompleted);
                }
                // Panel 조회 시작 처리
                if (!backgroundWorker.IsBusy)
                {
                    // The three progress bars are shown here; the completed handler starts the
                    // three matching workers.
                    prgAppInfo.Visible = true;
                    prgReInfo.Visible = true;
                    prgInsInfo.Visible = true;

                    // A new waiting dialog is created for each search, since the completed handler
                    // closes and disposes it.
                    wating = new Wating();
                    wating.WatingCaption = "검색 결과를 불러오는 중입니다.";
                    wating.StartPosition = FormStartPosition.CenterScreen;
                    backgroundWorker.RunWorkerAsync();
                    // ShowDialog blocks here and keeps pumping messages, so RunWorkerCompleted
                    // runs on the UI thread inside this modal loop; once it closes the dialog,
                    // execution continues below with the grid already bound.
                    wating.ShowDialog();
                }

                // mErrCheck is read and reset here, so an error message appears once per failed
                // search.
                if (mErrCheck)
                {
                    mErrCheck = false;
                    iProMessageBox.Show("쿼리에 오류가 있어 조회실패하였습니다.", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    // With the timing box checked its text shows the elapsed TimeSpan from before
                    // the worker started until the dialog closed.
                    chkSearchTime.Text = chkSearchTime.Checked ? (DateTime.Now - time).ToString() : "<< 체크(조회시간)";
                    VisibleColumn(Code, false);
                }
            }

        }

        /// <summary>
        /// Runs on the UI thread when the search worker ends; it closes the waiting dialog and
        /// binds mBindingSearchData rather than e.Result.
        /// </summary>
        private void BackgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Closing the dialog here is what lets ShowDialog in GridSearch return.
            if (wating != null && wating.Visible == true)
            {
                wating.Close(); // closing (not only hiding) ends the modal loop and enables the windows it disabled
                wating.Dispose();
            }

            // A null mBindingSearchData leaves the grid unchanged and only shows a message.
            if (mBindingSearchData == null)
            {
                iProMessageBox.Show("조회 쿼리를 확인해주세요.");
            }
            else
            {

                // In add mode the new rows are imported into a copy of the grid's current table,
                // so the earlier result is kept and the new one is appended below it.
                if (chkAddYN.Checked)
                {
                    // Add mode expects the grid's DataSource to be a DataTable.
                    DataTable data = (grdSearch.DataSource as DataTable).Copy();

                    foreach (DataRow dr in mBindingSearchData.Rows)
                    {
                        data.ImportRow( dr);
                    }
                    grdSearch.DataSource = data;
                }
                else
                    grdSearch.DataSource = mBindingSearchData;
                // The row indicator width is set after binding, once the new row count is known.
                GridObjectMgr.SetIndicatorWidth(grdSearchView);

                // The tab code is recorded as the last search before SearchConditionCheck reads
                // it.
                _mSearchGubun = IsNull.ToStr(tabMsgGubun.SelectedTabPage.Tag, "", false);
                this.SearchConditionCheck("mfnBindData");

                // A plain search starts a new list of searched tabs, while add and re-search keep
                // adding to it.
                if (!chkReSearch.Checked && !chkAddYN.Checked) _mSearchGubuns.Clear();
                _mSearchGubuns.Add(_mSearchGubun);
                // The code was just added, so the test holds and re-search is unchecked and
                // disabled after each bind.
                if (_mSearchGubuns.Contains(_mSearchGubun))
                    chkReSearch.Checked = chkReSearch.Enabled = false;

                grdSearch.RefreshDataSource();

                // The grid's click handler is called directly with null arguments after the
                // rebind.
                grdSearchView_Click(null, null);

                // Each follow-up worker starts only if it is not already running, so a second
                // search during a slow load does not start it twice.
                if (!BackgroundWorker_AppInfo.IsBusy)
                    BackgroundWorker_AppInfo.RunWorkerAsync();
                if (!BackgroundWorker_ReInfo.IsBusy)
                    BackgroundWorker_ReInfo.RunWorkerAsync();
                if (!BackgroundWorker_InsInfo.IsBusy)
                        BackgroundWorker_InsInfo.RunWorkerAsync();

                // By the tab-index map in SearchFnc, index 7 is the T06 tab, so the unpaid worker
                // runs from any other tab while unpaid-add is on.
                if (chkMisuAdd.Checked && !tabMsgGubun.SelectedTabPageIndex.Equals(7))
                {
                    prgMisuInfo.Visible = true;
                    if (chkMisuAdd.Checked && !BackgroundWorker_Misu.IsBusy)
                        BackgroundWorker_Misu.RunWorkerAsync();
                }

                if (wating != null && wating.Visible == true)
                {
                    wating.Close(); // closing (not only hiding) ends the modal loop and enables the windows it disabled
                    wating.Dispose();
                }
            }
        }

        #region Search BackgroundWork
        /// <summary>
        /// Runs on the worker thread.
        /// </summary>
        private void BackgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            e.Result = SearchFnc();
        }

        /// <summary>
        /// Rebuilds the T06 receipt-date radio items; a code other than T06 does nothing.
        /// </summary>
        private void T06ReSearch(string tabgubun)
        {
            if (!tabgubun.Equals("T06")) return;

            // The items are cleared first so repeated calls do not add duplicates.
            rdo06ReceiptDate.Properties.Items.Clear();
            if (chkReSearch.Checked)
            {
                // During re-search only the period-total choice "T" is offered, and it is
                // selected.
                RadioGroupItem[] item =
                {
                    new RadioGroupItem("T", "조회기간내총수납")
                };
                rdo06ReceiptDate.Properties.Items.AddRange(item);
                rdo06ReceiptDate.SelectedIndex = 0;
            }
            else
            {
                RadioGroupItem[] item =
                {
                    new RadioGroupItem("D", "일별수납"),
                    new RadioGroupItem("T", "조회기간내총수납")
                };
                rdo06ReceiptDate.Properties.Items.AddRange(item);
                // Without re-search, daily "D" and total "T" are both offered and index 1 selects
                // the total, so both paths start on "T".
                rdo06ReceiptDate.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// Runs the current tab's query, or reuses the grid's table when re-searching, then filters
        /// the copy and passes it to the tab's DataTableSelected method; results are handed back
        /// through fields, not the return value.
        /// </summary>
        private DataTable SearchFnc()
        {
            try
            {
                string UseCode = IsNull.ToStr(tabMsgGubun.SelectedTabPage.Tag, "", false);

                DataTable mResult;
                if (chkReSearch.Checked)
                {
                    // Re-search works on the rows already in the grid and does not query again.
                    mResult = grdSearch.DataSource as DataTable;
                }
                else
                {
                    // Each tab code maps to its own SelectQurey method; an unknown code returns
                    // null before any shared field is set.
                    switch (UseCode)
                    {
                        case "T00":
                            mResult = SelectQurey0();
                            break;
                        case "T01":
                            mResult = SelectQurey1();
                            break;
                        case "T02":
                            mResult = SelectQurey2();
                            break;
                        case "T03":
                            mResult = SelectQurey3();
                            break;
                        case "T04":
                            mResult = SelectQurey4();
                            break;
                        case "T05":
                            mResult = SelectQurey5();
                            break;
                        case "T06":
                            mResult = SelectQurey6();
                            break;
                        case "T07":
                            mResult = SelectQurey7();
                            break;
                        case "T08":
                            mResult = SelectQurey8();
                            break;
                        case "T09":
                            mResult = SelectQurey9();
                            break;
                        case "T10":
                            mResult = SelectQurey10();
                            break;
                        case "T11":
                            mResult = SelectQurey11();
                            break;
                        default :
                            return null;
                    }
                }
                // On T04 with the perio date option checked, a second query fills mPerioTable.
                if (UseCode == "T04")
                {
                    if (chk04PerioDate.Checked)
                    {
                        mPerioTable = SelectQurey4_2();
                    }
                }
                // mBindingSearchData is given the result's columns with no rows.
                mBindingSearchData = mResult.Clone();

                DataTable Result = mResult.Copy();
                if (Result.Rows.Count > 0)
                {
                    // sQueryTime comes from the QueryTime column of the first row; with no rows
                    // the current time is used and mSeq is 0.
                    sQueryTime = DateTime.Parse(Result.Rows[0]["QueryTime"].ToString());
                    // mSeq takes the SEQ of the last row; for example, rows with SEQ 1 to 40 set
                    // mSeq to 40.
                    if(Result.Columns.Contains("SEQ")) mSeq = StringExplnce.ToInt(Result.Rows[Result.Rows.Count-1]["SEQ"].ToString(), 0);
                }
                else
                {
                    sQueryTime = DateTime.Now;
                    mSeq = 0;
                }

                // Re-search narrows the copied grid rows for the current tab code through
                // filterResearch.
                if(chkReSearch.Checked)
                {
                    Result = filterResearch(Result.Copy(), UseCode);
                }

                // This switch uses the tab index, not the code, and the two orders differ: index 5
                // is T10, 6 to 9 are T05 to T08, 10 is T11 and 11 is T09.
                switch (tabMsgGubun.SelectedTabPageIndex)
                {
                    case 0:
                        T00DataTableSelected(Result);
                        break;
                    case 1:
                        T01DataTableSelected(Result);
                        break;
                    case 2:
                        T02DataTableSelected(Result);
                        break;
                    case 3:
                        T03DataTableSelected(Result);
                        break;
                    case 4:
                        T04DataTableSelected(Result);
                        break;
                    case 5:
                        T10DataTableSelected(Result);
                        break;
                    case 6:
                        T05DataTableSelected(Result);
                        break;
                    case 7:
                        T06DataTableSelected(Result);
                        break;
                    case 8:
                        T07DataTableSelected(Result);
                        break;
                    case 9:
                        T08DataTableSelected(Result);
                        break;
                    case 10:
                        T11DataTableSelected(Result);
                        break;
                    case 11:
                        T09DataTableSelected(Result);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception in the query or filtering is shown as a message, and null is
                // returned.
                iProMessageBox.Show(ex.Message);
            }
            return null;
        }


        #endregion

        #region Tools
        /// <summary>
        /// Tab 조건 체크
        /// </summary>
        /// <param name="Code">페이지 코드</param>
        private bool SearchCheck(string Code)
        {
            // Reports whether the tab has search conditions set; for T01, T02 and T03 it also
            // reads the chosen color code from the settings table row at the combo's index.
            bool result = false;
            switch (Code)
            {
                case "T00":
                    // T00 counts as set when all-patient is checked, even with no other condition.
                    result = chk00AllPatient.Checked || GetTabCheckYN(pnlT00, Code);
                    break;
                case "T01":
                    result = GetTabCheckYN(pnlT01, Code);
                    mVisitColor = mFv.Setting.VisitColor.Rows[cboVColor.SelectedIndex]["Code"].ToString();
                    break;
                case "T02":
                    // These tabs always pass the check; an unknown code falls through and returns
                    // false.
                    result = true;
                    mAppColor = mFv.Setting.AppColor.Rows[cbo02AppColor.SelectedIndex]["Code"].ToString();
                    break;
                case "T03":
                    result = true;
                    mAppColor = mFv.Setting.AppColor.Rows[cbo03Color.SelectedIndex]["Code"].ToString();
                    break;
                case "T04":
                    result = true;
                    break;
                case "T05":
                    result = true;
                    break;
                case "T06":
                    result = true;
                    break;
                case "T07":
                    result = GetTabCheckYN(pnlT07, Code);
                    break;
                case "T08":
                    result = GetTabCheckYN(pnlT08, Code);
                    break;
                case "T09":
                    result = GetTabCheckYN(pnlT09, Code);
                    break;
                case "T10":
                    result = true;
                    break;
                case "T11":
                    result = true;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Builds readable command text from a stored procedure name and its parameters and can
        /// show it in a message box; nothing is executed.
        /// </summary>
        private string GetExecText(SqlParameter[] Param1, string spText, bool messageBox)
        {
            string qry = spText + " ";

            // Each parameter is written as name = 'value' followed by a comma, with a line break
            // after indexes 0, 3, 6 and so on, so the first parameter stands alone and the rest
            // follow three per line.
            for (int i = 0; i < Param1.Length; i++)
            {
                int remight = 0;
                Math.DivRem(i, 3, out remight);
                qry += Param1[i].ParameterName.ToString() + " = '" + Param1[i].Value.ToString() + "'," + (remight.Equals(0) ? "\r\n" : " ");
            }
            // Everything from the last comma on is cut off; for two parameters @a = 1 and @b = 2
            // the text ends as "@a = '1',\r\n@b = '2'".
            qry = qry.Substring(0, qry.LastIndexOf(','));

            if (messageBox)
                iProMessageBox.Show(qry);
            return qry;
        }

        #endregion
    }
}
