/*
 * Registers a transmission string declared by a plugin extension. The extension's XML content is
 * read for the first Function element, whose FullClassName, StringName and ReceiveCommands
 * attributes are stored with the plugin's assembly in an AvailableString, and that entry is added
 * to TransmissionManager under the StringName. The design-time entry point does exactly the same.
 */
using ManagedFramework.Plugin;
using System.Xml;
using ManagedFramework.Utility;

namespace TransmissionManager.ExtensionPoint
    {
    class StringExtProcessor : IExtensionProcessor
        {
        public void ProcessExtension(IExtension extension)
            {
            Xml xml = new Xml();
            XmlReader rdr = xml.CreateStringReader(extension.Content);
            // Only the first Function element is read; any later ones are ignored.
            rdr.ReadToFollowing("Function");

            string name = rdr.GetAttribute("FullClassName");
            string stringName = rdr.GetAttribute("StringName"); ;
            bool receiveCommands;

            // A missing or non-boolean ReceiveCommands attribute makes bool.Parse throw, and the
            // string is then registered as not receiving commands.
            try
                {
                receiveCommands = bool.Parse(rdr.GetAttribute("ReceiveCommands"));
                }
            catch
                {
                receiveCommands = false;
                }

            AvailableString availableStrings = new AvailableString();
            availableStrings.PluginName = extension.Plugin.Assembly;
            availableStrings.ReceiveCommands = receiveCommands;
            availableStrings.StringConstructor = name;
            availableStrings.StringName = stringName;

            // The constructor class name is only stored here; the entry is keyed by StringName.
            TransmissionManager.Instance.AddString(stringName, availableStrings);

            rdr.Close();
            xml.Close();
            }

        public void ProcessExtension_Design(IExtension extension)
            {
            ProcessExtension(extension);
            }
        }
    }
