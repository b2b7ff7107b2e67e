/*
 * Declares storage for Serial records. It offers lookup by instance or by port name, and deletion
 * by instance. Creation takes separate fields for scale, port, timing, protocol, string format and
 * input options, and a SqlCeTransaction property can be shared.
 */
using System.Data.SqlServerCe;

namespace TransmissionManager.DBStore.PluginTransmissionManager
{
    public interface ISerialRepository : IRepository<Serial>
    {
        SqlCeTransaction Transaction { get; set; }
        Serial SelectByInstance(string Instance);
        Serial SelectByPort(string Port);
		int DeleteByInstance(string Instance);
        void Create(string Instance, string param_Scale, string param_Port,int? param_Sleep, string param_StringName, string param_Protocol, bool? param_Checksum, string param_DecimalSeparator, string param_TimeoutBrametro,bool? param_CheckStableWeight, string param_InputTelecontr,string param_XI10_response,bool? param_SuspendTxFromInput);
    }
}
