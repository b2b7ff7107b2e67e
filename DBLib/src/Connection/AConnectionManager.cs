/*
 * Provides the shared connection, command and transaction handling for the database managers,
 * while subclasses supply how a physical connection is opened and which data adapter is created.
 * In permanent mode, one connection and at most one transaction are kept in fields and handed out
 * again on each call. Otherwise, every command gets its own freshly opened connection, and for
 * transactions its own transaction; the caller ends that transaction through Commit or Rollback
 * and frees the connection through Close(command). Most public methods hold pLockObject for their
 * whole body, so calls on one manager run one at a time. A separate static lock and string field
 * record which address holds the device-use slot, shared by every manager instance.
 */
using System;
using System.Threading;
using Log;
using System.Data;

namespace DBLib.Connection
{
    internal abstract class AConnectionManager
    {
        #region Members

        /// <summary>
        /// Connection string given by the caller. When it is null or empty, the constructor's
        /// CreateConnectionString call builds one, and subclass overrides may replace it there
        /// regardless.
        /// </summary>
        protected string pConnectionString;
        protected string pFullName;
        /// <summary>
        /// When true, every call reuses one connection, and Close or Close(command) never touches
        /// it. When false, each command owns the connection it was created with.
        /// </summary>
        protected bool pIsPermanent;
        /// <summary>
        /// The single open transaction in permanent mode, or null when none is open. A successful
        /// commit or rollback disposes and clears it, so the next BeginTransaction starts a new
        /// one.
        /// </summary>
        protected IDbTransaction pCurrentTransaction;
        /// <summary>
        /// Shared connection, assigned only on the permanent-mode paths. It stays null otherwise,
        /// so CreateDataAdapter() returns null in that mode.
        /// </summary>
        protected IDbConnection pCurrentConnection;
        /// <summary>
        /// Guards the connection and transaction fields. Monitor is reentrant, so Commit and
        /// Rollback can call Close(command), which locks again on the same thread, without
        /// blocking.
        /// </summary>
        protected object pLockObject = new object();

        #endregion

        #region Constructors

        /// <summary>
        /// Stores the arguments before calling the virtual CreateConnectionString, so an override
        /// already sees pConnectionString and pIsPermanent. Fields a subclass sets in its own
        /// constructor body are not yet assigned at that point.
        /// </summary>
        public AConnectionManager(string sqlCeFullName, string connectionstring, bool permanent)
        {
            pIsPermanent = permanent;
            pConnectionString = connectionstring;
            pFullName = sqlCeFullName;
            CreateConnectionString(sqlCeFullName);
        }

        #endregion

        #region Interface Methods

        /// <summary>
        /// In permanent mode, lazily creates the shared connection and reopens it when its state is
        /// Closed, returning the same object each time. Otherwise, it returns a new open connection
        /// that the caller must close. It does not lock; callers in this class invoke it while
        /// holding pLockObject.
        /// </summary>
        public virtual IDbConnection OpenConnection()
        {
            // Create connection.
            if (pIsPermanent)
            {
                if (pCurrentConnection == null)
                {
                    pCurrentConnection = OpenNewConnection();
                }
                // Only Closed triggers Open; a connection in any other state, including Broken, is
                // returned as it is.
                if (pCurrentConnection.State == ConnectionState.Closed)
                {
                    pCurrentConnection.Open();
                }
                return pCurrentConnection;
            }
            return OpenNewConnection();
        }

        /// <summary>
        /// Returns a command bound to a ReadCommitted transaction. In permanent mode, calls made
        /// before a Commit or Rollback reuse the same transaction, so several commands join one
        /// unit of work. Otherwise, each call opens its own connection and transaction, and the
        /// caller must pass the command to Commit or Rollback with close true, or to
        /// Close(command), to release that connection.
        /// </summary>
        public virtual IDbCommand BeginTransaction()
        {
            Monitor.Enter(pLockObject);
            try
            {
                // Create connection and start transaction.
                if (pIsPermanent)
                {
                    pCurrentConnection = OpenConnection();
                    if (pCurrentTransaction == null)
                    {
                        pCurrentTransaction = pCurrentConnection.BeginTransaction(IsolationLevel.ReadCommitted); // Default SQLCE Isolation Level. 
                    }
                    IDbCommand command = pCurrentConnection.CreateCommand();
                    command.Transaction = pCurrentTransaction;
                    command.Connection = pCurrentConnection;
                    return command;
                }
                IDbConnection conn = OpenNewConnection();
                IDbTransaction trans = conn.BeginTransaction(IsolationLevel.ReadCommitted); // Default SQLCE Isolation Level.
                IDbCommand cmd = conn.CreateCommand();
                cmd.Transaction = trans;
                cmd.Connection = conn;
                return cmd;
            }
            finally
            {
                Monitor.Exit(pLockObject);
            }
        }

        /// <summary>
        /// Returns a command with no transaction assigned here. In permanent mode it shares the
        /// connection; otherwise it owns a new one that Close(command) releases.
        /// </summary>
        public virtual IDbCommand CreateCommand()
        {
            Monitor.Enter(pLockObject);
            try
            {
                if (pIsPermanent)
                {
                    pCurrentConnection = OpenConnection();
                    IDbCommand command = pCurrentConnection.CreateCommand();
                    command.Connection = pCurrentConnection;
                    return command;
                }
                IDbConnection conn = OpenNewConnection();
                IDbCommand cmd = conn.CreateCommand();
                cmd.Connection = conn;
                return cmd;
            }
            finally
            {
                Monitor.Exit(pLockObject);
            }
        }

        /// <summary>
        /// The paging arguments are not used here; subclasses override this to use them. Unlike the
        /// parameterless overload, in permanent mode the command also joins the current
        /// transaction, or gets null if none is open.
        /// </summary>
        public virtual IDbCommand CreateCommand(long startIndex, int numOfRecords)
        {
            Monitor.Enter(pLockObject);
            try
            {
                if (pIsPermanent)
                {
                    pCurrentConnection = OpenConnection();
                    IDbCommand command = pCurrentConnection.CreateCommand();
                    command.Transaction = pCurrentTransaction;
                    command.Connection = pCurrentConnection;
                    return command;
                }
                IDbConnection conn = OpenNewConnection();
                IDbCommand cmd = conn.CreateCommand();
                cmd.Connection = conn;
                return cmd;
            }
            finally
            {
                Monitor.Exit(pLockObject);
            }
        }

        /// <summary>
        /// Commits the command's transaction, then in permanent mode disposes and clears the shared
        /// one. A null command or a command without a transaction returns at once. A failure is
        /// logged and rethrown after the shared transaction is cleared.
        /// </summary>
        public virtual void Commit(bool close, IDbCommand command)
        {
            Monitor.Enter(pLockObject);
            try
            {
                try
                {
                    if (command == null || command.Transaction == null)
                        return;
                    command.Transaction.Commit();

                    if (pIsPermanent)
                    {
                        pCurrentTransaction.Dispose();
                        pCurrentTransaction = null;
                    }
                }
                catch (Exception eCommit)
                {
                    LogFile.StoreMessage("(AConnectionManager) Error Commit: " + eCommit.Message);
                    if (pIsPermanent && pCurrentTransaction != null)
                    {
                        pCurrentTransaction.Dispose();
                        pCurrentTransaction = null;
                    }
                    throw;
                }
                finally
                {
                    // Runs on every exit path, including the early return and the rethrow. In
                    // permanent mode Close(command) returns immediately, so only per-command
                    // connections are released. Setting the parameter to null affects only this
                    // method's copy, not the caller's reference.
                    if (close)
                    {
                        Close(command);
                        command = null;
                    }
                }
            }
            finally
            {
                Monitor.Exit(pLockObject);
            }
        }

        /// <summary>
        /// Follows the same flow as Commit, but an exception is only logged, never rethrown. The
        /// shared transaction is cleared only when the rollback itself succeeds.
        /// </summary>
        public virtual void Rollback(bool close, IDbCommand command)
        {
            Monitor.Enter(pLockObject);
            try
            {
                try
                {
                    if (command == null || command.Transaction == null)
                        return;
                    command.Transaction.Rollback();

                    if (pIsPermanent)
                    {
                        pCurrentTransaction.Dispose();
                        pCurrentTransaction = null;
                    }
                }
                catch (Exception eRollback)
                {
                    LogFile.StoreMessage("(AConnectionManager) Error Rollback: " + eRollback.Message);
                }
                finally
                {
                    if (close)
                    {
                        Close(command);
                        command = null;
                    }
                }
            }
            finally
            {
                Monitor.Exit(pLockObject);
            }
        }

        /// <summary>
        /// Commit that reports its outcome instead of throwing. It returns false for a null
        /// command, a command without a transaction, or any exception (which is logged), and true
        /// after a successful commit. Unlike Commit, a failure leaves pCurrentTransaction set.
        /// </summary>
        public virtual bool CommitHandle(bool close, IDbCommand command)
        {
            Monitor.Enter(pLockObject);
            try
            {
                try
                {
                    if (command == null || command.Transaction == null)
                        return false;
                    command.Transaction.Commit();

                    if (pIsPermanent)
                    {
                        pCurrentTransaction.Dispose();
                        pCurrentTransaction = null;
                    }
                    return true;

                }
                catch (Exception eCommit)
                {
                    LogFile.StoreMessage("(AConnectionManager) Error CommitHandle: " + eCommit.Message);
                    return false;
                }
                finally
                {
                    if (close)
                    {
                        Close(command);
                        command = null;
                    }
                }
            }
            finally
            {
                Monitor.Exit(pLockObject);
            }
        }

        /// <summary>
        /// Boolean form of Rollback, with the same return rules and close handling as CommitHandle.
        /// </summary>
        public virtual bool RollbackHandle(bool close, IDbCommand command)
        {
            Monitor.Enter(pLockObject);
            try
            {
                try
                {
                    if (command == null || command.Transaction == null)
                        return false;
                    command.Transaction.Rollback();

                    if (pIsPermanent)
                    {
                        pCurrentTransaction.Dispose();
                        pCurrentTransaction = null;
                    }
                    return true;
                }
                catch (Exception eRollback)
                {
                    LogFile.StoreMessage("(AConnectionManager) Error RollbackHandle: " + eRollback.Message);
                    return false;
                }
                finally
                {
                    if (close)
                    {
                        Close(command);
                        command = null;
                    }
                }
            }
            finally
            {
                Monitor.Exit(pLockObject);
            }
        }
        
        public IDbTransaction CurrentTransaction { get { return pCurrentTransaction; } }

        #endregion

        public string ConnectionString { get { return pConnectionString; } }

        #region Abstract Methods

        /// <summary>
        /// Implementations return an already opened connection; the non-permanent paths use the
        /// result without calling Open.
        /// </summary>
        public abstract IDbConnection OpenNewConnection();
        public abstract IDbDataAdapter CreateDataAdapter(IDbConnection connection);

        #endregion

        #region Protected Methods

        /// <summary>
        /// Builds a SQL Server CE string from the file path only when no connection string was
        /// passed in. For example, "data.sdf" gives "Data Source=data.sdf; Case Sensitive=false;
        /// autoshrink threshold=100;". If both are empty, it throws.
        /// </summary>
        protected virtual void CreateConnectionString(string sqlCeFullName)
        {
            if (String.IsNullOrEmpty(pConnectionString))
            {
                if (String.IsNullOrEmpty(sqlCeFullName))
                {
                    throw new Exception("(DBLib) A SQLCeFullName must be specified.");
                }

                pConnectionString = string.Format("Data Source={0}; Case Sensitive=false; autoshrink threshold=100;", sqlCeFullName);
            }
        }

        #endregion

        /// <summary>
        /// Works only on the shared connection, so it returns null until a permanent-mode call has
        /// created one.
        /// </summary>
        public IDbDataAdapter CreateDataAdapter()
        {
            Monitor.Enter(pLockObject);
            try
            {
                if (this.pCurrentConnection == null)
                    return null;
                return CreateDataAdapter(this.pCurrentConnection);
            }
            finally
            {
                Monitor.Exit(pLockObject);
            }
        }

        #region Private Methods

        /// <summary>
        /// Does nothing in permanent mode or when no shared connection exists. Otherwise, it closes
        /// and disposes pCurrentConnection but leaves the field set.
        /// </summary>
        internal void Close()
        {
            Monitor.Enter(pLockObject);
            try
            {
                if (pIsPermanent || pCurrentConnection == null)
                    return;
                pCurrentConnection.Close();
                pCurrentConnection.Dispose();
            }
            finally
            {
                Monitor.Exit(pLockObject);
            }
        }

        /// <summary>
        /// Releases the command and its connection only in non-permanent mode, where each command
        /// owns its connection. In permanent mode, both the shared connection and the command are
        /// left untouched.
        /// </summary>
        internal void Close(IDbCommand command)
        {
            Monitor.Enter(pLockObject);
            try
            {
                if (pIsPermanent || command == null)
                    return;
                if (command.Connection != null)
                {
                    command.Connection.Close();
                    command.Connection.Dispose();
                }
                command.Dispose();
            }
            finally
            {
                Monitor.Exit(pLockObject);
            }
        }
        #endregion
        #region 设备使用权

        /// <summary>
        /// Static lock separate from pLockObject, shared by all instances, so slot requests never
        /// wait on database calls.
        /// </summary>
        private static object syncObjectShare = new object();

        /// <summary>
        /// Address of the current slot holder, or "" when the slot is free. It is static, so there
        /// is one holder per process.
        /// </summary>
        private static string freeToWeight = "";

        public virtual bool GetDbControl(string ip)
        {
            Monitor.Enter(syncObjectShare);
            try
            {
                if (ip == Network.NetInfo.GetEthIpAddress())
                    ip = "127.0.0.1";

                if (ip != freeToWeight)
                {
                    //没人用设置为有人用
                    if (freeToWeight == "")
                    {
                        freeToWeight = ip;
                        return true;
                    }
                    return false;
                }
                return false;
            }
            finally
            {
                Monitor.Exit(syncObjectShare);
            }
        }

        /// <summary>
        /// After the same local-address normalization, this clears the slot only when ip matches
        /// the stored holder. Any other address gets false and leaves the holder in place.
        /// </summary>
        public virtual bool ReleaseDbControl(string ip)
        {
            Monitor.Enter(syncObjectShare);
            try
            {
                if (ip == Network.NetInfo.GetEthIpAddress())
                    ip = "127.0.0.1";

                //是自己释放
                if (ip == freeToWeight)
                {
                    freeToWeight = "";
                    return true;
                }
                return false;
            }
            finally
            {
                Monitor.Exit(syncObjectShare);
            }
        }

        #endregion 设备使用权
    }
}
