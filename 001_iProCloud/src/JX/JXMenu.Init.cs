/*
 * Builds the settings menu form. InitializeComponent creates every label, button and the document
 * context menu, wires the click handlers, then calls the part methods in order. Part1 lays out the
 * desk column and the lower reservation buttons through MenuButton, which gives each button the
 * same flat look.
 */
namespace iProCloud.JX
{
    public partial class JXMenu
    {
        /// <summary>
        /// 설정 메뉴 화면의 컨트롤을 만들고 문서 메뉴와 남은 단추 이벤트를 잇는다. 모양은 InitializeComponentPart2~7 이
        /// 차례로 정하고, Part7 이 컨트롤을 붙인 뒤 배치를 다시 켠다.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblTTitle = new DevExpress.XtraEditors.LabelControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.보안서약서ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.암호화확인서ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.교육수료증ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.개인정보취급ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.개인정보보호실태점검표ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCreateSetChartId = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateCrmPoint = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateSogaeType = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateCounsel = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateTendency = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateCrmGubun = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateSpecialTypeList = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateChartPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateRst = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton10 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAssignedNurse = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateAddress = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton15 = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateMoveAppTime = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateAppPrintSetting = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateAppNote = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateAppCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateAppBoardView = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateDayoffColor = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateEtcApp = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateSpecialTypeView = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateAppColor = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateChair = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateAppInfo = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateAppTimeSetting = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.btnCreateAppSetting = new DevExpress.XtraEditors.SimpleButton();
            this.btnMedicalAlert = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateTxPlan = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateDTTimerSetting = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateMobileSetting = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateToothSetting = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreatePicUpload = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateTxNote = new DevExpress.XtraEditors.SimpleButton();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreatePI = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateTxOrtho = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateTxTree = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnCreateTxSetting = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton39 = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateTxPlanGubun = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateVisitColor = new DevExpress.XtraEditors.SimpleButton();
            this.btnActAddInfo = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearchDiseaseAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnConsignClinic = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateSugaSetting = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateBundlePres = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateGalreriaBundleConfig = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateGalreriaMainSetting = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnCreateGalreriaSetting = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton52 = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateCraftGubun = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateCraftPlan = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateCraftArticle = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateCraftGold = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnCreateMaterial2 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton58 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton60 = new DevExpress.XtraEditors.SimpleButton();
            this.btnSchoolSetting = new DevExpress.XtraEditors.SimpleButton();
            this.btnExamSetting = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton63 = new DevExpress.XtraEditors.SimpleButton();
            this.btnPopJunshinhwanDaySetting = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.btnPopNigthTimeSetting = new DevExpress.XtraEditors.SimpleButton();
            this.btnReadSignHistory = new DevExpress.XtraEditors.SimpleButton();
            this.btnAutologoutSetting = new DevExpress.XtraEditors.SimpleButton();
            this.btnLoginSetting = new DevExpress.XtraEditors.SimpleButton();
            this.btnReadUser2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnReadUser = new DevExpress.XtraEditors.SimpleButton();
            this.btnPatientSsn = new DevExpress.XtraEditors.SimpleButton();
            this.btnReadDestroyRecord = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeletePastRecord = new DevExpress.XtraEditors.SimpleButton();
            this.btnDocument = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.btnCreateHoliday = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateMaterial = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateUserHoliday = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateCertificateAuthSetting = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateUser = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.btnClinic = new DevExpress.XtraEditors.SimpleButton();
            this.btnKidaSetting = new DevExpress.XtraEditors.SimpleButton();
            this.btnSMTP = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateXray = new DevExpress.XtraEditors.SimpleButton();
            this.btnKiosk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreditCard = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.btnVisitApp = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton87 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton88 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton89 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton90 = new DevExpress.XtraEditors.SimpleButton();
            this.btnPatientSetting = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.btnBookMark = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton70 = new DevExpress.XtraEditors.SimpleButton();
            this.simplebutton = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton73 = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateCrmPoint2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateCrmManagerChoice3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateCustomerOPSetting = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateHappyCallSetting = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateRecallSetting = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateSMSMainSetting = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateCIDSetting = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateCrmManagerChoice2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateCrmManagerChoice = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.btnCrmSetting = new DevExpress.XtraEditors.SimpleButton();
            this.btnCardSetting = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.btnReceipt = new DevExpress.XtraEditors.SimpleButton();
            this.btnReceiptor = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateReceiptPlanName = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton8 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDiscount = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton9 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton13 = new DevExpress.XtraEditors.SimpleButton();
            this.btnTreatPlaner = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.btnAppNurse = new DevExpress.XtraEditors.SimpleButton();
            this.btnAppInput = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton12 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton14 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton16 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton17 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton18 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton19 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton21 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton23 = new DevExpress.XtraEditors.SimpleButton();
            this.btnReadLoginLog = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton25 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton7 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton24 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton26 = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateRxApiSetting = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton27 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton28 = new DevExpress.XtraEditors.SimpleButton();
            this.btnNetworkLogin = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateImageSetting = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.btnAPI = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton11 = new DevExpress.XtraEditors.SimpleButton();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1: 문서 단추의 문서 메뉴
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.보안서약서ToolStripMenuItem, this.암호화확인서ToolStripMenuItem, this.교육수료증ToolStripMenuItem, this.개인정보취급ToolStripMenuItem, this.개인정보보호실태점검표ToolStripMenuItem });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.보안서약서ToolStripMenuItem.Name = "보안서약서ToolStripMenuItem";
            this.보안서약서ToolStripMenuItem.Text = "보안서약서";
            this.암호화확인서ToolStripMenuItem.Name = "암호화확인서ToolStripMenuItem";
            this.암호화확인서ToolStripMenuItem.Text = "암호화 확인서";
            this.교육수료증ToolStripMenuItem.Name = "교육수료증ToolStripMenuItem";
            this.교육수료증ToolStripMenuItem.Text = "교육 수료증";
            this.개인정보취급ToolStripMenuItem.Name = "개인정보취급ToolStripMenuItem";
            this.개인정보취급ToolStripMenuItem.Text = "개인정보 취급방침";
            this.개인정보보호실태점검표ToolStripMenuItem.Name = "개인정보보호실태점검표ToolStripMenuItem";
            this.개인정보보호실태점검표ToolStripMenuItem.Text = "개인정보보호 실태점검표";
            this.btnCreateSogaeType.Click += new System.EventHandler(this.btnCreateSogaeType_Click);
            this.btnCreateCrmGubun.Click += new System.EventHandler(this.btnCreateCrmGubun_Click);
            this.btnCreateTendency.Click += new System.EventHandler(this.btnCreateTendency_Click);
            this.btnCreateCounsel.Click += new System.EventHandler(this.btnCreateCounsel_Click);
            this.btnCreateSpecialTypeList.Click += new System.EventHandler(this.btnCreateSpecialTypeList_Click);
            this.btnCreateRst.Click += new System.EventHandler(this.btnCreateRst_Click);
            this.btnCreateAddress.Click += new System.EventHandler(this.btnCreateAddress_Click);
            this.btnAssignedNurse.Click += new System.EventHandler(this.btnAssignedNurse_Click);
            this.btnCreateChartPrint.Click += new System.EventHandler(this.btnCreateChartPrint_Click);
            this.btnCreateAppBoardView.Click += new System.EventHandler(this.btnCreateAppBoardView_Click);
            this.btnCreateAppCancel.Click += new System.EventHandler(this.btnCreateAppCancel_Click);
            this.btnCreateAppNote.Click += new System.EventHandler(this.btnCreateAppNote_Click);
            this.btnCreateAppPrintSetting.Click += new System.EventHandler(this.btnCreateAppPrintSetting_Click);
            this.btnCreateMoveAppTime.Click += new System.EventHandler(this.btnCreateMoveAppTime_Click);
            this.btnActAddInfo.Click += new System.EventHandler(this.btnActAddInfo_Click);
            this.보안서약서ToolStripMenuItem.Click += new System.EventHandler(this.보안서약서ToolStripMenuItem_Click);
            this.암호화확인서ToolStripMenuItem.Click += new System.EventHandler(this.암호화확인서ToolStripMenuItem_Click);
            this.교육수료증ToolStripMenuItem.Click += new System.EventHandler(this.교육수료증ToolStripMenuItem_Click);
            this.개인정보보호실태점검표ToolStripMenuItem.Click += new System.EventHandler(this.개인정보보호실태점검표ToolStripMenuItem_Click);
            this.개인정보취급ToolStripMenuItem.Click += new System.EventHandler(this.개인정보취급ToolStripMenuItem_Click);
            this.btnCreateSetChartId.Click += new System.EventHandler(this.btnCreateSetChartId_Click);
            this.btnCreateCrmPoint.Click += new System.EventHandler(this.btnCreateCrmPoint_Click);
            InitializeComponentPart1();
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
            InitializeComponentPart7();
        }

        /// <summary>
        /// 데스크 열(제목과 데스크 설정 화면의 차례대로의 단추)과 예약 열의 아랫부분: 다른 열의 제목, 단추와 같은 모양으로.
        /// </summary>
        private void InitializeComponentPart1()
        {
            this.lblTTitle.Appearance.BackColor = System.Drawing.Color.FromArgb(63, 75, 149);
            this.lblTTitle.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblTTitle.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblTTitle.Appearance.Options.UseBackColor = true;
            this.lblTTitle.Appearance.Options.UseFont = true;
            this.lblTTitle.Appearance.Options.UseForeColor = true;
            this.lblTTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTTitle.Location = new System.Drawing.Point(12, 7);
            this.lblTTitle.Name = "lblTTitle";
            this.lblTTitle.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblTTitle.Size = new System.Drawing.Size(180, 41);
            this.lblTTitle.TabIndex = 0;
            this.lblTTitle.Text = "데스크";
            object[,] buttons = {
                { this.btnCreateSetChartId, "btnCreateSetChartId", "  차트번호" }, { this.btnCreateCrmPoint, "btnCreateCrmPoint", "  CRM등급" },
                { this.btnCreateSogaeType, "btnCreateSogaeType", "  내원유형" }, { this.btnCreateCrmGubun, "btnCreateCrmGubun", "  고객분류" },
                { this.btnCreateTendency, "btnCreateTendency", "  성향" }, { this.btnCreateCounsel, "btnCreateCounsel", "  상담구분" },
                { this.btnCreateSpecialTypeList, "btnCreateSpecialTypeList", "  고객구분" }, { this.btnCreateRst, "btnCreateRst", "  가족/소개자 관계" },
                { this.btnCreateChartPrint, "btnCreateChartPrint", "  차트출력설정" }, { this.btnAssignedNurse, "btnAssignedNurse", "  담당치과위생사" },
                { this.btnCreateAddress, "btnCreateAddress", "  자주 찾는 주소" }, { this.simpleButton10, "simpleButton10", "" }, { this.simpleButton15, "simpleButton15", "" },
                // 예약 열: 휴무구분 아래
                { this.btnCreateAppBoardView, "btnCreateAppBoardView", "  예약 게시판" }, { this.btnCreateAppCancel, "btnCreateAppCancel", "  예약 취소사유" },
                { this.btnCreateAppNote, "btnCreateAppNote", "  예약 메모" }, { this.btnCreateAppPrintSetting, "btnCreateAppPrintSetting", "  예약 출력" },
                { this.btnCreateMoveAppTime, "btnCreateMoveAppTime", "  예약내역 일괄변경" } };
            for (int i = 0; i < buttons.GetLength(0); i++)
                MenuButton((DevExpress.XtraEditors.SimpleButton)buttons[i, 0], (string)buttons[i, 1], (string)buttons[i, 2], i < 13 ? 12 : 204, i < 13 ? 48 + i * 29 : 280 + (i - 13) * 29, i < 13 ? 1 + i : 13 + i);
        }

        /// <summary>A menu button as the designer parts draw them; one with no caption is a disabled filler.</summary>
        private static void MenuButton(DevExpress.XtraEditors.SimpleButton b, string name, string text, int x, int y, int tab)
        {
            // Borders are turned off and the text is left-aligned; hover and press show only as a
            // silver background.
            b.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            b.Appearance.BorderColor = System.Drawing.Color.White;
            b.Appearance.ForeColor = System.Drawing.Color.Black;
            b.Appearance.Options.UseBackColor = true;
            b.Appearance.Options.UseBorderColor = true;
            b.Appearance.Options.UseFont = true;
            b.Appearance.Options.UseForeColor = true;
            b.Appearance.Options.UseTextOptions = true;
            b.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            b.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            b.AppearanceHovered.Options.UseBackColor = true;
            b.AppearancePressed.BackColor = System.Drawing.Color.Silver;
            b.AppearancePressed.Options.UseBackColor = true;
            b.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // A blank caption disables the button, so simpleButton10 and simpleButton15 in Part1
            // stay as empty gaps.
            b.Enabled = text.Length > 0;
            b.Location = new System.Drawing.Point(x, y);
            b.LookAndFeel.UseDefaultLookAndFeel = false;
            b.Name = name;
            // The 29-pixel height matches the 29-pixel row step Part1 uses, so the buttons sit
            // edge to edge.
            b.Size = new System.Drawing.Size(180, 29);
            b.TabIndex = tab;
            b.Text = text;
        }
    }
}
