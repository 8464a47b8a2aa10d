/*
 * Handles the visit board grid's context menu, its stage buttons and its row edits. Most menu
 * handlers read the focused row's ID and open a modal popup for that patient. VisitMove,
 * VisitCancel, VisitEdit and ColorSave each call the stored procedure str_ReadVisitStatus_New with
 * a mode code. Each treats the first column of the first result row being "OK" as success;
 * otherwise it shows the second column as the error text. After a successful change, VisitOpen
 * clears the grid and starts backgroundWorker to reload it. NextPrev wraps the stage moves, and
 * ButtonPrev and ButtonNext then raise EventAction with a number derived from mVisitGubun.
 */
using System;
using System.Data;
using System.Windows.Forms;
using iProCloud.Model;
using iProCloud.Util;
using iProCloud.RX;
using iProCloud.RXPopUp;
using welroRen;
using welroRen.Control;
using System.Collections.Generic;
using System.Net;
using MySql.Data.MySqlClient;
using System.Security.Cryptography;
using System.Drawing;

namespace iProCloud.iProControl.RxControl
{
    public partial class ucVisit : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// 접수정보 변경창
        /// </summary>
        public void VisitInfoChangeData()
        {
            if (grdVisitView.RowCount <= 0)
                return;

            this.mFocusedRowHandle = grdVisitView.FocusedRowHandle;

            // EditFormInplaceHideCurrentRow applies only while ShowEditForm runs, and the mode is
            // set back to Default straight after, so ordinary grid editing keeps its usual mode.
            grdVisitView.OptionsBehavior.EditingMode = DevExpress.XtraGrid.Views.Grid.GridEditingMode.EditFormInplaceHideCurrentRow;

            grdVisitColToDo.OptionsEditForm.Visible = SelectAppointmentSetting.VisitTodoFlag.Equals("Y")? DevExpress.Utils.DefaultBoolean.True: DevExpress.Utils.DefaultBoolean.False;

            grdVisitColToDo.OptionsColumn.ReadOnly = false;

            // These columns are writable only around the ShowEditForm call and are made read-only
            // again right after it.
            grdVisitColWaitPcName.OptionsColumn.ReadOnly = false;
            grdVisitColTreatPcName.OptionsColumn.ReadOnly = false;
            grdVisitColClosePcName.OptionsColumn.ReadOnly = false;
            grdVisitColHomePcName.OptionsColumn.ReadOnly = false;

            

            // The stage decides which PC-name fields the form offers: Visit1 shows only the wait
            // PC, Visit2 adds the treat PC, Visit3 adds the close PC, and any other stage leaves
            // all four. This matches the PC-name parameters that VisitEdit sends for each stage.
            if (mVisitGubun.Equals(VisitGubun.Visit1))
            {
                grdVisitColTreatPcName.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
                grdVisitColClosePcName.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
                grdVisitColHomePcName.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            }
            else if (mVisitGubun.Equals(VisitGubun.Visit2))
            {
                grdVisitColClosePcName.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
                grdVisitColHomePcName.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            }
            else if (mVisitGubun.Equals(VisitGubun.Visit3))
            {
                grdVisitColHomePcName.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            }
            
            grdVisitView.ShowEditForm();
            grdVisitView.OptionsBehavior.EditingMode = DevExpress.XtraGrid.Views.Grid.GridEditingMode.Default;

            grdVisitColToDo.OptionsColumn.ReadOnly = true;

            grdVisitColWaitPcName.OptionsColumn.ReadOnly = true;
            grdVisitColTreatPcName.OptionsColumn.ReadOnly = true;
            grdVisitColClosePcName.OptionsColumn.ReadOnly = true;
            grdVisitColHomePcName.OptionsColumn.ReadOnly = true;

        }

        /// <summary>
        /// 접수정보 변경창
        /// </summary>
        private void 접수정보변경ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VisitInfoChangeData();
        }
       

        private void 본인확인체크ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // "Y" makes IdentificationYNSave add an identification record, while any other value,
            // such as the empty string in the cancel handler, removes the record for mDateString.
            IdentificationYNSave("Y");
        }

        private void 본인확인취소ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            IdentificationYNSave(string.Empty);
        }

        /// <summary>
        /// Fetches the focused patient's medical alert array and shows an Alert dialog only when
        /// the array has more than two elements and element 1 is not blank. For example, a
        /// three-element array with an empty element 1 shows nothing.
        /// </summary>
        public void PatientAlertPopup() {

            if (grdVisitView.RowCount <= 0)
                return;
            string[] MedicalReValue = iProCloud.Util.TXCommon.getMedicalAlert(grdVisitView.GetFocusedRowCellValue("ID").ToString());
            if (MedicalReValue.Length > 2 && !string.IsNullOrWhiteSpace(MedicalReValue[1])) {
                using (Alert popUp = new Alert())
                {
                    popUp.Title = grdVisitView.GetFocusedRowCellValue("Name").ToString() + "환자 예약시 유의하시기 바랍니다.";
                    popUp.Message = MedicalReValue[1];
                    popUp.StartPosition = FormStartPosition.CenterParent;
                    popUp.ShowDialog();
                }
            }
        }

        /// <summary>
        /// 예약화면
        /// </summary>
        private void 예약ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Negative handles mean there is no focused data row; in a DevExpress grid, group rows
            // also have negative handles.
            if (grdVisitView.RowCount <= 0 || grdVisitView.FocusedRowHandle < 0)
                return;

            using (CreateAppointment popUp = new CreateAppointment())
            {
                popUp.Size = new Size(1500, 900);
                popUp.StartPosition = FormStartPosition.CenterScreen;
                popUp.SelectPatient = new PatientInfo(grdVisitView.GetFocusedRowCellValue("ID").ToString());
                popUp.ShowDialog();
            }
        }
        /// <summary>
        /// 리콜화면
        /// </summary>
        private void 리콜등록ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (grdVisitView.RowCount <= 0 || grdVisitView.FocusedRowHandle < 0)
                return;

            using (CRM.CreateRecallPopUp popUp = new CRM.CreateRecallPopUp(grdVisitView.GetFocusedRowCellValue("ID").ToString(), string.Empty))
            {
                // The alert, if any, is shown after the recall popup is constructed but before it
                // is displayed, so it appears first.
                PatientAlertPopup();
                popUp.StartPosition = FormStartPosition.CenterScreen;
                popUp.ShowDialog();
            }


        }
        /// <summary>
        /// 예약현황
        /// </summary>
        private void 예약현황ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grdVisitView.RowCount <= 0 || grdVisitView.FocusedRowHandle < 0)
                return;

            using (ReadAppCondition popUp = new ReadAppCondition(grdVisitView.GetFocusedRowCellValue("ID").ToString(), grdVisitView.GetFocusedRowCellValue("Name").ToString(), "0"))
            {
                PatientAlertPopup();
                popUp.StartPosition = FormStartPosition.CenterParent;

                popUp.ShowDialog(this);
                // A non-null Tag is read as a string array of patient id, name, appointment date,
                // start time and end time at indexes 0 to 4. The whole array is handed to the main
                // form so that it switches to the appointment tab.
                if (popUp.Tag != null)
                {
                    string patId = (popUp.Tag as string[])[0];
                    string patName = (popUp.Tag as string[])[1];
                    string appDate = (popUp.Tag as string[])[2];
                    string appStTime = (popUp.Tag as string[])[3];
                    string appEndTime = (popUp.Tag as string[])[4];

                    (Program.MainForm as Interface.ISelectTabMenu).SelectTabMenu(MenuType.예약, popUp.Tag);
                }
            }
        }

        /// <summary>
        /// 해피콜
        /// </summary>
        private void 해피콜ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grdVisitView.RowCount <= 0 || grdVisitView.FocusedRowHandle < 0)
                return;

            using (CRM.CreateHappyCallPopUp popUp = new CRM.CreateHappyCallPopUp(grdVisitView.GetFocusedRowCellValue("ID").ToString(), string.Empty))
            {
                popUp.StartPosition = FormStartPosition.CenterParent;
                popUp.ShowDialog();
            }
        }
        /// <summary>
        /// 고객의소리
        /// </summary>
        private void 고객의소리ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grdVisitView.RowCount <= 0 || grdVisitView.FocusedRowHandle < 0)
                return;

            using (CRM.CreateCustomerOpinionPopUp popUp = new CRM.CreateCustomerOpinionPopUp(grdVisitView.GetFocusedRowCellValue("ID").ToString(), string.Empty))
            {
                popUp.StartPosition = FormStartPosition.CenterParent;
                popUp.ShowDialog();
            }
        }
        /// <summary>
        /// 전자차트
        /// </summary>
        private void 전자차트ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grdVisitView.RowCount <= 0 || grdVisitView.FocusedRowHandle < 0)
                return;

            // Switches the main form to the chart for the focused patient; no popup is opened
            // here.
            Program.MainForm.ShowChartMain(new PatientInfo(grdVisitView.GetFocusedRowCellValue("ID").ToString()));   
             
        }
        /// <summary>
        /// 보험공단처방 전송
        /// </summary>
        private void 보험ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grdVisitView.RowCount <= 0 || grdVisitView.FocusedRowHandle < 0)
                return;

            // The insurance popup receives the board's current date string, and UnionGubun and
            // DoctorID are set before it is shown.
            using (GALRERIA.CreateGalreriaTreatment selPopUp = new GALRERIA.CreateGalreriaTreatment(grdVisitView.GetFocusedRowCellValue("ID").ToString(), mDateString))
            {
                selPopUp.UnionGubun = "G";
                selPopUp.DoctorID = grdVisitView.GetFocusedRowCellValue("Doctor").ToString();
                selPopUp.StartPosition = FormStartPosition.CenterParent;
                selPopUp.ShowDialog();
            }
        }
        /// <summary>
        /// 상세수납
        /// </summary>
        private void 상세수납ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only the row count is checked here, so a negative focused handle is not filtered out
            // as it is in the other menu handlers.
            if (grdVisitView.RowCount <= 0)
                return;
            
            using (Receipt.CreateDetailReceipt popUp = new Receipt.CreateDetailReceipt(grdVisitView.GetFocusedRowCellValue("ID").ToString(), mDateString, string.Empty))
            {
                popUp.StartPosition = FormStartPosition.CenterParent;
                popUp.ShowDialog();
            }
        }

        /// <summary>
        /// 접수Color값 불러오기
        /// </summary>
        private void SetVisitColor()
        {
            // Replaces VisitColorList with the Data of a newly built VisitNewColor.
            VisitColorList = new VisitNewColor().Data;
        }

        /// <summary>
        /// Reloads the color list before rebuilding the color menu, because CmsVisitColorSet reads
        /// VisitColorList. Reversing these calls would build the menu from the old list.
        /// </summary>
        public void OptionRefreshData()
        {
            SetVisitColor();
            CmsVisitColorSet();
        }

        //컬럼설정저장
        public bool ColumnSaveLayout()
        {
            // The mouse position is captured first so that the customization form opens at the
            // cursor.
            Point pt = MousePosition;

            // ColumnMove gets true when the customization form is about to open and false when it
            // is about to close. The check is made before the toggle below changes
            // CustomizationForm.
            this.ColumnMove(grdVisitView.CustomizationForm == null);

            if (grdVisitView.CustomizationForm == null)
                grdVisitView.ShowCustomization(pt);
            else
                grdVisitView.CustomizationForm.Close();

            // Returns true on both paths, opening or closing.
            return true;
        }

        /// <summary>
        /// An empty p_date falls back to today's short date with dashes removed, so a "yyyy-MM-dd"
        /// culture format becomes "yyyyMMdd". The result depends on the current culture's short
        /// date pattern.
        /// </summary>
        public void SetDateOpen(string p_visitorappdoctor, string p_SelectGubun, string p_date)
        {
            if (string.IsNullOrEmpty(p_date))
                mDateString = DateTime.Now.ToShortDateString().Replace("-", "");
            else
                mDateString = p_date;

            mSelectGubun = p_SelectGubun;

            // An empty doctor argument keeps the value from the previous call rather than clearing
            // it.
            if (!string.IsNullOrEmpty(p_visitorappdoctor))
                mVisitOrAppDoctor = p_visitorappdoctor;

            // Grouping is rebuilt only when the selection differs from the last applied one, which
            // mSelectGubun_old remembers.
            if (mSelectGubun_old != mSelectGubun)
            {
                // "2" groups the grid by the doctor column and "3" by the Kwa column, and setting
                // GroupIndex to -1 ungroups a column. Any other value clears both groupings and is
                // normalised to "1". Contains is a substring test on the text "2,3".
                if ("2,3".Contains(mSelectGubun))
                {
                    grdVisitColDocotr.GroupIndex = mSelectGubun == "2" ? 0 : -1;
                    grdVisitColKwa.GroupIndex = mSelectGubun == "3" ? 0 : -1;
                }
                else
                {
                    grdVisitColDocotr.GroupIndex = -1;
                    grdVisitColKwa.GroupIndex = -1;

                    mSelectGubun = "1";
                }

                mSelectGubun_old = mSelectGubun;
            }

            // The grid is reloaded on every call, whether or not the grouping changed.
            VisitOpen();
        }

        /// <summary>
        /// 색상 리스트 추가
        /// </summary>
        private  void CmsVisitColorSet()
        {
            // The submenu is cleared and refilled with one item per color in list order. As a
            // result, an item's index in DropDownItems equals its index in VisitColorList, which
            // TsmiVisit접수색상변경_Click relies on.
            int iCount = VisitColorList.Count;
            ToolStripMenuItem[] ctn = new ToolStripMenuItem[iCount];
            접수색상ToolStripMenuItem.DropDownItems.Clear();
            for (int i = 0; i < ctn.Length; i++) 
            {
                ctn[i] = new ToolStripMenuItem();
                ctn[i].Text = VisitColorList[i].CodeName;
                ctn[i].Image = DrawFilledRectangle(VisitColorList[i].Color);
                ctn[i].Click += new EventHandler(TsmiVisit접수색상변경_Click);
                // Every color item is given the parent menu item's Name, so Name cannot tell the
                // items apart; they are identified by index.
                ctn[i].Name = 접수색상ToolStripMenuItem.Name;
                접수색상ToolStripMenuItem.DropDownItems.Add(ctn[i]);
            }
        }

        /// <summary>
        /// 이미지생성
        /// </summary>
        private Bitmap DrawFilledRectangle(int aStrC)
        {
            // Builds a 10x10 swatch. Color.FromArgb(int) reads a packed 32-bit ARGB value whose
            // top byte is alpha.
            Bitmap flagImage = new Bitmap(10, 10);
            using (Graphics g = Graphics.FromImage(flagImage))
            {
                Rectangle colorA = new Rectangle(0, 0, 10, 10);
                g.FillRectangle(new SolidBrush(Color.FromArgb(aStrC)), colorA);
            }
            return flagImage;
        }

        /// <summary>
        /// 접수색상변경
        /// </summary>
        private void TsmiVisit접수색상변경_Click(object sender, EventArgs e)
        {
            // The clicked item's position in the submenu selects the matching entry in
            // VisitColorList. The Code of that entry, not its display name, is what gets saved.
            int currentTagIndex = 접수색상ToolStripMenuItem.DropDownItems.IndexOf((ToolStripMenuItem)sender);
            string strColor = VisitColorList[currentTagIndex].Code;
            ColorSave(strColor);
            
        }

        public void Button_Prev()
        {
            ButtonPrev();
        }

        public void Button_Next()
        {
            ButtonNext();
        }
        

        private void ButtonPrev()
        {
            // Prev raises EventAction only when the cancel succeeded and a handler exists. The
            // number sent is 0 for Visit1 and 20, 30 or 40 for Visit2, Visit3 or Visit4, so
            // cancelling from Visit2 raises 20.
            if (NextPrev(BtnAction.Prev) && EventAction != null)
            {
                int visitgubun = 0;
                if (mVisitGubun == ucVisit.VisitGubun.Visit2)
                    visitgubun = 20;
                else if (mVisitGubun == ucVisit.VisitGubun.Visit3)
                    visitgubun = 30;
                else if (mVisitGubun == ucVisit.VisitGubun.Visit4)
                    visitgubun = 40;

                EventAction(visitgubun);
            }
        }

        
        private void ButtonNext()
        {
            // A successful Next raises 1, 2 or 3 for Visit1, Visit2 or Visit3, and 0 for other
            // stages. mHipass overrides this with 3. When the move fails, the current stage's
            // numeric value is raised instead.
            if (NextPrev(BtnAction.Next) && EventAction != null)
            {
                int visitgubun = 0;
                if (mVisitGubun == ucVisit.VisitGubun.Visit1)
                    visitgubun = 1;
                else if (mVisitGubun == ucVisit.VisitGubun.Visit2)
                    visitgubun = 2;
                else if (mVisitGubun == ucVisit.VisitGubun.Visit3)
                    visitgubun = 3;

                if (mHipass)
                    EventAction(3);
                else
                    EventAction(visitgubun);
            }
            else if (EventAction != null)
                EventAction((int)(mVisitGubun));
        }

        /// <summary>
        /// Common path for both stage buttons. It returns true only when the focused row was moved
        /// or cancelled in the database.
        /// </summary>
        private bool NextPrev(BtnAction p_Action)
        {
            bool ret = false;

            if (grdVisitView.RowCount <= 0 || grdVisitView.FocusedRowHandle < 0)
                return false;

            // EventFocused fires before the mMovePatientFlag check, passing the stage value plus
            // one and both button captions, so listeners are told even when no move follows.
            if (EventFocused != null)
                EventFocused((int)mVisitGubun + 1, btnPrev.Text, btnNext.Text);

            // mMovePatientFlag must be set before calling. It is cleared after each attempt that
            // gets past this check, so every move needs it set again.
            if (!mMovePatientFlag) return false;

            // The control stays disabled after a successful move until its reload ends. It is
            // re-enabled here only when the move fails.
            this.Enabled = false;

            if (p_Action == BtnAction.Next)
            {
                // With mHipass set, Next always takes the Visit3 path (update flag "3") whatever
                // the current stage.
                if (mHipass)
                    ret = VisitMove(ucVisit.VisitGubun.Visit3);
                else
                    ret = VisitMove(mVisitGubun);
            }
            else if (p_Action == BtnAction.Prev)
                ret = VisitCancel(mVisitGubun);

            if (!ret)
            {
                this.Enabled = true;
            }
            else
            {
                // Every successful move or cancel is broadcast to all clients as a SCHEDULEALARM
                // message carrying "접수".
                CMessage c = new CMessage(MessageType.SCHEDULEALARM, IPAddress.Broadcast, Main.ClientIP, Main.ClientName);
                c.AddData("접수");

                Main.SendMessage(c);
            }

            mMovePatientFlag = false;

            return ret;
        }

        /// <summary>
        /// Returns false without reloading for the Empty stage or when the worker is already
        /// running; the request is dropped, not queued. Otherwise it clears the grid, shows the
        /// progress panel and starts the background load.
        /// </summary>
        private bool VisitOpen()
        {
            if (mVisitGubun == ucVisit.VisitGubun.Empty)
                return false;

            if (backgroundWorker.IsBusy)
                return false;

            grdVisit.DataSource = null;
            pgr1.Visible = true;
            backgroundWorker.RunWorkerAsync();

            return true;
        }

        
        
        /// <summary>
        /// Saves the focused visit's color code with mode "CV". An error is shown in a message box;
        /// on success the grid is reloaded.
        /// </summary>
        private void ColorSave(string astrColor)
        {
            List<MySqlParameter> _P = new List<MySqlParameter>();
            _P.Add(new MySqlParameter("@iUserID", LoginInfo.UserID));
            _P.Add(new MySqlParameter("@iVisitID", IsNull.ToStr(grdVisitView.GetFocusedRowCellValue("VisitID"), string.Empty)));
            _P.Add(new MySqlParameter("@iVisitColor", astrColor));

            DataTable data = _dbService.ExecuteData("str_ReadVisitStatus_New", "CV", _P);
            if (data.Rows[0].ItemArray[0].ToString() != "OK")
                iProMessageBox.Show(data.Rows[0].ItemArray[1].ToString(), "접수수정 오류", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
            else
                VisitOpen();

            data.Dispose();
        }

        private void VisitEdit(DataRow data)
        {
            if (data == null)
                return;

            // A row without a VisitID is skipped, since the update is keyed by it.
            if (string.IsNullOrEmpty(IsNull.ToStr(data["VisitID"], string.Empty)))
                return;

          
                List<MySqlParameter> _P = new List<MySqlParameter>();
                _P.Add(new MySqlParameter("@iUserID", LoginInfo.UserID));
                _P.Add(new MySqlParameter("@iVisitID", IsNull.ToStr(data["VisitID"], string.Empty)));
                // The visit time is parsed and sent as hours and minutes only, so "09:30:00"
                // becomes "09:30".
                _P.Add(new MySqlParameter("@iVisitTime", DateTime.Parse(data["VisitTime"].ToString()).ToString("HH:mm")));
                _P.Add(new MySqlParameter("@iDoctorID", IsNull.ToStr(data["Doctor"], string.Empty)));
                _P.Add(new MySqlParameter("@iNurseID", IsNull.ToStr(data["Nurse"], string.Empty)));
                _P.Add(new MySqlParameter("@iParentYN", IsNull.ToStr(data["ParentYN"], string.Empty)));
                _P.Add(new MySqlParameter("@iFirstPcName", IsNull.ToStr(data["WaitPcName"], string.Empty)));

                if (!mVisitGubun.Equals(VisitGubun.Visit1))
                    _P.Add(new MySqlParameter("@iPcName", IsNull.ToStr(data["TreatPcName"], string.Empty)));
                if (!mVisitGubun.Equals(VisitGubun.Visit1) && !mVisitGubun.Equals(VisitGubun.Visit2))
                    _P.Add(new MySqlParameter("@iPcName2", IsNull.ToStr(data["ClosePcName"], string.Empty)));
                if (mVisitGubun.Equals(VisitGubun.Visit4))
                    _P.Add(new MySqlParameter("@iHomePCName", IsNull.ToStr(data["HomePcName"], string.Empty)));
              
                if (SelectAppointmentSetting.VisitTodoFlag.Equals("Y"))
                    _P.Add(new MySqlParameter("@iMemo", IsNull.ToStr(data["Todo"], string.Empty)));

                DataTable table = _dbService.ExecuteData("str_ReadVisitStatus_New", "VU", _P);
                if (table.Rows[0].ItemArray[0].ToString() != "OK")
                    iProMessageBox.Show(table.Rows[0].ItemArray[1].ToString(), "접수수정 오류", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                else
                {
                    // The work log takes the patient, chart and visit IDs from the focused grid
                    // row rather than from the edited DataRow.
                    Main.MakeWorkLog("접수현황", grdVisitView.GetFocusedRowCellValue("ID").ToString(), grdVisitView.GetFocusedRowCellValue("ChartID").ToString(), "접수정보 변경", (int)LogType.ORDER, IsNull.ToInt(grdVisitView.GetFocusedRowCellValue("VisitID"), 0));
                    
                    CMessage c = new CMessage(MessageType.SCHEDULEALARM, IPAddress.Broadcast, Main.ClientIP, Main.ClientName);
                    c.AddData("접수");
                    Main.SendMessage(c);

                    // After the success log and broadcast, this board reloads itself and the main
                    // form is asked through IVisit to reload its visit lists.
                    VisitOpen();

                    ((Interface.IVisit)Program.MainForm).SendVisitReload();
                }
             
                table.Dispose();
        }


        private bool VisitMove(VisitGubun p_visitGubun)
        {
            // Visit4 is the last stage and Empty has no row to move, so neither can advance.
            if (p_visitGubun == VisitGubun.Visit4 || p_visitGubun == VisitGubun.Empty)
                return false;

            if (grdVisitView.FocusedRowHandle < 0)
                return false;

            List<MySqlParameter> _P = new List<MySqlParameter>();
            _P.Add(new MySqlParameter("@iUserID", LoginInfo.UserID));
            _P.Add(new MySqlParameter("@iVisitID", IsNull.ToStr(grdVisitView.GetFocusedRowCellValue("VisitID"), string.Empty)));
            _P.Add(new MySqlParameter("@iPCName", Environment.MachineName));
            _P.Add(new MySqlParameter("@iID", grdVisitView.GetFocusedRowCellValue("ID").ToString()));

            // The update flag is "1", "2" or "3" for Visit1, Visit2 or Visit3. Only Visit2 and
            // Visit3 ask for confirmation, and declining returns false so that NextPrev re-enables
            // the control.
            if (p_visitGubun == VisitGubun.Visit1)
                _P.Add(new MySqlParameter("@iUpdateFlag", "1"));
            else if (p_visitGubun == VisitGubun.Visit2)
            {
                string msg = string.Format("{0}님을 진료완료 하시겠습니까?", grdVisitView.GetFocusedRowCellValue("Name"));
                if (iProMessageBox.Show(msg, "진료완료", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return false;

                _P.Add(new MySqlParameter("@iUpdateFlag", "2"));
            }
            else if (p_visitGubun == VisitGubun.Visit3)
            {
              
                if (iProMessageBox.Show($"{grdVisitView.GetFocusedRowCellValue("Name")?.ToString()}님을 완료 처리하시겠습니까?", "완료 처리", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return false;

                _P.Add(new MySqlParameter("@iUpdateFlag", "3"));
            }
          
            // Mode "F1" advances the visit to the next stage according to @iUpdateFlag.
            DataTable data = _dbService.ExecuteData("str_ReadVisitStatus_New", "F1", _P);
            if (data.Rows[0].ItemArray[0].ToString() != "OK")
            {
                iProMessageBox.Show(data.Rows[0].ItemArray[1].ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                data.Dispose();
                return false;
            }
            else
            {
                
                VisitOpen();
                data.Dispose();
                return true;
            }
        }

        /// <summary>
        /// Rolls the focused visit back one stage. The stage maps to the procedure mode: Visit1
        /// "D", Visit2 "VC", Visit3 "TC" and Visit4 "HC".
        /// </summary>
        private bool VisitCancel(VisitGubun p_visitGubun)
        {
            if (grdVisitView.FocusedRowHandle < 0)
                return false;

            string updateFlag = string.Empty;
            if (p_visitGubun == VisitGubun.Visit1)
            {
                updateFlag = "D";
                // Only the reception cancel asks for confirmation. Its default button is No, and
                // only an explicit No stops it.
                if (iProMessageBox.Show(grdVisitView.GetFocusedRowCellValue("Name").ToString() + " 환자의 접수를 취소 하시겠습니까?", mGroupTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return false;
            }
            else if (p_visitGubun == VisitGubun.Visit2)     //진료취소
                updateFlag = "VC";
            else if (p_visitGubun == VisitGubun.Visit3)     //수납취소
                updateFlag = "TC";
            else if (p_visitGubun == VisitGubun.Visit4)     //완료취소
                updateFlag = "HC";

            List<MySqlParameter> _P = new List<MySqlParameter>();
            _P.Add(new MySqlParameter("@iUserID", LoginInfo.UserID));
            _P.Add(new MySqlParameter("@iVisitID", IsNull.ToStr(grdVisitView.GetFocusedRowCellValue("VisitID"), string.Empty)));
            _P.Add(new MySqlParameter("@iPCName", Environment.MachineName));
      

            DataTable data = _dbService.ExecuteData("str_ReadVisitStatus_New", updateFlag, _P);
            if (data.Rows[0].ItemArray[0].ToString() != "OK")
            {
                iProMessageBox.Show(data.Rows[0].ItemArray[1].ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                data.Dispose();
                return false;
            }
            else
            {
                // Only the reception cancel writes a work log and broadcasts here; NextPrev also
                // broadcasts after any successful cancel.
                if (updateFlag.Equals("D"))
                {
                    Main.MakeWorkLog("접수현황", grdVisitView.GetFocusedRowCellValue("ID").ToString(), grdVisitView.GetFocusedRowCellValue("ChartID").ToString(), "접수취소", (int)LogType.UPDATE, IsNull.ToInt(grdVisitView.GetFocusedRowCellValue("VisitID"), 0));

                    CMessage c = new CMessage(MessageType.SCHEDULEALARM, IPAddress.Broadcast, Main.ClientIP, Main.ClientName);
                    c.AddData("접수");
                    Main.SendMessage(c);
                }

                // For Visit1 the row is removed from the grid at once, before the background
                // reload replaces the data.
                if (p_visitGubun == VisitGubun.Visit1)
                    grdVisitView.DeleteRow(grdVisitView.FocusedRowHandle);


                VisitOpen();
                data.Dispose();
                return true;
            }
        }

        /// <summary>
        /// IdentificationChk holds either "필요" or a date. When its dash-stripped form equals
        /// mDateString, the cancel item is shown; "필요" or any other date shows the check item
        /// instead.
        /// </summary>
        private void IdentificationText()
        {
            if (grdVisitView.RowCount <= 0)
                return;

            if (IsNull.ToStr(grdVisitView.GetFocusedRowCellValue("IdentificationChk"), string.Empty).Equals("필요")
                || !IsNull.ToStr(grdVisitView.GetFocusedRowCellValue("IdentificationChk"), string.Empty).Replace("-", string.Empty).Equals(mDateString))
            {
                본인확인체크ToolStripMenuItem.Visible = true;
                본인확인취소ToolStripMenuItem.Visible = false;
            }
            else if (IsNull.ToStr(grdVisitView.GetFocusedRowCellValue("IdentificationChk"), string.Empty).Replace("-", string.Empty).Equals(mDateString))
            {
                본인확인체크ToolStripMenuItem.Visible = false;
                본인확인취소ToolStripMenuItem.Visible = true;
            }

            return;
        }

        private void IdentificationYNSave(string p_chk)
        {
            if (grdVisitView.FocusedRowHandle < 0)
                return;

            // The grid is expected to be bound to a DataTable, since the focused row is cast to
            // DataRowView.
            DataRow d = (grdVisitView.GetRow(grdVisitView.FocusedRowHandle) as DataRowView).Row;

            using (RXPopUp.CreateIdentificationHistory popUp = new RXPopUp.CreateIdentificationHistory(d["ID"].ToString(), d["Name"].ToString(), d["ChartID"].ToString()))
            {
                bool isOK = false;
                // Any value other than "Y" removes the identification record for mDateString; "Y"
                // adds a new one.
                if (string.IsNullOrEmpty(p_chk) || !p_chk.Equals("Y"))
                    isOK = popUp.Remove(mDateString);
                else
                    isOK = popUp.AddData();

                // Only a successful add or remove reloads the board and notifies the main form
                // through IPatientIdentification.
                if (isOK)
                {
                    VisitOpen();
                    (Program.MainForm as Interface.IPatientIdentification).SendPatientIdentification();
                }
            }
        }
    }
}
