/*
 * Hosts a patient's list of issued documents and swaps embedded editor forms in and out of it for
 * creating or viewing documents. Open loads the list for PatientInfo through DBService.DBDocument
 * and disposes any hosted editors. A type button starts a blank document with Seq 0. A grid
 * double-click routes the row's DocType through ShowDocument, which opens a modal receipt viewer,
 * opens an attached file, or embeds the matching editor with the row's Seq. When an embedded
 * editor closes, its handler disposes it, clears its field and calls Open again, which reloads and
 * shows the list. Deleting a row and the ITXDocumentRefresh call raise DTDocumentDelete and
 * DTDocumentInsert for the container.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.ComponentModel;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils.Extensions;
using MySql.Data.MySqlClient;
using System.Diagnostics;
using iProCloud.Util;
using welroRen.Control;
using iProCloud.Interface;

namespace iProCloud.iProControl.TxControl
{
    public partial class ucDocument : XtraForm, ITXDocumentRefresh
    {
        /// <summary>
        /// One field per editor form class, each holding the single embedded instance in use or
        /// null. The field numbers do not follow the DocType codes: code "10" is hosted in docType4
        /// and code "18" in docType10.
        /// </summary>
        private Document.DocType1 docType1;
        private Document.DocType2 docType2;
        private Document.DocType4 docType4;
        private Document.DocType5 docType5;
        private Document.DocType6 docType6;
        private Document.DocType7 docType7;
        private Document.DocType8 docType8;
        private Document.DocType9 docType9;
        private Document.DocType10 docType10;
        /// <summary>
        /// Created lazily in Open and again in the Load handler. It serves both the "Q" list query
        /// and the "D" delete.
        /// </summary>
        private DBService.DBDocument _dbDocument = null;

        /// <summary>
        /// Seq, DocType and DocName describe the record ShowDocument will open. The grid
        /// double-click fills them from the focused row before calling it, and for code "22" Seq is
        /// matched against the Document table's Seq.
        /// </summary>
        public int Seq { get; set; }
        public string DocType { get; set; }
        public string DocName { get; set; }

        /// <summary>
        /// The patient whose documents are listed. Open only restores visibility when it is null,
        /// and every hosted editor receives this same reference.
        /// </summary>
        public Model.PatientInfo PatientInfo { get; set; }

        /// <summary>
        /// Passed only to editors started blank from a type button, not to ones reopened through
        /// ShowDocument.
        /// </summary>
        public string TreatDoctor { get; set; }

        public ucDocument()
        {
            InitializeComponent();
            // Attaching the strip to the grid makes a right-click on it offer the
            // 삭제ToolStripMenuItem entry, whose handler acts on the focused row.
            grdTreatList.ContextMenuStrip = contextMenuStrip1;
        }

        public void Open()
        {
            // Visibility is restored before the PatientInfo check, so returning from an editor
            // brings the list areas back even without a patient.
            pnlTitle.Visible = flowLayoutPanel1.Visible = grdTreatList.Visible = true;

            if (PatientInfo == null)
                return;

            if (_dbDocument == null)
                _dbDocument = new DBService.DBDocument();

            lblTitle.Text = string.Format("  {0}님의 서류발급 현황", PatientInfo.Name);

            // Only the patient ID is sent as a parameter. The form's Name ("ucDocument" from the
            // designer) and the mode code "Q" are passed to DBDocument, and the result is bound
            // directly as the grid source whose DocSeq, DocTypeNm, Note, DocType and Seq fields
            // the columns read.
            var parameter = new List<MySqlParameter>() { new MySqlParameter("@iPatientID", PatientInfo.ID) };
            grdTreatList.DataSource = _dbDocument.ExecuteData(Name, "Q", parameter);

            // Controls holds panel2 plus any embedded editor forms, so a count above one means an
            // editor is still attached. Each live editor field is disposed and cleared here, so
            // the next button or double-click builds a fresh instance.
            if (Controls.Count > 1)
            {
                if (docType1 != null)
                {
                    docType1.Dispose();
                    docType1 = null;
                }

                if (docType2 != null)
                {
                    docType2.Dispose();
                    docType2 = null;
                }

                if (docType4 != null)
                {
                    docType4.Dispose();
                    docType4 = null;
                }

                if (docType5 != null)
                {
                    docType5.Dispose();
                    docType5 = null;
                }

                if (docType6 != null)
                {
                    docType6.Dispose();
                    docType6 = null;
                }

                if (docType7 != null)
                {
                    docType7.Dispose();
                    docType7 = null;
                }

                if (docType8 != null)
                {
                    docType8.Dispose();
                    docType8 = null;
                }

                if (docType9 != null)
                {
                    docType9.Dispose();
                    docType9 = null;
                }

                if (docType10 != null)
                {
                    docType10.Dispose();
                    docType10 = null;
                }
            }
        }

        private void lblTitle_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Load fires before the form is first displayed, and this replaces any DBDocument that
        /// Open had already created.
        /// </summary>
        private void ucDocument_Load(object sender, EventArgs e)
        {
            _dbDocument = new DBService.DBDocument();
        }

        /// <summary>
        /// Dispatches on DocType. "7", "19" and "21" open modal receipt viewers, and "22" opens an
        /// attached file. All other codes first dispose the editors and hide the list; "9" and
        /// unmatched codes then embed nothing, while the rest embed the same editor forms as
        /// btnDocType_Click, loaded with the saved record.
        /// </summary>
        public void ShowDocument()
        {
            // Receipt viewers are modal and disposed by the using block, so the list stays in
            // place underneath and no field tracks them.
            if (DocType == "7")
            {
                // This constructor receives the patient ID and the record's Seq directly, without
                // reading the grid.
                using (Receipt.ReadIssueReceiptNew read = new Receipt.ReadIssueReceiptNew(PatientInfo.ID, Seq))
                {
                    read.StartPosition = FormStartPosition.CenterParent;
                    read.ShowDialog(this);
                }
            }
            else if (DocType == "19")
            {
                // DocSeq comes from the focused grid row, so this branch and the "21" one need a
                // focused data row and cannot run from Seq alone.
                using (Receipt.ReadIssueReceiptDay read = new Receipt.ReadIssueReceiptDay(PatientInfo.ID, Seq, grdTreatListView.GetFocusedRowCellValue("DocSeq").ToString()))
                {
                    read.StartPosition = FormStartPosition.CenterParent;
                    read.ShowDialog(this);
                }
            }
            else if (DocType == "21")
            {
                using (Receipt.ReadIssueReceiptDetail read = new Receipt.ReadIssueReceiptDetail(PatientInfo.ID, Seq, grdTreatListView.GetFocusedRowCellValue("DocSeq").ToString()))
                {
                    read.StartPosition = FormStartPosition.CenterParent;
                    read.ShowDialog(this);
                }
            }
            else if (DocType == "22")
            {
                // Only the stored file name is fetched. The first column of the first row is used,
                // and any extra rows are ignored.
                var sqlQuery = "SELECT AddFileName FROM Document WHERE Seq = @Seq; ";
                DataTable dtBuff = Sql.ExecuteData(sqlQuery, new List<MySqlParameter>() { new MySqlParameter("@Seq", Seq) });

                if (dtBuff.Rows.Count > 0)
                {
                    // The second argument is "L" when the clinic runs the local version and "C"
                    // otherwise. The call yields a path, and a blank result skips opening it.
                    string targetFileName = CloudMgr.DownloadAnnoFile(dtBuff.Rows[0][0].ToString(), welroRen.VariableMgr.ClinicInfo.gLocalVersion == true ? "L" : "C");

                    if (string.IsNullOrWhiteSpace(targetFileName) == false)
                    {
                        // Process.Start with a file path opens the file in whatever program the
                        // shell associates with its extension.
                        Process.Start(targetFileName);
                    }
                }
            }
            else
            {
                // Editors left from an earlier view are disposed first, so only the one built
                // below sits over the list.
                if (docType1 != null)
                {
                    docType1.Dispose();
                    docType1 = null;
                }

                if (docType2 != null)
                {
                    docType2.Dispose();
                    docType2 = null;
                }

                if (docType4 != null)
                {
                    docType4.Dispose();
                    docType4 = null;
                }

                if (docType5 != null)
                {
                    docType5.Dispose();
                    docType5 = null;
                }

                if (docType6 != null)
                {
                    docType6.Dispose();
                    docType6 = null;
                }

                if (docType7 != null)
                {
                    docType7.Dispose();
                    docType7 = null;
                }

                if (docType8 != null)
                {
                    docType8.Dispose();
                    docType8 = null;
                }

                if (docType9 != null)
                {
                    docType9.Dispose();
                    docType9 = null;
                }

                if (docType10 != null)
                {
                    docType10.Dispose();
                    docType10 = null;
                }

                // The list areas are hidden so the embedded editor is what shows. On this path the
                // title label is hidden rather than its panel.
                flowLayoutPanel1.Visible = lblTitle.Visible = grdTreatList.Visible = false;

                switch (DocType)
                {
                    // Codes "1" to "6" and "20" all share DocType1. The code and DocName, passed
                    // in as DocTitle, tell it which document it renders.
                    case "1":
                    case "2":
                    case "3":
                    case "4":
                    case "5":
                    case "6":
                    case "20":
                        if (docType1 == null)
                        {
                            docType1 = new Document.DocType1();
                        }

                        // TopLevel must be false before a Form can be added to another control's
                        // Controls. Removing the border and docking Fill make it cover the client
                        // area like a panel.
                        docType1.FormBorderStyle = FormBorderStyle.None;
                        docType1.TopLevel = false;
                        docType1.Dock = DockStyle.Fill;

                        Controls.Add(docType1);

                        docType1.PatientInfo = PatientInfo;

                        // BringToFront puts the editor above panel2 in the z-order, which is
                        // needed because both are docked Fill.
                        docType1.BringToFront();
                        // This closed handler is what disposes the editor and returns to the list
                        // through Open.
                        docType1.FormClosed += DocType1_FormClosed;

                        docType1.DocType = DocType;
                        docType1.DocTitle = DocName;
                        // The row's Seq tells the editor which saved record to load in the
                        // ShowDocument call below, which runs after Show.
                        docType1.Seq = Seq;

                        docType1.Show();

                        docType1.ShowDocument();
                        break;
                    case "8":
                        if (docType2 == null)
                        {
                            docType2 = new Document.DocType2();
                        }

                        docType2.FormBorderStyle = FormBorderStyle.None;
                        docType2.TopLevel = false;
                        docType2.Dock = DockStyle.Fill;

                        Controls.Add(docType2);

                        docType2.PatientInfo = PatientInfo;

                        docType2.BringToFront();
                        docType2.FormClosed += DocType2_FormClosed;

                        docType2.DocType = DocType;
                        docType2.Seq = Seq;

                        docType2.Show();

                        docType2.ShowDocument();
                        break;
                    // Code "9" is matched but embeds nothing, leaving the list hidden.
                    case "9":
                        break;
                    // Code "10" is hosted in docType4. The remaining cases repeat the docType1
                    // pattern with their own field and close handler, but set no DocTitle.
                    case "10":
                        if (docType4 == null)
                        {
                            docType4 = new Document.DocType4();
                        }

                        docType4.FormBorderStyle = FormBorderStyle.None;
                        docType4.TopLevel = false;
                        docType4.Dock = DockStyle.Fill;

                        Controls.Add(docType4);

                        docType4.PatientInfo = PatientInfo;

                        docType4.BringToFront();
                        docType4.FormClosed += DocType4_FormClosed;

                        docType4.DocType = DocType;
                        docType4.Seq = Seq;

                        docType4.Show();

                        docType4.ShowDocument();
                        break;
                    case "12":
                        if (docType5 == null)
                        {
                            docType5 = new Document.DocType5();
                        }

                        docType5.FormBorderStyle = FormBorderStyle.None;
                        docType5.TopLevel = false;
                        docType5.Dock = DockStyle.Fill;

                        Controls.Add(docType5);

                        docType5.PatientInfo = PatientInfo;

                        docType5.BringToFront();
                        docType5.FormClosed += DocType5_FormClosed;

                        docType5.DocType = DocType;
                        docType5.Seq = Seq;

                        docType5.Show();

                        docType5.ShowDocument();
                        break;

                    case "14":
                        if (docType6 == null)
                        {
                            docType6 = new Document.DocType6();
                        }

                        docType6.FormBorderStyle = FormBorderStyle.None;
                        docType6.TopLevel = false;
                        docType6.Dock = DockStyle.Fill;

                        Controls.Add(docType6);

                        docType6.PatientInfo = PatientInfo;

                        docType6.BringToFront();
                        docType6.FormClosed += DocType6_FormClosed;

                        docType6.DocType = DocType;
                        docType6.Seq = Seq;

                        docType6.Show();

                        docType6.ShowDocument();
                        break;
                    case "15":
                        if (docType7 == null)
                        {
                            docType7 = new Document.DocType7();
                        }

                        docType7.FormBorderStyle = FormBorderStyle.None;
                        docType7.TopLevel = false;
                        docType7.Dock = DockStyle.Fill;

                        Controls.Add(docType7);

                        docType7.PatientInfo = PatientInfo;

                        docType7.BringToFront();
                        docType7.FormClosed += DocType7_FormClosed;

                        docType7.DocType = DocType;
                        docType7.Seq = Seq;

                        docType7.Show();

                        docType7.ShowDocument();
                        break;
                    case "16":
                        if (docType8 == null)
                        {
                            docType8 = new Document.DocType8();
                        }

                        docType8.FormBorderStyle = FormBorderStyle.None;
                        docType8.TopLevel = false;
                        docType8.Dock = DockStyle.Fill;

                        Controls.Add(docType8);

                        docType8.PatientInfo = PatientInfo;

                        docType8.BringToFront();
                        docType8.FormClosed += DocType8_FormClosed;

                        docType8.DocType = DocType;
                        docType8.Seq = Seq;

                        docType8.Show();

                        docType8.ShowDocument();
                        break;
                    case "17":
                        if (docType9 == null)
                        {
                            docType9 = new Document.DocType9();
                        }

                        docType9.FormBorderStyle = FormBorderStyle.None;
                        docType9.TopLevel = false;
                        docType9.Dock = DockStyle.Fill;

                        Controls.Add(docType9);

                        docType9.PatientInfo = PatientInfo;

                        docType9.BringToFront();
                        docType9.FormClosed += DocType9_FormClosed;

                        docType9.DocType = DocType;
                        docType9.Seq = Seq;

                        docType9.Show();

                        docType9.ShowDocument();
                        break;
                    case "18":
                        if (docType10 == null)
                        {
                            docType10 = new Document.DocType10();
                        }

                        docType10.FormBorderStyle = FormBorderStyle.None;
                        docType10.TopLevel = false;
                        docType10.Dock = DockStyle.Fill;

                        Controls.Add(docType10);

                        docType10.PatientInfo = PatientInfo;

                        docType10.BringToFront();
                        docType10.FormClosed += DocType10_FormClosed;

                        docType10.DocType = DocType;
                        docType10.Seq = Seq;

                        docType10.Show();

                        docType10.ShowDocument();
                        break;
                }
            }
        }

        /// <summary>
        /// Starts a blank document of the type stored in the clicked button's Tag string. Every
        /// button in flowLayoutPanel1 routes here, and the Tag, not the button's name or position,
        /// selects the editor.
        /// </summary>
        private void btnDocType_Click(object sender, EventArgs e)
        {
            string docType = ((SimpleButton)sender).Tag.ToString();

            // All three list areas are hidden, including pnlTitle, so the editor is the only
            // visible content.
            pnlTitle.Visible = flowLayoutPanel1.Visible = grdTreatList.Visible = false;

            switch (docType)
            {
                case "1":
                case "2":
                case "3":
                case "4":
                case "5":
                case "6":
                case "20":
                    if (docType1 == null)
                    {
                        docType1 = new Document.DocType1();
                    }

                    docType1.FormBorderStyle = FormBorderStyle.None;
                    docType1.TopLevel = false;
                    docType1.Dock = DockStyle.Fill;

                    Controls.Add(docType1);

                    docType1.PatientInfo = PatientInfo;

                    docType1.BringToFront();
                    docType1.FormClosed += DocType1_FormClosed;

                    docType1.DocType = docType;
                    // The button caption becomes the document title, including any line breaks it
                    // contains.
                    docType1.DocTitle = ((SimpleButton)sender).Text;
                    // Seq is 0 here instead of a stored record's Seq, and TreatDoctor is supplied
                    // only on this path.
                    docType1.Seq = 0;
                    docType1.TreatDoctor = TreatDoctor;

                    // InitDocument runs before Show, the reverse of the order ShowDocument uses
                    // for saved records.
                    docType1.InitDocument();
                    docType1.Show();
                    break;
                case "8":
                    if (docType2 == null)
                    {
                        docType2 = new Document.DocType2();
                    }

                    docType2.FormBorderStyle = FormBorderStyle.None;
                    docType2.TopLevel = false;
                    docType2.Dock = DockStyle.Fill;

                    Controls.Add(docType2);

                    docType2.PatientInfo = PatientInfo;

                    docType2.BringToFront();
                    docType2.FormClosed += DocType2_FormClosed;

                    docType2.DocType = docType;
                    docType2.Seq = 0;
                    docType2.TreatDoctor = TreatDoctor;

                    docType2.InitDocument();
                    docType2.Show();
                    break;
                // No button carries Tag "9", and this case does nothing while the list stays
                // hidden.
                case "9":
                    break;
                // Tag "10" maps to docType4, "12" to docType5, "14" to docType6, "15" to docType7,
                // "16" to docType8, "17" to docType9 and "18" to docType10. Each is set up like
                // docType1, but without a DocTitle.
                case "10":
                    if (docType4 == null)
                    {
                        docType4 = new Document.DocType4();
                    }

                    docType4.FormBorderStyle = FormBorderStyle.None;
                    docType4.TopLevel = false;
                    docType4.Dock = DockStyle.Fill;

                    Controls.Add(docType4);

                    docType4.PatientInfo = PatientInfo;

                    docType4.BringToFront();
                    docType4.FormClosed += DocType4_FormClosed;

                    docType4.DocType = docType;
                    docType4.Seq = 0;
                    docType4.TreatDoctor = TreatDoctor;

                    docType4.InitDocument();
                    docType4.Show();

                    break;
                case "12":
                    if (docType5 == null)
                    {
                        docType5 = new Document.DocType5();
                    }

                    docType5.FormBorderStyle = FormBorderStyle.None;
                    docType5.TopLevel = false;
                    docType5.Dock = DockStyle.Fill;

                    Controls.Add(docType5);

                    docType5.PatientInfo = PatientInfo;

                    docType5.BringToFront();
                    docType5.FormClosed += DocType5_FormClosed;

                    docType5.DocType = docType;
                    docType5.Seq = 0;
                    docType5.TreatDoctor = TreatDoctor;

                    docType5.InitDocument();
                    docType5.Show();

                    break;

                case "14":
                    if (docType6 == null)
                    {
                        docType6 = new Document.DocType6();
                    }

                    docType6.FormBorderStyle = FormBorderStyle.None;
                    docType6.TopLevel = false;
                    docType6.Dock = DockStyle.Fill;

                    Controls.Add(docType6);

                    docType6.PatientInfo = PatientInfo;

                    docType6.BringToFront();
                    docType6.FormClosed += DocType6_FormClosed;

                    docType6.DocType = docType;
                    docType6.Seq = 0;
                    docType6.TreatDoctor = TreatDoctor;

                    docType6.InitDocument();
                    docType6.Show();

                    break;
                case "15":
                    if (docType7 == null)
                    {
                        docType7 = new Document.DocType7();
                    }

                    docType7.FormBorderStyle = FormBorderStyle.None;
                    docType7.TopLevel = false;
                    docType7.Dock = DockStyle.Fill;

                    Controls.Add(docType7);

                    docType7.PatientInfo = PatientInfo;

                    docType7.BringToFront();
                    docType7.FormClosed += DocType7_FormClosed;

                    docType7.DocType = docType;
                    docType7.Seq = 0;
                    docType7.TreatDoctor = TreatDoctor;

                    docType7.InitDocument();
                    docType7.Show();

                    break;
                case "16":
                    if (docType8 == null)
                    {
                        docType8 = new Document.DocType8();
                    }

                    docType8.FormBorderStyle = FormBorderStyle.None;
                    docType8.TopLevel = false;
                    docType8.Dock = DockStyle.Fill;

                    Controls.Add(docType8);

                    docType8.PatientInfo = PatientInfo;

                    docType8.BringToFront();
                    docType8.FormClosed += DocType8_FormClosed;

                    docType8.DocType = docType;
                    docType8.Seq = 0;
                    docType8.TreatDoctor = TreatDoctor;

                    docType8.InitDocument();
                    docType8.Show();

                    break;
                case "17":
                    if (docType9 == null)
                    {
                        docType9 = new Document.DocType9();
                    }

                    docType9.FormBorderStyle = FormBorderStyle.None;
                    docType9.TopLevel = false;
                    docType9.Dock = DockStyle.Fill;

                    Controls.Add(docType9);

                    docType9.PatientInfo = PatientInfo;

                    docType9.BringToFront();
                    docType9.FormClosed += DocType9_FormClosed;

                    docType9.DocType = docType;
                    docType9.Seq = 0;
                    docType9.TreatDoctor = TreatDoctor;

                    docType9.InitDocument();
                    docType9.Show();

                    break;
                case "18":
                    if (docType10 == null)
                    {
                        docType10 = new Document.DocType10();
                    }

                    docType10.FormBorderStyle = FormBorderStyle.None;
                    docType10.TopLevel = false;
                    docType10.Dock = DockStyle.Fill;

                    Controls.Add(docType10);

                    docType10.PatientInfo = PatientInfo;

                    docType10.BringToFront();
                    docType10.FormClosed += DocType10_FormClosed;

                    docType10.DocType = docType;
                    docType10.Seq = 0;
                    docType10.TreatDoctor = TreatDoctor;

                    docType10.InitDocument();
                    docType10.Show();

                    break;
            }
        }

        /// <summary>
        /// This close handler disposes the instance and clears its field, so the next open creates
        /// a new one. It then calls Open, which reloads the list from the database and shows it
        /// again.
        /// </summary>
        private void DocType8_FormClosed(object sender, FormClosedEventArgs e)
        {
            docType8.Dispose();
            docType8 = null;

            Open();
        }

        private void DocType4_FormClosed(object sender, FormClosedEventArgs e)
        {
            docType4.Dispose();
            docType4 = null;

            Open();
        }

        private void DocType5_FormClosed(object sender, FormClosedEventArgs e)
        {
            docType5.Dispose();
            docType5 = null;

            Open();
        }

        private void DocType6_FormClosed(object sender, FormClosedEventArgs e)
        {
            docType6.Dispose();
            docType6 = null;

            Open();
        }

        private void DocType7_FormClosed(object sender, FormClosedEventArgs e)
        {
            docType7.Dispose();
            docType7 = null;

            Open();
        }

        private void DocType9_FormClosed(object sender, FormClosedEventArgs e)
        {
            docType9.Dispose();
            docType9 = null;

            Open();
        }

        private void DocType10_FormClosed(object sender, FormClosedEventArgs e)
        {
            docType10.Dispose();
            docType10 = null;

            Open();
        }

        /// <summary>
        /// Unlike the other close handlers, this one only restores the list areas; it does not
        /// dispose, clear a field or reload.
        /// </summary>
        private void DocType3_FormClosed(object sender, FormClosedEventArgs e)
        {
            pnlTitle.Visible = flowLayoutPanel1.Visible = grdTreatList.Visible = true;
        }

        private void DocType2_FormClosed(object sender, FormClosedEventArgs e)
        {
            docType2.Dispose();
            docType2 = null;

            Open();
        }

        private void DocType1_FormClosed(object sender, FormClosedEventArgs e)
        {
            docType1.Dispose();
            docType1 = null;

            Open();
        }

        /// <summary>
        /// A negative row handle means no data row is focused, so nothing opens.
        /// </summary>
        private void grdTreatListView_DoubleClick(object sender, EventArgs e)
        {
            if (grdTreatListView.FocusedRowHandle < 0)
                return;

            // These read the DocType, Seq and DocTypeNm fields bound to gridColumn1, gridColumn2
            // and colNote. Seq goes through Convert.ToInt32 because the cell value arrives as an
            // object.
            DocType = grdTreatListView.GetFocusedRowCellValue("DocType").ToString();
            Seq = Convert.ToInt32(grdTreatListView.GetFocusedRowCellValue("Seq"));
            DocName = grdTreatListView.GetFocusedRowCellValue("DocTypeNm").ToString();

            ShowDocument();
        }

        /// <summary>
        /// Deletes the focused document after confirmation. The default button is Button2, the
        /// Cancel of the OKCancel pair, so pressing Enter cancels.
        /// </summary>
        private void 삭제ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grdTreatListView.FocusedRowHandle < 0)
                return;

            if (iProMessageBox.Show(grdTreatListView.GetFocusedRowCellValue("DocTypeNm").ToString() + "을(를) 삭제 하시겠습니까?", "삭제알림", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                // The Seq is read once so the same value goes to the "D" call and to
                // DTDocumentDelete.
                var seq = Convert.ToInt32(grdTreatListView.GetFocusedRowCellValue("Seq"));

                var parameter = new List<MySqlParameter>()
                {
                    new MySqlParameter("@iSeq", seq),
                    new MySqlParameter(" @iUserID", Model.LoginInfo.UserID)
                };

                // When at least one row is affected, the grid row is removed locally instead of
                // re-running the "Q" query, and listeners get the deleted Seq. When none is
                // affected, the grid and the event are left untouched.
                if (_dbDocument.ExecuteNonQuery(Name, "D", parameter) > 0)
                {
                    grdTreatListView.DeleteSelectedRows();

                    if (DTDocumentDelete != null)
                    {
                        DocumentEventArgs ee = new DocumentEventArgs(seq);
                        // The sender forwarded is the clicked menu item, not this form.
                        DTDocumentDelete(sender, ee);
                    }
                }
            }
        }


        /// <summary>
        /// Signature shared by DTDocumentDelete and DTDocumentInsert, carrying a DocumentEventArgs.
        /// </summary>
        public delegate void DocumentEventHandler(object sender, DocumentEventArgs e);

        public class DocumentEventArgs : EventArgs
        {
            /// <summary>
            /// Holds the deleted document's Seq for DTDocumentDelete, and -1 when DTDocumentInsert
            /// is raised through DocumentRefresh.
            /// </summary>
            public int eventValue;
            public DocumentEventArgs(int value)
            {
                this.eventValue = value;
            }
        }

        [Description("서류발급 삭제시 발생하는 이벤트"), Category("UserProperty")]
        public event DocumentEventHandler DTDocumentDelete;

        [Description("서류발급 저장시 발생하는 이벤트"), Category("UserProperty")]
        public event DocumentEventHandler DTDocumentInsert;
        /// <summary>
        /// Opens ReadDocument modally for the current patient. The using block disposes it once the
        /// dialog closes.
        /// </summary>
        private void btnReadDocument_Click(object sender, EventArgs e)
        {
            using (Document.ReadDocument form = new Document.ReadDocument())
            {
                form.PatientInfo = PatientInfo;
                form.StartPosition = FormStartPosition.CenterParent;
                form.ShowDialog();
            }
        }

        /// <summary>
        /// This explicit interface implementation is reachable only through an ITXDocumentRefresh
        /// reference. It raises DTDocumentInsert with a null sender and -1 and does not reload this
        /// form's grid.
        /// </summary>
        void ITXDocumentRefresh.DocumentRefresh()
        {
            if (DTDocumentInsert != null) DTDocumentInsert(null, new DocumentEventArgs(-1));
        }


        protected override CreateParams CreateParams
        {
            get
            {
                // Only that one bit is cleared, so the rest of the base window style is kept. With
                // it off, the form's own painting is no longer clipped out of the areas its child
                // controls cover.
                CreateParams cp = base.CreateParams;

                cp.Style &= ~0x02000000;  // Turn off WS_CLIPCHILDREN

                return cp;
            }
        }

        /// <summary>
        /// Calls RePaint on the embedded editors that are currently alive, and returns early while
        /// the main form is minimized.
        /// </summary>
        private void ucDocument_ClientSizeChanged(object sender, EventArgs e)
        {
            if (((Form)Program.MainForm).IsFormMinimized()) return;

            if(docType1 != null)
            {
                docType1.RePaint();
            }

            if (docType2 != null)
            {
                docType2.RePaint();
            }

            if (docType4 != null)
            {
                docType4.RePaint();
            }

            if (docType5 != null)
            {
                docType5.RePaint();
            }

            if (docType6 != null)
            {
                docType6.RePaint();
            }

            if (docType7 != null)
            {
                docType7.RePaint();
            }

            if (docType9 != null)
            {
                docType9.RePaint();
            }

            if (docType10 != null)
            {
                docType10.RePaint();
            }
        }
    }
}
