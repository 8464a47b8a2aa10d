/*
 * Handles the right-click menus and tab dragging of the bundle editor, whose large groups are tab
 * pages, middle groups are ucGalreriaButtonGroup panels with a title label, and small items are
 * plain Buttons carrying a GalreriaButton in Tag. Menu actions either open CreateMenuPopUp modally
 * or run named queries through _dbGALRERIA, then reload with mfnLoadBundleDataSet and rebuild tabs
 * with TabPageSetting. Copy and move work in two steps: a copy handler records
 * CopyButton/copyGubun or CopyTitleID/copyTitleGubun and highlights the source, and a later paste
 * or cancel item consumes that state. Paste saves read focusUpper and nextGroupID, fields that
 * getUpperID fills. Tab reordering runs MouseDown, MouseMove, DragOver and DragDrop in turn,
 * sharing the p and dragPage fields, and ends by saving the order.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using iProCloud.Model;
using welroRen.Control;
using MySql.Data.MySqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;
using iProCloud.iProControl.GalreriaControl;
using System.Collections.Generic;
using System.Linq;
using System.Data.Common;

namespace iProCloud.GALRERIA
{
    public partial class CreateGalreriaBundleConfig : XtraForm
    {
        #region 우클릭 메뉴

        /// <summary>
        /// 버튼 우클릭 팝업
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // One handler serves every item of the button, middle and large menus, and the item's
            // Name picks the action, so renaming a menu item in the designer silently drops it
            // into the default case.
            ToolStripMenuItem tsm = sender as ToolStripMenuItem;
            switch (tsm.Name)
            {
                case "SmallItem_Add":
                    // When the change item is enabled the menu was opened on an existing button,
                    // so the popup is built from rightClickBtn; otherwise the new item is added
                    // under the group id held in SmallItemMenu.Tag with type "MS".
                    if (SmallItem_Change.Enabled)
                        OpenPopUp(rightClickBtn, 0, "", "", "New", ucDefaultDoctorCombo1.SearchCode);                   
                    else
                        OpenPopUp(null, Convert.ToInt32(SmallItemMenu.Tag), "", "MS" , "New", ucDefaultDoctorCombo1.SearchCode);
                    break;
                case "SmallItem_Change":
                    // The "Update" mode edits the right-clicked button itself; group id and name
                    // are taken from the button by the popup.
                    OpenPopUp(rightClickBtn,0, "", "", "Update", ucDefaultDoctorCombo1.SearchCode);
                    break;
                case "SmallItem_Delete":
                    // Button2 (No) is the default so Enter does not delete; returning here also
                    // skips the reload and tab rebuild at the end of the method.
                    if (iProMessageBox.Show("해당 버튼을 삭제하시겠습니까?" + Environment.NewLine + "삭제한 데이터는 복구할 수 없습니다.", rightClickBtn.GroupName +" 삭제", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        return;

                    // An empty doctor combo code falls back to LoginInfo.DefaultID, the same rule
                    // the paste saves use for @iDoctor.
                    List<MySqlParameter> objParam = new List<MySqlParameter>
                        {
                            new MySqlParameter("@iGID", rightClickBtn.GroupID),
                            new MySqlParameter("@iDoctor", (ucDefaultDoctorCombo1.SearchCode == "" ?LoginInfo.DefaultID : ucDefaultDoctorCombo1.SearchCode)),
                            new MySqlParameter("@iUserID", LoginInfo.UserID),
                        };

                    // Queries are looked up by this form's Name plus a key; the message only
                    // appears when at least one row was affected, but the reload below runs either
                    // way.
                    int resultNum = _dbGALRERIA.ExecuteNonQuery(this.Name, "btnDel", objParam); 
                    if (resultNum > 0) iProMessageBox.Show("삭제완료");
                    break;

                case "MiddleItem_Add":
                    OpenPopUp(null, Convert.ToInt32(MiddleItemMenu.Tag), "", "M", "New", ucDefaultDoctorCombo1.SearchCode);
                    break;
                case "MiddleItem_Change":
                    // The middle group's current name is read from mdtMediumGroup so the popup can
                    // show it for renaming; the [0] index expects a row whose GroupID equals the
                    // menu Tag.
                    DataRow dr = mdtMediumGroup.Select("GroupID = '" + MiddleItemMenu.Tag?.ToString() + "'")[0];
                    OpenPopUp(null, Convert.ToInt32(MiddleItemMenu.Tag), dr["GroupName"].ToString(), "M", "Update", ucDefaultDoctorCombo1.SearchCode);
                    break;
                case "MiddleItem_Delete":
                    if (iProMessageBox.Show("해당 중분류를 삭제하시겠습니까?" + Environment.NewLine + "삭제한 데이터는 복구할 수 없습니다.", "중분류 삭제", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        return;

                    // mfnDelete receives the raw Tag object of the middle menu, the same kind of
                    // value the large delete passes from the tab page.
                    mfnDelete(MiddleItemMenu.Tag);
                    break;
                case "MiddleItem_BtnAdd":
                    // Adds a button ("MS") under the right-clicked middle group, unlike
                    // MiddleItem_Add which adds another middle group ("M").
                    OpenPopUp(null, Convert.ToInt32(MiddleItemMenu.Tag), "", "MS", "New", ucDefaultDoctorCombo1.SearchCode);
                    break;
                case "LargeItem_Add":
                    OpenPopUp(null, Convert.ToInt32(LargeItemMenu.Tag), "", "L", "New", ucDefaultDoctorCombo1.SearchCode);
                    // The data set is reloaded here and again after the switch, so both loads see
                    // the group the modal popup has just saved.
                    mfnLoadBundleDataSet();
                    break;
                case "LargeItem_Change":
                    // The selected tab's caption is passed as the current name because a large
                    // group is shown only as a tab page.
                    OpenPopUp(null, Convert.ToInt32(LargeItemMenu.Tag), tabBundle.SelectedTabPage.Text, "L", "Update", ucDefaultDoctorCombo1.SearchCode);
                    break;
                case "LargeItem_Delete":
                    if (iProMessageBox.Show("해당 대분류를 삭제하시겠습니까?" + Environment.NewLine + "삭제한 데이터는 복구할 수 없습니다.", "대분류 삭제", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        return;

                    mfnDelete(tabBundle.SelectedTabPage.Tag);
                    break;
                case "LargeItem_BtnAdd":
                    // Adds a middle group ("M") under the selected large group, whose id is stored
                    // in the tab page's Tag.
                    OpenPopUp(null, Convert.ToInt32(tabBundle.SelectedTabPage.Tag), "", "M", "New", ucDefaultDoctorCombo1.SearchCode);
                    break;
                case "MiddleItem_All":
                case "MiddleItem_G":
                case "MiddleItem_C":
                    // A checked item is already the active filter, so clicking it returns before
                    // any query or reload; the three names map to Gubun "", "G" and "C".
                    if (tsm.Checked) return;
                    List<MySqlParameter> lstP = new List<MySqlParameter>
                    {
                        new MySqlParameter("@iGID", MiddleItemMenu.Tag),
                        new MySqlParameter("@iGubun",  tsm.Name == "MiddleItem_All" ? "" : tsm.Name == "MiddleItem_G" ? "G" : "C"),
                        new MySqlParameter("@iUserID", LoginInfo.UserID),
                    };                    
                    int iNum = _dbGALRERIA.ExecuteNonQuery(this.Name, "Gubun", lstP);
                    break;
                case "LargeItem_All":
                case "LargeItem_G":
                case "LargeItem_C":
                    if (tsm.Checked) return;
                    List<MySqlParameter> param = new List<MySqlParameter>
                    {
                        new MySqlParameter("@iGID", tabBundle.SelectedTabPage.Tag),
                        new MySqlParameter("@iGubun",  tsm.Name == "LargeItem_All" ? "" : tsm.Name == "LargeItem_G" ? "G" : "C"),
                        new MySqlParameter("@iUserID", LoginInfo.UserID),
                    };
                    // For a large group the Gubun update is followed by the "GD" query with the
                    // same parameter list, but only when the first query affected rows.
                    int iResult = _dbGALRERIA.ExecuteNonQuery(this.Name, "Gubun", param);
                    if (iResult > 0)
                    {
                        int iRResult = _dbGALRERIA.ExecuteNonQuery(this.Name, "GD", param);
                    }
                    break;
                default:
                    break;
            }
            // Every case that does not return ends here, so the data is reloaded after each change
            // and the pages are rebuilt with the menu item name as context.
            mfnLoadBundleDataSet();

            // The index is captured before TabPageSetting rebuilds the pages and written back
            // afterwards; it is positional, so after deleting the tab at index 2 of 5 it points at
            // what was the fourth tab.
            int idx = tabBundle.SelectedTabPageIndex;
            TabPageSetting(tsm.Name);
            tabBundle.SelectedTabPageIndex = idx;
        }

        /// <summary>
        /// 카피 우클릭 팝업
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CancelMenuItem_Click(object sender, EventArgs e)
        {
            // Serves the menu shown while a button is in copy mode: cancel clears it, and Front,
            // Back and Paste pass "B", "A" or no type to the save; copyGubun "C" inserts a copy,
            // any other value goes to btnCopyUpdate.
            ToolStripMenuItem tsm = sender as ToolStripMenuItem;
            switch (tsm.Name)
            {
                case "CancelItem_Cancel":
                    Control[] ctrls = GetAllControlsUsingRecursive(tabBundle.SelectedTabPage);
                    foreach (Control ctrl in ctrls)
                    {
                        // The exact type test matches only plain Button controls, and each one
                        // must carry an GalreriaButton in Tag or the cast fails.
                        if (ctrl.GetType() == typeof(Button))
                        {
                            GalreriaButton btn = (GalreriaButton)ctrl.Tag;
                            // Matching is by GroupID, so every button of the copied group on this
                            // tab is reset to the default colours.
                            if (btn.GroupID == CopyButton.GroupID)
                            {
                                ctrl.BackColor = Color.FromArgb(153, 184, 228);
                                ctrl.ForeColor = Color.Black;
                                btn.Selected = false;
                            }
                        }
                    }
                    // Clearing CopyButton ends copy mode, so the next right-click on the tab strip
                    // falls through to the other menus.
                    CopyButton = null;                  
                    break;
                case "CancelItem_Front":
                    if (copyGubun == "C") btnCopySave("B");
                    else btnCopyUpdate("B");                    
                    break;
                case "CancelItem_Back":
                    if (copyGubun == "C") btnCopySave("A");
                    else btnCopyUpdate("A");
                    break;
                case "CancelItem_Paste":
                    if (copyGubun == "C") btnCopySave();
                    else btnCopyUpdate();
                    break;
                default:
                    return;
            }
        }
        private void tabBundle_MouseClick(object sender, MouseEventArgs e)
        {           
            // Right-click picks one menu in priority order: pending middle-title copy, pending
            // button copy, pending tab copy, then the normal large group menu.
            if (e.Button == MouseButtons.Right)
            {
                if (CopyTitleID != "")
                {
                    // While a middle title is being copied, a click on the tab strip offers only
                    // cancel; the paste items stay hidden.
                    CancelMiddle_Front.Visible = false;
                    CancelMiddle_Back.Visible = false;
                    CancelMiddle_Paste.Visible = false;
                    CancelMiddle_Cancel.Visible = true;
                    CancelMiddle.Show(Cursor.Position.X, Cursor.Position.Y);
                }
                else if (CopyButton != null)
                {
                    if (e.Button == MouseButtons.Left)
                        return;
                    // The menu is shown before its items are hidden, and Items[3] is addressed by
                    // position, so reordering CancelMenu items changes what gets hidden.
                    CancelMenu.Show(Cursor.Position.X, Cursor.Position.Y);
                    CancelMenu.Items[3].Visible = false;
                    CancelItem_Front.Visible = false;
                    CancelItem_Back.Visible = false;
                    CancelItem_Paste.Visible = false;
                }
                else if (CopyTabPage != "")
                {
                    // Paste targets are hidden when the selected tab is the copied tab itself;
                    // selectTabPage then records the tab the menu was opened on as the paste
                    // target.
                    CancelLarge_Front.Visible = CopyTabPage == tabBundle.SelectedTabPage.Tag.ToString() ? false : true;
                    CancelLarge_Back.Visible = CopyTabPage == tabBundle.SelectedTabPage.Tag.ToString() ? false : true;
                    CancelLarge_Paste.Visible = CopyTabPage == tabBundle.SelectedTabPage.Tag.ToString() ? false : true;
                    CancelLarge.Show(Cursor.Position.X, Cursor.Position.Y);
                    selectTabPage = tabBundle.SelectedTabPage.Tag.ToString();
                }
                else
                {
                    // The large group row is found by SelectDoctor and the tab's Tag, and the [0]
                    // index expects one to exist; its Gubun decides which filter item is checked,
                    // and any other value leaves the checks as they were.
                    DataRow dr = mdtLargeGroup.Select("DoctorID = '" + SelectDoctor+ "' AND GroupId = '" + tabBundle.SelectedTabPage.Tag?.ToString() + "'")[0];
                    switch (dr["Gubun"].ToString())
                    {
                        case "":
                            LargeItem_All.Checked = true;
                            LargeItem_G.Checked = false;
                            LargeItem_C.Checked = false;
                            break;
                        case "G":
                            LargeItem_All.Checked = false;
                            LargeItem_G.Checked = true;
                            LargeItem_C.Checked = false;
                            break;
                        case "C":
                            LargeItem_All.Checked = false;
                            LargeItem_G.Checked = false;
                            LargeItem_C.Checked = true;
                            break;
                    }
                    LargeItemMenu.Show(Cursor.Position.X, Cursor.Position.Y);
                    // The Tag is set right after Show, which does not wait for a choice, so it is
                    // in place before any item is clicked and ToolStripMenuItem_Click reads it.
                    LargeItemMenu.Tag = tabBundle.SelectedTabPage.Tag;
                }
            }
            else
            {
                // A left click only prepares the add button for a new large group and points
                // LargeItemMenu.Tag at the clicked tab.
                btnAdd.Text = "대분류 추가";
                LargeItemMenu.Tag = tabBundle.SelectedTabPage.Tag;
            }                   
        }
        #endregion

        #region 드래그, 드롭

        // URL : https://stackoverflow.com/questions/10452848/allow-draggable-tab-pages
        private void mTabGroupInBuildForConfig_DragDrop(object sender, DragEventArgs e)
        {
            var tabControl = sender as XtraTabControl;
            if (tabControl == null) return;
            // Drag coordinates are screen based and are converted to client coordinates before the
            // hit test; a drop outside any page or on the dragged page itself does nothing.
            var ht = tabControl.CalcHitInfo(tabControl.PointToClient(new Point(e.X, e.Y)));
            if (ht.Page != null)
            {
                if (ht.Page != dragPage)
                {
                    // OK/Cancel with Cancel as default, so a careless Enter does not reorder tabs.
                    if(iProMessageBox.Show(string.Format("[{0}] 탭그룹을 [{1}] 탭그룹으로 이동 합니까?", dragPage.Text, ht.Page.Text), "이동 경고", MessageBoxButtons.OKCancel, MessageBoxIcon.Question , MessageBoxDefaultButton.Button2) == DialogResult.OK)
                    {
                        // Dropping on a page to the left moves the dragged page to that page's
                        // index, and dropping on one to the right uses the index after it, so the
                        // dragged page ends up on the side it came from.
                        if (tabControl.TabPages.IndexOf(ht.Page) < tabControl.TabPages.IndexOf(dragPage))
                        {
                            tabControl.TabPages.Move(tabControl.TabPages.IndexOf(ht.Page), dragPage);
                        }
                        else
                        {
                            tabControl.TabPages.Move(tabControl.TabPages.IndexOf(ht.Page) + 1, dragPage);
                        }
                        // The new tab order is written back only after a confirmed move.
                        mfnSaveTabBundleOrder();
                    }
                }
            }
        }
        /// <summary>
        /// While dragging, the tab strip scrolls one page toward the hovered page so tabs that are
        /// scrolled out of view can be reached.
        /// </summary>
        private void mTabGroupInBuildForConfig_DragOver(object sender, DragEventArgs e)
        {
            var tabControl = sender as XtraTabControl;
            if (tabControl == null) return;
            var ht = tabControl.CalcHitInfo(tabControl.PointToClient(new Point(e.X, e.Y)));
            if (ht.Page != null)
            {
                if (ht.Page != dragPage)
                {
                    if (tabControl.TabPages.IndexOf(ht.Page) < tabControl.TabPages.IndexOf(dragPage))
                    {
                        tabBundle.FirstVisiblePageIndex--;
                    }
                    else
                    {
                        tabBundle.FirstVisiblePageIndex++;
                    }
                }
                // Move is allowed only over a page; over empty space the effect is None, so no
                // drop is delivered there.
                e.Effect = DragDropEffects.Move;
            }
            else e.Effect = DragDropEffects.None;
        }
        private void mTabGroupInBuildForConfig_MouseMove(object sender, MouseEventArgs e)
        {
            // A drag starts only with the left button held and after the pointer has moved more
            // than the system drag size from the press point; if that size were 4 px wide, a 5 px
            // horizontal move starts it.
            if (e.Button == MouseButtons.Left)
                if (p != Point.Empty &&
                    (Math.Abs(e.X - p.X) > SystemInformation.DragSize.Width ||
                   Math.Abs(e.Y - p.Y) > SystemInformation.DragSize.Height))
                {
                    // The control is passed as drag data, but the drop handlers read the page from
                    // the dragPage field.
                    tabBundle.DoDragDrop(sender, DragDropEffects.Move);
                }
        }
        private void mTabGroupInBuildForConfig_MouseDown(object sender, MouseEventArgs e)
        {
            XtraTabControl mTabGroupInBuild = sender as XtraTabControl;
            // The press point is kept in client coordinates, the same space as MouseMove's e.X and
            // e.Y.
            p = new Point(e.X, e.Y);
            XtraTabHitInfo hitInfo = mTabGroupInBuild.CalcHitInfo(p);
            dragPage = hitInfo.Page;

            // Resetting p to Empty when the press missed a page keeps MouseMove from starting a
            // drag.
            if (hitInfo.Page == null) p = Point.Empty;
        }
        #endregion



        private void CreateGalreriaBundleConfig_Load(object sender, EventArgs e)
        {
            // Binding must come before the data load, and the tabs can only be built from loaded
            // data, so these three calls keep this order.
            initBind();
            mfnLoadBundleDataSet();            
            TabPageSetting("");

            // 폼이 모달일 때와 모달리스일 경우를 구분
            btnClose.Visible = FormBorderStyle != FormBorderStyle.None;
            // With the close button hidden, the save button takes its place so no gap is left.
            if(!btnClose.Visible) btnSave.Location = btnClose.Location;
            
            // A positive SelectGroupID asks to open with that button preselected on tab
            // SelectTabID.
            if (SelectGroupID>0)
            {
                mfnFindButton(SelectTabID, SelectGroupID);
            }
        }

       /// <summary>
       /// tabID는 대문류, astrGroupID는 버튼값
       /// </summary>
       /// <param name="tabID"></param>
       /// <param name="astrGroupID"></param>
        private void mfnFindButton(int tabID, int astrGroupID)
        {
            foreach (XtraTabPage page in tabBundle.TabPages)
            {
                if (Convert.ToInt32(page.Tag) == tabID)
                {               
                    // The page-changed handler is detached while the page is selected in code, so
                    // selecting does not trigger it, and it is attached again after the buttons
                    // exist.
                    tabBundle.SelectedPageChanged -= tabBundle_SelectedPageChanged;
                    if(tabBundle.SelectedTabPage != page)
                        tabBundle.SelectedTabPage = page;

                    Control[] ctrls = GetAllControlsUsingRecursive(page);
                    // A tab's buttons may not be built yet; when no plain Button is found, the
                    // group display is created for this tab's index and the controls are collected
                    // again.
                    if (ctrls.Where(c => c.GetType() == typeof(Button)).LastOrDefault() == null)
                    {
                        CreateBundleButtonGroupForDisplay(tabID, tabBundle.SelectedTabPageIndex);
                        ctrls = GetAllControlsUsingRecursive(page);
                    }
                    tabBundle.SelectedPageChanged += tabBundle_SelectedPageChanged;

                    foreach (var ctrl in ctrls)
                    {
                        if (ctrl.GetType() == typeof(Button))
                        {
                            // The first button whose group matches is painted blue, its text
                            // becomes SelectGroupName and its detail is shown; the break leaves
                            // only the control loop.
                            if (((GalreriaButton)ctrl.Tag).GroupID == astrGroupID)
                            {
                                ctrl.BackColor = Color.Blue;
                                ctrl.ForeColor = Color.White;
                                SelectGroupName = ctrl.Text;
                                GalreriaButtonClickDetail((GalreriaButton)ctrl.Tag);
                                break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// The button constructor is used when a button exists; otherwise the popup gets group id,
        /// name, type ("L", "M" or "MS"), "New" or "Update" mode and doctor code.
        /// </summary>
        private void OpenPopUp(GalreriaButton btn, int groupID, string btnName, string type, string gubun, string doctor)
        {
            CreateMenuPopUp popUp = null;
            if (btn != null)
            {
                popUp = new CreateMenuPopUp(btn, gubun, doctor);
            }
            else
            {
                popUp = new CreateMenuPopUp(groupID, btnName, type, gubun , doctor);
            }
           
            popUp.StartPosition = FormStartPosition.CenterScreen;
            // ShowDialog blocks until the popup closes, which is why callers can reload right
            // after this returns and see what it saved.
            popUp.ShowDialog();
        }

        /// <summary>
        /// Marks the buttons of groupID as selected in dark blue and restores every other button to
        /// its stored colours, where 0 means no custom colour and falls back to the default
        /// blue-grey background and black text.
        /// </summary>
        private void ClearButtonSelect(int groupID)
        {
            Control[] ctrls = GetAllControlsUsingRecursive(tabBundle.SelectedTabPage);
            foreach (Control ctrl in ctrls)
            {
                if (ctrl.GetType() == typeof(Button))
                {
                    GalreriaButton btn = (GalreriaButton)ctrl.Tag;

                    if (btn.GroupID == groupID)
                    {
                        ctrl.BackColor = Color.FromArgb(62, 73, 151);
                        ctrl.ForeColor = Color.White;
                        btn.Selected = true;
                    }
                    else
                    {
                        if (btn.BackColor != 0)
                            ctrl.BackColor = Color.FromArgb(btn.BackColor);
                        else
                            ctrl.BackColor = Color.FromArgb(153, 184, 228);

                        if (btn.FontColor != 0)
                            ctrl.ForeColor = Color.FromArgb(btn.FontColor);
                        else
                            ctrl.ForeColor = Color.Black;
                        ((GalreriaButton)ctrl.Tag).Selected = false;
                    }
                }
            }
        }

        /// <summary>
        /// 하위 컨트롤 전체 조회
        /// </summary>
        /// <param name="containerControl"></param>
        /// <returns></returns>
        private Control[] GetAllControlsUsingRecursive(Control containerControl)
        {
            // Collects depth first, each control followed by its descendants; an empty container
            // gives an empty array.
            List<Control> allControls = new List<Control>();
            foreach (Control child in containerControl.Controls)
            {
                allControls.Add(child);
                if (child.Controls.Count > 0)
                    allControls.AddRange(GetAllControlsUsingRecursive(child));
            }
            return allControls.ToArray();
        }

        /// <summary>
        /// 선택 복사 버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SmallItem_Copy_Click(object sender, EventArgs e)
        {
            // Shared copy handler: an item named SmallItem_Copy sets copyGubun "C" (insert a
            // copy), any other item name sets "T", which later leads to btnCopyUpdate.
            ToolStripMenuItem tsm = sender as ToolStripMenuItem;
            CopyButton = rightClickBtn;
            Control[] ctrls = GetAllControlsUsingRecursive(tabBundle.SelectedTabPage);
            foreach (Control ctrl in ctrls)
            {
                if (ctrl.GetType() == typeof(Button))
                {
                    GalreriaButton btn = (GalreriaButton)ctrl.Tag;
                    if (btn.GroupID == CopyButton.GroupID)
                    {
                        ctrl.BackColor = Color.DarkMagenta;
                        ctrl.ForeColor = Color.White;
                        btn.Selected = true;
                        // copyGubun is only set when a button of the copied group is found on the
                        // current tab; otherwise it keeps its previous value.
                        copyGubun = (tsm.Name == "SmallItem_Copy") ? "C" : "T";
                    }
                }
            }
        }
        /// <summary>
        /// 초기화 버튼
        /// </summary>
        private void initButtonColor()
        {
            // Resets the copy highlight of CopyButton's group; it reads CopyButton for every
            // Button, so callers run it before clearing CopyButton.
            Control[] ctrls = GetAllControlsUsingRecursive(tabBundle.SelectedTabPage);
            foreach (Control ctrl in ctrls)
            {                                  
                    if (ctrl.GetType() == typeof(Button))
                    {
                        GalreriaButton btn = (GalreriaButton)ctrl.Tag;
                        if (btn.GroupID == CopyButton.GroupID)
                        {
                            ctrl.BackColor = Color.FromArgb(153, 184, 228);
                            ctrl.ForeColor = Color.Black;
                            btn.Selected = false;
                        }
                        
                    }
                
            }
        }

        /// <summary>
        /// 상위그룹아이디와 다음그룹아이디 가져오기
        /// </summary>
        /// <param name="GroupID"></param>
        private void getUpperID(int GroupID)
        {
            List<MySqlParameter> objParam = new List<MySqlParameter>
            {
                new MySqlParameter("@iGID", GroupID),
            };

            // The "Q" query is registered under the popup's name; its second table must return a
            // row with NextGID, and its first table, read only for a nonzero id, gives
            // UpperGroupID or leaves focusUpper empty.
            DataSet ds = _dbGALRERIA.ExecuteDataSet("CreateMenuPopUp", "Q", objParam);
            nextGroupID = ds.Tables[1].Rows[0]["NextGID"].ToString();

            if(GroupID != 0)
            {
                if (ds.Tables[0].Rows.Count == 0)
                {
                    focusUpper = "";
                }
                else
                    focusUpper = ds.Tables[0].Rows[0]["UpperGroupID"].ToString();
            }
        }

        /// <summary>
        /// With no type the copy is appended after the last sibling under focusUpper; with "B" or
        /// "A" it is inserted before or after the right-clicked button by shifting sibling sort
        /// values first.
        /// </summary>
        private void btnCopySave(string type = "")
        {
            int result = 0;
            if(type == "")
            {
                List<MySqlParameter> lstP = new List<MySqlParameter>
                { 
                    new MySqlParameter("@iUpper", focusUpper)
                };
                // "nextSort" is the next free sort value under focusUpper, so an unpositioned
                // paste always lands at the end.
                string Index = _dbGALRERIA.ExecuteData(this.Name, "Sort", lstP).Rows[0]["nextSort"].ToString();

                List<MySqlParameter> objParam = new List<MySqlParameter>
                {
                    new MySqlParameter("@iDoctor", (ucDefaultDoctorCombo1.SearchCode == "" ? LoginInfo.DefaultID : ucDefaultDoctorCombo1.SearchCode)),
                    new MySqlParameter("@iNextGID", nextGroupID),
                    new MySqlParameter("@iUpper", focusUpper),
                    new MySqlParameter("@iName", CopyButton.GroupName),
                    new MySqlParameter("@iIndex", Index),
                    new MySqlParameter("@iUserID", LoginInfo.UserID),
                    new MySqlParameter("@iCopyID", CopyButton.GroupID),
                };

                result = _dbGALRERIA.ExecuteNonQuery(this.Name, "Add", objParam);
            }
            else
            {
                //select
                List<MySqlParameter> param = new List<MySqlParameter>
                {
                    new MySqlParameter("@iGID", rightClickBtn.GroupID)  
                };
                DataTable dt = _dbGALRERIA.ExecuteData(this.Name, "Seq", param);
                int seq = Convert.ToInt32(dt.Select("GroupID = '" + rightClickBtn.GroupID.ToString() + "'")[0]["Seq"]);
                // Before keeps the target's position and pushes the target down; after takes the
                // next position, so with a target at Seq 2, "B" gives index 2 and "A" gives 3.
                int index = type == "B" ? seq : seq + 1;

                //update
                ArrayList objParamList = new ArrayList();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    var mySqlParameters = new MySqlParameter[]
                    {
                        new MySqlParameter("@iGID", dt.Rows[i]["GroupID"].ToString()) ,
                        new MySqlParameter("@iIndex", index <= Convert.ToInt32(dt.Rows[i]["Seq"]) ? Convert.ToInt32(dt.Rows[i]["Seq"]) + 1 : Convert.ToInt32(dt.Rows[i]["Seq"])) ,
                        new MySqlParameter("@iUserID", LoginInfo.UserID),
                    };
                    objParamList.Add(mySqlParameters);
                }
               // All rows are sent in one batch, including unchanged ones, so the count is
               // positive whenever any sibling row exists; a zero count is turned into -1 and
               // reported as a failure.
               int updateCount = _dbGALRERIA.ExecuteNonQuery(this.Name, "SS", objParamList);
                if(updateCount > 0)
                { 
                    List<MySqlParameter> objParam = new List<MySqlParameter>
                {
                    new MySqlParameter("@iDoctor",  (ucDefaultDoctorCombo1.SearchCode == "" ? LoginInfo.DefaultID : ucDefaultDoctorCombo1.SearchCode)),
                    new MySqlParameter("@iUpper", focusUpper),
                    new MySqlParameter("@iNextGID", nextGroupID),
                    new MySqlParameter("@iName", CopyButton.GroupName),
                    new MySqlParameter("@iIndex", index),
                    new MySqlParameter("@iCopyID", CopyButton.GroupID),
                    new MySqlParameter("@iUserID", LoginInfo.UserID),
                };

                    result = _dbGALRERIA.ExecuteNonQuery(this.Name, "Add", objParam);
                }
                else
                {
                    result = -1;
                }
                
            }

            // Only a negative result counts as failure; copy mode is then kept so the paste can be
            // tried again.
            if (result < 0)
            {
                iProMessageBox.Show("저장실패");
                return;
            }
            else
            {
                // Success clears the highlight while CopyButton is still set, then clears the copy
                // state and rebuilds the tabs from freshly loaded data.
                initButtonColor();
                CopyButton = null;
                focusUpper = "";
                nextGroupID = "";
                mfnLoadBundleDataSet();
                TabPageSetting("");
            }
        }


        /// <summary>
        /// 위치 수정 저장 ( 이동후 저장 )
        /// </summary>
        /// <param name="type"></param>
        private void btnCopyUpdate(string type = "")
        {
            // Moves the copied button instead of duplicating it: with no type it is given the next
            // sort value under focusUpper and saved with query "U".
            List<MySqlParameter> param = null;
            string ClassName = "";
            if (type == "")
            {
                List<MySqlParameter> lstP = new List<MySqlParameter>
                {
                    new MySqlParameter("@iUpper", focusUpper)
                };
                string Index = _dbGALRERIA.ExecuteData(this.Name, "Sort", lstP).Rows[0]["nextSort"].ToString();
                param = new List<MySqlParameter>
                            {
                        new MySqlParameter("@iGID", CopyButton.GroupID),
                        new MySqlParameter("@iUpper", focusUpper),
                        new MySqlParameter("@iSort", Index),
                        new MySqlParameter("@iUserID", LoginInfo.UserID),
                    };
                ClassName = "U";
            }

            int result = _dbGALRERIA.ExecuteNonQuery(this.Name, ClassName, param);

            if (result < 0)
            {
                iProMessageBox.Show("저장실패");
                return;
            }
            else
            {
                // Same clean-up as after a copy save, except nextGroupID is left unchanged.
                initButtonColor();
                CopyButton = null;
                focusUpper = "";
                mfnLoadBundleDataSet();
                TabPageSetting("");
            }
        }

        #region 중분류 우클릭==========================
        /// <summary>
        /// Starts a middle-title copy: CopyTitleID takes the right-clicked title's id, and while it
        /// is set tabBundle_MouseClick offers only cancel on the tab strip.
        /// </summary>
        private void MiddleItem_Copy_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsm = sender as ToolStripMenuItem;
            CopyTitleID = rightClickTitle;
            Control[] ctrls = GetAllControlsUsingRecursive(tabBundle.SelectedTabPage);
            foreach (Control ctrl in ctrls)
            {
                if (ctrl.GetType() == typeof(LabelControl))
                {
                    // Each title label's parent must be a ucGalreriaButtonGroup. The labels are matched
                    // by their group's UpperGroupID against the copied title.
                    if (((ucGalreriaButtonGroup)ctrl.Parent).UpperGroupID == CopyTitleID)
                    {
                        ctrl.BackColor = Color.DarkMagenta;
                        ctrl.ForeColor = Color.White;
                        // Like the button copy, only the item named MiddleItem_Copy means copy
                        // ("C"); any other item name sets "T".
                        copyTitleGubun = (tsm.Name == "MiddleItem_Copy") ? "C" : "T";
                        copyTitleName = ctrl.Text;
                    }
                }
            }
        }
        /// <summary>
        /// Mirrors CancelMenuItem_Click for middle titles: cancel restores the label colours and
        /// clears CopyTitleID, and Front, Back and Paste pass "B", "A" or no type to midCopySave
        /// when copyTitleGubun is "C", otherwise to midCopyUpdate.
        /// </summary>
        private void CancelMiddle_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsm = sender as ToolStripMenuItem;
            switch (tsm.Name)
            {
                case "CancelMiddle_Cancel":
                    Control[] ctrls = GetAllControlsUsingRecursive(tabBundle.SelectedTabPage);
                    foreach (Control ctrl in ctrls)
                    {
                        if (ctrl.GetType() == typeof(LabelControl))
                        {
                            if (((ucGalreriaButtonGroup)ctrl.Parent).UpperGroupID == CopyTitleID)
                            {
                                // Labels are matched through their parent group's UpperGroupID, as
                                // in the copy handler, and get back the light title background.
                                ctrl.BackColor = Color.FromArgb(247, 245, 250);
                                ctrl.ForeColor = Color.Black;
                            }
                        }
                    }
                    CopyTitleID = "";
                    break;
                case "CancelMiddle_Front":
                    if (copyTitleGubun == "C") midCopySave("B");
                    else midCopyUpdate("B");
                    break;
                case "CancelMiddle_Back":
                    if (copyTitleGubun == "C") midCopySave("A");
                    else midCopyUpdate("A");
                    break;
                case "CancelMiddle_Paste":
                    if (copyTitleGubun == "C") midCopySave();
                    else midCopyUpdate();
                    break;
                default:
                    return;
            }
        }
        #endregion

    }
}
