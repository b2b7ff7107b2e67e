/*
 * Declares storage for Fieldbus records. It offers lookup by instance or by device name, deletion
 * by instance, creation from separate nullable fields, and a SqlCeTransaction property that calls
 * can share.
 */
using System.Data.SqlServerCe;

namespace TransmissionManager.DBStore.PluginTransmissionManager
{
    public interface IFieldbusRepository : IRepository<Fieldbus>
    {
        SqlCeTransaction Transaction { get; set; }
        void Create(string Instance, string param_Scale, int? param_Sleep, string param_StringName, string param_Protocol, bool? param_Checksum, string param_DecimalSeparator,string param_DevName,string param_TimeoutBrametro, bool? param_CheckStableWeight);
        Fieldbus SelectByInstance(string Instance);
        Fieldbus SelectByDevName(string DevName);
		int DeleteByInstance(string Instance);
    }
}
