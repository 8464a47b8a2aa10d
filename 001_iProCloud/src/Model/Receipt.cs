/*
 * Carries one row of the Receipt table as string properties, one per column, inside a single
 * region with no logic. ReceiptData.GetDate fills each property from the column of the same name
 * through ToString. As a result, money amounts, rates, dates and flags all arrive as text, and a
 * database NULL arrives as an empty string. Callers that add prices or compare dates must parse
 * the values first.
 */
namespace iProCloud.Model {
    public class Receipt {
        #region "속성 정의"
        /// <summary>
        /// ReceiptKey, ReceiptID and ID are three separate columns that are copied independently,
        /// and nothing here links or checks them against each other.
        /// </summary>
        private string _receiptKey;
        public string ReceiptKey {
            get => _receiptKey;
            set => _receiptKey = value;
        }

        private string _receiptID;
        public string ReceiptID {
            get => _receiptID;
            set => _receiptID = value;
        }

        private string _iD;
        public string ID {
            get => _iD;
            set => _iD = value;
        }

        /// <summary>
        /// ReceiptDate is the column ReceiptData filters and sorts on. TreatDate is a separate
        /// value that plays no part in that query.
        /// </summary>
        private string _receiptDate;
        public string ReceiptDate {
            get => _receiptDate;
            set => _receiptDate = value;
        }

        private string _treatDate;
        public string TreatDate {
            get => _treatDate;
            set => _treatDate = value;
        }

        private string _doctorId;
        public string DoctorId {
            get => _doctorId;
            set => _doctorId = value;
        }

        private string _receiptCode;
        public string ReceiptCode {
            get => _receiptCode;
            set => _receiptCode = value;
        }

        /// <summary>
        /// ReceiptPrice is text, so using + with CardPrice or CashPrice joins the strings instead
        /// of adding them unless they are parsed first: "100" + "50" gives "10050".
        /// </summary>
        private string _receiptPrice;
        public string ReceiptPrice {
            get => _receiptPrice;
            set => _receiptPrice = value;
        }

        private string _cardCode;
        public string CardCode {
            get => _cardCode;
            set => _cardCode = value;
        }

        /// <summary>
        /// CardPrice and CardFeePrice are separate columns, and neither is calculated from the
        /// other here.
        /// </summary>
        private string _cardPrice;
        public string CardPrice {
            get => _cardPrice;
            set => _cardPrice = value;
        }

        private string _cardFeePrice;
        public string CardFeePrice {
            get => _cardFeePrice;
            set => _cardFeePrice = value;
        }

        private string _cashPrice;
        public string CashPrice {
            get => _cashPrice;
            set => _cashPrice = value;
        }

        /// <summary>
        /// OnlinePrice shares a name with ExceptOnline below, just as CashPrice and CardPrice share
        /// names with ExceptCash and ExceptCard. Nothing here applies any of these pairs to each
        /// other.
        /// </summary>
        private string _onlinePrice;
        public string OnlinePrice {
            get => _onlinePrice;
            set => _onlinePrice = value;
        }

        /// <summary>
        /// DiscountRate and DiscountPrice are both stored and neither is derived from the other, so
        /// changing one leaves the other as it was.
        /// </summary>
        private string _discountRate;
        public string DiscountRate {
            get => _discountRate;
            set => _discountRate = value;
        }

        private string _discountPrice;
        public string DiscountPrice {
            get => _discountPrice;
            set => _discountPrice = value;
        }

        private string _discountGubun;
        public string DiscountGubun {
            get => _discountGubun;
            set => _discountGubun = value;
        }

        private string _addDisPrice;
        public string AddDisPrice {
            get => _addDisPrice;
            set => _addDisPrice = value;
        }

        private string _healthApp;
        public string HealthApp {
            get => _healthApp;
            set => _healthApp = value;
        }

        /// <summary>
        /// Singo, Singoed and AutoSingoed are three separate string columns, and setting one does
        /// not change the others.
        /// </summary>
        private string _singo;
        public string Singo {
            get => _singo;
            set => _singo = value;
        }

        private string _done;
        public string Done {
            get => _done;
            set => _done = value;
        }

        private string _beautiPrice;
        public string BeautiPrice {
            get => _beautiPrice;
            set => _beautiPrice = value;
        }

        private string _beautiVat;
        public string BeautiVat {
            get => _beautiVat;
            set => _beautiVat = value;
        }

        private string _planID;
        public string PlanID {
            get => _planID;
            set => _planID = value;
        }

        private string _note;
        public string Note {
            get => _note;
            set => _note = value;
        }

        private string _prePrice;
        public string PrePrice {
            get => _prePrice;
            set => _prePrice = value;
        }

        /// <summary>
        /// Closing is stored as a date plus an id, and cancelling as a date, an id and CancelNote.
        /// These are plain fields, and no rule here ties them to Valid or to each other.
        /// </summary>
        private string _closeDate;
        public string CloseDate {
            get => _closeDate;
            set => _closeDate = value;
        }

        private string _closeId;
        public string CloseId {
            get => _closeId;
            set => _closeId = value;
        }

        private string _cancelDate;
        public string CancelDate {
            get => _cancelDate;
            set => _cancelDate = value;
        }

        private string _cancelId;
        public string CancelId {
            get => _cancelId;
            set => _cancelId = value;
        }

        private string _cancelNote;
        public string CancelNote {
            get => _cancelNote;
            set => _cancelNote = value;
        }

        private string _receiptor;
        public string Receiptor {
            get => _receiptor;
            set => _receiptor = value;
        }

        private string _treatGubun;
        public string TreatGubun {
            get => _treatGubun;
            set => _treatGubun = value;
        }

        private string _receiptGroup;
        public string ReceiptGroup {
            get => _receiptGroup;
            set => _receiptGroup = value;
        }

        private string _insPrice;
        public string InsPrice {
            get => _insPrice;
            set => _insPrice = value;
        }

        private string _nonInsPrice;
        public string NonInsPrice {
            get => _nonInsPrice;
            set => _nonInsPrice = value;
        }

        /// <summary>
        /// Valid matches the 'Y' or 'N' filter used in ReceiptData.GetDate, so every receipt from
        /// one call has the same value.
        /// </summary>
        private string _valid;
        public string Valid {
            get => _valid;
            set => _valid = value;
        }

        private string _addId;
        public string AddId {
            get => _addId;
            set => _addId = value;
        }

        private string _addDate;
        public string AddDate {
            get => _addDate;
            set => _addDate = value;
        }

        private string _updId;
        public string UpdId {
            get => _updId;
            set => _updId = value;
        }

        private string _updDate;
        public string UpdDate {
            get => _updDate;
            set => _updDate = value;
        }

        /// <summary>
        /// InsCustomChk is stored as text like every flag here, so callers compare the string
        /// itself, not a bool.
        /// </summary>
        private string _insCustomChk;
        public string InsCustomChk {
            get => _insCustomChk;
            set => _insCustomChk = value;
        }

        private string _insSelfPrice;
        public string InsSelfPrice {
            get => _insSelfPrice;
            set => _insSelfPrice = value;
        }

        private string _nonTreatPrice;
        public string NonTreatPrice {
            get => _nonTreatPrice;
            set => _nonTreatPrice = value;
        }

        /// <summary>
        /// C34 and CD are copied from columns with exactly those names, and nothing here gives them
        /// any meaning.
        /// </summary>
        private string _c34;
        public string C34 {
            get => _c34;
            set => _c34 = value;
        }

        private string _nonEtcPrice;
        public string NonEtcPrice {
            get => _nonEtcPrice;
            set => _nonEtcPrice = value;
        }

        private string _nonEtcName;
        public string NonEtcName {
            get => _nonEtcName;
            set => _nonEtcName = value;
        }

        private string _cD;
        public string CD {
            get => _cD;
            set => _cD = value;
        }

        private string _hPrice;
        public string HPrice {
            get => _hPrice;
            set => _hPrice = value;
        }

        private string _singoed;
        public string Singoed {
            get => _singoed;
            set => _singoed = value;
        }

        private string _autoSingoed;
        public string AutoSingoed {
            get => _autoSingoed;
            set => _autoSingoed = value;
        }

        private string _exceptCash;
        public string ExceptCash {
            get => _exceptCash;
            set => _exceptCash = value;
        }

        private string _exceptCard;
        public string ExceptCard {
            get => _exceptCard;
            set => _exceptCard = value;
        }

        private string _exceptOnline;
        public string ExceptOnline {
            get => _exceptOnline;
            set => _exceptOnline = value;
        }

        private string _chargeChk;
        public string ChargeChk {
            get => _chargeChk;
            set => _chargeChk = value;
        }

        /// <summary>
        /// SubstractKey and SubstractSelfPrice are spelled the same as their columns. ReceiptData
        /// reads rows by column name and assigns by property name, so renaming a property means
        /// changing the matching assignment line there as well.
        /// </summary>
        private string _substractKey;
        public string SubstractKey {
            get => _substractKey;
            set => _substractKey = value;
        }

        private string _galreriaTreatId;
        public string GalreriaTreatId {
            get => _galreriaTreatId;
            set => _galreriaTreatId = value;
        }

        private string _itemsCode;
        public string ItemsCode {
            get => _itemsCode;
            set => _itemsCode = value;
        }

        private string _substractSelfPrice;
        public string SubstractSelfPrice {
            get => _substractSelfPrice;
            set => _substractSelfPrice = value;
        }

        /// <summary>
        /// CreditReceiptID and KioskReceiptID are the last columns in the list. A new column needs
        /// both a property here and a matching assignment in ReceiptData.GetDate; otherwise the
        /// property stays null.
        /// </summary>
        private string _creditReceiptID;
        public string CreditReceiptID {
            get => _creditReceiptID;
            set => _creditReceiptID = value;
        }

        private string _kioskReceiptID;
        public string KioskReceiptID {
            get => _kioskReceiptID;
            set => _kioskReceiptID = value;
        }
        #endregion
    }
}
