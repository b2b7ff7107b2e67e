/*
 * Scale values are read and written over a communication channel that checks each reply before the
 * data is used. EncryptedCommunication runs the base request, then compares a CRC16 of the
 * returned value with the checksum sent alongside it. MetroScale stores a one-character instance
 * id and one EncryptedCommunication when it is constructed, and every member passes that id to the
 * channel. Properties either return the scale's raw string, parse it into a status-word or display
 * object, or read a boolean flag; setters, commands and the polling lock method build on the same
 * channel. Nothing is cached, so every property read sends a new request to the scale.
 */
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
           // The base class sends the command and collects the reply; the check below runs only
           // after the whole reply has arrived.
           TelriVan.LocalCommunication.RESPONSE_STRUCT response = base.requestInfo(instance, command);

           // Only VarValue goes into the CRC, so the Checksum field and any other parts of the
           // reply are not covered by this check.
           ushort stmp = ManagedFramework.Utility.Cryptography.GetCRC16(response.VarValue);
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
            // Returned exactly as the scale sends it, with no parsing.
            get
            { return pCommunication.GetValue(pInstanceName, TelriVan.ScaleProperties.ScalesPropertiesType.ALL_IN_TARE); }
        }

        /// <summary>
        /// Gross, tare, net and status are requested in a single ReadMultiValues call rather than
        /// four separate reads.
        /// </summary>
        public TelriVan.CurrentState ScaleCurrentState
        {
            get
            {
                // Unlike reading Gross, Tare and Net one after another, which costs a separate
                // request each, these four values all come from the same reply.
                TelriVan.CurrentState r;
                List<TelriVan.ScaleProperties.ScalesPropertiesType> val = new List<TelriVan.ScaleProperties.ScalesPropertiesType>();
                val.Add(TelriVan.ScaleProperties.ScalesPropertiesType.GROSS);
                val.Add(TelriVan.ScaleProperties.ScalesPropertiesType.TARE);
                val.Add(TelriVan.ScaleProperties.ScalesPropertiesType.NET);
                val.Add(TelriVan.ScaleProperties.ScalesPropertiesType.STATUS_WORD);
                // The dictionary is passed unchanged to CurrentState, which turns it into gross,
                // tare, net and status.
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
                // The Count test makes sure index 1 exists in this list; the element is the second
                // entry of the FIRMWARE_RELEASE list reply.
                List<string> sl = pCommunication.GetListValue(pInstanceName, TelriVan.ScaleProperties.ScalesPropertiesType.FIRMWARE_RELEASE);
                if (sl.Count > 1)
                    return pCommunication.GetListValue(pInstanceName, TelriVan.ScaleProperties.ScalesPropertiesType.FIRMWARE_RELEASE)[1];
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
                // Same guard as SoftwareChecksum: at least two entries are needed before index 1
                // is read.
                List<string> sl = pCommunication.GetListValue(pInstanceName, TelriVan.ScaleProperties.ScalesPropertiesType.FIRMWARE_RELEASE);
                if (sl.Count > 1)
                    return pCommunication.GetListValue(pInstanceName, TelriVan.ScaleProperties.ScalesPropertiesType.FIRMWARE_RELEASE)[1].Substring(0,4);
                return "Not valid";
            }
        }

        public string FirmwareRelease
        {
            get
            {
                // GetValue returns FIRMWARE_RELEASE as one string, while the two checksum
                // properties read the same property as a list.
                return pCommunication.GetValue(pInstanceName, TelriVan.ScaleProperties.ScalesPropertiesType.FIRMWARE_RELEASE);
            }
        }


        public DisplayData DisplayData
        {
            get
            {
                // The list reply is passed straight into the DisplayData constructor, which
                // interprets it.
                return new DisplayData(pCommunication.GetListValue(pInstanceName, TelriVan.ScaleProperties.ScalesPropertiesType.DISPLAY_DATA));
            }
        }

        public TelriVan.TareStatusWord8 TareOperation
        {
            get
            {
                // The raw tare-operation string is parsed by TareStatusWord8.
                string stmp = pCommunication.GetValue(pInstanceName, TelriVan.ScaleProperties.ScalesPropertiesType.TARE_OPERATION);
                return new TelriVan.TareStatusWord8(stmp);
            }
        }

        public ScaleDefinition.DigitalScaleStaus ScaleStatus
        {
            get
            {
                // The raw scale-status string is parsed by DigitalScaleStaus.
                return new ScaleDefinition.DigitalScaleStaus(pCommunication.GetValue(pInstanceName, TelriVan.ScaleProperties.ScalesPropertiesType.SCALE_STATUS));
            }
        }

        public TelriVan.StatusWord16 StatusWord
        {
            get
            {
                // The status word comes back as a string and is parsed by StatusWord16.
                string stmp = pCommunication.GetValue(pInstanceName, TelriVan.ScaleProperties.ScalesPropertiesType.STATUS_WORD);
                return new TelriVan.StatusWord16(stmp);
            }
        }

        public string Gross
        {
            get
            {
                // Returns the weight as text, not as a number; any parsing is up to the caller.
                return pCommunication.GetValue(pInstanceName, TelriVan.ScaleProperties.ScalesPropertiesType.GROSS);
            }
        }

        public string Net
        {
            get
            {
                // Net is fetched on its own; ScaleCurrentState reads it together with gross and
                // tare.
                return pCommunication.GetValue(pInstanceName, TelriVan.ScaleProperties.ScalesPropertiesType.NET);
            }
        }

        public string HiresNet
        {
            get
            {
                // The high-resolution values are separate property types, not a reformatting of
                // Net, Gross and Tare.
                return pCommunication.GetValue(pInstanceName, TelriVan.ScaleProperties.ScalesPropertiesType.HIRES_NET);
            }
        }

        public string HiresGross
        {
            get
            {
                return pCommunication.GetValue(pInstanceName, TelriVan.ScaleProperties.ScalesPropertiesType.HIRES_GROSS);
            }
        }

        public string HiresTare
        {
            get
            {
                return pCommunication.GetValue(pInstanceName, TelriVan.ScaleProperties.ScalesPropertiesType.HIRES_TARE);
            }
        }

        public bool CenterZero
        {
            get
            {
                // Flag properties return the boolean that GetValidFlag gives for the named flag.
                return pCommunication.GetValidFlag(pInstanceName, TelriVan.ScalesFlag.ScalesFlagType.CENTER_ZERO);
            }
        }

        public bool MinimunWeight
        {
            get
            {
                return pCommunication.GetValidFlag(pInstanceName, TelriVan.ScalesFlag.ScalesFlagType.MINIMUM_WEIGHT);
            }
        }

        public bool StandStill
        {
            get
            {
                return pCommunication.GetValidFlag(pInstanceName, TelriVan.ScalesFlag.ScalesFlagType.STAND_STILL);
            }
        }

        public bool Overload
        {
            get
            {
                return pCommunication.GetValidFlag(pInstanceName, TelriVan.ScalesFlag.ScalesFlagType.OVERLOAD);
            }
        }

        public bool WeightValid
        {
            get
            {
                return pCommunication.GetValidFlag(pInstanceName, TelriVan.ScalesFlag.ScalesFlagType.WEIGHT_VALID);
            }
        }

        public bool TarePreset
        {
            get
            {
                return pCommunication.GetValidFlag(pInstanceName, TelriVan.ScalesFlag.ScalesFlagType.TARE_PRESET);
            }
        }

        public bool MainTarePreset
        {
            get
            {
                return pCommunication.GetValidFlag(pInstanceName, TelriVan.ScalesFlag.ScalesFlagType.MAIN_TARE_PRESET);
            }
        }

        public bool Startup
        {
            get
            {
                return pCommunication.GetValidFlag(pInstanceName, TelriVan.ScalesFlag.ScalesFlagType.STARTUP);
            }
        }
        
        public string Tare
        {
            get
            {
                // Reads the current tare as text; the setter below writes it back through the same
                // property type.
                return pCommunication.GetValue(pInstanceName, TelriVan.ScaleProperties.ScalesPropertiesType.TARE);
            }
            set
            {
                // A setter succeeds only on a literal "OK" reply; any other reply raises
                // SetFailureException.
                if (pCommunication.SetReplayToValue(pInstanceName, TelriVan.ScaleProperties.ScalesPropertiesType.TARE,  value ) != "OK")
                    throw new EVDELIX.SetFailureException();
            }
        }

        public string TareP1
        {
            get
            {
                // Reads the first preset tare (TARE P1).
                return pCommunication.GetValue(pInstanceName, TelriVan.ScaleProperties.ScalesPropertiesType.TARE_P1);
            }
            set
            {
                // Same rule as the Tare setter: anything other than an "OK" reply throws
                // SetFailureException.
                if (pCommunication.SetReplayToValue(pInstanceName, TelriVan.ScaleProperties.ScalesPropertiesType.TARE_P1, value) != "OK")
                    throw new EVDELIX.SetFailureException();
            }
        }

        /// <summary>
        /// TareP2 reads and writes the second preset tare (TARE P2).
        /// </summary>
        public string TareP2
        {
            get
            {
                return pCommunication.GetValue(pInstanceName, TelriVan.ScaleProperties.ScalesPropertiesType.TARE_P2);
            }
            set
            {
                if (pCommunication.SetReplayToValue(pInstanceName, TelriVan.ScaleProperties.ScalesPropertiesType.TARE_P2, value) != "OK")
                    throw new EVDELIX.SetFailureException();
            }
        }

        public string Interval
        {
            get
            {
                // Interval, MaxLoad and MeasureUnit are returned as raw strings, like the weight
                // properties.
                return pCommunication.GetValue(pInstanceName, TelriVan.ScaleProperties.ScalesPropertiesType.INTERVAL);
            }
        }


        public string MaxLoad
        {
            get
            {
                return pCommunication.GetValue(pInstanceName, TelriVan.ScaleProperties.ScalesPropertiesType.MAX_LOAD);
            }
        }


        public string MeasureUnit
        {
            get
            {
                return pCommunication.GetValue(pInstanceName, TelriVan.ScaleProperties.ScalesPropertiesType.MEASURE_UNIT);
            }
        }

        public bool LegalUsage
        {
            get
            {
                // Legal-usage state is read through GetValidFlag, like most other flags.
                return pCommunication.GetValidFlag(pInstanceName, TelriVan.ScalesFlag.ScalesFlagType.LEGAL_USAGE);
            }
        }

        public bool PresetTareEnabled
        {
            get
            {
                return pCommunication.GetValidFlag(pInstanceName, TelriVan.ScalesFlag.ScalesFlagType.PRESET_TARE_ENABLED);
            }
        }

        /// <summary>
        /// These two read GetFlag, while the other flags use GetValidFlag.
        /// </summary>
        public bool TareP1Enabled
        {
            get
            {
                return pCommunication.GetFlag(pInstanceName, TelriVan.ScalesFlag.ScalesFlagType.TARE_P1_ENABLED);
            }
        }

        public bool TareP2Enabled
        {
            get
            {
                return pCommunication.GetFlag(pInstanceName, TelriVan.ScalesFlag.ScalesFlagType.TARE_P2_ENABLED);
            }
        }

        public bool TareLocked
        {
            get
            {
                // Tare lock state comes through GetValidFlag, unlike the two preset-enable flags
                // above.
                return pCommunication.GetValidFlag(pInstanceName, TelriVan.ScalesFlag.ScalesFlagType.TARE_LOCKED);
            }
        }

        public string CurrentWr
        {
            get
            {
                // Reads CURRENT_WR as text; the setter writes it and demands an "OK" reply.
                return pCommunication.GetValue(pInstanceName, TelriVan.ScaleProperties.ScalesPropertiesType.CURRENT_WR);
            }
            set
            {
                // A failed write raises SetFailureException, so callers must catch it rather than
                // check a return value.
                if (pCommunication.SetReplayToValue(pInstanceName, TelriVan.ScaleProperties.ScalesPropertiesType.CURRENT_WR, value) != "OK")
                    throw new EVDELIX.SetFailureException();
            }
        }

        public bool ScaleError
        {
            get
            {
                // Scale and configuration errors are separate flags; each read is its own request.
                return pCommunication.GetValidFlag(pInstanceName, TelriVan.ScalesFlag.ScalesFlagType.SCALE_ERROR);
            }
        }

        public bool ConfigError
        {
            get
            {
                return pCommunication.GetValidFlag(pInstanceName, TelriVan.ScalesFlag.ScalesFlagType.CONFIG_ERROR);
            }
        }

        public bool ValidWeightLock()
        {
            // A single attempt that returns the command's result at once; the overload below
            // repeats it.
            return pCommunication.ExecuteCommandInternal(pInstanceName,  TelriVan.ScaleFunctions.ScalesFunctionType.VALID_WEIGHT_LOCK);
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
                // On success the method returns at once, with no sleep after the successful
                // attempt.
                if ( ValidWeightLock () == true )
                    return true;
                Application.DoEvents();
                // Every failed attempt, the last one included, is followed by a sleep. With
                // timeout 1000 and sleep 200 that is five attempts and at least 1000 ms before
                // false is returned, plus the time the commands take.
                Thread.Sleep(sleep);
            }
            return false;

        }

        public string SecMeasureUnit
        {
            get
            {
                // Secondary unit, read the same way as MeasureUnit but through its own property
                // type.
                return pCommunication.GetValue(pInstanceName, TelriVan.ScaleProperties.ScalesPropertiesType.SEC_MEASURE_UNIT);
            }

        }
    };
}
