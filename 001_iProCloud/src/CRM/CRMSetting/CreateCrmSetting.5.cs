using DevExpress.XtraEditors;
using welroRen;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;

namespace iProCloud.CRM.CRMSetting
{
    public partial class CreateCrmSetting : DevExpress.XtraEditors.XtraForm
    {
    }
}
