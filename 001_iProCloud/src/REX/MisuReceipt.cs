/*
 * Plain data holder with no logic: amounts are doubles and dates and identifiers are strings, all
 * settable with no checks.
 */
namespace iProCloud.REX
{
    class MisuReceipt
    {
        public double Misu { get; set; }
        public double TotalReceipt { get; set; }
        public double TotalTreat { get; set; }
        public double TotalDiscount { get; set; }
        /// <summary>
        /// Dates stay as strings, so this class never parses or validates their format.
        /// </summary>
        public string TreatDate { get; set; }
        public string ReceiptDate { get; set; }
        public string ID { get; set; }
        public string Name { get; set; }
        public string ChartID { get; set; }
        public string DoctorID { get; set; }
        public string NurseID { get; set; }
    }
}
