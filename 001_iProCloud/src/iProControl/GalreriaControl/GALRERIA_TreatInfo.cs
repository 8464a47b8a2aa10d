/*
 * A WinForms user control that holds the treatment-entry state for one patient visit: private
 * fields back simple public properties, while the PatientInfo, UnionGubun and TxMode setters also
 * act on the screen. Assigning a patient either resets every input through mfnInitControl or
 * computes the age from the birth date and mstrTreatDate. Assigning UnionGubun reloads three combo
 * boxes from one database call that also uses mstrTreatDate, so TreatDate should be set before
 * UnionGubun and PatientInfo. mfnTreatCodeReturn needs the treatment builder passed in through
 * mfnGetMakeGalreriaTreatment, and it copies the current screen values into that object.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using iProCloud.DBService;
using iProCloud.Model;
using iProCloud.Util;
using MySql.Data.MySqlClient;
using welroRen;
using VALDATEC.IRO;
using velbeVex;
using Newtonsoft.Json;
using System.Net.Sockets;
using DevExpress.XtraPrintingLinks;
using TwainDotNet.WinFroms;
using TwainDotNet;

namespace iProCloud.iProControl.GalreriaControl
{
    #region ----- class GALRERIA_TreatInfoPanel -----

    public partial class GALRERIA_TreatInfo : UserControl
    {
        #region ----- Private Variables -----
        /// <summary>
        /// Win32 message number for turning a window's redraw on or off, meant to be sent through
        /// the SendMessage import declared further down.
        /// </summary>
        private const int WM_SETREDRAW = 0x000B;

        /// <summary>
        /// ID of the last patient that had a non-empty ID. The PatientInfo setter compares it with
        /// the new patient to detect a change. Assigning null or an empty patient does not clear
        /// it.
        /// </summary>
        private string _patientID = string.Empty;
        private string mstrTreatDate = string.Empty;
        private string mstrMediInfo = string.Empty;
        private string mstrTreatDiv = string.Empty;
        private string mstrNightTreatTime = string.Empty;
        private string mstrUnionType = string.Empty;
        private string mstrDutyInjuryDiv = string.Empty;
        private string mstrTreatComplete = string.Empty;
        private string mstrNote  = string.Empty;
        /// <summary>
        /// Set back to an empty string by mfnInitControl, together with mintSatGasan and
        /// mintTreatFee below.
        /// </summary>
        private string mstrTreatFeeCode = "";

        private string mstrIndDate = String.Empty;

        private string mstrCarNo = String.Empty;
        private string mstrCarCompany = String.Empty;
        private string mstrGuaranteesNo = String.Empty;
        /// <summary>
        /// Copied to makeGalreriaTreatment.GalreriaDayId in mfnTreatCodeReturn.
        /// </summary>
        private string mstrGalreriaDayID = String.Empty;

        private int mintCarSelfFee = 0;
        private int mintSatGasan = 0;
        private int mintTreatFee = 0;

        private bool mbolChkExam = false;
        private bool mbolChkDisabled = false;
        private bool mbolChkPregnant = false;

        /// <summary>
        /// True only while the UnionGubun setter runs mfnComboBind, so it marks a combo rebind in
        /// progress.
        /// </summary>
        private bool mbolOpenFlag = false;
        private bool mbolChkChnageFlag = false;

        /// <summary>
        /// Age in years, worked out in the PatientInfo setter from the birth date and
        /// mstrTreatDate.
        /// </summary>
        private int mintAge = 0;

        private bool mbolChangeUnion = false;
        private bool moblTreatTimeClick = false;

        private bool AutoRequestM1 = false;

        /// <summary>
        /// A single Font instance shared by every control that TxMode restyles.
        /// </summary>
        private Font fontTxMode = new Font("맑은 고딕", 9.75f);

        private iProCloud.Model.PatientInfo _patientInfo; //수납환자 정보
        private string mstrUnionGubun; //호출부에서 전달하는 보험종별 구분
        /// <summary>
        /// Cleared by the PatientInfo setter unless the same patient is assigned again.
        /// </summary>
        private string mstrInsInfoDate = ""; //자격조회 날짜
        private iProCloud.Util.InsInfoMgr Patient;

        private velbeVex.MakeGalreriaTreatment makeGalreriaTreatment;
        private GALRERIA_DisplayPrice DisplayPrice;
        private iProCloud.DBService.dbGALRERIAMain _dbGALRERIA;

        /// <summary>
        /// Also read by mfnInitControl, which forces the 315x170 size only when this is false.
        /// </summary>
        private bool _txMode = false;

        #endregion
        public bool TxMode
        {
            get { return _txMode; }
            // Only the true branch changes the layout, and a false value just stores the flag. All
            // size and position changes are relative (-= 3, += margin), so each assignment of true
            // applies them again on top of the current layout.
            set
            {
                _txMode = value;
                if (_txMode)
                {
                    this.panel1.Visible = true;

                    this.lblStatus.Font = this.lblUnionType.Font = this.label3.Font = fontTxMode;
                    this.btnMT001.Font = this.btnMT002.Font = this.btnGongDan.Font = this.btnHealthApp.Font = this.BtnNight.Font = fontTxMode;

                    this.CboUnionType.ComboFont= this.CboTreatDiv.ComboFont = fontTxMode;
                    this.ChkDisabled.Font = this.ChkPregnant.Font = ChkExam.Font = this.memoMT0012.Font = fontTxMode;

                    this.pnlTop.Visible = false;

                    this.pnlTop1.Height -= 3;
                    this.pnlTop2.Height -= 3;
                    this.pnlTop3.Height -= 3;
                    this.pnlTop4.Height -= 3;
                    this.pnlTop5.Height -= 3;

                    this.btnMT001.Height -= 3;
                    this.btnMT002.Height -= 3;

                    // The left padding is scaled by the display ratio and truncated to an int. For
                    // example, a Ratio of 1.5 gives (int)10.5 = 10, so pnlTop5 gets a padding of
                    // 10 and pnlTop4 and pnlTop2 get 11.
                    var margin = (int)(7 * iProCloud.Util.Common.Ratio);

                    this.pnlTop5.Padding = new System.Windows.Forms.Padding(margin, 0, this.pnlTop5.Padding.Right, this.pnlTop5.Padding.Bottom);
                    this.pnlTop4.Padding = new System.Windows.Forms.Padding(margin + 1, 0, this.pnlTop4.Padding.Right, this.pnlTop4.Padding.Bottom);
                    this.pnlTop2.Padding = new System.Windows.Forms.Padding(margin + 1, 0, this.pnlTop2.Padding.Right, this.pnlTop2.Padding.Bottom);
                    this.pnlTop3.Width += margin;
                    var newLocX = this.lblUnionType.Location.X + margin;
                    this.lblUnionType.Location = new System.Drawing.Point(newLocX, this.lblUnionType.Location.Y);
                    // label3 takes the Y of lblUnionType that was just set, which keeps the two
                    // labels on the same row.
                    this.label3.Location =new System.Drawing.Point(this.label3.Location.X + margin, this.lblUnionType.Location.Y);

                    // The three check boxes sit 1 pixel above the bottom of pnlTop3. They run left
                    // to right from the X of CboUnionType, each 3 pixels after the one before, so
                    // later boxes depend on the widths of earlier ones.
                    this.ChkExam.Location = new Point(CboUnionType.Location.X, pnlTop3.Height- ChkExam.Height - 1);

                    this.ChkDisabled.Location = new Point(ChkExam.Location.X + ChkExam.Width+ 3, pnlTop3.Height - ChkDisabled.Height - 1); 
                    this.ChkPregnant.Location = new Point(ChkDisabled.Location.X + ChkDisabled.Width + 3, pnlTop3.Height - ChkPregnant.Height - 1);
                    

                }
            }
        }

        public PatientInfo PatientInfo
        {
            get { return this._patientInfo; }
            set
            {
                // The insurance lookup date survives only when the old and new patients both have
                // non-empty IDs and the new ID equals _patientID. For example, assigning patient
                // "A" again keeps it, switching from "A" to "B" clears it, and assigning null or a
                // patient with an empty ID clears it.
                if (!(value != null && !string.IsNullOrEmpty(value.ID) && _patientInfo != null && !string.IsNullOrEmpty(_patientInfo.ID)) ||
                    (_patientInfo != null && value != null && this._patientID != value.ID))
                    mstrInsInfoDate = "";

                this._patientInfo = value;

                // A null patient or one with an empty ID resets all inputs but leaves _patientID
                // unchanged.
                if (this._patientInfo == null || string.IsNullOrEmpty(this._patientInfo.ID))
                    mfnInitControl();
                else
                {
                    this._patientID = this._patientInfo.ID;

                    // BirthDate must be non-null because Replace is called on it. Dashes are
                    // removed, so "1980-05-01" becomes "19800501". Whatever mstrTreatDate holds at
                    // this moment is used, so later changes to TreatDate do not recompute mintAge.
                    this.mintAge = Convert.ToInt32(iProCloud.Util.Common.ChargeAge(this._patientInfo.BirthDate.Replace("-", ""), this.mstrTreatDate, ""));
                }
            }
        }

        public string UnionGubun
        {
            get { return this.mstrUnionGubun; }
            set
            {
                this.mstrUnionGubun = value;

                // The flag is raised around the rebind and lowered afterwards. If mfnComboBind
                // throws, the flag stays true.
                this.mbolOpenFlag = true;
                this.mfnComboBind();
                this.mbolOpenFlag = false;
            }
        }

        public string TreatDate
        {
            get { return this.mstrTreatDate; }
            set
            {
                // Only stores the value. The combos and the age are refreshed when UnionGubun or
                // PatientInfo is assigned later, not here.
                this.mstrTreatDate = value;
            }
        }

        public string MediInfo
        {
            get { return this.mstrMediInfo; }
            set { this.mstrMediInfo = value; }
        }

        public string TreatDiv
        {
            get { return this.mstrTreatDiv; }
            set { this.mstrTreatDiv = value; }
        }

        public string NightTreatTime
        {
            get { return this.mstrNightTreatTime; }
            set { this.mstrNightTreatTime = value; }
        }

        public string UnionType
        {
            get { return this.mstrUnionType; }
            set { this.mstrUnionType = value; }
        }

        public string TreatComplete
        {
            get { return this.mstrTreatComplete; }
            set { this.mstrTreatComplete = value; }
        }

        public string TreatFeeCode
        {
            get { return this.mstrTreatFeeCode; }
            set { this.mstrTreatFeeCode = value; }
        }

        public int TreatFee
        {
            get { return this.mintTreatFee; }
            set { this.mintTreatFee = value; }
        }

        public int SatGasan
        {
            get { return this.mintSatGasan; }
            set { this.mintSatGasan = value; }
        }

        public bool ExaminationFlag
        {
            get { return this.mbolChkExam; }
            set { this.mbolChkExam = value; }
        }

        public bool DisabledFlag
        {
            get { return this.mbolChkDisabled; }
            set { this.mbolChkDisabled = value; }
        }

        public bool PregnentFlag
        {
            get { return this.mbolChkPregnant; }
            set { this.mbolChkPregnant = value; }
        }

        /// <summary>
        /// P/Invoke to user32 SendMessage. wParam is declared as bool, which fits the on/off
        /// argument of WM_SETREDRAW.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern int SendMessage(IntPtr hWnd, int wMsg, bool wParam, int lParam);

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblTreatTime;
        private System.Windows.Forms.Label lblUnionType;
        private System.Windows.Forms.ContextMenuStrip contGongdan;
        private System.Windows.Forms.ToolStripMenuItem 수진자격조회ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 자격조회일자지정조회ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 치석제거일자별조회ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 치석제거ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 노인틀니등록조회ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 무상수리등록조회ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 임플란트등록조회ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 틀니임플란트수가조회ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem 금연치료참여자관리ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 금연치료상담내역ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem 구순구개열신청조회ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 교정대상자등록조회ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 술전유아악정형ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 악궁확장ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 상악전치부교정ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 악정형교정ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 성장관찰ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 고정식교정장치ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 구개측호선ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem 아동치과주치의등록광주세종ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 구강검진조회ToolStripMenuItem;
        private DevExpress.XtraEditors.CheckEdit ChkPregnant;
        private DevExpress.XtraEditors.CheckEdit ChkDisabled;
        private DevExpress.XtraEditors.CheckEdit ChkExam;
        private DevExpress.XtraEditors.CheckEdit chkCarSelfFee;
        private ucCombo CboTreatComplete;
        private DevExpress.XtraEditors.SimpleButton BtnNight;
        private DevExpress.XtraEditors.SimpleButton btnGongDan;
        private System.Windows.Forms.ToolStripMenuItem 아동주치의조회ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 아동주치의등록ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 아동주치의변경ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 아동주치의삭제ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 아동주치의해지ToolStripMenuItem;
        private DevExpress.XtraEditors.GroupControl grpSujinja;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.DateEdit dteSujinja;
        private DevExpress.XtraEditors.SimpleButton btnSujinjaClose;
        private DevExpress.XtraEditors.SimpleButton btnDateSujinja;
        private DevExpress.XtraEditors.SimpleButton btnMT002;
        private DevExpress.XtraEditors.SimpleButton btnMT001;
        private DevExpress.XtraEditors.MemoEdit memoMT0012;
        private System.Windows.Forms.ContextMenuStrip contMT001;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem w상해외인ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 상해외인XToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 상해외인YToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 협의별도명세서CToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 정신의학과진료ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 중증질환자별도명세서ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 의료급여차상위외래별도명세서ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 희귀난치별도명세서ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 사회복지시설촉탁의진료명세서ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 타법령입원진료중별도명세서ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 잠복결핵감염타상병별도명세서ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hPV예방접종타상병별도명세서ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 난임진료타상병별도명세서ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 임상연구시험타상병명세서ToolStripMenuItem;
        private DevExpress.XtraEditors.TextEdit txtTreatprice;
        private DevExpress.XtraEditors.TextEdit txtSatGasan;
        private DevExpress.XtraEditors.SimpleButton btnMtDel;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.SimpleButton btnHealthApp;
        private System.Windows.Forms.Panel panel1;
        private ucCombo CboTreatDiv;
        private ucCombo CboUnionType;
        private System.Windows.Forms.Panel pnlTop5;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel pnlTop4;
        private System.Windows.Forms.Panel pnlTop3;
        private System.Windows.Forms.Panel pnlTop2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel pnlTop1;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.ToolStripMenuItem 공단치과서류toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 치석제거틀니임플란트금연치료ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 구강검진문진표결과통보서ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
    #region ----- 생성자 -----
        #region GALRERIA_TreatInfoPanel 생성자
        /// <summary>
        /// GALRERIA_TreatInfoPanel 생성자
        /// </summary>
        public GALRERIA_TreatInfo()
        {
            // Any exception from designer setup, database object creation or the first reset is
            // shown in a message box and swallowed, so the control can come up only partly
            // initialized.
            try
            {
                this.InitializeComponent();

                // Created before mfnInitControl and before any UnionGubun assignment, because
                // mfnComboBind queries through it.
                this._dbGALRERIA= new dbGALRERIAMain();

                // The group box is given a fixed position and brought to the front so that, when
                // shown, it draws over the other inputs.
                this.grpSujinja.Location = new System.Drawing.Point(10, 16);
                this.grpSujinja.BringToFront();

                mfnInitControl();


            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        #endregion
    #endregion

        /// <summary>
        /// Must be called before mfnTreatCodeReturn. It stores the reference only, so later changes
        /// to the caller's object are seen here.
        /// </summary>
        public void mfnGetMakeGalreriaTreatment(velbeVex.MakeGalreriaTreatment aMake)
        {
            this.makeGalreriaTreatment = aMake;
        }

        #region mfnInitControl
        private void mfnInitControl()
        {
            // Handlers are detached before the reset so that the programmatic Checked and combo
            // changes below do not fire them. They are reattached at the end. Removing a handler
            // that is not attached does nothing, so this pairing leaves exactly one subscription
            // per handler on every call.
            this.ChkExam.CheckedChanged -= new EventHandler(this.ChkExam_CheckedChanged);
            this.ChkDisabled.CheckedChanged -= new EventHandler(this.ChkDisabled_CheckedChanged);
            this.ChkPregnant.CheckedChanged -= new EventHandler(this.ChkPregnant_CheckedChanged);
            this.CboTreatDiv.DTComboSelectedValue -= new ucCombo.ComboBoxEventHandler(this.CboTreatDiv_DTComboSelectedValue);
            this.CboUnionType.DTComboSelectedValue -= new ucCombo.ComboBoxEventHandler(this.CboUnionType_DTComboSelectedValue);
            
            this.lblStatus.Text = "";

            this.chkCarSelfFee.Visible = false;
            this.chkCarSelfFee.Checked = false;

            this.CboTreatDiv.DTSetComboCode("");
            this.BtnNight.Text = "진료시간";
            this.ChkExam.Checked = false;
            this.ChkDisabled.Checked = false;
            // ChkPregnant is hidden as well as unchecked, while ChkExam and ChkDisabled stay
            // visible.
            this.ChkPregnant.Visible = false;
            this.ChkPregnant.Checked = false;
            this.CboUnionType.DTSetComboCode("");
            this.CboTreatComplete.DTSetComboCode("");
            this.lblTreatTime.Visible = false;
            this.lblTreatTime.Text = "";

            this.memoMT0012.Text = "";

            this.mintSatGasan = 0;  
            this.mintTreatFee = 0;

            this.mstrTreatFeeCode = "";


            // Disables the approval button and gives it the grey background.
            this.mfnApprovalSet(false);

            // In TxMode the size is left as the TxMode setter arranged it.
            if (!_txMode)
                this.Size = new Size(315, 170);


            this.ChkExam.CheckedChanged += new EventHandler(this.ChkExam_CheckedChanged);
            this.ChkDisabled.CheckedChanged += new EventHandler(this.ChkDisabled_CheckedChanged);
            this.ChkPregnant.CheckedChanged += new EventHandler(this.ChkPregnant_CheckedChanged);
            this.CboTreatDiv.DTComboSelectedValue += new ucCombo.ComboBoxEventHandler(this.CboTreatDiv_DTComboSelectedValue);
            this.CboUnionType.DTComboSelectedValue += new ucCombo.ComboBoxEventHandler(this.CboUnionType_DTComboSelectedValue);
        }
        #endregion

        #region mfnComboBind()
        /// <summary>
        /// 화면에 바인딩
        /// </summary>
        private void mfnComboBind()
        {
            // Returns early only when UnionGubun is null and the treatment date is empty. If
            // either one is present the query runs; for example, an empty UnionGubun with no date
            // still queries.
            if (this.mstrUnionGubun == null && String.IsNullOrEmpty(mstrTreatDate)) return;

            List<MySqlParameter> parameterGALRERIA = new List<MySqlParameter>();
            parameterGALRERIA.Add(new MySqlParameter("@iUnionGubun", this.mstrUnionGubun));
            parameterGALRERIA.Add(new MySqlParameter("@iTreatDate", this.mstrTreatDate));

            // One stored call returns all combo sources and must contain at least three tables, in
            // this order: treatment division, claim type, completion state.
            DataSet dsCombo = _dbGALRERIA.ExecuteDataSet ("GALRERIA_TreatInfo", "Combo", parameterGALRERIA);

            //진료구분
            this.CboTreatDiv.DTComboBind(dsCombo.Tables[0], "Code", "CodeName");

            // The array runs in parallel with table 0, so items[i] holds the Desc1 value of the
            // row bound at position i in CboTreatDiv.
            String[] items = new String[dsCombo.Tables[0].Rows.Count];

            for (int i = 0; i < dsCombo.Tables[0].Rows.Count; i++)
            {
                items[i] = dsCombo.Tables[0].Rows[i]["Desc1"].ToString();
            }

            //중복체크 조건을 확인하기 위한 Tag Property에 접근할수 있도록 셋팅(기존에 데이터바인딩된 컬럼사용)
            this.CboTreatDiv.Tag = items;

            //청구구분
            this.CboUnionType.DTComboBind(dsCombo.Tables[1], "Code", "CodeName");

            //진료완료여부
            this.CboTreatComplete.DTComboBind(dsCombo.Tables[2], "Code", "CodeName");
        }
        #endregion

        #region mfnApprovalSet(bool bolenable)
        /// <summary>
        /// 승인버튼 설정
        /// </summary>
        /// <param name="bolenable"></param>
        private void mfnApprovalSet(bool bolenable)
        {
            // The enabled state always follows the argument, while the background color follows
            // both the argument and the button caption.
            this.btnHealthApp.Enabled = bolenable;

            // The blue highlight appears only when the button is enabled and its caption is
            // exactly "승인". Any other caption, or a disabled button, gets the light grey (240,
            // 240, 240).
            if (bolenable && this.btnHealthApp.Text == "승인" )
            {
                if(this.btnHealthApp.Text =="승인") this.btnHealthApp.Appearance.BackColor = System.Drawing.Color.FromArgb(66, 94, 128);
            }
            else
                this.btnHealthApp.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
        }
        #endregion

        #region mfnTreatCodeReturn()
        /// <summary>
        /// Needs makeGalreriaTreatment to be set through mfnGetMakeGalreriaTreatment and a non-null patient
        /// to be assigned before it is called; otherwise the property assignments below fail with a
        /// null reference.
        /// </summary>
        private string mfnTreatCodeReturn()    
        {
            //진료내역 발생시 TreatCode 생성
            this.makeGalreriaTreatment.UnionType = this.CboUnionType.SearchCode;

            // The union type, patient ID, treatment date and day ID are written onto the shared
            // builder object and stay there after the call returns. Any other code holding that
            // builder sees these values.
            this.makeGalreriaTreatment.PatientID = this._patientInfo.ID;

            this.makeGalreriaTreatment.TreatDate = this.mstrTreatDate;

            this.makeGalreriaTreatment.GalreriaDayId = this.mstrGalreriaDayID; //iProCloud.DBService.dbGALRERIAOneday,GALRERIA_ODAY_ID

            // The builder produces the code from the values written above. The "T" argument is
            // passed through unchanged, and the result is returned as is.
            string strTreatCode = this.makeGalreriaTreatment.mfnTreatCodeReturn("T");

            return strTreatCode;
        }
        #endregion
    }

    #endregion
}
