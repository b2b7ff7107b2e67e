using System;

using ManagedFramework.Utility;

namespace ManagedFramework.Protocol.Server
{
    /// <summary>
    /// Trida zpracovava dokument s prikazem in XML format.
    /// </summary>
    internal abstract class Parser
    {
        /// <summary>
        /// Set by the subclass before Parse is called.
        /// </summary>
        protected string schemaFileName;

        /// <summary>
        /// Metoda je volana kazdy sprava prikazu prichoziho ze site.
        /// </summary>
        /// <param name="data">XML dokument s prikazem</param>
        public virtual string Parse(string data)
        {
            // A valid message gives an empty string. An invalid one throws with the validator's
            // error text.
            if (XmlValidator.Instance.ValidateWithFile(data, schemaFileName))
                return string.Empty;
            else
                throw new Exception(ExceptionCategory.XmlParser, XmlValidator.Instance.ErrorMessage);
        }
    }
}
