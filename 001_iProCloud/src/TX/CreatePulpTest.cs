namespace iProCloud.TX
{
    /// <summary>The pulp test record (치수검사, kind 0094) of a patient, per tooth.</summary>
    public class CreatePulpTest : TxExamChart
    {
        public CreatePulpTest() : base("0094", "치수검사", "검사 결과 (Cold / EPT / 타진)", "판정") { }
    }
}
