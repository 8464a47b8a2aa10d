namespace iProCloud.TX
{
    /// <summary>Work-log kinds (Main.MakeWorkLog's workType) written by the chart settings screens.</summary>
    public enum LOG_WORK
    {
        진료용어관리_삭제 = 803
    }

    /// <summary>The table a work-log entry points at (Main.MakeWorkLog's tableID).</summary>
    public enum LOG_TARGET
    {
        OPD = 1
    }

    /// <summary>Add/update/delete work-log kinds (Main.MakeWorkLog's workType) of the treatment plan.</summary>
    public static class UADType
    {
        public const int Add = 810;
        public const int Update = 811;
        public const int Delete = 812;
    }
}
