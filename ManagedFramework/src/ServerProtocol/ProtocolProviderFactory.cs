/*
 * Process-wide singleton that hands out protocol providers; GetProtocolProvider ignores the port
 * and returns a new Provider on each call.
 */
using ManagedFramework.Net.Sockets;

using ManagedFramework.TcpIp;
using ManagedFramework.Sys;

namespace ManagedFramework.ServerProtocol
{
	class ProtocolProviderFactory
	{

		private static readonly ProtocolProviderFactory _instance = new ProtocolProviderFactory();
		public static ProtocolProviderFactory Instance
		{
			get {return _instance;}
		}
		public IProtocolProvider GetProtocolProvider(int port)
		{
			return new Provider();
		}
	}
}
