namespace iProCloud
{
    /// <summary>보험 화면 공통 상수</summary>
    public static class EnumGALRERIA
    {
        /// <summary>수가설정(CreateSugaSetting) 검색 화면의 ShowMode</summary>
        public static class SearchType
        {
            /// <summary>약제 탭만</summary>
            public const int Medi = 2;
        }
    }
}
