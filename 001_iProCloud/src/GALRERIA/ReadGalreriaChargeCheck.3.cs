/*
 * Declares five private row classes nested in the form, each a set of auto-properties with no
 * logic, so they only carry data between the form's code that fills and reads them. They describe
 * check results, insurance details, treatment rows, charge lines and prescription rows, and share
 * keys such as a day identifier, a chart identifier, a name and a text treat date. Nothing here
 * validates input, so any string property may be null and any int property reads 0 until set.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace iProCloud.GALRERIA
{
    public partial class ReadGalreriaChargeCheck : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds a result row that pairs a numeric day key with text identifiers and a free-text
        /// Remark, carrying UnionType but none of the insurance detail kept in InsInfoList.
        /// </summary>
        private class ChkResultList
        {
            public int GalreriaDayID { get; set; }
            public string Remark { get; set; }
            public string TreatDate { get; set; }
            /// <summary>
            /// This type names its identifier ID, while InsInfoList and ChkTreatList call theirs
            /// GalreriaID.
            /// </summary>
            public string ID { get; set; }
            /// <summary>
            /// Spelled ChartID here and on ChargeChkList, but ChartId on InsInfoList, ChkTreatList
            /// and PrescriptionList, so code matching rows across types must use each type's
            /// spelling.
            /// </summary>
            public string ChartID { get; set; }
            public string Name { get; set; }
            public string UnionType { get; set; }
        }

        private class InsInfoList
        {
            /// <summary>
            /// This is spelled GalreriaDayId here and on ChkTreatList, but GalreriaDayID on ChkResultList and
            /// ChargeChkList. Code that pairs rows across these types must use each type's own
            /// spelling.
            /// </summary>
            public int GalreriaDayId { get; set; }
            /// <summary>
            /// Treat dates are strings on every class here, so these types do no date parsing or
            /// format check.
            /// </summary>
            public string TreatDate { get; set; }
            public string GalreriaID { get; set; }
            public string ChartId { get; set; }
            public string Name { get; set; }
            public string GalreriaUnionType { get; set; }
            public string GalreriaDutiDiv { get; set; }
            public string VetType { get; set; }
            public string VetDutyDiv { get; set; }
            public string SelfFeeCode { get; set; }
            public string Desc2 { get; set; }
            public string Ssn { get; set; }
            public string BirthDate { get; set; }
            public string IssueDate { get; set; }
            /// <summary>
            /// This class keeps both GalreriaUnionType and UnionType as separate values, and
            /// nothing here keeps them in step.
            /// </summary>
            public string UnionType { get; set; }
            public string UnionGiho { get; set; }
            public string UnionGiho1 { get; set; }
            public string UnionGiho2 { get; set; }
            public string CardNumber { get; set; }
            public string SelfPayGubun { get; set; }
            public string LossDate { get; set; }
            public string HandicapDate { get; set; }
            public string DprtYn { get; set; }
            /// <summary>
            /// The four Dent properties share names and string type with those on ChargeChkList, so
            /// values can be assigned across without conversion.
            /// </summary>
            public string DentTop { get; set; }
            public string DentBottom { get; set; }
            public string DentImpl1 { get; set; }
            public string DentImpl2 { get; set; }
            public string sangsilProcDt { get; set; }
            public string qlfRestrictCd { get; set; }
            public string obstYn { get; set; }
            public string PreInfant { get; set; }
            public string NtntType { get; set; }
            public string mdcareHsptHsptzYn { get; set; }
            public string mdcareHsptAdminSym { get; set; }
            public string slfPreprPrson { get; set; }
            public string DisRegPrson1 { get; set; }
            public string DisRegPrson2 { get; set; }
            public string DisRegPrson3 { get; set; }
            public string DisRegPrson4 { get; set; }
            public string DisRegPrson5 { get; set; }
            public string DisRegPrson6 { get; set; }
            public string DisRegPrson7 { get; set; }
            public string DisRegPrson9 { get; set; }
            public string DisRegPrson10 { get; set; }
            public string DisRegPrson11 { get; set; }
            public string DisRegPrson12 { get; set; }
            public string DisRegPrson13 { get; set; }
            public string DisRegPrson14 { get; set; }
            public string DisRegPrson15 { get; set; }
            public string DisRegPrson16 { get; set; }
            public string DisRegPrson17 { get; set; }
            public string DisRegPrson18 { get; set; }
            public string DisRegPrson19 { get; set; }
            public string DisRegPrson20 { get; set; }
        }

        private class ChkTreatList
        {
            public int GalreriaDayId { get; set; }
            public string TreatDate { get; set; }
            public string GalreriaID { get; set; }
            public string ChartId { get; set; }
            public string Name { get; set; }
            public string UnionType { get; set; }
            /// <summary>
            /// Age is an int, so an unset age reads as 0 and cannot be told apart from a real zero.
            /// </summary>
            public int Age { get; set; }

        }

        private class ChargeChkList
        {
            public string TreatDate { get; set; }
            public string UnionType { get; set; }
            public string NightTreatTime { get; set; }
            public string TreatDiv { get; set; }
            public string DoctorID { get; set; }
            public string DCode { get; set; }
            public string Kind { get; set; }
            public string DCode2 { get; set; }
            public string Kind2 { get; set; }
            public string DCode3 { get; set; }
            public string Kind3 { get; set; }
            public string ToothNumber { get; set; }
            public string ItemsCode { get; set; }
            public string ItemsName { get; set; }
            /// <summary>
            /// Count is decimal, so fractional quantities such as 0.5 are kept rather than rounded.
            /// </summary>
            public decimal Count { get; set; }
            /// <summary>
            /// InsuranceDiv is an int and reads 0 when unset.
            /// </summary>
            public int InsuranceDiv { get; set; }
            public string Clause { get; set; }
            public string Item { get; set; }
            public string TreatNote { get; set; }
            public string MT054 { get; set; }
            public string MT066 { get; set; }
            public string DentTop { get; set; }
            public string DentBottom { get; set; }
            public string DentImpl1 { get; set; }
            public string DentImpl2 { get; set; }
            public string JS002 { get; set; }
            public string JS005 { get; set; }
            public string JS006 { get; set; }
            public string JXResin { get; set; }
            /// <summary>
            /// Unlike the string keys, an unset GalreriaDayID or GalreriaTreatID reads as 0 rather than null.
            /// </summary>
            public int GalreriaDayID { get; set; }
            public int GalreriaTreatID { get; set; }
            public string ID { get; set; }
            public string ChartID { get; set; }
            public string Name { get; set; }
            public string VetType { get; set; }
            public string VetDutyDiv { get; set; }
            /// <summary>
            /// RealUnionType is stored apart from UnionType, so the two may hold different values
            /// on the same row.
            /// </summary>
            public string RealUnionType { get; set; }
        }

        private class PrescriptionList
        {
            public string TreatDate { get; set; }
            public string ID { get; set; }
            public string ChartId { get; set; }
            public string Name { get; set; }
            /// <summary>
            /// Seq is text, so if rows are ordered by it, "10" sorts before "2".
            /// </summary>
            public string Seq { get; set; }
        }
    }
}
