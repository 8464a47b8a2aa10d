/*
 * Groups the clinic details and the request kinds used by code in this namespace.
 */
using System.Windows.Forms;

namespace iProCloud.Receipt.Nice
{
    internal class EnumClass
    {

        public struct ClinicInfo
        {
            public string ClinicName;

            public string BizNo;

            public string Name;

            public string TelNo;

            public string Address;
        }

        /// <summary>
        /// Each kind has an explicit value from 0 to 4, with None last.
        /// </summary>
        public enum RequestGB
        {
            CreditCard = 0,
            CashBill = 1,
            Bill = 2,
            Debit = 3,
            None = 4,
        }
    }
}
