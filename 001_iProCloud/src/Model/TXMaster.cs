/*
 * Plain property bag linking a patient, chart, doctor and nurse with an age, a kind, memo text in
 * plain and rich form, four tooth strings, a master key, date and time strings and several
 * Y/N-style flag strings. It has no logic: strings default to null and Age and MasterKey to 0
 * until a caller assigns them.
 */
namespace iProCloud.Model
{
    public class TXMaster
    {
        public string PatientID { get; set; }
        public string ChartID { get; set; }
        public string DoctorID { get; set; }
        public string NurseID { get; set; }
        public int Age { get; set; }
        public string Kind { get; set; }
        public string Memo { get; set; }
        /// <summary>
        /// RichMemo is a separate string from Memo, and nothing in this class keeps the two
        /// consistent.
        /// </summary>
        public string RichMemo { get; set; }
        public string Tooth1 { get; set; }
        public string Tooth2 { get; set; }
        public string Tooth3 { get; set; }
        public string Tooth4 { get; set; }
        public string C58 { get; set; }
        public string C37 { get; set; }
        public string AddTreat { get; set; }
        public int MasterKey { get; set; }
        /// <summary>
        /// MDate and MTime are free strings, so their format is whatever the code filling them
        /// uses.
        /// </summary>
        public string MDate { get; set; }
        public string MTime { get; set; }
        public string ImportantYN { get; set; }
        public string TreatImportPop { get; set; }
        public string LastYN { get; set; }
        public string SignYN { get; set; }
        public string FixPic { get; set; }
    }
	
	
}
