using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.Util;
using MySql.Data.MySqlClient;

namespace iProCloud.RXPopUp
{
    /// <summary>
    /// Asks the reason of a cancelled (C), broken (B) or linked-booking (K/N) cancellation: a reason of the
    /// list (AppCancel of that Gubun) or a typed one. On OK, Tag is { "Y" when the reason goes into the
    /// appointment note, the reason, the cancel type }.
    /// </summary>
    public class SelectAppCancel : XtraForm
    {
        private readonly string mCancelType;
        private readonly ListBox lstReason = new ListBox { Dock = DockStyle.Fill };
        private readonly TextBox txtReason = new TextBox { Dock = DockStyle.Bottom };
        private readonly CheckBox chkNote = new CheckBox { Dock = DockStyle.Bottom, Text = "예약메모에 취소사유 추가", Checked = true };
        private readonly Button btnOK = new Button { Dock = DockStyle.Bottom, Height = 30, Text = "확인" };

        public SelectAppCancel(string p_cancelType)
        {
            mCancelType = p_cancelType;
            Text = p_cancelType == "B" ? "예약 어김 사유" : "예약 취소 사유";
            ClientSize = new Size(320, 300);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            Controls.Add(lstReason);
            Controls.Add(txtReason);
            Controls.Add(chkNote);
            Controls.Add(btnOK);
            AcceptButton = btnOK;

            DataTable dt = Sql.ExecuteData("SELECT Note FROM AppCancel WHERE Gubun = @iGubun AND Valid = 'Y' ORDER BY DisSeq;",
                new List<MySqlParameter> { new MySqlParameter("@iGubun", p_cancelType) });
            foreach (DataRow row in dt.Rows) lstReason.Items.Add(row["Note"].ToString());
            lstReason.SelectedIndexChanged += (s, e) => txtReason.Text = lstReason.SelectedItem?.ToString() ?? "";
            lstReason.DoubleClick += (s, e) => btnOK.PerformClick();
            btnOK.Click += (s, e) =>
            {
                if (string.IsNullOrWhiteSpace(txtReason.Text)) return;
                Tag = new[] { chkNote.Checked ? "Y" : "N", txtReason.Text.Trim(), mCancelType };
                DialogResult = DialogResult.OK;
            };
        }
    }
}
