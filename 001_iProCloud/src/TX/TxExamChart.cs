/*
 * Keeps one patient's per-tooth exam records of a single kind. A TX0124 master row holds the date
 * and memo, and valid TxExam rows hold the teeth. Open lists the dated masters and chooses which
 * one to show, either the given TXKey, a new record or the latest one. TXKey follows whatever is
 * shown and is -1 for an unsaved record. Save writes or updates the master, replaces all of its
 * tooth rows and reloads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.Model;
using iProCloud.Util;
using MySql.Data.MySqlClient;
using welroRen.Control;

namespace iProCloud.TX
{
    /// <summary>
    /// A per-tooth exam record of one kind (TX0124 master of the kind, TxExam rows: Tooth, Data, SelectOption):
    /// the patient's records by date on the left, the teeth of the chosen one with a memo; save and delete.
    /// </summary>
    public class TxExamChart : XtraForm
    {
        readonly string _kind;
        readonly ListBox lstDate = new ListBox { Dock = DockStyle.Left, Width = 150, IntegralHeight = false };
        readonly DataGridView grdTooth = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = true, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
        readonly TextBox txtMemo = new TextBox { Dock = DockStyle.Bottom, Height = 60, Multiline = true };
        /// <summary>
        /// Rows are in lstDate order, so a list index is a row index.
        /// </summary>
        DataTable _masters = new DataTable();

        public string TreatDate { get; set; }
        public PatientInfo PatientInfo { get; set; }
        public string TreatDoctor { get; set; }
        /// <summary>The record to open; -1 (or 0) opens the patient's records, or a new one when AddTreat/New is set.</summary>
        public int TXKey { get; set; } = -1;
        public bool AddTreat { get; set; }

        protected TxExamChart(string kind, string title, string dataCaption, string optionCaption)
        {
            _kind = kind;
            Text = title;
            ClientSize = new System.Drawing.Size(640, 480);
            StartPosition = FormStartPosition.CenterParent;
            grdTooth.Columns.Add("Tooth", "치아");
            grdTooth.Columns.Add("Data", dataCaption);
            grdTooth.Columns.Add("SelectOption", optionCaption);
            var pnl = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            // The panel flows right to left, so these buttons appear in reverse order from the
            // right edge.
            foreach (var b in new[] { ("닫기", (EventHandler)((s, e) => Close())), ("삭제", BtnDelete_Click), ("저장", BtnSave_Click), ("새 기록", (s, e) => NewRecord(null)) })
            {
                var btn = new SimpleButton { Text = b.Item1, Width = 80 };
                btn.Click += b.Item2;
                pnl.Controls.Add(btn);
            }
            Controls.Add(grdTooth);
            Controls.Add(lstDate);
            Controls.Add(txtMemo);
            Controls.Add(pnl);
            // Choosing a date opens that master through its key.
            lstDate.SelectedIndexChanged += (s, e) => { if (lstDate.SelectedIndex >= 0) OpenRecord(Convert.ToInt32(_masters.Rows[lstDate.SelectedIndex]["MasterKey"])); };
            Load += (s, e) => Open();
        }

        /// <summary>Teeth a new record starts with (e.g. the teeth chosen on the chart).</summary>
        protected virtual IEnumerable<string> NewTeeth { get { return new string[0]; } }
        /// <summary>True when the caller asks for a new record.</summary>
        protected virtual bool IsNew { get { return AddTreat; } }
        /// <summary>The existing record for the date the caller gives, when it gives no key (-1: none).</summary>
        protected virtual int FindRecord() { return -1; }

        List<MySqlParameter> Param(params (string, object)[] values)
        {
            // Every query gets the kind, the patient and the user; a null PatientInfo fails here.
            var param = new List<MySqlParameter> { new MySqlParameter("@iKind", _kind), new MySqlParameter("@iPatient", PatientInfo.ID), new MySqlParameter("@iUserID", LoginInfo.UserID) };
            foreach (var v in values) param.Add(new MySqlParameter(v.Item1, v.Item2));
            return param;
        }

        private void Open()
        {
            // Only valid masters of this patient and kind, ordered by date and then by key, so the
            // last row is the latest record.
            _masters = Sql.ExecuteData(@"SELECT C34 MasterKey, DATE_FORMAT(C45, '%Y-%m-%d') AS Date FROM TX0124
 WHERE C21 = @iPatient AND C85 = @iKind AND C76 = 'Y' ORDER BY C45, C34", Param());
            lstDate.Items.Clear();
            foreach (DataRow dr in _masters.Rows) lstDate.Items.Add(dr["Date"].ToString());
            // A positive TXKey wins; otherwise a new record asked for gives -1, and else
            // FindRecord decides. For example, TXKey 0, IsNew false and FindRecord -1 give -1.
            int key = TXKey > 0 ? TXKey : IsNew ? -1 : FindRecord();
            if (key > 0)
            {
                int i = _masters.Rows.Cast<DataRow>().ToList().FindIndex(r => Convert.ToInt32(r["MasterKey"]) == key);
                // A key in the list is selected, which opens it through the handler; a key not in
                // the list is opened directly.
                if (i >= 0) lstDate.SelectedIndex = i; else OpenRecord(key);
            }
            else if (IsNew || _masters.Rows.Count == 0) NewRecord(NewTeeth);
            else lstDate.SelectedIndex = _masters.Rows.Count - 1;
        }

        private void NewRecord(IEnumerable<string> teeth)
        {
            TXKey = -1;
            // Clears the date selection so no listed record looks chosen while the unsaved one is
            // edited.
            lstDate.ClearSelected();
            txtMemo.Text = "";
            grdTooth.Rows.Clear();
            // A null teeth list gives an empty grid.
            foreach (string t in teeth ?? new string[0]) grdTooth.Rows.Add(t, "", "");
        }

        private void OpenRecord(int key)
        {
            TXKey = key;
            DataSet ds = Sql.ExecuteDataSet(@"SELECT C66 Memo, DATE_FORMAT(C45, '%Y-%m-%d') AS Date FROM TX0124 WHERE C34 = @iMaster;
SELECT Tooth, Data, SelectOption FROM TxExam WHERE TxKey = @iMaster AND Valid = 'Y' ORDER BY Seq;", Param(("@iMaster", key)));
            txtMemo.Text = ds.Tables[0].Rows.Count > 0 ? ds.Tables[0].Rows[0]["Memo"].ToString() : "";
            // Taking the record's date means a later save keeps that date instead of today's.
            if (ds.Tables[0].Rows.Count > 0) TreatDate = ds.Tables[0].Rows[0]["Date"].ToString();
            grdTooth.Rows.Clear();
            foreach (DataRow dr in ds.Tables[1].Rows) grdTooth.Rows.Add(dr["Tooth"], dr["Data"], dr["SelectOption"]);
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            var tx = new TXMaster
            {
                MDate = string.IsNullOrEmpty(TreatDate) ? DateTime.Now.ToShortDateString() : TreatDate,
                ChartID = PatientInfo.ChartID, PatientID = PatientInfo.ID, DoctorID = TreatDoctor, NurseID = "", Kind = _kind,
                RichMemo = "", Memo = txtMemo.Text, Tooth1 = "", Tooth2 = "", Tooth3 = "", Tooth4 = "", Age = PatientInfo.Age, C58 = "",
            };
            if (TXKey > 0)
            {
                tx.MasterKey = TXKey;
                // When the master update reports no rows, the save stops without a message.
                if (TXCommon.updateExamMaster(tx) <= 0) return;
            }
            else
                TXKey = TXCommon.saveMaster(tx);
            if (TXKey <= 0) { iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_ERRSVAE, ""); return; }

            // All previous tooth rows of the record are marked invalid and the grid rows are
            // inserted again, so rows removed from the grid disappear from the record.
            Sql.ExecuteNonQuery("UPDATE TxExam SET Valid = 'N', UpdID = @iUserID, UpdDate = NOW() WHERE TxKey = @iMaster", Param(("@iMaster", TXKey)));
            foreach (DataGridViewRow row in grdTooth.Rows)
            {
                // Skips the grid's blank new-entry row and rows with no tooth.
                if (row.IsNewRow || string.IsNullOrWhiteSpace(Convert.ToString(row.Cells[0].Value))) continue;
                Sql.ExecuteNonQuery(@"INSERT INTO TxExam (ExamType, TxKey, Tooth, DisSeq, Data, SelectOption, Valid, AddID, AddDate)
 VALUES (@iKind, @iMaster, @iTooth, 0, @iData, @iSelectOption, 'Y', @iUserID, NOW())", Param(("@iMaster", TXKey),
                    ("@iTooth", row.Cells[0].Value), ("@iData", Convert.ToString(row.Cells[1].Value)), ("@iSelectOption", Convert.ToString(row.Cells[2].Value))));
            }
            // TXKey is now positive, so the reload selects the record just saved.
            Open();
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            if (TXKey <= 0) return;
            if (iProMessageBox.Show("선택한 기록을 삭제하시겠습니까?", "삭제", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            // The master and its tooth rows are marked invalid together instead of being removed.
            Sql.ExecuteNonQuery(@"UPDATE TX0124 SET C76 = 'N', C98 = @iUserID, C99 = NOW() WHERE C34 = @iMaster;
UPDATE TxExam SET Valid = 'N', UpdID = @iUserID, UpdDate = NOW() WHERE TxKey = @iMaster;", Param(("@iMaster", TXKey)));
            TXKey = -1;
            // With TXKey reset, Open falls back to a new record, FindRecord or the latest date.
            Open();
        }
    }
}
