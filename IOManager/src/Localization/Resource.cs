/*
 * Strongly-typed accessors over the IO_Manager.Localization.Resource resources in this assembly.
 * Each string property looks up its own fixed key through a ResourceManager that is created lazily
 * and then cached. Lookups pass the Culture override, and while it is null the ResourceManager
 * uses the current thread's UI culture. Other files use these strings as captions, for example the
 * reset-tare header and the InputNumber and ScaleAlias field captions.
 */
namespace IO_Manager.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resource {
        
        /// <summary>
        /// Null until ResourceManager is first read; after that, the same instance serves every
        /// lookup.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Null unless Culture is set; null makes GetString use the thread's current UI culture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// Every member is static, so no instance is needed.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // The manager is built only on first access. If the base name did not match the
                // embedded resource name, GetString calls would throw
                // MissingManifestResourceException.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // Resources are looked up in this assembly and in its satellite assemblies for
                    // the requested culture.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("IO_Manager.Localization.Resource", typeof(Resource).Assembly);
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
            // Because the field is static, a new value affects every later lookup through this
            // class in the process.
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        /// Each accessor calls GetString on every read and caches nothing, so a Culture change
        /// shows up on the next read. A key that is missing in the resolved culture falls back to
        /// the neutral resources.
        /// </summary>
        internal static string txt_ActivationTimeSec {
            get {
                return ResourceManager.GetString("txt_ActivationTimeSec", resourceCulture);
            }
        }
        
        internal static string txt_AutoTareCaption {
            get {
                return ResourceManager.GetString("txt_AutoTareCaption", resourceCulture);
            }
        }
        
        internal static string txt_CardAccept {
            get {
                return ResourceManager.GetString("txt_CardAccept", resourceCulture);
            }
        }
        
        internal static string txt_CardReject {
            get {
                return ResourceManager.GetString("txt_CardReject", resourceCulture);
            }
        }
        
        internal static string txt_DeviceReady {
            get {
                return ResourceManager.GetString("txt_DeviceReady", resourceCulture);
            }
        }
        
        internal static string txt_Exit {
            get {
                return ResourceManager.GetString("txt_Exit", resourceCulture);
            }
        }
        
        /// <summary>
        /// The InputResetTareCfgDbManager constructor uses this as the caption for the InputNumber
        /// column.
        /// </summary>
        internal static string txt_InputNumber {
            get {
                return ResourceManager.GetString("txt_InputNumber", resourceCulture);
            }
        }
        
        internal static string txt_InputRequestTxCaption {
            get {
                return ResourceManager.GetString("txt_InputRequestTxCaption", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the default TextHeader of InputResetTareCfgDbManager, read once when that
        /// singleton is built.
        /// </summary>
        internal static string txt_InputResetTareCaption {
            get {
                return ResourceManager.GetString("txt_InputResetTareCaption", resourceCulture);
            }
        }
        
        internal static string txt_InputResetWeightCaption {
            get {
                return ResourceManager.GetString("txt_InputResetWeightCaption", resourceCulture);
            }
        }
        
        internal static string txt_InputSetTareCaption {
            get {
                return ResourceManager.GetString("txt_InputSetTareCaption", resourceCulture);
            }
        }
        
        internal static string txt_InputWeighingCaption {
            get {
                return ResourceManager.GetString("txt_InputWeighingCaption", resourceCulture);
            }
        }
        
        internal static string txt_InputWeighingEnabledCaption {
            get {
                return ResourceManager.GetString("txt_InputWeighingEnabledCaption", resourceCulture);
            }
        }
        
        internal static string txt_OutputNumber {
            get {
                return ResourceManager.GetString("txt_OutputNumber", resourceCulture);
            }
        }
        
        internal static string txt_Save {
            get {
                return ResourceManager.GetString("txt_Save", resourceCulture);
            }
        }
        
        /// <summary>
        /// The InputResetTareCfgDbManager constructor uses this as the caption for the ScaleAlias
        /// column.
        /// </summary>
        internal static string txt_ScaleAlias {
            get {
                return ResourceManager.GetString("txt_ScaleAlias", resourceCulture);
            }
        }
        
        internal static string txt_ScaleError {
            get {
                return ResourceManager.GetString("txt_ScaleError", resourceCulture);
            }
        }
        
        internal static string txt_ScaleSelected {
            get {
                return ResourceManager.GetString("txt_ScaleSelected", resourceCulture);
            }
        }
        
        internal static string txt_ScaleWorking {
            get {
                return ResourceManager.GetString("txt_ScaleWorking", resourceCulture);
            }
        }
        
        internal static string txt_SelectScale {
            get {
                return ResourceManager.GetString("txt_SelectScale", resourceCulture);
            }
        }
        
        internal static string txt_TransmissionOk {
            get {
                return ResourceManager.GetString("txt_TransmissionOk", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like the other accessors, this returns the text for the key as it resolves for
        /// resourceCulture at the moment of the call.
        /// </summary>
        internal static string txt_WeighingEnd {
            get {
                return ResourceManager.GetString("txt_WeighingEnd", resourceCulture);
            }
        }
    }
}
