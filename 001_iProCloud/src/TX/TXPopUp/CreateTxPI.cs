namespace iProCloud.TX.TXPopUp
{
    /// <summary>The PI tab's button sets (kind 0032) of a doctor.</summary>
    public class CreateTxPI : TxButtonSetting
    {
        public CreateTxPI() : base("CreateTxPI", "0032", "PI 설정") { }
    }
}
