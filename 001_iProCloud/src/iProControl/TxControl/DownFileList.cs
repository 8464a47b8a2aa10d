/*
 * Defines a plain internal data record that pairs a file name with a master key, a detail key and
 * a detail sequence number, with no behavior or validation of its own.
 */
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Drawing;

using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;


using iProCloud.iProControl.TxControl;
using DevExpress.XtraSplashScreen;


using Newtonsoft.Json;

namespace iProCloud.iProControl.TxControl
{
    #region ========== 내부 클래스 ===========================================================
    internal class DownFileList
    {
        public int MasterKey { get; set; }
        public int DetailKey { get; set; }
        public int DetailSeq { get; set; }
        /// <summary>
        /// Nothing checks this value, so it may be null or empty.
        /// </summary>
        public string FileName { get; set; }
    }
    #endregion
}
