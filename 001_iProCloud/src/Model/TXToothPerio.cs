/*
 * Plain per-tooth record with a ToothNo string, three Status strings, six Perio strings and an AUD
 * string, all null until set and with no logic.
 */
namespace iProCloud.Model
{
    public class TXToothPerio
    {
        public string ToothNo { get; set; }
        public string Status1 { get; set; }
        public string Status2 { get; set; }
        public string Status3 { get; set; }
        public string Perio1 { get; set; }
        public string Perio2 { get; set; }
        public string Perio3 { get; set; }
        public string Perio4 { get; set; }
        public string Perio5 { get; set; }
        public string Perio6 { get; set; }
        public string AUD { get; set; }
    }
}
