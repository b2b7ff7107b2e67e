using System.Xml;
using System.IO;
using System;
using System.Text;
using ManagedFramework.Localization;

namespace ManagedFramework.Utility
{
    /// <summary>
    /// Holds the reader and stream it creates, so only one open source per object is tracked; call
    /// Close when done.
    /// </summary>
    public class Xml
    {
        private XmlReader reader;
        private MemoryStream memoryStream;
        private StreamReader streamReader;

        /// <summary>
        /// Crea un documento xml da un file.
        /// Da usare quando lo stesso elemento viene utilizzato piu' volte.
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public XmlDocument CreateFileDocument(string path)
        {
            try
            {
                // Kept as a field but never closed here; Close releases it only when no memory
                // stream was created.
                streamReader = new System.IO.StreamReader(path);
            }
            catch (System.Exception ex)
            {
                IndexException exx = new IndexException(ExceptionCategory.Generic, ExceptionDetail.FileNotValid, ex.Message);
                exx.StackTrace = ex.StackTrace;
                throw exx;
            }

            XmlDocument xmlDoc = new XmlDocument();
            // A null resolver stops external DTDs and entities from being fetched while loading.
            xmlDoc.XmlResolver = null;

            xmlDoc.Load(streamReader);
            return xmlDoc;
        }


        /// <summary>
        /// Crea un documento xml da una stringa.
        /// Da usare quando lo stesso elemento viene utilizzato piu' volte.
        /// </summary>
        /// <param name="xml"></param>
        /// <returns></returns>
        public XmlDocument CreateStringDocument(string xml)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;

            xmlDoc.LoadXml(xml);

            return xmlDoc;
        }

        /// <summary>
        /// Crea un xmlreader da file.
        /// Da usare quando lo stesso elemento viene utilizzato piu' volte.
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public XmlReader CreateFileReader(string path)
        {
            try
            {
                streamReader = new System.IO.StreamReader(path);
            }
            catch (System.Exception ex)
            {
                // Open failures are rethrown as the framework exception, keeping the original
                // message and stack trace.
                ManagedFramework.Exception exx = new ManagedFramework.Exception(ManagedFramework.ExceptionCategory.XmlReader, ManagedFramework.ExceptionDetail.FileNotValid, ex.Message);
                exx.StackTrace = ex.StackTrace;
                throw exx;
            }

            XmlReaderSettings xmlReaderSetting = Xml.CreateXmlReaderSettings();

            reader = XmlReader.Create(streamReader, xmlReaderSetting);

            return reader;
        }

        /// <summary>
        /// Crea un xmlreader da stringa xml.
        /// Da usare quando lo stesso elemento viene utilizzato piu' volte.
        /// </summary>
        /// <param name="xml"></param>
        /// <returns></returns>
        public XmlReader CreateStringReader(string xml)
        {
            // Replaces any earlier stream field without closing it.
            memoryStream = Xml.CreateStream(xml);

            XmlReaderSettings xmlReaderSetting = Xml.CreateXmlReaderSettings();

            reader = XmlReader.Create(memoryStream, xmlReaderSetting);

            return reader;
        }

        /// <summary>
        /// Chiude il reader e lo stream, liberando le risorse.
        /// </summary>
        public void Close()
        {
            if (reader != null)
            {
                reader.Close();
            }

            // The else means that once a memory stream exists, a stream reader opened by the same
            // object is not closed.
            if (memoryStream != null)
            {
                memoryStream.Close();
            }
            else if (streamReader != null)
            {
                streamReader.Close();
            }
        }


        /// <summary>
        /// Imposta i parametri ai tipici del device,
        /// creando l'xmlsettimgs.
        /// </summary>
        /// <returns></returns>
        public static XmlReaderSettings CreateXmlReaderSettings()
        {
            XmlReaderSettings xmlReaderSetting = new XmlReaderSettings();
            xmlReaderSetting.IgnoreComments = true;
            xmlReaderSetting.IgnoreWhitespace = true;
            return xmlReaderSetting;
        }

        /// <summary>
        /// crea lo strem dalla string ain modo approppriato.
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static MemoryStream CreateStream(string data)
        {
            // Encoded as UTF-8, so the XML declaration should not state a different encoding.
            return new MemoryStream(Encoding.UTF8.GetBytes(data));
        }

        /// <summary>
        /// Converte eventuali caratteri ritenuti speciali.
        /// Va applicato ad ogni attibuto prima di inserirlo nel
        /// file.
        /// </summary>
        /// <param name="item">stringa da controllare</param>
        /// <returns></returns>
        public static string ConvertSpecialXmlChar(string item)
        {
            // il replace delle & dev'essere il primo fatto per disturbare il meno possibile
            // nel caso proprio di combinazione con gia' presenti "&lt;", "&gt;", "&quote;", "&apos;"
            item = item.Replace("&", "&amp;");

            // This must come after the "&" replacement, or the "&" in "&lt;" would itself be
            // escaped to "&amp;lt;".
            item = item.Replace("<", "&lt;");
            item = item.Replace(">", "&gt;");
            item = item.Replace("\"", "&quot;");

            item = item.Replace("'", "&apos;");

            return item;
        }
    }
}
