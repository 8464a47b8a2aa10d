using DevExpress.XtraEditors;

namespace iProCloudAPI
{
    /// <summary>
    /// 네이버/카카오예약: opened from JXMenu (StartPosition, ShowDialog). Nothing in the code says what it stores, so it is an empty window that saves nothing.
    /// </summary>
    public class CreateRxApiSetting : XtraForm
    {
        public CreateRxApiSetting()
        {
            Name = "CreateRxApiSetting";
            Text = "네이버/카카오예약";
        }
    }
}
