/*
 * Wraps the remote device's transaction commands. The constructor sends '3' to begin, Commit sends
 * '4' and Rollback sends '5', each to the connection's DataSource and Port. Any reply other than
 * "True" throws.
 */
using System;
using System.Data;

namespace DBLib.RemoteDevice
{
    class RemoteDeviceTransaction : IDbTransaction
    {
        private RemoteDeviceConnection pConnection;
        /// <summary>
        /// The begin is sent here, so an instance exists only after the device has accepted it. A
        /// failed or empty reply throws a plain Exception.
        /// </summary>
        public RemoteDeviceTransaction(RemoteDeviceConnection connection)
        {
            pConnection = connection;
            if (pConnection.SendCommand('3', "", pConnection.DataSource, pConnection.Port) != "True")
                throw new Exception("RemoteDevice: Transaction failed.");
        }
        #region IDbTransaction Members

        /// <summary>
        /// Any reply other than "True", including the empty string SendCommand returns on a network
        /// failure, raises the same InvalidOperationException whatever the real cause.
        /// </summary>
        public void Commit()
        {
            if (pConnection.SendCommand('4', "", pConnection.DataSource, pConnection.Port) != "True")
                throw new InvalidOperationException("No transaction has been started.");
        }

        public IDbConnection Connection
        {
            get { return pConnection; }
        }

        public IsolationLevel IsolationLevel
        {
            get { return IsolationLevel.Unspecified; }
        }

        public void Rollback()
        {
            if (pConnection.SendCommand('5', "", pConnection.DataSource, pConnection.Port) != "True")
                throw new InvalidOperationException("No transaction has been started.");
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Disposing neither commits nor rolls back; the device is not contacted.
        /// </summary>
        public void Dispose()
        {
        }

        #endregion
    }
}
