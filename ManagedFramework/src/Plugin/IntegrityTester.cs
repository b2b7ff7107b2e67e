using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Security;

namespace ManagedFramework.Plugin
{
    /// <summary>
    /// Checks one plugin folder: its manifest against Manifest.xsd, each Extension's Content
    /// against the target point's schemas, then each extension's own tester.
    /// </summary>
    class IntegrityTester
    {
        #region singleton

        private static IntegrityTester instance;
        /// <summary>
        /// Created on first access and reused after that.
        /// </summary>
        public static IntegrityTester Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new IntegrityTester();
                }
                return instance;
            }
        }

        #endregion

        #region public method

        /// <summary>
        /// Throws IndexException with the validator's ErrorMessage when the manifest does not match
        /// the schema.
        /// </summary>
        public void MakeManifestTest(string folder)
        {
            //Testuje zda je manifest validni proti nasemu formatu
            if (!Utility.XmlValidator.Instance.ValidateFile(
                folder + @"\Manifest.xml",
                Path.EnvironmentInfo.Instance.ApplicationFolder + @"\Plugin\Manifest.xsd"))
            {
                throw new IndexException(
                    ExceptionCategory.PluginTester,
                    ExceptionDetail.FileNotValid,
                    folder + @"\Manifest.xml " + Utility.XmlValidator.Instance.ErrorMessage);
            }

        }

        /// <summary>
        /// Each Extension must name a loaded plugin in Base and one of its points in Point. The
        /// first failure throws and the remaining Extensions are not checked.
        /// </summary>
        public void MakeContentExtensionTest(string folder)
        {
            //Testuje zda je Content prosti manifestu Extensions (Schema je synchronni s manifestem pro konkretni Extension)
            //Get Variable for Xml Manipulation 
            Utility.Xml xmlplugin = null;
            XmlReader xmlReaderPlugin = null;
            try
            {
                xmlplugin = new Utility.Xml();
                xmlReaderPlugin = xmlplugin.CreateFileReader(folder + @"\" + Path.EnvironmentInfo.Instance.ManifestFileName);

                //Pokud existuje nejaky <Extension
                while (xmlReaderPlugin.ReadToFollowing("Extension"))
                {
                    //Get TypeName base element odkazuje, na kterou metodu z uvedeneho pluginu context je
                    string BaseTypeName = xmlReaderPlugin.GetAttribute("Base");

                    //Find base Plugin 
                    IPlugin basePlugin = List.Instance[BaseTypeName];

                    if (basePlugin == null)
                    {
                        throw new IndexException(
                            ExceptionCategory.PluginTester,
                            ExceptionDetail.PluginNameNotFound,
                            "plugin " + BaseTypeName + " " +
                            folder + @"\" + Path.EnvironmentInfo.Instance.ManifestFileName);
                    }

                    //Neni potreba davat kontrolu na to jestli existuje xmlnode Point, jelikoz validace to omezuje
                    string BasePoint = xmlReaderPlugin.GetAttribute("Point");

                    //Find Extension in Plugin with Name of BasePoint
                    bool isMetodFind = false;

                    int i = 0;
                    // The plugin indexer must return null after its last point, or this loop never
                    // ends.
                    while (basePlugin[i] != null)
                    {
                        if (basePlugin[i].Name == BasePoint)
                        {
                            //Ground object mame, hledat schemu.
                            isMetodFind = true;

                            //The content schema is interested 
                            xmlReaderPlugin.ReadToFollowing("Content");
                            // Steps from the Content element onto its first child, so the outer
                            // XML of that child is validated and not the Content wrapper.
                            // ReadOuterXml also moves the reader past it before the next Extension
                            // search.
                            xmlReaderPlugin.Read();
                            if (!Utility.XmlValidator.Instance.ValidateWithFile(xmlReaderPlugin.ReadOuterXml(), basePlugin[i].SchemaList.ToArray()))
                            {
                                throw new IndexException(
                                    ExceptionCategory.PluginTester,
                                    ExceptionDetail.FileNotValid,
                                    folder + @"\" + Path.EnvironmentInfo.Instance.ManifestFileName + " " + Utility.XmlValidator.Instance.ErrorMessage);
                            }
                            // Only the first point whose name matches is validated.
                            break;
                        }
                        i++;
                    }

                    //Plugin nema metodu uvedenou v Point
                    if (!isMetodFind)
                    {
                        throw new IndexException(
                            ExceptionCategory.PluginTester,
                            ExceptionDetail.ExtensionPointNotValid,
                            BaseTypeName + "." + BasePoint + " " +
                            folder + @"\" + Path.EnvironmentInfo.Instance.ManifestFileName);
                    }
                }
            }
            finally 
            {
                if (xmlplugin != null)
                {
                    xmlplugin.Close();
                }

                if (xmlReaderPlugin != null)
                {
                    xmlReaderPlugin.Close();
                }
            }
        }

        /// <summary>
        /// Previede kompletni test daneho pluginu. 
        /// </summary>
        /// <param name="plugin"></param>
        public void MakeTest(Plugin plugin)
        {
            // The manifest is validated first because the content test reads the Base, Point and
            // Content elements without checking that they exist.
            MakeManifestTest(plugin.Folder);
            MakeContentExtensionTest(plugin.Folder);

            //Nevim jestli je to nutne ale provede se kazdy test daneho pluginu.
            //Metoda extensionu by mela proto zajistit Atomicitu pluginu 
            for (int i = 0; plugin[i] != null; i++)
            {
                // Both levels are null-terminated, like the point list in the content test.
                for (int j = 0; plugin[i][j] != null; j++)
                {
                    plugin[i].ExtensionTester.MakeTest(plugin[i][j]);
                }
            }
        }

        #endregion
    }
}
