/*
 * Implements a dental-lab request form: tooth-selection slots held in BtnData/BtnDetailData are
 * filled from the craft grid, saved, and can be printed, exported to PDF or emailed to the chosen
 * lab. The numbered buttons in plBtnNum act as slot selectors; whichever one has the Selected back
 * colour decides which slot the current grid is copied into on save. CraftInit puts the form back
 * to a blank state, and deleting a request from the card view calls it after reloading the list.
 * Attached X-ray images are kept in addXrayList, which also feeds the image grid and the email
 * attachments. saveFlag is set by saving an existing request and makes closing the form refresh
 * the main chart.
 */
using DevExpress.Skins;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using iProCloud.DBService;
using iProCloud.Model;
using iProCloud.Report;
using iProCloud.Util;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using iProCloud.iProControl.ComControl;
using welroRen.Control;
using TwainDotNet;
using welroRen;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.Net.Mail;
using System.Diagnostics;

namespace iProCloud.LX
{
    public partial class CreateCraft : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Saves only when a lab and a doctor are chosen and there is something to save, meaning
        /// either some slot already holds data or the grid has a data source.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            bool squareFlag = false;

            if (string.IsNullOrWhiteSpace(cboCompany.SearchCode)) return;
            if (string.IsNullOrWhiteSpace(cboDoc.SearchCode)) return;
            // Scans every slot instead of stopping at the first hit; the flag only records whether
            // any slot is filled.
            for (int i = 0; i < BtnData.Length; i++)
            {
                if(BtnData[i] != null)
                {
                    squareFlag = true;
                }
            }
            if(!squareFlag && GrdCraft.DataSource == null)
            {
                return;
            }
            

            if(GrdCraft.DataSource != null)
            {
                int num = 0;

                // The selected slot is read from the last character of the button name, with '0'
                // meaning 10, so "btnNum3" gives 3 and "btnNum10" gives 10.
                foreach (SimpleButton item in plBtnNum.Controls)
                {
                    if (item.Appearance.BackColor == Selected)
                    {
                        num = Convert.ToInt32(item.Name.Substring(item.Name.Length - 1, 1));
                        if (num == 0)
                        {
                            num = 10;
                        }
                    }
                }

                DataTable currentDt = GrdCraft.DataSource as System.Data.DataTable;
                // The grid table is copied so later edits in the grid do not change the stored
                // slot.
                BtnData[num - 1] = currentDt.Copy();
                BtnDetailData[num - 1] = NumDetailData();
                // Slot 1 must hold data before anything is saved.
                if (BtnData[0] == null)
                {
                    return;
                }
            }
            

            // An empty request number means a new request; otherwise the existing one is updated,
            // and saveFlag makes closing the form refresh the main chart.
            if(txtChartId.Text == "")
            {
                SaveData(true);
            }
            else
            {
                saveFlag = true;
                SaveData(false);
            }
        }

        private void btnSaveClose_Click(object sender, EventArgs e)
        {
            // The form closes even when the save click returns early without saving.
            btnSave.PerformClick();
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Writes the bitmap as a .jpg and the annotation text, with CR/LF pairs and tabs removed,
        /// as a .spd file into the local temp folder. Both files share a base name built from the
        /// current time and the patient's chart number. Returns the base name, the image path and
        /// the annotation path, in that order.
        /// </summary>
        private string[] CreateIMGFile(Bitmap bm, string Anno)
        {
            string[] returnStr = new string[3];
            DateTime date = DateTime.Now;
            string filename = iProCloud.Util.TXCommon.makeFileName(DateTime.Now, PatientInfo.ChartID);

            string filePath = Path.Combine(welroRen.VariableMgr.Ftp.localSaveTempDir, string.Format("{0}.jpg", filename));
            Bitmap newFile = bm;
            newFile.Save(filePath);

            string Str = Anno;
            Str = Str.Replace("\r\n", "");
            Str = Str.Replace("\t", "");
            string AnnoPath = Path.Combine(welroRen.VariableMgr.Ftp.localSaveTempDir, string.Format("{0}.spd", filename));
            System.IO.File.WriteAllText(AnnoPath, Str);

            returnStr[0] = filename;
            returnStr[1] = filePath;
            returnStr[2] = AnnoPath;
            
            return returnStr;
        }

        //FTP 업로드
        bool FTPUpload(string ftpPath, string imageID, string imagePath, string spdPath)
        {
            // Both the image and its annotation go to the scan upload path, named after imageID
            // with .jpg and .spd extensions; the result is whatever CloudMgr.UploadFile reports
            // for the pair.
            List<UploadFile> uploadFileList = new List<UploadFile>();
            iProCloud.Model.UploadFile imgFile = new iProCloud.Model.UploadFile();
            imgFile.UploadFilePath = CloudMgr.getScanUploadPath();
            imgFile.ImageName = $"{imageID}.jpg";
            imgFile.LocalFilePath = imagePath;
            uploadFileList.Add(imgFile);

            iProCloud.Model.UploadFile spdFile = new iProCloud.Model.UploadFile();
            spdFile.UploadFilePath = CloudMgr.getScanUploadPath();
            spdFile.ImageName = $"{imageID}.spd";
            spdFile.LocalFilePath = spdPath;
            uploadFileList.Add(spdFile);

            if (CloudMgr.UploadFile(uploadFileList))
            {
                return true;
            }
            return false;
        }

        //FTP에 있는 File 가져오기
        Image DownloadFile(string ftpFileName, string gubun)
        {
            // A blank name gives null. A name without a dot gets ".jpg", and the source flag is
            // "L" for a local install or "C" otherwise; any exception during the download also
            // gives null.
            if (string.IsNullOrWhiteSpace(ftpFileName)) return null;
            string filename;
            filename = ftpFileName;
            if (!filename.Contains(".")) filename += ".jpg";

            try
            {
                return CloudMgr.DownloadFile(filename, "", VariableMgr.ClinicInfo.gLocalVersion ? "L" : "C");
            }
            catch (Exception) { }
            return null;
        }

        //FTP에서 Anno 가져오기
        string DownloadAnnoFile(string ftpFileName)
        {
            // Same naming rule as DownloadFile but with a ".spd" default; a blank name, a missing
            // temp file or any exception all give an empty string.
            if (string.IsNullOrWhiteSpace(ftpFileName)) return "";

            string filename;
            filename = ftpFileName;
            if (!filename.Contains(".")) filename += ".spd";

            try
            {
                string tempPath = iProCloud.Util.CloudMgr.DownloadAnnoFile(filename, VariableMgr.ClinicInfo.gLocalVersion ? "L" : "C");
                if (File.Exists(tempPath))
                {
                    // The whole file is read into memory and the stream closed before decoding, so
                    // the text is parsed from a memory copy rather than from the file on disk.
                    FileStream fs = new FileStream(tempPath, FileMode.Open);
                    byte[] data = new byte[(int)fs.Length];
                    fs.Position = 0;
                    fs.Read(data, 0, data.Length);
                    fs.Dispose();
                    fs.Close();

                    StreamReader sr = new StreamReader(new MemoryStream(data));
                    string Anno = sr.ReadToEnd();
                    return Anno;
                }
                return "";
            }
            catch (Exception) { }

            return "";
        }
        private void CreateCraft_FormClosed(object sender, FormClosedEventArgs e)
        {
            // saveFlag is only set by saving an existing request, so closing after other actions
            // does not refresh the main chart.
            if (saveFlag)
                ((Interface.ITXRefresh)Program.MainForm).RefreshChart(null);
        }
        
        private void contextMenuStrip2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Asks for confirmation with No as the default button, then deletes the focused card's
            // request by this form's key and that card's craftNo, stamping the current user.
            if (cardView1.FocusedRowHandle < 0) return;
            if (iProMessageBox.Show("삭제 된 데이터는 복구가 불가능합니다.\n그래도 삭제 하시겠습니까?", "기공의뢰서 삭제", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
            string _TXKey = cardView1.GetFocusedRowCellValue("craftNo").ToString();
            List<MySql.Data.MySqlClient.MySqlParameter> param = new List<MySql.Data.MySqlClient.MySqlParameter>()
            { new MySql.Data.MySqlClient.MySqlParameter("@iTXKey", TXKey),
                new MySql.Data.MySqlClient.MySqlParameter("@iCraftNo", _TXKey),
                new MySql.Data.MySqlClient.MySqlParameter("@iUpdID", Model.LoginInfo.UserID)
            };

            int result = _dbCraft.ExecuteNonQuery(this.Name, "DC", param);
            if (result > 0)
            {
                iProMessageBox.Show("삭제완료되었습니다.");
                // On success the card list is reloaded and the form reset with "A", which also
                // clears the lab selection and switches to new-request mode.
                BindCardView();
                CraftInit("A");
            }
            else
            {
                iProMessageBox.Show("삭제실패");
            }
        }
        private void GrdCraftView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Price columns that parse as integers are shown with thousands separators, e.g.
            // 1234567 becomes "1,234,567"; with the "#,###" pattern a 0 shows as empty text.
            // Values that are not integers keep their default text.
            if (e.Column.FieldName == "Price" || e.Column.FieldName == "UnitPrice" || e.Column.FieldName == "GoldUnitPrice")
            {
                int num = 0;
                if (int.TryParse(e.Value.ToString(), out num))
                {
                    e.DisplayText = string.Format("{0:#,###}", num);
                }
            }
        }
        #region Tool / XRay
        private void tablet1_Paint(object sender, PaintEventArgs e)
        {
            tablet1.reDrawAll();
        }

        private void PrintingSystem_StartPrint(object sender, DevExpress.XtraPrinting.PrintDocumentEventArgs e)
        {
        }

        /// <summary>
        /// Type "P" previews the request, "F" saves it as a PDF the user picks, and "M" emails it
        /// to the selected lab. A request number and a lab are both required.
        /// </summary>
        void SaveMode(string Type)
        {
            if (txtChartId.Text == "") return;
            if (string.IsNullOrWhiteSpace(cboCompany.SearchCode)) return;
            // Single quotes are doubled because the code is placed inside a quoted
            // DataTable.Select filter.
            string companyCode = cboCompany.SearchCode.Replace("'", "''");
            if (Type.Equals("M"))
            {
                // Email mode stops early unless the lab's row has a non-empty Email.
                if (dtCompany.Select("CompanyCode = '" + companyCode + "' AND Email <> '' ").Length < 1)
                {
                    iProMessageBox.Show("해당 기공소에 등록된 이메일 주소가 없습니다.");
                    return;
                }
            }

            PrintCraftArticle savePrint = new PrintCraftArticle();

            // The request number must have at least 13 characters and is shown as the first 8 and
            // the next 5 joined by a dash, e.g. "ABCDEFGH12345" becomes "ABCDEFGH-12345".
            savePrint.CraftNo = txtChartId.Text.Substring(0, 8) + "-" + txtChartId.Text.Substring(8, 5);
            savePrint.CraftCompany = cboCompany.SearchName;
            savePrint.CraftName = this.PatientInfo.Name + "(" + this.PatientInfo.ChartID + ")";
            savePrint.PatientInfo = PatientInfo;
            savePrint.CraftGender = PatientInfo.Gender;
            // The birth date is cut by fixed positions, so it must be in yyyy-MM-dd form with
            // one-character separators.
            savePrint.CraftBirth = PatientInfo.BirthDate.Substring(0, 4) + "년 " + PatientInfo.BirthDate.Substring(5, 2) + "월 " + PatientInfo.BirthDate.Substring(8, 2) + "일(만 " + PatientInfo.Age + "세)";
            savePrint.CraftDoc = welroRen.VariableMgr.ClinicInfo.gClinicName + "    " + cboDoc.SearchName;
            savePrint.CraftTitle = welroRen.VariableMgr.ClinicInfo.gClinicName; ;
            savePrint.CraftData = BtnData;
            savePrint.CraftDetailData = BtnDetailData;
            savePrint.CraftIssueDate = dteVisit.Text;
            savePrint.StartPrint();
            // The due date text is read the same fixed way; the due time is read as the save reads it
            // (no time set gives 00:00).
            DateTime timeTemp = new DateTime(int.Parse(dteAppoint.Text.Substring(0, 4)), int.Parse(dteAppoint.Text.Substring(5, 2)), int.Parse(dteAppoint.Text.Substring(8, 2)));
            string temp = "";
            // Maps the English DayOfWeek name to its Korean weekday name for the printed due date.
            switch (timeTemp.DayOfWeek.ToString())
            {
                case "Monday":
                    temp = "월요일";
                    break;
                case "Tuesday":
                    temp = "화요일";
                    break;
                case "Wednesday":
                    temp = "수요일";
                    break;
                case "Thursday":
                    temp = "목요일";
                    break;
                case "Friday":
                    temp = "금요일";
                    break;
                case "Saturday":
                    temp = "토요일";
                    break;
                case "Sunday":
                    temp = "일요일";
                    break;
            }

            savePrint.CraftAppointDate = dteAppoint.Text.Substring(0, 4) + "년 " + dteAppoint.Text.Substring(5, 2) + "월 " + dteAppoint.Text.Substring(8, 2) + "일(" + temp + ") "
                + Convert.ToDateTime(dteReqTime.EditValue).ToString("HH시 mm분");
            // Email mode writes the PDF to this temp path, named after the patient and chart
            // number, and deletes it after sending.
            string fileName = iProCloud.Util.FTP.ReturnLocalTempPath(PatientInfo.Name + "(" + PatientInfo.ChartID + ").PDF");
            if (Type == "P")
            {
                savePrint.PrintingSystem.StartPrint += PrintingSystem_StartPrint;
                // Margin warnings are turned off so the preview opens without that prompt.
                savePrint.PrintingSystem.ShowMarginsWarning = false;
                savePrint.ShowPreview();
            }
            else if (Type == "F")
            {
                savePrint.CreateDocument();
                try
                {
                    // A cancelled dialog saves nothing and shows no message; any exception while
                    // saving or opening the folder shows the failure message.
                    SaveFileDialog sf = new SaveFileDialog();
                    sf.Filter = "PDF Files (*.pdf)|*.pdf";
                    if (sf.ShowDialog() == DialogResult.OK)
                    {
                        savePrint.SaveFile(sf.FileName);
                        iProMessageBox.Show("파일저장 완료하였습니다.", "파일저장");
                        // Opens the folder holding the saved PDF.
                        System.Diagnostics.Process.Start(System.IO.Path.GetDirectoryName(sf.FileName));
                    }
                }
                catch (Exception)
                {
                    iProMessageBox.Show("파일저장 실패하였습니다.\r\n 다시 시도해 주십시오.", "파일저장");
                }
            }
            else if(Type == "M")
            {
                savePrint.CreateDocument();

                XtraReport tempReport = new XtraReport();
                tempReport.Pages.Add(savePrint.Pages[0]);
                savePrint.SaveFile(fileName);

                // Mail settings come from the first row of the "MI" query, so that query must
                // return at least one row.
                DataTable mailInfo = _dbCraft.ExecuteData(this.Name, "MI", null);
                string server = mailInfo.Rows[0]["Server"].ToString();
                // Any server value containing "naver" is replaced by that provider's SMTP host.
                if (server.Contains("naver"))
                    server = "smtp.naver.com";
                using (SmtpClient clnt = new SmtpClient(server, int.Parse(mailInfo.Rows[0]["Port"].ToString())))
                {
                    string userID = mailInfo.Rows[0]["ID"].ToString();
                    // A login without '@' gets the "@naver.com" domain only when the server is
                    // that provider; other logins are used as stored.
                    if (userID.Contains("@") == false)
                    {
                        if (server.Contains("naver"))
                            userID = userID + "@naver.com";
                    }
                    clnt.UseDefaultCredentials = false;
                    clnt.DeliveryMethod = SmtpDeliveryMethod.Network;
                    clnt.Credentials = new System.Net.NetworkCredential(userID, mailInfo.Rows[0]["PassWd"].ToString());
                    // SSL is used only when UseSSL is exactly "Y"; the timeout is 10,000 ms, i.e.
                    // 10 seconds.
                    clnt.EnableSsl = mailInfo.Rows[0]["UseSSL"].ToString() == "Y" ? true : false;
                    clnt.Timeout = 10000;

                    MailMessage message = new MailMessage();
                    message.From = new System.Net.Mail.MailAddress(mailInfo.Rows[0]["Email"].ToString(), VariableMgr.ClinicInfo.gClinicName);
                    Attachment mailFileInfo = new Attachment(fileName);
                    // Every X-ray file added to the form is attached alongside the request PDF.
                    if (addXrayList != null)
                    {
                        foreach (var item in addXrayList)
                        {
                            message.Attachments.Add(new Attachment(item.Path));
                        }
                    }
                    // The recipient is the first lab row matching the code; the earlier check only
                    // ensured such a row had an email.
                    message.To.Add(new MailAddress(dtCompany.Select("CompanyCode = '" + companyCode + "'")[0]["Email"].ToString()));
                    message.Subject = VariableMgr.ClinicInfo.gClinicName + " " + PatientInfo.Name + "(" + PatientInfo.ChartID + ")환자 기공의뢰서";
                    message.Attachments.Add(mailFileInfo);
                    message.BodyEncoding = System.Text.Encoding.UTF8;
                    message.SubjectEncoding = System.Text.Encoding.UTF8;
                    message.Body = "";   // the framework reads an unset body as empty; Mono's client throws on it beside attachments

                    clnt.Send(message);
                    iProMessageBox.Show("기공 의뢰서 메일을 정상적으로 발송 하였습니다.", "기공 의뢰서 메일발송");
                    
                    // The client and attachment are released before the temp PDF is deleted, so
                    // the file is no longer held open when it is removed.
                    clnt.Dispose();
                    mailFileInfo.Dispose();
                    File.Delete(fileName);
                }
            }
        }
        /// <summary>
        /// Rebuilds the X-ray menu from the settings list, keeping each setting's code in Tag for
        /// the click handler.
        /// </summary>
        private void MakeXRayMenu()
        {
            contXRay.Items.Clear();

            foreach (XRaySetting drow in Main.XRaySettings)
            {
                ToolStripMenuItem newMenu = new ToolStripMenuItem(drow.Name);
                newMenu.Name = drow.Name;
                newMenu.Tag = drow.Code;
                newMenu.Click += new EventHandler(XrayMenu_Click);
                newMenu.Font = contXRay.Font;
                contXRay.Items.Add(newMenu);
            }
        }
        private void XrayMenu_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem cMenu = sender as ToolStripMenuItem;
            if (cMenu.Tag == null) return;
        }
        #endregion

        #region 버튼 등록
        private void btnOpenImg_MouseUp(object sender, MouseEventArgs e)
        {
            // The choice menu appears only when more than one X-ray setting exists.
            if (Main.XRaySettings.Count > 1)
            {
                contXRay.Show(btnOpenImg, btnOpenImg.PointToClient(Cursor.Position));
            }
        }

        private void btnAddXRay_MouseUp(object sender, MouseEventArgs e)
        {
            contextMenuStrip3.Show(btnAddXRay, btnAddXRay.PointToClient(Cursor.Position));
        }

        private void tsmAddXRay_Click(object sender, EventArgs e)
        {
        }

        private void tsmAddFile_Click(object sender, EventArgs e)
        {
            // Multiple images can be picked at once; a cancelled dialog leaves FileNames empty, so
            // nothing is added.
            using (OpenFileDialog of = new OpenFileDialog())
            {
                of.Filter = "Images|*.gif;*.jpg;*.jpeg;*.png";
                of.InitialDirectory = @"C:\";

                of.RestoreDirectory = true;
                of.Multiselect = true;
                of.ShowDialog(this);
                foreach (string fileName in of.FileNames)
                {
                    string filePath = fileName;
                    AddGroupImages(filePath);
                }
            }

        }
        /// <summary>
        /// Creates the list on first use and rebinds the grid after each addition so it shows the
        /// new entry.
        /// </summary>
        protected virtual void AddGroupImages(string filePath)
        {
            if (addXrayList == null)
                addXrayList = new List<AddXray>();

            addXrayList.Add(new AddXray()
            {
                Path = filePath,
                Xray = null
            });
            
            grdXrayList.DataSource = addXrayList;
        }
        private void grdTreatListView_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.IsGetData)
            {
                // The grid's row index maps straight into addXrayList because the grid is bound to
                // that list; the image is loaded from disk every time the cell asks for data.
                e.Value = Image.FromFile(addXrayList[e.ListSourceRowIndex].Path);
            }
        }

        #endregion

        /// <summary>
        /// Sets the due date to the visit date plus the largest RequireDay in the grid, e.g. rows
        /// with 3, 7 and 5 give visit + 7 days; if every value is 0 the due date equals the visit
        /// date.
        /// </summary>
        private void CheckRequireDay()
        {
            int tempRequoreDay = 0;
            for (int i = 0; i < GrdCraftView.RowCount; i++)
            {
                // Rows are read from the bound table by index, up to the grid view's row count.
                int thisRequire = Convert.ToInt32((GrdCraft.DataSource as System.Data.DataTable).Rows[i]["RequireDay"].ToString());
                if (tempRequoreDay == 0)
                {
                    tempRequoreDay = thisRequire;
                }
                else
                {
                    tempRequoreDay = tempRequoreDay < thisRequire ? thisRequire : tempRequoreDay;
                }
            }

            dteAppoint.EditValue = tempRequoreDay == 0 ? Convert.ToDateTime(dteVisit.EditValue) : Convert.ToDateTime(dteVisit.EditValue).AddDays(tempRequoreDay);
        }
        private void getNextAppDate()
        {
            List<MySql.Data.MySqlClient.MySqlParameter> param = new List<MySql.Data.MySqlClient.MySqlParameter>()
            {
                new MySql.Data.MySqlClient.MySqlParameter("@i_PID",PatientInfo.ID),
            };
            // Looks up the patient's next appointment with the "AD" query; with no rows the label
            // keeps its current text.
            System.Data.DataTable dt = _dbCraft.ExecuteData(this.Name, "AD", param);
            if (dt.Rows.Count > 0)
            {
                lbAppDate.Text = dt.Rows[0]["AppDate"].ToString();
            }
        }

        #region CraftInit
        /// <summary>
        /// Type "A" also switches to new-request mode and selects the lab at index 1 when the lab
        /// table has more than one row, otherwise index 0.
        /// </summary>
        void CraftInit(string type)
        {
            txtChartId.Text = "";
            if (type == "A")
            {
                rdNew.Checked = true;
                cboCompany.DTSetComboIndex(dtCompany.Rows.Count > 1 ? 1 : 0);
            }
            cboDoc.DTSetComboCode("");
            cboNurse.DTSetComboCode("");
            dteVisit.EditValue = DateTime.Now.ToString("yyyy-MM-dd");
            dteSend.EditValue = DBNull.Value;
            dteAppoint.EditValue = DBNull.Value;
            dteReqTime.EditValue = "00:00";
            lbAppDate.Text = "";
            // The visit doctor is preferred and the patient's doctor is used when that is empty.
            cboDoc.DTSetComboCode(PatientInfo.VisitDoctorID == "" ? PatientInfo.DoctorID : PatientInfo.VisitDoctorID);
            cboGubun.DTSetComboCode("");
            SettingReset();
            GrdCraft.DataSource = null;
            // Every slot is cleared so the next save starts from an empty request.
            for (int i = 0; i < BtnData.Length; i++)
            {
                BtnData[i] = null;
            }

            // Only btnNum1 stays marked as selected; every other slot button is hidden and
            // unselected before colours are reapplied.
            foreach (SimpleButton item in plBtnNum.Controls)
            {
                if (item.Name == "btnNum1")
                {
                    item.Appearance.BackColor = Selected;
                    continue;
                }
                item.Visible = false;
                item.Appearance.BackColor = Unselected;
            }
            BtnColorSetting();
        }
        #endregion

        private void cardView1_MouseDown(object sender, MouseEventArgs e)
        {
            // Clicking the card view moves focus to the first slot button.
            btnNum1.Focus();
        }

        /// <summary>
        /// Releases the designer components before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
