/*
 * Event arguments carrying a doctor selection as two strings, the selected doctors and a companion
 * Nm value.
 */
using System;

namespace iProCloud.RXPopUp
{
    public class TXDooctorChangedEventArgs : EventArgs
    {
        /// <summary>
        /// The fields are public too, so writes through a field or its property are seen by both.
        /// </summary>
        public String _selectedDoctors;
        public String _selectedDoctorsNm;

        public String SelectedDoctors
        {
            get { return _selectedDoctors; }
            set { _selectedDoctors = value; }
        }

        public String SelectedDoctorsNm
        {
            get { return _selectedDoctorsNm; }
            set { _selectedDoctorsNm = value; }
        }

        public TXDooctorChangedEventArgs()
        {
            // Both start empty, so they are never null unless a caller sets null.
            _selectedDoctors = "";
            _selectedDoctorsNm = "";
        }
    }
}
