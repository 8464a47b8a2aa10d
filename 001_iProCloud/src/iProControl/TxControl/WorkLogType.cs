namespace iProCloud.iProControl.TxControl
{
    /// <summary>Work-log kinds (Main.MakeWorkLog's workType) of the treatment input; the same numbers ucTxTreeInput writes.</summary>
    public enum LOG
    {
        진료입력_등록 = 400,
        진료입력_수정 = 401,
        진료입력_케이스삭제 = 802
    }
}
