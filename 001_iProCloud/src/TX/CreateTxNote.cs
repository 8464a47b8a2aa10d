/*
 * Edits the phrase templates of one treatment kind and doctor, keeping them in _notes (Seq and
 * text) in the same order as the list box. Each add, change or delete writes to TxNote and then
 * reloads through OpenNote, which also reads the kind's DefaultSetUse flag into the check box.
 * Moving a phrase only reorders _notes and the list and sets ChnageSort; ChageSort writes the
 * order, from its button or when the form closes. As a settings page, ShowDoctor and ShowTreatList
 * reveal the doctor combo and kind list. Picking a doctor reloads the kinds, and picking a kind
 * reloads the phrases.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.DBService;
using iProCloud.Model;
using iProCloud.Util;
using MySql.Data.MySqlClient;
using welroRen;
using welroRen.Control;

namespace iProCloud.TX
{
    /// <summary>
    /// The phrase templates (TxNote) of one treatment kind and doctor: add, change, delete and order them,
    /// and whether the kind uses the "Default" doctor's phrases (TxSetting.DefaultSetUse, DBTXSetting CreateTxNote:UD).
    /// As a settings page (no kind given) it shows the doctor and the kind lists.
    /// </summary>
    public class CreateTxNote : XtraForm
    {
        readonly DBTXSetting _db = new DBTXSetting();
        readonly ComboBox cboDoctor = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };
        readonly ListBox lstKind = new ListBox { Dock = DockStyle.Left, Width = 150, IntegralHeight = false };
        readonly ListBox lstNote = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        readonly TextBox txtNote = new TextBox { Dock = DockStyle.Bottom, Height = 60, Multiline = true };
        readonly CheckBox chkDefault = new CheckBox { Text = "기본(Default) 문구 사용", Dock = DockStyle.Top };
        readonly FlowLayoutPanel pnlButton = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32 };
        /// <summary>
        /// _notes[i] is the row behind lstNote item i: Key is TxNote.Seq and Value is the full
        /// text. The list shows line breaks as spaces, so change and delete look up Seq here by
        /// index.
        /// </summary>
        List<KeyValuePair<int, string>> _notes = new List<KeyValuePair<int, string>>();
        /// <summary>
        /// With no gubun given, _gubun is "", so OpenNote matches every Gubun and new phrases are
        /// stored with an empty Gubun.
        /// </summary>
        string _treatKind, _gubun;
        /// <summary>
        /// Set while code changes the combo or check box itself, so their handlers do not reload or
        /// write.
        /// </summary>
        bool _loading;

        public string TreatDoctor { get; set; }
        public bool ShowDoctor { get { return cboDoctor.Visible; } set { cboDoctor.Visible = value; } }
        public bool ShowTreatList { get { return lstKind.Visible; } set { lstKind.Visible = value; } }
        /// <summary>True once the order was changed and not yet saved with ChageSort.</summary>
        public bool ChnageSort { get; private set; }

        /// <summary>
        /// With no kind, OpenNote shows nothing until a kind is picked. The caller must set
        /// ShowTreatList (and ShowDoctor) for the lists to appear.
        /// </summary>
        public CreateTxNote() : this(null, "진료노트 문구", null, null) { }
        public CreateTxNote(string treatKind, string kindName, string doctorID) : this(treatKind, kindName, doctorID, null) { }

        public CreateTxNote(string treatKind, string kindName, string doctorID, string gubun)
        {
            _treatKind = treatKind; _gubun = gubun ?? ""; TreatDoctor = doctorID;
            Text = kindName;
            ClientSize = new System.Drawing.Size(520, 520);
            StartPosition = FormStartPosition.CenterParent;
            // Both lists start hidden. They are read in Load by OpenDoctor and OpenKind, so
            // callers set them after construction and before showing the form.
            ShowDoctor = ShowTreatList = false;
            // The buttons are added left to right in this order; ▲ and ▼ move the selected phrase
            // one place.
            foreach (var b in new[] { ("추가", (EventHandler)BtnAdd_Click), ("수정", BtnUpdate_Click), ("삭제", BtnDelete_Click), ("▲", (s, e) => Move(-1)), ("▼", (s, e) => Move(1)), ("순서저장", (s, e) => ChageSort()) })
            {
                var btn = new SimpleButton { Text = b.Item1, Width = 70 };
                btn.Click += b.Item2;
                pnlButton.Controls.Add(btn);
            }
            // WinForms docks the last-added control first. So cboDoctor takes the top, then
            // chkDefault, the button panel and text box take the bottom, lstKind the left, and
            // lstNote fills the rest.
            Controls.Add(lstNote);
            Controls.Add(lstKind);
            Controls.Add(txtNote);
            Controls.Add(pnlButton);
            Controls.Add(chkDefault);
            Controls.Add(cboDoctor);
            // Selecting a phrase puts its full text in the box for editing. The same box is the
            // source for adding.
            lstNote.SelectedIndexChanged += (s, e) => { if (lstNote.SelectedIndex >= 0) txtNote.Text = _notes[lstNote.SelectedIndex].Value; };
            lstKind.SelectedIndexChanged += (s, e) => { if (lstKind.SelectedItem is KindItem k) { _treatKind = k.Code; Text = k.Name; OpenNote(); } };
            // _loading keeps OpenDoctor's own selection from reloading the kinds; only a user's
            // pick does.
            cboDoctor.SelectedIndexChanged += (s, e) => { if (!_loading && cboDoctor.SelectedItem is Doctor d) { TreatDoctor = d.DoctorID; OpenKind(); } };
            chkDefault.CheckedChanged += ChkDefault_CheckedChanged;
            Load += (s, e) => { OpenDoctor(); OpenKind(); };
        }

        class KindItem
        {
            public string Code, Name;
            public override string ToString() { return Name; }
        }

        private void OpenDoctor()
        {
            // With the combo hidden or no doctor list, the combo stays empty and TreatDoctor keeps
            // the constructor's value.
            if (!ShowDoctor || CommonFunction.DoctorList == null) return;
            _loading = true;
            cboDoctor.Items.Clear();
            foreach (Doctor d in CommonFunction.DoctorList) cboDoctor.Items.Add(d);
            // A TreatDoctor that is not in the list leaves nothing selected.
            cboDoctor.SelectedItem = CommonFunction.DoctorList.FirstOrDefault(d => d.DoctorID == TreatDoctor);
            _loading = false;
        }

        private void OpenKind()
        {
            // Without the kind list, the kind from the constructor is used directly.
            if (!ShowTreatList) { OpenNote(); return; }
            lstKind.Items.Clear();
            DataSet ds = Sql.ExecuteDataSet("SELECT Code, CodeName FROM TxSetting WHERE DoctorID = @iDoctorID AND UseYN = 'Y' ORDER BY Sort",
                new List<MySqlParameter> { new MySqlParameter("@iDoctorID", TreatDoctor) });
            foreach (DataRow dr in ds.Tables[0].Rows) lstKind.Items.Add(new KindItem { Code = dr["Code"].ToString(), Name = dr["CodeName"].ToString() });
            // Selecting the first kind fires SelectedIndexChanged, which sets _treatKind and the
            // title and loads its phrases. With no kinds, nothing is selected.
            if (lstKind.Items.Count > 0) lstKind.SelectedIndex = 0;
        }

        private void OpenNote()
        {
            // Every reload reads the stored order. A reorder not yet saved with ChageSort is
            // therefore dropped by an add, change, delete or kind change.
            ChnageSort = false;
            lstNote.Items.Clear();
            txtNote.Text = "";
            if (string.IsNullOrEmpty(_treatKind)) return;
            var param = new List<MySqlParameter> { new MySqlParameter("@iDoctorID", TreatDoctor), new MySqlParameter("@iTreatKind", _treatKind), new MySqlParameter("@iGubun", _gubun) };
            // One batch returns two tables: the valid phrases in Sort order, and the kind's
            // DefaultSetUse. An empty @iGubun makes the CASE compare Gubun with itself, which
            // matches every non-NULL Gubun.
            DataSet ds = Sql.ExecuteDataSet(@"SELECT Seq, Note FROM TxNote WHERE DoctorID = @iDoctorID AND TreatKind = @iTreatKind
 AND Gubun = CASE WHEN @iGubun = '' THEN Gubun ELSE @iGubun END AND Valid = 'Y' ORDER BY Sort;
SELECT DefaultSetUse FROM TxSetting WHERE DoctorID = @iDoctorID AND Code = @iTreatKind;", param);
            _notes = ds.Tables[0].Rows.Cast<DataRow>().Select(r => new KeyValuePair<int, string>(Convert.ToInt32(r["Seq"]), r["Note"].ToString())).ToList();
            foreach (var n in _notes) lstNote.Items.Add(n.Value.Replace("\r\n", " "));
            _loading = true;
            // A missing TxSetting row reads as unchecked. _loading keeps this assignment from
            // writing the flag back.
            chkDefault.Checked = ds.Tables[1].Rows.Count > 0 && ds.Tables[1].Rows[0][0].ToString() == "Y";
            _loading = false;
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            // Sort is one past the highest Sort of this doctor and kind, counting rows of every
            // Gubun and deleted rows too. A new phrase therefore goes last, and the first one gets
            // 1 through IFNULL.
            if (string.IsNullOrWhiteSpace(txtNote.Text) || string.IsNullOrEmpty(_treatKind)) return;
            Sql.ExecuteNonQuery(@"INSERT INTO TxNote (Gubun, Note, DoctorID, TreatKind, Valid, Sort, AddId, AddDate)
 SELECT @iGubun, @iNote, @iDoctorID, @iTreatKind, 'Y', IFNULL(MAX(Sort), 0) + 1, @iUserID, NOW() FROM TxNote WHERE DoctorID = @iDoctorID AND TreatKind = @iTreatKind",
                new List<MySqlParameter>
                {
                    new MySqlParameter("@iGubun", _gubun), new MySqlParameter("@iNote", txtNote.Text), new MySqlParameter("@iDoctorID", TreatDoctor),
                    new MySqlParameter("@iTreatKind", _treatKind), new MySqlParameter("@iUserID", LoginInfo.UserID),
                });
            OpenNote();
        }

        private void BtnUpdate_Click(object sender, EventArgs e)
        {
            if (lstNote.SelectedIndex < 0) return;
            // Only the selected row's text changes, found by its Seq.
            Sql.ExecuteNonQuery("UPDATE TxNote SET Note = @iNote, UpdID = @iUserID, UpdDate = NOW() WHERE Seq = @iSeq", new List<MySqlParameter>
            {
                new MySqlParameter("@iNote", txtNote.Text), new MySqlParameter("@iUserID", LoginInfo.UserID), new MySqlParameter("@iSeq", _notes[lstNote.SelectedIndex].Key),
            });
            OpenNote();
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            if (lstNote.SelectedIndex < 0) return;
            if (iProMessageBox.Show("선택한 문구를 삭제하시겠습니까?", "삭제", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            // Deleting sets Valid to 'N', so OpenNote stops listing the row while its Sort still
            // counts for new phrases.
            Sql.ExecuteNonQuery("UPDATE TxNote SET Valid = 'N', UpdID = @iUserID, UpdDate = NOW() WHERE Seq = @iSeq",
                new List<MySqlParameter> { new MySqlParameter("@iUserID", LoginInfo.UserID), new MySqlParameter("@iSeq", _notes[lstNote.SelectedIndex].Key) });
            OpenNote();
        }

        private void Move(int step)
        {
            // Swaps the selected phrase with the neighbour step places away (-1 up, 1 down) in
            // both _notes and the list, keeping them aligned by index. With three phrases and
            // index 2 selected, Move(1) gives j = 3 and nothing moves.
            int i = lstNote.SelectedIndex, j = i + step;
            if (i < 0 || j < 0 || j >= _notes.Count) return;
            var n = _notes[i]; _notes[i] = _notes[j]; _notes[j] = n;
            object item = lstNote.Items[i]; lstNote.Items[i] = lstNote.Items[j]; lstNote.Items[j] = item;
            lstNote.SelectedIndex = j;
            ChnageSort = true;
        }

        /// <summary>Saves the order shown (CreateTxNote:CS).</summary>
        public void ChageSort()
        {
            // Each parameter pair gives one Seq its 1-based position as Sort. Moving the third
            // phrase up gives it Sort 2 and the former second phrase Sort 3. The pairs go to
            // DBTXSetting as statement CreateTxNote:CS, and with no phrases nothing is sent.
            var list = new ArrayList();
            for (int i = 0; i < _notes.Count; i++)
                list.Add(new[] { new MySqlParameter("@iSort", i + 1), new MySqlParameter("@iSeq", _notes[i].Key) });
            if (list.Count > 0) _db.ExecuteNonQuery("CreateTxNote", "CS", list);
            ChnageSort = false;
        }

        private void ChkDefault_CheckedChanged(object sender, EventArgs e)
        {
            // Changes made by OpenNote, or made with no kind chosen, are ignored. Otherwise the
            // flag is written at once through CreateTxNote:UD for this doctor and kind.
            if (_loading || string.IsNullOrEmpty(_treatKind)) return;
            _db.ExecuteNonQuery("CreateTxNote", "UD", new List<MySqlParameter>
            {
                new MySqlParameter("@iDefaultSetUse", chkDefault.Checked ? "Y" : "N"), new MySqlParameter("@iUserID", LoginInfo.UserID),
                new MySqlParameter("@iDoctorID", TreatDoctor), new MySqlParameter("@iCode", _treatKind),
            });
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // An unsaved reorder is written before the form closes, instead of being lost.
            if (ChnageSort) ChageSort();
            base.OnFormClosing(e);
        }
    }
}
