#region
using System;
#endregion
/// <summary>
/// Class for exception on library
/// </summary>
namespace CbScale.Exception
{
    /// <summary>
    /// Class for exception about invalid scale name
    /// </summary>
    public class InvalidNameException : SystemException
    {
        /// <summary>
        /// All exceptions here derive from SystemException and carry fixed messages, except
        /// LockException, which takes its message from the caller.
        /// </summary>
        public InvalidNameException()
            : base("Invalid scale name")
        {
        }
    }
    /// <summary>
    /// Class for exception about invalid result
    /// </summary>
    public class InvalidResultException : SystemException
    {
        public InvalidResultException()
            : base("Invalid result")
        {
        }
    }
    /// <summary>
    /// Class for exception about no secondary unit
    /// </summary>
    public class NoSecondaryUnitException : SystemException
    {
        public NoSecondaryUnitException()
            : base("No secondary unit")
        {
        }
    }
    /// <summary>
    /// Class for exception about invalid object type
    /// </summary>
    public class InvalidTypeException : SystemException
    {
        public InvalidTypeException()
            : base("Scale type not compatible")
        {
        }
    }
    /// <summary>
    /// Class for exception on scale lock facility
    /// </summary>
    public class LockException : SystemException
    {
        /// <summary>
        /// Print.initData raises this with "Valid lock error" or "Unlock error", depending on which
        /// lock step failed.
        /// </summary>
        public LockException(string Message)
            : base(Message)
        {
        }
    }
    /// <summary>
    /// Class for exception about evdelix error
    /// </summary>
    public class EVDELIXException : SystemException
    {
        public EVDELIXException()
            :base("EVDELIX error")
        {
        }
    }
}
