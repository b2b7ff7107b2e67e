/*
 * Declares storage for ConfigEvdelix records keyed by instance name. It offers lookup and deletion
 * by instance, creation from separate nullable fields, and a SqlCeTransaction property that calls
 * can share.
 */
using System.Data.SqlServerCe;

namespace TransmissionManager.DBStore.PluginTransmissionManager
{
    public interface IConfigEvdelixRepository : IRepository<ConfigEvdelix>
    {
        SqlCeTransaction Transaction { get; set; }
        ConfigEvdelix SelectByInstance(string Instance);
		int DeleteByInstance(string Instance);
        void Create(string Instance,string param_TipoRisposta,int? param_NumeroTerminale,bool? param_MemorizzaTara,string param_RichiestaPesatura,string param_TrasmissioneDati, string Transmission, bool? param_EscludiACKNACK);
    }
}
