/*
 * Drives a network settings page against the NIC 1 settings the way the setting dialog does.
 * NicPage copies the stored values into public fields, validates them, writes them back and calls
 * the base class's UpdateNetworkConfig, exposing its fields through the Get/Set overrides. The
 * failure dialogs are replaced by a counter, so each reported failure shows up as a number. A
 * theory pins down the address rules of ConfigPageBase.IsValidIpAddress.
 */
using System;
using System.IO;
using System.Linq;
using Cytaria.NetshUtil;
using Cytaria.Tests.Settings;
using Cytaria.UI.Graphics;
using Xunit;
using Nic = Third.Config.General.Network._1;

namespace Cytaria.Tests.UIGraphics
{
    /// <summary>
    /// A network page of the setting dialog, built on ConfigPageBase / ConfigNetworkPageForm as the
    /// screens build theirs: it loads the NIC 1 settings, checks the addresses, saves them and
    /// applies them to the adapter the settings name (through netsh: the stand-in stubs/netsh).
    /// </summary>
    [Collection("Settings store")]
    public sealed class ConfigPageTests
    {
        private sealed class NicPage : ConfigNetworkPageForm
        {
            /// <summary>
            /// Working copies of the page's values; the test sets them directly to play the user's
            /// edits.
            /// </summary>
            public string IpSource, Ip, Mask, Gateway, DnsSource, PrefDns, AltDns;
            /// <summary>
            /// Counts calls to the three failure-dialog overrides, so a failed apply is an
            /// increment instead of a modal dialog.
            /// </summary>
            public int Failures;

            /// <summary>
            /// Copies the stored NIC 1 values into the fields, as a page does when it opens; edits
            /// then change only the fields until SaveSettings.
            /// </summary>
            public void LoadSettings()
            {
                IpSource = Nic.AddressSource.Value;
                Ip = Nic.IPAddress.Value;
                Mask = Nic.SubnetMask.Value;
                Gateway = Nic.DefaultGateway.Value;
                DnsSource = Nic.DnsSource.Value;
                PrefDns = Nic.PreferredDns.Value;
                AltDns = Nic.AlternateDns.Value;
            }

            public override bool ValidateConfig()
            {
                hasError = IpSource == "Static" && !(IsValidIpAddress(Ip) && NetshInterfaceIp.IsValidIpAddrMask(Ip, Mask));
                return !hasError;
            }

            /// <summary>
            /// Writes nothing when validation fails, so the stored values stay as they were;
            /// otherwise it stores the source, address, mask and DNS source and returns what
            /// UpdateNetworkConfig returns.
            /// </summary>
            public bool SaveSettings()
            {
                if (!ValidateConfig())
                {
                    return false;
                }
                Nic.AddressSource.SetValue(IpSource);
                Nic.IPAddress.SetValue(Ip);
                Nic.SubnetMask.SetValue(Mask);
                Nic.DnsSource.SetValue(DnsSource);
                return UpdateNetworkConfig();
            }

            public override string GetIpSource() => IpSource;
            public override string GetIpAddress() => Ip;
            public override void SetIpAddress(string value) => Ip = value;
            public override string GetSubnetMask() => Mask;
            public override void SetSubnetMask(string value) => Mask = value;
            public override string GetDefaultGateway() => Gateway;
            public override void SetDefaultGateway(string value) => Gateway = value;
            public override string GetDnsSource() => DnsSource;
            public override string GetPrefDns() => PrefDns;
            public override void SetPrefDns(string value) => PrefDns = value;
            public override string GetAltDns() => AltDns;
            public override void SetAltDns(string value) => AltDns = value;
            /// <summary>
            /// Each dialog override adds one to Failures, which the test reads to tell which saves
            /// reported a failure.
            /// </summary>
            protected override void ShowIpConfigFailedDlg(NetshInterfaceIp.SetAddressSource source, string address, string mask, string gateway) => Failures++;
            protected override void ShowDnsConfigFailedDlg(NetshInterfaceIp.SetAddressSource source, string preferred, string alternate) => Failures++;
            protected override void ShowExceptionDlg(Exception excp) => Failures++;
        }

        [Theory]
        [InlineData("192.168.10.20", true)]
        [InlineData("1.0.0.0", true)]
        [InlineData("223.255.255.255", true)]
        [InlineData("0.1.2.3", false)]
        [InlineData("224.0.0.1", false)]
        [InlineData("10.0.0.256", false)]
        [InlineData("10.0.0", false)]
        [InlineData("10.0..0.1", false)]
        [InlineData("10.a.0.1", false)]
        [InlineData(null, false)]
        public void IpAddressRules(string address, bool valid)
        {
            Assert.Equal(valid, ConfigPageBase.IsValidIpAddress(address));
        }

        [Fact]
        public void PageLoadsChecksSavesAndAppliesItsSettings()
        {
            // PATH and the two settings the test changes are saved first, so the finally block can
            // restore them even when an assertion throws.
            string path = Environment.GetEnvironmentVariable("PATH");
            string netsh = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/netsh"));
            // The first adapter the machine reports becomes the one the setting names; First
            // throws if none is reported.
            var adapter = ConfigNetworkPageForm.GetNetworkInterfaces().First();
            string adapterSetting = Nic.AdapterDescription.Value, dnsSetting = Nic.DnsSource.Value;
            // Putting that folder first in PATH makes a netsh started by name resolve there before
            // the system's.
            Environment.SetEnvironmentVariable("PATH", netsh + Path.PathSeparator + path);
            try
            {
                Nic.AdapterDescription.SetValue(adapter.Description);
                Nic.IPAddress.SetValue("192.168.10.20");
                Nic.SubnetMask.SetValue("255.255.255.0");
                var page = new NicPage();
                page.LoadSettings();
                Assert.Equal(adapter.Description, page.SelectAdapter(Nic.AdapterDescription.Item, ConfigNetworkPageForm.GetNetworkInterfaces()));
                // The adapter another page took is skipped; the page keeps the one it had.
                Assert.Equal(string.Empty, page.SelectAdapter(Nic.AdapterDescription.Item, ConfigNetworkPageForm.GetNetworkInterfaces(), adapter));
                // GetInterface still returns the adapter picked by the first call, not the blank
                // result of the second.
                Assert.Equal(adapter.Id, page.GetInterface().Id);
                Assert.Equal("192.168.10.20", page.Ip);

                page.IpSource = "Static";
                page.Ip = "192.168.10.256";
                // Validation fails, so SaveSettings returns before any write and the stored
                // address stays at the loaded 192.168.10.20.
                Assert.False(page.SaveSettings());
                Assert.Equal("192.168.10.20", Nic.IPAddress.Value);

                page.IpSource = "DHCP";
                page.Ip = "192.168.10.21";
                Assert.True(page.SaveSettings());
                Assert.Equal(0, page.Failures);
                Assert.Equal("DHCP", Nic.AddressSource.Value);
                Assert.Equal("192.168.10.21", Nic.IPAddress.Value);

                // Static DNS: a preferred server netsh does not take fails the update even when the
                // alternate is set; a blank alternate is not added.
                page.DnsSource = "Static";
                page.PrefDns = "dns.example";
                page.AltDns = "192.168.10.2";
                Assert.False(page.SaveSettings());
                // The failed DNS apply raised exactly one failure dialog.
                Assert.Equal(1, page.Failures);
                page.PrefDns = "192.168.10.1";
                page.AltDns = "";
                Assert.True(page.SaveSettings());
                // The count stays at 1, so this save raised no dialog.
                Assert.Equal(1, page.Failures);
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
                Nic.AdapterDescription.SetValue(adapterSetting);
                Nic.DnsSource.SetValue(dnsSetting);
            }
        }
    }
}
