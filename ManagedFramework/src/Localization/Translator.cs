/*
 * Looks up localized strings, images, icons and other objects for the culture name held in
 * CurrentCulture. A resource id names a plugin. When that plugin is registered, the lookup reads
 * file-based resources: private ones from the plugin's folder, and public ones from a per-plugin
 * folder under the custom resources folder. Otherwise some methods fall back to a resource
 * embedded in an assembly chosen from the id. Each lookup catches its own exceptions, returns null
 * on failure and records the reason in ErrorMessage. Each new lookup clears ErrorMessage first, so
 * it must be read right after the call it concerns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Resources;
using System.Globalization;
using System.Drawing;
using Path;
using ManagedFramework.Utility;

namespace ManagedFramework.Localization
{
    /// <summary>
    /// Instance returns a shared object, but the constructor is public, so separately created
    /// translators keep their own culture and error message.
    /// </summary>
    public class Translator
    {
        const string commonFolder = "\\LanguageResources";
        const string baseFileName = "Resource";
        const string basePublicFileName = "PublicResource";
        const string basePublicImgFileName = "PublicImage";

        /// <summary>
        /// This culture name is passed to new CultureInfo on every lookup; an unknown name makes
        /// that constructor throw, and the lookup turns the exception into a null result.
        /// </summary>
        string pCurrentCulture;
        string errorMessage;

        #region pattern singleton
		private static readonly Translator instance = new Translator();
        private static object pSyncObject = new object();
        public static Translator Instance {
            get {
				lock(pSyncObject) {
					return instance;
				}
            }
        }
        #endregion

        public Translator()
        {
            // Starts from the current culture's name, for example "en-US"; setting CurrentCulture
            // later affects all following lookups on this instance.
            pCurrentCulture = System.Globalization.CultureInfo.CurrentCulture.Name;
        }

        public string ErrorMessage
        {
            get { return errorMessage; }
        }

        public string CurrentCulture
        {
            get { return pCurrentCulture; }
            set { pCurrentCulture = value; }
        }

        /// <summary>
        /// Private file-based lookup: a new file-based manager reads the Resource resource files
        /// from the given folder plus LanguageResources on each call.
        /// </summary>
        private object getPrivateObject(string resourceFolder, string resourceName)
        {
            object resource = null;
            errorMessage = string.Empty;
            try
            {
                ResourceManager manager = ResourceManager.CreateFileBasedResourceManager(baseFileName, resourceFolder + commonFolder, null);
                resource = manager.GetObject(resourceName, new CultureInfo(pCurrentCulture));
            }
            catch(MissingManifestResourceException ex)
            {
                errorMessage = ex.Message;
                return null;
            }
            catch (PlatformNotSupportedException ex)
            {
                errorMessage = ex.Message;
                return null;
            }
            catch (System.Exception ex)
            {
                errorMessage = ex.Message;
                return null;
            }
            // A call that finds nothing without an exception still returns null; the message set
            // here tells this case apart from a failure.
            if (resource == null)
            {
                errorMessage = "Resource not found";
            }

            return resource;
        }

        /// <summary>
        /// Embedded lookup used when no plugin is registered: the id is split into a namespace and
        /// a local name, and the ns.PublicResource set is read from an assembly in the application
        /// folder named by Naming.GetName(id, 0).
        /// </summary>
        private object getPublicObject (string resourceName)
        {
            object resource = null;
            errorMessage = string.Empty;
            try
            {
                string name = Naming.Instance.GetLocalName(resourceName);
                // Removes the local name and the one separator character before it from the end.
                // If GetLocalName("A.B.key") gives "key", ns is "A.B" and the base name becomes
                // "A.B.PublicResource"; if the local name is the whole id, the start index is -1,
                // and the general catch turns the resulting exception into null.
                string ns =  resourceName.Remove(resourceName.Length - name.Length - 1, name.Length + 1);

                ResourceManager manager = new ResourceManager(
                    String.Format("{0}.{1}",ns,basePublicFileName), 
                    System.Reflection.Assembly.LoadFrom(String.Format("{0}\\{1}.dll",Path.EnvironmentInfo.Instance.ApplicationFolder, Naming.Instance.GetName(resourceName, 0)))
                );

                resource = manager.GetObject(name, new CultureInfo(pCurrentCulture));
            }
            catch (MissingManifestResourceException ex)
            {
                errorMessage = ex.Message;
                return null;
            }
            catch (PlatformNotSupportedException ex)
            {
                errorMessage = ex.Message;
                return null;
            }
            catch (System.Exception ex)
            {
                errorMessage = ex.Message;
                return null;
            }
            if (resource == null)
            {
                errorMessage = "Resource not found";
            }

            return resource;
        }

        /// <summary>
        /// Same split and assembly as the embedded public lookup, but reads the ns.Resource set.
        /// </summary>
        private object getPrivateObject(string resourceName)
        {
            object resource = null;
            errorMessage = string.Empty;
            try
            {
                string name = Naming.Instance.GetLocalName(resourceName);
                string ns = resourceName.Remove(resourceName.Length - name.Length - 1, name.Length + 1);

                ResourceManager manager = new ResourceManager(
                    String.Format("{0}.{1}", ns, baseFileName),
                    System.Reflection.Assembly.LoadFrom(String.Format("{0}\\{1}.dll", Path.EnvironmentInfo.Instance.ApplicationFolder, Naming.Instance.GetName(resourceName, 0)))
                );

                resource = manager.GetObject(name, new CultureInfo(pCurrentCulture));
            }
            catch (MissingManifestResourceException ex)
            {
                errorMessage = ex.Message;
                return null;
            }
            catch (PlatformNotSupportedException ex)
            {
                errorMessage = ex.Message;
                return null;
            }
            catch (System.Exception ex)
            {
                errorMessage = ex.Message;
                return null;
            }
            if (resource == null)
            {
                errorMessage = "Resource not found";
            }

            return resource;
        }

        /// <summary>
        /// Public file-based lookup: reads the PublicResource files from the plugin's folder under
        /// CustomResourcesFolder.
        /// </summary>
        private object getPublicObject(string pluginName, string resourceName)
        {
            object resource = null;
            errorMessage = string.Empty;
            try
            {
                ResourceManager manager = ResourceManager.CreateFileBasedResourceManager(basePublicFileName, Path.EnvironmentInfo.Instance.CustomResourcesFolder + '\\' + pluginName, null);
                resource = manager.GetObject(resourceName, new CultureInfo(pCurrentCulture));
            }
            catch (MissingManifestResourceException ex)
            {
                errorMessage = ex.Message;
                return null;
            }
            catch (PlatformNotSupportedException ex)
            {
                errorMessage = ex.Message;
                return null;
            }
            catch (System.Exception ex)
            {
                errorMessage = ex.Message;
                return null;
            }
            if (resource == null)
            {
                errorMessage = "Resource not found";
            }

            return resource;
        }

        private Image getPublicImageObj(string pluginName, string resourceName)
        {
            Image img = null;
            errorMessage = string.Empty;
            try
            {
                ResourceManager manager = ResourceManager.CreateFileBasedResourceManager(basePublicImgFileName, Path.EnvironmentInfo.Instance.CustomResourcesFolder + '\\' + pluginName, null);
                // A resource that is not an Image makes this cast throw; the general catch turns
                // that into null with the cast's message.
                img = (Image)manager.GetObject(resourceName, new CultureInfo(pCurrentCulture));
            }
            catch (MissingManifestResourceException ex)
            {
                errorMessage = ex.Message;
                return null;
            }
            catch (PlatformNotSupportedException ex)
            {
                errorMessage = ex.Message;
                return null;
            }
            catch (System.Exception ex)
            {
                errorMessage = ex.Message;
                return null;
            }
            if (img == null)
            {
                errorMessage = "Resource not found";
            }

            return img;
        }


        private Plugin.IPlugin getPlugin(string resourceId)
        {
            // Returns null without touching ErrorMessage.
            if (string.IsNullOrEmpty(resourceId)) return null;

            string pluginName = Naming.Instance.GetPluginName(resourceId);
            Plugin.IPlugin plugin = Plugin.List.Instance[pluginName];

            if (plugin == null)
            {
                // Callers either return null or fall back to an embedded lookup, and that lookup
                // clears this message.
                errorMessage = "Plugin not found (" + pluginName +")";
            }

            return plugin;
        }

        /// <summary>
        /// If RemovePluginName gives "Form.Title", the key becomes "'Form.Title'"; a key without a
        /// dot, such as "Title", is returned unchanged.
        /// </summary>
        private string getComaptibleKey(string resourceId)
        {
            string key =   Naming.Instance.RemovePluginName(resourceId);

            if (key.LastIndexOf(".") >= 0)
                return "'" + key + "'"; // vo vsetkych resource suboroch je key nazov na konci ulozeny, aby sa nezamenoval platnym xml znakom

            return key;
        }

        #region Text things
        //prelozenie podla plne kvalifikovaneho id ("Plugin_name.namespace.key").kde namespace moze byt viac urovni vnorenych
        public string GetText(string resourceId)
        {
            if (string.IsNullOrEmpty(resourceId)) return null;

            // Only the plugin branch uses the quoted key; the fallback passes the full id to the
            // embedded lookup, which splits the id itself.
            string key = getComaptibleKey(resourceId);
            Plugin.IPlugin plugin = getPlugin(resourceId);
            if (plugin != null)
            {
                // The string cast is outside the lookup's try block, so a resource of another type
                // throws InvalidCastException here instead of returning null.
                return (string)getPrivateObject(plugin.Folder, key);
            }
            else
            {
                return (string)getPrivateObject(resourceId);
            }
        }

        [Obsolete("Use GetText(string) method instead.", false)]
        public string GetText(string resourceFolder, string resourceName)
        {
            return (string)getPrivateObject(resourceFolder, resourceName);
        }
        /// <summary>
        /// Public text has no embedded fallback: without a registered plugin the result is null,
        /// and ErrorMessage names the missing plugin.
        /// </summary>
        public string GetPublicText(string resourceId)
        {
            if (string.IsNullOrEmpty(resourceId)) return null;

            string key = getComaptibleKey(resourceId);
            Plugin.IPlugin plugin = getPlugin(resourceId);

            if (plugin != null)
            {
                return (string)getPublicObject(plugin.Name, key);
            }

            return null;
        }
        #endregion

        #region Images, icons, other resources

        /// <summary>
        /// Gets resource of the Image Type
        /// </summary>
        /// <param name="resourceId">Resource id e.g. (&lt;Plugin_name&gt;-&lt;domain&gt;...&lt;imageName&gt;)</param>
        /// <returns>Image</returns>
        public System.Drawing.Image GetImage(string resourceId)
        {
            if (string.IsNullOrEmpty(resourceId)) return null;

            Plugin.IPlugin plugin = getPlugin(resourceId);
            if (plugin != null)
            {
                // Uses Naming's local name without the quoting that GetText applies.
                return (Image)getPrivateObject(plugin.Folder, Naming.Instance.GetLocalName(resourceId));
            }

            return null;
        }

        /// <summary>
        /// Gets resource of the Image Type
        /// </summary>
        /// <param name="resourceId">Resource id e.g. (&lt;Plugin_name&gt;-&lt;domain&gt;...&lt;imageName&gt;)</param>
        /// <returns>Image</returns>
        public System.Drawing.Image GetPublicImage(string resourceId)
        {
            if (string.IsNullOrEmpty(resourceId)) return null;

            Plugin.IPlugin plugin = getPlugin(resourceId);
            string localResourceId = Naming.Instance.GetLocalName(resourceId);
            if (plugin != null)
            {
                // PublicImage files are tried first; only when they give nothing is the
                // PublicResource set tried, and ErrorMessage then reflects that second attempt.
                Image img = getPublicImageObj(plugin.Name, localResourceId);
                if (img == null)
                    img = (Image)getPublicObject(plugin.Name, localResourceId);
                return img;
            }

            return null;
        }

        /// <summary>
        /// Gets icon resource
        /// </summary>
        /// <param name="resourceId">Resource id e.g. (&lt;Plugin_name&gt;-&lt;domain&gt;...&lt;iconName&gt;)</param>
        /// <returns>Icon</returns>
        public System.Drawing.Icon GetIcon(string resourceId)
        {
            // There is no empty check here; getPlugin already returns null for a null or empty id,
            // but ErrorMessage then keeps the previous lookup's value.
            Plugin.IPlugin plugin = getPlugin(resourceId);            
            if (plugin != null)
            {
                return (Icon)getPrivateObject(plugin.Folder, Naming.Instance.GetLocalName(resourceId));
            }

            return null;
        }
                
        /// <summary>
        /// Gets resource of the specified type of the object
        /// </summary>
        /// <param name="resourceId">Resource id e.g. (&lt;Plugin_name&gt;-&lt;domain&gt;...&lt;iconName&gt;)</param>
        /// <returns>object of specified type added to resources</returns>
        [Obsolete("Use the specific method instead.", false)]
        public object GetResource(string resourceId)
        {
            if (string.IsNullOrEmpty(resourceId)) return null;

            Plugin.IPlugin plugin = getPlugin(resourceId);
            
            if (plugin != null)
            {
                return (object)getPrivateObject(plugin.Folder, Naming.Instance.GetLocalName(resourceId));
            }

            return null;
        }
        
        /// <summary>
        /// Gets resource of the specified type of the object
        /// </summary>
        /// <param name="resourceId">Resource id e.g. (&lt;Plugin_name&gt;-&lt;domain&gt;...&lt;iconName&gt;)</param>
        /// <returns>object of specified type added to resources</returns>
        public object GetPublicResource(string resourceId)
        {
            if (string.IsNullOrEmpty(resourceId)) return null;

            Plugin.IPlugin plugin = getPlugin(resourceId);

            if (plugin != null)
            {
                // With a registered plugin, the public files are read; otherwise the full id goes
                // to the embedded ns.PublicResource lookup.
                return (object)getPublicObject(plugin.Name, Naming.Instance.GetLocalName(resourceId));
            }

            return getPublicObject(resourceId);
        }

        #region Obsolete


        /// <summary>
        /// These overloads are marked obsolete as errors, so any call to them fails to compile;
        /// their bodies only return null.
        /// </summary>
        [Obsolete("Use GetPublicText(string) method instead.", true)]
        public string GetPublicText(string resourceFolder, string resourceName)
        {
            return null;
        }

        [Obsolete("Use GetImage(string) method instead.", true)]
        public System.Drawing.Image GetImage(string resourceFolder, string resourceName)
        {
            return null;
        }

        [Obsolete("Use GetPublicImage(string) method instead.", true)]
        public System.Drawing.Image GetPublicImage(string resourceFolder, string resourceName)
        {
            return null;
        }

        [Obsolete("Use GetIcon(string) method instead.", true)]
        public System.Drawing.Icon GetIcon(string resourceFolder, string resourceName)
        {
            return null;
        }

        [Obsolete("Use GetResource(string) method instead.", true)]
        public object GetResource(string resourceFolder, string resourceName)
        {
            return null;
        }

        [Obsolete("Use GetPublicResource(string) method instead.", true)]
        public object GetPublicResource(string resourceFolder, string resourceName)
        {
            return null;
        }
        #endregion

        #endregion
    }
}
