using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using iProCloud.Model;
using iProCloud.Util;
using MySql.Data.MySqlClient;

namespace iProCloud.OralExam.Report
{
    /// <summary>
    /// A blank A4 form, one page per title: the title, the patient's boxes (filled when a patient is given), the rows of
    /// caption/value boxes a form adds, and an empty box below them to be filled in by hand. The blank 문진표 of
    /// CreateEmptyPrint and the 공단 신청 서류 of SelectGongdanAppform derive from it.
    /// </summary>
    public class PrintBlankForm : XtraReport
    {
        /// <summary>Optional; when set with an ID, its name, Ssn and phone fill the patient boxes before printing.</summary>
        public PatientInfo SelectPatient { get; set; }

        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private DetailBand Detail;
        private XRLabel lblTitle;
        protected XRLabel lblBox;
        private XRLabel[] lblPatient;
        private float mfTop = 70F;

        protected PrintBlankForm(params string[] astrTitles)
        {
            InitializeComponent();
            DataTable dt = new DataTable();
            dt.Columns.Add("Title");
            foreach (string s in astrTitles) dt.Rows.Add(s);
            this.DataSource = dt;
            // name, Ssn, phone
            lblPatient = AddRow("성 명", "", "주민번호", "", "전화번호", "");
        }

        /// <summary>Patient from the first row of the caller's table (Name, Ssn encrypted, TelNo); blank without the flag or a row.</summary>
        protected PrintBlankForm(string astrTitle, bool blChkPatientInfo, DataTable dtPatient)
            : this(astrTitle)
        {
            if (blChkPatientInfo && dtPatient != null && dtPatient.Rows.Count > 0)
            {
                DataRow dr = dtPatient.Rows[0];
                SetPatient(dr["Name"].ToString(), CryptoHelper.Decrypt(dr["Ssn"].ToString()), dr["TelNo"].ToString());
            }
        }

        private void SetPatient(string astrName, string astrSsn, string astrPhone)
        {
            lblPatient[0].Text = astrName;
            lblPatient[1].Text = (astrSsn != null && astrSsn.Length > 6) ? astrSsn.Insert(6, "-") : astrSsn;
            lblPatient[2].Text = astrPhone;
        }

        /// <summary>"yyyyMMdd" as "yyyy-MM-dd"; other text unchanged.</summary>
        protected static string DateText(string astrDate) => (astrDate != null && astrDate.Length == 8) ? astrDate.Insert(6, "-").Insert(4, "-") : astrDate;

        /// <summary>Adds a row of boxes under the last one: pairs of caption and value. Returns the value boxes.</summary>
        protected XRLabel[] AddRow(params string[] astrCells)
        {
            int n = astrCells.Length / 2;
            float w = (747F - 90F * n) / n;
            XRLabel[] values = new XRLabel[n];
            for (int i = 0; i < n; i++)
            {
                float x = i * (90F + w);
                this.Detail.Controls.Add(Box(astrCells[2 * i], x, mfTop, 90F, 30F, TextAlignment.MiddleCenter));
                this.Detail.Controls.Add(values[i] = Box(astrCells[2 * i + 1], x + 90F, mfTop, w, 30F, TextAlignment.MiddleLeft));
            }
            mfTop += 30F;
            this.lblBox.LocationFloat = new DevExpress.Utils.PointFloat(0F, mfTop + 10F);
            this.lblBox.SizeF = new SizeF(747F, 1040F - mfTop);
            return values;
        }

        /// <summary>Lists a questionnaire's questions in the box, each with its answers to tick, as the 문진표 screen reads them
        /// (ucOralExamInput: the exam type's set in force today); a question answered in words gets an empty line.</summary>
        protected void AddQuestions(string astrExamType)
        {
            DataSet ds = Sql.ExecuteDataSet(@"SELECT Seq, Question FROM oralexam WHERE ApplyDate = (SELECT MAX(ApplyDate) FROM oralexam WHERE ExamType = @iType AND Gubun = 'E' AND ApplyDate <= @iDate)
                                                 AND ExamType = @iType AND Gubun = 'E' ORDER BY Seq;
                                              SELECT b.OralSeq, b.Answer FROM oralexam a, oralexamitem b WHERE a.Seq = b.OralSeq AND b.Answer != ''
                                                 AND a.ApplyDate = (SELECT MAX(ApplyDate) FROM oralexam WHERE ExamType = @iType AND Gubun = 'E' AND ApplyDate <= @iDate)
                                                 AND a.ExamType = @iType AND a.Gubun = 'E' ORDER BY a.Seq, b.Seq;",
                new List<MySqlParameter> { new MySqlParameter("@iDate", System.DateTime.Now.ToString("yyyyMMdd")), new MySqlParameter("@iType", astrExamType) });
            int n = 0;
            foreach (DataRow q in ds.Tables[0].Rows)
            {
                lblBox.Text += (++n) + ". " + q["Question"] + System.Environment.NewLine + "      "
                    + string.Join("   ", ds.Tables[1].Select("OralSeq = " + q["Seq"]).Select(a => "□ " + a["Answer"])) + System.Environment.NewLine + System.Environment.NewLine;
            }
        }

        private static XRLabel Box(string text, float x, float y, float w, float h, TextAlignment align)
        {
            return new XRLabel
            {
                Text = text, LocationFloat = new DevExpress.Utils.PointFloat(x, y), SizeF = new SizeF(w, h), Borders = BorderSide.All,
                Font = new Font("굴림체", 10F), Padding = new PaddingInfo(5, 5, 0, 0, 100F), TextAlignment = align,
            };
        }

        private void PrintBlankForm_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (SelectPatient != null && !string.IsNullOrEmpty(SelectPatient.ID))
                SetPatient(string.IsNullOrEmpty(SelectPatient.InsName) ? SelectPatient.Name : SelectPatient.InsName,
                           CryptoHelper.Decrypt(SelectPatient.Data), SelectPatient.TelNo);
        }

        private void InitializeComponent()
        {
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.Detail = new DetailBand();
            this.lblTitle = new XRLabel();
            this.lblBox = Box("", 0F, 0F, 747F, 100F, TextAlignment.TopLeft);
            // 
            // lblTitle
            // 
            this.lblTitle.DataBindings.Add(new XRBinding("Text", null, "Title"));
            this.lblTitle.Font = new Font("굴림체", 16F, FontStyle.Bold);
            this.lblTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.SizeF = new SizeF(747F, 40F);
            this.lblTitle.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] { this.lblTitle, this.lblBox });
            this.Detail.HeightF = 1089F;
            this.Detail.Name = "Detail";
            this.Detail.PageBreak = PageBreak.AfterBandExceptLastEntry;
            this.TopMargin.HeightF = 40F;
            this.TopMargin.Name = "TopMargin";
            this.BottomMargin.HeightF = 40F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // PrintBlankForm
            // 
            this.Bands.AddRange(new Band[] { this.Detail, this.TopMargin, this.BottomMargin });
            this.Margins = new DevExpress.Drawing.DXMargins(40F, 40F, 40F, 40F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.BeforePrint += new BeforePrintEventHandler(this.PrintBlankForm_BeforePrint);
        }
    }
}
