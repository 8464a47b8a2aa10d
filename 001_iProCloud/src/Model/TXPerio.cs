/*
 * Plain record holding one row of values as strings: three text fields (Gubun, Part, SubPart),
 * sixteen Tooth columns, fifty-four Perio columns, an AUD string and an integer Sort. It has no
 * logic; every string starts null and Sort starts at 0.
 */
namespace iProCloud.Model
{
    public class TXPerio
    {
        public string Gubun { get; set; }
        public string Part { get; set; }
        public string SubPart { get; set; }
        /// <summary>
        /// Tooth1 to Tooth16 are separate properties rather than an array, so code that walks them
        /// must name each one or use reflection, and a seventeenth column needs a new property.
        /// </summary>
        public string Tooth1 { get; set; }
        public string Tooth2 { get; set; }
        public string Tooth3 { get; set; }
        public string Tooth4 { get; set; }
        public string Tooth5 { get; set; }
        public string Tooth6 { get; set; }
        public string Tooth7 { get; set; }
        public string Tooth8 { get; set; }
        public string Tooth9 { get; set; }
        public string Tooth10 { get; set; }
        public string Tooth11 { get; set; }
        public string Tooth12 { get; set; }
        public string Tooth13 { get; set; }
        public string Tooth14 { get; set; }
        public string Tooth15 { get; set; }
        public string Tooth16 { get; set; }
        /// <summary>
        /// Perio1 to Perio54 follow the same pattern; because they are strings, numeric readings
        /// are neither parsed nor range-checked here, and an unset one reads as null rather than an
        /// empty string.
        /// </summary>
        public string Perio1 { get; set; }
        public string Perio2 { get; set; }
        public string Perio3 { get; set; }
        public string Perio4 { get; set; }
        public string Perio5 { get; set; }
        public string Perio6 { get; set; }
        public string Perio7 { get; set; }
        public string Perio8 { get; set; }
        public string Perio9 { get; set; }
        public string Perio10 { get; set; }
        public string Perio11 { get; set; }
        public string Perio12 { get; set; }
        public string Perio13 { get; set; }
        public string Perio14 { get; set; }
        public string Perio15 { get; set; }
        public string Perio16 { get; set; }
        public string Perio17 { get; set; }
        public string Perio18 { get; set; }
        public string Perio19 { get; set; }
        public string Perio20 { get; set; }
        public string Perio21 { get; set; }
        public string Perio22 { get; set; }
        public string Perio23 { get; set; }
        public string Perio24 { get; set; }
        public string Perio25 { get; set; }
        public string Perio26 { get; set; }
        public string Perio27 { get; set; }
        public string Perio28 { get; set; }
        public string Perio29 { get; set; }
        public string Perio30 { get; set; }
        public string Perio31 { get; set; }
        public string Perio32 { get; set; }
        public string Perio33 { get; set; }
        public string Perio34 { get; set; }
        public string Perio35 { get; set; }
        public string Perio36 { get; set; }
        public string Perio37 { get; set; }
        public string Perio38 { get; set; }
        public string Perio39 { get; set; }
        public string Perio40 { get; set; }
        public string Perio41 { get; set; }
        public string Perio42 { get; set; }
        public string Perio43 { get; set; }
        public string Perio44 { get; set; }
        public string Perio45 { get; set; }
        public string Perio46 { get; set; }
        public string Perio47 { get; set; }
        public string Perio48 { get; set; }
        public string Perio49 { get; set; }
        public string Perio50 { get; set; }
        public string Perio51 { get; set; }
        public string Perio52 { get; set; }
        public string Perio53 { get; set; }
        public string Perio54 { get; set; }
        /// <summary>
        /// AUD has no default and no checks here, so any string, including null, may be stored.
        /// </summary>
        public string AUD { get; set; }
        /// <summary>
        /// Sort defaults to 0, so rows that never set it share the same value.
        /// </summary>
        public int Sort { get; set; }
    }
}
