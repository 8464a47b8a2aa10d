using System.Windows.Forms;

namespace iProCloud.CRM.CRMSetting
{
    /// <summary>
    /// CRM 설정 한 화면만 띄우는 틀: "Recall" 은 리콜 설정. 설정 화면이 닫히면 틀도 닫힌다.
    /// </summary>
    public class CreateCrmSettingFrame : DevExpress.XtraEditors.XtraForm
    {
        public CreateCrmSettingFrame(string pPage)
        {
            Form page = new CreateRecallSetting();
            page.TopLevel = false;
            page.FormBorderStyle = FormBorderStyle.None;
            page.Dock = DockStyle.Fill;
            this.ClientSize = page.ClientSize;
            this.Text = page.Text;
            this.Controls.Add(page);
            page.FormClosed += (s, e) => this.Close();
            this.Shown += (s, e) => page.Show();
        }
    }
}
