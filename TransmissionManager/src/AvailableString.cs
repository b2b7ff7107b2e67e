/*
 * Plain record pairing a plugin assembly with a string name, a constructor string and a
 * command-receiving flag.
 */
using System;
using System.Reflection;


namespace TransmissionManager
{
    public class  AvailableString
    {
        public Assembly PluginName;
        public String StringName = String.Empty;
        public String StringConstructor = String.Empty;
        public bool ReceiveCommands = false;
    }

}
