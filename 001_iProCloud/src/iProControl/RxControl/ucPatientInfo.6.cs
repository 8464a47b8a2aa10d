/*
 * Declares a private enum inside the patient-info user control whose members name its tab panels,
 * from visit details to customer information.
 */
using AxKTPCBizLib;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using iProCloud;
using iProCloud.Util;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace iProCloud.iProControl.RxControl
{
    public partial class ucPatientInfo : XtraUserControl, Interface.ICommon
    {
        /// <summary>
        /// Members take values from zero in the order listed, so reordering changes their numbers.
        /// </summary>
        private enum TabPanelGubun
        {
            /// <summary>
            /// Visit is zero and so the enum's default value.
            /// </summary>
            Visit               // 내원정보
            , InsuranceHistory  // 보험이력
            , App               // 앱
            , Recall            // 리콜
            , Receipt           // 수납안내문
            , Family            // 가족정보
            , Introduce          // 소개정보
            , SMS               // 문자
            , LX               // 엘캡스
            , HappyCall         // 해피콜
            , Customer          // 고객정보
        }
    }
}
