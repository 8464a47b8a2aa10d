namespace iProCloud
{
    /// <summary>상세수납 작업 로그 구분 (Main.MakeWorkLog의 workType)</summary>
    public enum EWorkType
    {
        수납저장,
        원무접수완료,
        수납삭제
    }

    /// <summary>작업 로그 코드</summary>
    public static class WorkLogMgr
    {
        public enum LOGCODE
        {
            REC_1관리_5진료비승인
        }
    }
}
