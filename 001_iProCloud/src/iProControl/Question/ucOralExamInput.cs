/*
 * Builds an oral exam questionnaire as a scrolling column of panels and converts it to and from
 * OralExamItem lists. The caller sets ExamType, ExamDate and ExamEnabled, then calls
 * DisplayQuestion. It loads the questions and answer items from the database and adds one panel
 * per question, holding a label plus radio buttons, check boxes or text boxes. saveOralExamItem
 * and bindOralExamItem search those controls, so they need DisplayQuestion to have run. Control
 * Name and Tag carry the item key and value.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using iProCloud.Model;
using iProCloud.Util;
using System.Drawing.Text;
using System.Data;

namespace iProCloud.iProControl.Question
{
    using OralExam = iProCloud.Model.OralExam;
    public partial class ucOralExamInput : UserControl
    {

        /// <summary>
        /// Picks both the title and the question set. The values handled are 54, 42, 30, 18, S, G3
        /// and G2; any other value gets the general title.
        /// </summary>
        public string ExamType { get; set; }
        public bool ExamEnabled { get; set; }
        public string ExamDate { get; set; }

        /// <summary>
        /// Used only for questions without answer items, which are shown as section headings.
        /// </summary>
        private Font titleFont = new System.Drawing.Font("맑은 고딕", 12.25F, FontStyle.Bold);

        /// <summary>
        /// Filled by getOralExamList. It holds the questions in Seq order and their answer items
        /// ordered by question and item Seq, linked by OralSeq.
        /// </summary>
        List<OralExam> oralExamList;
        List<OralExamItem> oralExamItemList;

        public ucOralExamInput()
        {
            InitializeComponent();
        }

        void getOralExamList()
        {
            // Version date matched against ApplyDate. Types 42, 30 and 18 switch to 20260101 when
            // ExamDate is on or after it; all other types stay on 20240101.
            var seqDate = "20240101";

            if (ExamType == "54")
            {
                lblTitle.Text = "영유아 구강검진 문진표 (54개월에서 65개월용)";
            }
            else if (ExamType == "42")
            {
                lblTitle.Text = "영유아 구강검진 문진표 (42개월에서 53개월용)";
                // ExamDate is compared as text, so equal-length digit strings sort as dates.
                // "20260315" picks the newer set; "20251231" keeps the older one.
                if (ExamDate.CompareTo("20260101") >= 0) seqDate = "20260101";
            }
            else if (ExamType == "30")
            {
                lblTitle.Text = "영유아 구강검진 문진표 (30개월에서 41개월용)";
                if (ExamDate.CompareTo("20260101") >= 0) seqDate = "20260101";
            }
            else if (ExamType == "18")
            {
                lblTitle.Text = "영유아 구강검진 문진표 (18개월에서 29개월용)";
                if (ExamDate.CompareTo("20260101") >= 0) seqDate = "20260101";
            }
            else if (ExamType == "S")
            {
                lblTitle.Text = "학생 구강검진 문진표";
            }
            else if (ExamType == "G3")
            {
                lblTitle.Text = "학교밖 청소년 구강검진 문진표";
            }
             else
            {
                lblTitle.Text = "일반 구강검진 문진표";
            }
            // G2 reads the same questions as G. Backslashes and single quotes are doubled so the
            // value stays inside the quoted literal it is formatted into.
            var examType = (ExamType.Equals("G2") ? "G" : ExamType).Replace("\\", "\\\\").Replace("'", "''");
            // Two result sets come back in one batch, filtered the same way: Tables[0] holds the
            // questions and Tables[1] their answer items.
            DataSet ds = Sql.ExecuteDataSet(
                string.Format(@"
                                SELECT a.Seq, ExamType, Question, RadioType, checkType, TextType
                                    FROM oralexam a  WHERE  A.ApplyDate = '{1}' AND ExamType =  '{0}' AND Gubun = 'E' ORDER BY a.Seq; 

                                SELECT b.Answer, b.ItemKey, b.ItemValue , B.OralSeq 
                                    FROM oralexam A, oralexamitem B WHERE A.Seq = B.OralSeq 
                                    AND A.ApplyDate = '{1}' AND ExamType =  '{0}' AND Gubun = 'E' ORDER BY a.Seq, b.Seq; ",
                                    examType, seqDate), null);

            oralExamList = ds.Tables[0].Rows.Cast<DataRow>().Select(dr => new OralExam
            {
                Seq = Convert.ToInt32(dr["Seq"]),
                ExamType = dr["ExamType"].ToString(),
                Question = dr["Question"].ToString(),
                RadioType = Convert.ToInt32(dr["RadioType"]),
                CheckType = Convert.ToInt32(dr["checkType"]),
                TextType = Convert.ToInt32(dr["TextType"])
            }).ToList();
            oralExamItemList = ds.Tables[1].Rows.Cast<DataRow>().Select(dr => new OralExamItem
            {
                OralSeq = Convert.ToInt32(dr["OralSeq"]),
                Answer = dr["Answer"].ToString(),
                ItemKey = dr["ItemKey"].ToString(),
                ItemValue = dr["ItemValue"].ToString()
            }).ToList();
            
        }

        public void DisplayQuestion()
        {
            getOralExamList();
            if (oralExamList == null) return;
            // Drops panels from an earlier call, so DisplayQuestion rebuilds the list rather than
            // appending to it.
            flowLayoutPanel1.Controls.Clear();
            Font fontB = new System.Drawing.Font("맑은 고딕", 11.25F);
            using (Graphics graphics = this.CreateGraphics())
            {
                // A control width of 747 gives 717 here, which makes panels 711 and labels 707
                // wide.
                int cntrlWidth = this.Width - 30;
                // 질문과 답을 플로팅해서 디스플레이 한다.
                foreach (var oral in oralExamList)
                {
                    Panel pnl = new Panel();
                    pnl.Width = cntrlWidth - 6;
                    pnl.BorderStyle = BorderStyle.None;
                    int curH = 0;
                    using (Font font = new System.Drawing.Font("맑은 고딕", 11.25F))
                    {
                        // Measuring with a width limit wraps the question text, so the height
                        // covers every wrapped line. The label is made that tall plus 5.
                        SizeF size = graphics.MeasureString(oral.Question, font, cntrlWidth - 6);

                        Label lbl = new Label();
                        lbl.Name = oral.Seq.ToString();
                        lbl.AutoSize = false;
                        lbl.Location = new Point(3, curH + 3);
                        lbl.Size = new Size(cntrlWidth - 10, (int)size.Height + 5);
                        lbl.TextAlign = ContentAlignment.MiddleLeft;
                        lbl.Text = oral.Question;
                        var answers = oralExamItemList.Where(i => i.OralSeq == oral.Seq).ToList();
                        // A question without items becomes a heading row with a bold font, a
                        // Cornsilk background and no inputs.
                        if (answers.Count == 0)
                        {
                            lbl.Font = titleFont;
                            pnl.BackColor = Color.Cornsilk;
                            pnl.Height = lbl.Height + 5;
                            pnl.Controls.Add(lbl);
                            curH += pnl.Height;
                        }
                        else
                        {
                            lbl.Font = fontB;
                            curH += lbl.Height + 5;
                            pnl.Controls.Add(lbl);

                            int curW = 0;
                            int chkHeight = 0;
                            // Only the first positive of RadioType, CheckType and TextType is
                            // used. A question with none of them shows just its label.
                            if (oral.RadioType > 0)
                            {
                                foreach (var answer in oralExamItemList.Where(i => i.OralSeq == oral.Seq).ToList())
                                {
                                    // Each question's radios share one panel, so they are mutually
                                    // exclusive only within that question.
                                    RadioButton rbtn = new RadioButton();
                                    rbtn.Tag = answer.ItemValue;
                                    rbtn.Text = answer.Answer;
                                    // Key and value are joined so each radio has a unique name.
                                    // saveOralExamItem returns this name as ItemKey, and
                                    // bindOralExamItem looks the control up by it.
                                    rbtn.Name = answer.ItemKey + "_" + answer.ItemValue;
                                    rbtn.AutoSize = true;
                                    rbtn.Location = new Point(curW + 50, curH);
                                    rbtn.Font = fontB;
                                    rbtn.ForeColor = Color.Black;
                                    rbtn.Enabled = true;

                                    size = graphics.MeasureString(answer.Answer, font);
                                    // Answers sit in one row. The first starts at x=50; a 30 px
                                    // answer moves curW to 80, so the next starts at x=130.
                                    curW += (int)size.Width + 50;

                                    // Overwritten for each answer. Since the answers share one
                                    // row, the last control's height plus 5 gives the row height.
                                    chkHeight = 5 + rbtn.Height;
                                    pnl.Controls.Add(rbtn);
                                }
                            }
                            else if (oral.CheckType > 0)
                            {
                                foreach (var answer in oralExamItemList.Where(i => i.OralSeq == oral.Seq).ToList())
                                {
                                    CheckBox chk = new CheckBox();
                                    chk.Tag = answer.ItemValue;
                                    chk.Text = answer.Answer;
                                    chk.Name = answer.ItemKey;
                                    chk.AutoSize = true;
                                    chk.Location = new Point(curW + 50, curH);
                                    chk.Font = fontB;
                                    chk.ForeColor = Color.Black;
                                    chk.Enabled = true;

                                    size = graphics.MeasureString(answer.Answer, font);
                                    curW += (int)size.Width + 50;

                                    chkHeight = 5 + chk.Height;
                                    pnl.Controls.Add(chk);
                                }
                            }
                            else if (oral.TextType > 0)
                            {
                                foreach (var answer in oralExamItemList.Where(i => i.OralSeq == oral.Seq).ToList())
                                {
                                    TextBox txt = new TextBox();
                                    txt.Tag = "Text";
                                    txt.Name = answer.ItemKey;
                                    txt.Multiline = true;
                                    txt.Location = new Point(curW + 50, curH);
                                    txt.Font = fontB;
                                    // The box starts at curW + 50 and is 60 px narrower than the
                                    // remaining width, so it ends 10 px before cntrlWidth.
                                    txt.Size = new Size(cntrlWidth - (curW + 60), 50);
                                    txt.ImeMode = ImeMode.Hangul;
                                    chkHeight = 5 + txt.Height;
                                    pnl.Controls.Add(txt);
                                }
                            }

                            curH += chkHeight;
                        }
                    }
                    pnl.Height = curH;
                    flowLayoutPanel1.Controls.Add(pnl);
                }
                // When ExamEnabled is false, the questionnaire is shown but cannot be edited.
                flowLayoutPanel1.Enabled = this.ExamEnabled;
            }

        }

        public List<OralExamItem> saveOralExamItem()
        {
            List<OralExamItem> items = new List<OralExamItem>();
            foreach (Control ctrl in flowLayoutPanel1.Controls)
            {
                foreach (Control cntrls in ctrl.Controls)
                {
                    // Question labels are named by Seq and carry no Tag. Only answer controls
                    // whose key contains ITEM (case-sensitive) pass this check.
                    if (cntrls.Name.Contains("ITEM") && cntrls.Tag != null)
                    {
                        if (cntrls.GetType() == typeof(RadioButton))
                        {
                            // Only the checked radio of a group adds an item, with the button's
                            // Tag as its value.
                            if (((RadioButton)cntrls).Checked)
                            {
                                OralExamItem item = new OralExamItem();
                                item.ItemKey = cntrls.Name;
                                item.ItemValue = cntrls.Tag.ToString();
                                items.Add(item);
                            }
                        }
                        else if (cntrls.GetType() == typeof(CheckBox))
                        {
                            OralExamItem item = new OralExamItem();
                            item.ItemKey = cntrls.Name;
                            // Check boxes always add an item: 1 when checked, 2 when not.
                            if (((CheckBox)cntrls).Checked) item.ItemValue = "1";
                            else item.ItemValue = "2";
                            items.Add(item);
                        }
                        else if (cntrls.GetType() == typeof(TextBox))
                        {
                            OralExamItem item = new OralExamItem();
                            item.ItemKey = cntrls.Name;
                            item.ItemValue = ((TextBox)cntrls).Text;
                            items.Add(item);
                        }
                    }
                }
            }
            return items;
        }

        public void bindOralExamItem(List<OralExamItem> oralExams)
        {

            foreach (var item in oralExams)
            {
                // Searches every panel recursively. Each ItemKey must name an existing control: an
                // unmatched key leaves the array empty, and indexing [0] then throws.
                Control ctrl = flowLayoutPanel1.Controls.Find(item.ItemKey, true)[0];
                if (ctrl.GetType() == typeof(RadioButton))
                {
                    // Only a matching Tag checks the radio, and checking it clears the other
                    // radios in the same panel.
                    if (ctrl.Tag.ToString() == item.ItemValue) ((RadioButton)ctrl).Checked = true;
                }
                else if (ctrl.GetType() == typeof(CheckBox))
                {

                    // Mirrors saveOralExamItem: "1" checks the box, and any other value clears it.
                    if (item.ItemValue == "1") ((CheckBox)ctrl).Checked = true;
                    else ((CheckBox)ctrl).Checked = false;
                }
                else if (ctrl.GetType() == typeof(TextBox))
                {
                    ((TextBox)ctrl).Text = item.ItemValue;
                }
            }
        }
    }
}
