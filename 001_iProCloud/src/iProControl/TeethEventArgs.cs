/*
 * Event data pairing a tooth number, fixed at construction, with a canal string that handlers may
 * read and overwrite.
 */
using System;



namespace iProCloud.iProControl
{
	public class TeethEventArgs : EventArgs
	{
		private string _teethNum;
		private string _teethCanal;

		public string SelectedTeethNumber
		{
			get{return _teethNum;}
		}

		public string SelectedTeethCanal
		{
			get{return _teethCanal;}
			set{_teethCanal = value;}
		}

		public TeethEventArgs(string num1, string canal)
		{
			_teethNum=num1;
			_teethCanal=canal;
		}
	}
}
