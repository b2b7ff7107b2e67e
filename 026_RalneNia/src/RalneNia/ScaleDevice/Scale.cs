using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace RalneNia.ScaleDevice
{
    //! Opaque class to define the communication
    internal class EncryptedCommunication : TelriVan.LocalCommunication
    {
        /// <summary>
        /// Every reply from the base class is checked: the CRC16 of VarValue must equal the
        /// Checksum the scale sent. On a mismatch an Exception is thrown instead of the data being
        /// returned.
        /// </summary>
        protected override TelriVan.LocalCommunication.RESPONSE_STRUCT requestInfo(Char instance, TelriVan.LocalCommunication.COMMAND_STRUCT command)
        {
           TelriVan.LocalCommunication.RESPONSE_STRUCT response = base.requestInfo(instance, command);

           ushort stmp = Cryptography.GetCRC16(response.VarValue);
           if (stmp !=  response.Checksum )
               throw new Exception ("Checksum not verified!");
           return response;
        }
    }


    //! Provide an easy wrap around the Matrix interface
    internal class MetroScale : TelriVan.Scale
    {
        /// <summary>
        /// Only the first character of the name is used as the instance id, so names that share a
        /// first letter address the same scale. An empty string throws at instance[0].
        /// </summary>
        internal MetroScale(string instance)
        {
            pInstanceName = instance[0];
            // All reads and writes go through the checksum-verifying communication.
            pCommunication = new  EncryptedCommunication();
        }

        /* Properties */
        public string AllInTare
        {
            get
            { return pCommunication.GetValue(pInstanceName, TelriVan.ScaleProperties.ScalesPropertiesType.ComputedTareValue); }
        }

        /// <summary>
        /// Gross, tare, net and status are requested in a single ReadMultiValues call rather than
        /// four separate reads.
        /// </summary>
        public TelriVan.CurrentState ScaleCurrentState
        {
            get
            {
                TelriVan.CurrentState r;
                List<TelriVan.ScaleProperties.ScalesPropertiesType> val = new List<TelriVan.ScaleProperties.ScalesPropertiesType>();
                val.Add(TelriVan.ScaleProperties.ScalesPropertiesType.GrossWeightValue);
                val.Add(TelriVan.ScaleProperties.ScalesPropertiesType.TareWeightValueS8);
                val.Add(TelriVan.ScaleProperties.ScalesPropertiesType.NetWeightValue);
                val.Add(TelriVan.ScaleProperties.ScalesPropertiesType.StatusWord16);
                Dictionary<string, string> stmp = pCommunication.ReadMultiValues(pInstanceName, val);

                r = new TelriVan.CurrentState(stmp);
                return r;
            }
        }

        /// <summary>
        /// Two round trips on success: the list is fetched again for the returned element. "Not
        /// valid" is returned when the reply has fewer than two entries.
        /// </summary>
        public string SoftwareChecksum
        {
            get
            {
                List<string> sl = pCommunication.GetListValue(pInstanceName, TelriVan.ScaleProperties.ScalesPropertiesType.SoftwareReleaseV6_14);
                if (sl.Count > 1)
                    return pCommunication.GetListValue(pInstanceName, TelriVan.ScaleProperties.ScalesPropertiesType.SoftwareReleaseV6_14)[1];
                return "Not valid";
            }
        }

        /// <summary>
        /// This is the first 4 characters of the same element as SoftwareChecksum. Substring throws
        /// if that element is shorter than 4.
        /// </summary>
        public string MetroChecksum
        {
            get
            {
                List<string> sl = pCommunication.GetListValue(pInstanceName, TelriVan.ScaleProperties.ScalesPropertiesType.SoftwareReleaseV6_14);
                if (sl.Count > 1)
                    return pCommunication.GetListValue(pInstanceName, TelriVan.ScaleProperties.ScalesPropertiesType.SoftwareReleaseV6_14)[1].Substring(0,4);
                return "Not valid";
            }
        }

        public string FirmwareRelease
        {
            get
            {
                return pCommunication.GetValue(pInstanceName, TelriVan.ScaleProperties.ScalesPropertiesType.SoftwareReleaseV6_14);
            }
        }


        public DisplayData DisplayData
        {
            get
            {
                return new DisplayData(pCommunication.GetListValue(pInstanceName, TelriVan.ScaleProperties.ScalesPropertiesType.Dispay));
            }
        }

        public TelriVan.TareStatusWord8 TareOperation
        {
            get
            {
                string stmp = pCommunication.GetValue(pInstanceName, TelriVan.ScaleProperties.ScalesPropertiesType.TareStatusWord8);
                return new TelriVan.TareStatusWord8(stmp);
            }
        }

        public ScaleDefinition.DigitalScaleStaus ScaleStatus
        {
            get
            {
                return new ScaleDefinition.DigitalScaleStaus(pCommunication.GetValue(pInstanceName, TelriVan.ScaleProperties.ScalesPropertiesType.DigitalScaleStatus));
            }
        }

        public TelriVan.StatusWord16 StatusWord
        {
            get
            {
                string stmp = pCommunication.GetValue(pInstanceName, TelriVan.ScaleProperties.ScalesPropertiesType.StatusWord16);
                return new TelriVan.StatusWord16(stmp);
            }
        }

        public string Gross
        {
            get
            {
                return pCommunication.GetValue(pInstanceName, TelriVan.ScaleProperties.ScalesPropertiesType.GrossWeightValue);
            }
        }

        public string Net
        {
            get
            {
                return pCommunication.GetValue(pInstanceName, TelriVan.ScaleProperties.ScalesPropertiesType.NetWeightValue);
            }
        }

        public string HiresNet
        {
            get
            {
                return pCommunication.GetValue(pInstanceName, TelriVan.ScaleProperties.ScalesPropertiesType.HiResWeightValue);
            }
        }

        public string HiresGross
        {
            get
            {
                return pCommunication.GetValue(pInstanceName, TelriVan.ScaleProperties.ScalesPropertiesType.HiResGrossWeightValue);
            }
        }

        public string HiresTare
        {
            get
            {
                return pCommunication.GetValue(pInstanceName, TelriVan.ScaleProperties.ScalesPropertiesType.HiResTareWeightValue);
            }
        }

        public bool CenterZero
        {
            get
            {
                return pCommunication.GetValidFlag(pInstanceName, TelriVan.ScalesFlag.ScalesFlagType.CenterZero);
            }
        }

        public bool MinimunWeight
        {
            get
            {
                return pCommunication.GetValidFlag(pInstanceName, TelriVan.ScalesFlag.ScalesFlagType.MinimumWeight);
            }
        }

        public bool StandStill
        {
            get
            {
                return pCommunication.GetValidFlag(pInstanceName, TelriVan.ScalesFlag.ScalesFlagType.StandStill);
            }
        }

        public bool Overload
        {
            get
            {
                return pCommunication.GetValidFlag(pInstanceName, TelriVan.ScalesFlag.ScalesFlagType.Overload);
            }
        }

        public bool WeightValid
        {
            get
            {
                return pCommunication.GetValidFlag(pInstanceName, TelriVan.ScalesFlag.ScalesFlagType.WeightValidState);
            }
        }

        public bool TarePreset
        {
            get
            {
                return pCommunication.GetValidFlag(pInstanceName, TelriVan.ScalesFlag.ScalesFlagType.TarePreset);
            }
        }

        public bool MainTarePreset
        {
            get
            {
                return pCommunication.GetValidFlag(pInstanceName, TelriVan.ScalesFlag.ScalesFlagType.AutomaticTareSet);
            }
        }

        public bool Startup
        {
            get
            {
                return pCommunication.GetValidFlag(pInstanceName, TelriVan.ScalesFlag.ScalesFlagType.Startup);
            }
        }
        
        public string Tare
        {
            get
            {
                return pCommunication.GetValue(pInstanceName, TelriVan.ScaleProperties.ScalesPropertiesType.TareWeightValueS8);
            }
            set
            {
                // A setter succeeds only on a literal "OK" reply; any other reply raises
                // SetFailureException.
                if (pCommunication.SetReplayToValue(pInstanceName, TelriVan.ScaleProperties.ScalesPropertiesType.TareWeightValueS8,  value ) != "OK")
                    throw new EVDELIX.SetFailureException();
            }
        }

        public string TareP1
        {
            get
            {
                return pCommunication.GetValue(pInstanceName, TelriVan.ScaleProperties.ScalesPropertiesType.PresetTare);
            }
            set
            {
                if (pCommunication.SetReplayToValue(pInstanceName, TelriVan.ScaleProperties.ScalesPropertiesType.PresetTare, value) != "OK")
                    throw new EVDELIX.SetFailureException();
            }
        }

        /// <summary>
        /// TareP2 is mapped to the WeigherTareStarObject property, not to a second preset.
        /// </summary>
        public string TareP2
        {
            get
            {
                return pCommunication.GetValue(pInstanceName, TelriVan.ScaleProperties.ScalesPropertiesType.WeigherTareStarObject);
            }
            set
            {
                if (pCommunication.SetReplayToValue(pInstanceName, TelriVan.ScaleProperties.ScalesPropertiesType.WeigherTareStarObject, value) != "OK")
                    throw new EVDELIX.SetFailureException();
            }
        }

        public string Interval
        {
            get
            {
                return pCommunication.GetValue(pInstanceName, TelriVan.ScaleProperties.ScalesPropertiesType.VerificationIntervalUnsigned);
            }
        }


        public string MaxLoad
        {
            get
            {
                return pCommunication.GetValue(pInstanceName, TelriVan.ScaleProperties.ScalesPropertiesType.MaxLoadValue);
            }
        }


        public string MeasureUnit
        {
            get
            {
                return pCommunication.GetValue(pInstanceName, TelriVan.ScaleProperties.ScalesPropertiesType.MeasureUnitS30);
            }
        }

        public bool LegalUsage
        {
            get
            {
                return pCommunication.GetValidFlag(pInstanceName, TelriVan.ScalesFlag.ScalesFlagType.LegalSeal);
            }
        }

        public bool PresetTareEnabled
        {
            get
            {
                return pCommunication.GetValidFlag(pInstanceName, TelriVan.ScalesFlag.ScalesFlagType.AcceptArtificialTare);
            }
        }

        /// <summary>
        /// These two read GetFlag, while the other flags use GetValidFlag.
        /// </summary>
        public bool TareP1Enabled
        {
            get
            {
                return pCommunication.GetFlag(pInstanceName, TelriVan.ScalesFlag.ScalesFlagType.ArtificialTareEnabled);
            }
        }

        public bool TareP2Enabled
        {
            get
            {
                return pCommunication.GetFlag(pInstanceName, TelriVan.ScalesFlag.ScalesFlagType.WeigherTareStoreEnabled);
            }
        }

        public bool TareLocked
        {
            get
            {
                return pCommunication.GetValidFlag(pInstanceName, TelriVan.ScalesFlag.ScalesFlagType.TareLockEnabled);
            }
        }

        public string CurrentWr
        {
            get
            {
                return pCommunication.GetValue(pInstanceName, TelriVan.ScaleProperties.ScalesPropertiesType.CurrentWeighingResult);
            }
            set
            {
                if (pCommunication.SetReplayToValue(pInstanceName, TelriVan.ScaleProperties.ScalesPropertiesType.CurrentWeighingResult, value) != "OK")
                    throw new EVDELIX.SetFailureException();
            }
        }

        public bool ScaleError
        {
            get
            {
                return pCommunication.GetValidFlag(pInstanceName, TelriVan.ScalesFlag.ScalesFlagType.ScaleCasError);
            }
        }

        public bool ConfigError
        {
            get
            {
                return pCommunication.GetValidFlag(pInstanceName, TelriVan.ScalesFlag.ScalesFlagType.ConfigError);
            }
        }

        public bool ValidWeightLock()
        {
            return pCommunication.ExecuteCommandInternal(pInstanceName,  TelriVan.ScaleFunctions.ScalesFunctionType.WeigherLockWaitForNextCSig);
        }
        /// <summary>
        /// Attempts lock timeout/sleep times, with integer division. For example, 1000/200 gives 5.
        /// If timeout is less than sleep there are no attempts and the method returns false, and a
        /// sleep of 0 throws DivideByZeroException. DoEvents keeps the Windows Forms UI responsive
        /// during the wait, which means other UI handlers can run inside this call.
        /// </summary>
        public bool ValidWeightLock(int timeout, int sleep)
        { 
            for ( int stmp = timeout / sleep; stmp > 0 ; stmp --)
            {
                if ( ValidWeightLock () == true )
                    return true;
                Application.DoEvents();
                Thread.Sleep(sleep);
            }
            return false;

        }

        public string SecMeasureUnit
        {
            get
            {
                return pCommunication.GetValue(pInstanceName, TelriVan.ScaleProperties.ScalesPropertiesType.SecondaryMeasureUnitS4);
            }

        }
    };
}
