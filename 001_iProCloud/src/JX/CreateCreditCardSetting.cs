using DevExpress.XtraEditors;

namespace iProCloud.JX
{
    /// <summary>
    /// 카드 단말기: opened from JXMenu (StartPosition, ShowDialog). Nothing in the code says what it stores, so it is an empty window that saves nothing.
    /// </summary>
    public class CreateCreditCardSetting : XtraForm
    {
        public CreateCreditCardSetting()
        {
            Name = "CreateCreditCardSetting";
            Text = "카드 단말기";
        }
    }
}
