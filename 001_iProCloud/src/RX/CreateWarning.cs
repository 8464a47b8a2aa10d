using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using iProCloud.DBService;
using iProCloud.Model;
using welroRen.Control;

namespace iProCloud.RX
{
    /// <summary>
    /// 주의사항(경고문) 목록: 데스크 하위 메뉴 "CreateWarning". DBWarning 의 CreateWarning 페이지(S 조회, I 등록, D 삭제)를 쓴다.
    /// </summary>
    public partial class CreateWarning : DevExpress.XtraEditors.XtraForm
    {
        private readonly DBWarning mDB = new DBWarning();

        public CreateWarning()
        {
            InitializeComponent();
        }

        private void CreateWarning_Load(object sender, EventArgs e)
        {
            // Also called after each save and delete to reload the list.
            grdWarning.DataSource = mDB.ExecuteData(Name, "S");
        }

        private void btnFile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                if (dlg.ShowDialog() != DialogResult.OK) return;
                // The full path of the chosen file goes into the read-only file box; the file
                // itself is not read here.
                txtFileID.Text = dlg.FileName;
                // An empty title takes the file name without extension, so picking notice.pdf
                // gives the title "notice".
                if (string.IsNullOrEmpty(txtTitle.Text)) txtTitle.Text = System.IO.Path.GetFileNameWithoutExtension(dlg.FileName);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only the title is required; the file field may stay empty and is sent as is.
            if (string.IsNullOrEmpty(txtTitle.Text))
            {
                iProMessageBox.Show("제목을 입력하세요.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            mDB.ExecuteNonQuery(Name, "I", new List<MySqlParameter> {
                new MySqlParameter("@iFileName", txtTitle.Text), new MySqlParameter("@iFileID", txtFileID.Text),
                new MySqlParameter("@iUserID", LoginInfo.UserID) });
            // The inputs are cleared before the reload so the next entry starts blank.
            txtTitle.Text = txtFileID.Text = "";
            CreateWarning_Load(sender, e);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // With no rows there is nothing to delete and no Seq to read, so no confirmation is
            // shown.
            if (grdWarningView.RowCount == 0) return;
            if (iProMessageBox.Show("선택한 주의사항을 삭제하시겠습니까?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // The focused row's Seq picks the notice to delete.
            mDB.ExecuteNonQuery(Name, "D", new List<MySqlParameter> {
                new MySqlParameter("@iSeq", grdWarningView.GetFocusedRowCellValue("Seq")),
                new MySqlParameter("@iUserID", LoginInfo.UserID) });
            CreateWarning_Load(sender, e);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
