namespace EMail {
    /// <summary>
    ///   Provides strongly-typed localized resources and resource strings.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resource() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("EMail.Resource", typeof(Resource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string pBtnCancel {
            get {
                return ResourceManager.GetString("pBtnCancel", resourceCulture);
            }
        }
        
        internal static string pBtnMail {
            get {
                return ResourceManager.GetString("pBtnMail", resourceCulture);
            }
        }
        
        internal static string pBtnSave {
            get {
                return ResourceManager.GetString("pBtnSave", resourceCulture);
            }
        }
        
        internal static string pLblFrom {
            get {
                return ResourceManager.GetString("pLblFrom", resourceCulture);
            }
        }
        
        internal static string pLblHost {
            get {
                return ResourceManager.GetString("pLblHost", resourceCulture);
            }
        }
        
        internal static string pLblMailBcc {
            get {
                return ResourceManager.GetString("pLblMailBcc", resourceCulture);
            }
        }
        
        internal static string pLblMailCc {
            get {
                return ResourceManager.GetString("pLblMailCc", resourceCulture);
            }
        }
        
        internal static string pLblMailTo {
            get {
                return ResourceManager.GetString("pLblMailTo", resourceCulture);
            }
        }
        
        internal static string pLblObject {
            get {
                return ResourceManager.GetString("pLblObject", resourceCulture);
            }
        }
        
        internal static string pLblParam_Ssl {
            get {
                return ResourceManager.GetString("pLblParam_Ssl", resourceCulture);
            }
        }
        
        internal static string pLblPort {
            get {
                return ResourceManager.GetString("pLblPort", resourceCulture);
            }
        }
        
        internal static string pLblPwd4 {
            get {
                return ResourceManager.GetString("pLblPwd4", resourceCulture);
            }
        }
        
        internal static string pLblSender {
            get {
                return ResourceManager.GetString("pLblSender", resourceCulture);
            }
        }
        
        internal static string pLblText {
            get {
                return ResourceManager.GetString("pLblText", resourceCulture);
            }
        }
        
        internal static string pLblTitle {
            get {
                return ResourceManager.GetString("pLblTitle", resourceCulture);
            }
        }
        
        internal static string send_error {
            get {
                return ResourceManager.GetString("send_error", resourceCulture);
            }
        }
        
        internal static string send_ok {
            get {
                return ResourceManager.GetString("send_ok", resourceCulture);
            }
        }
        
        internal static string uiCaption {
            get {
                return ResourceManager.GetString("uiCaption", resourceCulture);
            }
        }
    }
}
