namespace iProCloud.RXPopUp
{
    /// <summary>
    /// Base form of the small settings pop-ups (appointment settings, clinic hours, bulk move,
    /// staff role lists); they are shown as dialogs or docked as pages of a settings window.
    /// </summary>
    public class PopupForm : DevExpress.XtraEditors.XtraForm
    {
    }
}
