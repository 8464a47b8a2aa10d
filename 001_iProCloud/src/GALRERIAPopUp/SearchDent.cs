/*
 * Asks how a simple X-ray entry is charged, wording the question by insurance type. One handler
 * serves all three choice buttons and returns the clicked button's tag in Tag.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace iProCloud.GALRERIAPopUp
{
    /// <summary>
    /// 단순사진촬영(U15) 입력 확인: 급여로 산정하며 공단 등록 화면을 열지, 전액본인부담으로 할지 묻는다.
    /// Tag: "Y" = 급여(등록 화면 열기), "N" = 급여(입력만), "A" = 전액본인부담, null = 입력 취소.
    /// </summary>
    public partial class SearchDent : XtraForm
    {
        public SearchDent(string strUnionType)
        {
            InitializeComponent();
            // Union types "1", "2" and "3" get the 건강보험 label; any other value, null included,
            // gets 의료급여.
            lblMessage.Text = "단순사진촬영을 입력합니다." + Environment.NewLine
                            + (strUnionType == "1" || strUnionType == "2" || strUnionType == "3" ? "(건강보험)" : "(의료급여)") + " 산정 방법을 고르세요.";
        }

        /// <summary>
        /// The result code comes from the clicked button's own Tag.
        /// </summary>
        private void Choice_Click(object sender, EventArgs e) { this.Tag = ((SimpleButton)sender).Tag; this.DialogResult = DialogResult.OK; }
        private void btnCancel_Click(object sender, EventArgs e) { this.Tag = null; this.DialogResult = DialogResult.Cancel; }

        private LabelControl lblMessage;

        /// <summary>
        /// The null tag in the fourth slot is what wires that button to cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblMessage = new LabelControl();
            this.SuspendLayout();
            this.lblMessage.Location = new System.Drawing.Point(14, 14);
            string[] texts = { "등록 화면 열기", "급여 입력만", "전액본인부담", "취소" };
            string[] tags = { "Y", "N", "A", null };
            for (int i = 0; i < texts.Length; i++)
            {
                var btn = new SimpleButton();
                btn.Location = new System.Drawing.Point(14 + i * 106, 64);
                btn.Size = new System.Drawing.Size(100, 26);
                btn.Text = texts[i];
                btn.Tag = tags[i];
                btn.Click += tags[i] == null ? new EventHandler(btnCancel_Click) : new EventHandler(Choice_Click);
                this.Controls.Add(btn);
            }
            this.Controls.Add(this.lblMessage);
            this.ClientSize = new System.Drawing.Size(442, 104);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Text = "단순사진촬영";
            this.ResumeLayout(false);
        }
    }
}
