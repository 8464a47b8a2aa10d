using System;
using System.Windows.Forms;

using System.Net.Sockets;
using System.Drawing;
using System.Runtime.InteropServices;

using iProCloud.iProControl.TxControl;

using DevExpress.XtraEditors;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars.Localization;
using DevExpress.Skins;

namespace iProCloud
{
    public class CustomBarLocalizer : BarLocalizer
    {
        public CustomBarLocalizer() : base()
        {
        }

        /// <summary>
        /// 메일 검색을 위한 'esearch' 영문이 적용되는데 이를 수정하기 위한 목적
        /// </summary>
        public override string GetLocalizedString(DevExpress.XtraBars.Localization.BarString id)
        {
            string result = "";
            switch (id)
            {
                // Only the toolbar search caption is replaced; every other string falls through to
                // the base localizer.
                case BarString.EditorSearchString:
                    return "검색";
            }

            result = base.GetLocalizedString(id);

            return result;
        }
    }

    static class Program
    {
        static Main m_Main;
        [DllImport("user32.dll")]
        static extern bool SetProcessDPIAware();

        public static Main MainForm
        {
            get { return m_Main; }
        }

        /// <summary>
        /// 해당 애플리케이션의 주 진입점입니다.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // SetProcessDPIAware exists only on Windows from Vista (major version 6) on; calling it
            // elsewhere would fail to resolve the entry point, so the check guards the P/Invoke.
            if (System.Environment.OSVersion.Platform == PlatformID.Win32NT && System.Environment.OSVersion.Version.Major >= 6) SetProcessDPIAware();     // for WIN 2016

            Application.EnableVisualStyles();

            // Skin element minimum sizes are changed before any form is created so the main window
            // picks up taller tab headers from its first layout.
            SkinElement element = SkinManager.GetSkinElement(SkinProductId.Tab, UserLookAndFeel.Default, "TabHeader");
            element.Size.MinSize = new System.Drawing.Size(50, 35);
            SkinElement element3 = SkinManager.GetSkinElement(DevExpress.Skins.SkinProductId.TabPane, UserLookAndFeel.Default, "TabPaneButton");
            element3.Size.MinSize = new System.Drawing.Size(20, 40);

            DevExpress.XtraEditors.WindowsFormsSettings.LoadApplicationSettings();
            // Must run before the first window is created, or Windows Forms throws
            // InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(true);
            MySkinViewInfoRegistrator.Register();

            m_Main = new Main(true);

            Application.Run(MainForm);
        }
    }
}
