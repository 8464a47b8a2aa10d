/*
 * Edits two groups of timer data through the shared Sql helper. The first is the single
 * clinic-wide notification and default-time settings row in TimerSetting. The second is a list of
 * saved timer presets in TimerSet, shown in grdTimer. Settings go from the right-hand controls to
 * an UPDATE in mfnSettingSave and are read back by mfnSettingOpen. A preset is loaded into the
 * bottom editors when its grid row is clicked, and saving it inserts or updates depending on
 * whether txtSeq holds a Seq. Drag reordering changes only the bound DataTable and raises
 * changeSort, and ChangeSort later writes the new order before the next reload or when the form
 * closes.
 */
#region > Using...

using DevExpress.XtraEditors;
using DevExpress.Utils.DragDrop;
using iProCloud.Model;
using iProCloud.Util;
using welroRen.Control;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Linq;
using System.Text;

#endregion

namespace iProCloud.TX.DTTimer
{
    public partial class CreateDTTimerSetting : XtraForm
    {
        /// <summary>
        /// Reference row for mfnFavTimerOpen when it is asked to move focus "UP" or "DOWN"; the
        /// shown code only reads it.
        /// </summary>
        int iFocusRow = 0;
        /// <summary>
        /// Set by a drag-and-drop reorder and cleared by ChangeSort. While it is true, the grid's
        /// row order has not yet been written to TimerSet.OrderBy.
        /// </summary>
        bool changeSort = false;

        #region Constructors
  
        /// <summary>
        /// Loads the saved settings before the preset list, so the controls show stored values
        /// rather than the designer defaults once the form opens.
        /// </summary>
        public CreateDTTimerSetting()
        {          
            InitializeComponent();

            mfnSettingOpen();
            mfnFavTimerOpen("");
 
        }

        #endregion

        #region > m_함수.

        /// <summary>
        /// Converts the right-hand controls into one UPDATE of TimerSetting. Empty or non-numeric
        /// text in any of the four number boxes makes Convert.ToInt16 throw before anything is
        /// written.
        /// </summary>
        private void mfnSettingSave()
        {
            string iBlink = ""; //깜박임
            string iAlarm = ""; //경고음
            string iAfterTimer = ""; //알림방법
            string iTopMost = "";
            int iTimerTime = Convert.ToInt16(txtTimerTime.Text);
            int iAlarmTime = Convert.ToInt16(txtAlarmTime.Text);
            // Default time is stored as whole seconds, for example 05 minutes and 30 seconds gives
            // 5 * 60 + 30 = 330.
            int iDefaultTime = Convert.ToInt16(txtDefaultmm.Text) * 60 + Convert.ToInt16(txtDefaultss.Text);
            string iDefaultTimeButton = "";

            iBlink = chkBlink.Checked == true ? "Y" : "N";
            iAlarm = chkAlarm.Checked == true ? "Y" : "N";
            iTopMost = chkTopMost.Checked == true ? "Y" : "N";

            // Mode codes: C for the first radio, T for the second, A for the third, and an empty
            // string if none is checked. mfnSettingOpen reads back the same letters.
            iAfterTimer = rdoSetting1.Checked == true ? "C" : rdoSetting2.Checked == true ? "T" : rdoSetting3.Checked == true ? "A" : "";

            // E, P or M selects what the timer's time buttons do: set, add or subtract the clicked
            // time, as the tooltip describes.
            iDefaultTimeButton = rdoEqual.Checked == true ? "E" : rdoPlus.Checked == true ? "P" : rdoMinus.Checked == true ? "M" : "";


            // Only the row with Seq = 1 is updated, and no row is inserted, so the settings must
            // already exist in the table.
            string qry = @"UPDATE TimerSetting
   SET Blink = @iBlink, Alarm = @iAlarm, TopMost = @iTopMost, AfterTimer = @iAfterTimer, TimerTime = @iTimerTime, AlarmTime = @iAlarmTime
     , DefaultTime = @iDefaultTime, DefaultTimeButton = @iDefaultTimeButton, UpdID = '', UpdDate = Now()
 WHERE Seq = 1 ;";

            List<MySqlParameter> para = new List<MySqlParameter>();
            para.Add(new MySqlParameter("@iBlink", iBlink));
            para.Add(new MySqlParameter("@iAlarm", iAlarm));
            para.Add(new MySqlParameter("@iTopMost", iTopMost));
            para.Add(new MySqlParameter("@iAfterTimer", iAfterTimer));
            para.Add(new MySqlParameter("@iTimerTime", iTimerTime));
            para.Add(new MySqlParameter("@iAlarmTime", iAlarmTime));
            para.Add(new MySqlParameter("@iDefaultTime", iDefaultTime));
            para.Add(new MySqlParameter("@iDefaultTimeButton", iDefaultTimeButton));

            Sql.ExecuteNonQuery(qry, para);
        }

        /// <summary>
        /// Reads TimerSetting and applies only its first row to the controls. With no rows, every
        /// control keeps its current value.
        /// </summary>
        private void mfnSettingOpen()
        {
            int tmpSec = 0;
            string qry = @"SELECT *
  FROM TimerSetting; ";
            var dtSearch = Sql.ExecuteData(qry, null);

            if (dtSearch.Rows.Count > 0)
            {
                #region 기본 시간 분초 표시
                // DefaultTime is clamped into the range 00:00 to 59:59, the same range that
                // txtmmss_TextChanged enforces on input.
                tmpSec = Convert.ToInt16(dtSearch.Rows[0]["DefaultTime"].ToString());
                if (tmpSec <= 0)
                {
                    txtDefaultmm.Text = "00";
                    txtDefaultss.Text = "00";
                }
                else if (tmpSec >= 3599)
                {
                    txtDefaultmm.Text = "59";
                    txtDefaultss.Text = "59";
                }
                else
                {
                    // Prefixing "0" and keeping the last two characters pads to two digits. For
                    // 754 seconds, 754 / 60 = 12 gives "012", so "12" is kept, and 754 % 60 = 34
                    // gives "034", so "34" is kept.
                    txtDefaultmm.Text = ("0" + (tmpSec / 60)).ToString().Substring(("0" + (tmpSec / 60)).ToString().Length - 2, 2);
                    txtDefaultss.Text = ("0" + (tmpSec % 60)).ToString().Substring(("0" + (tmpSec % 60)).ToString().Length - 2, 2);
                }
                #endregion

                #region 깜박임, 경고음, 화면 앞에 표시
                if (dtSearch.Rows[0]["Blink"].ToString() == "Y")
                {
                    chkBlink.Checked = true;
                }
                else
                {
                    chkBlink.Checked = false;
                }

                if (dtSearch.Rows[0]["Alarm"].ToString() == "Y")
                {
                    chkAlarm.Checked = true;
                }
                else
                {
                    chkAlarm.Checked = false;
                }

                if (dtSearch.Rows[0]["TopMost"].ToString() == "Y")
                {
                    chkTopMost.Checked = true;
                }
                else
                {
                    chkTopMost.Checked = false;
                }
                #endregion

                #region 설정 종류
                // Checking a radio here raises rdoSetting_CheckedChanged, which enables the
                // matching seconds box. An unknown code leaves the current radio checked.
                if (dtSearch.Rows[0]["AfterTimer"].ToString() == "C")
                {
                    rdoSetting1.Checked = true;
                }
                else if (dtSearch.Rows[0]["AfterTimer"].ToString() == "T")
                {
                    rdoSetting2.Checked = true;
                }
                else if (dtSearch.Rows[0]["AfterTimer"].ToString() == "A")
                {
                    rdoSetting3.Checked = true;
                }
                #endregion

                #region 초
                txtTimerTime.Text = dtSearch.Rows[0]["TimerTime"].ToString();
                txtAlarmTime.Text = dtSearch.Rows[0]["AlarmTime"].ToString();
                #endregion

                #region 시간 계산 버튼
                if (dtSearch.Rows[0]["DefaultTimeButton"].ToString() == "E")
                {
                    rdoEqual.Checked = true;
                }
                else if (dtSearch.Rows[0]["DefaultTimeButton"].ToString() == "P")
                {
                    rdoPlus.Checked = true;
                }
                else if (dtSearch.Rows[0]["DefaultTimeButton"].ToString() == "M")
                {
                    rdoMinus.Checked = true;
                }
                #endregion
            }
        }

        /// <summary>
        /// Saves the preset in the bottom editors. The time is stored as seconds, for example 12
        /// minutes and 30 seconds gives 720 + 30 = 750.
        /// </summary>
        private void mfnFavTimerSave()
        {
            int tmptmm = Convert.ToInt16(txtmm.Text) * 60;
            int tmpss = Convert.ToInt16(txtss.Text);
            int tmpsec = Convert.ToInt16(tmptmm) + Convert.ToInt16(tmpss);

            List<MySqlParameter> para = new List<MySqlParameter>()
            {
                new MySqlParameter("@iTitle", txtTitle.Text),
                new MySqlParameter("@iTimerTime", tmpsec),
                new MySqlParameter("@iSeq", txtSeq.Text),
                new MySqlParameter("@iUserID", LoginInfo.UserID)
            };

            string qry = "";
            // An empty txtSeq means a new preset, which btnNew_Click sets up. The preset is
            // appended with OrderBy equal to the highest existing OrderBy plus one, or 1 on an
            // empty table. That maximum includes rows already marked Valid = 'N'.
            if (txtSeq.Text.Equals(""))
                qry = @"
INSERT INTO TimerSet (Title, TimerTime, OrderBy, Valid, AddId, AddDate)
SELECT  @iTitle, @iTimerTime, IFNULL((SELECT MAX(OrderBy) FROM TimerSet),0)+1, 'Y', @iUserID, NOW() ;  ";
            else
                qry = @"
    UPDATE TimerSet 
       SET Title = @iTitle, TimerTime = @iTimerTime, Valid ='Y', UpdDate = now(), UpdID =@iUserID
     WHERE Seq = @iSeq  ;   ";

            // The UPDATE branch also sets Valid back to 'Y'. The @iSeq parameter is sent on insert
            // too, where the query does not use it.
            Sql.ExecuteNonQuery(qry, para);        
        }


        /// <summary>
        /// Soft delete: the row stays in TimerSet with Valid = 'N', so mfnFavTimerOpen no longer
        /// lists it.
        /// </summary>
        private void mfnFavTimerDel(string strSeq)
        {
            List<MySqlParameter> para = new List<MySqlParameter>()
            {
                new MySqlParameter("@iSeq", strSeq),
                new MySqlParameter("@iUserID", LoginInfo.UserID)
            };

            string qry = @"
    UPDATE TimerSet 
       SET  Valid ='N', UpdDate = now(), UpdID =@iUserID
     WHERE Seq = @iSeq  ;   ";

            Sql.ExecuteNonQuery(qry, para);
        }


        private void mfnFavTimerOpen(string strStat)
        {
            // Writes any pending drag order first, so the SELECT below returns rows in the order
            // the user arranged rather than the old stored order.
            if (changeSort) ChangeSort();

            // TimerTimeD is a display string built in SQL. For example, 750 gives '12분 30초 ' and
            // 45 gives '00분 45초 '. Values outside 0 to 3599 are clamped like the edit boxes. The
            // raw seconds stay in TimerTime for grdTimer_Click.
            string qry = @"
SELECT Seq, Title, TimerTime, OrderBy   
     , CASE WHEN TimerTime <= 0 THEN '00분 00초'
            WHEN TimerTime >= 3599 THEN '59분 59초' 
            WHEN TimerTime >= 60 THEN concat(concat(LPAD(TRUNCATE(TImerTime/60, 0), 2, '0')  , '분 '), concat(lpad(TImerTime%60, 2, '0'), '초 ')) 
            else concat('00분 ', concat(lpad(TImerTime%60, 2, '0'), '초 ')) end TimerTimeD
  FROM TimerSet 
 WHERE Valid ='Y'
 ORDER BY OrderBy ; ";

            var dtSearch = Sql.ExecuteData(qry, null);

            if (dtSearch.Rows.Count > 0)
            {
                grdTimer.DataSource = dtSearch;
            }
            else
            {
                // An empty result unbinds the grid, so RowCount becomes 0 and grdTimer_Click only
                // shows the length hint.
                grdTimer.DataSource = null;
            }

            // "UP" focuses the row above iFocusRow, but stays on row 0. "DOWN" focuses the row
            // below it, but stays on the last row. Any other value, including the empty string
            // every shown caller passes, focuses the first row.
            if (strStat == "UP") //위로
            {
                if (iFocusRow == 0)
                {
                    this.gridView1.FocusedRowHandle = iFocusRow;
                }
                else
                {
                    this.gridView1.FocusedRowHandle = iFocusRow - 1;
                }
            }
            else if (strStat == "DOWN") //아래로
            {
                if (iFocusRow == (gridView1.RowCount - 1))
                {
                    this.gridView1.FocusedRowHandle = iFocusRow;
                }
                else
                {
                    this.gridView1.FocusedRowHandle = iFocusRow + 1;
                }
            }
            else //상용구 리스트 돌릴때
            {
                this.gridView1.FocusedRowHandle = 0;
            }
        }

        #endregion

        #region > Event Handling...

        //라디오 버튼 이벤트
        private void rdoSetting_CheckedChanged(object sender, EventArgs e)
        {
            // The three radios share this handler. It reads all three states rather than the
            // sender, so the pair of events from one click (one radio unchecked, one checked) ends
            // in the same layout. Only the seconds box for the chosen mode stays editable.
            if (rdoSetting1.Checked)
            {
                txtTimerTime.Enabled = false;
                txtAlarmTime.Enabled = false;

                lblContinue.Enabled = true;
                lblTimer.Enabled = false;
                lblAlarm.Enabled = false;
            }
            else if (rdoSetting2.Checked)
            {
                txtTimerTime.Enabled = true;
                txtAlarmTime.Enabled = false;

                lblContinue.Enabled = false;
                lblTimer.Enabled = true;
                lblAlarm.Enabled = false;
            }
            else if (rdoSetting3.Checked)
            {
                txtTimerTime.Enabled = false;
                txtAlarmTime.Enabled = true;

                lblContinue.Enabled = false;
                lblTimer.Enabled = false;
                lblAlarm.Enabled = true;
            }
        }

        //기본 시간 59분, 59초 이상 수정 불가능
        private void txtmmss_TextChanged(object sender, EventArgs e)
        {
            // The four minute and second boxes share this handler. Each one is checked on every
            // change, whichever box fired. Writing "59" raises TextChanged again, and that second
            // pass finds nothing above 59 and stops.
            if (txtDefaultmm.Text != "" && Convert.ToInt16(txtDefaultmm.Text) > 59)
            {
                txtDefaultmm.Text = "59";
            }

            if (txtDefaultss.Text != "" && Convert.ToInt16(txtDefaultss.Text) > 59)
            {
                txtDefaultss.Text = "59";
            }


            if (txtmm.Text != "" && Convert.ToInt16(txtmm.Text) > 59)
            {
                txtmm.Text = "59";
            }

            if (txtss.Text != "" && Convert.ToInt16(txtss.Text) > 59)
            {
                txtss.Text = "59";
            }
        }

        //저장 버튼
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Reloads after saving so the form shows what the database now holds. mfnFavTimerOpen
            // also writes any pending drag order at this point.
            mfnSettingSave();
            mfnSettingOpen();
            mfnFavTimerOpen("");
            iProMessageBox.Show("저장이 완료되었습니다.");

        }

        //상용구 저장 버튼
        private void btnTitleSave_Click(object sender, EventArgs e)
        {
            // Only the title is required. Empty minute or second boxes still reach Convert.ToInt16
            // in mfnFavTimerSave.
            if(txtTitle.Text == "")
            {
                iProMessageBox.Show("타이머 이름을 입력해주세요.");
            }
            else
            {
                mfnFavTimerSave();
                mfnFavTimerOpen("");
                // Resets the editors to insert mode after every save, so the next save adds a new
                // preset unless a grid row is clicked first.
                btnNew_Click(null, null);
                txtTitle.Focus();
            }
        }

        //리스트 오른쪽 버튼 삭제
        private void 삭제ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string strSeq = "";

            // Convert.ToString turns a missing focused row (null) into "", which the check below
            // treats as nothing selected.
            strSeq = Convert.ToString(gridView1.GetFocusedRowCellValue("Seq"));

            if (strSeq == "")
            {
                iProMessageBox.Show("선택된 행이 없습니다.");
            }
            else
            {
                // The confirmation defaults to the second button, Cancel, so pressing Enter does
                // not delete.
                var Dr = iProMessageBox.Show("[" + gridView1.GetFocusedRowCellValue("Title").ToString() + "] 타이머를 삭제하시겠습니까?", "경고", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

                if (Dr == DialogResult.OK)
                {
                    mfnFavTimerDel(strSeq);                    

                    // The focused row is read again before the list is reloaded, so the message
                    // still names the deleted preset.
                    iProMessageBox.Show("[" + gridView1.GetFocusedRowCellValue("Title").ToString() + "] 타이머가 삭제되었습니다.");

                    mfnFavTimerOpen("");
                    btnNew_Click(null, null);
                }
                else
                {
                    iProMessageBox.Show("취소되었습니다.");
                }
            }
        }

        private void 새로고침ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mfnFavTimerOpen("");
        }

        //신규 버튼
        private void btnNew_Click(object sender, EventArgs e)
        {
            // An empty txtSeq is what makes mfnFavTimerSave INSERT instead of UPDATE. txtOrderBy
            // is cleared as well, although the save queries do not read it.
            txtTitle.Text = "";
            txtmm.Text = "00";
            txtss.Text = "00";
            txtSeq.Text = "";
            txtOrderBy.Text = "";

            btnTitleSave.Text = "추가";

            lblMaxLengthInfo.Visible = true;
        }

        //그리드 클릭
        private void grdTimer_Click(object sender, EventArgs e)
        {
            // Copies the focused row into the editors and switches to edit mode. A non-empty
            // txtSeq makes the next save UPDATE this preset.
            if (gridView1.RowCount > 0)
            {
                btnTitleSave.Text = "수정";

                lblMaxLengthInfo.Visible = false;

                txtSeq.Text = gridView1.GetFocusedRowCellValue("Seq").ToString();
                txtOrderBy.Text = gridView1.GetFocusedRowCellValue("OrderBy").ToString();
                txtTitle.Text = gridView1.GetFocusedRowCellValue("Title").ToString();

                #region 초
                // Reads the raw seconds in TimerTime, not the TimerTimeD text, and splits them the
                // same way mfnSettingOpen does. For example, 750 seconds shows as 12 and 30.
                int sec = Convert.ToInt16(gridView1.GetFocusedRowCellValue("TimerTime").ToString());

                if (sec <= 0)
                {
                    txtmm.Text = "00";
                    txtss.Text = "00";
                }
                else if (sec >= 3599)
                {
                    txtmm.Text = "59";
                    txtss.Text = "59";
                }
                else
                {
                    txtmm.Text = ("0" + (sec / 60)).ToString().Substring(("0" + (sec / 60)).ToString().Length - 2, 2);
                    txtss.Text = ("0" + (sec % 60)).ToString().Substring(("0" + (sec % 60)).ToString().Length - 2, 2);
                }
                #endregion
            }
            else
            {
                lblMaxLengthInfo.Visible = true;
            }
        }

        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter is swallowed and turned into Tab, so pressing it moves to the next control
                // instead of triggering anything else.
                if (e.KeyCode == Keys.Return)
                {
                    e.SuppressKeyPress = true;
                    SendKeys.Send("{TAB}");
                }
            }
            catch { }

            // This runs on KeyDown, so it sees the title as it was before this key's character is
            // added.
            if(txtTitle.Text != "")
            {
                lblMaxLengthInfo.Visible = false;                
            }
            else
            {
                lblMaxLengthInfo.Visible = true;
            }
        }

        /// <summary>
        /// The hint label sits over the right part of txtTitle, so clicking the hint sends focus to
        /// the box underneath.
        /// </summary>
        private void lblMaxLengthInfo_Click(object sender, EventArgs e)
        {
            txtTitle.Focus();
        }

        /// <summary>
        /// Replaces the generic drag feedback with the grid's own calculation of insert position,
        /// indicator and cursor. This keeps the drop marker consistent with what
        /// dragDropEvents1_DragDrop will receive.
        /// </summary>
        private void dragDropEvents1_DragOver(object sender, DragOverEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.DragOverGridEventArgs Args = DevExpress.XtraGrid.Views.Grid.DragOverGridEventArgs.GetDragOverGridEventArgs(e);

            e.InsertType = Args.InsertType;
            e.InsertIndicatorLocation = Args.InsertIndicatorLocation;
            e.Action = Args.Action;
            Cursor.Current = Args.Cursor;
            Args.Handled = true;
        }

        private void dragDropEvents1_DragDrop(object sender, DragDropEventArgs e)
        {
            //라인 순서 변경
            DevExpress.XtraGrid.Views.Grid.GridView targetView = e.Target as DevExpress.XtraGrid.Views.Grid.GridView;
            DevExpress.XtraGrid.Views.Grid.GridView sourceView = e.Source as DevExpress.XtraGrid.Views.Grid.GridView;
            // Only reorders rows within the same view. Drops from another source, and drops with
            // no action, are ignored.
            if (e.Action == DragDropActions.None || targetView != sourceView) return;
            DataTable sourceTable = sourceView.GridControl.DataSource as DataTable;

            Point pt = targetView.GridControl.PointToClient(Cursor.Position);
            GridHitInfo hitInfo = targetView.CalcHitInfo(pt);

            // The dragged rows arrive as row handles. They are collected before any removal
            // because removing rows shifts the indexes of those that follow.
            int[] data = e.GetData<int[]>();
            int targetRowHandle = hitInfo.RowHandle;
            int targetRowIndex = targetView.GetDataSourceRowIndex(targetRowHandle);


            List<DataRow> rows = new List<DataRow>();

            foreach (int dataIndex in data)
            {
                int sourceRowIndex = sourceView.GetDataSourceRowIndex(dataIndex);
                DataRow row = sourceTable.Rows[sourceRowIndex];
                rows.Add(row); //RemoveAt은 row를 파기하기 때문에, 복사본을 만들어 둔다.
            }




            int AfterThisIndex;//이동할 곳의 인덱스 값

            switch (e.InsertType)
            {
                case DevExpress.Utils.DragDrop.InsertType.Before:
                    // When dropping below the dragged rows, the target moves up by one after the
                    // removal. For example, moving row 1 before row 4 gives index 3: once row 1 is
                    // removed, the old row 4 sits at 3, and inserting there puts the moved row
                    // just above it.
                    AfterThisIndex = targetRowIndex > data[data.Length-1] ? targetRowIndex - 1 : targetRowIndex;

                    // Going in reverse and inserting each row at the same index keeps the dragged
                    // rows in their original order in front of the target.
                    for (int i = rows.Count - 1; i >= 0; --i)
                    {
                        DataRow copyedRow = rows[i];
                        DataRow newRow = sourceTable.NewRow();
                        // A fresh row carries the values because the original row cannot be
                        // reinserted after Remove.
                        newRow.ItemArray = copyedRow.ItemArray;

                        sourceTable.Rows.Remove(copyedRow);
                        sourceTable.Rows.InsertAt(newRow, AfterThisIndex);

                    }
                    break;
                case DevExpress.Utils.DragDrop.InsertType.After:  //조회된 index에서 후에 추가된다면??
                    // When dropping above the dragged rows, the position is one past the target.
                    // For example, moving row 4 after row 1 gives index 2, and removing row 4 does
                    // not shift rows 0 to 3.
                    AfterThisIndex = targetRowIndex < data[0] ? targetRowIndex + 1 : targetRowIndex;

                    for (int i = 0; i < rows.Count; ++i)
                    {
                        DataRow copyedRow = rows[i];
                        DataRow newRow = sourceTable.NewRow();

                        newRow.ItemArray = copyedRow.ItemArray;
                        sourceTable.Rows.Remove(copyedRow);
                        sourceTable.Rows.InsertAt(newRow, AfterThisIndex);
                    }
                    break;
                default:
                    AfterThisIndex = -1;
                    break;
            }

            // 재정렬 및 포커스 설정
            int focusedRowHandle = targetView.GetRowHandle(AfterThisIndex);
            // Focuses and selects the moved row at its new position.
            targetView.FocusedRowHandle = focusedRowHandle;
            targetView.SelectRow(targetView.FocusedRowHandle);

            //4. 순서 변경 확인
            changeSort = true;
        }

        /// <summary>
        /// Writes any pending drag order on close, including closing through btnClose_Click, so a
        /// reorder is not lost when the list was never reloaded.
        /// </summary>
        private void CreateDTTimerSetting_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (changeSort) ChangeSort();
        }

        /// <summary>
        /// Renumbers every preset from the grid's current row order, starting at 1. It sends all
        /// the updates as one multi-statement batch.
        /// </summary>
        private void ChangeSort()
        {
            StringBuilder listQry = new StringBuilder();
            List<MySqlParameter> para = new List<MySqlParameter>();
            para.Add(new MySqlParameter("@iUserID", LoginInfo.UserID));
            for (int i = 0; i < this.gridView1.RowCount; ++i)
            {
                // Each row gets its own numbered parameters so they stay distinct within the
                // batch. For example, with three rows, @iOrderBy0 to @iOrderBy2 hold 1 to 3, and
                // each is paired with @iSeq0 to @iSeq2 for the same row.
                listQry.Append(String.Format("UPDATE TimerSet SET OrderBy = @iOrderBy{0}, UpdID = @iUserID , UpdDate = Now()  WHERE Seq = @iSeq{0}  ; ", i));
                para.Add(new MySqlParameter("@iOrderBy" + i, i + 1));
                para.Add(new MySqlParameter("@iSeq" + i, this.gridView1.GetRowCellValue(i, "Seq").ToString()));
            }

            Sql.ExecuteNonQuery(listQry.ToString(), para);

            // Cleared only after the batch has run, so a failed write leaves the flag set and the
            // next reload or close tries again.
            changeSort = false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }

        #endregion
    }
}
