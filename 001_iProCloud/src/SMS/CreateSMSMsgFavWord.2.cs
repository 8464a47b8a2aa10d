/*
 * Handles the image attachment, the ordering of saved messages and the loading of message
 * templates for the saved-message setup form. The image flow has three steps: a picked local image
 * is checked and re-encoded as a timestamp-named JPEG in the download folder; on save it is
 * uploaded to a year folder under /SMSImage/ over FTP; later, selecting a grid row downloads it
 * again for display. _strFTPImg carries the image's base name between these steps, and txtFilePath
 * holds a local path or a server path depending on the step. Selecting a grid row copies its
 * columns into the editors and refreshes smsPreView. mfnAPRSetListAutoMake asks a REST template
 * API about pending templates and adds approved ones as saved messages.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using iProCloud.DBService;
using iProCloud.Model;
using iProCloud.Util;
using welroRen;
using welroRen.Control;
using MySql.Data.MySqlClient;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace iProCloud.SMS
{
    public partial class CreateSMSMsgFavWord : DevExpress.XtraEditors.XtraForm
    {
        #region FTP 관련	

        /// <summary>
        /// Makes sure a folder named for indexTime's year exists on the FTP server. If ChangeDir
        /// throws, it tries to create /SMSImage/&lt;year&gt;, and it returns false only when that
        /// creation also throws.
        /// </summary>
        private bool mfnFtpCreateDateDir(DateTime indexTime)
        {
            string path = @"/SMSImage/";
            try
            {
                //날짜 폴더를 찾아봅니다.
                imgFtp.ChangeDir(indexTime.Year.ToString());
            }
            catch
            {
                try
                {
                    imgFtp.MakeDir(path + indexTime.Year.ToString());
                }
                catch
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Checks the image at txtFilePath and re-encodes it into the download folder. On success,
        /// txtFilePath points to the cached copy and PicImg shows it. Any exception is caught and
        /// ignored.
        /// </summary>
        private void mfnFileImgLocalSave()
        {
            try
            {
                if (!Directory.Exists(ftpFileDownPath))
                    Directory.CreateDirectory(ftpFileDownPath);

                string strImgPath = txtFilePath.Text;
                string strFileName = new FileInfo(strImgPath).Name.Replace(new FileInfo(strImgPath).Extension, "");
                string basePath = new FileInfo(strImgPath).FullName.Replace(strFileName, "").Replace(new FileInfo(strImgPath).Extension, "");

                // The new base name comes from the current time (month, day, hour, minute and
                // second), so each save gets its own file name. It is also kept in _strFTPImg for
                // the later FTP upload.
                _strFTPImg = DateTime.Now.ToString("MMMMdd'일'HH'시'mm'분'ss'초'");

                if (File.Exists(strImgPath))
                {
                    Image ResizeImg = Image.FromFile(strImgPath);
                    FileInfo fileFiet = new FileInfo(strImgPath);
                    // The size test uses integer kilobytes. A file of 819,200 bytes gives 800 and
                    // passes; one of 820,224 bytes gives 801 and is refused. When refused, the
                    // attachment is cleared and the method returns before the cached-copy step.
                    if (ResizeImg.Width > 1000 || ResizeImg.Height > 1000 || fileFiet.Length / 1024 > 800)
                    {
                        ImageRemove();
                        ResizeImg.Dispose();
                        iProMessageBox.Show("이미지의 크기가 1000 x 1000 이 넘거나\r\n파일 크기가 800KB를 넘는 파일은 첨부하실 수 없습니다.", "이미지 사이즈", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // Drawing onto a new bitmap and saving it with ImageFormat.Jpeg re-encodes the
                    // file as JPEG whatever its source format, so the later ".jpg" name matches
                    // the content.
                    Bitmap temp = new Bitmap(ResizeImg.Width, ResizeImg.Height);
                    Graphics g = Graphics.FromImage(temp);
                    g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    g.DrawImage(ResizeImg, new Rectangle(0, 0, ResizeImg.Width, ResizeImg.Height));
                    temp.Save(ftpFileDownPath + _strFTPImg + ".jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
                    ResizeImg.Dispose();
                }

                // The rest reads the cached JPEG rather than the user's file. If no cached file
                // exists, txtFilePath and PicImg are left unchanged.
                strImgPath = ftpFileDownPath + _strFTPImg + ".jpg";

                if (File.Exists(strImgPath))
                {
                    // The bytes are read into memory and the stream is closed before display, so
                    // the cached file is not kept open by the picture box.
                    FileStream strPic = new FileStream(strImgPath, FileMode.Open);
                    byte[] imgByte = new byte[(int)strPic.Length];

                    strPic.Position = 0;
                    strPic.Read(imgByte, 0, imgByte.Length);
                    strPic.Dispose();
                    strPic.Close();

                    txtFilePath.Text = strImgPath;
                    PicImg.Image = mfnGetImage(imgByte);
                }
            }
            catch { }
        }

        /// <summary>
        /// The MemoryStream is not disposed here because GDI+ needs the stream to stay open as long
        /// as the Image built from it is in use.
        /// </summary>
        private Image mfnGetImage(byte[] aimgbyte)
        {
            MemoryStream msTarget = new MemoryStream(aimgbyte);
            return Image.FromStream(msTarget);
        }
        //서버에서 이미지 가지고 오기  단 로컬에 다운로드 해온다
        private string mfnFileImgListServer(string astrFileName)
        {
            // The last four characters of the local file's folder name are taken as the server's
            // year folder. For example, a path ending in \SMSImage\yyyy\name.jpg gives
            // "/SMSImage/yyyy/name.jpg" on the server and a local copy at the download folder +
            // "name.jpg".
            string strDir = new FileInfo(astrFileName).DirectoryName.Remove(0, new FileInfo(astrFileName).DirectoryName.Length - 4);
            string strServerFile = "/SMSImage/" + strDir.Remove(0, strDir.Length - 4) + "/" + new FileInfo(astrFileName).Name;
            string localFileDown = ftpFileDownPath + new FileInfo(astrFileName).Name;


            try
            {
                if (!Directory.Exists(ftpFileDownPath))
                    Directory.CreateDirectory(ftpFileDownPath);

                // If the server has no such file, or the FTP call throws, the picture is cleared
                // and an empty string is returned; grdMsgView_Click treats that as a broken
                // attachment.
                if (imgFtp.FtpFileExists(strServerFile))
                {
                    imgFtp.Download(strServerFile, localFileDown, true);
                }
                else
                {
                    PicImg.Image = null;
                    localFileDown = "";
                }
            }
            catch (Exception ex)
            {
                iProMessageBox.Show(ex.Message);
                PicImg.Image = null;
                localFileDown = "";
            }

            if (File.Exists(localFileDown))
            {
                FileStream strPic = new FileStream(localFileDown, FileMode.Open);
                byte[] imgByte = new byte[(int)strPic.Length];

                strPic.Position = 0;
                strPic.Read(imgByte, 0, imgByte.Length);
                strPic.Dispose();
                strPic.Close();

                // After a successful download, _strFTPImg is set to the file name without ".jpg".
                // This lets mfnServerFTPImgSave recognise the image as one already on the server.
                PicImg.Image = mfnGetImage(imgByte);
                //파일 명
                _strFTPImg = new FileInfo(astrFileName).Name.Replace(".jpg", "");

                // Unlike the local check, an oversize stored image only gives a warning and is
                // still shown.
                if (PicImg.Image.Width > 1000 || PicImg.Image.Height > 1000 || new FileInfo(localFileDown).Length / 1024 > 800)
                    iProMessageBox.Show("이미지의 크기가 1000 x 1000 이 넘거나 파일 크기가 800KB를 초과하는 파일은 전송되지 않을 수 있습니다.", "이미지 확인", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return localFileDown;
        }

        /// <summary>
        /// Uploads the cached image for the current message and rewrites txtFilePath into the
        /// server-side path that gets stored with the message. It returns false when the FTP
        /// connection fails or an upload error is counted.
        /// </summary>
        private bool mfnServerFTPImgSave()
        {
            // 최종 ftp 에 저장한 후 
            // txtFilePath 경로를 보기좋게 바꾼다
            // 디비로 서버 이미지 경로가 들어가도록

            string strDir = new FileInfo(txtFilePath.Text).DirectoryName.Remove(0, new FileInfo(txtFilePath.Text).DirectoryName.Length - 4);
            //2. 서버에 폴더가 만들어져 있는 쪽을 건너띈다
            string serverFile, ftpImgMakePath;
            int error = 0;

            if (!mfnFtpConnect()) return false;

            bool boolimgFail = false;
            bool boolServerFail = false;

            ftpImgMakePath = mfnMakeTargetPath(_IndexTime);

            // A failure to create the year folder only shows a message; the method goes on and
            // tries the upload anyway.
            if (!mfnFtpCreateDateDir(_IndexTime))
            {
                if (!boolServerFail)
                    iProMessageBox.Show("FTP 폴더가 없거나 만들어지지 않습니다.");
            }


            if (!string.IsNullOrEmpty(_strFTPImg))
            {
                // The upload is skipped when the file named in txtFilePath already exists in
                // /SMSImage/<last four chars of its folder>/. In that case txtFilePath is also
                // left unchanged, which covers an unchanged image loaded from the server.
                if (!imgFtp.FtpFileExists("/SMSImage/" + strDir + "/" + new FileInfo(txtFilePath.Text).Name))
                {
                    // 이미지를 업데이트 하던가 이전 이미지를 이용하던 가
                    serverFile = ftpFileDownPath + _strFTPImg + ".jpg";

                    if (!mfnUpLoadToFtp(ftpImgMakePath, _strFTPImg, serverFile))
                    {
                        if (!boolimgFail)
                            iProMessageBox.Show("FTP 업로드 오류 (" + ftpImgMakePath + _strFTPImg + new FileInfo(serverFile).Extension + ")");
                        error++;
                    }

                    // ServerPath is stripped of spaces and upper-cased, and a bare drive such as
                    // "d: " becomes "D:". A bare drive gets the longer
                    // \Dentop\iProCloudServer\ImageServer\ImageData root, while any other value
                    // gets only \ImageData appended. ftpImgMakePath then has its slashes turned
                    // into backslashes and is joined with the name and ".jpg".
                    string strtempServerPath = mSmsSetting.ServerPath.Replace(" ", "").ToUpper();
                    if (strtempServerPath.Equals("C:") || (strtempServerPath.Contains(":") && strtempServerPath.Length.Equals(2)))
                        txtFilePath.Text = strtempServerPath + @"\Dentop\iProCloudServer\ImageServer\ImageData" + ftpImgMakePath.Replace("/", @"\") + _strFTPImg + ".jpg";
                    else
                        txtFilePath.Text = strtempServerPath + @"\ImageData" + ftpImgMakePath.Replace("/", @"\") + _strFTPImg + ".jpg";
                }
            }
            // The FTP connection opened by mfnFtpConnect is closed on every path that gets past
            // the connect.
            imgFtp.Close();

            if (error > 0)
            {
                iProMessageBox.Show("저장중 " + error.ToString() + "건 오류..");
                return false;
            }
            return true;
        }
        #endregion

        //상용구 하단 jump번호(바뀐번호)의 상용구와 SEQ를 변경하고 grid 정렬 순서 변경
        private void mfnDisSeqChange(string astrChange)
        {
            // Moves the focused message one row up or down by swapping its SEQ with its
            // neighbour's through stored command "C". Moving up from row 0, or down from the last
            // row, does nothing.
            if (grdMsgView.RowCount <= 0)
                return;

            if (astrChange == "UP" && grdMsgView.FocusedRowHandle == 0) return;

            if (astrChange == "DOWN" && grdMsgView.FocusedRowHandle == grdMsgView.RowCount - 1) return;

            int intChange;

            if (astrChange == "UP")
                intChange = grdMsgView.FocusedRowHandle - 1;
            else
                intChange = grdMsgView.FocusedRowHandle + 1;

            List<MySqlParameter> spParam = new List<MySqlParameter>();

            spParam.Add(new MySqlParameter("@iSeq", grdMsgView.GetFocusedRowCellValue("SEQ").ToString()));
            spParam.Add(new MySqlParameter("@iPreSeq", grdMsgView.GetRowCellValue(intChange, "SEQ").ToString()));
            spParam.Add(new MySqlParameter("@iUserID", iProCloud.Model.LoginInfo.UserID));

            // A result of -1 is treated as a failure. Otherwise the list is reloaded and focus
            // follows the moved row to its new index, intChange, so the editors show the same
            // message again.
            int intRValue = mDBService.ExecuteNonQuery(this.Name, "C", spParam);

            if (intRValue.Equals(-1))
                iProMessageBox.Show("상용구 순서 변경중 오류가 발생했습니다. 상용구 설정창을 다시 열어주세요.");
            else if (intRValue.Equals(-1))
                iProMessageBox.Show("상용구 순서 변경중 오류가 발생했습니다. " + grdMsgView.GetRowCellValue(intChange, "MsgID").ToString());
            else if (intRValue.Equals(-1))
                iProMessageBox.Show("상용구 순서 변경중 오류가 발생했습니다. " + grdMsgView.GetFocusedRowCellValue("MsgID").ToString());
            else
            {
                mfnSmsMsgOpen();
                grdMsgView.FocusedRowHandle = intChange;
                grdMsgView.Focus();
                grdMsgView_Click(null, null);
            }
        }

        //문자 88바이트 체크
        private void mfnByteChk(DevExpress.XtraEditors.MemoEdit Mmo, TextEdit Txt1, TextEdit Txt2)
        {
            // The length is counted in bytes of Encoding.Default, not characters, so on a
            // double-byte code page each Korean character counts more than once. Up to 88 bytes
            // the counter reads "n / 88" in normal black text. Above 88 it switches to bold red
            // with a limit of 2000; for example, 90 bytes shows "90 /" and "2000".
            int BytesCount = Encoding.Default.GetByteCount(Mmo.Text);
            if (BytesCount <= 88)
            {
                Txt1.Text = BytesCount.ToString() + " /";
                Txt1.Font = new Font("굴림체", 9F);
                Txt1.ForeColor = Color.Black;
                Txt2.Text = "88";
                Txt2.Font = new Font("굴림체", 9F);
                Txt2.ForeColor = Color.Black;
            }
            else if (BytesCount > 88)
            {
                Txt1.Text = BytesCount.ToString() + " /";
                Txt1.Font = new Font("굴림체", 9F, FontStyle.Bold, GraphicsUnit.Point, 129);
                Txt1.ForeColor = Color.Red;
                Txt2.Text = "2000";
                Txt2.Font = new Font("굴림체", 9F, FontStyle.Bold, GraphicsUnit.Point, 129);
                Txt2.ForeColor = Color.Red;
            }

        }

        /// <summary>
        /// Packs the editor values into a fixed 12-slot array. Slot 2 is always empty.
        /// </summary>
        private string[] mfnSendDate()
        {
            string[] sendData = new string[12];
            sendData[0] = TxtSubject.Text;
            sendData[1] = mmoComments.Text;
            sendData[2] = "";
            sendData[3] = IsNull.ToStr(rdoDFormat.EditValue, "", false);
            sendData[4] = IsNull.ToStr(rdoTFormat.EditValue, "", false);
            sendData[5] = IsNull.ToStr(rdoDaysFormat.EditValue, "", false);
            sendData[6] = txtFilePath.Text;
            sendData[7] = TxtSendTelNo.Text;
            // Slots 8 to 11 are filled only for rows of Kind "K", with the row's SEQ, the message
            // text and its TemplateCode; other kinds get empty strings there. A grid with no
            // focused row would make GetFocusedRowCellValue return null here.
            if (grdMsgView.GetFocusedRowCellValue("Kind").ToString().Equals("K"))
            {
                sendData[8] = grdMsgView.GetFocusedRowCellValue("SEQ").ToString();
                sendData[9] = mmoComments.Text;
                sendData[10] = grdMsgView.GetFocusedRowCellValue("TemplateCode").ToString();
                sendData[11] = "";
            }
            else
            {
                sendData[8] = "";
                sendData[9] = "";
                sendData[10] = "";
                sendData[11] = "";
            }
            return sendData;
        }
        //본문에 넣을 단어 클릭
        private void btnText_Click(object sender, EventArgs e)
        {
            // Inserts "<button text>" into the message at the remembered caret position mintStart.
            // The recall-date button inserts the shorter "<리콜>" instead.
            DevExpress.XtraEditors.SimpleButton btn = sender as DevExpress.XtraEditors.SimpleButton;
            int intLenghtCheck = mmoComments.Text.Length;
            // mintStart can be out of date if the text was shortened, so a position past the end
            // is reset to 0 to keep Substring in range.
            if (mintStart > intLenghtCheck)
            {
                mintStart = 0;
            }
            if (mmoComments.Text != "")
            {
                if (btn.Text.Equals("리콜날짜"))
                    mmoComments.Text = mmoComments.Text.Substring(0, mintStart) + "<리콜>" + mmoComments.Text.Substring(mintStart, intLenghtCheck - mintStart);
                else
                    mmoComments.Text = mmoComments.Text.Substring(0, mintStart) + "<" + btn.Text + ">" + mmoComments.Text.Substring(mintStart, intLenghtCheck - mintStart);
            }
            else
            {
                if (btn.Text.Equals("리콜날짜"))
                    mmoComments.Text = "<리콜>";
                else
                    mmoComments.Text = "<" + btn.Text + ">";
            }
            mmoComments.Focus();
            // The caret is moved to just after the inserted tag. "<리콜>" is 4 characters; any other
            // tag is the button text plus 2 brackets. For example, with mintStart 3 and a
            // 3-character button, the caret goes to 8, which becomes the new mintStart.
            if (btn.Text == "리콜날짜")
                mmoComments.SelectionStart = mintStart + 4;
            else
                mmoComments.SelectionStart = mintStart + btn.Text.Length + 2;
            mmoComments.SelectionLength = 0;
            mintStart = mmoComments.SelectionStart;

            // Calling the KeyUp handler directly reruns whatever it does after typing, since
            // setting Text from code does not raise a key event.
            mmoComments_KeyUp(null, null);
            mmoComments.ScrollToCaret();
        }

        //버튼 사용 가능한지 체크
        private void BtnMsgEnable()
        {
            // All four editing buttons are enabled unconditionally.
            bool Enable = true;
            BtnMsgUp.Enabled = Enable;
            BtnMsgDown.Enabled = Enable;
            btnSave.Enabled = Enable;
            btnDelete.Enabled = Enable;
        }

        /// <summary>
        /// Changing the category combo resets the editors, reloads the list and shows the focused
        /// row, in that order, so the editors never keep values from the old list.
        /// </summary>
        private void cboGubunS_DTComboSelectedValue(object sender, iProCloud.iProControl.ucCombo.ComboBoxEventArgs e)
        {
            mfnInit();
            mfnSmsMsgOpen();
            grdMsgView_Click(null, null);
        }

        private void rdoKind_SelectedIndexChanged(object sender, EventArgs e)
        {
            mfnInit();
            mfnSmsMsgOpen();
            grdMsgView_Click(null, null);
        }

        /// <summary>
        /// For each template still pending in kMsgTemplateBefore, asks the template API for its
        /// inspection status. Once a template is approved ("APR"), it is marked complete and added
        /// to kmsgsetlist as a new saved message. The method exits early if nothing is pending or
        /// no sender key is set.
        /// </summary>
        private void mfnAPRSetListAutoMake()
        {
            try
            {
                string templatecode = "";
                //검수중 신청 정보
                string query = @"SELECT k_templatecode, AddDate FROM kMsgTemplateBefore WHERE Valid = 'Y' AND IFNULL(CompleteYN,'') <> 'Y'";
                DataTable dt = iProCloud.Util.Sql.ExecuteData(query, null);
                if (dt.Rows.Count == 0)
                    return;
                string sejongApiKey = mSmsSetting.SejongApiKey;
                string senderKey = mSmsSetting.SenderKey;
                string MsgChannelID = mSmsSetting.KmsgChannelID;
                if (string.IsNullOrEmpty(senderKey))
                    return;
                foreach (DataRow row in dt.Rows)
                {
                    templatecode = row["k_templatecode"].ToString();
                    string mainQuery = string.Format("senderKey={0}&templateCode={1}", senderKey, templatecode);
                    // An empty SejongHost falls back to a built-in default host. The sender key
                    // and template code travel in the query string, and the API key travels in a
                    // header.
                    string url = (string.IsNullOrEmpty(mSmsSetting.SejongHost) ? "https://api.wideshot.co.kr" : mSmsSetting.SejongHost) + "/api/v1/template?";
                    RestClient client = new RestClient(url + mainQuery);

                    RestSharp.RestRequest request = new RestSharp.RestRequest();
                    request.Method = Method.Get;
                    request.AddHeader("Accept-Charset", "utf-8");
                    request.AddHeader("sejongApiKey", sejongApiKey);

                    RestResponse jsonBody = client.Execute(request);

                    if (jsonBody.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        JObject jobBase = JObject.Parse(jsonBody.Content);
                        string pathVerify = jobBase["code"].ToString();
                        // A body code of "S500" shows the server message and ends the whole loop.
                        // Any other code that is not "200" skips just that template.
                        if (pathVerify != "200")
                        {
                            if (pathVerify == "S500")
                            {
                                MessageBox.Show(jobBase["message"].ToString());
                                return;
                            }
                            continue;
                        }
                        //json - > c# 

                        //data
                        JObject jobDataBase = (JObject)jobBase["data"];
                        //조회결과
                        if (jobDataBase["inspectionStatus"].ToString().Equals("APR"))
                        {
                            // Line breaks in the template text are normalised to CRLF by stripping
                            // CR first and then turning each LF into CRLF. This keeps an existing
                            // CRLF from becoming CR CR LF.
                            string templateContent = jobDataBase["templateContent"].ToString().Replace("\r", "").Replace("\n", "\r\n");
                            // The batch changes nothing unless the template is still pending. The
                            // new k_MsgID is today's yyyyMMdd followed by a 4-character sequence,
                            // one past today's highest. DisSeq is one past the overall maximum,
                            // which puts the message last. k_next_type is '7' when the template
                            // content is under 89 bytes and '8' otherwise.
                            string strinsertQuery = @" if EXISTS(SELECT * FROM KMsgTemplateBefore WHERE k_templatecode = @templateCode AND Valid = 'Y' AND ISNULL(CompleteYN,'') <> 'Y')
                                                BEGIN

                                                UPDATE KmsgTemplateBefore SET k_templateName = @templateName, k_templateContent = @templateContent, CompleteYN = 'Y', UpdID = @userId, UpdDate = GETDATE()  
                                                 WHERE k_templatecode = @templateCode AND Valid = 'Y' AND ISNULL(CompleteYN,'') <> 'Y' 


                                                DECLARE @wSeq	 VARCHAR(12),
		                                                @wDisSeq INT

		                                                SELECT @wSeq = CONVERT(VARCHAR(8), GETDATE(), 112) +
		                                                 ZENROREL.dbo.fn_CharSeqMake(ISNULL(MAX(REPLACE(k_MsgID, CONVERT(VARCHAR(8), GETDATE(), 112), '')), 0) + 1, 4)
		                                                  FROM kmsgsetlist
		                                                 WHERE k_MsgID LIKE CONVERT(VARCHAR(8), GETDATE(), 112) + '%'

		                                                SELECT @wDisSeq = ISNULL(MAX(DisSeq),0) + 1
		                                                  FROM kmsgsetlist

		                                                INSERT INTO kmsgsetlist (k_MsgID,k_msg_type,k_subject,k_template_code,k_text
						                                                ,k_ButtonName,k_ButtonUrl_mobile,k_ButtonUrl_pc,k_next_type,k_text2,k_attach
						                                                ,DFormat,TFormat,DisSeq,Valid,SendTelNo,AddID,AddDate,UpdID,UpdDate)
		                                                VALUES ( @wSeq
			                                                ,'6'
			                                                ,@templateName
			                                                ,@templateCode
			                                                ,@changeContent

			                                                ,''
			                                                ,''
			                                                ,''
			                                                ,(CASE WHEN DATALENGTH(@templateContent) < 89 THEN '7' ELSE '8' END)
			                                                ,@changeContent
			                                                ,''

			                                                ,''
			                                                ,'002'
			                                                ,@wDisSeq
			                                                ,'Y'
			                                                ,@telNo
			                                                ,@userId
			                                                ,GETDATE()
			                                                ,''
			                                                ,'')

                                                END 
                                                 ";
                            List<MySqlParameter> insertParam = new List<MySqlParameter>();
                            insertParam.Add(new MySqlParameter("@templateCode", jobDataBase["templateCode"].ToString()));
                            insertParam.Add(new MySqlParameter("@templateName", jobDataBase["templateName"].ToString()));
                            insertParam.Add(new MySqlParameter("@templateContent", templateContent));
                            insertParam.Add(new MySqlParameter("@userId", welroRen.VariableMgr.UserLogin.gUserId.ToString()));
                            insertParam.Add(new MySqlParameter("@telNo", welroRen.VariableMgr.ClinicInfo.gTelNo.ToString()));
                            // The stored text is the template with its #{word} placeholders turned
                            // into the form's <word> tags, so it matches what the insert buttons
                            // produce.
                            insertParam.Add(new MySqlParameter("@changeContent", SmsChangeWord(templateContent)));
                            iProCloud.Util.Sql.ExecuteData(strinsertQuery, insertParam);
                        }

                    }
                }
            }

            catch (Exception ex)
            {
                iProMessageBox.Show(ex?.ToString() + "문의전화) 02-000-0000");
            }
        }

        //상용구 내 치환어 치환
        private string SmsChangeWord(string alimcomment)
        {
            //치환어 <환자명>/<병원전화번호>/<병원명>
            string strComment = alimcomment;
            // Rewrites each "#{word}" placeholder into "<word>", using the word list from
            // GetSmsMsgWordRepalce; for example, "#{병원명}" becomes "<병원명>". Null or empty input is
            // returned as is.
            if (string.IsNullOrEmpty(alimcomment)) return strComment;

            string substition = GetSmsMsgWordRepalce();
            foreach (string var in substition.Split(','))
                strComment = strComment.Replace("#{" + var + "}", "<" + var + ">");

            return strComment;
        }       

        //치환어 돌려보내기
        private string GetSmsMsgWordRepalce()
        {
            //치환어 <환자명>/<병원전화번호>/<병원명>
            string returnString = "";

            // Each row's first column from query "Q2" has its angle brackets removed, and the
            // results are joined with commas, with the last comma cut off. For example, rows
            // "<환자명>" and "<병원명>" give "환자명,병원명".
            DataTable dt = _dbJX.ExecuteData(this.Name, "Q2", null);
            foreach (DataRow row in dt.Rows)
                returnString += row[0].ToString().Replace("<", "").Replace(">", "") + ",";

            if (returnString.Length > 0)
                returnString = returnString.Substring(0, returnString.Length - 1);
            return returnString;
        }

        /// <summary>
        /// Loads the focused row into the editors and the preview. _chkGridViewClick is set first,
        /// even when the grid is empty and the method returns at once.
        /// </summary>
        private void grdMsgView_Click(object sender, EventArgs e)
        {
            _chkGridViewClick = true;

            if (grdMsgView.RowCount <= 0)
                return;

            mSeq = grdMsgView.GetFocusedRowCellValue("SEQ").ToString();

            smsPreView.InitControl(this.mSmsSetting.CustNo);

            if (!String.IsNullOrEmpty(_mSeq))
            {
                // Kind "K" rows are template messages. For them the text, attachment, word buttons
                // and date format are locked, the date format is cleared and btnNewSave is hidden.
                // Other kinds unlock these controls but do not show btnNewSave again.
                if (grdMsgView.GetFocusedRowCellValue("Kind").ToString().Equals("K"))
                {
                    mmoComments.Properties.ReadOnly = true;
                    txtFilePath.Enabled = false;
                    pnlWord.Enabled = false;
                    lblAlimtalk.Visible = true;
                    rdoDFormat.Enabled = false;
                    rdoDFormat.EditValue = "";
                    btnNewSave.Visible = false;
                    settingBtnLocation();
                }
                else
                {
                    mmoComments.Properties.ReadOnly = false;
                    txtFilePath.Enabled = true;
                    pnlWord.Enabled = true;
                    lblAlimtalk.Visible = false;
                    rdoDFormat.Enabled = true;
                }

                mmoComments.Tag = null;
                // The byte length of the stored text is remembered, measured with the same
                // Encoding.Default count used by mfnByteChk.
                _oldCommentsLenght = Encoding.Default.GetByteCount(grdMsgView.GetFocusedRowCellValue("Comments").ToString());

                string strSubject = grdMsgView.GetFocusedRowCellValue("MsgSubject").ToString();
                string strComments = grdMsgView.GetFocusedRowCellValue("Comments").ToString();
                string strMsgGubun = grdMsgView.GetFocusedRowCellValue("MsgGubun").ToString();
                string strFilePath = grdMsgView.GetFocusedRowCellValue("FilePath").ToString();
                string strSendTelNo = mfnCellphoneCheck(grdMsgView.GetFocusedRowCellValue("SendTelNo").ToString());
                string strDFormat = grdMsgView.GetFocusedRowCellValue("DFormat").ToString();
                string strTFormat = grdMsgView.GetFocusedRowCellValue("TFormat").ToString();
                string strDaysFormat = grdMsgView.GetFocusedRowCellValue("DaysFormat").ToString();

                ControlSetValue(strSubject, strComments, strMsgGubun, strFilePath, strSendTelNo, strDFormat, strTFormat, strDaysFormat);

                // A stored attachment path is downloaded from the server for display. An empty
                // return means the file was missing or the download failed.
                if (txtFilePath.Text != "")
                {
                    if (mfnFileImgListServer(txtFilePath.Text) == "")
                    {
                        iProMessageBox.Show("저장한 파일에 오류가 있습니다. 이미지를 다시 추가해주세요.");
                    }
                }
                else
                {
                    PicImg.Image = null;
                    txtFilePath.Text = "";
                }

                // The preview is rebuilt only after the image has been loaded, so it shows the
                // row's current picture and formats.
                smsPreView.mfnPreViewBind(mmoComments.Text, PicImg.Image, IsNull.ToStr(rdoDFormat.EditValue, "", false), IsNull.ToStr(rdoTFormat.EditValue, "", false), IsNull.ToStr(rdoDaysFormat.EditValue, "", false), "999", false, this.Visible);
            }
        }

        /// <summary>
        /// Fills every editor from one message row. Only strings are used; cboGubunI is set through
        /// its code value, not its display text.
        /// </summary>
        private void ControlSetValue(string Subject, string Comments, string SetComboCode, string FilePath, string SendTelNo, string DFormat, string TFormat, string DaysFormat)
        {
            TxtSubject.Text = Subject;
            mmoComments.Text = Comments;
            cboGubunI.DTSetComboCode(SetComboCode);
            txtFilePath.Text = FilePath;
            TxtSendTelNo.Text = SendTelNo;
            rdoDFormat.EditValue = DFormat;
            rdoTFormat.EditValue = TFormat;
            rdoDaysFormat.EditValue = DaysFormat;
        }

        /// <summary>
        /// '-', 공백 제거 후 숫자성 체크하고 010-1234-5678 포맷으로 만드는 함수
        /// </summary>
        /// <param name="astrCellPhone">숫자 성 문자열</param>
        /// <returns></returns>
        private string mfnCellphoneCheck(string astrCellPhone)
        {
            string returnStr = "";
            string strCellPhone = astrCellPhone.Replace("-", "").Replace(" ", "");
            double intchkCellPhone = 0;

            try
            {
                intchkCellPhone = Convert.ToDouble(strCellPhone);

                if (strCellPhone.Length.Equals(8))
                {
                    returnStr = strCellPhone.Substring(0, 4) + "-" + strCellPhone.Substring(4, 4);

                }
                else if (strCellPhone.Length.Equals(9))
                {
                    returnStr = strCellPhone.Substring(0, 2) + "-" + strCellPhone.Substring(2, 3) + "-" + strCellPhone.Substring(5, 4);

                }
                else if (strCellPhone.Length.Equals(10))
                {
                    if (strCellPhone.Substring(0, 2) == "02")
                    {
                        returnStr = strCellPhone.Substring(0, 2) + "-" + strCellPhone.Substring(2, 4) + "-" + strCellPhone.Substring(6, 4);
                    }
                    else
                    {
                        returnStr = strCellPhone.Substring(0, 3) + "-" + strCellPhone.Substring(3, 3) + "-" + strCellPhone.Substring(6, 4);
                    }

                }
                else if (strCellPhone.Length.Equals(11))
                {
                    returnStr = strCellPhone.Substring(0, 3) + "-" + strCellPhone.Substring(3, 4) + "-" + strCellPhone.Substring(7, 4);
                }
                else
                {
                    returnStr = astrCellPhone;
                }
            }
            catch
            {
                returnStr = astrCellPhone;
            }

            return returnStr;
        }
    }
}
