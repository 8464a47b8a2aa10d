using System.Windows.Forms;

namespace iProCloud.iProControl
{
    /// <summary>
    /// 데스크 화면 설정 도우미: 데스크 오른쪽에 붙어 떠 있는 작은 창. 설정하는 동안 위젯을 끌어 옮기거나
    /// 닫기 단추로 뺄 수 있고, [설정 끝]을 누르면 데스크(Caller)의 설정 상태를 끝낸다.
    /// </summary>
    public class ChoiceDeskItem : DevExpress.XtraEditors.XtraForm
    {
        public ucDeskMain2 Caller { get; set; }

        public ChoiceDeskItem()
        {
            Label lblHelp = new Label { Dock = DockStyle.Fill, Padding = new Padding(8),
                Text = "위젯 제목줄을 끌어 자리를 옮기고, 쓰지 않는 위젯은 닫기 단추로 뺍니다.\r\n\r\n다 바꾼 뒤 [데스크 화면 설정 저장]을 누르면 배치가 저장됩니다.\r\n[초기화]는 기본 배치로 되돌립니다." };
            DevExpress.XtraEditors.SimpleButton btnDone = new DevExpress.XtraEditors.SimpleButton { Text = "설정 끝", Dock = DockStyle.Bottom, Height = 34 };
            btnDone.Click += (s, e) => { if (Caller != null) Caller.CloseSetting(); else this.Hide(); };
            this.Controls.Add(lblHelp);
            this.Controls.Add(btnDone);
            this.ClientSize = new System.Drawing.Size(220, 300);
            this.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.Text = "데스크 화면 설정";
            this.FormClosing += (s, e) => { if (e.CloseReason == CloseReason.UserClosing) { e.Cancel = true; btnDone.PerformClick(); } };
        }

        /// <summary>도구 창 모양: 작업 표시줄에 없고 늘 위에 뜬다.</summary>
        public void ChangeFormStyle()
        {
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.StartPosition = FormStartPosition.Manual;
        }
    }
}
