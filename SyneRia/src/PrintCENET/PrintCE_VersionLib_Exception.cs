using System;

namespace PrintCENET
{
	/// <summary>
	/// <p>This exceptions has no additional function.</p>
	/// </summary>
	public class PrintCE_VersionLib_Exception: Exception
    {


        /// <summary>
        /// Fixed text naming the minimum version; callers cannot supply their own message.
        /// </summary>
        public override String Message
        {
            get
            {

                return "You need PrintCE.dll version 2.5 or higher";
            }
        }

        public PrintCE_VersionLib_Exception()
        {

        }


    }
}
