/*
 * Holds only two constant option strings for the XI10 response choice; the class has no instance
 * members.
 */
namespace TransmissionManager.DBStore.PluginTransmissionManager
    {

    class TransmissionXI10response
        {
        internal static readonly string SUM_SCALE = "val_XI10_SumScale";
        internal static readonly string SCALE_COMPONENTS = "val_XI10_Components";
        }
    }
