/*
 * Event data pairing a tooth number, fixed at construction, with a changed-status string that
 * handlers can read and replace after the event is raised.
 */
using System;



namespace iProCloud.iProControl
{
	public class TeethStatusEventArgs : EventArgs
	{
		private string _teethNum;
		private string _teethStatus;

		public string SelectedTeethNumber
		{
			get{return _teethNum;}
		}

		public string ChangedStatus
		{
			get{return _teethStatus;}
			set{_teethStatus=value;}
		}

        public TeethStatusEventArgs(string num1, string status)
		{
			_teethNum=num1;
			_teethStatus=status;
		}
	}
}
