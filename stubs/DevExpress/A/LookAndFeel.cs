// Stand-in for DevExpress (DevExpress.LookAndFeel): look-and-feel settings kept as set (plain Windows Forms draw the controls).
using System;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    /// <summary>Named colors of the skin (the system colors here).</summary>
    public static class DXSkinColors
    {
        public static class ForeColors
        {
            public static System.Drawing.Color ControlText => System.Drawing.SystemColors.ControlText;
            public static System.Drawing.Color Question => System.Drawing.Color.RoyalBlue;
        }
    }

    public class UserLookAndFeel : DevExpress.Skins.ISkinProvider
    {
        public UserLookAndFeel(object owner) { }
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public string SkinName { get; set; } = "";
        public bool UseWindowsXPTheme { get; set; }
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel(null);
        public UserLookAndFeel ActiveLookAndFeel => UseDefaultLookAndFeel && this != Default ? Default : this;
        public void SetSkinStyle(string skinName) { SkinName = skinName; Style = LookAndFeelStyle.Skin; }
    }

    /// <summary>The application's default look and feel, as a component.</summary>
    public class DefaultLookAndFeel : System.ComponentModel.Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(System.ComponentModel.IContainer container) { container?.Add(this); }
        public UserLookAndFeel LookAndFeel => UserLookAndFeel.Default;
    }
}
