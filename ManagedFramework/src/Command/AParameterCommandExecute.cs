using System;
using ManagedFramework.Sys;

namespace ManagedFramework.Command
{
	/// <summary>
	/// Encapsulate the command with predefined parameters
	/// </summary>
	public abstract class AParameterCommandExecute<T> : IParameterCommand<T>, IExecuteCommands
	{
		/// <summary>
		/// Defaults are tracked with a separate flag, because default(T) can be a valid parameter
		/// value.
		/// </summary>
		private T defaultParameters = default(T);
		private bool setted;

		protected AParameterCommandExecute() : base()
		{
		}

		/// <summary>
		/// Execute command
		/// </summary>
		/// <param name="parameters">Parameters for command execution</param>
		protected abstract string Exe(T parameters);

		/// <summary>
		/// Set default parameters
		/// </summary>
		/// <param name="args">Default parameters</param>
		public virtual void SetDefalutParameters(T args)
		{
			defaultParameters = args;
			setted = true;
		}

		/// <summary>
		/// Execute command
		/// </summary>
		/// <param name="args">Command parameters</param>
		/// <returns>Reply</returns>
		public virtual string Execute(string senderIP, T args)
		{
			// senderIP is not passed on to Exe.
			return Exe(args);
		}

		/// <summary>
		/// Execute command using default parameters
		/// </summary>
		/// <returns>Reply</returns>
		public string Execute(string senderIP)
		{
			// Calling without parameters is allowed only after SetDefalutParameters has run, even
			// if it was given null.
			if (!setted)
			{
				throw new Exception(ExceptionCategory.Command, ExceptionDetail.SetParameters);
			}
			return Exe(defaultParameters);
		}

	}//end class ParameterCommandExecute

}//end namespace Command
