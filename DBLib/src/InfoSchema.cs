/*
 * Schema helpers that inspect and change tables through the INFORMATION_SCHEMA views. Each helper
 * runs on a command the caller supplies and overwrites its CommandText. Names used inside lookup
 * literals go through EscapeLiteral. Statements that change the schema place table, column and
 * index names directly into the SQL text, so those names must already be valid identifiers.
 * Several helpers check first and then act on the same command, closing the reader before reusing
 * it. None of them open or close connections or manage transactions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Log;

namespace DBLib
{
    /// <summary>
    /// Class to read on-line schema info
    /// </summary>
    public class InfoSchema
    {
        /// <summary>
        /// Names match the DATA_TYPE strings from the schema views, compared without regard to
        /// case, which is how GetColumnType maps them. A type not listed here, such as
        /// "uniqueidentifier", maps to NOTVALID (0).
        /// </summary>
        public enum ColumnType : int
        {
            NOTVALID = 0,
            BIGINT = 1,
            NUMERIC = 2,
            BIT = 3,
            SMALLINT = 4,
            DECIMAL = 5,
            SMALLMONEY = 6,
            INT = 7,
            TINYINT = 8,
            MONEY = 9,
            FLOAT = 10,
            REAL = 11,
            DATE = 12,
            TIME = 13,
            DATETIME = 14,
            NCHAR = 15,
            NVARCHAR = 16,
            NTEXT = 17,
            BINARY = 18,
            VARBINARY = 19,
            IMAGE = 20,
        }

        /// <summary>
        /// Doubles each single quote so a name can sit inside a '...' SQL literal: O'Neil becomes
        /// O''Neil. Null stays null, which string.Format renders as empty.
        /// </summary>
        private static string EscapeLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Reads DATA_TYPE from the first matching row and parses it against ColumnType ignoring
        /// case. For example, "nvarchar" becomes NVARCHAR, an unlisted type hits the
        /// ArgumentException and gives NOTVALID, and no row at all also gives NOTVALID.
        /// </summary>
        public static ColumnType GetColumnType(IDbCommand cmd, string tableName, string columnName)
        {
            string type = null;
            cmd.CommandText =
                string.Format("SELECT DATA_TYPE FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = '{0}' AND COLUMN_NAME = '{1}'",
                              EscapeLiteral(tableName), EscapeLiteral(columnName));
            using (IDataReader reader = cmd.ExecuteReader())
            {
                if (reader.Read())
                {
                    type = reader[0].ToString();
                    try
                    {
                        return (ColumnType)Enum.Parse(typeof(ColumnType), type, true);
                    }
                    catch (ArgumentException)
                    {
                        return ColumnType.NOTVALID;
                    }
                }
            }
            return ColumnType.NOTVALID;
        }

        /// <summary>
        /// Returns true as soon as the lookup yields at least one row.
        /// </summary>
        public static bool ColumnExist(IDbCommand cmd, string tableName, string columnName)
        {
            cmd.CommandText =
                string.Format("SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = '{0}' AND COLUMN_NAME = '{1}'",
                              EscapeLiteral(tableName), EscapeLiteral(columnName));
            using (IDataReader reader = cmd.ExecuteReader())
            {
                if (reader.Read())
                    return true;
            }
            return false;
        }
        
        /// <summary>
        /// Drops the column only if the lookup finds it; it returns false when the column is
        /// absent.
        /// </summary>
        public static bool DropColumn(IDbCommand cmd, string tableName, string columnName)
        {
            cmd.CommandText =
                string.Format("SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = '{0}' AND COLUMN_NAME = '{1}'",
                              EscapeLiteral(tableName), EscapeLiteral(columnName));
            using (IDataReader reader = cmd.ExecuteReader())
            {
                if (reader.Read())
                {
                    // The reader is closed before the same command runs the ALTER TABLE, since the
                    // command cannot execute again while its reader is still open.
                    reader.Close();
                    cmd.CommandText = string.Format("ALTER TABLE {0} DROP COLUMN {1}", tableName, columnName);
                    cmd.ExecuteNonQuery();
                    return true;
                }

            }
            return false;
        }

        /// <summary>
        /// Acts only on columns currently reported as INT. It takes the first index name on the
        /// column, drops that constraint, retypes the column to NVARCHAR(20) NOT NULL, then adds a
        /// primary key named PK on it. The key is dropped before the ALTER COLUMN and recreated
        /// afterward because a primary key constraint blocks retyping its column. If no index is
        /// found, nothing changes.
        /// </summary>
        public static void ChangePrimaryKeyType(IDbCommand cmd, string tableName, string columnName)
        {
            if (GetColumnType(cmd, tableName, columnName) == ColumnType.INT)
            {
                cmd.CommandText =
                    string.Format("SELECT INDEX_NAME FROM INFORMATION_SCHEMA.INDEXES WHERE TABLE_NAME = '{0}' AND COLUMN_NAME = '{1}'",
                                  EscapeLiteral(tableName), EscapeLiteral(columnName));
                using (IDataReader reader = cmd.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        string indexName = reader[0].ToString();
                        reader.Close();
                        cmd.CommandText = string.Format("ALTER TABLE {0} DROP CONSTRAINT {1}",
                                                        tableName, indexName);
                        cmd.ExecuteNonQuery();

                        cmd.CommandText = string.Format("ALTER TABLE {0} ALTER COLUMN {1} NVARCHAR(20) NOT NULL",
                                                        tableName, columnName);
                        cmd.ExecuteNonQuery();

                        cmd.CommandText = string.Format("ALTER TABLE {0} ADD CONSTRAINT PK PRIMARY KEY({1})",
                                                        tableName, columnName);
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// Collects every name from INFORMATION_SCHEMA.TABLES in the order the reader returns them.
        /// </summary>
        public static List<string> GetTableNames(IDbCommand cmd)
        {
            cmd.CommandText =
                string.Format("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.Tables");
            List<string> tableNames=new List<string>();
            using (IDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    string name = reader[0].ToString();
                    if (name != null)
                        tableNames.Add(name);
                }
            }
            return tableNames;
        }

        /// <summary>
        /// Returns the table's column names in reader order, or an empty list when the table is
        /// unknown.
        /// </summary>
        public static List<string> GetColumnNames(IDbCommand cmd, string tableName)
        {
            cmd.CommandText =
                string.Format("SELECT COLUMN_NAME FROM INFORMATION_SCHEMA.COLUMNS WHERE (TABLE_NAME = '{0}')", EscapeLiteral(tableName));
            List<string> columnNames = new List<string>();
            using (IDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    string name = reader[0].ToString();
                    if (name != null)
                        columnNames.Add(name);
                }
            }
            return columnNames;
        }

        /// <summary>
        /// 判断是否存在该表
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public static bool ExistsTable(IDbCommand cmd, string tableName)
        {
            // A table counts as existing when at least one column row is found; ExecuteScalar
            // yields null when the query returns no rows.
            cmd.CommandText =
                string.Format("SELECT COLUMN_NAME FROM INFORMATION_SCHEMA.COLUMNS WHERE (TABLE_NAME = '{0}')", EscapeLiteral(tableName));
            if (cmd.ExecuteScalar() != null)
                return true;
            return false;
        }

        /// <summary>
        /// SQLCE add column
        /// </summary>
        /// <param name="command"></param>
        /// <param name="table"></param>
        /// <param name="column"></param>
        /// <param name="columnType"></param>
        public static void AddColumn(IDbCommand command, string table, string column, string columnType)
        {
            // Adds the column only when the lookup finds no row. columnType is inserted as raw
            // SQL, so table "Orders", column "Note" and type "NVARCHAR(50) NULL" give ALTER TABLE
            // [Orders] ADD Note NVARCHAR(50) NULL. Only the table name is bracketed.
            command.CommandText = string.Format("SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = '{0}' AND COLUMN_NAME = '{1}'",
                                                EscapeLiteral(table), EscapeLiteral(column));
            if (command.ExecuteScalar() == null)
            {
                command.CommandText = string.Format("ALTER TABLE [{0}] ADD {1} {2}", table, column, columnType);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// SQLCE AddIndex
        /// </summary>
        /// <param name="command"></param>
        /// <param name="table"></param>
        /// <param name="column"></param>
        /// <param name="asc"></param>
        public static void AddIndex(IDbCommand command, string table, string column, string indexName, bool asc)
        {
            // On SQL CE, any existing index on the column prevents creation, whatever its name. On
            // SQL Server, only an index with the same name does. Any other command type returns
            // without querying.
            object idx = null;
            if (command is System.Data.SqlServerCe.SqlCeCommand)
            {
                command.CommandText = string.Format("SELECT * FROM INFORMATION_SCHEMA.INDEXES WHERE TABLE_NAME = '{0}' AND COLUMN_NAME = '{1}'", EscapeLiteral(table), EscapeLiteral(column));
            }
            else if (command is System.Data.SqlClient.SqlCommand)
            {
                command.CommandText = string.Format("SELECT * FROM sys.indexes where name = '{0}'", EscapeLiteral(indexName));
            }
            else
                return;

            idx = command.ExecuteScalar();

            if (idx == null)
            {
                try
                {
                    // For example, table "Orders", column "Code", indexName "IX_Code" and asc
                    // false give CREATE INDEX IX_Code ON Orders (Code DESC). A failure is logged,
                    // not thrown.
                    command.CommandText = string.Format("CREATE INDEX {2} ON {0} ({1} {3})",
                        table, column, indexName, asc ? "ASC" : "DESC");
                    command.ExecuteNonQuery();
                }
                catch (Exception er)
                {
                    LogFile.StoreError(er);
                }
            }
        }

        /// <summary>
        /// SQlce 表中记录数
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public static int GetTableRecordCount(IDbCommand cmd, string tableName)
        {
            // Returns -1 only for a null command.
            if (cmd == null)
                return -1;
            cmd.CommandText = string.Format("SELECT COUNT(*) FROM {0}", tableName);
            // The scalar is unboxed straight to int, so this relies on the provider returning
            // COUNT(*) as an Int32.
            return (int)cmd.ExecuteScalar();
        }
    }
}
