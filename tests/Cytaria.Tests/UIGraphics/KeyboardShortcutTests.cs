/*
 * Checks how keyboard-shortcut settings are saved to and read from files in a per-test temporary
 * folder, and how a bound key calls a method on a target object by name. xUnit makes a new
 * instance for each test, so the constructor points the KeyboardCustomize setting at a fresh
 * folder, and Dispose restores the previous value and deletes that folder. The Settings store
 * collection keeps these tests from running at the same time as others that change the same
 * setting. Several targets share one named file, and saving one target replaces only that target's
 * entries.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Cytaria.Tests.Settings;
using Cytaria.UI.Graphics.Customize.KeyboardShortcut;
using Xunit;
using KeyboardCustomize = Third.Config.Static.Folder.KeyboardCustomize;

namespace Cytaria.Tests.UIGraphics
{
    /// <summary>
    /// Keyboard-shortcut files (*.key) in the folder the setting Static/Folder/KeyboardCustomize
    /// names, and the shortcut that calls a screen's method found by name.
    /// </summary>
    [Collection("Settings store")]
    public sealed class KeyboardShortcutTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "cytaria-keys-" + Guid.NewGuid().ToString("N"));
        private readonly string _saved = KeyboardCustomize.Value;

        public KeyboardShortcutTests()
        {
            Directory.CreateDirectory(_folder);
            KeyboardCustomize.SetValue(_folder);
        }

        public void Dispose()
        {
            KeyboardCustomize.SetValue(_saved);
            Directory.Delete(_folder, true);
        }

        [Fact]
        public void SavedSettingIsListedAndReadBackWithoutTouchingOtherTargets()
        {
            // The manager writes into the folder that the setting names at this point.
            var manager = new KeyboardShortcutSettingManager { SettingPath = KeyboardCustomize.Value };
            var player = new KeyboardShortcutInfo("Player");
            player.SetShortcutKeys(Keys.Control | Keys.Shift | Keys.P, true, "KS_Play");
            player.SetShortcutKeys(Keys.F5, false, "KS_Stop");
            var recorder = new KeyboardShortcutInfo("Recorder");
            recorder.SetShortcutKeys(Keys.R, true, "KS_Rec");

            Assert.True(manager.SaveEx(recorder, "Default"));
            Assert.True(manager.SaveEx(player, "Default"));
            // Saving again after F6 is added must update Player's entries in the same file and
            // leave Recorder's entries in place; the reads below check both.
            player.SetShortcutKeys(Keys.F6, true, "KS_Cue");
            Assert.True(manager.SaveEx(player, "Default"));

            Assert.Equal(new[] { "Default" }, manager.GetKeyboardCustomNameList());
            string file = KeyboardShortcutSettingManager.StructShortcutFilePath(_folder, "Default");
            // The name is given here in lower case, yet all three Player keys (Ctrl+Shift+P, F5
            // and F6) come back, so the target name matches regardless of case.
            var readPlayer = new KeyboardShortcutInfo("player");
            Assert.True(readPlayer.LoadXmlFile(file));
            Assert.Equal(3, readPlayer.m_shortcutKeyItems.Count);
            Assert.Equal("KS_Play", readPlayer.GetShortcutKeysFuncName(Keys.Control | Keys.Shift | Keys.P));
            Assert.False(readPlayer.m_shortcutKeyItems[Keys.F5].Enable);
            var readRecorder = new KeyboardShortcutInfo("Recorder");
            Assert.True(readRecorder.LoadXmlFile(file));
            Assert.Equal("KS_Rec", readRecorder.GetShortcutKeysFuncName(Keys.R));
            // A file that does not exist gives false rather than an exception.
            Assert.False(readRecorder.LoadXmlFile(Path.Combine(_folder, "Missing.key")));
        }

        /// <summary>
        /// This is the target object whose public methods the bound names resolve to; Called
        /// records which method ran and with what argument.
        /// </summary>
        public sealed class Screen
        {
            public string Called;

            public void KS_Play() => Called = "play";

            public void KS_Jump_(string number) => Called = "jump " + number;
        }

        [Fact]
        public void ShortcutInvokesTheMethodFoundByName()
        {
            var info = new KeyboardShortcutInfo("Player");
            info.SetShortcutKeys(Keys.P, true, "KS_Play");
            // No method is named exactly "KS_Jump_3"; the call reaches KS_Jump_ with the trailing
            // "3" as its argument, as the result "jump 3" shows.
            info.SetShortcutKeys(Keys.D3, true, "KS_Jump_3");
            info.SetShortcutKeys(Keys.X, true, "KS_Nothing_Here");
            var screen = new Screen();

            Assert.True(info.InvokeShortcutKeyMethod(screen, Keys.P));
            Assert.Equal("play", screen.Called);
            Assert.True(info.InvokeShortcutKeyMethod(screen, Keys.D3));
            Assert.Equal("jump 3", screen.Called);
            // X names no method and Q has no binding, so both calls return false without calling
            // anything.
            Assert.False(info.InvokeShortcutKeyMethod(screen, Keys.X));
            Assert.False(info.InvokeShortcutKeyMethod(screen, Keys.Q));
        }

        [Fact]
        public void DisabledShortcutCallsNothing()
        {
            var info = new KeyboardShortcutInfo("Player");
            info.SetShortcutKeys(Keys.P, false, "KS_Play");
            var screen = new Screen();

            Assert.False(info.InvokeShortcutKeyMethod(screen, Keys.P));
            Assert.Null(screen.Called);
        }
    }
}
