/*
 * Holds a single read-write Enabled flag and has no logic of its own.
 */
namespace ManagedFramework.Configuration
{
	internal class BeeperCfg
	{
        public bool Enabled
        {
            get;
            set;
        }
    }
}
