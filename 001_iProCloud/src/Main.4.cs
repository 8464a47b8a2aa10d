/*
 * Handles the patient search box, its result popup and detail dialogs, and the main form's side of
 * the messaging socket: chat windows, login lists, settings reloads and logout. Typing two or more
 * characters in txtSearch runs FindPatient against the Patient table and shows the rows in the
 * mSearchPatient popup. ProcessCmdKey moves through that popup; Enter either opens a single match
 * through DisplayPatientInfo or falls back to the SearchDetailPatient dialog. mSearchPatients is
 * shared state: the typing branch fills it, and the Enter branch reads it later. Incoming socket
 * messages go to MessageReceived, which dispatches on MessageType, and outgoing ones go through
 * the static SendMessage. Logout broadcasts its own message, then unhooks the client and releases
 * windows, timers and temporary folders.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.FluentDesignSystem;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using iProCloud.GALRERIA;
using iProCloud.Interface;
using iProCloud.iProControl;
using iProCloud.iProControl.RxControl;
using iProCloud.iProControl.UserGrid.Classes;
using iProCloud.LX;
using iProCloud.Messager;
using iProCloud.Messenger;
using iProCloud.Model;
using iProCloud.REX;
using iProCloud.RX;
using iProCloud.TX;
using iProCloud.Util;
using iProCloud.XRay;
using velbeVex;
using welroRen;
using welroRen.Model;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Threading;
using System.Web;
using System.Windows.Forms;

namespace iProCloud
{
	public partial class Main : FluentDesignForm, ICommon, ISelectSubMenu, ITXRefresh, ITXSendHistory, IVisit, IRefreshSetting, ISearchPatient, INewPatient, IPatientIdentification, ISelectTabMenu, ITXRefreshTeethStatus, ISelectTitleBarMenu
	{
		private void txtSearch_KeyUp(object sender, KeyEventArgs e)
		{
			// Any key is dropped, with a log line, while the Seconds component of the time since
			// tSelectPatiet is 0. For example, a key 0.4 s after that moment returns here before
			// any search logic runs.
			if ((DateTime.Now - tSelectPatiet).Seconds < 1)
			{
				Util.Common.WriteLog("시간 이슈로 강제 리턴");
				return;
			}
			if (e.KeyData == Keys.Return)
			{
				// Enter with the popup hidden resolves the typed text directly. Enter with the
				// popup visible only accepts an exact name.
				string search = txtSearch.Text.Trim().RemoveSpace();
				if (!mSearchPatient.Visible)
				{
					if (!string.IsNullOrEmpty(txtSearch.Text.Trim()))
					{
						// The list is reused from the last typing pass. It is queried again only
						// when that pass left it empty.
						if (mSearchPatients.Count == 0)
							FindPatient(search);
						// An exact name match wins. Only when no name matches exactly are exact
						// chart IDs tried, newest LastDate first. LastDate is a "yyyy-MM-dd"
						// string, so string order equals date order.
						List<RowSearchPatient> patients = mSearchPatients.FindAll(a => a.Name == search);
						if (patients.Count == 0) patients = mSearchPatients.FindAll(a => a.ChartID == search).OrderByDescending(a => a.LastDate).ToList();
						// Exactly one match opens that patient at once. Zero or several matches go
						// to the detail search dialog instead.
						if (patients.Count == 1)
						{
							if (msearchPatientHistory != null)
							{
								try
								{
									// History records the patient that opens. Any failure here is
									// swallowed so the patient still opens.
									if (msearchPatientHistory.Where(p => p.ID == patients[0].ID).Count() == 0)
										msearchPatientHistory.Add(patients[0]);
								}
								catch { }
							}
							DisplayPatientInfo(patients[0].ID);
						}
						else
						{
							// Text containing a lowercase "y" ends the handler here. No dialog
							// opens, and the popup is not hidden by the lines at the end of the
							// Enter branch.
							if(txtSearch.Text.Contains("y"))
                            {
								return;
                            }
							// Any earlier dialog is disposed before a new one is built, so at most
							// one SearchDetailPatient instance is held.
							if (mSearchDetailPatient != null)
							{
								mSearchDetailPatient.Dispose();
								mSearchDetailPatient = null;
							}
							mSearchDetailPatient = new SearchDetailPatient();
							mSearchDetailPatient.SearchText = txtSearch.Text;
							mSearchDetailPatient.SearchTextCall = true;
							mSearchDetailPatient.StartPosition = FormStartPosition.CenterParent;
							// Shown modally, so the handler resumes only after the dialog closes.
							mSearchDetailPatient.ShowDialog();
						}
					}
					else
					{
						// An empty box on Enter opens the detail dialog with blank search text
						// rather than querying.
						if (mSearchDetailPatient != null)
						{
							mSearchDetailPatient.Dispose();
							mSearchDetailPatient = null;
						}
						mSearchDetailPatient = new SearchDetailPatient();
						mSearchDetailPatient.SearchText = txtSearch.Text;
						mSearchDetailPatient.SearchTextCall = true;
						mSearchDetailPatient.StartPosition = FormStartPosition.CenterParent;
						mSearchDetailPatient.ShowDialog();
					}
				}
				else
				{
					// Names of two characters or fewer are ignored here. Only an exact name match
					// that is unique in the popup's list opens a patient.
					if (search.Length > 2)
					{
						List<RowSearchPatient> patients = mSearchPatients.FindAll(a => a.Name == search);
						if (patients.Count == 1)
						{
							if (msearchPatientHistory != null)
							{
								try
								{
									if (msearchPatientHistory.Where(p => p.ID == patients[0].ID).Count() == 0)
										msearchPatientHistory.Add(patients[0]);
								}
								catch { }
							}
							DisplayPatientInfo(patients[0].ID);
						}
					}
					e.SuppressKeyPress = true;
				}
				// Both Enter paths that reach this point clear the popup's selection and hide it.
				mSearchPatient.SelectPatient = null;
				mSearchPatient.Visible = false;
			}
			else if (e.KeyCode == Keys.Down || e.KeyData == Keys.Up)
			{
				// While the popup is hidden, arrow keys keep their normal effect in the text box.
				// While it is visible, ProcessCmdKey has already moved the highlight.
				if (!mSearchPatient.Visible)
				{
                    return;
				}
				e.SuppressKeyPress = true;
			}
			else if (e.KeyData == Keys.Escape || e.KeyData == Keys.Tab || e.KeyData == Keys.Left || e.KeyData == Keys.Right)
			{
				if (!mSearchPatient.Visible) return;
				e.SuppressKeyPress = true;
			}
			else
			{
				// Every other key re-runs the search when at least two trimmed characters are
				// present. The text goes through RemoveSpace, and backslashes are stripped before
				// it is used as a LIKE prefix.
				string search = txtSearch.Text.Trim();
				if (search.Length >= 2)
				{
					search = search.RemoveSpace().Replace("\\", "");
					if (mSearchPatients != null)
					{
						// The previous result list is cleared and dropped, so FindPatient always
						// rebuilds it from scratch.
						mSearchPatients.Clear();
						mSearchPatients = null;
					}
					FindPatient(search);
					if (mSearchPatients != null && mSearchPatients.Count > 0)
					{
						// A disposed popup is recreated and attached to txtSearch before it is
						// reused.
						if (mSearchPatient.IsDisposed)
						{
							mSearchPatient = new SearchPatient(txtSearch);
						}
						mSearchPatient.List(mSearchPatients);
						mSearchPatient.Visible = true;
						mSearchPatient.ChangeFormStyle();
						// The popup's top-left is placed at the text box's top-right corner,
						// converted to screen coordinates.
						mSearchPatient.Location = PointToScreen(new Point(txtSearch.Right, txtSearch.Top));
                        return;
					}
					else
					{
						// No rows hides the popup and clears its selection, so a later Enter falls
						// through to the hidden-popup branch.
						mSearchPatient.SelectPatient = null;
						mSearchPatient.Visible = false;
					}
				}
				else
				{
					if (mSearchPatient != null && mSearchPatient.Visible)
					{
						mSearchPatient.SelectPatient = null;
						mSearchPatient.Visible = false;
					}
				}
			}
		}

		private void FindPatient(string search)
		{
			// Matches names that start with the text or chart IDs equal to it, among rows with
			// Valid = 'Y', newest LastDate first. Age is split from whole months: 30 months gives
			// years 2 and months 6. Gender 'M' in any case maps to one label and every other value
			// to the other. The text is bound as @search, but a % or _ inside it still acts as a
			// LIKE wildcard in the name prefix.
			string sql = $@"SELECT ID, Name, ChartID, DATE_FORMAT(BirthDate, '%Y-%m-%d') BirthDate,  TRUNCATE( timestampdiff(MONTH,  birthdate, now()) / 12, 0 ) years
			, timestampdiff(MONTH,  birthdate, now()) % 12 months, CASE WHEN  upper(Gender) = 'M' THEN '남' ELSE '여' END Gender, Cellphone, DATE_FORMAT(LastDate, '%Y-%m-%d') LastDate
			                                                                   FROM Patient WHERE ( Name LIKE concat(@search, '%') OR ChartID = @search)  AND Valid = 'Y' ORDER BY LastDate DESC;  ";
			List<MySqlParameter> parameters = new List<MySqlParameter> { new MySqlParameter("@search", search) };

			mSearchPatients = new List<RowSearchPatient>();
			// Every column is turned into a string with ToString, and LastDateText is always left
			// empty.
			mSearchPatients = Sql.ExecuteData(sql, parameters).Rows.Cast<DataRow>().Select(dr => new RowSearchPatient
			{
				ID = dr["ID"].ToString(),
				Name = dr["Name"].ToString(),
				ChartID = dr["ChartID"].ToString(),
				BirthDate = dr["BirthDate"].ToString(),
				Years = dr["years"].ToString(),
				Months = dr["months"].ToString(),
				Gender = dr["Gender"].ToString(),
				LastDate = dr["LastDate"].ToString(),
				Cellphone = dr["Cellphone"].ToString(),
				LastDateText = ""
			}).ToList();
		}
		public void SelectedPatient()
		{
			// Does nothing unless the popup exists and is visible. Any exception from opening the
			// patient is swallowed.
			if (mSearchPatient == null) return;
			if (!mSearchPatient.Visible) return;
			try
			{
				if (mSearchPatient.SelectPatient != null)
					DisplayPatientInfo(mSearchPatient.SelectPatient.ID);

				mSearchPatient.Visible = false;

			}
			catch { }
		}
		public void getPatientList()
		{
			// Differs from FindPatient in that chart IDs also match by prefix, the raw untrimmed
			// box text is used, and no ordering is applied.
			string sql = $@"SELECT ID, Name, ChartID, DATE_FORMAT(BirthDate, '%Y-%m-%d') BirthDate,  CAST( timestampdiff(MONTH,  birthdate, now()) / 12 as signed integer) years
, timestampdiff(MONTH,  birthdate, now()) % 12 months, CASE WHEN  upper(Gender) = 'M' THEN '남' ELSE '여' END Gender, Cellphone, DATE_FORMAT(LastDate, '%Y-%m-%d') LastDate
                                                                   FROM Patient WHERE ( Name LIKE concat(@search, '%') OR ChartID LIKE  concat(@search, '%') ) AND Valid = 'Y'  ";
			List<MySqlParameter> parameters = new List<MySqlParameter> { new MySqlParameter("@search", txtSearch.Text) };

			List<RowSearchPatient> list = new List<RowSearchPatient>();
			list = Sql.ExecuteData(sql, parameters).Rows.Cast<DataRow>().Select(dr => new RowSearchPatient
			{
				ID = dr["ID"].ToString(),
				Name = dr["Name"].ToString(),
				ChartID = dr["ChartID"].ToString(),
				BirthDate = dr["BirthDate"].ToString(),
				Years = dr["years"].ToString(),
				Months = dr["months"].ToString(),
				Gender = dr["Gender"].ToString(),
				LastDate = dr["LastDate"].ToString(),
				Cellphone = dr["Cellphone"].ToString(),
				LastDateText = ""
			}).ToList();
		}

		private void grdPatient_KeyDown(object sender, KeyEventArgs e)
		{

		}

		private void picPatient_MouseDown(object sender, MouseEventArgs e)
		{
			// Only non-right buttons open the detail view, and only when a patient with a
			// non-empty ID is loaded.
			if (e.Button == MouseButtons.Right)
				return;

			if (SelectPatientInfo == null || string.IsNullOrEmpty(SelectPatientInfo.ID)) return;
			using (DetailPatientInfo frm = new DetailPatientInfo())
			{
				frm.PatientInfo = Main.SelectPatientInfo;
				frm.StartPosition = FormStartPosition.Manual;
				// Placed to the right of the patient picture area, 100 pixels below the form's top
				// edge.
				frm.Location = new Point(Left + picPatient.Width, Top + 100);

				// OK from the detail dialog reloads the same patient so edits show at once.
				if (frm.ShowDialog() == DialogResult.OK)
					DisplayPatientInfo(SelectPatientInfo.ID);
			}

		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
            // This runs on key-down, before txtSearch_KeyUp. Hiding the popup on Enter here means
            // the later KeyUp for that Enter sees the popup hidden and takes its hidden-popup
            // branch, unless the time guard returns first.
            if (mSearchPatient != null && mSearchPatient.Visible)
			{
				switch (keyData)
				{
					case Keys.Enter:
						try
						{
							Util.Common.WriteLog("환자리스트에서 엔터 입력");
							mSearchPatient.ReturnSelectPatient();
							mSearchPatient.Visible = false;
						}
						catch { }
						break;

					case Keys.Escape:
						if (mSearchPatient.Visible)
						{
							mSearchPatient.Visible = false;
						}
						break;

					case Keys.Up:
						if (mSearchPatient.Visible)
						{
							mSearchPatient.Up();
						}
						break;

					case Keys.Down:
						if (mSearchPatient.Visible)
						{
							mSearchPatient.Down();
						}
						break;
					default:
						break;
				}
			}
			else if (keyData == Keys.F8 && mMmenuType == MenuType.진료)
			{
                ((ITXSendF8)chartMain).SendF8();
            }
			return base.ProcessCmdKey(ref msg, keyData);
		}

		public static void SendMessage(welroRen.CMessage msg)
		{
			// Messages are silently dropped when there is no client or the clinic setting disables
			// sockets.
			if (s_msgClient == null) return;
			if (!welroRen.VariableMgr.ClinicInfo.gUseSocket) return;
			// One reconnect attempt with a 50 ms pause. If the client is still disconnected
			// afterwards, the message is lost; there is no queue.
			if (!s_msgClient.IsConnected)
			{
				s_msgClient.ConnectServer();
				Thread.Sleep(50);
			}
			// 메시지 보내기
			if (!s_msgClient.IsConnected) return;
			s_msgClient.SendMessage(msg);
		}

		private void MesssageSend(object sender, EventArgs e)
		{

		}
		private void MessageReceived(object sender, MessageEventArgs e)
		{
			// 메시지 받기
			switch (e.Message.MessageType)
			{
				case MessageType.UpdateAlert:
                    // Skips the alert when the most recently opened form is already named
                    // "ERUpdateAlert". Otherwise a new one is placed at the bottom-left of the
                    // main form.
                    if ((Application.OpenForms[Application.OpenForms.Count - 1]).Name.Equals("ERUpdateAlert")) return;
                    ERUpdateAlert erUp = new ERUpdateAlert();
                    erUp.Show();
                    erUp.Location = new Point(Program.MainForm.Left + 10, Program.MainForm.Bottom - erUp.Height);
                    break;

                case MessageType.BroadCast:
                    // The broadcast list replaces LoginLists wholesale. The first entry whose MAC
                    // equals this machine's is then removed, so the list shows other users only.
                    LoginLists = JsonConvert.DeserializeObject<List<LoginList>>(e.Message.JSonData);
                    var item1 = LoginLists.Where(t => t.MAC == Util.Common.getMacAddress()).FirstOrDefault();
                    if (item1 != null)
                        LoginLists.Remove(item1);
                    if (mLoginList != null)
                        mLoginList.refreshList(LoginLists);
                    break;

                case MessageType.Message:
                    SendMessage msg = JsonConvert.DeserializeObject<SendMessage>(e.Message.JSonData);

                    // Broadcast-addressed messages refresh the shared chat window, and only when
                    // the text is non-blank. Direct messages go to ShowChatting; a null text is
                    // passed as "receive", so it takes ShowChatting's non-blank branch.
                    if (e.Message.ReceiverIP.ToString() == IPAddress.Broadcast.ToString())
                    {
                        if (!string.IsNullOrWhiteSpace(msg.SendMsg))
                        {
                            if (!mAllChatting.Visible)
                                ShowAllChatting();

                            mAllChatting.getChattingLog();
                        }
                    }
                    else
                    {
                        ShowChatting(msg.SendTime, e.Message.SenderIP.ToString(), e.Message.SenderName, e.Message.SenderMac, msg.SendMsg ?? "receive");
                    }
                    break;

				case MessageType.NoticeDoctorRefresh:
					msg = JsonConvert.DeserializeObject<SendMessage>(e.Message.JSonData);
					CommonFunction.SelectDoctor();
					DoctorRefreshTime = DateTime.Now;
					break;

                case MessageType.ChartLock:
                    msg = JsonConvert.DeserializeObject<SendMessage>(e.Message.JSonData);
                    // Lock notices sent from this machine are ignored. Others show the lock only
                    // if the open patient's ID equals the message text.
                    if (e.Message.SenderMac == Util.Common.getMacAddress())
                        return;

                    if (SelectPatientInfo.ID == msg.SendMsg)
                        chartMain.ShowChartLock();
                    break;

                // The sender's SendTime goes to whichever of the chart, desk or visit views
                // matches the current menu. Other menus ignore the notice.
                case MessageType.NoticeLastVisit:
                    msg = JsonConvert.DeserializeObject<SendMessage>(e.Message.JSonData);

                    if (mMmenuType == MenuType.진료)
                    {
                        var chartMain_ = chartMain;
                        if (chartMain_ != null)
                            chartMain.LastVisitTime = e.Message.SendTime;
                    }
                    else if (mMmenuType == MenuType.데스크)
                    {
                        var deskMain_ = deskMain;
                        if (deskMain_ != null)
                            deskMain.LastVisitTime = e.Message.SendTime;
                    }
                    else if (mMmenuType == MenuType.접수)
                    {
                        var visitMain_ = visitMain;
                        if (visitMain_ != null)
                            visitMain.LastVisitTime = e.Message.SendTime;
                    }
                    break;

				case MessageType.NoticeReserveInsert:
					msg = JsonConvert.DeserializeObject<SendMessage>(e.Message.JSonData);
					break;

				case MessageType.NoticeReserveRemove:

					break;

				case MessageType.SendCID:
					msg = JsonConvert.DeserializeObject<SendMessage>(e.Message.JSonData);
					// CID notices from this machine are skipped. Otherwise the patient's details
					// are built in mode "C" and the CID row is looked up by the Seq carried in
					// SendMsg, and the first row's note, number and time are shown.
					if (e.Message.SenderMac == Util.Common.getMacAddress())
						return;

					PatientInfo pi_sendCID = new PatientInfo(msg.PatientID);
                    object[] cidInfoParams = DisplayDetailPatientInfo(pi_sendCID, "C");
					pi_sendCID.Dispose();

					string sql2 = "SELECT PhoneNumber , Note, Time FROM CID WHERE Seq = @Seq";
					List<MySqlParameter> cidParameters = new List<MySqlParameter> { new MySqlParameter("@Seq", msg.SendMsg) };
					DataTable cidInfo = Sql.ExecuteData(sql2, cidParameters);
					CallDisplay(cidInfoParams, cidInfo.Rows[0]["Note"].ToString(), cidInfo.Rows[0]["PhoneNumber"].ToString(), cidInfo.Rows[0]["Time"].ToString());
					cidInfo.Dispose();
					break;

				case MessageType.TxSetting:
					msg = JsonConvert.DeserializeObject<SendMessage>(e.Message.JSonData);
					// Setting changes made on this machine are ignored. Otherwise settings are
					// reloaded from the shared store and pushed into the chart view before it
					// refreshes.
					if (e.Message.SenderMac == Util.Common.getMacAddress())
						return;

					LoadTXSetting();
					chartMain.txSettingItems = Main.TxSettingItems;
					chartMain.RefreshSetting();
					break;

				case MessageType.GalreriaTreatOptionSet:
					msg = JsonConvert.DeserializeObject<SendMessage>(e.Message.JSonData);
					// Same pattern as TxSetting, applied to the Galreria treatment options and
					// galreriaMain.
					if (e.Message.SenderMac == Util.Common.getMacAddress())
						return;

					LoadGalreriaTreatSetting();
					galreriaMain.GalreriaSettingItems = Main.GalreriaSettingItems;
					galreriaMain.mfnTreatOptionSet();
					break;

				case MessageType.Logout:
					Logout();
                    break;

                default:
					break;
			}
		}

		private void ReceiveFailed(object sender, EventArgs e)
		{
			try
			{
				// Waits about 100 ms in 10 ms steps, then reconnects unless no server address is
				// set. Any error is swallowed.
				for (int i = 0; i < 10; i++)
					System.Threading.Thread.Sleep(10);
				if (mServerIP == IPAddress.None) return;
				if (!s_msgClient.IsConnected) s_msgClient.ConnectServer();
			}
			catch (Exception)
			{
				
			}
		}

		private void txtSearch_Leave(object sender, EventArgs e)
		{
			// Leaving the box restores the text kept in Tag and discards a partly typed search.
			// With no Tag, the typed text stays.
			if (txtSearch.Tag != null && txtSearch.Text != txtSearch.Tag.ToString())
				txtSearch.Text = txtSearch.Tag.ToString();
		}

		private void txtSearch_MouseUp(object sender, MouseEventArgs e)
		{
			// Selects all the text on click, so new typing replaces the shown text instead of
			// appending to it.
			txtSearch.SelectAll();
		}

        #region ISelectSubMenu
        void ISelectSubMenu.SelectSubMenu(string menu)
		{
			// Child forms are closed first. The menu key is then routed to the view for the
			// current mMmenuType.
			CloseChildForm();
			if (mMmenuType == MenuType.데스크)
				((ISelectSubMenu)deskMain).SelectSubMenu(menu);
			else if (mMmenuType == MenuType.예약)
				((ISelectSubMenu)appTimeMain).SelectSubMenu(menu);
			else if (mMmenuType == MenuType.진료)
				((ISelectSubMenu)chartMain).SelectSubMenu(menu);
			else if (mMmenuType == MenuType.접수)
				((ISelectSubMenu)visitMain).SelectSubMenu(menu);
            else if (mMmenuType == MenuType.기공)
            {
                // 기공 keys open one of three modal dialogs, each disposed when it closes. Other
                // keys are ignored.
                if (menu == "Setting")
                {
                    CreateCraftSetting frm = new CreateCraftSetting();
                    frm.StartPosition = FormStartPosition.CenterParent;

                    frm.ShowDialog();
                    frm.Dispose();
                }
                else if (menu == "CreateCraftMaterial")
                {
                    CreateCraftMaterial frm = new CreateCraftMaterial();
                    frm.StartPosition = FormStartPosition.CenterParent;

                    frm.ShowDialog();
                    frm.Dispose();
                }
                else if (menu == "CreateGoldIO")
                {
                    CreateGoldIO frm = new CreateGoldIO();
                    frm.StartPosition = FormStartPosition.CenterParent;

                    frm.ShowDialog();
                    frm.Dispose();
                }
            }
            else if (mMmenuType == MenuType.보험)
            {
                if(menu.Equals("ReadGalreriaTreatment"))
                {
                    // An existing control keyed "ReadGalreriaTreatment" in pnlMain is brought
                    // forward. Otherwise a borderless, non-top-level form is embedded and docked
                    // to fill the panel. Every other 보험 key goes to galreriaMain.
                    if (pnlMain.Controls.ContainsKey("ReadGalreriaTreatment"))
                    {
                        pnlMain.Controls["ReadGalreriaTreatment"].BringToFront();
                    }
                    else
                    {
                        ReadGalreriaTreatment frm = new ReadGalreriaTreatment();
                        frm.FormBorderStyle = FormBorderStyle.None;
                        frm.TopLevel = false;
                        frm.Dock = DockStyle.Fill;
                        pnlMain.Controls.Add(frm);
                        frm.Show();
                        frm.BringToFront();
                    }
                }
                else
                    ((ISelectSubMenu)galreriaMain).SelectSubMenu(menu);
            }
			else if (mMmenuType == MenuType.CRM)
			{
				((ISelectSubMenu)crmMain).SelectSubMenu(menu);
            }
            else if (mMmenuType == MenuType.구강검진)
            {
                ((ISelectSubMenu)oralExamMain).SelectSubMenu(menu);
            }
            else if (mMmenuType == MenuType.통계)
			{
				// "Setting" is not forwarded to the statistics view.
				if (menu == "Setting") return;
				((ISelectSubMenu)mREXMenu).SelectSubMenu(menu);
            }
        }
        #endregion ISelectSubMenu

        private void Logout()
        {
            // Logs logout (code 2) and broadcasts a Logout message. The 500 ms pause comes before
            // the client is disposed further down.
            MakeLoginLog(2, "");
            CMessage msg = new CMessage(MessageType.Logout, IPAddress.Broadcast, ClientIP, ClientName);
            msg.AddData("로그아웃");
            SendMessage(msg);
            Thread.Sleep(500);

            // The Idle handler is removed once, guarded by mIdle, so it is never unsubscribed
            // twice.
            if (mIdle)
            {
                mIdle = false;
                System.Windows.Forms.Application.Idle -= new EventHandler(Application_Idle);
            }
            
            if (s_msgClient != null)
            {
                // Event handlers are detached before disposal, and the static client is nulled so
                // SendMessage drops later messages.
                s_msgClient.MessageReceived -= new MessageReceivedEventHandler(MessageReceived);
                s_msgClient.MessageFailed -= new MessageSendingFailedEventHandler(ReceiveFailed);
                s_msgClient.Dispose();
                s_msgClient = null;
            }

            if (LoginLists != null)
                LoginLists.Clear();

            ClosePostIt();

            // Each temporary folder is deleted recursively, with its contents, if it exists.
            if (!String.IsNullOrWhiteSpace(welroRen.VariableMgr.Ftp.localScanTempDir))
            {
                if (Directory.Exists(welroRen.VariableMgr.Ftp.localScanTempDir))
                    Directory.Delete(welroRen.VariableMgr.Ftp.localScanTempDir, true);
            }

            if (Directory.Exists(welroRen.VariableMgr.Ftp.localSaveTempDir))
                Directory.Delete(welroRen.VariableMgr.Ftp.localSaveTempDir, true);

            if (Directory.Exists(System.Windows.Forms.Application.StartupPath + "\\Temp\\LocalFileDocumentTempDir\\"))
                Directory.Delete(System.Windows.Forms.Application.StartupPath + "\\Temp\\LocalFileDocumentTempDir\\" , true);

            // Every open chat window is disposed, then the list is emptied.
            if (ChattingLists.Count > 0)
            {
                foreach (Chatting chat in ChattingLists)
                    chat?.Dispose();

                ChattingLists.Clear();
            }
            
            if (alertTimer != null)
            {
                alertTimer.Dispose();
            }

            if(SKCIDTimer != null)
            {
                SKCIDTimer.Dispose();
            }

            if (timer != null)
            {
                timer.Dispose();
            }

            if (xrayMain != null)
                xrayMain.Dispose();

            if (mCreateTxTreat != null)
                mCreateTxTreat.Dispose();
        }
		#region 로그인 리스트 폼 제어
		internal void CloseLoginList()
		{
			// Disposed and nulled, so the next request builds a fresh login list window.
			if (mLoginList != null)
			{
				mLoginList.Dispose();
				mLoginList = null;
			}
		}
		#endregion

		#region POST-IT 폼 제어
		internal void ClosePostIt()
		{
			// Each of the three steps has its own try so that a failure in one still lets the rest
			// run.
			try
			{
				if (mCreatePostIt != null)
				{
					mCreatePostIt.Dispose();
					mCreatePostIt = null;
				}
			}
			catch { }

			try
			{
				for (int i = 0; i < PostItLists.Count; i++)
				{
					// Entries are disposed and nulled in place, then the whole list is cleared
					// below.
					if (PostItLists[i] != null && !PostItLists[i].IsDisposed)
					{
						PostItLists[i].Dispose();
						PostItLists[i] = null;
					}
				}
			}
			catch { }

			try
			{
				PostItLists.Clear();
			}
			catch { }
		}
		#endregion

		private void btnChatting_Click(object sender, EventArgs e)
		{
		}
		public void ShowAllChatting()
		{
			// Restores, shows and focuses the shared chat window. The window is assumed to exist
			// already.
			mAllChatting.WindowState = FormWindowState.Normal;
			mAllChatting.Show();
			mAllChatting.SetFocus();
		}

		public void ShowChatting(string chattingTime, string chattingIP, string chattingName, string chattingMac, string sendMsg = "")
        {
			// A blank message disposes and removes the first window for that MAC, then opens a new
			// one and passes the message with the flag true.
			if (String.IsNullOrWhiteSpace(sendMsg))
			{
				for (int t = 0; t < ChattingLists.Count; t++)
				{
					if (ChattingLists[t].ChattingToMac.Equals(chattingMac))
					{
						ChattingLists[t].Dispose();
						ChattingLists[t] = null;
						ChattingLists.RemoveAt(t);
						break;
					}
				}

				Chatting chatting = new Chatting(chattingIP, chattingName, chattingMac);
				chatting.WindowState = FormWindowState.Normal;
				chatting.Show();
				ChattingLists.Add(chatting);
				chatting.getReceiveMessage(chattingTime, chattingName, sendMsg, true);
			}
			else
            {
				int idx = 0;
				// "Fail" matches a live window by IP and returns if none exists. Other text
				// matches a live window by name and MAC.
				if (sendMsg == "Fail")
				{
					idx = ChattingLists.FindIndex(c => c != null && !(c.IsDisposed) && c.ChattingToIP.Equals(chattingIP));
					if (idx < 0) return;
				}
				else
                {
					idx = ChattingLists.FindIndex(c => c != null && !(c.IsDisposed) && c.ChattingToName.Equals(chattingName) && c.ChattingToMac.Equals(chattingMac));
				}

				if (idx >= 0)
				{
					// An existing window is restored if minimised or maximised, then receives the
					// message with the flag false.
					if (ChattingLists[idx].WindowState != FormWindowState.Normal) ChattingLists[idx].WindowState = FormWindowState.Normal;
					ChattingLists[idx].Show();
					if (String.IsNullOrWhiteSpace(sendMsg)) return;
					ChattingLists[idx].getReceiveMessage(chattingTime, chattingName, sendMsg, false);
				}
				else
                {
					// No match opens a new window, which gets the message with the flag true.
					Chatting chatting = new Chatting(chattingIP, chattingName, chattingMac);
					chatting.WindowState = FormWindowState.Normal;
					chatting.Show();
					ChattingLists.Add(chatting);
					if (String.IsNullOrWhiteSpace(sendMsg)) return;
					ChattingLists[ChattingLists.Count - 1].getReceiveMessage(chattingTime, chattingName, sendMsg, true);
				}

			}
		}
	}
}
