using System.Data;
using System.Xml;

namespace ManagedFramework
{
    namespace Device
    {
        namespace Printer
        {
            namespace LayoutV2
            {
                namespace Command
                {
                    /// <summary>
                    /// Defines the LOGO command.
                    /// </summary>
                    internal class LogoCMD : ACommand
                    {
                        #region Members

                        /// <summary>
                        /// Full path of the user bitmap.
                        /// </summary>
                        private string pFile = string.Empty;

                        #endregion Members

                        #region Constructors

                        /// <summary>
                        /// Creates a new LOGO command.
                        /// </summary>
                        /// <param name="EnableFnc">Name of the function.</param>
                        /// <param name="XmlCommand">XML node position.</param>
                        public LogoCMD(string EnableFnc, XmlReader XmlCommand)
                            : base(EnableFnc)
                        {
                            // GetAttribute returns null when the File attribute is absent,
                            // replacing the empty default. Concatenating null then adds nothing,
                            // so the command is just the prefix.
                            this.pFile = XmlCommand.GetAttribute("File");
                        }

                        #endregion Constructors

                        #region Methods

                        /// <summary>
                        /// Gets the command string for the LOGO command.
                        /// </summary>
                        /// <param name="Rows">All data rows for the command.</param>
                        /// <param name="test">Indicates if this is a test printing</param>
                        /// <returns>A command string.</returns>
                        public override string GetCommand(DataRow[] Rows, bool test)
                        {
                            // The rows and the test flag are not used, so every call returns the
                            // same string.
                            string retValue = "1L";

                            // The path follows the prefix directly with no separator, so File
                            // "logo.bmp" gives "1Llogo.bmp".
                            retValue = retValue + this.pFile;

                            return retValue;
                        }

                        #endregion Methods
                    }
                }
            }
        }
    }
}
