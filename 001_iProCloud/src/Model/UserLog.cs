/*
 * Record with no access modifier, so it is internal to its assembly; it holds string fields and an
 * integer Cnt, with no logic.
 */
namespace iProCloud.Model
{
    class UserLog
    {
        public string UseDate { get; set; }
        public string DayName { get; set; }
        public string UserName { get; set; }
        public string IP { get; set; }
        public string LoginPcName { get; set; }
        public string ChartID { get; set; }
        public string Log { get; set; }
        public string FormID { get; set; }
        public int Cnt { get; set; }
        public string DownType { get; set; }
    }
}
