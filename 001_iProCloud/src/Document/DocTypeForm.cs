/*
 * A WinForms editor for one issued document, with its layout built in code. A subclass passes a
 * title and (caption, column) pairs, and the constructor creates one labelled edit per pair, keyed
 * by column name. InitDocument clears the form and asks DBDocument (QS) for the next issue number,
 * while ShowDocument loads document Seq through QD into the edits. Saving sends a fixed set of
 * Document columns: those the form has are filled and the rest are empty, the subclass may add
 * values through AddParameters, and then the row is inserted (A) when Seq is below 1 or updated
 * (U) otherwise. Printing saves first and then passes the same pairs to DocumentPrint.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.DBService;
using iProCloud.Interface;
using iProCloud.iProControl;
using iProCloud.Model;
using MySql.Data.MySqlClient;
using welroRen.Control;

namespace iProCloud.Document
{
    /// <summary>
    /// An issued document with a diagnosis and free-text items (Document row through DBDocument: QS next number, QD load,
    /// A insert, U update), printed with DocumentPrint. The document types 12-18 of the document tab are this form with
    /// their own title and items.
    /// </summary>
    public class DocTypeForm : XtraForm
    {
        public PatientInfo PatientInfo { get; set; }
        public string TreatDoctor { get; set; }
        public string DocType { get; set; }
        /// <summary>
        /// A value of 0 or less means the document is not saved yet; after the insert, SaveDocument
        /// sets it to the new ID.
        /// </summary>
        public int Seq { get; set; }

        readonly DBDocument _db = new DBDocument();
        readonly string _title;
        /// <summary>
        /// These pairs are kept for printing, where they replace the default DocumentPrint.Items.
        /// </summary>
        readonly (string caption, string column)[] _items;
        /// <summary>
        /// Maps each column name to its edit. If a column appears twice in the items, both edits
        /// show but only the last is read and filled.
        /// </summary>
        readonly Dictionary<string, Control> _edits = new Dictionary<string, Control>();
        protected readonly LabelControl lblInfo = new LabelControl { Dock = DockStyle.Top, AutoSizeMode = LabelAutoSizeMode.Vertical, Padding = new Padding(6) };
        protected readonly Panel pnlTop = new Panel { Dock = DockStyle.Top, Height = 36 };
        readonly DateTimePicker dteIssueDate = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 110, Location = new System.Drawing.Point(60, 6) };
        readonly ucDoctorCombo cboDoctor = new ucDoctorCombo { Width = 120, Location = new System.Drawing.Point(250, 5) };
        protected readonly TextEdit txtSeq = new TextEdit { Width = 120, Location = new System.Drawing.Point(440, 6) };
        /// <summary>
        /// Holds the IssueDate loaded by ShowDocument, which is sent as IssueDate_Old on update. It
        /// stays empty for a new document.
        /// </summary>
        string _issueDateOld = "";

        protected DocTypeForm(string title, params (string, string)[] items)
        {
            _title = title;
            _items = items;
            Text = title;
            ClientSize = new System.Drawing.Size(800, 700);
            txtSeq.Properties.ReadOnly = true;
            pnlTop.Controls.AddRange(new Control[] { new Label { Text = "발행일", Location = new System.Drawing.Point(6, 10), AutoSize = true }, dteIssueDate,
                new Label { Text = "발급의사", Location = new System.Drawing.Point(185, 10), AutoSize = true }, cboDoctor,
                new Label { Text = "발급번호", Location = new System.Drawing.Point(380, 10), AutoSize = true }, txtSeq });
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            foreach (var item in items)
            {
                // Note, Bigo and Title* columns get a 90-pixel multi-line MemoEdit in a 96-pixel
                // row. All other columns get a single-line TextEdit in a 30-pixel row.
                bool memo = item.Item2 == "Note" || item.Item2 == "Bigo" || item.Item2.StartsWith("Title");
                Control edit = memo ? (Control)new MemoEdit { Dock = DockStyle.Fill, Height = 90 } : new TextEdit { Dock = DockStyle.Fill };
                table.RowStyles.Add(new RowStyle(SizeType.Absolute, memo ? 96F : 30F));
                // The label is added before the edit, so the two-column table places them side by
                // side with one item per row.
                table.Controls.Add(new LabelControl { Text = item.Item1, Dock = DockStyle.Fill });
                table.Controls.Add(edit);
                _edits[item.Item2] = edit;
            }
            var pnlBottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 44, FlowDirection = FlowDirection.RightToLeft };
            // The right-to-left flow puts the first button at the right edge, so 닫기 ends up
            // rightmost and 저장 leftmost.
            foreach (var b in new (string, EventHandler)[] { ("닫기", (s, e) => Close()), ("출력", BtnPrint_Click), ("저장", BtnSave_Click) })
            {
                var btn = new SimpleButton { Text = b.Item1, Width = 90, Height = 34 };
                btn.Click += b.Item2;
                pnlBottom.Controls.Add(btn);
            }
            // Docking is laid out from the last added control back to the first. As a result
            // pnlBottom and pnlTop claim their edges first, lblInfo sits under pnlTop, and the
            // table fills the remaining space.
            Controls.Add(table);
            Controls.Add(lblInfo);
            Controls.Add(pnlTop);
            Controls.Add(pnlBottom);
            // The doctor list is bound on Load and then set to TreatDoctor, so TreatDoctor has to
            // be assigned before the form is shown.
            Load += (s, e) => { cboDoctor.DTComboBind(); cboDoctor.DTSetComboCode(TreatDoctor); };
        }

        /// <summary>
        /// The picked date as yyyyMMdd, used both for the QS number lookup and for saving.
        /// </summary>
        string IssueDate { get { return dteIssueDate.Value.ToString("yyyyMMdd"); } }

        void ShowPatient()
        {
            // A null PatientInfo clears the banner.
            lblInfo.Text = PatientInfo == null ? "" : "성명 : " + PatientInfo.Name + "    차트번호 : " + PatientInfo.ChartID + "    생년월일 : " + PatientInfo.BirthDate
                + "    성별 : " + PatientInfo.Gender + "    나이 : " + PatientInfo.Age;
        }

        /// <summary>Starts a new document: today's date and the next issue number.</summary>
        public void InitDocument()
        {
            dteIssueDate.Value = DateTime.Today;
            foreach (Control edit in _edits.Values) edit.Text = "";
            ShowPatient();
            // Without a patient ID the method returns before the number query, and txtSeq is left
            // as it was.
            if (PatientInfo == null || string.IsNullOrWhiteSpace(PatientInfo.ID)) return;
            // QS is queried with the issue date and DocType. The first cell of the first row
            // becomes the shown number, or the box is emptied when no row comes back.
            DataTable dt = _db.ExecuteData(Name, "QS", new List<MySqlParameter> { new MySqlParameter("@iIssueDate", IssueDate), new MySqlParameter("@iDocType", DocType) });
            txtSeq.Text = dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : "";
        }

        /// <summary>Shows the saved document Seq.</summary>
        public void ShowDocument()
        {
            ShowPatient();
            DataTable dt = _db.ExecuteData(Name, "QD", new List<MySqlParameter> { new MySqlParameter("@iSeq", Seq) });
            if (dt.Rows.Count < 1) return;
            // When QD returns several rows, the last one is used.
            DataRow dr = dt.Rows[dt.Rows.Count - 1];
            _issueDateOld = dr["IssueDate"].ToString();
            // An IssueDate that does not parse as yyyyMMdd leaves the picker on its current date.
            if (DateTime.TryParseExact(_issueDateOld, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out DateTime date)) dteIssueDate.Value = date;
            cboDoctor.DTSetComboCode(dr["DoctorId"].ToString());
            // YearSeq is shown when the result has that column and it is not blank. Otherwise the
            // number is built from the IssueDate and the DocSeq, so DocSeq 7 shows as that date
            // followed by '-7'.
            txtSeq.Text = dt.Columns.Contains("YearSeq") && !string.IsNullOrWhiteSpace(dr["YearSeq"].ToString()) ? dr["YearSeq"].ToString() : dr["IssueDate"] + "-" + dr["DocSeq"];
            // Only edits whose column exists in the row are filled; the others keep their current
            // text.
            foreach (var edit in _edits)
                if (dt.Columns.Contains(edit.Key)) edit.Value.Text = dr[edit.Key].ToString();
        }

        /// <summary>Hook for the hosts that ask the embedded form to repaint.</summary>
        public void RePaint()
        {
            Invalidate(true);
        }

        /// <summary>
        /// Runs after the common values are set, so any entry a subclass writes here overrides
        /// them.
        /// </summary>
        protected virtual void AddParameters(Dictionary<string, object> values) { }

        int SaveDocument()
        {
            // Returns -1 when there is no patient. Callers treat any result below 1 as not saved.
            if (PatientInfo == null || string.IsNullOrWhiteSpace(PatientInfo.ID)) return -1;
            // An empty SearchCode means no doctor has been picked.
            if (cboDoctor.SearchCode == "")
            {
                iProMessageBox.Show("발급의사를 선택해 주세요.", "저장오류");
                return -1;
            }
            var values = new Dictionary<string, object>();
            // Every listed column is sent, empty when this form has no edit for it, so the A and U
            // queries always get the same parameter names.
            foreach (string name in new[] { "DxCode", "DxName", "DxGubun", "BeginDate", "Note", "Bigo", "Title1", "Title2", "Title3", "Title4", "Title5", "Title6", "Title7", "Title8", "Title9", "Title10",
                "StartTxDate", "FromTreatTerm", "ToTreatTerm", "FirstTxDate", "ToothNo", "ForeignPrint", "DxCode2", "DxName2", "ToDate", "ToothNo2", "UseMethod", "AddFileName",
                "DxCode3", "DxCode4", "DxCode5", "DxDiv1", "DxDiv2", "DxDiv3", "DxDiv4", "DxDiv5", "DxDivName1", "DxDivName2", "DxDivName3", "DxDivName4", "DxDivName5",
                "DoctorGubun", "HospitalDate", "leaveDate", "DecodeDate" })
                values[name] = _edits.ContainsKey(name) ? _edits[name].Text.Trim() : "";
            values["UserID"] = LoginInfo.UserID;
            values["ID"] = PatientInfo.ID;
            values["DocType"] = DocType;
            values["Age"] = PatientInfo.Age;
            values["Address"] = PatientInfo.Addr;
            values["DoctorID"] = cboDoctor.SearchCode;
            values["IssueDate"] = IssueDate;
            // For an existing document, the date loaded by ShowDocument is sent alongside the
            // possibly edited IssueDate. A new document sends the current date for both.
            values["IssueDate_Old"] = Seq < 1 ? IssueDate : _issueDateOld;
            values["MakeDocSeq"] = "Y";
            values["Seq"] = Seq;
            AddParameters(values);
            var param = new List<MySqlParameter>();
            // Each key becomes a parameter named @i plus the key, so DxName becomes @iDxName.
            foreach (var v in values) param.Add(new MySqlParameter("@i" + v.Key, v.Value));
            // The insert's returned ID is stored in Seq, so a second save from the same form
            // updates instead of inserting again.
            if (Seq < 1) Seq = _db.ExecuteInsertReturnID(Name, "A", param);
            else _db.ExecuteNonQuery(Name, "U", param);
            return Seq;
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            // Only a successful save refreshes the host, shows the message and reloads the form,
            // and the reload fills the issue number of a new document.
            if (SaveDocument() > 0)
            {
                // The host is notified only if it implements ITXDocumentRefresh.
                if (Parent is ITXDocumentRefresh) ((ITXDocumentRefresh)Parent).DocumentRefresh();
                iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_SAVE);
                ShowDocument();
            }
        }

        private void BtnPrint_Click(object sender, EventArgs e)
        {
            // Printing always saves first, so the print shows the stored row. If the save fails,
            // nothing is printed.
            if (SaveDocument() < 1) return;
            if (Parent is ITXDocumentRefresh) ((ITXDocumentRefresh)Parent).DocumentRefresh();
            var report = new DocumentPrint(_title) { PatientInfo = PatientInfo, DocType = DocType, Seq = Seq };
            // The print's default items are replaced, so only this form's columns print, in this
            // form's order.
            report.Items.Clear();
            report.Items.AddRange(_items);
            // ShowDocument must fill the bands before CreateDocument builds the pages.
            report.ShowDocument();
            report.CreateDocument();
            report.ShowPreviewDialog();
        }
    }

    /// <summary>회신서 (12).</summary>
    public class DocType5 : DocTypeForm { public DocType5() : base("회 신 서", ("의뢰기관", "Title1"), ("의뢰의사", "Title2"), ("병명", "DxName"), ("회신 내용", "Note"), ("비고", "Bigo")) { Name = "DocType5"; } }
    /// <summary>향후 치료비 추정서 (14).</summary>
    public class DocType6 : DocTypeForm { public DocType6() : base("향후 치료비 추정서", ("병명", "DxName"), ("향후 치료 내용", "Note"), ("추정 치료비", "Title1"), ("치료 기간", "Title2"), ("비고", "Bigo")) { Name = "DocType6"; } }
    /// <summary>방사선 판독 소견서 (15) of one X-ray image (its ID is kept in AddFileName).</summary>
    public class DocType7 : DocTypeForm
    {
        public string XrayType { get; set; }
        public string XrayID { get; set; }
        public string XrayDate { get; set; }
        /// <summary>Shows or hides the issue number.</summary>
        public bool ShowDocSeq { set { txtSeq.Visible = value; } }

        /// <summary>
        /// Name is passed as DBDocument's first argument by the save and load calls, so each
        /// subclass sets its own.
        /// </summary>
        public DocType7() : base("방사선 판독 소견서", ("판독 소견", "Note"), ("결론", "Bigo")) { Name = "DocType7"; }

        protected override void AddParameters(Dictionary<string, object> values)
        {
            // AddFileName carries XrayID only when XrayID is set; otherwise the empty value from
            // the shared list stays.
            if (!string.IsNullOrEmpty(XrayID)) values["AddFileName"] = XrayID;
        }
    }
    /// <summary>통원 확인서 (16).</summary>
    public class DocType8 : DocTypeForm { public DocType8() : base("통 원 확 인 서", ("병명", "DxName"), ("통원 시작일", "FromTreatTerm"), ("통원 종료일", "ToTreatTerm"), ("통원 일수", "Title1"), ("비고", "Note")) { Name = "DocType8"; } }
    /// <summary>입퇴원 확인서 (17).</summary>
    public class DocType9 : DocTypeForm { public DocType9() : base("입퇴원 확인서", ("병명", "DxName"), ("입원일", "HospitalDate"), ("퇴원일", "leaveDate"), ("비고", "Note")) { Name = "DocType9"; } }
    /// <summary>의료급여 의뢰서 (18).</summary>
    public class DocType10 : DocTypeForm { public DocType10() : base("의료급여 의뢰서", ("의뢰 기관", "Title1"), ("병명", "DxName"), ("의뢰 사유", "Note"), ("비고", "Bigo")) { Name = "DocType10"; } }
}
