using System.Windows.Forms;

namespace welroRen.Control
{
    /// <summary>
    /// The name the callers use for the message box; it is garsaVikMessageBox.
    /// </summary>
    public class iProMessageBox : garsaVikMessageBox
    {
        /// <summary>
        /// For callers that name the default button argument "defaultButton".
        /// </summary>
        public static DialogResult Show(string message, string title, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return garsaVikMessageBox.Show(message, title, buttons, icon, defaultButton, -1, -1, false);
        }
    }
}
