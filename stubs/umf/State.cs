// Stand-in for the device's native core (UMF): what the device keeps across restarts (its scales and their
// stored parameters, the scale board's serial number, the legal/seal state and the access counter), in
// Public\nativeframework\Core.xml.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;

namespace Umf
{
    static class State
    {
        const string File = @"\NAND_Flash\Public\nativeframework\Core.xml";
        static readonly string[] Laws = { "NotApproved", "Europe", "International", "USA" };
        static readonly string[] SealTypes = { "Hardware", "Software" };

        public static string SerialNumber = string.Empty;
        public static bool Legal;
        public static string Law = "NotApproved";
        public static string SealType = "None";
        public static bool Sealed;
        public static int Counter;
        // Set by Core.SealManagement and Core.SetUserProtection while the seal screens are open.
        public static bool SealManagement;
        public static string ProtectionUser = string.Empty;

        public static void Load()
        {
            string file = Program.Dev(File);
            if (!System.IO.File.Exists(file))
                return;
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(file);
            XmlElement root = doc.DocumentElement;
            SerialNumber = root.GetAttribute("SN");
            Legal = root.GetAttribute("Legal") == "True";
            Law = root.GetAttribute("Law");
            SealType = root.GetAttribute("SealType");
            Sealed = root.GetAttribute("Sealed") == "True";
            Counter = Convert.ToInt32(root.GetAttribute("Counter"));
            foreach (XmlElement e in root.GetElementsByTagName("Scale"))
            {
                EmuScale scale = new EmuScale(e.GetAttribute("Name")[0], e.GetAttribute("Kind"));
                scale.Protocol = e.GetAttribute("Protocol");
                scale.Members = e.GetAttribute("Sum");
                foreach (XmlElement p in e.GetElementsByTagName("Param"))
                    scale.Stored[p.GetAttribute("Name")] = p.GetAttribute("Value");
                scale.Params = new Dictionary<string, string>(scale.Stored);
                Scales.All[scale.Name] = scale;
            }
        }

        public static void Save()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("<Core SN=\"{0}\" Legal=\"{1}\" Law=\"{2}\" SealType=\"{3}\" Sealed=\"{4}\" Counter=\"{5}\">",
                Program.Escape(SerialNumber), Legal, Law, SealType, Sealed, Counter);
            foreach (EmuScale scale in Scales.All.Values)
            {
                sb.AppendFormat("<Scale Name=\"{0}\" Kind=\"{1}\" Protocol=\"{2}\" Sum=\"{3}\">", scale.Name, scale.Kind,
                    Program.Escape(scale.Protocol), Program.Escape(scale.Members));
                foreach (KeyValuePair<string, string> p in scale.Stored)
                    sb.AppendFormat("<Param Name=\"{0}\" Value=\"{1}\"/>", Program.Escape(p.Key), Program.Escape(p.Value));
                sb.Append("</Scale>");
            }
            sb.Append("</Core>");
            System.IO.File.WriteAllText(Program.Dev(File), sb.ToString(), new UTF8Encoding(false));
        }

        /// <summary>Core.Sealing: law and seal type as text, and whether the instrument is sealed.</summary>
        public static string Sealing()
        {
            return "<Sealing><Law Value=\"" + Law + "\"/><SealType Value=\"" + SealType + "\"/><CurrentStatus Value=\""
                + Sealed + "\"/></Sealing>";
        }

        /// <summary>
        /// Core.SetSealing: law 0 NotApproved .. 3 USA, type 0 Hardware / 1 Software; an approved
        /// law seals the instrument.
        /// </summary>
        public static void SetSealing(XmlElement data)
        {
            XmlElement e = data == null ? null : data["Sealing"];
            if (e == null)
                throw new UmfException(16, "Missing Sealing");
            int law = Convert.ToInt32(e.GetAttribute("Law"));
            int type = Convert.ToInt32(e.GetAttribute("Type"));
            if (law < 0 || law >= Laws.Length || type < 0 || type >= SealTypes.Length)
                throw new UmfException(16, "Invalid law or seal type");
            Law = Laws[law];
            Sealed = law != 0;
            SealType = Sealed ? SealTypes[type] : "None";
            Save();
            Program.Log("sealing set: " + Law + ", " + SealType);
        }

        /// <summary>
        /// Core.IncrementCounter: a user opens the software seal; the access is counted. A hardware
        /// seal is not opened by software.
        /// </summary>
        public static void IncrementCounter(string user)
        {
            if (Sealed && SealType == "Hardware")
                throw new UmfException(4, "The hardware seal cannot be opened by software");
            Counter++;
            Sealed = false;
            Save();
            Program.Log("software seal opened by " + user + ", access " + Counter);
        }
    }
}
