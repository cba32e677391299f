/*
 * Provides an abstract settings page that ties one Windows network adapter to the IPv4 and DNS
 * fields a derived page shows, plus a type-description provider that lets the page be described as
 * its base type. SelectAdapter has to run first: it stores the chosen adapter's Id, and
 * GetInterface uses that Id to find the adapter again among the Ethernet, IPv4-capable interfaces.
 * UpdateNetworkConfig reads the fields through the abstract getters and applies them with the
 * NetshInterfaceIp helpers, address first and then DNS. On success it reads the live static
 * settings back into the fields through the setters. SetDhcpAddress and SetDhcpDns fill labels
 * with the leased address and DNS servers when DHCP is on.
 */
using Cytaria.Config;
using Cytaria.NetshUtil;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using ObmeZo;
using Cytaria.Log;
using Third.Common;
using Logger = Third.Common.Logger;

namespace Cytaria.UI.Graphics
{
    /// <summary>
    /// Reports TAbstract as TBase and builds TBase when TAbstract is requested, so code that
    /// creates instances through TypeDescriptor gets a concrete class instead of failing on the
    /// abstract one.
    /// </summary>
    public class AbstractControlDescriptionProvider<TAbstract, TBase> : TypeDescriptionProvider
    {
        /// <summary>
        /// Chains to the provider already registered for TAbstract, so every request not overridden
        /// below falls through to it.
        /// </summary>
        public AbstractControlDescriptionProvider()
            : base(TypeDescriptor.GetProvider(typeof(TAbstract))) 
        { }

        public override Type GetReflectionType(Type objectType, object instance)
        {
            // Only the exact TAbstract type is redirected; derived types keep their own reflection
            // type.
            if (objectType == typeof(TAbstract))
                return typeof(TBase);
            return base.GetReflectionType(objectType, instance);
        }

        public override object CreateInstance(IServiceProvider provider, Type objectType, Type[] argTypes, object[] args)
        {
            // Swaps in TBase before delegating, because an abstract type cannot be constructed.
            if (objectType == typeof(TAbstract))
                objectType = typeof(TBase);
            return base.CreateInstance(provider, objectType, argTypes, args);
        }
    }

    /// <summary>
    /// Registers the provider above so this page is described and created as ConfigPageBase.
    /// </summary>
    [TypeDescriptionProvider(typeof(AbstractControlDescriptionProvider<ConfigNetworkPageForm, ConfigPageBase>))]
    public abstract class ConfigNetworkPageForm : ConfigPageBase
    {
        /// <summary>
        /// Derived pages supply the field values. UpdateNetworkConfig treats a source equal to DHCP
        /// in any letter case as DHCP, and every other value as static.
        /// </summary>
        public abstract string GetIpSource();

        public abstract string GetIpAddress();
        public abstract void SetIpAddress(string value);

        public abstract string GetSubnetMask();
        public abstract void SetSubnetMask(string value);

        public abstract string GetDefaultGateway();
        public abstract void SetDefaultGateway(string value);


        public abstract string GetDnsSource();

        public abstract string GetPrefDns();
        public abstract void SetPrefDns(string value);

        public abstract string GetAltDns();
        public abstract void SetAltDns(string value);

        /// <summary>
        /// Called by UpdateNetworkConfig just before it returns false, with the values it tried to
        /// apply.
        /// </summary>
        protected abstract void ShowIpConfigFailedDlg(
            NetshInterfaceIp.SetAddressSource source, string address, string mask, string gateway);
        protected abstract void ShowDnsConfigFailedDlg(
            NetshInterfaceIp.SetAddressSource source, string preferred, string alternate);
        /// <summary>
        /// Receives any exception thrown while the settings are being read or applied.
        /// </summary>
        protected abstract void ShowExceptionDlg(Exception excp);

        /// <summary>
        /// Id of the adapter picked by SelectAdapter; it stays null until then, and GetInterface
        /// matches interfaces against it.
        /// </summary>
        private string interfaceId;

        protected Diagnostics oplog;
        protected Diagnostics pslog;

        /// <summary>
        /// If reading the logger properties throws, the message goes to trace output and oplog and
        /// pslog stay null.
        /// </summary>
        public ConfigNetworkPageForm()
        {
            try
            {
                oplog = Third.Common.Logger.Operation;
                pslog = Third.Common.Logger.Process;
            }
            catch (Exception excp)
            {
                System.Diagnostics.Trace.WriteLine(excp.Message);
            }
        }

        public ConfigNetworkPageForm(string text) : this()
        {
            Text = text;
        }

        /// <summary>
        /// Delegates the matching to NetworkAdapter.GetNetworkAdapter and keeps the matched
        /// interface's Id. Returns an empty string when nothing matches, null when the matched Id
        /// is blank, and otherwise the tuple's second item.
        /// </summary>
        public string SelectAdapter(
            Item adapterDescription, IEnumerable<NetworkInterface> networkInterfaces,
            params NetworkInterface[] ignoreNetworkInterfaces)
        {
            var tuple = NetworkAdapter.GetNetworkAdapter(
                adapterDescription, networkInterfaces, ignoreNetworkInterfaces);
            if (tuple == null)
                return string.Empty;

            interfaceId = tuple.Item1.Id;

            return string.IsNullOrWhiteSpace(interfaceId) ? null : tuple.Item2;
        }

        /// <summary>
        /// Re-queries the adapters on each call instead of caching a NetworkInterface, so callers
        /// see current properties. Gives null when no current adapter has the stored Id.
        /// </summary>
        public NetworkInterface GetInterface()
        {
            return GetNetworkInterfaces().FirstOrDefault(ni => ni.Id == interfaceId);
        }

        /// <summary>
        /// Lists only Ethernet interfaces that support IPv4. Any exception from the enumeration is
        /// logged and becomes an empty list.
        /// </summary>
        public static List<NetworkInterface> GetNetworkInterfaces()
        {
            try
            {
                return NetworkInterface.GetAllNetworkInterfaces()
                .Where(ni =>
                    ni.NetworkInterfaceType == NetworkInterfaceType.Ethernet &&
                    ni.Supports(NetworkInterfaceComponent.IPv4))
                .ToList();
            }
            catch (Exception excp)
            {
                Logger.Process.Message("GetNetworkInterfaces:{0}", excp.Message);
                return new List<NetworkInterface>();
            }
        }

        /// <summary>
        /// Applies the page's fields to the selected adapter. Returns true without changes when no
        /// adapter is found. Returns false after a dialog when the conflict check, a
        /// NetshInterfaceIp call or an exception stops it, and true otherwise.
        /// </summary>
        public bool UpdateNetworkConfig()
        {
            var networkInterface = GetInterface();
            if (networkInterface == null)
            {
                // Logs the first child control with non-empty text as not applied; only one
                // warning is written.
                foreach (var ctrl in Controls)
                    if ((ctrl as Control).Text != "")
                    {
                        pslog.Warn("{0}: settings not applied", (ctrl as Control).Text);
                        break;
                    }
                return true;
            }

            // The NetshInterfaceIp calls below identify the adapter by its Name, not its Id.
            var name = networkInterface.Name;

            // Declared outside the try because the read-back step after it reuses and overwrites
            // these values.
            var ipSource = NetshInterfaceIp.SetAddressSource.DHCP;
            string ipAddress = "", subnetMask = "", defaultGateway = "";

            var dnsSource = NetshInterfaceIp.SetAddressSource.DHCP;
            string main = "", alternate = "";
            try
            {
                ipAddress = GetIpAddress();
                subnetMask = GetSubnetMask();
                defaultGateway = GetDefaultGateway();

                bool success;
                // DHCP skips the conflict check, but the address fields are still read and passed
                // to SetAddress.
                if (GetIpSource().Equals(
                    "DHCP", StringComparison.OrdinalIgnoreCase))
                {
                    ipSource = NetshInterfaceIp.SetAddressSource.DHCP;
                }
                else
                {
                    ipSource = NetshInterfaceIp.SetAddressSource.STATIC;
                    // An invalid static address is not stopped here; it goes on to SetAddress,
                    // whose result decides.
                    if (IsValidIpAddress(ipAddress))
                    {
                        var ipAddressIpaddress = IPAddress.Parse(ipAddress);
                        // Takes the first IPv4 unicast address on the adapter; an adapter with none
                        // gives null, so any entered address counts as a change.
                        var interfaceIpaddress =
                            networkInterface.GetIPProperties().UnicastAddresses.FirstOrDefault(
                                ip => ip.Address.AddressFamily == AddressFamily.InterNetwork)?.Address;
                        // Compares normalized text, so only a real change triggers the ping check.
                        // For example, re-entering the adapter's current address skips it, and the
                        // adapter does not conflict with itself.
                        if (ipAddressIpaddress.ToString() != interfaceIpaddress?.ToString())
                        {
                            // A true result is treated as the address being in use: the failure
                            // dialog shows and nothing is applied.
                            if (NetshInterfaceIp.CheckAddressConflictByPing(name, ipAddress))
                            {
                                ShowIpConfigFailedDlg(ipSource, ipAddress, subnetMask, defaultGateway);
                                pslog.Message("IP address {0} is in use.", ipAddress);
                                return false;
                            }
                        }
                    }
                }

                // The address step must succeed before DNS is touched; a failure here leaves DNS
                // as it was.
                success = NetshInterfaceIp.SetAddress(
                    name, ipSource, ipAddress, subnetMask, defaultGateway);
                if (!success)
                {
                    ShowIpConfigFailedDlg(ipSource, ipAddress, subnetMask, defaultGateway);
                    return false;
                }

                main = GetPrefDns();
                alternate = GetAltDns();
                if (GetDnsSource().Equals(
                    "DHCP", StringComparison.OrdinalIgnoreCase))
                {
                    dnsSource = NetshInterfaceIp.SetAddressSource.DHCP;
                    success = NetshInterfaceIp.SetDns(name, dnsSource, main, NetshInterfaceIp.DnsRegister.primary);
                }
                else
                {
                    dnsSource = NetshInterfaceIp.SetAddressSource.STATIC;
                    // In static mode the preferred server is set first, then the alternate, when
                    // one is given, is added after it.
                    success = NetshInterfaceIp.SetDns(name, dnsSource, main, NetshInterfaceIp.DnsRegister.primary);
                    if (success && !string.IsNullOrEmpty(alternate))
                    {
                        success = NetshInterfaceIp.AddDns(name, alternate);
                    }
                }

                // A failed SetDns or AddDns shows the DNS failure dialog.
                if (!success)
                {
                    ShowDnsConfigFailedDlg(dnsSource, main, alternate);
                    return false;
                }
            }
            catch (Exception excp)
            {
                System.Diagnostics.Trace.WriteLine(excp.Message);
                ShowExceptionDlg(excp);
                return false;
            }

            // Read-back runs in its own try, so a failure here is only traced and the method still
            // returns true after the settings were applied.
            try
            {
                // Fetched anew so the properties read below reflect what was just applied.
                var networkInterfaceNew = GetInterface();
                var ipInterfaceProps = networkInterfaceNew.GetIPProperties();
                var ipv4Props = ipInterfaceProps.GetIPv4Properties();

                if (networkInterfaceNew.OperationalStatus == OperationalStatus.Up)
                {
                    // Fields are refreshed only for a static adapter that is up; with DHCP, or
                    // when the adapter is down, the page keeps what was entered.
                    if (!ipv4Props.IsDhcpEnabled)
                    {
                        // Cleared first, so a value missing on the adapter shows as empty rather
                        // than as the previously entered text.
                        ipAddress = subnetMask = defaultGateway = main = alternate = "";

                        foreach (var ui in ipInterfaceProps.UnicastAddresses)
                        {
                            if (ui.Address.AddressFamily == AddressFamily.InterNetwork)
                            {
                                ipAddress = ui.Address.ToString();
                                subnetMask = ui.IPv4Mask.ToString();

                                var localUnicast1 =
                                    networkInterface.GetIPProperties().UnicastAddresses.FirstOrDefault(
                                        ip => ip.Address.AddressFamily == AddressFamily.InterNetwork);
                                // Compares the address now read back with the one captured from
                                // the interface before the change (none when it had no IPv4
                                // address); when they match, the method returns here and leaves
                                // the on-screen fields unchanged.
                                if (ipAddress == localUnicast1?.Address.ToString())
                                    return true;

                                break;
                            }
                        }

                        // Takes the first IPv4 gateway whose bytes are not all zero.
                        foreach (var ga in ipInterfaceProps.GatewayAddresses)
                        {
                            if (ga.Address.AddressFamily == AddressFamily.InterNetwork)
                            {
                                if (ga.Address.GetAddressBytes().Any(b => b != 0))
                                {
                                    defaultGateway = ga.Address.ToString();
                                    break;
                                }
                            }
                        }

                        // n counts the IPv4 DNS servers seen: the first becomes main, the second
                        // alternate, and the rest are ignored. For example, servers [IPv6, A, B,
                        // C] give main A and alternate B.
                        int n = 0;
                        foreach (var dns in ipInterfaceProps.DnsAddresses)
                        {
                            if (dns.AddressFamily == AddressFamily.InterNetwork)
                            {
                                if (n == 0)
                                {
                                    main = dns.ToString();
                                    ++n;
                                }
                                else if (n == 1)
                                {
                                    alternate = dns.ToString();
                                    break;
                                }
                            }
                        }

                        // Writes the read-back values into the page through the derived setters.
                        SetIpAddress(ipAddress);
                        SetSubnetMask(subnetMask);
                        SetDefaultGateway(defaultGateway);
                        SetPrefDns(main);
                        SetAltDns(alternate);
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.Message);
            }

            return true;
        }


        /// <summary>
        /// Shows the DHCP-assigned IPv4 address in prefix form on the label. Hides the label when
        /// the adapter is missing, down, static or has no IPv4 address.
        /// </summary>
        protected void SetDhcpAddress(CynodorLabelCtrl labelCtrl)
        {
            bool visible = false;
            var networkInterface = GetInterface();

            if (networkInterface != null &&
                networkInterface.OperationalStatus == OperationalStatus.Up)
            {
                var ipInterfaceProps = networkInterface.GetIPProperties();
                if (ipInterfaceProps.GetIPv4Properties().IsDhcpEnabled)
                {
                    if (ipInterfaceProps.UnicastAddresses.Count > 0)
                    {
                        var firstUnicast = ipInterfaceProps.UnicastAddresses.FirstOrDefault(
                            a => a.Address.AddressFamily == AddressFamily.InterNetwork);
                        if (firstUnicast != null)
                        {
                            var bytes = firstUnicast.IPv4Mask.GetAddressBytes();
                            // Counts every set bit of the mask to get the prefix length. Mask
                            // bytes 255,255,255,0 give 8+8+8+0 = 24, so the label reads
                            // address/24.
                            int count = 0;
                            foreach (byte b in bytes)
                            {
                                byte mask = b;
                                for (int i = 0; i < 8; i++)
                                {
                                    // Tests the top bit, then shifts left. The byte-typed mask
                                    // drops bits shifted past bit 7, so eight rounds visit each
                                    // bit once.
                                    if ((128 & mask) == 128)
                                        ++count;
                                    mask <<= 1;
                                }
                            }

                            labelCtrl.Text = string.Format("{0}/{1}",
                                firstUnicast.Address.ToString(), count);
                            visible = true;
                        }
                    }
                }
            }

            labelCtrl.Visible = visible;
        }

        /// <summary>
        /// Lists the IPv4 DNS servers separated by " / " when DHCP is on, and hides the label
        /// otherwise. With no adapter found, the label is left untouched.
        /// </summary>
        protected void SetDhcpDns(CynodorLabelCtrl labelCtrl)
        {
            var networkInterface = GetInterface();
            if (networkInterface == null) return;

            var prop = networkInterface.GetIPProperties();
            if (prop.GetIPv4Properties().IsDhcpEnabled)
            {
                labelCtrl.Visible = true;
                StringBuilder sb = new StringBuilder();
                foreach (var dns in prop.DnsAddresses) {
                    if (dns.AddressFamily == AddressFamily.InterNetwork)
                    {
                        if (sb.Length > 0)
                            sb.Append(" / ");

                        sb.Append(dns.ToString());
                    }
                }
                labelCtrl.Text = sb.ToString();
            }
            else
            {
                labelCtrl.Visible = false;
            }
        }
    }
}
