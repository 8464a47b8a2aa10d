using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.Util;
using MySql.Data.MySqlClient;

namespace iProCloud.TXPopUp
{
    /// <summary>
    /// Picks a saved phrase (TxNote) of one treatment kind and doctor (and section, when gubun is given):
    /// a double-click or Enter passes the phrase and the gubun to DTNoteRowClicked.
    /// </summary>
    public class SelectTXNote : XtraForm
    {
        public delegate void NoteRowClickEventHandler(string note, string gubun);
        public event NoteRowClickEventHandler DTNoteRowClicked;

        readonly string _kindNo, _doctorID, _gubun;
        readonly ListBox lstNote = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };

        public SelectTXNote(string kindNo, string kindName, string doctorID, string gubun)
        {
            _kindNo = kindNo; _doctorID = doctorID; _gubun = gubun ?? "";
            Text = kindName;
            ClientSize = new System.Drawing.Size(400, 480);
            KeyPreview = true;
            Controls.Add(lstNote);
            lstNote.DoubleClick += (s, e) => Pick();
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Pick(); else if (e.KeyCode == Keys.Escape) Close(); };
            Load += (s, e) => LoadNote();
        }

        private void LoadNote()
        {
            var param = new List<MySqlParameter>
            {
                new MySqlParameter("@DoctorID", _doctorID), new MySqlParameter("@TreatKind", _kindNo), new MySqlParameter("@Gubun", _gubun),
            };
            DataSet ds = Sql.ExecuteDataSet(@"SELECT Note FROM TxNote WHERE DoctorID = @DoctorID AND TreatKind = @TreatKind
 AND Gubun = CASE WHEN @Gubun = '' THEN Gubun ELSE @Gubun END AND Valid = 'Y' ORDER BY Sort", param);
            foreach (DataRow dr in ds.Tables[0].Rows) lstNote.Items.Add(dr["Note"].ToString());
        }

        private void Pick()
        {
            if (lstNote.SelectedItem == null) return;
            DTNoteRowClicked?.Invoke(lstNote.SelectedItem.ToString(), _gubun);
            DialogResult = DialogResult.OK;
        }
    }
}
