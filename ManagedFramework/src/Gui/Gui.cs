/*
 * Exception types for the Gui area, plus a lazily created configuration that gives them their
 * folder. Each Exception constructor passes Configuration.ApplicationFolder, the GUIPLUGIN area
 * and its casted indexes to ManagedFramework.Except.Base. It then writes the resulting Message to
 * the log at ERROR level. IndexException fixes the same area on an Index. Configuration is built
 * on first use from the executing assembly's name and the plugin folder.
 */
using System;

using ManagedFramework.Except;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;


namespace Gui
{
    public class Exception : ManagedFramework.Except.Base
    {
        protected override string pluginId
        {
            get { return "Gui"; }
        }

        // Index Error
        public Exception(ExceptionCategory category, string categoryFeaturesMsg, ExceptionDetail details, string detailsFeaturesMsg)
            :
            base(Configuration.Instance.ApplicationFolder, (int)ManagedFramework.Except.Index.CB_Area.GUIPLUGIN, (int)category, categoryFeaturesMsg, (int)details, detailsFeaturesMsg)
        {
            // Logging happens in the constructor, so every construction is logged, whether or not
            // the object is thrown.
            Log.LogFile.StoreMessage( this.Message , Log.DebugLVL.ERROR);
        }

        public Exception(ExceptionCategory category, ExceptionDetail details, string detailsFeaturesMsg)
            :
            base(Configuration.Instance.ApplicationFolder, (int)ManagedFramework.Except.Index.CB_Area.GUIPLUGIN, (int)category, (int)details, detailsFeaturesMsg)
        {
            Log.LogFile.StoreMessage( this.Message , Log.DebugLVL.ERROR);
        }

        public Exception(ExceptionCategory category, ExceptionDetail details)
            :
            base(Configuration.Instance.ApplicationFolder, (int)ManagedFramework.Except.Index.CB_Area.GUIPLUGIN, (int)category, (int)details)
        {
            Log.LogFile.StoreMessage( this.Message , Log.DebugLVL.ERROR);
        }
        // Index Error
        public Exception(ExceptionCategory category, string categoryMessage, int details, string detailsMessage)
            :
            base(Configuration.Instance.ApplicationFolder, (int)ManagedFramework.Except.Index.CB_Area.GUIPLUGIN, (int)category, categoryMessage, details, detailsMessage)
        {
            Log.LogFile.StoreMessage( this.Message , Log.DebugLVL.ERROR);
        }

        public Exception(ExceptionCategory category, int details, string detailsMessage)
            :
            base(Configuration.Instance.ApplicationFolder, (int)ManagedFramework.Except.Index.CB_Area.GUIPLUGIN, (int)category, details, detailsMessage)
        {
            Log.LogFile.StoreMessage( this.Message , Log.DebugLVL.ERROR);
        }
    }

    internal class IndexException : ManagedFramework.Except.Index
    {
        /// <summary>
        /// Fixes the area, so callers give only category, details and message.
        /// </summary>
        private const int areaIndex = (int)ManagedFramework.Except.Index.CB_Area.GUIPLUGIN;

        public IndexException(ExceptionCategory category, ExceptionDetail details, string detailsMessage)
            :
            base(areaIndex, (int)category, (int)details, detailsMessage)
        {
        }
    }

    // Singleton Class use to store Configuration
    // This configuration class is see as a Singleton Dev Pattern
    internal class Configuration
    {
        /// <summary>
        /// Created on the first read of Instance and reused afterwards.
        /// </summary>
        private static Configuration instance = null;
        private string applicationName = null;
        private string applicationFolder = null;

        /// <summary>
        /// The name comes from the assembly holding this code, and the folder is
        /// PluginFolder\&lt;that name&gt;.
        /// </summary>
        public Configuration()
        {
            applicationName = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
            applicationFolder = Path.EnvironmentInfo.Instance.PluginFolder + "\\" + ApplicationName;
        }

        public static Configuration Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new Configuration();
                }
                return instance;
            }
        }

        public string ApplicationName
        {
            get
            {
                return this.applicationName;
            }
        }

        public string ApplicationFolder
        {
            get
            {
                return this.applicationFolder;
            }
            
        }

        /// <summary>
        /// Uses the primary screen's working area, which leaves out taskbars and docked toolbars.
        /// </summary>
        public Size GetWindowSize()
        {
            Rectangle wa = Screen.PrimaryScreen.WorkingArea;
            return new Size( wa.Width, wa.Height);
        }
    }
}
