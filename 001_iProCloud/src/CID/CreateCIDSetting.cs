/*
 * Shows a dialog where the user picks one CID option (rdoKT, rdoLG, rdoSK) or rdoUnUse, enters
 * that option's account, and sets how the CID notification window behaves. The choice is stored
 * per machine name through DBCID. On Shown the form reads the stored row and checks the matching
 * radios. Their CheckedChanged handlers then swap between panels stacked at one spot. Save builds
 * one parameter list from the current control state and, when a row is affected, logs the change
 * and asks Program.MainForm to reload its CID setup. The three login buttons hand the sign-in to
 * Program.MainForm and save only once its matching login flag is true, while two static helpers
 * run regsvr32 to register the provider components.
 */
using DevExpress.XtraEditors;
using iProCloud.DBService;
using iProCloud.iProControl.ComControl;
using iProCloud.Util;
using welroRen;
using welroRen.Control;
using Microsoft.Win32;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace iProCloud.CID
{
    /// <summary>
    /// Settings form. Every panel, label and radio below is created in InitializeComponent and
    /// rearranged by the constructor, so layout changes must respect both places.
    /// </summary>
    public class CreateCIDSetting : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Data access object created in the constructor. Both the "Q" read in LoadCidSetting and
        /// the "A" write in Save go through it, keyed by the form's Name.
        /// </summary>
        DBCID _dbCid = null;
        /// <summary>
        /// Filled from the stored ClinicTelNo column by LoadCidSetting. Save sends
        /// VariableMgr.ClinicInfo.gTelNo, not this field.
        /// </summary>
        string telNo;
        private GroupControl grpType;
        private IRadioButton rdoSK;
        private IRadioButton rdoLG;
        private IRadioButton rdoKT;
        private IRadioButton rdoUnUse;
        private Panel pnlUnUse;
        private Label lblTitle;
        private GroupControl grpPopUpSetting;
        private PanelControl panelControl3;
        private System.Windows.Forms.RadioButton rdoPatient;
        private System.Windows.Forms.RadioButton rdoReadCID;
        private System.Windows.Forms.RadioButton rdoApp;
        private Panel pnlKT;
        private Label lblKT;
        private System.Windows.Forms.Label label4;
        private SimpleButton btnKTSetting;
        private System.Windows.Forms.TextBox txtKTID;
        private System.Windows.Forms.TextBox txtKTPwd;
        private System.Windows.Forms.Label label2;
        private SimpleButton btnLogin;
        private System.Windows.Forms.Label label3;
        private Panel pnlLG;
        private System.Windows.Forms.Label label5;
        private SimpleButton btnWebSite;
        private System.Windows.Forms.TextBox txtLGID;
        private System.Windows.Forms.TextBox txtLGPwd;
        private System.Windows.Forms.Label label6;
        private SimpleButton btnLGLogin;
        private System.Windows.Forms.Label label7;
        private Label lblLGC;
        private Label lblLGI;
        private Label lblLGD;
        private System.Windows.Forms.TextBox txtLGDCS;
        private System.Windows.Forms.Label label8;
        private IRadioButton rdoLGD;
        private IRadioButton rdoLGI;
        private IRadioButton rdoLGC;
        private Label lblSKS;
        private System.Windows.Forms.Label label14;
        private SimpleButton btnSKLogin;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtSKPwd;
        private System.Windows.Forms.TextBox txtSKID;
        private SimpleButton btnSKSetting;
        private System.Windows.Forms.Label label12;
        private Label lblSKI;
        private IRadioButton rdoSKS;
        private IRadioButton rdoSKI;
        private Panel pnlSK;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private IRadioButton rdoAutoclose;
        private IRadioButton rdoClose;
        private System.Windows.Forms.Label label11;
        private SpinEdit txtDelay;
        private SimpleButton btnRequest;
        private SimpleButton btnKTReg;
        private SimpleButton btnLGReg;
        private SimpleButton btnKtPW;

        /// <summary>
        /// Write-only switch for the save/close button, so a caller can hide it before showing the
        /// form.
        /// </summary>
        public bool ShowSave { set => btnRequest.Visible = value; }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls, then stacks the panels and hint labels so the CheckedChanged
        /// handlers decide which one is seen.
        /// </summary>
        public CreateCIDSetting()
        {
            InitializeComponent();

            // Replaces the Dpi scaling mode chosen in InitializeComponent, so the sizes set below
            // are not rescaled afterwards.
            this.AutoScaleMode = AutoScaleMode.None;

            _dbCid = new DBCID();

            // All four option panels get the same size and are hidden, then moved onto pnlUnUse's
            // location. Only the one a type radio turns visible shows at that spot.
            pnlLG.Height = pnlSK.Height = pnlKT.Height = pnlUnUse.Height = 408;
            pnlLG.Width = pnlSK.Width = pnlKT.Width = pnlUnUse.Width = grpType.Width;
            pnlSK.Visible = pnlLG.Visible = pnlKT.Visible = pnlUnUse.Visible = false;
            pnlKT.Location = pnlSK.Location = pnlLG.Location = pnlUnUse.Location;

            // Every hint label is 50 pixels narrower than grpType; at the designer width of 489
            // that is 439.
            lblKT.Width = lblLGI.Width = lblLGD.Width = lblLGC.Width = lblSKI.Width = lblSKS.Width = grpType.Width - 50;

            // The three hint labels on the rdoLG panel share one position, as do the two on the
            // rdoSK panel. Only the label matching the checked sub-option is visible.
            lblLGI.Location = lblLGD.Location = lblLGC.Location;
            lblSKI.Location = lblSKS.Location;
        }

        /// <summary>
        /// Shared CheckedChanged handler for rdoUnUse, rdoSK, rdoKT and rdoLG. It runs for the
        /// radio being unchecked as well as the one being checked, so it hides everything first and
        /// shows things only when the sender is checked. The cast relies on IRadioButton being a
        /// RadioButton.
        /// </summary>
        private void rdoUnUse_CheckedChanged(object sender, EventArgs e)
        {
            pnlUnUse.Visible = pnlKT.Visible = pnlSK.Visible = pnlLG.Visible = grpPopUpSetting.Visible = false;

            if (((RadioButton)sender).Checked)
            {
                // The switch keys on the control's Name string, so renaming a radio silently drops
                // it out of this handler. The popup settings group is shown for the three provider
                // radios but not for rdoUnUse.
                switch (((RadioButton)sender).Name)
                {
                    case "rdoUnUse":
                        pnlUnUse.Visible = true;
                        break;
                    case "rdoSK":
                        pnlSK.Visible = grpPopUpSetting.Visible = true;
                        break;
                    case "rdoKT":
                        pnlKT.Visible = grpPopUpSetting.Visible = true;
                        break;
                    case "rdoLG":
                        pnlLG.Visible = grpPopUpSetting.Visible = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Swaps the rdoSK hint label between the SOHO and IMS texts. It follows the same
        /// hide-all-then-show pattern, for the same unchecked-then-checked reason.
        /// </summary>
        private void rdoSKS_CheckedChanged(object sender, EventArgs e)
        {
            lblSKS.Visible = lblSKI.Visible = false;

            if (((RadioButton)sender).Checked)
            {
                switch (((RadioButton)sender).Name)
                {
                    case "rdoSKS":
                        lblSKS.Visible = true;
                        break;
                    case "rdoSKI":
                        lblSKI.Visible = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Handles the three rdoLG sub-options. Only rdoLGD also shows txtLGDCS, and Save demands a
        /// value in that box only in that case.
        /// </summary>
        private void rodLGC_CheckedChanged(object sender, EventArgs e)
        {
            lblLGC.Visible = lblLGI.Visible = lblLGD.Visible = txtLGDCS.Visible = false;

            if (((RadioButton)sender).Checked)
            {
                switch (((RadioButton)sender).Name)
                {
                    case "rdoLGC":
                        lblLGC.Visible = true;
                        break;
                    case "rdoLGI":
                        lblLGI.Visible = true;
                        break;
                    case "rdoLGD":
                        lblLGD.Visible = txtLGDCS.Visible = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Turns the form state into one stored row for this machine. It validates the chosen
        /// option's fields, builds the parameters, and writes them with mode "A". A validation
        /// failure shows a message, focuses the empty box and returns without writing. The method
        /// returns nothing, so callers cannot tell whether a write happened.
        /// </summary>
        public void Save()
        {
            //팝업설정
            string _usePopUp = (rdoPatient.Checked == true ? "F" :
                               (rdoReadCID.Checked ? "C" :
                               (rdoApp.Checked ? "A" :
                               "")));
            //CID 사용(통신사)

            string _useCIDType = (rdoKT.Checked == true ? "K" :
                                 (rdoSK.Checked == true ? "S" :
                                 (rdoLG.Checked == true ? "L" :
                                 "")));

            // Only the selected option's fields are checked; a "" type (rdoUnUse) skips validation
            // entirely. Each check uses IsNullOrWhiteSpace, so a box holding only spaces also
            // fails.
            if (_useCIDType.Equals("K"))
            {
                if (string.IsNullOrWhiteSpace(txtKTID.Text))
                {
                    iProMessageBox.Show("KT 통화매니저 아이디를 입력하세요.", "입력 오류",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
                    txtKTID.Focus();
                    return;
                }

                if (string.IsNullOrWhiteSpace(txtKTPwd.Text))
                {
                    iProMessageBox.Show("KT 통화매니저 비밀번호를 입력하세요.", "입력 오류",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
                    txtKTPwd.Focus();
                    return;
                }
            }

            if (_useCIDType.Equals("L"))
            {
                if (string.IsNullOrWhiteSpace(txtLGID.Text))
                {
                    iProMessageBox.Show("LG Open API 아이디를 입력하세요.", "입력 오류",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
                    txtLGID.Focus();
                    return;
                }

                if (string.IsNullOrWhiteSpace(txtLGPwd.Text))
                {
                    iProMessageBox.Show("LG Open API 비밀번호를 입력하세요.", "입력 오류",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
                    txtLGPwd.Focus();
                    return;
                }

                // The IP box is required only for the rdoLGD sub-option. For rdoLGC and rdoLGI an
                // empty value passes.
                if (rdoLGD.Checked && string.IsNullOrWhiteSpace(txtLGDCS.Text))
                {
                    iProMessageBox.Show("LG Open API DSP IP를 입력하세요.", "입력 오류",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
                    txtLGDCS.Focus();
                    return;
                }
            }

            if (_useCIDType.Equals("S"))
            {
                if (string.IsNullOrWhiteSpace(txtSKID.Text))
                {
                    iProMessageBox.Show("SK Open API 아이디를 입력하세요.", "입력 오류",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
                    txtSKID.Focus();
                    return;
                }

                if (string.IsNullOrWhiteSpace(txtSKPwd.Text))
                {
                    iProMessageBox.Show("SK Open API 비밀번호를 입력하세요.", "입력 오류",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
                    txtSKPwd.Focus();
                    return;
                }
            }

            // Every option's columns are always sent, and those of unselected options are blanked.
            // For example, rdoLG with rdoLGD sends iUseCIDType "L", iCIDUse "Y", iLGCIDType "DCS",
            // the three LG boxes, and "" for every KT and SK field. The three AutoLogin flags are
            // always "Y".
            List<MySqlParameter> paramList = new List<MySqlParameter>();

            paramList.Add(new MySqlParameter("@iPcName", System.Environment.MachineName));
            paramList.Add(new MySqlParameter("@iUseCIDType", _useCIDType));                              // 통신사 구분
            paramList.Add(new MySqlParameter("@iCIDPopUpUseFlag", _usePopUp));                           // 팝업 사용 
            // The use flag is derived from the type code: "" (rdoUnUse or no type radio checked)
            // gives "N", any letter gives "Y".
            paramList.Add(new MySqlParameter("@iCIDUse", _useCIDType.Equals("") ? "N" : "Y"));           // CID 사용 Y,N
            // The auto-close flag is "N" only when rdoClose is checked and "Y" otherwise. The
            // delay is sent as the spin editor's trimmed text, not as a number.
            paramList.Add(new MySqlParameter("@iMessageAutoClose", rdoClose.Checked ? "N" : "Y"));            // 자동닫기
            paramList.Add(new MySqlParameter("@iMessageDelay", txtDelay.Text.Trim()));                   // 자동닫기 Delay
            paramList.Add(new MySqlParameter("@iKTCIDUse", _useCIDType.Equals("K") ? "Y" : ""));         // KT 사용여부
            paramList.Add(new MySqlParameter("@iKTLoginID", _useCIDType.Equals("K") ? txtKTID.Text : "")); // KT 계정 아이디
            paramList.Add(new MySqlParameter("@iKTLoginPW", _useCIDType.Equals("K") ? txtKTPwd.Text : "")); // KT 계정 비밀번호
            paramList.Add(new MySqlParameter("@iKTAutoLogin", "Y"));
            paramList.Add(new MySqlParameter("@iSKCIDUse", _useCIDType.Equals("S") ? "Y" : ""));          // SK 사용 여부
            paramList.Add(new MySqlParameter("@iSKLoginID", _useCIDType.Equals("S") ? txtSKID.Text : ""));          // SK 계정 아이디
            paramList.Add(new MySqlParameter("@iSKLoginPW", _useCIDType.Equals("S") ? txtSKPwd.Text : ""));          // SK 계정 비밀번호
            paramList.Add(new MySqlParameter("@iSKAutoLogin", "Y"));
            paramList.Add(new MySqlParameter("@iSKCIDType", (_useCIDType.Equals("S") ? (rdoSKI.Checked ? "IMS" : (rdoSKS.Checked ? "SOHO" : "")) : "")));  // SK Cell 구분
            paramList.Add(new MySqlParameter("@iLGCIDUse", _useCIDType.Equals("L") ? "Y" : ""));          // LG 사용 여부
            paramList.Add(new MySqlParameter("@iLGLoginID", _useCIDType.Equals("L") ? txtLGID.Text : ""));          // LG 계정 아이디
            paramList.Add(new MySqlParameter("@iLGLoginPW", _useCIDType.Equals("L") ? txtLGPwd.Text : ""));          // LG 계정 비밀번호
            paramList.Add(new MySqlParameter("@iLGDcsServerIP", _useCIDType.Equals("L") ? txtLGDCS.Text : ""));          // LG DCS IP
            paramList.Add(new MySqlParameter("@iLGAutoLogin", "Y"));
            // The rdoLG sub-type becomes "Centrex", "IMS" or "DCS". LoadCidSetting reads it back
            // by first letter (C, I, anything else means DCS).
            paramList.Add(new MySqlParameter("@iLGCIDType", _useCIDType.Equals("L") ? (rdoLGC.Checked ? "Centrex" : (rdoLGI.Checked ? "IMS" : (rdoLGD.Checked ? "DCS" : ""))) : ""));                // LG 통폼 구분( 1. 고급형 센트릭스, 2. IMS, 3. DCS)
            paramList.Add(new MySqlParameter("@iClinicTelNo", VariableMgr.ClinicInfo.gTelNo));

            // Name is this form's Name ("CreateCIDSetting") and "A" selects the write operation
            // inside DBCID. The return value is an affected-row count.
            int exCnt = _dbCid.ExecuteNonQuery(Name, "A", paramList);

            // The work log and the main form's reload happen only when at least one row changed. A
            // zero count leaves the main form on its old settings with no message.
            if (exCnt > 0)
            {
                Main.MakeWorkLog(Text, "", "", "CID 설정 수정", 801);
                Program.MainForm.LoadCIDSetting();
            }
        }
        /// <summary>
        /// CID 설정값 Load
        /// </summary>
        private void LoadCidSetting()
        {
            // Looks up the row stored for this machine name. Writing it back uses the same key, so
            // each PC keeps its own setting.
            List<MySqlParameter> paramList = new List<MySqlParameter>();

            paramList.Add(new MySqlParameter("@iPcName", System.Environment.MachineName));

            DataTable dt = _dbCid.ExecuteData(Name, "Q", paramList);

            // With no row, or a row whose UseFlag is not "Y", rdoUnUse is checked. Its handler
            // then shows pnlUnUse and hides the popup group.
            if (dt.Rows.Count == 0)
            {
                rdoUnUse.Checked = true;
            }
            else
            {
                // Options are tested in a fixed order: KT, then LG, then SK. If several use
                // columns say "Y", the first wins. If none does, no type radio is checked and
                // every panel stays hidden.
                if (dt.Rows[0]["UseFlag"].ToString().Equals("Y"))
                {
                    if (dt.Rows[0]["KTCIDUse"].ToString().Equals("Y"))
                    {
                        // Setting Checked fires the shared handler, which shows this option's
                        // panel and the popup group.
                        rdoKT.Checked = true;
                        txtKTID.Text = dt.Rows[0]["KTLoginID"].ToString();
                        txtKTPwd.Text = dt.Rows[0]["KTLoginPW"].ToString();
                    }
                    else if (dt.Rows[0]["LGCIDUse"].ToString().Equals("Y"))
                    {
                        rdoLG.Checked = true;
                        // Matching is by first letter. Any LGCIDType not starting with C or I,
                        // including an empty one, selects rdoLGD and so shows the IP box.
                        if (dt.Rows[0]["LGCIDType"].ToString().StartsWith("C")) rdoLGC.Checked = true;
                        else if (dt.Rows[0]["LGCIDType"].ToString().StartsWith("I")) rdoLGI.Checked = true;
                        else rdoLGD.Checked = true;
                        txtLGID.Text = dt.Rows[0]["LGLoginID"].ToString();
                        txtLGPwd.Text = dt.Rows[0]["LGloginPW"].ToString();
                        txtLGDCS.Text = dt.Rows[0]["LGDcsServerIP"].ToString();
                    }
                    else if (dt.Rows[0]["SKCIDUse"].ToString().Equals("Y"))
                    {
                        rdoSK.Checked = true;

                        if (dt.Rows[0]["SKCIDType"].ToString().StartsWith("I")) rdoSKI.Checked = true;
                        else if (dt.Rows[0]["SKCIDType"].ToString().StartsWith("S")) rdoSKS.Checked = true;

                        txtSKID.Text = dt.Rows[0]["SKLoginID"].ToString();
                        txtSKPwd.Text = dt.Rows[0]["SKloginPW"].ToString();
                    }

                    // Delay and auto-close are restored only inside the UseFlag "Y" branch. A
                    // disabled row keeps the designer defaults (10 seconds, auto-close on). A
                    // MessageAutoClose that is neither "N" nor "Y" unchecks both radios.
                    txtDelay.Text = dt.Rows[0]["MessageDelay"].ToString();
                    rdoClose.Checked = dt.Rows[0]["MessageAutoClose"].ToString().Equals("N");
                    rdoAutoclose.Checked = dt.Rows[0]["MessageAutoClose"].ToString().Equals("Y");

                    telNo = dt.Rows[0]["ClinicTelNo"].ToString();

                    // The popup action is matched by first letter C, A or P. Any other stored
                    // value leaves rdoPatient, the designer default, checked.
                    if (dt.Rows[0]["CIDPopUpUseFlag"].ToString().StartsWith("C")) rdoReadCID.Checked = true;
                    else if (dt.Rows[0]["CIDPopUpUseFlag"].ToString().StartsWith("A")) rdoApp.Checked = true;
                    else if (dt.Rows[0]["CIDPopUpUseFlag"].ToString().StartsWith("P")) rdoPatient.Checked = true;
                }
                else
                {
                    rdoUnUse.Checked = true;
                }
            }

            // The KT settings button works only while the main form reports an active KT login.
            // The flag is read once here, so a later login does not re-enable it while the form is
            // open.
            btnKTSetting.Enabled = Program.MainForm.KTCIDLogin;
        }

        /// <summary>
        /// Loading runs on Shown rather than in the constructor, so the radio handlers it triggers
        /// act on a fully built form.
        /// </summary>
        private void CreateCIDSetting_Shown(object sender, EventArgs e)
        {
            LoadCidSetting();
        }

        /// <summary>
        /// Opens one of two fixed admin pages, chosen by whether rdoLGI is checked. Any other
        /// sub-option gets the first address. Process.Start hands the address to the shell.
        /// </summary>
        private void btnWebSite_Click(object sender, EventArgs e)
        {
            string strUrl = "http://centrex.uplus.co.kr/premium/index.html";

            if (rdoLGI.Checked)
                strUrl = "http://icentrex.uplus.co.kr/premium/index.html";

            if (!string.IsNullOrWhiteSpace(strUrl))
                System.Diagnostics.Process.Start(strUrl);
        }

        /// <summary>
        /// The login state is checked again here, because the button can be clicked only while it
        /// is enabled and that state is set once on load.
        /// </summary>
        private void btnKTSetting_Click(object sender, EventArgs e)
        {
            if (Program.MainForm.KTCIDLogin) Program.MainForm.KTShowConfig();
        }

        private void btnSKSetting_Click(object sender, EventArgs e)
        {
            // Picks the SOHO constant when rdoSKS is checked and the IMS constant otherwise. The
            // account dialog is shown modally and disposed by the using block.
            int _SKType = rdoSKS.Checked ? VariableMgr.CID.CID_SK_SOHO : VariableMgr.CID.CID_SK_IMS;

            using (SKCIDMgr _mgr = new SKCIDMgr(_SKType, ""))
            {
                _mgr.StartPosition = FormStartPosition.CenterParent;
                _mgr.ShowDialog();
            }
        }

        /// <summary>
        /// Sign-in for the rdoKT option. It does nothing if the main form is already logged in,
        /// then validates the boxes, registers the components, and asks the main form to log in. It
        /// saves and returns OK only if the main form's KTCIDLogin flag is true afterwards.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (Program.MainForm.KTCIDLogin) return;

            if (string.IsNullOrWhiteSpace(txtKTID.Text))
            {
                iProMessageBox.Show("KT 통화매니저 아이디를 입력하세요.", "입력 오류",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
                txtKTID.Focus();
                return;
            }

            if (string.IsNullOrWhiteSpace(txtKTPwd.Text))
            {
                iProMessageBox.Show("KT 통화매니저 비밀번호를 입력하세요.", "입력 오류",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
                txtKTPwd.Focus();
                return;
            }

            // Registration must come before KTLogIn, which presumably needs the components in
            // place.
            KTCIDRegCheck();
            Program.MainForm.KTLogIn(txtKTID.Text.Trim(), txtKTPwd.Text.Trim(), true);

            // A failed login leaves the dialog open and nothing saved.
            if (!Program.MainForm.KTCIDLogin) return;

            Save();
            // Setting DialogResult closes the form when it was opened with ShowDialog.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Runs only when the OS major version is above 5. If neither the type-library key nor the
        /// Wow6432Node class key exists under HKEY_CLASSES_ROOT, it silently registers the two OCX
        /// files found under CID\LG. The unReg parameter is not read here.
        /// </summary>
        public static void LGCIDRegCheck(bool unReg = true)
        {
            if (Environment.OSVersion.Version.Major > 5)
            {
                bool blnNeedReg = false;
                using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(@"TypeLib\{2889595E-1ACC-4A44-AEB5-F5ECE0EB579E}", false))
                {
                    if (key == null)
                    {
                        using (RegistryKey key64 = Registry.ClassesRoot.OpenSubKey(@"Wow6432Node\CLSID\{86019F2F-2899-4C4C-A6FE-24CFF7CD6D4C}", false))
                        {
                            if (key64 == null)
                            {
                                blnNeedReg = true;
                            }
                        }
                    }
                }

                // Each regsvr32 run has its own try block, so a failure on the first file still
                // lets the second be registered. Each failure shows its own message. The paths are
                // built from Environment.CurrentDirectory, so they depend on the working
                // directory, not the executable folder.
                if (blnNeedReg)
                {
                    //지정한 regsvr32.exe명령 실행
                    try
                    {
                        using (System.Diagnostics.Process p = new System.Diagnostics.Process())
                        {
                            p.StartInfo.FileName = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.System), "regsvr32.exe");
                            p.StartInfo.Arguments = " /s \"" + System.Environment.CurrentDirectory + @"\CID\LG\LGUBaseOpenApi.ocx" + "\"";
                            if (Environment.OSVersion.Version.Major >= 6)
                                p.StartInfo.Verb = "runas";
                            p.StartInfo.UseShellExecute = false;
                            p.StartInfo.CreateNoWindow = true;
                            p.Start();
                            // WaitForExit blocks the calling thread until regsvr32 finishes, so
                            // the form is unresponsive meanwhile.
                            p.WaitForExit();
                        }
                    }
                    catch (Exception e1)
                    {
                        iProMessageBox.Show("LG Open API 등록 오류" + e1.Message, "LG Open API  등록 오류",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
                    }

                    try
                    {
                        using (System.Diagnostics.Process p = new System.Diagnostics.Process())
                        {
                            p.StartInfo.FileName = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.System), "regsvr32.exe");
                            p.StartInfo.Arguments = " /s \"" + System.Environment.CurrentDirectory + @"\CID\LG\TASBaseOpenApi.ocx" + "\"";
                            if (Environment.OSVersion.Version.Major >= 6)
                                p.StartInfo.Verb = "runas";
                            p.StartInfo.UseShellExecute = false;
                            p.StartInfo.CreateNoWindow = true;
                            p.Start();
                            p.WaitForExit();
                        }
                    }
                    catch (Exception e1)
                    {
                        iProMessageBox.Show("LG Open API 등록 오류" + e1.Message, "LG Open API 등록 오류",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
                    }
                }
            }
        }

        // KT OCX 자동 등록
        public static void KTCIDRegCheck(bool unReg = true)
        {
            if (Environment.OSVersion.Version.Major > 5)
            {
                #region OCX 등록 여부 검사 ===============================================
                string OpenAPIOCX = "";
                string TelManagerOCX = "";

                // A registry read that throws is swallowed and leaves the path as "". That counts
                // as not registered here and makes the early return impossible.
                try
                {
                    using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(@"TypeLib\{7758ED1F-6AD3-4F2D-92AC-E7BFF5C3C1D5}\1.0\0\win32", false))
                    {
                        if (key != null)
                        {
                            OpenAPIOCX = key.GetValue("", "").ToString();
                        }
                    }
                }
                catch { }

                try
                {
                    using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(@"TypeLib\{AA83069C-0CA9-40B3-B674-6B048D15F4C3}\1.0\0\win32", false))
                    {
                        if (key != null)
                        {
                            TelManagerOCX = key.GetValue("", "").ToString();
                        }
                    }
                }
                catch { }

                #endregion ===================================================================================

                // Both paths must contain the folder. For example, if only OpenAPIOCX points there
                // and TelManagerOCX is "", execution continues: the empty path is skipped at
                // unregistration and the DLL is registered again.
                if (OpenAPIOCX.Contains(@"\iProCloud\CID\") && TelManagerOCX.Contains(@"\iProCloud\CID\"))
                    return;

                // Unregistration runs only when unReg is true (the default) and only for paths
                // that exist on disk. Each run is followed by a 100 ms pause before the next
                // regsvr32 call.
                if (unReg)
                {
                    try
                    {
                        if (!string.IsNullOrWhiteSpace(TelManagerOCX))
                        {
                            if (System.IO.File.Exists(TelManagerOCX))
                            {
                                using (System.Diagnostics.Process p = new System.Diagnostics.Process())
                                {
                                    p.StartInfo.FileName = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.System), "regsvr32.exe");
                                    p.StartInfo.Arguments = " /s /u \"" + TelManagerOCX + "\"";
                                    if (Environment.OSVersion.Version.Major >= 6)
                                        p.StartInfo.Verb = "runas";
                                    p.StartInfo.UseShellExecute = false;
                                    p.StartInfo.CreateNoWindow = true;
                                    p.Start();
                                    p.WaitForExit();
                                }

                                System.Threading.Thread.Sleep(100);
                            }
                        }
                    }
                    catch (Exception e1)
                    {
                        iProMessageBox.Show("KT 통화매니저 등록 오류" + e1.Message, "KT 통화매니저 등록 오류",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
                    }

                    try
                    {
                        if (!string.IsNullOrWhiteSpace(OpenAPIOCX))
                        {
                            if (System.IO.File.Exists(OpenAPIOCX))
                            {
                                using (System.Diagnostics.Process p = new System.Diagnostics.Process())
                                {
                                    p.StartInfo.FileName = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.System), "regsvr32.exe");
                                    p.StartInfo.Arguments = " /s /u \"" + OpenAPIOCX + "\"";
                                    if (Environment.OSVersion.Version.Major >= 6)
                                        p.StartInfo.Verb = "runas";
                                    p.StartInfo.UseShellExecute = false;
                                    p.StartInfo.CreateNoWindow = true;
                                    p.Start();
                                    p.WaitForExit();
                                }

                                System.Threading.Thread.Sleep(100);
                            }
                        }
                    }
                    catch (Exception e1)
                    {
                        iProMessageBox.Show("KT 통화매니저 등록 오류" + e1.Message, "KT 통화매니저 등록 오류",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
                    }
                }

                // Registration of KTOpenAPI.dll runs whether or not the old files were
                // unregistered. It is skipped without a message if the file is missing under the
                // startup folder's CID\KT.
                try
                {
                    string strRegFullPath = System.IO.Path.Combine(Application.StartupPath, "CID", "KT", "KTOpenAPI.dll");

                    if (System.IO.File.Exists(strRegFullPath))
                    {
                        using (System.Diagnostics.Process p = new System.Diagnostics.Process())
                        {
                            p.StartInfo.FileName = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.System), "regsvr32.exe");
                            p.StartInfo.Arguments = " /s \"" + strRegFullPath + "\"";
                            if (Environment.OSVersion.Version.Major >= 6)
                                p.StartInfo.Verb = "runas";
                            p.StartInfo.UseShellExecute = false;
                            p.StartInfo.CreateNoWindow = true;
                            p.Start();
                            p.WaitForExit();
                        }

                        System.Threading.Thread.Sleep(100);
                    }
                }
                catch (Exception e1)
                {
                    iProMessageBox.Show("KT 통화매니저 등록 오류" + e1.Message, "KT 통화매니저 등록 오류",
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
                }
            }
        }

        /// <summary>
        /// Same flow as the KT login but with no component registration. The sub-type string "IMS",
        /// "SOHO" or "" is passed to SKLogIn, and saving happens only once SKCIDLogin is true.
        /// </summary>
        private void btnSKLogin_Click(object sender, EventArgs e)
        {
            if (Program.MainForm.SKCIDLogin)
                return;

            if (string.IsNullOrWhiteSpace(txtSKID.Text))
            {
                iProMessageBox.Show("SK Open API 아이디를 입력하세요.", "입력 오류",
                             MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
                txtSKID.Focus();
                return;
            }

            if (string.IsNullOrWhiteSpace(txtSKPwd.Text))
            {
                iProMessageBox.Show("SK Open API 비밀번호를 입력하세요.", "입력 오류",
                                       MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
                txtSKPwd.Focus();
                return;
            }

            Program.MainForm.SKLogIn(txtSKID.Text.Trim(), txtSKPwd.Text.Trim(), true, rdoSKI.Checked ? "IMS" : (rdoSKS.Checked ? "SOHO" : ""));

            if (!Program.MainForm.SKCIDLogin) return;

            Save();
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// LG sign-in. The IP box text is always passed, even for non-DCS sub-options, and unlike
        /// the save path the IP is not checked for emptiness here. Saving and OK follow only once
        /// LGCIDLogin turns true.
        /// </summary>
        private void btnLGLogin_Click(object sender, EventArgs e)
        {
            if (Program.MainForm.LGCIDLogin) return;

            if (string.IsNullOrWhiteSpace(txtLGID.Text))
            {
                iProMessageBox.Show("LG Open API 아이디를 입력하세요.", "입력 오류",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
                txtLGID.Focus();
                return;
            }

            if (string.IsNullOrWhiteSpace(txtLGPwd.Text))
            {
                iProMessageBox.Show("LG Open API 비밀번호를 입력하세요.", "입력 오류",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
                txtLGPwd.Focus();
                return;
            }

            Program.MainForm.LGLogIn(txtLGID.Text.Trim(), txtLGPwd.Text.Trim(), txtLGDCS.Text.Trim(),
                true, rdoLGC.Checked ? "Centrex" : (rdoLGI.Checked ? "IMS" : (rdoLGD.Checked ? "DCS" : "")));

            if (!Program.MainForm.LGCIDLogin) return;

            Save();
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Saves and closes in one step. The form closes even when Save stopped on a validation
        /// message.
        /// </summary>
        private void btnRequest_Click(object sender, EventArgs e)
        {
            Save();
            this.Close();
        }

        /// <summary>
        /// Manual registration buttons call the same static helpers, with the default unReg true
        /// for the rdoKT option.
        /// </summary>
        private void btnKTReg_Click(object sender, EventArgs e)
        {
            KTCIDRegCheck();
        }

        private void btnLGReg_Click(object sender, EventArgs e)
        {
            LGCIDRegCheck();
        }

        private void panelControl3_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Fires for both check and uncheck of rdoAutoclose, so the delay box tracks that radio
        /// alone. The delay is editable only while auto-close is chosen.
        /// </summary>
        private void rdoAutoclose_CheckedChanged(object sender, EventArgs e)
        {
            txtDelay.Enabled = rdoAutoclose.Checked;
        }
        /// <summary>
        /// Enter in the ID box, and in txtLGPwd, which shares this handler, is passed to
        /// KeyObjectMgr.EnterKeySend.
        /// </summary>
        private void txtLGID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                KeyObjectMgr.EnterKeySend(e);
        }

        private void txtSKID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                KeyObjectMgr.EnterKeySend(e);
        }

        private void txtKTID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                KeyObjectMgr.EnterKeySend(e);
        }

        /// <summary>
        /// The password-recovery action lives entirely in the main form.
        /// </summary>
        private void btnKtPW_Click(object sender, EventArgs e)
        {
            Program.MainForm.KTFindPasswdEx();
        }

        /// <summary>
        /// Disposes the components container only on an explicit dispose, then lets the base form
        /// release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out all controls and wires their events. All four type radios share
        /// rdoUnUse_CheckedChanged, and the three rdoLG sub-options share rodLGC_CheckedChanged.
        /// The defaults are rdoLGI, rdoSKI, rdoPatient and rdoAutoclose checked, with the delay at
        /// 10 and capped at 60. The panel sizes and locations set here are overridden by the
        /// constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpType = new DevExpress.XtraEditors.GroupControl();
            this.rdoSK = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoLG = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoKT = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoUnUse = new iProCloud.iProControl.ComControl.IRadioButton();
            this.pnlUnUse = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.grpPopUpSetting = new DevExpress.XtraEditors.GroupControl();
            this.label11 = new System.Windows.Forms.Label();
            this.txtDelay = new DevExpress.XtraEditors.SpinEdit();
            this.rdoAutoclose = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoClose = new iProCloud.iProControl.ComControl.IRadioButton();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.rdoPatient = new System.Windows.Forms.RadioButton();
            this.rdoReadCID = new System.Windows.Forms.RadioButton();
            this.rdoApp = new System.Windows.Forms.RadioButton();
            this.pnlKT = new System.Windows.Forms.Panel();
            this.btnKtPW = new DevExpress.XtraEditors.SimpleButton();
            this.btnKTReg = new DevExpress.XtraEditors.SimpleButton();
            this.label4 = new System.Windows.Forms.Label();
            this.btnKTSetting = new DevExpress.XtraEditors.SimpleButton();
            this.txtKTID = new System.Windows.Forms.TextBox();
            this.txtKTPwd = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnLogin = new DevExpress.XtraEditors.SimpleButton();
            this.label3 = new System.Windows.Forms.Label();
            this.lblKT = new System.Windows.Forms.Label();
            this.pnlLG = new System.Windows.Forms.Panel();
            this.btnLGReg = new DevExpress.XtraEditors.SimpleButton();
            this.label5 = new System.Windows.Forms.Label();
            this.txtLGDCS = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.rdoLGD = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoLGI = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoLGC = new iProCloud.iProControl.ComControl.IRadioButton();
            this.lblLGI = new System.Windows.Forms.Label();
            this.lblLGD = new System.Windows.Forms.Label();
            this.btnWebSite = new DevExpress.XtraEditors.SimpleButton();
            this.txtLGID = new System.Windows.Forms.TextBox();
            this.txtLGPwd = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnLGLogin = new DevExpress.XtraEditors.SimpleButton();
            this.label7 = new System.Windows.Forms.Label();
            this.lblLGC = new System.Windows.Forms.Label();
            this.lblSKS = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtSKPwd = new System.Windows.Forms.TextBox();
            this.txtSKID = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.lblSKI = new System.Windows.Forms.Label();
            this.pnlSK = new System.Windows.Forms.Panel();
            this.rdoSKI = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoSKS = new iProCloud.iProControl.ComControl.IRadioButton();
            this.btnSKSetting = new DevExpress.XtraEditors.SimpleButton();
            this.btnSKLogin = new DevExpress.XtraEditors.SimpleButton();
            this.btnRequest = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grpType)).BeginInit();
            this.grpType.SuspendLayout();
            this.pnlUnUse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPopUpSetting)).BeginInit();
            this.grpPopUpSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDelay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.pnlKT.SuspendLayout();
            this.pnlLG.SuspendLayout();
            this.pnlSK.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpType
            // 
            this.grpType.Appearance.Font = new System.Drawing.Font("굴림체", 9F);
            this.grpType.Appearance.Options.UseFont = true;
            this.grpType.AppearanceCaption.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.grpType.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this.grpType.AppearanceCaption.Options.UseFont = true;
            this.grpType.AppearanceCaption.Options.UseForeColor = true;
            this.grpType.Controls.Add(this.rdoSK);
            this.grpType.Controls.Add(this.rdoLG);
            this.grpType.Controls.Add(this.rdoKT);
            this.grpType.Controls.Add(this.rdoUnUse);
            this.grpType.Location = new System.Drawing.Point(12, 14);
            this.grpType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpType.Name = "grpType";
            this.grpType.Size = new System.Drawing.Size(489, 53);
            this.grpType.TabIndex = 46;
            // 
            // rdoSK
            // 
            this.rdoSK.AutoSize = true;
            this.rdoSK.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.rdoSK.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoSK.ForeColor = System.Drawing.Color.Black;
            this.rdoSK.Location = new System.Drawing.Point(368, 14);
            this.rdoSK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdoSK.MinimumSize = new System.Drawing.Size(0, 25);
            this.rdoSK.Name = "rdoSK";
            this.rdoSK.Size = new System.Drawing.Size(41, 25);
            this.rdoSK.TabIndex = 4;
            this.rdoSK.TabStop = true;
            this.rdoSK.Text = "SK";
            this.rdoSK.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoSK.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
            this.rdoSK.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoSK.UseVisualStyleBackColor = true;
            this.rdoSK.CheckedChanged += new System.EventHandler(this.rdoUnUse_CheckedChanged);
            // 
            // rdoLG
            // 
            this.rdoLG.AutoSize = true;
            this.rdoLG.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.rdoLG.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoLG.ForeColor = System.Drawing.Color.Black;
            this.rdoLG.Location = new System.Drawing.Point(248, 14);
            this.rdoLG.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdoLG.MinimumSize = new System.Drawing.Size(0, 25);
            this.rdoLG.Name = "rdoLG";
            this.rdoLG.Size = new System.Drawing.Size(42, 25);
            this.rdoLG.TabIndex = 3;
            this.rdoLG.TabStop = true;
            this.rdoLG.Text = "LG";
            this.rdoLG.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoLG.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
            this.rdoLG.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoLG.UseVisualStyleBackColor = true;
            this.rdoLG.CheckedChanged += new System.EventHandler(this.rdoUnUse_CheckedChanged);
            // 
            // rdoKT
            // 
            this.rdoKT.AutoSize = true;
            this.rdoKT.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.rdoKT.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoKT.ForeColor = System.Drawing.Color.Black;
            this.rdoKT.Location = new System.Drawing.Point(133, 14);
            this.rdoKT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdoKT.MinimumSize = new System.Drawing.Size(0, 25);
            this.rdoKT.Name = "rdoKT";
            this.rdoKT.Size = new System.Drawing.Size(41, 25);
            this.rdoKT.TabIndex = 2;
            this.rdoKT.TabStop = true;
            this.rdoKT.Text = "KT";
            this.rdoKT.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoKT.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
            this.rdoKT.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoKT.UseVisualStyleBackColor = true;
            this.rdoKT.CheckedChanged += new System.EventHandler(this.rdoUnUse_CheckedChanged);
            // 
            // rdoUnUse
            // 
            this.rdoUnUse.AutoSize = true;
            this.rdoUnUse.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.rdoUnUse.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoUnUse.ForeColor = System.Drawing.Color.Black;
            this.rdoUnUse.Location = new System.Drawing.Point(22, 14);
            this.rdoUnUse.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdoUnUse.MinimumSize = new System.Drawing.Size(0, 25);
            this.rdoUnUse.Name = "rdoUnUse";
            this.rdoUnUse.Size = new System.Drawing.Size(69, 25);
            this.rdoUnUse.TabIndex = 1;
            this.rdoUnUse.TabStop = true;
            this.rdoUnUse.Text = "미사용";
            this.rdoUnUse.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoUnUse.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
            this.rdoUnUse.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoUnUse.UseVisualStyleBackColor = true;
            this.rdoUnUse.CheckedChanged += new System.EventHandler(this.rdoUnUse_CheckedChanged);
            // 
            // pnlUnUse
            // 
            this.pnlUnUse.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlUnUse.Controls.Add(this.lblTitle);
            this.pnlUnUse.Location = new System.Drawing.Point(14, 82);
            this.pnlUnUse.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlUnUse.Name = "pnlUnUse";
            this.pnlUnUse.Size = new System.Drawing.Size(118, 408);
            this.pnlUnUse.TabIndex = 47;
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblTitle.ForeColor = System.Drawing.Color.Black;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(116, 215);
            this.lblTitle.TabIndex = 612;
            this.lblTitle.Text = "\r\n※ 신규 가입(통신사 변경)시 참고사항\r\n - 현재 가입 중인 통신사와 상품명을 환인 후 진행해주세요.\r\n\r\nKT 고객센터 1588-0114\r\nLG 고객센터 1544-0001\r\nSK 고객센터 1600-0108\r\n";
            // 
            // grpPopUpSetting
            // 
            this.grpPopUpSetting.AppearanceCaption.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.grpPopUpSetting.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this.grpPopUpSetting.AppearanceCaption.Options.UseFont = true;
            this.grpPopUpSetting.AppearanceCaption.Options.UseForeColor = true;
            this.grpPopUpSetting.Controls.Add(this.label11);
            this.grpPopUpSetting.Controls.Add(this.txtDelay);
            this.grpPopUpSetting.Controls.Add(this.rdoAutoclose);
            this.grpPopUpSetting.Controls.Add(this.rdoClose);
            this.grpPopUpSetting.Controls.Add(this.label10);
            this.grpPopUpSetting.Controls.Add(this.label9);
            this.grpPopUpSetting.Controls.Add(this.panelControl3);
            this.grpPopUpSetting.Location = new System.Drawing.Point(12, 497);
            this.grpPopUpSetting.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpPopUpSetting.Name = "grpPopUpSetting";
            this.grpPopUpSetting.Size = new System.Drawing.Size(489, 145);
            this.grpPopUpSetting.TabIndex = 191;
            this.grpPopUpSetting.Text = "팝업설정";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(291, 93);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(24, 20);
            this.label11.TabIndex = 625;
            this.label11.Text = "초";
            // 
            // txtDelay
            // 
            this.txtDelay.EditValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.txtDelay.EnterMoveNextControl = true;
            this.txtDelay.Location = new System.Drawing.Point(239, 89);
            this.txtDelay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDelay.Name = "txtDelay";
            this.txtDelay.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtDelay.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtDelay.Properties.Appearance.Options.UseFont = true;
            this.txtDelay.Properties.Appearance.Options.UseForeColor = true;
            this.txtDelay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDelay.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDelay.Properties.MaskSettings.Set("mask", "n0");
            this.txtDelay.Properties.MaxValue = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.txtDelay.Size = new System.Drawing.Size(49, 26);
            this.txtDelay.TabIndex = 624;
            // 
            // rdoAutoclose
            // 
            this.rdoAutoclose.AutoSize = true;
            this.rdoAutoclose.Checked = true;
            this.rdoAutoclose.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.rdoAutoclose.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoAutoclose.ForeColor = System.Drawing.Color.Black;
            this.rdoAutoclose.Location = new System.Drawing.Point(218, 89);
            this.rdoAutoclose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdoAutoclose.MinimumSize = new System.Drawing.Size(0, 25);
            this.rdoAutoclose.Name = "rdoAutoclose";
            this.rdoAutoclose.Size = new System.Drawing.Size(15, 25);
            this.rdoAutoclose.TabIndex = 623;
            this.rdoAutoclose.TabStop = true;
            this.rdoAutoclose.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoAutoclose.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
            this.rdoAutoclose.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoAutoclose.UseVisualStyleBackColor = true;
            this.rdoAutoclose.CheckedChanged += new System.EventHandler(this.rdoAutoclose_CheckedChanged);
            // 
            // rdoClose
            // 
            this.rdoClose.AutoSize = true;
            this.rdoClose.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.rdoClose.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoClose.ForeColor = System.Drawing.Color.Black;
            this.rdoClose.Location = new System.Drawing.Point(130, 91);
            this.rdoClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdoClose.MinimumSize = new System.Drawing.Size(0, 25);
            this.rdoClose.Name = "rdoClose";
            this.rdoClose.Size = new System.Drawing.Size(69, 25);
            this.rdoClose.TabIndex = 622;
            this.rdoClose.Text = "미사용";
            this.rdoClose.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoClose.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
            this.rdoClose.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoClose.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label10.Location = new System.Drawing.Point(1, 93);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(124, 20);
            this.label10.TabIndex = 621;
            this.label10.Text = "알림창 자동 닫기";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label9.Location = new System.Drawing.Point(21, 41);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(104, 20);
            this.label9.TabIndex = 620;
            this.label9.Text = "알림창 클릭시";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.rdoPatient);
            this.panelControl3.Controls.Add(this.rdoReadCID);
            this.panelControl3.Controls.Add(this.rdoApp);
            this.panelControl3.Location = new System.Drawing.Point(128, 28);
            this.panelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(302, 46);
            this.panelControl3.TabIndex = 189;
            this.panelControl3.Paint += new System.Windows.Forms.PaintEventHandler(this.panelControl3_Paint);
            // 
            // rdoPatient
            // 
            this.rdoPatient.AutoSize = true;
            this.rdoPatient.Checked = true;
            this.rdoPatient.ForeColor = System.Drawing.Color.Black;
            this.rdoPatient.Location = new System.Drawing.Point(10, 11);
            this.rdoPatient.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdoPatient.Name = "rdoPatient";
            this.rdoPatient.Size = new System.Drawing.Size(72, 24);
            this.rdoPatient.TabIndex = 4;
            this.rdoPatient.TabStop = true;
            this.rdoPatient.Text = "데스크";
            this.rdoPatient.UseVisualStyleBackColor = true;
            // 
            // rdoReadCID
            // 
            this.rdoReadCID.AutoSize = true;
            this.rdoReadCID.ForeColor = System.Drawing.Color.Black;
            this.rdoReadCID.Location = new System.Drawing.Point(97, 11);
            this.rdoReadCID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdoReadCID.Name = "rdoReadCID";
            this.rdoReadCID.Size = new System.Drawing.Size(112, 24);
            this.rdoReadCID.TabIndex = 3;
            this.rdoReadCID.Text = "CID수신내역";
            this.rdoReadCID.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.rdoReadCID.UseVisualStyleBackColor = true;
            // 
            // rdoApp
            // 
            this.rdoApp.AutoSize = true;
            this.rdoApp.ForeColor = System.Drawing.Color.Black;
            this.rdoApp.Location = new System.Drawing.Point(212, 11);
            this.rdoApp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdoApp.Name = "rdoApp";
            this.rdoApp.Size = new System.Drawing.Size(57, 24);
            this.rdoApp.TabIndex = 2;
            this.rdoApp.Text = "예약";
            this.rdoApp.UseVisualStyleBackColor = true;
            // 
            // pnlKT
            // 
            this.pnlKT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlKT.Controls.Add(this.btnKtPW);
            this.pnlKT.Controls.Add(this.btnKTReg);
            this.pnlKT.Controls.Add(this.label4);
            this.pnlKT.Controls.Add(this.btnKTSetting);
            this.pnlKT.Controls.Add(this.txtKTID);
            this.pnlKT.Controls.Add(this.txtKTPwd);
            this.pnlKT.Controls.Add(this.label2);
            this.pnlKT.Controls.Add(this.btnLogin);
            this.pnlKT.Controls.Add(this.label3);
            this.pnlKT.Controls.Add(this.lblKT);
            this.pnlKT.Location = new System.Drawing.Point(138, 82);
            this.pnlKT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlKT.Name = "pnlKT";
            this.pnlKT.Size = new System.Drawing.Size(73, 408);
            this.pnlKT.TabIndex = 192;
            // 
            // btnKtPW
            // 
            this.btnKtPW.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnKtPW.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnKtPW.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnKtPW.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnKtPW.Appearance.Options.UseBackColor = true;
            this.btnKtPW.Appearance.Options.UseBorderColor = true;
            this.btnKtPW.Appearance.Options.UseFont = true;
            this.btnKtPW.Appearance.Options.UseForeColor = true;
            this.btnKtPW.Location = new System.Drawing.Point(377, 19);
            this.btnKtPW.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnKtPW.Name = "btnKtPW";
            this.btnKtPW.Size = new System.Drawing.Size(93, 56);
            this.btnKtPW.TabIndex = 621;
            this.btnKtPW.Text = "패스워드\r\n찾기";
            this.btnKtPW.Click += new System.EventHandler(this.btnKtPW_Click);
            // 
            // btnKTReg
            // 
            this.btnKTReg.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnKTReg.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnKTReg.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnKTReg.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnKTReg.Appearance.Options.UseBackColor = true;
            this.btnKTReg.Appearance.Options.UseBorderColor = true;
            this.btnKTReg.Appearance.Options.UseFont = true;
            this.btnKTReg.Appearance.Options.UseForeColor = true;
            this.btnKTReg.Location = new System.Drawing.Point(31, 339);
            this.btnKTReg.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnKTReg.Name = "btnKTReg";
            this.btnKTReg.Size = new System.Drawing.Size(413, 49);
            this.btnKTReg.TabIndex = 620;
            this.btnKTReg.Text = "KT 모듈 설치";
            this.btnKTReg.Click += new System.EventHandler(this.btnKTReg_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(18, 285);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(444, 20);
            this.label4.TabIndex = 619;
            this.label4.Text = "※ 같은 아이디로 동시에 여러 컴퓨터에서 로그인 할 수 없습니다.";
            // 
            // btnKTSetting
            // 
            this.btnKTSetting.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnKTSetting.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnKTSetting.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnKTSetting.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnKTSetting.Appearance.Options.UseBackColor = true;
            this.btnKTSetting.Appearance.Options.UseBorderColor = true;
            this.btnKTSetting.Appearance.Options.UseFont = true;
            this.btnKTSetting.Appearance.Options.UseForeColor = true;
            this.btnKTSetting.Location = new System.Drawing.Point(282, 19);
            this.btnKTSetting.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnKTSetting.Name = "btnKTSetting";
            this.btnKTSetting.Size = new System.Drawing.Size(93, 56);
            this.btnKTSetting.TabIndex = 616;
            this.btnKTSetting.Text = "환경설정";
            this.btnKTSetting.Click += new System.EventHandler(this.btnKTSetting_Click);
            // 
            // txtKTID
            // 
            this.txtKTID.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtKTID.ForeColor = System.Drawing.Color.Black;
            this.txtKTID.Location = new System.Drawing.Point(87, 19);
            this.txtKTID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtKTID.Name = "txtKTID";
            this.txtKTID.Size = new System.Drawing.Size(125, 27);
            this.txtKTID.TabIndex = 90;
            this.txtKTID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKTID_KeyDown);
            // 
            // txtKTPwd
            // 
            this.txtKTPwd.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtKTPwd.ForeColor = System.Drawing.Color.Black;
            this.txtKTPwd.Location = new System.Drawing.Point(87, 51);
            this.txtKTPwd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtKTPwd.Name = "txtKTPwd";
            this.txtKTPwd.PasswordChar = '*';
            this.txtKTPwd.Size = new System.Drawing.Size(125, 27);
            this.txtKTPwd.TabIndex = 91;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(17, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 20);
            this.label2.TabIndex = 618;
            this.label2.Text = "비밀번호";
            // 
            // btnLogin
            // 
            this.btnLogin.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnLogin.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnLogin.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnLogin.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnLogin.Appearance.Options.UseBackColor = true;
            this.btnLogin.Appearance.Options.UseBorderColor = true;
            this.btnLogin.Appearance.Options.UseFont = true;
            this.btnLogin.Appearance.Options.UseForeColor = true;
            this.btnLogin.Location = new System.Drawing.Point(218, 19);
            this.btnLogin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(62, 56);
            this.btnLogin.TabIndex = 615;
            this.btnLogin.Text = "로그인";
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(29, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 20);
            this.label3.TabIndex = 617;
            this.label3.Text = "아이디";
            // 
            // lblKT
            // 
            this.lblKT.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblKT.ForeColor = System.Drawing.Color.Black;
            this.lblKT.Location = new System.Drawing.Point(18, 92);
            this.lblKT.Name = "lblKT";
            this.lblKT.Size = new System.Drawing.Size(470, 188);
            this.lblKT.TabIndex = 612;
            this.lblKT.Text = "\r\n※ 신규 가입시 참고사항\r\n \r\n ① KT 고객센터 1588-0114\r\n ② 부가서비스 : 통화매니저 API 가입\r\n    - 솔루션명 : 덴탑정보기술\r\n    - 솔루션코드 :01\r\n     - CP코드 : XXXXX\r\n ③ 생성한 계정 정보로 로그인\r\n";
            // 
            // pnlLG
            // 
            this.pnlLG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLG.Controls.Add(this.btnLGReg);
            this.pnlLG.Controls.Add(this.label5);
            this.pnlLG.Controls.Add(this.txtLGDCS);
            this.pnlLG.Controls.Add(this.label8);
            this.pnlLG.Controls.Add(this.rdoLGD);
            this.pnlLG.Controls.Add(this.rdoLGI);
            this.pnlLG.Controls.Add(this.rdoLGC);
            this.pnlLG.Controls.Add(this.lblLGI);
            this.pnlLG.Controls.Add(this.lblLGD);
            this.pnlLG.Controls.Add(this.btnWebSite);
            this.pnlLG.Controls.Add(this.txtLGID);
            this.pnlLG.Controls.Add(this.txtLGPwd);
            this.pnlLG.Controls.Add(this.label6);
            this.pnlLG.Controls.Add(this.btnLGLogin);
            this.pnlLG.Controls.Add(this.label7);
            this.pnlLG.Controls.Add(this.lblLGC);
            this.pnlLG.Location = new System.Drawing.Point(310, 82);
            this.pnlLG.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlLG.Name = "pnlLG";
            this.pnlLG.Size = new System.Drawing.Size(191, 408);
            this.pnlLG.TabIndex = 193;
            // 
            // btnLGReg
            // 
            this.btnLGReg.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnLGReg.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnLGReg.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLGReg.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnLGReg.Appearance.Options.UseBackColor = true;
            this.btnLGReg.Appearance.Options.UseBorderColor = true;
            this.btnLGReg.Appearance.Options.UseFont = true;
            this.btnLGReg.Appearance.Options.UseForeColor = true;
            this.btnLGReg.Location = new System.Drawing.Point(30, 344);
            this.btnLGReg.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLGReg.Name = "btnLGReg";
            this.btnLGReg.Size = new System.Drawing.Size(413, 49);
            this.btnLGReg.TabIndex = 628;
            this.btnLGReg.Text = "LG 모듈 설치";
            this.btnLGReg.Click += new System.EventHandler(this.btnLGReg_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(27, 319);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(444, 20);
            this.label5.TabIndex = 619;
            this.label5.Text = "※ 같은 아이디로 동시에 여러 컴퓨터에서 로그인 할 수 없습니다.";
            // 
            // txtLGDCS
            // 
            this.txtLGDCS.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtLGDCS.ForeColor = System.Drawing.Color.Black;
            this.txtLGDCS.Location = new System.Drawing.Point(87, 109);
            this.txtLGDCS.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtLGDCS.Name = "txtLGDCS";
            this.txtLGDCS.PasswordChar = '*';
            this.txtLGDCS.Size = new System.Drawing.Size(125, 27);
            this.txtLGDCS.TabIndex = 103;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(27, 113);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 20);
            this.label8.TabIndex = 626;
            this.label8.Text = "DCS IP";
            // 
            // rdoLGD
            // 
            this.rdoLGD.AutoSize = true;
            this.rdoLGD.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.rdoLGD.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoLGD.ForeColor = System.Drawing.Color.Black;
            this.rdoLGD.Location = new System.Drawing.Point(289, 13);
            this.rdoLGD.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdoLGD.MinimumSize = new System.Drawing.Size(0, 25);
            this.rdoLGD.Name = "rdoLGD";
            this.rdoLGD.Size = new System.Drawing.Size(53, 25);
            this.rdoLGD.TabIndex = 624;
            this.rdoLGD.Text = "DCS";
            this.rdoLGD.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoLGD.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
            this.rdoLGD.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoLGD.UseVisualStyleBackColor = true;
            this.rdoLGD.CheckedChanged += new System.EventHandler(this.rodLGC_CheckedChanged);
            // 
            // rdoLGI
            // 
            this.rdoLGI.AutoSize = true;
            this.rdoLGI.Checked = true;
            this.rdoLGI.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.rdoLGI.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoLGI.ForeColor = System.Drawing.Color.Black;
            this.rdoLGI.Location = new System.Drawing.Point(166, 13);
            this.rdoLGI.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdoLGI.MinimumSize = new System.Drawing.Size(0, 25);
            this.rdoLGI.Name = "rdoLGI";
            this.rdoLGI.Size = new System.Drawing.Size(115, 25);
            this.rdoLGI.TabIndex = 623;
            this.rdoLGI.TabStop = true;
            this.rdoLGI.Text = "IMS 센트릭스";
            this.rdoLGI.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoLGI.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
            this.rdoLGI.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoLGI.UseVisualStyleBackColor = true;
            this.rdoLGI.CheckedChanged += new System.EventHandler(this.rodLGC_CheckedChanged);
            // 
            // rdoLGC
            // 
            this.rdoLGC.AutoSize = true;
            this.rdoLGC.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.rdoLGC.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoLGC.ForeColor = System.Drawing.Color.Black;
            this.rdoLGC.Location = new System.Drawing.Point(29, 13);
            this.rdoLGC.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdoLGC.MinimumSize = new System.Drawing.Size(0, 25);
            this.rdoLGC.Name = "rdoLGC";
            this.rdoLGC.Size = new System.Drawing.Size(134, 25);
            this.rdoLGC.TabIndex = 622;
            this.rdoLGC.Text = "고급형 센트릭스";
            this.rdoLGC.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoLGC.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
            this.rdoLGC.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoLGC.UseVisualStyleBackColor = true;
            this.rdoLGC.CheckedChanged += new System.EventHandler(this.rodLGC_CheckedChanged);
            // 
            // lblLGI
            // 
            this.lblLGI.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblLGI.ForeColor = System.Drawing.Color.Black;
            this.lblLGI.Location = new System.Drawing.Point(328, 139);
            this.lblLGI.Name = "lblLGI";
            this.lblLGI.Size = new System.Drawing.Size(149, 188);
            this.lblLGI.TabIndex = 621;
            this.lblLGI.Text = "\r\n※ 신규 가입시 참고사항 :  IMS\r\n \r\n ① LG 고객센터 1544-0001\r\n ② 부가서비스신청 : IMS OpenAPI\r\n ③ 관리자 페이지에서 내선별 아이디 생성\r\n   - 아이디/비번 생성 방법은 LG 고객센터 문의\r\n ④ 로그인\r\n";
            // 
            // lblLGD
            // 
            this.lblLGD.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblLGD.ForeColor = System.Drawing.Color.Black;
            this.lblLGD.Location = new System.Drawing.Point(173, 139);
            this.lblLGD.Name = "lblLGD";
            this.lblLGD.Size = new System.Drawing.Size(149, 188);
            this.lblLGD.TabIndex = 620;
            this.lblLGD.Text = "\r\n※ 신규 가입시 참고사항 : DCS\r\n \r\n ① LG 영업 담당자에게 연락\r\n   - CID OPEN API 서비스를 위한 8086포트 열어달라고 요청\r\n   - 관리자 사이트 주소 / 아이디 / 비번 확인\r\n   - 관리자 페이지에서 내선별 아이디 생성 방법 문의\r\n ② 로그인\r\n";
            // 
            // btnWebSite
            // 
            this.btnWebSite.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnWebSite.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnWebSite.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnWebSite.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnWebSite.Appearance.Options.UseBackColor = true;
            this.btnWebSite.Appearance.Options.UseBorderColor = true;
            this.btnWebSite.Appearance.Options.UseFont = true;
            this.btnWebSite.Appearance.Options.UseForeColor = true;
            this.btnWebSite.Location = new System.Drawing.Point(282, 45);
            this.btnWebSite.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnWebSite.Name = "btnWebSite";
            this.btnWebSite.Size = new System.Drawing.Size(98, 56);
            this.btnWebSite.TabIndex = 616;
            this.btnWebSite.Text = "관리자\r\n페이지";
            this.btnWebSite.Click += new System.EventHandler(this.btnWebSite_Click);
            // 
            // txtLGID
            // 
            this.txtLGID.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtLGID.ForeColor = System.Drawing.Color.Black;
            this.txtLGID.Location = new System.Drawing.Point(87, 45);
            this.txtLGID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtLGID.Name = "txtLGID";
            this.txtLGID.Size = new System.Drawing.Size(125, 27);
            this.txtLGID.TabIndex = 101;
            this.txtLGID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLGID_KeyDown);
            // 
            // txtLGPwd
            // 
            this.txtLGPwd.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtLGPwd.ForeColor = System.Drawing.Color.Black;
            this.txtLGPwd.Location = new System.Drawing.Point(87, 76);
            this.txtLGPwd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtLGPwd.Name = "txtLGPwd";
            this.txtLGPwd.PasswordChar = '*';
            this.txtLGPwd.Size = new System.Drawing.Size(125, 27);
            this.txtLGPwd.TabIndex = 102;
            this.txtLGPwd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLGID_KeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(17, 80);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(69, 20);
            this.label6.TabIndex = 618;
            this.label6.Text = "비밀번호";
            // 
            // btnLGLogin
            // 
            this.btnLGLogin.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnLGLogin.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnLGLogin.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLGLogin.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnLGLogin.Appearance.Options.UseBackColor = true;
            this.btnLGLogin.Appearance.Options.UseBorderColor = true;
            this.btnLGLogin.Appearance.Options.UseFont = true;
            this.btnLGLogin.Appearance.Options.UseForeColor = true;
            this.btnLGLogin.Location = new System.Drawing.Point(218, 45);
            this.btnLGLogin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLGLogin.Name = "btnLGLogin";
            this.btnLGLogin.Size = new System.Drawing.Size(62, 56);
            this.btnLGLogin.TabIndex = 615;
            this.btnLGLogin.Text = "로그인";
            this.btnLGLogin.Click += new System.EventHandler(this.btnLGLogin_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(29, 48);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(54, 20);
            this.label7.TabIndex = 617;
            this.label7.Text = "아이디";
            // 
            // lblLGC
            // 
            this.lblLGC.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblLGC.ForeColor = System.Drawing.Color.Black;
            this.lblLGC.Location = new System.Drawing.Point(18, 134);
            this.lblLGC.Name = "lblLGC";
            this.lblLGC.Size = new System.Drawing.Size(149, 188);
            this.lblLGC.TabIndex = 612;
            this.lblLGC.Text = "\r\n※ 신규 가입시 참고사항 : 고급형 센트릭스\r\n \r\n ① LG 고객센터 1544-0001\r\n ② 별도로 신청해야할 부가서비스는 없습니다.\r\n ③ 관리자 페이지에서 내선별 아이디 생성\r\n   - 아이디/비번 생성 방법은 LG 고객센터 문의\r\n ④ 로그인";
            // 
            // lblSKS
            // 
            this.lblSKS.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSKS.ForeColor = System.Drawing.Color.Black;
            this.lblSKS.Location = new System.Drawing.Point(18, 134);
            this.lblSKS.Name = "lblSKS";
            this.lblSKS.Size = new System.Drawing.Size(149, 188);
            this.lblSKS.TabIndex = 612;
            this.lblSKS.Text = "\r\n※ 신규 가입시 참고사항 : SOHO\r\n \r\n ① SK 고객센터 1600-0108\r\n ② 부가서비스 신청 : CS통화API_070신성\r\n ③ 로그인 버튼옆의 '계정설정'에서 계정설정\r\n ④ 로그인";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(29, 48);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(54, 20);
            this.label14.TabIndex = 617;
            this.label14.Text = "아이디";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(17, 80);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(69, 20);
            this.label13.TabIndex = 618;
            this.label13.Text = "비밀번호";
            // 
            // txtSKPwd
            // 
            this.txtSKPwd.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtSKPwd.ForeColor = System.Drawing.Color.Black;
            this.txtSKPwd.Location = new System.Drawing.Point(87, 76);
            this.txtSKPwd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSKPwd.Name = "txtSKPwd";
            this.txtSKPwd.PasswordChar = '*';
            this.txtSKPwd.Size = new System.Drawing.Size(125, 27);
            this.txtSKPwd.TabIndex = 614;
            // 
            // txtSKID
            // 
            this.txtSKID.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtSKID.ForeColor = System.Drawing.Color.Black;
            this.txtSKID.Location = new System.Drawing.Point(87, 45);
            this.txtSKID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSKID.Name = "txtSKID";
            this.txtSKID.Size = new System.Drawing.Size(125, 27);
            this.txtSKID.TabIndex = 613;
            this.txtSKID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSKID_KeyDown);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Red;
            this.label12.Location = new System.Drawing.Point(18, 327);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(444, 20);
            this.label12.TabIndex = 619;
            this.label12.Text = "※ 같은 아이디로 동시에 여러 컴퓨터에서 로그인 할 수 없습니다.";
            // 
            // lblSKI
            // 
            this.lblSKI.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSKI.ForeColor = System.Drawing.Color.Black;
            this.lblSKI.Location = new System.Drawing.Point(173, 139);
            this.lblSKI.Name = "lblSKI";
            this.lblSKI.Size = new System.Drawing.Size(69, 188);
            this.lblSKI.TabIndex = 620;
            this.lblSKI.Text = "\r\n※ 신규 가입시 참고사항 : IMS\r\n \r\n ① SK 고객센터 1600-0108\r\n ② 부가서비스 신청 : CS통화API 통화기본\r\n ③ 로그인 버튼옆의 '계정설정'에서 계정설정\r\n ④ 로그인\r\n";
            // 
            // pnlSK
            // 
            this.pnlSK.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSK.Controls.Add(this.rdoSKI);
            this.pnlSK.Controls.Add(this.rdoSKS);
            this.pnlSK.Controls.Add(this.lblSKI);
            this.pnlSK.Controls.Add(this.label12);
            this.pnlSK.Controls.Add(this.btnSKSetting);
            this.pnlSK.Controls.Add(this.txtSKID);
            this.pnlSK.Controls.Add(this.txtSKPwd);
            this.pnlSK.Controls.Add(this.label13);
            this.pnlSK.Controls.Add(this.btnSKLogin);
            this.pnlSK.Controls.Add(this.label14);
            this.pnlSK.Controls.Add(this.lblSKS);
            this.pnlSK.Location = new System.Drawing.Point(217, 82);
            this.pnlSK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlSK.Name = "pnlSK";
            this.pnlSK.Size = new System.Drawing.Size(83, 409);
            this.pnlSK.TabIndex = 194;
            // 
            // rdoSKI
            // 
            this.rdoSKI.AutoSize = true;
            this.rdoSKI.Checked = true;
            this.rdoSKI.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.rdoSKI.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoSKI.ForeColor = System.Drawing.Color.Black;
            this.rdoSKI.Location = new System.Drawing.Point(166, 13);
            this.rdoSKI.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdoSKI.MinimumSize = new System.Drawing.Size(0, 25);
            this.rdoSKI.Name = "rdoSKI";
            this.rdoSKI.Size = new System.Drawing.Size(50, 25);
            this.rdoSKI.TabIndex = 623;
            this.rdoSKI.TabStop = true;
            this.rdoSKI.Text = "IMS";
            this.rdoSKI.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoSKI.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
            this.rdoSKI.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoSKI.UseVisualStyleBackColor = true;
            this.rdoSKI.CheckedChanged += new System.EventHandler(this.rdoSKS_CheckedChanged);
            // 
            // rdoSKS
            // 
            this.rdoSKS.AutoSize = true;
            this.rdoSKS.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.rdoSKS.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoSKS.ForeColor = System.Drawing.Color.Black;
            this.rdoSKS.Location = new System.Drawing.Point(29, 13);
            this.rdoSKS.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdoSKS.MinimumSize = new System.Drawing.Size(0, 25);
            this.rdoSKS.Name = "rdoSKS";
            this.rdoSKS.Size = new System.Drawing.Size(67, 25);
            this.rdoSKS.TabIndex = 622;
            this.rdoSKS.Text = "SOHO";
            this.rdoSKS.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoSKS.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
            this.rdoSKS.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoSKS.UseVisualStyleBackColor = true;
            this.rdoSKS.CheckedChanged += new System.EventHandler(this.rdoSKS_CheckedChanged);
            // 
            // btnSKSetting
            // 
            this.btnSKSetting.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnSKSetting.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnSKSetting.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSKSetting.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnSKSetting.Appearance.Options.UseBackColor = true;
            this.btnSKSetting.Appearance.Options.UseBorderColor = true;
            this.btnSKSetting.Appearance.Options.UseFont = true;
            this.btnSKSetting.Appearance.Options.UseForeColor = true;
            this.btnSKSetting.Location = new System.Drawing.Point(282, 45);
            this.btnSKSetting.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSKSetting.Name = "btnSKSetting";
            this.btnSKSetting.Size = new System.Drawing.Size(98, 56);
            this.btnSKSetting.TabIndex = 616;
            this.btnSKSetting.Text = "계정설정";
            this.btnSKSetting.Click += new System.EventHandler(this.btnSKSetting_Click);
            // 
            // btnSKLogin
            // 
            this.btnSKLogin.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnSKLogin.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnSKLogin.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSKLogin.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnSKLogin.Appearance.Options.UseBackColor = true;
            this.btnSKLogin.Appearance.Options.UseBorderColor = true;
            this.btnSKLogin.Appearance.Options.UseFont = true;
            this.btnSKLogin.Appearance.Options.UseForeColor = true;
            this.btnSKLogin.Location = new System.Drawing.Point(218, 45);
            this.btnSKLogin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSKLogin.Name = "btnSKLogin";
            this.btnSKLogin.Size = new System.Drawing.Size(62, 56);
            this.btnSKLogin.TabIndex = 615;
            this.btnSKLogin.Text = "로그인";
            this.btnSKLogin.Click += new System.EventHandler(this.btnSKLogin_Click);
            // 
            // btnRequest
            // 
            this.btnRequest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRequest.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnRequest.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnRequest.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRequest.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnRequest.Appearance.Options.UseBackColor = true;
            this.btnRequest.Appearance.Options.UseBorderColor = true;
            this.btnRequest.Appearance.Options.UseFont = true;
            this.btnRequest.Appearance.Options.UseForeColor = true;
            this.btnRequest.Location = new System.Drawing.Point(349, 649);
            this.btnRequest.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnRequest.Name = "btnRequest";
            this.btnRequest.Size = new System.Drawing.Size(153, 49);
            this.btnRequest.TabIndex = 195;
            this.btnRequest.Text = "저장/닫기";
            this.btnRequest.Click += new System.EventHandler(this.btnRequest_Click);
            // 
            // CreateCIDSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(514, 704);
            this.Controls.Add(this.pnlKT);
            this.Controls.Add(this.pnlLG);
            this.Controls.Add(this.pnlSK);
            this.Controls.Add(this.pnlUnUse);
            this.Controls.Add(this.btnRequest);
            this.Controls.Add(this.grpPopUpSetting);
            this.Controls.Add(this.grpType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateCIDSetting";
            this.Text = "CID 사용";
            this.Shown += new System.EventHandler(this.CreateCIDSetting_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.grpType)).EndInit();
            this.grpType.ResumeLayout(false);
            this.grpType.PerformLayout();
            this.pnlUnUse.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpPopUpSetting)).EndInit();
            this.grpPopUpSetting.ResumeLayout(false);
            this.grpPopUpSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            this.pnlKT.ResumeLayout(false);
            this.pnlKT.PerformLayout();
            this.pnlLG.ResumeLayout(false);
            this.pnlLG.PerformLayout();
            this.pnlSK.ResumeLayout(false);
            this.pnlSK.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
