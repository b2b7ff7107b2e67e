/*
 * Runs two-letter remote I/O commands against ManagedFramework's IOManager and answers each one
 * with a short text reply. ValidCommand checks a name against a fixed list, and ExecuteCommand
 * then passes the data, scale and value strings unchanged to a handler. The single-point handlers
 * accept only a digit string in data and name the point by its integer form. They reply "OK",
 * "1"/"0", "-" for an unlisted point being read, or "??" for a malformed request. The bulk
 * handlers read or write groups of points based at 1, 101, 201 and 301, packed into fixed-width
 * hex fields.
 */
using System;
using System.Collections.Generic;
using ManagedFramework.Utility;

namespace TransmissionManager.Commands
{
    class IOCMD
    {

        /// <summary>
        /// Names ValidCommand accepts, matched exactly and case-sensitively by List.Contains. The
        /// switch in ExecuteCommand has to be kept in step with this list, because a listed name
        /// that has no case falls to "??".
        /// </summary>
        static List<string> pCommands = new List<string>(
            new string[] {
                "SO","RO","TO","TI","LO","LI","WO"
            });

        public static Boolean ValidCommand(string name)
        {
            return pCommands.Contains(name);
        }

        /// <summary>
        /// An unknown name gives "??" here instead of throwing. Each handler decides for itself
        /// which of data, scale and value must be empty.
        /// </summary>
        public static string ExecuteCommand(string name, string data, string scale, string value)
        {
            switch (name)
            {
                case "SO":
                    return setOutput(data, scale, value);

                case "RO":
                    return resetOutput(data, scale, value);

                case "TO":
                    return testOutput(data, scale, value);

                case "TI":
                    return testInput(data, scale, value);

                case "LO":
                    return testAllOutput(data, scale, value);

                case "LI":
                    return testAllInput(data, scale, value);

                case "WO":
                    return setAllOutput(data, scale, value);

                default:
                    return "??";
            }
        }

        #region OUT

        /// <summary>
        /// Only data may be given: a non-empty scale or value, or an empty or non-digit data,
        /// returns "??" before the IOManager is touched.
        /// </summary>
        static string setOutput(string dato, string bilancia, string valore)
        {
            if (!string.IsNullOrEmpty(valore) ||
                !string.IsNullOrEmpty(bilancia) ||
                string.IsNullOrEmpty(dato) ||
                !CB_String.IsDigit(dato))
                return "??";

            // The round trip through Int32 drops leading zeros, so "007" is looked up as point
            // "7". A digit string beyond the Int32 range makes Convert.ToInt32 throw here instead
            // of returning "??".
            string output = Convert.ToString(Convert.ToInt32(dato));

            // For writes an unlisted point is answered with "??", while testOutput and testInput
            // answer "-" for the same case.
            if (!ManagedFramework.Device.IO.IOManager.OutputList().Contains(output))
                return "??";

            ManagedFramework.Device.IO.IOManager.SetOutput(output, true);
            return "OK";
        }

        /// <summary>
        /// Same validation and normalization as setOutput, but it drives the point to false.
        /// </summary>
        static string resetOutput(string dato, string bilancia, string valore)
        {
            if (!string.IsNullOrEmpty(valore) ||
                !string.IsNullOrEmpty(bilancia) ||
                string.IsNullOrEmpty(dato) ||
                !CB_String.IsDigit(dato))
                return "??";

            string output = Convert.ToString(Convert.ToInt32(dato));

            if (!ManagedFramework.Device.IO.IOManager.OutputList().Contains(output))
                return "??";

            ManagedFramework.Device.IO.IOManager.SetOutput(output, false);

            return "OK";
        }
        /// <summary>
        /// Reads an output's current state without changing it.
        /// </summary>
        static string testOutput(string dato, string bilancia, string valore)
        {
            if (!string.IsNullOrEmpty(valore) ||
                !string.IsNullOrEmpty(bilancia) ||
                string.IsNullOrEmpty(dato) ||
                !CB_String.IsDigit(dato))
                return "??";

            string output = Convert.ToString(Convert.ToInt32(dato));

            if (!ManagedFramework.Device.IO.IOManager.OutputList().Contains(output))
                return "-";

            Boolean retVal = ManagedFramework.Device.IO.IOManager.GetOutput(output);
            if (retVal)
                return "1";
            else
                return "0";
        }
        #endregion

        #region IN
        /// <summary>
        /// Mirror of testOutput that uses the input list and GetInput.
        /// </summary>
        static string testInput(string dato, string bilancia, string valore)
        {
            if (!string.IsNullOrEmpty(valore) ||
                !string.IsNullOrEmpty(bilancia) ||
                string.IsNullOrEmpty(dato) ||
                !CB_String.IsDigit(dato))
                return "??";

            string input = Convert.ToString(Convert.ToInt32(dato));

            if (!ManagedFramework.Device.IO.IOManager.InputList().Contains(input))
                return "-";

            Boolean retVal = ManagedFramework.Device.IO.IOManager.GetInput(input);
            if (retVal)
                return "1";
            else
                return "0";
        }
        #endregion

        #region ALL OUT
        /// <summary>
        /// A snapshot is built only when all three arguments are empty; any argument at all gives
        /// "??".
        /// </summary>
        static string testAllOutput(string dato, string bilancia, string valore)
        {
            if (string.IsNullOrEmpty(valore) &&
                string.IsNullOrEmpty(bilancia) &&
                string.IsNullOrEmpty(dato))
            {
                Int32 tmp = 0;
                Int32 t1 = 0, t101 = 0, t201 = 0, t301 = 0;

                // Each placeholder is as wide as its group's hex field, so the reply is always 10
                // characters (1+3+3+3) and can be split by position whether or not a group exists.
                string o1 = "-"; string o101 = "---"; string o201 = "---"; string o301 = "---";

                // A group counts as present when its first point is listed. Later points of the
                // group that are not listed leave their bit at 0.
                if (ManagedFramework.Device.IO.IOManager.OutputList().Contains("1"))
                {
                    for (int i = 0; i < 2; i++)
                    {
                        tmp = 1 + i;
                        // Bit i of the mask stands for point base+i, and Math.Pow(2, i) equals 1
                        // << i.
                        if (ManagedFramework.Device.IO.IOManager.OutputList().Contains(Convert.ToString(tmp)) &&
                            ManagedFramework.Device.IO.IOManager.GetOutput(Convert.ToString(tmp)))
                            t1 |= (Int32)Math.Pow(2, i);
                    }
                    // Two points give at most 3, so one hex digit is enough.
                    o1 = t1.ToString("X").PadLeft(1, '0');
                }

                if (ManagedFramework.Device.IO.IOManager.OutputList().Contains("101"))
                {
                    for (int i = 0; i < 12; i++)
                    {
                        tmp = 101 + i;
                        if (ManagedFramework.Device.IO.IOManager.OutputList().Contains(Convert.ToString(tmp)) &&
                            ManagedFramework.Device.IO.IOManager.GetOutput(Convert.ToString(tmp)))
                            t101 |= (Int32)Math.Pow(2, i);
                    }
                    // Example: with only outputs 101 and 104 on, bits 0 and 3 are set, t101 = 9
                    // and the field is "009". Twelve bits fill exactly three hex digits, at most
                    // "FFF".
                    o101 = t101.ToString("X").PadLeft(3, '0');
                }

                if (ManagedFramework.Device.IO.IOManager.OutputList().Contains("201"))
                {
                    for (int i = 0; i < 12; i++)
                    {
                        tmp = 201 + i;
                        if (ManagedFramework.Device.IO.IOManager.OutputList().Contains(Convert.ToString(tmp)) &&
                            ManagedFramework.Device.IO.IOManager.GetOutput(Convert.ToString(tmp)))
                            t201 |= (Int32)Math.Pow(2, i);
                    }
                    o201 = t201.ToString("X").PadLeft(3, '0');
                }

                if (ManagedFramework.Device.IO.IOManager.OutputList().Contains("301"))
                {
                    for (int i = 0; i < 12; i++)
                    {
                        tmp = 301 + i;
                        if (ManagedFramework.Device.IO.IOManager.OutputList().Contains(Convert.ToString(tmp)) &&
                            ManagedFramework.Device.IO.IOManager.GetOutput(Convert.ToString(tmp)))
                            t301 |= (Int32)Math.Pow(2, i);
                    }
                    o301 = t301.ToString("X").PadLeft(3, '0');
                }

                return (o1 + o101 + o201 + o301);
            }
            return "??";
        }
        #endregion

        #region ALL IN
        /// <summary>
        /// Same scheme as testAllOutput, but over inputs. The groups at 101, 201 and 301 have 8
        /// points each, packed into two hex digits, so the reply is 7 characters (1+2+2+2) and the
        /// placeholders are "--".
        /// </summary>
        static string testAllInput(string dato, string bilancia, string valore)
        {
            if (string.IsNullOrEmpty(valore) &&
                string.IsNullOrEmpty(bilancia) &&
                string.IsNullOrEmpty(dato))
            {
                Int32 tmp = 0;
                Int32 t1 = 0, t101 = 0, t201 = 0, t301 = 0;

                string o1 = "-"; string o101 = "--"; string o201 = "--"; string o301 = "--";

                if (ManagedFramework.Device.IO.IOManager.InputList().Contains("1"))
                {
                    for (int i = 0; i < 2; i++)
                    {
                        tmp = 1 + i;
                        if (ManagedFramework.Device.IO.IOManager.InputList().Contains(Convert.ToString(tmp)) &&
                            ManagedFramework.Device.IO.IOManager.GetInput(Convert.ToString((1 + i))))
                            t1 |= (Int32)Math.Pow(2, i);
                    }
                    o1 = t1.ToString("X").PadLeft(1, '0');
                }

                if (ManagedFramework.Device.IO.IOManager.InputList().Contains("101"))
                {
                    for (int i = 0; i < 8; i++)
                    {
                        tmp = 101 + i;
                        if (ManagedFramework.Device.IO.IOManager.InputList().Contains(Convert.ToString(tmp)) &&
                            ManagedFramework.Device.IO.IOManager.GetInput(Convert.ToString((101 + i))))
                            t101 |= (Int32)Math.Pow(2, i);
                    }
                    // Example: with inputs 101 and 108 on, bits 0 and 7 are set, t101 = 0x81 and
                    // the field is "81".
                    o101 = t101.ToString("X").PadLeft(2, '0');
                }

                if (ManagedFramework.Device.IO.IOManager.InputList().Contains("201"))
                {
                    for (int i = 0; i < 8; i++)
                    {
                        tmp = 201 + i;
                        if (ManagedFramework.Device.IO.IOManager.InputList().Contains(Convert.ToString(tmp)) &&
                            ManagedFramework.Device.IO.IOManager.GetInput(Convert.ToString((201 + i))))
                            t201 |= (Int32)Math.Pow(2, i);
                    }
                    o201 = t201.ToString("X").PadLeft(2, '0');
                }

                if (ManagedFramework.Device.IO.IOManager.InputList().Contains("301"))
                {
                    for (int i = 0; i < 8; i++)
                    {
                        tmp = 301 + i;
                        if (ManagedFramework.Device.IO.IOManager.InputList().Contains(Convert.ToString(tmp)) &&
                            ManagedFramework.Device.IO.IOManager.GetInput(Convert.ToString((301 + i))))
                            t301 |= (Int32)Math.Pow(2, i);
                    }
                    o301 = t301.ToString("X").PadLeft(2, '0');
                }

                return (o1 + o101 + o201 + o301);
            }

            return "??";
        }
        #endregion

        #region SET OUTPUTS
        /// <summary>
        /// The value must be exactly 10 characters, with data and scale empty. setAll comes last in
        /// the &amp;&amp; chain, so no output is written unless every earlier check passes.
        /// </summary>
        static string setAllOutput(string dato, string bilancia, string valore)
        {
            Boolean flg = false;
            if (!string.IsNullOrEmpty(valore) &&
                valore.Length == 10 &&
                string.IsNullOrEmpty(dato) &&
                string.IsNullOrEmpty(bilancia) &&
                setAll(valore))
                flg = true;

            if (flg)
                return "OK";

            return "??";
        }

        /// <summary>
        /// Splits the value at the same 1+3+3+3 positions that testAllOutput uses for its reply.
        /// </summary>
        static Boolean setAll(string output)
        {
            string s1, s2, s101, s201;
            Int32 i;
            // All four conversions finish before any output is written, so an exception from
            // HexToBinary or Substring returns false with every output untouched.
            try
            {
                s1 = RemoteCommands.Instance.HexToBinary(output.Substring(0, 1)).PadLeft(2, '0');
                s2 = RemoteCommands.Instance.HexToBinary(output.Substring(1, 3)).PadLeft(12, '0');
                s101 = RemoteCommands.Instance.HexToBinary(output.Substring(4, 3)).PadLeft(12, '0');
                s201 = RemoteCommands.Instance.HexToBinary(output.Substring(7, 3)).PadLeft(12, '0');
            }
            catch
            {
                return false;
            }

            // s1 drives points 1–2, s2 drives 101–112, s101 drives 201–212 and s201 drives
            // 301–312. Indexing from the end of each padded string maps its last character to
            // point base+0, which matches bit 0 in testAllOutput.
            if (ManagedFramework.Device.IO.IOManager.OutputList().Contains("1"))
                for (i = 0; i < 2; i++)
                {
                    uint bitNumber = (uint)(i + 1);
                    // Points missing from the list are skipped one by one, and their characters
                    // are ignored.
                    if (ManagedFramework.Device.IO.IOManager.OutputList().Contains(Convert.ToString(bitNumber)))
                        ManagedFramework.Device.IO.IOManager.SetOutput(Convert.ToString(bitNumber), RemoteCommands.Instance.ToBool(s1[s1.Length - 1 - i]));
                }

            if (ManagedFramework.Device.IO.IOManager.OutputList().Contains("101"))
                for (i = 0; i < 12; i++)
                {
                    uint bitNumber = (uint)(i + 101);
                    if (ManagedFramework.Device.IO.IOManager.OutputList().Contains(Convert.ToString(bitNumber)))
                        ManagedFramework.Device.IO.IOManager.SetOutput(Convert.ToString(bitNumber), RemoteCommands.Instance.ToBool(s2[s2.Length - 1 - i]));
                }

            if (ManagedFramework.Device.IO.IOManager.OutputList().Contains("201"))
                for (i = 0; i < 12; i++)
                {
                    uint bitNumber = (uint)(i + 201);
                    if (ManagedFramework.Device.IO.IOManager.OutputList().Contains(Convert.ToString(bitNumber)))
                        ManagedFramework.Device.IO.IOManager.SetOutput(Convert.ToString(bitNumber), RemoteCommands.Instance.ToBool(s101[s101.Length - 1 - i]));
                }

            if (ManagedFramework.Device.IO.IOManager.OutputList().Contains("301"))
                for (i = 0; i < 12; i++)
                {
                    uint bitNumber = (uint)(i + 301);
                    if (ManagedFramework.Device.IO.IOManager.OutputList().Contains(Convert.ToString(bitNumber)))
                        ManagedFramework.Device.IO.IOManager.SetOutput(Convert.ToString(bitNumber), RemoteCommands.Instance.ToBool(s201[s201.Length - 1 - i]));
                }

            // Returns true whenever decoding succeeded, even if no group was listed and nothing
            // was written.
            return true;
        }
        #endregion

    }
}
