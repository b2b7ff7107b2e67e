/*
 * ReadCommand builds one string that starts with a Configuration tag and ends with its closing
 * tag. Between them it places the inner markup of each plugin's schema files, then each XML file
 * in the config folder, then each XML file in that folder's SystemTables subfolder. WriteCommand
 * parses an XML string and writes each component element it finds to its own file named after its
 * Component and Instance values. Components listed in systemTables go into the SystemTables
 * subfolder, and the extra pass in ReadCommand reads them back from there.
 */
using System;
using System.IO;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

using ManagedFramework.Command;
using ManagedFramework.Plugin;
using ManagedFramework.Utility;

namespace ManagedFramework.ConfigurationSystem
{
	/// <summary>
	/// Command which reads all configurations currently available
	/// from the system
	/// </summary>
	class ReadCommand : ManagedFramework.Command.IExecuteCommands
		{
			/// <summary>
			/// senderIP is not used. The result is built by plain string concatenation, so each
			/// fragment is inserted as markup with no escaping or validation.
			/// </summary>
			public string Execute(string senderIP)
				{
				string configString = "<Configuration>";

				// add plugin data

				foreach (Plugin.Plugin plugin in ManagedFramework.Plugin.List.Instance.Plugins)
					{
					// Each string the iterator yields is passed to readXML as a file path.
					IEnumerator<string> enumer = plugin.ConfigSchemasIterator;

					while (enumer.MoveNext())
						{
						configString += readXML(enumer.Current);
						}
					}

				// read from file system

				string[] xmlFiles = Directory.GetFiles(Path.EnvironmentInfo.Instance.ConfigFolder, "*.xml");
				// Directory.GetFiles gives no guaranteed order, so the order of fragments from the
				// file system can vary between runs.
				foreach (string xmlFile in xmlFiles)
					{
					configString += readXML(xmlFile);
					}
				// the system tables that WriteCommand keeps in their own subfolder
				if (Directory.Exists(Path.EnvironmentInfo.Instance.ConfigFolder + "SystemTables"))
					foreach (string xmlFile in Directory.GetFiles(Path.EnvironmentInfo.Instance.ConfigFolder + "SystemTables", "*.xml"))
						configString += readXML(xmlFile);

				configString += "</Configuration>";
				return configString;
				}

		/// <summary>
		/// MoveToContent skips any declaration or whitespace and stops on the root element.
		/// ReadInnerXml then returns only that element's children. For example, a file holding
		/// Configuration wrapped around X gives just the X element.
		/// </summary>
		private string readXML(string file)
			{
			Xml xmlFile = new Xml ();
			XmlReader r = xmlFile.CreateFileReader (file);
			r.MoveToContent ();
			string result = r.ReadInnerXml ();
			xmlFile.Close ();
			return result;
			}
	}

	/// <summary>
	/// Commands which writes configurations in a temporary configuration
	/// cache.
	/// </summary>
	class WriteCommand : ManagedFramework.Command.AParameterCommandExecute<string>
	{
	    /// <summary>
	    /// Names of components whose files are stored under SystemTables. The constructor adds only
	    /// "COM".
	    /// </summary>
	    private List<string> systemTables = new List<string>();
		public WriteCommand()
		{
		systemTables.Add("COM");
		}
		/// <summary>
		/// The input root's first child must hold one element per component, and each must carry a
		/// Component attribute. Each element below a component must carry a Name attribute, because
		/// its Value is read without a null check. The method returns null on success.
		/// </summary>
		protected override string Exe(string parameters)
		{
		XmlDocument document = new XmlDocument();
		// A null resolver stops LoadXml from fetching external DTDs or entities named in the
		// incoming text.
		document.XmlResolver = null;
		document.LoadXml(parameters);
		XmlNode upperNode = document.DocumentElement;

		string configFolder = Path.EnvironmentInfo.Instance.ConfigFolder;

		foreach (XmlNode child in upperNode.ChildNodes[0].ChildNodes)
		{
		string saveToFile = configFolder;
		string component = child.Attributes["Component"].Value;
		if (systemTables.Contains(component))
			{
			saveToFile += "SystemTables\\";
			}
		// instance stays null when no element has Name="Instance". Concatenating null adds
		// nothing, so component "COM" with no instance is written as SystemTables\COM..xml.
		string instance = null;
		foreach (XmlNode childofchild in child.ChildNodes)
			{
			if (childofchild.Attributes["Name"].Value == "Instance")
				{
				instance = childofchild.Attributes["Value"].Value;
				break;
				}
			}

		// Names containing a backslash, slash or colon are rejected, so neither part can add a
		// directory or drive to the path. A null instance passes this check.
		if (!IsFileNamePart(component) || !IsFileNamePart(instance))
			{
			throw new ArgumentException("Invalid component or instance name");
			}

		saveToFile = saveToFile + component + "." + instance + ".xml";

		// An existing file of the same name is overwritten. The component element is wrapped in a
		// Configuration root, which readXML strips again, so a later read returns the component
		// element itself.
		XmlWriter configWriter = new XmlTextWriter(saveToFile, Encoding.UTF8);
		configWriter.WriteStartElement("Configuration");
		child.WriteTo(configWriter);
		configWriter.WriteEndElement();
		configWriter.Close();
		}

		return null;
		}

		private static bool IsFileNamePart(string name)
		{
		return name == null || name.IndexOfAny(new char[] { '\\', '/', ':' }) < 0;
		}
	}
}
