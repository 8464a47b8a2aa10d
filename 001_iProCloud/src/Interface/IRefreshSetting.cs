using iProCloud.Util.RXCommon;

namespace iProCloud.Interface
{
    /// <summary>
    /// Settings changed: type names the setting screen; the appointment tables come already read.
    /// </summary>
    internal interface IRefreshSetting
    {
        void RefreshSetting(string type);
        void AppRefreshSetting(RXDataTables p_tables);
    }
}
