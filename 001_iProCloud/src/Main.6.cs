/*
 * Launches imaging viewers and tools for the selected patient, and refreshes the patient's visit
 * status and settings on the main form. Every path starts from the static s_selectPatientInfo,
 * which must be set before any launcher or visit reload runs. Setting changes go one of two ways:
 * a broadcast CMessage tells other clients, and the local reload pushes new items into child views
 * such as chartMain and galreriaMain. Chart and history calls are forwarded to chartMain, and to
 * mCreateTxTreat when the menu type is not 진료. A panel resize hook keeps a fixed minimum scroll
 * area.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.FluentDesignSystem;
using iProCloud.Interface;
using iProCloud.Messenger;
using iProCloud.Model;
using iProCloud.Util;
using welroRen;
using welroRen.Control;
using MySql.Data.MySqlClient;

using iProCloud.Util.RXCommon;

namespace iProCloud
{
	public partial class Main : FluentDesignForm, ICommon, ISelectSubMenu, ITXRefresh, ITXSendHistory, IVisit, IRefreshSetting, ISearchPatient, INewPatient, IPatientIdentification
		, ISelectTabMenu, ITXRefreshTeethStatus
		, ISelectTitleBarMenu
	{
        #region Private function
        /// <summary>
        /// Picks a launcher by the display name astrName; astrCode is read only in the default
        /// branch. Most cases pass patient fields plus a fixed three-digit code to an overload of
        /// AnotherImgMgr.RunAnotherImg, and show MESSAGE_EXENOFILE when it returns false.
        /// </summary>
        public void AnotherImgExe(string astrName, string astrCode)
        {
			// Without a patient that has a non-empty ID, no launcher runs and no message is shown.
			if (s_selectPatientInfo == null || s_selectPatientInfo.ID == "") return;

			switch(astrName)
			{
                case "Dentian":
				{
                    // Keeps a single viewer in xrayMain: the previous one is disposed before a new
                    // non-modal one is shown for the current patient.
                    if (this.xrayMain != null) this.xrayMain.Dispose();
                    this.xrayMain = new XRay.XRayMain();
                    this.xrayMain.PatientInfo = s_selectPatientInfo;
                    this.xrayMain.Show();
                    break;
                }

                case "이미지 촬영":
                {
                    // The executable path comes from the XRaySettings entry with Code "000". The
                    // process is started only if that file exists; otherwise nothing happens and
                    // no message is shown.
                    string filePath = XRaySettings.Where(x => x.Code == "000").FirstOrDefault().Path;
					// Arguments are "EC", the login user ID, a doctor ID and the patient ID.
					// VisitDoctorID is used unless it is blank; for example VisitDoctorID "" and
					// DoctorID "D1" give "EC U1 D1 P1" for user U1 and patient P1.
					if(File.Exists(filePath))
						Process.Start(filePath, $"EC {LoginInfo.UserID} {(string.IsNullOrWhiteSpace(s_selectPatientInfo.VisitDoctorID) ? s_selectPatientInfo.DoctorID : s_selectPatientInfo.VisitDoctorID)} {s_selectPatientInfo.ID}");
					break;
                }

                case "PiView":
                {
					// Starting with "" means a lookup that throws in the empty catch below still
					// leads to the missing-file message rather than an exception.
					string filePath = "";
					try
                    {
						filePath = XRaySettings.Where(x => x.Code == "002").FirstOrDefault().Path;
					}
					catch
                    {

                    }
					// The path for code "002" only decides whether the dialog may open; CreatePacs
					// itself receives just the patient info.
					if (string.IsNullOrEmpty(filePath))
                    {
						iProMessageBox.Show(VariableMgr.Message.MESSAGE_EXENOFILE);
						break;
                    }


					// The dialog runs modally and is disposed when the using block ends, so a new
					// instance is built on every call.
					using (CreatePacs pacs = new CreatePacs())
					{
						pacs.PatientInfo = s_selectPatientInfo;
						pacs.StartPosition = FormStartPosition.CenterParent;
						pacs.ShowDialog();
					}
					break;
				}
				case "Trophy":
				{
					if (!AnotherImgMgr.RunAnotherImg(s_selectPatientInfo.ChartID, s_selectPatientInfo.Name, "003"))
						iProMessageBox.Show(VariableMgr.Message.MESSAGE_EXENOFILE);
					
					break;
				}
				case "PlanMeca":
				{
					// This overload also takes the birth date and the logged-in user name before
					// the code.
					if (!AnotherImgMgr.RunAnotherImg(s_selectPatientInfo.ChartID, s_selectPatientInfo.Name,
						s_selectPatientInfo.BirthDate, VariableMgr.UserLogin.gUserName, "004"))
						iProMessageBox.Show(VariableMgr.Message.MESSAGE_EXENOFILE);
					
					break;
				}
				case "RamyPACS":
				{
					using (CreateRamyPacs pacs = new CreateRamyPacs())
					{
						pacs.PatientInfo = s_selectPatientInfo;
						pacs.StartPosition = FormStartPosition.CenterParent;
						pacs.ShowDialog();
					}
					break;
				}
				case "PointNix":
				{
					if (!AnotherImgMgr.RunAnotherImg(s_selectPatientInfo.ChartID, s_selectPatientInfo.Name, "006"))
						iProMessageBox.Show(VariableMgr.Message.MESSAGE_EXENOFILE);
				
					break;
				}
				case "Sidexis":
				{
					if (!AnotherImgMgr.RunAnotherImg(s_selectPatientInfo.ChartID, s_selectPatientInfo.Name,
						s_selectPatientInfo.Gender, s_selectPatientInfo.BirthDate,
						VariableMgr.UserLogin.gUserName, "007"))
						iProMessageBox.Show(VariableMgr.Message.MESSAGE_EXENOFILE);
				
					break;
				}
				case "CliniView":
				{
					if (!AnotherImgMgr.RunAnotherImg(s_selectPatientInfo.ChartID, s_selectPatientInfo.Name, "008"))
						iProMessageBox.Show(VariableMgr.Message.MESSAGE_EXENOFILE);
				
					break;
				}
				case "Digi-X":
				{
					if (!AnotherImgMgr.RunAnotherImg(s_selectPatientInfo.ChartID, s_selectPatientInfo.Name, "009"))
						iProMessageBox.Show(VariableMgr.Message.MESSAGE_EXENOFILE);
				
					break;
				}
				case "TrophyDB":
				{
					if (!AnotherImgMgr.RunAnotherImg(s_selectPatientInfo.ChartID, s_selectPatientInfo.Name, s_selectPatientInfo.BirthDate, "", "010"))
						iProMessageBox.Show(VariableMgr.Message.MESSAGE_EXENOFILE);
				
					break;
				}
				case "Genoray":
				{
					// Dashes are stripped from the birth date here, so "1980-05-12" is passed as
					// "19800512". Other cases such as PlanMeca pass BirthDate unchanged.
					if (!AnotherImgMgr.RunAnotherImg(s_selectPatientInfo.ChartID, s_selectPatientInfo.Name, s_selectPatientInfo.Gender, s_selectPatientInfo.BirthDate.Replace("-", ""), "", "011"))
						iProMessageBox.Show(VariableMgr.Message.MESSAGE_EXENOFILE);
				
					break;
				}
				case "DicomGateway":
				{
					if (!AnotherImgMgr.RunAnotherImg(s_selectPatientInfo.ChartID, s_selectPatientInfo.Name, s_selectPatientInfo.Gender, s_selectPatientInfo.BirthDate.Replace("-", ""), "", "012"))
						iProMessageBox.Show(VariableMgr.Message.MESSAGE_EXENOFILE);
				
					break;
				}
				case "EasyDent4":
				{
					// Only the chart ID and the code are passed in this overload.
					if (!AnotherImgMgr.RunAnotherImg(s_selectPatientInfo.ChartID, "013"))
						iProMessageBox.Show(VariableMgr.Message.MESSAGE_EXENOFILE);
				
					break;
				}
				case "WillMaster":
				{
					if (!AnotherImgMgr.RunAnotherImg(s_selectPatientInfo.ChartID, s_selectPatientInfo.Name, s_selectPatientInfo.Gender, s_selectPatientInfo.BirthDate.Replace("-", ""), s_selectPatientInfo.Age.ToString(), "014"))
						iProMessageBox.Show(VariableMgr.Message.MESSAGE_EXENOFILE);
				
					break;
				}
				case "SUNI(SDR)":
				{
					if (!AnotherImgMgr.RunAnotherImg(s_selectPatientInfo.ChartID, s_selectPatientInfo.Name, s_selectPatientInfo.Gender, s_selectPatientInfo.BirthDate, VariableMgr.UserLogin.gUserName, "015"))
						iProMessageBox.Show(VariableMgr.Message.MESSAGE_EXENOFILE);
				
					break;
				}
				case "Digora":
				{
					if (!AnotherImgMgr.RunAnotherImg(s_selectPatientInfo.ChartID, s_selectPatientInfo.Name, "016"))
						iProMessageBox.Show(VariableMgr.Message.MESSAGE_EXENOFILE);
				
					break;
				}
				case "Pax-i":
				{
					// Age is passed as a string in the fifth position, where several other cases
					// pass the user name.
					if (!AnotherImgMgr.RunAnotherImg(s_selectPatientInfo.ChartID, s_selectPatientInfo.Name, s_selectPatientInfo.Gender, s_selectPatientInfo.BirthDate, s_selectPatientInfo.Age.ToString(), "017"))
						iProMessageBox.Show(VariableMgr.Message.MESSAGE_EXENOFILE);
				
					break;
				}
				case "Gendex":
				{
					if (!AnotherImgMgr.RunAnotherImg(s_selectPatientInfo.ChartID, s_selectPatientInfo.Name, "018"))
						iProMessageBox.Show(VariableMgr.Message.MESSAGE_EXENOFILE);
				
					break;
				}
				case "Vceph":
				{
					if (!AnotherImgMgr.RunAnotherImg(s_selectPatientInfo.ChartID, s_selectPatientInfo.Name, s_selectPatientInfo.Gender, s_selectPatientInfo.BirthDate, s_selectPatientInfo.Age.ToString(), "019"))
						iProMessageBox.Show(VariableMgr.Message.MESSAGE_EXENOFILE);
				
					break;
				}
				case "PapayaOP":
				{
					if (!AnotherImgMgr.RunAnotherImg(s_selectPatientInfo.ChartID, s_selectPatientInfo.Name, s_selectPatientInfo.Gender, s_selectPatientInfo.BirthDate, VariableMgr.UserLogin.gUserName, "020"))
						iProMessageBox.Show(VariableMgr.Message.MESSAGE_EXENOFILE);
					break;
				}
                case "JellaView":
                {
					if (!AnotherImgMgr.RunAnotherImg(s_selectPatientInfo.ChartID, "021"))
						iProMessageBox.Show(VariableMgr.Message.MESSAGE_EXENOFILE);
					break;
				}
                case "Ray SmartDent":
                {
					if (!AnotherImgMgr.RunAnotherImg(s_selectPatientInfo.ChartID, s_selectPatientInfo.Name, s_selectPatientInfo.Gender, s_selectPatientInfo.BirthDate, VariableMgr.UserLogin.gUserName, "022"))
						iProMessageBox.Show(VariableMgr.Message.MESSAGE_EXENOFILE);
					break;
				}
                case "XVision":
                {
					if (!AnotherImgMgr.RunAnotherImg(s_selectPatientInfo.ChartID, s_selectPatientInfo.Name, s_selectPatientInfo.Gender, s_selectPatientInfo.BirthDate, VariableMgr.UserLogin.gUserName, "023"))
						iProMessageBox.Show(VariableMgr.Message.MESSAGE_EXENOFILE);
					break;
				}
                case "Rainbow":
                {
					if (!AnotherImgMgr.RunAnotherImg(s_selectPatientInfo.ChartID, s_selectPatientInfo.Name, s_selectPatientInfo.Gender, s_selectPatientInfo.BirthDate, VariableMgr.UserLogin.gUserName, "024"))
						iProMessageBox.Show(VariableMgr.Message.MESSAGE_EXENOFILE);
					break;
				}
                case "INFINITT_KBSMC":
                {
					if (!AnotherImgMgr.RunAnotherImg(s_selectPatientInfo.ChartID, "025"))
						iProMessageBox.Show(VariableMgr.Message.MESSAGE_EXENOFILE);
					break;
				}
				case "Carestream":
				{
					if (!AnotherImgMgr.RunAnotherImg(s_selectPatientInfo.ChartID, s_selectPatientInfo.Name, s_selectPatientInfo.Gender, s_selectPatientInfo.BirthDate, VariableMgr.UserLogin.gUserName, "026"))
						iProMessageBox.Show(VariableMgr.Message.MESSAGE_EXENOFILE);
					break;
				}
				case "One2":
				{
					if (!AnotherImgMgr.RunAnotherImg(s_selectPatientInfo.ChartID, s_selectPatientInfo.Name, s_selectPatientInfo.Gender, s_selectPatientInfo.BirthDate, VariableMgr.UserLogin.gUserName, "027"))
						iProMessageBox.Show(VariableMgr.Message.MESSAGE_EXENOFILE);
					break;
				}
				case "Medit":
				{
					if (!AnotherImgMgr.RunAnotherImg(s_selectPatientInfo.ChartID, s_selectPatientInfo.Name, s_selectPatientInfo.Gender, s_selectPatientInfo.BirthDate, VariableMgr.UserLogin.gUserName, "028"))
						iProMessageBox.Show(VariableMgr.Message.MESSAGE_EXENOFILE);
					break;
				}
				case "3Shape":
				{
					if (!AnotherImgMgr.RunAnotherImg(s_selectPatientInfo.ChartID, s_selectPatientInfo.Name, s_selectPatientInfo.Gender, s_selectPatientInfo.BirthDate, VariableMgr.UserLogin.gUserName, "029"))
						iProMessageBox.Show(VariableMgr.Message.MESSAGE_EXENOFILE);
					break;
				}
				default:
				{
					// Names that match no case fall through to here. Only the five listed astrCode
					// values launch anything, and the code itself is forwarded in place of a fixed
					// one. Any other name and code combination returns silently.
					if (astrCode.Equals("0221") || astrCode.Equals("0222") || astrCode.Equals("0223") || astrCode.Equals("0224") || astrCode.Equals("0225"))
					{
						if (!AnotherImgMgr.RunAnotherImg(s_selectPatientInfo.ChartID, s_selectPatientInfo.Name, s_selectPatientInfo.Gender, s_selectPatientInfo.BirthDate, VariableMgr.UserLogin.gUserName, astrCode))
							iProMessageBox.Show(VariableMgr.Message.MESSAGE_EXENOFILE);
					}					
					break;
				}
			}
		}
        #endregion
        #region Interface
        /// <summary>
        /// The outer chartMain check gates both branches, so mCreateTxTreat is not refreshed while
        /// chartMain is null.
        /// </summary>
        void ITXRefresh.RefreshChart(string date = null)
        {
			if (chartMain != null)
			{
				// In 진료 mode the chart view gets the refresh. Otherwise only a visible
				// mCreateTxTreat does, and a hidden one is skipped.
				if (mMmenuType == MenuType.진료)
					((ITXRefresh)chartMain).RefreshChart(date);
				else
				{
					if (mCreateTxTreat != null && mCreateTxTreat.Visible)
						mCreateTxTreat.RefreshChart(date);
				}				
			}
        }

        /// <summary>
        /// Both history calls are forwarded unchanged to chartMain through its ITXSendHistory
        /// implementation; when chartMain is null the data is dropped.
        /// </summary>
        void ITXSendHistory.SnedHistory(DataTable txCharts)
        {
			if(chartMain != null)
				((ITXSendHistory)chartMain).SnedHistory(txCharts);
        }
		void ITXSendHistory.SnedExamHistory(List<TXChart> txCharts)
		{
			if (chartMain != null)
				((ITXSendHistory)chartMain).SnedExamHistory(txCharts);
		}

        /// <summary>
        /// Reloads today's visit for the selected patient. It updates the visit fields on
        /// s_selectPatientInfo, the btnVisit text and color, and the two flag labels.
        /// </summary>
        public void SendVisitReload()
        {
			// The day is taken from the database server's NOW() formatted as yyyyMMdd, not from
			// the client clock, and only rows with Valid 'Y' count.
			string sqlContext = "SELECT * FROM Visit where ID = @ID and Visitdate = DATE_FORMAT(NOW(),'%Y%m%d') AND Valid = 'Y' ;";
			DataTable dt = Sql.ExecuteData(sqlContext, new List<MySqlParameter> { new MySqlParameter("@ID", s_selectPatientInfo.ID) });
			// If several rows match, only the first one is used.
			if (dt.Rows.Count > 0)
			{
				s_selectPatientInfo.VisitID = Convert.ToInt32(dt.Rows[0]["VisitID"]);
				s_selectPatientInfo.VisitDoctorID = dt.Rows[0]["DoctorID"].ToString();

				// The flags are checked in order of precedence: HomeFlag 'Y' gives 완료 even when
				// CloseFlag or TreatFlag is also 'Y'. Next comes either close flag for 진료완료, then
				// TreatFlag for 진료. Anything else is 대기.
				if (dt.Rows[0]["HomeFlag"].ToString().Equals("Y")) s_selectPatientInfo.VisitStatus = "완료";
				else
				{
					if (dt.Rows[0]["CloseFlag"].ToString().Equals("Y") || dt.Rows[0]["GalreriaCloseFlag"].ToString().Equals("Y"))
						s_selectPatientInfo.VisitStatus = "진료완료";
					else
					{
						if(dt.Rows[0]["TreatFlag"].ToString().Equals("Y"))
							s_selectPatientInfo.VisitStatus = "진료";
						else
							s_selectPatientInfo.VisitStatus = "대기";
					}
				}
				btnVisit.Text = s_selectPatientInfo.VisitStatus;

				// The 대기 test uses StartsWith while the others need an exact match. A blank
				// status, which only the no-row branch produces, keeps the button white.
				if(string.IsNullOrWhiteSpace(s_selectPatientInfo.VisitStatus))
					btnVisit.Appearance.BackColor = Color.White;
				else if(s_selectPatientInfo.VisitStatus.StartsWith("대기"))
					btnVisit.Appearance.BackColor = Color.Red;
				else if (s_selectPatientInfo.VisitStatus.Equals("진료"))
					btnVisit.Appearance.BackColor = Color.Green;
				else if (s_selectPatientInfo.VisitStatus.Equals("진료완료"))
					btnVisit.Appearance.BackColor = Color.Blue;
				else if (s_selectPatientInfo.VisitStatus.Equals("완료"))
					btnVisit.Appearance.BackColor = Color.BlueViolet;

				// Each label is shown only when its column reads exactly "Y".
				lblParent.Visible = IsNull.ToStr(dt.Rows[0]["ParentYN"], "", false).Equals("Y");
				lblER.Visible = IsNull.ToStr(dt.Rows[0]["ERYN"], "", false).Equals("Y");
			}
			else
			{
				// With no visit today, the visit fields are cleared and VisitID is set to -1. The
				// button and both labels are reset as well, so nothing from an earlier patient or
				// day stays on screen.
				s_selectPatientInfo.VisitStatus = "";
				s_selectPatientInfo.VisitID = -1;
				s_selectPatientInfo.VisitTime = "";
				s_selectPatientInfo.VisitDoctorID = "";
				btnVisit.Text = "";
				btnVisit.Appearance.BackColor = Color.White;
				lblER.Visible = lblParent.Visible = false;
			}
			dt.Dispose();
        }


        /// <summary>
        /// Each setting type is handled in its own case; an unknown type does nothing.
        /// </summary>
        void IRefreshSetting.RefreshSetting(string type)
		{
			switch (type)
			{
				case "Chart":
				{
					// Other clients are told by a broadcast before this client reloads its own
					// settings, so the message goes out even if the local reload later fails.
					CMessage msg = new CMessage(MessageType.TreatSettingChange, IPAddress.Broadcast, ClientIP, ClientName);
					msg.AddData("설정변경");
					SendMessage(msg);

					LoadTXSetting();
					this.chartMain.txSettingItems = TxSettingItems;
					chartMain.RefreshSetting();
					break;
				}
				case "Galreria":
				{
					var msg = new CMessage(MessageType.GalreriaTreatSettingChange, IPAddress.Broadcast, ClientIP, ClientName);
					msg.AddData("설정변경");
					SendMessage(msg);
					// The settings are reloaded even when galreriaMain is null; only the push into
					// the view is skipped.
					LoadGalreriaTreatSetting();

					if (this.galreriaMain != null)
					{
						this.galreriaMain.GalreriaSettingItems = GalreriaSettingItems;
						this.galreriaMain.mfnTreatOptionSet();
					}					
					break;
				}
				case "AppTime":
				{
					// appTimeMain is used without a null check, unlike crmMain and galreriaMain.
					this.appTimeMain.RefreshSetting();
					break;
				}
				// These three types share one handler and pass the type through, so crmMain
				// decides what to refresh.
				case "CRM":
				case "CID":
				case "Customer":
				{
					if(this.crmMain != null)
					{
						this.crmMain.RefreshSetting(type);
					}
					break;
				}
				// XRaySettings is reloaded first and the menu rebuilt after it; the launchers in
				// AnotherImgExe read paths from XRaySettings.
				case "XRay":
				{
					GetXRaySetting();
					MakeXRayMenu();
					break;
				}
			}
		}

        /// <summary>
        /// Replaces the app settings tables held by deskMain with the ones passed in.
        /// </summary>
        void IRefreshSetting.AppRefreshSetting(RXDataTables p_tables)
        {
			deskMain.RxAppSettings = p_tables;
        }

        private void picPatient_Click(object sender, EventArgs e)
		{
		}

		public void MakeBookmark()
		{
		}

        #region 메뉴 클릭 처리
        /// <summary>
        /// The menu element's Tag is taken as the form name for FormCaller.GetForm. The using block
        /// disposes the form on every path, including the early return.
        /// </summary>
        private void eleMenu_Click(object sender, EventArgs e)
		{
			string formName = ((sender as DevExpress.XtraBars.Navigation.AccordionControlElement).Tag).ToString();
			using (Form frm = FormCaller.GetForm(formName))
			{
				if (frm != null)
				{
					// Forms that do not implement an interface named IParam are created and
					// disposed without being shown.
					if (frm.GetType().GetInterface("IParam") != null)
					{
						// An IParam form needs a patient, so it is not shown when none is
						// selected. Otherwise it receives the visit doctor, falling back to the
						// patient's doctor when VisitDoctorID is empty.
						if (s_selectPatientInfo == null || s_selectPatientInfo.ID.Equals(""))
						{
							frm.Dispose();
							return;
						}

						((IParam)frm).SendPatientInfo(s_selectPatientInfo, s_selectPatientInfo.VisitDoctorID.Equals("") ? s_selectPatientInfo.DoctorID :s_selectPatientInfo.VisitDoctorID);
						frm.ShowDialog();
					}
				}
			}
		}
		#endregion

		/// <summary>
		/// Opens the bookmark editor for the logged-in user with ShowUseYN turned off.
		/// </summary>
		private void accordionControl1_ContextButtonClick(object sender, DevExpress.Utils.ContextItemClickEventArgs e)
		{
			using (JX.CreateBookmark bookmark = new JX.CreateBookmark())
			{
				bookmark.TreatDoctor = LoginInfo.UserID;
				bookmark.ShowUseYN = false;
				bookmark.StartPosition = FormStartPosition.CenterParent;
				// MakeBookmark is called only when the dialog closes with OK; Cancel leaves
				// everything as it was.
				if (bookmark.ShowDialog() == DialogResult.OK)
				{
					MakeBookmark();
				}
			}
		}

		/// <summary>
		/// Any earlier search form is disposed and the field cleared first, so mSearchDetailPatient
		/// holds at most the one modal instance shown here.
		/// </summary>
		private void ShowPatientFind()
		{
			if (mSearchDetailPatient != null)
			{
				mSearchDetailPatient.Dispose();
				mSearchDetailPatient = null;
			}
			mSearchDetailPatient = new SearchDetailPatient();
			mSearchDetailPatient.StartPosition = FormStartPosition.CenterParent;
			mSearchDetailPatient.ShowDialog();
		}

		/// <summary>
		/// The GetUsingUser broadcast goes out before the list is opened, so replies from other
		/// clients can arrive while it is shown.
		/// </summary>
		private void ShowLoginList()
		{
			//원격지에 있을 수 있는 정보를 가져오기 위하여 메시지 전송
			CMessage message = new CMessage(MessageType.GetUsingUser, IPAddress.Broadcast, ClientIP, ClientName);
			s_msgClient.SendMessage(message);

			//출력
			if (mLoginList != null) mLoginList.Dispose();
			mLoginList = new Messenger.ShowLoginList();
			mLoginList.StartPosition = FormStartPosition.Manual;
			// The list is placed from the main form's bottom-right edge. For example Right 1920
			// and Bottom 1080 put it at (1580, 778), and TopMost keeps it above the main form.
			mLoginList.Location = new Point(Right - 340, Bottom - 302);
			mLoginList.TopMost = true;
			mLoginList.Show();
		}
        #endregion

        /// <summary>
        /// Scrolling is enabled when the panel falls below 1870 by 900. For example a 1600 by 1000
        /// panel fails the width test and gets a scroll range of 1870 by 900.
        /// </summary>
        private void pnlMain_Resize(object sender, EventArgs e)
        {
			// Resize events while minimized are skipped, so the scroll settings are not reset
			// then.
			if (WindowState == FormWindowState.Minimized) return;

			int miMinWidth = 1870;
			int miMinHeight = 900;

			// Either dimension below its minimum is enough. The scroll settings are only set here
			// and never cleared once the panel grows past both minimums again.
			if (pnlMain.Height < miMinHeight || pnlMain.Width < miMinWidth)
			{
				//패널 사이즈 기준을 Main의 FormBorderStyle에 따라 달라져서 임의 설정
				pnlMain.AutoScrollOffset = new Point(0, 0);
				pnlMain.AutoScrollMinSize = new Size(miMinWidth, miMinHeight);
				pnlMain.HorizontalScroll.Minimum = 0;
				pnlMain.HorizontalScroll.Maximum = miMinWidth;
				pnlMain.VerticalScroll.Minimum = 0;
				pnlMain.VerticalScroll.Maximum = miMinHeight;
			}
		}
    }
}
