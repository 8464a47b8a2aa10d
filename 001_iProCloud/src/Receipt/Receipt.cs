/*
 * Holds one receipt record as a flat set of public get/set properties, with no behavior,
 * validation or derived values; any rule linking its fields is left to the code that fills and
 * reads it.
 */
namespace iProCloud.Receipt
{
    /// <summary>
    /// A new instance starts with every string property null and every int property zero until a
    /// caller assigns them.
    /// </summary>
    public class Receipt
    {
        public string Chk { get; set; }
        public string ReceiptKey { get; set; }
        public string DoctorID { get; set; }
        public string Doctor { get; set; }
        /// <summary>
        /// Both dates are plain strings, so their format is never checked here, and sorting or
        /// comparing them is by text, not by date.
        /// </summary>
        public string TreatDate { get; set; }
        public string ReceiptDate { get; set; }
        public string ReceiptCode { get; set; }
        public string ReceiptCodeName { get; set; }
        /// <summary>
        /// Amounts are signed ints, so they hold whole units only and may be negative; sums a
        /// caller builds from them can overflow silently in an unchecked context.
        /// </summary>
        public int TodayPrice { get; set; }
        public int TreatPrice { get; set; }
        public int UnionPrice { get; set; }
        public int SelfPrice { get; set; }
        public int NonInsurancePrice { get; set; }
        /// <summary>
        /// ReceiptPrice is stored independently and is never computed here from the cash, card or
        /// online amounts.
        /// </summary>
        public int ReceiptPrice { get; set; }
        public int DiscountPrice { get; set; }
        /// <summary>
        /// DiscountRate and DiscountPrice are separate values; neither is derived from the other.
        /// </summary>
        public int DiscountRate { get; set; }
        public string DiscountGubun { get; set; }
        public int CashPrice { get; set; }
        public int CardPrice { get; set; }
        public string CardCode { get; set; }
        public string Card { get; set; }
        public int CardFeePrice { get; set; }
        public int OnlinePrice { get; set; }
        public string Done { get; set; }
        public string HealthApp { get; set; }
        public int HealthAppPrice { get; set; }
        public string Singo { get; set; }
        public int BeautiPrice { get; set; }
        public int BeautiVat { get; set; }
        public string ReceiptPlan { get; set; }
        public string PlanID { get; set; }
        public string Note { get; set; }
        public string Receiptor { get; set; }
        public string ReceiptorName { get; set; }
        public string TreatGubun { get; set; }
        public string TreatGubunCode { get; set; }
        public string ChargeChk { get; set; }
        public int MisuPrice { get; set; }
        public int ExceptCash { get; set; }
        public int ExceptCard { get; set; }
        public int ExceptOnline { get; set; }
        public int NonEtcPrice { get; set; }
        public string ChkBeauti { get; set; }
        public string SubstractKey { get; set; }
        public string TreatID { get; set; }
        public string GalreriaTreatID { get; set; }
        public string ItemsCode { get; set; }
        public int SubstractSelfPrice { get; set; }
        public string InsCustomChk { get; set; }
        public int InsPrice { get; set; }
        public int NonInsPrice { get; set; }
        public int InsSelfPrice { get; set; }
        public int NonTreatPrice { get; set; }
        /// <summary>
        /// These ID strings may be null or repeated across instances, since nothing here enforces a
        /// value or uniqueness.
        /// </summary>
        public string ReceiptID { get; set; }
        public string CreditReceiptID { get; set; }
        public string KioskReceiptID { get; set; }
        public string CreditReceipt2 { get; set; }
        public string UserID { get; set; }
        public string AUD { get; set; }
        public string Vat { get; set; }
        public int ColorRow { get; set; }
        public int SignSeq { get; set; }
    }
}
