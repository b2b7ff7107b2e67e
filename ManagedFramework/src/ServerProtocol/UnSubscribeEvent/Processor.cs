/*
 * Reads the event name and the element right after it as a port, then unregisters "MF." plus that
 * name for the sender's address, that port and the remote port.
 */
using System;
using System.Xml;
using ManagedFramework.Sys;
using ManagedFramework.Utility;

namespace ManagedFramework.ServerProtocol.UnSubscribeEvent
{
    class Processor: IProcessor
    {
        #region IProcessor Members

        public string Process(string request, string ipAddress, int remotePort)
        {
            Xml xml = new Xml();
            XmlReader xmlr = xml.CreateStringReader(request);

            xmlr.ReadToFollowing("Name");
        	string eventName = xmlr.ReadElementContentAsString();
			// A port that is not numeric makes Convert.ToInt32 throw before anything is
			// unregistered.
			string port = xmlr.ReadElementContentAsString();
            xml.Close();

			EventManager.Instance.Unregister("MF." + eventName, ipAddress, Convert.ToInt32(port), remotePort);
            return "";
        }

        #endregion
    }
}
