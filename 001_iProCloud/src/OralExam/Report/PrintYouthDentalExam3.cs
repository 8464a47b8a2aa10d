/*
 * A blank 영유아 5세 questionnaire listing today's exam type "54" questions, with the patient boxes
 * optionally filled from the table.
 */
using System.Data;

namespace iProCloud.OralExam.Report
{
    /// <summary>빈 문진표, 영유아 구강검진 5세(54~65개월).</summary>
    public class PrintYouthDentalExam3 : PrintBlankForm
    {
        public PrintYouthDentalExam3(bool blChkPatientInfo, DataTable dtPatient)
            : base("영유아 구강검진 문진표 5세(54~65개월)", blChkPatientInfo, dtPatient)
        {
            AddQuestions("54");
        }
    }
}
