/*
 * Exception type for this namespace: both constructors take a category and a detail, the second
 * also a message, and pluginId returns a fixed identifier string.
 */
using System;
using Resco.Controls.CommonControls;
using System.Windows.Forms;

namespace EVDELIX
{
    class EVDELIXException : Exception
    {
        #region Readonly Properties
        protected string pluginId { get { return "DraviZo"; } }
        #endregion

        public EVDELIXException(ExceptionCategory category, ExceptionDetail details)
        {
        }

        public EVDELIXException(ExceptionCategory category, ExceptionDetail details, string detailsFeaturesMsg)
        {
        }
    }
}
