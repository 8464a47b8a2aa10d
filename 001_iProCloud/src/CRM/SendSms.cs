/*
 * Holds one SMS recipient's data: identity, dates, contact numbers and send flags as strings, plus
 * RecallID and the integer CrmKey also found on CrmAutoQuery.
 */
namespace iProCloud.CRM
{
   public class SendSms
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public string BirthDate { get; set; }
        public string LastDate { get; set; }
        public string FirstDate { get; set; }
        public string CellPhone { get; set; }
        public string GCellPhone { get; set; }
        public string AutoSmsSend { get; set; }
        public string KaKaoSend { get; set; }
        public string GSmsSend { get; set; }

        public string RecallID { get; set; }
        public int CrmKey { get; set; }
    }
}
