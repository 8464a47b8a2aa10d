namespace iProCloud
{
    /// <summary>The kind of work a work-log entry records (Main.MakeWorkLog's workType).</summary>
    public enum WorkType
    {
        예약등록,
        설정수정,
        이미지삭제
    }
}
