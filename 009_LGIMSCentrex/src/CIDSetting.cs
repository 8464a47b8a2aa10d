/*
 * Settings form for the CID popup. On load it copies static CIDVariables values into radio buttons
 * and numeric boxes. On save, mfnSave writes the control state back into CIDVariables, then
 * mfnSettingSave sends those static values to the str_RX_ReadCID stored procedure. The order
 * matters: the stored procedure call reads only CIDVariables, never the controls. Save and
 * Save/Close share mfnSave, and Save/Close closes the form only when the save reports success.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

using KwFramework.Data;
using LGIMSCID;

using DevExpress.XtraEditors;

namespace LGIMSCentrex
{
    public partial class CIDSetting : DevExpress.XtraEditors.XtraForm
    {
        private Util mUtil = Util.CreateInstance();

        public CIDSetting()
        {
            InitializeComponent();
        }

        private void CIDSetting_Load(object sender, EventArgs e)
        {
            this.mfnInitCtrl();
        }

        private void mfnInitCtrl()
        {
            this.rdoPopUpY.Checked = CIDVariables.PopUpYN;
            // Any CIDType other than DCS checks the Centrex option.
            this.rdoCentrex.Checked = (CIDVariables.CIDType == CIDVariables.CID_Type.DCS) ? false : true;
            this.txtMsgDeley.Text = CIDVariables.MsgDeley.ToString();
            this.txtReConnection.Text = CIDVariables.ReConnection.ToString();
            // Any action without its own case, including none, selects the Close option.
            switch (CIDVariables.MClickedAction)
            {
                case CIDVariables.ClickedAction.App:
                    this.rdoApp.Checked = true;
                    break;
                case CIDVariables.ClickedAction.CID:
                    this.rdoReadCID.Checked = true;
                    break;
                case CIDVariables.ClickedAction.Patient:
                    this.rdoPatient.Checked = true;
                    break;
                default:
                    this.rdoClose.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// Wired only to rdoPopUpY. Turning the popup on or off enables or disables every dependent
        /// setting: CID type, click action, display time and reconnect interval.
        /// </summary>
        private void rdoPopUpY_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rdo = sender as RadioButton;
            if (rdo == null) return;
            this.pnlCIDType.Enabled = rdo.Checked;
            this.pnlClickAction.Enabled = rdo.Checked;
            this.txtMsgDeley.Enabled = rdo.Checked;
            this.txtReConnection.Enabled = rdo.Checked;
        }

        private void btnWebSetting_Click(object sender, EventArgs e)
        {
            // The form is hidden by setting its opacity to zero while the modal web form is open.
            // The saved opacity is then restored instead of the designer's 0.95.
            double pOpacity = this.Opacity;
            this.Opacity = 0;
            LG_WebSite pForm = new LG_WebSite();
            pForm.ShowDialog();

            this.Show();
            this.Opacity = pOpacity;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.mfnSave();
        }
        private bool mfnSave()
        {
            CIDVariables.PopUpYN = this.rdoPopUpY.Checked;
            CIDVariables.CIDType = this.rdoCentrex.Checked ? CIDVariables.CID_Type.Centrex : CIDVariables.CID_Type.DCS;
            // Both numeric boxes use an "n0" numeric mask. The text is still converted through
            // mUtil, for example "5" becomes 5.
            CIDVariables.MsgDeley = this.mUtil.mfnToInt(this.txtMsgDeley.Text);
            CIDVariables.ReConnection = this.mUtil.mfnToShort(this.txtReConnection.Text);
            // The checks run in the order App, CID, Patient; if none of those is checked, the
            // Close option is stored as none.
            CIDVariables.MClickedAction = this.rdoApp.Checked ? CIDVariables.ClickedAction.App :
                (this.rdoReadCID.Checked ? CIDVariables.ClickedAction.CID :
                (this.rdoPatient.Checked ? CIDVariables.ClickedAction.Patient : CIDVariables.ClickedAction.none));

            return this.mfnSettingSave();
        }

        /// <summary>
        /// Public and reads only CIDVariables. Callers must store the control values first, as
        /// mfnSave does.
        /// </summary>
        public bool mfnSettingSave()
        {
            SqlParameter[] pParamForSetting = new SqlParameter[7];

            pParamForSetting[0] = new SqlParameter("@iWorkingTag", "S4");
            pParamForSetting[1] = new SqlParameter("@iLGCIDUse", (CIDVariables.PopUpYN ? "Y" : "N"));
            // The enum member's name, not its number, is sent as the parameter text.
            pParamForSetting[2] = new SqlParameter("@iCIDPopUpUseFlag", CIDVariables.MClickedAction.ToString());
            pParamForSetting[3] = new SqlParameter("@iMessageDelay", CIDVariables.MsgDeley.ToString());
            pParamForSetting[4] = new SqlParameter("@iPcName", Environment.MachineName);
            pParamForSetting[5] = new SqlParameter("@iLGCIDType", CIDVariables.CIDType.ToString()); // CID Type
            pParamForSetting[6] = new SqlParameter("@iUseCIDType", "L"); // Use CID Type

            DataTable pDT;

            try
            {
                // Any exception from the stored procedure call shows the retry message and returns
                // false.
                pDT = SqlDbAgent.ExecuteDataset(CIDVariables.DBConString, CommandType.StoredProcedure, "str_RX_ReadCID", pParamForSetting).Tables[0];
            }
            catch
            {
                MessageBox.Show("설정값을 다시 입력하십시오.", "설정저장실패", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            // Success requires the first cell of the first row to equal "OK". Any other result
            // returns false without a message.
            if (pDT != null)
            {
                if (pDT.Rows[0][0].ToString().Equals("OK"))
                {
                    MessageBox.Show("저장되었습니다.", "설정 저장", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return true;
                }
            }
            return false;
        }

        private void btnSaveANDClose_Click(object sender, EventArgs e)
        {
            // The form stays open when mfnSave returns false, so the user can correct the input.
            if (this.mfnSave()) this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
