/*
 * Builds or picks a referral number for a patient, treat day and date. One "Open" call returns
 * three tables: table 0 holds the previous number (PrePNote), table 1 the next sequence (Seq), and
 * table 2 the number saved for this day (PNote). The box is filled from these, and the New button
 * puts the generated number back into it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.DBService;
using MySql.Data.MySqlClient;
using welroRen;

namespace iProCloud.GALRERIAPopUp
{
    /// <summary>
    /// 의뢰번호(특정내역 MT066): 요양기관기호 + 의뢰일(yyMMdd) + 그날 순번(5자리). 그날 저장된 번호나 전에 쓴 번호를
    /// 보여 주고 새 번호를 만들 수 있다. 확인하면 Tag에 번호를 담고, 취소하면 Tag는 null이다.
    /// </summary>
    public partial class SearchRequest : XtraForm
    {
        private readonly string mstrNewNo = "";

        public SearchRequest(string strID, string strGalreriaDayID, string strDate)
        {
            InitializeComponent();
            string strPlain = (strDate ?? "").Replace("-", "");
            var param = new List<MySqlParameter>
            {
                new MySqlParameter("@ID", strID),
                new MySqlParameter("@GalreriaDayID", string.IsNullOrEmpty(strGalreriaDayID) ? "0" : strGalreriaDayID),
                new MySqlParameter("@RequestDate", strPlain),
            };
            DataSet ds = new dbGALRERIAMain().ExecuteDataSet("SearchRequest", "Open", param);
            // Only an eight-digit date yields a number: Substring(2, 6) turns yyyyMMdd into
            // yyMMdd, which goes between the clinic number and Seq. Otherwise the new number stays
            // empty.
            if (strPlain.Length == 8 && ds.Tables[1].Rows.Count > 0)
                mstrNewNo = VariableMgr.ClinicInfo.gClinicNo + strPlain.Substring(2, 6) + ds.Tables[1].Rows[0]["Seq"];
            lblPre.Text = "이전 의뢰번호: " + (ds.Tables[0].Rows.Count > 0 ? ds.Tables[0].Rows[0]["PrePNote"].ToString() : "없음");
            // The order of choice is the non-empty number saved for this day, then the previous
            // number, then the generated one.
            txtNo.Text = ds.Tables[2].Rows.Count > 0 && ds.Tables[2].Rows[0]["PNote"].ToString() != "" ? ds.Tables[2].Rows[0]["PNote"].ToString()
                       : ds.Tables[0].Rows.Count > 0 ? ds.Tables[0].Rows[0]["PrePNote"].ToString() : mstrNewNo;
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            txtNo.Text = mstrNewNo;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A blank box returns without closing, so OK needs some number.
            if (txtNo.Text.Trim() == "") return;
            this.Tag = txtNo.Text.Trim();
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Tag = null;
            this.DialogResult = DialogResult.Cancel;
        }

        private LabelControl lblPre;
        private TextEdit txtNo;
        private SimpleButton btnNew, btnOK, btnCancel;

        private void InitializeComponent()
        {
            this.lblPre = new LabelControl();
            this.txtNo = new TextEdit();
            this.btnNew = new SimpleButton();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            this.lblPre.Location = new System.Drawing.Point(12, 12);
            this.txtNo.Location = new System.Drawing.Point(12, 36);
            this.txtNo.Size = new System.Drawing.Size(220, 22);
            SimpleButton[] buttons = { btnNew, btnOK, btnCancel };
            string[] texts = { "새 번호", "확인", "취소" };
            EventHandler[] clicks = { btnNew_Click, btnOK_Click, btnCancel_Click };
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].Location = new System.Drawing.Point(12 + i * 76, 70);
                buttons[i].Size = new System.Drawing.Size(72, 26);
                buttons[i].Text = texts[i];
                buttons[i].Click += clicks[i];
                this.Controls.Add(buttons[i]);
            }
            this.Controls.Add(this.lblPre);
            this.Controls.Add(this.txtNo);
            this.ClientSize = new System.Drawing.Size(246, 108);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Text = "의뢰번호";
            this.ResumeLayout(false);
        }
    }
}
