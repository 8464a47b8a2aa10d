// Stand-in for DevExpress (DevExpress.XtraEditors): plain Windows Forms controls with the members the project calls.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
    }
}
