/*
 * A blank 영유아 4세 questionnaire listing today's exam type "42" questions, with the patient boxes
 * optionally filled from the table.
 */
using System.Data;

namespace iProCloud.OralExam.Report
{
    /// <summary>빈 문진표, 영유아 구강검진 4세(42~53개월).</summary>
    public class PrintYouthDentalExam2 : PrintBlankForm
    {
        public PrintYouthDentalExam2(bool blChkPatientInfo, DataTable dtPatient)
            : base("영유아 구강검진 문진표 4세(42~53개월)", blChkPatientInfo, dtPatient)
        {
            AddQuestions("42");
        }
    }
}
