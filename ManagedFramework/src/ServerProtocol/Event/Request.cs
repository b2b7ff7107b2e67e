/*
 * Pairs a request's text with an IP address string.
 */
using System.Xml.Serialization;

namespace ManagedFramework.ServerProtocol.Event
{
    public struct Request
    {
        public string text;
        public string ipAddress;
    }
}
