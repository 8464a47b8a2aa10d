namespace iProCloud.TX
{
    /// <summary>근관 치료 from the chart's menu: the patient's root canal records, with no teeth chosen beforehand.</summary>
    public class CreateRootPipeTreat : CreateRootPipe { }
}
