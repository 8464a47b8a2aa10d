namespace iProCloud.TX
{
    /// <summary>An input type of a treatment kind (txsetting.InputType) for the settings combo: 0 리스트, 1 트리, 2 교정.</summary>
    public class InputType
    {
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
