/*
 * Phrase picker: on Load it lists the Note column of valid TxNote rows for one DoctorID and
 * TreatKind, ordered by Sort, and Pick returns the selected note in Tag as RTF with
 * DialogResult.OK. UseDefaultSetting and TreatKind are read only at Load, so set them before
 * showing it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.Model;
using iProCloud.Util;
using MySql.Data.MySqlClient;

namespace iProCloud.iProControl.ComControl
{
    /// <summary>
    /// Picks a saved phrase (TxNote) of TreatKind, the clinic's default set (DoctorID 'Default') when
    /// UseDefaultSetting, else the user's own: a double-click or Enter leaves its RTF in Tag.
    /// </summary>
    public class CreateRichText : XtraForm
    {
        public bool UseDefaultSetting { get; set; }
        public string TreatKind { get; set; }

        readonly ListBox lstNote = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };

        public CreateRichText()
        {
            Text = "상용구";
            ClientSize = new System.Drawing.Size(400, 480);
            // KeyPreview lets the form's KeyDown see Enter and Escape even while the list box has
            // focus.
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
                new MySqlParameter("@DoctorID", UseDefaultSetting ? "Default" : LoginInfo.UserID), new MySqlParameter("@TreatKind", TreatKind ?? ""),
            };
            DataSet ds = Sql.ExecuteDataSet("SELECT Note FROM TxNote WHERE DoctorID = @DoctorID AND TreatKind = @TreatKind AND Valid = 'Y' ORDER BY Sort", param);
            foreach (DataRow dr in ds.Tables[0].Rows) lstNote.Items.Add(dr["Note"].ToString());
        }

        private void Pick()
        {
            if (lstNote.SelectedItem == null) return;
            string note = lstNote.SelectedItem.ToString();
            // Plain-text notes are turned into RTF through a temporary RichTextBox, so Tag always
            // holds RTF; notes already starting with {\rtf pass through unchanged.
            if (!note.StartsWith("{\\rtf"))
                using (RichTextBox rtb = new RichTextBox { Text = note }) note = rtb.Rtf;
            Tag = note;
            DialogResult = DialogResult.OK;
        }
    }
}
