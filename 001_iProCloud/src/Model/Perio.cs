/*
 * Holds one ToothNo's entry as plain properties with no logic: mobility, an implant flag, a note,
 * and matching sets of B- and L-prefixed values. Callers read and write the fields directly, and
 * nothing here checks ranges or links one field to another.
 */
namespace iProCloud.Model {
    public class Perio {
        /// <summary>
        /// ToothNo has no initializer, so it stays null until it is set. Every other string field
        /// starts as an empty string and every int starts at 0, so callers can read those without a
        /// null check.
        /// </summary>
        private string _ToothNo;
        public string ToothNo {
            get { return _ToothNo; }
            set { _ToothNo = value; }
        }

        private int _Mobility = 0;
        public int Mobility {
            get { return _Mobility; }
            set { _Mobility = value; }
        }

        /// <summary>
        /// Implant starts as false.
        /// </summary>
        private bool _Implant = false;
        public bool Implant {
            get { return _Implant; }
            set { _Implant = value; }
        }

        private string _Note = "";
        public string Note {
            get { return _Note; }
            set { _Note = value; }
        }

        /// <summary>
        /// The B side has a single furcation string, while the L side has two, LFurcation1 and
        /// LFurcation2, so the two sides do not mirror each other for this field.
        /// </summary>
        private string _BFurcation = "";
        public string BFurcation {
            get { return _BFurcation; }
            set { _BFurcation = value; }
        }

        private string _LFurcation1 = "";
        public string LFurcation1 {
            get { return _LFurcation1; }
            set { _LFurcation1 = value; }
        }

        private string _LFurcation2 = "";
        public string LFurcation2 {
            get { return _LFurcation2; }
            set { _LFurcation2 = value; }
        }

        /// <summary>
        /// BBOP, BPlaque, LBOP and LPlaque are free-form strings, not bools, so whatever text a
        /// caller stores is kept unchanged.
        /// </summary>
        private string _BBOP = "";
        public string BBOP {
            get { return _BBOP; }
            set { _BBOP = value; }
        }

        private string _BPlaque = "";
        public string BPlaque {
            get { return _BPlaque; }
            set { _BPlaque = value; }
        }

        private string _LBOP = "";
        public string LBOP {
            get { return _LBOP; }
            set { _LBOP = value; }
        }

        private string _LPlaque = "";
        public string LPlaque {
            get { return _LPlaque; }
            set { _LPlaque = value; }
        }

        /// <summary>
        /// BGM1 to BGM3 and BPD1 to BPD3 are numbered triples, mirrored by LGM1 to LGM3 and LPD1 to
        /// LPD3 below. Each one starts at 0, so a value that was never set cannot be told apart
        /// from a stored 0.
        /// </summary>
        private int _BGM1 = 0;
        public int BGM1 {
            get { return _BGM1; }
            set { _BGM1 = value; }
        }

        private int _BGM2 = 0;
        public int BGM2 {
            get { return _BGM2; }
            set { _BGM2 = value; }
        }

        private int _BGM3 = 0;
        public int BGM3 {
            get { return _BGM3; }
            set { _BGM3 = value; }
        }

        private int _BPD1 = 0;
        public int BPD1 {
            get { return _BPD1; }
            set { _BPD1 = value; }
        }

        private int _BPD2 = 0;
        public int BPD2 {
            get { return _BPD2; }
            set { _BPD2 = value; }
        }

        private int _BPD3 = 0;
        public int BPD3 {
            get { return _BPD3; }
            set { _BPD3 = value; }
        }

        /// <summary>
        /// The L triples match the B triples above one for one: LGM pairs with BGM and LPD with
        /// BPD, at positions 1 to 3.
        /// </summary>
        private int _LGM1 = 0;
        public int LGM1 {
            get { return _LGM1; }
            set { _LGM1 = value; }
        }

        private int _LGM2 = 0;
        public int LGM2 {
            get { return _LGM2; }
            set { _LGM2 = value; }
        }

        private int _LGM3 = 0;
        public int LGM3 {
            get { return _LGM3; }
            set { _LGM3 = value; }
        }

        private int _LPD1 = 0;
        public int LPD1 {
            get { return _LPD1; }
            set { _LPD1 = value; }
        }

        private int _LPD2 = 0;
        public int LPD2 {
            get { return _LPD2; }
            set { _LPD2 = value; }
        }

        private int _LPD3 = 0;
        public int LPD3 {
            get { return _LPD3; }
            set { _LPD3 = value; }
        }
    }
}
