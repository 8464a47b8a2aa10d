namespace iProCloud.DBService
{
    /// <summary>The page ids that dbGalreriaEtc compares against by name.</summary>
    public static class Page
    {
        public enum Enum
        {
            ReadGalreriaTreatment
        }
    }
}
