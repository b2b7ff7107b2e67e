namespace EVDELIX
{
	using System;

    /// <summary>
    /// Class InvalidNameException. Thrown when wrong object name is given.
    /// </summary>
	public class InvalidNameException : SystemException
    {
        /// <summary>
        /// Throws an exception of type 'InvalidNameException'.
        /// </summary>
		public InvalidNameException() : base("Invalid scale name") { }
	}

    /// <summary>
    /// Class InvalidResultException. Thrown when a function returns a wrong result.
    /// </summary>
    public class InvalidResultException : SystemException
    {
        /// <summary>
        /// Throws an exception of type 'InvalidResultException'.
        /// </summary>
		public InvalidResultException() : base("Invalid result") { }
	}

    /// <summary>
    /// Class NoSecondaryUnitException. Thrown when trying to operate on a secondary weighing unit, but
    /// secondary unit is not set.
    /// </summary>
    public class NoSecondaryUnitException : SystemException
    {
        /// <summary>
        /// Throws an exception of type 'NoSecondaryUnitException'.
        /// </summary>
		public NoSecondaryUnitException() : base("No secondary unit") { }
	}

    /// <summary>
    /// Class InvalidTypeException. Thrown when trying to get a setting value that can't be cast to
    /// the type of destination variable, or generally when the scale type is not compatible with the result.
    /// </summary>
    public class InvalidTypeException : SystemException
    {
        /// <summary>
        /// Throws an exception of type 'InvalidTypeException'.
        /// </summary>
		public InvalidTypeException() : base("Scale type not compatible") { }
	}

    /// <summary>
    /// Class LockException. Thrown when scale object is locked.
    /// </summary>
    public class LockException : SystemException
    {
        /// <summary>
        /// Throws an exception of type 'LockException'.
        /// </summary>
        /// <param name="Message">Exception message.</param>
        public LockException(string Message) : base(Message) { }
	}

    /// <summary>
    /// Class SetFailureException. Thrown when a set failure occurs while accessing scale.
    /// </summary>
    public class SetFailureException : SystemException
    {
        /// <summary>
        /// Throws an exception of type 'SetFailureException'.
        /// </summary>
        public SetFailureException() : base("Set failure") { }
	}
}
