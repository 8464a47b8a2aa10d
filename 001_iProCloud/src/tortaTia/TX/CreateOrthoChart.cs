/*
 * Builds and fills several tabs of the ortho chart form. One tab is a 16-row teeth grid parsed
 * from the "QA" query for the current OrthoExamID; others are the diagnosis ("D") and
 * cephalometric ("C") picture tabs, plus a tab with a drawing tablet and doctor, nurse, treatment
 * and caution data. On the diagnosis tab a picked file is loaded into picBox_Diagnosis and its
 * path is kept in the box's Tag. Saving then passes that path to mfnSave as an insert or as an
 * update of the focused grid row, and the preview reads the same path again. State shared across
 * handlers is OrthoExamID, TreatDoctor, doInsert_Diagnosis and the picture boxes' Tag values, so a
 * file must be picked before saving or printing.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraReports.UI;
using iProCloud.DBService;
using iProCloud.iProControl;
using iProCloud.iProControl.TabletControl;
using velbeVex;
using welroRen;
using welroRen.Control;
using welroRen.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using MySql.Data.MySqlClient;
using XtraPrinting = DevExpress.XtraPrinting;
using DevExpress.XtraPivotGrid;
using DataTable = System.Data.DataTable;
using Font = System.Drawing.Font;
using Point = System.Drawing.Point;
using System.Data.SqlClient;
using ICSharpCode.SharpZipLib.Zip;

using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList;
using RestSharp;

#pragma warning disable CS0168

namespace iProCloud.TX
{
    public partial class CreateOrthoChart : DevExpress.XtraEditors.XtraForm
    {
        #region OrthoChart
        /// <summary>
        /// Fills the teeth grid for the current exam: each row gets a note, a tooth value and, for
        /// some rows, a second value on each side, plus the tooth label in TeethNo. Columns 0 to 6
        /// are used by index below, in the order they are added here.
        /// </summary>
        private void InitializeTabMenu_3()
        {
            // The table is built only on the first call; later calls reuse it and write into its
            // existing rows.
            if (dTable_TeethModel == null)
            {
                dTable_TeethModel = new DataTable();

                dTable_TeethModel.Columns.Add("NoteLeft", typeof(String));
                dTable_TeethModel.Columns.Add("TeethLeft", typeof(Object));
                dTable_TeethModel.Columns.Add("TeethLeftC", typeof(Object));
                dTable_TeethModel.Columns.Add("TeethNo", typeof(String));
                dTable_TeethModel.Columns.Add("TeethRightC", typeof(Object));
                dTable_TeethModel.Columns.Add("TeethRight", typeof(Object));
                dTable_TeethModel.Columns.Add("NoteRight", typeof(String));
            }

            DataTable DtQA;
            
            // With OrthoExamID at -1 no query runs, and the empty DtQA sends control to the blank
            // branch below.
            if (OrthoExamID == -1)
            {
                DtQA = new DataTable();
            }
            else
            {
                List<MySqlParameter> lstSqlParam = new List<MySqlParameter>();
                lstSqlParam.Add(new MySqlParameter("@iOrthoExamID", OrthoExamID));

                // The exam ID is the only parameter; the form name and "QA" are passed to
                // _dbOrthoChart to pick the query, and only the first returned row is read.
                DtQA = _dbOrthoChart.ExecuteData(this.Name, "QA", lstSqlParam);
            }

            if (DtQA.Rows.Count > 0)
            {
                #region MakeTeething

                // Each ToothN field must hold at least 8 items separated by '|', and each item at
                // least 3 parts separated by '$', or the indexing below throws
                // IndexOutOfRangeException. Part 0 is the tooth value, part 1 the second value,
                // and part 2 the note.
                string[] top1Array = DtQA.Rows[0]["Tooth1"].ToString().Split('|');
                string[] top2Array = DtQA.Rows[0]["Tooth2"].ToString().Split('|');
                string[] top3Array = DtQA.Rows[0]["Tooth3"].ToString().Split('|');
                string[] top4Array = DtQA.Rows[0]["Tooth4"].ToString().Split('|');

                // Rows 0 to 7 read Tooth1 for the left side and Tooth2 for the right, with item
                // indexes running backwards (row 0 takes item 7, row 7 takes item 0). For example,
                // if item 7 of Tooth1 is "x$y$z", row 0 gets NoteLeft "z" and TeethLeft "x".
                dTable_TeethModel.Rows[0][0] = top1Array[7].Split('$')[2];
                dTable_TeethModel.Rows[0][1] = top1Array[7].Split('$')[0];
                dTable_TeethModel.Rows[0][5] = top2Array[7].Split('$')[0];
                dTable_TeethModel.Rows[0][6] = top2Array[7].Split('$')[2];

                dTable_TeethModel.Rows[1][0] = top1Array[6].Split('$')[2];
                dTable_TeethModel.Rows[1][1] = top1Array[6].Split('$')[0];
                dTable_TeethModel.Rows[1][5] = top2Array[6].Split('$')[0];
                dTable_TeethModel.Rows[1][6] = top2Array[6].Split('$')[2];

                dTable_TeethModel.Rows[2][0] = top1Array[5].Split('$')[2];
                dTable_TeethModel.Rows[2][1] = top1Array[5].Split('$')[0];
                dTable_TeethModel.Rows[2][5] = top2Array[5].Split('$')[0];
                dTable_TeethModel.Rows[2][6] = top2Array[5].Split('$')[2];

                dTable_TeethModel.Rows[3][0] = top1Array[4].Split('$')[2];
                dTable_TeethModel.Rows[3][1] = top1Array[4].Split('$')[0];
                dTable_TeethModel.Rows[3][5] = top2Array[4].Split('$')[0];
                dTable_TeethModel.Rows[3][6] = top2Array[4].Split('$')[2];
                // The second value crosses sides: part 1 of Tooth1 goes to TeethRightC (column 4)
                // and part 1 of Tooth2 to TeethLeftC (column 2). Only rows 3 to 12 get these
                // columns.
                dTable_TeethModel.Rows[3][4] = top1Array[4].Split('$')[1];
                dTable_TeethModel.Rows[3][2] = top2Array[4].Split('$')[1];

                dTable_TeethModel.Rows[4][0] = top1Array[3].Split('$')[2];
                dTable_TeethModel.Rows[4][1] = top1Array[3].Split('$')[0];
                dTable_TeethModel.Rows[4][5] = top2Array[3].Split('$')[0];
                dTable_TeethModel.Rows[4][6] = top2Array[3].Split('$')[2];
                dTable_TeethModel.Rows[4][4] = top1Array[3].Split('$')[1];
                dTable_TeethModel.Rows[4][2] = top2Array[3].Split('$')[1];

                dTable_TeethModel.Rows[5][0] = top1Array[2].Split('$')[2];
                dTable_TeethModel.Rows[5][1] = top1Array[2].Split('$')[0];
                dTable_TeethModel.Rows[5][5] = top2Array[2].Split('$')[0];
                dTable_TeethModel.Rows[5][6] = top2Array[2].Split('$')[2];
                dTable_TeethModel.Rows[5][4] = top1Array[2].Split('$')[1];
                dTable_TeethModel.Rows[5][2] = top2Array[2].Split('$')[1];

                dTable_TeethModel.Rows[6][0] = top1Array[1].Split('$')[2];
                dTable_TeethModel.Rows[6][1] = top1Array[1].Split('$')[0];
                dTable_TeethModel.Rows[6][5] = top2Array[1].Split('$')[0];
                dTable_TeethModel.Rows[6][6] = top2Array[1].Split('$')[2];
                dTable_TeethModel.Rows[6][4] = top1Array[1].Split('$')[1];
                dTable_TeethModel.Rows[6][2] = top2Array[1].Split('$')[1];

                dTable_TeethModel.Rows[7][0] = top1Array[0].Split('$')[2];
                dTable_TeethModel.Rows[7][1] = top1Array[0].Split('$')[0];
                dTable_TeethModel.Rows[7][5] = top2Array[0].Split('$')[0];
                dTable_TeethModel.Rows[7][6] = top2Array[0].Split('$')[2];
                dTable_TeethModel.Rows[7][4] = top1Array[0].Split('$')[1];
                dTable_TeethModel.Rows[7][2] = top2Array[0].Split('$')[1];

                // Rows 8 to 15 switch sources: Tooth4 feeds the left columns and Tooth3 the right,
                // and item indexes now run forwards (row 8 takes item 0, row 15 takes item 7).
                dTable_TeethModel.Rows[8][0] = top4Array[0].Split('$')[2];
                dTable_TeethModel.Rows[8][1] = top4Array[0].Split('$')[0];
                dTable_TeethModel.Rows[8][5] = top3Array[0].Split('$')[0];
                dTable_TeethModel.Rows[8][6] = top3Array[0].Split('$')[2];
                dTable_TeethModel.Rows[8][4] = top4Array[0].Split('$')[1];
                dTable_TeethModel.Rows[8][2] = top3Array[0].Split('$')[1];

                dTable_TeethModel.Rows[9][0] = top4Array[1].Split('$')[2];
                dTable_TeethModel.Rows[9][1] = top4Array[1].Split('$')[0];
                dTable_TeethModel.Rows[9][5] = top3Array[1].Split('$')[0];
                dTable_TeethModel.Rows[9][6] = top3Array[1].Split('$')[2];
                dTable_TeethModel.Rows[9][4] = top4Array[1].Split('$')[1];
                dTable_TeethModel.Rows[9][2] = top3Array[1].Split('$')[1];

                dTable_TeethModel.Rows[10][0] = top4Array[2].Split('$')[2];
                dTable_TeethModel.Rows[10][1] = top4Array[2].Split('$')[0];
                dTable_TeethModel.Rows[10][5] = top3Array[2].Split('$')[0];
                dTable_TeethModel.Rows[10][6] = top3Array[2].Split('$')[2];
                dTable_TeethModel.Rows[10][4] = top4Array[2].Split('$')[1];
                dTable_TeethModel.Rows[10][2] = top3Array[2].Split('$')[1];

                dTable_TeethModel.Rows[11][0] = top4Array[3].Split('$')[2];
                dTable_TeethModel.Rows[11][1] = top4Array[3].Split('$')[0];
                dTable_TeethModel.Rows[11][5] = top3Array[3].Split('$')[0];
                dTable_TeethModel.Rows[11][6] = top3Array[3].Split('$')[2];
                dTable_TeethModel.Rows[11][4] = top4Array[3].Split('$')[1];
                dTable_TeethModel.Rows[11][2] = top3Array[3].Split('$')[1];

                dTable_TeethModel.Rows[12][0] = top4Array[4].Split('$')[2];
                dTable_TeethModel.Rows[12][1] = top4Array[4].Split('$')[0];
                dTable_TeethModel.Rows[12][5] = top3Array[4].Split('$')[0];
                dTable_TeethModel.Rows[12][6] = top3Array[4].Split('$')[2];
                dTable_TeethModel.Rows[12][4] = top4Array[4].Split('$')[1];
                dTable_TeethModel.Rows[12][2] = top3Array[4].Split('$')[1];

                dTable_TeethModel.Rows[13][0] = top4Array[5].Split('$')[2];
                dTable_TeethModel.Rows[13][1] = top4Array[5].Split('$')[0];
                dTable_TeethModel.Rows[13][5] = top3Array[5].Split('$')[0];
                dTable_TeethModel.Rows[13][6] = top3Array[5].Split('$')[2];

                dTable_TeethModel.Rows[14][0] = top4Array[6].Split('$')[2];
                dTable_TeethModel.Rows[14][1] = top4Array[6].Split('$')[0];
                dTable_TeethModel.Rows[14][5] = top3Array[6].Split('$')[0];
                dTable_TeethModel.Rows[14][6] = top3Array[6].Split('$')[2];

                dTable_TeethModel.Rows[15][0] = top4Array[7].Split('$')[2];
                dTable_TeethModel.Rows[15][1] = top4Array[7].Split('$')[0];
                dTable_TeethModel.Rows[15][5] = top3Array[7].Split('$')[0];
                dTable_TeethModel.Rows[15][6] = top3Array[7].Split('$')[2];

                #endregion

                // The remaining text fields are copied straight from the same first row, with any
                // DBNull shown as an empty string by ToString.
                txtBox_ArchUpper.Text = DtQA.Rows[0]["ArchUpper"].ToString();
                txtBox_ArchLower.Text = DtQA.Rows[0]["ArchLower"].ToString();
                txtBox_OverallExc.Text = DtQA.Rows[0]["OverallExc"].ToString();
                txtBox_Overall.Text = DtQA.Rows[0]["Overall"].ToString();
                txtBox_AnteriorExc.Text = DtQA.Rows[0]["AnteriorExc"].ToString();
                txtBox_Anterior.Text = DtQA.Rows[0]["Anterior"].ToString();
                mEdit_CalcBase.Text = DtQA.Rows[0]["CalcBase"].ToString();
                txtBox_IntercanineUpper.Text = DtQA.Rows[0]["IntercanineUpper"].ToString();
                txtBox_IntercanineLower.Text = DtQA.Rows[0]["IntercanineLower"].ToString();
                txtBox_IntemolarUpper.Text = DtQA.Rows[0]["IntemolarUpper"].ToString();
                txtBox_IntemolarLower.Text = DtQA.Rows[0]["IntemolarLower"].ToString();
            }
            else
            {
                // Appends 16 empty rows so the grid shows every tooth position even when no exam
                // data exists. The row count matches the 16 rows indexed below.
                for(int i = 0; i < 16; i++)
                {
                    DataRow row = dTable_TeethModel.NewRow();
                    dTable_TeethModel.Rows.Add(row);
                }

                // Clears every measurement field so values from a previously shown exam do not
                // carry over.
                txtBox_ArchUpper.Text = "";
                txtBox_ArchLower.Text = "";
                txtBox_OverallExc.Text = "";
                txtBox_Overall.Text = "";
                txtBox_AnteriorExc.Text = "";
                txtBox_Anterior.Text = "";
                mEdit_CalcBase.Text = "";
                txtBox_IntercanineUpper.Text = "";
                txtBox_IntercanineLower.Text = "";
                txtBox_IntemolarUpper.Text = "";
                txtBox_IntemolarLower.Text = "";
            }

            // Labels are set in both branches. They run 8 down to 1 for rows 0 to 7 and 1 up to 8
            // for rows 8 to 15, and the rows with two-part labels (3 to 12) are the same rows that
            // receive the TeethLeftC and TeethRightC values.
            dTable_TeethModel.Rows[0][3] = "8";
            dTable_TeethModel.Rows[1][3] = "7";
            dTable_TeethModel.Rows[2][3] = "6";
            dTable_TeethModel.Rows[3][3] = "5/E";
            dTable_TeethModel.Rows[4][3] = "4/D";
            dTable_TeethModel.Rows[5][3] = "3/C";
            dTable_TeethModel.Rows[6][3] = "2/B";
            dTable_TeethModel.Rows[7][3] = "1/A";
            dTable_TeethModel.Rows[8][3] = "1/A";
            dTable_TeethModel.Rows[9][3] = "2/B";
            dTable_TeethModel.Rows[10][3] = "3/C";
            dTable_TeethModel.Rows[11][3] = "4/D";
            dTable_TeethModel.Rows[12][3] = "5/E";
            dTable_TeethModel.Rows[13][3] = "6";
            dTable_TeethModel.Rows[14][3] = "7";
            dTable_TeethModel.Rows[15][3] = "8";

            // The grid is bound only after all rows and labels are in place.
            gridControl_Model.DataSource = dTable_TeethModel; 
        }
        #endregion

        /// <summary>
        /// Prepares the diagnosis tab by releasing the current picture, setting the sign-off doctor
        /// from TreatDoctor and the date to today, then requesting the "D" image list.
        /// </summary>
        private void InitializeTabMenu_4() // D.Diagnosis Picture
        {
            // Disposing frees the GDI+ image held by the previous load.
            if (picBox_Diagnosis.Image != null)
            {
                picBox_Diagnosis.Image.Dispose();
            }

            cboSignDoctor.DTSetComboCode(TreatDoctor);
            dteDiagnosis.DateTime = DateTime.Now;
            getImageList("D");
        }

        /// <summary>
        /// Same preparation as the diagnosis tab for the "C" picture box and list, without a doctor
        /// combo.
        /// </summary>
        private void InitializeTabMenu_6() // C.Cephalometric
        {
            if (picBox_Cephalometric.Image != null)
            {
                picBox_Cephalometric.Image.Dispose();
            }

            dteCephalo.DateTime = DateTime.Now;
            getImageList("C");
        }

        private void InitializeTabMenu_7() // A. Image
        {


            //뉴 페드 초기 설정
            tablet3.ShowEllipse = true;
            tablet3.tabletMode = true;
            // The background is set only when none exists, so reopening the tab keeps the current
            // one.
            if (tablet3.BackgroundImage == null) tablet3.setBackgroudBitmapResize(new Bitmap(iProCloud.Properties.Resources.backImage));

            // An exam ID is looked up only while none is known, which also affects the later QA
            // query in InitializeTabMenu_3.
            if (OrthoExamID == -1) getOrthoExamID();

            // The nurse list is rebound for the currently searched doctor only when the doctor
            // combo's Binding flag is false.
            if(cboDoctor.Binding == false)
            {
                ucNurseCombo1.DoctorID = cboDoctor.SearchCode;
                ucNurseCombo1.DTComboBind();
            }
            
            GrdChart.DataSource = getEvtaTraTable();
            getTreatment();
            getCaution();
        }

        /// <summary>
        /// Keeps TreatDoctor in step with the selected doctor, so the diagnosis tab's sign-off
        /// combo uses it, and reloads the nurse list for that doctor.
        /// </summary>
        private void CboDoctor_DTComboSelectedValue(object sender, iProCloud.iProControl.ucDoctorCombo.ComboBoxEventArgs e)
        {
            TreatDoctor = cboDoctor.SearchCode;
            ucNurseCombo1.DoctorID = TreatDoctor;
            ucNurseCombo1.DTComboBind();
        }

        #region 이미지 열기
        /// <summary>
        /// Lets the user pick an image and loads it into the "D" picture box, or into the
        /// cephalometric box for any other code. The full file path is stored in the box's Tag for
        /// the later save and print.
        /// </summary>
        private void OpenFileDialog(string gubun)
        {
            // Fully qualified because inside this method the simple name OpenFileDialog refers to
            // the method itself.
            System.Windows.Forms.OpenFileDialog fs = new System.Windows.Forms.OpenFileDialog();
            fs.InitialDirectory = fileLastPath_Diagnosis;
            fs.Filter = "Images  (*.BMP;*.JPG;*.GIF;*.PNG;*.AI)|*.BMP;*.JPG;*.GIF;*.PNG;*.AI|All files  (*.*)|*.*";
            if (fs.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The image is read from a stream that the using block closes right after the
                // load; cancelling the dialog skips all of this.
                using (System.IO.FileStream file = new System.IO.FileStream(fs.FileName, System.IO.FileMode.Open))
                {
                    if (gubun == "D")
                    {
                        picBox_Diagnosis.Image = Image.FromStream(file);
                        // The folder is remembered so the next dialog can start there.
                        fileLastPath_Diagnosis = new System.IO.FileInfo(fs.FileName).DirectoryName;
                        picBox_Diagnosis.Tag = fs.FileName;
                    }
                    else
                    {
                        picBox_Cephalometric.Image = Image.FromStream(file);
                        fileLastPath_Cephalometric = new System.IO.FileInfo(fs.FileName).DirectoryName;
                        picBox_Cephalometric.Tag = fs.FileName;
                    }
                }
            }
            // Disposed after the dialog whether or not a file was chosen.
            fs.Dispose();
            fs = null;
        }
        #endregion

        #region D

        #region 클릭 이벤트
        private void btnInsertOpen_Diagnosis_Click(object sender, EventArgs e)
        {
            // Clearing the flag means the next save goes through the update branch, which uses the
            // focused grid row's Seq and ImageDate.
            doInsert_Diagnosis = false;

            OpenFileDialog("D");
        }

        private void btnSave_Diagnosis_Click(object sender, EventArgs e)
        {
            // Nothing is saved unless mfnPatiehtCheck passes.
            if (!mfnPatiehtCheck()) return;

            try
            {
                // A null Tag means no file has been picked since the last save, because the save
                // clears Tag at the end; in that case it returns without a message.
                if (picBox_Diagnosis.Image == null || picBox_Diagnosis.Tag == null)
                    return;
            }
            catch
            {
                iProMessageBox.Show("파일이 없습니다.");
                return;
            }

            bool SaveOK = true;
            // In the insert branch this short date string is passed as the third mfnSave argument.
            string iSeq = this.dteDiagnosis.DateTime.ToShortDateString();
            if (doInsert_Diagnosis)
            {
                // After an insert the form switches to update mode and the button label changes to
                // "수정" to match.
                SaveOK = mfnSave("D", picBox_Diagnosis.Tag.ToString(), iSeq);
                doInsert_Diagnosis = false;
                btnSave_Diagnosis.Text = "수정";
            }
            else
            {
                // Update path: the focused row's Seq and ImageDate identify which stored image
                // mfnSave replaces.
                SaveOK = mfnSave("D", picBox_Diagnosis.Tag == null ? "" : picBox_Diagnosis.Tag.ToString(),
                    grdDiagnosisView.GetFocusedRowCellValue("Seq").ToString(), grdDiagnosisView.GetFocusedRowCellValue("ImageDate").ToString());
            }

            // Clearing Tag forces a new file pick before the next save.
            picBox_Diagnosis.Tag = null;
        }

        private void btnDelete_Diagnosis_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, so nothing is deleted.
            if (grdDiagnosisView.FocusedRowHandle < 0) return;
            ImageDelete("D", grdDiagnosisView.GetFocusedRowCellValue("Seq").ToString());
        }

        /// <summary>
        /// Previews the diagnosis image on a portrait A4 page with 30-unit margins. Printing only
        /// checks that an image is shown, but the drawing handler reopens the file from Tag.
        /// </summary>
        private void btnPrint_Diagnosis_Click(object sender, EventArgs e)
        {
            if (picBox_Diagnosis.Image == null)
            {
                return;
            }
            else
            {
                // The header link supplies the page break and the image; the second link is added
                // with no component assigned.
                CompositeLink compositeLink = new CompositeLink(new DevExpress.XtraPrinting.PrintingSystem());

                PrintableComponentLink pcLink = new PrintableComponentLink();
                XtraPrinting.Link LnkHeader = new XtraPrinting.Link();
                // Both handlers are attached before the link is added, so they run when the
                // preview builds the document.
                LnkHeader.CreateDetailHeaderArea += LnkHeader_CreateDetailHeaderArea_D;
                LnkHeader.CreateDetailArea += LnkHeader_CreateDetailArea_D;

                compositeLink.Margins.Left = 30;
                compositeLink.Margins.Right = 30;
                compositeLink.Margins.Top = 30;
                compositeLink.Margins.Bottom = 30;
                compositeLink.Landscape = false;
                compositeLink.PaperKind = System.Drawing.Printing.PaperKind.A4;
                compositeLink.Links.Add(LnkHeader);
                compositeLink.Links.Add(pcLink);

                compositeLink.ShowPreviewDialog();
            }

        }

        /// <summary>
        /// 페이지 나누기
        /// </summary>
        private void LnkHeader_CreateDetailHeaderArea_D(object sender, CreateAreaEventArgs e)
        {
            // The break is inserted at offset 0, in the header area that is built before the image
            // is drawn.
            e.Graph.PrintingSystem.InsertPageBreak(0);
        }

        /// <summary>
        /// Reloads the image from the path in picBox_Diagnosis.Tag rather than using the displayed
        /// Image, so Tag must still hold a path. OpenFileDialog sets that path and the save handler
        /// clears it.
        /// </summary>
        private void LnkHeader_CreateDetailArea_D(object sender, CreateAreaEventArgs e)
        {
            Image image;
            using (System.IO.FileStream file_R = new System.IO.FileStream(picBox_Diagnosis.Tag.ToString(), System.IO.FileMode.Open))
            {
                image = Image.FromStream(file_R);
            }

            // Y 사이즈 변경해봄
            RectangleF rect = new RectangleF(0, 0, 736, 1064);
            // The image is stretched to the fixed rectangle whatever its own width-to-height
            // ratio.
            e.Graph.DrawImage(image, rect);
        }


        #endregion

        #region 더블 클릭 이벤트
        /// <summary>
        /// Only a left double-click acts: with no image a message is shown, otherwise
        /// showPopUpImage("D") opens the enlarged view.
        /// </summary>
        private void picBox_Diagnosis_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (picBox_Diagnosis.Image == null)
                    {
                        iProMessageBox.Show("이미지를 로드하세요.");
                    }
                    else
                    {
                        showPopUpImage("D");
                    }
                    break;
            }
        }

        /// <summary>
        /// A left double-click on the popup's picture disposes its image and then its parent form,
        /// closing the popup.
        /// </summary>
        private void PopupForm_Diagnosis_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PictureBox pic = sender as PictureBox;
            switch (e.Button)
            {
                case MouseButtons.Left:

                    if (pic.Image != null)
                    {
                        pic.Image.Dispose();
                    }
                    pic.Parent.Dispose();
                    break;
            }
        }

        /// <summary>
        /// Releases the picture in the first child control, if it has one, when the popup closes,
        /// then disposes the form.
        /// </summary>
        private void PopupForm_Diagnosis_FormClosing(object sender, FormClosingEventArgs e)
        {
            Form pFrm = sender as Form;
            if (pFrm.Controls.Count > 0)
            {
                PictureBox pic = pFrm.Controls[0] as PictureBox;
                if (pic.Image != null)
                {
                    pic.Image.Dispose();
                }
            }

            pFrm.Dispose();
        }
        #endregion

        #region 그리드 클릭 이벤트
        /// <summary>
        /// Loads the stored image for the focused row by its Seq and ImageDate. It also relabels
        /// the save button, but doInsert_Diagnosis is left as it is.
        /// </summary>
        private void gridView_Diagnosis_Click(object sender, EventArgs e)
        {
            if (grdDiagnosisView.FocusedRowHandle < 0) return;

            string iSeq = grdDiagnosisView.GetFocusedRowCellValue("Seq").ToString();
            string iImageDate = grdDiagnosisView.GetFocusedRowCellValue("ImageDate").ToString();
            mfnDownLoad_Selected("D", iSeq, iImageDate);
            btnSave_Diagnosis.Text = "수정";
        }
        #endregion
        #endregion

    }
}
