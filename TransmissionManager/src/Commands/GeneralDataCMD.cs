/*
 * Dispatches a protocol command by name: ValidCommand checks it against a fixed list, then
 * ExecuteCommand routes "XI" to generalData, which reads or sets the current scale for data code
 * "10"; any other name, code or argument mix yields "??".
 */
using System;
using System.Collections.Generic;
using ScaleDefinition;
using TransmissionManager.ExtensionPoint;
using CbScale;

namespace TransmissionManager.Commands
{
    class GeneralDataCMD
    {
        private static List<string> pCommands = new List<string>
			{
				"XI"
			};

        public static bool ValidCommand(string name)
        {
            return pCommands.Contains(name);
        }

        public static string ExecuteCommand(string name, string data, string scale, string value, string XI10resp)
        {
            switch (name)
            {
                case "XI":      return generalData(data, scale, value, XI10resp);
                default:        return "??";
            }
        }

        private static string generalData(string dato, string bilancia, string valore, string XI10resp)
        {
            switch (dato)
            {
                case "10":
                    // Only code "10" with no scale argument is handled. An empty value reads the
                    // current scale, formatted through XI10resp. A non-empty value asks ScaleCMD
                    // to make it current and answers "OK" on success.
                    if (string.IsNullOrEmpty(bilancia))
                    {
                        if (string.IsNullOrEmpty(valore))
                        {
                            if (!string.IsNullOrEmpty(TransmissionManager.CurrentScale))
                                return ScaleCMD.getCurrentScale(XI10resp);
                        }
                        else if (ScaleCMD.setCurrentScale(valore))
                            return "OK";
                    }
                    break;
                default:
                    break;
            }
            // Reached on an unknown code, a given scale, no current scale, or a failed set.
            return "??";
        }
    }
}
