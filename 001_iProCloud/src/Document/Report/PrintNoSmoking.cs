using System.Collections.Generic;
using iProCloud.OralExam.Report;
using welroRen;

namespace iProCloud.Document.Report
{
    /// <summary>금연치료 서류, blank: a 등록대장 page and/or a 문진표 page, each with the clinic and 신청일 (yyyyMMdd).</summary>
    public class PrintNoSmoking : PrintBlankForm
    {
        public PrintNoSmoking(string astrDate, bool pblApp, bool pblConsent)
            : base(Titles(pblApp, pblConsent))
        {
            AddRow("요양기관", VariableMgr.ClinicInfo.gClinicName + " (" + VariableMgr.ClinicInfo.gClinicNo + ")", "신청일", DateText(astrDate));
        }

        private static string[] Titles(bool pblApp, bool pblConsent)
        {
            List<string> titles = new List<string>();
            if (pblApp) titles.Add("금연치료 등록대장");
            if (pblConsent) titles.Add("금연치료 문진표");
            return titles.ToArray();
        }
    }
}
