using System;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Management;
using System.Threading;
using System.Net.NetworkInformation;
using System.Net;

namespace Cytaria.NetshUtil
{
    /// <summary>
    /// Static helpers that change adapter settings through netsh or WMI. Adapters are identified by
    /// their connection name, as listed by GetNetworkInterface.
    /// </summary>
    public class NetshInterfaceIp
    {
        /// <summary>
        /// Window message posted to close the dialog that NetshProc watches for.
        /// </summary>
        private const uint WM_CLOSE = 0x0010;

        /// <summary>
        /// SendARP returns 0 when it resolved a hardware address for the destination, meaning some
        /// host answered for that IPv4 address.
        /// </summary>
        [DllImport("iphlpapi.dll", EntryPoint = "SendARP")]
        static extern int SendARP(uint DestIP, uint SrcIP, byte[] pMacAddr, ref uint PhyAddrLen);
        [DllImport("user32.dll", EntryPoint = "PostMessage")]
        private static extern bool PostMessage(IntPtr hwnd, uint msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Get available network inrerface names.
        /// </summary>
        /// <returns></returns>
        public static List<string> GetNetworkInterface()
        {
            // Names returned here are connection names, the same text SetAddress2 matches against
            // the WMI NetConnectionID.
            List<string> devnames = new List<string>();
            foreach (NetworkInterface interf in NetworkInterface.GetAllNetworkInterfaces())
            {
                // Eithernet with IPv4 only allowed.
                if (interf.NetworkInterfaceType == NetworkInterfaceType.Ethernet &&
                    interf.Supports(NetworkInterfaceComponent.IPv4) &&
                    interf.GetIPProperties() != null)
                {
                    devnames.Add(interf.Name);
                }
            }
            return devnames;
        }

        /// <summary>
        /// Numeric values are fixed, so callers that store them as integers keep working.
        /// </summary>
        public enum SetAddressSource
        {
            DHCP = 0,
            STATIC = 1
        }

        /// <summary>
        /// The member names are appended to the netsh "set dns" command as its register argument,
        /// so they must stay spelled as netsh expects.
        /// </summary>
        public enum DnsRegister
        {
            none = 0,
            primary,
            both
        }

        /// <summary>
        /// DHCP setting for IPv4.
        /// Static settings remain.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static bool SetAddress(string name, SetAddressSource source)
        {
            // Only DHCP can be set without an address and mask; STATIC is refused here rather than
            // sent on with empty values.
            if (name.Length < 1)
            {
                return false;
            }

            if (source == SetAddressSource.STATIC)
            {
                return false;
            }

            // The empty address and mask are ignored because only the DHCP branch is reached.
            return NetshInterfaceIp.SetAddress(name, source, "", "");
        }

        /// <summary>
        /// Set STATIC/DHCP address.
        /// IP address, mask, gateway is ignored for DHCP.
        /// Gateway is optional for STATIC.
        /// Specify "none" if gateway is unnecessary.
        /// Metric is set 10.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="source"></param>
        /// <param name="addr"></param>
        /// <param name="mask"></param>
        /// <returns></returns>
        public static bool SetAddress(string name, SetAddressSource source, string addr, string mask)
        {
            return NetshInterfaceIp.SetAddress(name, source, addr, mask, "none");
        }

        /// <summary>
        /// Set STATIC/DHCP address.
        /// IP address, mask, gateway is ignored for DHCP.
        /// Gateway is optional for STATIC.
        /// Specify "none" if gateway is unnecessary.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="source"></param>
        /// <param name="addr"></param>
        /// <param name="mask"></param>
        /// <param name="gateway"></param>
        /// <returns></returns>
        public static bool SetAddress(string name, SetAddressSource source, string addr, string mask, string gateway)
        {
            return NetshInterfaceIp.SetAddress(name, source, addr, mask, gateway, 10);
        }

        /// <summary>
        /// Set STATIC/DHCP address.
        /// IP address, mask, gateway is ignored for DHCP.
        /// Gateway is optional for STATIC.
        /// Specify "none" if gateway is unnecessary.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="source"></param>
        /// <param name="addr"></param>
        /// <param name="mask"></param>
        /// <param name="gateway"></param>
        /// <param name="metric"></param>
        /// <returns></returns>
        public static bool SetAddress(string name, SetAddressSource source, string addr, string mask, string gateway, int metric)
        {
            if (source == SetAddressSource.STATIC)
            {
                // STATIC goes through WMI, which validates the address and mask first. DHCP goes
                // through netsh below.
                return NetshInterfaceIp.SetAddress2(name, source, addr, mask, gateway, metric);
            }
            else if (source == SetAddressSource.DHCP)
            {
                StringBuilder arg = new StringBuilder();

                // The name is wrapped in double quotes on the netsh command line, so a quote
                // inside it would end the argument early.
                if (name.Length < 1 || name.IndexOf('"') >= 0)
                {
                    // Obviously wrong parameter.
                    return false;
                }
                string ifname = string.Format("\"{0}\"", name);
                arg.Append("interface ip set address ");
                arg.Append(ifname);
                arg.Append(" DHCP");

                return NetshProc(arg.ToString());
            }
            return false;
        }

        /// <summary>
        /// Set STATIC/DHCP address.
        /// IP address, mask, gateway is ignored for DHCP.
        /// Set zero length string if gateway is not set.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="source"></param>
        /// <param name="addr"></param>
        /// <param name="mask"></param>
        /// <param name="gateway"></param>
        /// <param name="metric"></param>
        /// <returns></returns>
        public static bool SetAddress2(string name, SetAddressSource source, string addr, string mask, string gateway, int metric)
        {
            try
            {
                if (source == SetAddressSource.STATIC)
                {
                    // Address and mask are required for STATIC.
                    if (addr.Length < 1 || mask.Length < 1)
                    {
                        return false;
                    }
                    // will check addr and mask simultaneously
                    if (!IsValidIpAddrMask(addr, mask))
                    {
                        return false;
                    }
                }

                // get mac address of the interface
                string tag_macaddr = null;
                bool isConnected = false;
                // First find the adapter's MAC address from its connection name;
                // Win32_NetworkAdapterConfiguration has no connection name to select by.
                ManagementObjectSearcher srchAdapter = new ManagementObjectSearcher(@"select * from Win32_NetworkAdapter");
                foreach (ManagementObject adpInfo in srchAdapter.Get())
                {
                    // Connection establsihed interface. with MAC address set.
                    if (adpInfo["NetConnectionID"] != null && string.Equals(adpInfo["NetConnectionID"].ToString(), name, StringComparison.CurrentCultureIgnoreCase) && adpInfo["MACAddress"] != null)
                    {
                        tag_macaddr = adpInfo["MACAddress"].ToString();
                        // In Win32_NetworkAdapter, a NetConnectionStatus of 2 means connected.
                        isConnected = ((ushort)adpInfo["NetConnectionStatus"] == 2);
                        break;
                    }
                }
                if (tag_macaddr != null)
                {
                    ManagementObjectSearcher searcher = new ManagementObjectSearcher(@"select * from Win32_NetworkAdapterConfiguration where MACAddress='" + tag_macaddr + @"'");
                    foreach (ManagementObject mo in searcher.Get())
                    {
                        // set network configuration by using "wmi" class "Win32_NetworkAdapterConfiguration"

                        // if you try to set address when the adapter is not connected,
                        // EnableStatic or EnableDHCP take more time than usual to fail.
                        // That's why the loop number(3) is different depending on the connection status.
                        if (source == SetAddressSource.STATIC)
                        {
                            // A connected adapter gets one attempt; a disconnected one gets three,
                            // because the calls fail more slowly there.
                            for (int c = (isConnected ? 1 : 3); c > 0; c--)
                            {
                                uint ret = (uint)mo.InvokeMethod("EnableStatic", new object[] { new string[] { addr }, new string[] { mask } });
                                // In WMI, 0 means success and 1 means success that needs a
                                // restart; both count as done.
                                if (ret == 0 || ret == 1)
                                {
                                    if (gateway.Length > 0 && !(gateway.Equals("none", StringComparison.OrdinalIgnoreCase)))
                                    {
                                        // A metric outside 1 to 9999 falls back to 10, the same
                                        // default the shorter overloads pass.
                                        if (metric < 1 || metric > 9999)
                                        {
                                            metric = 10;
                                        }
                                        ret = (uint)mo.InvokeMethod("SetGateways", new object[] { new string[] { gateway }, new ushort[] { (ushort)metric } });
                                        if (ret == 0 || ret == 1)
                                        {
                                            return true;
                                        }
                                    }
                                    else
                                    {
                                        // An empty gateway list clears any gateway left from
                                        // earlier static settings.
                                        ret = (uint)mo.InvokeMethod("SetGateways", new object[] { new string[0] });
                                        if (ret == 0 || ret == 1)
                                        {
                                            return true;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            uint ret = (uint)mo.InvokeMethod("EnableDHCP", new object[] { new string[0] });
                            if (ret == 0 || ret == 1)
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            // Any WMI or cast exception, an unknown adapter name or all attempts failing ends here
            // as false.
            return false;
        }

        /// <summary>
        /// Check IP-address conflict.
        /// using ping command.
        /// !Do not use this. I noticed that router may say 'reachable'.
        /// </summary>
        /// <param name="addr"></param>
        /// <returns></returns>
        public static bool CheckAddressConflictByPing(string name, string addr)
        {
            try
            {
                // go outta here.
                foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
                {
                    // An interface that is known but not up gives false. An empty or unknown name
                    // matches nothing, so the ping still runs.
                    if (ni.Name == name && ni.OperationalStatus != OperationalStatus.Up)
                    {
                        return false;
                    }
                }

                IPAddress parsedAddr;
                // Parsing and reprinting the address keeps anything other than an address out of
                // the ping arguments.
                if (!IPAddress.TryParse(addr, out parsedAddr))
                {
                    return false;
                }

                string output;
                Process ps = Process.Start(new ProcessStartInfo()
                {
                    FileName = "ping",
                    // 2 pings just for suspicious ones.
                    Arguments = "-n 2 " + parsedAddr.ToString(),
                    CreateNoWindow = true,
                    UseShellExecute = false,
                    RedirectStandardOutput = true
                });
                output = ps.StandardOutput.ReadToEnd();
                ps.WaitForExit();
                // This matches English ping output; "reply from" can also come from a router
                // reporting the host unreachable, so that text is excluded.
                if (output != null &&
                    output.ToLower().Contains("reply from") &&
                    !output.ToLower().Contains("destination host unreachable."))
                {
                    return true;
                }
            }
            catch
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// Check IP-address conflict.
        /// using ping command.
        /// !Do not use this. I noticed that router may say 'reachable'.
        /// </summary>
        /// <param name="addr"></param>
        /// <returns></returns>
        [Obsolete("Specify interface name")]
        public static bool CheckAddressConflictByPing(string addr)
        {
            return CheckAddressConflictByPing("", addr);
        }

        /// <summary>
        /// Check IP-address conflict.
        /// using ARP request.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="addr"></param>
        /// <returns></returns>
        public static bool CheckAddressConflictByArp(string name, string addr)
        {
            // find interface name
            PhysicalAddress physicalAddress = null;
            // Only the named interface's presence is required; its MAC is not used further.
            foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (ni.Name == name)
                {
                    physicalAddress = ni.GetPhysicalAddress();
                    break;
                }
            }
            if (physicalAddress == null)
            {
                // no existing operational interface.
                return false;
            }

            IPAddress addrClass;
            if (!IPAddress.TryParse(addr, out addrClass))
            {
                return false;
            }

            byte[] macAddr = new byte[6];
            uint macAddrLen = (uint)macAddr.Length;
            uint ipaddr = BitConverter.ToUInt32(addrClass.GetAddressBytes(), 0);
            if (SendARP(ipaddr, ipaddr, macAddr, ref macAddrLen) == 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Set DNS server address for IPv4.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="source"></param>
        /// <returns></returns>
        public static bool SetDns(string name, SetAddressSource source)
        {
            return NetshInterfaceIp.SetDns(name, source, "");
        }

        /// <summary>
        /// Set DNS server address for IPv4.
        /// Specify "none" if valid address is unnecessary.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="source"></param>
        /// <param name="addr"></param>
        /// <returns></returns>
        public static bool SetDns(string name, SetAddressSource source, string addr)
        {
            return NetshInterfaceIp.SetDns(name, source, addr, DnsRegister.primary);
        }

        /// <summary>
        /// Set DNS server address for IPv4.
        /// Specify "none" if valid address is unnecessary.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="source"></param>
        /// <param name="addr"></param>
        /// <param name="register"></param>
        /// <returns></returns>
        public static bool SetDns(string name, SetAddressSource source, string addr, DnsRegister register)
        {
            StringBuilder arg = new StringBuilder();

            if (name.Length < 1 || name.IndexOf('"') >= 0)
            {
                // Obviously wrong parameter.
                return false;
            }
            string ifname = string.Format("\"{0}\"", name);
            arg.Append("interface ip set dns ");
            arg.Append(ifname);
            if (source == SetAddressSource.STATIC)
            {
                // An empty address becomes "none", so netsh is given no static server rather than
                // an empty argument.
                if (addr.Length < 1)
                {
                    addr = "none";
                }
                // The address is appended to the netsh command line unquoted, so only "none" or a
                // parsable IP address is allowed through.
                if (!IsSafeDnsAddress(addr))
                {
                    return false;
                }
                arg.Append(" STATIC").Append(" " + addr);
                switch (register)
                {
                    case DnsRegister.none:
                        arg.Append(" none");
                        break;
                    case DnsRegister.primary:
                        arg.Append(" primary");
                        break;
                    case DnsRegister.both:
                        arg.Append(" both");
                        break;
                }
            }
            else
            {
                arg.Append(" DHCP");
            }

            return NetshProc(arg.ToString());
        }

        /// <summary>
        /// Add DNS server address for IPv4.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="addr"></param>
        /// <returns></returns>
        public static bool AddDns(string name, string addr)
        {
            // Index 0 leaves out the index argument, so netsh picks the position.
            return NetshInterfaceIp.AddDns(name, addr, 0);
        }

        /// <summary>
        /// Add DNS server address for IPv4.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="addr"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        public static bool AddDns(string name, string addr, int index)
        {
            StringBuilder arg = new StringBuilder();

            if (name.Length < 1 || name.IndexOf('"') >= 0)
            {
                // Obviously wrong parameter.
                return false;
            }
            string ifname = string.Format("\"{0}\"", name);
            arg.Append("interface ip add dns ");
            arg.Append(ifname);
            if (addr.Length < 1)
            {
                addr = "none";
            }
            if (!IsSafeDnsAddress(addr))
            {
                return false;
            }
            arg.Append(" " + addr);
            // Only positive indexes are passed; zero or negative means no explicit position.
            if (index > 0)
            {
                arg.Append(" index=" + index.ToString());
            }

            return NetshProc(arg.ToString());
        }

        /// <summary>
        /// Accept only "none" or a literal IP address as a DNS server argument.
        /// </summary>
        /// <param name="addr"></param>
        /// <returns></returns>
        private static bool IsSafeDnsAddress(string addr)
        {
            IPAddress parsed;
            return addr.Equals("none", StringComparison.OrdinalIgnoreCase) || IPAddress.TryParse(addr, out parsed);
        }

        /// <summary>
        /// invoke netsh process.
        /// </summary>
        /// <param name="argument"></param>
        /// <returns></returns>
        private static bool NetshProc(string argument)
        {
            // Invoke process with interface ip commands.
            try
            {
                // netsh runs on a worker thread so this thread can keep polling for the dialog
                // while it waits.
                Thread th = new Thread(new ThreadStart(() =>
                {
                    Process ps_if = Process.Start(new ProcessStartInfo()
                    {
                        FileName = "netsh",
                        Arguments = argument,
                        CreateNoWindow = true,
                        UseShellExecute = false
                    });
                    ps_if.WaitForExit();
                }));
                th.Start();
                while (th.IsAlive)
                {
                    foreach (Process pt in Process.GetProcesses())
                    {
                        // If a window with this title appears, netsh is held up by a dialog.
                        // Closing it lets the process and thread finish, and the call is reported
                        // as failed.
                        if (pt.MainWindowTitle.Equals("Microsoft TCP/IP", StringComparison.CurrentCultureIgnoreCase))
                        {
                            PostMessage(pt.MainWindowHandle, WM_CLOSE, IntPtr.Zero, IntPtr.Zero);
                            th.Join();
                            return false;
                        }
                    }
                    // Polls every 10 ms until the worker exits.
                    Thread.Sleep(10);
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine("NetshProc failed. " + ex.Message);
                return false;
            }
            // True means netsh exited without that dialog appearing; its exit code is not read.
            return true;
        }

        /// <summary>
        /// Check validity of IP address and mask
        /// </summary>
        /// <param name="addr"></param>
        /// <param name="mask"></param>
        /// <returns></returns>
        public static bool IsValidIpAddrMask(string addr, string mask)
        {
            try
            {
                IPAddress addrClass = IPAddress.Parse(addr);
                IPAddress maskClass = IPAddress.Parse(mask);
                byte[] addrArr = addrClass.GetAddressBytes();
                byte[] maskArr = maskClass.GetAddressBytes();
                // Only IPv4 is accepted; an IPv6 address or mask gives 16 bytes.
                if (addrArr.Length != 4 || maskArr.Length != 4)
                {
                    // what??? IPv6??
                    return false;
                }

                uint addrInt = 0;
                uint maskInt = 0;
                for (int i = 0; i < 4; i++)
                {
                    if (i != 0)
                    {
                        addrInt <<= 8;
                        maskInt <<= 8;
                    }
                    addrInt += addrArr[i];
                    maskInt += maskArr[i];
                }
                // Host part of the address. With mask 0xFFFFFF00 and address ...0A it is 0x0A;
                // 0x00 would be the network address and 0xFF the broadcast address, and both are
                // rejected.
                uint hostPart = ((~maskInt) & addrInt);
                if (hostPart == 0 || hostPart == ~maskInt)
                {
                    // should not be the same
                    return false;
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine("IsValidIpAddrMask exception:" + ex.Message);
                return false;
            }
            return true;
        }
    }
}
