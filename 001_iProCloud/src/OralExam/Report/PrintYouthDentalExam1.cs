/*
 * A blank 영유아 2세 questionnaire listing today's exam type "18" questions, with the patient boxes
 * optionally filled from the table.
 */
using System.Data;

namespace iProCloud.OralExam.Report
{
    /// <summary>빈 문진표, 영유아 구강검진 2세(18~29개월).</summary>
    public class PrintYouthDentalExam1 : PrintBlankForm
    {
        public PrintYouthDentalExam1(bool blChkPatientInfo, DataTable dtPatient)
            : base("영유아 구강검진 문진표 2세(18~29개월)", blChkPatientInfo, dtPatient)
        {
            AddQuestions("18");
        }
    }
}
