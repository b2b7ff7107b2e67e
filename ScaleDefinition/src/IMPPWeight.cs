/*
 * Defines a stored weighing record: an ID, four EVDELIXWeightInfo entries, the device, a time, a
 * counter and an EVDELIXWeightStatus result code.
 */
using System;

namespace ScaleDefinition
{
    /// <summary>
    /// Identifica che tipo di pesata è stata eseguita
    /// </summary>
    public enum EVDELIXWeightStatus
    {
        /// <summary>
        /// OK is zero, so an unassigned status reads as OK rather than NotInitialized; a record
        /// that is not yet filled must set NotInitialized explicitly.
        /// </summary>
        OK = 0,
        UNKNOW_ERROR = 1,
        S_INVALID_INSTANCE_NAME = 2,
        S_LOCK_SCALE_ERROR = 3,
        S_STORE_ERROR = 4,
        G_INVALID_ID = 5,
        G_INVALID_PATH = 6,
        G_ID_NOT_FOUND = 7,
        G_DATACHK_ERRO = 8,
        G_GLOBALCHK_ERROR = 9,
        G_INVALID_VALUES = 10,
        G_NUM_FIELD_ERROR = 11,
        /// <summary>
        /// A record not yet filled or loaded.
        /// </summary>
        NotInitialized = 12
    }

    public interface IMPPWeight
    {
        // numero identificativo del dato
        int ID
        {
            get;
        }

        EVDELIXWeightInfo Weight1
        {
            get;
        }

        EVDELIXWeightInfo Weight2
        {
            get;
        }

        EVDELIXWeightInfo Weight3
        {
            get;
        }

        EVDELIXWeightInfo Weight4
        {
            get;
        }

        string Device
        {
            get;
        }

        EVDELIXWeightStatus Status
        {
            get;
        }

        DateTime Time
        {
            get;
        }

        int Counter
        {
            get;
        }
    }
}
