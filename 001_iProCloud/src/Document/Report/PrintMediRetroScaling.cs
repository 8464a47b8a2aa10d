using iProCloud.OralExam.Report;
using welroRen;

namespace iProCloud.Document.Report
{
    /// <summary>치석제거 소급신청서(의료급여), blank: clinic, doctor, 신청일 (astrDate, yyyyMMdd) and 시술일 (astrScDate) in boxes.</summary>
    public class PrintMediRetroScaling : PrintBlankForm
    {
        public PrintMediRetroScaling(string astrScDate, string astrDate, string astrDoctorName, string astrLicenseNo)
            : base("치석제거 소급신청서(의료급여)")
        {
            AddRow("요양기관", VariableMgr.ClinicInfo.gClinicName + " (" + VariableMgr.ClinicInfo.gClinicNo + ")", "담당의사", astrDoctorName, "면허번호", astrLicenseNo);
            AddRow("신청일", DateText(astrDate), "시술일", DateText(astrScDate));
        }
    }
}
