/*
 * Shows a consent-form image on a drawing tablet control and lets staff sign it, save it, print it
 * or withdraw it. A constructor sets the button layout through mfnSetMode, and the image itself is
 * loaded 300 ms after the form is shown, either from the Bitmap passed in or by downloading
 * mFileName. A signature from an external pad arrives as a BMP file that is stamped onto the
 * canvas at a fixed point. Saving captures the canvas as a JPEG, uploads it, and then records it
 * in the ConsentForm table, where older valid rows of the same kind are marked invalid first.
 * Deleting only flips a row's Valid flag.
 */
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using iProCloud.Util;
using welroRen.Control;
using welroRen;
namespace iProCloud.RX
{
    public partial class CreateConsentFormSign : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// One-shot timer started in the Shown handler; its tick loads and draws the background
        /// image and then disposes the timer.
        /// </summary>
        System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();

        /// <summary>
        /// The constants passed to the constructors as mode select one of the four button layouts
        /// in mfnSetMode.
        /// </summary>
        private const int _margin = 18;
        private const int _marginTitle = 30;
        public const int VIEW_MODE = 0;
        public const int VIEW_DELETE_MODE = 1;
        public const int EDIT_MODE = 2;
        public const int VIEW_SAVE_MODE = 3;
        private string mCode;
        private string mCodeName;
        private string mFileName;
        private string mConsentDate;
        private string mSeq;
        /// <summary>
        /// Background page image; also the image that docToPrint_PrintPage prints.
        /// </summary>
        private Bitmap mBitmap;
        private int mNiceComport;
        private bool mNiceSignPadYN = false;
        public iProCloud.Model.PatientInfo PatientInfo { get; set; }
        /// <summary>
        /// Caps the form height at 1140 only when the primary screen is taller than 1140 pixels;
        /// otherwise the designer size of 981 client pixels stays.
        /// </summary>
        public CreateConsentFormSign(int mode, Bitmap bitmap, string astrCode, string astrCodeName)
        {
            InitializeComponent();
            if(Screen.PrimaryScreen.Bounds.Height > 1140)
            {
                this.Height = 1140;
            }
            mCode = astrCode;
            mCodeName = astrCodeName;
            this.Text = astrCodeName;
            mBitmap = bitmap;
            mfnSetMode(mode);
        }

        /// <summary>
        /// Used when an existing record may be deleted: mfnDelete matches the row by mConsentDate
        /// and mSeq.
        /// </summary>
        public CreateConsentFormSign(int mode, Bitmap bitmap, string astrCode, string astrCodeName, string astrConsentDate, string astrSeq) : this(mode, bitmap, astrCode, astrCodeName)
        {
            mConsentDate = astrConsentDate;
            mSeq = astrSeq;
        }

        /// <summary>
        /// Takes a stored file name instead of a Bitmap; T_Tick downloads that file once the form
        /// is shown.
        /// </summary>
        public CreateConsentFormSign(int mode, string fileName, string astrCode, string astrCodeName, string astrConsentDate, string astrSeq)
        {
            InitializeComponent();
            if (Screen.PrimaryScreen.Bounds.Height > 1140)
            {
                this.Height = 1140;
            }
            mCode = astrCode;
            mCodeName = astrCodeName;
            this.Text = astrCodeName;
            mFileName = fileName;
            mfnSetMode(mode);
            mConsentDate = astrConsentDate;
            mSeq = astrSeq;
        }
        /// <summary>
        /// SignPad Info Load
        /// </summary>
        private bool SignPadNiceInfo()
        {
            // Reads the COM port registered for this machine's MAC address among rows with Valid =
            // 'Y' and returns true when a row exists. The (int) cast requires the column to come
            // back as a boxed Int32, otherwise it throws.
            bool rtn = true;
            string strQury = "SELECT COMPort FROM SignPadNiceSetting WHERE Valid = 'Y' AND MacAddress = @iMacAddress";
            List<MySql.Data.MySqlClient.MySqlParameter> SqlParameters = new List<MySql.Data.MySqlClient.MySqlParameter>
            {
                new MySql.Data.MySqlClient.MySqlParameter("@iMacAddress", iProCloud.Util.Common.getMacAddress())
            };
            System.Data.DataTable result = iProCloud.Util.Sql.ExecuteData(strQury, SqlParameters);
            if (result.Rows.Count > 0)
            {
                mNiceComport = (int)result.Rows[0]["COMPort"];
                rtn = true;
            }
            else
            {
                rtn = false;
            }
            return rtn;
        }

        // 생성자가 실행될 경우 보기 모드 혹은 그리기 모드로 전화하기 위해서 보기모드인지 써야 하는 모드인지 체크
        private void mfnSetMode(int mode)
        {
            // VIEW_MODE shows only Close; VIEW_DELETE_MODE adds Delete and the warning label;
            // EDIT_MODE enables drawing, the toolbar, both save buttons and the pad button;
            // VIEW_SAVE_MODE allows saving without drawing.
            if (mode == VIEW_MODE)
            {
                paintPanel.VisibleToolBar = false;
                paintPanel.Enabled = false;
                BtnSave.Visible = false;
                BtnDelete.Visible = false;
                BtnPrintSaveClose.Visible = false;
                BtnSignPad.Visible = false;
                lblAlertMessage.Visible = false;
            }
            else if(mode == VIEW_DELETE_MODE)
            {
                paintPanel.VisibleToolBar = false;
                paintPanel.Enabled = false;
                BtnSave.Visible = false;
                BtnDelete.Visible = true;
                BtnPrintSaveClose.Visible = false;
                BtnSignPad.Visible = false;
                lblAlertMessage.Visible = true;
            }
            else if( mode == EDIT_MODE )
            {
                paintPanel.VisibleToolBar = true;
                paintPanel.Enabled = true;
                BtnSave.Visible = true;
                BtnDelete.Visible = false;
                BtnPrintSaveClose.Visible = true;
                BtnSignPad.Visible = true;
                lblAlertMessage.Visible = false;
            }
            else if(mode == VIEW_SAVE_MODE)
            {
                paintPanel.VisibleToolBar = false;
                paintPanel.Enabled = false;
                BtnSave.Visible = true;
                BtnDelete.Visible = false;
                BtnPrintSaveClose.Visible = true;
                BtnSignPad.Visible = false;
                lblAlertMessage.Visible = false;
            }

            // Runs after every mode, so the pad button stays hidden unless the Koces setting is
            // "Y" or mNiceSignPadYN is true, even in EDIT_MODE.
            if (VariableMgr.KocesDeviceInfo.SignPadUseYN != "Y" && mNiceSignPadYN==false) BtnSignPad.Visible = false;
        }
        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        public void DrawBackGroundImage(Bitmap bitmap)
        {
            if (bitmap != null)
            {
                // Scales the image down, never up, so it fits the panel height minus 35 pixels.
                // Example: panel 932 high gives maxHeight 897; a 1240x1754 bitmap gives iRate
                // 897/1754 ≈ 0.5114, so width 634, height 897 and a panel height of 932.
                float iRate = 1;
                int height = bitmap.Height;
                int width = bitmap.Width;
                int maxHeight = paintPanel.Height - 35;
                
                // 이미지가 패드의 세로 길이보다 커지는 경우
                if (height > maxHeight) iRate = (maxHeight * 1.0f / height * 1.0f);

                width = Convert.ToInt32(width * iRate); height = Convert.ToInt32(height * iRate);

                paintPanel.Width = width; paintPanel.Height = height + 35;
                // The rate is handed to the tablet before the bitmap so it can map canvas
                // coordinates to the scaled view.
                paintPanel.setRate(iRate);
                paintPanel.setCanvasBitmap(bitmap);
                paintPanel.clearView();
            }
        }
        /// <summary>
        /// 저장 버튼 클릭
        /// 이미지 파일 및 동의서 정보를 데이터 베이스에 저장
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it is shown modally; this happens whether
            // or not the upload and the database insert succeed.
            if (mfnFileSave())
            {
                mfnSave();
            }
            DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// 이미지 데이터베이스 저장
        /// </summary>
        private bool mfnSave()
        {
            // The date is the current culture's short date with dashes removed, so it is eight
            // digits only when that format uses dashes.
            List<MySql.Data.MySqlClient.MySqlParameter> SqlParameters = new List<MySql.Data.MySqlClient.MySqlParameter>
            {
                new MySql.Data.MySqlClient.MySqlParameter("@iUserID", welroRen.VariableMgr.UserLogin.gUserId),
                new MySql.Data.MySqlClient.MySqlParameter("@iPatientID", PatientInfo.ID),
                new MySql.Data.MySqlClient.MySqlParameter("@iDate", DateTime.Now.ToShortDateString().Replace("-", "")),
                new MySql.Data.MySqlClient.MySqlParameter("@iKindCode", "001"),
                new MySql.Data.MySqlClient.MySqlParameter("@iFileName", mFileName)
            };
            // Both statements run in one call: every valid kind-001 row for the patient is
            // invalidated, then the new file is inserted as the only valid one. The result counts
            // rows from both statements, so it is positive even if only the UPDATE matched.
            string sql = 
                        @" UPDATE ConsentForm
			                  SET Valid = 'N'
				                , UpdID = @iUserID
				                , UpdDate = Now()
			                WHERE ID = @iPatientID
			                  AND Valid = 'Y'
			                  AND KindCode = '001';   
INSERT INTO ConsentForm( ID, ConsentDate, KindCode, FileName, Valid, AddID, AddDate)
	VALUES( @iPatientID, @iDate, @iKindCode, @iFileName, 'Y', @iUserID, Now())  ; ";
            int res = Sql.ExecuteNonQuery(sql, SqlParameters);
            return (res > 0);
        }

        private bool mfnDelete()
        {
            List<MySql.Data.MySqlClient.MySqlParameter> SqlParameters = new List<MySql.Data.MySqlClient.MySqlParameter>
            {
                new MySql.Data.MySqlClient.MySqlParameter("@iUserID", iProCloud.Model.LoginInfo.UserID),
                new MySql.Data.MySqlClient.MySqlParameter("@iPatientID", PatientInfo.ID),
                new MySql.Data.MySqlClient.MySqlParameter("@iDate", mConsentDate),
                new MySql.Data.MySqlClient.MySqlParameter("@iSeq", mSeq)                
            };
            // Soft delete: the row stays in the table with Valid = 'N', matched by sequence,
            // patient and consent date, so no row changes when mSeq or mConsentDate was not set.
            string sMySqls =
                    @" 	UPDATE ConsentForm
	   SET Valid	= 'N'
	     , UpdID	= @iUserID
		 , UpdDate	= Now()
	 WHERE Seq	= @iSeq	
	   AND ID	= @iPatientID
	   AND ConsentDate = @iDate  ; ";
            int rst = Sql.ExecuteNonQuery(sMySqls, SqlParameters);
            return (rst > 0);
        }

        /// <summary>
        /// 이미지 파일 저장
        /// </summary>
        private bool mfnFileSave()
        {
            // The name comes from the current time and chart ID; mfnSave later stores the same
            // mFileName, so this step must run first.
            mFileName = TXCommon.makeFileName(DateTime.Now, PatientInfo.ChartID) + ".jpg";
            string uploadFilePath = CloudMgr.getScanUploadPath();
            string filepath = Path.Combine(welroRen.VariableMgr.Ftp.localSaveTempDir, mFileName);

            // Captures the canvas together with everything drawn on it, including stamped
            // signatures.
            Bitmap bitmap = paintPanel.getCaptureBitmap(true);
            bitmap.Save(filepath);

            iProCloud.Model.UploadFile uploadFile = new iProCloud.Model.UploadFile();
            uploadFile.UploadFilePath = uploadFilePath;
            uploadFile.ImageName = mFileName;
            uploadFile.LocalFilePath = filepath;

            // The local temp copy is deleted only when the upload reports success; the method
            // returns true in both cases.
            if (Util.CloudMgr.UploadFile(new List<iProCloud.Model.UploadFile> { uploadFile }))
            {
                File.Delete(filepath);
                return true;
            }
            return true;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            mfnPicImagePrint();
        }
        /// <summary>
        /// 프린트
        /// </summary>
        private void mfnPicImagePrint()
        {
            // A new PrintDocument is made on each call, so the page handler is attached to that
            // document only once.
            PrintDocument docToPrint = new PrintDocument();
            docToPrint.PrintPage += new PrintPageEventHandler(this.docToPrint_PrintPage);

            printDialog.Document = docToPrint;

            if (printDialog.ShowDialog() == DialogResult.OK)
            {
                docToPrint.Print();
            }
        }
        private void docToPrint_PrintPage(object sender, PrintPageEventArgs e)
        {
            e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            e.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
            // Draws mBitmap, the loaded page image, not the signed canvas, stretched to 790x1100
            // in the page's default hundredths of an inch, about 7.9 by 11 inches.
            e.Graphics.DrawImage(mBitmap, 0, 0, 790, 1100);
        }
        private void CreateConsentFormSign_Activated(object sender, EventArgs e)
        {
            paintPanel.Focus();
        }

        private void paintPanel_Paint(object sender, PaintEventArgs e)
        {
            paintPanel.Focus();
        }

        private void BtnPrintSaveClose_Click(object sender, EventArgs e)
        {
            // Prints only after the upload step returns; printing uses mBitmap, not the uploaded
            // capture.
            if (mfnFileSave())
            {
                mfnSave();
                mfnPicImagePrint();

            }
            DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// 삭제 버튼
        /// </summary>
        private void BtnDelete_Click(object sender, EventArgs e)
        {
            // A No answer, or a delete that changes no row, leaves the form open without a
            // message.
            if(iProMessageBox.Show("삭제 시 다시 서명을 받아야 하니 주의 바람.\n삭제 된 데이터는 복구가 불가능합니다.\n그래도 삭제 하시겠습니까?", "주의!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (mfnDelete())
                {
                    iProMessageBox.Show(VariableMgr.Message.MESSAGE_DELETE);
                    Close();
                }
            }
        }

        private void BtnSignPad_Click(object sender, EventArgs e)
        {
            // The button caption selects the pad type, and each pad's signature is placed at its
            // own canvas point.
            if (BtnSignPad.Text == "SignPad서명")
            {
                mfnSaveSignPad(new System.Drawing.Point(580, 880));
            }
            else if (BtnSignPad.Text == "NicePad서명")
            {
                mfnNiceSaveSignPad(new System.Drawing.Point(575, 900));
            }
        }

        /// <summary>
        /// 수기서명 클릭 시 코세스Signpad에 서명하여 bmp파일 가져옴
        /// </summary>
        private void mfnSaveSignPad(System.Drawing.Point location)
        {
            // Any stale output file is removed first so that the polling loop below cannot pick up
            // an earlier signature.
            if (!Directory.Exists(Application.StartupPath + @"\Koces"))
            {

                Directory.CreateDirectory(Application.StartupPath + @"\Koces");

            }
            if (File.Exists(Application.StartupPath + @"\Koces\outfile.bmp"))
            {

                File.Delete(Application.StartupPath + @"\Koces\outfile.bmp");

            }
            System.Diagnostics.ProcessStartInfo si = new System.Diagnostics.ProcessStartInfo(Application.StartupPath + @"\DTKocesSignPad.exe");
            // The arguments are the COM port, the pad model with underscores turned into dashes,
            // 0, and the output path.
            si.Arguments = VariableMgr.KocesDeviceInfo.SignCOMPort.ToString() + " " + VariableMgr.KocesDeviceInfo.SignPad.Replace("_", "-") + " 0 " + Application.StartupPath + @"\Koces\outfile.bmp";
            System.Diagnostics.Process.Start(si);
            // Polls once a second for up to 25 seconds on the UI thread, so the form does not
            // respond while waiting; if no file appears, nothing is added.
            for (int i = 0; i < 25; i++)
            {
                System.Threading.Thread.Sleep(1000);
                if (File.Exists(Application.StartupPath + @"\Koces\outfile.bmp"))
                {
                    //bitmap파일 경로 읽어서 캔버스에 그림
                    Image image = Image.FromFile(Application.StartupPath + @"\Koces\outfile.bmp");
                    // The pixels are copied into a new Bitmap and the Image is disposed, which
                    // releases the file lock so the file can be deleted afterwards.
                    Bitmap bitmap = new Bitmap(image);
                    image.Dispose();
                    image = null;
                    paintPanel.AddImage(bitmap, location.X, location.Y, 100, 50);
                    paintPanel.Refresh();
                    File.Delete(Application.StartupPath + @"\Koces\outfile.bmp");
                    break;
                }
            }
        }

        /// <summary>
        /// SignPadNICE 사인 받기
        /// </summary>
        /// <param name="location"></param>
        private void mfnNiceSaveSignPad(System.Drawing.Point location)
        {
            // 0x1C is the ASCII file separator used between fields of the request.
            char fs = (char)0x1C;
            string sMsg = "";
            int ResCat;
            // Code page 1252 by default, switched to 51949 (EUC-KR) together with the configured
            // COM port when the NICE flag is on.
            int CPos = 1252;

            if (File.Exists(Application.StartupPath + @"\DTNicePad.bmp"))
            {
                File.Delete(Application.StartupPath + @"\DTNicePad.bmp");
            }
            if (VariableMgr.NICE.gUseFlag)
            {
                CPos = 51949;
                mNiceComport = VariableMgr.NICEDeviceInfo.COMPort;
            }
            sMsg = "SC" + fs + fs;  // SC 를 이용해 서명정보를 가져온다 , fs 필드구분자이다 , 
            byte[] SendB = Encoding.GetEncoding(CPos).GetBytes(sMsg);  // 문자열을 바이트배열로 변환

            byte[] RecvBuf = new byte[1024];      //응답 메세지 통보 버퍼
            // Sends the request at 115200 baud into a 1024-byte reply buffer; only a return of 1
            // is treated as success.
            ResCat = ReqToCat(mNiceComport, 115200, SendB, RecvBuf);
            if (ResCat == 1)        // 응답이 정상처리일때만 
            {
                string LRecvData = Encoding.Default.GetString(RecvBuf);   // 결과버퍼 문자로 변경 
                int nFlag = 0;
                string sBitmapFile = Application.StartupPath + @"\DTNicePad.BMP";
                if (VariableMgr.NICE.gUseFlag)
                {
                    // Characters 3 to 6 of the reply give the signature length; the data starts
                    // after character 7, and every 0x03 (ETX) character is removed before it is
                    // passed to SetBmpFile.
                    int Length = Convert.ToInt32(LRecvData.Substring(3, 4)); // 서명된 길이를 체크
                    LRecvData = LRecvData.Substring(7).Replace(((char)0x03).ToString(), "");
                    byte[] pPara1 = Encoding.ASCII.GetBytes(LRecvData);
                    byte[] pPara2 = Encoding.GetEncoding(51949).GetBytes(sBitmapFile);
                    nFlag = SetBmpFile(pPara1, Length, pPara2);
                }
                else
                {
                    // Without the flag the first 19 characters are dropped and ETX characters are
                    // removed before GetBmpFile writes the image.
                    LRecvData = LRecvData.Substring(19, LRecvData.Length - 19).Replace(((char)0x03).ToString(), "");
                    byte[] pPara1 = Encoding.GetEncoding("ks_c_5601-1987").GetBytes(LRecvData);
                    byte[] pPara2 = Encoding.GetEncoding("ks_c_5601-1987").GetBytes(sBitmapFile);
                    nFlag = GetBmpFile(pPara1, pPara2);
                }
                // Windows paths ignore case, so this name matches the .BMP path written above.
                if (File.Exists(Application.StartupPath + @"\DTNicePad.bmp"))
                {
                    Image image = Image.FromFile(Application.StartupPath + @"\DTNicePad.bmp");
                    Bitmap bitmap = new Bitmap(image);
                    image.Dispose();
                    image = null;
                    paintPanel.AddImage(bitmap, location.X, location.Y, 100, 50);
                    paintPanel.Refresh();
                    File.Delete(Application.StartupPath + @"\DTNicePad.bmp");
                }
            }
        }

        private void CreateConsentFormSign_Load(object sender, EventArgs e)
        {

        }

        private void CreateConsentFormSign_Shown(object sender, EventArgs e)
        {
            // The 300 ms delay lets the form finish showing before the image is downloaded and
            // drawn.
            t.Interval = 300;
            t.Tick += T_Tick;
            t.Enabled = true;
            t.Start();
        }

        private void T_Tick(object sender, EventArgs e)
        {
            t.Enabled = false;

            if (!string.IsNullOrWhiteSpace(mFileName))
            {
                // The third argument is "L" when the local-version flag is true and "C" otherwise;
                // the image is then drawn here and again just below.
                mBitmap = new Bitmap(CloudMgr.DownloadFile(mFileName, "SCAN/", VariableMgr.ClinicInfo.gLocalVersion == true ? "L" : "C"));
                DrawBackGroundImage(mBitmap);
            }
            DrawBackGroundImage(mBitmap);

            t.Dispose();
        }
        /// <summary>
        /// 한글입력 오류방지 메서드
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // RButton (2) plus ShiftKey (16) is 18, Keys.Menu, so this matches the Alt key pressed
            // with Alt held. The key is swallowed and the canvas is redrawn 300 ms later.
            if (keyData == (Keys.RButton | Keys.ShiftKey | Keys.Alt))
            {
                timer = new System.Windows.Forms.Timer();
                timer.Interval = 300;
                timer.Tick += new System.EventHandler(Timer_Tick);
                timer.Enabled = true;
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        private System.Windows.Forms.Timer timer;
        private void Timer_Tick(object sender, EventArgs e)
        {
            // Stops and disposes the timer before clearing the field, so each tick redraws the
            // canvas once.
            if (timer == null) return;
            timer.Stop();
            timer.Enabled = false;
            paintPanel.reDrawAll();
            timer.Dispose();
            timer = null;
        }
        /// <summary>
        /// The byte arrays are passed as raw buffers; the DLL fills RecvBuf in place and returns 1
        /// on success.
        /// </summary>
        [DllImport("PosToCatReq.dll", CharSet = CharSet.Unicode)]
        public static extern int ReqToCat(int Port, int Baud, byte[] SendBuf, byte[] RecvBuf);

        [DllImport("PosToCatReq.dll", CharSet = CharSet.Unicode)]
        public static extern int ReqStop();

        [DllImport("NiceSignBmp.dll", CharSet = CharSet.Unicode)]
        public static extern int GetBmpFile(byte[] Indata, byte[] Dir);

        [DllImport("PosToCatReq.dll", CharSet = CharSet.Unicode)]
        public static extern int SetBmpFile(byte[] SignData, int SignLen, byte[] Dir);

    }
}
