/*
 * Maps rows of the TxPdfFile table to ConfigTxPdfFile objects and back using SQL Server Compact
 * commands. Each command comes from EntityBase.CreateCommand, which is given the repository's
 * Transaction property, so setting that property before a series of calls passes the same
 * transaction to every one of them. The select methods differ only in their WHERE or TOP text.
 * Each one maps rows into new entities the same way and returns null instead of an empty list.
 * Writes bind typed parameters and turn null values into DBNull. The batch Create and Update loop
 * over the single-item versions, while the batch Delete reuses one prepared command.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Data.SqlServerCe;


namespace PluginSyneRia.DBStore.PluginSyneRia
{
    /// <summary>
    /// Reads and writes rows of the TxPdfFile table, holding each PDF file name and whether it was
    /// sent by mail and by FTP.
    /// </summary>
    public class ConfigTxPdfFileRepository : IConfigTxPdfFileRepository
    {
        /// <summary>
        /// When set, every command of this repository joins this transaction, which must belong to
        /// the shared connection.
        /// </summary>
        public SqlCeTransaction Transaction { get; set; }

        /// <summary>
        /// Reads every row of the table in whatever order the provider returns them, since the
        /// query has no ORDER BY.
        /// </summary>
        public List<ConfigTxPdfFile> ToList()
        {
            List<ConfigTxPdfFile> result = new List<ConfigTxPdfFile>();
            // The outer using disposes the command and the inner using disposes the reader, both
            // before the list is returned.
            using (SqlCeCommand cmd = EntityBase.CreateCommand(this.Transaction))
            {
                cmd.CommandText = "SELECT * FROM TxPdfFile";
                using (SqlCeDataReader dr = cmd.ExecuteReader())
                    while (dr.Read())
                    {
                        // The null checks use column ordinals while the values are read by column
                        // name, so this mapping assumes SELECT * returns Id, PdfFileName,
                        // SentDate, SentByMail, SentByFtp in that order. If the table's columns
                        // were reordered, one column would be tested for null and another read.
                        ConfigTxPdfFile entity = new ConfigTxPdfFile(); 
                        // Casting null to int throws, so a row whose Id is null cannot be read.
                        entity.Id = (int)(dr.IsDBNull(0) ? null : dr["Id"]);
                        // Because of "as string", a column holding something other than a string
                        // gives null here instead of throwing.
                        entity.PdfFileName = dr.IsDBNull(1) ? null : dr["PdfFileName"] as string;
                        entity.SentDate = dr.IsDBNull(2) ? null : dr["SentDate"] as string;
                        // A boxed bit value unboxes directly to bool?; a column of any other type
                        // would throw InvalidCastException here.
                        entity.SentByMail = (Boolean?)(dr.IsDBNull(3) ? (Boolean?)null : (Boolean?)dr["SentByMail"]);
                        entity.SentByFtp = (Boolean?)(dr.IsDBNull(4) ? (Boolean?)null : (Boolean?)dr["SentByFtp"]);
                        result.Add(entity);
                    }
            }
            // An empty result is returned as null, not as an empty list; callers must check for
            // null.
            return result.Count > 0 ? result : null;
        }

        /// <summary>
        /// Because ToList returns null for an empty table, this also returns null rather than an
        /// empty array.
        /// </summary>
        public ConfigTxPdfFile[] ToArray()
        {
            var list = this.ToList();
            return list == null ? null : list.ToArray();
        }

        /// <summary>
        /// Returns a list of every row with this Id, or null when no row matches.
        /// </summary>
        public List<ConfigTxPdfFile> SelectById(int Id)
        {
            List<ConfigTxPdfFile> result = new List<ConfigTxPdfFile>();
            using (SqlCeCommand cmd = EntityBase.CreateCommand(this.Transaction))
            {
                // Id is an int, so formatting it into the text cannot change the query.
                cmd.CommandText = String.Format("SELECT * FROM TxPdfFile WHERE Id={0}", Id);

                using (SqlCeDataReader dr = cmd.ExecuteReader())
                    while (dr.Read())
                    {
                        ConfigTxPdfFile entity = new ConfigTxPdfFile(); 
                        entity.Id = (int)(dr.IsDBNull(0) ? null : dr["Id"]);
                        entity.PdfFileName = dr.IsDBNull(1) ? null : dr["PdfFileName"] as string;
                        entity.SentDate = dr.IsDBNull(2) ? null : dr["SentDate"] as string;
                        entity.SentByMail = (Boolean?)(dr.IsDBNull(3) ? (Boolean?)null : (Boolean?)dr["SentByMail"]);
                        entity.SentByFtp = (Boolean?)(dr.IsDBNull(4) ? (Boolean?)null : (Boolean?)dr["SentByFtp"]);
                        result.Add(entity);
                    }
            }
            return result.Count > 0 ? result : null;
        }
        /// <summary>
        /// Example: Sent = true is formatted as "True", which gives the text SELECT * FROM
        /// TxPdfFile WHERE SentByMail='True' AND SentByFtp='True'. The bool is written into the SQL
        /// as a quoted string rather than bound as a parameter.
        /// </summary>
        public List<ConfigTxPdfFile> SelectBySent(Boolean Sent)
        {
            List<ConfigTxPdfFile> result = new List<ConfigTxPdfFile>();
            using (SqlCeCommand cmd = EntityBase.CreateCommand(this.Transaction))
            {
                // Matches rows where both flags equal Sent; a row sent by only one channel matches
                // neither true nor false, and null flags never match.
                cmd.CommandText = String.Format("SELECT * FROM TxPdfFile WHERE SentByMail='{0}' AND SentByFtp='{0}'", Sent);

                using (SqlCeDataReader dr = cmd.ExecuteReader())
                    while (dr.Read())
                    {
                        ConfigTxPdfFile entity = new ConfigTxPdfFile(); 
                        entity.Id = (int)(dr.IsDBNull(0) ? null : dr["Id"]);
                        entity.PdfFileName = dr.IsDBNull(1) ? null : dr["PdfFileName"] as string;
                        entity.SentDate = dr.IsDBNull(2) ? null : dr["SentDate"] as string;
                        entity.SentByMail = (Boolean?)(dr.IsDBNull(3) ? (Boolean?)null : (Boolean?)dr["SentByMail"]);
                        entity.SentByFtp = (Boolean?)(dr.IsDBNull(4) ? (Boolean?)null : (Boolean?)dr["SentByFtp"]);
                        result.Add(entity);
                    }
            }
            return result.Count > 0 ? result : null;
        }
        /// <summary>
        /// Filters on the FTP flag alone, with the same 'True' or 'False' string formatting as
        /// SelectBySent. A row whose SentByFtp is null compares as unknown, so it is returned for
        /// neither value.
        /// </summary>
        public List<ConfigTxPdfFile> SelectBySentFtp(Boolean Sent)
        {
            List<ConfigTxPdfFile> result = new List<ConfigTxPdfFile>();
            using (SqlCeCommand cmd = EntityBase.CreateCommand(this.Transaction))
            {
                cmd.CommandText = String.Format("SELECT * FROM TxPdfFile WHERE SentByFtp='{0}'", Sent);

                using (SqlCeDataReader dr = cmd.ExecuteReader())
                    while (dr.Read())
                    {
                        ConfigTxPdfFile entity = new ConfigTxPdfFile(); 
                        entity.Id = (int)(dr.IsDBNull(0) ? null : dr["Id"]);
                        entity.PdfFileName = dr.IsDBNull(1) ? null : dr["PdfFileName"] as string;
                        entity.SentDate = dr.IsDBNull(2) ? null : dr["SentDate"] as string;
                        entity.SentByMail = (Boolean?)(dr.IsDBNull(3) ? (Boolean?)null : (Boolean?)dr["SentByMail"]);
                        entity.SentByFtp = (Boolean?)(dr.IsDBNull(4) ? (Boolean?)null : (Boolean?)dr["SentByFtp"]);
                        result.Add(entity);
                    }
            }
            return result.Count > 0 ? result : null;
        }
        /// <summary>
        /// Works like SelectBySentFtp but on the mail flag, so a row sent by mail and not by FTP is
        /// returned here when Sent is true.
        /// </summary>
        public List<ConfigTxPdfFile> SelectBySentMail(Boolean Sent)
        {
            List<ConfigTxPdfFile> result = new List<ConfigTxPdfFile>();
            using (SqlCeCommand cmd = EntityBase.CreateCommand(this.Transaction))
            {
                cmd.CommandText = String.Format("SELECT * FROM TxPdfFile WHERE SentByMail='{0}'", Sent);

                using (SqlCeDataReader dr = cmd.ExecuteReader())
                    while (dr.Read())
                    {
                        ConfigTxPdfFile entity = new ConfigTxPdfFile(); 
                        entity.Id = (int)(dr.IsDBNull(0) ? null : dr["Id"]);
                        entity.PdfFileName = dr.IsDBNull(1) ? null : dr["PdfFileName"] as string;
                        entity.SentDate = dr.IsDBNull(2) ? null : dr["SentDate"] as string;
                        entity.SentByMail = (Boolean?)(dr.IsDBNull(3) ? (Boolean?)null : (Boolean?)dr["SentByMail"]);
                        entity.SentByFtp = (Boolean?)(dr.IsDBNull(4) ? (Boolean?)null : (Boolean?)dr["SentByFtp"]);
                        result.Add(entity);
                    }
            }
            return result.Count > 0 ? result : null;
        }

        /// <summary>
        /// Example: count = 5 builds SELECT TOP(5) * FROM TxPdfFile. If the table has fewer rows
        /// than count, all of them are returned, and an empty table gives null.
        /// </summary>
        public List<ConfigTxPdfFile> ToList(int count)
        {
            List<ConfigTxPdfFile> result = new List<ConfigTxPdfFile>();
            using (SqlCeCommand cmd = EntityBase.CreateCommand(this.Transaction))
            {
                // TOP without ORDER BY returns count rows in no defined order.
                cmd.CommandText = String.Format("SELECT TOP({0}) * FROM TxPdfFile", count);
                using (SqlCeDataReader dr = cmd.ExecuteReader())
                    while (dr.Read())
                    {
                        ConfigTxPdfFile entity = new ConfigTxPdfFile(); 
                        entity.Id = (int)(dr.IsDBNull(0) ? null : dr["Id"]);
                        entity.PdfFileName = dr.IsDBNull(1) ? null : dr["PdfFileName"] as string;
                        entity.SentDate = dr.IsDBNull(2) ? null : dr["SentDate"] as string;
                        entity.SentByMail = (Boolean?)(dr.IsDBNull(3) ? (Boolean?)null : (Boolean?)dr["SentByMail"]);
                        entity.SentByFtp = (Boolean?)(dr.IsDBNull(4) ? (Boolean?)null : (Boolean?)dr["SentByFtp"]);
                        result.Add(entity);
                    }
            }
            return result.Count > 0 ? result : null;
        }

        /// <summary>
        /// Passes count through to ToList(count) and, like ToArray(), returns null when no row is
        /// read.
        /// </summary>
        public ConfigTxPdfFile[] ToArray(int count)
        {
            var list = this.ToList(count);
            return list == null ? null : list.ToArray();
        }

        public void Create(ConfigTxPdfFile item)
        {

            // The Id of the item is ignored; the table sets it on insert.
            this.Create(item.PdfFileName, item.SentDate, item.SentByMail, item.SentByFtp);

        }

        /// <summary>
        /// Example: Create("a.pdf", null, true, null) inserts PdfFileName 'a.pdf' with SentByMail
        /// set, and SentDate and SentByFtp as NULL.
        /// </summary>
        public void Create(string PdfFileName, string SentDate, bool? SentByMail, bool? SentByFtp)
        {
                using (SqlCeCommand cmd = EntityBase.CreateCommand(this.Transaction))
                {
                    cmd.CommandText = "INSERT INTO [TxPdfFile] (PdfFileName, SentDate, SentByMail, SentByFtp)  VALUES (@PdfFileName, @SentDate, @SentByMail, @SentByFtp)";
            
                            cmd.Parameters.Add("@PdfFileName", System.Data.SqlDbType.NVarChar);
            // Null strings are written as database NULL rather than as empty strings.
            cmd.Parameters["@PdfFileName"].Value = (PdfFileName == null) ? (object) DBNull.Value : PdfFileName;

                            cmd.Parameters.Add("@SentDate", System.Data.SqlDbType.NVarChar);
            cmd.Parameters["@SentDate"].Value = (SentDate == null) ? (object) DBNull.Value : SentDate;

                            cmd.Parameters.Add("@SentByMail", System.Data.SqlDbType.Bit);
            // Casting a bool? that holds a value to object boxes the underlying bool, so the Bit
            // parameter receives a plain bool.
            cmd.Parameters["@SentByMail"].Value = (SentByMail != null) ? (object) SentByMail : DBNull.Value;

                            cmd.Parameters.Add("@SentByFtp", System.Data.SqlDbType.Bit);
            cmd.Parameters["@SentByFtp"].Value = (SentByFtp != null) ? (object) SentByFtp : DBNull.Value;

                    // The affected-row count is discarded and the generated Id is never read, so
                    // the caller gets no Id back from this method.
                    cmd.ExecuteNonQuery();

                }

        }

        /// <summary>
        /// Inserts each item as the single-item Create does; the Ids of the items are ignored.
        /// </summary>
        public void Create(IEnumerable<ConfigTxPdfFile> items)
        {
            // Each item is inserted by its own command with no early exit. If one insert throws,
            // the loop stops after the earlier inserts have already run, and a caller can undo
            // them only through a Transaction it set beforehand. A null sequence throws as soon as
            // the loop starts.
            foreach (ConfigTxPdfFile entity in items)
            {
                this.Create(entity);
            }
        }

        /// <summary>
        /// Overwrites all four data columns from the item, so a null property sets that column to
        /// NULL rather than leaving its stored value unchanged.
        /// </summary>
        public void Update(ConfigTxPdfFile item)
        {
                using (SqlCeCommand cmd = EntityBase.CreateCommand(this.Transaction))
                {
                    cmd.CommandText = "UPDATE [TxPdfFile] SET " + "PdfFileName = @PdfFileName, SentDate = @SentDate, SentByMail = @SentByMail, SentByFtp = @SentByFtp WHERE Id = @Id";
                    // The row is found by Id; an Id that matches no row updates nothing and raises
                    // no error.
                    cmd.Parameters.AddWithValue("@Id", item.Id);
            
                            // The Id is bound with AddWithValue and its type is inferred from the
                            // int. The other parameters get explicit types so that null values
                            // still bind as NVarChar or Bit.
                            cmd.Parameters.Add("@PdfFileName", System.Data.SqlDbType.NVarChar);
            cmd.Parameters["@PdfFileName"].Value = (item.PdfFileName == null) ? (object) DBNull.Value : item.PdfFileName;

                            cmd.Parameters.Add("@SentDate", System.Data.SqlDbType.NVarChar);
            cmd.Parameters["@SentDate"].Value = (item.SentDate == null) ? (object) DBNull.Value : item.SentDate;

                            cmd.Parameters.Add("@SentByMail", System.Data.SqlDbType.Bit);
            cmd.Parameters["@SentByMail"].Value = (item.SentByMail != null) ? (object) item.SentByMail : DBNull.Value;

                            cmd.Parameters.Add("@SentByFtp", System.Data.SqlDbType.Bit);
            cmd.Parameters["@SentByFtp"].Value = (item.SentByFtp != null) ? (object) item.SentByFtp : DBNull.Value;

                    cmd.ExecuteNonQuery();
                }
        }

        /// <summary>
        /// Updates each item by its Id as the single-item Update does.
        /// </summary>
        public void Update(IEnumerable<ConfigTxPdfFile> items)
        {
            // Issues one command per item, in sequence order, so an exception leaves the earlier
            // updates applied unless the caller rolls back the Transaction it set.
            foreach (ConfigTxPdfFile entity in items)
            {
                this.Update(entity);
            }
        }

        /// <summary>
        /// Deletes by Id only and does not compare the item's other properties. An Id that matches
        /// no row deletes nothing and raises no error.
        /// </summary>
        public void Delete(ConfigTxPdfFile item)
        {
                using (SqlCeCommand cmd = EntityBase.CreateCommand(this.Transaction))
                {
                    cmd.CommandText = "DELETE FROM [TxPdfFile] WHERE Id = @Id";
                    cmd.Parameters.Add ("@Id", System.Data.SqlDbType.Int);
                    cmd.Parameters["@Id"].Value = item.Id;

                    cmd.ExecuteNonQuery();
                }
        }

        /// <summary>
        /// An empty sequence prepares the command but deletes nothing. A null sequence throws when
        /// the loop starts.
        /// </summary>
        public void Delete(IEnumerable<ConfigTxPdfFile> items)
        {
                using (SqlCeCommand cmd = EntityBase.CreateCommand(this.Transaction))
                {
                    cmd.CommandText = "DELETE FROM [TxPdfFile] WHERE Id = @Id";

                    cmd.Parameters.Add ("@Id", System.Data.SqlDbType.Int);
                    // The command is prepared once and run once per item with only the Id changed.
                    cmd.Prepare();
                    // Without a transaction each delete commits on its own, so a failure partway
                    // leaves the earlier rows deleted.
                    foreach (ConfigTxPdfFile entity in items) {
                        cmd.Parameters["@Id"].Value = entity.Id;
                        cmd.ExecuteNonQuery();
                    }
                }
        }

        /// <summary>
        /// Deletes every row in one statement, so an empty table returns 0. When Transaction is
        /// set, the caller can undo the deletion by rolling that transaction back.
        /// </summary>
        public int Purge()
        {
                using (SqlCeCommand cmd = EntityBase.CreateCommand(this.Transaction))
                {
                    cmd.CommandText = "DELETE FROM [TxPdfFile]";
                    // Returns the number of rows deleted.
                    return cmd.ExecuteNonQuery();
                }
        }

        /// <summary>
        /// Counts rows without reading them. Unlike ToList, which returns null for an empty table,
        /// this returns 0.
        /// </summary>
        public int Count()
        {
            using (SqlCeCommand cmd = EntityBase.CreateCommand(this.Transaction))
            {
                cmd.CommandText = "SELECT COUNT(*) FROM TxPdfFile";
                // COUNT(*) comes back as an int from SQL Server Compact, so the direct cast holds.
                return (int)cmd.ExecuteScalar();
            }
        }
    }
}
