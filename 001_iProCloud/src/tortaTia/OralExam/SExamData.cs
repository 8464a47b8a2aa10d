/*
 * Plain data holder for one exam record, with no validation or conversion.
 */
namespace iProCloud.OralExam
{
    public class SExamData
    {
        public string ID              { get; set; }
        public string ExamDate        { get; set; }
        public string ExamGubun       { get; set; }
        public string SchoolGubun     { get; set; }
        public string SchoolID        { get; set; }
        public string GradeNo         { get; set; }
        /// <summary>
        /// The only non-string property; ExamDate too is stored as text.
        /// </summary>
        public int DemandPrice { get; set; }
    }
}
