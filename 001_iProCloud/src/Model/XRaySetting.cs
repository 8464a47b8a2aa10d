/*
 * Plain record of six string settings (Code, Name, Path and three EtcInfo values), all null until
 * set.
 */
using iProCloud.Util;

namespace iProCloud.Model
{
    public class XRaySetting  
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string Path { get; set; }
        public string EtcInfo1 { get; set; }
        public string EtcInfo2 { get; set; }
        public string EtcInfo3 { get; set; }
    }  
}
