using iProCloud.RX.RXApi;

namespace iProCloud.iProControl.RxControl
{
    /// <summary>The "G" appointment table of the desk: the echart table with the online-booking link its cell drawing reads.</summary>
    public partial class ucAppointment_garsavik
    {
        private readonly ApiConnection mApiConn = Util.Common.isApiInfo ? new ApiConnection() : null;
    }
}
