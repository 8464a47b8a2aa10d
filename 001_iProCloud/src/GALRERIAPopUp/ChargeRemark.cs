/*
 * A popup form that collects remarks and returns them to the caller through Tag when it closes. If
 * it is built with a non-empty string, it runs in single mode: Load hides everything except the
 * first memo, and Confirm stores that memo's text as a string. Otherwise Confirm checks the three
 * checkbox choices, may ask for confirmation, and stores a seven-element string array. Cancel
 * closes the form without setting Tag. Set the count properties before the form loads, because
 * Load reads them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using welroRen.Control;

namespace iProCloud.GALRERIAPopUp
{
    public partial class ChargeRemark : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Read in Load. A count of zero unchecks and disables the matching checkbox.
        /// </summary>
        public int intBoCnt { get; set; }
        public int intGCnt { get; set; }
        public int intVCnt { get; set; }
        private string mstrGubun = "";
        /// <summary>
        /// A false flag unchecks and disables its checkbox and shows lblErrChk. Note that mbolI is
        /// fed from abolBoErr.
        /// </summary>
        private bool mbolI = true, mbolG = true, mbolV = true;

        public ChargeRemark()
        {
            InitializeComponent();
        }

        public ChargeRemark(bool abolBoErr, bool abolErr, bool abolVErr)
            : this()
        {
            mbolI = abolBoErr;
            mbolG = abolErr;
            mbolV = abolVErr;
        }

        public ChargeRemark(string astrGubun)
            : this()
        {
            mstrGubun = astrGubun;
            // Shrinks the form so only the first memo row stays in view, since Load hides the rest
            // in this mode.
            Size = new Size(410, 160);
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(mstrGubun))   //단독
            {
                string strBohun = "";
                strBohun = TxtRemark.Text;
                Tag = strBohun;
                Close();
            }
            else
            {
                // The checkboxes are compared with "N" because the designer sets their EditValue
                // to the strings "Y" and "N".
                if (chkG.EditValue.ToString() == "N" && chkI.EditValue.ToString() == "N" && chkV.EditValue.ToString() == "N")
                {
                    iProMessageBox.Show("생성할 종별을 선택해 주세요(하나 이상)", Text);
                    return;
                }
                else if (chkG.EditValue.ToString() == "N" && chkV.EditValue.ToString() == "N")    //의료급여만 생성
                {
                    // Choosing No returns without closing, so the user can change the selection.
                    if (iProMessageBox.Show("의료급여만 청구하시겠습니까?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                    {
                        return;
                    }
                }
                else if (chkI.EditValue.ToString() == "N" && chkV.EditValue.ToString() == "N") //건강보험만 생성
                {
                    if (iProMessageBox.Show("건강보험만 청구하시겠습니까?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                    {
                        return;
                    }
                }
                else if (chkI.EditValue.ToString() == "N" && chkG.EditValue.ToString() == "N") //보훈만 생성
                {
                    if (iProMessageBox.Show("보훈만 청구하시겠습니까?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                    {
                        return;
                    }
                }
                
                // Callers depend on this order: remarks from TxtRemark, TxtRemark2, TxtRemark3 at
                // 0, 1 and 5; the ChkAdd flag at 2; chkG, chkI, chkV values at 3, 4 and 6.
                string[] strTxt = new string[7];
                strTxt[0] = TxtRemark.Text;
                strTxt[1] = TxtRemark2.Text;
                strTxt[2] = ChkAdd.Checked == true ? "Y" : "N";
                strTxt[3] = chkG.EditValue.ToString();
                strTxt[4] = chkI.EditValue.ToString();
                strTxt[5] = TxtRemark3.Text;
                strTxt[6] = chkV.EditValue.ToString();
                Tag = strTxt;
                Close();
            }           
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ChargeRemark_Load(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(mstrGubun))   //단독
            {
                chkI.Checked = false;
                chkI.Visible = false;
                chkG.Checked = false;
                chkG.Visible = false;
                chkV.Checked = false;
                chkV.Visible = false;
                lblErrChk.Visible = false;
                ChkAdd.Visible = false;
                lblMedi.Visible = false;
                lblV.Visible = false;
                TxtRemark2.Visible = false;
                TxtRemark3.Visible = false;
                lblGen.Text = "참조란";
            }
            else
            {
                // For example, if mbolI is true and intBoCnt is 0, chkI is unchecked and disabled,
                // so it cannot be selected.
                chkI.Checked = mbolI && intBoCnt > 0;
                chkI.Enabled = chkI.Checked;
                chkG.Checked = mbolG && intGCnt > 0;
                chkG.Enabled = chkG.Checked;
                chkV.Checked = mbolV && intVCnt > 0;
                chkV.Enabled = chkV.Checked;
                lblErrChk.Visible = !(mbolI && mbolG && mbolV); //하나라도 오류가 있으면 보이게
            }
        }
    }
}
