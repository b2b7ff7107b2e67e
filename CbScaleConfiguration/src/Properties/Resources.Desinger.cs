/*
 * Provides lazy access to the assembly's embedded resources, filed under the base name
 * CbScaleConfiguration.Properties.Resources, through one shared ResourceManager. It also holds a
 * culture value that callers can set and read back.
 */
namespace CbScaleConfiguration.Properties
{
   
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager _resMgr;
        private static global::System.Globalization.CultureInfo _resCulture;

        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // The manager is built on the first read and then reused; a resource lookup fails
                // if the base name does not match the embedded resource's full name.
                if ((_resMgr == null))
                {
                    global::System.Resources.ResourceManager resMgr = new global::System.Resources.ResourceManager("CbScaleConfiguration.Properties.Resources", typeof(Resources).Assembly);
                    _resMgr = resMgr;
                }
                return _resMgr;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                // Stays null until something assigns it.
                return _resCulture;
            }
            set
            {
                _resCulture = value;
            }
        }
    }
}
