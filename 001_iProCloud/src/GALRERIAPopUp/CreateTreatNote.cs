/*
 * Note editor for one patient visit. The constructors store the ID and treatment date. On load,
 * these go as @iID and @iTreatDate to the "Open" query looked up by the form's Name. The first
 * result table fills the past-notes grid and the second fills the phrase grid. Double-clicking a
 * row in either grid appends its note text to the editor. mfnReturnParticular gives back an empty
 * table that has the particular-item columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.DBService;
using iProCloud.Model;
using MySql.Data.MySqlClient;

namespace iProCloud.GALRERIAPopUp
{
    /// <summary>
    /// 내역설명(비고) 작성: 환자의 지난 내역설명과 상용구(page CreateTreatNote:Open)에서 골라 적는다.
    /// 확인: Tag = 적은 내용(DialogResult OK), 삭제: Tag = "Del"(OK), 취소: Tag = null.
    /// </summary>
    public partial class CreateTreatNote : XtraForm
    {
        private string _id;
        private string _treatDate;

        /// <summary>그 날의 특정내역(PCode, PNote, AUD): 부르는 쪽이 넘기고 다시 읽는다.</summary>
        public DataTable Dayparticular { get; set; }

        public CreateTreatNote(string strID, string strTreatDate)
        {
            InitializeComponent();
            _id = strID;
            _treatDate = strTreatDate;
        }

        /// <summary>
        /// Seeds the editor with the existing note, so picks from the grids extend it rather than
        /// replace it.
        /// </summary>
        public CreateTreatNote(string strID, string strTreatDate, string strNote, PatientInfo patient) : this(strID, strTreatDate)
        {
            txtNote.Text = strNote;
        }

        /// <summary>한 내역(GalreriaDetailId, ItemsCode)의 내역설명(JX999)을 적는다; 결과는 mfnReturnParticular.</summary>
        public CreateTreatNote(string strID, string strTreatDate, string strGalreriaDetailId, string strItemsCode, string strItemsName, string strToothData, PatientInfo patient) : this(strID, strTreatDate)
        {
            this.Text = "내역설명 - " + strItemsName;
        }

        /// <summary>
        /// 내역 하나의 특정내역 줄(GalreriaDetailId, ItemsCode, PCode, PNote, Surface, AUD). 이 화면은 내역설명(JX999)만 적고
        /// 그것은 Tag로 돌려주므로, 다른 특정내역의 변경은 없다(빈 표).
        /// </summary>
        public DataTable mfnReturnParticular()
        {
            var dt = new DataTable();
            // Columns are added with no type given, so each one is a string column.
            foreach (string c in new[] { "GalreriaDetailId", "ItemsCode", "PCode", "PNote", "Surface", "AUD" }) dt.Columns.Add(c);
            return dt;
        }

        private void CreateTreatNote_Load(object sender, EventArgs e)
        {
            // Name is set to "CreateTreatNote" in InitializeComponent, and that value selects the
            // query. The result must contain at least two tables, or the second index fails.
            DataSet ds = new dbGALRERIAMain().ExecuteDataSet(Name, "Open", new List<MySqlParameter> { new MySqlParameter("@iID", _id), new MySqlParameter("@iTreatDate", _treatDate) });
            GrdPre.DataSource = ds.Tables[0];
            GrdPhrase.DataSource = ds.Tables[1];
        }

        private void GrdPreView_DoubleClick(object sender, EventArgs e)
        {
            object note = GrdPreView.GetFocusedRowCellValue("PNote");
            // The note is appended with no separator, so picking "A" and then "B" gives "AB".
            if (note != null) txtNote.Text += note.ToString();
        }

        private void GrdPhraseView_DoubleClick(object sender, EventArgs e)
        {
            // The phrase grid reads its "Note" column, while the past-notes grid reads "PNote".
            object note = GrdPhraseView.GetFocusedRowCellValue("Note");
            if (note != null) txtNote.Text += note.ToString();
        }

        private void btnOK_Click(object sender, EventArgs e) { this.Tag = txtNote.Text; this.DialogResult = DialogResult.OK; }
        private void btnDel_Click(object sender, EventArgs e) { this.Tag = "Del"; this.DialogResult = DialogResult.OK; }
        private void btnCancel_Click(object sender, EventArgs e) { this.Tag = null; this.DialogResult = DialogResult.Cancel; }

        private MemoEdit txtNote;
        private PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl GrdPre, GrdPhrase;
        private DevExpress.XtraGrid.Views.Grid.GridView GrdPreView, GrdPhraseView;

        private void InitializeComponent()
        {
            this.txtNote = new MemoEdit();
            this.panelControl1 = new PanelControl();
            this.GrdPre = new DevExpress.XtraGrid.GridControl();
            this.GrdPhrase = new DevExpress.XtraGrid.GridControl();
            this.GrdPreView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GrdPhraseView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SuspendLayout();
            this.txtNote.Dock = DockStyle.Top;
            this.txtNote.Size = new System.Drawing.Size(560, 80);
            this.panelControl1.Dock = DockStyle.Bottom;
            this.panelControl1.Size = new System.Drawing.Size(560, 40);
            string[] texts = { "확인", "삭제", "취소" };
            EventHandler[] clicks = { btnOK_Click, btnDel_Click, btnCancel_Click };
            for (int i = 0; i < texts.Length; i++)
            {
                var btn = new SimpleButton();
                btn.Location = new System.Drawing.Point(344 + i * 72, 7);
                btn.Size = new System.Drawing.Size(66, 26);
                btn.Text = texts[i];
                btn.Click += clicks[i];
                this.panelControl1.Controls.Add(btn);
            }
            this.GrdPre.Dock = DockStyle.Fill;
            this.GrdPre.MainView = this.GrdPreView;
            this.GrdPreView.GridControl = this.GrdPre;
            this.GrdPreView.DoubleClick += new EventHandler(this.GrdPreView_DoubleClick);
            this.GrdPhrase.Dock = DockStyle.Right;
            this.GrdPhrase.Size = new System.Drawing.Size(220, 200);
            this.GrdPhrase.MainView = this.GrdPhraseView;
            this.GrdPhraseView.GridControl = this.GrdPhrase;
            this.GrdPhraseView.DoubleClick += new EventHandler(this.GrdPhraseView_DoubleClick);
            var views = new[] { this.GrdPreView, this.GrdPreView, this.GrdPhraseView };
            string[,] cols = { { "PNote", "지난 내역설명" }, { "ItemsName", "항목" }, { "Note", "상용구" } };
            for (int i = 0; i < 3; i++)
            {
                views[i].OptionsBehavior.Editable = false;
                views[i].OptionsView.ShowGroupPanel = false;
                var col = new DevExpress.XtraGrid.Columns.GridColumn();
                col.FieldName = cols[i, 0];
                col.Caption = cols[i, 1];
                col.Visible = true;
                col.VisibleIndex = views[i].Columns.Count;
                views[i].Columns.Add(col);
            }
            this.ClientSize = new System.Drawing.Size(560, 360);
            this.Controls.Add(this.GrdPre);
            this.Controls.Add(this.GrdPhrase);
            this.Controls.Add(this.txtNote);
            this.Controls.Add(this.panelControl1);
            this.Name = "CreateTreatNote";
            this.Text = "내역설명";
            this.Load += new EventHandler(this.CreateTreatNote_Load);
            this.ResumeLayout(false);
        }
    }
}
