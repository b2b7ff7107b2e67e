/*
 * Declares storage for TerminalNumber records per instance: lookup, deletion, creation from a
 * nullable number and a string, and a shared SqlCeTransaction.
 */
using System.Data.SqlServerCe;

namespace TransmissionManager.DBStore.PluginTransmissionManager
{
    public interface ITerminalNumberRepository : IRepository<TerminalNumber>
    {
        SqlCeTransaction Transaction { get; set; }
        TerminalNumber SelectByInstance(string Instance);
        int DeleteByInstance(string Instance);
        void Create(string Instance, int? param_TerminalNumber, string param_ProgressivoBrametro);
    }
}
