/*
 * Switches the machine between a maintenance mode and a command-center mode, and reports which one
 * is running by checking whether an explorer process exists. A switch writes the chosen shell into
 * the Winlogon Shell registry value, copies a mode-specific config file over the current startup
 * config (keeping a .bak copy), and turns the UWF write filter on or off. Only the command-center
 * switch also sets every network interface to DHCP or automatic IP. Reboot and Shutdown are
 * separate calls, so a new mode takes effect only after one of them runs.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Third.Common;
using Third.Common.Application;
using Third.Core.DeviceManager;
using Cytaria.UI.Graphics.Properties;
using Cytaria.NetshUtil;

namespace Cytaria.UI.Graphics
{
    /// <summary>
    ///  ブートモードの制御クラス
    /// </summary>
    public class SwitchBootMode
    {
        #region  Consts
        /// <summary>
        /// Predefined registry root handle value, cast to UIntPtr and passed to RegOpenKeyEx as the
        /// parent key.
        /// </summary>
        private const uint HKEY_LOCAL_MACHINE = 0x80000002;
        private const uint KEY_ALL_ACCESS = 0xF003F; //(STANDARD_RIGHTS_ALL | KEY_QUERY_VALUE | KEY_SET_VALUE | KEY_CREATE_SUB_KEY | KEY_ENUMERATE_SUB_KEYS | KEY_NOTIFY | (KEY_CREATE_LINK & ~SYNCHRONIZE))
        /// <summary>
        /// Asks for the 64-bit registry view, so a 32-bit process still edits the native Winlogon
        /// key and not the WOW6432Node copy.
        /// </summary>
        private const uint KEY_WOW64_64KEY = 0x0100; // 0x0100 = KEY_WOW64_64KEY
        private const uint SZ_STRING = 0x00000001; //RegMonitor Type
        #endregion

        #region  Properties
        /// <summary>
        /// メンテナンスモードへの移行時に使用するパスワード。
        /// </summary>
        public static string MaintePassword
        {
            get
            {
                return Settings.Default.MaintePassword;
            }
        }

        /// <summary>
        /// 現在のブートモードを取得します。
        /// </summary>
        public static BootMode CurrentBootMode
        {
            get
            {
                // explorerプロセスが無ければコマンドセンターモードで立ち上がっている。
                if (!Array.Exists(Process.GetProcesses(), (p) => { return (0 == string.Compare(p.ProcessName, "explorer", true)); }))
                {
                    return BootMode.CommandCenter;
                }
                else
                {
                    return BootMode.Maintenance;
                }
            }
        }
        #endregion

        #region  Enums
        /// <summary>
        /// The two modes that CurrentBootMode can report and that ToMaintenance and ToCommandCenter
        /// switch to.
        /// </summary>
        public enum BootMode
        {
            Maintenance,
            CommandCenter,
        }

        #endregion

        #region  Methods
        /// <summary> メンテナンスモードに切り替えます。</summary>
        public static void ToMaintenance()
        {
            Logger.Process.Info("Switch to maintenance mode.");
            SetBootMode(Settings.Default.MainteConfigFilePath, Settings.Default.MainteShell, false);
        }

        /// <summary> コマンドセンターモードに切り替えます。</summary>
        public static void ToCommandCenter()
        {
            Logger.Process.Info("Switch to command center mode.");
            SetBootMode(Settings.Default.DefaultConfigFilePath, Settings.Default.DefaultShell, true);

            // Auto mode
            foreach (string name in NetshInterfaceIp.GetNetworkInterface())
            {
                // Runs after SetBootMode, for each interface name the helper returns.
                NetshInterfaceIp.SetAddress(name, NetshInterfaceIp.SetAddressSource.DhcpOrAutoIp);
            }
        }

        public static void Reboot()
        {
            // The second argument, 0, is passed through to ExitWindowsCls with the reboot flag.
            ExitWindowsCls.DoExit(Win32Api.ExitWindows.EWX_REBOOT, 0);
        }

        public static void Shutdown()
        {
            ExitWindowsCls.DoExit(Win32Api.ExitWindows.EWX_SHUTDOWN, 0);
        }
        #endregion

        #region RegisterMethods

        /// <summary>
        /// Opens a key and returns its handle through hkResult; SetBootMode closes that handle with
        /// RegCloseKey.
        /// </summary>
        [DllImport("advapi32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        static extern int RegOpenKeyEx(
            UIntPtr hKey,
            string subKey,
            int options,
            uint samDesired,
            out UIntPtr hkResult);

        [DllImport("advapi32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        static extern int RegQueryValueEx(
            UIntPtr hKey,
            string valueName,
            IntPtr reserved,
            ref uint type,
            string data,
            ref int cbData);

        [DllImport("advapi32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        static extern int RegSetValueEx(
            UIntPtr hKey,
            string valueName,
            int reserved,
            uint type,
            string data,
            int cbData);

        [DllImport("advapi32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        static extern int RegCloseKey(
            UIntPtr hKey
            );

        /// <summary>
        /// Runs three independent stages (registry shell, startup config file, write filter), each
        /// in its own try, so a failure in one is logged and the later stages still run.
        /// </summary>
        private static void SetBootMode(string configFilePath, string shell, bool enableWriteFilter)
        {
            //
            // レジストリ編集
            //
            try
            {
                uint valueType = 0;
                // Starts at 0 because the first query passes no buffer and only returns the
                // value's size in bytes, including the terminating NUL.
                int valueLength = 0;
                UIntPtr registKey;  //レジストリキー取得用

                // レジストリキー取得
                RegOpenKeyEx((UIntPtr)HKEY_LOCAL_MACHINE, @"SOFTWARE\Microsoft\Windows NT\CurrentVersion\Winlogon",
                    0, KEY_ALL_ACCESS | KEY_WOW64_64KEY, out registKey);

                // 現在の値の長さを調べる
                RegQueryValueEx(registKey, "Shell", IntPtr.Zero, ref valueType, null, ref valueLength);

                // 領域を確保して値を取り出す
                string shellBefore = new string('\0', valueLength);
                RegQueryValueEx(registKey, "Shell", IntPtr.Zero, ref valueType, shellBefore, ref valueLength);
                // The buffer holds one char per byte, so it is about twice as long as the text.
                // For example, "explorer.exe" is 26 bytes, giving 26 NULs; the query fills 13
                // chars, and IndexOf finds the NUL at 12, leaving the 12-char name.
                shellBefore = shellBefore.Substring(0, shellBefore.IndexOf('\0'));

                //変更値の設定
                string shellAfter = $"{shell}\0";
                // A REG_SZ length counts bytes of UTF-16 text, including the terminator:
                // "explorer.exe\0" is 13 chars, or 26 bytes.
                valueLength = Encoding.Unicode.GetByteCount(shellAfter);

                // 値を更新
                int retCode = RegSetValueEx(registKey, "Shell", 0, SZ_STRING, shellAfter, valueLength);
                if (retCode == 0)
                {
                    Logger.Process.Debug("SetBootMode : RegSetValueEx({0}) success. Return code is {1}.", shellAfter.TrimEnd(new char[] { '\0' }), retCode);
                }
                else
                {
                    Logger.Process.Warn("SetBootMode : RegSetValueEx({0}) failed. Return code is {1}.", shellAfter.TrimEnd(new char[] { '\0' }), retCode);
                }

                // レジストのキーを閉じる
                RegCloseKey(registKey);

                // The write above runs even when the value is unchanged; this comparison only
                // decides whether a change is logged.
                if (shellBefore != shell)
                {
                    Logger.Process.Debug("SetBootMode : Winlogon Shell changed. {0} -> {1}", shellBefore, shell);
                }
            }
            catch (Exception ex)
            {
                Logger.Process.Warn("SetBootMode : Failed to update registry. " + ex.Message);
            }

            //
            // Startup config
            //
            try
            {
                string currentConfig = Settings.Default.CurrentConfigFilePath;
                string backupConfig = $"{currentConfig}.bak";

                // File.Copy with overwrite fails on a read-only destination, so the attribute is
                // cleared on both copy targets first.
                if (File.Exists(currentConfig))
                {
                    // Remove read only attribute.
                    var attrs = File.GetAttributes(currentConfig);
                    File.SetAttributes(currentConfig, attrs & ~FileAttributes.ReadOnly);
                }
                // If the current config does not exist, the backup copy throws, the catch logs a
                // warning, and the mode's config is never copied into place.
                if (File.Exists(backupConfig))
                {// Remove read only attribute.
                    var attrs = File.GetAttributes(backupConfig);
                    File.SetAttributes(backupConfig, attrs & ~FileAttributes.ReadOnly);
                }

                // Keep backup.
                File.Copy(currentConfig, backupConfig, true);
                // Replace file.
                File.Copy(configFilePath, currentConfig, true);

                Logger.Process.Debug("SetBootMode : Startup config: {0}", configFilePath);
            }
            catch (Exception ex)
            {
                Logger.Process.Warn("SetBootMode : Failed to modify startup config. " + ex.Message);
            }

            //
            // UWF config
            //
            try
            {
                // Command-center mode enables the write filter and maintenance mode disables it;
                // UwfHelper decides what each call does.
                if (enableWriteFilter)
                {
                    UwfHelper.Enable();
                }
                else
                {
                    UwfHelper.Disable();
                }
            }
            catch (Exception ex)
            {
                Logger.Process.Warn($"SetBootMode : Failed to switch UWF. {ex.Message}");
            }

            // Logging the resulting UWF config is best effort; an exception here is ignored so it
            // cannot escape SetBootMode.
            try
            {
                Logger.Process.Debug($"SetBootMode : {UwfHelper.GetConfig()}");
            }
            catch
            {
                /* Do nothing. */
            }
        }

        #endregion
    }
}
