using System;

namespace iProCloud.iProControl
{
    /// <summary>
    /// The main menu button clicked, by name ("Desk", "Chart", "AppTime", "CRM" ...).
    /// </summary>
    public class MenuEventArgs : EventArgs
    {
        public string eventGubun;

        public MenuEventArgs(string gubun)
        {
            eventGubun = gubun;
        }
    }
}
