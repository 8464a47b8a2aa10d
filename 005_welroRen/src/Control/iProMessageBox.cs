namespace welroRen.Control
{
    /// <summary>
    /// The name the callers use for the message box; it is garsaVikMessageBox.
    /// </summary>
    public class iProMessageBox : garsaVikMessageBox
    {
    }
}
