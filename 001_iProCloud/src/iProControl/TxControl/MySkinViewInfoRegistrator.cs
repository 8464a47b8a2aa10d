using iProCloud.iProControl.UserGrid.CustomAnyControl;

namespace iProCloud.iProControl.TxControl
{
    /// <summary>
    /// Registers the program's own grid-cell editors (the control-hosting editor of the chart's
    /// treatment grids) once at start, before the first window is made.
    /// </summary>
    internal static class MySkinViewInfoRegistrator
    {
        public static void Register()
        {
            CustomAnyControlEditRepositoryItem.RegisterCustomAnyControlEdit();
        }
    }
}
