/*
 * Creates the SQL Server Compact database file with its five tables, and upgrades the schema of a
 * file that already exists. Both paths use the shared connection from EntityBase and send their
 * statements through one command bound to a transaction, so each set of schema changes is
 * committed together. CreateDatabase is for a file that does not exist yet. CheckTables is for an
 * existing file: it adds columns and the FieldBus table if that file lacks them. Column names and
 * types therefore appear in both places and must agree with each other and with the length limits
 * in the entity classes.
 */
using System.Data.SqlServerCe;

namespace TransmissionManager.DBStore.PluginTransmissionManager
{
    public static class DatabaseFile
    {
        /// <summary>
        /// Returns the sum of the values that ExecuteNonQuery reports for the five CREATE TABLE
        /// statements. No data rows are inserted, so the total says nothing about table contents.
        /// </summary>
        public static int CreateDatabase()
        {
            int recordsAffected = 0;

            // The engine builds the empty file at the location named by
            // EntityBase.ConnectionString. This has to happen before the Connection getter is read
            // below, because that getter opens the file as soon as it is accessed.
            using (SqlCeEngine engine = new SqlCeEngine(EntityBase.ConnectionString))
            {
                engine.CreateDatabase();
            }

            // All five tables are created inside one transaction on the shared connection. If any
            // statement throws, the using block disposes the transaction without a commit.
            using (SqlCeTransaction transaction = EntityBase.Connection.BeginTransaction())
            using (var command = EntityBase.CreateCommand(transaction))
            {
                command.CommandText = "CREATE TABLE [ConfigEvdelix](Instance NVARCHAR(50) PRIMARY KEY NOT NULL, param_TipoRisposta NVARCHAR(50), param_NumeroTerminale INT, param_MemorizzaTara BIT, param_RichiestaPesatura NVARCHAR(50), param_TrasmissioneDati NVARCHAR(50), Transmission NVARCHAR(50), param_EscludiACKNACK BIT)";
                recordsAffected += command.ExecuteNonQuery();

                command.CommandText = "CREATE TABLE [Network](Instance NVARCHAR(50) PRIMARY KEY NOT NULL, param_Scale NVARCHAR(15), param_Port INT, param_Sleep INT, param_MaxConnections INT, param_StringName NVARCHAR(50), param_Protocol NVARCHAR(50), param_Checksum BIT, param_DecimalSeparator NVARCHAR(10), param_CheckStableWeight BIT, param_TimeoutBrametro NVARCHAR(6), param_InputTelecontr NVARCHAR(10), param_XI10_response NVARCHAR(50), param_SuspendTxFromInput BIT)";
                recordsAffected += command.ExecuteNonQuery();

                command.CommandText = "CREATE TABLE [Serial](Instance NVARCHAR(50) PRIMARY KEY NOT NULL, param_Scale NVARCHAR(15), param_Port NVARCHAR(5), param_Sleep INT, param_StringName NVARCHAR(50), param_Protocol NVARCHAR(50), param_Checksum BIT, param_DecimalSeparator NVARCHAR(10), param_TimeoutBrametro NVARCHAR(6), param_CheckStableWeight BIT, param_InputTelecontr NVARCHAR(10), param_XI10_response NVARCHAR(50), param_SuspendTxFromInput BIT)";
                recordsAffected += command.ExecuteNonQuery();

                // Unlike the other four tables, TerminalNumber has no primary key, so the schema
                // accepts several rows with the same Instance.
                command.CommandText = "CREATE TABLE [TerminalNumber](Instance NVARCHAR(50), param_TerminalNumber INT, param_ProgressivoBrametro NVARCHAR(6))";
                recordsAffected += command.ExecuteNonQuery();

                command.CommandText = "CREATE TABLE [FieldBus](Instance NVARCHAR(50) PRIMARY KEY NOT NULL, param_Scale NVARCHAR(15), param_Sleep INT, param_StringName NVARCHAR(50), param_Protocol NVARCHAR(50), param_Checksum BIT, param_DecimalSeparator NVARCHAR(10), param_DevName NVARCHAR(10), param_TimeoutBrametro NVARCHAR(6), param_CheckStableWeight BIT)";
                recordsAffected += command.ExecuteNonQuery();

                // CommitMode.Immediate makes the engine write the committed changes to the file
                // before returning, instead of flushing them later.
                transaction.Commit(CommitMode.Immediate);
            }

            return recordsAffected;
        }

        /// <summary>
        /// Brings an existing database file up to the current schema inside a single transaction,
        /// committed with the default commit mode. The file must already exist, since the
        /// Connection getter opens it.
        /// </summary>
        internal static void CheckTables()
        {
            using (SqlCeTransaction transaction = EntityBase.Connection.BeginTransaction())
            {
                // The command is bound to the transaction, so every change the upgrade makes
                // belongs to the same commit.
                CheckTables(EntityBase.CreateCommand(transaction));

                transaction.Commit();
            }
        }

        /// <summary>
        /// Each AddColumn call passes a table, a column name and its SQL type, and they repeat
        /// definitions from CreateDatabase. A column added to a CREATE TABLE statement there also
        /// needs a line here, or existing files will not receive it.
        /// </summary>
        private static void CheckTables(SqlCeCommand command)
        {
            DBLib.InfoSchema.AddColumn(command, "Serial", "param_CheckStableWeight", "BIT");
            DBLib.InfoSchema.AddColumn(command, "Serial", "param_TimeoutBrametro", "NVARCHAR(6)");
            DBLib.InfoSchema.AddColumn(command, "Serial", "param_InputTelecontr", "NVARCHAR(10)");
            DBLib.InfoSchema.AddColumn(command, "Serial", "param_XI10_response", "NVARCHAR(50)");
            DBLib.InfoSchema.AddColumn(command, "Serial", "param_SuspendTxFromInput", "BIT");

            DBLib.InfoSchema.AddColumn(command, "Network", "param_CheckStableWeight", "BIT");
            DBLib.InfoSchema.AddColumn(command, "Network", "param_TimeoutBrametro", "NVARCHAR(6)");
            DBLib.InfoSchema.AddColumn(command, "Network", "param_InputTelecontr", "NVARCHAR(10)");
            DBLib.InfoSchema.AddColumn(command, "Network", "param_XI10_response", "NVARCHAR(50)");
            DBLib.InfoSchema.AddColumn(command, "Network", "param_SuspendTxFromInput", "BIT");

            DBLib.InfoSchema.AddColumn(command, "TerminalNumber", "param_ProgressivoBrametro", "NVARCHAR(6)");
            DBLib.InfoSchema.AddColumn(command, "ConfigEvdelix", "param_MemorizzaTara", "BIT");
            DBLib.InfoSchema.AddColumn(command, "ConfigEvdelix", "param_RichiestaPesatura", "NVARCHAR(50)");
            DBLib.InfoSchema.AddColumn(command, "ConfigEvdelix", "param_TrasmissioneDati", "NVARCHAR(50)");
            DBLib.InfoSchema.AddColumn(command, "ConfigEvdelix", "Transmission", "NVARCHAR(50)");
            DBLib.InfoSchema.AddColumn(command, "ConfigEvdelix", "param_EscludiACKNACK", "BIT");

            // ExecuteScalar returns null when the query yields no row, which here means the
            // FieldBus table is absent. The CREATE TABLE text below must stay identical to the one
            // in CreateDatabase.
            command.CommandText = "SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'FieldBus'";
            if (command.ExecuteScalar() == null)
            {
                command.CommandText = "CREATE TABLE [FieldBus](Instance NVARCHAR(50) PRIMARY KEY NOT NULL, param_Scale NVARCHAR(15), param_Sleep INT, param_StringName NVARCHAR(50), param_Protocol NVARCHAR(50), param_Checksum BIT, param_DecimalSeparator NVARCHAR(10), param_DevName NVARCHAR(10), param_TimeoutBrametro NVARCHAR(6), param_CheckStableWeight BIT)";
                command.ExecuteNonQuery();
            }
        }
    }
}
