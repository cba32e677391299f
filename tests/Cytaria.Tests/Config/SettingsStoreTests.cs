/*
 * Runs the settings Controller over a private copy of default.xml and checks that values set
 * through a transaction are saved to current.xml and read back, that RestoreDefault resets items,
 * that change events fire once per real change, and how raw text, item paths and shipped channel
 * formats behave.
 */
using System;
using System.IO;
using Cytaria.Config;
using Third.Config;
using Xunit;
using IOTerminal = Third.Config.General.IOMode.IOTerminal;

namespace Cytaria.Tests.Settings
{
    /// <summary>
    /// DisableParallelization keeps these tests from running beside any other collection while the
    /// shared Controller is re-initialized.
    /// </summary>
    [CollectionDefinition("Settings store", DisableParallelization = true)]
    public class SettingsStoreCollection
    {
    }

    /// <summary>
    /// The store loaded from a copy of the test run's default.xml (TestSettings), with current.xml beside it. Runs
    /// alone: it re-initializes the one Controller that every other part reads through.
    /// </summary>
    [Collection("Settings store")]
    public sealed class SettingsStoreTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own folder and never
        /// reads another test's current.xml.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "cytaria-config-" + Guid.NewGuid().ToString("N"));
        private string DefaultFile => Path.Combine(_folder, "default.xml");
        private string CurrentFile => Path.Combine(_folder, "current.xml");

        public SettingsStoreTests()
        {
            Directory.CreateDirectory(_folder);
            File.Copy(Path.Combine(TestSettings.Folder, "default.xml"), DefaultFile);
            // Initialize returns false on failure; its Message then becomes the assertion text.
            Assert.True(Controller.Instance.Initialize(DefaultFile, CurrentFile), Controller.Instance.Message);
        }

        public void Dispose()
        {
            // The recursive delete also removes the current.xml a test may have written.
            Directory.Delete(_folder, true);
        }

        [Fact]
        public void ValueSetInTransactionIsSavedAndReadBackAfterInitialize()
        {
            // The starting value comes from the copied default.xml.
            Assert.Equal(IoTerminal.IoTerminal_1in0outQL, IOTerminal.TypeValue);

            using (new ConfigTransaction())
            {
                IOTerminal.SetValue(IoTerminal.IoTerminal_1in2outSDI);
            }

            // Re-initializing from both files proves the value was written to current.xml, not
            // only held in memory.
            Assert.True(File.Exists(CurrentFile));
            Assert.True(Controller.Instance.Initialize(DefaultFile, CurrentFile), Controller.Instance.Message);
            Assert.Equal(IoTerminal.IoTerminal_1in2outSDI, IOTerminal.TypeValue);
            Assert.Contains("IoTerminal_3in0outSDI", IOTerminal.GetAccessor().Candidates);
        }

        [Fact]
        public void RestoreDefaultBringsTheDefaultBack()
        {
            // Neither value is set inside a transaction; RestoreDefault must still reset both.
            IOTerminal.SetValue(IoTerminal.IoTerminal_0in3outQL);
            Third.Config.Static.Folder.Media.SetValue("elsewhere");

            Controller.Instance.RestoreDefault();

            Assert.Equal(IoTerminal.IoTerminal_1in0outQL, IOTerminal.TypeValue);
            // The expected path is built from the test run's folder, so the default value points
            // below it.
            Assert.Equal(TestSettings.Folder + "/Data/Media", Third.Config.Static.Folder.Media.Value);
        }

        [Fact]
        public void ValueChangedFiresOnlyForAChange()
        {
            NodeEventArgs itemArgs = null, storeArgs = null;
            var count = 0;
            // Both the item's event and the store's event are watched; the last assertion shows
            // they receive the same arguments object.
            IOTerminal.Item.ValueChanged += (s, e) => itemArgs = (NodeEventArgs)e;
            EventHandler onStore = (s, e) => { storeArgs = (NodeEventArgs)e; count++; };
            Controller.Instance.ValueChanged += onStore;
            try
            {
                IOTerminal.SetValue(IoTerminal.IoTerminal_2in1outQL);
                // Setting the same value again raises no event, which keeps the count at 1.
                IOTerminal.SetValue(IoTerminal.IoTerminal_2in1outQL);
            }
            finally
            {
                Controller.Instance.ValueChanged -= onStore;
            }

            Assert.Equal(1, count);
            // The event reports the slash spelling of the path and the value as its text.
            Assert.Equal("General/IOMode/IOTerminal", storeArgs.Path);
            Assert.Equal("IoTerminal_2in1outQL", storeArgs.Value);
            Assert.Same(storeArgs, itemArgs);
        }

        [Fact]
        public void StoredTextThatIsNoCandidateMakesTypeValueThrow()
        {
            // The text setter accepts a value that is no candidate: Value returns it as stored,
            // while TypeValue cannot map it to the enum and throws.
            IOTerminal.SetValue("IoTerminal_9in9out");

            Assert.Equal("IoTerminal_9in9out", IOTerminal.Value);
            Assert.Throws<InvalidOperationException>(() => IOTerminal.TypeValue);
        }

        [Fact]
        public void SlashAndDotSpellingsReachTheSameItem()
        {
            // Slash and dot spellings, and a lookup through the group, all resolve to the same
            // item object.
            var item = Controller.Instance.GetItem("Static/Database/Source");

            Assert.NotNull(item);
            Assert.Same(item, Controller.Instance.GetItem("Static.Database.Source"));
            Assert.Same(item, Cytaria.Config.Config.Util.GetItem("Static.Database.Source"));
            Assert.Same(item, Controller.Instance.GetGroup("Static.Database").FindItem("Source"));
            // A name holding a dot is reached through the '/' spelling.
            Assert.NotNull(Controller.Instance.GetItem("Static/HQNormalParam/1920x1080 59.94i"));
            // An unknown name yields null rather than an exception.
            Assert.Null(Controller.Instance.GetItem("Static.Database.Nothing"));
        }

        /// <summary>
        /// A fresh store set to 1in2outSDI at 59.94 opens R1 and P1 in their shipped HD format: the
        /// licence here (no HD-SDI features) keeps it, and the settings pages show it at 59.94.
        /// </summary>
        [Fact]
        public void TheShippedChannelFormatsStayWithoutTheHdSdiFeaturesAndRunAt5994()
        {
            var formats = new[] { R1.Video.InputFormat.Value, P1.Video.Format.Value };

            // Each shipped value passes the product's validation for its own setting type.
            Assert.True(Third.Common.Application.ProductSpecification.GetAccessor().ValidateConfiguration(typeof(R1.Video.InputFormat), formats[0]));
            Assert.True(Third.Common.Application.ProductSpecification.GetAccessor().ValidateConfiguration(typeof(P1.Video.Format), formats[1]));
            // Filtering by the 59.94/29.97 frame-rate key keeps both formats, in their order.
            Assert.Equal(formats, Cytaria.UI.Graphics.IoModeSetting.GetFilteredVideoFormats(formats, "CommonFrameRate_5994_2997"));
        }
    }
}
