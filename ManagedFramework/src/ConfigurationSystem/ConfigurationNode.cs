/*
 * Holds one node's configuration: a DataSet named after the node, plus its components split into
 * two maps, "MF" and everything else (UMF). Components are registered with AddComponent, then
 * looked up, checked for changes, configured or saved through those maps. DataCommit and
 * DataRollBack act on the whole shared DataSet, not per component.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ManagedFramework.Sys;
using ManagedFramework.ConfigurationSystem;

namespace ManagedFramework.ConfigurationSystem {

    class ConfigurationNode {

        /// <summary>
        /// Not stored; ConnectionManager resolves it from the node name on each read.
        /// </summary>
        public string ID {
            get { return ConnectionManager.Instance.GetNodeID(pNode); }
        }

        public string Name {
            get { return pNode; }
        }

        public DataSet Data {
            get { return dataSet; }
        }

        public bool IsUMFModified {
            get {
                foreach (ConfigComponent comp in UMFComponentMap.Values) {
                    if (comp.IsModified)
                        return true;
                }
                return false;
            }
        }

        public bool IsMFModified {
            get {
                foreach (ConfigComponent comp in MFComponentMap.Values) {
                    if (comp.IsModified)
                        return true;
                }
                return false;
            }
        }

        /// <summary>
        /// MF is checked first and short-circuits, so UMF components are queried only when no MF
        /// component is modified.
        /// </summary>
        public bool IsModified {
            get {
                return IsMFModified || IsUMFModified;
            }
        }

        private string pNode;
        private DataSet dataSet;
        private Dictionary<string, ConfigComponent> MFComponentMap = new Dictionary<string, ConfigComponent>();
        private Dictionary<string, ConfigComponent> UMFComponentMap = new Dictionary<string, ConfigComponent>();

        /// <summary>
        /// The caller's DataSet object is kept and renamed to the node name.
        /// </summary>
        public ConfigurationNode( string NodeName, DataSet Data ) {
            pNode = NodeName;
            dataSet = Data;
            dataSet.DataSetName = NodeName;
        }

        /// <summary>
        /// Only the exact string "MF" selects the MF map; any other subsystem lands in UMF.
        /// Dictionary.Add throws on a name already in the same map, but one name may sit in both
        /// maps.
        /// </summary>
        public void AddComponent( ConfigComponent component ) {
            if ( component.Subsystem == "MF" ) {
                MFComponentMap.Add( component.Name, component );
            } else {
                UMFComponentMap.Add( component.Name, component );
            }
        }

        /// <summary>
        /// Configures MF single-instance components except "__MF.ALIAS", then saves every MF
        /// component, including the ones skipped here.
        /// </summary>
        public void Configure() {
            foreach ( ConfigComponent cc in MFComponentMap.Values ) {
                if ( cc is ConfigComponentSingleInstance && cc.Name != "__MF.ALIAS" ) {
                    ConfigComponentSingleInstance cci = (ConfigComponentSingleInstance) cc;
                    cci.Configure();
                }
            }

            //save MF
            Save( "MF" );
        }


        public bool ContainsComponent( string componentName ) {
            if ( UMFComponentMap.ContainsKey( componentName ) )
                return true;

            if ( MFComponentMap.ContainsKey( componentName ) )
                return true;


            return false;
        }

        /// <summary>
        /// isOK keeps only the return of the last component saved, so it is false for an empty map
        /// or for a subsystem other than "UMF" or "MF".
        /// </summary>
        public bool Save( string subsystem ) {
            bool isOK = false;

            switch ( subsystem ) {
                case ( "UMF" ):
                    foreach ( ConfigComponent cc in UMFComponentMap.Values ) {
                        isOK = cc.Save();
                    }
                    break;

                case ( "MF" ):
                    foreach ( ConfigComponent cc in MFComponentMap.Values ) {
                        isOK = cc.Save();
                    }
                    break;
            }

            return isOK;
        }

        /// <summary>
        /// UMF matches are saved before MF matches, and unknown names are ignored. The result is
        /// the last save performed, or false if none ran.
        /// </summary>
        public bool Save( List<string> componentToSave ) {
            bool isOK = false;

            foreach ( ConfigComponent cc in UMFComponentMap.Values ) {
                if ( componentToSave.Contains( cc.Name ) )
                    isOK = cc.Save();
            }

            foreach ( ConfigComponent cc in MFComponentMap.Values ) {
                if ( componentToSave.Contains( cc.Name ) )
                    isOK = cc.Save();
            }

            return isOK;
        }

        /// <summary>
        /// UMF is searched first, so a name present in both maps returns the UMF component; returns
        /// null when absent.
        /// </summary>
        public ConfigComponent GetComponent( string componentName ) {
            if ( UMFComponentMap.ContainsKey( componentName ) )
                return UMFComponentMap[componentName];
            if ( MFComponentMap.ContainsKey( componentName ) )
                return MFComponentMap[componentName];
            return null;
        }

        public void DataCommit() {
            dataSet.AcceptChanges();
        }

        public void DataRollBack() {
            dataSet.RejectChanges();
        }

    }

}
