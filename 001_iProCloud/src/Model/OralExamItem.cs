namespace iProCloud.Model {
    /// <summary>
    /// One answer to a questionnaire question. OralSeq links it back to OralExam.Seq.
    /// </summary>
    public class OralExamItem {
        /// <summary>
        /// 문진 문항 순번
        /// </summary>
        public int OralSeq { get; set; }
        /// <summary>
        /// 답변 항목 ID 식별자
        /// </summary>
        public string ItemKey { get; set; }
        /// <summary>
        /// 답변 항목 값
        /// </summary>
        public string ItemValue { get; set; }
        /// <summary>
        /// 답변 내용
        /// </summary>
        public string Answer { get; set; }

    }
}
