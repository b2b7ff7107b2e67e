using System;

namespace PrintCENET
{
	/// <summary>
	/// Thrown when PrintCE.dll cannot be loaded.
	/// </summary>
	public class PrintCE_LoadLib_Exception: Exception
    {


        /// <summary>
        /// Fixed text, so every instance reports the same message whatever the cause.
        /// </summary>
        public override String Message
        {
            get
            {

                return "PrintCE.dll not found";
            }
        }

        public PrintCE_LoadLib_Exception()
        {

        }


    }
}
