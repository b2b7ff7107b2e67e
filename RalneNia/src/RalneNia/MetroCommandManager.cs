/*
 * Sends configuration and sealing commands to the scale core as XML strings built from fixed
 * templates and passed to the inherited SendCommand. Text from callers is escaped with
 * ReplaceXmlSpecialChars before it is placed in an attribute, while booleans and integers are
 * formatted directly. Replies come back as text and are converted with Convert or, for sealing,
 * cut out by searching for attribute names.
 */
using System;
using Resco.Controls.CommonControls;
using RalneNia.Graphic;
using System.Windows.Forms;

using CbCommunication;
using Resco.Controls.OutlookControls;
using ScaleDefinition;
using Log;

namespace RalneNia
{
    internal class MetroCommandManager : LocalCommandManager
    {
        #region base commands
        /// <summary>
        /// Each template holds {0} or {1} placeholders that string.Format fills; the quotes around
        /// them are escaped for C#.
        /// </summary>
        private static readonly string CMD_SET_SERIAL = "<Command><Name>Bilancia.SetSN</Name><Data><SN Value=\"{0}\" /></Data></Command>";
        private static readonly string CMD_GET_LEGAL = "<Command><Name>Core.GetLegalInstrument</Name></Command>";
        private static readonly string CMD_SET_LEGAL = "<Command><Name>Core.SetLegalInstrument</Name><Data /></Command>";
        private static readonly string CMD_GET_SEAL_COUNT = "<Command><Name>Core.GetCounter</Name></Command>";
        private static readonly string CMD_GET_SEALING = "<Command><Name>Core.Sealing</Name></Command>";
        private static readonly string CMD_SET_SEALING = "<Command><Name>Core.SetSealing</Name><Data><Sealing Law=\"{0}\" Type=\"{1}\" /></Data></Command>";
        private static readonly string CMD_INCREMENT_COUNTER = "<Command><Name>Core.IncrementCounter</Name><Data><User Value=\"{0}\" /></Data></Command>";
        private static readonly string CMD_SEAL_MANAGEMENT = "<Command><Name>Core.SealManagement</Name><Data><Enable Value=\"{0}\" /></Data></Command>";
        private static readonly string CMD_SET_USER_PROTECTION = "<Command><Name>Core.SetUserProtection</Name><Data><User Value=\"{0}\" /></Data></Command>";
        #endregion

        #region local commands
        internal static void SetUserProtection(string user)
        {
            string temp = ReplaceXmlSpecialChars(user);
            SendCommand(string.Format(CMD_SET_USER_PROTECTION, temp));
        }

        internal static void SetSerialNr(string val)
        {
            string temp = ReplaceXmlSpecialChars(val);
            SendCommand(string.Format(CMD_SET_SERIAL, temp));
        }

        internal static void EnableSealManagement(bool value)
        {
            // A bool is formatted as "True" or "False" in the Value attribute.
            SendCommand(string.Format(CMD_SEAL_MANAGEMENT, value));
        }

        internal static bool GetLegalInstrument()
        {
            // The reply must be text that Convert.ToBoolean accepts, such as "True" or "false";
            // any other text throws a FormatException.
            return Convert.ToBoolean(SendCommand(CMD_GET_LEGAL));
        }

        internal static void SetLegalInstrument()
        {
            SendCommand(CMD_SET_LEGAL);
        }

        internal static int GetSealCounter()
        {
            // The reply is parsed as a 32-bit integer, so non-numeric text throws.
            return Convert.ToInt32(SendCommand(CMD_GET_SEAL_COUNT));
        }

        /// <summary>
        /// Like SetUserProtection, the user name here is escaped before being inserted into the XML.
        /// </summary>
        internal static void IncrementCounter(string user)
        {
            string temp = ReplaceXmlSpecialChars(user);
            SendCommand(string.Format(CMD_INCREMENT_COUNTER, temp));
        }

        internal static bool GetSealing(ref string law, ref string seal)
        {
            // Each value is taken from just after its attribute's opening quote up to the next
            // quote. "Law Value=\"" is 11 characters long, so with the sample reply below law
            // becomes "USA" and seal becomes "None", and the method returns false from
            // CurrentStatus.
            string result = MetroCommandManager.SendCommand(CMD_GET_SEALING);
            // <Command><Name>Core.Sealing.Data</Name><Data><Sealing><GredTo IDValue="" Value=""/><Law Value="USA"/><SealType Value="None"/><CurrentStatus Value="False"/></Sealing></Data></Command>

            string sub = result.Substring(result.IndexOf("Law Value=\"") + 11);
            law = sub.Substring(0, sub.IndexOf('"'));

            string sub2 = result.Substring(result.IndexOf("SealType Value=\"") + 16);
            seal = sub2.Substring(0, sub2.IndexOf('"'));

            string sub3 = result.Substring(result.IndexOf("CurrentStatus Value=\"") + 21);
            string curStat = sub3.Substring(0, sub3.IndexOf('"'));

            return Convert.ToBoolean(curStat);
        }

        internal static void SetSealing(int law, int seal)
        {
            // Law and seal are written into the command as their integer values.
            string command = string.Format(CMD_SET_SEALING, law, seal);
            SendCommand(command);
        }
        #endregion
    }
}
