/*
 * Creates and upgrades the SQL Server Compact database that stores the plugin's printer and PDF
 * settings. CreateDatabase builds a new file from EntityBase.ConnectionString, then creates the
 * ConfigNetPrinter, ConfigPdf and TxPdfFile tables in one transaction on EntityBase.Connection.
 * CheckTables works on a file that already exists. It probes INFORMATION_SCHEMA for a set of
 * ConfigPdf columns, the TxPdfFile table and ConfigNetPrinter.param_PrintDriver, and adds only
 * what is missing. It uses the same definitions as CreateDatabase, so a new file and an upgraded
 * one end up matching for everything it checks.
 */
using System.Data.SqlServerCe;

namespace PluginSyneRia.DBStore.PluginSyneRia
{
  public static class DatabaseFile
  {
    /// <summary>
    /// Returns the sum of the counts that ExecuteNonQuery reports for the ConfigNetPrinter and
    /// ConfigPdf statements; the TxPdfFile statement's result is not added.
    /// </summary>
    public static int CreateDatabase()
    {
      int _count = 0;
      // SqlCeEngine.CreateDatabase makes the empty database file named by the connection string.
      // It runs before and outside the transaction, so the file exists from this point even if a
      // later CREATE TABLE throws.
      using (var engine = new SqlCeEngine (EntityBase.ConnectionString))
      {
        engine.CreateDatabase();
      }

      // All three tables are created through one command object inside one transaction. If a
      // statement throws, the using block disposes the transaction without a commit.
      using (SqlCeTransaction transaction = EntityBase.Connection.BeginTransaction())
      {
        using (SqlCeCommand command = EntityBase.CreateCommand(transaction))
        {
          // These widths are the ones ConfigNetPrinter's setters enforce: Instance 50, param_IP
          // 15, param_Driver 50, param_Color 50.
          command.CommandText = "CREATE TABLE [ConfigNetPrinter](" +
                                  "Instance NVARCHAR(50) PRIMARY KEY NOT NULL, "+
                                  "param_IP NVARCHAR(15), "+
                                  "param_Driver NVARCHAR(50), " +  
                                  "param_Color NVARCHAR(50), " +
                                  "param_Port INT, " +
                                  "param_PrintDriver NVARCHAR(100)" +
                                  ")" ; 
          _count += command.ExecuteNonQuery();
          
          // This definition already contains every ConfigPdf column that CheckTables probes for,
          // so CheckTables has nothing to add on a file created here.
          command.CommandText=   "CREATE TABLE [ConfigPdf](" +
                                      "Instance NVARCHAR(50) PRIMARY KEY NOT NULL, " +
                                      "param_FileName NVARCHAR(30), " +
                                      "MemoryDevice NVARCHAR(50), " +
                                      "Overwrite BIT, " +
                                      "param_MailTo NVARCHAR(400), " +
                                      "param_MailCc NVARCHAR(400), " +
                                      "param_MailBcc NVARCHAR(400), " +
                                      "param_EnableMail BIT, " +
                                      "param_Subject NVARCHAR(100), " +
                                      "param_Text NVARCHAR(400), " +
                                      "param_EnableFtp BIT, " +
                                      "param_HostFolder NVARCHAR(100), " +
                                      "param_DelTxPdfAfterDays INT, " +
                                      "param_PrintDriver NVARCHAR(100)" +
                                  ")" ;
          _count += command.ExecuteNonQuery();
          command.CommandText = //tabela para armazenar histórico de pdfs para exclusão periódica
                                  "CREATE TABLE [TxPdfFile]("+
                                      "Id INT IDENTITY(1,1) PRIMARY KEY NOT NULL, "+
                                      "PdfFileName NVARCHAR(100), "+
                                      "SentDate NVARCHAR(20), "+
                                      "SentByMail BIT, "+
                                      "SentByFtp BIT)";
          command.ExecuteNonQuery();
          // CommitMode.Immediate makes SQL Server Compact flush the committed changes to the
          // database file at commit time rather than on its background flush interval.
          transaction.Commit(CommitMode.Immediate);
          
        }
      }
      return _count;
    }
    
    /// <summary>
    /// Runs all the upgrade probes in one transaction on the shared connection and commits them
    /// together.
    /// </summary>
    internal static void CheckTables()
    {
      using (SqlCeTransaction transaction = EntityBase.Connection.BeginTransaction())
      {
        CheckTables(EntityBase.CreateCommand (transaction));
        transaction.Commit();
      }
    }
    
    /// <summary>
    /// Each step sets CommandText to a probe, runs ExecuteScalar, and issues the ALTER or CREATE
    /// only when the probe returns null, which ExecuteScalar gives when the query yields no row.
    /// For example, on a file whose ConfigPdf lacks param_Subject, that probe returns null and the
    /// column is added. On a current file every probe returns a value, so repeated runs change
    /// nothing. Columns that are not probed, such as param_FileName, MemoryDevice and Overwrite,
    /// must already exist.
    /// </summary>
    private static void CheckTables (SqlCeCommand sqlCeCommand)
    {
      sqlCeCommand.CommandText = 
        "SELECT * FROM INFORMATION_SCHEMA.COLUMNS "+
        "WHERE TABLE_NAME = 'ConfigPdf' AND COLUMN_NAME = 'param_EnableMail'";
      if (sqlCeCommand.ExecuteScalar()==null)
      {
        sqlCeCommand.CommandText = "ALTER TABLE [ConfigPdf] ADD COLUMN param_EnableMail BIT";
        sqlCeCommand.ExecuteNonQuery();
      }
      sqlCeCommand.CommandText = 
        "SELECT * FROM INFORMATION_SCHEMA.COLUMNS "+
        "WHERE TABLE_NAME = 'ConfigPdf' AND COLUMN_NAME = 'param_Subject'";
      if (sqlCeCommand.ExecuteScalar()==null)
      {
        sqlCeCommand.CommandText = "ALTER TABLE [ConfigPdf] ADD COLUMN param_Subject NVARCHAR(100)";
        sqlCeCommand.ExecuteNonQuery();
      }
      sqlCeCommand.CommandText = 
        "SELECT * FROM INFORMATION_SCHEMA.COLUMNS "+
        "WHERE TABLE_NAME = 'ConfigPdf' AND COLUMN_NAME = 'param_Text'";
      if (sqlCeCommand.ExecuteScalar()==null)
      {
        sqlCeCommand.CommandText = "ALTER TABLE [ConfigPdf] ADD COLUMN param_Text NVARCHAR(400)";
        sqlCeCommand.ExecuteNonQuery();
      }
      sqlCeCommand.CommandText = 
        "SELECT * FROM INFORMATION_SCHEMA.COLUMNS "+
        "WHERE TABLE_NAME = 'ConfigPdf' AND COLUMN_NAME = 'param_MailTo'";
      if (sqlCeCommand.ExecuteScalar()==null)
      {
        sqlCeCommand.CommandText = "ALTER TABLE [ConfigPdf] ADD COLUMN param_MailTo NVARCHAR(400)";
        sqlCeCommand.ExecuteNonQuery();
      }
      sqlCeCommand.CommandText = 
        "SELECT * FROM INFORMATION_SCHEMA.COLUMNS "+
        "WHERE TABLE_NAME = 'ConfigPdf' AND COLUMN_NAME = 'param_MailCc'";
      if (sqlCeCommand.ExecuteScalar()==null)
      {
        sqlCeCommand.CommandText = "ALTER TABLE [ConfigPdf] ADD COLUMN param_MailCc NVARCHAR(400)";
        sqlCeCommand.ExecuteNonQuery();
      }
      sqlCeCommand.CommandText = 
        "SELECT * FROM INFORMATION_SCHEMA.COLUMNS "+
        "WHERE TABLE_NAME = 'ConfigPdf' AND COLUMN_NAME = 'param_MailBcc'";
      if (sqlCeCommand.ExecuteScalar()==null)
      {
        sqlCeCommand.CommandText = "ALTER TABLE [ConfigPdf] ADD COLUMN param_MailBcc NVARCHAR(400)";
        sqlCeCommand.ExecuteNonQuery();
      }
      sqlCeCommand.CommandText = 
        "SELECT * FROM INFORMATION_SCHEMA.COLUMNS "+
        "WHERE TABLE_NAME = 'ConfigPdf' AND COLUMN_NAME = 'param_EnableFtp'";
      if (sqlCeCommand.ExecuteScalar()==null)
      {
        sqlCeCommand.CommandText = "ALTER TABLE [ConfigPdf] ADD COLUMN param_EnableFtp BIT";
        sqlCeCommand.ExecuteNonQuery();
      }
      sqlCeCommand.CommandText = 
        "SELECT * FROM INFORMATION_SCHEMA.COLUMNS "+
        "WHERE TABLE_NAME = 'ConfigPdf' AND COLUMN_NAME = 'param_HostFolder'";
      if (sqlCeCommand.ExecuteScalar()==null)
      {
        sqlCeCommand.CommandText = "ALTER TABLE [ConfigPdf] ADD COLUMN param_HostFolder NVARCHAR(100)";
        sqlCeCommand.ExecuteNonQuery();
      }
      sqlCeCommand.CommandText = 
        "SELECT * FROM INFORMATION_SCHEMA.COLUMNS "+
        "WHERE TABLE_NAME = 'ConfigPdf' AND COLUMN_NAME = 'param_DelTxPdfAfterDays'";
      if (sqlCeCommand.ExecuteScalar()==null)
      {
        sqlCeCommand.CommandText = "ALTER TABLE [ConfigPdf] ADD COLUMN param_DelTxPdfAfterDays INT";
        sqlCeCommand.ExecuteNonQuery();
      }
      //nova tabela de histórico de arquivos
      sqlCeCommand.CommandText = 
        "SELECT * FROM INFORMATION_SCHEMA.TABLES "+
        "WHERE TABLE_NAME = 'TxPdfFile'";
      // This probe reads INFORMATION_SCHEMA.TABLES instead of COLUMNS. The CREATE below repeats
      // the TxPdfFile definition from CreateDatabase.
      if (sqlCeCommand.ExecuteScalar()==null)
      {
        sqlCeCommand.CommandText = "CREATE TABLE [TxPdfFile]("+
                                        "Id INT IDENTITY(1,1) PRIMARY KEY NOT NULL, "+
                                        "PdfFileName NVARCHAR(100), "+
                                        "SentDate NVARCHAR(20), "+
                                        "SentByMail BIT, "+
                                        "SentByFtp BIT)";
        sqlCeCommand.ExecuteNonQuery();
      }
      // param_PrintDriver is probed separately for ConfigPdf and for ConfigNetPrinter, because the
      // TABLE_NAME filter restricts each probe to one table.
      sqlCeCommand.CommandText = 
        "SELECT * FROM INFORMATION_SCHEMA.COLUMNS "+
        "WHERE TABLE_NAME = 'ConfigPdf' AND COLUMN_NAME = 'param_PrintDriver'";
      if (sqlCeCommand.ExecuteScalar()==null)
      {
        sqlCeCommand.CommandText = "ALTER TABLE [ConfigPdf] ADD COLUMN param_PrintDriver NVARCHAR(100)";
        sqlCeCommand.ExecuteNonQuery();
      }
      sqlCeCommand.CommandText = 
        "SELECT * FROM INFORMATION_SCHEMA.COLUMNS "+
        "WHERE TABLE_NAME = 'ConfigNetPrinter' AND COLUMN_NAME = 'param_PrintDriver'";
      if (sqlCeCommand.ExecuteScalar()==null)
      {
        sqlCeCommand.CommandText = "ALTER TABLE [ConfigNetPrinter] ADD COLUMN param_PrintDriver NVARCHAR(100)";
        sqlCeCommand.ExecuteNonQuery();
      }
    }
  }
  

  
}
