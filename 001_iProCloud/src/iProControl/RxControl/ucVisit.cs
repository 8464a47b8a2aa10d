/*
 * Drives one stage's visit grid inside a visit-board user control, with mVisitGubun selecting
 * which stage this instance shows. Grid events fill and position the column customization form, a
 * right-click menu, cell colors and a popup edit form. Clicks and the menu pass the focused
 * patient and stage number out through EventFocused, EventAction, SendReload and
 * ContextmenuUseFlag. Reorder buttons swap rows in the bound DataTable and write every row's
 * sequence back to the database. The reset buttons renumber the whole date by visit time with one
 * SQL statement, then ask the owner to reload.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using welroRen.Control;
using iProCloud;
using static iProCloud.Main;
using iProCloud.Model;
using iProCloud.Util;
using DevExpress.XtraBars;


namespace iProCloud.iProControl.RxControl
{
	public partial class ucVisit : DevExpress.XtraEditors.XtraUserControl
	{
		/// <summary>
        ///컬럼설정
		/// </summary>
		private void grdVisitView_ShowCustomizationForm(object sender, EventArgs e)
		{
            // The form's own close box is disabled below, so this docked button is the way to
            // close it, and its handler saves the layout.
            SimpleButton btnClose = new SimpleButton() { Dock = DockStyle.Bottom, Text = "저장/닫기", Font = this.Font, Height = 30 };
            btnClose.Click += new EventHandler(Button_Click);

            grdVisitView.CustomizationForm.Controls.Add(btnClose);
			grdVisitView.CustomizationForm.StartPosition = FormStartPosition.Manual;
			grdVisitView.CustomizationForm.CloseBox = false;

            // Puts the form's right edge on pgr1's right edge and its top on pgr1's top, in screen
            // coordinates. Example: pgr1 at screen X 800 and 40 wide, with a form 200 wide, gives
            // pX = 640.
            int pX = pgr1.PointToScreen(Point.Empty).X + pgr1.Width - grdVisitView.CustomizationForm.Width;
            int pY = pgr1.PointToScreen(Point.Empty).Y;

			// Moves the form up by the amount it would run past the primary screen's working-area
			// height. Example: pY 700, form height 400, working area 1040 gives an overflow of 60,
			// so pY becomes 640.
			if (pY + grdVisitView.CustomizationForm.Height > Screen.PrimaryScreen.WorkingArea.Height)
			{
				pY -= ((pY + grdVisitView.CustomizationForm.Height) - Screen.PrimaryScreen.WorkingArea.Height);
			}

			grdVisitView.CustomizationForm.Location = new Point(pX, pY);
            grdVisitView.CustomizationForm.Text = mGroupTitle + " 컬럼설정";
		}

        private void Button_Click(object sender, EventArgs e)
        {
            // Closes the form first, then saves the grid layout under mControlText.
            // ColumnMove(false) then locks moving again for every column it lists.
            grdVisitView.CustomizationForm.Close();
            GridObjectMgr.saveLayout(mControlText, grdVisitView, false, true);
            ColumnMove(false);
        }

		private void btnPrev_Click(object sender, EventArgs e)
		{
			ButtonPrev();
		}

		private void btnNext_Click(object sender, EventArgs e)
		{
			ButtonNext();
		}

		private void grdVisit_MouseClick(object sender, MouseEventArgs e)
		{
            // If GridObjectMgr judges the click empty, or no row is focused, the stored patient
            // target is cleared and nothing is raised. Later code that reads mMovePatientFlag then
            // sees no patient.
            bool rowNull = GridObjectMgr.gridFocusedRowEmptyCheck(grdVisitView, e);
            if (rowNull || grdVisitView.RowCount <= 0 || grdVisitView.FocusedRowHandle < 0)
            {
                mMovePatientFlag = false;
                mMovePatientID = "";
                return;
            }

			// Subscribers get the stage as the enum value plus one, together with the current
			// texts of the previous and next buttons.
			if (EventFocused != null) EventFocused((int)mVisitGubun + 1, btnPrev.Text, btnNext.Text);

			mMovePatientFlag = true;
			mMovePatientID = grdVisitView.GetFocusedRowCellValue("ID").ToString();
			string PatientName = grdVisitView.GetFocusedRowCellValue("Name").ToString();

			if (e.Button == MouseButtons.Right)
			{
            // rowNull is already false at this point, so only these two items vary. Send-back is
            // hidden on the Visit1 stage and send is hidden on the Visit4 stage.
            보내기취소ToolStripMenuItem.Visible = mVisitGubun != ucVisit.VisitGubun.Visit1 && !rowNull;
            보내기toolStripMenuItem.Visible = mVisitGubun != ucVisit.VisitGubun.Visit4 && !rowNull;
            취소ToolStripMenuItem.Visible = !rowNull;
            접수색상ToolStripMenuItem.Visible = !rowNull;
            접수정보변경ToolStripMenuItem.Visible = !rowNull;

            IdentificationText();
            예약ToolStripMenuItem.Visible = !rowNull;
            리콜등록ToolStripMenuItem.Visible = !rowNull;
            예약현황ToolStripMenuItem.Visible = !rowNull;
            해피콜ToolStripMenuItem.Visible = !rowNull;
            고객의소리ToolStripMenuItem.Visible = !rowNull;
            전자차트ToolStripMenuItem.Visible = !rowNull;
            보험ToolStripMenuItem.Visible = !rowNull;
            상세수납ToolStripMenuItem.Visible = !rowNull;

			CmsVisit.Show(Control.MousePosition);

            // Tells the owner the context menu is now in use, after the menu has been shown.
            if (null != ContextmenuUseFlag)
                ContextmenuUseFlag(true);
		}
		}

		private void CmsVisit_KeyDown(object sender, KeyEventArgs e)
		{
            // F2 pressed while the context menu has focus opens the visit-info change without
            // picking a menu item.
            if(e.KeyData.Equals(Keys.F2))
                VisitInfoChangeData();
		}

		private void grdVisit_MouseDoubleClick(object sender, MouseEventArgs e)
		{
            if (grdVisitView.FocusedRowHandle < 0) return;

            // Only a double-click on the DUR column of a row whose DUR value is "Y" opens the
            // detail, for the current date string and the row's patient ID.
            if (grdVisitView.FocusedColumn.FieldName.Equals("DUR") == true)
            {
                if (grdVisitView.GetRowCellValue(grdVisitView.FocusedRowHandle, "DUR").ToString().Equals("Y"))
                {
                    iProCloud.Util.DurCheck.mfnFindDurDetail(mDateString, grdVisitView.GetFocusedRowCellValue("ID").ToString());
                }
            }
		}

        private void grdVisitView_ShowingPopupEditForm(object sender, ShowingPopupEditFormEventArgs e)
        {
            // Fixes the width and title, and removes maximize and close so the form is left
            // through its own buttons.
            e.EditForm.Width = 520;
            e.EditForm.Text = grdVisitView.GetFocusedRowCellValue("Name").ToString() + " 접수정보 변경";
            e.EditForm.MaximizeBox = false;
            e.EditForm.CloseBox = false;

            // The edit form's buttons are reached by walking EditFormContainer, then PanelControl,
            // then the button controls. They are matched by type-name string and relabelled to
            // update and cancel.
            foreach (Control item2 in e.EditForm.Controls)
            {
                if (item2.GetType() == typeof(DevExpress.XtraGrid.EditForm.Helpers.Controls.EditFormContainer))
                {
                    foreach (Control item3 in item2.Controls)
                    {
                        if (item3.GetType() == typeof(PanelControl))
                        {
                            foreach (Control item4 in item3.Controls)
                            {
                                if (item4.GetType().Name == "EditFormUpdateButton")
                                {
                                    SimpleButton UpdateButton = (SimpleButton)item4;
                                    UpdateButton.Text = "수정";
                                }
                                else if (item4.GetType().Name == "EditFormCancelButton")
                                {
                                    SimpleButton CancelButton = (SimpleButton)item4;
                                    
                                    CancelButton.Text = "취소";
                                }
                            }
                        }
                    }
                }
            }
        }

		private void grdVisitView_ValidateRow(object sender, ValidateRowEventArgs e)
		{
            // Rows validated while the popup edit form is closed pass without saving, so only
            // edit-form commits reach VisitEdit.
            if (!grdVisitView.IsEditFormVisible)
                return;

			DataRow dr = ((DataRowView)(e.Row)).Row;
			VisitEdit(dr);

			// Focus is put back to mFocusedRowHandle after the save.
			grdVisitView.FocusedRowHandle = mFocusedRowHandle;   
		}

		private void grdVisitView_DoubleClick(object sender, EventArgs e)
		{
			Point pos = grdVisit.PointToClient(Control.MousePosition);
			GridHitInfo info = grdVisitView.CalcHitInfo(pos);

			// Double-clicks on column headers or outside a data cell are ignored. Only cell hits
			// select the patient.
			if (info.InColumn || !info.InRowCell) return;

            PatientSelect();
        }

		private void grdVisitView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
		{
			iProCloud.Util.GridObjectMgr.SetIndicatorWidth(sender, e);
		}

		private void grdVisitView_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
            // The branches are tested in order, so each cell gets at most one rule. The Visit3
            // ChartID rule must stay above the general ChartID rule, or it would never apply.
            if (e.Column.FieldName.Equals("VAppTime"))
            {
                // A VAppTime whose text contains "1900" is drawn with a transparent foreground, so
                // the cell looks blank.
                if (iProCloud.Util.IsNull.ToStr((sender as ColumnView).GetRowCellValue(e.RowHandle, e.Column.FieldName)).Contains("1900"))
                    e.Appearance.ForeColor = Color.Transparent;
            }
            else if (e.Column.FieldName.Equals("WaitTime"))
            {
                // A zero wait is hidden the same way. Other waits get a green shade from the
                // aiWaitTime thresholds.
                if (IsNull.ToStr((sender as ColumnView).GetRowCellValue(e.RowHandle, "WaitTime")) == "0")
                {
                    e.Appearance.ForeColor = Color.Transparent;
                }
                else
                {
                    // Strips the "분" suffix before parsing. The thresholds are tested from index 3
                    // downward, so the highest one reached wins. Example: if aiWaitTime held 10,
                    // 20, 30, 40, then "25분" gives 25, which is below 30 but at least 20, so it
                    // gets the second-lightest green. Below aiWaitTime[0] the color is left as is.
                    int nWaitTime = StringExplnce.ToInt(IsNull.ToStr(((sender as ColumnView).GetRowCellValue(e.RowHandle, e.Column.FieldName)).ToString().Replace("분", "")));
                    if (nWaitTime >= aiWaitTime[3])
                        e.Appearance.BackColor = Color.FromArgb(101, 135, 101);
                    else if (nWaitTime >= aiWaitTime[2])
                        e.Appearance.BackColor = Color.FromArgb(141, 176, 141);
                    else if (nWaitTime >= aiWaitTime[1])
                        e.Appearance.BackColor = Color.FromArgb(173, 210, 173);
                    else if (nWaitTime >= aiWaitTime[0])
                        e.Appearance.BackColor = Color.FromArgb(204, 233, 204);
                }

            }
			else if (mVisitGubun == ucVisit.VisitGubun.Visit3 && e.Column.FieldName.ToString().Equals("ChartID") && (((sender as ColumnView).GetRowCellValue(e.RowHandle, "VisitColor")).ToString() == "" ||
                ((sender as ColumnView).GetRowCellValue(e.RowHandle, "VisitColor")).ToString().Equals("001")))
			{
				// On the Visit3 stage, a ChartID with no visit color, or code "001", is shown pink
				// with black text.
				e.Appearance.BackColor = Color.FromArgb(255, 192, 192);
				e.Appearance.ForeColor = Color.FromArgb(0, 0, 0);
			}
			else if (e.Column.FieldName.Equals("Name"))
			{
				e.Appearance.ForeColor = Color.Black;

				string AppGubun = IsNull.ToStr((sender as ColumnView).GetRowCellValue(e.RowHandle, "AppGubun"));

                // Sets the Name background from the kind of receipt. "리콜접수" is white only when
                // mVisitGubun's value is 0, and kinds not listed keep the default background.
                if (AppGubun == "예약접수" || ((int)mVisitGubun == 0 && AppGubun == "리콜접수"))
                {
                    e.Appearance.BackColor = Color.FromArgb(255, 255, 255);
                }
                else if (AppGubun == "당일접수")
                {
                    e.Appearance.BackColor = Color.FromArgb(255, 220, 220);
                }
                else if (AppGubun == "예약신환")
                {
                    e.Appearance.BackColor = Color.FromArgb(200, 200, 255);
                }
                else if (AppGubun == "당일신환")
                {
                    e.Appearance.BackColor = Color.FromArgb(230, 230, 255);
                }
 
			}
            else if (e.Column.FieldName.Equals("ChartID"))
            {
                // Starts every ChartID cell as black on white, so a code without a match stays
                // white.
                e.Appearance.ForeColor = Color.Black;
                e.Appearance.BackColor = Color.FromArgb(255, 255, 255);
                string Code = IsNull.ToStr(grdVisitView.GetRowCellValue(e.RowHandle, "VisitColor"));

                // Codes other than "001" and empty are looked up in VisitColorList, and the first
                // match's Color is used as an ARGB integer.
                if (Code != "001" && Code != "")
                {
                    if (VisitColorList.Where(r => r.Code.Equals(grdVisitView.GetRowCellValue(e.RowHandle, "VisitColor").ToString())).Count() > 0)
                        e.Appearance.BackColor = Color.FromArgb(VisitColorList.Where(r => r.Code.Equals(grdVisitView.GetRowCellValue(e.RowHandle, "VisitColor").ToString())).FirstOrDefault().Color);
                }
            }
			else if (mVisitGubun != ucVisit.VisitGubun.Visit3 && e.Column.FieldName.Equals(mVisitGubun == VisitGubun.Visit1 ? "AppTimeID" : "AppTime"))
			{
				// For stages other than Visit3, the time column (AppTimeID on Visit1, AppTime on
				// the others) gets a purple shade from WaitTime using the same aiWaitTime
				// thresholds. Any exception here leaves the default appearance.
				try
				{
					int nVal = IsNull.ToInt(grdVisitView.GetRowCellValue(e.RowHandle, "WaitTime"));

                    if (nVal >= aiWaitTime[3])
                        e.Appearance.BackColor = Color.FromArgb(128, 65, 217);
                    else if (nVal >= aiWaitTime[2])
                        e.Appearance.BackColor = Color.FromArgb(165, 102, 255);
                    else if (nVal >= aiWaitTime[1])
                        e.Appearance.BackColor = Color.FromArgb(209, 178, 255);
                    else if (nVal >= aiWaitTime[0])
                        e.Appearance.BackColor = Color.FromArgb(232, 217, 255);
				}
				catch
				{
				}
			}
            else if (e.Column.FieldName.Equals("IdentificationChk"))
            {
                // Rows whose check value is "필요" get a red background.
                if ((sender as ColumnView).GetRowCellValue(e.RowHandle, "IdentificationChk").ToString().Equals("필요"))
                    e.Appearance.BackColor = Color.FromArgb(200, 0, 0);
            }
		}

		private void grdVisitView_RowCountChanged(object sender, EventArgs e)
		{
            // Uses DataRowCount, so group rows are not counted. Example: 12 data rows give "title
            // : 12명".
            grpVisit.Text = string.Format("{0} : {1}명", mGroupTitle, grdVisitView.DataRowCount.ToString());
        }

        private void BtnInit_Click(object sender, EventArgs e)
        {
            // Confirms with the user, then clears grid sorting so the reloaded order follows
            // DateSeq.
            if (grdVisitView.RowCount <= 0) return;

            if (iProMessageBox.Show("순서를 접수시간 순으로 초기화 하시겠습니까 ?", "순서 초기화", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No) return;
            grdVisitView.SortInfo.ClearSorting();

            // Renumbers DateSeq from 1 for every visit on the date, not only this stage's, ordered
            // by VisitTime and then VisitID. Example: IDs 7 at 09:00, 5 at 09:00 and 9 at 09:30
            // get 2, 1 and 3.
            string sqlText = @"
UPDATE Visit a 
  JOIN (SELECT VisitID, Row_Number() OVER(ORDER BY VisitTime, VisitID) DateSeq2 
  FROM Visit
 WHERE VisitDate = @VisitDate) b ON b.VisitID = a.VisitID
   SET a.DateSeq = b.DateSeq2;";
            List<MySqlParameter> sqlParams = new List<MySqlParameter> { new MySqlParameter("@VisitDate", mDateString) };

            int result = Sql.ExecuteNonQuery(sqlText, sqlParams);

            // A positive count of changed rows makes the owner reload this stage, passed as the
            // 1-based number. Any other result shows an error.
            if (result > 0)
            {
                if (SendReload != null) SendReload((int)mVisitGubun + 1);
                iProMessageBox.Show("초기화 되었습니다.");
            }
            else
            {
                iProMessageBox.Show("순서초기화 오류 발생", "접수수정 오류");
            }
        }

        private void btnVisitSortInit_Click(object sender, EventArgs e)
        {
            if (grdVisitView.RowCount <= 0) return;

            if (iProMessageBox.Show("순서를 접수시간 순으로 초기화 하시겠습니까 ?", "순서 초기화", MessageBoxButtons.YesNo) == DialogResult.No) return;
            grdVisitView.SortInfo.ClearSorting();

            // Same renumbering as the reset above. It reloads on success and shows no message
            // either way.
            string sqlText = @"
UPDATE Visit a 
  JOIN (SELECT VisitID, Row_Number() OVER(ORDER BY VisitTime, VisitID) DateSeq2 
  FROM Visit
 WHERE VisitDate = @VisitDate) b ON b.VisitID = a.VisitID
   SET a.DateSeq = b.DateSeq2;";
            List<MySqlParameter> sqlParams = new List<MySqlParameter> { new MySqlParameter("@VisitDate", mDateString) };

            int result = Sql.ExecuteNonQuery(sqlText, sqlParams);

            if (result > 0)
            {
                if (SendReload != null) SendReload((int)mVisitGubun + 1);
            }
        }

        private bool GridColumnSortCheck()
        {
            // Row handles follow the sorted view, so swapping rows and writing their handles as
            // sequences would not match the stored order while any sort is active.
            if (grdVisitView.SortInfo.Count > 0)
            {
                iProMessageBox.Show("[의사별, 진료과별] 보기를 사용할 경우\r\n순서를 변경할 수 없습니다.", "접수현황", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            return true;
        }

        private void VisitOrderUpdate(int p_index)
        {
            if (!GridColumnSortCheck()) return;

            // Builds one parameter set per row: the date, the row's VisitID and its handle as the
            // new DateSeq. All sets are run through "str_ReadVisitStatus_New" in "SU" mode.
            ArrayList p_list = new ArrayList();
            DataRow firstDr = grdVisitView.GetDataRow(grdVisitView.FocusedRowHandle);
            DataRow secondDr = grdVisitView.GetDataRow(p_index);

            // Swaps the whole ItemArray of the focused row and the target row, so their contents
            // trade places and no other row moves. Example: A, B, C, D with C focused and First
            // pressed gives C, B, A, D.
            object drTemp = firstDr.ItemArray;
            firstDr.ItemArray = secondDr.ItemArray;
            secondDr.ItemArray = drTemp as object[];

            // Focus follows the moved contents to the target handle, so repeated clicks keep
            // moving the same visit.
            grdVisitView.FocusedRowHandle = p_index;
            
            for (int i = 0; i < grdVisitView.RowCount; i++)
            {
                MySqlParameter[] myParam = new MySqlParameter[3];
                myParam[0] = new MySqlParameter("@iVisitDate", mDateString);
                myParam[1] = new MySqlParameter("@iVisitID", grdVisitView.GetRowCellValue(i, "VisitID").ToString());
                myParam[2] = new MySqlParameter("@iDateSeq", i);

                p_list.Add(myParam);
            }

            // Only a negative result is reported as an error.
            int res = _dbService.ExecuteNonQuery("str_ReadVisitStatus_New", "SU", p_list);
            if (res < 0)
                iProMessageBox.Show("순서 변경 오류가 발생하였습니다");
		}

        private void btnVisitOrderFirst_Click(object sender, EventArgs e)
        {
            // Nothing happens when the focused row is already the first one or the grid is empty.
            if (grdVisitView.FocusedRowHandle <= 0 || grdVisitView.RowCount <= 0) return;

            VisitOrderUpdate(0);
        }

        private void btnVisitOrderUp_Click(object sender, EventArgs e)
        {
            if (grdVisitView.FocusedRowHandle <= 0 || grdVisitView.RowCount <= 0) return;

            VisitOrderUpdate(grdVisitView.FocusedRowHandle - 1);
        }

        private void btnVisitOrderDown_Click(object sender, EventArgs e)
        {
            // Nothing happens when the focused row is already the last one or the grid is empty.
            if (grdVisitView.FocusedRowHandle >= grdVisitView.RowCount - 1 || grdVisitView.RowCount <= 0) return;

            VisitOrderUpdate(grdVisitView.FocusedRowHandle + 1);
        }

        private void btnVisitOrderLast_Click(object sender, EventArgs e)
        {
            if (grdVisitView.FocusedRowHandle >= grdVisitView.RowCount - 1 || grdVisitView.RowCount <= 0) return;

            VisitOrderUpdate(grdVisitView.RowCount - 1);
        }

        private void btnColumnSet_Click(object sender, EventArgs e)
        {
            // Toggles the form: it opens when none exists and closes otherwise.
            if (grdVisitView.CustomizationForm == null)
                grdVisitView.ShowCustomization();
            else
                grdVisitView.CustomizationForm.Close();
        }


        private void ucVisit_SizeChanged(object sender, EventArgs e)
        {
            // Keeps pgr1 centred on the grid's height, 20 px lower. Example: a grid 400 high and
            // pgr1 60 high give Y = 200 - 30 + 20 = 190.
            pgr1.Location = new Point(pgr1.Location.X, grdVisit.Size.Height / 2 - pgr1.Size.Height / 2 + 20);
        }

        
        private void ColumnMove(bool p_setting = false)
        {
            // These three columns are locked first, so only the Visit4 branch below can unlock
            // them.
            grdVisitColRealPrice.OptionsColumn.AllowMove = false;
            grdVisitColNextAppDate.OptionsColumn.AllowMove = false;
            grdVisitColNextRecallDate.OptionsColumn.AllowMove = false;

            gridColumn43.OptionsColumn.AllowMove = p_setting;
            gridColumn67.OptionsColumn.AllowMove = p_setting;   //프린트 상태
            gridColumn69.OptionsColumn.AllowMove = p_setting;   //접수색상
            gridColumn65.OptionsColumn.AllowMove = p_setting;   //나이
            grdVisitColDoctor.OptionsColumn.AllowMove = p_setting;     //분류
            gridColumn76.OptionsColumn.AllowMove = p_setting;   //예약액
            gridColumn44.OptionsColumn.AllowMove = p_setting;   //수납액
            gridColumn66.OptionsColumn.AllowMove = p_setting;   //미수
            gridColumn61.OptionsColumn.AllowMove = p_setting;   //치료종료
            gridColumn70.OptionsColumn.AllowMove = p_setting;   //현재
            gridColumn54.OptionsColumn.AllowMove = p_setting;   //소명
            gridColumn64.OptionsColumn.AllowMove = p_setting;   //광고
            grdVisitColStartTime.OptionsColumn.AllowMove = p_setting;  //호출
            grdVisitColResultTime.OptionsColumn.AllowMove = p_setting; //진료시작
            grdVisitColEndTime.OptionsColumn.AllowMove = p_setting;    //정상퇴원
            grdVisitColHomeTime.OptionsColumn.AllowMove = p_setting;   //내원
            grdVisitColToDo.OptionsColumn.AllowMove = p_setting;     //해야할업무
            grdVisitColWaitPcName.OptionsColumn.AllowMove = p_setting;    //접수명
            grdVisitColTreatPcName.OptionsColumn.AllowMove = p_setting;    //진료명
            grdVisitColClosePcName.OptionsColumn.AllowMove = p_setting;   //수납명
            grdVisitColHomePcName.OptionsColumn.AllowMove = p_setting;   //내원명
            gridColumn78.OptionsColumn.AllowMove = p_setting;   //캘린더
            grdVisitColTreatPrice.OptionsColumn.AllowMove = p_setting;   //진료비
            gridColumn68.OptionsColumn.AllowMove = p_setting;   //진료구분
            gridColumn77.OptionsColumn.AllowMove = p_setting;   //보험차례수
            grdVisitColIdentificationYN.OptionsColumn.AllowMove = p_setting; //신분증확인
            

            // When moving is allowed, each stage then locks the columns that do not apply to it.
            // Calling with false leaves every listed column locked.
            if (p_setting)
            {
                if (mVisitGubun == VisitGubun.Visit1)
                {
                    grdVisitColStartTime.OptionsColumn.AllowMove = false;
                    grdVisitColResultTime.OptionsColumn.AllowMove = false;
                    grdVisitColEndTime.OptionsColumn.AllowMove = false;
                    grdVisitColHomeTime.OptionsColumn.AllowMove = false;
                    grdVisitColTreatPcName.OptionsColumn.AllowMove = false;
                    grdVisitColClosePcName.OptionsColumn.AllowMove = false;
                    grdVisitColHomePcName.OptionsColumn.AllowMove = false;
                    grdVisitColTreatPrice.OptionsColumn.AllowMove = false;
                }
                else if (mVisitGubun == VisitGubun.Visit2)
                {
                    grdVisitColResultTime.OptionsColumn.AllowMove = false;
                    grdVisitColEndTime.OptionsColumn.AllowMove = false;
                    grdVisitColHomeTime.OptionsColumn.AllowMove = false;
                    grdVisitColClosePcName.OptionsColumn.AllowMove = false;
                    grdVisitColHomePcName.OptionsColumn.AllowMove = false;
                }
                else if (mVisitGubun == VisitGubun.Visit3)
                {
                    grdVisitColDoctor.OptionsColumn.AllowMove = false;

                    grdVisitColHomeTime.OptionsColumn.AllowMove = false;
                    grdVisitColHomePcName.OptionsColumn.AllowMove = false;
                    grdVisitColRealPrice.OptionsColumn.AllowMove = false;
                }
                else if (mVisitGubun == VisitGubun.Visit4)
                {
                    grdVisitColRealPrice.OptionsColumn.AllowMove = true;
                    grdVisitColNextAppDate.OptionsColumn.AllowMove = true;
                    grdVisitColNextRecallDate.OptionsColumn.AllowMove = true;
                }
            }
        }

        public void ColumnSettingClose()
        {
            if(grdVisitView.CustomizationForm != null)
                grdVisitView.CustomizationForm.Close();
        }

        public void ColumnSettingVisible()
        {
            // The reorder panel and the top side panels show only on the Visit1 stage.
            pnlOrder.Visible = pnlgrpTopLeft.Visible = pnlgrpTopRight.Visible =  mVisitGubun == ucVisit.VisitGubun.Visit1;
        }

        private void 환자선택ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PatientSelect();
        }

        private void 보내기취소ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty menu text means the action is unavailable, so the click is ignored.
            if (string.IsNullOrEmpty(보내기취소ToolStripMenuItem.Text)) return;

            ButtonPrev();
        }

        //보내기
        private void 보내기toolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(보내기toolStripMenuItem.Text)) return;

            ButtonNext();
        }

        private void 취소ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // On a successful cancel with a subscriber attached, EventAction gets 0, 20, 30 or 40
            // for stages Visit1 to Visit4, and the patient target flag is cleared.
            if (VisitCancel(VisitGubun.Visit1) && EventAction != null)
            {
                int iVal = 0;

                if (mVisitGubun == VisitGubun.Visit2) iVal = 20; else if (mVisitGubun == VisitGubun.Visit3) iVal = 30; else if (mVisitGubun == VisitGubun.Visit4) iVal = 40;
                EventAction(iVal);
                mMovePatientFlag = false;
            }
        }

        private void tsmCompleted_Click(object sender, EventArgs e)
        {
            // mHipass is true only for the length of this ButtonNext call and is reset right after
            // it.
            mHipass = true;
            ButtonNext();
            mHipass = false;
        }

        private void PatientSelect()
        {
            // Raises EventFocused first, then sends the row's ID to the main form through ICommon.
            // It is sent only when that ID differs from the patient already selected, so
            // reselecting the same patient causes no new search.
            if (grdVisitView.RowCount <= 0) return;

            if (EventFocused != null) EventFocused((int)mVisitGubun + 1, btnPrev.Text, btnNext.Text);

            if (Main.SelectPatientInfo.ID != grdVisitView.GetFocusedRowCellValue("ID").ToString()) ((Interface.ICommon)Program.MainForm).SendSearchedPatientInfo(grdVisitView.GetFocusedRowCellValue("ID").ToString());
        }
	}
}
