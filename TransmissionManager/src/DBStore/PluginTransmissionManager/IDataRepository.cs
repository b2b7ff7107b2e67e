/*
 * Groups the five plugin repositories behind one disposable unit. BeginTransaction, Commit and
 * Rollback let a change that spans several repositories be grouped together.
 */
using System;
using System.Data.SqlServerCe;

namespace TransmissionManager.DBStore.PluginTransmissionManager
{
    public interface IDataRepository : IDisposable  
    {
        IConfigEvdelixRepository ConfigEvdelix { get; }
        INetworkRepository Network { get; }
        ISerialRepository Serial { get; }
        IFieldbusRepository Fieldbus { get; }
        ITerminalNumberRepository TerminalNumber { get; }

        SqlCeTransaction BeginTransaction();
        void Commit();
        void Rollback();
    }
}
