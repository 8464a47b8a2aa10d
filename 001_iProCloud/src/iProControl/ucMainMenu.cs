/*
 * Main navigation strip built on a DevExpress tile bar of module tiles, plus two link labels that
 * pop up context menus. When a tile is clicked, its display text is mapped to a string key, and
 * the key is forwarded to the host through MenuButtonClickedValue; a right click on the image tile
 * goes through MenuRightButtonClickedValue instead. The host drives the bar back through
 * MainMenuItemClick, and calls ApplyAuthor once VariableMgr.MenuAuthor is filled so tiles are
 * shown or hidden. prevSelectedItem is remembered between selection changes so that selecting the
 * image tile puts the earlier selection back. The common-functions menu reaches the main form
 * through Program.MainForm or starts external processes.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using welroRen;
using welroRen.Control;

namespace iProCloud.iProControl
{
    public partial class ucMainMenu : UserControl
    {
        /// <summary>
        /// Raised with a string key such as "Desk" or "AppTime" when a tile is clicked or clicked
        /// through PerformItemClick, and also by the btnDesk and btnChart handlers.
        /// </summary>
        [Description("버튼 클릭시 발생하는 이벤트")]
        public event MenuEventHandler MenuButtonClickedValue;
        /// <summary>
        /// Raised only from barXRay_RightItemClick, since the designer gives a right-click handler
        /// to barXRay alone.
        /// </summary>
        [Description("우버튼 클릭시 발생하는 이벤트")]
        public event MenuEventHandler MenuRightButtonClickedValue;

        /// <summary>
        /// Both flags are only stored; setting Verticality also calls Display.
        /// </summary>
        bool _Verticality = false;
        bool _Horizontality = true;
        /// <summary>
        /// Last selected tile other than the image tile. It stays null until the first selection
        /// change, because the designer assigns barDesk before it attaches SelectedItemChanged.
        /// </summary>
        TileItem prevSelectedItem = null;

        public bool Horizontality
        {
            get
            {
                return _Horizontality;
            }
            set
            {
                _Horizontality = value;
            }
        }
        public bool Verticality
        {
            get
            {
                return _Verticality;
            }
            set
            {
                _Verticality = value;
                Display();
            }

        }

        /// <summary>
        /// Shared signature of both menu events; the key travels inside MenuEventArgs.
        /// </summary>
        public delegate void MenuEventHandler(object sender, MenuEventArgs e);

        public ucMainMenu()
        {
            InitializeComponent();
        }

        private void Display()
        {
        }
       

        private void btnChart_Click(object sender, EventArgs e)
        {
            // Sends the same "Chart" key as the 전자차트 tile. Any exception thrown by a subscriber is
            // swallowed by the empty catch.
            try
            {                
                MenuEventArgs a = new MenuEventArgs("Chart");                
                if (MenuButtonClickedValue != null)
                    MenuButtonClickedValue(this, a);
            }
            catch { }
        }

        private void btnDesk_Click(object sender, EventArgs e)
        {
            // Sends the same "Desk" key as the 데스크 tile, with subscriber exceptions swallowed in
            // the same way.
            try
            {
                MenuEventArgs a = new MenuEventArgs("Desk");
                if (MenuButtonClickedValue != null)
                    MenuButtonClickedValue(this, a);
            }
            catch { }
        }
        
        
        /// <summary>
        /// Call after VariableMgr.MenuAuthor has been loaded. Only these eight tiles are switched,
        /// so 데스크, 예약, 보험, 기공, 서류 and the Query tile keep their designer visibility. barSetting
        /// follows the JX flag, and barXRay and barREX, hidden by the designer, can be revealed
        /// here.
        /// </summary>
        public void ApplyAuthor()
        {            
            barREX.Visible = VariableMgr.MenuAuthor.REX;
            barSetting.Visible = VariableMgr.MenuAuthor.JX;
            barCRM.Visible = VariableMgr.MenuAuthor.CRM;
            barEDI.Visible = VariableMgr.MenuAuthor.EDI;
            barTX.Visible = VariableMgr.MenuAuthor.TX;
            barOralExam.Visible = VariableMgr.MenuAuthor.EXAM;
            barXRay.Visible = VariableMgr.MenuAuthor.XRAY;
            barVisit.Visible = VariableMgr.MenuAuthor.VISIT;
        }

        /// <summary>
        /// Moves the highlight to the tile for p_menutype. With p_click true it also runs
        /// PerformItemClick, which goes through barMenu_ItemClick and raises MenuButtonClickedValue
        /// exactly as a user click would. MenuType values with no case here do nothing.
        /// </summary>
        public void MainMenuItemClick(MenuType p_menutype, bool p_click = false)
        {
            switch (p_menutype)
            {
                case MenuType.데스크:
                    this.titleBar.SelectedItem = this.barDesk;
                    if (p_click)
                        this.barDesk.PerformItemClick(); 
                    break;
                case MenuType.예약:
                    this.titleBar.SelectedItem = this.barApp;
                    if (p_click)
                    this.barApp.PerformItemClick();
                    break;
                case MenuType.진료:
                    this.titleBar.SelectedItem = this.barTX;
                        if (p_click)
                            this.barTX.PerformItemClick();
                    break;
                case MenuType.접수:
                    this.titleBar.SelectedItem = this.barVisit;
                        if (p_click)
                            this.barVisit.PerformItemClick();
                    break;
                case MenuType.보험:
                    this.titleBar.SelectedItem = this.barGalreria;
                        if (p_click)
                            this.barGalreria.PerformItemClick();
                    break;
                case MenuType.기공:
                    this.titleBar.SelectedItem = this.barLX;
                        if (p_click)
                            this.barLX.PerformItemClick();
                    break;
                case MenuType.서류:
                    this.titleBar.SelectedItem = this.barDocument;
                        if (p_click)
                            this.barDocument.PerformItemClick();
                    break;
                case MenuType.검진:
                    this.titleBar.SelectedItem = this.barOralExam;
                        if (p_click)
                            this.barOralExam.PerformItemClick();
                    break;
                case MenuType.CRM:
                    this.titleBar.SelectedItem = this.barCRM;
                        if (p_click)
                            this.barCRM.PerformItemClick();
                    break;
                case MenuType.청구:
                    this.titleBar.SelectedItem = this.barEDI;
                        if (p_click)
                            this.barEDI.PerformItemClick();
                    break;
                case MenuType.설정:
                    this.titleBar.SelectedItem = this.barSetting;
                        if (p_click)
                            this.barSetting.PerformItemClick();
                    break;
                // If setting SelectedItem raises SelectedItemChanged, titleBar_SelectedItemChanged
                // puts the previous tile back, so only the optional click has a lasting effect.
                case MenuType.XRAY:
                    this.titleBar.SelectedItem = this.barXRay;
                        if (p_click)
                            this.barXRay.PerformItemClick();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Maps tile text to the key the host expects; for example, clicking the tile whose text is
        /// "예약" sends "AppTime". Matching is on the display text, so changing a tile's Text in the
        /// designer without changing this switch silently stops its event.
        /// </summary>
        private void barMenu_ItemClick(object sender, TileItemEventArgs e)
        { 
            string sItemText = e.Item.Text;
            MenuEventArgs a = null;

            switch (sItemText)
            {
                case "데스크":
                    a = new MenuEventArgs("Desk");
                    break;
                case "예약":
                    a = new MenuEventArgs("AppTime");
                    break;
                case "전자차트":
                    a = new MenuEventArgs("Chart");
                    break;
                case "서류":
                    a = new MenuEventArgs("Document");
                    break;
                case "기공":
                    a = new MenuEventArgs("Craft");
                    break;
                case "설정":
                    a = new MenuEventArgs("Setting");
                    break;
                case "이미지":
                    a = new MenuEventArgs("XRay");
                    break;
                case "통계":
                    a = new MenuEventArgs("REX");
                    break;
                case "검진":
                    a = new MenuEventArgs("Oral");
                    break;
                case "보험":
                    a = new MenuEventArgs("GALRERIA");
                    break;
                case "접수":
                    a = new MenuEventArgs("Visit");
                    break;
                case "CRM":
                    a = new MenuEventArgs("CRM");
                    break;
                case "청구":
                    a = new MenuEventArgs("Charge");
                    break;
                case "Query":
                    a = new MenuEventArgs("Query");
                    break;
                // Texts that reach these cases or the default leave a null, so no event is raised.
                case "Ad4":
                    break;
                case "Ad5":
                    break;
                default:
                    break;
            }

            // The null check on the event skips raising it when no host has subscribed.
            if (a != null)
            {
                if (MenuButtonClickedValue != null)
                    MenuButtonClickedValue(this, a);
            }
        }

        /// <summary>
        /// Same text-to-key map as barMenu_ItemClick but without the CRM, 청구 and Query cases.
        /// Because only barXRay is wired here, in practice "이미지" yields "XRay".
        /// </summary>
        private void barXRay_RightItemClick(object sender, TileItemEventArgs e)
        {
            string sItemText = e.Item.Text;
            MenuEventArgs a = null;

            switch (sItemText)
            {
                case "데스크":
                    a = new MenuEventArgs("Desk");
                    break;
                case "예약":
                    a = new MenuEventArgs("AppTime");
                    break;
                case "전자차트":
                    a = new MenuEventArgs("Chart");
                    break;
                case "서류":
                    a = new MenuEventArgs("Document");
                    break;
                case "기공":
                    a = new MenuEventArgs("Craft");
                    break;
                case "설정":
                    a = new MenuEventArgs("Setting");
                    break;
                case "이미지":
                    a = new MenuEventArgs("XRay");
                    break;
                case "통계":
                    a = new MenuEventArgs("REX");
                    break;
                case "검진":
                    a = new MenuEventArgs("Oral");
                    break;
                case "보험":
                    a = new MenuEventArgs("GALRERIA");
                    break;
                case "접수":
                    a = new MenuEventArgs("Visit");
                    break;
                case "Ad4":
                    break;
                case "Ad5":
                    break;
                default:
                    break;
            }

            if (a != null)
            {
                if (MenuRightButtonClickedValue != null)
                    MenuRightButtonClickedValue(this, a);
            }
        }

        /// <summary>
        /// Keeps the image tile from staying highlighted: selecting it restores prevSelectedItem,
        /// and any other selection is recorded. If the image tile is the first selection change,
        /// prevSelectedItem is still null and the selection is cleared.
        /// </summary>
        private void titleBar_SelectedItemChanged(object sender, TileItemEventArgs e)
        {
            if (e.Item != null && e.Item.Text.Equals("이미지"))
            {
                this.titleBar.SelectedItem = prevSelectedItem;
            }
            else
            {
                prevSelectedItem = e.Item;
            }
        }

        private void hyperlinkLabelControl1_Click(object sender, EventArgs e)
        {

        }

        private void hlliPROToday_Click(object sender, EventArgs e)
        {
            // Show(this) opens the form without blocking, with this control's window as its owner.
            new iPROToday(false).Show(this);
        }

        private void hyperlinkLabelControl2_Click(object sender, EventArgs e)
        {
            try
            {
                // Starts a helper executable from the application's startup folder. A failure,
                // such as a missing file, is reported in a message box showing the full exception
                // text.
                Process.Start(Application.StartupPath + @"\ezHelpClient_zenrorel.exe");
            }
            catch (Exception ex)
            {
                iProMessageBox.Show(ex.ToString(), "원격지원 실패", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button2);
            }
        }
        private void btnLinkMenu_DTMenuClick(object sender, EventArgs e)
        {
            // Wired only to the items of contextMenuStrip1, each of whose Tag holds the address
            // string that is passed to Process.Start.
            var clickedMenu = (ToolStripMenuItem)sender;
            if (clickedMenu == null)
                return;
            var url = (string)clickedMenu.Tag;
            Process process = Process.Start(url);
        }
        /// <summary>
        /// Opens the site menu at the cursor, keeping it from spilling past a screen edge. For x
        /// below 0, a monitor left of the primary one, a cursor at x = -100 with menu width 279
        /// shows the menu at -379, entirely left of the cursor; further left than one menu width,
        /// it falls back to the label-relative position.
        /// </summary>
        private void hyperlinkLabelControl1_MouseUp(object sender, MouseEventArgs e)
        {
            var sample = Control.MousePosition;
            int x = Control.MousePosition.X;
            int y = Control.MousePosition.Y;

            if (x < 0)
            {
                if (x > contextMenuStrip1.Width * -1)
                    contextMenuStrip1.Show(contextMenuStrip1.Width * -1 + x, y);
                else
                    contextMenuStrip1.Show(hyperlinkLabelControl1, e.Location);
            }
            else 
            {
                // Example: with a primary screen 1920 wide and a menu 279 wide, any x above 1641
                // opens the menu at x - 279, so its right edge ends at the cursor.
                if (Screen.PrimaryScreen.Bounds.Width - contextMenuStrip1.Width < x)
                    contextMenuStrip1.Show(x - contextMenuStrip1.Width, y);
                else
                    contextMenuStrip1.Show(hyperlinkLabelControl1, e.Location);
            }
        }

        /// <summary>
        /// Same placement rules as hyperlinkLabelControl1_MouseUp, applied to contextMenuStrip2 and
        /// its label.
        /// </summary>
        private void hyperlinkLabelControl2_MouseUp(object sender, MouseEventArgs e)
        {
            var sample = Control.MousePosition;
            int x = Control.MousePosition.X;
            int y = Control.MousePosition.Y;

            if (x < 0)
            {
                if (x > contextMenuStrip2.Width * -1)
                    contextMenuStrip2.Show(contextMenuStrip2.Width * -1 + x, y);
                else
                    contextMenuStrip2.Show(hyperlinkLabelControl2, e.Location);
            }
            else
            {
                if (Screen.PrimaryScreen.Bounds.Width - contextMenuStrip2.Width < x)
                    contextMenuStrip2.Show(x - contextMenuStrip2.Width, y);
                else
                    contextMenuStrip2.Show(hyperlinkLabelControl2, e.Location);
            }
        }

        /// <summary>
        /// Items 1 to 3 pass their position in contextMenuStrip2 to the main form. Program.MainForm
        /// must implement ISelectTitleBarMenu, otherwise the cast throws InvalidCastException.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ((Interface.ISelectTitleBarMenu)Program.MainForm).SelectTitleBarMenu(1);
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            ((Interface.ISelectTitleBarMenu)Program.MainForm).SelectTitleBarMenu(2);
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            ((Interface.ISelectTitleBarMenu)Program.MainForm).SelectTitleBarMenu(3);            
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            // Modal dialog centred on its parent; the using block disposes it after it closes.
            using (var dlg = new GALRERIA.ReadGalreriaChargeCheck())
            {
                dlg.StartPosition = FormStartPosition.CenterParent;
                dlg.ShowDialog();
            }            
        }

        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            // The second button is the default, so pressing Enter cancels. On confirmation,
            // DownList.xml is removed from the startup folder and the application is restarted.
            if (iProMessageBox.Show("프로그램을 다시 시작하시겠습니까?", "업데이트", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.No)
                return;
            else
            {
                if (File.Exists(Application.StartupPath + @"\DownList.xml"))
                    File.Delete(Application.StartupPath + @"\DownList.xml");
                ProcessStartInfo info = new ProcessStartInfo(Path.Combine(Application.StartupPath, "iProCloud.exe"));
                // The main form is closed before the new iProCloud.exe process is launched from
                // the startup folder.
                Program.MainForm.Close();
                Process exeProcess = Process.Start(info);
            }
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            // Every running IHiraDur process is ended first, so none is left running while the
            // certificate is copied and the setup runs.
            foreach (var proc in Process.GetProcessesByName("IHiraDur"))
            {
                proc.Kill();
            }
            if (File.Exists(Application.StartupPath + @"\Temp\kmCert.der"))
            {
                // The certificate is copied, overwriting any existing copy, only when both the
                // source file under Temp and the target folder exist; otherwise this step is
                // skipped without notice.
                if (Directory.Exists(@"C:\hira\IHIRADUR"))
                {
                    File.Copy(Application.StartupPath + @"\Temp\kmCert.der", @"C:\hira\IHIRADUR\kmCert.der", true);
                }
            }
          
           // The installer is launched only if it exists under the startup folder's Temp
           // directory; otherwise the user is told to check for updates.
           if (File.Exists(Application.StartupPath + @"\Temp\IHiraDurSetup.exe"))
            {
                ProcessStartInfo info = new ProcessStartInfo(Application.StartupPath + @"\Temp\IHiraDurSetup.exe");
                Process exeProcess = Process.Start(info);
            }
            else
            {
                iProMessageBox.Show("설치 파일이 없습니다. 업데이트를 확인 해주세요.", "DUR설치");
            }

        }
    }
}
