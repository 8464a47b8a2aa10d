/*
 * A WinForms user control for picking which surfaces of a tooth are involved. Five buttons (M, D,
 * O, B, L) each toggle a boolean flag, and makeSurface repaints every button as selected or
 * unselected and rebuilds the Surface string from those flags. Flags change through button clicks
 * (wired in the Load handler), through the public Select methods, or through ApplySelectSurface,
 * which parses Surface back into flags. The constructors call Clear first, then take a surface
 * count from the item code, which the ToothNo setter shows in the label together with the tooth
 * number.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using iProCloud.XRay;
using VALDATEC.IRO;
using DevExpress.XtraBars;
using welroRen;
using System.Net.Mail;
using System.Media;
using velbeVex;
using DevExpress.XtraReports.UI;
using System.Drawing.Drawing2D;

namespace iProCloud.iProControl.ExamControl
{
    public partial class ucSelectSurface : UserControl
    {
        private string _toothNo;

        /// <summary>
        /// _unselectColor matches the back colour the designer gives the five surface buttons, so
        /// the first repaint changes nothing visible.
        /// </summary>
        System.Drawing.Color _selectColor = System.Drawing.Color.FromArgb(66, 94, 127);
        System.Drawing.Color _unselectColor = System.Drawing.Color.FromArgb(153, 164, 185);


        /// <summary>
        /// These flags hold the selection; Surface is always derived from them by makeSurface.
        /// </summary>
        bool _b = false;
        bool _l = false;
        bool _o = false;
        bool _m = false;
        bool _d = false;

        /// <summary>
        /// Surface count shown in the label; it stays 1 when no item code is given or the code
        /// matches none of the listed ones.
        /// </summary>
        int _surfaceCnt = 1;

        public ucSelectSurface()
        {
            InitializeComponent();

            Clear();
        }

        /// <summary>
        /// The code is cut to its first five characters before matching, so "U0132xx" becomes
        /// "U0132" and sets the count to 2.
        /// </summary>
        public ucSelectSurface(string itemsCode=null)
        {
            InitializeComponent();

            Clear();

            if (!string.IsNullOrEmpty(itemsCode))
            {
                if (itemsCode.Length > 5) itemsCode = itemsCode.Substring(0, 5);

                if (itemsCode == "U0131" || itemsCode == "U0135" || itemsCode == "U0239") _surfaceCnt = 1;

                else if (itemsCode == "U0132" || itemsCode == "U0136" || itemsCode == "U0240") _surfaceCnt = 2;

                else if (itemsCode == "U0133" || itemsCode == "U0137" || itemsCode == "U0241") _surfaceCnt = 3;

                else if (itemsCode == "U0134" || itemsCode == "U0138") _surfaceCnt = 4;
            }

        }

        /// <summary>
        /// This overload recognises only U0239 to U0241. The given surface is applied only when
        /// itemsCode is non-empty; for example, surface "OD" sets _o and _d and is rebuilt as "DO".
        /// </summary>
        public ucSelectSurface(string itemsCode,string surface = null)
        {
            InitializeComponent();

            Clear();

            if (!string.IsNullOrEmpty(itemsCode))
            {
                if (itemsCode.Length > 5) itemsCode = itemsCode.Substring(0, 5);

                if (itemsCode == "U0239") _surfaceCnt = 1;

                else if (itemsCode == "U0240") _surfaceCnt = 2;

                else if (itemsCode == "U0241") _surfaceCnt = 3;

                Surface = surface;

                if(!string.IsNullOrEmpty(Surface)) ApplySelectSurface();
            }

        }


        /// <summary>
        /// With every flag false, the closing makeSurface leaves Surface empty.
        /// </summary>
        public void Clear()
        {
           
            this.btnB.BackColor = _unselectColor;
            this.btnL.BackColor = _unselectColor;
            this.btnO.BackColor = _unselectColor;
            this.btnM.BackColor = _unselectColor;
            this.btnD.BackColor = _unselectColor;

            _b = false;
            _l = false;
            _o = false;
            _m = false;
            _d = false;

            this.Surface = string.Empty;

           
            makeSurface();
        }


        /// <summary>
        /// Flags come from letter presence only, so order and repeats in Surface don't matter and
        /// letters other than D, M, O, L and B are ignored. Surface must not be null here.
        /// </summary>
        public void ApplySelectSurface()
        {
           
            _d = Surface.Contains("D");
            _m = Surface.Contains("M");
            _o = Surface.Contains("O");
            _l = Surface.Contains("L");
            _b = Surface.Contains("B");

            makeSurface();
        }


        private void makeSurface()
        {
          

            if (_d)
            {
                btnD.Appearance.BackColor = _selectColor;
                btnD.BackColor = _selectColor;
            }
            else btnD.Appearance.BackColor = _unselectColor;


            if (_m)
            {
                btnM.Appearance.BackColor = _selectColor;
                btnM.BackColor = _selectColor;
            }
            else btnM.Appearance.BackColor = _unselectColor;


            if (_o)
            {
                btnO.Appearance.BackColor = _selectColor;
                btnO.BackColor = _selectColor;
            }
            else btnO.Appearance.BackColor = _unselectColor;


            if (_l)
            {
                btnL.Appearance.BackColor = _selectColor;
                btnL.BackColor = _selectColor;
            }
            else btnL.Appearance.BackColor = _unselectColor;


            if (_b)
            {
                btnB.Appearance.BackColor = _selectColor;
                btnB.BackColor = _selectColor;
            }
            else btnB.Appearance.BackColor = _unselectColor;



            // Surface is rebuilt in the fixed order M, D, O, B, L whatever the click order;
            // clicking O and then M gives "MO".
            Surface = string.Empty;

            if (_m) Surface += "M";


            if (_d) Surface += "D";


            if (_o) Surface += "O";

     
            if (_b) Surface += "B";


            if (_l) Surface += "L";

        }

        public string  Surface { get; set; }

        /// <summary>
        /// The setter needs a value of at least two characters, because it reads the second
        /// character.
        /// </summary>
        public string ToothNo
        {
            get { return _toothNo; }
            set
            {
               _toothNo = value;

                // A second digit of 1 to 3 relabels the B and O buttons as F and I; "13" gives
                // 순면(F), while "16" keeps 협면(B).
                switch (_toothNo.Substring(1, 1))
                {
                    case "1":
                    case "2":
                    case "3":
                        btnB.Text = "순면(F)";
                        btnO.Text = "절단면(I)";
                        break;
                    default:
                        btnB.Text = "협면(B)";
                        btnO.Text = "교합면(O)";
                        break;
                }


                // The count comes from the constructor, so set ToothNo after construction to show
                // the right number.
                lblTxName.Text = string.Format("{0}번 치아({1}면)", _toothNo, _surfaceCnt.ToString());
            }
        }

        /// <summary>
        /// Clicks are wired only when the control loads, but the Select methods work before that.
        /// </summary>
        private void SelectSurface_Load(object sender, EventArgs e)
        {
            btnB.Click += BtnSurface_Click;
            btnM.Click += BtnSurface_Click;
            btnO.Click += BtnSurface_Click;
            btnL.Click += BtnSurface_Click;
            btnD.Click += BtnSurface_Click;
        }

        private void BtnSurface_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.SimpleButton btnSurface = new DevExpress.XtraEditors.SimpleButton();

            btnSurface = (DevExpress.XtraEditors.SimpleButton)sender;


            // Matching is by control Name, so these cases must match the designer names.
            switch (btnSurface.Name)
            {
                case "btnB":
                    _b = !_b;
                  
                    break;
                case "btnM":
                    _m = !_m;
                    break;
                case "btnO":
                    _o = !_o;
                    break;
                case "btnL":
                    _l = !_l;
                    break;
                case "btnD":
                    _d = !_d;
                    break;
            }

            makeSurface();
        }

        /// <summary>
        /// Each Select method toggles rather than sets, so calling SelectD twice deselects D.
        /// </summary>
        public void SelectD()
        {
            _d = !_d;
            makeSurface();
        }


        public void SelectM()
        {
            _m = !_m;
            makeSurface();
        }


        public void SelectO()
        {
            _o = !_o;
            makeSurface();
        }


        public void SelectL()
        {
            _l = !_l;
            makeSurface();
        }


        public void SelectB()
        {
            _b = !_b;
            makeSurface();
        }

    }
}
