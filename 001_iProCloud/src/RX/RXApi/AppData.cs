using System;

namespace iProCloud.RX.RXApi
{
    /// <summary>
    /// One online booking (Kakao/Naver) as ApiConnection keeps it in mApiApps: the booking's own
    /// fields in upper case, the linked AppTime row in AppTimeID/PID.
    /// </summary>
    public class AppData
    {
        public int Seq { get; set; }
        /// <summary>The booking's key as the appointment book stores it in AppTime.Bot_type (Linkey).</summary>
        public string ID => Seq.ToString();
        public string TYPE { get; set; }
        public string STATUS { get; set; }
        public string STATUSTEXT { get; set; }
        public string APPYN { get; set; }
        public string DATE { get; set; }
        public string STARTTIME { get; set; }
        public string PNAME { get; set; }
        public string CHARTID { get; set; }
        public string PHONE { get; set; }
        public string BIZITEMID { get; set; }
        public string DOCTOR { get; set; }
        public string DoctorID { get; set; }
        public string BUSINESSID { get; set; }
        public string MEMO { get; set; }
        public string BOOKINGID { get; set; }
        public DateTime ADDDATE { get; set; }
        public string UPDDATE { get; set; }
        public string CHANGEMEMO { get; set; }
        public string WORK { get; set; }
        public string PID { get; set; }
        public int AppTimeID { get; set; }
        public string CANCELLEDDATE { get; set; }
        public string CANCELMEMO { get; set; }
        public string CONFIRMEDDATE { get; set; }
        public string COMPLETEDDATE { get; set; }
    }
}
