using System;
using System.Data;

namespace ManagedFramework.ConfigurationSystem {

    /// <summary>
    /// DataColumn that also carries access and display levels, a value type, a category and
    /// certification flags.
    /// </summary>
    public class CbDataColumn : DataColumn {

        /// <summary>
        /// New columns default to SETUP for both access and display level.
        /// </summary>
        private AccessLevelEnum pAccessLevel = AccessLevelEnum.SETUP;
        private DisplayLevelEnum pDisplayLevel = DisplayLevelEnum.SETUP;
        private ManagedFramework.Sys.DataTypes.IType pType;
        private string pCategory; //Analog/Digitial input/output, General, Network, Display, System, etc, - optional
        private bool pOIML = false; //Set to true if this data value needs to be
        private bool pEN45 = false; //protected for OIML, EN45, NTEP Metro certification. - optional
        private bool pNTEP = false;
        private bool pMetro = false;
        private bool pLicenseNeeded = false;

        public CbDataColumn() : base() {}

        /// <summary>
        /// Sets or returns the Access Level of a column.
        /// </summary>
        public AccessLevelEnum AccessLevel {
            get { return this.pAccessLevel; }
            set { this.pAccessLevel = value; }
        }

        /// <summary>
        /// Sets or returns the Data Display Level of a column.
        /// </summary>
        public DisplayLevelEnum DisplayLevel {
            get { return pDisplayLevel; }
            set { pDisplayLevel = value; }
        }

        public ManagedFramework.Sys.DataTypes.IType Type {
            get { return pType; }
            set { pType = value; }
        }

        public string Category {
            get { return pCategory; }
            set { pCategory = value; }
        }

        public bool IsOIML {
            get { return pOIML; }
            set {
                // IsMetro turns true once OIML, EN45 and NTEP are all true, whichever setter
                // completes the set. Clearing one of them later leaves IsMetro unchanged; only its
                // own setter resets it.
                pOIML = value;
                if ( pOIML && pEN45 && pNTEP )
                    pMetro = true;
            }
        }

        public bool IsEN45 {
            get { return pEN45; }
            set {
                pEN45 = value;
                if ( pOIML && pEN45 && pNTEP )
                    pMetro = true;
            }
        }

        public bool IsNTEP {
            get { return pNTEP; }
            set {
                pNTEP = value;
                if ( pOIML && pEN45 && pNTEP )
                    pMetro = true;
            }
        }

        /// <summary>
        /// Can be set directly, regardless of the other three flags.
        /// </summary>
        public bool IsMetro {
            get { return pMetro; }
            set { pMetro = value; }
        }

        public bool LicenseNeeded {
            get { return pLicenseNeeded; }
            set { pLicenseNeeded = value; }
        }
    }

}
