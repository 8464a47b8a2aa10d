/*
 * Carries one boolean event flag, passed to the constructor and readable or replaceable through
 * ImpChk.
 */
using System;

namespace iProCloud.iProControl
{
	public class NonImpChkEventArgs : EventArgs
	{
		private bool _Chk;
		public bool ImpChk
		{
			get{return _Chk;}
			set{_Chk=value;}
		}
		public NonImpChkEventArgs(bool chk)
		{
			_Chk=chk;
		}
	}
}
