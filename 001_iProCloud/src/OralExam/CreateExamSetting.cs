/*
 * Edits the clinic's oral exam settings: two API keys and a list of remark phrases, all read and
 * written through the dbOralExam page "CreateExamSetting". Open fills both key boxes and binds the
 * remark list from one DataSet. The add and delete buttons write at once and then reload through
 * Open, while the keys are sent only by the save button. CreateExamSettingMain shows this form and
 * CreateSchoolExam in two tabs as borderless child forms.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.DBService;
using iProCloud.Model;
using MySql.Data.MySqlClient;
using welroRen;
using welroRen.Control;

namespace iProCloud.OralExam
{
    /// <summary>
    /// The oral exam settings of the clinic: the NHIS exam API keys (Clinic.ExamApi, ExamSendDateApi) and the exam
    /// remarks (SeNote group 3), through dbOralExam's page CreateExamSetting (Open, Save, RemarkSave, Delete).
    /// </summary>
    public class CreateExamSetting : XtraForm
    {
        readonly dbOralExam _db = new dbOralExam();
        readonly TextEdit txtApi = new TextEdit { Width = 420 };
        readonly TextEdit txtSendDateApi = new TextEdit { Width = 420 };
        /// <summary>
        /// The list is bound to table 1 of the Open result, so each item is a DataRowView: its Note
        /// column is shown and its Seq column is what the delete button sends.
        /// </summary>
        readonly ListBox lstNote = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false, DisplayMember = "Note" };
        readonly TextBox txtNote = new TextBox { Dock = DockStyle.Fill };

        public CreateExamSetting()
        {
            Text = "구강검진 설정";
            ClientSize = new System.Drawing.Size(560, 460);
            MinimizeBox = false;
            MaximizeBox = false;
            // Two columns hold a caption and its box, and the four controls fill the grid row by
            // row, so each label sits left of its key box.
            var top = new TableLayoutPanel { Dock = DockStyle.Top, Height = 70, ColumnCount = 2 };
            top.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
            top.Controls.AddRange(new Control[] { new Label { Text = "검진 API Key", AutoSize = true }, txtApi, new Label { Text = "검진완료 전송 Key", AutoSize = true }, txtSendDateApi });
            var pnlNote = new Panel { Dock = DockStyle.Bottom, Height = 28 };
            var btnAdd = new SimpleButton { Text = "추가", Dock = DockStyle.Right, Width = 60 };
            var btnDelete = new SimpleButton { Text = "삭제", Dock = DockStyle.Right, Width = 60 };
            // txtNote is added before the right-docked buttons because later-added controls dock
            // first: the delete button takes the far right, add sits left of it, and the text box
            // fills the rest.
            pnlNote.Controls.Add(txtNote);
            pnlNote.Controls.Add(btnAdd);
            pnlNote.Controls.Add(btnDelete);
            var grpNote = new GroupControl { Text = "검진 소견 문구", Dock = DockStyle.Fill };
            grpNote.Controls.Add(lstNote);
            grpNote.Controls.Add(pnlNote);
            var btnSave = new SimpleButton { Text = "저장", Dock = DockStyle.Bottom, Height = 34 };
            // The same rule lays out the form: the save button and the key panel claim bottom and
            // top first, and the remark group fills the space between them.
            Controls.Add(grpNote);
            Controls.Add(top);
            Controls.Add(btnSave);
            btnSave.Click += BtnSave_Click;
            btnAdd.Click += BtnAdd_Click;
            btnDelete.Click += BtnDelete_Click;
            // Open runs on Load, so the copy hosted in CreateExamSettingMain reads its data when
            // that form shows it.
            Load += (s, e) => Open();
        }

        private void Open()
        {
            DataSet ds = _db.ExecuteDataSet("CreateExamSetting", "Open");
            // With no settings row the key boxes keep their text; table 1 is bound regardless of
            // table 0.
            if (ds.Tables[0].Rows.Count > 0)
            {
                txtApi.Text = ds.Tables[0].Rows[0]["ExamApi"].ToString();
                txtSendDateApi.Text = ds.Tables[0].Rows[0]["ExamSendDateApi"].ToString();
            }
            lstNote.DataSource = ds.Tables[1];
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            // Both keys are sent trimmed, with the user ID; the form is not reloaded afterwards.
            _db.ExecuteNonQuery("CreateExamSetting", "Save", new List<MySqlParameter> { new MySqlParameter("@iApi", txtApi.Text.Trim()),
                new MySqlParameter("@iSendDateApi", txtSendDateApi.Text.Trim()), new MySqlParameter("@iUserID", LoginInfo.UserID) });
            iProMessageBox.Show(VariableMgr.Message.MESSAGE_SAVE);
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            // Empty or whitespace-only text adds nothing.
            if (string.IsNullOrWhiteSpace(txtNote.Text)) return;
            _db.ExecuteNonQuery("CreateExamSetting", "RemarkSave", new List<MySqlParameter> { new MySqlParameter("@iNote", txtNote.Text.Trim()), new MySqlParameter("@iUserID", LoginInfo.UserID) });
            txtNote.Clear();
            // Open also rewrites the key boxes from the database, so key edits not yet saved are
            // replaced when a remark is added or deleted.
            Open();
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            // With nothing selected nothing happens; the row's Seq names the remark for the Delete
            // call.
            if (!(lstNote.SelectedItem is DataRowView row)) return;
            _db.ExecuteNonQuery("CreateExamSetting", "Delete", new List<MySqlParameter> { new MySqlParameter("@iSeq", row["Seq"]), new MySqlParameter("@iUserID", LoginInfo.UserID) });
            Open();
        }
    }

    /// <summary>The settings of the 검진 area: the clinic's exam settings and the schools, one tab each.</summary>
    public class CreateExamSettingMain : XtraForm
    {
        public CreateExamSettingMain()
        {
            Text = "구강검진 설정";
            ClientSize = new System.Drawing.Size(840, 560);
            var tab = new TabControl { Dock = DockStyle.Fill };
            // Each tab hosts a whole form. TopLevel must be false before a Form can be added to
            // another control, and the border is removed so it fits the page. Show is needed
            // because a child form stays hidden until shown, and showing it is also what raises
            // its Load and its data read.
            foreach (var (title, form) in new (string, Form)[] { ("검진 설정", new CreateExamSetting()), ("학교 설정", new CreateSchoolExam()) })
            {
                var page = new TabPage(title);
                form.TopLevel = false;
                form.FormBorderStyle = FormBorderStyle.None;
                form.Dock = DockStyle.Fill;
                page.Controls.Add(form);
                form.Show();
                tab.TabPages.Add(page);
            }
            Controls.Add(tab);
        }
    }
}
