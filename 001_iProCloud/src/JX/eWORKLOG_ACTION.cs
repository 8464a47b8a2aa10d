namespace iProCloud.JX
{
    /// <summary>작업 로그의 작업 구분 (Main.MakeWorkLog 의 workType)</summary>
    public enum eWORKLOG_ACTION
    {
        수정,
        예약_수정
    }
}
