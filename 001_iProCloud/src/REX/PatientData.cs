/*
 * Holds one patient row as a mutable set of auto-properties with no logic, constructors or
 * validation; every property but Cnt is a string, so dates, times, age and counts are kept as
 * plain text.
 */
using DevExpress.XtraReports.UI;

namespace iProCloud.REX
{
    /// <summary>
    /// Built through the implicit parameterless constructor, so any string property not assigned
    /// stays null rather than empty.
    /// </summary>
    public class PatientData
    {
        /// <summary>
        /// TreatDate and the other date fields are plain strings, so sorting or comparing them goes
        /// by text, not calendar value, unless the caller parses them first.
        /// </summary>
        public string TreatDate { get; set; }
        public string Name { get; set; }
        public string ChartID { get; set; }
        public string FirstDatePart { get; set; }
        public string FirstWeekDay { get; set; }
        public string FirstTime { get; set; }
        public string FirstTimeArea { get; set; }
        public string AMPM { get; set; }
        public string CC { get; set; }
        public string VisitTime { get; set; }
        /// <summary>
        /// Age is text, so any arithmetic on it needs parsing and separate handling of null or
        /// empty values.
        /// </summary>
        public string Age { get; set; }
        public string GroupCode { get; set; }
        public string ID { get; set; }
        public string DoctorName { get; set; }
        public string Kwa { get; set; }
        public string NurseID { get; set; }
        public string BirthDate { get; set; }
        public string Gender { get; set; }
        public string AgeBand { get; set; }
        public string CellPhone { get; set; }
        public string CrmPoint { get; set; }
        public string CrmGrade { get; set; }
        public string InterGubun { get; set; }
        public string InterName { get; set; }
        public string InterChartID { get; set; }
        public string InterRst { get; set; }
        public string InterNote { get; set; }
        public string InterDoctor { get; set; }
        public string InterNurse { get; set; }
        public string GroupCodeCnt { get; set; }
        /// <summary>
        /// Cnt is the only numeric property; it defaults to 0, so a zero here cannot be told apart
        /// from a value that was never set.
        /// </summary>
        public int Cnt { get; set; }
        public string NextAppDate { get; set; }
        public string LastAppDate { get; set; }
        public string NextRecallDate { get; set; }
        public string LastRecallDate { get; set; }
        public string FirstDate { get; set; }
        public string LastDate { get; set; }
        public string CrmMemo { get; set; }
        public string MedicalAlert { get; set; }
        public string Alert { get; set; }
        public string ZipCode { get; set; }
        public string Si { get; set; }
        public string Gu { get; set; }
        public string Dong { get; set; }
        public string Addr { get; set; }
        public string BdNm { get; set; }
        public string SogaeType1 { get; set; }
        public string SogaeType2 { get; set; }
        public string SogaeTypeMemo { get; set; }
        public string Tendency { get; set; }
        public string CounselFlag { get; set; }
        public string CrmGubun { get; set; }
        /// <summary>
        /// SpecialType1 through SpecialType6 are six separate string slots rather than a
        /// collection, so adding a seventh means adding a new property.
        /// </summary>
        public string SpecialType1 { get; set; }
        public string SpecialType2 { get; set; }
        public string SpecialType3 { get; set; }
        public string SpecialType4 { get; set; }
        public string SpecialType5 { get; set; }
        public string SpecialType6 { get; set; }
        public string ForeignerYN { get; set; }
        public string email { get; set; }
        public string UnionType { get; set; }
        public string ssn { get; set; }
    }
}
