/*
 * Holds one holiday entry with an ID, subject, description, start and end times and an all-day
 * flag, and has no logic of its own. The class has no access modifier, so it is visible only
 * inside its own assembly.
 */
using System;

namespace iProCloud.Model {
    class UserHoliDay {
        private string _ID;
        public string ID { get { return _ID; } set { _ID = value; } }
        private string _Subject;
        public string Subject { get { return _Subject; } set { _Subject = value; } }

        /// <summary>
        /// StartTime and EndTime stay at DateTime.MinValue until set, and nothing here checks that
        /// EndTime comes after StartTime.
        /// </summary>
        private DateTime _StartTime;
        public DateTime StartTime { get { return _StartTime; } set { _StartTime = value; } }

        private DateTime _EndTime;
        public DateTime EndTime { get { return _EndTime; } set { _EndTime = value; } }

        private string _Description;
        public string Description { get { return _Description; } set { _Description = value; } }

        private bool _AllDay;
        public bool AllDay { get { return _AllDay; } set { _AllDay = value; } }
    }
}
