/*
 * Event data carrying one message string, fixed at construction and exposed read-only through
 * Message.
 */
using System;
namespace Tellavan.dbdescLib
{
    public class ReportScript2008EventArgs : EventArgs
    {
        private string message;
        public string Message { get { return message; } }

        public ReportScript2008EventArgs(string message)
        {
            this.message = message;
        }
    }
}
