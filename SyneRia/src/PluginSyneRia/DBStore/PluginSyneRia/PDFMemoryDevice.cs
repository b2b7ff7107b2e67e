/*
 * Pairs a raw memory device value with its translated display text, both set by the internal
 * constructor and changeable through the properties. Default gives the root folder reported by
 * EnvironmentInfo.Instance.
 */
using System.Data.Common;
using System.Data.SqlServerCe;
using Path;

namespace PluginSyneRia.DBStore.PluginSyneRia
{
    internal class PDFMemoryDevice
    {
        private string pValue;
        private string pTranslation;

        public string Value
        {
            get { return this.pValue; }
            set { this.pValue = value; }
        }
        public string Translated
        {
            get { return this.pTranslation; }
            set { this.pTranslation = value; }
        }


        /// <summary>
        /// Reads EnvironmentInfo.Instance.RootFolder on every access rather than caching it.
        /// </summary>
        public static string Default
        {
            get { return EnvironmentInfo.Instance.RootFolder; }
        }

        internal PDFMemoryDevice(string value, string translation)
        {
            this.pTranslation = translation;
            this.pValue = value;
        }


    }
}
