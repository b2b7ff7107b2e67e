/*
 * Subscribes the caller to a named event: reads an event name and a port from the request XML. It
 * registers "MF." plus that name for the caller's address, the given port and the remote port,
 * then returns an empty string.
 */
using System;

using ManagedFramework.Utility;
using ManagedFramework.Sys;

using System.Xml;

namespace ManagedFramework.ServerProtocol.SubscribeEvent
{
    class Processor : IProcessor
    {
        public string Process(string request, string ipAddress, int remotePort)
        {
            Xml xml = new Xml();
            XmlReader xmlR = xml.CreateStringReader(request);

            xmlR.ReadToFollowing("Name");
            // Reading the Name element moves the reader to the next element, whose text becomes
            // the port whatever its name: <Name>Status</Name><Port>9000</Port> registers
            // "MF.Status" on port 9000.
            string eventName = xmlR.ReadElementContentAsString();
            string port = xmlR.ReadElementContentAsString();

            xml.Close();

            EventManager.Instance.Register("MF."+eventName, ipAddress, Convert.ToInt32(port), remotePort);

            return string.Empty;
        }
    }
}
