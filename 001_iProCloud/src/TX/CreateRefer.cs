/*
 * Writes, edits and deletes the patient's referrals from the treating doctor, and keeps a list of
 * reusable note phrases. Open runs on Load and after every save or delete: it reloads the
 * receiving doctors, the phrases and the sent referrals, then resets the form to a new referral.
 * Double-clicking a sent row loads it for editing, and the next save updates it. Otherwise save
 * creates the chart record, the referred visit and the referral row in that order, and passes the
 * first two keys to the third.
 */
using System;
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
    /// 의뢰서 (kind 0095): the treating doctor refers the patient to another doctor (Refer row, its TX0124 record and a
    /// referred Visit of the receiving doctor), with the note phrases (ReferNote) and the doctor's sent list,
    /// through DBRefer's page CreateRefer (Q1 doctors, Q2 notes, Q3 sent; A1/U1/D1 notes, A2/U2/D2 referrals).
    /// </summary>
    public class CreateRefer : XtraForm
    {
        readonly DBRefer _db = new DBRefer();
        readonly ComboBox cboDoctor = new ComboBox { Width = 160, DropDownStyle = ComboBoxStyle.DropDownList };
        readonly TextBox[] txtTooth = { new TextBox { Width = 70 }, new TextBox { Width = 70 }, new TextBox { Width = 70 }, new TextBox { Width = 70 } };
        readonly TextBox txtNote = new TextBox { Dock = DockStyle.Fill, Multiline = true };
        readonly ListBox lstNote = new ListBox { Dock = DockStyle.Right, Width = 200, IntegralHeight = false };
        readonly DataGridView grdSend = new DataGridView { Dock = DockStyle.Bottom, Height = 200, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
        /// <summary>
        /// _notes and _sends keep the row order of the phrase list and the sent grid, so a list or
        /// row index picks the matching table row.
        /// </summary>
        DataTable _notes = new DataTable(), _sends = new DataTable();
        /// <summary>
        /// Null while a new referral is being written; otherwise it holds the sent row being
        /// edited, whose ReferID, TXKey and VisitID the update and delete steps send.
        /// </summary>
        DataRow _refer;

        public string TreatDate { get; set; }
        public PatientInfo PatientInfo { get; set; }
        public string TreatDoctor { get; set; }

        public CreateRefer()
        {
            Text = "의뢰서";
            ClientSize = new System.Drawing.Size(760, 520);
            StartPosition = FormStartPosition.CenterParent;
            var top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            top.Controls.Add(new Label { Text = "의뢰 의사", AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
            top.Controls.Add(cboDoctor);
            top.Controls.Add(new Label { Text = "치아", AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
            top.Controls.AddRange(txtTooth);
            var pnl = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            foreach (var b in new (string, EventHandler)[] { ("닫기", (s, e) => Close()), ("의뢰 삭제", BtnDelete_Click), ("의뢰 저장", BtnSave_Click), ("새 의뢰", (s, e) => NewRefer()),
                ("상용구 삭제", BtnNoteDelete_Click), ("상용구 저장", BtnNoteSave_Click) })
            {
                var btn = new SimpleButton { Text = b.Item1, Width = 84 };
                btn.Click += b.Item2;
                pnl.Controls.Add(btn);
            }
            Controls.Add(txtNote);
            Controls.Add(lstNote);
            Controls.Add(top);
            Controls.Add(pnl);
            Controls.Add(grdSend);
            // Double-clicking a phrase appends it and a line break to the note instead of
            // replacing the text.
            lstNote.DoubleClick += (s, e) => { if (lstNote.SelectedIndex >= 0) txtNote.AppendText(_notes.Rows[lstNote.SelectedIndex]["Note"] + Environment.NewLine); };
            grdSend.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) OpenRefer(_sends.Rows[e.RowIndex]); };
            Load += (s, e) => Open();
        }

        List<MySqlParameter> Param(params (string, object)[] values)
        {
            // Every call sends TreatDoctor as the user, together with the patient's ID, so
            // PatientInfo must be set before the form loads.
            var param = new List<MySqlParameter> { new MySqlParameter("@iUserID", TreatDoctor), new MySqlParameter("@iPatientID", PatientInfo.ID) };
            foreach (var v in values) param.Add(new MySqlParameter(v.Item1, v.Item2));
            return param;
        }

        private void Open()
        {
            DataTable doctors = _db.ExecuteData("CreateRefer", "Q1", Param());
            cboDoctor.DisplayMember = "DoctorName";
            cboDoctor.ValueMember = "DoctorId";
            cboDoctor.DataSource = doctors;
            OpenNotes();
            _sends = _db.ExecuteData("CreateRefer", "Q3", Param());
            grdSend.DataSource = _sends;
            // The key columns stay in the bound table for the edit and delete steps but are hidden
            // in the grid.
            foreach (string col in new[] { "ReferID", "ReceiveDoctorID", "VisitID", "TXKey" })
                if (grdSend.Columns.Contains(col)) grdSend.Columns[col].Visible = false;
            NewRefer();
        }

        private void OpenNotes()
        {
            // The phrases are read without any patient or doctor parameters.
            _notes = _db.ExecuteData("CreateRefer", "Q2", null);
            lstNote.Items.Clear();
            foreach (DataRow dr in _notes.Rows) lstNote.Items.Add(dr["Note"].ToString());
        }

        private void NewRefer()
        {
            _refer = null;
            cboDoctor.Enabled = true;
            txtNote.Text = "";
            foreach (TextBox t in txtTooth) t.Text = "";
        }

        private void OpenRefer(DataRow dr)
        {
            _refer = dr;
            cboDoctor.SelectedValue = dr["ReceiveDoctorID"].ToString();
            // The combo is locked because U2 is sent no receiving doctor, so a changed choice
            // would not be saved.
            cboDoctor.Enabled = false;
            txtNote.Text = dr["Note"].ToString();
            // Teeth comes back as the four quadrants joined; they are edited as one in the first box.
            txtTooth[0].Text = dr["Teeth"].ToString();
            for (int i = 1; i < txtTooth.Length; i++) txtTooth[i].Text = "";
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            if (cboDoctor.SelectedValue == null) { iProMessageBox.Show("의뢰할 의사를 선택하세요.", "의뢰서"); return; }
            // The note text is sent both as @iNote and as @iMemo.
            var teeth = new (string, object)[] { ("@iToot1", txtTooth[0].Text), ("@iToot2", txtTooth[1].Text), ("@iToot3", txtTooth[2].Text), ("@iToot4", txtTooth[3].Text),
                ("@iNote", txtNote.Text), ("@iMemo", txtNote.Text) };
            if (_refer != null)
            {
                var param = Param(teeth);
                param.Add(new MySqlParameter("@iReferID", _refer["ReferID"]));
                param.Add(new MySqlParameter("@iTXKey", _refer["TXKey"]));
                _db.ExecuteNonQuery("CreateRefer", "U2", param);
            }
            else
            {
                // Without a treatment date, today's date is used in the current culture's short
                // date format.
                int txKey = TXCommon.saveMaster(new TXMaster
                {
                    MDate = string.IsNullOrEmpty(TreatDate) ? DateTime.Now.ToShortDateString() : TreatDate,
                    ChartID = PatientInfo.ChartID, PatientID = PatientInfo.ID, DoctorID = TreatDoctor, NurseID = "", Kind = "0095", RichMemo = "", Memo = txtNote.Text,
                    Tooth1 = txtTooth[0].Text, Tooth2 = txtTooth[1].Text, Tooth3 = txtTooth[2].Text, Tooth4 = txtTooth[3].Text, Age = PatientInfo.Age, C58 = "",
                });
                // If the chart record is not saved, nothing else is written and the user is told.
                if (txKey <= 0) { iProMessageBox.Show(VariableMgr.Message.MESSAGE_ERRSVAE, "의뢰서"); return; }
                // The referred patient is registered to the receiving doctor (ReferFlag 'Y'), whose list reads the visit back.
                int visitID = Sql.ExecuteInsertReturnID(@"INSERT INTO Visit (ID, VisitDate, VisitTime, AppTimeID, DoctorID, VisitFlag, TreatFlag, CloseFlag, ReferFlag, ImgxFlag, Valid, AddID, AddDate, DateSeq)
 SELECT @iPatientID, DATE_FORMAT(NOW(), '%Y%m%d'), DATE_FORMAT(NOW(), '%H:%i'), 0, @iReceiveDoctorID, 'Y', 'N', 'N', 'Y', 'N', 'Y', @iUserID, NOW(),
        IFNULL((SELECT MAX(DateSeq) FROM Visit WHERE VisitDate = DATE_FORMAT(NOW(), '%Y%m%d')), 0) + 1;", Param(("@iReceiveDoctorID", cboDoctor.SelectedValue)));
                // The referral row is written last, with the receiving doctor, the new visit's ID
                // and the chart record's key; later edits and deletes send these keys back.
                _db.ExecuteNonQuery("CreateRefer", "A2", Param(teeth.Concat(new (string, object)[] { ("@iReceiveDoctorID", cboDoctor.SelectedValue), ("@iVisitID", visitID), ("@iTXKey", txKey) }).ToArray()));
            }
            iProMessageBox.Show(VariableMgr.Message.MESSAGE_SAVE);
            // Reloading also clears the editor, so after a save the form is ready for a new
            // referral.
            Open();
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            if (_refer == null) return;
            if (iProMessageBox.Show("선택한 의뢰를 삭제하시겠습니까?", "삭제", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // The referral ID, the chart record key and the visit ID are all sent, matching the
            // three rows the new-referral path creates.
            _db.ExecuteNonQuery("CreateRefer", "D2", Param(("@iReferID", _refer["ReferID"]), ("@iTXKey", _refer["TXKey"]), ("@iVisitID", _refer["VisitID"])));
            Open();
        }

        private void BtnNoteSave_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtNote.Text)) return;
            // The chosen phrase is replaced by the note's text; with none chosen the text is added as a new phrase.
            if (lstNote.SelectedIndex >= 0)
                _db.ExecuteNonQuery("CreateRefer", "U1", Param(("@iNote", txtNote.Text), ("@iSeq", _notes.Rows[lstNote.SelectedIndex]["Seq"])));
            else
                _db.ExecuteNonQuery("CreateRefer", "A1", Param(("@iNote", txtNote.Text)));
            OpenNotes();
        }

        private void BtnNoteDelete_Click(object sender, EventArgs e)
        {
            // A phrase must be selected; after the delete the phrase list is reloaded.
            if (lstNote.SelectedIndex < 0) return;
            _db.ExecuteNonQuery("CreateRefer", "D1", Param(("@iSeq", _notes.Rows[lstNote.SelectedIndex]["Seq"])));
            OpenNotes();
        }
    }
}
