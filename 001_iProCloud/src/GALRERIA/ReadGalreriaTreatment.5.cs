/*
 * Holds an empty part of the ReadGalreriaTreatment form and a data class whose settable properties
 * carry one detail row; the class does no parsing or validation.
 */
namespace iProCloud.GALRERIA
{
    public partial class ReadGalreriaTreatment : DevExpress.XtraEditors.XtraForm
    {
    }

    /// <summary>
    /// Unset string properties stay null and unset int properties stay zero.
    /// </summary>
    public class GalreriaDetailList
    {
        public string TreatDate { get; set; }
        public string Tooth { get; set; }
        public string DoctorID { get; set; }
        public string Gubun { get; set; }
        public string ItemsName { get; set; }
        public string ItemCode { get; set; }
        /// <summary>
        /// Price, dose, count and day values are strings, so callers must convert them before
        /// arithmetic or numeric comparison.
        /// </summary>
        public string Price { get; set; }
        public string OneTimeMediDose { get; set; }
        public string Cnt { get; set; }
        public string Days { get; set; }
        public int InsuranceDiv { get; set; }
        public int GalreriaDayID { get; set; }
        /// <summary>
        /// This identifier is a string while GalreriaDayID is an int, so comparing them needs an
        /// explicit conversion.
        /// </summary>
        public string GalreriaTreatId { get; set; }
        public int Sort { get; set; }

        public string ChartID { get; set; }
        public string Name { get; set; }
        public string SangByung { get; set; }
        public string TotalPrice { get; set; }
        public string SelfPrice { get; set; }

        public string Confirm { get; set; }
        public string UnionType { get; set; }

    }
}
