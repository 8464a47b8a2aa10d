/*
 * Plain record of exam fields keyed by the integers ExamKey and TXKey, with string data and an
 * integer Sort; it holds no logic.
 */
namespace iProCloud.Model
{
    public class TXExam
    {
        public int ExamKey { get; set; }
        public int TXKey { get; set; }
        public string ExamType { get; set; }
        public string Tooth { get; set; }
        public string Data { get; set; }
        public string SelectOption { get; set; }
        public int Sort { get; set; }
    }
}
