namespace iProCloud.TX
{
    /// <summary>The ortho tab's button sets (kind 3000) of a doctor.</summary>
    public class CreateTxOrthoSetting : TxButtonSetting
    {
        public CreateTxOrthoSetting() : base("CreateTxOrthoSetting", "3000", "교정 설정") { }
    }
}
