/*
 * Asks for an orthodontic number for one item code, prefilled from the MT054 value already saved
 * on the treat day row. Load reads that value only when a day id was given, and OK returns the
 * trimmed text in Tag.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.Util;
using MySql.Data.MySqlClient;

namespace iProCloud.GALRERIAPopUp
{
    /// <summary>
    /// 교정 관련 항목(UD*, N09*)의 특정내역 MT054(번호)를 받는다. 그 날 진료에 이미 적힌 값을 먼저 보여 준다.
    /// Tag: 입력한 번호, 취소하면 null.
    /// </summary>
    public partial class SearchOrthoNum : XtraForm
    {
        private string _galreriaDayId;

        public SearchOrthoNum(string strItemsCode, string strGalreriaDayId)
        {
            InitializeComponent();
            _galreriaDayId = strGalreriaDayId;
            lblMessage.Text = strItemsCode + " 특정내역(MT054)";
        }

        private void SearchOrthoNum_Load(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(_galreriaDayId)) return;
            var dt = Sql.ExecuteData("SELECT IFNULL(MT054, '') MT054 FROM GalreriaTreatDay WHERE GalreriaDayId = @iGalreriaDayId",
                new List<MySqlParameter> { new MySqlParameter("@iGalreriaDayId", _galreriaDayId) });
            // IFNULL gives an empty string rather than DBNull, so a saved null shows as an empty
            // box.
            if (dt.Rows.Count > 0) txtNum.Text = dt.Rows[0]["MT054"].ToString();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // An empty box gives a null Tag even on OK, so callers must read DialogResult to tell
            // this case from a cancel.
            this.Tag = txtNum.Text.Trim() == "" ? null : txtNum.Text.Trim();
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e) { this.Tag = null; this.DialogResult = DialogResult.Cancel; }

        private LabelControl lblMessage;
        private TextEdit txtNum;
        private SimpleButton btnOK, btnCancel;

        private void InitializeComponent()
        {
            this.lblMessage = new LabelControl();
            this.txtNum = new TextEdit();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            this.lblMessage.Location = new System.Drawing.Point(14, 14);
            this.txtNum.Location = new System.Drawing.Point(14, 38);
            this.txtNum.Size = new System.Drawing.Size(250, 22);
            this.btnOK.Location = new System.Drawing.Point(126, 72);
            this.btnOK.Size = new System.Drawing.Size(66, 26);
            this.btnOK.Text = "확인";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new System.Drawing.Point(198, 72);
            this.btnCancel.Size = new System.Drawing.Size(66, 26);
            this.btnCancel.Text = "취소";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.txtNum);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.ClientSize = new System.Drawing.Size(280, 110);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Text = "교정 번호";
            this.Load += new EventHandler(this.SearchOrthoNum_Load);
            this.ResumeLayout(false);
        }
    }
}
