using System;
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
        /// 공단 업무포털의 신청/등록 화면을 연다. strGubun은 업무 구분(S 치석제거, D 틀니, I 임플란트, C 아동치과주치의 …),
        /// strMenu는 포털 화면 코드(C는 조회·등록·변경·삭제·해지 S/I/U/D/R), 환자가 있으면 그 이름과 보험 구분을 넘긴다.
        /// </summary>
        public static void LoadGongDan(string strGubun, string strMenu, PatientInfo patient, string strUnionType)
        {
            string url = "https://medicare.nhis.or.kr/portal/index.do?gubun=" + Uri.EscapeDataString(strGubun ?? "") + "&menuCd=" + Uri.EscapeDataString(strMenu ?? "");
            if (patient != null && !string.IsNullOrEmpty(patient.Name))
                url += "&name=" + Uri.EscapeDataString(patient.Name) + "&unionType=" + Uri.EscapeDataString(strUnionType ?? "");
            Process.Start(url);
        }
    }
}
