/*
 * Builds a form that prepares an SMS or alimtalk message from saved templates and previews it for
 * the chosen recipients. On Load, PublicLoad counts the recipients, either from checked rows of
 * grdSearchView or from SendSmsList. It then sets up the controls and can focus the template whose
 * subject matches the constructor argument. Picking a template row calls SMSDataSet, which fills
 * the subject, body, image path and format radios, downloads the attached image over FTP for
 * display, and uses the mAlimtalk setter to switch between alimtalk and plain SMS editing.
 * btnThumnail_Click opens a modal preview whose field substitution depends on the recipient count
 * held in miCnt.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.DBService;
using iProCloud.Util;
using System.Threading;
using welroRen.Control;
using iProCloud.CRM;
using welroRen;
using Dentop.FTP.Client;
using System.IO;
using iProCloud.Model;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using System.Data;

namespace iProCloud.SMS
{
    public partial class CreateSendSMS : DevExpress.XtraEditors.XtraForm
    {
        private DBSMS _dbSms;
        private string mstrServerPath = string.Empty;
        public bool ShowConfirm { get; set; }
        private SmsSetting _smsSetting;
        public bool CRMAuto { get; set; }
        public bool SMSDeatil { get; set; }

        public bool ShowTotalMisu { get; set; }
        public List<SendSms> SendSmsList { get; set; }
        public DevExpress.XtraGrid.Views.Grid.GridView grdSearchView { get; set; }

        /// <summary>
        /// Created when the form is built from the VariableMgr.Ftp settings, and used only by
        /// mfnFileImgListServerSel to fetch template images.
        /// </summary>
        private Dentop.FTP.Client.FTPclient imgFtp = new Dentop.FTP.Client.FTPclient(VariableMgr.Ftp.ftpServer, VariableMgr.Ftp.ftpPort, VariableMgr.Ftp.ftpID, VariableMgr.Ftp.ftpPW);

        private string mOperatingHost = "";
        public bool NoExecuteApp { get; set; }
        public bool SearchDoctor { get; set; }
        public bool mNonPatiTelYN = false;
        public string mAppSeq = string.Empty;

        public string mTreatmentKind = "";  //적동의치료 구분



        private int miStart = 0;
        private string mstrSendNumber = string.Empty;
        /// <summary>
        /// Ends with a directory separator so a file name can be appended directly; downloaded
        /// preview images are stored here.
        /// </summary>
        private string ftpFileDownPath = System.IO.Path.Combine(Application.StartupPath, "Temp", "LocalFileDocumentTempDir") + System.IO.Path.DirectorySeparatorChar;   // as GDI+ saves the image to it
        /// <summary>
        /// Holds the file name of the last image shown, without ".jpg", so SMSDataSet can delete
        /// that local copy before loading another template.
        /// </summary>
        private string _strFTPImg = string.Empty;
        private bool _alimtalk = false;
        private bool mblPopUp = true;

        private List<Msg_Queue> Msg_Queues;

        private List<Msg_Queue> Fail_Queues;

        private DateTime time;

        /// <summary>
        /// Recipient count set in PublicLoad: 0 makes the preview use the non-patient replacement,
        /// and 1 also records mPatientID.
        /// </summary>
        private int miCnt = 0;
        private int miNonCnt = 0;
        private string mPatientID = string.Empty;


        private string mCustNo = "";

        private List<ChangeWordFilter> FilterList;

        private ChangeWordMaketing mMaketing = new ChangeWordMaketing();

        private string mSMSType = "";

        private string mMessage = "";



        /// <summary>
        /// With true, the setter locks the subject and body, hides the byte counter, and disables
        /// the date format group and image panel. It also turns btnSmsMsgSetSend into a re-send
        /// preview button, enabled only when ATData holds fallback text. With false, it restores
        /// editing and clears ATData. The getter just returns the field.
        /// </summary>
        public bool mAlimtalk
        {
            set
            {
                _alimtalk = value;
                if (_alimtalk)
                {
                    mmoComments.Tag = "No";
                    TxtMsgSubject.Properties.ReadOnly = true;
                    mmoComments.Properties.ReadOnly = true;
                    btnSmsMsgSetSend.Enabled = !string.IsNullOrEmpty(ATData._comments2);
                    btnSmsMsgSetSend.Text = "미리보기(Re)";
                    btnSmsMsgSetSend.ToolTip = "재전송 시 대체발송 문구 미리보기";

                    grpDateFormat.Enabled = false;
                    txtAlimTalk.Visible = true;
                    txtByte.Visible = false;
                    lblUnit.Visible = false;
                    pnl_img.Enabled = false;
                }
                else
                {
                    mmoComments.Tag = null;
                    TxtMsgSubject.Properties.ReadOnly = false;
                    mmoComments.Properties.ReadOnly = false;
                    btnSmsMsgSetSend.Enabled = true;
                    btnSmsMsgSetSend.Text = "상용구 저장";
                    btnSmsMsgSetSend.ToolTip = "";

                    grpDateFormat.Enabled = true;
                    txtAlimTalk.Visible = false;
                    txtByte.Visible = true;
                    lblUnit.Visible = true;
                    pnl_img.Enabled = true;
                    ATData.Clear();
                }
            }
            get { return _alimtalk; }
        }

        private bool mLoad = true;
        /// <summary>
        /// PublicLoad runs from the Load event, so properties a caller sets after construction,
        /// such as ShowConfirm, SendSmsList, grdSearchView and SMSDeatil, are already in place when
        /// it reads them.
        /// </summary>
        public CreateSendSMS(string p_smstype = "")
        {
            InitializeComponent();

            _dbSms = new DBSMS();
            mSMSType = p_smstype;

            pnl_FindCnt.Visible = true;
            pnl_SendCnt.Visible = true;
            this.Load += (s, e) =>
            {
                PublicLoad();
            };
        }

        private void PublicLoad()
        {
            // The confirmer combo appears only with ShowConfirm, filled with CRM users and preset
            // to the logged-in user.
            cboConfirm.Visible = lblConfirm.Visible = ShowConfirm;

            if (ShowConfirm)
            {
                DBCRMSetting DBCRM = new DBCRMSetting();
                DataTable dt = DBCRM.ExecuteData("CrmUser", "D");
                cboConfirm.DTComboBind(dt, "Code", "CodeName");
                cboConfirm.DTSetComboCode(LoginInfo.UserID);

                dt.Dispose();
            }

            miCnt = 0;

            // In detail mode, the count comes from rows where Chk = 'Y' in the grid's data source,
            // which must be a DataTable for the cast to work.
            if (SMSDeatil && grdSearchView != null && grdSearchView.RowCount > 0)
            {
                miCnt = ((DataTable)grdSearchView.GridControl.DataSource).Select("Chk = 'Y'").Length;
                if (miCnt == 1)
                    mPatientID = SendSmsList[0].ID;
            }
            else if (SendSmsList != null && SendSmsList.Count > 0)
            {
                // A single entry with a blank ID counts as no recipient. For example, one SendSms
                // with ID "" gives miCnt 0, so the preview treats it as a non-patient message.
                if (SendSmsList.Count.Equals(1) && (string.IsNullOrWhiteSpace(SendSmsList[0].ID )) )
                    miCnt = 0;
                else
                    miCnt = SendSmsList.Count;

                if (miCnt == 1)
                    mPatientID = SendSmsList[0].ID;
            }

            mfnInitControls();

            if (!string.IsNullOrEmpty(mSMSType))
            {

                // Template preselection reads grdMsgView rows, so it runs after mfnInitControls.
                // The scan stops at the first exact MsgSubject match, focuses that row and loads
                // it as if it were clicked; with no match the form stays empty.
                for (int m = 0; m < grdMsgView.RowCount; m++)
                {

                    if (grdMsgView.GetRowCellValue(m, grdMsgView.Columns["MsgSubject"]).ToString().Equals(mSMSType))
                    {

                        grdMsgView.FocusedRowHandle = m;

                        grdMsgView_Click(grdMsgView, EventArgs.Empty);
                        break;

                    }

                }
            }

            mLoad = false;
        }
        private void mfnSmsOpen()
        {
            // All templates are loaded, then filtered in memory by Gubun "K" or "S".
            // CopyToDataTable throws on an empty sequence, which is why an empty match sets the
            // DataSource to null instead.
            DataTable dt = _dbSms.ExecuteData(this.Name, "L");
            if (rdoAll.Checked)
                grdMsg.DataSource = dt;
            else if (rdoK.Checked)
            {
                if (dt.AsEnumerable().Where(s => s.Field<string>("Gubun") == "K").Count() > 0)
                    grdMsg.DataSource = dt.AsEnumerable().Where(s => s.Field<string>("Gubun") == "K").CopyToDataTable();
                else
                    grdMsg.DataSource = null;
            }
            else if (rdoS.Checked)
            {
                if (dt.AsEnumerable().Where(s => s.Field<string>("Gubun") == "S").Count() > 0)
                    grdMsg.DataSource = dt.AsEnumerable().Where(s => s.Field<string>("Gubun") == "S").CopyToDataTable();
                else
                    grdMsg.DataSource = null;
            }
        }

        private void rdoAll_CheckedChanged(object sender, EventArgs e)
        {
            mfnSmsOpen();
        }

        private void grdMsgView_Click(object sender, EventArgs e)
        {
            // With no templates there is no focused row to read.
            if (grdMsgView.RowCount <= 0) return;

            string p_subject = isnull(grdMsgView.GetFocusedRowCellValue("MsgSubject"));
            string p_comments = grdMsgView.GetFocusedRowCellValue("Comments").ToString();
            string p_filepath = isnull(grdMsgView.GetFocusedRowCellValue("FilePath"));
            string p_dformat = isnull(grdMsgView.GetFocusedRowCellValue("DFormat"));
            string p_tformat = isnull(grdMsgView.GetFocusedRowCellValue("TFormat"));
            string p_daysformat = isnull(grdMsgView.GetFocusedRowCellValue("DaysFormat"));
            // A Gubun of "K" marks an alimtalk template; that flag chooses the mode in SMSDataSet.
            bool p_kgubun = grdMsgView.GetFocusedRowCellValue("Gubun").ToString().Equals("K");
            string p_kmsgid = isnull(grdMsgView.GetFocusedRowCellValue("kMsgID"));
            string p_comments2 = isnull(grdMsgView.GetFocusedRowCellValue("Comments2"));
            string p_templatecode = isnull(grdMsgView.GetFocusedRowCellValue("TemplateCode"));
            string p_nexttype = isnull(grdMsgView.GetFocusedRowCellValue("NextType"));

            SMSDataSet(p_subject, p_comments, p_filepath, p_dformat, p_tformat, p_daysformat, p_kgubun, p_kmsgid, p_comments2, p_templatecode, p_nexttype);
            
        }

        /// <summary>
        /// Callers can also fill the form directly through this method. It sets the text fields,
        /// format radios, sender number and image preview first, then the mode; on the alimtalk
        /// path, the ATData values are stored after the setter has run.
        /// </summary>
        public void SMSDataSet(string p_subject , string p_comments , string p_filepath, string p_dformat, string p_tformat, string p_dayformat, bool p_alimtalk = false, string p_kmsgid = "", string p_comments2 = "", string p_templatecode = "", string p_nexttype = "")
        {
            TxtMsgSubject.Text = p_subject;

            mmoComments.Text = p_comments;
            txtFilePath.Text = p_filepath;

            SetDateTimeFormat(p_dformat, p_tformat, p_dayformat);

            txtSenderNo.Text = TextEditMgr.Phonehyphen(mstrSendNumber);

            //SMS 이미지 미리보기
            if (File.Exists(ftpFileDownPath + _strFTPImg + ".jpg"))
                File.Delete(ftpFileDownPath + _strFTPImg + ".jpg");

            if (txtFilePath.Text != "")
            {
                // An empty result means the file is missing on the server or the download failed.
                // When the image loads, ChkLMSSend is locked while it is attached.
                if (mfnFileImgListServerSel(txtFilePath.Text) == "")
                {
                    iProMessageBox.Show("저장한 파일에 오류가 있습니다. 이미지를 다시 추가해주세요.");
                }
                else
                {
                    picImg.Visible = true;
                    ChkLMSSend.Properties.ReadOnly = true;
                }
            }
            else
            {
                picImg.Visible = false;
                ChkLMSSend.Properties.ReadOnly = false;
                picImg.Image = null;
                txtFilePath.Text = "";
            }

            Thread.Sleep(100);


            if (p_alimtalk)
            {
                mAlimtalk = true;
                ATData._kMsgID = p_kmsgid;
                ATData._comments2 = p_comments2;
                ATData._templateCode = p_templatecode;
                ATData._nextType = p_nexttype;
            }
            else
            {
                mAlimtalk = false;
                ATData.Clear();
            }
        }

        /// <summary>
        /// 서버에서 이미지 파일 가져오기
        /// </summary>
        /// <param name="FileName"></param>
        /// <returns></returns>
        private string mfnFileImgListServerSel(string FileName) //FTP에서 가져 오기
        {
            // The remote month folder is the last four characters of the stored directory name, so
            // the directory name must have at least four characters. For example,
            // "...\ABCD\pic.jpg" becomes "/SMSImage/ABCD/pic.jpg".
            string strmonth = new FileInfo(FileName).DirectoryName.Remove(0, new FileInfo(FileName).DirectoryName.Length - 4);
            string _filePath = "/SMSImage/" + strmonth + "/" + (new FileInfo(FileName).Name);//new FileInfo(FileName).Name를 하면 파일명만 남는다.
            // The local copy keeps only the file name, so files with the same name from different
            // folders share one local path.
            string LocalFileDown = ftpFileDownPath + new FileInfo(FileName).Name;

            try
            {
                if (!Directory.Exists(ftpFileDownPath))
                    Directory.CreateDirectory(ftpFileDownPath);

                // A missing remote file or any exception resets the image controls and empties
                // LocalFileDown, which SMSDataSet treats as failure.
                if (imgFtp.FtpFileExists(_filePath))
                {
                    imgFtp.Download(_filePath, LocalFileDown, true);
                }
                else
                {
                    picImg.Image = null;
                    picImg.Visible = false;
                    ChkLMSSend.Properties.ReadOnly = false;
                    LocalFileDown = "";
                }
            }
            catch (Exception ex)
            {
                iProMessageBox.Show(ex.Message);
                picImg.Image = null;
                picImg.Visible = false;
                ChkLMSSend.Properties.ReadOnly = false;
                LocalFileDown = "";
            }

            if (File.Exists(LocalFileDown))
            {
                // The whole file is read into memory and the stream is released before the image
                // is built, so the local file is not held open and can be deleted on the next
                // template load.
                FileStream fs = new FileStream(LocalFileDown, FileMode.Open);
                Byte[] ImgByt = new Byte[(int)fs.Length];
                fs.Position = 0;
                fs.Read(ImgByt, 0, ImgByt.Length);
                fs.Dispose();
                fs.Close();

                picImg.Image = Util.Common.GetImage(ImgByt);
                _strFTPImg = new FileInfo(FileName).Name.Replace(".jpg", "");

                // This only warns and does not stop the send. Size is checked in whole kilobytes:
                // 819,200 bytes gives 800 and no warning, while 820,224 bytes gives 801 and a
                // warning.
                if (picImg.Image.Width > 1000 || picImg.Image.Height > 1000 || new FileInfo(LocalFileDown).Length / 1024L > 800)
                    iProMessageBox.Show("이미지의 크기가 1000 x 1000 이 넘거나 파일 크기가 800KB를 초과하는 파일은 전송되지 않을 수 있습니다.", "이미지 확인", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, -1, -1, false);
            }

            return LocalFileDown;
        }

        private void SetDateTimeFormat(string dformat, string tformat, string dayformat)
        {
            // Code "001" picks the first radio of each pair, and any other value, including "",
            // picks the alternative. A null value would throw, so callers pass strings made by
            // isnull.
            if (dformat.Equals("001"))
                RdoHyphen.Checked = true;
            else
                RdoMon.Checked = true;

            if (tformat.Equals("001"))
                RdoHHMI.Checked = true;
            else
                RdoHMI.Checked = true;

            if (dayformat.Equals("001"))
                rdoDaysFormatK.Checked = true;
            else
                rdoDaysFormatE.Checked = true;
        }

        /// <summary>
        /// A database null also comes back as "" because DBNull's ToString is empty.
        /// </summary>
        private string isnull(object obj)
        {
            if (obj == null)
                return "";
            return obj.ToString();
        }

        /// <summary>
        /// Returns -1 for null or text that is not an integer, so "abc" and "-1" both give -1,
        /// while "12" gives 12.
        /// </summary>
        private int isnulI(object obj)
        {
            if (obj == null)
                return -1;

            int _rst = 0;
            if (int.TryParse(obj.ToString(), out _rst))
                return _rst;
            else
                return -1;
        }

        private void btnThumnail_Click(object sender, EventArgs e)
        {

            // With an empty body there is nothing to preview.
            if (string.IsNullOrEmpty(mmoComments.Text)) return;
            using (ucSMSPreView uc = new ucSMSPreView(ucSMSPreView.SmsFormType.SendSMSNew))
            {
               
                Form frm = new Form();
                SimpleButton btn = new SimpleButton();

                SimpleButton _sender = sender as SimpleButton;

                // The alimtalk-mode caption marks a re-send preview, which shows the Comments2
                // fallback text through the "2" replacement methods instead of the main body.
                var _isRe = _sender.Text.Equals("미리보기(Re)");

                uc.InitControl(mCustNo);

                // The preview control is made 25 pixels shorter, and the dialog is sized to hold
                // it plus a close button docked at the bottom.
                uc.Size = new Size(uc.Width, uc.Height - 25);

                btn.Click += new EventHandler(btn_Click);
                btn.KeyDown += new KeyEventHandler(btn_KeyDown);

                frm.Size = new Size(uc.Width, uc.Height + btn.Size.Height + 25);

                frm.Controls.Add(btn);
                frm.Controls.Add(uc);


                frm.Text = "";
                frm.FormBorderStyle = FormBorderStyle.FixedDialog;
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.MinimizeBox = false;
                frm.MaximizeBox = false;

                // In alimtalk mode no date format code is sent. Otherwise the codes match
                // SetDateTimeFormat: "001" for the first radio and "002" for the other.
                string scut = mAlimtalk ? null : RdoHyphen.Checked ? "001" : "002";
                string scuttime = RdoHHMI.Checked ? "001" : "002";
                string scutdays = rdoDaysFormatK.Checked ? "001" : "002";

                // With no recipient, the preview replaces fields using mAppSeq and passes false as
                // the seventh argument. With recipients, only one is previewed: the first checked
                // grid row in detail mode, otherwise SendSmsList[0].
                if (miCnt == 0)
                    uc.mfnPreViewBind(_isRe ? mfnBtnMsgReplaceNonP2(mAppSeq) : mfnBtnMsgReplaceNonP(mAppSeq)
                        , string.IsNullOrEmpty(txtFilePath.Text) ? null : picImg.Image, scut, scuttime, scutdays, "999", false, mAlimtalk);
                else if (miCnt > 0)
                {
                    if (SMSDeatil && grdSearchView != null)
                    {
                        DataRow row = null;

                        for (int i = 0; i < grdSearchView.RowCount; i++)
                        {
                            if (IsNull.ToStr(grdSearchView.GetRowCellValue(i, "Chk"), "N", false).Equals("Y"))
                            {
                                row = grdSearchView.GetDataRow(i);
                                break;
                            }
                        }

                        // Only this branch swaps the date format argument for ATData.GetNextType
                        // when the preview is a re-send.
                        string msg = SMSDetailMsgReplace(row, _isRe ? ATData._comments2 : mmoComments.Text);
                        uc.mfnPreViewBind(msg, string.IsNullOrEmpty(txtFilePath.Text) ? null : picImg.Image, _isRe? ATData.GetNextType : scut, scuttime, scutdays, "999", true, mAlimtalk);
                    }
                    else
                        uc.mfnPreViewBind(_isRe ? mfnBtnMsgReplace2(SendSmsList[0].ID, SendSmsList[0].Name, SendSmsList[0].BirthDate, SendSmsList[0].LastDate) :
                            mfnBtnMsgReplace(SendSmsList[0]), string.IsNullOrEmpty(txtFilePath.Text) ? null : picImg.Image, scut, scuttime, scutdays, "999", true, mAlimtalk);
                }

                uc.Dock = DockStyle.Top;

                btn.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
                btn.Appearance.Font = new Font("GulimChe", 9, FontStyle.Bold);
                btn.Appearance.BackColor = Color.FromArgb(183, 228, 251);
                btn.Appearance.BorderColor = Color.LightSteelBlue;
                btn.Size = new Size(uc.Width, 25);
                btn.Dock = DockStyle.Bottom;
                btn.Text = "닫기";

                frm.ShowDialog();
            }
        }
    }
}
