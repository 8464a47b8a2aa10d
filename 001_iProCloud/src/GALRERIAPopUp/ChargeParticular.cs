namespace iProCloud.GALRERIAPopUp
{
    /// <summary>
    /// One particular (특정내역) of a claim line, shown in the particulars grid of ReadChargeReport.
    /// </summary>
    public class ChargeParticular
    {
        public string Gubun { get; set; }
        public string PCode { get; set; }
        public string CodeName { get; set; }
        public string PNote { get; set; }
        public string ItemsCode { get; set; }
        public string PresId { get; set; }
        public string CodeRemark { get; set; }
    }
}
