/*
 * Declares ten single-method callback contracts through which a caller asks an implementer to
 * redisplay bundles, treatments, prices, the treatment calendar, teeth, notes or the charge
 * report, or to handle a bundle or history click.
 */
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
        /// bolReload defaults to false, so calls passing only the doctor get that value.
        /// </summary>
        void RefreshBundle(string strDoctor, bool bolReload = false);
    }

    internal interface GALRERIAChargeReportShow
    {
        void RefreshReport();
    }

    internal interface GALRERIARefresh
    {
        /// <summary>
        /// bundleClick defaults to false when callers omit it.
        /// </summary>
        void RefreshGalreriaTreatment(bool bundleClick = false);
    }

    internal interface GALRERIAPrice
    {
        void DisplayPrice();
    }

    internal interface GALRERIATreatDate
    {
        void RefreshGalreriaCalendar(string strPatientID);
    }

    internal interface GALRERIATooth
    {
        void RefreshGalreriaTooth(string strToothNum, bool bolImpChk);
    }

    internal interface GALRERIANoteBind
    {
        void NoteBinding(string strNote);
    }

    internal interface GALRERIAHistoryClick
    {
        void HistoryClick(string strTreatDate);
    }
}
