namespace FtpClient
{
    /// <summary>
    /// Kind of a directory listing entry.
    /// </summary>
    public enum FTPFileType
    {
        /// <summary>
        /// The server did not say.
        /// </summary>
        Unknown,
        File,
        Directory
    }
}
