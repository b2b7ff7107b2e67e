/*
 * Declares storage for Network records. It offers lookup by instance or by nullable port, and
 * deletion by instance returning an int. Creation takes separate fields for scale, port, timing,
 * connection limit, protocol, string format and input options, and a SqlCeTransaction property can
 * be shared.
 */
using System.Data.SqlServerCe;

namespace TransmissionManager.DBStore.PluginTransmissionManager
{
    public interface INetworkRepository : IRepository<Network>
    {
        SqlCeTransaction Transaction { get; set; }
        Network SelectByInstance(string Instance);
        Network SelectByPort(int? Port);
		int DeleteByInstance(string Instance);
        void Create(string Instance, string param_Scale, int? param_Port, int? param_Sleep, int? param_MaxConnections, string param_StringName, string param_Protocol, bool? param_Checksum, string param_DecimalSeparator, bool? param_CheckStableWeight, string param_TimeoutBrametro, string param_InputTelecontr, string param_Ifffffff, bool? param_SuspendTxFromInput);
    }
}
