/*
 * Plain settings row tied to a doctor ID, a Gubun and a code, carrying a display name, input type,
 * several Yn flag strings, two colors stored as strings, a sort order and default-use values; it
 * contains no logic.
 */
using iProCloud.Util;

namespace iProCloud.Model
{
	public class TxSettingItem
	{
		public string DoctorID { get; set; }
		public string Gubun { get; set; }
		public string Code { get; set; }
		public string CodeName { get; set; }
		public string InputType { get; set; }
		public string ChartShowYn { get; set; }
		public string UseYn { get; set; }
		public string FilterYn { get; set; }
		public string KindColor { get; set; }
		public string ListColor { get; set; }
		public int Sort { get; set; }


        public string SetValue { get; set; }
        public string DefaultUse { get; set; }
		public string DefaultSetUse { get; set; }
        
    }

}
