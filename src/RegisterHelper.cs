using System;
using System.Linq;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Web.Services;
using System.Windows.Forms;

namespace garretor
{
    /// <summary>
    /// Static helpers only; the class holds no fields, so calls need no instance and share no
    /// state.
    /// </summary>
    public class RegisterHelper
    {
        /// <summary>
        /// NoInlining keeps each method as its own call, so it shows by name in stack traces
        /// instead of being folded into the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool IsLocalServer()
        {
            try
            {
                IPAddress[] local = NetworkInterface.GetAllNetworkInterfaces().SelectMany(nic => nic.GetIPProperties().UnicastAddresses).Select(u => u.Address).ToArray();
                return Dns.GetHostAddresses(new Uri(new ws_soft.SoftClient().Url).Host).Any(a => IPAddress.IsLoopback(a) || local.Contains(a));
            }
            catch (SocketException)
            {
                // A host name that does not resolve is no address of this machine.
                return false;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetNetCardMacAddress()
        {
            // The first card that is up, loopback aside.
            return MacOf(nic => nic.OperationalStatus == OperationalStatus.Up && nic.NetworkInterfaceType != NetworkInterfaceType.Loopback);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetNetCardMacAddress1()
        {
            // The first Ethernet card, up or not.
            return MacOf(nic => nic.NetworkInterfaceType == NetworkInterfaceType.Ethernet);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetNetCardMacAddress2()
        {
            // The first card with an IPv4 address of its own.
            return MacOf(nic => nic.NetworkInterfaceType != NetworkInterfaceType.Loopback && nic.GetIPProperties().UnicastAddresses.Any(u => u.Address.AddressFamily == AddressFamily.InterNetwork));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetNetCardMacAddress3()
        {
            // The first card with a gateway, the one that leads out of this machine.
            return MacOf(nic => nic.GetIPProperties().GatewayAddresses.Count > 0);
        }

        // The address of the first card that fits, as 00:11:22:33:44:55, or "" when none does.
        private static string MacOf(Func<NetworkInterface, bool> fits)
        {
            NetworkInterface card = NetworkInterface.GetAllNetworkInterfaces().FirstOrDefault(fits);
            return card == null ? "" : string.Join(":", card.GetPhysicalAddress().GetAddressBytes().Select(b => b.ToString("X2")));
        }
    }
}
