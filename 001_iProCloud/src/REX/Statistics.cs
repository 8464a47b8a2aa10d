namespace iProCloud.REX
{
    /// <summary>
    /// One row per treatment date for the per-day statistics charts.
    /// </summary>
    public class EvtaTra
    {
        public string TreatDate { get; set; }
        public int Cnt { get; set; }
        public int TreatDay { get; set; }
        public double DayAvr { get; set; }
        public int HolCnt { get; set; }
    }


    // 등록 대상자의 완성도 확인
    public class CompleteCheck
    {
        public bool Introducer { get; set; }    // 소개인
        public bool InsInfo { get; set; }             // 보험 정보
        public bool FamilyCount { get; set; }   // 가족수
        public bool CC { get; set; }            // CC항목
        public bool VisitTime { get; set; }     // 방문 시간
        public bool NextApp { get; set; }       // 다음 예약 기록
        public bool LastApp { get; set; }       // 마지막 예약 내용
        public bool NextRecall { get; set; }    // 다음 리콜 내용
        public bool LastRecall { get; set; }    // 마지막 리콜 내용
        public bool CrmMA { get; set; }         // 상담 메모

        /// <summary>
        /// Resets every flag to false except CC, which starts true, so CC alone never keeps Check
        /// false after a reset.
        /// </summary>
        public void Clear()
        {
            Introducer = false;      // 소개인
            InsInfo = false;         // 보험 정보
            FamilyCount = false;     // 가족수
            CC = true;               // CC항목
            VisitTime = false;       // 방문 시간
            NextApp = false;         // 다음 예약 기록
            LastApp = false;         // 마지막 예약 내용
            NextRecall = false;      // 다음 리콜 내용
            LastRecall = false;      // 마지막 리콜 내용
            CrmMA = false;           // 상담 메모
        }

        /// <summary>
        /// True only when all ten flags are true; right after Clear it is false until the other
        /// nine are set.
        /// </summary>
        public bool Check
        {
            get {
                return Introducer && InsInfo && FamilyCount && CC && VisitTime && NextApp && LastApp && NextRecall && LastRecall && CrmMA;
            }
        }
    }
}
