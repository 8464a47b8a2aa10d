/*
 * Plain data holder for one outgoing message: recipient and sender numbers, send time, text, type
 * codes and template fields. Every field is a string except the integer CrmKey, and nothing is
 * loaded here.
 */
namespace iProCloud.Model
{
    public class Msg_Queue
    {
        public string ID { get; set; }
        public string CellPhone { get; set; }
        public string SendPhone { get; set; }
        public string SendDateTime { get; set; }
        public string Message { get; set; }
        public string SendType { get; set; }
        public string RecallID { get; set; }
        public string Msg_Type { get; set; }
        public string FilePath { get; set; }
        public string Text2 { get; set; }
        public string Sender_Key { get; set; }
        public string TemplateCode { get; set; }
        public string NextType { get; set; }
        public int CrmKey { get; set; }
    }
}
