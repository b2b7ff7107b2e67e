namespace Log.Configuration.Localization
{
    /// <summary>
    ///   Třída komponenty překladu atd.
    /// </summary>
    // Tato třída byla automaticky generována pomocí třídy StronglyTypedResourceBuilder.
    // pomocí nástroje jako ResGen nebo Visual Studio.
    // Chcete-li přidat nebo odebrat člen, upravte soubor ResX a znovu spusťte aplikaci ResGen
    // s možností /str nebo tento projekt sestavte znovu ve Visual Studiu.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource() {
        }
        
        /// <summary>
        ///   Vrací ukládanou instanci třídy ResourceManager používané touto třídou.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Log.Configuration.Localization.Resource", typeof(Resource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Pro všechny události vyhledávání prostředků pomocí vyhledávače přepíše
        ///   vlastnost CurrentUICulture aktuálního vlákna.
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

        /// <summary>
        ///   Vyhledá přizpůsobený řetězec výměny podobný ID storno 
        ///   pro Log.Configuration.Localization.Resource.pBtnCancel.
        /// </summary>
        internal static string pBtnCancel {
            get {
                return ResourceManager.GetString("pBtnCancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přizpůsobený řetězec výměny podobný ID Uložit 
        ///   pro Log.Configuration.Localization.Resource.pBtnSave.
        /// </summary>
        internal static string pBtnSave {
            get {
                return ResourceManager.GetString("pBtnSave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přizpůsobený řetězec výměny podobný ID [Vypnuto, Do souboru, E-mailem, Do souboru a e-mailem] 
        ///   pro Log.Configuration.Localization.Resource.pComboEmailLVL.
        /// </summary>
        internal static string pComboEmailLVL {
            get {
                return ResourceManager.GetString("pComboEmailLVL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přizpůsobený řetězec výměny podobný ID [Vypnuto, Do konzole, E-mailem, Do konzole a e-mailem] 
        ///   pro Log.Configuration.Localization.Resource.pComboFileLVL.
        /// </summary>
        internal static string pComboFileLVL {
            get {
                return ResourceManager.GetString("pComboFileLVL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přizpůsobený řetězec výměny podobný ID Zobrazení pro konzoli 
        ///   pro Log.Configuration.Localization.Resource.pLblDisplayLVL.
        /// </summary>
        internal static string pLblDisplayLVL {
            get {
                return ResourceManager.GetString("pLblDisplayLVL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přizpůsobený řetězec výměny podobný ID Display Manager: 
        ///   pro Log.Configuration.Localization.Resource.pLblDisplayMng.
        /// </summary>
        internal static string pLblDisplayMng {
            get {
                return ResourceManager.GetString("pLblDisplayMng", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přizpůsobený řetězec výměny podobný ID E-mail: 
        ///   pro Log.Configuration.Localization.Resource.pLblEmail.
        /// </summary>
        internal static string pLblEmail {
            get {
                return ResourceManager.GetString("pLblEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přizpůsobený řetězec výměny podobný ID Úroveň E-mailu: 
        ///   pro Log.Configuration.Localization.Resource.pLblEmailLVL.
        /// </summary>
        internal static string pLblEmailLVL {
            get {
                return ResourceManager.GetString("pLblEmailLVL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přizpůsobený řetězec výměny podobný ID Úroveň souboru: 
        ///   pro Log.Configuration.Localization.Resource.pLblFileLvl.
        /// </summary>
        internal static string pLblFileLvl {
            get {
                return ResourceManager.GetString("pLblFileLvl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přizpůsobený řetězec výměny podobný ID BCC: 
        ///   pro Log.Configuration.Localization.Resource.pLblMailBcc.
        /// </summary>
        internal static string pLblMailBcc {
            get {
                return ResourceManager.GetString("pLblMailBcc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přizpůsobený řetězec výměny podobný ID CC: 
        ///   pro Log.Configuration.Localization.Resource.pLblMailCc.
        /// </summary>
        internal static string pLblMailCc {
            get {
                return ResourceManager.GetString("pLblMailCc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přizpůsobený řetězec výměny podobný ID Komu: 
        ///   pro Log.Configuration.Localization.Resource.pLblMailTo.
        /// </summary>
        internal static string pLblMailTo {
            get {
                return ResourceManager.GetString("pLblMailTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přizpůsobený řetězec výměny podobný ID Cesta: 
        ///   pro Log.Configuration.Localization.Resource.pLbLPath.
        /// </summary>
        internal static string pLbLPath {
            get {
                return ResourceManager.GetString("pLbLPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přizpůsobený řetězec výměny podobný ID Nastavení 
        ///   pro Log.Configuration.Localization.Resource.pLblTitleLogForm.
        /// </summary>
        internal static string pLblTitleLogForm {
            get {
                return ResourceManager.GetString("pLblTitleLogForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přizpůsobený řetězec výměny podobný ID Obecné 
        ///   pro Log.Configuration.Localization.Resource.uiTabPage1.
        /// </summary>
        internal static string uiTabPage1 {
            get {
                return ResourceManager.GetString("uiTabPage1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přizpůsobený řetězec výměny podobný ID Upřesnit 
        ///   pro Log.Configuration.Localization.Resource.uiTabPage2.
        /// </summary>
        internal static string uiTabPage2 {
            get {
                return ResourceManager.GetString("uiTabPage2", resourceCulture);
            }
        }
    }
}
