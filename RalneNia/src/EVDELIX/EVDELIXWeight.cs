/*
 * Holds one weighing record of up to four weight slots, with an ID, device, time, slot counter and
 * status. LoadFromString splits a semicolon-separated line, fills the fields and sets Status.
 * ToString rebuilds a shorter text from the loaded fields. ComputeChecksum takes a CRC16 of that
 * text and compares it with the stored checksum. ToXML then emits the record only while Status is
 * OK, so the load must run before any XML is produced.
 */
using System;
using RalneNia;

namespace EVDELIX
{
    internal class EVDELIXWeight : ScaleDefinition.IMPPWeight
    {
        #region Creators
        /// <summary>
        /// Allocates empty slot objects so that ToString and ToXML have something to dereference.
        /// ID -1 and NotInitialized keep ToXML returning an empty string until a successful load.
        /// </summary>
        public EVDELIXWeight()
        {
            Weight1 = new ScaleDefinition.EVDELIXWeightInfo();
            Weight2 = new ScaleDefinition.EVDELIXWeightInfo();
            Weight3 = new ScaleDefinition.EVDELIXWeightInfo();
            Weight4 = new ScaleDefinition.EVDELIXWeightInfo();

            ID = -1;

            Device = MetroVersionManager.SerialNumber;
            Status = ScaleDefinition.EVDELIXWeightStatus.NotInitialized;
            Counter = 0;
        }
        /// <summary>
        /// Builds an error-only record with all four slots null. ToString and ComputeChecksum call
        /// GetString on every slot, so they must not be used on this object.
        /// </summary>
        public EVDELIXWeight(int EvdelixID, ScaleDefinition.EVDELIXWeightStatus error)
        {
            Weight1 = null;
            Weight2 = null;
            Weight3 = null;
            Weight4 = null;

            ID = EvdelixID;

            Device = MetroVersionManager.SerialNumber;
            Status = error;
            Counter = 0;
        }

        #endregion Creators

        #region Properties

        private int pID;
        private ScaleDefinition.EVDELIXWeightInfo pWeight1;
        private ScaleDefinition.EVDELIXWeightInfo pWeight2;
        private ScaleDefinition.EVDELIXWeightInfo pWeight3;
        private ScaleDefinition.EVDELIXWeightInfo pWeight4;
        private string pDevice;
        private ScaleDefinition.EVDELIXWeightStatus pStatus;
        private DateTime pTime;
        private int pCounter;
        /// <summary>
        /// Has no property; LoadFromString sets it from the last token, and it is only compared
        /// against ComputeChecksum.
        /// </summary>
        private int pDataChecksum;
        public int ID { get { return pID; } internal set { pID = value; } }
        public ScaleDefinition.EVDELIXWeightInfo Weight1 { get { return pWeight1; } internal set { pWeight1 = value; } }
        public ScaleDefinition.EVDELIXWeightInfo Weight2 { get { return pWeight2; } internal set { pWeight2 = value; } }
        public ScaleDefinition.EVDELIXWeightInfo Weight3 { get { return pWeight3; } internal set { pWeight3 = value; } }
        public ScaleDefinition.EVDELIXWeightInfo Weight4 { get { return pWeight4; } internal set { pWeight4 = value; } }
        public string Device { get { return pDevice; } internal set { pDevice = value; } }
        public ScaleDefinition.EVDELIXWeightStatus Status { get { return pStatus; } internal set { pStatus = value; } }
        public DateTime Time { get { return pTime; } internal set { pTime = value; } }
        public int Counter { get { return pCounter; } internal set { pCounter = value; } }
        #endregion Properties

        #region Methods

        /// <summary>
        /// Expects exactly 16 semicolon-separated fields: ID, four triples for the weight slots,
        /// device, time in ticks, checksum. Any other count marks the record G_NUM_FIELD_ERROR; a parse
        /// failure marks it G_INVALID_VALUES. In both cases the method stops before the checksum is
        /// checked.
        /// </summary>
        internal void LoadFromString(string value)
        {
            // Split keeps empty fields: "1;;2" gives three tokens, and a trailing semicolon adds a
            // seventeenth empty token that fails the count check.
            string[] valueTokenized = value.Split(new char[] { ';' });

            if (valueTokenized.Length != 16)
            {
                pStatus = ScaleDefinition.EVDELIXWeightStatus.G_NUM_FIELD_ERROR;
                return;
            }

            long time = 0;
            try
            {
                pID = Int32.Parse(valueTokenized[0]);

                // Each slot's constructor takes its triple in the order third, first, second; for
                // slot 1 that is tokens 3, 1, 2. The same offset pattern repeats every three
                // tokens up to token 12.
                pWeight1 = new ScaleDefinition.EVDELIXWeightInfo(valueTokenized[3], valueTokenized[1], valueTokenized[2]);
                pWeight2 = new ScaleDefinition.EVDELIXWeightInfo(valueTokenized[6], valueTokenized[4], valueTokenized[5]);
                pWeight3 = new ScaleDefinition.EVDELIXWeightInfo(valueTokenized[9], valueTokenized[7], valueTokenized[8]);
                pWeight4 = new ScaleDefinition.EVDELIXWeightInfo(valueTokenized[12], valueTokenized[10], valueTokenized[11]);

                pDevice = valueTokenized[13];
                time = Int64.Parse(valueTokenized[14]);
                pDataChecksum = Int32.Parse(valueTokenized[15]);
            }
            catch (Exception)
            {
                pStatus = ScaleDefinition.EVDELIXWeightStatus.G_INVALID_VALUES;
                return;
            }

            // Counter counts filled slots anywhere. ToXML writes slots 2..4 only when they are
            // filled, so with slot 2 empty and slot 3 filled it writes slots 1 and 3.
            pCounter = 0;
            if (!string.IsNullOrEmpty(pWeight1.Scale))
                pCounter++;
            if (!string.IsNullOrEmpty(pWeight2.Scale))
                pCounter++;
            if (!string.IsNullOrEmpty(pWeight3.Scale))
                pCounter++;
            if (!string.IsNullOrEmpty(pWeight4.Scale))
                pCounter++;

            // The time field is a tick count (100 ns units) from DateTime.MinValue; 10,000,000
            // ticks gives one second past midnight on 1 January 0001. This step sits outside the
            // try block, so a tick count that Add rejects propagates as an exception rather than
            // setting a status.
            TimeSpan toAdd = new TimeSpan(time);
            pTime = DateTime.MinValue.Add(toAdd);

            // The checksum is computed over ToString, which includes the time and device just
            // loaded. All fields must therefore be assigned before this comparison, or a valid
            // record would read as G_DATACHK_ERRO.
            if (pDataChecksum != ComputeChecksum())
            {
                pStatus = ScaleDefinition.EVDELIXWeightStatus.G_DATACHK_ERRO;
                return;
            }

            pStatus = ScaleDefinition.EVDELIXWeightStatus.OK;
        }

        public override string ToString()
        {
            // Only seven placeholders: each slot contributes whatever its GetString returns, and
            // the checksum is left out so it can be computed over this text. Time goes out as
            // ticks, matching the loaded field.
            return string.Format("{0};{1};{2};{3};{4};{5};{6}", pID, pWeight1.GetString(), pWeight2.GetString(), pWeight3.GetString(), pWeight4.GetString(), pDevice, pTime.Ticks);
        }

        internal int ComputeChecksum()
        {
            string sum = ToString();
            // Any change to ToString's format changes this value, and records written with the old
            // format would then load as G_DATACHK_ERRO.
            return ManagedFramework.Utility.Cryptography.GetCRC16(sum);
        }


        public string ToXML()
        {
            // Covers both constructors and every failed load, since none of them leaves Status at
            // OK.
            if (Status != ScaleDefinition.EVDELIXWeightStatus.OK)
                return string.Empty;

            // Unlike ToString, Time is written through DateTime.ToString, so this attribute
            // follows the current culture's format rather than ticks.
            string xml = string.Format("<EVDELIX ID=\"{0}\"  Device=\"{1}\" Time=\"{2}\" Counter=\"{3}\">", ID, Device, Time.ToString(), Counter);

            // Slot 1 is written unconditionally once Status is OK, even when its Scale is empty.
            // Net and Tare are trimmed of surrounding whitespace here only.
            xml += string.Format("<Weight Scale=\"{0}\" Net=\"{1}\" Tare=\"{2}\"/>", Weight1.Scale, Weight1.Net.Trim(), Weight1.Tare.Trim());

            if (!string.IsNullOrEmpty(Weight2.Scale))
                xml += string.Format("<Weight Scale=\"{0}\" Net=\"{1}\" Tare=\"{2}\"/>", Weight2.Scale, Weight2.Net.Trim(), Weight2.Tare.Trim());
            if (!string.IsNullOrEmpty(Weight3.Scale))
                xml += string.Format("<Weight Scale=\"{0}\" Net=\"{1}\" Tare=\"{2}\"/>", Weight3.Scale, Weight3.Net.Trim(), Weight3.Tare.Trim());
            if (!string.IsNullOrEmpty(Weight4.Scale))
                xml += string.Format("<Weight Scale=\"{0}\" Net=\"{1}\" Tare=\"{2}\"/>", Weight4.Scale, Weight4.Net.Trim(), Weight4.Tare.Trim());

            xml += "</EVDELIX>";
            return xml;
        }

        #endregion Methods
    }
}
