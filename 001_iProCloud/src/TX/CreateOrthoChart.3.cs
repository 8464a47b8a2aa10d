/*
 * Backs an orthodontic chart form: it saves and deletes diagnosis and cephalometric image records,
 * shows an enlarged image popup, saves anamnesis text with tablet annotation data, fills text
 * boxes from a note picker, opens the ortho treatment dialog and custom-draws the treatment grid.
 * Image saves either re-link the focused row's existing ImageID or upload a new local file over
 * FTP, then write a row through _dbOrthoChart with command "IU"; "ID" deletes by Seq. A Gubun of
 * "D" selects the diagnosis controls and any other value selects the cephalometric ones. Anamnesis
 * uses OrthoExamID == -1 to mean "not yet stored", so the first save inserts and later saves
 * update. Grid drawing branches on the Interim column: normal rows get striping, date-group lines,
 * teeth and text colors, while interim rows get a red label band.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using iProCloud.Model;
using iProCloud.Util;
using iProCloud.DBService;
using iProCloud.TXPopUp;
using welroRen;
using welroRen.Class;
using welroRen.Control;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;

namespace iProCloud.TX
{
    public partial class CreateOrthoChart : DevExpress.XtraEditors.XtraForm
    {
        #region 저장
        /// <summary>
        /// 저장
        /// </summary>
        /// <param name="Gubun">D: 진단, C: 두부계측</param>
        private bool mfnSave(string Gubun, string mFileInfo, string Seq, string ImageDate)
        {
            // Only the upload branch can set this to true; the re-link branch returns false even
            // when its update succeeds.
            bool result = false;
            try
            {
                // With no local file chosen, the existing ImageID is read from the focused row of
                // the grid picked by Gubun and saved again with the new date and Seq. Any
                // exception, such as one from reading a missing focused row, is caught below.
                if (string.IsNullOrEmpty(mFileInfo))
                {
                    List<MySql.Data.MySqlClient.MySqlParameter> CommandParameter = new List<MySql.Data.MySqlClient.MySqlParameter>()
                    {
                        new MySql.Data.MySqlClient.MySqlParameter("@iImageID", Gubun == "D" ? grdDiagnosisView.GetFocusedRowCellValue("ImageID").ToString() : grdCephalometricView.GetFocusedRowCellValue("ImageID").ToString()),
                        new MySql.Data.MySqlClient.MySqlParameter("@iImageDate", ImageDate.Replace("-","")),
                        new MySql.Data.MySqlClient.MySqlParameter("@iUserID", LoginInfo.UserID),
                        new MySql.Data.MySqlClient.MySqlParameter("@iSeq", Seq),
                    };

                    // This count is not checked, and the image list is not reloaded on this path.
                    int rowAffect_IU = _dbOrthoChart.ExecuteNonQuery(this.Name, "IU", CommandParameter);
                }
                else
                {
                    // Joins the calendar date from dteDiagnosis with the current clock time to the
                    // millisecond. dteDiagnosis is used for cephalometric saves as well.
                    DateTime dtLocal = new DateTime(dteDiagnosis.DateTime.Year, dteDiagnosis.DateTime.Month, dteDiagnosis.DateTime.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second, DateTime.Now.Millisecond);

                    string strImageName = FTP.getSaveFileName(dtLocal, this.PatientInfo.ChartID);
                    // The upload folder is the cephalometric base directory plus a subfolder that
                    // FTP.ReturnDirName derives from the generated name.
                    string saveDir = VariableMgr.Ftp.ftpVCephDir + FTP.ReturnDirName(strImageName);
                    // FileInfo.Extension includes the leading dot, so the server file keeps the
                    // local file's type after the generated name.
                    string fileExt = new FileInfo(mFileInfo).Extension;


                    // The database row is written only after the upload reports success. A failed
                    // upload returns false and shows no message here.
                    if (FTP.UpLoad(mFileInfo, strImageName + fileExt, saveDir))
                    {
                        List<MySql.Data.MySqlClient.MySqlParameter> CommandParameter = new List<MySql.Data.MySqlClient.MySqlParameter>()
                        {
                            new MySql.Data.MySqlClient.MySqlParameter("@iImageID", strImageName),
                            new MySql.Data.MySqlClient.MySqlParameter("@iImageDate", ImageDate.Replace("-","")),
                            new MySql.Data.MySqlClient.MySqlParameter("@iUserID", LoginInfo.UserID),
                            new MySql.Data.MySqlClient.MySqlParameter("@iSeq", Seq),
                        };

                        // The new ImageID is the generated name without its extension.
                        int rowAffect_IU = _dbOrthoChart.ExecuteNonQuery(this.Name, "IU", CommandParameter);

                        if (rowAffect_IU > 0)
                        {
                            result = true;
                            // Reloads the list of the same kind so the new record appears in its
                            // grid.
                            getImageList(Gubun);
                        }
                    }
                }
            }
            catch (Exception err)
            {
                // Exceptions from either branch are reported to the user, and false is returned.
                iProMessageBox.Show(err.Message, welroRen.VariableMgr.Message.MESSAGE_ERRSVAE);
            }

            return result;
        }

        /// <summary>
        /// Deletes by Seq with command "ID". The grid is not reloaded; instead its focused row is
        /// removed locally, and only when the database reports an affected row. The caller must
        /// pass the Seq of that focused row.
        /// </summary>
        private void ImageDelete(string gubun, string seq)
        {
            List<MySql.Data.MySqlClient.MySqlParameter> CommandParameter = new List<MySql.Data.MySqlClient.MySqlParameter>()
            {
                new MySql.Data.MySqlClient.MySqlParameter("@iSeq", seq),
            };

            int rowAffect_ID = _dbOrthoChart.ExecuteNonQuery(this.Name, "ID", CommandParameter);

            if (rowAffect_ID > 0)
            {
                if (gubun == "D")
                    grdDiagnosisView.DeleteRow(grdDiagnosisView.FocusedRowHandle);
                else
                    grdCephalometricView.DeleteRow(grdCephalometricView.FocusedRowHandle);
            }
        }

        /// <summary>
        /// Reads the image from disk and then deletes the source file, so the path cannot be used
        /// again after this call.
        /// </summary>
        private Image getImage(string fileName)
        {
            Image imgResult = null;

            using (FileStream fileStream = new FileStream(fileName, FileMode.Open))
            {
                imgResult = Image.FromStream(fileStream);
            }

            File.Delete(fileName);



            return imgResult;
        }

        /// <summary>
        /// Scales the chosen picture box size to the primary screen minus a 100-pixel margin. A box
        /// taller than the usable height scales by height; otherwise it scales by width.
        /// </summary>
        private void showPopUpImage(string gubun)
        {
            int hh = Screen.PrimaryScreen.Bounds.Height - 100;
            int ww = Screen.PrimaryScreen.Bounds.Width - 100;

            Size ImageSize;
            double page = 0d;

            if (gubun == "D")
            {
                // Both operands are int, so the ratio is whole before it is stored in page. For
                // example, a 400-wide box with a usable width of 1380 gives 1380 / 400 = 3.
                if (picBox_Diagnosis.Height > hh)
                    page = hh / picBox_Diagnosis.Height;
                else
                    page = ww / picBox_Diagnosis.Width;

                ImageSize = new Size((int)(picBox_Diagnosis.Width * page), (int)(picBox_Diagnosis.Height * page));
            }
            else
            {
                if (picBox_Cephalometric.Height > hh)
                    page = hh / picBox_Cephalometric.Height;
                else
                    page = ww / picBox_Cephalometric.Width;

                ImageSize = new Size((int)(picBox_Cephalometric.Width * page), (int)(picBox_Cephalometric.Height * page));
            }



            // The popup is sized exactly to the scaled image. AutoScroll lets the user scroll if
            // the content outgrows the form.
            Form PopupForm = new Form();

            PictureBox PB = new PictureBox();
            // The popup shows the same Image object that the source picture box holds.
            PB.Image = gubun == "D" ? picBox_Diagnosis.Image : picBox_Cephalometric.Image;
            PB.Location = new Point(0, 0);
            PB.Size = ImageSize;
            PB.SizeMode = PictureBoxSizeMode.StretchImage;

            PopupForm.Size = ImageSize;
            PopupForm.AutoScroll = true;


            // Both image kinds share these Diagnosis-named handlers.
            PB.MouseDoubleClick += new MouseEventHandler(PopupForm_Diagnosis_MouseDoubleClick);
            PopupForm.FormClosing += new FormClosingEventHandler(PopupForm_Diagnosis_FormClosing);

            PopupForm.Controls.Add(PB);
            PopupForm.SetDesktopLocation(0, 0);
            // The popup is modal, so this method returns only after it closes.
            PopupForm.ShowDialog();
        }

        #endregion

        #region Cephalometric
        /// <summary>
        /// Switches cephalometric into insert mode, sets the button caption to save, resets the
        /// date to now and opens the file dialog for kind "C".
        /// </summary>
        private void btnInsertOpen_Cephalometric_Click(object sender, EventArgs e)
        {
            doInsert_Cephalometric = true;
            btnSave_Cephalometric.Text = "저장";
            dteCephalo.DateTime = DateTime.Now;
            OpenFileDialog("C");
        }

        private void btnSave_Cephalometric_Click(object sender, EventArgs e)
        {
            // Nothing is saved unless the patient check passes.
            if (!mfnPatiehtCheck())
                return;

            try
            {
                // With no image loaded the click does nothing. The "no file" message appears only
                // if reading Image throws.
                if (picBox_Cephalometric.Image == null)
                    return;
            }
            catch
            {
                iProMessageBox.Show("파일이 없습니다.");
                return;
            }



            bool result = true;
            string strDate = "";
            // ToShortDateString follows the current culture. The later dash removal strips only
            // dashes, so any other separator is kept.
            strDate = dteCephalo.DateTime.ToShortDateString();

            // Insert mode passes the picture box Tag as the file path. It then leaves insert mode
            // and sets the caption to edit, whatever the result.
            if (doInsert_Cephalometric)
            {
                result = mfnSave("C", picBox_Cephalometric.Tag.ToString(), strDate);
                doInsert_Cephalometric = false;
                btnSave_Cephalometric.Text = "수정";
            }
            else
            {
                // Edit mode uses the focused row's Seq. A null Tag becomes an empty string, which
                // makes mfnSave re-link the existing image instead of uploading.
                result = mfnSave("C", picBox_Cephalometric.Tag == null ? "" : picBox_Cephalometric.Tag.ToString(), grdCephalometricView.GetFocusedRowCellValue("Seq").ToString(), strDate.Replace("-", ""));
            }

            // Clears the file path so the next save uploads nothing unless a new file is chosen.
            picBox_Cephalometric.Tag = null;
        }


        private void btnDelete_Cephalometric_Click(object sender, EventArgs e)
        {

            // A negative handle means no data row is focused, so nothing is deleted.
            if (grdCephalometricView.FocusedRowHandle < 0)
                return;

            ImageDelete("C", grdCephalometricView.GetFocusedRowCellValue("Seq").ToString());
        }

        private void btnView_Cephalometric_Click(object sender, EventArgs e)
        {
            if (picBox_Cephalometric.Image == null)
            {
                return;
            }


        }

        private void picBox_Cephalometric_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only a left-button double-click opens the enlarged view, and only after an image is
            // loaded.
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                if (picBox_Cephalometric.Image == null)
                {
                    iProMessageBox.Show("이미지를 로드하세요.");
                    return;
                }
                showPopUpImage("C");
            }
        }
        #endregion

        #region Anamnalsis
        /// <summary>
        /// Saves the anamnesis text boxes, today's date without dashes and the tablet drawing data
        /// from getDrawData(false) as one exam record.
        /// </summary>
        private void btnSaveAT_Save_Click(object sender, EventArgs e)
        {
            List<MySql.Data.MySqlClient.MySqlParameter> CommandParameter = new List<MySql.Data.MySqlClient.MySqlParameter>();
            CommandParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iOrthoExamID", OrthoExamID));
            CommandParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iPatientID", PatientInfo.ID));
            CommandParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTreatDate", DateTime.Now.ToShortDateString().Replace("-", "")));
            CommandParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDoctorID", TreatDoctor));
            CommandParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iUserID", LoginInfo.UserID));
            CommandParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iProblem", txtEdit_Problem.Text));
            CommandParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iEquipment", txtEdit_Equipment.Text));
            CommandParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iRemark", txtEdit_Remark.Text));
            CommandParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTreatment", txtEdit_Treatment.Text));
            CommandParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iCC", txtEdit_CC.Text));
            CommandParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iMIAAnno", tablet3.getDrawData(false)));

            // -1 marks an exam with no stored record. The insert returns the new ID, which is kept
            // so later clicks take the update path.
            if (OrthoExamID == -1)
                OrthoExamID = _dbOrthoChart.ExecuteInsertReturnID(this.Name, "MI", CommandParameter);
            else
                _dbOrthoChart.ExecuteNonQuery(this.Name, "MU", CommandParameter);

            // On the update path this checks only the existing ID, not the rows affected, so the
            // message shows after every update.
            if(OrthoExamID > 0)
                iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_INSERT);
        }

        /// <summary>
        /// Maps a one-letter field code to the note category label that SelectTXNote receives. An
        /// unknown code leaves the label empty.
        /// </summary>
        private void callNoteList(string gubun)
        {
            string partValue = "";
            if (gubun == "C")
                partValue = "CC";
            else if (gubun == "P")
                partValue = "중요문제점";
            else if (gubun == "R")
                partValue = "기타";
            else if (gubun == "T")
                partValue = "치료술식";
            else if (gubun == "E")
                partValue = "장치";


            // The picker opens at the bottom-right corner of the matching text box. For "E" it
            // opens 700 pixels left of the equipment box's left edge, with the vertical offset
            // taken from txtEdit_CC's client bottom. An unknown code leaves its location unset.
            using (SelectTXNote noteForm = new SelectTXNote("0092", partValue, "Default", gubun))
            {
                noteForm.StartPosition = FormStartPosition.Manual;

                if (gubun == "C")
                    noteForm.Location = txtEdit_CC.PointToScreen(new System.Drawing.Point(txtEdit_CC.ClientRectangle.Right, txtEdit_CC.ClientRectangle.Bottom));
                else if (gubun == "P")
                    noteForm.Location = txtEdit_Problem.PointToScreen(new System.Drawing.Point(txtEdit_Problem.ClientRectangle.Right, txtEdit_Problem.ClientRectangle.Bottom));
                else if (gubun == "R")
                    noteForm.Location = txtEdit_Remark.PointToScreen(new System.Drawing.Point(txtEdit_Remark.ClientRectangle.Right, txtEdit_Remark.ClientRectangle.Bottom));
                else if (gubun == "T")
                    noteForm.Location = txtEdit_Treatment.PointToScreen(new System.Drawing.Point(txtEdit_Treatment.ClientRectangle.Right, txtEdit_Treatment.ClientRectangle.Bottom));
                else if (gubun == "E")
                    noteForm.Location = txtEdit_Equipment.PointToScreen(new System.Drawing.Point(txtEdit_Equipment.ClientRectangle.Left - 700, txtEdit_CC.ClientRectangle.Bottom));

                // Chosen notes come back through this event while the modal picker is open. The
                // handler routes each note by the code it receives.
                noteForm.DTNoteRowClicked += new SelectTXNote.NoteRowClickEventHandler(Note_DTNoteRowClicked);
                noteForm.ShowDialog();
            }
        }

        /// <summary>
        /// Appends the note to the text box for the code, on a new line. A blank or whitespace-only
        /// box is replaced instead. A null or unknown code is ignored.
        /// </summary>
        private void Note_DTNoteRowClicked(string note, string gubun = null)
        {
            if (gubun != null)
            {
                if (gubun == "C")
                {
                    if(string.IsNullOrWhiteSpace(txtEdit_CC.Text))
                        txtEdit_CC.Text = note;
                    else
                        txtEdit_CC.Text = txtEdit_CC.Text + System.Environment.NewLine + note;
                }
                else if (gubun == "P")
                {
                    if(string.IsNullOrWhiteSpace(txtEdit_Problem.Text))
                        txtEdit_Problem.Text = note;
                    else
                        txtEdit_Problem.Text = txtEdit_Problem.Text + System.Environment.NewLine + note;
                }
                else if (gubun == "R")
                {
                    if(string.IsNullOrWhiteSpace(txtEdit_Remark.Text))
                        txtEdit_Remark.Text = note;
                    else
                        txtEdit_Remark.Text = txtEdit_Remark.Text + System.Environment.NewLine + note;
                }
                else if (gubun == "T")
                {
                    if(string.IsNullOrWhiteSpace(txtEdit_Treatment.Text))
                        txtEdit_Treatment.Text = note;
                    else
                        txtEdit_Treatment.Text = txtEdit_Treatment.Text + System.Environment.NewLine + note;
                }
                else if (gubun == "E")
                {
                    if(string.IsNullOrWhiteSpace(txtEdit_Equipment.Text))
                        txtEdit_Equipment.Text = note;
                    else
                        txtEdit_Equipment.Text = txtEdit_Equipment.Text + System.Environment.NewLine + note;
                }
            }
        }

        private void btnHelp_Equipment_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void txtEdit_CC_MouseUp(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// The note picker opens on every mouse-up inside these text boxes.
        /// </summary>
        private void txtEdit_Problem_MouseUp(object sender, MouseEventArgs e)
        {
                callNoteList("P");
        }

        private void txtEdit_Remark_MouseUp(object sender, MouseEventArgs e)
        {
                callNoteList("R");
        }

        private void txtEdit_Treatment_MouseUp(object sender, MouseEventArgs e)
        {
                callNoteList("T");
        }

        private void txtEdit_Equipment_MouseUp(object sender, MouseEventArgs e)
        {
                callNoteList("E");
        }
        #endregion

        #region 치료내역
        /// <summary>
        /// Needs insert permission. It opens CreateOrtho for this patient with the selected doctor
        /// and nurses, treatment kind "3000" and today's date without dashes.
        /// </summary>
        private void BtnOrtho_Click(object sender, EventArgs e)
        {
            if (!VariableMgr.TxAuthor.Insert)
            {
                iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류");
                return;
            }

            using (CreateOrtho createOrtho = new CreateOrtho())
            {
                createOrtho.PatientInfo = this.PatientInfo;
                createOrtho.TreatDoctor = cboDoctor.SearchCode;
                createOrtho.NurseID = ucNurseCombo1.DTSelectCodes;
                createOrtho.TreatKind = "3000"; /* 치료종류: 교정치료종류와 일치함 */
                createOrtho.TreatDate = DateTime.Today.ToShortDateString().Replace("-", "");

                // Default settings apply only when some setting has code "3000", matches the
                // selected doctor and has DefaultSetUse "Y".
                if (TxSettingItems.Where(t => t.Code == "3000" && t.DoctorID == cboDoctor.SearchCode && t.DefaultSetUse == "Y").Count() > 0)
                    createOrtho.UseDefaultSetting = true;
                else
                    createOrtho.UseDefaultSetting = false;

                createOrtho.TxSettingItems = this.TxSettingItems;

                createOrtho.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                createOrtho.ShowDialog();

                // The treatment list reloads after the dialog closes, whether or not anything was
                // saved.
                getTreatment();
            }
        }
        #endregion

        #region 진료 Grid 관련
        /// <summary>
	    /// 진료 셀 그리기 (같은 날짜 행 구분선, 중간평가 행)
	    /// </summary>
	    private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Rows whose trimmed Interim value is not "Y" are drawn as normal rows; "Y" rows go to
            // the interim band branch below.
            if (((gridView1.GetRowCellValue(e.RowHandle, "Interim")).ToString().Trim()) != "Y")
            {
                #region zebra striping
                // Columns at odd visible positions, except the tooth column, get a translucent
                // blue fill. The rectangle is widened by a pixel on each side to cover the grid
                // lines.
                if (e.Column.VisibleIndex % 2 != 0 && !e.Column.Name.Equals("colSelectTooth"))
                {
                    e.Cache.FillRectangle(new SolidBrush(Color.FromArgb(70, 104, 184, 251)),
                        e.Bounds.X - 1,
                        e.Bounds.Y - 1,
                        e.Bounds.Width + 2,
                        e.Bounds.Height + 1);
                }
                #endregion

                // True when the next row's MDate has the same first 10 characters. Such rows get a
                // faint separator instead of a solid one, so same-date rows read as a group. The
                // last row has no next row and keeps the solid line.
                bool drawCombineLine = false;
                if (!(e.RowHandle == gridView1.RowCount - 1))
                {
                    drawCombineLine = (gridView1.GetRowCellValue(e.RowHandle, "MDate")).ToString().Trim().Substring(0, 10) == (gridView1.GetRowCellValue(e.RowHandle + 1, "MDate")).ToString().Trim().Substring(0, 10);
                }

                if (e.Column.Name.Equals("colSelectTooth"))
                {
                    e.Cache.FillRectangle(new SolidBrush(Color.FromArgb(247, 251, 255)), e.Bounds);
                    // The tooth column gets a light background and, when Tooth is non-empty, a
                    // teeth diagram drawn 32 pixels high.
                    if ((gridView1.GetRowCellValue(e.RowHandle, "Tooth")).ToString() != "")
                    {
                        welroRen.Class.DrawTeeth.CellDrawTeeth(e.Cache, (gridView1.GetRowCellValue(e.RowHandle, "Tooth")).ToString(), e.Bounds.Left, e.Bounds.Top, e.Bounds.Width, 32);
                    }
                }
                else if (!e.Column.Name.Equals("colDate") && !e.Column.Name.Equals("colSelectTooth") && !e.Column.Name.Equals("Doctor") && !e.Column.Name.Equals("Nurse"))
                {
                    // Applies to every column except date, tooth, doctor and nurse.
                    e.Cache.DrawLine(new Pen(drawCombineLine ? Color.FromArgb(70, 104, 184, 251) : Color.FromArgb(104, 184, 251), 1),
                        new Point(e.Bounds.Left - 1, e.Bounds.Bottom),
                        new Point(e.Bounds.Right, e.Bounds.Bottom));
                    

                    // Null or DBNull cells return without coloring, keeping the line already
                    // drawn.
                    if ((gridView1.GetRowCellValue(e.RowHandle, e.Column.FieldName)) == null) return;
                    if ((gridView1.GetRowCellValue(e.RowHandle, e.Column.FieldName)) == DBNull.Value) return;

                    // Each chart field has a companion field named with an added "M", such as T1
                    // and T1M, which holds the TXChart object for that cell.
                    TXChart chartLocal = ((TXChart)gridView1.GetRowCellValue(e.RowHandle, e.Column.FieldName + "M"));

                    if (chartLocal == null) return;
                    // A locked entry shows a fixed locked-text message instead of its content.
                    if (chartLocal.Lock.Equals("Y"))
                        e.DisplayText = "잠김글 입니다.";
                    else
                    {
                        try
                        {
                            Color color = Color.Black;

                            // Important entries use the important color; others take their color
                            // from ListColor by KindNo. A failed lookup or cast falls back to
                            // black.
                            if (chartLocal.ImportantYN.Equals("Y"))
                            {
                                color = TxSetting.ImportantColor;
                            }
                            else
                            {
                                color = (Color)TxSetting.ListColor[chartLocal.KindNo];
                            }

                            // White ("ffffffff") is swapped for black so the text stays readable
                            // on the light cell.
                            e.Appearance.ForeColor = (color.Name.Equals("ffffffff")) ? Color.Black : color;
                        }
                        catch
                        {
                            e.Appearance.ForeColor = Color.Black;
                        }
                    }
                }
                else if (e.Column.Name.Equals("colDate"))
                {
                    // When Next is non-empty, the date cell shows MDate with Next appended
                    // directly after it, without a separator.
                    if (!(gridView1.GetRowCellValue(e.RowHandle, "Next")).ToString().Equals(""))
                    {
                        e.DisplayText = string.Format("{0}{1}",
                            (gridView1.GetRowCellValue(e.RowHandle, "MDate")).ToString(),
                                (gridView1.GetRowCellValue(e.RowHandle, "Next")).ToString());
                    }
                }

                // This bottom line is drawn for every column of a normal row, including date,
                // doctor and nurse.
                e.Cache.DrawLine(new Pen(drawCombineLine ? Color.FromArgb(70, 104, 184, 251) : Color.FromArgb(104, 184, 251), 1),
                        new Point(e.Bounds.Left - 1, e.Bounds.Bottom),
                        new Point(e.Bounds.Right, e.Bounds.Bottom));


                // Leaves Handled false so the grid still paints the text, using the DisplayText
                // and ForeColor set above.
                e.Handled = false;
            }
            else
            {
                // Interim rows paint across the whole row from each cell except date and tooth.
                // Nothing is drawn when T1 is DBNull.
                if (!e.Column.Name.Equals("colDate") && !e.Column.Name.Equals("colSelectTooth"))
                {
                    if (gridView1.GetRowCellValue(e.RowHandle, "T1") == DBNull.Value)
                        return;

                    DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                    // The row's data bounds, plus the widths of the first two cells, place the
                    // label band. The second width gets 3 extra pixels.
                    Rectangle rect = (e.Cell as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo).RowInfo.DataBounds;

                    int cellInfoWidth1 = (e.Cell as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo).RowInfo.Cells[0].CellValueRect.Width;
                    int cellInfoWidth2 = (e.Cell as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo).RowInfo.Cells[1].CellValueRect.Width + 3;

                    #region 별도 셀
                    // Draws a red band holding the centered white interim label. T1M's MedicalName
                    // is then drawn left-aligned in the rest of the row, 5 pixels after the band.
                    string medicalName = "중간평가";
                    Rectangle medicalRect = new Rectangle(rect.X + cellInfoWidth1, rect.Y, cellInfoWidth2, rect.Height - 1);

                    TXChart chartLocal = ((TXChart)gridView1.GetRowCellValue(e.RowHandle, "T1M"));

                    StringFormat sfLocalMedical = new StringFormat(StringFormat.GenericDefault);
                    sfLocalMedical.Alignment = StringAlignment.Center;
                    sfLocalMedical.LineAlignment = StringAlignment.Center;

                    Rectangle medicalRectCloud = new Rectangle(rect.X + cellInfoWidth1 + cellInfoWidth2 + 5, rect.Y, rect.Width - (cellInfoWidth1 + cellInfoWidth2), rect.Height - 1);

                    StringFormat sfLocalMedicalCloud = new StringFormat(StringFormat.GenericDefault);
                    sfLocalMedicalCloud.Alignment = StringAlignment.Near;
                    sfLocalMedicalCloud.LineAlignment = StringAlignment.Center;

                    // Draws 1-pixel vertical lines at both edges of the label band.
                    e.Cache.FillRectangle(
                        new SolidBrush(Color.FromArgb(70, 104, 184, 251)),
                        new Rectangle(rect.X + cellInfoWidth1 + cellInfoWidth2, rect.Y - 1, 1, rect.Height + 3));

                    e.Cache.FillRectangle(
                        new SolidBrush(Color.FromArgb(70, 104, 184, 251)),
                        new Rectangle(rect.X + cellInfoWidth1 + 1, rect.Y - 1, 1, rect.Height + 3));

                    e.Cache.FillRectangle(
                        new SolidBrush(Color.Red),
                        new Rectangle(rect.X + cellInfoWidth1 + 2, rect.Y, cellInfoWidth2 - 2, rect.Height - 1));

                    e.Cache.DrawString(medicalName,
                        e.Appearance.Font,
                        new SolidBrush(Color.White),
                        medicalRect,
                        sfLocalMedical);

                    e.Cache.DrawString(chartLocal.MedicalName.ToString(),
                        e.Appearance.Font,
                        view.PaintAppearance.Row.GetForeBrush(e.Cache),
                        medicalRectCloud,
                        sfLocalMedicalCloud);
                    #endregion

                    DataTable dt = (System.Data.DataTable)GrdChart.DataSource;
                    // If the next row has the same date, the bottom line starts after the first
                    // cell so the date column looks merged. Otherwise the line, like the last
                    // row's, spans the full row. The extra 10000 pixels carry it past the visible
                    // width.
                    if (gridView1.RowCount > 0 && !(e.RowHandle == gridView1.RowCount - 1))
                    {
                        if ((gridView1.GetRowCellValue(e.RowHandle, "MDate")).ToString().Substring(0, 10) == (gridView1.GetRowCellValue(e.RowHandle + 1, "MDate")).ToString().Substring(0, 10))
                        {
                            e.Cache.FillRectangle(new SolidBrush(Color.FromArgb(70, 104, 184, 251)),
                            new Rectangle(rect.X + cellInfoWidth1 + 1, rect.Y + rect.Height - 1, rect.Width + 10000, 1));
                        }
                        else
                        {
                            e.Cache.FillRectangle(new SolidBrush(Color.FromArgb(70, 104, 184, 251)),
                            new Rectangle(rect.X, rect.Y + rect.Height - 1, rect.Width + 10000, 1));
                        }
                    }
                    else
                    {
                        e.Cache.FillRectangle(new SolidBrush(Color.FromArgb(70, 104, 184, 251)),
                        new Rectangle(rect.X, rect.Y + rect.Height - 1, rect.Width + 10000, 1));
                    }

                    // Setting Handled to true stops the grid's default drawing. Each qualifying
                    // cell repaints the whole band.
                    e.Handled = true;
                }
            }

            // Runs for both kinds of row: a date cell whose AppDate is "0" gets dark blue text.
            if (e.Column.Name.Equals("colDate"))
            {
                if ((gridView1.GetRowCellValue(e.RowHandle, "AppDate")).ToString().Equals("0"))
                {
                    e.Appearance.ForeColor = Color.FromArgb(71, 83, 149);
                }
            }
        }
        #endregion
    }
}
