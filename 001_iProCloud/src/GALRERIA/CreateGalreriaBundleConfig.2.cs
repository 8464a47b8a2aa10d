/*
 * Builds and edits the bundle-button layout of one large-group tab. For each medium group it adds
 * a bordered panel to that tab's layout panel, and each panel holds a ucGalreriaButtonGroup filled
 * from mdtMediumGroup and mdtBundelButton. Right-clicks on buttons, titles and panel space choose
 * a context menu from shared copy state in CopyTabPage, CopyTitleID, CopyButton and
 * rightClickTitle. Left-drags reorder buttons inside one group. Orders, details, notes and memos
 * are written through _dbGALRERIA.ExecuteNonQuery using the form Name and a short mode string, and
 * some paths then reload data and rebuild the current tab.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using iProCloud.Model;
using welroRen;
using welroRen.Control;
using iProCloud.iProControl.GalreriaControl;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace iProCloud.GALRERIA
{
    public partial class CreateGalreriaBundleConfig : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Fills mLayoutCtl[iBundleTabPageIndex] with one panel per medium group under
        /// iLargeGroupId. It returns a new tab page that carries only header fonts and the
        /// large-group id in Tag. The buttons go into the existing layout panel, not into the
        /// returned page.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage CreateBundleButtonGroupForDisplay(int iLargeGroupId, int iBundleTabPageIndex)
        {
            DevExpress.XtraTab.XtraTabPage objGalreriaBundleButtonGroup = new DevExpress.XtraTab.XtraTabPage();
            objGalreriaBundleButtonGroup.Appearance.Header.Font = new System.Drawing.Font("맑은 고딕", 10.25f);
            objGalreriaBundleButtonGroup.Appearance.HeaderActive.Font = new System.Drawing.Font("맑은 고딕", 10.25f);

            mLayoutCtl[iBundleTabPageIndex].DragDrop += new DragEventHandler(LayoutPanel_DragDrop);
            mLayoutCtl[iBundleTabPageIndex].DragEnter += new DragEventHandler(LayoutPanel_DragEnter);
            mLayoutCtl[iBundleTabPageIndex].MouseDown += new MouseEventHandler(LayoutPanel_MouseDown);

            // Clearing first lets a rebuild, such as the one after mfnSaveButton, replace the old
            // medium-group panels instead of adding a second set after them.
            if (mLayoutCtl[iBundleTabPageIndex].Controls.Count > 0)
            {
                mLayoutCtl[iBundleTabPageIndex].Controls.Clear();
            }
            //중분류 그룹UserControl를 생성

            foreach (DataRow dr in mdtMediumGroup.Select("UpperGroupID = " + iLargeGroupId.ToString()))
            {
                // Each medium-group row whose UpperGroupID equals the large id gets its own
                // bordered FlowLayoutPanel. For example, large id 5 selects the rows with
                // UpperGroupID = 5. This filter compares the number unquoted, while the button
                // filter below quotes the id.
                FlowLayoutPanel flpBundleTab = mLayoutCtl[iBundleTabPageIndex];
                FlowLayoutPanel objMediumGroup = new FlowLayoutPanel();
                ucGalreriaButtonGroup objGalreriaButtonGroup = new ucGalreriaButtonGroup();
                objGalreriaButtonGroup.Title = dr["GroupName"].ToString();
                objGalreriaButtonGroup.MaxWidth = mLayoutCtl[iBundleTabPageIndex].Width;
                List<GalreriaButton> objGalreriaButtonList = new List<GalreriaButton>();

                // Every button row whose UpperGroupID matches this medium group's GroupID becomes
                // a GalreriaButton. Each one starts unselected and with Prescription false,
                // whatever the stored data holds.
                foreach (DataRow dr2 in mdtBundelButton.Select("UpperGroupID = '" + dr["GroupID"].ToString() + "'"))
                {
                    GalreriaButton objGalreriaButton = new GalreriaButton();
                    objGalreriaButton.GroupName = dr2["GroupName"].ToString();
                    objGalreriaButton.GroupID = Convert.ToInt32(dr2["GroupID"]);
                    objGalreriaButton.Selected = false;
                    objGalreriaButton.Prescription = false;

                    objGalreriaButton.ToolTip = dr2["ToolTip"].ToString();
                    // Colours arrive as ints. mfnCommonSave stores them from Color.ToArgb(), so
                    // these are the packed ARGB values written there.
                    objGalreriaButton.FontColor = Convert.ToInt32(dr2["FontColor"]);
                    objGalreriaButton.BackColor = Convert.ToInt32(dr2["BackColor"]);

                    // Only the ids -1 and -2 set CnlFlag; any other button leaves it at the
                    // GalreriaButton default.
                    if (dr2["GroupID"].ToString().Equals("-1")) // 취소 버튼 
                    {
                        objGalreriaButton.CnlFlag = true;
                    }
                    else if (dr2["GroupID"].ToString().Equals("-2")) // 차팅 버튼
                    {
                        objGalreriaButton.CnlFlag = false;
                    }
                    objGalreriaButtonList.Add(objGalreriaButton);
                }

                // An empty medium group still gets one default GalreriaButton, so its group
                // control is never handed an empty list.
                if (objGalreriaButtonList.Count == 0) //밀도조절
                {
                    GalreriaButton objGalreriaButton = new GalreriaButton();
                    objGalreriaButtonList.Add(objGalreriaButton);
                }

                objGalreriaButtonGroup.GalreriaButtonList = objGalreriaButtonList;
                // The outer panel's size is read after GalreriaButtonList is set. It adds 10 px of
                // width and 2 px of height around the group control to leave room for the padding
                // and the single border.
                objMediumGroup.Size = new Size(objGalreriaButtonGroup.Size.Width + 10, objGalreriaButtonGroup.Size.Height + 2);
                objMediumGroup.Padding = new Padding(2, 0, 0, 1);
                objMediumGroup.BorderStyle = BorderStyle.FixedSingle;

                // Medium panels share the tab panel's drag and mouse handlers, so a drag can be
                // dropped on either level.
                objMediumGroup.DragDrop += new DragEventHandler(LayoutPanel_DragDrop);
                objMediumGroup.DragEnter += new DragEventHandler(LayoutPanel_DragEnter);

                objMediumGroup.MouseDown += new MouseEventHandler(LayoutPanel_MouseDown);
                // The GroupID string kept in Tag is what mfnSaveBundle turns back into @iGID when
                // it saves the panel order. Panels without a Tag are skipped there.
                objMediumGroup.Tag = dr["GroupID"].ToString();

                objGalreriaButtonGroup.UpperGroupID = dr["GroupID"].ToString();
                // These six subscriptions route the group control's clicks, drags and mouse-downs
                // to the handlers below.
                objGalreriaButtonGroup.GalreriaButtonClick_Event += new ucGalreriaButtonGroup.GalreriaButtonClick_Delegate(UcGalreriaButtonGroup_GalreriaButtonClick_Event);
                objGalreriaButtonGroup.GalreriaTitleClick_Event += new ucGalreriaButtonGroup.GalreriaTitleClick_Delegate(UcGalreriaButtonGroup_GalreriaTitleClick_Event);
                objGalreriaButtonGroup.GalreriaPanelClick_Event += new ucGalreriaButtonGroup.GalreriaPanelClick_Delegate(UcGalreriaButtonGroup_GalreriaPanelClick_Event);

                objGalreriaButtonGroup.GalreriaButtonDragDrop_Event += new ucGalreriaButtonGroup.GalreriaButtonDragDrop_Delegate(UcGalreriaButtonGroup_GalreriaButtonDragDrop_Event);
                objGalreriaButtonGroup.GalreriaButtonDragEnter_Event += new ucGalreriaButtonGroup.GalreriaButtonDragEnter_Delegate(UcGalreriaButtonGroup_GalreriaButtonDragEnter_Event);

                objGalreriaButtonGroup.GalreriaButtonMouseDown_Event += new ucGalreriaButtonGroup.GalreriaButtonMouseDown_Delegate(UcGalreriaButtonGroup_GalreriaButtonMouseDown_Event);

                objMediumGroup.Controls.Add(objGalreriaButtonGroup);
                flpBundleTab.Controls.Add(objMediumGroup);
            }
            // The large-group id is stored as a boxed int. mfnSaveButton reads it back with
            // int.Parse(Tag.ToString()), and mfnSaveTabBundleOrder sends it as @iGID.
            objGalreriaBundleButtonGroup.Tag = iLargeGroupId;

            return objGalreriaBundleButtonGroup;
        }

        /// <summary>
        /// A right-click chooses a menu from the copy state, and any other button starts a Move
        /// drag with the Button itself as the data. Because the drag starts on every left press, a
        /// plain click also ends in the drop handler.
        /// </summary>
        private void UcGalreriaButtonGroup_GalreriaButtonMouseDown_Event(object sender, MouseEventArgs e)
        {
            Button btn = (Button)sender;

            if (e.Button == MouseButtons.Right)
            {
                //묶음버튼
                GalreriaButton ib = (GalreriaButton)btn.Tag;

                // While a medium-group title is the right-click target, the button is only
                // recorded as rightClickBtn and no menu opens.
                if (rightClickTitle != "")
                {
                    rightClickBtn = ib;
                }
                else
                {
                    // While a whole tab page is being copied, button right-clicks do nothing.
                    if (CopyTabPage != "")
                    {
                        return;
                    }

                    // When no button copy is pending, the menu enables all four item actions.
                    // SmallItemMenu.Tag gets the int GroupID here, whereas the panel-click handler
                    // stores a string group id in the same Tag.
                    if (CopyButton == null)
                    {
                        SmallItem_Change.Enabled = true;
                        SmallItem_Delete.Enabled = true;
                        SmallItem_Cut.Enabled = true;
                        SmallItem_Copy.Enabled = true;
                        SmallItemMenu.Show(Cursor.Position.X, Cursor.Position.Y);
                        SmallItemMenu.Tag = ib.GroupID;
                        rightClickBtn = ib;
                    }
                    else
                    {
                        // Right-clicking the copied button itself shows no menu.
                        if (ib.GroupID == CopyButton.GroupID) return;

                        CancelMenu.Show(Cursor.Position.X, Cursor.Position.Y);
                        // Items[3] is picked by position, so it depends on the item order in
                        // CancelMenu.
                        CancelMenu.Items[3].Visible = true;
                        CancelItem_Front.Visible = true;
                        CancelItem_Back.Visible = true;
                        CancelItem_Paste.Visible = true;
                    }
                }
            }
            else
            {
                // The Button itself is the drag data; the drop handler reads it back with
                // GetData(typeof(Button)) and its GalreriaButton from Tag.
                DoDragDrop(sender, DragDropEffects.Move);
            }
        }

        /// <summary>
        /// Accepting every effect lets the Move drag started in the mouse-down handler be dropped
        /// on any button.
        /// </summary>
        private void UcGalreriaButtonGroup_GalreriaButtonDragEnter_Event(object sender, DragEventArgs e)
        {
            Button btn = (Button)sender;

            e.Effect = DragDropEffects.All;
        }

        /// <summary>
        /// targetBtn is the dragged button, taken from the drag data, and dropBtn is the button it
        /// landed on. Dropping a button on itself works as a click and opens its details. Dropping
        /// it on another button in the same container asks for confirmation and then saves a new
        /// order.
        /// </summary>
        private void UcGalreriaButtonGroup_GalreriaButtonDragDrop_Event(object sender, DragEventArgs e)
        {
            Button targetBtn = (Button)e.Data.GetData(typeof(Button));
            if (targetBtn == null) return;
            Button dropBtn = (Button)sender;

            // A drop into a different button container, such as another medium group, is ignored,
            // so buttons can only be reordered within their own group.
            if (targetBtn.Parent != dropBtn.Parent) return;
            if (targetBtn == dropBtn)
            {
                // While a button copy is pending, neither the click path nor the move path runs.
                if (CopyButton != null)
                {
                    return;
                }

                GalreriaButton ib = (GalreriaButton)dropBtn.Tag;
                GalreriaButtonClickDetail(ib);
            }
            else
            {
                if (CopyButton != null)
                {
                    return;
                }

                // MessageBoxDefaultButton.Button2 makes Cancel the default, so pressing Enter does
                // not move the button.
                if (iProMessageBox.Show(string.Format("[{0}] 묶음 버튼을 [{1}] 묶음 버튼으로 이동 합니까?", targetBtn.Text, dropBtn.Text), "이동 경고", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                {
                    GalreriaButton dragBtn = (GalreriaButton)targetBtn.Tag;
                    // The drop button's child index becomes the slot the dragged button takes in
                    // mfnSaveButton.
                    int dropIndex = targetBtn.Parent.Controls.GetChildIndex(dropBtn, false);

                    List<GalreriaButton> btns = new List<GalreriaButton>();
                    // The loop starts at child 1, so child 0 is neither listed nor renumbered. It
                    // gathers the other buttons' GalreriaButton tags in their current child order
                    // and leaves out the dragged one.
                    for (int i = 1; i < targetBtn.Parent.Controls.Count; i++)
                    {
                        GalreriaButton target = (GalreriaButton)targetBtn.Parent.Controls[i].Tag;
                        if (target.GroupID != dragBtn.GroupID)
                        {
                            btns.Add(target);
                        }
                    }

                    mfnSaveButton(dropIndex, btns, dragBtn.GroupID, dragBtn.GroupName);
                }
            }
        }

        /// <summary>
        /// Sends one parameter set per button as a single "SS" batch. The others are numbered from
        /// 1 upward, skipping moveIndex, and the moved button takes moveIndex. For example, buttons
        /// A, B, C with moveIndex 2 give A=1, B=3, C=4 and the moved button 2. With moveIndex 0
        /// nothing is skipped, so the others get 1 to 3 and the moved button gets 0.
        /// </summary>
        private void mfnSaveButton(int moveIndex, List<GalreriaButton> btns, int moveBtnID, string moveBtnName)
        {
            ArrayList arBtn = new ArrayList();
            MySqlParameter[] param;

            int changeIndex = 1;
            foreach (GalreriaButton ib in btns)
            {
                // The skip check runs once per button. Because changeIndex only ever rises by 1,
                // it can meet moveIndex at most once, so exactly one slot is left free.
                if (changeIndex == moveIndex) changeIndex++;
                param = new MySqlParameter[] {
                    new MySqlParameter("@iGID", ib.GroupID),
                    new MySqlParameter("@iName", ib.GroupName),
                    new MySqlParameter("@iIndex", changeIndex)
                };

                arBtn.Add(param);
                changeIndex++;
            }

            param = new MySqlParameter[] {
                    new MySqlParameter("@iGID", moveBtnID),
                    new MySqlParameter("@iName", moveBtnName),
                    new MySqlParameter("@iIndex", moveIndex)
                };

            arBtn.Add(param);

            int iResult = _dbGALRERIA.ExecuteNonQuery(Name, "SS", arBtn);

            if (iResult > 0)
            {
                // The data is reloaded before the rebuild, which reads its buttons from
                // mdtMediumGroup and mdtBundelButton.
                mfnLoadBundleDataSet();

                int iLargeGroupId = int.Parse(tabBundle.SelectedTabPage.Tag.ToString());
                int iBundleTabPageIndex = tabBundle.SelectedTabPageIndex;

                // The rebuild refills the selected tab's layout panel. The returned page is stored
                // in mBundleGroupPage but is not added to tabBundle here.
                mBundleGroupPage[iBundleTabPageIndex] = CreateBundleButtonGroupForDisplay(iLargeGroupId, iBundleTabPageIndex);
            }
        }

        /// <summary>
        /// Handles a click on a group's empty area. The checks run in priority order: tab copy,
        /// then title copy, then no pending button copy, and finally a pending button copy.
        /// </summary>
        private void UcGalreriaButtonGroup_GalreriaPanelClick_Event(string groupID)
        {
            if (CopyTabPage != "")
            {
                rightClickTitle = groupID;

                CancelLarge_Front.Visible = false;
                CancelLarge_Back.Visible = false;
                CancelLarge_Paste.Visible = false;
                CancelLarge_Cancel.Visible = true;
                CancelLarge.Show(Cursor.Position.X, Cursor.Position.Y);
            }
            else if (CopyTitleID != "")
            {
                rightClickTitle = groupID;

                CancelMiddle_Front.Visible = false;
                CancelMiddle_Back.Visible = false;
                // Paste is hidden when the clicked group is the one that was copied from.
                CancelMiddle_Paste.Visible = CopyTitleID == rightClickTitle ? false : true;
                CancelMiddle_Cancel.Visible = true;

                CancelMiddle.Show(Cursor.Position.X, Cursor.Position.Y);
            }
            else if (CopyButton == null)
            {
                // No button lies under the click, so the four item actions are disabled and the
                // menu's Tag carries the group id instead of a button id.
                SmallItem_Change.Enabled = false;
                SmallItem_Delete.Enabled = false;
                SmallItem_Cut.Enabled = false;
                SmallItem_Copy.Enabled = false;
                SmallItemMenu.Show(Cursor.Position.X, Cursor.Position.Y);
                SmallItemMenu.Tag = groupID;
            }
            else
            {
                focusUpper = groupID;

                getUpperID(0);

                CancelMenu.Items[3].Visible = true;
                // In this panel case Front and Back stay hidden and only Paste and item 3 are
                // shown. The button right-click path, by contrast, shows Front and Back next to a
                // target button.
                CancelItem_Front.Visible = false;
                CancelItem_Back.Visible = false;
                CancelItem_Paste.Visible = true;

                CancelMenu.Show(Cursor.Position.X, Cursor.Position.Y);
            }
        }

        /// <summary>
        /// A call with bolRight false only retargets the add button to medium groups and tags
        /// MiddleItemMenu. Any other call records the title in rightClickTitle and then picks a
        /// cancel or medium-group menu from the copy state.
        /// </summary>
        private void UcGalreriaButtonGroup_GalreriaTitleClick_Event(string groupID, bool bolRight = true)
        {
            if (bolRight == false)
            {
                this.btnAdd.Text = "중분류 추가";
                MiddleItemMenu.Tag = groupID;
            }
            else
            {
                rightClickTitle = groupID;

                if (CopyButton == null)
                {
                    if (CopyTabPage != "")
                    {
                        CancelLarge_Front.Visible = false;
                        CancelLarge_Back.Visible = false;
                        CancelLarge_Paste.Visible = false;
                        CancelLarge_Cancel.Visible = true;

                        CancelLarge.Show(Cursor.Position.X, Cursor.Position.Y);
                    }
                    else if (CopyTitleID != "")
                    {
                        // When the title clicked is the copied title, all three paste positions
                        // are hidden and only Cancel remains.
                        CancelMiddle_Front.Visible = CopyTitleID == rightClickTitle ? false : true;
                        CancelMiddle_Back.Visible = CopyTitleID == rightClickTitle ? false : true;
                        CancelMiddle_Paste.Visible = CopyTitleID == rightClickTitle ? false : true;

                        CancelMiddle_Cancel.Visible = true;
                        CancelMiddle.Show(Cursor.Position.X, Cursor.Position.Y);
                    }
                    else
                    {
                        // Looks up the row for the selected doctor and this group, then reflects
                        // its Gubun in the three check items. A blank value checks All, and "G" or
                        // "C" checks its own item.
                        DataRow dr = mdtMediumGroup.Select("DoctorID = '" + SelectDoctor + "' AND GroupId = '" + groupID + "'")[0];

                        switch (dr["Gubun"].ToString())
                        {
                            case "":
                                MiddleItem_All.Checked = true;
                                MiddleItem_G.Checked = false;
                                MiddleItem_C.Checked = false;
                                break;

                            case "G":
                                MiddleItem_All.Checked = false;
                                MiddleItem_G.Checked = true;
                                MiddleItem_C.Checked = false;
                                break;

                            case "C":
                                MiddleItem_All.Checked = false;
                                MiddleItem_G.Checked = false;
                                MiddleItem_C.Checked = true;
                                break;

                            // Any other Gubun value leaves the three check states as they were
                            // before.
                            default:
                                break;
                        }

                        MiddleItemMenu.Show(Cursor.Position.X, Cursor.Position.Y);
                        MiddleItemMenu.Tag = groupID;
                    }
                }
                else
                {
                    // While a button copy is pending, a title right-click shows CancelMenu with
                    // item 3, Front, Back and Paste hidden, leaving only its remaining items.
                    CancelMenu.Items[3].Visible = false;
                    CancelItem_Front.Visible = false;
                    CancelItem_Back.Visible = false;
                    CancelItem_Paste.Visible = false;

                    CancelMenu.Show(Cursor.Position.X, Cursor.Position.Y);
                }
            }
        }

        private void UcGalreriaButtonGroup_GalreriaButtonClick_Event(GalreriaButton galreriaButton)
        {
            // Forwards to the bundle click handler and passes the button's RightFlag along as the
            // second argument.
            GalreRia_Bundle1_GalreriaBundleClick_Event(galreriaButton, galreriaButton.RightFlag);
        }

        /// <summary>
        /// Returns a one-column table named "Note" when gubun is "N" and "Memo" for any other
        /// value. When deserialization yields null, the table comes back with its column but no
        /// rows.
        /// </summary>
        private DataTable JsonToTable(string Data, string gubun)
        {
            List<GalreriaTreatNote> jsonModel = JsonConvert.DeserializeObject<List<GalreriaTreatNote>>(Data);
            DataTable dt = new DataTable();

            if (gubun == "N")
            {
                dt.Columns.Add("Note");
            }
            else
            {
                dt.Columns.Add("Memo");
            }

            if (jsonModel == null) return dt;

            foreach (GalreriaTreatNote model in jsonModel)
            {
                DataRow dr = dt.NewRow();

                if (gubun == "N")
                {
                    dr["Note"] = model.Note;
                }
                else
                {
                    // Memos use the same Note field of GalreriaTreatNote as notes do; only the column
                    // name differs.
                    dr["Memo"] = model.Note;
                }

                dt.Rows.Add(dr);
            }
            return dt;
        }

        /// <summary>
        /// Serializes the note grid when gubun is "N" and the memo grid otherwise. Rows are read by
        /// row handle from 0 to RowCount-1, which follows the view's current display order.
        /// changeSort relies on this to store the order the user sees.
        /// </summary>
        private string TableToJson(string gubun)
        {
            if (gubun == "N")
            {
                List<GalreriaTreatNote> note = new List<GalreriaTreatNote>();

                for (int i = 0; i < grdNoteView.RowCount; i++)
                {
                    GalreriaTreatNote n = new GalreriaTreatNote();
                    n.Note = grdNoteView.GetDataRow(i)["Note"].ToString();
                    note.Add(n);
                }

                return JsonConvert.SerializeObject(note);
            }
            else
            {
                List<GalreriaTreatNote> memo = new List<GalreriaTreatNote>();

                for (int i = 0; i < grdMemoView.RowCount; i++)
                {
                    GalreriaTreatNote m = new GalreriaTreatNote();
                    m.Note = grdMemoView.GetDataRow(i)["Memo"].ToString();
                    memo.Add(m);
                }
                return JsonConvert.SerializeObject(memo);
            }
        }

        /// <summary>
        /// Saves the selected button's detail fields, and returns at once while grID is -1. Price
        /// rows go out as one "code,count" pair per row, joined with "/". For example, rows (A1, 2)
        /// and (B7, 1) give "A1,2/B7,1".
        /// </summary>
        private void mfnCommonSave()
        {
            if (grID == -1) return;

            string str = "";

            if (grdPriceView.RowCount > 0)
            {
                // CloseEditor commits a cell still being edited, so its value is in the DataTable
                // before the rows are read.
                grdPriceView.CloseEditor();
                DataTable dtPrice = (DataTable)grdPrice.DataSource;

                List<string> list = new List<string>();
                foreach (DataRow row in dtPrice.Rows)
                {
                    // Only rows whose AUD column is "U" go into @iCount.
                    if (row["AUD"].ToString() != "U") continue;

                    string itemcode = row["ItemsCode"].ToString();
                    string itemcount = row["Count"].ToString();
                    string add = itemcode + "," + itemcount;

                    list.Add(add);
                }

                // With no price rows, str stays "", and that empty string is what gets sent as
                // @iCount.
                str = string.Join("/", list);
            }

            // Colours are sent as ARGB ints, the same form the layout code reads back into
            // FontColor and BackColor. The three check boxes are sent as "Y" or "N".
            List<MySqlParameter> param = new List<MySqlParameter>() {
                new MySqlParameter("@iGroupID", grID),
                new MySqlParameter("@iBtnName", txtBtnName.Text),
                new MySqlParameter("@iTxName", txtTxName.Text),
                new MySqlParameter("@iBackColor", Convert.ToInt32(BackColor.Color.ToArgb())),
                new MySqlParameter("@iFontColor", Convert.ToInt32(FontColor.Color.ToArgb())),
                new MySqlParameter("@iDept", cboDept.SearchCode),
                new MySqlParameter("@iTool", memToolTip.Text),
                new MySqlParameter("@iDis", chkDisease.Checked ? "Y": "N"),
                new MySqlParameter("@iNote", chkNote.Checked ? "Y" : "N"),
                new MySqlParameter("@iMemo", chkMemo.Checked ? "Y" : "N"),
                new MySqlParameter("@iUserID", LoginInfo.UserID),
                new MySqlParameter("@iCount", str)
            };

            int iResult = _dbGALRERIA.ExecuteNonQuery(Name, "C", param);

            if (iResult > 0)
            {
                iProMessageBox.Show("저장 완료", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                lbTitle.Text = "[" + txtBtnName.Text + "] 상세정보";
                // Setting dialogResult to OK records that at least one save has succeeded.
                dialogResult = DialogResult.OK;
            }
        }

        private void mfnGridSave(string GridName, DataRow dr)
        {
            List<MySqlParameter> list = new List<MySqlParameter>();

            if (GridName == "grdNoteView")
            {
                list = new List<MySqlParameter>() {
                    new MySqlParameter("@iTag", "N"),
                    new MySqlParameter("@iGroupID", grID),
                    new MySqlParameter("@iNote", TableToJson("N")),
                    new MySqlParameter("@iUserID", LoginInfo.UserID)
                };
            }
            else if (GridName == "grdMemoView")
            {
                list = new List<MySqlParameter>() {
                    new MySqlParameter("@iTag", "M"),
                    new MySqlParameter("@iGroupID", grID),
                    new MySqlParameter("@iMemo", TableToJson("M")),
                    new MySqlParameter("@iUserID", LoginInfo.UserID)
                };
            }

            int iResult = _dbGALRERIA.ExecuteNonQuery(Name, "S", list);
        }

        /// <summary>
        /// Stores the current row order of the named grid and reloads it. Price and disease rows
        /// are numbered 1, 2, 3 and so on by their position in the bound DataTable. Notes and memos
        /// are re-serialized in view order through TableToJson.
        /// </summary>
        private void changeSort(string gridName)
        {
            List<MySqlParameter> param = new List<MySqlParameter>() {
                    new MySqlParameter("@iGID", grID)
                };

            switch (gridName)
            {
                case "grdPriceView":
                    DataTable dtPrice = (DataTable)grdPrice.DataSource;
                    ArrayList arPrice = new ArrayList();

                    // The focused handle is kept before the reload and restored afterward. This
                    // puts focus back on the same position, not necessarily on the same record.
                    int iRPrice = grdPriceView.FocusedRowHandle;

                    for (int i = 0; i < dtPrice.Rows.Count; i++)
                    {
                        MySqlParameter[] prm = new MySqlParameter[]{
                        new MySqlParameter("@iGID", dtPrice.Rows[i]["GroupID"].ToString()),
                        new MySqlParameter("@iSeq", dtPrice.Rows[i]["Seq"].ToString()),
                        new MySqlParameter("@iDisSeq", i+1),
                        new MySqlParameter("@iUserID", LoginInfo.UserID)
                        };

                        arPrice.Add(prm);
                    }

                    // The "P" batch carries one parameter array per price row. The grid is only
                    // reloaded when the call reports a positive result.
                    int iResult = _dbGALRERIA.ExecuteNonQuery(Name, "P", arPrice);

                    if (iResult > 0)
                    {
                        grdPrice.DataSource = _dbGALRERIA.ExecuteData(Name, "Price", param);
                        grdPriceView.FocusedRowHandle = iRPrice;
                    }

                    break;

                case "grdDiseaseView":
                    DataTable dtDis = (DataTable)grdDisease.DataSource;
                    ArrayList arDis = new ArrayList();

                    int iRDis = grdDiseaseView.FocusedRowHandle;

                    for (int i = 0; i < dtDis.Rows.Count; i++)
                    {
                        MySqlParameter[] prm = new MySqlParameter[]{
                        new MySqlParameter("@iGID", dtDis.Rows[i]["GroupID"].ToString()),
                        new MySqlParameter("@iSeq", dtDis.Rows[i]["Seq"].ToString()),
                        new MySqlParameter("@iDisSeq", i+1),
                        new MySqlParameter("@iUserID", LoginInfo.UserID)
                        };

                        arDis.Add(prm);
                    }

                    // The disease rows use the same numbering as the price rows but go to mode "D"
                    // and reload from "Disease".
                    int iResultDis = _dbGALRERIA.ExecuteNonQuery(Name, "D", arDis);

                    if (iResultDis > 0)
                    {
                        grdDisease.DataSource = _dbGALRERIA.ExecuteData(Name, "Disease", param);
                        grdDiseaseView.FocusedRowHandle = iRDis;
                    }

                    break;

                case "grdNoteView":
                    int iRNote = grdNoteView.FocusedRowHandle;

                    List<MySqlParameter> pNote = new List<MySqlParameter>() {
                        new MySqlParameter("@iTag", "N"),
                        new MySqlParameter("@iGroupID", grID),
                        new MySqlParameter("@iNote", TableToJson("N")),
                        new MySqlParameter("@iUserID", LoginInfo.UserID)
                    };

                    int iResultNote = _dbGALRERIA.ExecuteNonQuery(Name, "S", pNote);
                    if (iResultNote > 0)
                    {
                        // Reloads from the first row of "Treat" and rebuilds the note table from
                        // its TreatNote JSON.
                        DataRow dr = _dbGALRERIA.ExecuteData(Name, "Treat", param).Rows[0];
                        grdNote.DataSource = JsonToTable(dr["TreatNote"].ToString(), "N");
                        grdNoteView.FocusedRowHandle = iRNote;
                    }
                    break;

                case "grdMemoView":
                    int iRMemo = grdMemoView.FocusedRowHandle;

                    List<MySqlParameter> pMemo = new List<MySqlParameter>() {
                        new MySqlParameter("@iTag", "M"),
                        new MySqlParameter("@iGroupID", grID),
                        new MySqlParameter("@iMemo", TableToJson("M")),
                        new MySqlParameter("@iUserID", LoginInfo.UserID)
                    };

                    int iResultMemo = _dbGALRERIA.ExecuteNonQuery(Name, "S", pMemo);
                    if (iResultMemo > 0)
                    {
                        // Memos are rebuilt from the Memo column of the same "Treat" row.
                        DataRow dr = _dbGALRERIA.ExecuteData(Name, "Treat", param).Rows[0];
                        grdMemo.DataSource = JsonToTable(dr["Memo"].ToString(), "M");
                        grdMemoView.FocusedRowHandle = iRMemo;
                    }
                    break;

                default:
                    break;
            }
        }

        private void mfnSaveBundle()
        {
            int iBundleTabPageIndex = tabBundle.SelectedTabPageIndex;

            ArrayList arList = new ArrayList();

            foreach (Control con in mLayoutCtl[iBundleTabPageIndex].Controls)
            {
                if (con is FlowLayoutPanel)
                {
                    if (con.Tag != null)
                    {
                        MySqlParameter[] param = new MySqlParameter[]{
                        new MySqlParameter("@iGID", Convert.ToInt32(con.Tag)),
                        new MySqlParameter("@iVSeq", mLayoutCtl[iBundleTabPageIndex].Controls.GetChildIndex(con, false) + 1),
                        new MySqlParameter("@iUpper", Convert.ToInt32(tabBundle.SelectedTabPage.Tag)),
                        new MySqlParameter("@iUserID", LoginInfo.UserID)
                    };
                        arList.Add(param);
                    }
                }
            }

            int iResult = _dbGALRERIA.ExecuteNonQuery(Name, "MS", arList);

            // Only a negative result shows the failure message, so a result of 0 passes silently.
            if (iResult < 0)
            {
                iProMessageBox.Show("순서변경 실패", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
            }
        }

        private void mfnSaveTabBundleOrder()
        {
            ArrayList arList = new ArrayList();

            for (int i = 0; i < tabBundle.TabPages.Count; i++)
            {
                if (tabBundle.TabPages[i].Tag == null) continue;

                MySqlParameter[] param = new MySqlParameter[]{
                        new MySqlParameter("@iGID", tabBundle.TabPages[i].Tag),
                        new MySqlParameter("@iDoctor", ucDefaultDoctorCombo1.SearchCode == "" ? LoginInfo.DefaultID : ucDefaultDoctorCombo1.SearchCode),
                        new MySqlParameter("@iDisSeqH", i + 1),
                        new MySqlParameter("@iUserID", LoginInfo.UserID)
                    };
                arList.Add(param);
            }

            int iResult = _dbGALRERIA.ExecuteNonQuery(Name, "LS", arList);

            if (iResult < 0)
            {
                iProMessageBox.Show("순서변경 실패", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
            }
        }

        /// <summary>
        /// Sends the "LD" mode with the given id and the user id. The result is not checked and
        /// nothing is refreshed here.
        /// </summary>
        private void mfnDelete(object gid)
        {
            List<MySqlParameter> param = new List<MySqlParameter>
            {
                new MySqlParameter("@iGID", gid),
                new MySqlParameter("@iUserID", LoginInfo.UserID)
            };

            int iResult = _dbGALRERIA.ExecuteNonQuery(Name, "LD", param);

        }
    }
}
