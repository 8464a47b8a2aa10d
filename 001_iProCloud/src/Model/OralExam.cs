using iProCloud.Properties;

namespace iProCloud.Model {
    /// <summary>
    /// One question on a patient questionnaire. The three counts give how many answer controls of
    /// each kind the question shows.
    /// </summary>
    public class OralExam {
        /// <summary>
        /// 일련번호
        /// </summary>
        public int Seq { get; set; }
        /// <summary>
        /// 문진표 유형
        /// </summary>
        public string ExamType { get; set; }
        /// <summary>
        /// 질문 내용
        /// </summary>
        public string Question { get; set; }
        /// <summary>
        /// Radio 단일선택 문항 개수
        /// </summary>
        public int RadioType { get; set; }
        /// <summary>
        /// CheckBox 다중선택 문항 개수
        /// </summary>
        public int CheckType { get; set; }
        /// <summary>
        /// Edit textbox 주관식 문항 개수
        /// </summary>
        public int TextType { get; set; }
    }
}
