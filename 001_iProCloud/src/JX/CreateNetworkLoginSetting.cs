using DevExpress.XtraEditors;

namespace iProCloud.JX
{
    /// <summary>
    /// 네트워크로그인: opened from JXMenu (StartPosition, ShowDialog). Nothing in the code says what it stores, so it is an empty window that saves nothing.
    /// </summary>
    public class CreateNetworkLoginSetting : XtraForm
    {
        public CreateNetworkLoginSetting()
        {
            Name = "CreateNetworkLoginSetting";
            Text = "네트워크로그인";
        }
    }
}
