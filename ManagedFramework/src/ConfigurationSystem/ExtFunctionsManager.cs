/*
 * Holds two ordered lists of plugin hooks, each named by plugin, class and method, that
 * ConfigurationManager calls by reflection around a native configuration save. UMFBeforeSave hooks
 * run before the save, and UMFAfterSave hooks run before the native core restarts. Both lists are
 * created on first access, and the single instance lives in a static field.
 */
using System.Collections.Generic;

namespace ManagedFramework.ConfigurationSystem
{
    internal class ExtFunctionsManager
    {
        private static readonly ExtFunctionsManager instance = new ExtFunctionsManager();
        
        private List<ExtFunctionInfo> pUMFBeforeSave;
        private List<ExtFunctionInfo> pUMFAfterSave;

        #region properties
        public static ExtFunctionsManager Instance
        {
            get { return instance; }
        }

        public List<ExtFunctionInfo> UMFBeforeSave
        {
            get
            {
                // Created lazily, so readers always get a list, which stays empty until a hook is
                // added.
                if (pUMFBeforeSave == null)
                {
                    pUMFBeforeSave = new List<ExtFunctionInfo>();
                }
                return pUMFBeforeSave;               
            }
        }

        public List<ExtFunctionInfo> UMFAfterSave
        {
            get
            {
                if (pUMFAfterSave == null)
                {
                    pUMFAfterSave = new List<ExtFunctionInfo>();
                }
                return pUMFAfterSave;
            }
        }
        #endregion

        #region public
        /// <summary>
        /// Appends without checking for duplicates; hooks run in the order they were added.
        /// </summary>
        public void AddUMFBeforeSave(string PluginName, string ClassName, string FunctionName)
        {
            ExtFunctionInfo efi = new ExtFunctionInfo();
            efi.PluginName = PluginName;
            efi.ClassName = ClassName;
            efi.FunctionName = FunctionName;
            UMFBeforeSave.Add(efi);
        }

        public void AddUMFAfterSave(string PluginName, string ClassName, string FunctionName)
        {
            ExtFunctionInfo efi = new ExtFunctionInfo();
            efi.PluginName = PluginName;
            efi.ClassName = ClassName;
            efi.FunctionName = FunctionName;
            UMFAfterSave.Add(efi);
        }
        #endregion
    }
}
