using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using ManagedFramework.Protocol;

namespace ManagedFramework.Utility
{
	/// <summary>
	/// Xml validation (with xsd schema)
	/// </summary>
	public class XmlValidator
	{

		/// <summary>
		/// isValid and errorMessage are static state shared by every call, so concurrent
		/// validations overwrite each other's result.
		/// </summary>
		private static readonly XmlValidator instance = new XmlValidator();
		private static bool isValid;
		private static string errorMessage;
		private bool enabled = false;

		public static XmlValidator Instance
		{
			get { return instance; }
		}

		/// <summary>
		/// Get or set enabled xml-xsd validation
		/// </summary>
		public bool Enabled
		{
			get { return enabled; }
			set { enabled = value; }
		}

		/// <summary>
		/// Detail info about validation
		/// </summary>
		public string ErrorMessage
		{
			get { return errorMessage; }
		}

		/// <summary>
		/// Validate xml-file with xsd-schema
		/// </summary>
		/// <param name="xmlFileName">xml-file name</param>
		/// <param name="xsdFileName">xsd-schema file name</param>
		/// <returns>True if xml-file is valid</returns>
		public bool ValidateFile(string xmlFileName, string xsdFileName)
		{
			// When validation is disabled every check passes without reading the input, and
			// ErrorMessage is left untouched.
			if (!enabled) { return true; }
			try
			{
				return Validate(XmlReader.Create(xmlFileName, CreateSettings(xsdFileName)));
			}
			catch (System.Exception Ex)
			{
				// Exceptions from building the reader or loading the schema, such as a missing
				// file, count as invalid.
				errorMessage = Ex.Message;
				return false;
			}
		}

		/// <summary>
		/// Validate xml-file with xsd-schemas
		/// </summary>
		/// <param name="xmlFileName">xml-file name</param>
		/// <param name="xsdFileNameList">xsd-schema files names</param>
		/// <returns>True if xml-file is valid</returns>
		public bool ValidateFile(string xmlFileName, string[] xsdFileNameList)
		{
			if (!enabled) { return true; }
			try
			{
				return Validate(XmlReader.Create(xmlFileName, CreateSettings(xsdFileNameList)));
			}
			catch (System.Exception Ex)
			{
				errorMessage = Ex.Message;
				return false;
			}
		}

		/// <summary>
		/// Validate xml-text with xsd-schema
		/// </summary>
		/// <param name="xmlString">xml-text</param>
		/// <param name="xsdFileName">xsd-schema file name</param>
		/// <returns>True if xml-text is valid</returns>
		public bool ValidateWithFile(string xmlString, string xsdFileName)
		{
			if (!enabled) { return true; }
			try
			{
				return Validate(XmlReader.Create(CreateMemoryStream(xmlString), CreateSettings(xsdFileName)));
			}
			catch (System.Exception Ex)
			{
				errorMessage = Ex.Message;
				return false;
			}
		}

		/// <summary>
		/// Validate xml-text with xsd-schemas
		/// </summary>
		/// <param name="xmlString">xml-text</param>
		/// <param name="xsdFileNameList">xsd-schema files names</param>
		/// <returns>True if xml-text isvalid</returns>
		public bool ValidateWithFile(string xmlString, string[] xsdFileNameList)
		{
			if (!enabled) { return true; }
			try
			{
				return Validate(XmlReader.Create(CreateMemoryStream(xmlString), CreateSettings(xsdFileNameList)));
			}
			catch (System.Exception Ex)
			{
				errorMessage = Ex.Message;
				return false;
			}
		}

		/// <summary>
		/// Validate xml-text with xsd-schema
		/// </summary>
		/// <param name="xmlString">xml-text</param>
		/// <param name="xsdSchema">xsd-schema</param>
		/// <returns>True if xml-text is valid</returns>
		public bool ValidateXml(string xmlString, XmlSchema xsdSchema)
		{
			if (!enabled) { return true; }
			try
			{
				return Validate(XmlReader.Create(CreateMemoryStream(xmlString), CreateSettingsXml(xsdSchema)));
			}
			catch (System.Exception Ex)
			{
				errorMessage = Ex.Message;
				return false;
			}
		}

		/// <summary>
		/// Validate xml-text with xsd-schema
		/// </summary>
		/// <param name="xmlString">xml-text</param>
		/// <param name="xsdString">xsd-schema</param>
		/// <returns>True if xml-text is valid</returns>
		public bool ValidateXml(string xmlString, string xsdString)
		{
			if (!enabled) { return true; }
			try
			{
				return Validate(XmlReader.Create(CreateMemoryStream(xmlString), CreateSettingsXml(xsdString)));
			}
			catch (System.Exception Ex)
			{
				errorMessage = Ex.Message;
				return false;
			}
		}

		/// <summary>
		/// Validate xml-text with xsd-schemas
		/// </summary>
		/// <param name="xmlString">xml-text</param>
		/// <param name="xsdStringList">xsd-schemas</param>
		/// <returns>True if xml-text isvalid</returns>
		public bool ValidateXml(string xmlString, string[] xsdStringList)
		{
			if (!enabled) { return true; }
			try
			{
				return Validate(XmlReader.Create(CreateMemoryStream(xmlString), CreateSettingsXml(xsdStringList)));
			}
			catch (System.Exception Ex)
			{
				errorMessage = Ex.Message;
				return false;
			}
		}

		private XmlReaderSettings CreateSettings(string[] xsdFileNameList)
		{
			XmlReaderSettings settings = new XmlReaderSettings();

			foreach (string xsdFile in xsdFileNameList)
			{
				settings.Schemas.Add(null, xsdFile);
			}

			return SetXmlReaderSettings(settings);
		}

		private XmlReaderSettings CreateSettings(string xsdFileName)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.Schemas.Add(null, xsdFileName);

			return SetXmlReaderSettings(settings);
		}

		private XmlReaderSettings CreateSettingsXml(XmlSchema xsd)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.Schemas.Add(xsd);

			return SetXmlReaderSettings(settings);
		}

		private XmlReaderSettings CreateSettingsXml(string xsd)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.Schemas.Add(null, XmlReader.Create(CreateMemoryStream(xsd)));

			return SetXmlReaderSettings(settings);
		}

		private XmlReaderSettings CreateSettingsXml(string[] xsdList)
		{
			XmlReaderSettings settings = new XmlReaderSettings();

			foreach (string xsd in xsdList)
			{
				settings.Schemas.Add(null, XmlReader.Create(CreateMemoryStream(xsd)));
			}

			return SetXmlReaderSettings(settings);
		}

		private XmlReaderSettings SetXmlReaderSettings(XmlReaderSettings settings)
		{
			settings.IgnoreComments = true;
			settings.IgnoreWhitespace = true;
			settings.ValidationType = ValidationType.Schema;
			// Schema errors are reported through the handler rather than thrown, so Validate
			// collects all of them.
			settings.ValidationEventHandler += new ValidationEventHandler(SettingsValidationEventHandler);
			return settings;
		}

		private bool Validate(XmlReader reader)
		{
			// Reset before reading, because the handler only ever moves the result toward invalid
			// and appends text.
			isValid = true;
			errorMessage = "";
			try
			{
				while (reader.Read()) ;
			}
			catch (XmlException Ex)
			{
				isValid = false;
				errorMessage = Ex.Message;
			}
			// The reader is closed only when no exception other than XmlException occurs; other
			// exceptions skip this line.
			reader.Close();

			return isValid;
		}

		private MemoryStream CreateMemoryStream(string xmlString)
		{
			// The buffer is sized to the exact UTF-8 byte count, so there is no BOM and no
			// trailing padding.
			Byte[] data = new Byte[Encoding.UTF8.GetByteCount(xmlString)];
			Encoding.UTF8.GetBytes(xmlString, 0, xmlString.Length, data, 0);
			return new MemoryStream(data);
		}

		private void SettingsValidationEventHandler(object sender, ValidationEventArgs e)
		{
			// Warnings, such as a missing schema for a namespace, do not make the document
			// invalid.
			if (e.Severity == XmlSeverityType.Warning)
				return;

			if (e.Severity == XmlSeverityType.Error)
			{
				if (isValid == true) { isValid = false; }

				// One line per error, with its source URI and position. Messages accumulate across
				// all errors in the document.
				errorMessage = errorMessage + e.Message + "\r\nSchema: " + e.Exception.SourceUri + "( Line: " + e.Exception.LineNumber + " - Position: " + e.Exception.LinePosition + " )\n";
			}

		}
	}
}
