using iProCloud.Util;

namespace iProCloud.Model {
    /// <summary>
    /// 치근(RootPipe) 모델 클래스
    /// </summary>
    public class RootPipe {
        /// <summary>
        /// 진료 일자
        /// </summary>
        public string TreatDate { get; set; }
        /// <summary>
        /// 치아 번호
        /// </summary>
        public string ToothNo { get; set; }
        /// <summary>
        /// 치근 유형
        /// </summary>
        public string Root { get; set; }
        /// <summary>
        /// Check 상태
        /// </summary>
        public string Chk { get; set; }
        /// <summary>
        /// These members have their own names. Each is filled from a column of the same name.
        /// </summary>
        public string C46 { get; set; }
        public string C61 { get; set; }
        public string C17 { get; set; }
        public string C55 { get; set; }
        /// <summary>
        /// 치근 테이퍼 (Taper)
        /// </summary>
        public string Taper { get; set; }
        public string Size { get; set; }
        public string Etc { get; set; }
        public string ReferencePoint { get; set; }
        public string AUD { get; set; }
        public string C33 { get; set; }

        public string AddCanal { get; set; }
        /// <summary>
        /// 정렬
        /// </summary>
        public int Sort { get; set; }
        /// <summary>
        /// 마스터 키
        /// </summary>
        public int MasterKey { get; set; }
        public int TxKey { get; set; }
        public string SelectOption { get; set; }
        /// <summary>
        /// 상세 메모 내용
        /// </summary>
        public string Memo { get; set; }
        /// <summary>
        ///  당일 메모 내용
        /// </summary>
        public string DayMemo { get; set; }

        public string Patency { get; set; }

        public string Ca { get; set; }

        public string Tooth1 { get; set; }
        public string Tooth2 { get; set; }
        public string Tooth3 { get; set; }
        public string Tooth4 { get; set; }
    }
}
