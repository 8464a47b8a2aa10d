/*
 * Holds one booking row as plain get/set properties, with no logic of its own. Most names keep
 * lower camel case, while Seq, PID, AppTimeID, ChangeType and DOCTOR use other casing, so a
 * maintainer binding or copying columns by name must match each spelling exactly.
 */
using System;

namespace iProCloud.RX.RXApi
{
    /// <summary>
    /// 온라인 예약(카카오/네이버) 한 건: 예약 연동 표의 한 줄을 그대로 담는다(ApiConnection.mBookings).
    /// </summary>
    public class BookingsData
    {
        /// <summary>
        /// The int fields Seq, minute, count and AppTimeID read 0 until they are assigned, so a
        /// zero cannot be told apart from a value that was never set.
        /// </summary>
        public int Seq { get; set; }
        public string type { get; set; }
        public string bookingId { get; set; }
        public string agencyBookingId { get; set; }
        public string agencyBusinessId { get; set; }
        public string agencyBizItemId { get; set; }
        public string status { get; set; }
        public string previousBookingId { get; set; }
        public string userId { get; set; }
        public string date { get; set; }
        public int minute { get; set; }
        public string startDate { get; set; }
        public string endDate { get; set; }
        public string startDateTime { get; set; }
        public string endDateTime { get; set; }
        public string regDateTime { get; set; }
        public string confirmedDateTime { get; set; }
        public string name { get; set; }
        public string phone { get; set; }
        public string email { get; set; }
        public string birthday { get; set; }
        public string addInfo { get; set; }
        public int count { get; set; }
        /// <summary>
        /// This is the only DateTime property here; the other dates and times are strings, so any
        /// parsing happens wherever they are read.
        /// </summary>
        public DateTime dateTime { get; set; }
        public string cancelledDesc { get; set; }
        public string cancelledBy { get; set; }
        public string bookingItemPriceId { get; set; }
        public string bookingItemPriceUnitId { get; set; }
        public string changeReason { get; set; }
        public string visitorName { get; set; }
        public string visitorPhone { get; set; }
        public string PID { get; set; }
        public string changedDateTime { get; set; }
        public string cancelledDateTime { get; set; }
        public string cancelReason { get; set; }
        public int AppTimeID { get; set; }
        public string ChangeType { get; set; }
        public string DOCTOR { get; set; }
    }
}
