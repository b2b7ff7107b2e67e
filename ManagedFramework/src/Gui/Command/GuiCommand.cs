/*
 * Gives GUI commands a shared execution flow over a typed parameter object. Execute validates the
 * XML argument against the schema named by xsdFileName, has the derived class parse it with
 * ProcessParameters, and passes the result to Exe. SetDefalutParameters parses and stores a
 * default parameter set, which the argument-less Execute overload then reuses; calling that
 * overload first throws. CreateParameterMap is a helper that derived parsers can use to read flat
 * XML into element and attribute maps.
 */
using System;
using System.Collections.Generic;

using System.Xml;
using ManagedFramework.Command;
using ManagedFramework.Utility;

namespace Gui.Command
{
    public abstract class GuiCommand<T> : IParameterCommand<string>, IExecuteCommands
    {
        protected string xsdFileName;
        /// <summary>
        /// Records whether SetDefalutParameters has completed, so defaultSettings holds parsed
        /// values and not default(T).
        /// </summary>
        private bool setted;
        protected T defaultSettings = default(T);

        protected GuiCommand()
        {
        }

        protected abstract T ProcessParameters(string args);

        protected abstract string Exe(string snederIP, T parameters);

        protected void ValidateArgs(string xmlData)
        {
            // Failing validation throws before ProcessParameters runs, so parsers only ever see
            // schema-valid input.
            if (!XmlValidator.Instance.ValidateWithFile(xmlData, xsdFileName))
            {
                throw new Exception(ExceptionCategory.CommandValidation, ExceptionDetail.InvalidConfiguration, "Graphic Command " + XmlValidator.Instance.ErrorMessage);
            }
        }

        /// <summary>
        /// Maps each element name except Data to its attributes, e.g. &lt;Data&gt;&lt;Led
        /// Color="red"/&gt;&lt;/Data&gt; gives {"Led": {"Color": "red"}}. A repeated element name
        /// makes Dictionary.Add throw ArgumentException.
        /// </summary>
        protected Dictionary<string, Dictionary<string, string>> CreateParameterMap(string xmlString)
        {
            Dictionary<string, Dictionary<string, string>> map = new Dictionary<string, Dictionary<string, string>>();
            Xml x = new Xml();
            XmlReader reader = x.CreateStringReader(xmlString);
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element && reader.LocalName != "Data")
                {
                    Dictionary<string, string> attributes = new Dictionary<string, string>();
                    string elementName = reader.LocalName;
                    while (reader.MoveToNextAttribute())
                    {
                        attributes.Add(reader.Name, reader.Value);
                    }
                    map.Add(elementName, attributes);
                }
            }
            reader.Close();
            x.Close();
            return map;
        }

        public string Execute(string senderIP, string args)
        {
            ValidateArgs(args);
            return Exe(senderIP, ProcessParameters(args));
        }

        public virtual void SetDefalutParameters(string args)
        {
            ValidateArgs(args);
            defaultSettings = ProcessParameters(args);
            // Set only after validation and parsing succeed, so a failed call leaves earlier
            // defaults in place.
            setted = true;
        }

        public string Execute(string senderIP)
        {
            if (!setted)
            {
                throw new ManagedFramework.Exception(ManagedFramework.ExceptionCategory.Command, ManagedFramework.ExceptionDetail.SetParameters);
            }
            return Exe(senderIP, defaultSettings);
        }
    }
}
