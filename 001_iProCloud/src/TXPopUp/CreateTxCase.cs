using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace iProCloud.TXPopUp
{
    /// <summary>Asks the name of a new treatment case (TxCase), proposing the treatment's name; OK returns it in Tag.</summary>
    public class CreateTxCase : XtraForm
    {
        readonly TextBox txtName = new TextBox { Dock = DockStyle.Top };

        public CreateTxCase(string caseName)
        {
            Text = "케이스 저장";
            ClientSize = new System.Drawing.Size(300, 64);
            MinimizeBox = false;
            MaximizeBox = false;
            txtName.Text = caseName;
            var btnOK = new SimpleButton { Text = "저장", Dock = DockStyle.Bottom };
            Controls.Add(txtName);
            Controls.Add(btnOK);
            AcceptButton = btnOK;
            btnOK.Click += (s, e) =>
            {
                if (string.IsNullOrWhiteSpace(txtName.Text)) return;
                Tag = txtName.Text.Trim();
                DialogResult = DialogResult.OK;
            };
        }
    }
}
