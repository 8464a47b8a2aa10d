/*
 * Asks how to go on with a scaling entry and reports the choice through Tag: true or false with
 * OK, or null with Cancel. The message names the insurance type from the union type code.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace iProCloud.GALRERIAPopUp
{
    /// <summary>
    /// 치석제거(U2233) 입력 확인: 입력을 이어 가면서 공단 업무포털의 치석제거 등록 화면을 열지 묻는다.
    /// Tag: true = 입력하고 포털 열기, false = 입력만, null = 입력 취소.
    /// </summary>
    public partial class SearchScaling : XtraForm
    {
        public SearchScaling(string strUnionType)
        {
            InitializeComponent();
            lblMessage.Text = "치석제거를 입력합니다." + Environment.NewLine
                            + (strUnionType == "1" || strUnionType == "2" || strUnionType == "3" ? "(건강보험)" : "(의료급여)") + " 공단 등록 화면을 여시겠습니까?";
        }

        private void btnPortal_Click(object sender, EventArgs e) { this.Tag = true; this.DialogResult = DialogResult.OK; }
        private void btnInput_Click(object sender, EventArgs e) { this.Tag = false; this.DialogResult = DialogResult.OK; }
        private void btnCancel_Click(object sender, EventArgs e) { this.Tag = null; this.DialogResult = DialogResult.Cancel; }

        private LabelControl lblMessage;
        private SimpleButton btnPortal, btnInput, btnCancel;

        private void InitializeComponent()
        {
            this.lblMessage = new LabelControl();
            this.btnPortal = new SimpleButton();
            this.btnInput = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            this.lblMessage.Location = new System.Drawing.Point(14, 14);
            SimpleButton[] buttons = { btnPortal, btnInput, btnCancel };
            string[] texts = { "등록 화면 열기", "입력만", "취소" };
            EventHandler[] clicks = { btnPortal_Click, btnInput_Click, btnCancel_Click };
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].Location = new System.Drawing.Point(14 + i * 106, 64);
                buttons[i].Size = new System.Drawing.Size(100, 26);
                buttons[i].Text = texts[i];
                buttons[i].Click += clicks[i];
                this.Controls.Add(buttons[i]);
            }
            this.Controls.Add(this.lblMessage);
            this.ClientSize = new System.Drawing.Size(336, 104);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Text = "치석제거";
            this.ResumeLayout(false);
        }
    }
}
