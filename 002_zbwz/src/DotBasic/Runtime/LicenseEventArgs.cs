namespace DotBasic.Runtime
{
	using System;

	/// <summary>
	/// Summary description for LicenseEventArgs.
	/// </summary>
	public class LicenseEventArgs : System.EventArgs
	{
		/// <summary>
		/// Holds a LicenseAction value as an int; handlers compare it against the cast enum.
		/// </summary>
		int action;
		/// <summary>
		/// For CheckKey this carries the key to verify; the other actions pass null.
		/// </summary>
		string msg;
		public LicenseEventArgs(int action, string val)
		{
			this.action = action;
			this.msg = val;
		}
		public int Action
		{
			get{return this.action;}
		}
		public string Value
		{
			get{return msg;}
		}
	}

	/// <summary>
	/// The actions carried by a license event
	/// </summary>
	public enum LicenseAction
	{
		/// <summary>
		/// Values start at 1, so a zero action matches no handler.
		/// </summary>
		CheckKey           = 1,
		EvaluateVersion    = 2,
		StopTimer          = 3,
		TrialPeriodExpired = 4
	}
}
