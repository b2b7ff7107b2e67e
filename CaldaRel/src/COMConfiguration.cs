/*
 * Holds the serial-port settings of one named COM instance, read from and written back to a
 * "Key=value;" text file in the native config folder. LoadFromFile must run before Save, because
 * it sets both the instance name and the file path that Save writes to. The property setters raise
 * the shared modified flag only when a value really changes. Save does nothing until that flag is
 * set; otherwise it rewrites the whole file and then sends a command carrying the instance name.
 */
using System;
using System.IO;
using CbCommunication;
using Path;


namespace CaldaRel
{
    public class COMConfiguration
    {
        #region Private member variables
        /// <summary>
        /// Set by any property setter whose new value differs from the old one; while it is false,
        /// Save returns without touching the file or sending a command.
        /// </summary>
        private bool pModified;

        /// <summary>
        /// Command sent at the end of Save, with {0} filled by the instance name.
        /// </summary>
        private static readonly string CMD_LOAD_COM =
            @"<Command><Name>Core.LoadCOMConfiguration</Name><Data><COM Value=""{0}""/></Data></Command>";
        private string pName;
        private string pBaud;
        private string pStop;
        private string pParity;
        private string pBits;
        private string pHandshake;
        private string pProtocol;
        private string pFileName;
        /// <summary>
        /// Raw numeric SupportedProtocols value; no property changes it, so Save writes back
        /// whatever LoadFromFile read, or 0 if that key never appeared.
        /// </summary>
        private int pSupported;
        private string[] pSupportedList;
#endregion

        #region Public methods
        public COMConfiguration()
        {
        }

        public void LoadFromFile(string name)
        {
            pName = name;
            // For example, name "COM1" gives "<NativeConfigFolder>\_COM1.txt"; Save later writes
            // to this same path.
            pFileName = String.Format("{0}\\_{1}.txt",
                EnvironmentInfo.Instance.NativeConfigFolder, name);
            // StreamReader throws if the file does not exist, so the fields then keep their
            // previous values, except pName and pFileName, which are already set.
            using (StreamReader reader = new StreamReader(pFileName))
            {
                while (true)
                {
                    string line = reader.ReadLine();
                    if (line == null)
                        break;
                    int p = line.IndexOf('=');
                    // Trace for "Baud=9600;": p is 4, so key is "Baud"; p becomes 5 and val is
                    // Substring(5, 10 - 1 - 5), which is "9600". Each line must contain '=' and
                    // end with one trailing character.
                    string key = line.Substring(0, p);
                    p = p + 1;
                    // The value runs from after '=' up to the closing ';', which is dropped.
                    string val = line.Substring(p, line.Length - 1 - p);
                    // Unknown keys fall to default and are ignored; if a key appears twice, the
                    // later line wins.
                    switch (key)
                    {
                        case "Baud":
                            pBaud = val;
                            break;
                        case "Stop":
                            pStop = val;

                            break;
                        case "Parity":
                            pParity = val;

                            break;
                        case "Handshake":
                            pHandshake = val;
                            break;
                        case "Bits":
                            pBits = val;
                            break;
                        case "Protocol":
                            pProtocol = val;
                            break;
                        case "SupportedProtocols":
                            // Non-numeric text makes Convert.ToInt32 throw before the list is
                            // chosen.
                            pSupported = Convert.ToInt32(val);
                            // The value works as a bit mask: 1 = 232, 2 = 422, 4 = 485, so 5 (1 +
                            // 4) gives {"232", "485"}. Values outside 1 to 7 leave pSupportedList
                            // unchanged, which is null if it was never set.
                            switch (val)
                            {
                                case "1":
                                    pSupportedList = new[] {"232"};
                                    break;
                                case "2":
                                    pSupportedList = new[] {"422"};
                                    break;
                                case "3":
                                    pSupportedList = new[] {"232", "422"};
                                    break;
                                case "4":
                                    pSupportedList = new[] {"485"};
                                    break;
                                case "5":
                                    pSupportedList = new[] {"232", "485"};
                                    break;
                                case "6":
                                    pSupportedList = new[] {"422", "485"};
                                    break;
                                case "7":
                                    pSupportedList = new[] {"232", "422", "485"};
                                    break;
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
        }
#endregion

        #region Public properties
        public string Name
        {
            get { return pName; }
            // Renaming marks the object modified, but Save still writes to the path built in
            // LoadFromFile; only the command it sends uses the new name.
            internal set
            {
                if (pName != value)
                {
                    pName = value;
                    pModified = true;
                }
            }
        }

        public string Baud
        {
            get { return pBaud; }
            set
            {
                // String != compares the contents ordinally, so assigning an equal value leaves
                // IsModified unchanged.
                if (pBaud != value)
                {
                    pBaud = value;
                    pModified = true;
                }
            }
        }

        public string Stop
        {
            get { return pStop; }
            set
            {
                if (pStop != value)
                {
                    pStop = value;
                    pModified = true;
                }
            }
        }

        public string Parity
        {
            get { return pParity; }
            set
            {
                if (pParity != value)
                {
                    pParity = value;
                    pModified = true;
                }
            }
        }

        public string Bits
        {
            get { return pBits; }
            set
            {
                if (pBits != value)
                {
                    pBits = value;
                    pModified = true;
                }
            }
        }

        public string Handshake
        {
            get { return pHandshake; }
            set
            {
                if (pHandshake != value)
                {
                    pHandshake = value;
                    pModified = true;
                }
            }
        }

        /// <summary>
        /// Read-only; only LoadFromFile fills it, from the SupportedProtocols key.
        /// </summary>
        public string[] SupportedList
        {
            get { return pSupportedList; }
        }

        public string Protocol
        {
            get { return pProtocol; }
            set
            {
                if (pProtocol != value)
                {
                    pProtocol = value;
                    pModified = true;
                }
            }
        }

        public bool IsModified
        {
            get { return pModified; }
        }
        #endregion
        
        /// <summary>
        /// Writes all seven keys, each ending in ";" and CRLF, so that LoadFromFile's parsing reads
        /// them back. Null fields come out as "Key=;".
        /// </summary>
        public void Save()
        {
            if (pModified == false)
                return;
            // StreamWriter replaces the file's previous contents.
            using (StreamWriter writer = new StreamWriter(pFileName))
            {
                string s;
                s = string.Format(
                    "Baud={0};\r\nStop={1};\r\nParity={2};\r\nBits={3};\r\nHandshake={4};\r\nProtocol={5};\r\nSupportedProtocols={6};\r\n",
                    pBaud, pStop, pParity, pBits, pHandshake, pProtocol, pSupported
                    );
                writer.Write(s);
            }
            // By this point the using block has disposed the writer, so the file is flushed and
            // closed before the command is sent.
            string cmd = string.Format(CMD_LOAD_COM, pName);
            LocalCommandManager.SendCommand(cmd);
        }
    }
}
