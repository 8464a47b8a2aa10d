/*
 * A blank 영유아 3세 questionnaire listing today's exam type "30" questions, with the patient boxes
 * optionally filled from the table.
 */
using System.Data;

namespace iProCloud.OralExam.Report
{
    /// <summary>빈 문진표, 영유아 구강검진 3세(30~41개월).</summary>
    public class PrintYouthDentalExam4 : PrintBlankForm
    {
        public PrintYouthDentalExam4(bool blChkPatientInfo, DataTable dtPatient)
            : base("영유아 구강검진 문진표 3세(30~41개월)", blChkPatientInfo, dtPatient)
        {
            AddQuestions("30");
        }
    }
}
