namespace iProCloud
{
    /// <summary>
    /// The appointment-alarm window that Main keeps a field for; nothing in the tree drives it yet.
    /// </summary>
    public class SearchAppointmentAlarm : DevExpress.XtraEditors.XtraForm
    {
    }
}
