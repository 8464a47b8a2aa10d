using System;
using System.Windows.Forms;
using System.Data;

using DevExpress.XtraEditors;
using welroRen;
using System.Drawing.Printing;
using TwainDotNet.WinFroms;
using TwainDotNet;

namespace iProCloud.REX
{
    public partial class ReadStatisticsReceiptIN : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Signature for marshalling a search result DataSet back to the UI thread via Invoke; the
        /// Control_Invoker name is kept as is, and the target method must take exactly one DataSet.
        /// </summary>
        private delegate void Control_Invoker(DataSet p_SearchData);

        /// <summary>
        /// 그래프사이즈 관리
        /// </summary>
        private enum GraphSizeMode
        {
            /// <summary>
            /// 초기값
            /// </summary>
            NULL = 0,

            /// <summary>
            /// 전체 화면사용
            /// </summary>
            Full = 1,

            /// <summary>
            /// 주장비만 사용
            /// </summary>
            Single = 2,

            /// <summary>
            /// 사용안함
            /// </summary>
            None = 3
        }
    }
}
