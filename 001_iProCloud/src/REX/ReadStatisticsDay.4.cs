/*
 * Extends the partial form class with a private enum of four graph size modes, numbered 0 through
 * 3.
 */
using DevExpress.XtraEditors;
using System;
using System.Web;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using System.Xml.Schema;
using DevExpress.XtraReports.UI;

namespace iProCloud.REX
{
    public partial class ReadStatisticsDay : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Values are set explicitly, and since an unassigned enum field defaults to 0, such a
        /// field starts as NULL.
        /// </summary>
        private enum GraphSizeMode
        {
            NULL = 0,
            Full = 1,
            Single = 2,
            None = 3,
        }
    }
}
