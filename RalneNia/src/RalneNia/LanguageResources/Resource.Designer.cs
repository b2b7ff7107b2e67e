namespace RalneNia.LanguageResources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resource {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("RalneNia.LanguageResources.Resource", typeof(Resource).Assembly);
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

        internal static string Net {
            get {
                return ResourceManager.GetString("Net", resourceCulture);
            }
        }

        internal static string Tare {
            get {
                return ResourceManager.GetString("Tare", resourceCulture);
            }
        }

        internal static string Weight {
            get {
                return ResourceManager.GetString("Weight", resourceCulture);
            }
        }

        internal static string msg_EVDELIX_ConfDeleteEVDELIX {
            get {
                return ResourceManager.GetString("msg_EVDELIX_ConfDeleteEVDELIX", resourceCulture);
            }
        }

        internal static string msg_EVDELIX_DateEVDELIX {
            get {
                return ResourceManager.GetString("msg_EVDELIX_DateEVDELIX", resourceCulture);
            }
        }

        internal static string msg_EVDELIX_DelEVDELIX {
            get {
                return ResourceManager.GetString("msg_EVDELIX_DelEVDELIX", resourceCulture);
            }
        }

        internal static string msg_EVDELIX_ExitEVDELIX {
            get {
                return ResourceManager.GetString("msg_EVDELIX_ExitEVDELIX", resourceCulture);
            }
        }

        internal static string msg_EVDELIX_FromEVDELIX {
            get {
                return ResourceManager.GetString("msg_EVDELIX_FromEVDELIX", resourceCulture);
            }
        }

        internal static string msg_EVDELIX_HeaderEVDELIX {
            get {
                return ResourceManager.GetString("msg_EVDELIX_HeaderEVDELIX", resourceCulture);
            }
        }

        internal static string msg_EVDELIX_ToEVDELIX {
            get {
                return ResourceManager.GetString("msg_EVDELIX_ToEVDELIX", resourceCulture);
            }
        }

        internal static string msg_SelectPrintType {
            get {
                return ResourceManager.GetString("msg_SelectPrintType", resourceCulture);
            }
        }

        internal static string st_Abort {
            get {
                return ResourceManager.GetString("st_Abort", resourceCulture);
            }
        }

        internal static string st_PrintAll {
            get {
                return ResourceManager.GetString("st_PrintAll", resourceCulture);
            }
        }

        internal static string st_PrintOnlyMetro {
            get {
                return ResourceManager.GetString("st_PrintOnlyMetro", resourceCulture);
            }
        }

        internal static string str_Europe {
            get {
                return ResourceManager.GetString("str_Europe", resourceCulture);
            }
        }

        internal static string str_HW {
            get {
                return ResourceManager.GetString("str_HW", resourceCulture);
            }
        }

        internal static string str_International {
            get {
                return ResourceManager.GetString("str_International", resourceCulture);
            }
        }

        internal static string str_Law {
            get {
                return ResourceManager.GetString("str_Law", resourceCulture);
            }
        }

        internal static string str_NotApproved {
            get {
                return ResourceManager.GetString("str_NotApproved", resourceCulture);
            }
        }

        internal static string str_PwdWrong {
            get {
                return ResourceManager.GetString("str_PwdWrong", resourceCulture);
            }
        }

        internal static string str_SW {
            get {
                return ResourceManager.GetString("str_SW", resourceCulture);
            }
        }

        internal static string str_SWSealRemoved {
            get {
                return ResourceManager.GetString("str_SWSealRemoved", resourceCulture);
            }
        }

        internal static string str_SaveCurrentChanges {
            get {
                return ResourceManager.GetString("str_SaveCurrentChanges", resourceCulture);
            }
        }

        internal static string str_SaveSuccess {
            get {
                return ResourceManager.GetString("str_SaveSuccess", resourceCulture);
            }
        }

        internal static string str_SealCounter {
            get {
                return ResourceManager.GetString("str_SealCounter", resourceCulture);
            }
        }

        internal static string str_SealInfo {
            get {
                return ResourceManager.GetString("str_SealInfo", resourceCulture);
            }
        }

        internal static string str_USA {
            get {
                return ResourceManager.GetString("str_USA", resourceCulture);
            }
        }

        internal static string str_legal {
            get {
                return ResourceManager.GetString("str_legal", resourceCulture);
            }
        }

        internal static string str_not_legal {
            get {
                return ResourceManager.GetString("str_not_legal", resourceCulture);
            }
        }

        internal static string str_sealType {
            get {
                return ResourceManager.GetString("str_sealType", resourceCulture);
            }
        }
    }
}
