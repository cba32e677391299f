/*
 * Checks that on a machine with no HASP key, no board and no RAID tool, the licence manager and
 * the RAID monitor answer with null or false, and raise typed exceptions only after
 * ThrowsException is switched on for the one shared Manager.
 */
using Cytaria.Contents.Common;
using Cytaria.License;
using Xunit;

namespace Cytaria.Tests.Application
{
    public class LicenseTests
    {
        [Fact]
        public void NoHaspKeyAndNoBoardMeanNoLicence()
        {
            var manager = Manager.Instance;
            Assert.Null(manager.ReadProductLicenseFrom(Manager.TargetDevice.HaspKey, ProductLicense.PRODUCT_ID_T2_SP3));
            Assert.Null(manager.ReadProductLicensesFrom(Manager.TargetDevice.T2));
            Assert.Null(manager.ReadEnabledFeaturesFromHaspKey());
            Assert.False(manager.XdcamFormatSupportLicensedFromHaspKey);
        }

        [Fact]
        public void WithExceptionsOnTheMissingKeyIsReported()
        {
            var manager = Manager.Instance;
            manager.ThrowsException = true;
            try
            {
                var e = Assert.Throws<KeyAccessErrorException>(() => manager.ReadProductLicensesFrom(Manager.TargetDevice.HaspKey));
                // The test pins the exact status value that the failed key access carries.
                Assert.Equal(7u, e.Status);
                Assert.Throws<PlxApiErrorException>(() => manager.ReadProductLicensesFrom(Manager.TargetDevice.T2));
            }
            finally
            {
                // Manager.Instance is shared by every test, so the finally puts it back into the
                // mode that answers with null.
                manager.ThrowsException = false;
            }
        }

        [Fact]
        public void NoRaidToolMeansNoRaidState()
        {
            Assert.Null(RaidMonitor.GetState());
            Assert.False(RaidMonitor.IsHealthy);
            Assert.Null(RaidMonitor.GetDeviceInfo());
        }
    }
}
