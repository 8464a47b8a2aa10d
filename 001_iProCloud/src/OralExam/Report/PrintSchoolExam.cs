/*
 * A blank 학생구강검진 questionnaire listing today's exam type "S" questions, with the patient boxes
 * optionally filled.
 */
using System.Data;

namespace iProCloud.OralExam.Report
{
    /// <summary>빈 문진표, 학생구강검진.</summary>
    public class PrintSchoolExam : PrintBlankForm
    {
        public PrintSchoolExam(bool blChkPatientInfo, DataTable dtPatient)
            : base("학생구강검진 문진표", blChkPatientInfo, dtPatient)
        {
            AddQuestions("S");
        }
    }
}
