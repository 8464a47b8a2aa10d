/*
 * Fills two lookup tables that are keyed by the same five-character item codes and declares two
 * small private holder classes. CreateHashHandicap writes every entry into mdtHandiCap and
 * mdtHandiCapCode. Both collections are fields declared elsewhere in this partial class, so they
 * must exist before the method runs. In mdtHandiCap each code gets an empty string or one of a few
 * eight-digit strings. mdtHandiCapCode maps the same codes, apart from AP901 and AP902, to a
 * replacement code. SelectBundleList and GalreriaTreatNote carry no logic and only hold values.
 */
using System.Data.SqlClient;

namespace velbeVex
{
    public partial class MakeGalreriaTreatment
    {

        /// <summary>
        /// Adds a fixed list of literal entries to mdtHandiCap and then to mdtHandiCapCode; it
        /// reads no input and returns nothing. Both collections get entries through Add, so a key
        /// that is already present is rejected rather than overwritten. For a Dictionary or
        /// Hashtable that rejection is an ArgumentException, and calling this method twice on the
        /// same uncleared collections would fail at the first Add. Before adding a code, check that
        /// it isn't already listed in that region.
        /// </summary>
        private void CreateHashHandicap()
        {
            #region "mdtHandiCap"

            // This first group gets an empty string as its value, and AP901 and AP902 are the only
            // keys in mdtHandiCap that never appear in mdtHandiCapCode. The rest of this group,
            // U0010 through U4417, does appear there, though not in the same order.
            mdtHandiCap.Add("AP901", "");
            mdtHandiCap.Add("AP902", "");
            mdtHandiCap.Add("U0010", "");
            mdtHandiCap.Add("U0011", "");
            mdtHandiCap.Add("U0012", "");
            mdtHandiCap.Add("U0050", "");
            mdtHandiCap.Add("U0051", "");
            mdtHandiCap.Add("U0052", "");
            mdtHandiCap.Add("U0053", "");
            mdtHandiCap.Add("U0060", "");
            mdtHandiCap.Add("U0074", "");
            mdtHandiCap.Add("U0075", "");
            mdtHandiCap.Add("U0079", "");
            mdtHandiCap.Add("U0090", "");
            mdtHandiCap.Add("U0101", "");
            mdtHandiCap.Add("U0109", "");
            mdtHandiCap.Add("U0110", "");
            mdtHandiCap.Add("U0111", "");
            mdtHandiCap.Add("U0114", "");
            mdtHandiCap.Add("U0115", "");
            mdtHandiCap.Add("U0116", "");
            mdtHandiCap.Add("U0119", "");
            mdtHandiCap.Add("U0121", "");
            mdtHandiCap.Add("U0126", "");
            mdtHandiCap.Add("U0129", "");
            mdtHandiCap.Add("U0131", "");
            mdtHandiCap.Add("U0132", "");
            mdtHandiCap.Add("U0133", "");
            mdtHandiCap.Add("U0134", "");
            mdtHandiCap.Add("U0135", "");
            mdtHandiCap.Add("U0136", "");
            mdtHandiCap.Add("U0137", "");
            mdtHandiCap.Add("U0138", "");
            mdtHandiCap.Add("U0151", "");
            mdtHandiCap.Add("U0152", "");
            mdtHandiCap.Add("U0153", "");
            mdtHandiCap.Add("U0154", "");
            mdtHandiCap.Add("U0210", "");
            mdtHandiCap.Add("U0239", "");
            mdtHandiCap.Add("U0240", "");
            mdtHandiCap.Add("U0241", "");
            mdtHandiCap.Add("U2232", "");
            mdtHandiCap.Add("U2233", "");
            mdtHandiCap.Add("U2390", "");
            mdtHandiCap.Add("U4411", "");
            mdtHandiCap.Add("U4412", "");
            mdtHandiCap.Add("U4413", "");
            mdtHandiCap.Add("U4414", "");
            mdtHandiCap.Add("U4415", "");
            mdtHandiCap.Add("U4416", "");
            mdtHandiCap.Add("U4417", "");
            // Every key from here to UX044, and on through U1542, shares one eight-digit value.
            // Each of these keys also has an entry in mdtHandiCapCode, where it gets its own
            // UH-numbered code.
            mdtHandiCap.Add("U0020", "20240327");
            mdtHandiCap.Add("U0041", "20240327");
            mdtHandiCap.Add("UX001", "20240327");
            mdtHandiCap.Add("U0200", "20240327");
            mdtHandiCap.Add("U0140", "20240327");
            mdtHandiCap.Add("U0170", "20240327");
            mdtHandiCap.Add("U2241", "20240327");
            mdtHandiCap.Add("U2242", "20240327");
            mdtHandiCap.Add("U2245", "20240327");
            mdtHandiCap.Add("U2246", "20240327");
            mdtHandiCap.Add("U0220", "20240327");
            mdtHandiCap.Add("UX002", "20240327");
            mdtHandiCap.Add("U2211", "20240327");
            mdtHandiCap.Add("U2212", "20240327");
            mdtHandiCap.Add("U2213", "20240327");
            mdtHandiCap.Add("U2214", "20240327");
            mdtHandiCap.Add("U2221", "20240327");
            mdtHandiCap.Add("U2222", "20240327");
            mdtHandiCap.Add("U2231", "20240327");
            mdtHandiCap.Add("U2240", "20240327");
            mdtHandiCap.Add("U2250", "20240327");
            mdtHandiCap.Add("U2260", "20240327");
            mdtHandiCap.Add("U2280", "20240327");
            mdtHandiCap.Add("U2290", "20240327");
            mdtHandiCap.Add("U2300", "20240327");
            mdtHandiCap.Add("U2320", "20240327");
            mdtHandiCap.Add("U2330", "20240327");
            mdtHandiCap.Add("U2341", "20240327");
            mdtHandiCap.Add("U2342", "20240327");
            mdtHandiCap.Add("U2351", "20240327");
            mdtHandiCap.Add("U2352", "20240327");
            mdtHandiCap.Add("U2353", "20240327");
            mdtHandiCap.Add("U2354", "20240327");
            mdtHandiCap.Add("U2360", "20240327");
            mdtHandiCap.Add("U2370", "20240327");
            mdtHandiCap.Add("U2371", "20240327");
            mdtHandiCap.Add("U2372", "20240327");
            mdtHandiCap.Add("U2381", "20240327");
            mdtHandiCap.Add("U2382", "20240327");
            mdtHandiCap.Add("U2383", "20240327");
            mdtHandiCap.Add("UX021", "20240327");
            mdtHandiCap.Add("U4420", "20240327");
            mdtHandiCap.Add("U4430", "20240327");
            mdtHandiCap.Add("U4454", "20240327");
            mdtHandiCap.Add("U4455", "20240327");
            mdtHandiCap.Add("U4456", "20240327");
            mdtHandiCap.Add("U4457", "20240327");
            mdtHandiCap.Add("U4464", "20240327");
            mdtHandiCap.Add("U4465", "20240327");
            mdtHandiCap.Add("U4467", "20240327");
            mdtHandiCap.Add("U4474", "20240327");
            mdtHandiCap.Add("U4475", "20240327");
            mdtHandiCap.Add("U4476", "20240327");
            mdtHandiCap.Add("U4477", "20240327");
            mdtHandiCap.Add("U4501", "20240327");
            mdtHandiCap.Add("U4502", "20240327");
            mdtHandiCap.Add("U4520", "20240327");
            mdtHandiCap.Add("U4533", "20240327");
            mdtHandiCap.Add("U4534", "20240327");
            mdtHandiCap.Add("U4535", "20240327");
            mdtHandiCap.Add("U4551", "20240327");
            mdtHandiCap.Add("U4552", "20240327");
            mdtHandiCap.Add("U4553", "20240327");
            mdtHandiCap.Add("U4561", "20240327");
            mdtHandiCap.Add("U4562", "20240327");
            mdtHandiCap.Add("U4563", "20240327");
            mdtHandiCap.Add("U4564", "20240327");
            mdtHandiCap.Add("U4591", "20240327");
            mdtHandiCap.Add("U4592", "20240327");
            mdtHandiCap.Add("U4610", "20240327");
            mdtHandiCap.Add("U4621", "20240327");
            mdtHandiCap.Add("U4622", "20240327");
            mdtHandiCap.Add("U4630", "20240327");
            mdtHandiCap.Add("U4660", "20240327");
            mdtHandiCap.Add("U4670", "20240327");
            mdtHandiCap.Add("U4690", "20240327");
            mdtHandiCap.Add("U4711", "20240327");
            mdtHandiCap.Add("U4712", "20240327");
            mdtHandiCap.Add("U4721", "20240327");
            mdtHandiCap.Add("U4722", "20240327");
            mdtHandiCap.Add("U4731", "20240327");
            mdtHandiCap.Add("U4732", "20240327");
            mdtHandiCap.Add("U4784", "20240327");
            mdtHandiCap.Add("U4785", "20240327");
            mdtHandiCap.Add("U4843", "20240327");
            mdtHandiCap.Add("U4975", "20240327");
            mdtHandiCap.Add("U4971", "20240327");
            mdtHandiCap.Add("U4972", "20240327");
            mdtHandiCap.Add("U4973", "20240327");
            mdtHandiCap.Add("U4974", "20240327");
            mdtHandiCap.Add("U4981", "20240327");
            mdtHandiCap.Add("U4982", "20240327");
            mdtHandiCap.Add("UX044", "20240327");
            // The U1010 to U1542 block, with UY101 to UY103 and UX102 among it, continues the same
            // shared value. In mdtHandiCapCode these keys map in order to UH642 through UH674.
            mdtHandiCap.Add("U1010", "20240327");
            mdtHandiCap.Add("U1020", "20240327");
            mdtHandiCap.Add("U1030", "20240327");
            mdtHandiCap.Add("U1040", "20240327");
            mdtHandiCap.Add("U1051", "20240327");
            mdtHandiCap.Add("U1052", "20240327");
            mdtHandiCap.Add("U1060", "20240327");
            mdtHandiCap.Add("U1071", "20240327");
            mdtHandiCap.Add("U1072", "20240327");
            mdtHandiCap.Add("U1073", "20240327");
            mdtHandiCap.Add("U1081", "20240327");
            mdtHandiCap.Add("U1082", "20240327");
            mdtHandiCap.Add("U1083", "20240327");
            mdtHandiCap.Add("U1090", "20240327");
            mdtHandiCap.Add("U1100", "20240327");
            mdtHandiCap.Add("U1110", "20240327");
            mdtHandiCap.Add("U1131", "20240327");
            mdtHandiCap.Add("U1132", "20240327");
            mdtHandiCap.Add("UY101", "20240327");
            mdtHandiCap.Add("UY102", "20240327");
            mdtHandiCap.Add("UY103", "20240327");
            mdtHandiCap.Add("UX102", "20240327");
            mdtHandiCap.Add("U1511", "20240327");
            mdtHandiCap.Add("U1512", "20240327");
            mdtHandiCap.Add("U1513", "20240327");
            mdtHandiCap.Add("U1514", "20240327");
            mdtHandiCap.Add("U1521", "20240327");
            mdtHandiCap.Add("U1522", "20240327");
            mdtHandiCap.Add("U1531", "20240327");
            mdtHandiCap.Add("U1532", "20240327");
            mdtHandiCap.Add("U1533", "20240327");
            mdtHandiCap.Add("U1541", "20240327");
            mdtHandiCap.Add("U1542", "20240327");
            // These three IB keys share a second eight-digit value that no U-prefixed key uses. In
            // mdtHandiCapCode all three collapse to one code.
            mdtHandiCap.Add("IB711", "20240418");
            mdtHandiCap.Add("IB712", "20240418");
            mdtHandiCap.Add("IB715", "20240418");
            // These last two keys share a third eight-digit value. Their codes in mdtHandiCapCode,
            // UH720 and UH700, sit outside the running UH500 to UH674 sequence.
            mdtHandiCap.Add("U1150", "20260301");
            mdtHandiCap.Add("U2400", "20260301");
            #endregion

            #region "mdtHandiCapCode"

            // From here to U1542 the values run from UH500 to UH674 in steps of one, giving 175
            // lines and 175 codes. The numbers are literals, not derived from position, so moving
            // or removing a line renumbers nothing. A new entry needs its code chosen by hand so
            // that it doesn't clash with one already in use.
            mdtHandiCapCode.Add("U0010", "UH500");
            mdtHandiCapCode.Add("U0011", "UH501");
            mdtHandiCapCode.Add("U0012", "UH502");
            // This list is in code order, so keys that sit in different value groups of
            // mdtHandiCap are interleaved. For example, U0020 falls between U0012 and U0050 here
            // and takes UH503, although mdtHandiCap lists it in its second group.
            mdtHandiCapCode.Add("U0020", "UH503");
            mdtHandiCapCode.Add("U0041", "UH504");
            mdtHandiCapCode.Add("UX001", "UH505");
            mdtHandiCapCode.Add("U0050", "UH506");
            mdtHandiCapCode.Add("U0051", "UH507");
            mdtHandiCapCode.Add("U0052", "UH508");
            mdtHandiCapCode.Add("U0053", "UH509");
            mdtHandiCapCode.Add("U0060", "UH510");
            mdtHandiCapCode.Add("U0074", "UH511");
            // The pairs here are not in strictly ascending key order. U0079 comes before U0075, so
            // U0079 maps to UH512 and U0075 to UH513. A lookup uses only the key, so that order
            // has no other effect.
            mdtHandiCapCode.Add("U0079", "UH512");
            mdtHandiCapCode.Add("U0075", "UH513");
            mdtHandiCapCode.Add("U0090", "UH514");
            mdtHandiCapCode.Add("U0101", "UH515");
            mdtHandiCapCode.Add("U0109", "UH516");
            // The same kind of swap occurs in the next few lines: U0111 takes UH517 before U0110
            // takes UH518, and U0116, U0114, U0119 and U0115 map to UH519 through UH522 in that
            // order.
            mdtHandiCapCode.Add("U0111", "UH517");
            mdtHandiCapCode.Add("U0110", "UH518");
            mdtHandiCapCode.Add("U0116", "UH519");
            mdtHandiCapCode.Add("U0114", "UH520");
            mdtHandiCapCode.Add("U0119", "UH521");
            mdtHandiCapCode.Add("U0115", "UH522");
            mdtHandiCapCode.Add("U0121", "UH523");
            mdtHandiCapCode.Add("U0126", "UH524");
            mdtHandiCapCode.Add("U0129", "UH525");
            mdtHandiCapCode.Add("U0131", "UH526");
            mdtHandiCapCode.Add("U0132", "UH527");
            mdtHandiCapCode.Add("U0133", "UH528");
            mdtHandiCapCode.Add("U0134", "UH529");
            mdtHandiCapCode.Add("U0135", "UH530");
            mdtHandiCapCode.Add("U0136", "UH531");
            mdtHandiCapCode.Add("U0137", "UH532");
            mdtHandiCapCode.Add("U0138", "UH533");
            // U0239 to U0241 are placed before U0200 and U0140 here, so they take UH534 to UH536,
            // and U0200 takes UH537.
            mdtHandiCapCode.Add("U0239", "UH534");
            mdtHandiCapCode.Add("U0240", "UH535");
            mdtHandiCapCode.Add("U0241", "UH536");
            mdtHandiCapCode.Add("U0200", "UH537");
            mdtHandiCapCode.Add("U0140", "UH538");
            mdtHandiCapCode.Add("U0151", "UH539");
            mdtHandiCapCode.Add("U0152", "UH540");
            mdtHandiCapCode.Add("U0153", "UH541");
            mdtHandiCapCode.Add("U0154", "UH542");
            mdtHandiCapCode.Add("U0170", "UH543");
            mdtHandiCapCode.Add("U0210", "UH544");
            mdtHandiCapCode.Add("U2241", "UH545");
            mdtHandiCapCode.Add("U2242", "UH546");
            mdtHandiCapCode.Add("U2245", "UH547");
            mdtHandiCapCode.Add("U2246", "UH548");
            mdtHandiCapCode.Add("U0220", "UH549");
            mdtHandiCapCode.Add("UX002", "UH550");
            mdtHandiCapCode.Add("U2211", "UH551");
            mdtHandiCapCode.Add("U2212", "UH552");
            mdtHandiCapCode.Add("U2213", "UH553");
            mdtHandiCapCode.Add("U2214", "UH554");
            mdtHandiCapCode.Add("U2221", "UH555");
            mdtHandiCapCode.Add("U2222", "UH556");
            mdtHandiCapCode.Add("U2231", "UH557");
            // U2232 and U2233 carry an empty string in mdtHandiCap, yet here they sit in key order
            // among codes from the other value group, taking UH558 and UH559.
            mdtHandiCapCode.Add("U2232", "UH558");
            mdtHandiCapCode.Add("U2233", "UH559");
            mdtHandiCapCode.Add("U2240", "UH560");
            mdtHandiCapCode.Add("U2250", "UH561");
            mdtHandiCapCode.Add("U2260", "UH562");
            mdtHandiCapCode.Add("U2280", "UH563");
            mdtHandiCapCode.Add("U2290", "UH564");
            mdtHandiCapCode.Add("U2300", "UH565");
            mdtHandiCapCode.Add("U2320", "UH566");
            mdtHandiCapCode.Add("U2330", "UH567");
            mdtHandiCapCode.Add("U2341", "UH568");
            mdtHandiCapCode.Add("U2342", "UH569");
            mdtHandiCapCode.Add("U2351", "UH570");
            mdtHandiCapCode.Add("U2352", "UH571");
            mdtHandiCapCode.Add("U2353", "UH572");
            mdtHandiCapCode.Add("U2354", "UH573");
            mdtHandiCapCode.Add("U2360", "UH574");
            mdtHandiCapCode.Add("U2370", "UH575");
            mdtHandiCapCode.Add("U2371", "UH576");
            mdtHandiCapCode.Add("U2372", "UH577");
            mdtHandiCapCode.Add("U2381", "UH578");
            mdtHandiCapCode.Add("U2382", "UH579");
            mdtHandiCapCode.Add("U2383", "UH580");
            // U2390 is another empty-valued key from the first group of mdtHandiCap. It keeps its
            // numeric place here and maps to UH581.
            mdtHandiCapCode.Add("U2390", "UH581");
            mdtHandiCapCode.Add("UX021", "UH582");
            // U4411 to U4417 come from the empty-valued group of mdtHandiCap but take the
            // consecutive codes UH583 to UH589, directly before U4420 at UH590.
            mdtHandiCapCode.Add("U4411", "UH583");
            mdtHandiCapCode.Add("U4412", "UH584");
            mdtHandiCapCode.Add("U4413", "UH585");
            mdtHandiCapCode.Add("U4414", "UH586");
            mdtHandiCapCode.Add("U4415", "UH587");
            mdtHandiCapCode.Add("U4416", "UH588");
            mdtHandiCapCode.Add("U4417", "UH589");
            mdtHandiCapCode.Add("U4420", "UH590");
            mdtHandiCapCode.Add("U4430", "UH591");
            mdtHandiCapCode.Add("U4454", "UH592");
            mdtHandiCapCode.Add("U4455", "UH593");
            mdtHandiCapCode.Add("U4456", "UH594");
            mdtHandiCapCode.Add("U4457", "UH595");
            mdtHandiCapCode.Add("U4464", "UH596");
            mdtHandiCapCode.Add("U4465", "UH597");
            mdtHandiCapCode.Add("U4467", "UH598");
            mdtHandiCapCode.Add("U4474", "UH599");
            mdtHandiCapCode.Add("U4475", "UH600");
            mdtHandiCapCode.Add("U4476", "UH601");
            mdtHandiCapCode.Add("U4477", "UH602");
            mdtHandiCapCode.Add("U4501", "UH603");
            mdtHandiCapCode.Add("U4502", "UH604");
            mdtHandiCapCode.Add("U4520", "UH605");
            mdtHandiCapCode.Add("U4533", "UH606");
            mdtHandiCapCode.Add("U4534", "UH607");
            mdtHandiCapCode.Add("U4535", "UH608");
            mdtHandiCapCode.Add("U4551", "UH609");
            mdtHandiCapCode.Add("U4552", "UH610");
            mdtHandiCapCode.Add("U4553", "UH611");
            mdtHandiCapCode.Add("U4561", "UH612");
            mdtHandiCapCode.Add("U4562", "UH613");
            mdtHandiCapCode.Add("U4563", "UH614");
            mdtHandiCapCode.Add("U4564", "UH615");
            mdtHandiCapCode.Add("U4591", "UH616");
            mdtHandiCapCode.Add("U4592", "UH617");
            mdtHandiCapCode.Add("U4610", "UH618");
            mdtHandiCapCode.Add("U4621", "UH619");
            mdtHandiCapCode.Add("U4622", "UH620");
            mdtHandiCapCode.Add("U4630", "UH621");
            mdtHandiCapCode.Add("U4660", "UH622");
            mdtHandiCapCode.Add("U4670", "UH623");
            mdtHandiCapCode.Add("U4690", "UH624");
            mdtHandiCapCode.Add("U4711", "UH625");
            mdtHandiCapCode.Add("U4712", "UH626");
            mdtHandiCapCode.Add("U4721", "UH627");
            mdtHandiCapCode.Add("U4722", "UH628");
            mdtHandiCapCode.Add("U4731", "UH629");
            mdtHandiCapCode.Add("U4732", "UH630");
            mdtHandiCapCode.Add("U4784", "UH631");
            mdtHandiCapCode.Add("U4785", "UH632");
            mdtHandiCapCode.Add("U4843", "UH633");
            // U4975 is listed before U4971 to U4974, so it takes UH634, and U4971 takes UH635.
            mdtHandiCapCode.Add("U4975", "UH634");
            mdtHandiCapCode.Add("U4971", "UH635");
            mdtHandiCapCode.Add("U4972", "UH636");
            mdtHandiCapCode.Add("U4973", "UH637");
            mdtHandiCapCode.Add("U4974", "UH638");
            mdtHandiCapCode.Add("U4981", "UH639");
            mdtHandiCapCode.Add("U4982", "UH640");
            mdtHandiCapCode.Add("UX044", "UH641");
            mdtHandiCapCode.Add("U1010", "UH642");
            mdtHandiCapCode.Add("U1020", "UH643");
            mdtHandiCapCode.Add("U1030", "UH644");
            mdtHandiCapCode.Add("U1040", "UH645");
            mdtHandiCapCode.Add("U1051", "UH646");
            mdtHandiCapCode.Add("U1052", "UH647");
            mdtHandiCapCode.Add("U1060", "UH648");
            mdtHandiCapCode.Add("U1071", "UH649");
            mdtHandiCapCode.Add("U1072", "UH650");
            mdtHandiCapCode.Add("U1073", "UH651");
            mdtHandiCapCode.Add("U1081", "UH652");
            mdtHandiCapCode.Add("U1082", "UH653");
            mdtHandiCapCode.Add("U1083", "UH654");
            mdtHandiCapCode.Add("U1090", "UH655");
            mdtHandiCapCode.Add("U1100", "UH656");
            mdtHandiCapCode.Add("U1110", "UH657");
            mdtHandiCapCode.Add("U1131", "UH658");
            mdtHandiCapCode.Add("U1132", "UH659");
            mdtHandiCapCode.Add("UY101", "UH660");
            mdtHandiCapCode.Add("UY102", "UH661");
            mdtHandiCapCode.Add("UY103", "UH662");
            mdtHandiCapCode.Add("UX102", "UH663");
            mdtHandiCapCode.Add("U1511", "UH664");
            mdtHandiCapCode.Add("U1512", "UH665");
            mdtHandiCapCode.Add("U1513", "UH666");
            mdtHandiCapCode.Add("U1514", "UH667");
            mdtHandiCapCode.Add("U1521", "UH668");
            mdtHandiCapCode.Add("U1522", "UH669");
            mdtHandiCapCode.Add("U1531", "UH670");
            mdtHandiCapCode.Add("U1532", "UH671");
            mdtHandiCapCode.Add("U1533", "UH672");
            mdtHandiCapCode.Add("U1541", "UH673");
            mdtHandiCapCode.Add("U1542", "UH674");
            // All three IB keys map to the same value, so values in this collection are not
            // unique. A reverse map built with the codes as keys would reject the second and third
            // entries.
            mdtHandiCapCode.Add("IB711", "IB716");
            mdtHandiCapCode.Add("IB712", "IB716");
            mdtHandiCapCode.Add("IB715", "IB716");

            // These two keys fall outside the UH500 to UH674 run and map to separately chosen
            // codes. U1150 maps to UH720 and U2400 maps to UH700, so a higher key does not mean a
            // higher code.
            mdtHandiCapCode.Add("U1150", "UH720");
            mdtHandiCapCode.Add("U2400", "UH700");

            #endregion
        }

        /// <summary>
        /// A mutable record with one auto-property per column and no constructor or validation, so
        /// every string property starts as null and every number as zero until assigned. Count is
        /// decimal and so can hold fractional amounts, while Days, InsuranceDiv and MediPayDiv are
        /// int. Being private and nested, it can be used only inside MakeGalreriaTreatment.
        /// </summary>
        private class SelectBundleList
        {
            /// <summary>
            /// 項目コード
            /// </summary>
            internal string ItemsCode { get; set; }
            /// <summary>
            /// 項目名
            /// </summary>
            internal string ItemsName { get; set; }
            /// <summary>
            /// 項目数
            /// </summary>
            internal decimal Count { get; set; }
            /// <summary>
            /// 日数
            /// </summary>
            internal int Days { get; set; }
            /// <summary>
            /// 保険区分
            /// </summary>
            internal int InsuranceDiv { get; set; }
            /// <summary>
            /// 計算区分
            /// </summary>
            internal string CalcFlag { get; set; }
            /// <summary>
            /// 加算コード
            /// </summary>
            internal string HandiAdd { get; set; }
            /// <summary>
            /// 加算名称
            /// </summary>
            internal string CalcCodeName { get; set; }
            /// <summary>
            /// 条項
            /// </summary>
            internal string Clause { get; set; }
            /// <summary>
            /// 項
            /// </summary>
            internal string Item { get; set; }
            /// <summary>
            /// 支払区分
            /// </summary>
            internal int MediPayDiv { get; set; }
        }

        /// <summary>
        /// A private holder for one piece of text; it has no constructor, so Note is null until it
        /// is assigned.
        /// </summary>
        private class GalreriaTreatNote
        {
            /// <summary>
            /// A plain read-write string with no length or content checks.
            /// </summary>
            public string Note { get; set; }
        }
    }
}
