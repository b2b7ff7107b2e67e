/*
 * Exception type for the configuration subsystem, with area index 2 and the application name as
 * resource folder. It forwards a category and optional detail index and text to Base, which looks
 * up the translated texts.
 */
using System;

using Path;

namespace ManagedFramework.ConfigurationSystem
{
	internal class Exception : ManagedFramework.Except.Base
	{
		private const string APPLICATION_NAMESPACE = "ManagedFramework";
		
		static int ambito = 2;
		
		/// <summary>
		/// Read once, when the type is first initialized.
		/// </summary>
		static string resourceFolder = Path.EnvironmentInfo.Instance.ApplicationName;

		/// <summary>
		/// Prefixes IndexError.
		/// </summary>
		protected override string pluginId { get { return "MF.ConfigurationSystem"; } }

		public Exception(ExceptionCategory categoria, string msgBase) : base(resourceFolder, ambito, (int)categoria, msgBase) {}

		public Exception(ExceptionCategory categoria, int detailIndex) : base(resourceFolder, ambito, (int)categoria, detailIndex) {}

		public Exception(ExceptionCategory categoria, int detailIndex, string detailMessage) : base(resourceFolder, ambito, (int)categoria, detailIndex, detailMessage) {}

		public Exception(ExceptionCategory categoria, string msgBase, int detailIndex, string detailMessage) : base(resourceFolder, ambito, (int)categoria, msgBase, detailIndex, detailMessage) {}
	}
}
