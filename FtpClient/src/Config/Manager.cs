/*
 * Stores FTP settings as the Host, UserName, Password and Port attributes of the root element of
 * an XML file in the configuration folder. Each read of ConfigFile first creates the file with all
 * four attributes empty if it is missing, so Load and Save can index the attributes directly.
 */
using System.Xml;
using System.IO;

namespace FtpClient.Config
{
    class Manager
    {
        string pConfigFile;

        private string ConfigFile
        {
            get
            {
                if (!System.IO.File.Exists(pConfigFile))
                {
                    using (StreamWriter sw = new StreamWriter(pConfigFile))
                    {
                        sw.Write("<?xml version=\"1.0\" encoding=\"utf-8\" ?>" +
                                "<Config Host=\"\" UserName=\"\" Password=\"\" Port=\"\"/>");
                    }
                }
                return pConfigFile;
            }
        }

        public Manager()
        {
            pConfigFile = Path.EnvironmentInfo.Instance.ConfigFolder + "\\FtpClient.xml";
        }

        public Config Load()
        {
            Config b = new Config();

            XmlDocument config = new XmlDocument();
            config.Load(ConfigFile);

            b.Host = config.DocumentElement.Attributes["Host"].Value;
            b.UserName = config.DocumentElement.Attributes["UserName"].Value;
            b.Password = config.DocumentElement.Attributes["Password"].Value;
            // An empty Port, as in a freshly created file, becomes 21; text like "2121" is parsed
            // to 2121, and non-numeric text makes int.Parse throw.
            if (!string.IsNullOrEmpty(config.DocumentElement.Attributes["Port"].Value))
                b.Port = int.Parse(config.DocumentElement.Attributes["Port"].Value);
            else
                b.Port = 21;
            return b;
        }

        public void Save(Config item)
        {
            // A null item leaves the file unchanged.
            if (item == null)
                return;
            XmlDocument config = new XmlDocument();
            config.Load(ConfigFile);

            config.DocumentElement.Attributes["Host"].Value = item.Host;
            // Port is always written as digits, so a later Load takes the parse path.
            config.DocumentElement.Attributes["Port"].Value = item.Port.ToString();
            config.DocumentElement.Attributes["UserName"].Value = item.UserName;
            config.DocumentElement.Attributes["Password"].Value = item.Password;

            config.Save(ConfigFile);
        }
    }
}
