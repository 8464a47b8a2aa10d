namespace iProCloud.Interface
{
    /// <summary>
    /// The main window passes a sub menu choice on to the screen that shows it.
    /// </summary>
    internal interface ISelectSubMenu
    {
        void SelectSubMenu(string menu);
    }

    /// <summary>
    /// Opens a main tab, with an optional value for the screen it shows.
    /// </summary>
    internal interface ISelectTabMenu
    {
        void SelectTabMenu(MenuType p_menu, object p_value = null);
    }

    /// <summary>
    /// The title bar buttons by number (1, 2, 3).
    /// </summary>
    internal interface ISelectTitleBarMenu
    {
        void SelectTitleBarMenu(int p_menu);
    }
}
