/*
 * A WinForms user control that shows and edits one tooth's periodontal chart column. A Perio
 * record is pushed in through the Perio property, which fills the boxes via displayPerio; the user
 * then edits the values, and getSaveData flattens the current control state into the
 * pipe-delimited _SaveData string. ToothNo decides whether the two furcation buttons can be used.
 * Implant state is kept only as btnImplant's BackColor, which both getSaveData and
 * btnImplant_Click read.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using MySql.Data.MySqlClient;

using iProCloud.Model;

namespace iProCloud.iProControl.TxControl
{
    public partial class ucPerio2 : UserControl
    {
        //치과코드
        private string _ToothNo = "";
        public string ToothNo
        {
            get { return _ToothNo; }
            // Furcation buttons are enabled only for teeth 36–38 and 46–48. For any other number
            // they keep their designer state (disabled, white), and setting a different number
            // later does not disable them again.
            set 
            {
                _ToothNo = value;
                lblNo.Text = _ToothNo;
                if(_ToothNo.Equals("38") || _ToothNo.Equals("37") || _ToothNo.Equals("36") || 
                    _ToothNo.Equals("48") || _ToothNo.Equals("47") || _ToothNo.Equals("46"))
                {
                    btnFurcation.BackColor = System.Drawing.SystemColors.ControlLight;
                    btnLFurcation1.BackColor = System.Drawing.SystemColors.ControlLight;
                    btnFurcation.Enabled = true;
                    btnLFurcation1.Enabled = true;
                
                }
            }
        }
        private Perio _Perio = null;
        public Perio Perio
        {
            get {
                return _Perio;
            }
            set
            {
                // A null assignment is ignored, so the previously shown record stays on screen.
                if (value == null) return;
                _Perio = value;
                
                displayPerio();
            }
        }
        /// <summary>
        /// Filled by getSaveData with 14 pipe-separated fields, for example
        /// "1|N|2|101|000|0,1,0|3,3,4|0,0,0|2,3,2|000|010|0|0|note".
        /// </summary>
        private string _SaveData = "";

        public ucPerio2()
        {
            InitializeComponent();

            // UserPaint with OptimizedDoubleBuffer reduces flicker when many of these columns are
            // redrawn side by side.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
        }
        
        private void displayPerio()
        {
            txtMobility.Text = _Perio.Mobility.ToString();
            txtNote.Text = _Perio.Note;

            // PerformClick runs btnImplant_Click, which turns the button black, clears both
            // furcation texts and disables them. The furcation texts are assigned after this step.
            if (_Perio.Implant)
                btnImplant.PerformClick();
            
            // Furcation codes "1", "2" and "3" map to the symbols ○, ◐ and ●. Any other value,
            // including null, shows an empty button. getSaveData maps these symbols back to 1–3,
            // or to 0 for an empty button.
            if (_Perio.BFurcation == "1")
                btnFurcation.Text = "○";
            else if(_Perio.BFurcation == "2")
                btnFurcation.Text = "◐";
            else if(_Perio.BFurcation == "3")
                btnFurcation.Text = "●";
            else
                btnFurcation.Text = "";

            if (_Perio.LFurcation1 == "1")
                btnLFurcation1.Text = "○";
            else if (_Perio.LFurcation1 == "2")
                btnLFurcation1.Text = "◐";
            else if (_Perio.LFurcation1 == "3")
                btnLFurcation1.Text = "●";
            else
                btnLFurcation1.Text = "";
            
            // Each BOP or plaque string holds one '0'/'1' digit per site, and it must be at least
            // three characters long for Substring to succeed. For example, "101" checks sites 1
            // and 3 and unchecks site 2. A null or empty string leaves the checkboxes as they
            // were.
            if (!string.IsNullOrEmpty(Perio.BBOP))
            {
                chkBOP_B1.Checked = Perio.BBOP.Substring(0, 1).Equals("1");
                chkBOP_B2.Checked = Perio.BBOP.Substring(1, 1).Equals("1");
                chkBOP_B3.Checked = Perio.BBOP.Substring(2, 1).Equals("1");
            }

            if (!string.IsNullOrEmpty(Perio.BPlaque))
            {
                chkPlaque_B1.Checked = _Perio.BPlaque.Substring(0, 1).Equals("1");
                chkPlaque_B2.Checked = _Perio.BPlaque.Substring(1, 1).Equals("1");
                chkPlaque_B3.Checked = _Perio.BPlaque.Substring(2, 1).Equals("1");
            }
            
            if (!string.IsNullOrEmpty(Perio.LBOP))
            {
                chkBOP_L1.Checked = _Perio.LBOP.Substring(0, 1).Equals("1");
                chkBOP_L2.Checked = _Perio.LBOP.Substring(1, 1).Equals("1");
                chkBOP_L3.Checked = _Perio.LBOP.Substring(2, 1).Equals("1");				
            }
            if (!string.IsNullOrEmpty(Perio.LPlaque))
            {
                chkPlaque_L1.Checked = _Perio.LPlaque.Substring(0, 1).Equals("1");
                chkPlaque_L2.Checked = _Perio.LPlaque.Substring(1, 1).Equals("1");
                chkPlaque_L3.Checked = _Perio.LPlaque.Substring(2, 1).Equals("1");
            }
            
            // Numeric fields are shown with ToString. txtBox_KeyPress keeps later edits to digits
            // only.
            txtGM_B1.Text = _Perio.BGM1.ToString();
            txtGM_B2.Text = _Perio.BGM2.ToString();
            txtGM_B3.Text = _Perio.BGM3.ToString();
            txtPD_B1.Text = _Perio.BPD1.ToString();
            txtPD_B2.Text = _Perio.BPD2.ToString();
            txtPD_B3.Text = _Perio.BPD3.ToString();
            
            txtGM_L1.Text = _Perio.LGM1.ToString();
            txtGM_L2.Text = _Perio.LGM2.ToString();
            txtGM_L3.Text = _Perio.LGM3.ToString();
            txtPD_L1.Text = _Perio.LPD1.ToString();
            txtPD_L2.Text = _Perio.LPD2.ToString();
            txtPD_L3.Text = _Perio.LPD3.ToString();
        }


        /// <summary>
        /// Reads only the controls, not _Perio, so unsaved edits are included. Implant is "Y" only
        /// when btnImplant's BackColor is exactly Color.Black.
        /// </summary>
        public void getSaveData()
        {
            _SaveData = "";
            _SaveData += txtMobility.Text;
            _SaveData += "|";
            _SaveData += (btnImplant.BackColor == Color.Black ? "Y" : "N");
            _SaveData += "|";
            // The ternary chain checks ● first, then ◐, then ○. Any other text saves as "0".
            _SaveData += (btnFurcation.Text.Equals("●") ? "3" : btnFurcation.Text.Equals("◐") ? "2" : btnFurcation.Text.Equals("○") ? "1" : "0");
            _SaveData += "|";
            _SaveData += chkBOP_B1.Checked ? "1" : "0";
            _SaveData += chkBOP_B2.Checked ? "1" : "0";
            _SaveData += chkBOP_B3.Checked ? "1" : "0";
            _SaveData += "|";
            _SaveData += chkPlaque_B1.Checked ? "1" : "0";
            _SaveData += chkPlaque_B2.Checked ? "1" : "0";
            _SaveData += chkPlaque_B3.Checked ? "1" : "0";
            _SaveData += "|";
            _SaveData += txtGM_B1.Text;
            _SaveData += ",";
            _SaveData += txtGM_B2.Text;
            _SaveData += ",";
            _SaveData += txtGM_B3.Text;
            _SaveData += "|";
            _SaveData += txtPD_B1.Text;
            _SaveData += ",";
            _SaveData += txtPD_B2.Text;
            _SaveData += ",";
            _SaveData += txtPD_B3.Text;
            _SaveData += "|";
            // The lingual side is written in a different order from the buccal side (GM, PD,
            // plaque, BOP instead of BOP, plaque, GM, PD). Any parser must follow this exact
            // order.
            _SaveData += txtGM_L1.Text;
            _SaveData += ",";
            _SaveData += txtGM_L2.Text;
            _SaveData += ",";
            _SaveData += txtGM_L3.Text;
            _SaveData += "|";
            _SaveData += txtPD_L1.Text;
            _SaveData += ",";
            _SaveData += txtPD_L2.Text;
            _SaveData += ",";
            _SaveData += txtPD_L3.Text;
            _SaveData += "|";
            _SaveData += chkPlaque_L1.Checked ? "1" : "0";
            _SaveData += chkPlaque_L2.Checked ? "1" : "0";
            _SaveData += chkPlaque_L3.Checked ? "1" : "0";
            _SaveData += "|";
            _SaveData += chkBOP_L1.Checked ? "1" : "0";
            _SaveData += chkBOP_L2.Checked ? "1" : "0";
            _SaveData += chkBOP_L3.Checked ? "1" : "0";
            _SaveData += "|";
            _SaveData += (btnLFurcation1.Text.Equals("●") ? "3" : btnLFurcation1.Text.Equals("◐") ? "2" : btnLFurcation1.Text.Equals("○") ? "1" : "0");
            _SaveData += "|";
            // The thirteenth field is always the constant "0".
            _SaveData += "0";
            _SaveData += "|";
            // The note is appended as-is and is not escaped, so any '|' inside it stays in the
            // string.
            _SaveData += txtNote.Text;
        }
        #region Event
        /// <summary>
        /// Shared by btnFurcation and btnLFurcation1, and it acts on whichever button raised the
        /// event. For teeth outside 36–38 and 46–48 it returns without changing anything, even when
        /// the button is enabled.
        /// </summary>
        private void btnFurcation_Click(object sender, EventArgs e)
        {
            if (_ToothNo.Equals("38") || _ToothNo.Equals("37") || _ToothNo.Equals("36") ||
                    _ToothNo.Equals("48") || _ToothNo.Equals("47") || _ToothNo.Equals("46"))
            {
                ;
            }
            else
            {
                return;
            }
            Button btn = (Button)sender;
            // Cycles "" → ○ → ◐ → ● → "". Any unexpected text resets to "".
            if (btn.Text == "")
                btn.Text = "○";
            else if(btn.Text == "○")
                btn.Text = "◐";
            else if (btn.Text == "◐")
                btn.Text = "●";
            else
                btn.Text = "";
        }
        /// <summary>
        /// Has the same tooth check and symbol cycle as btnFurcation_Click.
        /// </summary>
        private void btnFurcation2_Click(object sender, EventArgs e)
        {
            if (_ToothNo.Equals("38") || _ToothNo.Equals("37") || _ToothNo.Equals("36") ||
                    _ToothNo.Equals("48") || _ToothNo.Equals("47") || _ToothNo.Equals("46"))
            {
                ;
            }
            else
            {
                return ;
            }

            Button btn = (Button)sender;
            if (btn.Text == "")
                btn.Text = "○";
            else if (btn.Text == "○")
                btn.Text = "◐";
            else if (btn.Text == "◐")
                btn.Text = "●";
            else
                btn.Text = "";
        }
        /// <summary>
        /// Also wired to pnlImplant's Click, so clicking the surrounding panel toggles the implant
        /// as well. Turning the implant on clears both furcation grades. Turning it off re-enables
        /// the buttons without restoring the old grades, and the tooth check in btnFurcation_Click
        /// still blocks cycling on other teeth.
        /// </summary>
        private void btnImplant_Click(object sender, EventArgs e)
        {
            if (btnImplant.BackColor != Color.Black)
            {
                btnImplant.BackColor = Color.Black;
                btnFurcation.Text = "";
                btnLFurcation1.Text = "";
                btnFurcation.Enabled = false;
                btnLFurcation1.Enabled = false;
            }
            else
            {
                btnImplant.BackColor = System.Drawing.SystemColors.ControlLight;
                btnFurcation.Enabled = true;
                btnLFurcation1.Enabled = true;
                
            }
        }

        private void txtBox_Click(object sender, EventArgs e)
        {
            TextBoxBase txtBox = (TextBoxBase)sender;
            // Selects the whole text so a typed digit replaces the old value instead of being
            // appended to it.
            txtBox.SelectAll();
        }

        private void txtBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and Backspace get through. A minus sign or decimal point is swallowed,
            // so negative or fractional values cannot be typed.
            if (!(Char.IsDigit(e.KeyChar) || e.KeyChar == Convert.ToChar(Keys.Back)))
                e.Handled = true;
        }
        #endregion
    }
}
