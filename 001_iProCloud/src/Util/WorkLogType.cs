namespace iProCloud.Util
{
    /// <summary>진료 입력 작업 로그 구분 (Main.MakeWorkLog의 workType).</summary>
    public static class SeMenu
    {
        public const int TXSingleApply = 300;
        public const int TXSingleModify = 301;
    }
}
