namespace iProCloud.Model {
    /// <summary>
    /// Code and value pair for lookup lists. Both start as null until set.
    /// </summary>
    public class EtcData {
        public string Code { get; set; }
        public string Value { get; set; }
        /// <summary>예약 출력 항목 이름과 그 두 사용 여부(Y/N).</summary>
        public string CodeName { get; set; }
        public string Etc1 { get; set; }
        public string Etc2 { get; set; }
    }
}
