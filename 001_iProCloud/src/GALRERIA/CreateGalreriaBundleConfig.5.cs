/*
 * Copies bundle groups in a MySQL-backed configuration through named queries on _dbGALRERIA, then
 * reloads the bundle data and rebuilds the tab pages while keeping the selected tab index.
 * midCopySave makes new copies with fresh IDs taken from NextGID, while midCopyUpdate repositions
 * the existing groups under the target instead. Copying a large category starts from the tab
 * context menu: LargeItem_Copy_Click records the source tab in CopyTabPage and CopyTabName,
 * CancelLarge_Click picks where to paste, and LargeCopySave runs BackgroundWorker_DoWork behind a
 * modal waiting dialog that RunWorkerCompleted closes after clearing the copy state. The remaining
 * members read or toggle the per-doctor default-set flag and build the price grid's context menu.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;
using iProCloud.DBService;
using iProCloud.iProControl.GalreriaControl;
using iProCloud.Model;
using iProCloud.Util;
using welroRen.Control;
using MySql.Data.MySqlClient;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace iProCloud.GALRERIA
{
    public partial class CreateGalreriaBundleConfig : XtraForm
    {
        #region ---------- On component event -------------
        #endregion ------------------ 컴포넌트 이벤트

        #region -------------Private member function-------------

        /// <summary>
        /// 시점 복사
        /// </summary>
        private void midCopySave(string type = "")
        {
            // Stays 0 unless the final batch runs; the check near the end treats anything below 1
            // as a failed save.
            int result = 0;

            // @iFrom is the copied source (CopyTitleID) and @iTo is the right-clicked target
            // (rightClickTitle).
            List<MySqlParameter> Param = new List<MySqlParameter>
            {
                    new MySqlParameter("@iFrom", CopyTitleID)
                    , new MySqlParameter("@iTo", rightClickTitle)
            };

            // Tables are read only by position: [0] groups to copy (GroupID, GroupName, DisSeqH),
            // [1] rows with GroupID and Seq, [2] one row holding NextGID, and [3] time-point rows
            // with GroupId, DisSeqV and UpperGroupId.
            DataSet MidList = _dbGALRERIA.ExecuteDataSet(Name, "Mid", Param);

            // An empty type pastes the groups horizontally under the target. "B" inserts a new
            // time point at the target's own DisSeqV, and any other non-empty value inserts it one
            // place after.
            if (type == "")
            {
                int seqS = 0;
                // Existing Tables[1] rows have their Seq written back with "SS" first. When there
                // are no rows, seqS is forced to 1 so the copy still goes ahead.
                if (MidList.Tables[1].Rows.Count > 0)
                {
                    ArrayList seqParam = new ArrayList();

                    for (int i = 0; i < MidList.Tables[1].Rows.Count; i++)
                    {
                        // Each MySqlParameter array added to the ArrayList is one parameter set of
                        // the batch handed to ExecuteNonQuery.
                        MySqlParameter[] sqlParams = new MySqlParameter[3];
                        sqlParams[0] = new MySqlParameter("@iGID", MidList.Tables[1].Rows[i]["GroupID"].ToString());
                        sqlParams[1] = new MySqlParameter("@iIndex", Convert.ToInt32(MidList.Tables[1].Rows[i]["Seq"]));
                        sqlParams[2] = new MySqlParameter("@iUserID", LoginInfo.UserID);
                        seqParam.Add(sqlParams);
                    }
                    seqS = _dbGALRERIA.ExecuteNonQuery(Name, "SS", seqParam);
                }
                else
                {
                    seqS = 1;
                }

                // A non-positive count from "SS" skips the copy, so result stays 0 and the failure
                // message is shown below.
                if (seqS > 0)
                {
                    // NextGID is the first group ID to hand out; each copied group takes the next
                    // consecutive value.
                    int gid = Convert.ToInt32(MidList.Tables[2].Rows[0]["NextGID"].ToString());

                    DataTable tableA = MidList.Tables[0];
                    // Copies go after the Tables[1] rows. With 3 rows there, the first copy gets
                    // DisSeqH 4 and the second gets 5.
                    int disSeqH = MidList.Tables[1].Rows.Count + 1;

                    for (int i = 0; i < tableA.Rows.Count; i++)
                    {
                        // This only changes the in-memory table; the new value is read back when
                        // the parameters are built.
                        tableA.Rows[i]["DisSeqH"] = disSeqH + i;
                    }

                    ArrayList arrParam = new ArrayList();

                    for (int i = 0; i < tableA.Rows.Count; i++)
                    {
                        MySqlParameter[] sqlParams = new MySqlParameter[7];
                        // With NextGID 120 and two source rows, the copies get IDs 120 and 121
                        // because gid rises after each row.
                        sqlParams[0] = new MySqlParameter("@iGID", gid);
                        sqlParams[1] = new MySqlParameter("@iIndex", Convert.ToInt32(tableA.Rows[i]["DisSeqH"]));
                        sqlParams[2] = new MySqlParameter("@iName", tableA.Rows[i]["GroupName"].ToString());
                        // Every new group is parented to the right-clicked target.
                        sqlParams[3] = new MySqlParameter("@iUpper", rightClickTitle);
                        // The doctor is the combo's SearchCode, or LoginInfo.DefaultID when that
                        // is empty. The same rule is used for every insert in this form.
                        sqlParams[4] = new MySqlParameter("@iDoctor", ((ucDefaultDoctorCombo1.SearchCode == "") ? LoginInfo.DefaultID : ucDefaultDoctorCombo1.SearchCode));
                        // The source GroupID is passed next to the new ID so the "GS" statement
                        // receives both.
                        sqlParams[5] = new MySqlParameter("@iCopyID", tableA.Rows[i]["GroupID"].ToString());
                        sqlParams[6] = new MySqlParameter("@iUserID", LoginInfo.UserID);

                        arrParam.Add(sqlParams);

                        gid = gid + 1;
                    }
                    result = _dbGALRERIA.ExecuteNonQuery(Name, "GS", arrParam);
                }
            }
            else
            {
                // In the vertical branch, NextGID becomes the new time point's ID and its groups
                // take the IDs that follow.
                int gid = Convert.ToInt32(MidList.Tables[2].Rows[0]["NextGID"].ToString());

                // Filters Tables[3] by the target GroupId. If no row matches, indexing the empty
                // Select result throws IndexOutOfRangeException.
                int IDDisSeq = Convert.ToInt32(MidList.Tables[3].Select("GroupId = '" + rightClickTitle + "'")[0]["DisSeqV"].ToString());
                // If the target's DisSeqV is 3, "B" gives FirstSeq 3 (before the target) and any
                // other type gives 4 (after it).
                int FirstSeq = ((type == "B")) ? IDDisSeq : IDDisSeq + 1;

                //수직적으로 복사를 할 떄에는 우선 각 시점들을 한대川노씩 아래로 내려줘야한다요.

                ArrayList arrSeq = new ArrayList();
                // Every time point at or after FirstSeq moves down one place. With FirstSeq 4,
                // DisSeqV 3 stays, 4 becomes 5 and 5 becomes 6, which frees slot 4 for the new
                // point.
                for (int i = 0; i < MidList.Tables[3].Rows.Count; i++)
                {
                    MySqlParameter[] sqlParams = new MySqlParameter[4];

                    sqlParams[0] = new MySqlParameter("@iGID", MidList.Tables[3].Rows[i]["GroupId"].ToString());
                    sqlParams[1] = new MySqlParameter("@iVSeq", ((FirstSeq <= Convert.ToInt32(MidList.Tables[3].Rows[i]["DisSeqV"])) ? Convert.ToInt32(MidList.Tables[3].Rows[i]["DisSeqV"]) + 1 : Convert.ToInt32(MidList.Tables[3].Rows[i]["DisSeqV"])));
                    sqlParams[2] = new MySqlParameter("@iUserID", LoginInfo.UserID);
                    sqlParams[3] = new MySqlParameter("@iUpper", MidList.Tables[3].Rows[i]["UpperGroupId"].ToString());

                    arrSeq.Add(sqlParams);
                }

                // The shift has to succeed before the new time point is written, or two points
                // would share FirstSeq.
                int seqS = _dbGALRERIA.ExecuteNonQuery(Name, "MS", arrSeq);
                //수직적으로 복사를 했으면 우선 시점부터 복사 해주고 내부의 그룹들의 상위그룹코드 변경해줘야한다요.
                if (seqS > 0)
                {
                    // The new time point gets ID gid at FirstSeq, under the UpperGroupId of the
                    // first Tables[3] row, and is named copyTitleName.
                    List<MySqlParameter> MustParam = new List<MySqlParameter>
                    {
                        new MySqlParameter("@iGID", gid)
                        , new MySqlParameter("@iIndex", FirstSeq)
                        , new MySqlParameter("@iUpper", MidList.Tables[3].Rows[0]["UpperGroupId"].ToString())
                        , new MySqlParameter("@iName", copyTitleName)
                        , new MySqlParameter("@iDoctor", ((ucDefaultDoctorCombo1.SearchCode == "") ? LoginInfo.DefaultID : ucDefaultDoctorCombo1.SearchCode))
                        , new MySqlParameter("@iUserID", LoginInfo.UserID)
                    };

                    // Same "MS" query name as the shift batch, but called with a single parameter
                    // list for the one new row.
                    int midResult = _dbGALRERIA.ExecuteNonQuery(Name, "MS", MustParam);
                    if (midResult > 0)
                    {
                        // Child groups take IDs starting right after the new time point.
                        int gidx = gid + 1;

                        ArrayList arrParam = new ArrayList();

                        for (int i = 0; i < MidList.Tables[0].Rows.Count; i++)
                        {
                            MySqlParameter[] sqlParams = new MySqlParameter[7];

                            sqlParams[0] = new MySqlParameter("@iGID", gidx);
                            sqlParams[1] = new MySqlParameter("@iCopyID", MidList.Tables[0].Rows[i]["GroupID"].ToString());
                            sqlParams[2] = new MySqlParameter("@iName", MidList.Tables[0].Rows[i]["GroupName"].ToString());
                            sqlParams[3] = new MySqlParameter("@iDoctor", ((ucDefaultDoctorCombo1.SearchCode == "") ? LoginInfo.DefaultID : ucDefaultDoctorCombo1.SearchCode));
                            // Child order restarts at zero here (row order i), unlike the
                            // horizontal branch, which continues after the existing rows.
                            sqlParams[4] = new MySqlParameter("@iIndex", i);
                            // Each copied group is parented to the newly created time point.
                            sqlParams[5] = new MySqlParameter("@iUpper", gid);
                            sqlParams[6] = new MySqlParameter("@iUserID", LoginInfo.UserID);

                            arrParam.Add(sqlParams);

                            gidx = gidx + 1;
                        }

                        int groupResult = _dbGALRERIA.ExecuteNonQuery(Name, "GS", arrParam);
                        // Only a negative count counts as failure here; any other outcome sets
                        // result to 1.
                        if (groupResult < 0)
                        {
                            iProMessageBox.Show("저장실패");
                            return;
                        }
                        result = 1;
                    }
                }
            }

            // On failure the method returns before clearing rightClickTitle and CopyTitleID, so
            // the copy source stays selected.
            if (result < 1)
            {
                iProMessageBox.Show("저장실패");
                return;
            }
            // Clears the right-click and clipboard state so the next copy starts from nothing.
            rightClickBtn = null;
            rightClickTitle = "";
            CopyTitleID = "";
            copyTitleGubun = "";
            mfnLoadBundleDataSet();

            // 시점 tab 선택 후에 refresh
            int selIndex = tabBundle.SelectedTabPageIndex;
            // TabPageSetting rebuilds the pages, so the index saved just before is restored after
            // it and the user stays on the same tab position.
            TabPageSetting();
            tabBundle.SelectedTabPageIndex = selIndex;
        }

        /// <summary>
        /// Same query and branching as midCopySave, but no NextGID is used and no names or doctor
        /// are sent. "GU" moves the existing groups under the target, and "MU" moves CopyTitleID
        /// itself to the new vertical position.
        /// </summary>
        private void midCopyUpdate(string type = "")
        {
            int result = 0;

            List<MySqlParameter> Param = new List<MySqlParameter>
            {
                    new MySqlParameter("@iFrom", CopyTitleID)
                    , new MySqlParameter("@iTo", rightClickTitle)
            };

            DataSet MidList = _dbGALRERIA.ExecuteDataSet(Name, "Mid", Param);

            if (type == "")
            {
                int seqS = 0;
                // Same Seq rewrite as in midCopySave; with no rows, seqS is forced to 1.
                if (MidList.Tables[1].Rows.Count > 0)
                {
                    ArrayList seqParam = new ArrayList();

                    for (int i = 0; i < MidList.Tables[1].Rows.Count; i++)
                    {
                        MySqlParameter[] sqlParams = new MySqlParameter[3];
                        sqlParams[0] = new MySqlParameter("@iGID", MidList.Tables[1].Rows[i]["GroupID"].ToString());
                        sqlParams[1] = new MySqlParameter("@iIndex", Convert.ToInt32(MidList.Tables[1].Rows[i]["Seq"]));
                        sqlParams[2] = new MySqlParameter("@iUserID", LoginInfo.UserID);
                        seqParam.Add(sqlParams);
                    }
                    seqS = _dbGALRERIA.ExecuteNonQuery(Name, "SS", seqParam);
                }
                else
                {
                    seqS = 1;
                }

                if (seqS > 0)
                {
                    DataTable tableA = MidList.Tables[0];

                    // The moved groups follow the target's existing rows. With 2 rows there, they
                    // get DisSeqH 3, 4 and so on.
                    int disSeqH = MidList.Tables[1].Rows.Count + 1;

                    for (int i = 0; i < tableA.Rows.Count; i++)
                    {
                        tableA.Rows[i]["DisSeqH"] = disSeqH + i;
                    }

                    ArrayList arrParam = new ArrayList();

                    for (int i = 0; i < tableA.Rows.Count; i++)
                    {
                        MySqlParameter[] sqlParams = new MySqlParameter[4];
                        // Uses the existing GroupID, so the groups are repositioned rather than
                        // duplicated.
                        sqlParams[0] = new MySqlParameter("@iGID", MidList.Tables[0].Rows[i]["GroupID"].ToString());
                        sqlParams[1] = new MySqlParameter("@iIndex", Convert.ToInt32(tableA.Rows[i]["DisSeqH"]));
                        sqlParams[2] = new MySqlParameter("@iUpper", rightClickTitle);
                        sqlParams[3] = new MySqlParameter("@iUserID", LoginInfo.UserID);
                        arrParam.Add(sqlParams);
                    }
                    result = _dbGALRERIA.ExecuteNonQuery(Name, "GU", arrParam);
                }
            }
            else
            {
                // Same lookup and FirstSeq rule as midCopySave: "B" keeps the target's DisSeqV,
                // any other non-empty type adds one.
                int IDDisSeq = Convert.ToInt32(MidList.Tables[3].Select("GroupId = '" + rightClickTitle + "'")[0]["DisSeqV"].ToString());
                int FirstSeq = ((type == "B")) ? IDDisSeq : IDDisSeq + 1;

                ArrayList arrSeq = new ArrayList();

                for (int i = 0; i < MidList.Tables[3].Rows.Count; i++)
                {
                    MySqlParameter[] sqlParams = new MySqlParameter[4];

                    sqlParams[0] = new MySqlParameter("@iGID", MidList.Tables[3].Rows[i]["GroupId"].ToString());
                    // Shifts every time point at or after FirstSeq down by one to open the slot.
                    sqlParams[1] = new MySqlParameter("@iVSeq", ((FirstSeq <= Convert.ToInt32(MidList.Tables[3].Rows[i]["DisSeqV"])) ? Convert.ToInt32(MidList.Tables[3].Rows[i]["DisSeqV"]) + 1 : Convert.ToInt32(MidList.Tables[3].Rows[i]["DisSeqV"])));
                    sqlParams[2] = new MySqlParameter("@iUserID", LoginInfo.UserID);
                    sqlParams[3] = new MySqlParameter("@iUpper", MidList.Tables[3].Rows[i]["UpperGroupId"].ToString());

                    arrSeq.Add(sqlParams);
                }

                int seqS = _dbGALRERIA.ExecuteNonQuery(Name, "MS", arrSeq);

                if (seqS > 0)
                {
                    // The copied time point keeps its own ID (CopyTitleID) and is placed at
                    // FirstSeq. The "MU" count alone decides success.
                    List<MySqlParameter> MustParam = new List<MySqlParameter>
                    {
                        new MySqlParameter("@iGID", CopyTitleID)
                        , new MySqlParameter("@iIndex", FirstSeq)
                        , new MySqlParameter("@iUpper", MidList.Tables[3].Rows[0]["UpperGroupId"].ToString())
                        , new MySqlParameter("@iUserID", LoginInfo.UserID)
                    };
                    result = _dbGALRERIA.ExecuteNonQuery(Name, "MU", MustParam);
                }
            }

            if (result < 1)
            {
                iProMessageBox.Show("저장실패");
                return;
            }
            rightClickBtn = null;
            rightClickTitle = "";
            CopyTitleID = "";
            copyTitleGubun = "";
            mfnLoadBundleDataSet();
            // 시점 tab 선택 후에 refresh
            int selIndex = tabBundle.SelectedTabPageIndex;
            TabPageSetting();
            tabBundle.SelectedTabPageIndex = selIndex;
        }

        #endregion --------------------- 개인 메소드

        #region -----Protected override function -------

        #endregion ---------------- 보호된 가상 메소드

        #region ---------- On component event -------------

        /// <summary>
        /// Marks the selected tab as the copy source by saving its Tag and Text and coloring its
        /// header DarkMagenta. Tag.ToString() is called on every page, so every page needs a
        /// non-null Tag.
        /// </summary>
        private void LargeItem_Copy_Click(object sender, EventArgs e)
        {
            XtraTabPageCollection tabs = tabBundle.TabPages;

            foreach (XtraTabPage tab in tabs)
            {
                if (tab.Tag.ToString() == tabBundle.SelectedTabPage.Tag.ToString())
                {
                    CopyTabPage = tab.Tag.ToString();
                    CopyTabName = tab.Text;
                    tab.Appearance.Header.BackColor = Color.DarkMagenta;
                }
            }
        }

        /// <summary>
        /// Dispatches on the menu item's Name. Cancel unmarks the source; Front passes "B", Back
        /// passes "A", and Paste passes empty, which appends at the end.
        /// </summary>
        private void CancelLarge_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem CancelItem = sender as ToolStripMenuItem;
            switch (CancelItem.Name)
            {
                case "CancelLarge_Cancel":
                    XtraTabPageCollection tabs = tabBundle.TabPages;

                    foreach (XtraTabPage tab in tabs)
                    {
                        if (tab.Tag.ToString() == CopyTabPage)
                        {
                            // Restores the source tab's header color to white.
                            tab.Appearance.Header.BackColor = Color.White;
                        }
                    }
                    // An empty CopyTabPage means no large category is waiting to be pasted.
                    CopyTabPage = "";
                    break;

                case "CancelLarge_Front":
                    LargeCopySave("B");
                    break;

                case "CancelLarge_Back":
                    LargeCopySave("A");
                    break;

                case "CancelLarge_Paste":
                    LargeCopySave();
                    break;

                default:
                    break;
            }
        }

        //대분류 복사를 할때에 작업내용을 개별로 저장을 하지 않고 한번에 커밋을 하기 위한 백그라운드작업자 호출
        private void LargeCopySave(string type = "")
        {
            // largeType is read by BackgroundWorker_DoWork on the worker thread, so it must be set
            // before the worker starts.
            largeType = type;

            // The worker is created once and its handlers are attached once, so later copies reuse
            // it without stacking duplicate handlers.
            if (backgroundWorker == null)
            {
                backgroundWorker = new BackgroundWorker();
                backgroundWorker.DoWork += new DoWorkEventHandler(BackgroundWorker_DoWork);
                backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackgroundWorker_RunWorkerCompleted);

                backgroundWorker.WorkerSupportsCancellation = true;
            }

            // A new waiting dialog is made for each run; RunWorkerCompleted closes and disposes
            // it.
            this.wating = new Wating();
            wating.WatingCaption = "대분류 복사중입니다.";
            wating.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            backgroundWorker.RunWorkerAsync();

            if (!backgroundWorker.IsBusy) backgroundWorker.RunWorkerAsync();

            // ShowDialog blocks here until RunWorkerCompleted closes the dialog. That handler runs
            // on the UI thread because the worker was started from it.
            wating.ShowDialog();
        }

        //검색 아이콘을 클릭을 하면 대분류 리스트를 출력하는 폼을 띄운다.
        private void tabBundle_CustomHeaderButtonClick(object sender, CustomHeaderButtonEventArgs e)
        {
            // The using block disposes the search form once it closes.
            using (SearchGalreriaButton SearchForm = new SearchGalreriaButton())
            {
                // An empty SelectDoctor is replaced with "00000000" in the field itself, so the
                // change outlasts this call.
                if(SelectDoctor == "")
                {
                    SelectDoctor = "00000000";
                }
                SearchForm.StartPosition = FormStartPosition.Manual;
                // Places the form at the top-right of the tab control: its left edge sits at the
                // right edge minus the form width minus 50 pixels, converted to screen
                // coordinates.
                SearchForm.Location = tabBundle.PointToScreen(new Point(tabBundle.ClientRectangle.Right - (SearchForm.Width + 50), tabBundle.ClientRectangle.Top));
                SearchForm.FormBorderStyle = FormBorderStyle.None;
                SearchForm.TreatDoctor = SelectDoctor;
                if (SearchForm.ShowDialog() == DialogResult.OK)
                {
                    // The form returns an int array in Tag; element 1 is passed first and element
                    // 0 second to mfnFindButton.
                    int[] Areas = (int[])SearchForm.Tag;
                    // The handler is detached while mfnFindButton runs, so tab changes it causes
                    // do not fire tabBundle_SelectedPageChanged. It is reattached right after.
                    tabBundle.SelectedPageChanged -= tabBundle_SelectedPageChanged;
                    mfnFindButton(Areas[1], Areas[0]);
                    tabBundle.SelectedPageChanged += tabBundle_SelectedPageChanged;
                }
            }
        }

        //대분류 복사를할때에 내용을 하나씩 nosql에 저장기보다는 백그라운드 작업자를 이용하여 커밋처리
        //한번에 저장을 하도록 한다.
        private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The source is the marked tab (CopyTabPage), filtered by the same doctor rule as the
            // other copies.
            List<MySqlParameter> Param = new List<MySqlParameter>
            {
                new MySqlParameter("@iCopyID", CopyTabPage)
                , new MySqlParameter("@iDoctor", ((ucDefaultDoctorCombo1.SearchCode == "") ? LoginInfo.DefaultID : ucDefaultDoctorCombo1.SearchCode))
            };

            // Tables are read by position: [0] large categories with GroupId and Seq, [1] one row
            // with NextGID, and [2] the source's time points with GroupID, GroupName and DisSeqV.
            DataSet LargeList = _dbGALRERIA.ExecuteDataSet(Name, "Large", Param);

            // The Seq of the row whose GroupId equals selectTabPage is the insert anchor. If no
            // row matches, indexing the empty result throws.
            int IDDisSeq = Convert.ToInt32(LargeList.Tables[0].Select("GroupId = '" + selectTabPage + "'")[0]["Seq"]);
            // With 5 categories, a paste (empty type) gives FirstSeq 6. With an anchor Seq of 2,
            // "B" gives 2 and "A" gives 3.
            int FirstSeq = (largeType == "") ? LargeList.Tables[0].Rows.Count + 1 : ((largeType == "B") ? IDDisSeq : IDDisSeq + 1);
            int gid = Convert.ToInt32(LargeList.Tables[1].Rows[0]["NextGID"].ToString());

            ArrayList arrSeq = new ArrayList();

            // Each category with Seq at or above FirstSeq moves down one. For a paste at the end,
            // rows with Seq below Rows.Count + 1 keep their value.
            for (int i = 0; i < LargeList.Tables[0].Rows.Count; i++)
            {
                MySqlParameter[] sqlParams = new MySqlParameter[3];

                sqlParams[0] = new MySqlParameter("@iGID", LargeList.Tables[0].Rows[i]["GroupId"].ToString());
                sqlParams[1] = new MySqlParameter("@iIndex", ((FirstSeq <= Convert.ToInt32(LargeList.Tables[0].Rows[i]["Seq"])) ? Convert.ToInt32(LargeList.Tables[0].Rows[i]["Seq"]) + 1 : Convert.ToInt32(LargeList.Tables[0].Rows[i]["Seq"])));
                sqlParams[2] = new MySqlParameter("@iUserID", LoginInfo.UserID);

                arrSeq.Add(sqlParams);
            }

            int seqS = _dbGALRERIA.ExecuteNonQuery(Name, "SS", arrSeq);

            if (seqS > 0)
            {
                List<MySqlParameter> MustParam = new List<MySqlParameter>
                {
                    new MySqlParameter("@iGID", gid)
                    , new MySqlParameter("@iIndex", FirstSeq)
                    , new MySqlParameter("@iName", CopyTabName)
                    , new MySqlParameter("@iDoctor", ((ucDefaultDoctorCombo1.SearchCode == "") ? LoginInfo.DefaultID : ucDefaultDoctorCombo1.SearchCode))
                    , new MySqlParameter("@iUserID", LoginInfo.UserID)
                };
                // The new large category takes ID gid at FirstSeq and carries the source tab's
                // text as its name.
                int largeResult = _dbGALRERIA.ExecuteNonQuery(Name, "LS", MustParam);
                if (largeResult > 0)
                {
                    // cGid is the parent ID for the copied time points, and gidx keeps counting
                    // from the next free ID.
                    int cGid = gid;
                    int gidx = gid + 1;

                    // lgIndex maps each source time point (by row i) to its new ID, so the group
                    // loop below can parent the copied groups.
                    string[] lgIndex = new string[LargeList.Tables[2].Rows.Count];

                    ArrayList lgParam = new ArrayList();

                    for (int i = 0; i < LargeList.Tables[2].Rows.Count; i++)
                    {
                        MySqlParameter[] sqlParams = new MySqlParameter[7];

                        sqlParams[0] = new MySqlParameter("@iGID", gidx);
                        // Passed as the char '2', not a string.
                        sqlParams[1] = new MySqlParameter("@iDiv", '2');
                        sqlParams[2] = new MySqlParameter("@iName", LargeList.Tables[2].Rows[i]["GroupName"].ToString());
                        sqlParams[3] = new MySqlParameter("@iDoctor", ((ucDefaultDoctorCombo1.SearchCode == "") ? LoginInfo.DefaultID : ucDefaultDoctorCombo1.SearchCode));
                        // Each copied time point keeps its source DisSeqV.
                        sqlParams[4] = new MySqlParameter("@iIndex", LargeList.Tables[2].Rows[i]["DisSeqV"].ToString());
                        sqlParams[5] = new MySqlParameter("@iUpper", cGid);
                        sqlParams[6] = new MySqlParameter("@iUserID", LoginInfo.UserID);

                        lgParam.Add(sqlParams);
                        lgIndex[i] = gidx.ToString();
                        gidx = gidx + 1;
                    }

                    int t = _dbGALRERIA.ExecuteNonQuery(Name, "LU", lgParam);

                    if (t > 0)
                    {
                        // For each source time point, "List" fetches its groups and copies them
                        // under lgIndex[i]. gidx keeps rising across all points: with NextGID 200
                        // and two time points, the points get 201 and 202 and the first group gets
                        // 203.
                        for (int i = 0; i < LargeList.Tables[2].Rows.Count; i++)
                        {
                            List<MySqlParameter> idParam = new List<MySqlParameter>
                            {
                                new MySqlParameter("@iGID", LargeList.Tables[2].Rows[i]["GroupID"].ToString())
                            };

                            // One query per source time point, run on the worker thread.
                            DataTable listTable = _dbGALRERIA.ExecuteData(Name, "List", idParam);

                            ArrayList arrParam = new ArrayList();

                            for (int j = 0; j < listTable.Rows.Count; j++)
                            {
                                MySqlParameter[] sqlParams = new MySqlParameter[7];

                                sqlParams[0] = new MySqlParameter("@iGID", gidx);
                                sqlParams[1] = new MySqlParameter("@iCopyID", listTable.Rows[j]["GroupID"].ToString());
                                sqlParams[2] = new MySqlParameter("@iName", listTable.Rows[j]["GroupName"].ToString());
                                sqlParams[3] = new MySqlParameter("@iDoctor", ((ucDefaultDoctorCombo1.SearchCode == "") ? LoginInfo.DefaultID : ucDefaultDoctorCombo1.SearchCode));
                                // Each copied group keeps its source DisSeqH.
                                sqlParams[4] = new MySqlParameter("@iIndex", listTable.Rows[j]["DisSeqH"].ToString());
                                sqlParams[5] = new MySqlParameter("@iUpper", lgIndex[i]);
                                sqlParams[6] = new MySqlParameter("@iUserID", LoginInfo.UserID);

                                arrParam.Add(sqlParams);

                                gidx = gidx + 1;
                            }

                            int gResult = _dbGALRERIA.ExecuteNonQuery(Name, "GS", arrParam);

                            // A negative count shows the failure message and ends DoWork.
                            // RunWorkerCompleted still runs afterwards.
                            if (gResult < 0)
                            {
                                iProMessageBox.Show("저장실패");
                                return;
                            }
                        }
                    }
                }
            }
        }

        //작업이 끝나고 각 필드들에게 설정을 해준다.
        //클립보드용 변수와 클릭한 포커스 관련 변수들을 초기화 시킨다.
        private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Clears the copy source so the paste menu no longer has anything to paste.
            CopyTabPage = "";
            CopyTabName = "";
            mfnLoadBundleDataSet();
            // 시점 tab 선택 후에 refresh
            int selIndex = tabBundle.SelectedTabPageIndex;
            TabPageSetting();
            tabBundle.SelectedTabPageIndex = selIndex;

            // Closing the modal dialog lets ShowDialog in LargeCopySave return; Dispose then
            // releases it.
            this.wating.Close();
            this.wating.Dispose();
        }

        /// <summary>
        /// Returns "Default" when the TxSetting row for this doctor with Code '1000' has
        /// DefaultSetUse "Y". Otherwise, including when there is no row, it returns the argument
        /// unchanged.
        /// </summary>
        private string getDefaultDoctor(string astrDoctor)
        {
            string strRetVal = astrDoctor;

            string strSql = "Select DefaultSetUse FROM Txsetting WHERE DoctorID = @DoctorID AND Code = '1000' ;  ";
            List<MySqlParameter> sqlParam = new List<MySqlParameter>
            {
                new MySqlParameter("@DoctorID", astrDoctor)
            };
            DataTable dt = iProCloud.Util.Sql.ExecuteData(strSql, sqlParam);
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0][0].ToString().Equals("Y"))
                {
                    strRetVal = "Default";
                }
            }
            return strRetVal;
        }

        private void chkUseDefault_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets DefaultSetUse to 'Y' for the combo's doctor. The tab control is disabled only when
        /// at least one row was updated, so with no matching row it stays as it was.
        /// </summary>
        private void applyDefaultSet()
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();

            strSql.Append("\r\nUPDATE TxSetting SET  DefaultSetUse = 'Y' , UpdID = @UpdID, UpdDate = Now() WHERE DoctorID = @DoctorID AND Code = '1000'; ");
            List<MySqlParameter> sqlParam = new List<MySqlParameter>
            {
                new MySqlParameter("@DoctorID", ucDefaultDoctorCombo1.SearchCode)
                , new MySqlParameter("@UpdID", LoginInfo.UserID)
            };
            int result = iProCloud.Util.Sql.ExecuteNonQuery(strSql.ToString(), sqlParam);

            if (result > 0) tabBundle.Enabled = false;
        }

        /// <summary>
        /// The reverse of applyDefaultSet: writes 'N' and re-enables the tab control if any row was
        /// updated.
        /// </summary>
        private void cancleDefaultSet()
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("\r\nUPDATE TxSetting SET  DefaultSetUse = 'N' , UpdID = @UpdID, UpdDate = Now() WHERE DoctorID = @DoctorID AND Code = '1000'; ");
            List<MySqlParameter> sqlParam = new List<MySqlParameter>
            {
                new MySqlParameter("@DoctorID", ucDefaultDoctorCombo1.SearchCode)
                , new MySqlParameter("@UpdID", LoginInfo.UserID)
            };
            int result = iProCloud.Util.Sql.ExecuteNonQuery(strSql.ToString(), sqlParam);

            if (result > 0) tabBundle.Enabled = true;
        }

        private void chkUseDefault_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// e.Allow = false hides the grid's built-in menu. The custom contItemList menu is shown
        /// only when there are rows and the focused row has InsuranceDiv "2".
        /// </summary>
        private void grdPriceView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            e.Allow = false;
            // RowCount is tested first, so the short-circuit skips reading a focused cell from an
            // empty grid.
            if (grdPriceView.RowCount <= 0 || !grdPriceView.GetFocusedRowCellValue("InsuranceDiv").ToString().Equals("2"))
            {
                시점수정ToolStripMenuItem.Visible = false;
                시점추가ToolStripMenuItem.Visible = false;
                비급여적용ToolStripMenuItem.Visible = false;
            }
            else
            {
                if (grdPriceView.GetFocusedRowCellValue("InsuranceDiv").ToString().Equals("2"))
                {
                    시점수정ToolStripMenuItem.Visible = false;
                    시점추가ToolStripMenuItem.Visible = false;
                    // Loads the item by its code and today's date with dashes removed. The date
                    // string follows the current culture's short date pattern.
                    velbeVex.ItemProperty.Medicine.Code = grdPriceView.GetFocusedRowCellValue("ItemsCode").ToString();
                    velbeVex.ItemProperty.Medicine.LoadTimeCode(DateTime.Today.ToShortDateString().Replace("-", ""));
                    // The toggle item appears only when the loaded MediPaydiv is 3. Its label
                    // switches on whether the row's MediPayDiv is "4".
                    if (velbeVex.ItemProperty.Medicine.MediPaydiv == 3)
                    {
                        if (grdPriceView.GetFocusedRowCellValue("MediPayDiv").ToString().Equals("4"))
                        {
                            비급여적용ToolStripMenuItem.Text = "급여적용";
                        }
                        else
                        {
                            비급여적용ToolStripMenuItem.Text = "비급여적용";
                        }
                        비급여적용ToolStripMenuItem.Visible = true;
                    }
                }
                // Shown at the current mouse position, and only in this branch.
                contItemList.Show(Control.MousePosition);
            }
        }

        private void 비보험ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string itemCode = "";
            string itemName = "";
            string applyDate = "";
            itemCode = grdPriceView.GetFocusedRowCellValue("ItemsCode").ToString();
            itemName = grdPriceView.GetFocusedRowCellValue("ItemsName").ToString();

            if (sender.ToString().Contains("수정")) applyDate = grdPriceView.GetFocusedRowCellValue("ApplyDate").ToString();
        }

        #endregion ------------------ 컴포넌트 이벤트
    }
}
