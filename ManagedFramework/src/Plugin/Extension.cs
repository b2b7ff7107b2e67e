/*
 * Holds one extension's description as four settable values: the extension point it attaches to,
 * the plugin that supplies it, its content text and its name. Each property reads and writes its
 * own field without checks, so null or empty values are stored as given.
 */
namespace ManagedFramework.Plugin
{
    class Extension : IExtension
    {
        #region Variables

            /// <summary>
            /// This field and the three strings start null until a caller sets the matching
            /// property.
            /// </summary>
            private IPlugin plugin;
            private string content;
            private string extensionPointName;
            private string name;

        #endregion

        # region IExtension Members
            
            public string ExtensionPointName
            {
                get
                {
                    return extensionPointName; 
                }
                set
                {
                    extensionPointName = value;
                }
            }
            
            public IPlugin Plugin
            {
                get
                {
                    return plugin;
                }
                set
                {
                    plugin = value;
                }
            }
            
            public string Content
            {
                get
                {
                    return content;
                }
                set
                {
                    content = value;
                }
            }
            
            public string Name
            {
                get
                {
                    return name;
                }
                set
                {
                    name = value;
                }
            }

        #endregion
   }
}
