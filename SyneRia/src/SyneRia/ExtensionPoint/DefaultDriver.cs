using PrintCENET;
using Path;
using Log;

namespace SyneRia.ExtensionPoint
{
    /// <summary>
    /// default struct for driver
    /// </summary>
    class DefaultDriver : IPrint
    {
        /// <summary>
        /// Empty body: running this driver sends nothing to the device.
        /// </summary>
        public void Execute(PrintCE device)
        {
        }

    }
}
