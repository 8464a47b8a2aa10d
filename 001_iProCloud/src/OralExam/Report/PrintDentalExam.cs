using System.Data;

namespace iProCloud.OralExam.Report
{
    /// <summary>빈 문진표: 일반 구강검진, or 생애전환기 구강검진 when blGeneral is false (RdoExmSelect1 off).</summary>
    public class PrintDentalExam : PrintBlankForm
    {
        public PrintDentalExam(bool blGeneral, bool blChkPatientInfo, DataTable dtPatient)
            : base(blGeneral ? "일반 구강검진 문진표" : "생애전환기 구강검진 문진표", blChkPatientInfo, dtPatient)
        {
            // 생애전환기 shares the 일반 set.
            AddQuestions("G");
        }
    }
}
