namespace iProCloud.Class
{
    /// <summary>
    /// One bookable product of the online booking service (a productitem row).
    /// </summary>
    public class productitem
    {
        public int Seq { get; set; }
        public string BizItemId { get; set; }
        public string BizItemName { get; set; }
        public string status { get; set; }
        public string saleStartDateTime { get; set; }
        public string saleEndDateTime { get; set; }
        public string stock { get; set; }
        public string instantConfirm { get; set; }
        public string doctor { get; set; }
        public string slot { get; set; }
        public string TreatmentKind { get; set; }
        public string StartTime { get; set; }
        public string EndTime { get; set; }
        public int Duration { get; set; }
        /// <summary>The weekday the product is booked on.</summary>
        public iProCloud.Util.Common.GetWeekOfDay Day { get; set; }
        public string Doctor => doctor;
        public string Slots => slot;
        public string SlotsTime => StartTime;
    }
}
