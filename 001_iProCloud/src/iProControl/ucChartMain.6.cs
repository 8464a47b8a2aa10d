/*
 * Declares, for a partial user control that implements several interfaces, a nested delegate type
 * with the standard sender-and-EventArgs signature.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraScheduler;
using iProCloud.Interface;
using System;
using System.Security.AccessControl;
using System.Windows.Forms;


namespace iProCloud.iProControl {
	public partial class ucChartMain : DevExpress.XtraEditors.XtraUserControl, 
	  ICommon, ISelectSubMenu, ITXFind, ITXRefresh, ITXSendHistory, GALRERIABundleClick, ITXRefreshTeethStatus, ITXSendF8, ITXRefreshTXEtcInfo {
	#region Event
        /// <summary>
        /// Being nested, code outside the class names it as ucChartMain.LoadEndEventHandler; its
        /// signature matches System.EventHandler.
        /// </summary>
        public delegate void LoadEndEventHandler(object sender, EventArgs e);
        #endregion
    }
}
