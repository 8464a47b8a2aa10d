using System.Windows.Forms;

using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;



namespace iProCloud.iProControl.TxControl
{
    public partial class ucTXEtcInfo : DevExpress.XtraEditors.XtraUserControl
    {
        //===============================================================================
        #region 이벤트

        //#. 이벤트 핸들러 선언 -----------------------------------------------------------
        //# Master 차트 행 선택 이벤트
        public delegate void ExamRowEventHandler(object sender, ucChart.ChartRowEventArgs e);
        #endregion
    }
}
