/*
 * Exceptions for the ManagedFramework area, each constructor passing
 * PluginFolder\ManagedFramework, the MANAGEDFRAMEWORK area and its indexes to Base, then logging
 * Message at ERROR level. CreateException rebuilds such an exception from an XML text by reading a
 * fixed sequence of elements. It uses the constructor that takes a ready code string and three
 * messages. IndexException fixes the same area on an Index for callers that need only the indexed
 * form.
 */
using System;
using System.Text;
using System.Reflection;
using ManagedFramework.Except;
using System.Windows.Forms;
using System.Diagnostics;

using System.Xml;

namespace ManagedFramework
{
    /// <summary>
    /// Exception class which uses ManagedFramework Area
    /// </summary>
    public class Exception : Base
    {
        /// <summary>
        /// Identifier this area reports to Base.
        /// </summary>
        protected override string pluginId
        {
            get { return "MF"; }
        }

        /// <summary>
        /// Every overload logs on construction, so building one is enough to record it even if it
        /// is never thrown.
        /// </summary>
        public Exception(ExceptionCategory category)
            :
            base(Path.EnvironmentInfo.Instance.PluginFolder + "\\ManagedFramework", (int)Index.CB_Area.MANAGEDFRAMEWORK, (int)category)
        {
            Log.LogFile.StoreMessage( this.Message , Log.DebugLVL.ERROR);
        }

        public Exception(ExceptionCategory category,
            string detailsMessage)
            :
            base(Path.EnvironmentInfo.Instance.PluginFolder + "\\ManagedFramework", (int)Index.CB_Area.MANAGEDFRAMEWORK, (int)category, detailsMessage)
        {
            Log.LogFile.StoreMessage( this.Message , Log.DebugLVL.ERROR);
        }


        public Exception(ExceptionCategory category, ExceptionDetail details, string detailsMessage)
            :
            base(Path.EnvironmentInfo.Instance.PluginFolder + "\\ManagedFramework", (int)Index.CB_Area.MANAGEDFRAMEWORK, (int)category, (int)details, detailsMessage)
        {
            Log.LogFile.StoreMessage( this.Message , Log.DebugLVL.ERROR);
        }

        public Exception(ExceptionCategory category, ExceptionDetail details)
            :
            base(Path.EnvironmentInfo.Instance.PluginFolder + "\\ManagedFramework", (int)Index.CB_Area.MANAGEDFRAMEWORK, (int)category, (int)details)
        {
            Log.LogFile.StoreMessage(this.Message, Log.DebugLVL.ERROR);
        }
        

        public Exception(ExceptionCategory category, string categoryMessage, string detailsMessage)
            : 
            base(Path.EnvironmentInfo.Instance.PluginFolder + "\\ManagedFramework", (int)Index.CB_Area.MANAGEDFRAMEWORK, (int)category, categoryMessage, detailsMessage)
        {
            Log.LogFile.StoreMessage( this.Message , Log.DebugLVL.ERROR);
        }

        public Exception(ExceptionCategory category, string categoryMessage, ExceptionDetail details)
            :
            base(Path.EnvironmentInfo.Instance.PluginFolder + "\\ManagedFramework", (int)Index.CB_Area.MANAGEDFRAMEWORK, (int)category, categoryMessage, (int)details)
        {
            Log.LogFile.StoreMessage( this.Message , Log.DebugLVL.ERROR);
        }


        public Exception(ExceptionCategory category, int details, string detailsMessage)
            :
            base(Path.EnvironmentInfo.Instance.PluginFolder + "\\ManagedFramework", (int)Index.CB_Area.MANAGEDFRAMEWORK, (int)category, details, detailsMessage)
        {
            Log.LogFile.StoreMessage( this.Message , Log.DebugLVL.ERROR);
        }

        public Exception(ExceptionCategory category, string categoryMessage, int details, string detailsMessage)
            :
            base(Path.EnvironmentInfo.Instance.PluginFolder + "\\ManagedFramework", (int)Index.CB_Area.MANAGEDFRAMEWORK, (int)category, categoryMessage, details, detailsMessage)
        {
            Log.LogFile.StoreMessage( this.Message , Log.DebugLVL.ERROR);
        }

        /// <summary>
        /// Takes the category as an int as well, for values without an ExceptionCategory member.
        /// </summary>
        public Exception(int category, int details, string detailsMessagge)
            :
            base(Path.EnvironmentInfo.Instance.PluginFolder + "\\ManagedFramework", (int)Index.CB_Area.MANAGEDFRAMEWORK, category, details, detailsMessagge)
        {
            Log.LogFile.StoreMessage( this.Message , Log.DebugLVL.ERROR);
        }

        /// <summary>
        /// Takes an already formatted code string instead of numbers; this is the form
        /// CreateException uses.
        /// </summary>
        public Exception(string indexError, string areaMsg, string categoryMsg, string detailsMsg)
            :
            base(indexError, areaMsg, categoryMsg, detailsMsg)
        {
            Log.LogFile.StoreMessage( this.Message, Log.DebugLVL.ERROR);
        }

        /// <summary>
        /// Reads elements in this order: IndexError, MsgTitle, MsgBox, MsgDetails, MsgDetailsExtra,
        /// Assembly. ReadElementContentAsString leaves the reader on the node after the element it
        /// read, so each LocalName test looks at the element right after the previous one. A
        /// missing or out-of-order element leaves its value empty instead of failing.
        /// </summary>
        public static ManagedFramework.Exception CreateException(string xmlException)
        {
            System.Xml.XmlReaderSettings settings = new XmlReaderSettings();

            settings.IgnoreComments = true;
            settings.IgnoreWhitespace = true;

            // The buffer is sized for the worst case, (length + 1) × 3 bytes, so 100 characters
            // give 303 bytes, whatever the text actually encodes to.
            Byte[] header = new Byte[System.Text.Encoding.UTF8.GetMaxByteCount(xmlException.Length)];
            System.Text.Encoding.UTF8.GetBytes(xmlException, 0, xmlException.Length, header, 0);

            System.IO.MemoryStream aStream = new System.IO.MemoryStream(header);

            System.Xml.XmlReader reader = System.Xml.XmlReader.Create(aStream, settings);

            ManagedFramework.Exception cbException = null;
            try
            {
                string indexException = string.Empty;
                // If IndexError is absent, the reader ends at end of input and every later test
                // fails, leaving all values empty.
                if (reader.ReadToFollowing("IndexError"))
                {
                    indexException = reader.ReadElementContentAsString();
                }

                string titleException = string.Empty;
                if (reader.LocalName == "MsgTitle")
                {
                    titleException = reader.ReadElementContentAsString();
                }

                string msgBoxException = string.Empty;
                if (reader.LocalName == "MsgBox")
                {
                    msgBoxException = reader.ReadElementContentAsString();
                }

                string msgDetExtra = string.Empty;
                if (reader.LocalName == "MsgDetails")
                {
                    msgDetExtra = reader.ReadElementContentAsString();
                }

                string stacktrace = string.Empty;
                if (reader.LocalName == "MsgDetailsExtra")
                {
                    stacktrace = reader.ReadElementContentAsString();
                }

                string assbly = string.Empty;
                if (reader.LocalName == "Assembly")
                {
                    assbly = reader.ReadElementContentAsString();
                }
                // The last message joins three parts: MsgDetails "Bad input", MsgDetailsExtra "at
                // X" and Assembly "Lib" give "Bad input: at X\r\n\r\nAssembly: Lib".
                cbException = new ManagedFramework.Exception(indexException, titleException, msgBoxException, msgDetExtra + ": " + stacktrace + "\r\n\r\nAssembly: " + assbly);
            }
            catch (System.Exception ex)
            {
                // Any failure while reading or constructing becomes an XmlParser / XmlNotValid
                // exception. It carries the original message and stack trace, is logged by its
                // constructor and is thrown to the caller.
                cbException = new ManagedFramework.Exception(ExceptionCategory.XmlParser, ExceptionDetail.XmlNotValid, ex.Message);
                cbException.StackTrace = ex.StackTrace;
                throw cbException;
            }
            finally
            {
                // Runs on both the success and the throwing path.
                reader.Close();
            }
            return cbException;
        }
    }

    /// <summary>
    /// Fixes the MANAGEDFRAMEWORK area.
    /// </summary>
    internal class IndexException : Index
    {
        private const int titleIndex = (int)Index.CB_Area.MANAGEDFRAMEWORK;

        public IndexException(ExceptionCategory category, ExceptionDetail details, string detailsMessage)
            :
            base(titleIndex, (int)category, (int)details, detailsMessage)
        {
        }

        public IndexException(ExceptionCategory category, int details, string detailsMessage)
            :
            base(titleIndex, (int)category, details, detailsMessage)
        {
        }

        public IndexException(ExceptionCategory category, string categoryMessage, int details, string detailsMessage)
            :
            base(titleIndex, (int)category, categoryMessage, details, detailsMessage)
        {
        }
    }
}
