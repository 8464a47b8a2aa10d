using System.Windows.Forms;
using iProCloud.iProControl.ComControl;

namespace iProCloud.CRM.CRMSetting
{
    /// <summary>
    /// CRM 설정 한 화면만 띄우는 틀: "CrmSetting" 은 자동조회 (저장 단추는 CRM 설정 창처럼 그 화면의 저장을 부른다),
    /// "AppPrint" 는 예약 출력 설정 (설정 › 예약 › 예약 출력), 그 밖 ("Recall") 은 리콜 설정. 설정 화면이 닫히면 틀도 닫힌다.
    /// </summary>
    public class CreateCrmSettingFrame : iProSetting
    {
        public CreateCrmSettingFrame(string pPage)
        {
            Form page;
            ShowMainMenu = false;
            ShowClearBtn = false;
            if (pPage == "CrmSetting")
            {
                CreateCrmSetting cr = new CreateCrmSetting();
                cr.VisibleBtnEvent += name => ShowSave = ShowSaveClose = name == "xtraTabPage16";
                DTSaveClick += (s, e) => cr.mfnCrmSave();
                DTSaveCloseClick += (s, e) => { cr.mfnCrmSave(); Close(); };
                page = cr;
            }
            else
            {
                page = pPage == "AppPrint" ? (Form)new RXPopUp.CreateAppPrintSetting() : new CreateRecallSetting();
                ShowSave = ShowSaveClose = false;
            }
            page.TopLevel = false;
            page.FormBorderStyle = FormBorderStyle.None;
            page.Dock = DockStyle.Fill;
            this.ClientSize = new System.Drawing.Size(page.ClientSize.Width, page.ClientSize.Height + 84);
            this.Title = page.Text;
            this.Controls.Add(page);
            page.BringToFront();
            page.FormClosed += (s, e) => this.Close();
            this.Shown += (s, e) => page.Show();
        }
    }
}
