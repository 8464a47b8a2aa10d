/*
 * Edits the 추가정보 of one 행위 code. On load it reads the whole list through the Open tag and fills
 * four text boxes from the row whose Code matches. Save writes the trimmed values back together
 * with the logged-in user ID. The form's Name is passed as the query page for both calls, so
 * renaming the form changes which page is queried. DialogResult becomes OK only when the save
 * affected a row.
 */
using DevExpress.XtraEditors;
using iProCloud.DBService;
using iProCloud.Model;
using MySql.Data.MySqlClient;
using welroRen.Control;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace iProCloud.GALRERIA.GALRERIASetting
{
    /// <summary>
    /// 행위 추가정보 설정: 행위 코드(MAct)의 접두어와 기본/선택 항목(쉼표로 나눈 목록)을 고쳐 저장한다.
    /// </summary>
    public partial class CreateActAddInfo : XtraForm
    {
        private readonly DBINXSetting _dbSetting = new DBINXSetting();
        private readonly string mstrCode;

        public CreateActAddInfo(string strCode)
        {
            // A null code becomes empty, so the filter and title below never see null.
            mstrCode = strCode ?? "";
            InitializeComponent();
        }

        private void CreateActAddInfo_Load(object sender, EventArgs e)
        {
            DataTable dt = _dbSetting.ExecuteData(Name, "Open", new List<MySqlParameter>());
            // Single quotes are doubled so that a code containing one still forms a valid
            // DataTable.Select filter.
            DataRow[] rows = dt.Select("Code = '" + mstrCode.Replace("'", "''") + "'");
            this.Text = "행위 추가정보 설정 - " + mstrCode;
            // When no row matches, the boxes stay empty and the title shows only the code; Save
            // still sends that code with whatever is typed.
            if (rows.Length == 0) return;
            this.Text += " " + rows[0]["Name"];
            txtPrefixed.Text = rows[0]["Prefixed"].ToString();
            txtBasic1.Text = rows[0]["Basic1"].ToString();
            txtOption1.Text = rows[0]["Option1"].ToString();
            txtBasic2.Text = rows[0]["Basic2"].ToString();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            var param = new List<MySqlParameter>
            {
                new MySqlParameter("@iCode", mstrCode),
                new MySqlParameter("@iPrefixed", txtPrefixed.Text.Trim()),
                new MySqlParameter("@iBasic1", txtBasic1.Text.Trim()),
                new MySqlParameter("@iOption1", txtOption1.Text.Trim()),
                new MySqlParameter("@iBasic2", txtBasic2.Text.Trim()),
                new MySqlParameter("@iUserID", LoginInfo.UserID),
            };
            // Zero affected rows counts as failure: a message is shown and the dialog stays open.
            if (_dbSetting.ExecuteNonQuery(Name, "Save", param) > 0)
                this.DialogResult = DialogResult.OK;
            else
                iProMessageBox.Show("저장하지 못했습니다.", this.Text);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private TextEdit txtPrefixed;
        private TextEdit txtBasic1;
        private TextEdit txtOption1;
        private TextEdit txtBasic2;
        private SimpleButton btnSave;
        private SimpleButton btnClose;

        /// <summary>
        /// Lays out the four label and box pairs in a loop, 32 pixels apart; captions and boxes are
        /// paired by index, so both arrays must keep the same order.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtPrefixed = new TextEdit();
            this.txtBasic1 = new TextEdit();
            this.txtOption1 = new TextEdit();
            this.txtBasic2 = new TextEdit();
            this.btnSave = new SimpleButton();
            this.btnClose = new SimpleButton();
            this.SuspendLayout();
            string[] captions = { "접두어", "기본1", "선택1(쉼표로 구분)", "기본2" };
            TextEdit[] boxes = { txtPrefixed, txtBasic1, txtOption1, txtBasic2 };
            for (int i = 0; i < boxes.Length; i++)
            {
                this.Controls.Add(new LabelControl { Text = captions[i], Location = new System.Drawing.Point(12, 16 + i * 32) });
                boxes[i].Location = new System.Drawing.Point(130, 12 + i * 32);
                boxes[i].Size = new System.Drawing.Size(300, 22);
                this.Controls.Add(boxes[i]);
            }
            this.btnSave.Location = new System.Drawing.Point(274, 144);
            this.btnSave.Size = new System.Drawing.Size(75, 26);
            this.btnSave.Text = "저장";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnClose.Location = new System.Drawing.Point(355, 144);
            this.btnClose.Size = new System.Drawing.Size(75, 26);
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.ClientSize = new System.Drawing.Size(444, 184);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateActAddInfo";
            this.Load += new EventHandler(this.CreateActAddInfo_Load);
            this.ResumeLayout(false);
        }
    }
}
