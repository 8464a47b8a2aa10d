using System.Data;

namespace iProCloud.Interface
{
    internal interface GALRERIABundle
    {
        void DisplayBundle(string strNums, DataTable dtBundle, DataTable dtNumBundle);
    }

    internal interface GALRERIABundleClick
    {
        //로구, 우구, 처방
        void BundleClicked(string groupID, bool right, bool prescription);
    }

    internal interface GALRERIABundleRefresh
    {
        /// <summary>
        /// The false default is compiled into each caller, so changing it needs callers rebuilt.
        /// </summary>
        void RefreshBundle(string strDoctor, bool bolReload = false);
    }

    internal interface GALRERIAChargeReportShow
    {
        void RefreshReport();
    }
}
