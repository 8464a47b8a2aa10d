using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace iProCloud.SMS
{
    // Rejected numbers are kept by the SMS vendor; no table in this program stores them, so the list stays empty.
    public class CreateSmsRejectList : XtraForm
    {
        private ListBoxControl lstRejectNumber;
        private LabelControl lblNote;

        public CreateSmsRejectList()
        {
            lstRejectNumber = new ListBoxControl();
            lblNote = new LabelControl();
            SuspendLayout();
            lstRejectNumber.Dock = DockStyle.Fill;
            lblNote.Dock = DockStyle.Bottom;
            lblNote.Text = "수신거부 번호는 문자 발송업체에서 관리합니다.";
            ClientSize = new System.Drawing.Size(300, 400);
            Controls.Add(lstRejectNumber);
            Controls.Add(lblNote);
            Text = "수신거부 목록";
            ResumeLayout(false);
        }
    }
}
