/*
 * Runs the window for one document type: printing, appending preset notes into the text fields,
 * keeping a grid of diagnosis codes, and switching its editors between read-only and editable. The
 * print button saves the document first when a patient is set, refreshes the parent, then previews
 * and reloads. Each label that opens the note picker stores its target field name in `comment`
 * while the picker is open, and the picker's row-click callback reads it to pick the field to
 * append to. Diagnosis edits are made on the `dtDX` table and then shown through `grdTreatList`.
 */
using DevExpress.XtraBars.Docking2010.Customization;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraReports.UI;
using iProCloud.GALRERIAPopUp;
using welroRen;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace iProCloud.Document {
    public partial class DocType2 : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Adds one extra extended window style bit to the form's creation parameters and keeps
        /// every bit the base class already set.
        /// </summary>
        protected override CreateParams CreateParams {
            get {
                var cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        #region "User Control"

        private void btnReturn_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void btnPrint_Click(object sender, EventArgs e) {
            // With no patient, or a patient with a blank ID, the form previews at once and skips
            // saving, the parent refresh and the reload.
            if (this.PatientInfo == null || string.IsNullOrWhiteSpace(this.PatientInfo.ID)) Print();
            else {
                this.SaveDocument();

                // The parent refresh, the print and the reload run only when `Seq` is above zero
                // after `SaveDocument`, so a document without a positive sequence is never printed
                // from this branch.
                if (this.Seq > 0) {
                    // The parent is cast to the refresh interface without a type check, so a
                    // parent that doesn't implement it throws InvalidCastException before
                    // printing.
                    if (this.Parent != null) ((iProCloud.Interface.ITXDocumentRefresh)this.Parent).DocumentRefresh();

                    Print();

                    this.ShowDocument();
                }
            }
        }

        private void Print() {
            // The patient, document type and sequence are set before `ShowDocument` and
            // `CreateDocument` are called on the report form, and the preview opens only after
            // `CreateDocument`.
            PrintWoundCertificate form = new PrintWoundCertificate();
            form.PatientInfo = this.PatientInfo;
            form.DocType = this.DocType;
            form.Seq = this.Seq;
            form.ShowDocument();
            form.CreateDocument();

            form.ShowPreviewDialog();
        }

        private void lblList_Click(object sender, EventArgs e) {
            string controlName = ((Control)sender).Name;

            using (iProCloud.Document.SelectDocumentNote form = new iProCloud.Document.SelectDocumentNote()) {
                // Sets the target field for the picker's callback from the clicked label:
                // `lblList` maps to `txtNote`, `lblList2` through `lblList8` map to `txtTitle2_1`
                // through `txtTitle2_7`, and any other name falls back to `txtTitle2_9`.
                this.comment = (controlName == "lblList" ? "txtNote" : controlName == "lblList2" ? "txtTitle2_1" : controlName == "lblList3" ? "txtTitle2_2" : controlName == "lblList4" ? "txtTitle2_3" : controlName == "lblList5" ? "txtTitle2_4" :
                        controlName == "lblList6" ? "txtTitle2_5" : controlName == "lblList7" ? "txtTitle2_6" : controlName == "lblList8" ? "txtTitle2_7" : "txtTitle2_9");
                form.StartPosition = FormStartPosition.Manual;
                // Places the picker so its right edge touches the left edge of
                // `tableLayoutPanel3`, converted to screen coordinates.
                form.Location = this.tableLayoutPanel3.PointToScreen(new Point(this.tableLayoutPanel3.ClientRectangle.Left - form.Width, this.tableLayoutPanel3.ClientRectangle.Top));
                form.DocType = this.DocType;
                // Numbers the label for the picker in the same order, 1 for `lblList` up to 8 for
                // `lblList8` and 9 for any other, so `lblList3` gives 3 and matches `txtTitle2_2`.
                int gubun = (controlName == "lblList" ? 1 : controlName == "lblList2" ? 2 : controlName == "lblList3" ? 3 : controlName == "lblList4" ? 4 :
                        controlName == "lblList5" ? 5 : controlName == "lblList6" ? 6 : controlName == "lblList7" ? 7 : controlName == "lblList8" ? 8 : 9);
                form.Gubun = gubun;
                // The clicked label's Tag must be non-null, or ToString throws before the picker
                // opens.
                form.Title = ((Control)sender).Tag.ToString();
                form.DTNoteRowClicked += Note_DTNoteRowClicked;
                form.ShowDialog();
            }

            // Clearing the target after the modal dialog closes leaves any later callback with no
            // named field, and such a callback goes to `txtTitle2_1` in the final else branch.
            this.comment = "";
        }

        /// <summary>
        /// Appends the chosen note to the field named in `comment`, putting a newline before it
        /// only when the field already has non-blank text. For example, "A" plus note "B" gives
        /// "A", newline, "B", while a blank field gets just "B".
        /// </summary>
        private void Note_DTNoteRowClicked(string note) {
            if (this.comment == "txtNote") {
                if (string.IsNullOrWhiteSpace(this.txtNote.Text)) this.txtNote.Text = note;
                else {
                    this.txtNote.Text += Environment.NewLine + note;
                }
            }
            else if (this.comment == "txtTitle2_2") {
                this.txtTitle2_2.Text += (string.IsNullOrWhiteSpace(this.txtTitle2_2.Text) ? "" : Environment.NewLine) + note;
            }
            else if (this.comment == "txtTitle2_3") {
                this.txtTitle2_3.Text += (string.IsNullOrWhiteSpace(this.txtTitle2_3.Text) ? "" : Environment.NewLine) + note;
            }
            else if (this.comment == "txtTitle2_4") {
                this.txtTitle2_4.Text += (string.IsNullOrWhiteSpace(this.txtTitle2_4.Text) ? "" : Environment.NewLine) + note;
            }
            else if (this.comment == "txtTitle2_5") {
                this.txtTitle2_5.Text += (string.IsNullOrWhiteSpace(this.txtTitle2_5.Text) ? "" : Environment.NewLine) + note;
            }
            else if (this.comment == "txtTitle2_6") {
                this.txtTitle2_6.Text += (string.IsNullOrWhiteSpace(this.txtTitle2_6.Text) ? "" : Environment.NewLine) + note;
            }
            else if (this.comment == "txtTitle2_7") {
                this.txtTitle2_7.Text += (string.IsNullOrWhiteSpace(this.txtTitle2_7.Text) ? "" : Environment.NewLine) + note;
            }
            else if (this.comment == "txtTitle2_9") {
                this.txtTitle2_9.Text += (string.IsNullOrWhiteSpace(this.txtTitle2_9.Text) ? "" : Environment.NewLine) + note;
            }
            else {
                // Catches both the `txtTitle2_1` target and any unmatched value of `comment`,
                // including the empty string.
                if (string.IsNullOrWhiteSpace(this.txtTitle2_1.Text)) this.txtTitle2_1.Text = note;
                else {
                    this.txtTitle2_1.Text += Environment.NewLine + note;
                }
            }
        }

        private void DocType2_Shown(object sender, EventArgs e) {
            // The document is loaded and the caption set from the title label only when the return
            // button is hidden.
            if (!this.btnReturn.Visible) {
                this.ShowDocument();
                this.Text = this.lblTitle.Text;
            }
        }

        /// <summary>
        /// Fills the first row of `dtDX` whose DxCode is blank with the code and name the search
        /// form returns. If no row is blank, nothing is added, though the grid is still refreshed.
        /// </summary>
        private void AddDcode() {
            using (SearchDisease2 form = new SearchDisease2()) {
                form.PatientID = (this.PatientInfo == null ? "" : this.PatientInfo.ID);
                form.StartPosition = FormStartPosition.CenterParent;
                if (form.ShowDialog() == DialogResult.OK) {
                    if (form.Tag != null) {
                        // The search form passes its result back in Tag as a string array, with
                        // the code at index 0 and the name at index 1.
                        string[] dxInfo = (string[])form.Tag;
                        // Doubling single quotes keeps the code a valid DataTable filter literal.
                        // A code that is already present anywhere in the table ends the method
                        // with no change.
                        if (this.dtDX.Select("DxCode = '" + (dxInfo[0] ?? "").Replace("'", "''") + "'").Length > 0) return;
                        foreach (DataRow row in this.dtDX.Rows) {
                            if (string.IsNullOrWhiteSpace(row["DxCode"].ToString())) {
                                row["DxCode"] = dxInfo[0];
                                row["DxName"] = dxInfo[1];
                                break;
                            }
                        }

                        this.grdTreatList.RefreshDataSource();
                    }
                }
            }
        }
        private void DelDCode() {
            // Negative handles, such as no focused row or a group row, are ignored, and so is a
            // focused row that has no code.
            if (this.grdTreatListView.FocusedRowHandle < 0) return;
            if (string.IsNullOrWhiteSpace(this.grdTreatListView.GetFocusedRowCellValue("DxCode").ToString())) return;

            // The focused row handle is used straight as the index into `dtDX.Rows`, so this
            // depends on the grid showing the table rows in their stored order.
            DataRow row = this.dtDX.Rows[this.grdTreatListView.FocusedRowHandle];
            // The row is blanked rather than removed, so it stays an empty slot that `AddDcode`
            // can fill later.
            row["DxCode"] = "";
            row["DxName"] = "";

            this.grdTreatList.RefreshDataSource();
        }
        private void ChangeDCode() {
            if (this.grdTreatListView.FocusedRowHandle < 0) return;
            if (string.IsNullOrWhiteSpace(this.grdTreatListView.GetFocusedRowCellValue("DxCode").ToString())) return;

            using (SearchDisease2 form = new SearchDisease2()) {
                form.PatientID = (this.PatientInfo == null ? "" : this.PatientInfo.ID);
                form.StartPosition = FormStartPosition.CenterParent;
                if (form.ShowDialog() == DialogResult.OK) {
                    if (form.Tag != null) {
                        string[] dxInfo = (string[])form.Tag;
                        // Changing to a code that is already in the table, including the focused
                        // row's own code, leaves the row unchanged.
                        if (this.dtDX.Select("DxCode = '" + (dxInfo[0] ?? "").Replace("'", "''") + "'").Length > 0) return;

                        DataRow row = this.dtDX.Rows[this.grdTreatListView.FocusedRowHandle];
                        row["DxCode"] = dxInfo[0];
                        row["DxName"] = dxInfo[1];

                        this.grdTreatList.RefreshDataSource();
                    }
                }
            }
        }
        private void btnDCode_Click(object sender, EventArgs e) {
            AddDcode();
        }

        private void 상병추가ToolStripMenuItem_Click(object sender, EventArgs e) {
            AddDcode();
        }

        private void 상병삭제toolStripMenuItem_Click(object sender, EventArgs e) {
            DelDCode();
        }

        private void 상병변경ToolStripMenuItem_Click(object sender, EventArgs e) {
            ChangeDCode();
        }

        #endregion

        /// <summary>
        /// Creates the timer on the first call and restarts it on later calls, so a burst of calls
        /// leads to a single redraw about 300 ms later.
        /// </summary>
        public void RePaint() {
            if (this.paintT == null) {
                this.paintT = new Timer();
                this.paintT.Interval = 300;
                this.paintT.Tick += PaintT_Tick;
                this.paintT.Start();
            }
            else this.paintT.Start();
        }

        private void PaintT_Tick(object sender, EventArgs e) {
            // Stopping the timer first makes each Start produce one Invalidate instead of a
            // repeating one.
            this.paintT.Stop();
            this.Invalidate();
        }

       
        /// <summary>
        /// Walks the direct children of `group`, making editors editable and white when `p_isModi`
        /// is true, or read-only and beige otherwise, and recursing only into GroupControl
        /// children. The type tests run in order and each match ends with continue, so a control
        /// that fits more than one type, such as a DateEdit, which is also a TextEdit, takes only
        /// the first branch it matches.
        /// </summary>
        private void mfnInitControlEnable(bool p_isModi, Control group) {
            Color readonlyColor = Color.FromArgb(236, 230, 216);
            foreach (Control ctl in group.Controls) {
                if (ctl is DevExpress.XtraEditors.LabelControl) {
                    // Among labels, only the six patient-header labels are recolored; other labels
                    // keep their look and their Enabled state.
                    if (ctl.Name.Equals("lblChartID") || ctl.Name.Equals("lblName") || ctl.Name.Equals("lblSsn") || ctl.Name.Equals("lblAge") || ctl.Name.Equals("lblBirthDate") || ctl.Name.Equals("lblGender"))
                        ((DevExpress.XtraEditors.LabelControl)ctl).BackColor = (p_isModi ? Color.White : readonlyColor);
                    continue;
                }

                if (ctl is DevExpress.XtraEditors.DateEdit) {
                    ((DevExpress.XtraEditors.DateEdit)ctl).Properties.ReadOnly = !p_isModi;
                    ((DevExpress.XtraEditors.DateEdit)ctl).Properties.Appearance.BackColor = (p_isModi ? Color.White : readonlyColor);
                    continue;
                }
                if (ctl is DevExpress.XtraEditors.CheckEdit) {
                    ((DevExpress.XtraEditors.CheckEdit)ctl).Properties.ReadOnly = !p_isModi;
                    ((DevExpress.XtraEditors.CheckEdit)ctl).BackColor = (p_isModi ? Color.White : readonlyColor);
                    continue;
                }
                if (ctl is DevExpress.XtraEditors.TextEdit) {
                    ((DevExpress.XtraEditors.TextEdit)ctl).Properties.ReadOnly = !p_isModi;
                    ((DevExpress.XtraEditors.TextEdit)ctl).BackColor = (p_isModi ? Color.White : readonlyColor);
                    continue;
                }
                if (ctl is DevExpress.XtraEditors.MemoEdit) {
                    ((DevExpress.XtraEditors.MemoEdit)ctl).Properties.ReadOnly = !p_isModi;
                    ((DevExpress.XtraEditors.MemoEdit)ctl).BackColor = (p_isModi ? Color.White : readonlyColor);
                    continue;
                }
                if (ctl is iProCloud.iProControl.ucCombo) {
                    ((iProCloud.iProControl.ucCombo)ctl).Enabled = p_isModi;
                    ((iProCloud.iProControl.ucCombo)ctl).BackColor = (p_isModi ? Color.White : readonlyColor);
                    continue;
                }
                if (ctl is DevExpress.XtraEditors.GroupControl) {
                    mfnInitControlEnable(p_isModi, (DevExpress.XtraEditors.GroupControl)ctl);
                    continue;
                }
                if (ctl is DevExpress.XtraGrid.GridControl) {
                    ((DevExpress.XtraGrid.Views.Grid.GridView)((DevExpress.XtraGrid.GridControl)ctl).MainView).Appearance.Row.BackColor = p_isModi ? Color.Transparent : readonlyColor;
                    continue;
                }
                // Any other control, including plain panels and buttons, is enabled or disabled as
                // a whole and is not searched further.
                ctl.Enabled = p_isModi;
            }
            // Runs at the end of every call, including each recursive one, so focus always
            // finishes on the title label.
            this.lblTitle.Focus();
        }
        /// <summary>
        /// Unlocks all four containers for editing; nothing in this code passes false to lock them
        /// again.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e) {
            this.mfnInitControlEnable(true, this.tableLayoutPanel2);
            this.mfnInitControlEnable(true, this.tableLayoutPanel1);
            this.mfnInitControlEnable(true, this.tableLayoutPanel3);
            this.mfnInitControlEnable(true, this.pnlInfo);
        }

        protected override void Dispose(bool disposing) {
            // Disposes the designer component container only when called from Dispose and not from
            // the finalizer, then lets the base form release its own resources.
            if (disposing && this.components != null) {
                this.components.Dispose();
            }
            base.Dispose(disposing);

        }

    }
}
