/*
 * Keeps a small login window and a tray icon in front of a hidden ActiveX CID control. It logs in
 * with an ID and password, tracks the link in the shared CIDVariables.CIDState, and hands ring and
 * SMS events to Util. Load writes a start banner, opens the database through Util, loads saved
 * settings and may log in automatically. A login request returns before its outcome, which arrives
 * later in SendLoginResultEvent and sets the state and the layout. User closes only hide the form
 * unless mExit is set first, which the tray menu and WM_APP_FormClose do.
 */
#region Using Directives

using System;
using System.Windows.Forms;

using LGIMSCentrex.Properties;
using LGIMSCID;
#endregion

namespace LGIMSCentrex
{
	#region LGCentrexMgr

	public class LGCentrexMgr : DevExpress.XtraEditors.XtraForm
	{
		#region Class Varialble Declare

		/// <summary>
		/// Custom message in the WM_APP range; WndProc answers it by disconnecting and then closing
		/// the form for real.
		/// </summary>
		const int WM_APP_FormClose				= 0x8083;

		private System.ComponentModel.IContainer		components;
		private System.Windows.Forms.Button				btnLogInOROut;
		private System.Windows.Forms.CheckBox			chkAutoLogin;
		private System.Windows.Forms.Button				btnClose;

		Util	mUtil = LGIMSCID.Util.CreateInstance();
		LogMgr	mLogMgr = new LogMgr();

		private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel;
		private System.Windows.Forms.Button btnShowSetting;
		private System.Windows.Forms.PictureBox pbLGImage;
		private System.Windows.Forms.NotifyIcon notifyIcon;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem lGCID종료ToolStripMenuItem;
		private DevExpress.XtraEditors.TextEdit txtID;
		private DevExpress.XtraEditors.TextEdit txtPW;
		private System.Windows.Forms.Label lblErr;
		private AxTASBASEOPENAPILib.AxTASBaseOpenApi axTASBaseOpenApi;
		#endregion

		/// <summary>
		/// False means a user close is turned into Hide by FormClosing; it must be set true before
		/// Close for the form to actually close.
		/// </summary>
		bool mExit	=	false;

		public LGCentrexMgr()
		{
			//
			// Windows Form 디자이너 지원에 필요합니다.
			//
			InitializeComponent();
		}

		/// <summary>
		/// Expects "userId|handle", e.g. "abc|1234" gives UserID "abc" and MdiParentPtr 1234; input
		/// without '|' throws IndexOutOfRangeException, and a non-numeric handle throws
		/// FormatException.
		/// </summary>
		public LGCentrexMgr(string p_setData):this()
		{
			CIDVariables.UserID				= p_setData.Split('|')[0];
			CIDVariables.MdiParentPtr		= new IntPtr( Convert.ToInt32( p_setData.Split('|')[1] ) );
		}

		/// <summary>
		/// 사용 중인 모든 리소스를 청소합니다.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		// Device Event 처리 Message 
		protected override void WndProc(ref Message m)
		{
			switch( m.Msg )
			{
				// Disconnects first, then mfnMdiClose sets mExit so the close is not cancelled;
				// every message, this one included, still reaches base.WndProc.
				case WM_APP_FormClose:

					// 서버와 연결 끊음
					mfnDisconnectServer();	
				
					// 실행창인 경우 Form을 Close 시킨다.
					mfnMdiClose();

					break;
			}

			base.WndProc(ref m);
		}

		private void mfnMdiClose()
		{
			// Close raises FormClosing with UserClosing, so without mExit set here the form would
			// only hide.
			mExit = true;
			Close();
		}

		private bool mfnLoginServer( string p_ID, string p_PW, string p_IP )
		{
			mLogMgr.mfnWriteLog("로그인 시도 중...");

			return axTASBaseOpenApi.LoginServer( p_ID, p_PW, p_IP );
		}
		
		// 소켓 연결을 끊음
		private void mfnDisconnectServer() 
		{
			axTASBaseOpenApi.DisconnectServer();
		}

		//암호화 사용 여부설정
		private void mfnSetEncryption(short p_bUse)		//반드시 ConnectServer 메소드 이전 실행되어야 함
		{
			axTASBaseOpenApi.SetEncryption( p_bUse);
		}

		//암호화 사용 여부설정
		private void mfnSetSeedEncryption()		//반드시 ConnectServer 메소드 이전 실행되어야 함
		{
			axTASBaseOpenApi.SetSeedEncryption();
		}

		//Server와 연결
		private bool mfnConnectServerMethod( string p_strAddress, string p_strProt, string p_strUserID, string p_strUserPwd) 
		{
			return axTASBaseOpenApi.ConnectServer( p_strAddress,p_strProt, p_strUserID, p_strUserPwd );
		}

		private void mfnSetOamServerIP( string p_strOamUrl)
		{
			axTASBaseOpenApi.SetOamServerIP( p_strOamUrl );
		}

		/// <summary> 소켓연결 확인 </summary>
		private bool mfnIsConnected()
		{
			// mfnConnectionErr uses this to choose between logging a reconnect and showing the
			// tray balloon.
			return axTASBaseOpenApi.IsConnected();
		}

		/// <summary> 지정시간마다 연결테스트 </summary>
		private void mfnSetHeartBeat( short p_nTime )
		{
			axTASBaseOpenApi.SetHeartBeat( p_nTime );
		}
		
		#region Windows Form 디자이너에서 생성한 코드

		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다.
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LGCentrexMgr));
			this.btnLogInOROut = new System.Windows.Forms.Button();
			this.chkAutoLogin = new System.Windows.Forms.CheckBox();
			this.btnClose = new System.Windows.Forms.Button();
			this.defaultLookAndFeel = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
			this.btnShowSetting = new System.Windows.Forms.Button();
			this.pbLGImage = new System.Windows.Forms.PictureBox();
			this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
			this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.lGCID종료ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.txtID = new DevExpress.XtraEditors.TextEdit();
			this.txtPW = new DevExpress.XtraEditors.TextEdit();
			this.lblErr = new System.Windows.Forms.Label();
			this.axTASBaseOpenApi = new AxTASBASEOPENAPILib.AxTASBaseOpenApi();
			((System.ComponentModel.ISupportInitialize)(this.pbLGImage)).BeginInit();
			this.contextMenuStrip.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPW.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.axTASBaseOpenApi)).BeginInit();
			this.SuspendLayout();
			// 
			// btnLogInOROut
			// 
			this.btnLogInOROut.Font = new System.Drawing.Font("굴림체", 9F);
			this.btnLogInOROut.Location = new System.Drawing.Point(177, 16);
			this.btnLogInOROut.Name = "btnLogInOROut";
			this.btnLogInOROut.Size = new System.Drawing.Size(75, 78);
			this.btnLogInOROut.TabIndex = 3;
			this.btnLogInOROut.Tag = "로그아웃";
			this.btnLogInOROut.Text = "로그인";
			this.btnLogInOROut.UseVisualStyleBackColor = true;
			this.btnLogInOROut.Click += new System.EventHandler(this.btnLogInOROut_Click);
			// 
			// chkAutoLogin
			// 
			this.chkAutoLogin.AutoSize = true;
			this.chkAutoLogin.Font = new System.Drawing.Font("굴림체", 9F);
			this.chkAutoLogin.Location = new System.Drawing.Point(34, 73);
			this.chkAutoLogin.Name = "chkAutoLogin";
			this.chkAutoLogin.Size = new System.Drawing.Size(84, 16);
			this.chkAutoLogin.TabIndex = 2;
			this.chkAutoLogin.Text = "자동로그인";
			this.chkAutoLogin.UseVisualStyleBackColor = true;
			// 
			// btnClose
			// 
			this.btnClose.Font = new System.Drawing.Font("굴림체", 9F);
			this.btnClose.Location = new System.Drawing.Point(252, 16);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 78);
			this.btnClose.TabIndex = 4;
			this.btnClose.Text = "닫기";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// defaultLookAndFeel
			// 
			this.defaultLookAndFeel.LookAndFeel.SkinName = "Money Twins";
			// 
			// btnShowSetting
			// 
			this.btnShowSetting.Font = new System.Drawing.Font("굴림체", 9F);
			this.btnShowSetting.Location = new System.Drawing.Point(290, 97);
			this.btnShowSetting.Name = "btnShowSetting";
			this.btnShowSetting.Size = new System.Drawing.Size(32, 18);
			this.btnShowSetting.TabIndex = 5;
			this.btnShowSetting.Text = "...";
			this.btnShowSetting.UseVisualStyleBackColor = true;
			this.btnShowSetting.Click += new System.EventHandler(this.btnShowSetting_Click);
			// 
			// pbLGImage
			// 
			this.pbLGImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pbLGImage.Image = ((System.Drawing.Image)(resources.GetObject("pbLGImage.Image")));
			this.pbLGImage.Location = new System.Drawing.Point(19, 112);
			this.pbLGImage.Name = "pbLGImage";
			this.pbLGImage.Size = new System.Drawing.Size(153, 68);
			this.pbLGImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbLGImage.TabIndex = 2;
			this.pbLGImage.TabStop = false;
			this.pbLGImage.Tag = "19, 21";
			this.pbLGImage.Visible = false;
			// 
			// notifyIcon
			// 
			this.notifyIcon.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Error;
			this.notifyIcon.BalloonTipText = "발신번호 표시가 원활하지 않을 수 있습니다.";
			this.notifyIcon.BalloonTipTitle = "LG CID 통신장애";
			this.notifyIcon.ContextMenuStrip = this.contextMenuStrip;
			this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
			this.notifyIcon.Text = "LG 발신번호 표시 서비스";
			this.notifyIcon.Visible = true;
			this.notifyIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseClick);
			// 
			// contextMenuStrip
			// 
			this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.lGCID종료ToolStripMenuItem});
			this.contextMenuStrip.Name = "contextMenuStrip";
			this.contextMenuStrip.Size = new System.Drawing.Size(137, 26);
			// 
			// lGCID종료ToolStripMenuItem
			// 
			this.lGCID종료ToolStripMenuItem.Name = "lGCID종료ToolStripMenuItem";
			this.lGCID종료ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
			this.lGCID종료ToolStripMenuItem.Text = "LGCID 종료";
			this.lGCID종료ToolStripMenuItem.Click += new System.EventHandler(this.lGCID종료ToolStripMenuItem_Click);
			// 
			// txtID
			// 
			this.txtID.Location = new System.Drawing.Point(19, 19);
			this.txtID.Name = "txtID";
			this.txtID.Properties.AccessibleName = "";
			this.txtID.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.txtID.Properties.Appearance.Font = new System.Drawing.Font("굴림체", 9F);
			this.txtID.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
			this.txtID.Properties.Appearance.Options.UseFont = true;
			this.txtID.Properties.Appearance.Options.UseForeColor = true;
			this.txtID.Properties.AutoHeight = false;
			this.txtID.Properties.NullText = "아이디";
			this.txtID.Size = new System.Drawing.Size(152, 24);
			this.txtID.TabIndex = 0;
			// 
			// txtPW
			// 
			this.txtPW.Location = new System.Drawing.Point(19, 45);
			this.txtPW.Name = "txtPW";
			this.txtPW.Properties.Appearance.Font = new System.Drawing.Font("굴림체", 9F);
			this.txtPW.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
			this.txtPW.Properties.Appearance.Options.UseFont = true;
			this.txtPW.Properties.Appearance.Options.UseForeColor = true;
			this.txtPW.Properties.AutoHeight = false;
			this.txtPW.Properties.NullText = "패스워드";
			this.txtPW.Properties.PasswordChar = '●';
			this.txtPW.Size = new System.Drawing.Size(152, 24);
			this.txtPW.TabIndex = 1;
			// 
			// lblErr
			// 
			this.lblErr.AutoSize = true;
			this.lblErr.ForeColor = System.Drawing.Color.Red;
			this.lblErr.Location = new System.Drawing.Point(17, 97);
			this.lblErr.Name = "lblErr";
			this.lblErr.Size = new System.Drawing.Size(65, 12);
			this.lblErr.TabIndex = 5;
			this.lblErr.Text = "에러메시지";
			this.lblErr.Visible = false;
			// 
			// axTASBaseOpenApi
			// 
			this.axTASBaseOpenApi.Enabled = true;
			this.axTASBaseOpenApi.Location = new System.Drawing.Point(326, 105);
			this.axTASBaseOpenApi.Name = "axTASBaseOpenApi";
			this.axTASBaseOpenApi.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axTASBaseOpenApi.OcxState")));
			this.axTASBaseOpenApi.Size = new System.Drawing.Size(100, 50);
			this.axTASBaseOpenApi.TabIndex = 6;
			this.axTASBaseOpenApi.TabStop = false;
			this.axTASBaseOpenApi.Tag = "LG_CID연동 컨트롤";
			this.axTASBaseOpenApi.Visible = false;
			this.axTASBaseOpenApi.SendNetworkErrorEvent += new System.EventHandler(this.axTasBaseOpenApi_SendNetworkErrorEvent);
			this.axTASBaseOpenApi.SendEtcEvent += new AxTASBASEOPENAPILib._DTASBaseOpenApiEvents_SendEtcEventEventHandler(this.axTasBaseOpenApi_SendEtcEvent);
			this.axTASBaseOpenApi.SendSMSEvent += new AxTASBASEOPENAPILib._DTASBaseOpenApiEvents_SendSMSEventEventHandler(this.axTasBaseOpenApi_SendSMSEvent);
			this.axTASBaseOpenApi.SendPeerMsgEvent += new AxTASBASEOPENAPILib._DTASBaseOpenApiEvents_SendPeerMsgEventEventHandler(this.axTasBaseOpenApi_SendPeerMsgEvent);
			this.axTASBaseOpenApi.SendDtmfEvent += new AxTASBASEOPENAPILib._DTASBaseOpenApiEvents_SendDtmfEventEventHandler(this.axTasBaseOpenApi_SendDtmfEvent);
			this.axTASBaseOpenApi.SendLoginResultEvent += new AxTASBASEOPENAPILib._DTASBaseOpenApiEvents_SendLoginResultEventEventHandler(this.axTasBaseOpenApi_SendLoginResultEvent);
			this.axTASBaseOpenApi.SendChannelListEvent += new AxTASBASEOPENAPILib._DTASBaseOpenApiEvents_SendChannelListEventEventHandler(this.axTasBaseOpenApi_SendChannelListEvent);
			this.axTASBaseOpenApi.SendRingEvent += new AxTASBASEOPENAPILib._DTASBaseOpenApiEvents_SendRingEventEventHandler(this.axTasBaseOpenApi_SendRingEvent);
			this.axTASBaseOpenApi.SendCmdErrorEvent += new AxTASBASEOPENAPILib._DTASBaseOpenApiEvents_SendCmdErrorEventEventHandler(this.axTasBaseOpenApi_SendCmdErrorEvent);
			this.axTASBaseOpenApi.SendChannelOutEvent += new AxTASBASEOPENAPILib._DTASBaseOpenApiEvents_SendChannelOutEventEventHandler(this.axTasBaseOpenApi_SendChannelOutEvent);
			this.axTASBaseOpenApi.SendCommandResultEvent += new AxTASBASEOPENAPILib._DTASBaseOpenApiEvents_SendCommandResultEventEventHandler(this.axTasBaseOpenApi_SendCommandResultEvent);
			// 
			// LGCentrexMgr
			// 
			this.Appearance.Font = new System.Drawing.Font("굴림체", 9F);
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(346, 121);
			this.Controls.Add(this.axTASBaseOpenApi);
			this.Controls.Add(this.txtPW);
			this.Controls.Add(this.txtID);
			this.Controls.Add(this.lblErr);
			this.Controls.Add(this.pbLGImage);
			this.Controls.Add(this.btnLogInOROut);
			this.Controls.Add(this.chkAutoLogin);
			this.Controls.Add(this.btnShowSetting);
			this.Controls.Add(this.btnClose);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(362, 159);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(362, 159);
			this.Name = "LGCentrexMgr";
			this.Opacity = 0.95;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "LG 발신번호 표시 서비스";
			this.Load += new System.EventHandler(this.LGCentrexMgr_Load);
			this.Shown += new System.EventHandler(this.LGCentrexMgr_Shown);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LGCentrexMgr_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.pbLGImage)).EndInit();
			this.contextMenuStrip.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPW.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.axTASBaseOpenApi)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		//로그인 시도 결과 전송
		private void axTasBaseOpenApi_SendLoginResultEvent(object sender, AxTASBASEOPENAPILib._DTASBaseOpenApiEvents_SendLoginResultEventEvent e)
		{
			// The second log line records lblErr.Text before this event changes it, i.e. the
			// previous result message.
			mLogMgr.mfnWriteLog("이벤트명 [axTasBaseOpenApi_SendLoginResultEvent]");
			mLogMgr.mfnWriteLog(this.lblErr.Text);

			string[]	arrSendData;
			string		strStatus = string.Empty;

			// Payload is '|'-separated "KEY:value" fields and only STATUS is read, the last one
			// winning; e.g. "STATUS:-2|X:Y" gives strStatus "-2".
			arrSendData		= e.bstrLoginResult.Split('|');

			foreach (string str in arrSendData)
			{
				string[]	strSubData;
				strSubData		= str.Split(':');

				if ( strSubData[0].Equals("STATUS") )
				{
					strStatus = strSubData[1];		// 1:성공, -1:실패
				}
			}

			// With no STATUS field strStatus stays empty and the default case hides the label,
			// which the code below treats as a successful login.
			switch( strStatus )
			{
				case "1" :
					this.lblErr.Visible	=	false;		// 로긴성공
					this.lblErr.Text	=	"로그인 성공";	// 로긴성공					
					break ;

				case "-1": 
					this.lblErr.Visible	=	true;		// 로긴실패
					this.lblErr.Text	=	"로그인 실패";	// 로긴실패					
					break ;

				case "-2": 
					this.lblErr.Visible	=	true;		// 로긴실패
					this.lblErr.Text	=	"비밀번호를 잘못입력하셨습니다.";	// 로긴실패					
					break ;

				default :
					this.lblErr.Visible	=	false;
					this.lblErr.Text	=	"";
					break ;
			}

			// Label visibility is the success flag: hidden means logged in. A failure leaves 통신에러
			// in place rather than overwriting it with 로그아웃.
			mLogMgr.mfnWriteLog(lblErr.Visible ? "로그인 실패" : "로그인 완료");
			if ( !lblErr.Visible )
				CIDVariables.CIDState	=	CIDVariables.CID_State.로그인;
			else if ( CIDVariables.CIDState != CIDVariables.CID_State.통신에러 )
				CIDVariables.CIDState	=	CIDVariables.CID_State.로그아웃;
			mfnSetLoginStateChange( !lblErr.Visible );
		}
		
		//명령작업 수행후 결과 전송
		private void axTasBaseOpenApi_SendCommandResultEvent(object sender, AxTASBASEOPENAPILib._DTASBaseOpenApiEvents_SendCommandResultEventEvent e)
		{
			mLogMgr.mfnWriteLog("이벤트명 [axTasBaseOpenApi_SendCommandResultEvent]");

			string	strLog = string.Format("명령 수행 후 결과 메시지 : e.bstrCommandResult [ {0} ]", e.bstrCommandResult );
			mLogMgr.mfnWriteLog(strLog);
		}


		// 벨소리 발생 여부전송
		private void axTasBaseOpenApi_SendRingEvent(object sender, AxTASBASEOPENAPILib._DTASBaseOpenApiEvents_SendRingEventEvent e)
		{
			mLogMgr.mfnWriteLog("이벤트명 [axTasBaseOpenApi_SendRingEvent]");
			string	strLog		= string.Format(" : e.bstrRingEvent [ {0} ]"			, e.bstrRingEvent		);
			mLogMgr.mfnWriteLog(strLog);

			string[]	arrSendData;
			// Only ISDIAL, CALLERID and INEXTEN are read; e.g. "ISDIAL:0|CALLERID:111|INEXTEN:22"
			// calls mfnGetCIDNData("111", "22").
			arrSendData		= e.bstrRingEvent.Split('|');

			string	strDialType		= string.Empty;		// ISDIAL, 내선에서 외부로 건경우 Ring은 0
			string	strCallerID		= string.Empty;
			string	strDialNumber	= string.Empty;

			foreach (string str in arrSendData)
			{
				string[]	strSubData;
				// Splitting on every ':' keeps only the text before a value's first colon.
				strSubData		= str.Split(':');

				switch( strSubData[0] )
				{
					case "ISDIAL":
						strDialType = strSubData[1];
						break ;
					
					case "CALLERID":
						strCallerID = strSubData[1];
						break ;

					case "INEXTEN":
						strDialNumber = strSubData[1];
						break ;

				}
			}

			// Only an ISDIAL value of "0" is passed on; any other value, or none, is logged and
			// dropped.
			if ( strDialType.Equals("0") )
			{
				strLog		= string.Format("발신번호 : {0}, 수신번호 : {1}  ", strCallerID, strDialNumber );
				mLogMgr.mfnWriteLog(strLog);
				mUtil.mfnGetCIDNData(strCallerID, strDialNumber);
			}
		}


		//SMS정보 수신
		private void axTasBaseOpenApi_SendSMSEvent(object sender, AxTASBASEOPENAPILib._DTASBaseOpenApiEvents_SendSMSEventEvent e)
		{
			mLogMgr.mfnWriteLog("이벤트명 [axTasBaseOpenApi_SendSMSEvent]");
			string	strLog		= string.Format(" : e.bstrSMSValue [ {0} ]"			, e.bstrSMSValue		);
			mLogMgr.mfnWriteLog(strLog);

			string[]	arrSendData;
			arrSendData		= e.bstrSMSValue.Split('|');

			string	strFrom		= string.Empty;
			string	strMessage	= string.Empty;
			string	strSMSTo	= string.Empty;

			foreach (string str in arrSendData)
			{
				string[]	strSubData;
				// At most two parts, so a message body containing ':' is kept whole.
				strSubData		= str.Split(new char[] { ':' }, 2);

				switch( strSubData[0] )
				{
					case "FROM":
						strFrom = strSubData[1];
						break ;
					
					case "MESSAGE":
						strMessage = strSubData[1];
						break ;

					case "SMSTO":
						strSMSTo = strSubData[1];
						break ;

				}
			}

			strLog		= string.Format("문자발신번호 : {0}, 문자수신번호(병원) : {1}, 문자메시지 : {2}", strFrom, strSMSTo, strMessage );
			mLogMgr.mfnWriteLog(strLog);
			// Fields that were absent are passed as empty strings.
			mUtil.mfnSaveRecvSms(strFrom, strSMSTo, strMessage);
		}


		//Client와 Server간에 통신 장애가 발생했을때 전송
		private void axTasBaseOpenApi_SendNetworkErrorEvent(object sender, System.EventArgs e)
		{
			// Errors arriving while logged out are ignored, such as those after a deliberate
			// logout disconnect.
			if ( CIDVariables.CIDState == CIDVariables.CID_State.로그아웃 )
			{
				return;
			}
			mLogMgr.mfnWriteLog("이벤트명 [axTasBaseOpenApi_SendNetworkErrorEvent]");
			mLogMgr.mfnWriteLog("Client와 Server간에 통신 장애 발생");

            mfnConnectionErr();
		}


		//OCX내부 에러 이벤트 
		private void axTasBaseOpenApi_SendCmdErrorEvent(object sender, AxTASBASEOPENAPILib._DTASBaseOpenApiEvents_SendCmdErrorEventEvent e)
		{
			int minute	= DateTime.Now.Minute;

			// Only events arriving in minute 0 or 30 of the hour are logged; all others are
			// dropped silently.
			switch( minute )
			{
				case 0 :	// 30분
				case 30 :	// 1시간 단위로 로그확인
					mLogMgr.mfnWriteLog("이벤트명 [axTasBaseOpenApi_SendCmdErrorEvent]");

					string	strLog		= string.Format("OCX에러 메시지 : e.bstrEventName [ {0} ] , e.bstrMsgValue [ {1} ] ", e.bstrEventName, e.bstrMsgValue	);
					mLogMgr.mfnWriteLog(strLog);
					break;
			}
		}

		private void mfnConnectionErr()
		{
			// Setting 통신에러 first makes mfnSetLogInOROut take its login branch and, if the request
			// cannot be sent, keeps the state and shows the error text.
			CIDVariables.CIDState		=	CIDVariables.CID_State.통신에러;

			mfnSetLogInOROut();

			if ( mfnIsConnected() )
			{
				mLogMgr.mfnWriteLog("재로그인 성공");
			}
			else
			{
				// Balloon timeout of 1,800,000 ms, i.e. thirty minutes.
				notifyIcon.ShowBalloonTip( 1800000 );
				mLogMgr.mfnWriteLog( string.Format("※ {0} {1} ※", notifyIcon.BalloonTipTitle, notifyIcon.BalloonTipText) );
			}
		}

		private void axTasBaseOpenApi_SendPeerMsgEvent(object sender, AxTASBASEOPENAPILib._DTASBaseOpenApiEvents_SendPeerMsgEventEvent e)
		{

		}

		private void axTasBaseOpenApi_SendChannelListEvent(object sender, AxTASBASEOPENAPILib._DTASBaseOpenApiEvents_SendChannelListEventEvent e)
		{

		}

		private void axTasBaseOpenApi_SendChannelOutEvent(object sender, AxTASBASEOPENAPILib._DTASBaseOpenApiEvents_SendChannelOutEventEvent e)
		{

		}

		private void axTasBaseOpenApi_SendDtmfEvent(object sender, AxTASBASEOPENAPILib._DTASBaseOpenApiEvents_SendDtmfEventEvent e)
		{

		}

		private void axTasBaseOpenApi_SendEtcEvent(object sender, AxTASBASEOPENAPILib._DTASBaseOpenApiEvents_SendEtcEventEvent e)
		{
			mLogMgr.mfnWriteLog("이벤트명 [axTasBaseOpenApi_SendEtcEvent]");

			string	strLog		= string.Format("정해지지 않은 추가적인 이벤트 메시지 : e.bstrEventName [ {0} ], e.bstrEventValue [ {1} ]", e.bstrEventName, e.bstrEventValue	);
			mLogMgr.mfnWriteLog(strLog);

		}

		#region 본 화면
				#region Windows 프로그램에서만 사용()

				private void LGCentrexMgr_Load(object sender, System.EventArgs e)
				{
					// Order matters: settings must be loaded into the text boxes before the auto
					// login reads them.
					mfnStartLog();
					mUtil.mfnGetDBCon();

					mfnInitSetting();

					mfnAutoLogin();
				}

				private void mfnStartLog()
				{
					mLogMgr.mfnWriteLog("===========================================================================================");
					mLogMgr.mfnWriteLog("**** LG CID START ****");
					mLogMgr.mfnWriteLog("===========================================================================================");
				}

				private void mfnInitSetting()
				{
					// Moves the hidden logo into the spot of the ID box, which is hidden once
					// logged in.
					this.pbLGImage.Location	= new System.Drawing.Point(19, 21);
					// Applied before the settings load, so it happens even when loading fails.
					mfnSetAutoReconnect(CIDVariables.ReConnection);
					// On a failed load the ID, password and checkbox keep their designer values.
					if (!mUtil.mfnLoadSettingInfo()) return;

					txtID.Text						= CIDVariables.LoginID;
					txtPW.Text						= CIDVariables.LoginPW;
					chkAutoLogin.Checked			= mUtil.mfnGetAutoLogin();
				}

				private void btnLogInOROut_Click(object sender, System.EventArgs e)
				{
					mfnSetLogInOROut();
				}

				private void mfnSetLogInOROut()
				{
					bool		blResult	= false;
 
					// Acts as a toggle: 로그인 disconnects and logs out, while any other state, 통신에러
					// included, attempts a login.
					if ( CIDVariables.CIDState == CIDVariables.CID_State.로그인 )
					{
						mLogMgr.mfnWriteLog("로그아웃 시도");

						mfnDisconnectServer();
						mLogMgr.mfnWriteLog("로그아웃 완료");
						CIDVariables.CIDState		=	CIDVariables.CID_State.로그아웃;

					}
					else
					{
						mLogMgr.mfnWriteLog("센트릭스 로그인 시도");

						// Only the CIDGW type calls LoginServer; other types leave blResult false
						// and fall into the failure path.
						if ( CIDVariables.CIDType == CIDVariables.CID_Type.CIDGW )
						{
							blResult	=	mfnLoginServer(this.txtID.Text, this.txtPW.Text, "");
						}

						// LoginServer only sends the request; SendLoginResultEvent tells whether the ID and
						// password were taken and sets the state and the window.
						if ( blResult )
						{
							mLogMgr.mfnWriteLog("로그인 요청");
							return;
						}
						else
						{
							mLogMgr.mfnWriteLog("로그인 실패");

							if ( CIDVariables.CIDState == CIDVariables.CID_State.통신에러 )
							{
								lblErr.Visible				= true;
								lblErr.Text					= "통신장애 발생";
							}
							else
							{
								CIDVariables.CIDState		=	CIDVariables.CID_State.로그아웃;
							}
						}


					}

					// Reached after a logout or an unsent login request, both with false; a sent
					// request returned above and waits for SendLoginResultEvent.
					mfnSetLoginStateChange(blResult);

				}

				private void mfnSetLoginStateChange(bool blResult)
				{
					btnLogInOROut.Text				= blResult ? "로그아웃" : "로그인";
					pbLGImage.Visible				= blResult;
					txtID.Visible					= !blResult;
					txtPW.Visible					= !blResult;
					chkAutoLogin.Visible			= !blResult;

					// Text box values are copied back on every change, but persisted through
					// mfnSaveLoginInfo only on success.
					CIDVariables.LoginID			= txtID.Text;
					CIDVariables.LoginPW			= txtPW.Text;
					CIDVariables.AutoLogin			= chkAutoLogin.Checked;

					if ( blResult )
					{
						mUtil.mfnSaveLoginInfo();
					}
				}

				private void mfnAutoLogin()
				{
					// The flag comes from Util's saved setting, not from the checkbox.
					if( !mUtil.mfnGetAutoLogin() )
						return;

					mLogMgr.mfnWriteLog("자동로그인 시작");
					// Tells the Shown handler to send the window to the tray if the login has
					// already completed.
					CIDVariables.FirstLoad		=	true;
					mfnSetLogInOROut();
				}

				private void btnClose_Click(object sender, System.EventArgs e)
				{
					this.Hide();
				}

				#endregion

				#region Notify Icon 처리

				private void LGCentrexMgr_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
				{
					// Closes for other reasons, such as a Windows shutdown, or with mExit set, go
					// through; a user close just hides the window to the tray.
					if( e.CloseReason == CloseReason.UserClosing && !mExit )
					{
						e.Cancel 	= true;
						this.Hide();
					}
				}

				private void notifyIcon_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
				{
					if( e.Button == MouseButtons.Left )
					{
						// Left click restores a minimized window, otherwise it toggles visibility.
						if( this.WindowState == FormWindowState.Minimized )
						{
							this.WindowState = FormWindowState.Normal;
							return;
						}

						if( this.Visible )
						{
							this.Hide();
							return;
						}

						this.Show();
					}
				}

				private void lGCID종료ToolStripMenuItem_Click(object sender, System.EventArgs e)
				{
					mfnCloseLog();
					// Must precede Close so FormClosing does not cancel it.
					mExit		= true;
					mfnDisconnectServer();
					this.Close();
				}

				private void mfnCloseLog()
				{
					mLogMgr.mfnWriteLog("===========================================================================================");
					mLogMgr.mfnWriteLog("**** LG CID STOP ****");
					mLogMgr.mfnWriteLog("===========================================================================================");
				}

				#endregion

				private void LGCentrexMgr_Shown(object sender, System.EventArgs e)
				{
					// After an auto login that reached 로그인 by the time the form is shown, Close
					// with mExit false is turned into Hide by FormClosing, so the app starts in
					// the tray; FirstLoad is then cleared so later shows stay visible.
					if ( CIDVariables.FirstLoad && CIDVariables.CIDState == CIDVariables.CID_State.로그인 )
					{
						mExit		= false;
						this.Close();
						CIDVariables.FirstLoad		= false;
					}
				}

				private void btnShowSetting_Click(object sender, System.EventArgs e)
				{
					CIDSetting frmSetting		=	new CIDSetting();
					frmSetting.Owner		= this;
					frmSetting.ShowDialog();

					// Reads CIDVariables.ReConnection again after the modal dialog returns, so any
					// value left there reaches the control.
					mfnSetAutoReconnect(CIDVariables.ReConnection);
				}

				/// <summary>
				/// 통신장애 발생 시 재로그인 시도 간격 설정
				/// 유효 설정값 : 1 ~ 120(초)
				/// </summary>
				private void mfnSetAutoReconnect(short p_nTime)
				{
					axTASBaseOpenApi.SetAutoReconnect(p_nTime);
				}
		#endregion
	}

	#endregion
}
