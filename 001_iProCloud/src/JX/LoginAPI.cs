using DevExpress.XtraEditors;

namespace iProCloud.JX
{
    /// <summary>
    /// API사용 등록: opened from JXMenu (StartPosition, ShowDialog). Nothing in the code says what it stores, so it is an empty window that saves nothing.
    /// </summary>
    public class LoginAPI : XtraForm
    {
        public LoginAPI()
        {
            Name = "LoginAPI";
            Text = "API사용 등록";
        }
    }
}
