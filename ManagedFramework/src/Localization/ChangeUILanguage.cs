using System.Globalization;
using ManagedFramework.Command;
using ManagedFramework.Utility;

namespace ManagedFramework.Localization
{
    /// <summary>
    /// Command "ManagedFramework.Change_UI_Language": &lt;Data&gt;culture&lt;/Data&gt; (for example
    /// "it-IT") becomes the culture the Translator reads the resources in.
    /// </summary>
    class ChangeUILanguage : AParameterCommandExecute<string>
    {
        protected override string Exe(string parameters)
        {
            Xml xml = new Xml();
            string culture;
            try
            {
                System.Xml.XmlReader reader = xml.CreateStringReader(parameters);
                reader.MoveToContent();
                culture = reader.ReadElementContentAsString().Trim();
            }
            finally
            {
                xml.Close();
            }

            try
            {
                // An unknown culture name is refused before it is stored.
                culture = new CultureInfo(culture).Name;
            }
            catch (System.ArgumentException ex)
            {
                throw new Exception(ExceptionCategory.CommandProcess, ExceptionDetail.DataNotValid, culture + " " + ex.Message);
            }

            Translator.Instance.CurrentCulture = culture;
            return culture;
        }
    }
}
