/*
 * Runs one document-issuing form whose layout, note captions and print report are all chosen from
 * the DocType code string. Load shapes the table rows and panels for that code and fills the
 * patient labels. Save and save-and-print store the document through SaveDocument, then refresh
 * the parent, print and reload, but only once Seq has become positive. Print picks a report class
 * per DocType and may attach a scanned image fetched by DownloadFile. Note dialogs, diagnosis grid
 * edits and the unlock button all work on the same controls, and the shared comment field routes
 * picked notes to the right memo.
 */
using DevExpress.XtraGrid.Views.Grid;
using iProCloud.Interface;
using iProCloud.iProControl;
using iProCloud.Model;
using iProCloud.Report;
using iProCloud.Util;
using iProCloud.GALRERIAPopUp;
using welroRen.Control;
using static welroRen.VariableMgr;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace iProCloud.Document
{
    public partial class DocType1 : DevExpress.XtraEditors.XtraForm
    {
        #region Event

        private void btnAddFile_Click(object sender, EventArgs e)
        {
            //첨부파일버튼
            OpenFileDialog choofdlog = new OpenFileDialog();
            // Only image files can be picked; the chosen path is later treated as a cloud file
            // name when printing DocType 2 or 5.
            choofdlog.Filter = "Images|*.gif;*.jpg;*.jpeg;*.png";
            choofdlog.InitialDirectory = @"C:\";
            choofdlog.RestoreDirectory = true;
            choofdlog.Multiselect = false;
            // A cancelled dialog leaves FileName empty, so the text box is cleared and addFile
            // becomes false.
            choofdlog.ShowDialog(this);

            txtFileImage.Text = choofdlog.FileName;
            this.addFile = txtFileImage.Text.Equals("") ? false : true;
        }

        private void btnFileDel_Click(object sender, EventArgs e)
        {
            // Once the box is empty, Print passes no image, because it only downloads when
            // txtFileImage is non-empty.
            txtFileImage.Text = "";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // SaveDocument is expected to leave Seq above zero on success; nothing after it runs
            // when Seq stays at zero or below.
            this.SaveDocument();
            if (this.Seq > 0)
            {
                // The parent is cast straight to ITXDocumentRefresh, so any non-null parent must
                // implement that interface or the cast throws.
                if (this.Parent != null)
                {
                    ((ITXDocumentRefresh)this.Parent).DocumentRefresh();
                }
                iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_SAVE, "서류발급");
                // Reloads the saved document into the form after the confirmation message closes.
                ShowDocument();
            }
        }

        private void DocType1_Load(object sender, EventArgs e)
        {
            // Line breaks in the title are removed so it fits the single-line title label.
            lblTitle.Text = this.DocTitle.Replace(Environment.NewLine, "");

            cboDoctor.DTComboBind();
            // Binds the doctor list and then preselects TreatDoctor, so binding must come first.
            cboDoctor.DTSetComboCode(TreatDoctor);
            // Print options start hidden and are shown again near the end of Load; an early return
            // on a null patient leaves them hidden.
            plnPrintOption.Visible = false;
            BindCombo();

            string comment;
            if (DocType == "1")
            {
                // Each Tag holds the caption that lblList_Click and lblList2_Click pass to the
                // note picker as its title; the local comment variable here only receives the same
                // text.
                lblList.Tag = lblNote.Text = comment = "향후치료의견";
                lblList2.Tag = lblBigo.Text = comment = "비고";

                panel4.Visible = false;
            }

            if (DocType == "2")
            {
                lblList.Tag = lblNote.Text = comment = "병력및소견";
                lblList2.Tag = lblBigo.Text = comment = "회신";

                // The extra panel appears only when the clinic business number matches one of
                // these five values; Print skips DocType 2 output for the same five.
                if(ClinicInfo.gBizNo.Equals("6059220427") || ClinicInfo.gBizNo.Equals("6059222949") || ClinicInfo.gBizNo.Equals("6059172549") || ClinicInfo.gBizNo.Equals("2039888859") || ClinicInfo.gBizNo.Equals("2039888800"))
                    panel4.Visible = true;
                else
                    panel4.Visible = false;
            }

            if (DocType == "3" || DocType == "4" || DocType == "6" || DocType == "20")
            {
                lblList.Tag = lblNote.Text = comment = "치료내용";
                lblTreat.Text = "치료기간";
                // Row 4 of the layout table collapses to zero height for these types, and the
                // remark label and memo are hidden, so only one note field is used.
                this.tableLayoutPanel2.RowStyles[4].Height = 0;
                dteToTreatTerm.Visible = lblTo.Visible = lblFrom.Visible = true;
                lblBigo.Visible = txtBigo.Visible = false;
                // The surgery date input is shown only for DocType 20.
                lblOP.Visible = dteSurgeryFrom.Visible = DocType.Equals("20") ? true : false;
                chkSecurityPrint.Visible = true;
            }

            if (DocType == "5")
            {
                lblList.Tag = lblNote.Text = comment = "소견내용";
                lblList2.Tag = lblBigo.Text = comment = "비고";
                chkSecurityPrint.Visible = true;
            }

            // The security checkbox sits 5 px left of and 5 px below the top of its anchor
            // control; for example, with btnUpdate at X = 600 and a 120 px wide checkbox, it lands
            // at X = 475.
            if (DocType == "3" || DocType == "20")
                chkSecurityPrint.Location = new System.Drawing.Point(btnUpdate.Location.X - chkSecurityPrint.Width - 5, btnUpdate.Location.Y + 5);
            else
                chkSecurityPrint.Location = new System.Drawing.Point(plnPrintOption.Location.X - chkSecurityPrint.Width - 5, plnPrintOption.Location.Y + 5);

            // Without a patient, the labels, row heights and panel visibility below keep their
            // designer values.
            if (this.PatientInfo == null) return;

            this.lblSsn.Text = this.PatientInfo.Ssn;
            this.lblName.Text = this.PatientInfo.Name;
            this.lblChartID.Text = this.PatientInfo.ChartID;
            // Age and birth date use null-conditional access, but the lines before them already
            // require PatientInfo to be non-null.
            lblAge.Text = this.PatientInfo?.Age.ToString();
            lblBirthDate.Text = this.PatientInfo?.BirthDate.ToString();
            txtAddr.Text = this.PatientInfo.Addr.ToString();
            lblGender.Text = this.PatientInfo.Gender;

            // Row 0 is 27 px only for DocType 1; row 5 is 27 px for DocType 1 or 5, and both are
            // zero for every other type.
            this.tableLayoutPanel2.RowStyles[0].Height = this.DocType == "1" ? 27 : 0;
            this.tableLayoutPanel2.RowStyles[5].Height = (this.DocType.Equals("1") || this.DocType.Equals("5")) ? 27 : 0;
            labelControl17.Visible = labelControl18.Visible = pnlGDxGubun.Visible = panel3.Visible = this.DocType.Equals("1");
            // Type 1 starts with the known-onset checkbox ticked.
            if (this.DocType.Equals("1")) this.chkKnown1.Checked = true;

            labelControl11.Visible = panel5.Visible = this.DocType.Equals("1") || this.DocType.Equals("5");

            plnPrintOption.Visible = this.DocType.Equals("1") || this.DocType.Equals("2") || this.DocType.Equals("4") || this.DocType.Equals("5");

            if (this.DocType == "2" || this.DocType == "5")
            {
                // For types 2 and 5, row 1 collapses and the treatment label and attachment panel
                // are hidden. Type 5 then re-shows that panel in another cell.
                this.tableLayoutPanel2.RowStyles[1].Height = 0;
                lblTreat.Visible = pnlAddFile.Visible = false;
            }

            if (this.DocType.Equals("5"))
            {
                // For type 5, the attachment panel takes panel5's place in column 1, row 5, spans
                // four columns and fills the cell, so that row holds the file picker instead.
                this.tableLayoutPanel2.Controls.Remove(this.panel5);
                this.labelControl11.Text = "";
                this.tableLayoutPanel2.Controls.Add(this.pnlAddFile, 1, 5);
                this.tableLayoutPanel2.SetColumnSpan(this.pnlAddFile, 4);
                this.pnlAddFile.Visible = true;
                this.pnlAddFile.Dock = DockStyle.Fill;
                this.labelControl18.Text = "첨부파일";
            }
            // The attachment path always starts empty when the form loads.
            this.txtFileImage.Text = "";
        }

        private void BindCombo()
        {
            #region [SQL]
            // The first SELECT adds a blank row with DisSeq 0, so the combo offers an empty choice
            // ahead of the codes from ETCCODE with SystemId RX and CodeKind Z08.
            string commandTextHospital = @"SELECT '' CodeName , '' Code, 0 DisSeq UNION ALL 
                     SELECT CodeName ,  Code, DisSeq     FROM ETCCODE A  WHERE a.SystemId  = 'RX' AND a.CodeKind  = 'Z08';";
            #endregion

            cboUseMethod.DTComboBind(Util.Sql.ExecuteData(commandTextHospital, null), "Code", "CodeName");
        }

        private void btnTxTreat_Click(object sender, EventArgs e)
        {
            using (SelectTxTreat selectDialog = new SelectTxTreat())
            {
                selectDialog.StartPosition = FormStartPosition.CenterParent;
                selectDialog.PatientInfo = this.PatientInfo;
                // On OK, the dialog returns its text through Tag, and that text replaces the whole
                // note rather than being appended.
                if (selectDialog.ShowDialog(this) == DialogResult.OK)
                {
                    this.txtNote.Text = selectDialog.Tag.ToString();
                }
            };
        }

        private void btnSavePrint_Click(object sender, EventArgs e)
        {            
            // Without a patient or patient ID there is nothing to save against, so the document is
            // only printed using the current Seq.
            if (this.PatientInfo == null || string.IsNullOrWhiteSpace(PatientInfo.ID))
            {
                Print();
            }
            else
            {
                SaveDocument();
                if (this.Seq > 0)
                {
                    if (this.Parent != null)
                    {
                        ((ITXDocumentRefresh)this.Parent).DocumentRefresh();
                    }
                    // Printing happens after the save so the report reads the stored record for
                    // the new Seq, and the form is then reloaded.
                    Print();
                    ShowDocument();
                }
            }
        }

        private void Print()
        {
            // E selects the English form when the English radio button is checked; types 3 and 6
            // override this below.
            string gubun = this.rdoEng.Checked ? "E" : "";
            if (this.DocType == "1")
            {
                // Every branch follows the same order: set patient, type and Seq, call
                // ShowDocument to fill the report, CreateDocument to build it, and then preview.
                PrintMedicalCertificate print = new PrintMedicalCertificate(gubun);
                print.PatientInfo = this.PatientInfo;
                print.DocType = this.DocType;
                print.Seq = this.Seq;
                print.ShowDocument();
                print.CreateDocument();
                // Type 1 uses the non-modal ShowPreview; the other types use the modal
                // ShowPreviewDialog.
                print.ShowPreview();
            }
            else if (this.DocType == "2")
            {
                if(ClinicInfo.gBizNo.Equals("6059220427") || ClinicInfo.gBizNo.Equals("6059222949") || ClinicInfo.gBizNo.Equals("6059172549")
                    || ClinicInfo.gBizNo.Equals("2039888859") || ClinicInfo.gBizNo.Equals("2039888800"))
                {
                    // For the same five business numbers that show the extra panel in Load, no
                    // type 2 report is printed at all.
                    return;
                }

                // A failed download yields null, so the report is still printed without the image.
                Image image = txtFileImage.Text.Equals("") == false ? DownloadFile(txtFileImage.Text) : null;

                PrintTreatRequest print = new PrintTreatRequest(gubun, Seq, image);
                print.PatientInfo = this.PatientInfo;
                print.DocType = this.DocType;
                print.Seq = this.Seq;
                print.ShowDocument();
                print.CreateDocument();
                print.ShowPreviewDialog();
            }
            else if (this.DocType == "3" || this.DocType == "6")
            {
                // Type 6 always prints in English and type 3 never does, whatever the radio button
                // says.
                gubun = this.DocType == "6" ? "E" : "";
                PrintTreatConfirmation print = new PrintTreatConfirmation(gubun);
                print.PatientInfo = this.PatientInfo;
                print.DocType = this.DocType;
                print.Seq = this.Seq;
                // The security checkbox decides whether the full resident number is printed.
                print.ShowDocument(chkSecurityPrint.Checked);
                print.CreateDocument();
                print.ShowPreviewDialog();
            }
            else if (this.DocType == "4")
            {
                PrintCertificationContents print = new PrintCertificationContents(gubun);
                print.PatientInfo = this.PatientInfo;
                print.DocType = this.DocType;
                print.Seq = this.Seq;
                print.ShowDocument(chkSecurityPrint.Checked);
                print.CreateDocument();
                print.ShowPreviewDialog();
            }
            else if (this.DocType == "5")
            {
                Image image = txtFileImage.Text.Equals("") == false ? DownloadFile(txtFileImage.Text) : null;
                
                PrintOnesViewNote print = new PrintOnesViewNote(gubun, image);
                print.PatientInfo = this.PatientInfo;
                print.DocType = this.DocType;
                print.Seq = this.Seq;
                print.ShowDocument(chkSecurityPrint.Checked);
                // The image is passed both through the constructor and through mfnImgBox before
                // the document is built.
                print.mfnImgBox(image);
                print.CreateDocument();
                print.ShowPreviewDialog();
                // ShowPreviewDialog is modal, so the image is disposed only after the preview is
                // closed.
                if (image != null) image.Dispose();
            }
            else if (this.DocType == "20")
            {
                PrintTreatOperation print = new PrintTreatOperation();
                print.PatientInfo = this.PatientInfo;
                print.DocType = this.DocType;
                print.Seq = this.Seq;
                print.ShowDocument(chkSecurityPrint.Checked);
                print.CreateDocument();
                print.ShowPreviewDialog();
            }

        }

        private Image DownloadFile(string ftpFileName)
        {
            // A name without a dot gets .jpg added; for example, 12345 becomes 12345.jpg, while
            // scan.png is left unchanged.
            string str = ftpFileName;
            if (!str.Contains("."))
                str = str + ".jpg";

            try
            {
                // Fetches from the SCAN/ folder with the C argument to CloudMgr.
                Image image = CloudMgr.DownloadFile(str, "SCAN/", "C");
                // Landscape images wider than 735 px are turned 90 degrees clockwise to fit the
                // page. For example, 1000×700 becomes 700×1000, while 700×500 is left as is
                // because its width is at most 735.
                if (image.Size.Width > image.Size.Height && image.Size.Width > 735)
                    image.RotateFlip(RotateFlipType.Rotate90FlipNone);
                return image;
            }
            catch (Exception)
            { }
            // Any download or image error is swallowed and the method returns null, so callers
            // must allow for no image.
            return null;
        }

        private void chkUnKnown1_CheckedChanged(object sender, EventArgs e)
        {
            // Unknown and known onset exclude each other; checking unknown clears the start date,
            // and unchecking it resets the date to now.
            if (chkUnKnown1.Checked)
            {
                if (this.chkKnown1.Checked)
                    this.chkKnown1.Checked = false;
                dteBeginDate.Text = "";
            }
            else
            {
                dteBeginDate.DateTime = DateTime.Now;
            }
        }

        private void lblList_Click(object sender, EventArgs e)
        {
            using (SelectDocumentNote selectDialog = new SelectDocumentNote())
            {                
                // The field comment tells Note_DTNoteRowClicked which memo gets the picked notes
                // while the dialog is open; it is cleared after the dialog closes.
                comment = "txtNote";
                Control ctl = this.tableLayoutPanel2.Controls.Find(comment, true)[0];
                selectDialog.StartPosition = FormStartPosition.Manual;
                // Centres the dialog vertically on the form; for example, a 700 px form and a 400
                // px dialog give an offset of 150. Horizontally, it sits just left of the table.
                int pt = (this.Height - selectDialog.Height) / 2;
                selectDialog.Location = this.PointToScreen(new Point(this.tableLayoutPanel2.ClientRectangle.Left - selectDialog.Width, this.ClientRectangle.Top + pt));
                selectDialog.DocType = this.DocType;
                // Gubun 1 requests the list for the first note field; lblList2_Click uses 2 for
                // the remark field.
                selectDialog.Gubun = 1;
                selectDialog.Title = ((Control)sender).Tag.ToString();
                // Each click creates and disposes its own dialog, so the handler is attached once
                // per dialog.
                selectDialog.DTNoteRowClicked += Note_DTNoteRowClicked;
                selectDialog.ShowDialog();
            }
            comment = "";
        }

        private void lblList2_Click(object sender, EventArgs e)
        {
            using (SelectDocumentNote selectDialog = new SelectDocumentNote())
            {
                // Same flow as lblList_Click, but picked notes go to txtBigo.
                comment = "txtBigo";
                Control ctl = this.tableLayoutPanel2.Controls.Find(comment, true)[0];
                selectDialog.StartPosition = FormStartPosition.Manual;
                int pt = (this.Height - selectDialog.Height) / 2;
                selectDialog.Location = this.PointToScreen(new Point(this.tableLayoutPanel2.ClientRectangle.Left - selectDialog.Width, this.ClientRectangle.Top + pt));
                selectDialog.Title = ((Control)sender).Tag.ToString();
                selectDialog.DocType = this.DocType;
                selectDialog.Gubun = 2;
                selectDialog.DTNoteRowClicked += Note_DTNoteRowClicked;
                selectDialog.ShowDialog();
            }
            comment = "";
        }

        private void Note_DTNoteRowClicked(string note)
        {
            // Any comment value other than txtNote, including an empty one, sends the note to
            // txtBigo.
            if (comment == "txtNote")
            {
                // An empty memo receives the note as is; otherwise the note is appended on a new
                // line.
                if (string.IsNullOrWhiteSpace(this.txtNote.Text))
                    this.txtNote.Text = note;
                else
                    this.txtNote.Text += Environment.NewLine + note;
            }
            else
            {
                if (string.IsNullOrWhiteSpace(this.txtBigo.Text))
                    this.txtBigo.Text = note;
                else
                    this.txtBigo.Text += Environment.NewLine + note;
            }
        }

        private void txtNote_KeyUp(object sender, KeyEventArgs e)
        {
            // The text is replaced only when KeyObjectMgr.InputNewLine returns a non-blank string
            // for this key event.
            string res = KeyObjectMgr.InputNewLine(e);
            if (!string.IsNullOrWhiteSpace(res))
            {
                this.txtNote.Text = res;
            }
        }

        private void txtBigo_KeyUp(object sender, KeyEventArgs e)
        {
            string res = KeyObjectMgr.InputNewLine(e);
            if (!string.IsNullOrWhiteSpace(res))
            {
                this.txtBigo.Text = res;
            }
        }

        private void txtNote_Leave(object sender, EventArgs e)
        {
            // When focus leaves, the memo text is passed once more through
            // TextEditMgr.InputNewLine.
            this.txtNote.Text = TextEditMgr.InputNewLine(this.txtNote.Text);
        }

        private void txtBigo_Leave(object sender, EventArgs e)
        {
            this.txtBigo.Text = TextEditMgr.InputNewLine(this.txtBigo.Text);
        }

        private void AddDcode()
        {
            // An empty patient ID is passed when no patient is loaded.
            using (SearchDisease2 dialog = new SearchDisease2 { PatientID = this.PatientInfo == null ? "" : this.PatientInfo.ID })
            {
                dialog.StartPosition = FormStartPosition.CenterParent;

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    if (dialog.Tag != null)
                    {
                        string[] res = (string[])dialog.Tag;
                        // A code already in dtDX is ignored, so each diagnosis code appears at
                        // most once.
                        if (dtDX.Select("DxCode = '" + res[0] + "'").Length != 0) return;

                        // The pick fills the first row with a blank DxCode; if no row is blank,
                        // nothing is added.
                        foreach (DataRow row in dtDX.Rows)
                        {
                            if (string.IsNullOrWhiteSpace(row["DxCode"].ToString()))
                            {
                                row["DxCode"] = res[0];
                                row["DxName"] = res[1];
                                break;
                            }
                        }

                        this.grdTreatList.RefreshDataSource();
                    }
                }
            }
        }

        private void DelDCode()
        {
            // A negative handle means no data row is focused, and rows with a blank code have
            // nothing to clear.
            if (grdTreatListView.FocusedRowHandle < 0) return;
            if (string.IsNullOrWhiteSpace(this.grdTreatListView.GetFocusedRowCellValue("DxCode").ToString())) return;

            // The view's row handle is used as the index into dtDX.Rows, so this relies on the
            // grid showing dtDX rows in table order.
            DataRow currRow = dtDX.Rows[this.grdTreatListView.FocusedRowHandle];
            // The row stays in the table with blank values, which frees it for the next AddDcode.
            currRow["DxCode"] = "";
            currRow["DxName"] = "";
            this.grdTreatList.RefreshDataSource();
        }

        private void ChangeDCode()
        {
            // Changing needs a focused row that already holds a code; blank rows are filled
            // through AddDcode instead.
            if (grdTreatListView.FocusedRowHandle < 0) return;
            if (string.IsNullOrWhiteSpace(this.grdTreatListView.GetFocusedRowCellValue("DxCode").ToString())) return;

            using (SearchDisease2 dialog = new SearchDisease2 { PatientID = this.PatientInfo == null ? "" : this.PatientInfo.ID })
            {
                dialog.StartPosition = FormStartPosition.CenterParent;

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    if (dialog.Tag != null)
                    {
                        string[] res = (string[])dialog.Tag;
                        // The replacement is ignored when that code already exists anywhere in
                        // dtDX, including the focused row itself.
                        if (dtDX.Select("DxCode = '" + res[0] + "'").Length != 0) return;

                        DataRow currRow = dtDX.Rows[this.grdTreatListView.FocusedRowHandle];
                        currRow["DxCode"] = res[0];
                        currRow["DxName"] = res[1];

                        this.grdTreatList.RefreshDataSource();
                    }
                }
            }
        }
        #endregion

        #region ContextMenu

        /// <summary>
        /// The button and the context menu item both add a diagnosis through AddDcode.
        /// </summary>
        private void btnDCode_Click(object sender, EventArgs e)
        {
            AddDcode();
        }

        private void 상병추가ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddDcode();
        }

        private void 상병삭제toolStripMenuItem_Click(object sender, EventArgs e)
        {
            DelDCode();
        }

        private void 상병변경ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeDCode();
        }

        #endregion

        public void RePaint()
        {
            // The timer is created once and reused; later calls only start it again.
            if (this.paintT == null)
            {
                this.paintT = new Timer();
                // Each Tick stops the timer first, so one start produces a single Invalidate about
                // 300 ms later.
                this.paintT.Interval = 300;
                this.paintT.Tick += new System.EventHandler(this.PaintT_Tick);
                this.paintT.Start();
            }
            else
                this.paintT.Start();
        }

        private void PaintT_Tick(object sender, EventArgs e)
        {
            this.paintT.Stop();
            this.Invalidate();
        }

        #region InitControl

        /// <summary>
        /// Switches the controls in a container between editable, with white backgrounds, and
        /// locked, with a beige background and read-only or disabled state. It recurses only into
        /// GroupControl children, and it recolours only the six patient-info labels.
        /// </summary>
        private void mfnInitControlEnable(Boolean p_isModi, Control group)
        {
            Color orgColor = Color.FromArgb(236, 230, 216);
            foreach (Control ctr in group.Controls)
            {
                if (ctr is DevExpress.XtraEditors.LabelControl)
                {
                    if (ctr.Name.Equals("lblChartID") || ctr.Name.Equals("lblName") || ctr.Name.Equals("lblSsn")
                            || ctr.Name.Equals("lblAge") || ctr.Name.Equals("lblBirthDate") || ctr.Name.Equals("lblGender"))
                        ((DevExpress.XtraEditors.LabelControl)ctr).BackColor = p_isModi ? Color.White : orgColor;
                    else
                        continue;
                }else if(ctr is DevExpress.XtraEditors.DateEdit)
                {
                    ((DevExpress.XtraEditors.DateEdit)ctr).Properties.ReadOnly = !p_isModi;
                    ((DevExpress.XtraEditors.DateEdit)ctr).Properties.Appearance.BackColor = p_isModi ? Color.White : orgColor;
                }
                else if (ctr is DevExpress.XtraEditors.CheckEdit)
                {
                    ((DevExpress.XtraEditors.CheckEdit)ctr).Properties.ReadOnly = !p_isModi;
                    ((DevExpress.XtraEditors.CheckEdit)ctr).BackColor = p_isModi ? Color.White : orgColor;
                }
                else if (ctr is DevExpress.XtraEditors.TextEdit)
                {
                    ((DevExpress.XtraEditors.TextEdit)ctr).Properties.ReadOnly = !p_isModi;
                    ((DevExpress.XtraEditors.TextEdit)ctr).BackColor = p_isModi ? Color.White : orgColor;
                }
                else if (ctr is DevExpress.XtraEditors.MemoEdit)
                {
                    ((DevExpress.XtraEditors.MemoEdit)ctr).Properties.ReadOnly = !p_isModi;
                    ((DevExpress.XtraEditors.MemoEdit)ctr).BackColor = p_isModi ? Color.White : orgColor;
                }
                else if (ctr is DevExpress.XtraEditors.LookUpEdit)
                {
                    ((DevExpress.XtraEditors.LookUpEdit)ctr).Properties.ReadOnly = !p_isModi;
                    ((DevExpress.XtraEditors.LookUpEdit)ctr).BackColor = p_isModi ? Color.White : orgColor;
                }
                else if (ctr is ucCombo)
                {
                    ((ucCombo)ctr).Enabled = p_isModi;
                    ((ucCombo)ctr).BackColor = p_isModi ? Color.White : orgColor;
                }
                else if(ctr is DevExpress.XtraEditors.GroupControl)
                {
                    // Nested group controls get the same treatment, but other containers fall
                    // through to the final branch and are only enabled or disabled as a whole.
                    mfnInitControlEnable(p_isModi, (DevExpress.XtraEditors.GroupControl)ctr);
                }
                else if (ctr is DevExpress.XtraGrid.GridControl)
                {
                    ((GridView)((DevExpress.XtraGrid.GridControl)ctr).MainView).Appearance.Row.BackColor = p_isModi ? Color.Transparent : orgColor;
                }
                else
                {
                    // Any control type not matched above, such as a panel or button, is simply
                    // enabled or disabled.
                    ctr.Enabled = p_isModi;
                }
            }
            // Focus moves to the title label so no editor stays focused after its state changes.
            this.lblTitle.Focus();
        }
        #endregion

        private void chkSecurityPrint_MouseUp(object sender, MouseEventArgs e)
        {
            // Runs after the click has toggled the box, so the notice about needing patient
            // consent to print the back part of the resident number appears only when it becomes
            // checked.
            if (this.chkSecurityPrint.Checked)
            {
                iProMessageBox.Show("환자의 동의가 있을 경우만, 주민번호 뒷자리를 출력하실 수 있습니다.", "주민번호 뒷자리 출력");
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Unlocks the five containers for editing; all of them are set to editable, with none
            // left locked.
            mfnInitControlEnable(true, this.tableLayoutPanel2);
            mfnInitControlEnable(true, this.tableLayoutPanel1);
            mfnInitControlEnable(true, this.tableLayoutPanel3);
            mfnInitControlEnable(true, pnlInfo);
            mfnInitControlEnable(true, pnlAddFile);
        }

        protected override void Dispose(bool disposing)
        {
            // Releases designer components before the base form is disposed.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
