using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace Network
{
    /// <summary>
    /// Address of this terminal's Ethernet interface: the first interface that is up, not the
    /// loopback, and has an IPv4 address.
    /// </summary>
    public static class NetInfo
    {
        private const string LOOPBACK = "127.0.0.1";

        private static NetworkInterface getEthInterface()
        {
            try
            {
                return NetworkInterface.GetAllNetworkInterfaces()
                    .Where(n => n.OperationalStatus == OperationalStatus.Up
                                && n.NetworkInterfaceType != NetworkInterfaceType.Loopback
                                && n.GetIPProperties().UnicastAddresses.Any(a => a.Address.AddressFamily == AddressFamily.InterNetwork))
                    .OrderBy(n => n.NetworkInterfaceType == NetworkInterfaceType.Ethernet ? 0 : 1)
                    .FirstOrDefault();
            }
            catch (NetworkInformationException)
            {
                return null;
            }
        }

        /// <summary>
        /// IPv4 address of the Ethernet interface, 127.0.0.1 when the terminal has none.
        /// </summary>
        public static string GetEthIpAddress()
        {
            var eth = getEthInterface();
            if (eth == null)
                return LOOPBACK;
            return eth.GetIPProperties().UnicastAddresses
                .First(a => a.Address.AddressFamily == AddressFamily.InterNetwork).Address.ToString();
        }

        /// <summary>
        /// The six bytes of the Ethernet MAC address (all zero when the terminal has none).
        /// </summary>
        public static byte[] GetEthMACByte()
        {
            var eth = getEthInterface();
            byte[] mac = eth == null ? null : eth.GetPhysicalAddress().GetAddressBytes();
            if (mac == null || mac.Length != 6)
                return new byte[6];
            return mac;
        }

        /// <summary>
        /// The Ethernet MAC address as twelve upper-case hex digits, e.g. 0050C2A1B2C3.
        /// </summary>
        public static string GetEthMAC()
        {
            return BitConverter.ToString(GetEthMACByte()).Replace("-", string.Empty);
        }
    }
}
