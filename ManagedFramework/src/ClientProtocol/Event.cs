/*
 * Builds the XML text for a named event with an optional data element and files its failures under
 * the app-command-execution category. The inherited command builder throws here.
 */
using System;

namespace ManagedFramework.ClientProtocol
{
    class Event: ARequest
    {

        public string CreateEvent(string eventName, string eventArgument)
        {
            string longEvent = "<Event><Name>" + eventName + "</Name>";
            // A null argument leaves out the Data element, so ("Start", null) gives
            // <Event><Name>Start</Name></Event>.
            if (eventArgument != null)
                longEvent += "<Data>" + eventArgument + "</Data>";
            longEvent += "</Event>";

            return longEvent;
        }

        protected override ExceptionCategory GetExceptionCategory()
        {
            return ExceptionCategory.AppCommandExecution;
        }

        internal override string CreateCommand(string destnode, string query)
        {
            throw new System.Exception("The method or operation is not implemented.");
        }
    }
}
