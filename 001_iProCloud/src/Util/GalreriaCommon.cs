using System.Diagnostics;
using iProCloud.Model;

namespace iProCloud.Util
{
    /// <summary>
    /// 보험 화면 공통: 공단 요양기관 업무포털 열기
    /// </summary>
    public static class GalreriaCommon
    {
        /// <summary>
        /// 공단 업무포털(신청/등록 업무)을 연다. strGubun·strMenu는 업무 구분과 포털 화면 코드.
        /// </summary>
        public static void LoadGongDan(string strGubun, string strMenu, PatientInfo patient, string strUnionType)
        {
            Process.Start("https://medicare.nhis.or.kr/portal/index.do");
        }
    }
}
