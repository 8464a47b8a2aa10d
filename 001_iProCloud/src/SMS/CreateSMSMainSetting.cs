/*
 * Edits the SMS settings. The first tab is bound to the SmsSetting row, and three more tabs each
 * embed a separate form. On Load, Page1DataLoad copies the stored settings into the controls, and
 * then PageInit builds and docks the embedded forms, so those tabs stay empty until the form has
 * loaded. Save turns the controls into one UPDATE and adds the key columns only when the hidden
 * key panel is shown; after a success it reloads the first tab. The send switch writes its flag
 * straight away, apart from Save. The 080 button registers a customer number on a separate SQL
 * Server database and then stores it in SmsSetting.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using iProCloud.Model;
using iProCloud.SMS.Setting;
using iProCloud.Util;
using welroRen;
using welroRen.Control;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace iProCloud.SMS
{
    /// <summary>
    /// The button panel starts hidden and appears only after SaveButtonVisible is called. Save is
    /// internal, so other code in the same assembly can call it without these buttons.
    /// </summary>
    public class CreateSMSMainSetting : XtraForm
    {
        /// <summary>
        /// The embedded child forms are created in PageInit and stay null until Load has fired,
        /// which is why the tab-change handler checks them before use.
        /// </summary>
        CreateSMSMsgFavWord mSMSMsgFavWord = null;
        CreateKMsgTemplate mTemplate = null;
        CreateSMSAutoSendSetting mAutoSMSSetting = null;

        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage16;
        private XtraTabPage xtraTabPage3;
        private XtraTabPage xtraTabPage4;
        private PanelControl pnlMenu1;
        private Label label1;
        private Label label3;
        private Label label2;
        private CheckEdit chkAutoLms;
        private CheckEdit chkAtalkReMsg;
        private Label label5;
        private Label label4;
        private Label label6;
        private Label lblSMSGuideUrl;
        private ToggleSwitch tgsSMSSendMsg;
        private Label label7;
        private XtraTabPage xtraTabPage2;
        private TimeEdit timLimitEnd;
        private TimeEdit timLimitStart;
        private TimeEdit timAppTime;
        private LabelControl labelControl1;
        private CheckEdit chk1;
        private Label lblAlimtalkSetting;
        private Panel pnlAlimtalkSetting;
        private TextEdit txtChannelID;
        private TextEdit txtSenderKey;
        private TextEdit txtSejongApi;
        private Label label10;
        private Label label9;
        private Label label8;
        private TextEdit txtSMSImagePath;
        private Label label11;
        private Label label12;
        private CheckEdit chk080;
        private TextEdit txtCustNo;
        private SimpleButton btnCustNo;
        private SimpleButton btnRejectNumber;
        private Panel pnlButton;
        private SimpleButton btnClose;
        private SimpleButton btnSaveClose;
        private SimpleButton btnSave;

        private IContainer components = null;

        /// <summary>
        /// Raised on every tab change with the new page's Name, before any page-specific work runs.
        /// </summary>
        public event VisibleBtnHandler VisibleBtnEvent;
        public delegate void VisibleBtnHandler(string pageName);

        public CreateSMSMainSetting()
        {
            InitializeComponent();

            btnCustNo.Click += BtnCustNo_Click;
            // Both steps wait for Load, so the controls are filled and the child forms built only
            // when the form is first shown; Page1DataLoad runs first.
            Load += (s, e) =>
            {
                Page1DataLoad();
                PageInit();
            };
        }

        /// <summary>
        /// Each child form becomes a borderless, non-top-level control docked to fill its tab.
        /// TopLevel must be false before a form can join a Controls collection. A second call would
        /// add a second copy of each form.
        /// </summary>
        private void PageInit()
        {
            mSMSMsgFavWord = new CreateSMSMsgFavWord();
            mSMSMsgFavWord.FormBorderStyle = FormBorderStyle.None;
            mSMSMsgFavWord.TopLevel = false;
            mSMSMsgFavWord.Dock = DockStyle.Fill;
            xtraTabPage2.Controls.Add(mSMSMsgFavWord);
            mSMSMsgFavWord.Show();
            mSMSMsgFavWord.BringToFront();

            mTemplate = new CreateKMsgTemplate();
            mTemplate.FormBorderStyle = FormBorderStyle.None;
            mTemplate.TopLevel = false;
            mTemplate.Dock = DockStyle.Fill;
            xtraTabPage3.Controls.Add(mTemplate);
            mTemplate.Show();
            mTemplate.BringToFront();

            mAutoSMSSetting = new CreateSMSAutoSendSetting();
            mAutoSMSSetting.FormBorderStyle = FormBorderStyle.None;
            mAutoSMSSetting.TopLevel = false;
            mAutoSMSSetting.Dock = DockStyle.Fill;
            xtraTabPage4.Controls.Add(mAutoSMSSetting);
            // Turns off the child form's own title and guide areas while it sits inside this tab.
            mAutoSMSSetting.mTitleVisible = false;
            mAutoSMSSetting.mGuideVisible = false;
            mAutoSMSSetting.Show();
            mAutoSMSSetting.BringToFront();

            // The key panel is shown only for one login ID, compared after ToUpper. For any other
            // user the panel stays hidden and Save never writes the key columns.
            if (LoginInfo.UserID.ToUpper().Equals("ZENROREL"))
                pnlAlimtalkSetting.Visible = true;
        }

        /// <summary>
        /// Reads a fresh SmsSetting and maps its Y/N strings to booleans: only an exact "Y" counts
        /// as on, so "y", "N" or an empty string all give off. The three time strings go through
        /// DateTime.Parse, so an unparsable value throws here.
        /// </summary>
        private void Page1DataLoad()
        {
            SmsSetting l_SmsSetting = new SmsSetting();
            tgsSMSSendMsg.IsOn = l_SmsSetting.UseFlag.Equals("Y");
            timLimitStart.Time = DateTime.Parse(l_SmsSetting.LimitStart);
            timLimitEnd.Time = DateTime.Parse(l_SmsSetting.LimitEnd);
            timAppTime.Time = DateTime.Parse(l_SmsSetting.AppTime);
            chkAutoLms.Checked = l_SmsSetting.AutoLMS.Equals("Y");
            chkAtalkReMsg.Checked = l_SmsSetting.AtalkReMsg.Equals("Y");
            txtSMSImagePath.Text = l_SmsSetting.ServerPath;
            // The customer number decides which 080 button shows: the request button when there is
            // none, the reject-list button once one exists.
            btnCustNo.Visible = string.IsNullOrEmpty(l_SmsSetting.CustNo);
            btnRejectNumber.Visible = !string.IsNullOrEmpty(l_SmsSetting.CustNo);
            txtSejongApi.Text = l_SmsSetting.SejongApiKey;
            txtSenderKey.Text = l_SmsSetting.SenderKey;
            txtChannelID.Text = l_SmsSetting.KmsgChannelID;

            // Null and empty CustNo are treated alike. Once a number exists the request button is
            // also disabled.
            if (string.IsNullOrEmpty(l_SmsSetting.CustNo))
            {
                chk080.Checked = false;
                txtCustNo.Text = "";
                btnCustNo.Enabled = true;
            }
            else
            {
                chk080.Checked = true;
                txtCustNo.Text = l_SmsSetting.CustNo;
                btnCustNo.Enabled = false;
            }
        }

        public void SaveButtonVisible()
        {
            pnlButton.Visible = true;
        }

        /// <summary>
        /// Returns true only when the UPDATE result is above zero; a validation stop or a zero
        /// result returns false after a warning. The statement has no WHERE clause, so it writes
        /// every row of SmsSetting. Times are stored as 24-hour HH:mm text, e.g. 9:05 PM becomes
        /// "21:05".
        /// </summary>
        internal bool Save()
        {
            List<MySqlParameter> l_SqlParams = new List<MySqlParameter>();
            l_SqlParams.Add(new MySqlParameter("@iLimitStart", timLimitStart.Time.ToString("HH:mm")));
            l_SqlParams.Add(new MySqlParameter("@iLimitEnd", timLimitEnd.Time.ToString("HH:mm")));
            l_SqlParams.Add(new MySqlParameter("@iAppTime", timAppTime.Time.ToString("HH:mm")));
            l_SqlParams.Add(new MySqlParameter("@iAutoLMS", chkAutoLms.Checked ? "Y" : "N"));
            l_SqlParams.Add(new MySqlParameter("@iAtalkReMsg", chkAtalkReMsg.Checked ? "Y" : "N"));
            // The path text goes through IsNull.ToStr with "C:" as its second argument, the same
            // value the path box starts with.
            l_SqlParams.Add(new MySqlParameter("@iServerPath", IsNull.ToStr(txtSMSImagePath.Text, "C:", false)));

            // The base statement covers the six fields every user can edit; the key columns are
            // appended below only when their panel is visible.
            string l_sSQL = $@"
UPDATE SmsSetting
   SET LimitStart = @iLimitStart
     , LimitEnd = @iLimitEnd
     , AppTime = @iAppTime
     , AutoLMS = @iAutoLMS
     , AtalkReMsg = @iAtalkReMsg
     , ServerPath = @iServerPath";

            if (pnlAlimtalkSetting.Visible)
            {
                // All three keys are required together. Focus goes to the first blank field in the
                // order sender key, API key, channel ID, which differs from the left-to-right
                // order on screen (API key, sender key, channel ID).
                if (string.IsNullOrWhiteSpace(txtSejongApi.Text) || string.IsNullOrWhiteSpace(txtSenderKey.Text)
                    || string.IsNullOrWhiteSpace(txtChannelID.Text))
                {
                    iProMessageBox.Show("Api 정보가 부족하여 저장되지 않았습니다", "SMS 설정 저장", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    if (string.IsNullOrWhiteSpace(txtSenderKey.Text)) txtSenderKey.Focus();
                    else if (string.IsNullOrWhiteSpace(txtSejongApi.Text)) txtSejongApi.Focus();
                    else if (string.IsNullOrWhiteSpace(txtChannelID.Text)) txtChannelID.Focus();
                    return false;
                }

                l_SqlParams.Add(new MySqlParameter("@iSenderKey", txtSenderKey.Text));
                l_SqlParams.Add(new MySqlParameter("@iSejongApi", txtSejongApi.Text));
                l_SqlParams.Add(new MySqlParameter("@iChannelID", txtChannelID.Text));
                // Each CASE sets its column only when it is null or empty, so existing values are
                // kept; the three key values themselves are always overwritten.
                l_sSQL += $@"
     , SenderKey = @iSenderKey
     , SejongApiKey = @iSejongApi
     , KmsgChannelID = @iChannelID
     , SMSType = CASE WHEN IFNULL(SMSType, '') = '' THEN 'Onse' ELSE SMSType END
     , NewVersion = CASE WHEN IFNULL(NewVersion, '') = '' THEN 'Y' ELSE NewVersion END
     , sejongHost = CASE WHEN IFNULL(sejongHost, '') = '' THEN 'https://apimsg.wideshot.co.kr' ELSE sejongHost END";
            }

            int l_iResult = Sql.ExecuteNonQuery(l_sSQL + "; ", l_SqlParams);

            // A zero or negative result counts as failure, and the controls keep the unsaved
            // values.
            if (l_iResult <= 0)
            {
                iProMessageBox.Show("SMS 설정이 저장되지 않았습니다", "SMS 설정 저장", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else
            {
                iProMessageBox.Show("저장된 SMS 설정은 바로 적용되지 않습니다.\r\nSMS전송서비스를 다시 시작하거나 최대 10분 내로 적용됩니다.", "SMS 설정 저장"
                    , MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Reloads after a success so the controls show what the table now holds, including
                // the 080 button state.
                Page1DataLoad();
                return true;
            }
        }

        /// <summary>
        /// Writes UseFlag directly on every toggle, independently of Save, and shows the guide link
        /// only while sending is off. InitializeComponent sets the switch read-only.
        /// </summary>
        private void tgsSMSSendMsg_Toggled(object sender, EventArgs e)
        {
            lblSMSGuideUrl.Visible = !tgsSMSSendMsg.IsOn;
            Sql.ExecuteNonQuery($@"UPDATE SmsSetting SET UseFlag = '{(tgsSMSSendMsg.IsOn ? "Y" : "N")}'", (List<MySqlParameter>)null);
        }

        /// <summary>
        /// Shows or hides the red note labels; label6 follows chk1 only while the guide link is
        /// visible.
        /// </summary>
        private void chk1_CheckedChanged(object sender, EventArgs e)
        {
            label1.Visible = label4.Visible = label5.Visible = chk1.Checked;
            if (lblSMSGuideUrl.Visible) label6.Visible = chk1.Checked;
        }

        private void lblSMSGuideUrl_Click(object sender, EventArgs e)
        {
            string l_sUrl = @"http://www.clinicsoft.example/index.php?_filter=search&mid=board_notice&search_target=title_content&search_keyword=sms&document_srl=7273";
            System.Diagnostics.Process.Start(l_sUrl);
        }

        /// <summary>
        /// Opening the phrases tab asks the embedded form to reload through mfnSmsMsgOpen; the null
        /// check covers tab changes before PageInit has run.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (VisibleBtnEvent != null) VisibleBtnEvent(e.Page.Name);

            if (e.Page.Name == "xtraTabPage2") //상용구
            {
                if (mSMSMsgFavWord != null)
                {
                    mSMSMsgFavWord.mfnSmsMsgOpen();
                }
            }
        }

        private void lblAlimtalkSetting_DoubleClick(object sender, EventArgs e)
        {
        }

        private void chk080_MouseUp(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// A number is requested only while the box is blank, so a click after a successful request
        /// does nothing.
        /// </summary>
        private void BtnCustNo_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtCustNo.Text))
                Save080SMS();
        }

        /// <summary>
        /// Inserts a customer row into SmsCust on the SQL Server database and gets its number back
        /// in the same batch. That number is then written to every SmsSetting row through the MySQL
        /// helper. Exceptions at both levels are caught without a message, so on failure the screen
        /// stays as it was.
        /// </summary>
        private void Save080SMS()
        {
            try
            {
                string connectionString = "Data Source=update.clinicsoft.example;User ID=sms;Password=<password>;";

                using (SqlConnection conn = new SqlConnection(connectionString))
                {
                    try
                    {
                        conn.Open();

                        // The new number is the highest CUSTNO plus one, left-padded to five
                        // digits: a maximum of 42 gives "00043", and an empty table gives "00001".
                        // Past 99999 only the last five digits remain. ExecuteScalar returns the
                        // batch's final SELECT.
                        string sQuery = @"
DECLARE @wCUSTNO varchar(5)
SELECT @wCUSTNO =  RIGHT('00000' + CAST(ISNULL(MAX(CUSTNO), 0) + 1  AS VARCHAR), 5)    from   SmsCust
INSERT INTO SmsCust (CUSTNO, CUSTNAME, BizNo  )
Select @wCUSTNO, @iClinicName, @iBizNo
SELECT @wCUSTNO ";


                        using (SqlCommand cmd = new SqlCommand(sQuery, conn))
                        {
                            cmd.Parameters.AddWithValue("@iClinicName", (object)VariableMgr.ClinicInfo.gClinicName ?? "");
                            // Dashes are removed from the business number before the insert, e.g.
                            // 123-45-67890 becomes 1234567890.
                            cmd.Parameters.AddWithValue("@iBizNo", VariableMgr.ClinicInfo.gBizNo.Replace("-", ""));
                            string custNo = (string)cmd.ExecuteScalar();

                            if (!string.IsNullOrWhiteSpace(custNo))
                            {
                                sQuery = @"UPDATE SMSSETTING SET CustNo = @iCustNo ";
                                // The local setting is written only when the remote insert
                                // returned a non-blank number. The screen changes only when that
                                // write reports a row.
                                var result = Sql.ExecuteNonQuery(sQuery, new List<MySqlParameter> { new MySqlParameter("@iCustNo", custNo) });
                                if (result > 0)
                                {
                                    iProMessageBox.Show("080무료 수신거부 업체코드 신청이 완료되었습니다.\r\n서버에서 실행되는 SMS전송 서비스를 꼭 다시 실행해주세요", "080무료 수신거부 완료",
                          MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    // Disables the button and shows the code without a reload, so
                                    // the reject-list button appears only after the next
                                    // Page1DataLoad.
                                    btnCustNo.Enabled = false;
                                    txtCustNo.Text = custNo;

                                }
                            }
                        }
                    }
                    catch (Exception)
                    {

                    }
                    finally
                    {
                        conn.Close();
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        private void btnRejectNumber_Click(object sender, EventArgs e)
        {
            // Shows the reject list modally; the using block disposes the dialog once it closes.
            using (CreateSmsRejectList l_frmSmsRejectList = new CreateSmsRejectList())
            {
                l_frmSmsRejectList.StartPosition = FormStartPosition.CenterScreen;
                l_frmSmsRejectList.ShowDialog();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void btnSaveClose_Click(object sender, EventArgs e)
        {
            // Closes only when Save returns true, so a failed validation keeps the form open with
            // focus on the blank field.
            if (Save()) Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the button panel, the key panel and the 080 controls start hidden and
        /// the send switch is read-only, so the runtime code decides what appears and what can
        /// change.
        /// </summary>
        private void InitializeComponent()
        {
            xtraTabControl1 = new XtraTabControl();
            xtraTabPage16 = new XtraTabPage();
            pnlButton = new Panel();
            btnClose = new SimpleButton();
            btnSaveClose = new SimpleButton();
            btnSave = new SimpleButton();
            pnlAlimtalkSetting = new Panel();
            txtChannelID = new TextEdit();
            txtSenderKey = new TextEdit();
            txtSejongApi = new TextEdit();
            label10 = new Label();
            label9 = new Label();
            label8 = new Label();
            pnlMenu1 = new PanelControl();
            btnRejectNumber = new SimpleButton();
            btnCustNo = new SimpleButton();
            txtCustNo = new TextEdit();
            chk080 = new CheckEdit();
            labelControl1 = new LabelControl();
            timLimitEnd = new TimeEdit();
            txtSMSImagePath = new TextEdit();
            timLimitStart = new TimeEdit();
            timAppTime = new TimeEdit();
            tgsSMSSendMsg = new ToggleSwitch();
            label11 = new Label();
            chk1 = new CheckEdit();
            chkAtalkReMsg = new CheckEdit();
            chkAutoLms = new CheckEdit();
            label6 = new Label();
            label12 = new Label();
            label5 = new Label();
            label4 = new Label();
            label1 = new Label();
            lblAlimtalkSetting = new Label();
            label3 = new Label();
            lblSMSGuideUrl = new Label();
            label7 = new Label();
            label2 = new Label();
            xtraTabPage2 = new XtraTabPage();
            xtraTabPage3 = new XtraTabPage();
            xtraTabPage4 = new XtraTabPage();
            ((ISupportInitialize)xtraTabControl1).BeginInit();
            xtraTabControl1.SuspendLayout();
            xtraTabPage16.SuspendLayout();
            pnlButton.SuspendLayout();
            pnlAlimtalkSetting.SuspendLayout();
            ((ISupportInitialize)txtChannelID.Properties).BeginInit();
            ((ISupportInitialize)txtSenderKey.Properties).BeginInit();
            ((ISupportInitialize)txtSejongApi.Properties).BeginInit();
            ((ISupportInitialize)pnlMenu1).BeginInit();
            pnlMenu1.SuspendLayout();
            ((ISupportInitialize)txtCustNo.Properties).BeginInit();
            ((ISupportInitialize)chk080.Properties).BeginInit();
            ((ISupportInitialize)timLimitEnd.Properties).BeginInit();
            ((ISupportInitialize)txtSMSImagePath.Properties).BeginInit();
            ((ISupportInitialize)timLimitStart.Properties).BeginInit();
            ((ISupportInitialize)timAppTime.Properties).BeginInit();
            ((ISupportInitialize)tgsSMSSendMsg.Properties).BeginInit();
            ((ISupportInitialize)chk1.Properties).BeginInit();
            ((ISupportInitialize)chkAtalkReMsg.Properties).BeginInit();
            ((ISupportInitialize)chkAutoLms.Properties).BeginInit();
            SuspendLayout();
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.AppearancePage.Header.BackColor = Color.FromArgb(62, 73, 151);
            xtraTabControl1.AppearancePage.Header.Font = new Font("맑은 고딕", 11F, FontStyle.Bold);
            xtraTabControl1.AppearancePage.Header.Options.UseBackColor = true;
            xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            xtraTabControl1.AppearancePage.Header.Options.UseTextOptions = true;
            xtraTabControl1.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            xtraTabControl1.AppearancePage.HeaderActive.BackColor = Color.White;
            xtraTabControl1.AppearancePage.HeaderActive.Font = new Font("맑은 고딕", 11.25F, FontStyle.Bold);
            xtraTabControl1.AppearancePage.HeaderActive.Options.UseBackColor = true;
            xtraTabControl1.AppearancePage.HeaderActive.Options.UseFont = true;
            xtraTabControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            xtraTabControl1.Dock = DockStyle.Fill;
            xtraTabControl1.Location = new Point(0, 0);
            xtraTabControl1.Margin = new Padding(4);
            xtraTabControl1.MultiLine = DevExpress.Utils.DefaultBoolean.True;
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = xtraTabPage16;
            xtraTabControl1.Size = new Size(1173, 770);
            xtraTabControl1.TabIndex = 0;
            xtraTabControl1.TabPages.AddRange(new XtraTabPage[] { xtraTabPage16, xtraTabPage2, xtraTabPage3, xtraTabPage4 });
            xtraTabControl1.SelectedPageChanged += new TabPageChangedEventHandler(xtraTabControl1_SelectedPageChanged);
            // 
            // xtraTabPage16
            // 
            xtraTabPage16.Appearance.PageClient.BackColor = Color.White;
            xtraTabPage16.Appearance.PageClient.Options.UseBackColor = true;
            xtraTabPage16.Controls.Add(pnlButton);
            xtraTabPage16.Controls.Add(pnlAlimtalkSetting);
            xtraTabPage16.Controls.Add(pnlMenu1);
            xtraTabPage16.Margin = new Padding(4);
            xtraTabPage16.Name = "xtraTabPage16";
            xtraTabPage16.Size = new Size(1171, 734);
            xtraTabPage16.Text = "사용설정";
            // 
            // pnlButton
            // 
            pnlButton.BackColor = Color.White;
            pnlButton.Controls.Add(btnClose);
            pnlButton.Controls.Add(btnSaveClose);
            pnlButton.Controls.Add(btnSave);
            pnlButton.Dock = DockStyle.Bottom;
            pnlButton.Location = new Point(0, 673);
            pnlButton.Name = "pnlButton";
            pnlButton.Size = new Size(1171, 61);
            pnlButton.TabIndex = 122;
            pnlButton.Visible = false;
            // 
            // btnClose
            // 
            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnClose.Appearance.BackColor = Color.FromArgb(66, 94, 128);
            btnClose.Appearance.Font = new Font("맑은 고딕", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            btnClose.Appearance.ForeColor = Color.White;
            btnClose.Appearance.Options.UseBackColor = true;
            btnClose.Appearance.Options.UseFont = true;
            btnClose.Appearance.Options.UseForeColor = true;
            btnClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            btnClose.Location = new Point(1070, 11);
            btnClose.Margin = new Padding(3, 4, 3, 4);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(90, 40);
            btnClose.TabIndex = 1204;
            btnClose.Text = "닫기";
            btnClose.Click += new EventHandler(btnClose_Click);
            // 
            // btnSaveClose
            // 
            btnSaveClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSaveClose.Appearance.BackColor = Color.FromArgb(66, 94, 128);
            btnSaveClose.Appearance.Font = new Font("맑은 고딕", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            btnSaveClose.Appearance.ForeColor = Color.White;
            btnSaveClose.Appearance.Options.UseBackColor = true;
            btnSaveClose.Appearance.Options.UseFont = true;
            btnSaveClose.Appearance.Options.UseForeColor = true;
            btnSaveClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            btnSaveClose.Location = new Point(974, 11);
            btnSaveClose.Margin = new Padding(3, 4, 3, 4);
            btnSaveClose.Name = "btnSaveClose";
            btnSaveClose.Size = new Size(90, 40);
            btnSaveClose.TabIndex = 1204;
            btnSaveClose.Text = "저장/닫기";
            btnSaveClose.Click += new EventHandler(btnSaveClose_Click);
            // 
            // btnSave
            // 
            btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSave.Appearance.BackColor = Color.FromArgb(66, 94, 128);
            btnSave.Appearance.Font = new Font("맑은 고딕", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            btnSave.Appearance.ForeColor = Color.White;
            btnSave.Appearance.Options.UseBackColor = true;
            btnSave.Appearance.Options.UseFont = true;
            btnSave.Appearance.Options.UseForeColor = true;
            btnSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            btnSave.Location = new Point(878, 11);
            btnSave.Margin = new Padding(3, 4, 3, 4);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(90, 40);
            btnSave.TabIndex = 1204;
            btnSave.Text = "저장";
            btnSave.Click += new EventHandler(btnSave_Click);
            // 
            // pnlAlimtalkSetting
            // 
            pnlAlimtalkSetting.Controls.Add(txtChannelID);
            pnlAlimtalkSetting.Controls.Add(txtSenderKey);
            pnlAlimtalkSetting.Controls.Add(txtSejongApi);
            pnlAlimtalkSetting.Controls.Add(label10);
            pnlAlimtalkSetting.Controls.Add(label9);
            pnlAlimtalkSetting.Controls.Add(label8);
            pnlAlimtalkSetting.Dock = DockStyle.Top;
            pnlAlimtalkSetting.Location = new Point(0, 291);
            pnlAlimtalkSetting.Name = "pnlAlimtalkSetting";
            pnlAlimtalkSetting.Size = new Size(1171, 41);
            pnlAlimtalkSetting.TabIndex = 3;
            pnlAlimtalkSetting.Visible = false;
            // 
            // txtChannelID
            // 
            txtChannelID.EditValue = "";
            txtChannelID.Location = new Point(894, 8);
            txtChannelID.Margin = new Padding(4);
            txtChannelID.Name = "txtChannelID";
            txtChannelID.Properties.Appearance.BackColor = Color.White;
            txtChannelID.Properties.Appearance.Font = new Font("맑은 고딕", 11F);
            txtChannelID.Properties.Appearance.Options.UseBackColor = true;
            txtChannelID.Properties.Appearance.Options.UseFont = true;
            txtChannelID.Properties.AutoHeight = false;
            txtChannelID.Properties.MaxLength = 60;
            txtChannelID.Size = new Size(200, 27);
            txtChannelID.TabIndex = 2;
            // 
            // txtSenderKey
            // 
            txtSenderKey.EditValue = "";
            txtSenderKey.Location = new Point(509, 8);
            txtSenderKey.Margin = new Padding(4);
            txtSenderKey.Name = "txtSenderKey";
            txtSenderKey.Properties.Appearance.BackColor = Color.White;
            txtSenderKey.Properties.Appearance.Font = new Font("맑은 고딕", 11F);
            txtSenderKey.Properties.Appearance.Options.UseBackColor = true;
            txtSenderKey.Properties.Appearance.Options.UseFont = true;
            txtSenderKey.Properties.AutoHeight = false;
            txtSenderKey.Properties.MaxLength = 60;
            txtSenderKey.Size = new Size(280, 27);
            txtSenderKey.TabIndex = 2;
            // 
            // txtSejongApi
            // 
            txtSejongApi.EditValue = "";
            txtSejongApi.Location = new Point(124, 8);
            txtSejongApi.Margin = new Padding(4);
            txtSejongApi.Name = "txtSejongApi";
            txtSejongApi.Properties.Appearance.BackColor = Color.White;
            txtSejongApi.Properties.Appearance.Font = new Font("맑은 고딕", 11F);
            txtSejongApi.Properties.Appearance.Options.UseBackColor = true;
            txtSejongApi.Properties.Appearance.Options.UseFont = true;
            txtSejongApi.Properties.AutoHeight = false;
            txtSejongApi.Size = new Size(280, 27);
            txtSejongApi.TabIndex = 2;
            // 
            // label10
            // 
            label10.BackColor = Color.LightGray;
            label10.Font = new Font("맑은 고딕", 11F);
            label10.Location = new Point(794, 8);
            label10.Name = "label10";
            label10.Size = new Size(100, 27);
            label10.TabIndex = 1;
            label10.Text = "ChannelID";
            label10.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            label9.BackColor = Color.LightGray;
            label9.Font = new Font("맑은 고딕", 11F);
            label9.ForeColor = Color.FromArgb(80, 80, 80);
            label9.Location = new Point(409, 8);
            label9.Name = "label9";
            label9.Size = new Size(100, 27);
            label9.TabIndex = 1;
            label9.Text = "SenderKey";
            label9.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            label8.BackColor = Color.LightGray;
            label8.Font = new Font("맑은 고딕", 11F);
            label8.ForeColor = Color.FromArgb(80, 80, 80);
            label8.Location = new Point(24, 8);
            label8.Name = "label8";
            label8.Size = new Size(100, 27);
            label8.TabIndex = 1;
            label8.Text = "SejongApi";
            label8.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pnlMenu1
            // 
            pnlMenu1.Appearance.BackColor = Color.White;
            pnlMenu1.Appearance.Options.UseBackColor = true;
            pnlMenu1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlMenu1.Controls.Add(btnRejectNumber);
            pnlMenu1.Controls.Add(btnCustNo);
            pnlMenu1.Controls.Add(txtCustNo);
            pnlMenu1.Controls.Add(chk080);
            pnlMenu1.Controls.Add(labelControl1);
            pnlMenu1.Controls.Add(timLimitEnd);
            pnlMenu1.Controls.Add(txtSMSImagePath);
            pnlMenu1.Controls.Add(timLimitStart);
            pnlMenu1.Controls.Add(timAppTime);
            pnlMenu1.Controls.Add(tgsSMSSendMsg);
            pnlMenu1.Controls.Add(label11);
            pnlMenu1.Controls.Add(chk1);
            pnlMenu1.Controls.Add(chkAtalkReMsg);
            pnlMenu1.Controls.Add(chkAutoLms);
            pnlMenu1.Controls.Add(label6);
            pnlMenu1.Controls.Add(label12);
            pnlMenu1.Controls.Add(label5);
            pnlMenu1.Controls.Add(label4);
            pnlMenu1.Controls.Add(label1);
            pnlMenu1.Controls.Add(lblAlimtalkSetting);
            pnlMenu1.Controls.Add(label3);
            pnlMenu1.Controls.Add(lblSMSGuideUrl);
            pnlMenu1.Controls.Add(label7);
            pnlMenu1.Controls.Add(label2);
            pnlMenu1.Dock = DockStyle.Top;
            pnlMenu1.Location = new Point(0, 0);
            pnlMenu1.Name = "pnlMenu1";
            pnlMenu1.Size = new Size(1171, 291);
            pnlMenu1.TabIndex = 2;
            // 
            // btnRejectNumber
            // 
            btnRejectNumber.Appearance.BackColor = Color.FromArgb(66, 94, 128);
            btnRejectNumber.Appearance.BorderColor = Color.FromArgb(66, 94, 128);
            btnRejectNumber.Appearance.Font = new Font("맑은 고딕", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            btnRejectNumber.Appearance.ForeColor = Color.White;
            btnRejectNumber.Appearance.Options.UseBackColor = true;
            btnRejectNumber.Appearance.Options.UseBorderColor = true;
            btnRejectNumber.Appearance.Options.UseFont = true;
            btnRejectNumber.Appearance.Options.UseForeColor = true;
            btnRejectNumber.Location = new Point(27, 253);
            btnRejectNumber.Name = "btnRejectNumber";
            btnRejectNumber.Size = new Size(256, 32);
            btnRejectNumber.TabIndex = 23;
            btnRejectNumber.Text = "수신거부 등록 전화번호";
            btnRejectNumber.Visible = false;
            btnRejectNumber.Click += new EventHandler(btnRejectNumber_Click);
            // 
            // btnCustNo
            // 
            btnCustNo.Appearance.BackColor = Color.FromArgb(66, 94, 128);
            btnCustNo.Appearance.BorderColor = Color.FromArgb(66, 94, 128);
            btnCustNo.Appearance.Font = new Font("맑은 고딕", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            btnCustNo.Appearance.ForeColor = Color.White;
            btnCustNo.Appearance.Options.UseBackColor = true;
            btnCustNo.Appearance.Options.UseBorderColor = true;
            btnCustNo.Appearance.Options.UseFont = true;
            btnCustNo.Appearance.Options.UseForeColor = true;
            btnCustNo.Location = new Point(27, 219);
            btnCustNo.Name = "btnCustNo";
            btnCustNo.Size = new Size(256, 32);
            btnCustNo.TabIndex = 22;
            btnCustNo.Text = "080무료 수신거부 업체코드 신청";
            btnCustNo.Visible = false;
            // 
            // txtCustNo
            // 
            txtCustNo.EditValue = "";
            txtCustNo.Enabled = false;
            txtCustNo.Location = new Point(290, 221);
            txtCustNo.Margin = new Padding(4);
            txtCustNo.Name = "txtCustNo";
            txtCustNo.Properties.Appearance.BackColor = Color.White;
            txtCustNo.Properties.Appearance.Font = new Font("맑은 고딕", 11F);
            txtCustNo.Properties.Appearance.ForeColor = Color.Black;
            txtCustNo.Properties.Appearance.Options.UseBackColor = true;
            txtCustNo.Properties.Appearance.Options.UseFont = true;
            txtCustNo.Properties.Appearance.Options.UseForeColor = true;
            txtCustNo.Properties.AutoHeight = false;
            txtCustNo.Size = new Size(69, 27);
            txtCustNo.TabIndex = 20;
            txtCustNo.Visible = false;
            // 
            // chk080
            // 
            chk080.Location = new Point(27, 220);
            chk080.Name = "chk080";
            chk080.Properties.Appearance.Font = new Font("맑은 고딕", 11F);
            chk080.Properties.Appearance.ForeColor = Color.Black;
            chk080.Properties.Appearance.Options.UseFont = true;
            chk080.Properties.Appearance.Options.UseForeColor = true;
            chk080.Properties.AutoWidth = true;
            chk080.Properties.Caption = "080무료 수신거부 사용    업체코드";
            chk080.Size = new Size(257, 24);
            chk080.TabIndex = 19;
            chk080.Visible = false;
            chk080.MouseUp += new MouseEventHandler(chk080_MouseUp);
            // 
            // labelControl1
            // 
            labelControl1.Appearance.BackColor = Color.White;
            labelControl1.Appearance.Options.UseBackColor = true;
            labelControl1.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            labelControl1.Location = new Point(10, 12);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(14, 25);
            labelControl1.TabIndex = 7;
            // 
            // timLimitEnd
            // 
            timLimitEnd.EditValue = new DateTime(2024, 6, 19, 0, 0, 0, 0);
            timLimitEnd.Location = new Point(308, 46);
            timLimitEnd.Name = "timLimitEnd";
            timLimitEnd.Properties.Appearance.Font = new Font("맑은 고딕", 11F);
            timLimitEnd.Properties.Appearance.ForeColor = Color.Black;
            timLimitEnd.Properties.Appearance.Options.UseFont = true;
            timLimitEnd.Properties.Appearance.Options.UseForeColor = true;
            timLimitEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            timLimitEnd.Properties.MaskSettings.Set("mask", "HH:mm");
            timLimitEnd.Size = new Size(71, 26);
            timLimitEnd.TabIndex = 6;
            // 
            // txtSMSImagePath
            // 
            txtSMSImagePath.EditValue = "C:";
            txtSMSImagePath.Location = new Point(126, 182);
            txtSMSImagePath.Margin = new Padding(4);
            txtSMSImagePath.Name = "txtSMSImagePath";
            txtSMSImagePath.Properties.Appearance.BackColor = Color.White;
            txtSMSImagePath.Properties.Appearance.Font = new Font("맑은 고딕", 11F);
            txtSMSImagePath.Properties.Appearance.ForeColor = Color.Black;
            txtSMSImagePath.Properties.Appearance.Options.UseBackColor = true;
            txtSMSImagePath.Properties.Appearance.Options.UseFont = true;
            txtSMSImagePath.Properties.Appearance.Options.UseForeColor = true;
            txtSMSImagePath.Properties.AutoHeight = false;
            txtSMSImagePath.Size = new Size(233, 27);
            txtSMSImagePath.TabIndex = 15;
            // 
            // timLimitStart
            // 
            timLimitStart.EditValue = new DateTime(2024, 6, 19, 0, 0, 0, 0);
            timLimitStart.Location = new Point(207, 46);
            timLimitStart.Name = "timLimitStart";
            timLimitStart.Properties.Appearance.Font = new Font("맑은 고딕", 11F);
            timLimitStart.Properties.Appearance.ForeColor = Color.Black;
            timLimitStart.Properties.Appearance.Options.UseFont = true;
            timLimitStart.Properties.Appearance.Options.UseForeColor = true;
            timLimitStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            timLimitStart.Properties.MaskSettings.Set("mask", "HH:mm");
            timLimitStart.Size = new Size(71, 26);
            timLimitStart.TabIndex = 4;
            // 
            // timAppTime
            // 
            timAppTime.EditValue = new DateTime(2024, 6, 19, 0, 0, 0, 0);
            timAppTime.Location = new Point(207, 78);
            timAppTime.Name = "timAppTime";
            timAppTime.Properties.Appearance.Font = new Font("맑은 고딕", 11F);
            timAppTime.Properties.Appearance.ForeColor = Color.Black;
            timAppTime.Properties.Appearance.Options.UseFont = true;
            timAppTime.Properties.Appearance.Options.UseForeColor = true;
            timAppTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            timAppTime.Properties.MaskSettings.Set("mask", "HH:mm");
            timAppTime.Size = new Size(71, 26);
            timAppTime.TabIndex = 8;
            // 
            // tgsSMSSendMsg
            // 
            tgsSMSSendMsg.Location = new Point(10, 11);
            tgsSMSSendMsg.Name = "tgsSMSSendMsg";
            tgsSMSSendMsg.Properties.AllowFocused = false;
            tgsSMSSendMsg.Properties.Appearance.Font = new Font("맑은 고딕", 12F, FontStyle.Bold);
            tgsSMSSendMsg.Properties.Appearance.ForeColor = Color.Black;
            tgsSMSSendMsg.Properties.Appearance.Options.UseFont = true;
            tgsSMSSendMsg.Properties.Appearance.Options.UseForeColor = true;
            tgsSMSSendMsg.Properties.AppearanceDisabled.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.ControlText;
            tgsSMSSendMsg.Properties.AppearanceDisabled.Options.UseForeColor = true;
            tgsSMSSendMsg.Properties.AppearanceReadOnly.Font = new Font("맑은 고딕", 12F, FontStyle.Bold);
            tgsSMSSendMsg.Properties.AppearanceReadOnly.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.ControlText;
            tgsSMSSendMsg.Properties.AppearanceReadOnly.Options.UseFont = true;
            tgsSMSSendMsg.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            tgsSMSSendMsg.Properties.EditorToThumbWidthRatio = 1F;
            tgsSMSSendMsg.Properties.OffText = "문자 메시지 발송 사용 안함";
            tgsSMSSendMsg.Properties.OnText = "문자 메시지 발송 사용 중";
            tgsSMSSendMsg.Properties.ReadOnly = true;
            tgsSMSSendMsg.ShowToolTips = false;
            tgsSMSSendMsg.Size = new Size(219, 28);
            tgsSMSSendMsg.TabIndex = 1;
            tgsSMSSendMsg.Toggled += new EventHandler(tgsSMSSendMsg_Toggled);
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new Font("맑은 고딕", 11F);
            label11.ForeColor = Color.Black;
            label11.Location = new Point(26, 185);
            label11.Name = "label11";
            label11.Size = new Size(96, 20);
            label11.TabIndex = 14;
            label11.Text = "Zenrorel Path";
            // 
            // chk1
            // 
            chk1.Location = new Point(937, 10);
            chk1.Name = "chk1";
            chk1.Properties.Appearance.Font = new Font("맑은 고딕", 11F);
            chk1.Properties.Appearance.Options.UseFont = true;
            chk1.Properties.AutoWidth = true;
            chk1.Properties.Caption = "설명보기";
            chk1.Size = new Size(83, 24);
            chk1.TabIndex = 0;
            chk1.Visible = false;
            chk1.CheckedChanged += new EventHandler(chk1_CheckedChanged);
            // 
            // chkAtalkReMsg
            // 
            chkAtalkReMsg.Location = new Point(27, 144);
            chkAtalkReMsg.Name = "chkAtalkReMsg";
            chkAtalkReMsg.Properties.Appearance.Font = new Font("맑은 고딕", 11F);
            chkAtalkReMsg.Properties.Appearance.ForeColor = Color.Black;
            chkAtalkReMsg.Properties.Appearance.Options.UseFont = true;
            chkAtalkReMsg.Properties.Appearance.Options.UseForeColor = true;
            chkAtalkReMsg.Properties.AutoWidth = true;
            chkAtalkReMsg.Properties.Caption = "알림톡 전송 실패시 문자로 재전송";
            chkAtalkReMsg.Size = new Size(253, 24);
            chkAtalkReMsg.TabIndex = 11;
            // 
            // chkAutoLms
            // 
            chkAutoLms.Location = new Point(27, 117);
            chkAutoLms.Name = "chkAutoLms";
            chkAutoLms.Properties.Appearance.Font = new Font("맑은 고딕", 11F);
            chkAutoLms.Properties.Appearance.ForeColor = Color.Black;
            chkAutoLms.Properties.Appearance.Options.UseFont = true;
            chkAutoLms.Properties.Appearance.Options.UseForeColor = true;
            chkAutoLms.Properties.AutoWidth = true;
            chkAutoLms.Properties.Caption = " SMS 작성 내용이 88Byte를 초과하면 LMS로 자동 전환하여 전송";
            chkAutoLms.Size = new Size(457, 24);
            chkAutoLms.TabIndex = 9;
            // 
            // label6
            // 
            label6.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            label6.AutoSize = true;
            label6.Font = new Font("맑은 고딕", 9F);
            label6.ForeColor = Color.Red;
            label6.Location = new Point(499, 268);
            label6.Name = "label6";
            label6.Size = new Size(448, 15);
            label6.TabIndex = 17;
            label6.Text = "사용 신청 안내 페이지 URL 링크 : 문자 메시지 사용 중이 아닐 경우에만 보이게 ->";
            label6.Visible = false;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new Font("맑은 고딕", 9F);
            label12.ForeColor = Color.Red;
            label12.Location = new Point(366, 189);
            label12.Name = "label12";
            label12.Size = new Size(204, 15);
            label12.TabIndex = 16;
            label12.Text = "C: 가 아니라면 ImageData 폴더 경로";
            label12.Visible = false;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font("맑은 고딕", 9F);
            label5.ForeColor = Color.Red;
            label5.Location = new Point(280, 149);
            label5.Name = "label5";
            label5.Size = new Size(427, 15);
            label5.TabIndex = 12;
            label5.Text = "알림톡 대체발송 문구는 알림톡과 동일하게 만들어서 이 설정여부에 따라 전송";
            label5.Visible = false;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("맑은 고딕", 9F);
            label4.ForeColor = Color.Red;
            label4.Location = new Point(486, 122);
            label4.Name = "label4";
            label4.Size = new Size(335, 15);
            label4.TabIndex = 10;
            label4.Text = "여기에 설정을 만들고 전송하는 곳에서는 LMS 체크를 없앤다";
            label4.Visible = false;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("맑은 고딕", 9F);
            label1.ForeColor = Color.Red;
            label1.Location = new Point(232, 19);
            label1.Name = "label1";
            label1.Size = new Size(214, 15);
            label1.TabIndex = 2;
            label1.Text = "미사용시 : 문자 메시지 발송 사용 안함";
            label1.Visible = false;
            // 
            // lblAlimtalkSetting
            // 
            lblAlimtalkSetting.Font = new Font("맑은 고딕", 11F);
            lblAlimtalkSetting.Location = new Point(23, 168);
            lblAlimtalkSetting.Name = "lblAlimtalkSetting";
            lblAlimtalkSetting.Size = new Size(156, 17);
            lblAlimtalkSetting.TabIndex = 13;
            lblAlimtalkSetting.DoubleClick += new EventHandler(lblAlimtalkSetting_DoubleClick);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("맑은 고딕", 11F);
            label3.ForeColor = Color.Black;
            label3.Location = new Point(23, 80);
            label3.Name = "label3";
            label3.Size = new Size(169, 20);
            label3.TabIndex = 7;
            label3.Text = "예약전송시간 기본 설정";
            // 
            // lblSMSGuideUrl
            // 
            lblSMSGuideUrl.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            lblSMSGuideUrl.AutoSize = true;
            lblSMSGuideUrl.Font = new Font("맑은 고딕", 12F);
            lblSMSGuideUrl.Location = new Point(949, 263);
            lblSMSGuideUrl.Name = "lblSMSGuideUrl";
            lblSMSGuideUrl.Size = new Size(220, 21);
            lblSMSGuideUrl.TabIndex = 18;
            lblSMSGuideUrl.Text = "[문자 메시지 사용 설정 안내]";
            lblSMSGuideUrl.Click += new EventHandler(lblSMSGuideUrl_Click);
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new Font("맑은 고딕", 11F);
            label7.Location = new Point(284, 49);
            label7.Name = "label7";
            label7.Size = new Size(20, 20);
            label7.TabIndex = 5;
            label7.Text = "~";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("맑은 고딕", 11F);
            label2.ForeColor = Color.Black;
            label2.Location = new Point(23, 48);
            label2.Name = "label2";
            label2.Size = new Size(134, 20);
            label2.TabIndex = 3;
            label2.Text = "전송제한 시간설정";
            // 
            // xtraTabPage2
            // 
            xtraTabPage2.Margin = new Padding(4);
            xtraTabPage2.Name = "xtraTabPage2";
            xtraTabPage2.Size = new Size(1171, 734);
            xtraTabPage2.Text = "상용구";
            // 
            // xtraTabPage3
            // 
            xtraTabPage3.Name = "xtraTabPage3";
            xtraTabPage3.Size = new Size(1171, 734);
            xtraTabPage3.Text = "알림톡 템플릿 등록";
            // 
            // xtraTabPage4
            // 
            xtraTabPage4.Name = "xtraTabPage4";
            xtraTabPage4.Size = new Size(1171, 734);
            xtraTabPage4.Text = "자동전송 설정";
            // 
            // CreateSMSMainSetting
            // 
            Appearance.BackColor = Color.Transparent;
            Appearance.Options.UseBackColor = true;
            Appearance.Options.UseFont = true;
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(1173, 770);
            Controls.Add(xtraTabControl1);
            this.Font = new Font("맑은 고딕", 11F);
            IconOptions.ShowIcon = false;
            Margin = new Padding(4);
            this.MinimumSize = new Size(1173, 800);
            Name = "CreateSMSMainSetting";
            this.Text = "SMS 통합 설정";
            ((ISupportInitialize)xtraTabControl1).EndInit();
            xtraTabControl1.ResumeLayout(false);
            xtraTabPage16.ResumeLayout(false);
            pnlButton.ResumeLayout(false);
            pnlAlimtalkSetting.ResumeLayout(false);
            ((ISupportInitialize)txtChannelID.Properties).EndInit();
            ((ISupportInitialize)txtSenderKey.Properties).EndInit();
            ((ISupportInitialize)txtSejongApi.Properties).EndInit();
            ((ISupportInitialize)pnlMenu1).EndInit();
            pnlMenu1.ResumeLayout(false);
            pnlMenu1.PerformLayout();
            ((ISupportInitialize)txtCustNo.Properties).EndInit();
            ((ISupportInitialize)chk080.Properties).EndInit();
            ((ISupportInitialize)timLimitEnd.Properties).EndInit();
            ((ISupportInitialize)txtSMSImagePath.Properties).EndInit();
            ((ISupportInitialize)timLimitStart.Properties).EndInit();
            ((ISupportInitialize)timAppTime.Properties).EndInit();
            ((ISupportInitialize)tgsSMSSendMsg.Properties).EndInit();
            ((ISupportInitialize)chk1.Properties).EndInit();
            ((ISupportInitialize)chkAtalkReMsg.Properties).EndInit();
            ((ISupportInitialize)chkAutoLms.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
