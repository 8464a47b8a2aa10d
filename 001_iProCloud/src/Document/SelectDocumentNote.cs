/*
 * Lists the saved phrases for one DocType and Gubun pair when the form loads, lets the user add or
 * delete a phrase, and raises DTNoteRowClicked with the phrase text on a double-click. Each add or
 * delete ends with Open, so the list is reloaded from the database after every change. DocType and
 * Gubun must be set before the form is shown, because Open reads them on Load.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.DBService;
using iProCloud.Model;
using MySql.Data.MySqlClient;

namespace iProCloud.Document
{
    /// <summary>
    /// The phrases (PaperComment) of one box of a document (DocType, Gubun): a double-click sends the phrase through
    /// DTNoteRowClicked; phrases are added and deleted through DBDocument's page CreateDocumentNote (A/D).
    /// </summary>
    public class SelectDocumentNote : XtraForm
    {
        public delegate void NoteRowClickEventHandler(string note);
        public event NoteRowClickEventHandler DTNoteRowClicked;

        public string DocType { get; set; }
        public int Gubun { get; set; }
        public string Title { get { return Text; } set { Text = value; } }

        readonly DBDocument _db = new DBDocument();
        /// <summary>
        /// The list is bound to the table that Open returns, so each item is a DataRowView. The
        /// double-click and delete handlers cast it to read the Comment and Seq columns.
        /// </summary>
        readonly ListBox lstNote = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false, DisplayMember = "Comment" };
        readonly TextBox txtNote = new TextBox { Dock = DockStyle.Fill };

        public SelectDocumentNote()
        {
            ClientSize = new System.Drawing.Size(360, 420);
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            var pnl = new Panel { Dock = DockStyle.Bottom, Height = 28 };
            var btnAdd = new SimpleButton { Text = "추가", Dock = DockStyle.Right, Width = 60 };
            var btnDelete = new SimpleButton { Text = "삭제", Dock = DockStyle.Right, Width = 60 };
            // Docked controls added later are laid out first. So btnDelete takes the far right
            // edge, btnAdd sits to its left, and txtNote fills the rest. Likewise pnl, added after
            // lstNote, claims the bottom strip before the list fills the remaining space.
            pnl.Controls.Add(txtNote);
            pnl.Controls.Add(btnAdd);
            pnl.Controls.Add(btnDelete);
            Controls.Add(lstNote);
            Controls.Add(pnl);
            btnAdd.Click += BtnAdd_Click;
            btnDelete.Click += BtnDelete_Click;
            lstNote.DoubleClick += (s, e) =>
            {
                // Nothing happens without a selected item or without a subscriber.
                if (lstNote.SelectedItem != null && DTNoteRowClicked != null)
                    DTNoteRowClicked(((DataRowView)lstNote.SelectedItem)["Comment"].ToString());
            };
            Load += (s, e) => Open();
        }

        private void Open()
        {
            lstNote.DataSource = _db.ExecuteData("SelectDocumentNote", "Q", new List<MySqlParameter> { new MySqlParameter("@iDocType", DocType), new MySqlParameter("@iGubun", Gubun) });
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only input is ignored. Otherwise the trimmed text is stored and
            // the box is cleared.
            if (string.IsNullOrWhiteSpace(txtNote.Text)) return;
            _db.ExecuteNonQuery("CreateDocumentNote", "A", new List<MySqlParameter> { new MySqlParameter("@iComment", txtNote.Text.Trim()),
                new MySqlParameter("@iDocType", DocType), new MySqlParameter("@iGubun", Gubun), new MySqlParameter("@iUserID", LoginInfo.UserID) });
            txtNote.Clear();
            Open();
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            if (lstNote.SelectedItem == null) return;
            // Deletion is keyed by the row's Seq, not by its text, so of two identical phrases
            // only the selected one is removed.
            _db.ExecuteNonQuery("CreateDocumentNote", "D", new List<MySqlParameter> { new MySqlParameter("@iSeq", ((DataRowView)lstNote.SelectedItem)["Seq"]), new MySqlParameter("@iUserID", LoginInfo.UserID) });
            Open();
        }
    }
}
