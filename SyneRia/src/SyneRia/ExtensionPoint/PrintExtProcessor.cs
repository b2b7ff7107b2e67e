/*
 * Registers a print driver for each Print extension that a plugin declares. ProcessExtension
 * parses the extension's XML content and reads the DriverName and PrintFullClassName attributes of
 * the first Print element. It then adds an entry under DriverName to the PrintList of the shared
 * PrintManager singleton. The entry is an IPrint instance created by reflection from the declaring
 * plugin's assembly, or null when no class name is given.
 */
using DesignPatterns;
using ManagedFramework.Utility;
using ManagedFramework.Plugin;
using System.Xml;

namespace SyneRia.ExtensionPoint
{
	/// <summary>
	/// PrintExtProcessor is an extension processor which registers the print drivers declared in Print extensions
	/// </summary>
	internal class PrintExtProcessor : ManagedFramework.Plugin.IExtensionProcessor
	{
		/// <summary>
		/// processes a Print extension
		/// </summary>
		public void ProcessExtension(IExtension extension)
		{
		    Xml xmlDoc = new Xml();
            XmlReader reader;      
		    reader=xmlDoc.CreateStringReader(extension.Content);
		    reader.ReadToFollowing("Print");
          string printFullClassName = reader.GetAttribute("PrintFullClassName");
        
          if(!string.IsNullOrEmpty(printFullClassName))
		      {
		        // The created object goes through an explicit (IPrint) cast, so a class that does
		        // not implement IPrint throws InvalidCastException here.
		        Singleton<PrintManager>.Instance.PrintList.
		        Add(
		          reader.GetAttribute("DriverName"),
		          (IPrint)Reflection.Instance.CreateObject(
		            extension.Plugin.Assembly,
		            reader.GetAttribute("PrintFullClassName")
		          )
		        );
		      }
		      else
		      {
		        Singleton<PrintManager>.Instance.PrintList.
		        Add(reader.GetAttribute("DriverName"),null);
		      }
          reader.Close();
          xmlDoc.Close();    
		}
	}
}
