namespace iProCloud.iProControl.GalreriaControl
{
    /// <summary>
    /// One bundle button of a button group (the Tag of its on-screen button): a bundle (GroupID),
    /// a prescription bundle (Prescription, TXKey) or a treatment-plan item (TX, TXKey).
    /// </summary>
    public class GalreriaButton
    {
        public int GroupID { get; set; }
        public string GroupName { get; set; }
        public string TXKey { get; set; }
        public string ToolTip { get; set; }
        public int FontColor { get; set; }
        public int BackColor { get; set; }
        public bool Selected { get; set; }
        public bool Prescription { get; set; }
        public bool TX { get; set; }
        public bool CnlFlag { get; set; }
        public bool RightFlag { get; set; }
    }
}
