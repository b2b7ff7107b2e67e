/*
 * Tests the DBLib data layer against database files created fresh for each test: plain connections
 * with transactions, the DBCfg and code-keyed repositories, schema upgrades, the remote-device
 * server and the settings dialog. Article and ArticleRepository supply a small concrete
 * CodeRepository to test. Each test gets its own file from NewFile, opens commands through a
 * ConnectionManger and hands each one back through Close or Commit/Rollback. Tests that start a
 * remote server stop it in finally, and tests that change the shared DBCfgDbMgr configuration
 * write the earlier values back in finally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using DBLib;
using DBLib.DB;
using DesignPatterns;
using Xunit;

namespace Tests
{
    /// <summary>
    /// A coded record for the CodeRepository jobs: table Article (Code, Description).
    /// </summary>
    public class Article : EditableObject, ICodeKeyObject
    {
        private string pCode;
        private string pDescription;

        public string Code
        {
            get { return pCode; }
            // Setters route through EditableObject.CheckPropertyChanged with the property name
            // rather than assigning the field directly.
            set { CheckPropertyChanged("Code", ref pCode, ref value); }
        }

        public string Description
        {
            get { return pDescription; }
            set { CheckPropertyChanged("Description", ref pDescription, ref value); }
        }

        /// <summary>
        /// ICodeKeyObject's key; the code-keyed repository works from this value, so an Article
        /// carrying only a Code is enough to select or delete its row.
        /// </summary>
        public string GetCode()
        {
            return Code;
        }
    }

    public class ArticleRepository : CodeRepository<Article>
    {
        public ArticleRepository(ConnectionManger manager) : base(manager) { }

        public override string TableName { get { return "Article"; } }

        public override int Create(Article item, IDbCommand command)
        {
            // Values are placed inside quoted literals after passing through Utility.GetValue; the
            // test descriptions contain an apostrophe, so this quoting is exercised on every
            // insert.
            command.CommandText = string.Format("INSERT INTO [Article] (Code, Description) VALUES ('{0}', '{1}')",
                Utility.GetValue(item.Code), Utility.GetValue(item.Description));
            return command.ExecuteNonQuery();
        }

        public override int Update(Article item, IDbCommand command)
        {
            // The format indices are swapped on purpose: {1} (Description) goes in SET and {0}
            // (Code) in WHERE, so the code is never updated, only used to find the row.
            command.CommandText = string.Format("UPDATE [Article] SET Description = '{1}' WHERE Code = '{0}'",
                Utility.GetValue(item.Code), Utility.GetValue(item.Description));
            return command.ExecuteNonQuery();
        }

        protected override Article GetItem(IDataReader reader)
        {
            // Column values go through GetStringField rather than a direct cast, which keeps
            // database nulls out of the casting path.
            return new Article { Code = GetStringField(reader["Code"]), Description = GetStringField(reader["Description"]) };
        }

        protected override int CreateTable(IDbCommand command)
        {
            // Code is the primary key, so creating two articles with the same code fails at the
            // database.
            command.CommandText = "CREATE TABLE [Article] (Code NVARCHAR(20) PRIMARY KEY NOT NULL, Description NVARCHAR(50))";
            return command.ExecuteNonQuery();
        }

        /// <summary>
        /// Runs against an existing table: it adds the Description column if an older table lacks
        /// it; the 0 result carries no row count.
        /// </summary>
        protected override int CheckTable(IDbCommand command)
        {
            InfoSchema.AddColumn(command, TableName, "Description", "NVARCHAR(50)");
            return 0;
        }
    }

    public class DBLibTests
    {
        /// <summary>
        /// xUnit builds a new instance per test, so this folder exists before any test touches the
        /// settings database.
        /// </summary>
        public DBLibTests()
        {
            // The settings database lives in the configuration folder the program makes at start.
            Directory.CreateDirectory("/NAND_Flash/Public/ManagedFramework/Config");
        }

        /// <summary>
        /// Deletes any leftover file through the forward-slash path but returns the same location
        /// in backslash form, the form the ConnectionManger constructor receives; the first test
        /// checks the constructor then creates the file.
        /// </summary>
        internal static string NewFile(string name)
        {
            string dir = "/NAND_Flash/Extern/DBLibTests";
            Directory.CreateDirectory(dir);
            string file = dir + "/" + name + ".sdf";
            if (File.Exists(file))
                File.Delete(file);
            return "\\NAND_Flash\\Extern\\DBLibTests\\" + name + ".sdf";
        }

        /// <summary>
        /// Runs a single-value query and returns it as an int; the command is closed in finally, so
        /// a failing query still releases it.
        /// </summary>
        private static int Scalar(ConnectionManger manager, string sql)
        {
            IDbCommand command = manager.CreateCommand();
            try
            {
                command.CommandText = sql;
                return Convert.ToInt32(command.ExecuteScalar());
            }
            finally { manager.Close(command); }
        }

        /// <summary>
        /// DBCfgRepository has no public constructor, so reflection builds one over the given
        /// manager.
        /// </summary>
        private static DBCfgRepository NewDBCfgRepository(ConnectionManger manager)
        {
            return (DBCfgRepository)Activator.CreateInstance(typeof(DBCfgRepository),
                BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { manager }, null);
        }

        [Fact]
        public void LocalConnectionCreatesTheDatabaseAndKeepsOnlyCommittedWork()
        {
            string file = NewFile("local");
            var manager = new ConnectionManger(ConnectionManger.ConnectionTypeEnum.LOCAL, file, false);
            Assert.True(File.Exists("/NAND_Flash/Extern/DBLibTests/local.sdf"));

            IDbCommand command = manager.CreateCommand();
            command.CommandText = "CREATE TABLE T (Id INT PRIMARY KEY NOT NULL, Name NVARCHAR(20))";
            command.ExecuteNonQuery();
            manager.Close(command);

            // Work inside BeginTransaction is kept only by Commit: row 1 is committed, row 2
            // rolled back, so the count is 1.
            command = manager.BeginTransaction();
            command.CommandText = "INSERT INTO T (Id, Name) VALUES (1, 'one')";
            command.ExecuteNonQuery();
            manager.Commit(true, command);

            command = manager.BeginTransaction();
            command.CommandText = "INSERT INTO T (Id, Name) VALUES (2, 'two')";
            command.ExecuteNonQuery();
            manager.Rollback(true, command);

            Assert.Equal(1, Scalar(manager, "SELECT COUNT(*) FROM T"));
        }

        [Fact]
        public void InstanceRepositoryCountsSelectsPagesAndWrites()
        {
            var manager = new ConnectionManger(ConnectionManger.ConnectionTypeEnum.LOCAL, NewFile("instance"), true);
            var repository = NewDBCfgRepository(manager);
            IDbCommand command = manager.CreateCommand();
            repository.InitTable(command);
            // Instances I00 to I11 get param_Remote = i % 3, cycling 0, 1, 2; each Create is
            // expected to report one row.
            for (int i = 0; i < 12; i++)
                Assert.Equal(1, repository.Create(new DBCfg { Instance = "I" + i.ToString("00"), param_DataSource = "ds" + i, param_Remote = i % 3 }));

            Assert.Equal(12, repository.Count(string.Empty));
            // Remote = 1 holds for i = 1, 4, 7, 10, giving 4.
            Assert.Equal(4, repository.Count("WHERE param_Remote = 1"));

            // Descending by Instance the order is I11…I00; the asserted page skips the first five
            // (I11–I07) and takes the next five, I06–I02.
            List<DBCfg> page = repository.ToList(5, 5, "Instance", false, string.Empty);
            Assert.Equal(new[] { "I06", "I05", "I04", "I03", "I02" }, page.ConvertAll(c => c.Instance).ToArray());
            // I05 has 5 % 3 = 2, so this checks that value is stored as ActiveSync.
            Assert.Equal((int)DBCfg.Remote.ActiveSync, repository.Select("WHERE Instance = 'I05'").param_Remote);
            // Ascending, I00, I01 and I02 come before I03, so its zero-based position is 3.
            Assert.Equal(3, repository.GetPosition(new DBCfg { Instance = "I03" }, "Instance", true, string.Empty));

            DBCfg item = repository.Select("WHERE Instance = 'I07'");
            item.param_DataSource = "changed";
            Assert.Equal(1, repository.Update(item));
            Assert.Equal("changed", repository.Select("WHERE Instance = 'I07'").param_DataSource);

            // Deleting I07 leaves 11 rows; the filtered delete then removes Remote = 2 rows I02,
            // I05, I08, I11 (4), leaving 7, which Purge removes and reports.
            Assert.Equal(1, repository.Delete(item));
            Assert.Equal(4, repository.Delete("WHERE param_Remote = 2", command));
            Assert.Equal(7, repository.Count(string.Empty));
            Assert.Equal(7, repository.Purge());
            // On an empty table ToList returns null rather than an empty list.
            Assert.Null(repository.ToList());
        }

        [Fact]
        public void CodeRepositorySelectsPlacesAndDeletesByCode()
        {
            var manager = new ConnectionManger(ConnectionManger.ConnectionTypeEnum.LOCAL, NewFile("code"), false);
            var repository = new ArticleRepository(manager);
            IDbCommand command = manager.CreateCommand();
            repository.InitTable(command);
            manager.Close(command);
            // Codes are inserted out of order so the ordered reads below depend on ORDER BY, not
            // insertion order.
            foreach (string code in new[] { "B", "D", "A", "C" })
                repository.Create(new Article { Code = code, Description = "it's " + code });

            Assert.Equal("it's C", repository.SelectByCode("C").Description);
            Assert.Null(repository.SelectByCode("Z"));
            // Without A and sorted descending the codes run D, C, B, so C sits at position 1.
            Assert.Equal(1, repository.GetPosition(new Article { Code = "C" }, "Code", false, "WHERE Code <> 'A'"));
            Assert.Equal(1, repository.Delete(new Article { Code = "B" }));
            // After B is deleted, 0, 0 returns every row, here in ascending code order.
            Assert.Equal(new[] { "A", "C", "D" }, repository.ToList(0, 0, "Code", true, string.Empty).ConvertAll(a => a.Code).ToArray());
        }

        [Fact]
        public void TableCheckAddsMissingColumnsAndIndexesAndUpdatesTheSettingsTable()
        {
            var manager = new ConnectionManger(ConnectionManger.ConnectionTypeEnum.LOCAL, NewFile("schema"), false);
            IDbCommand command = manager.CreateCommand();
            try
            {
                // The settings table as an older version left it.
                command.CommandText = "CREATE TABLE [DB] (Instance NVARCHAR(50) PRIMARY KEY NOT NULL, param_DataSource NVARCHAR(50), param_InitCatalog NVARCHAR(30), param_UserId NVARCHAR(30), param_PersistentSecurityInfo BIT, param_Password NVARCHAR(50), param_Provider NVARCHAR(30), param_Remote BIT NOT NULL, Path NVARCHAR(200), param_DefaultStringType NVARCHAR(10))";
                command.ExecuteNonQuery();
                NewDBCfgRepository(manager).InitTable(command);
                Assert.Equal(InfoSchema.ColumnType.INT, InfoSchema.GetColumnType(command, "DB", "param_Remote"));
                Assert.False(InfoSchema.ColumnExist(command, "DB", "param_DefaultStringType"));

                // Each schema helper is called twice to check that a column or index already
                // present is skipped instead of raising an error.
                InfoSchema.AddColumn(command, "DB", "Note", "NVARCHAR(20)");
                InfoSchema.AddColumn(command, "DB", "Note", "NVARCHAR(20)");
                Assert.Equal(InfoSchema.ColumnType.NVARCHAR, InfoSchema.GetColumnType(command, "DB", "Note"));

                InfoSchema.AddIndex(command, "DB", "Note", "IX_DB_Note", true);
                InfoSchema.AddIndex(command, "DB", "Note", "IX_DB_Note", true);
                command.CommandText = "SELECT INDEX_NAME FROM INFORMATION_SCHEMA.INDEXES WHERE TABLE_NAME = 'DB' AND COLUMN_NAME = 'Note'";
                Assert.Equal("IX_DB_Note", command.ExecuteScalar());
            }
            finally { manager.Close(command); }
        }

        [Fact]
        public void RemoteDeviceServerAnswersARemoteConnection()
        {
            // A server built with four arguments is stopped with StopRemoteManager in finally, so
            // it does not outlive the test and keep its port.
            var server = new ConnectionManger(ConnectionManger.ConnectionTypeEnum.LOCAL, NewFile("served"), true, true);
            DBCfg settings = DBCfgDbManager.DBCfgDbMgr.Configuration;
            string dataSource = settings.param_DataSource;
            try
            {
                // The remote kind reaches the terminal named in the settings: this one.
                settings.param_DataSource = Network.NetInfo.GetEthIpAddress();
                settings.param_Remote = (int)DBCfg.Remote.SSH;
                DBCfgDbManager.DBCfgDbMgr.Update(settings);
                var client = new ConnectionManger(ConnectionManger.ConnectionTypeEnum.REMOTE_DEVICE, null, false);
                Assert.Equal(ConnectionManger.ConnectionTypeEnum.REMOTE_DEVICE, client.ConnectionType);

                IDbCommand command = client.CreateCommand();
                command.CommandText = "CREATE TABLE T (Id INT PRIMARY KEY NOT NULL, Name NVARCHAR(20))";
                var watch = Stopwatch.StartNew();
                while (Scalar(client, "SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES") < 0 && watch.ElapsedMilliseconds < 5000)
                    Thread.Sleep(100);
                command.ExecuteNonQuery();
                command.CommandText = "INSERT INTO T (Id, Name) VALUES (1, 'one')";
                Assert.Equal(1, command.ExecuteNonQuery());
                client.Close(command);

                // Same commit/rollback check as the local test, now through the remote connection:
                // rows 1 and 2 stay, row 3 is discarded, giving 2.
                command = client.BeginTransaction();
                command.CommandText = "INSERT INTO T (Id, Name) VALUES (2, 'two')";
                command.ExecuteNonQuery();
                client.Commit(true, command);

                command = client.BeginTransaction();
                command.CommandText = "INSERT INTO T (Id, Name) VALUES (3, 'three')";
                command.ExecuteNonQuery();
                client.Rollback(true, command);

                Assert.Equal(2, Scalar(client, "SELECT COUNT(*) FROM T"));
                command = client.CreateCommand();
                var names = new List<string>();
                command.CommandText = "SELECT Name FROM T ORDER BY Id";
                using (IDataReader reader = command.ExecuteReader())
                    while (reader.Read())
                        names.Add((string)reader["Name"]);
                client.Close(command);
                Assert.Equal(new[] { "one", "two" }, names.ToArray());
                // Counting through the server's own local connection shows the remote writes
                // landed in the server's file.
                Assert.Equal(2, Scalar(server, "SELECT COUNT(*) FROM T"));
            }
            finally
            {
                server.StopRemoteManager();
                settings.param_DataSource = dataSource;
                settings.param_Remote = (int)DBCfg.Remote.None;
                DBCfgDbManager.DBCfgDbMgr.Update(settings);
            }
        }

        [Fact]
        public void RemoteDeviceServerWaitsForTheEndOfARequestSentInParts()
        {
            var server = new ConnectionManger(ConnectionManger.ConnectionTypeEnum.LOCAL, NewFile("parts"), true, true);
            try
            {
                IDbCommand command = server.CreateCommand();
                command.CommandText = "CREATE TABLE T (Id INT PRIMARY KEY NOT NULL, Name NVARCHAR(20))";
                command.ExecuteNonQuery();
                server.Close(command);

                // An insert framed as the remote connection sends it, in two parts split inside the
                // two bytes of its "è".
                byte[] request = System.Text.Encoding.UTF8.GetBytes("\u00012INSERT INTO T (Id, Name) VALUES (1, 'caffè')\u001e0\u001e2147483647\u0004");
                // 0xC3 is the first of the two UTF-8 bytes of "è", so cutting just after it leaves
                // the first part ending mid-character.
                int split = Array.IndexOf(request, (byte)0xC3) + 1;
                var reply = new MemoryStream();
                using (var client = new System.Net.Sockets.TcpClient())
                {
                    var watch = Stopwatch.StartNew();
                    // Retries every 100 ms while the server's listener comes up, rethrowing once 5
                    // s have passed.
                    while (!client.Connected)
                    {
                        try { client.Connect(Network.NetInfo.GetEthIpAddress(), server.NET_COMMAND_PORT); }
                        catch (System.Net.Sockets.SocketException) { if (watch.ElapsedMilliseconds > 5000) throw; Thread.Sleep(100); }
                    }
                    System.Net.Sockets.NetworkStream stream = client.GetStream();
                    stream.Write(request, 0, split);
                    // The pause makes the server see the first part on its own, so it must wait
                    // for the rest before decoding and running the insert.
                    Thread.Sleep(300);
                    stream.Write(request, split, request.Length - split);
                    stream.ReadTimeout = 5000;
                    // CopyTo reads until the server closes the connection; the 5 s read timeout
                    // makes a server that never answers fail the test instead of hanging it.
                    stream.CopyTo(reply);
                }
                Assert.Equal("\u00011\u0004", System.Text.Encoding.UTF8.GetString(reply.ToArray()));
                command = server.CreateCommand();
                command.CommandText = "SELECT Name FROM T WHERE Id = 1";
                // Reading back "caffè" intact shows the two halves of the split character were
                // joined before decoding.
                Assert.Equal("caffè", command.ExecuteScalar());
                server.Close(command);
            }
            finally
            {
                server.StopRemoteManager();
            }
        }

        [Fact]
        public void SettingsScreenEditsAndTestsTheConnectionSettings()
        {
            // The configuration is kept so the finally block can write it back after the dialog
            // has saved test values into the shared settings.
            DBCfg saved = DBCfgDbManager.DBCfgDbMgr.Configuration;
            try
            {
                using (var driver = new UiDriver())
                {
                    // Scripted in order: on the dialog's first appearance fields are filled and
                    // the test button clicked, the resulting message box is answered "OK", and on
                    // the next appearance the save button is clicked.
                    driver.On("DBCfgForm", f =>
                    {
                        // The operator picks the PC's SQL Server and fills in its settings.
                        UiDriver.Field<AdvUIControls.AdvUIComboBox>(f, "uiComboBoxDBType").SelectedIndex = (int)DBCfg.Remote.ActiveSync;
                        // Nothing listens at this address and port, so the connection test is
                        // expected to fail.
                        UiDriver.Field<AdvUIControls.AdvUITextBox>(f, "uiTextBoxDataSource").Text = "127.0.0.1,1";
                        UiDriver.Field<AdvUIControls.AdvUITextBox>(f, "uiTextBoxInitialCatalog").Text = "Weighings";
                        UiDriver.Field<AdvUIControls.AdvUITextBox>(f, "uiTextBoxUserId").Text = "operator";
                        UiDriver.Field<AdvUIControls.AdvUITextBox>(f, "uiTextBoxPassword").Text = "secret";
                        UiDriver.Call(f, "btnTest_Click", null, null);
                    })
                    .Answer("OK")
                    .On("DBCfgForm", f => UiDriver.Call(f, "uiButtonSave_Click", null, null));
                    // Blocks while the driver plays the script; Finish then settles the driver
                    // before its recorded messages are checked.
                    DBWindowCfg.ShowDialog();
                    driver.Finish();
                    // No SQL Server answers there: the test reports the failure.
                    Assert.Single(driver.Messages);
                    Assert.NotEqual("Connection successful.", driver.Messages[0]);
                }
                // Even after a failed test, Save stores every entered value, and the values are
                // read back from the shared configuration.
                DBCfg settings = DBCfgDbManager.DBCfgDbMgr.Configuration;
                Assert.Equal((int)DBCfg.Remote.ActiveSync, settings.param_Remote);
                Assert.Equal("127.0.0.1,1", settings.param_DataSource);
                Assert.Equal("Weighings", settings.param_InitCatalog);
                Assert.Equal("operator", settings.param_UserId);
                Assert.Equal("secret", settings.param_Password);
            }
            finally
            {
                DBCfgDbManager.DBCfgDbMgr.Update(saved);
            }
        }
    }
}
