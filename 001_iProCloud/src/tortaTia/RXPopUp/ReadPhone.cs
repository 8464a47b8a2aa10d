/*
 * A borderless popup edits one of two groups: a home and office phone pair with a choice of which
 * to use, or the person's own and guardian cell numbers with SMS flags. Callers fill fields with
 * the Set methods, choose the visible group through ViewMode, and subscribe to ReadPhoneOk.
 * Confirming raises that event with only the visible group's values. Confirm, close and Escape all
 * hide the form rather than closing it, so the same instance and its field values can be shown
 * again.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace iProCloud.RXPopUp
{
    public partial class ReadPhone : Form
    { 
        public ReadPhone()
        {
            InitializeComponent(); 
        }
        //--------------------------------------------------------------------
        internal void SetPhoneNumber(string pHomePhone, string pOfficePhone)
        {
            TxtHomePhone.Text = pHomePhone;
            TxtOfficePhone.Text = pOfficePhone;
        }
        //--------------------------------------------------------------------
        internal void SetPhoneOption(string pMcType2)
        {
            // Only the exact string "1" selects home; any other value selects office, and a null
            // argument throws. This matches BtnOk_Click, which reports "1" for home and "2" for
            // office.
            if (pMcType2.Equals("1")) RdoHome.Checked = true;
            else RdoOffice.Checked = true;

        }

        //--------------------------------------------------------------------
        internal void SetCellNumber(string pMyCellPhone, string pGardianCellPhone)
        {
            TxtMyCellPhone.Text = pMyCellPhone;
            TxtGardian.Text = pGardianCellPhone;
        }
        //--------------------------------------------------------------------
        internal void SetCellOption(string pSyncSMS, string pSyncGardianSMS)
        {
            // Only an exact, case-sensitive "Y" checks a box; "y", "N" or an empty string leave it
            // unchecked, and null throws.
            ChkSMS.Checked = pSyncSMS.Equals("Y");
            ChkGardianSMS.Checked = pSyncGardianSMS.Equals("Y");
           
        }
        //--------------------------------------------------------------------
        public enum ReadPhoneViewMode
        {
            CellPhone,
            HomePhone

        }
        //--------------------------------------------------------------------
        public ReadPhoneViewMode ViewMode
        {
            get
            {
                // Groups start enabled, so until the setter runs this reports CellPhone even
                // though both groups are showing.
                if (GrpCellPhone.Enabled)
                    return ReadPhoneViewMode.CellPhone;
                else
                    return ReadPhoneViewMode.HomePhone;

            }
            set
            {
                GroupControl enabledControl, disabledControl;
                if (value == ReadPhoneViewMode.CellPhone)
                {
                    enabledControl = GrpCellPhone;
                    disabledControl = GrpHomePhone;
                }
                else
                {
                    enabledControl = GrpHomePhone;
                    disabledControl = GrpCellPhone;
                }

                // The chosen group is moved to the form's origin and the form is resized to that
                // group, so the popup shows just one group. The other group is hidden and
                // disabled, which also keeps its fields out of tab order and makes the getter's
                // Enabled test meaningful.
                enabledControl.Visible = true;
                enabledControl.Enabled = true;
                enabledControl.Location = new Point(0, 0);
                enabledControl.TabIndex = 0;
                Size = enabledControl.Size;

                disabledControl.Visible = false;
                disabledControl.Enabled = false;
                disabledControl.TabIndex = 1;

            }
        }
        //--------------------------------------------------------------------
        private bool mfnCheckValidKey(KeyEventArgs pKey)
        {
            // Shift+minus (underscore) is rejected before the digit checks below can run. Ctrl+X,
            // Ctrl+C and Ctrl+V are allowed so clipboard editing still works; pasted text is left
            // to the editors' regex masks.
            if (ModifierKeys == Keys.Shift && pKey.KeyCode == Keys.OemMinus) return false;
            else if (ModifierKeys == Keys.Control && (pKey.KeyCode == Keys.X || pKey.KeyCode == Keys.C || pKey.KeyCode == Keys.V)) return true;

            int key = pKey.KeyValue;
            // Key values 96 to 105 are the numeric keypad digits, and the char.IsDigit test
            // accepts the top-row digit keys 48 to 57. The IsControl test passes Backspace (8) and
            // Tab (9). Enter is allowed here so the Enter handling above is not cancelled.
            if (key >= 96 && key <= 105) return true;
            else if (char.IsDigit((char)key)) return true;
            else if (char.IsControl((char)key)) return true;
            else if (key == (int)Keys.Delete || key == (int)Keys.Home || key == (int)Keys.End || key == (int)Keys.Insert || key == (int)Keys.Left || key == (int)Keys.Right
                || key == (int)Keys.Up || key == (int)Keys.Down || key == (int)Keys.Return || key == (int)Keys.Subtract || key == (int)Keys.OemMinus)   return true;
            else return false;
        }
        //--------------------------------------------------------------------
        private void textEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            TextEdit btnSender = sender as TextEdit;
            if (e.KeyCode == Keys.Enter &&  btnSender != null)
            {
                // Enter on the second field of a group confirms through that group's OK button.
                // Enter on the first field sends Tab, moving focus to the second field.
                if (btnSender.Name.Equals("TxtOfficePhone"))
                    BtnOk_Click(BtnPhoneOk, EventArgs.Empty);
                else if (btnSender.Name.Equals("TxtGardian"))
                    BtnOk_Click(BtnCellOk, EventArgs.Empty);
                else
                    SendKeys.Send("{Tab}");

            }

            // Suppression is decided for every key, including Enter, after the Enter handling
            // above has run.
            e.SuppressKeyPress = !mfnCheckValidKey(e);

            if (ModifierKeys == Keys.ShiftKey && e.KeyCode == Keys.OemMinus) e.SuppressKeyPress = true;
            
        }

        //--------------------------------------------------------------------
        private void ReadPhone_Activated(object sender, EventArgs e)
        {
            // Focus goes to the first field of whichever group ViewMode left visible.
            if (GrpCellPhone.Visible)
                TxtMyCellPhone.Focus();
            else
                TxtHomePhone.Focus();
        }
       
        //--------------------------------------------------------------------
        internal class ReadPhoneOKEventArgs : EventArgs
        {
            public string HomePhone;
            public string OfficePhone;

            public string MyCellPhone;
            public string GardianPhone;

            public ReadPhoneViewMode Mode;

            public bool MySMSChecked;
            public bool GardianSMSChecked;

            public string McType2;

            public ReadPhoneOKEventArgs(ReadPhoneViewMode pMode, string pPhone1, string pPhone2,
                bool pSMSCheck, bool pGardianSMSCheck, string pMcType2)
            {
                Mode = pMode;

                // Only the chosen mode's fields carry values. The other mode's phone strings
                // become "", its SMS flags stay false, and McType2 is left null in cell mode.
                if (pMode.Equals(ReadPhoneViewMode.CellPhone))
                {
                    MyCellPhone = pPhone1;
                    GardianPhone = pPhone2;
                    MySMSChecked = pSMSCheck;
                    GardianSMSChecked = pGardianSMSCheck;
                    HomePhone = "";
                    OfficePhone = "";
                }
                else
                {
                    HomePhone = pPhone1;
                    OfficePhone = pPhone2;
                    McType2 = pMcType2;
                    MyCellPhone = "";
                    GardianPhone = "";

                }
            }

        }
        //--------------------------------------------------------------------
        internal delegate void EventHandleReadPhoneOk(object sender, ReadPhoneOKEventArgs e);
        internal event EventHandleReadPhoneOk ReadPhoneOk;
        //--------------------------------------------------------------------
        private void BtnOk_Click(object sender, EventArgs e)
        {
            if (this.ReadPhoneOk != null)
            { 
                SimpleButton btnSender = sender as SimpleButton;
                // Only BtnCellOk has "Cell" in its name, so any other sender, including
                // BtnPhoneOk, reports the home/office group.
                if (btnSender != null && btnSender.Name.Contains("Cell"))
                
                {
                    ReadPhoneOk.Invoke(this, new ReadPhoneOKEventArgs(ReadPhoneViewMode.CellPhone, TxtMyCellPhone.Text, TxtGardian.Text
                                                                            , ChkSMS.Checked, ChkGardianSMS.Checked, ""));
                }
                else 
                {
                    ReadPhoneOk.Invoke(this, new ReadPhoneOKEventArgs(ReadPhoneViewMode.HomePhone, TxtHomePhone.Text, TxtOfficePhone.Text, false, false
                                                                                    , RdoHome.Checked ? "1" : "2"));
                }

            }
            
            // The form hides even when nothing is subscribed, so a confirm with no listener
            // discards the input.
            this.Hide();          
       }
        //--------------------------------------------------------------------

        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Hide();

        }

        private void TxtMyCellPhone_EditValueChanged(object sender, EventArgs e)
        {
          
        }

        private void TxtGardian_EditValueChanged(object sender, EventArgs e)
        {
            // The guardian SMS box is usable only while a guardian number is entered. Its checked
            // state is not cleared, so a box that was already checked still reports true after the
            // number is erased.
            ChkGardianSMS.Enabled = !string.IsNullOrEmpty(TxtGardian.Text);
        }

        private void ReadPhone_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so Escape hides it from any focused field.
            if (e.KeyCode == Keys.Escape) this.Hide();
        }
    }
}
