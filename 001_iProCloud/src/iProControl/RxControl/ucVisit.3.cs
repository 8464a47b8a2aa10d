/*
 * Declares nested enums and delegate signatures for the partial visit user control; this part
 * holds no state or logic of its own.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using System.Drawing.Imaging;
using System.Windows.Forms;
using iProCloud;
using DevExpress.XtraReports.UI;
using System.Security.Policy;

namespace iProCloud.iProControl.RxControl
{
    public partial class ucVisit : XtraUserControl
    {
        /// <summary>
        /// Visit1 to Visit4 take the values 0 to 3, so Empty is 4.
        /// </summary>
        public enum VisitGubun
        {
            Visit1 = 0,
            Visit2,
            Visit3,
            Visit4,
            Empty
        }

        public enum BtnAction
        {
            Next = 0,
            Prev
        }

        public delegate void EventSendFlag(int p_visitGubun);

        public delegate void EventContextmenuUseFlag(bool p_use);

        public delegate void EventSelectGubunClear();

        public delegate void EventSendReload(int p_visitGubun);

        public delegate void VisitAction(int p_visitGubun);
        /// <summary>
        /// Carries a visit number together with two strings, unlike the other delegates here, which
        /// take a single value or nothing.
        /// </summary>
        public delegate void ControlFocused(int p_visitGubun, string p_prev, string p_next);
    }
}
