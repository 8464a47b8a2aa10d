namespace iProCloud.TX.TXPopUp
{
    /// <summary>The Next tab's button sets (kind 0800) of a doctor.</summary>
    public class CreateTxNext : TxButtonSetting
    {
        public CreateTxNext() : base("CreateTxNext", "0800", "Next 설정") { }
    }
}
