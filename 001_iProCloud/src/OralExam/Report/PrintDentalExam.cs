using System.Collections.Generic;
using System.Data;
using System.Linq;
using iProCloud.Util;
using MySql.Data.MySqlClient;

namespace iProCloud.OralExam.Report
{
    /// <summary>빈 문진표: 일반 구강검진, or 생애전환기 구강검진 when blGeneral is false (RdoExmSelect1 off).</summary>
    public class PrintDentalExam : PrintBlankForm
    {
        public PrintDentalExam(bool blGeneral, bool blChkPatientInfo, DataTable dtPatient)
            : base(blGeneral ? "일반 구강검진 문진표" : "생애전환기 구강검진 문진표", blChkPatientInfo, dtPatient)
        {
            // The questions and their answers as the 문진표 screen reads them (ucOralExamInput; 생애전환기 shares the 일반 set),
            // each answer with a box to tick.
            DataSet ds = Sql.ExecuteDataSet(@"SELECT Seq, Question FROM oralexam WHERE ApplyDate = @iDate AND ExamType = @iType AND Gubun = 'E' ORDER BY Seq;
                                              SELECT b.OralSeq, b.Answer FROM oralexam a, oralexamitem b WHERE a.Seq = b.OralSeq
                                                 AND a.ApplyDate = @iDate AND a.ExamType = @iType AND a.Gubun = 'E' ORDER BY a.Seq, b.Seq;",
                new List<MySqlParameter> { new MySqlParameter("@iDate", "20240101"), new MySqlParameter("@iType", "G") });
            int n = 0;
            foreach (DataRow q in ds.Tables[0].Rows)
            {
                lblBox.Text += (++n) + ". " + q["Question"] + System.Environment.NewLine + "      "
                    + string.Join("   ", ds.Tables[1].Select("OralSeq = " + q["Seq"]).Select(a => "□ " + a["Answer"])) + System.Environment.NewLine + System.Environment.NewLine;
            }
        }
    }
}
