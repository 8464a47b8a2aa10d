/*
 * Builds a patient-entry panel from DevExpress editors, WinForms panels, buttons and context
 * menus, and turns a six-digit date prefix plus one leading digit into a birth date.
 * mfnMakeBirthFromRRN picks a century from that digit, assembles a yyyy-MM-dd string and parses
 * it. It returns null on a bad length or an unparsable date. mfnCalcBirthday then either writes
 * that date into dteBirthDate or clears the editor when given null. A left click on simpleButton2
 * pops up the contGongdan menu over the control, and Dispose releases the components container
 * before the base control disposes itself.
 */
using System;
using System.Windows.Forms;

namespace iProCloud.iProControl.RxControl
{
    public partial class ucPatient_test : DevExpress.XtraEditors.XtraUserControl
    {
        private Panel pnlMain;

        private Panel pnlInfo;

        private DevExpress.XtraEditors.SimpleButton btnPatientDelete;
        private DevExpress.XtraEditors.SimpleButton btnPatientSave;
        private DevExpress.XtraEditors.SimpleButton btnPatientClear;
        private DevExpress.XtraEditors.TextEdit txtLastDate;

        /// <summary>
        /// Container for non-visual components; it starts as null, so Dispose has to check it
        /// before disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ucPatient_test()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns a DateTime built from pRRNLeft and the first character of pRRNRigth1, or null
        /// when the inputs fail the length checks or the result cannot be parsed. pRRNLeft is read
        /// as two-digit year, month and day once the century is prefixed. A null argument throws on
        /// its Length access rather than returning null.
        /// </summary>
        private DateTime? mfnMakeBirthFromRRN(string pRRNLeft, string pRRNRigth1)
        {
            // Exactly six characters are required on the left and at least one on the right, so a
            // five- or seven-character left part returns null before any parsing. Only length is
            // checked here, so non-digit characters pass through and are left for TryParse to
            // reject.
            if (!pRRNLeft.Length.Equals(6) || pRRNRigth1.Length < 1)
                return null;

            // Only the first character of pRRNRigth1 matters; the rest of that string is ignored.
            string genderDigit = pRRNRigth1[0].ToString();
            string century;
            // Century choice: 1, 2, 5 or 6 gives 19; 3, 4, 7 or 8 gives 20. Any other character,
            // such as 0, 9 or a letter, falls through to 18. The length test above guarantees
            // there is one character to check.
            if ("1256".Contains(genderDigit)) century = "19";
            else if ("3478".Contains(genderDigit)) century = "20";
            else century = "18";

            // Worked example: century 19 with pRRNLeft 850312 gives 19850312. Inserting at index 6
            // first yields 198503-12, then inserting at index 4 yields 1985-03-12. The order
            // matters: inserting at 4 first shifts the later digits, so the second dash lands
            // inside the month and gives 1985-0-312.
            string birthText = (century + pRRNLeft).Insert(6, "-").Insert(4, "-");

            DateTime birth;
            // Impossible dates come back as null instead of throwing; for example, a left part of
            // 991340 with century 19 becomes 1999-13-40, which fails to parse.
            if (!DateTime.TryParse(birthText, out birth))
                return null;
            return birth;
        }

        private void mfnCalcAge(DateTime? pBirth)
        {
        }

        /// <summary>
        /// Pushes a birth date into dteBirthDate, clearing the editor on null so no earlier date
        /// stays visible. The cast to TextEdit reaches DevExpress's TextEdit.Clear, which DateEdit
        /// inherits.
        /// </summary>
        private void mfnCalcBirthday(DateTime? pBirth)
        {
            if (!pBirth.HasValue)
            {
                ((DevExpress.XtraEditors.TextEdit)dteBirthDate).Clear();
            }
            else dteBirthDate.DateTime = pBirth.Value;
        }


        private void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void ucSsn_RRNChanged(object sender, EventArgs e)
        {
            
        }

        private void CboSpecialType1_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void simpleButton2_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the left button opens the menu; right and middle clicks on simpleButton2 do
            // nothing.
            if (e.Button == MouseButtons.Left)
            {
                // The coordinates are relative to this user control, not to the button. The menu
                // therefore always appears 26 pixels right of and below the control's top-left
                // corner, wherever simpleButton2 sits.
                contGongdan.Show(this, 26, 26);
            }
        }

        private void btnInsInfo_Click(object sender, EventArgs e)
        {
        }

        private void BtnSujinja_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Managed components are released only when disposing is true, that is, on an explicit
        /// Dispose call; with disposing false, components is left alone.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base call runs in both cases and comes last, so the base control disposes its
            // own resources and child controls after this class's cleanup.
            base.Dispose(disposing);
        }

        private System.Windows.Forms.Panel panel43;
        private System.Windows.Forms.Panel panel45;
        private System.Windows.Forms.Panel panel44;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel29;
        private System.Windows.Forms.Panel panel32;
        private DevExpress.XtraEditors.SimpleButton btnConsentForm;
        private DevExpress.XtraEditors.SimpleButton btnInsInfo;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtAddr;
        private DevExpress.XtraEditors.CheckEdit chkLunar;
        /// <summary>
        /// Date editor that mfnCalcBirthday writes to or clears; it must stay a TextEdit-derived
        /// editor for the Clear cast there to succeed.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dteBirthDate;
        private DevExpress.XtraEditors.TextEdit txtAge;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit TxtCardNumber;
        private DevExpress.XtraEditors.TextEdit TxtPibohum;
        private DevExpress.XtraEditors.PictureEdit ImgPatient;
        private DevExpress.XtraEditors.SimpleButton btnDropPicture;
        private DevExpress.XtraEditors.SimpleButton btnFindPicture;
        private DevExpress.XtraEditors.SimpleButton btnGetPicture;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.TimeEdit timFirstTime;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.TextEdit txtemail;
        private DevExpress.XtraEditors.TextEdit txtZipCode;
        private DevExpress.XtraEditors.DateEdit dteFirstDate;
        private DevExpress.XtraEditors.MemoEdit mmoInsDetail;
        private DevExpress.XtraEditors.SimpleButton btnPatientVisit;



        private DevExpress.XtraEditors.LabelControl LblAddr;
        private DevExpress.XtraEditors.ButtonEdit btxName;
        private DevExpress.XtraEditors.ButtonEdit btxChartID;
        private DevExpress.XtraEditors.ButtonEdit btxAddrDetail;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnGender;
        private DevExpress.XtraEditors.ComboBoxEdit cboFavoriteAddr;
        private DevExpress.XtraEditors.ComboBoxEdit cboEmail;
        private DevExpress.XtraEditors.ComboBoxEdit cboCrmGubun;
        private DevExpress.XtraEditors.CheckEdit chkGardianSMS;
        private DevExpress.XtraEditors.CheckEdit chkKaKao;
        private DevExpress.XtraEditors.CheckEdit chkSMS;
        private DevExpress.XtraEditors.CheckEdit chkDprt;
        private DevExpress.XtraEditors.CheckEdit chkForeigner;
        private DevExpress.XtraEditors.SimpleButton btnAddrDetail;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnFavorite;
        private DevExpress.XtraEditors.TextEdit txtAddrSi;
        private DevExpress.XtraEditors.TextEdit txtAddrBdNm;
        private DevExpress.XtraEditors.TextEdit txtAddrDong;
        private DevExpress.XtraEditors.TextEdit txtAddrGu;
        /// <summary>
        /// Context menu that a left click on simpleButton2 shows inside this control.
        /// </summary>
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
        private System.Windows.Forms.ToolStripMenuItem 아동주치의조회ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 아동주치의등록ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 아동주치의변경ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 아동주치의삭제ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 아동주치의해지ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 구강검진조회ToolStripMenuItem;
        private DevExpress.XtraEditors.CheckEdit chkAlertAppPrint;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmCard;
        private System.Windows.Forms.ToolStripMenuItem tsmQR;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;


        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit3;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit2;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit6;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit5;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit4;
        

        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit10;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit13;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit12;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl LblAddr2;
        private DevExpress.XtraEditors.LabelControl LblAddr1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.TextEdit btxCellPhone;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit7;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private System.Windows.Forms.ToolStripMenuItem 수진자자격조회가족증번호ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 수진자자격조회모바일건강보험증QRToolStripMenuItem;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
    }
}
