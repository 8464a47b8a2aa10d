/*
 * Manages the treatment-record grid of the ortho chart form and the small panels around it.
 * Toolbar buttons open the interim and next-visit dialogs, double-clicking a cell picks an editor
 * from the row's Interim flag and the focused column, and context-menu items delete a chart,
 * toggle its last-show flag or change its doctor. Each chart object sits in a companion grid
 * column named after the visible field plus "M", and getTreatment reloads the grid after most
 * successful edits. Extracted teeth chosen on a mini teeth control are saved, joined into extTooth
 * and painted into a label as four quadrants. Insert, update and delete actions check
 * VariableMgr.TxAuthor first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.DBService;
using iProCloud.Model;
using iProCloud.Util;
using welroRen;
using welroRen.Control;
using MySql.Data.MySqlClient;

namespace iProCloud.TX
{
    public partial class CreateOrthoChart : DevExpress.XtraEditors.XtraForm
    {
        #region 진행 차트 메서드
        /// <summary>
        /// 임시 차트 생성
        /// </summary>
        private void btnOrthoInterim_Click(object sender, EventArgs e)
        {
            // Without insert permission the dialog is never created.
            if (!VariableMgr.TxAuthor.Insert)
            {
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류", MessageBoxButtons.OK);
                return;
            }
            // The using block disposes the dialog once ShowDialog returns.
            using (var frm = new TX.CreateOrthoInterim())
            {
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.PatientInfo = PatientInfo;
                frm.TreatDoctor = TreatDoctor;
                // The short date has its dashes stripped, so a yyyy-MM-dd culture format becomes
                // an eight-digit yyyyMMdd string.
                frm.TreatDate = DateTime.Now.ToShortDateString().Replace("-", "");

                // The grid is reloaded only when the dialog ends with OK.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    getTreatment();
                }
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (!VariableMgr.TxAuthor.Insert)
            {
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류", MessageBoxButtons.OK);
                return;
            }
            using (var frm = new iProCloud.TXPopUp.CreateNext())
            {
                // Unlike the interim dialog, this date keeps its dashes, and the doctor comes from
                // the combo rather than TreatDoctor.
                frm.TreatDate = DateTime.Now.ToShortDateString();
                frm.TreatDoctor = cboDoctor.SearchCode;
                frm.PatientInfo = PatientInfo;

                // Default settings are used when at least one TxSettingItems entry has code
                // "0800", matches the selected doctor and has DefaultSetUse "Y".
                if (TxSettingItems.Where(t => t.Code == "0800" && t.DoctorID == cboDoctor.SearchCode && t.DefaultSetUse == "Y").Count() > 0)
                    frm.UseDefaultSetting = true;
                else frm.UseDefaultSetting = false;

                if (frm.ShowDialog() == DialogResult.OK)
                    getTreatment();
            }
             
        }
        #endregion

        #region grid 관련
        //차트 열기
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, so nothing opens.
            if (gridView1.FocusedRowHandle < 0) return;

            mfnEditOrtho();
        }

        /// <summary>
        /// Routes a double-click to an editor. An interim row takes priority over the focused
        /// column; otherwise the field name of the focused column picks the case.
        /// </summary>
        private void mfnEditOrtho()
        {
            if (!VariableMgr.TxAuthor.Update)
            {
                MessageBox.Show(VariableMgr.Message.MESSAGE_AUTHOR_ERR, this.Text);
                return;
            }

            // For an interim row the chart is always read from T1M, whatever column is focused.
            // The return stops the column switch below from running.
            if (gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "Interim").ToString() == "Y")
            {
                TXChart txChart = (TXChart)this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "T1M");

                using (var frm = new TX.CreateOrthoInterim(txChart.MasterKey, txChart.MedicalName.ToString()))
                {
                    frm.PatientInfo = PatientInfo;
                    frm.TreatDoctor = TreatDoctor;
                    frm.StartPosition = FormStartPosition.CenterScreen;
                    if (frm.ShowDialog() == DialogResult.OK) getTreatment();
                }
                return;
            }

            // A column with an empty field name has no action.
            if (gridView1.FocusedColumn.FieldName.Equals("")) return;

            switch (gridView1.FocusedColumn.FieldName)
            {
                // The preview and tablet-view columns ignore double-clicks.
                case "PreView":
                case "TabletView":
                    break;
                case "TabletData":
                    // A DBNull in T1M means the row has no chart, so no tablet dialog opens.
                    if (gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "T1M").GetType() == typeof(DBNull)) return;
                    TXChart txChart = (TXChart)this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "T1M");
                    using (var frm = new iProCloud.TXPopUp.CreateTablet())
                    {
                        frm.PatientInfo = PatientInfo;
                        // The tablet dialog gets "3094" as both its kind and its filter kind.
                        // Doctor, date and nurse come from the chart, not from the form.
                        frm.KindNo = "3094";
                        frm.FilterKindNo = "3094";
                        frm.TreatDoctor = txChart.DoctorNo;
                        frm.TreatDate = txChart.MDate;
                        frm.NurseID = txChart.NurseID;
                        frm.txChart = txChart;
                        // AnnoFileName is whatever CloudMgr.DownloadAnnoFile returns for the
                        // chart's annotation name and save type.
                        frm.AnnoFileName = CloudMgr.DownloadAnnoFile(txChart.AnnotationFtpName, txChart.SaveGubun);

                        frm.ShowDialog(this);
                        if (frm.DialogResult == DialogResult.OK)
                        {
                            // On OK the dialog's Tag must be a string array of at least four
                            // items. Item 0 is a base name used for both the .jpg and the .spd
                            // file, and item 3 goes to TabletInsert with the chart's key and time.
                            var tag = (string[])frm.Tag;

                            TabletInsert(txChart.MasterKey, tag[3], tag[0] + ".jpg", tag[0] + ".spd", txChart.MTime);
                        }
                    }
                    break;
                case "MDate":
                    // The NextKey display text must parse as an integer. A positive value opens
                    // the next-visit editor for that record; zero or less does nothing.
                    int mKey = Convert.ToInt32(gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, "NextKey"));
                    if (mKey > 0)
                    {
                        using (var frm = new iProCloud.TXPopUp.CreateNext())
                        {
                            frm.TreatDate = DateTime.Now.ToShortDateString();
                            frm.TreatDoctor = cboDoctor.SearchCode;

                            if (TxSettingItems.Where(t => t.Code == "0800" && t.DoctorID == cboDoctor.SearchCode && t.DefaultSetUse == "Y").Count() > 0)
                                frm.UseDefaultSetting = true;
                            else frm.UseDefaultSetting = false;

                            frm.PatientInfo = PatientInfo;
                            frm.MasterKey = mKey;
                            // The existing record is prefilled from the row's Next and NextInfo
                            // display texts.
                            frm.TxMemo = gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, "Next");
                            frm.NextInfo = gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, "NextInfo");
                            if (frm.ShowDialog() == DialogResult.OK)
                                getTreatment();

                        }
                    }

                    break;

                default:
                    // The chart for any other column is read from the field name plus "M" (for
                    // example "T1" reads "T1M"). DBNull there means the cell is empty.
                    if (gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, gridView1.FocusedColumn.FieldName + "M").GetType() == typeof(DBNull)) return;
                    TXChart txChart3 = (TXChart)this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, gridView1.FocusedColumn.FieldName + "M");

                    string value = gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.FocusedColumn.FieldName);

                    // A chart whose medical name contains "잠김글" is not opened.
                    if (txChart3.MedicalName.ToString().Contains("잠김글")) return;

                    // A cell whose display text contains "종이차트" does not open the ortho editor.
                    if (!value.Contains("종이차트"))
                    {
                        using (var frm = new TX.CreateOrtho())
                        {
                            frm.PatientInfo = PatientInfo;
                            frm.TreatDoctor = TreatDoctor;
                            frm.TreatDate = DateTime.Now.ToShortDateString().Replace("-", "");
                            frm.MasterKey = txChart3.MasterKey;
                            frm.txChart = txChart3;
                            frm.TreatKind = txChart3.KindNo;
                            // Default settings are forced on here, unlike the next-visit dialogs
                            // where they depend on TxSettingItems.
                            frm.UseDefaultSetting = true;
                            frm.TxSettingItems = TxSettingItems;
                            frm.StartPosition = FormStartPosition.CenterScreen;
                            // The dialog result is ignored: getTreatment runs after every close of
                            // this editor.
                            frm.ShowDialog();

                            getTreatment();
                        }
                    }
                    break;
            }

        }

        /// <summary>
        /// 진료 종료
        /// </summary>
        private void btnChartClose_Click(object sender, EventArgs e)
        {
            // The visit status change goes through str_ReadVisitStatus_New with the user, visit,
            // patient and machine name.
            List<MySqlParameter> sParam = new List<MySqlParameter> {
                new MySqlParameter("@iUserID", LoginInfo.UserID),
                new MySqlParameter("@iVisitID", PatientInfo.VisitID),
                new MySqlParameter("@iID", PatientInfo.ID),
                new MySqlParameter("@iPCName", Environment.MachineName),
                new MySqlParameter("@iUpdateFlag", "3")//수납대기상태로
            };

            DataTable dt = _dbService.ExecuteData("str_ReadVisitStatus_New", "F1", sParam);
            // Success is signalled by "OK" in the first cell of the first row, so the result must
            // have at least one row. On success the work log gets code 301 and the main form, cast
            // to IVisit, reloads its visit list.
            if (dt.Rows[0][0].ToString().Equals("OK"))
            {
                Main.MakeWorkLog(this.Text, PatientInfo.ID, PatientInfo.ChartID, "진료완료로 변경", 301, PatientInfo.VisitID);
                ((iProCloud.Interface.IVisit)Program.MainForm).SendVisitReload();
            }
        }

        private void gridView1_CalcRowHeight(object sender, DevExpress.XtraGrid.Views.Grid.RowHeightEventArgs e)
        {
            
        }

        //삭제
        private void TsmDelete_Click(object sender, EventArgs e)
        {
            // The code below finds the chart to delete from the focus. Doctor and Nurse columns
            // never delete. Interim rows and the TabletData column both use the chart in T1M, but
            // only when their own text cell is non-empty. Other columns use the companion "M"
            // column.
            if (gridView1.FocusedRowHandle < 0) return;
            if (!VariableMgr.TxAuthor.Delete)
            {
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류", MessageBoxButtons.OK);
                return;
            }

            string sValue = "";
            TXChart txChart = null;
            if (gridView1.FocusedColumn.FieldName.Equals("Doctor") || gridView1.FocusedColumn.FieldName.Equals("Nurse"))
            {
                return;
            }
            else if (gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "Interim").ToString() == "Y")
            {
                sValue = gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "T1").ToString();
                if (sValue == "") return;
                txChart = (TXChart)this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "T1M");
                if (txChart == null) return;
                // Each branch asks for confirmation, and Cancel ends the method before any
                // database call.
                if (iProMessageBox.Show("삭제 하시겠습니까?", "삭제 경고", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;
            }
            else if (gridView1.FocusedColumn.FieldName.Equals("TabletData"))
            {
                sValue = gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "TabletData").ToString();
                if (sValue == "") return;
                txChart = (TXChart)this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "T1M");
                if (txChart == null) return;
                if (iProMessageBox.Show("삭제 하시겠습니까?", "삭제 경고", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;
                
            }
            else
            {
                // An empty focused cell or an unbound column has nothing to delete.
                if (gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, this.gridView1.FocusedColumn) == System.DBNull.Value) return;
                if (gridView1.FocusedColumn.FieldName.Equals("")) return;
                if (gridView1.FocusedColumn.FieldName.Equals("TabletView"))
                {
                    if (!this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "TabletYN").Equals(0))
                    {
                        if (iProMessageBox.Show("삭제 하시겠습니까?", "삭제 경고", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;
                    }
                }
                else
                {
                    txChart = (TXChart)this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, gridView1.FocusedColumn.FieldName + "M");
                    if (txChart == null) return;
                    if (iProMessageBox.Show("삭제 하시겠습니까?", "삭제 경고", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;
                }
            }

            // If no branch resolved a chart, nothing is sent to the database.
            if (txChart == null) return;

            List<MySqlParameter> sParam = new List<MySqlParameter>
            {
                new MySqlParameter("@iMasterKey", txChart.MasterKey),
                new MySqlParameter("@iUserID", LoginInfo.UserID)
            };

            // Mode "D" of ucChart takes the master key and user. A positive affected-row count
            // reloads the grid and then logs "진료 삭제" with code 401 and the chart's key.
            int iRet = _dbChartMain.ExecuteNonQuery("ucChart", "D", sParam);
            if (iRet > 0)
            {
                getTreatment();
                Main.MakeWorkLog(this.Text, PatientInfo.ID, PatientInfo.ChartID, "진료 삭제", 401, txChart.MasterKey);
            }
        }

        //마지막으로 보내기
        private void TsmLastShow_Click(object sender, EventArgs e)
        {
            // Requires a focused data row, a non-empty cell and a non-interim row before checking
            // update permission.
            if (gridView1.FocusedRowHandle < 0) return; 
            if (gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, this.gridView1.FocusedColumn) == System.DBNull.Value) return;
            if (gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "Interim").ToString() == "Y") return;
            if (!VariableMgr.TxAuthor.Update)
            {
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류", MessageBoxButtons.OK);
                return;
            }

            // The cast requires the companion "M" column of the focused field to hold a TXChart.
            var txChart = (TXChart)this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, this.gridView1.FocusedColumn.FieldName + "M");
            List<MySqlParameter> sParam = new List<MySqlParameter>();
            sParam.Add(new MySqlParameter("@iMasterKey", txChart.MasterKey));
            // The flag is toggled: "Y" becomes "N", and any other value becomes "Y".
            sParam.Add(new MySqlParameter("@iLastYN", (txChart.LastShow.Equals("Y") ? "N" : "Y")));
            sParam.Add(new MySqlParameter("@iUserID", LoginInfo.UserID));
            // Mode "UL" stores the flag. As with delete, a positive result reloads the grid and
            // writes a 401 log entry.
            int iRet = this._dbChartMain.ExecuteNonQuery("ucChart", "UL", sParam);
            if (iRet > 0)
            {
                getTreatment();
                Main.MakeWorkLog(this.Text, PatientInfo.ID, PatientInfo.ChartID, "진료 차트마지막으로보내기 상태 변경", 401, txChart.MasterKey);
            }
        }

        //진료원장변경
        private void TsmChangeDoctor_Click(object sender, EventArgs e)
        {
            // Uses the same guards as the last-show toggle: a focused row, a non-empty cell, a
            // non-interim row and update permission.
            if (gridView1.FocusedRowHandle < 0) return;
            if (gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, this.gridView1.FocusedColumn) == System.DBNull.Value) return;
            if (gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "Interim").ToString() == "Y") return;
            if (!VariableMgr.TxAuthor.Update)
            {
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_AUTHOR_ERR, this.Text, MessageBoxButtons.OK);
                return;
            }

            var txChart = (TXChart)this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, this.gridView1.FocusedColumn.FieldName + "M");

            // The change-doctor dialog gets the chart's key and date. Its result is not checked
            // and the grid is not reloaded here.
            using (var frm = new iProCloud.TXPopUp.TxChangeDoctor(txChart.MasterKey, txChart.MDate))
            {
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();
            }
        }
        #endregion

        private void btnHelp_Tooth_Click(object sender, EventArgs e)
        {
            // Each click flips the tooth-selection panel between shown and hidden.
            pnlSelectT.Visible = !this.pnlSelectT.Visible;
        }

        private void btnSelectTClose_Click(object sender, EventArgs e)
        {
            pnlSelectT.Visible = false;
        }

        private void btnSaveExt_Click(object sender, EventArgs e)
        {
            // GetSelectTeeth must run first so that Tooth1 to Tooth4 hold the current selection
            // before they are copied into parameters.
            ucMiniTeeth1.GetSelectTeeth();

            List<MySqlParameter> sParam = new List<MySqlParameter>();
            // The form's Name is passed as the first argument to both the insert and the update
            // call.
            sParam.Add(new MySqlParameter("@iOrthoExamID", OrthoExamID));
            sParam.Add(new MySqlParameter("@iPatientID", PatientInfo.ID));
            sParam.Add(new MySqlParameter("@iTreatDate", DateTime.Now.ToShortDateString().Replace("-","")));
            sParam.Add(new MySqlParameter("@iDoctorID", TreatDoctor));
            sParam.Add(new MySqlParameter("@iETooth1", ucMiniTeeth1.Tooth1));
            sParam.Add(new MySqlParameter("@iETooth2", ucMiniTeeth1.Tooth2));
            sParam.Add(new MySqlParameter("@iETooth3", ucMiniTeeth1.Tooth3));
            sParam.Add(new MySqlParameter("@iETooth4", ucMiniTeeth1.Tooth4));
            sParam.Add(new MySqlParameter("@iUserID", LoginInfo.UserID));


            // -1 marks that no exam record exists yet. The insert ("TI") stores the returned ID,
            // so later saves take the update path ("TU").
            if (OrthoExamID == -1)
                OrthoExamID = this._dbOrthoChart.ExecuteInsertReturnID(this.Name, "TI", sParam);
            else
                _dbOrthoChart.ExecuteNonQuery(this.Name, "TU", sParam);

            // extTooth is the four quadrant strings joined together. The label's Paint handler
            // reads it to draw the chart.
            extTooth = ucMiniTeeth1.Tooth1 + ucMiniTeeth1.Tooth2 + ucMiniTeeth1.Tooth3 + ucMiniTeeth1.Tooth4;

            iProMessageBox.Show(VariableMgr.Message.MESSAGE_SAVE, "", MessageBoxButtons.OK);
            // The visibility toggle hides the panel after saving, and Refresh repaints the label
            // with the new teeth.
            this.pnlSelectT.Visible = !this.pnlSelectT.Visible;
            this.lblTeeth_Extract.Refresh();
        }

        /// <summary>
        /// Draws the extracted-teeth cross into the label. The drawing area is 124 by 30 starting
        /// at x 2, and integer division gives middleX 64, endX 126, middleY 15 and endY 30.
        /// </summary>
        private void SetDrawTeeth(Label lbl, string strTooth, Graphics g)
        {
            // An empty string draws nothing, not even the cross lines.
            if(strTooth == "")
            {
                return;
            }

            int rectangleWidth = 124;
            int rectangleHeight = 30;

            float lineX = 2f;
            float startX = lineX;
            float middleX = startX + (rectangleWidth / 2);
            float endX = startX + rectangleWidth;

            float lineY = 0f;
            float startY = lineY;
            float middleY = startY + (rectangleHeight / 2);
            float endY = startY + rectangleHeight;

            Pen myPen = new Pen(Color.Red);
            SolidBrush myBrush = new SolidBrush(Color.Blue);
            Font myFont = new Font("Tahoma", 9);

            string sUperLeft = "";
            string sUperRight = "";
            string sLowerLeft = "";
            string sLowerRight = "";

            // Each '|'-separated item is a quadrant code followed by a tooth character, and only
            // those first two characters are read. Codes 1 to 4 add the digit as is; codes 5 to 8
            // add it to the same quadrants after mapping 1 to 5 to A to E. For example, "11|52|"
            // makes sUperLeft "1B". Empty items are skipped, codes outside 1 to 8 are ignored, and
            // a one-character item makes Substring(1, 1) throw.
            string[] teeth = strTooth.ToString().Split(new char[] { '|' });
            foreach (var item in teeth)
            {
                if (item == "")
                {
                    continue;
                }

                if (item.Substring(0, 1).Substring(0, 1).Equals("1"))
                {
                    sUperLeft = sUperLeft + item.Substring(1, 1);
                }
                else if (item.Substring(0, 1).Substring(0, 1).Equals("2"))
                {
                    sUperRight = sUperRight + item.Substring(1, 1);
                }
                else if (item.Substring(0, 1).Substring(0, 1).Equals("3"))
                {
                    sLowerLeft = sLowerLeft + item.Substring(1, 1);
                }
                else if (item.Substring(0, 1).Substring(0, 1).Equals("4"))
                {
                    sLowerRight = sLowerRight + item.Substring(1, 1);
                }
                else if (item.Substring(0, 1).Substring(0, 1).Equals("5"))
                {
                    sUperLeft = sUperLeft + strChangeTooth(item.Substring(1, 1));
                }
                else if (item.Substring(0, 1).Substring(0, 1).Equals("6"))
                {
                    sUperRight = sUperRight + strChangeTooth(item.Substring(1, 1));
                }
                else if (item.Substring(0, 1).Substring(0, 1).Equals("7"))
                {
                    sLowerLeft = sLowerLeft + strChangeTooth(item.Substring(1, 1));
                }
                else if (item.Substring(0, 1).Substring(0, 1).Equals("8"))
                {
                    sLowerRight = sLowerRight + strChangeTooth(item.Substring(1, 1));
                }
            }

            // The top strings are drawn at y -1 (middleY - 16) and the bottom strings at y 15.
            // sUperLeft and sLowerRight start at x 4 in mirrored order, while sUperRight and
            // sLowerLeft start at x 65 in ascending order.
            DrawExtTeeth(g, sUperLeft, myFont, myBrush, startX + 2f, middleY-16, true);
            DrawExtTeeth(g, sUperRight.ToString(), myFont, myBrush, middleX + 1f, middleY-16, false);
            DrawExtTeeth(g, sLowerLeft, myFont, myBrush, middleX + 1f, middleY, false);
            DrawExtTeeth(g, sLowerRight, myFont, myBrush, startX + 2f, middleY, true);

            // The red horizontal line runs at y 15 from x 2 to 126, and the vertical line runs at
            // x 64 from y 0 to 30.
            g.DrawLine(myPen, lineX, middleY, endX, middleY);
            g.DrawLine(myPen, middleX, startY, middleX, endY);
        }

        /// <summary>
        /// Maps "1" to "5" onto "A" to "E". Any other value is returned unchanged, so a "6" under
        /// code 5 stays "6" and is drawn as a digit.
        /// </summary>
        private string strChangeTooth(string strTooth)
        {
            switch (strTooth)
            {
                case "1":
                    strTooth = "A";
            break;
                case "2":
                    strTooth = "B";
                    break;
                case "3":
                    strTooth = "C";
                    break;
                case "4":
                    strTooth = "D";
                    break;
                case "5":
                    strTooth = "E";
                    break;
            }
            return strTooth;

        }

        /// <summary>
        /// Places each character in one of eight 7-pixel slots. With leftRight true the slot is 8
        /// minus the tooth number, so tooth 1 sits nearest the midline; otherwise the slot is the
        /// number minus 1. Letters A to E share slots with 1 to 5.
        /// </summary>
        private void DrawExtTeeth(Graphics g, string teeth, Font font, Brush brush, float x, float y, bool leftRight)
        {

            float tempX = 0;
            int privotX = 7;

            for (int i = 0; i < teeth.Length; i++)
            {
                switch (teeth[i])
                {
                    case '1':
                    case 'A':
                        if (leftRight){
                            // Worked example: with x 4 and leftRight true, tooth '1' lands at 4 +
                            // 49 = 53, while '8' lands at 4.
                            tempX = x + (privotX * 7);
                        }
                        else{
                            tempX = x;
                        }
                        break;
                    case '2':
                    case 'B':
                        if (leftRight){
                            tempX = x + (privotX * 6);
                        }
                        else{
                            tempX = x + privotX;
                        }
                        break;
                    case '3':
                    case 'C':
                        if (leftRight){
                            tempX = x + (privotX * 5);
                        }
                        else{
                            tempX = x + (privotX * 2);
                        }
                        break;
                    case '4':
                    case 'D':
                        if (leftRight){
                            tempX = x + (privotX * 4);
                        }
                        else{
                            tempX = x + (privotX * 3);
                        }
                        break;
                    case '5':
                    case 'E':
                        if (leftRight){
                            tempX = x + (privotX * 3);
                        }
                        else{
                            tempX = x + (privotX * 4);
                        }
                        break;
                    case '6':
                        if (leftRight){
                            tempX = x + (privotX * 2);
                        }
                        else { 
                            tempX = x + (privotX * 5);
                        }
                        break;
                    case '7':
                        if (leftRight){
                            tempX = x + privotX;
                        }
                        else{
                            tempX = x + (privotX * 6);
                        }
                        break;
                    case '8':
                        if (leftRight){
                            tempX = x;
                        }
                        else{
                            tempX = x + (privotX * 7);
                        }
                        break;
                    default:
                        // Characters other than 1 to 8 and A to E are skipped without drawing, and
                        // a repeated tooth is drawn over the same spot.
                        continue;
                }

                g.DrawString(teeth[i].ToString(), font, brush, tempX, y);
            }
        }

        private void CreateOrthoChart_Shown(object sender, EventArgs e)
        {
            // Both doctor combos are bound, and cboDoctor is set to TreatDoctor before the
            // handlers are attached, so that preset cannot reach CboDoctor_DTComboSelectedValue.
            cboSignDoctor.DTComboBind();
            cboDoctor.DTComboBind();
            cboDoctor.DTSetComboCode(TreatDoctor);
            cboDoctor.DTComboSelectedValue += new iProControl.ucDoctorCombo.ComboBoxEventHandler(CboDoctor_DTComboSelectedValue);
            cboSignDoctor.DTComboSelectedValue += new iProControl.ucDoctorCombo.ComboBoxEventHandler(CboSignDoctor_DTComboSelectedValue);
            // Open loads the data once, and the tab-change handler is attached after it, so every
            // later tab switch calls Open again.
            Open();
            tabGroup.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(TabGroup_SelectedPageChanged);
        }

        private void TabGroup_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            Open();
        }

        private void lblTeeth_Extract_Paint(object sender, PaintEventArgs e)
        {
            // Nothing is drawn until extTooth holds non-whitespace text.
            if(!string.IsNullOrWhiteSpace(extTooth))
                SetDrawTeeth(lblTeeth_Extract, extTooth, e.Graphics);
        }

        private void btnNew_Diagnosis_Click(object sender, EventArgs e)
        {
            // Switches the diagnosis section to insert mode, labels the button "저장", sets the date
            // to now and calls OpenFileDialog with "D".
            doInsert_Diagnosis = true;
            btnSave_Diagnosis.Text = "저장";
            dteDiagnosis.DateTime = DateTime.Now;
            OpenFileDialog("D");
        }

        private void gridView_Cephalometric_Click(object sender, EventArgs e)
        {
            if (grdCephalometricView.FocusedRowHandle < 0) return;
            // The focused row's Seq and ImageDate are read as strings and passed with "C" to
            // mfnDownLoad_Selected. The save button is relabelled "수정" before the download call.
            var seq = this.grdCephalometricView.GetFocusedRowCellValue("Seq").ToString();
            var date = this.grdCephalometricView.GetFocusedRowCellValue("ImageDate").ToString();
            btnSave_Cephalometric.Text = "수정";
            mfnDownLoad_Selected("C", seq, date);
        }

        private void btnUpdateOpen_Cephalometric_Click(object sender, EventArgs e)
        {
            // Clears insert mode for the cephalometric section before calling OpenFileDialog with
            // "C".
            doInsert_Cephalometric = false;
            OpenFileDialog("C");
        }
    }
}
