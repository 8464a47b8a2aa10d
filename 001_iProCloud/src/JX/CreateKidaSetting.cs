using DevExpress.XtraEditors;

namespace iProCloud.JX
{
    /// <summary>
    /// 실손보험청구간소화설정: opened from JXMenu (StartPosition, ShowDialog). Nothing in the code says what it stores, so it is an empty window that saves nothing.
    /// </summary>
    public class CreateKidaSetting : XtraForm
    {
        public CreateKidaSetting()
        {
            Name = "CreateKidaSetting";
            Text = "실손보험청구간소화설정";
        }
    }
}
