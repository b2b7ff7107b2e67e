using System;

namespace FtpClient
{
    /// <summary>
    /// Represents an errors that occur during FTP communication.
    /// </summary>
    public class FTPException : Exception {
        /// <summary>
        /// Internal, so only this assembly throws it. Callers can only catch it.
        /// </summary>
        internal FTPException(string message) : base(message) { }
        internal FTPException(string message, Exception ex) : base(message, ex) { }
    }
}
