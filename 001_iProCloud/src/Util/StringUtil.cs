namespace iProCloud.Util
{
    public static class StringUtil
    {
        /// <summary>날짜 문자열의 구분자.</summary>
        public const string Hyphen = "-";
    }
}
