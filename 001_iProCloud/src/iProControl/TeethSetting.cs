/*
 * Plain settings holder: a doctor ID, three boolean switches and a history count, with no
 * behaviour of its own.
 */
namespace iProCloud.iProControl
{
    internal class TeethSetting
    {
        public string DoctorID { get; set; }
        public bool LastTeethSelect { get; set; }
        public bool ShowGalreriaHistory { get; set; }
        public bool ShowTXHistory { get; set; }
        public int HistoryCnt { get; set; }
    }
}
