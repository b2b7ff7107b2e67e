using System;
using Resco.UIElements;

namespace ManagedFramework.Command
{
    /// <summary>
    /// Error command.
    /// Sends Error messages and pop them up in the same message box.
    /// </summary>
    class Error : AParameterCommandExecute<string>
    {
        /// <param name="parameters">The parameters to be defined in the XML module are the error detail strings</param>
        /// <returns>No return value</returns>
        protected override string Exe(string parameters)
        {
            try
            {
                // Thrown and caught at once only so ReportError receives an exception built from
                // the parameters.
                throw Exception.CreateException(parameters);
            }
            catch( Exception e)
            {
                Log.LogFile.ReportError(e);
            }
            // The command always answers with an empty string, whether or not logging succeeded.
            return String.Empty;
        }
    }
}
