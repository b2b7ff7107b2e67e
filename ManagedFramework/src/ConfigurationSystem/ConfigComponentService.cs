using ManagedFramework.Sys.DataTypes;
using ManagedFramework.Utility;

namespace ManagedFramework.ConfigurationSystem
{
    /// <summary>
    /// Sets up the configuration of the native services of one subsystem - aliasses
    /// </summary>
    public class ConfigComponentService : ConfigComponentMultiInstance
    {        
		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		protected ConfigComponentService() : base()
		{
        }

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="subsystem">Subsystem key i.e. "MF"</param>
		/// <param name="name">Name of component</param>
		public ConfigComponentService(string subsystem, string name) : base(subsystem, name)
		{
        }
		#endregion Constructors
    }//end class ConfigComponentService
}//end namespace ManagedFramework.ConfigurationSystem
