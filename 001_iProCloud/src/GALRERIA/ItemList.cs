/*
 * Plain data holders: ItemList carries a list of Item records, and each Item keeps fifteen string
 * values, each read and written through a property over a private field that starts as an empty
 * string.
 */
namespace iProCloud.GALRERIA {
    public class ItemList {
        /// <summary>
        /// This field has no initializer, so it stays null until the setter runs, and callers must
        /// check it before iterating or adding.
        /// </summary>
        private System.Collections.Generic.List<Item> mitem;
        public System.Collections.Generic.List<Item> item {
            get { return mitem; }
            // The setter stores the reference it is given, so the caller's list and this object
            // share one instance and later changes to either are seen by both.
            set { mitem = value; }
        }
    }
    /// <summary>
    /// Every value is held as text; the class does no parsing, conversion or validation on get or
    /// set.
    /// </summary>
    public class Item
    {
        public string adtStaDd {
            get { return madtStaDd; }
            set { madtStaDd = value; }
        }
        public string gnlNmCd {
            get { return mgnlNmCd; }
            set { mgnlNmCd = value; }
        }
        public string injcPthNm {
            get { return minjcPthNm; }
            set { minjcPthNm = value; }
        }
        public string itmNm {
            get { return mitmNm; }
            set { mitmNm = value; }
        }
        public string lprcEssAddcCuprc {
            get { return mlprcEssAddcCuprc; }
            set { mlprcEssAddcCuprc = value; }
        }
        public string lprcEssTpNm {
            get { return mlprcEssTpNm; }
            set { mlprcEssTpNm = value; }
        }
        public string mdsCd {
            get { return mmdsCd; }
            set { mmdsCd = value; }
        }
        public string meftDivNo {
            get { return mmeftDivNo; }
            set { mmeftDivNo = value; }
        }
        public string mnfEntpNm {
            get { return mmnfEntpNm; }
            set { mmnfEntpNm = value; }
        }
        public string mxCprc {
            get { return mmxCprc; }
            set { mmxCprc = value; }
        }
        public string nomNm {
            get { return mnomNm; }
            set { mnomNm = value; }
        }
        public string payTpNm {
            get { return mpayTpNm; }
            set { mpayTpNm = value; }
        }
        public string sbstPsblTpNm {
            get { return msbstPsblTpNm; }
            set { msbstPsblTpNm = value; }
        }
        public string spcGnlTpNm {
            get { return mspcGnlTpNm; }
            set { mspcGnlTpNm = value; }
        }
        public string unit {
            get { return munit; }
            set { munit = value; }
        }

        /// <summary>
        /// Every backing field starts as an empty string, so a fresh Item returns empty strings
        /// rather than null, though a setter can still store null because nothing checks the value.
        /// </summary>
        private string madtStaDd = "";
        private string mgnlNmCd = "";
        private string minjcPthNm = "";
        private string mitmNm = "";
        private string mlprcEssAddcCuprc = "";
        private string mlprcEssTpNm = "";
        private string mmdsCd = "";
        private string mmeftDivNo = "";
        private string mmnfEntpNm = "";
        private string mmxCprc = "";
        private string mnomNm = "";
        private string mpayTpNm = "";
        private string msbstPsblTpNm = "";
        private string mspcGnlTpNm = "";
        private string munit = "";
    }
}
