using iProCloud.OralExam.Report;
using welroRen;

namespace iProCloud.Document.Report
{
    /// <summary>건강보험 치석제거 신청 서류, blank: clinic, doctor, 신청일 (astrDate) and 시술일 (astrScDate) in boxes.</summary>
    public class PrintGenScalling : PrintBlankForm
    {
        public PrintGenScalling(string astrDate, string astrDoctorName, string astrLicenseNo, string astrScDate)
            : base("건강보험 치석제거")
        {
            AddRow("요양기관", VariableMgr.ClinicInfo.gClinicName + " (" + VariableMgr.ClinicInfo.gClinicNo + ")", "담당의사", astrDoctorName, "면허번호", astrLicenseNo);
            AddRow("신청일", DateText(astrDate), "시술일", DateText(astrScDate));
        }
    }
}
