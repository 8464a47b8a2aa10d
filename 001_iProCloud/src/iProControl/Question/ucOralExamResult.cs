/*
 * A user control for an oral exam result form, which loads question definitions and fills its
 * editors with blank or stored answers. getOralExamList picks an apply date from ExamType and
 * ExamDate, reads the 'R' questions, their answer items and the 'E' questions in one batch, and
 * maps 32 item keys to tooth buttons. mfnInitData resets the main panel, the G2 score panel when
 * ExamType is "G2", and the follow-up checkboxes to a blank state. mfnInitSData reads one stored
 * result by SExamID, SExamDate and SExamSeq into the G3 editors and the two remark boxes, or puts
 * default notes in the remarks when no result row exists. ExamType and ExamDate must be set before
 * getOralExamList runs.
 */
using DevExpress.XtraLayout.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.DBService;
using iProCloud.Model;
using iProCloud.Util;
using welroRen;

namespace iProCloud.iProControl.Question
{
    using OralExam = iProCloud.Model.OralExam;
    public partial class ucOralExamResult : UserControl
    {
        public ucOralExamResult()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Questions whose Gubun is 'R' for the current apply date and exam type, in Seq order;
        /// getOralExamList replaces the list on each call.
        /// </summary>
        private List<OralExam> oralExamList;
        /// <summary>
        /// Questions whose Gubun is 'E', read by the third query in the same batch as oralExamList.
        /// </summary>
        private List<OralExam> oralExam;
        /// <summary>
        /// Answer items of the 'R' questions, ordered by question Seq and then item Seq; OralSeq
        /// links each item to OralExam.Seq.
        /// </summary>
        private List<OralExamItem> oralExamItemList;
        /// <summary>
        /// Maps result keys "ITEM23" to "ITEM54" to the tooth check buttons, one key per button;
        /// getOralExamList rebuilds it on each call.
        /// </summary>
        private Dictionary<string, CheckButton> YExamResultTeeth;
        /// <summary>
        /// Exam type code; it picks the question set, the apply date and whether the G2 panel is
        /// reset, so it must not be null when getOralExamList runs.
        /// </summary>
        public string ExamType { get; set; }

        /// <summary>
        /// Container for designer-created components; it stays null until designer code assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Panel pnloralExam;
        private Panel pnlExam;
        private Panel pnlYExam;
        private CheckButton cbtnL12;
        private CheckButton cbtnL11;
        private CheckButton cbtnR21;
        private CheckButton cbtnR22;
        private CheckButton cbtnL16;
        private CheckButton cbtnL55;
        private CheckButton cbtnL54;
        private CheckButton cbtnL53;
        private CheckButton cbtnL52;
        private CheckButton cbtnL51;
        private CheckButton cbtnR61;
        private CheckButton cbtnR62;
        private CheckButton cbtnR63;
        private CheckButton cbtnR64;
        private CheckButton cbtnR65;
        private CheckButton cbtnR26;
        private CheckButton cbtnBL46;
        private CheckButton cbtnBL85;
        private CheckButton cbtnBL84;
        private CheckButton cbtnBL83;
        private CheckButton cbtnBL82;
        private CheckButton cbtnBL81;
        private CheckButton cbtnBR71;
        private CheckButton cbtnBR72;
        private CheckButton cbtnBR73;
        private CheckButton cbtnBR74;
        private CheckButton cbtnBR75;
        private CheckButton cbtnBR36;
        private CheckButton cbtnBL41;
        private CheckButton cbtnBL42;
        private CheckButton cbtnBR31;
        private CheckButton cbtnBR32;
        private Label lblTitle;
        private Label lblRemarkY;
        private Label label1;
        private RadioGroup rdoITEM17;
        private CheckBox chkITEM16_1;
        private Label label3;
        private CheckBox chkITEM16_3;
        private CheckBox chkITEM16_2;
        private Label label4;
        private RadioGroup rdoYITEM18;
        private Label label7;
        private Label label6;
        private Label label5;
        private TextBox txtImprove;
        private TextBox txtDiseaseConfirm;
        private Panel pnlFollowup;
        private CheckBox chkYITEM22;
        private CheckBox chkYITEM21;
        private CheckBox chkYITEM19;
        private CheckBox chkYITEM20;
        private Panel pnlExamG;
        private Label label10;
        private RadioGroup rdoGITEM12;
        private Label lblRemarkG;
        private Label label9;
        private TextBox txtGITEM18;
        private RadioGroup rdoGITEM17;
        private Label label15;
        private RadioGroup rdoGITEM16;
        private Label label16;
        private Label label14;
        private RadioGroup rdoGITEM15;
        private Label label13;
        private RadioGroup rdoGITEM14;
        private Label label12;
        private RadioGroup rdoGITEM13;
        private Label label11;
        private RadioGroup rdoGITEM25;
        private Panel pnlExam3;
        private TextBox txtG3ITEM28;
        private RadioGroup rdoG3ITEM24;
        private Label label17;
        private RadioGroup rdoG3ITEM13;
        private Label label18;
        private Label label19;
        private RadioGroup rdoG3ITEM22;
        private Label label20;
        private RadioGroup rdoG3ITEM10;
        private Label label21;
        private RadioGroup rdoG3ITEM7;
        private Label label22;
        private Label label23;
        private RadioGroup rdoG3ITEM4;
        private Label label24;
        private Label label25;
        private Label label26;
        private PanelControl panelControl2;
        private PanelControl panelControl1;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private SpinEdit spnG3ITEM6;
        private SpinEdit spnG3ITEM5;
        private PanelControl panelControl4;
        private SpinEdit spnG3ITEM12;
        private SpinEdit spnG3ITEM11;
        private LabelControl labelControl7;
        private LabelControl labelControl8;
        private LabelControl labelControl9;
        private PanelControl panelControl3;
        private SpinEdit spnG3ITEM9;
        private SpinEdit spnG3ITEM8;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private RadioGroup rdoG3ITEM19;
        private PanelControl panelControl6;
        private Label label27;
        private CheckEdit chkG3ITEM20_4;
        private CheckEdit chkG3ITEM20_3;
        private CheckEdit chkG3ITEM20_2;
        private CheckEdit chkG3ITEM20_1;
        private Label label28;
        private RadioGroup rdoG3ITEM14;
        private RadioGroup rdoG3ITEM26;
        private Label label30;
        private Label label29;
        private TextEdit txtG3ITEM18;
        private CheckEdit chkG3ITEM17_1;
        private CheckEdit chkG3ITEM17_3;
        private CheckEdit chkG3ITEM17_2;
        private PanelControl panelControl7;
        private RadioGroup rdoG3ITEM15;
        private TextEdit txtG3ITEM21;
        private PanelControl panelControl5;
        private TextEdit txtG3ITEM23;
        private PanelControl panelControl9;
        private RadioGroup rdoG3ITEM25;
        private PanelControl panelControl10;
        private TextBox txtFollowup;
        private Label lblExamResult;
        private Panel pnlExamG2;
        private Label label31;
        private PanelControl panelControl17;
        private PanelControl panelControl16;
        private PanelControl panelControl15;
        private PanelControl panelControl14;
        private PanelControl panelControl13;
        private PanelControl panelControl12;
        private PanelControl panelControl11;
        private Label label37;
        private Label label36;
        private Label label35;
        private Label label34;
        private Label label33;
        private Label label32;
        private SpinEdit spnG2Avg;
        private SpinEdit spnGItem24;
        private SpinEdit spnGItem23;
        private SpinEdit spnGItem22;
        private SpinEdit spnGItem21;
        private SpinEdit spnGItem20;
        private SpinEdit spnGItem19;
        private Label lblG2;
        private TextEdit txtITEM16_3;
        private TextBox txtG3ITEM16;
        private Label lblHigh;
        private Label lblMidHigh;
        private PanelControl pnlSExamTotal;
        private PanelControl pnlSExamHigh;
        private PanelControl pnlSExamMidHigh;
        private Label label38;
        private TextBox txtRemark1;
        private Label label39;
        private TextBox txtRemark2;
        private Label label40;
        private LabelControl lblRemarkSet1;
        private LabelControl lblRemarkSet2;
        private LabelControl lblRemarkSetG;
        private LabelControl lblRemarkSetY;
        private Panel panel3;
        private LabelControl labelControl11;
        private TextBox textBox2;
        private RadioGroup radioGroup7;
        private Label label55;
        private RadioGroup radioGroup8;
        private Label label56;
        private Label label57;
        private RadioGroup radioGroup9;
        private Label label58;
        private RadioGroup radioGroup10;
        private Label label59;
        private RadioGroup radioGroup11;
        private Label label60;
        private Label label61;
        private RadioGroup radioGroup12;
        private Label label62;
        private Label label63;
        private CheckBox chkYITEM63;


        /// <summary>
        /// Default answer values, kept as strings; numbered items start at "1" and the grouped ones
        /// start at a fixed text value.
        /// </summary>
        private string mstrItem4 = "1";
        private string mstrItem5 = "1";
        private string mstrItem6 = "1";
        private string mstrItem7 = "1";
        private string mstrItem8 = "안전";
        private string mstrItem91011 = "안전";
        private string mstrItem12 = "안전";
        private string mstrItem1314 = "안전";

        /// <summary>
        /// The same kind of defaults for the Y-prefixed items, with the same two starting values.
        /// </summary>
        private string mstrYItem5 = "안전";
        private string mstrYItem6 = "안전";
        private string mstrYItem7 = "안전";
        private string mstrYItem8 = "안전";
        private string mstrYItem9 = "안전";
        private string mstrYItem10 = "1";
        private string mstrYItem11 = "1";
        private string mstrYItem12 = "1";
        private string mstrYItem13 = "1";
        private string mstrYItem14 = "1";
        private string mstrYItem15 = "1";
        private string mstrYItem62 = "1";

        public bool ExamEnabled { get; set; }
        public string SExamSchool { get; set; }
        public string SExamID { get; set; }
        public string SExamDate { get; set; }
        public string SExamSeq { get; set; }
        /// <summary>
        /// Exam date as a yyyyMMdd-style string; getOralExamList compares it with string CompareTo
        /// to choose the apply date.
        /// </summary>
        public string ExamDate { get; set; }

        /// <summary>
        /// Fills oralExamList, oralExamItemList and oralExam from one three-statement query, then
        /// rebuilds the tooth-button map.
        /// </summary>
        private void getOralExamList()
        {
            #region 기존 점검문항
            // The apply date selects which version of the questions is read; every exam type uses
            // the earlier version unless the check below chooses the later one.
            string apply = "20240101";
            // The later version is used only for exam types "18", "30" or "42", and only when
            // ExamDate sorts at or after the later constant. Because both values are fixed-width
            // digit strings, text order matches date order: an ExamDate one day before the
            // constant compares below zero and keeps the earlier version. ExamType and ExamDate
            // must both be non-null here, or the Equals and CompareTo calls cannot run.
            if ((ExamType.Equals("18") || ExamType.Equals("30") || ExamType.Equals("42")) && ExamDate.CompareTo("20260101") >= 0)
            {
                apply = "20260101";
            }

            // ExamType goes into the SQL text by interpolation, so it is passed through
            // MySqlHelper.EscapeString first; apply needs no escaping because it can only be one
            // of the two constants.
            string examType = MySql.Data.MySqlClient.MySqlHelper.EscapeString(ExamType);

            // The batch returns three tables in order: 'R' questions, the answer items of those
            // same questions joined on Seq = OralSeq, and 'E' questions. The mapping below reads
            // them as Tables[0], [1] and [2], so the statements must stay in this order.
            DataSet ret = Sql.ExecuteDataSet($@"
                                SELECT a.Seq, ExamType, Question, RadioType, checkType, TextType
                                    FROM oralexam a  WHERE  A.ApplyDate = '{apply}' AND ExamType =  '{examType}' AND Gubun = 'R' ORDER BY a.Seq; 

                                SELECT b.Answer, b.ItemKey, b.ItemValue , B.OralSeq 
                                    FROM oralexam A, oralexamitem B WHERE A.Seq = B.OralSeq 
                                    AND A.ApplyDate = '{apply}' AND ExamType =  '{examType}' AND Gubun = 'R' ORDER BY a.Seq, b.Seq; 

                                SELECT a.Seq, ExamType, Question, RadioType, checkType, TextType
                                    FROM oralexam a  WHERE  A.ApplyDate = '{apply}' AND ExamType =  '{examType}' AND Gubun = 'E' ORDER BY a.Seq; ", null);
            #endregion

            // Convert.ToInt32 requires Seq, RadioType, checkType and TextType to hold values that
            // convert to integers; the column names must match the SELECT list exactly.
            oralExamList = ret.Tables[0].Rows.Cast<DataRow>().Select(dr => new OralExam
            {
                Seq = Convert.ToInt32(dr["Seq"]),
                ExamType = dr["ExamType"].ToString(),
                Question = dr["Question"].ToString(),
                RadioType = Convert.ToInt32(dr["RadioType"]),
                CheckType = Convert.ToInt32(dr["checkType"]),
                TextType = Convert.ToInt32(dr["TextType"])
            }).ToList();

            // Items keep the join order, question Seq then item Seq, so the items of one question
            // are grouped together and stay in display order.
            oralExamItemList = ret.Tables[1].Rows.Cast<DataRow>().Select(dr => new OralExamItem
            {
                OralSeq = Convert.ToInt32(dr["OralSeq"]),
                Answer = dr["Answer"].ToString(),
                ItemKey = dr["ItemKey"].ToString(),
                ItemValue = dr["ItemValue"].ToString()
            }).ToList();

            // Builds the 'E' questions with the same mapping as oralExamList, from the third
            // result table.
            oralExam = ret.Tables[2].Rows.Cast<DataRow>().Select(dr => new OralExam
            {
                Seq = Convert.ToInt32(dr["Seq"]),
                ExamType = dr["ExamType"].ToString(),
                Question = dr["Question"].ToString(),
                RadioType = Convert.ToInt32(dr["RadioType"]),
                CheckType = Convert.ToInt32(dr["checkType"]),
                TextType = Convert.ToInt32(dr["TextType"])
            }).ToList();

            // Key numbers run in a fixed order along the buttons: ITEM23 to ITEM38 are the upper
            // buttons (L and R), ITEM39 to ITEM54 are the lower buttons (BL and BR), 32 entries in
            // all. The dictionary refers to the button instances themselves, so the controls must
            // already exist, which the constructor's InitializeComponent call ensures.
            YExamResultTeeth = new Dictionary<string, CheckButton>()
            {
                #region YEXAM
                {"ITEM23", cbtnL12},
                {"ITEM24", cbtnL11},
                {"ITEM25", cbtnR21},
                {"ITEM26", cbtnR22},
                {"ITEM27", cbtnL16},
                {"ITEM28", cbtnL55},
                {"ITEM29", cbtnL54},
                {"ITEM30", cbtnL53},
                {"ITEM31", cbtnL52},
                {"ITEM32", cbtnL51},
                {"ITEM33", cbtnR61},
                {"ITEM34", cbtnR62},
                {"ITEM35", cbtnR63},
                {"ITEM36", cbtnR64},
                {"ITEM37", cbtnR65},
                {"ITEM38", cbtnR26},
                {"ITEM39", cbtnBL46},
                {"ITEM40", cbtnBL85},
                {"ITEM41", cbtnBL84},
                {"ITEM42", cbtnBL83},
                {"ITEM43", cbtnBL82},
                {"ITEM44", cbtnBL81},
                {"ITEM45", cbtnBR71},
                {"ITEM46", cbtnBR72},
                {"ITEM47", cbtnBR73},
                {"ITEM48", cbtnBR74},
                {"ITEM49", cbtnBR75},
                {"ITEM50", cbtnBR36},
                {"ITEM51", cbtnBL41},
                {"ITEM52", cbtnBL42},
                {"ITEM53", cbtnBR31},
                {"ITEM54", cbtnBR32}
                #endregion
            };
        }
        /// <summary>
        /// Puts the form in its blank state: enables the main panel, clears or resets each
        /// recognised editor, resets the G2 spin edits for exam type "G2", and clears and disables
        /// the follow-up checkboxes.
        /// </summary>
        private void mfnInitData()
        {
            // Matches the last two digits of a control name, used to build the tooth button
            // captions.
            var regex = @"\d{2}$";
            var re = new Regex(regex);
            pnloralExam.Enabled = true;
            // Only the panel's direct child controls are visited; a control nested inside another
            // container is not reached by this loop.
            foreach (Control ctrl in pnloralExam.Controls)
            {
                // The type checks compare exact runtime types, so an instance of a subclass of
                // these editors matches no branch and keeps its current state.
                if (ctrl.GetType() == typeof(CheckButton))
                {

                    // The caption is "#" plus the name's last two digits, for example cbtnBL46
                    // becomes "#46"; a name that does not end in two digits gives an empty match
                    // and a caption of just "#".
                    var match = re.Match(ctrl.Name);
                    ((CheckButton)ctrl).Text = "#" + match.Value.ToString();
                    ((CheckButton)ctrl).Checked = false;
                }
                else if (ctrl.GetType() == typeof(RadioGroup))
                {
                    ((RadioGroup)ctrl).SelectedIndex = 0;
                    ((RadioGroup)ctrl).Enabled = true;
                }
                else if (ctrl.GetType() == typeof(CheckBox))
                {
                    ((CheckBox)ctrl).Checked = false;
                    ((CheckBox)ctrl).Enabled = true;
                }
                else if (ctrl.GetType() == typeof(TextBox))
                {
                    ((TextBox)ctrl).Text = "";
                    ((TextBox)ctrl).Enabled = true;
                }
                else if (ctrl.GetType() == typeof(SpinEdit))
                {
                    ((SpinEdit)ctrl).Text = "0";
                    ((SpinEdit)ctrl).Enabled = true;
                }
                else if (ctrl.GetType() == typeof(PanelControl))
                {
                    ((PanelControl)ctrl).Enabled = true;
                }
            }
            // The G2 average and item spin edits are reset only when ExamType is exactly "G2"; for
            // any other type they keep their values.
            if (ExamType == "G2") {
                foreach ( var ctrl in pnlExamG2.Controls) {
                    if (ctrl.GetType() == typeof(SpinEdit))
                    {
                        ((SpinEdit)ctrl).Text = "0";
                        ((SpinEdit)ctrl).Enabled = true;
                    } else if (ctrl.GetType() == typeof(PanelControl))
                    {
                        ((PanelControl)ctrl).Enabled = true;
                    }
                }
            }
            // The follow-up checkboxes are unchecked and also disabled, unlike the main panel's
            // checkboxes, which are enabled again.
            foreach (var ctrl in pnlFollowup.Controls)
            {
                if (ctrl.GetType() == typeof(CheckBox))
                {
                    ((CheckBox)ctrl).Checked = false;
                    ((CheckBox)ctrl).Enabled = false;
                }
            }
            // Sets the result label to its fixed default text, which lists four topics separated
            // by slashes.
            lblExamResult.Text = "구강위생관리/불소이용/설탕섭취/흡연";
            // These two radio groups and two text boxes are reset directly in addition to the
            // panel loop above.
            rdoYITEM18.SelectedIndex = 0;
            rdoGITEM25.SelectedIndex = 0;
            txtDiseaseConfirm.Text = "";
            txtImprove.Text = "";
        }

        /// <summary>
        /// Loads one stored result into the G3 editors and the remark boxes; when no row exists it
        /// fills only the remarks with the notes flagged as default.
        /// </summary>
        private void mfnInitSData()
        {

            // The parameters are bound by name rather than interpolated, and each property value
            // is passed as it is, even when null.
            dbOralExam dbOralExam = new dbOralExam();
            List<MySql.Data.MySqlClient.MySqlParameter> Parameter = new List<MySql.Data.MySqlClient.MySqlParameter>();
            Parameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iID", SExamID));
            Parameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iExamDate", SExamDate));
            Parameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iSeq", SExamSeq));

            // Only the first row of the result is read below; any other rows are ignored.
            DataTable s = dbOralExam.ExecuteData("OralExamResult", "SExamResult", Parameter);
            if (!(s.Rows.Count > 0))
            {
                // No stored result: remarks start empty and are then filled from the note tables.
                DataSet ds = dbOralExam.ExecuteDataSet("OralExamResult", "SeNote", null);
                this.txtRemark1.Text = "";
                this.txtRemark2.Text= "";
                foreach (DataTable table in ds.Tables)
                {
                    // The first table of the note set is skipped; notes come only from the tables
                    // after it.
                    if (table == ds.Tables[0]) continue;
                    foreach (DataRow row in table.Rows)
                    {
                        // Only rows whose DefaultFlag is exactly "Y" become default text.
                        if (!(row["DefaultFlag"].ToString().Equals("Y"))) continue;

                        // Notes from the second table go to txtRemark1; notes from any later table
                        // go to txtRemark2.
                        var ctrl = table == ds.Tables[1] ? txtRemark1 : txtRemark2;
                        // A CRLF goes before each note except the first in a box, so two flagged
                        // notes "A" and "B" give "A\r\nB".
                        ctrl.AppendText((ctrl.Text.Length > 0 ? "\r\n" : "") + row["Note"].ToString());
                    }
                }
            }
            else
            {
                // Two-option answers: a stored "1" selects index 0, and any other value, including
                // an empty one, selects index 1.
                if (s.Rows[0]["Q1Type"].ToString() == "1")
                {
                    this.rdoG3ITEM4.SelectedIndex = 0;
                }
                else
                {
                    this.rdoG3ITEM4.SelectedIndex = 1;
                }
               
                // The spin edits take the stored text as it is; the stored value must be text the
                // editor accepts as a number.
                this.spnG3ITEM5.Text = s.Rows[0]["Q1Up"].ToString();
                this.spnG3ITEM6.Text = s.Rows[0]["Q1Bo"].ToString();

                if (s.Rows[0]["Q2Type"].ToString() == "1")
                {
                    this.rdoG3ITEM7.SelectedIndex = 0;
                }
                else
                {
                    this.rdoG3ITEM7.SelectedIndex = 1;
                }
               
                this.spnG3ITEM8.Text = s.Rows[0]["Q2Up"].ToString();
                this.spnG3ITEM9.Text = s.Rows[0]["Q2Bo"].ToString();

                if (s.Rows[0]["Q3Type"].ToString() == "1")
                {
                    this.rdoG3ITEM10.SelectedIndex = 0;
                }
                else
                {
                    this.rdoG3ITEM10.SelectedIndex = 1;
                }
               
                this.spnG3ITEM11.Text = s.Rows[0]["Q3Up"].ToString();
                this.spnG3ITEM12.Text = s.Rows[0]["Q3Bo"].ToString();
                if (s.Rows[0]["Q4Type"].ToString()  == "1")
                {
                    this.rdoG3ITEM22.SelectedIndex = 0;
                }
                else
                {
                    this.rdoG3ITEM22.SelectedIndex = 1;
                }
                
                this.txtG3ITEM23.Text = s.Rows[0]["Q4Etc"].ToString();

                // Three-option answers: "1" selects index 0, "2" selects index 1, and any other
                // value selects index 2.
                if (s.Rows[0]["Q5Type"].ToString() == "1")
                {
                    this.rdoG3ITEM13.SelectedIndex = 0;
                }
                else if (s.Rows[0]["Q5Type"].ToString() == "2")
                {
                    this.rdoG3ITEM13.SelectedIndex = 1;
                }
                else
                {
                    this.rdoG3ITEM13.SelectedIndex = 2;
                }

                // Same three-way rule as Q5Type, applied to rdoG3ITEM24.
                if(s.Rows[0]["Q6Type"].ToString() == "1")
                {
                    this.rdoG3ITEM24.SelectedIndex = 0;
                }
                else if (s.Rows[0]["Q6Type"].ToString() == "2")
                {
                    this.rdoG3ITEM24.SelectedIndex = 1;
                }
                else
                {
                    this.rdoG3ITEM24.SelectedIndex = 2;
                }
                // Q7Type holds one slash-separated slot per checkbox, and each box is checked only
                // when its slot holds its own number. For example "1//3" splits into "1", "" and
                // "3", which checks boxes 1 and 3 and clears box 2. The value must have at least
                // three slots.
                string str2 = s.Rows[0]["Q7Type"].ToString();
                string[] array2 = str2.Split('/');
                if (array2[0].ToString() == "1")
                {
                    this.chkG3ITEM17_1.Checked = true;
                }
                else
                {
                    this.chkG3ITEM17_1.Checked = false;
                }

                if (array2[1].ToString() == "2")
                {
                    this.chkG3ITEM17_2.Checked = true;
                }
                else
                {
                    this.chkG3ITEM17_2.Checked = false;
                }
                if (array2[2].ToString() == "3")
                {
                    this.chkG3ITEM17_3.Checked = true;
                }
                else
                {
                    this.chkG3ITEM17_3.Checked = false;
                }
               
                this.txtG3ITEM18.Text = s.Rows[0]["Q7Etc"].ToString();
                if (s.Rows[0]["Q8Type"].ToString() == "1")
                {
                    this.rdoG3ITEM19.SelectedIndex = 0;
                }
                else
                {
                    this.rdoG3ITEM19.SelectedIndex = 1;
                }
                // Q8Type2 follows the same slot rule with four slots, one per checkbox, so it must
                // have at least four slash-separated parts; "/2//4" checks boxes 2 and 4.
                string str3 = s.Rows[0]["Q8Type2"].ToString();
                string[] array3 = str3.Split('/');
                if (array3[0].ToString()  == "1")
                {
                    this.chkG3ITEM20_1.Checked = true;
                }
                else
                {
                    this.chkG3ITEM20_1.Checked = false;
                }
                if (array3[1].ToString() == "2")
                {
                    this.chkG3ITEM20_2.Checked = true;
                }
                else
                {
                    this.chkG3ITEM20_2.Checked = false;
                }
                if (array3[2].ToString() == "3")
                {
                    this.chkG3ITEM20_3.Checked = true;
                }
                else
                {
                    this.chkG3ITEM20_3.Checked = false;
                }
                if (array3[3].ToString() == "4")
                {
                    this.chkG3ITEM20_4.Checked = true;
                }
                else
                {
                    this.chkG3ITEM20_4.Checked = false;
                }
                // Q9Type to Q11Type use the two-option rule: "1" selects index 0, and anything
                // else selects index 1.
                if (s.Rows[0]["Q9Type"].ToString() == "1")
                {
                    this.rdoG3ITEM25.SelectedIndex = 0;
                }
                else
                {
                    this.rdoG3ITEM25.SelectedIndex = 1;
                }

                if (s.Rows[0]["Q10Type"].ToString() == "1")
                {
                    this.rdoG3ITEM14.SelectedIndex = 0;
                }
                else
                {
                    this.rdoG3ITEM14.SelectedIndex = 1;
                }

                if (s.Rows[0]["Q11Type"].ToString() == "1")
                {
                    this.rdoG3ITEM15.SelectedIndex = 0;
                }
                else
                {
                    this.rdoG3ITEM15.SelectedIndex = 1;
                }
                // The remark boxes are replaced with the stored remarks, so no default notes are
                // added when a stored result exists.
                this.txtG3ITEM16.Text = s.Rows[0]["Q11Etc"].ToString();
                this.txtRemark1.Text = s.Rows[0]["Remark1"].ToString();
                this.txtRemark2.Text = s.Rows[0]["Remark2"].ToString();
                // The result table is disposed only in this branch, after all its values have been
                // copied into the controls.
                s.Dispose();
            }



        }
    }
}
