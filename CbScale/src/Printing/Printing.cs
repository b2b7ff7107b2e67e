using System;
using System.Collections.Generic;
using ScaleDefinition;
using CbScale.Exception;

namespace CbScale.Printing
{
    /// <summary>
    /// Class for preprare print data
    /// </summary>
    public class Print
    {
        /// <summary>
        /// Create and get data to print as EVDELIX
        /// </summary>
        /// <param name="ScaleName">
        /// A <see cref="System.String"/>: Scale name comunication
        /// </param>
        /// <returns>
        /// A <see cref="IMPPWeight"/>: Data to print
        /// </returns>
        public static IMPPWeight GetWeightData(string ScaleName)
        {
            // The name is checked before the legal branch, so both paths reject unknown scales
            // with InvalidNameException.
            if (!EVDELIX.Scale.IsValidName(ScaleName))
                throw new InvalidNameException();

            WeightData Data;
            
            // Legal instruments take the record from EVDELIX.NewEVDELIX, while other instruments build it
            // from live scale reads under a lock.
            if (EVDELIX.EVDELIX.IsLegalInstrument)
            {
                // If NewEVDELIX returns null, the copy constructor leaves the fields at their defaults
                // and Legal stays false, so the result is never null.
                Data = new WeightData(EVDELIX.EVDELIX.NewEVDELIX(ScaleName));
            }
            else
            {
                Data = initData(ScaleName);
            }
            return Data;
        }
        
        private static WeightData initData(string ScaleName)
        {
            WeightData Result = new WeightData();

            // This waits up to 10000 for a stable lock, and the unit is decided by
            // EVDELIX.Scale.LockValid.
            if (!EVDELIX.Scale.LockValid(ScaleName, 10000))
                throw new LockException("Valid lock error");

            try
            {

            // A summable scale records every scale in the summable list, not only the scale that
            // was named.
            if (EVDELIX.Scale.GetScaleType(ScaleName) == ScaleType.SUM_STD)
            {
                List<string> ScalesList = ScaleDevice.GetSummableScale();
                string[] Scales = new string[ScalesList.Count];

                int ind = 0;
                foreach (string scale in ScalesList)
                {
                    Scales[ind] = scale;
                    ind++;
                }

                // storeWeight fills only indexes 0 to 3, so a fifth or later scale is dropped, but
                // Counter still counts it; with 5 scales, Counter is 5 and there are 4 weights.
                for (int i = 0; i < Scales.Length; i++)
                    storeWeight(i, Scales[i], ref Result);
                // Counter is the number of listed scales, even when storeWeight skips a name it
                // finds invalid.
                Result.Counter = Scales.Length;
            }
            else
            {
                storeWeight(0, ScaleName, ref Result);
                Result.Counter = 1;
            }
            }
            catch
            {
                EVDELIX.Scale.Unlock(ScaleName);
                throw;
            }

            // Only the named scale is unlocked, and if an earlier read throws it is unlocked
            // before the exception is passed on.
            if (!EVDELIX.Scale.Unlock(ScaleName))
                throw new LockException("Unlock error");

            return Result;
        }
        private static void storeWeight(int Index, string ScaleName, ref WeightData Value)
        {
            // Invalid names are skipped without an error, so that Weight slot stays null.
            if (!EVDELIX.Scale.IsValidName(ScaleName))
                return;

            IScaleData Raw = EVDELIX.Scale.GetScaleData(ScaleName);

            // A null read throws before the slot is filled, so no partial weight is stored.
            if (Raw == null)
                throw new InvalidResultException();

            // Only net and tare are copied into the print record, and gross is not.
            EVDELIXWeightInfo Result = new EVDELIXWeightInfo(ScaleName, Raw.Net, Raw.Tare);

            // Slots are fixed at four, and any index above 3 is ignored without an error.
            switch (Index)
            {
                case 0:
                    Value.Weight1 = Result;
                    break;
                case 1:
                    Value.Weight2 = Result;
                    break;
                case 2:
                    Value.Weight3 = Result;
                    break;
                case 3:
                    Value.Weight4 = Result;
                    break;
            }
        }
    }
    /// <summary>
    /// Class to hold EVDELIX information
    /// </summary>
    /// <remarks>
    /// Use this class to send information to printer task
    /// </remarks>
    internal class WeightData: IMPPWeight
    {
        /// <summary>
        /// This holds the data of one print record, and the IMPPWeight interface is how it reaches
        /// the printer task.
        /// </summary>
        private int pID = 0;
        private EVDELIXWeightInfo pWeight1;
        private EVDELIXWeightInfo pWeight2;
        private EVDELIXWeightInfo pWeight3;
        private EVDELIXWeightInfo pWeight4;
        private string pDevice;
        private EVDELIXWeightStatus pStatus;
        private DateTime pTime;
        private int pCounter = 0;
        /// <summary>
        /// Legal is true only when the record was copied from an EVDELIX-built IMPPWeight.
        /// </summary>
        public bool Legal = false;
        /// <summary>
        /// Has an ID
        /// </summary>
        public int ID
        {
            get { return pID; }
            set { pID = value; }
        }
        /// <summary>
        /// Weight info on scale 1
        /// </summary>
        public EVDELIXWeightInfo Weight1
        {
            get { return pWeight1; }
            set { pWeight1 = value;}
        }
        /// <summary>
        /// Weight info on scale 2
        /// </summary>
        public EVDELIXWeightInfo Weight2
        {
            get { return pWeight2; }
            set { pWeight2 = value;}
        }
        /// <summary>
        /// Weight info on scale 3
        /// </summary>
        public EVDELIXWeightInfo Weight3
        {
            get { return pWeight3; }
            set { pWeight3 = value;}
        }
        /// <summary>
        /// Weight info on scale 4
        /// </summary>
        public EVDELIXWeightInfo Weight4
        {
            get { return pWeight4; }
            set { pWeight4 = value;}
        }
        /// <summary>
        /// Device name
        /// </summary>
        public string Device
        {
            get { return pDevice; }
            set { pDevice = value; }
        }
        /// <summary>
        /// Status weight
        /// </summary>
        public EVDELIXWeightStatus Status
        {
            get { return pStatus; }
            set { pStatus = value;}
        }
        /// <summary>
        /// Time of data
        /// </summary>
        public DateTime Time
        {
            get { return pTime; }
            set { pTime = value; }
        }
        /// <summary>
        /// Counter
        /// </summary>
        public int Counter
        {
            get { return pCounter; }
            set { pCounter = value; }
        }

        /// <summary>
        /// A locally built record takes the device serial, OK status and the local time of
        /// creation, while ID stays 0.
        /// </summary>
        public WeightData()
        {
            ID = 0;
            Device = EVDELIX.EVDELIX.SerialNumber;
            Status = EVDELIXWeightStatus.OK;
            Time = DateTime.Now;
            Legal = false;
        }
        /// <summary>
        /// With a null source, only the field initializers apply: Device is null, Time is default
        /// and Legal is false.
        /// </summary>
        public WeightData(IMPPWeight Value)
        {
            if (Value != null)
            {
                ID = Value.ID;
                Device = Value.Device;
                Status = Value.Status;
                Time = Value.Time;
                Counter = Value.Counter;
                Legal = true;

                Weight1 = Value.Weight1;
                Weight2 = Value.Weight2;
                Weight3 = Value.Weight3;
                Weight4 = Value.Weight4;
            }
        }
    }
}
