/*
 * Keeps one process-wide registry of MetroScale objects keyed by name, filled from
 * ScaleCommandManager the first time the type is used. Each Add method asks ScaleCommandManager to
 * create a scale, wraps the returned string in a MetroScale and stores it under that string.
 * DeleteScale removes a scale through ScaleCommandManager and then rebuilds the whole registry
 * from its list. The dictionary is static and shared through the single instance, so every reader
 * and writer sees the same entries, and the query properties copy or filter it.
 */
using System;

using System.Collections.Generic;

using System.Linq;


using TelriVan;

using TelriVan.Communication;

using RalneNia.ScaleDevice;

using ScaleDefinition;

using EVDELIX;



namespace RalneNia {
    class ScaleManager {

        /// <summary>
        /// Declared before m_instance and initialized before the static constructor body runs, so
        /// LoadScaleList finds an empty dictionary ready to fill.
        /// </summary>
        private static Dictionary<string, MetroScale> pScaleList = new Dictionary<string, MetroScale>();

        private static ScaleManager m_instance = new ScaleManager();



        #region Add Scale



        public TelriVan.Scale AddInternalScale()
        {
            // Dictionary.Add throws ArgumentException if the returned name is already a key, and
            // by then ScaleCommandManager has already created the scale.
            string scale_string = ScaleCommandManager.AddInternalScale();
            MetroScale scale = new MetroScale(scale_string);
            pScaleList.Add(scale_string, scale);
            return scale;
        }

        public TelriVan.Scale AddSumScale(string setting)
        {
            string scale_string = ScaleCommandManager.AddSumScale(setting);
            MetroScale scale = new MetroScale(scale_string);
            pScaleList.Add(scale_string, scale);
            return scale;
        }

        public TelriVan.Scale AddCfgSumScale(string setting)
        {
            string scale_string = ScaleCommandManager.AddCfgSumScale(setting);
            MetroScale scale = new MetroScale(scale_string);
            pScaleList.Add(scale_string, scale);
            return scale;
        }

        public TelriVan.Scale AddSerialScale(string protocol, string port)
        {
            string scale_string = ScaleCommandManager.AddSerialScale(protocol, port);
            MetroScale scale = new MetroScale(scale_string);
            pScaleList.Add(scale_string, scale);
            return scale;
        }

        public TelriVan.Scale AddNetScale(string ip, string port, string protocol, string alias)
        {
            string scale_string = ScaleCommandManager.AddNetScale(ip, port, protocol, alias);
            MetroScale scale = new MetroScale(scale_string);
            pScaleList.Add(scale_string, scale);
            return scale;
        }

        public TelriVan.Scale AddEmula(string port)
        {
            string scale_string = ScaleCommandManager.AddEmula(port);
            MetroScale scale = new MetroScale(scale_string);
            pScaleList.Add(scale_string, scale);
            return scale;
        }



        #endregion



        static ScaleManager()

        {

            // Fills pScaleList during type initialization, which finishes before Instance can hand
            // out the manager.
            LoadScaleList();

            EVDELIXInfo m = EVDELIXInfo.Instance;

        }



        public static ScaleManager Instance

        {

            get 

            { 

                return m_instance; 

            }

        }



        internal List<string> ScaleNameList

        {

            get

            {

                // Returns a new list, so later additions or deletions do not change a list that
                // was already handed out.
                return pScaleList.Keys.ToList();

            }

        }

        

        public List<string> SummableScaleNameList

        {

            get

            {

                List<string> tmpList = new List<string>();

                foreach (MetroScale scale in this.ScaleList)

                {

                    // Any type other than the two sum types counts as summable, and the name comes
                    // from InstanceName rather than from the dictionary key.
                    if (scale.Type != ScaleType.SUM_STD && scale.Type != ScaleType.SUM_CFG)

                    {

                        tmpList.Add(scale.InstanceName.ToString());

                    }

                }

                return tmpList;

            }

        }



        internal Dictionary<string, MetroScale> ScaleListByName

        {

            get

            {

                // Hands out the live shared dictionary rather than a copy, so changes made through
                // it affect every user of ScaleManager.
                return pScaleList;

            }

        }



        internal List<MetroScale> ScaleList

        {

            get

            {

                return pScaleList.Values.ToList<MetroScale>();
            }

        }





        public int Count

        {

            get

            {

                return pScaleList.Count;

            }

        }

        public List<MetroScale> InternalScales
        {
            get
            {
                List<MetroScale> list = new List<MetroScale>();
                foreach (MetroScale scale in this.ScaleList)
                {
                    // Keeps only INTERNAL scales, and the result is a fresh list on each read.
                    if (scale.Type == ScaleType.INTERNAL)
                    {
                        list.Add(scale);
                    }
                }
                return list;
            }
        }

        private static List<string> ReadScaleNameList()

        {

            List<string> nameList = new List<string>();



            string stringScale = ScaleCommandManager.GetScaleList();

            if (string.IsNullOrEmpty(stringScale))

            {

                return nameList;

            }



            string[] scales = stringScale.Split(';');

            if (scales == null || scales.Length == 0)

            {

                return nameList;

            }



            // Empty pieces are dropped, so for example "A;;B;" splits into A, empty, B and empty,
            // and only A and B are kept.
            foreach (string s in scales)

            {

                if (!string.IsNullOrEmpty(s))
                {
                    nameList.Add(s);
                }
            }



            return nameList;

        }



        public void DeleteScale(string scale)
        {
            // Rebuilds the registry from ScaleCommandManager instead of removing one key, so it
            // matches that list after the deletion.
            ScaleCommandManager.DeleteScale(scale);
            LoadScaleList();
        }



        private static void LoadScaleList()

        {

            // Cleared first so that names no longer reported are dropped; a repeated InstanceName
            // would make Add throw partway through and leave a partial registry.
            pScaleList.Clear();

            List<string> nameList = ReadScaleNameList();

            foreach (string name in nameList)

            {

                MetroScale scale = new MetroScale(name);

                pScaleList.Add(scale.InstanceName.ToString(), scale);

            }

        }



        public TelriVan.Scale GetScale(string scaleName)

        {

            // An unknown name gives null rather than an exception, so callers must check the
            // result.
            if (!pScaleList.ContainsKey(scaleName))

            {

                return null;

            }

            return (pScaleList[scaleName] as TelriVan.Scale);

        }

    }

}
