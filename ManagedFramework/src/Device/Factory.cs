using ManagedFramework.ConfigurationSystem;
using ManagedFramework.Utility;
using ManagedFramework.Device.Printer;

using ManagedFramework.Device.Reader;

namespace ManagedFramework.Device
{
    /// <summary>
    /// Factory class for the implementation of the Factory pattern
    /// </summary>
    public class Factory
    {
         private static readonly Factory instance = new Factory();

         static Factory() {}

         public Factory() { }

         /// <summary>
         /// Property which provides access to the default instance of the factory class
         /// </summary>
         public static Factory Instance
         {
            get { return instance; }
         }

         /// <summary>
         /// Returns null when the alias cannot be resolved or the printer lookup fails, instead of
         /// throwing.
         /// </summary>
         internal ManagedFramework.Device.Printer.Device GetPrinterDevice(string alias)
         {
            ManagedFramework.Device.Printer.Device ret = null;

            try
            {
                string service = (string)RetrieveResource.Instance.ValidRetriveObject(alias);
                ret = PrinterService.Instance.GetPrinterDevice(service);
            }
            catch
            {
                 return ret;
            }
            return ret;
         }

         /// <summary>
         /// Creates reader device for the alias on the node
         /// </summary>
         /// <param name="nodeName"></param>
         /// <param name="alias"></param>
         public Reader.Device CreateReaderDevice(string nodeName, string alias)
         {
            string deviceType = null;
            string deviceName = null;
            string deviceInstance = null;
            // All three values stay null if resolution leaves them unset; the device is still
            // created.
            ConfigurationManager.Instance.ResolveAlias(nodeName, alias, ref deviceType, ref deviceName, ref deviceInstance);

            

            Reader.Device retDevice = new Reader.Device(nodeName, deviceType, deviceName, deviceInstance);

            return retDevice;
         }


        }


    }
