/*
 * Reads a procedure name and path from an extension's XML content and stores both on the shared
 * TestManager instance.
 */
using System.Xml;
using ManagedFramework.Utility;
using ManagedFramework.TestManager;

namespace ManagedFramework.ExtensionPoint.TestProcedure
{
    class ExtProcessor: ManagedFramework.Plugin.IExtensionProcessor
    {
        #region IExtensionProcessor Members

        public void ProcessExtension(ManagedFramework.Plugin.IExtension extension)
        {
            Xml cXml = new Xml();
            XmlReader cXmlReader = cXml.CreateStringReader(extension.Content);
            cXmlReader.MoveToContent();
            // MoveToContent stops on the root element, and Read moves one node past it, so the
            // attributes come from that next node; a missing attribute yields null.
            cXmlReader.Read();
            TestManager.TestManager.Instance.ProcedureName = cXmlReader.GetAttribute("ProcedureName");
            TestManager.TestManager.Instance.ProcedurePath = cXmlReader.GetAttribute("ProcedurePath");
            cXmlReader.Close();
            cXml.Close();
        }

        #endregion
    }
}
