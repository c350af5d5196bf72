/*
 * Event payload carrying one text message, set once by the constructor and exposed read-only.
 */
using System;

namespace Tellavan.dbdescLib
{
	public class ReportScript2005EventArgs : EventArgs
	{
		private string message;
		public string Message { get { return this.message; } }

		public ReportScript2005EventArgs (string message)
		{
			this.message = message;
		}
	}
}
