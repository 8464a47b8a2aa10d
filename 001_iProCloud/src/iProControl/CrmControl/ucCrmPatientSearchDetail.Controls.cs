/*
 * Wires up the patient search detail control's behaviour: it rebuilds the note-filter radio group
 * when a treatment code is picked, paints colour swatches in two colour combos, toggles filter
 * editors from their check boxes and drives the grid's right-click menu. Every menu action reads
 * the focused grid row's ID and opens a modal popup. The SMS action builds its recipient list from
 * grid rows and, when the popup returns a tag with a slash, upserts a row in crmautoresult.
 * filterResearch merges one section's query result into a copy of the base patient table by
 * patient ID. Both colour combos index mFv.Setting tables by list position, so their items must
 * stay in row order.
 */
using iProCloud.CRM;
using iProCloud.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace iProCloud.iProControl.CrmControl
{
    public partial class ucCrmPatientSearchDetail : System.Windows.Forms.UserControl
    {

        /// <summary>
        /// 치료항목 선택 시 이벤트
        /// </summary>
        private void CboTreatCode_DTComboSelectedValue(object sender, ucCombo.ComboBoxEventArgs e)
        {
            // Each recognised SearchCode rebuilds the radio group from scratch. The item values
            // are column names that match the T10 section filled in filterResearch: GroupName and
            // FilterText1 map to T10GroupName and T10FilterText1, and T10SearchText is used as is.
            // Any other code, including an empty one, hides the group.
            if  (this.cboTreatCode.SearchCode == "2000")
            {
                this.rdo10Group.Visible = true;
                // Clearing first matters because this handler runs on every selection; without it,
                // items left over from the previous code would pile up ahead of the new ones.
                this.rdo10Group.Properties.Items.Clear();
                this.rdo10Group.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem("GroupName", "대분류"));
                this.rdo10Group.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem("GroupName2", "중분류"));
                this.rdo10Group.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem("FilterText1", "진료내용"));
                this.rdo10Group.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem("FilterText2", "상세내용"));
                this.rdo10Group.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem("FilterText3", "부가정보"));
                this.rdo10Group.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem("FilterText4", "상세내용메모"));
                this.rdo10Group.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem("T10SearchText", "노트"));

                // Index 0 is set again on every rebuild, so the first item is selected after each
                // code change, even when the same code is chosen again.
                this.rdo10Group.SelectedIndex = 0;
                // Width is set by hand to fit the item count: the seven-item set takes 820 pixels,
                // the two four-item sets take 450 and 400, and the three-item set takes 300.
                this.rdo10Group.Width = 820;
            }
            else if (this.cboTreatCode.SearchCode == "1000")
            {
                this.rdo10Group.Visible = true;
                this.rdo10Group.Properties.Items.Clear();
                this.rdo10Group.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem("GroupName", "대분류"));
                this.rdo10Group.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem("GroupName2", "중분류"));
                this.rdo10Group.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem("FilterText1", "묶음버튼"));
                this.rdo10Group.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem("FilterText2", "진료내용"));

                this.rdo10Group.SelectedIndex = 0;
                this.rdo10Group.Width = 450; 
            }
            else if (this.cboTreatCode.SearchCode == "3000")
            {
                this.rdo10Group.Visible = true;
                this.rdo10Group.Properties.Items.Clear();
                this.rdo10Group.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem("GroupName", "대분류"));
                this.rdo10Group.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem("GroupName2", "중분류"));
                this.rdo10Group.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem("FilterText1", "진료내용"));
                this.rdo10Group.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem("T10SearchText", "노트"));

                this.rdo10Group.SelectedIndex = 0;
                this.rdo10Group.Width = 400;
            }
            else if (this.cboTreatCode.SearchCode == "0810")
            {
                this.rdo10Group.Visible = true;
                this.rdo10Group.Properties.Items.Clear();
                this.rdo10Group.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem("GroupName", "분류"));
                this.rdo10Group.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem("FilterText1", "진료내용"));
                this.rdo10Group.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem("T10SearchText", "메모"));

                this.rdo10Group.SelectedIndex = 0;
                this.rdo10Group.Width = 300;
            }
            else
                this.rdo10Group.Visible = false;
        }

        /// <summary>
        /// 삽입보철 or 회수진료 진료유형 변환할때 마다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UcDoctorCombo1_DTComboSelectedValue(object sender, ucDoctorCombo.ComboBoxEventArgs e)
        {
            // LoadTXSetting runs again on every selection change of the doctor combo; the event
            // arguments are not used.
            LoadTXSetting();
        
        }

        /// <summary>
        /// 다음진료일 날짜 기준으로 경과 기간 변경
        /// </summary>
        private void dte04Able_EditValueChanged(object sender, EventArgs e)
        {
            // This acts only while chk04Able is ticked. When cbo04Able's value is "001", the perio
            // date becomes the able date minus six months. AddMonths clamps the day, so the 31st
            // goes to the last day of the earlier month when that month is shorter. Any other
            // value writes the current perio date back, leaving it unchanged.
            if (chk04Able.Checked)
                dte04PerioDate.DateTime = GetValue(cbo04Able).Equals("001") ? dte04Able.DateTime.AddMonths(-6) : dte04PerioDate.DateTime;
        }

        /// <summary>
        /// 체크한 것만 ID 리턴
        /// </summary>
        /// <returns></returns>
        public string[] ReturnSelectIDs()
        {
            // Returns null, not an empty array, both when the grid is empty and when no row has
            // Chk equal to "Y", so callers must check for null.
            if (this.grdSearchView.RowCount == 0)
                return null;


            // Reads the bound DataTable rather than the view, so checked rows that a grid filter
            // hides are still returned. Chk must equal "Y" exactly.
            List<string> sd = ((DataTable)grdSearch.DataSource)
                    .AsEnumerable()
                    .Where(s => s.Field<string>("Chk").Equals("Y"))
                    .Select(s => s.Field<string>("ID")).ToList();

            if (sd.Count <= 0)
                return null;

            // Copies the list into an array in table row order; the same ID appears twice if two
            // checked rows share it.
            string[] ids = new string[sd.Count];

            int index = 0;

            foreach (var item in sd)
            {
                ids[index] = item;
                index++;
            }

            return ids;
        } 



        #region [컬러콤보박스 전처리]   

        /// <summary>
        /// 진료
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxEdit1_DrawItem(object sender,  DevExpress.XtraEditors.ListBoxDrawItemEventArgs e)
        {
            // A negative index carries no item, so nothing is drawn for it.
            if (e.Index < 0)
                return;

            Graphics Graphics = e.Graphics;
            Rectangle Bounds = e.Bounds;
            // Box is a 38-pixel-wide swatch inset by one pixel on the left, top and bottom. For an
            // item at x 0 it spans 1 to 39, and the text rectangle, moved to the absolute x of 44,
            // leaves a five-pixel gap.
            Rectangle Box = Bounds;
            Box.Width = 38;
            Box.Height = Box.Height - 2;
            Box.X = Box.X + 1;
            Box.Y = Box.Y + 1;
            Bounds.X = 44;

            // The row is picked by e.Index, so the combo's items must follow the order of
            // mFv.Setting.AppColor.Rows. An empty Color becomes "0", which FromArgb turns into
            // fully transparent black, so no swatch shows. A stored -65536, which is opaque red as
            // a signed ARGB integer, paints red.
            string Col = mFv.Setting.AppColor.Rows[e.Index]["Color"].ToString().Equals("") ? "0" : mFv.Setting.AppColor.Rows[e.Index]["Color"].ToString();
            int Color = Convert.ToInt32(Col);
            SolidBrush sb = new SolidBrush(System.Drawing.Color.FromArgb(Color));
            Graphics.FillRectangle(sb, Box);
            // The brown outline is drawn only for a non-zero colour, so items without a colour
            // show neither fill nor border.
            if (Col != "0")
                e.Graphics.DrawRectangle(new Pen(System.Drawing.Color.Brown), Box);

            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Near;
            // Near puts the label at the left of the text rectangle and LineAlignment Far puts it
            // at the bottom.
            sf.LineAlignment = StringAlignment.Far;

            // The text rectangle is filled white before drawing, so anything painted there earlier
            // does not show under the label.
            e.Graphics.FillRectangle(new SolidBrush(System.Drawing.Color.White), Bounds);
            e.Graphics.DrawString(mFv.Setting.AppColor.Rows[e.Index]["CodeName"].ToString(),
                                    new Font("굴림체", 9), new SolidBrush(System.Drawing.Color.Black), Bounds, sf);
        }
        #endregion

        private void grdSearchView_MouseUp(object sender, MouseEventArgs e)
        {
          
        }

        private void item_Click(object sender, EventArgs e)
        {
            // The cast assumes that only ToolStripMenuItem instances are wired to this handler.
            // The action is chosen by the item's Name, and every case reads the focused grid row's
            // ID, so a row must be focused.
            ToolStripMenuItem tmpToolStripItem = (ToolStripMenuItem)sender;
            switch (tmpToolStripItem.Name)
            {
                case "item_Patient":
                    ((Interface.ICommon)Program.MainForm).SendSearchedPatientInfo(this.grdSearchView.GetFocusedRowCellValue("ID").ToString());
                    break;
                case "item_Recall":
                    // The recall, happy-call and customer-opinion popups each get the focused ID
                    // and an empty second argument and are shown modally. Each using block
                    // disposes its popup once the dialog closes. Only the customer popup centres
                    // on the screen rather than on the parent.
                    using (CreateRecallPopUp m = new CreateRecallPopUp(this.grdSearchView.GetFocusedRowCellValue("ID").ToString(), ""))
                    {
                        m.StartPosition = FormStartPosition.CenterParent;
                        m.ShowDialog();
                    }
                    break;
                case "item_Happy":
                    using (CreateHappyCallPopUp m = new CreateHappyCallPopUp(this.grdSearchView.GetFocusedRowCellValue("ID").ToString(), ""))
                    {
                        m.StartPosition = FormStartPosition.CenterParent;
                        m.ShowDialog();
                    }
                    break;
                case "item_Customer":
                    using (CreateCustomerOpinionPopUp m = new CreateCustomerOpinionPopUp(this.grdSearchView.GetFocusedRowCellValue("ID").ToString(), ""))
                    {
                        m.StartPosition = FormStartPosition.CenterScreen;
                        m.ShowDialog();
                    }
                    break;
                case "item_SMS":

                    // All options are set before ShowDialog. ShowTotalMisu and SearchDoctor are
                    // switched off for this send to the focused patient's ID.
                    using (iProCloud.SMS.CreateSendSMS m = new iProCloud.SMS.CreateSendSMS(""))
                    {
                        m.SMSDeatil = true;
                        m.CRMAuto = false;
                        m.ShowConfirm = true;
                        m.NoExecuteApp = false;
                        // The patient counts as unregistered only when ChartID equals the fixed
                        // literal; any other value, including an empty one, gives false.
                        m.mNonPatiTelYN = this.grdSearchView.GetFocusedRowCellValue("ChartID").ToString() == "미등록" ? true : false;
                        // The list is built from every grid row with this ID, so a patient listed
                        // on several rows gets one entry per distinct combination of the copied
                        // columns.
                        m.SendSmsList = MakeSendSMSList(this.grdSearchView.GetFocusedRowCellValue("ID").ToString());

                        m.ShowTotalMisu = false;
                        m.SearchDoctor = false;

                        m.StartPosition = FormStartPosition.CenterParent;
                        m.ShowDialog();

                        // A null Tag means the popup left no result, so nothing is recorded.
                        // Returning inside the using block still disposes the popup.
                        if (m.Tag == null)
                            return;

                        string res = m.Tag.ToString();

                        // The tag is read as date/ID. For "a/b", ConfirmResult gets a as the
                        // confirm date and b as the confirm ID. Text after a second slash is
                        // ignored, and a tag without a slash records nothing.
                        if (res.Contains("/"))
                            ConfirmResult("문자 메시지 발송", res.Split('/')[0], res.Split('/')[1]);
                    }
                    break;
            }
        }

        /// <summary>
        /// 문자 메시지 확인 표시
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="confirmDate"></param>
        /// <param name="confirmID"></param>
        private void ConfirmResult(string msg, string confirmDate, string confirmID)
        {

            string iSql = "";
            // Most values come from the focused grid row, so this must run while the row the SMS
            // was sent for is still focused. Seq goes through Convert.ToInt32, so a non-numeric
            // Seq throws before anything is written. The row's WriteDate fills ApplyDate, the
            // popup's confirm date fills WriteDate, and Type is fixed to "S".
            List<MySql.Data.MySqlClient.MySqlParameter> mList = new List<MySql.Data.MySqlClient.MySqlParameter>()
            {
                new MySql.Data.MySqlClient.MySqlParameter("@iConfirmDate", confirmDate),
                new MySql.Data.MySqlClient.MySqlParameter("@iConfirmID", confirmID),
                new MySql.Data.MySqlClient.MySqlParameter("@iResult", string.Format("{0} {1}", Util.Common.getDateFormat(confirmDate, true), msg)),
                new MySql.Data.MySqlClient.MySqlParameter("@iLoginID", LoginInfo.UserID),
                new MySql.Data.MySqlClient.MySqlParameter("@iKey", Convert.ToInt32(this.grdSearchView.GetFocusedRowCellValue("Seq").ToString())),
                new MySql.Data.MySqlClient.MySqlParameter("@iCrmKey", MySql.Data.MySqlClient.MySqlDbType.Decimal),
                new MySql.Data.MySqlClient.MySqlParameter("@iID", this.grdSearchView.GetFocusedRowCellValue("ID").ToString()),
                new MySql.Data.MySqlClient.MySqlParameter("@iDoctorID", this.grdSearchView.GetFocusedRowCellValue("DoctorID").ToString()),
                new MySql.Data.MySqlClient.MySqlParameter("@iApplyDate", this.grdSearchView.GetFocusedRowCellValue("WriteDate").ToString()),
                new MySql.Data.MySqlClient.MySqlParameter("@iType", "S"),
            };


            // This is an upsert. When the insert collides with a unique key of crmautoresult, the
            // existing row's Type, ApplyDate, WriteDate, ConfirmID and DoctorID are overwritten
            // instead of a second row being added; CrmKey, ID and DataKey stay as they were.
            iSql = @"INSERT INTO crmautoresult (CrmKey, ID, Type, DataKey, ApplyDate, WriteDate, ConfirmID, DoctorID) 
                                           VALUES (@iCrmKey, @iID, @iType, @iKey , @iApplyDate, @iConfirmDate , @iConfirmID, @iDoctorID) 
                                    ON Duplicate KEY UPDATE Type =  @iType, ApplyDate = @iApplyDate , WriteDate = @iConfirmDate , ConfirmID  = @iConfirmID, DoctorID = @iDoctorID ; ";
            Util.Sql.ExecuteNonQuery(iSql, mList);

        }



        // 문자 보낼 리스트 만듦.
        private List<SendSms> MakeSendSMSList(string PatientID)
        {
            DataTable tmpChk;
            // An empty PatientID copies just the focused row. Clone gives an empty table with the
            // same columns and ImportRow copies that row's values, so the grid's own table is not
            // touched.
            if (PatientID == "")
            {
                tmpChk = this.grdSearchView.GetFocusedDataRow().Table.Clone();
                tmpChk.ImportRow(this.grdSearchView.GetFocusedDataRow());
            }
            else
            {
                // Otherwise every grid row with that ID is selected. Single quotes are doubled so
                // that a value like a'b stays a valid filter literal. CopyToDataTable throws on an
                // empty result, so the ID must be present in the grid.
                tmpChk = (this.grdSearch.DataSource as DataTable).Select("ID = '" + PatientID.Replace("'", "''") + "'").CopyToDataTable();
            }
            DataView view = new DataView(tmpChk);

            // With distinct set to true, ToTable keeps one row per unique combination of the
            // listed columns. Duplicate grid rows for one patient collapse into one recipient
            // unless, for example, their Chk values differ.
            DataTable distinctValues = view.ToTable(true, "Chk", "ID", "Name", "BirthDate", "LastDate", "FirstDate", "AutoSmsSend", "KaKaoSend", "CellPhone", "GSmsSend", "GCellPhone");
            List<SendSms> list = new List<SendSms>();
            if (distinctValues != null)
            {
                if (distinctValues.Rows.Count > 0)
                {
                    foreach (DataRow lrow in distinctValues.Rows)
                    {
                        SendSms rd = new SendSms();
                        rd.ID = Util.IsNull.ToStr(lrow["ID"]);
                        rd.Name = Util.IsNull.ToStr(lrow["Name"]);
                        rd.BirthDate = Util.IsNull.ToStr(lrow["BirthDate"]);
                        rd.LastDate = Util.IsNull.ToStr(lrow["LastDate"]);
                        rd.FirstDate = Util.IsNull.ToStr(lrow["FirstDate"]);
                        // Empty or whitespace flags default to "N" and an empty GCellPhone to "",
                        // so these fields never reach the popup blank or null.
                        rd.AutoSmsSend = string.IsNullOrWhiteSpace(lrow["AutoSmsSend"].ToString()) ? "N" : lrow["AutoSmsSend"].ToString();
                        rd.KaKaoSend = string.IsNullOrWhiteSpace(lrow["KaKaoSend"].ToString()) ? "N" : lrow["KaKaoSend"].ToString();
                        rd.CellPhone = Util.IsNull.ToStr(lrow["CellPhone"]);
                        rd.GSmsSend = string.IsNullOrWhiteSpace(lrow["GSmsSend"].ToString()) ? "N" : lrow["GSmsSend"].ToString();
                        rd.GCellPhone = string.IsNullOrWhiteSpace(lrow["GCellPhone"].ToString()) ? "" : lrow["GCellPhone"].ToString();

                        // RecallID and CrmKey are always reset to empty and zero here; no recall
                        // or CRM key is carried over from the grid.
                        rd.RecallID = "";
                        rd.CrmKey = 0;
                        list.Add(rd);
                    }
                }
            }

            return list;
        }

        public object getPatientDataSource()
        {
            // Hands out the bound source object itself, typed as object; callers must cast it to
            // the type they expect.
            return grdSearch.DataSource;
        }

        private void chkDate_CheckedChanged(object sender, EventArgs e)
        {
            // Each check box enables its matching date or combo editor, and the three handlers
            // below follow the same pattern.
            dte01TreatDate.Enabled = chkDate.Checked ? true : false;
        }
        private void chkVColor_CheckedChanged(object sender, EventArgs e)
        {
            cboVColor.Enabled = chkVColor.Checked ? true : false;
        }

        private void chkVDoctor_CheckedChanged(object sender, EventArgs e)
        {
            cboVDoctor.Enabled = chkVDoctor.Checked ? true : false;
        }

        private void chkVNurse_CheckedChanged(object sender, EventArgs e)
        {
            cboVNurse.Enabled = chkVNurse.Checked ? true : false;
        }


        //컬러 콤보박스 구현부분
        private void cboVColor_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Paints VisitColor rows the same way comboBoxEdit1_DrawItem paints AppColor rows. The
            // item index equals the row index, an empty Color becomes a transparent 0 with no
            // border, and the label sits at the bottom left from x 44.
            if (e.Index < 0)
                return;

            Graphics g = e.Graphics;
            Rectangle r = e.Bounds;
            Rectangle rColor = r;
            rColor.Width = 38;
            rColor.Height = rColor.Height - 2;
            rColor.X = rColor.X + 1;
            rColor.Y = rColor.Y + 1;
            r.X = 44;

            string ColColor = mFv.Setting.VisitColor.Rows[e.Index]["Color"].ToString().Equals("") ? "0" : mFv.Setting.VisitColor.Rows[e.Index]["Color"].ToString();
            int Color = Convert.ToInt32(ColColor);
            SolidBrush sb = new SolidBrush(System.Drawing.Color.FromArgb(Color));
            g.FillRectangle(sb, rColor);
            if (ColColor != "0")
                e.Graphics.DrawRectangle(new Pen(System.Drawing.Color.Brown), rColor);

            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Near;
            sf.LineAlignment = StringAlignment.Far;

            e.Graphics.FillRectangle(new SolidBrush(System.Drawing.Color.White), r);
            e.Graphics.DrawString(mFv.Setting.VisitColor.Rows[e.Index]["CodeName"].ToString(),
                                    new Font("굴림체", 9), new SolidBrush(System.Drawing.Color.Black), r, sf);


        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // 클릭된 마우스의 위치 좌표 구하기
            Point pt = grdSearch.PointToClient(Control.MousePosition);
            // The mouse position is converted to grid client coordinates so that CalcHitInfo can
            // tell whether the right-click landed on a header, a data cell or empty space.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = grdSearchView.CalcHitInfo(pt);

            // 그리드 컬럼 영역 혹은 데이터 영역에서 선택됬는지 판단
            if (grdSearchView.RowCount <= 0 || info.InColumn || !info.InRowCell)
            {
                // Cancelling keeps the menu closed on an empty grid, on a column header or
                // anywhere outside a data cell, so its actions are not offered without a row under
                // the cursor.
                e.Cancel = true;
                return;
            }
            else
            {
                // Only keyboard focus moves to the grid here; this handler does not change which
                // row is focused.
                if (!grdSearch.IsFocused)
                    grdSearch.Focus();
            }
        }

        /// <summary>
        /// 차트필터에 따라 Datasource 만들기
        /// </summary>
        /// <param name="temp"></param>
        /// <param name="Code"></param>
        /// <returns></returns>
        private DataTable filterResearch(DataTable temp, string Code)
        {
            // temp is copied so that the caller's table stays unaltered when matched rows have
            // their section columns overwritten below.
            DataTable loadTable = new DataTable();
            DataTable tmpTable = temp.Copy();
            // Code picks which section query runs. An unrecognised code returns null before any
            // merge, so callers must handle null.
            switch (Code)
            {
                case "T00":
                    loadTable = SelectQurey0();
                    break;

                case "T01":
                    loadTable = SelectQurey1();
                    break;

                case "T02":
                    loadTable = SelectQurey2();
                    break;

                case "T03":
                    loadTable = SelectQurey3();
                    break;

                case "T04":
                    loadTable = SelectQurey4();
                    break;

                case "T05":
                    loadTable = SelectQurey5();
                    break;

                case "T06":
                    loadTable = SelectQurey6();
                    break;

                case "T07":
                        loadTable = SelectQurey7();
                    break;

                case "T08":
                        loadTable = SelectQurey8();
                    break;
                case "T10":
                    loadTable = SelectQurey10();
                    break;
                default:
                    return null;
            }

            // 기준 데이터(tmpTable)에 같은 환자가 있으면 조회된 항목 값을 채워서 결과에 추가
            var Keys = tmpTable.AsEnumerable()
                                .Where(row => !string.IsNullOrEmpty(row.Field<string>("ID")))
                                .GroupBy(row => row.Field<string>("ID"))
                                .Select(group => group.First())
                                .ToDictionary(row => row.Field<string>("ID"));

            // Keys maps each non-empty ID to its first row in tmpTable, so duplicate IDs in the
            // base table do not break ToDictionary, and later duplicates are ignored. resultTable
            // starts empty with tmpTable's columns.
            DataTable resultTable = tmpTable.Clone();

            foreach (DataRow row in loadTable.Rows)
            {
                // Loaded rows with an empty ID are skipped. The Field<string> call that follows
                // assumes the ID column holds strings.
                if (row["ID"].ToString() == "")
                {
                    continue;
                }
                var id = row.Field<string>("ID");
                // Only patients present in both tables reach the result. Loaded rows with unknown
                // IDs and base patients without a loaded row are dropped, and the result follows
                // loadTable's row order.
                if (Keys.ContainsKey(id))
                {
                    // The section's columns are written into the base row, and ImportRow then
                    // copies its current values into resultTable. If loadTable has two rows for
                    // one ID, the patient is imported twice, each copy holding that row's values.
                    // Each case copies only its own section's columns, so the other sections keep
                    // their base values.
                    DataRow matchedRow = Keys[id];

                    switch (Code)
                    {
                        case "T00":
                            {
                                matchedRow["T00DoctorName"] = row["T00DoctorName"];
                                matchedRow["T00NurseName"] = row["T00NurseName"];
                                matchedRow["T00AGE"] = row["T00AGE"];
                                matchedRow["T00Gender"] = row["T00Gender"];
                                matchedRow["T00UNIONTYPE"] = row["T00UNIONTYPE"];
                                matchedRow["T00Addr"] = row["T00Addr"];
                                matchedRow["T00SogaeType2"] = row["T00SogaeType2"];
                                matchedRow["T00Tendency"] = row["T00Tendency"];
                                matchedRow["T00CrmGubun"] = row["T00CrmGubun"];
                                matchedRow["T00CounselFlag"] = row["T00CounselFlag"];
                                matchedRow["T00SpecialType1"] = row["T00SpecialType1"];
                                matchedRow["T00SpecialType2"] = row["T00SpecialType2"];
                                matchedRow["T00SpecialType3"] = row["T00SpecialType3"];
                                matchedRow["T00SpecialType4"] = row["T00SpecialType4"];
                                matchedRow["T00SpecialType5"] = row["T00SpecialType5"];
                                matchedRow["T00SpecialType6"] = row["T00SpecialType6"];
                                resultTable.ImportRow(matchedRow);
                            }
                            break;


                        case "T01":
                            {
                                matchedRow["T01OldNNew"] = row["T01OldNNew"];
                                matchedRow["T01FirstDate"] = row["T01FirstDate"];
                                matchedRow["T01LastDateTreatName"] = row["T01LastDateTreatName"];
                                matchedRow["T01TreatDate"] = row["T01TreatDate"];
                                matchedRow["T01VisitDate"] = row["T01VisitDate"];
                                resultTable.ImportRow(matchedRow);
                            }
                            break;



                        case "T02":
                            {
                                matchedRow["T02SMSSendYN"] = row["T02SMSSendYN"];
                                matchedRow["T02AppDate"] = row["T02AppDate"];
                                matchedRow["T02AppTime"] = row["T02AppTime"];
                                matchedRow["T02Doctor"] = row["T02Doctor"];
                                matchedRow["T02Slot"] = row["T02Slot"];
                                matchedRow["T02Nurse"] = row["T02Nurse"];
                                matchedRow["T02Input"] = row["T02Input"];
                                matchedRow["T02TreatmentKind"] = row["T02TreatmentKind"];
                                matchedRow["T02DetailAppType"] = row["T02DetailAppType"];
                                matchedRow["T02Color"] = row["T02Color"];
                                matchedRow["T02ColorName"] = row["T02ColorName"];
                                matchedRow["T02Todo"] = row["T02Todo"];
                                matchedRow["T02AppNote"] = row["T02AppNote"];
                                matchedRow["T02Gubun"] = row["T02Gubun"];
                                matchedRow["T02DoctorID"] = row["T02DoctorID"];
                                matchedRow["T02SlotCode"] = row["T02SlotCode"];
                                matchedRow["T02NurseID"] = row["T02NurseID"];
                                matchedRow["T02InputID"] = row["T02InputID"];
                                matchedRow["T02TreatmentKindCode"] = row["T02TreatmentKindCode"];

                                resultTable.ImportRow(matchedRow);
                            }
                            break;


                        case "T03":
                            {
                                matchedRow["T03RecallID"] = row["T03RecallID"];
                                matchedRow["T03SmsSendYN"] = row["T03SmsSendYN"];
                                matchedRow["T03RecallDate"] = row["T03RecallDate"];
                                matchedRow["T03RecallTime"] = row["T03RecallTime"];
                                matchedRow["T03Doctor"] = row["T03Doctor"];
                                matchedRow["T03Slot"] = row["T03Slot"];
                                matchedRow["T03Nurse"] = row["T03Nurse"];
                                matchedRow["T03Input"] = row["T03Input"];
                                matchedRow["T03Type"] = row["T03Type"];
                                matchedRow["T03Todo"] = row["T03Todo"];
                                matchedRow["T03Color"] = row["T03Color"];
                                matchedRow["T03ColorName"] = row["T03ColorName"];
                                matchedRow["T03Contact"] = row["T03Contact"];
                                matchedRow["T03Result"] = row["T03Result"];
                                matchedRow["T03Note"] = row["T03Note"];
                                matchedRow["T03DoctorID"] = row["T03DoctorID"];
                                matchedRow["T03SlotCode"] = row["T03SlotCode"];
                                matchedRow["T03NurseID"] = row["T03NurseID"];
                                matchedRow["T03InputID"] = row["T03InputID"];
                                matchedRow["T03ChangeType"] = row["T03ChangeType"];

                                resultTable.ImportRow(matchedRow);
                            }
                            break;


                        case "T04":
                            {
                                matchedRow["T04TreatDate"] = row["T04TreatDate"];
                                matchedRow["T04ItemsCode"] = row["T04ItemsCode"];
                                matchedRow["T04ItemsName"] = row["T04ItemsName"];
                                matchedRow["T04Doctor"] = row["T04Doctor"];
                                matchedRow["T04LastDate"] = row["T04LastDate"];
                                resultTable.ImportRow(matchedRow);
                            }
                            break;


                        case "T05":
                            {
                                matchedRow["T05SExamSchool"] = row["T05SExamSchool"];
                                matchedRow["T05SExamGrade"] = row["T05SExamGrade"];
                                matchedRow["T05SExamClass"] = row["T05SExamClass"];
                                matchedRow["T05SExamNo"] = row["T05SExamNo"];
                                matchedRow["T05SExamDate"] = row["T05SExamDate"];
                                matchedRow["T05SExamDoctor"] = row["T05SExamDoctor"];
                                matchedRow["T05SERemark"] = row["T05SERemark"];

                                resultTable.ImportRow(matchedRow);
                            }
                            break;


                        case "T06":
                            {
                                matchedRow["T06TreatDate"] = row["T06TreatDate"];
                                matchedRow["T06ReceiptDate"] = row["T06ReceiptDate"];
                                matchedRow["T06ReceiptPrice"] = row["T06ReceiptPrice"];
                                matchedRow["T06ReceiptCode"] = row["T06ReceiptCode"];
                                resultTable.ImportRow(matchedRow);
                            }
                            break;


                        case "T07":
                            {
                                matchedRow["T07HAPPYCALLDATE"] = row["T07HAPPYCALLDATE"];
                                matchedRow["T07HAPPYCALLNAME"] = row["T07HAPPYCALLNAME"];
                                matchedRow["T07HAPPYCALLGUBUN"] = row["T07HAPPYCALLGUBUN"];
                                matchedRow["T07HAPPYCALLGUBUNCODE"] = row["T07HAPPYCALLGUBUNCODE"];
                                matchedRow["T07HAPPYCALLDESC"] = row["T07HAPPYCALLDESC"];
                                matchedRow["T07CONFIRM"] = row["T07CONFIRM"];
                                matchedRow["T07VOCDATE"] = row["T07VOCDATE"];
                                matchedRow["T07Manjok"] = row["T07Manjok"];
                                matchedRow["T07ManjokCode"] = row["T07ManjokCode"];
                                matchedRow["T07kind"] = row["T07kind"];
                                matchedRow["T07kindCode"] = row["T07kindCode"];
                                matchedRow["T07VOCDESC"] = row["T07VOCDESC"];
                                matchedRow["T07RESULT"] = row["T07RESULT"];

                                resultTable.ImportRow(matchedRow);
                            }
                            break;


                        case "T08":
                            {
                                matchedRow["T08InterChartID"] = row["T08InterChartID"];
                                matchedRow["T08InterName"] = row["T08InterName"];
                                matchedRow["T08InterID"] = row["T08InterID"];
                                matchedRow["T08InterGubun"] = row["T08InterGubun"];
                                matchedRow["T08InterFirstDate"] = row["T08InterFirstDate"];
                                matchedRow["T08InterReceiptPrice"] = row["T08InterReceiptPrice"];
                                matchedRow["T08Rst"] = row["T08Rst"];
                                matchedRow["T08IntroNote"] = row["T08IntroNote"];

                                resultTable.ImportRow(matchedRow);
                            }
                            break;

                        case "T10":
                            {
                                matchedRow["T10TratDate"] = row["T10TratDate"];
                                matchedRow["T10TreatDoctor"] = row["T10TreatDoctor"];
                                matchedRow["T10TreatDoctorName"] = row["T10TreatDoctorName"];
                                matchedRow["T10TratKind"] = row["T10TratKind"];
                                matchedRow["T10SearchText"] = row["T10SearchText"];
                                matchedRow["T10GroupName"] = row["T10GroupName"];
                                matchedRow["T10GroupName2"] = row["T10GroupName2"];
                                matchedRow["T10FilterText1"] = row["T10FilterText1"];
                                matchedRow["T10FilterText2"] = row["T10FilterText2"];
                                matchedRow["T10FilterText3"] = row["T10FilterText3"];
                                matchedRow["T10FilterText4"] = row["T10FilterText4"];

                                resultTable.ImportRow(matchedRow);
                            }
                            break;
                    }

                }
            }

            // When no base row has an ID, the result is an empty table shaped like loadTable
            // instead of like temp, so the returned columns depend on which branch runs.
            if (Keys.Any())
            {
                return resultTable;
            }
            else
            {
                return loadTable.Clone();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is released only when disposing is true, and the base
            // class's Dispose runs in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
            
    }
}
