using ManagedFramework.Plugin;
using ManagedFramework.Utility;
using TransmissionManager.ExtensionPoint;

namespace TransmissionManager.ExtensionPoint
{
    /// <summary>
    /// Extension processor for command extension point.
    /// </summary>
    class CommandExtProcessor : IExtensionProcessor
    {
        /// <summary>
        /// Process the passed extension.
        /// </summary>
        /// <param name="extension">The extension.</param>
      
        public void ProcessExtension(IExtension extension)
        {
            // load data from XML
            Xml xml = new Xml();
            // The content is expected to hold a Function element carrying FullClassName and
            // CommandName attributes.
            System.Xml.XmlReader reader;
            reader = xml.CreateStringReader(extension.Content);

            reader.ReadToFollowing("Function");

            string className = reader.GetAttribute("FullClassName");
            string commandName = reader.GetAttribute("CommandName");
            
            // create the command object
            object cmdObject;
            // The class is loaded from the contributing plugin's assembly and must implement
            // ICommand, or the cast throws.
            cmdObject = Reflection.Instance.CreateObject(extension.Plugin.Assembly, className);
            ICommand cmdCode = (ICommand)cmdObject;

            TransmissionManager.Instance.AddCommand(commandName, cmdCode);
            // clean up
            reader.Close();
            xml.Close();
        }
        
        /// <summary>
        /// Design-time processing registers commands the same way as runtime.
        /// </summary>
        public void ProcessExtension_Design(IExtension extension)
        {
            ProcessExtension(extension);
		}
    }
}
