/*
 * Declares three small byte-backed enums nested in the perio chart form, each with two explicit
 * values, 0 and 1.
 */
using DevExpress.XtraEditors;
using System.Globalization;using System.Drawing;
using System.Security.Policy;
using System.Windows.Forms;
using iProCloud.Model;

namespace iProCloud.TX
{
    public partial class CreatePerioChart : DevExpress.XtraEditors.XtraForm
    {
        #region ==========   Enums
        /// <summary>
        /// With no access modifier, these nested enums are private to CreatePerioChart and
        /// reachable only from its own partial files.
        /// </summary>
        enum FocusDirection : byte
        {
            Left = 0,
            Right = 1
        }


        enum AcDang : byte
        {
            UpperAkdang = 0x00,
            LowerAkdang = 0x01
        }


        enum TeethKind : byte
        {
            AdultTeeth = 0x00,
            ChildTeeth = 0x01
        }
        #endregion
    }
}
