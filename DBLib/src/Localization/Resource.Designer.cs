namespace DBLib.Localization {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("DBLib.Localization.Resource", typeof(Resource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string btnTest {
            get {
                return ResourceManager.GetString("btnTest", resourceCulture);
            }
        }
        
        internal static string db_ServerAcceptCallbackError {
            get {
                return ResourceManager.GetString("db_ServerAcceptCallbackError", resourceCulture);
            }
        }
        
        internal static string db_ServerReadCallbackError {
            get {
                return ResourceManager.GetString("db_ServerReadCallbackError", resourceCulture);
            }
        }
        
        internal static string db_ServerSendCallbackError {
            get {
                return ResourceManager.GetString("db_ServerSendCallbackError", resourceCulture);
            }
        }
        
        internal static string db_ServerSendPkgError {
            get {
                return ResourceManager.GetString("db_ServerSendPkgError", resourceCulture);
            }
        }
        
        internal static string db_ServerStartListeningError {
            get {
                return ResourceManager.GetString("db_ServerStartListeningError", resourceCulture);
            }
        }
        
        internal static string manut_ButtonText {
            get {
                return ResourceManager.GetString("manut_ButtonText", resourceCulture);
            }
        }
        
        internal static string manut_DatabaseCorrupted {
            get {
                return ResourceManager.GetString("manut_DatabaseCorrupted", resourceCulture);
            }
        }
        
        internal static string manut_DatabaseCreationDate {
            get {
                return ResourceManager.GetString("manut_DatabaseCreationDate", resourceCulture);
            }
        }
        
        internal static string manut_DatabaseOK {
            get {
                return ResourceManager.GetString("manut_DatabaseOK", resourceCulture);
            }
        }
        
        internal static string manut_DatabaseSize {
            get {
                return ResourceManager.GetString("manut_DatabaseSize", resourceCulture);
            }
        }
        
        internal static string manut_Records {
            get {
                return ResourceManager.GetString("manut_Records", resourceCulture);
            }
        }

        internal static string manut_ShrinkComplete
        {
            get
            {
                return ResourceManager.GetString("manut_ShrinkComplete", resourceCulture);
            }
        }

        internal static string msg_ChiaveEsistente {
            get {
                return ResourceManager.GetString("msg_ChiaveEsistente", resourceCulture);
            }
        }
        
        internal static string msg_ConnectionSuccessful {
            get {
                return ResourceManager.GetString("msg_ConnectionSuccessful", resourceCulture);
            }
        }
        
        internal static string msg_FileNotExists {
            get {
                return ResourceManager.GetString("msg_FileNotExists", resourceCulture);
            }
        }
        
        internal static string msg_Modificare {
            get {
                return ResourceManager.GetString("msg_Modificare", resourceCulture);
            }
        }
        
        internal static string msg_RigheInserite {
            get {
                return ResourceManager.GetString("msg_RigheInserite", resourceCulture);
            }
        }
        
        internal static string No {
            get {
                return ResourceManager.GetString("No", resourceCulture);
            }
        }
        
        internal static string NoToAll {
            get {
                return ResourceManager.GetString("NoToAll", resourceCulture);
            }
        }
        
        internal static string txt_FileAlreadyExistsOverwrite {
            get {
                return ResourceManager.GetString("txt_FileAlreadyExistsOverwrite", resourceCulture);
            }
        }
        
        internal static string txt_ParamChanged {
            get {
                return ResourceManager.GetString("txt_ParamChanged", resourceCulture);
            }
        }
        
        internal static string uiButtonExit {
            get {
                return ResourceManager.GetString("uiButtonExit", resourceCulture);
            }
        }
        
        internal static string uiButtonSave {
            get {
                return ResourceManager.GetString("uiButtonSave", resourceCulture);
            }
        }
        
        internal static string uiComboBoxDBType {
            get {
                return ResourceManager.GetString("uiComboBoxDBType", resourceCulture);
            }
        }
        
        internal static string uiComboPath {
            get {
                return ResourceManager.GetString("uiComboPath", resourceCulture);
            }
        }
        
        internal static string uiLabelCaption {
            get {
                return ResourceManager.GetString("uiLabelCaption", resourceCulture);
            }
        }
        
        internal static string uiLabelCaptionMaintenance {
            get {
                return ResourceManager.GetString("uiLabelCaptionMaintenance", resourceCulture);
            }
        }
        
        internal static string uiLabelConnection {
            get {
                return ResourceManager.GetString("uiLabelConnection", resourceCulture);
            }
        }
        
        internal static string uiLabelDataSource {
            get {
                return ResourceManager.GetString("uiLabelDataSource", resourceCulture);
            }
        }
        
        internal static string uiLabelInitialCatalog {
            get {
                return ResourceManager.GetString("uiLabelInitialCatalog", resourceCulture);
            }
        }
        
        internal static string uiLabelPassword {
            get {
                return ResourceManager.GetString("uiLabelPassword", resourceCulture);
            }
        }
        
        internal static string uiLabelPath {
            get {
                return ResourceManager.GetString("uiLabelPath", resourceCulture);
            }
        }
        
        internal static string uiLabelRemoteDS {
            get {
                return ResourceManager.GetString("uiLabelRemoteDS", resourceCulture);
            }
        }
        
        internal static string uiLabelUserId {
            get {
                return ResourceManager.GetString("uiLabelUserId", resourceCulture);
            }
        }
        
        internal static string uiTabInformations {
            get {
                return ResourceManager.GetString("uiTabInformations", resourceCulture);
            }
        }
        
        internal static string uiTabOperations {
            get {
                return ResourceManager.GetString("uiTabOperations", resourceCulture);
            }
        }
        
        internal static string Yes {
            get {
                return ResourceManager.GetString("Yes", resourceCulture);
            }
        }
        
        internal static string YesToAll {
            get {
                return ResourceManager.GetString("YesToAll", resourceCulture);
            }
        }
    }
}
