/*
 * Switches the machine between a maintenance setup and a command-center setup through SetBootMode,
 * which rewrites the Winlogon Shell registry value, replaces the startup config file with a
 * mode-specific copy, then enables or disables the UWF write filter. Each step runs in its own try
 * block, so a failure is logged as a warning and the later steps still run. ToCommandCenter can
 * also set every network interface to DHCP afterwards. CurrentBootMode reads the mode from running
 * processes rather than from anything SetBootMode wrote, and Reboot and Shutdown force the exit
 * through ExitWindowsHelper.
 */
using Cytaria.NetshUtil;
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using Third.Common.Application.Properties;
using static Third.Common.Win32;

namespace Third.Common.Application
{
    /// <summary>
    /// メンテナンスモードとコマンドセンターモードを切り替えます.
    /// </summary>
    public class SwitchBootMode
    {

        /// <summary>
        /// RegQueryValueEx takes its data buffer as a string; SetBootMode relies on the value being
        /// written into the characters of the string it passes.
        /// </summary>
        [DllImport("advapi32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int RegOpenKeyEx(
            UIntPtr hKey,
            string subKey,
            int options,
            uint samDesired,
            out UIntPtr hkResult);

        [DllImport("advapi32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int RegQueryValueEx(
            UIntPtr hKey,
            string valueName,
            IntPtr reserved,
            ref uint type,
            string data,
            ref int cbData);

        [DllImport("advapi32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int RegSetValueEx(
            UIntPtr hKey,
            string valueName,
            int reserved,
            uint type,
            string data,
            int cbData);

        [DllImport("advapi32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int RegCloseKey(
            UIntPtr hKey);

        /// <summary>
        /// HKEY_LOCAL_MACHINE is the predefined root handle; KEY_WOW64_64KEY selects the 64-bit
        /// registry view, so a 32-bit process edits the same Winlogon key that a 64-bit system
        /// reads; SZ_STRING is the REG_SZ value type.
        /// </summary>
        private const uint HKEY_LOCAL_MACHINE = 0x80000002;
        private const uint KEY_ALL_ACCESS = 0xf003f;
        private const uint KEY_WOW64_64KEY = 0x0100;
        private const uint SZ_STRING = 0x00000001;

        public enum BootMode
        {
            Maintenance,
            CommandCenter,
        }

        /// <summary>
        /// メンテナンスパスワードを取得します.
        /// </summary>
        public static string MaintePassword => Settings.Default.MaintePassword;

        /// <summary>
        /// 現在の起動モードを取得します.
        /// </summary>
        public static BootMode CurrentBootMode
        {
            get
            {
                // The mode is inferred from whether an explorer process is running, not read from
                // the registry. By name: Mono skips a process that ends while its name is read (reading
                // every process's name throws there for it; Windows takes the names from one snapshot).
                return Process.GetProcessesByName("explorer").Length > 0
                    ? BootMode.Maintenance
                    : BootMode.CommandCenter;
            }
        }

        /// <summary>
        /// ツインサーバーをメンテナンスモードに切り替えます.
        /// </summary>
        public static void ToMaintenance()
        {
            Third.Common.Logger.Process.Info("Switch to maintenance mode.");
            // Maintenance always passes false, so it always disables the write filter.
            SetBootMode(Settings.Default.MainteConfigFilePath, Settings.Default.MainteShell, false);
        }

        /// <summary>
        /// ツインサーバーをコマンドセンタにモードに切り替えます.
        /// </summary>
        /// <param name="isKeepConnection">ネットワーク接続を維持する. </param>
        /// <param name="enableWriteFilter">ライトフィルタの有効化 (無効化 / 状態変更なし).</param>
        public static void ToCommandCenter(bool isKeepConnection = false, bool enableWriteFilter = true)
        {
            Third.Common.Logger.Process.Info("Switch to command center mode.");
            // With enableWriteFilter false, SetBootMode calls UwfHelper.Disable, so false disables
            // the filter rather than leaving its state unchanged.
            SetBootMode(Settings.Default.DefaultConfigFilePath, Settings.Default.DefaultShell, enableWriteFilter);

            // Runs only after all three SetBootMode steps; every interface netsh reports is
            // switched to DHCP, so any static address is dropped.
            if (isKeepConnection == false)
            {
                foreach (var iface in NetshInterfaceIp.GetNetworkInterface())
                {
                    NetshInterfaceIp.SetAddress(iface, NetshInterfaceIp.SetAddressSource.DHCP);
                }
            }
        }

        /// <summary>
        /// ツインサーバーを再起動します.
        /// </summary>
        public static void Reboot()
        {
            ExitWindowsHelper.DoExit(ExitWindows.ForceReboot, 0);
        }

        /// <summary>
        /// ツインサーバーをシャットダウンします.
        /// </summary>
        public static void Shutdown()
        {
            ExitWindowsHelper.DoExit(ExitWindows.ForceShutdown, 0);
        }

        /// <summary>
        /// Step order is registry, then config file, then write filter; a failure in one step is
        /// logged and does not stop the next.
        /// </summary>
        private static void SetBootMode(string configFilePath, string shell, bool enableWriteFilter)
        {
            // 1. レジストリ変更
            try
            {
                const uint type = SZ_STRING;
                // Receives the value's type from RegQueryValueEx; it is not a key handle.
                uint hkResult = 0;
                UIntPtr hKey;
                int data_len = 0;

                // （変更時に読み出した）オリジナルを格納.
                string originalShell = null;

                // レジストリ Winlogon.Shell を開く.
                RegOpenKeyEx(
                    (UIntPtr)HKEY_LOCAL_MACHINE,
                    @"SOFTWARE\Microsoft\Windows NT\CurrentVersion\Winlogon",
                    0,
                    KEY_ALL_ACCESS | KEY_WOW64_64KEY,
                    out hKey);

                // オリジナルを取得.
                RegQueryValueEx(hKey, "Shell", IntPtr.Zero, ref hkResult, null, ref data_len);

                // The first query, with a null buffer, only fills data_len with the value's size
                // in bytes; a buffer of that many characters is twice what a UTF-16 value needs,
                // and the first '\0' marks where the value ends. Example: a 12-character shell
                // plus terminator reports 26 bytes, giving a 26-character buffer of which 13 are
                // used.
                var data_nulls = new string('\0', data_len);
                RegQueryValueEx(hKey, "Shell", IntPtr.Zero, ref hkResult, data_nulls, ref data_len);

                // \0 を取り除いて返る.
                originalShell = data_nulls.Substring(0, data_nulls.IndexOf('\0'));

                // レジストリ書き換え.
                var data = shell + '\0';
                // cbData is the UTF-16 byte count including the terminator: a 12-character shell
                // plus '\0' is 13 characters, so 26 bytes.
                data_len = Encoding.Unicode.GetByteCount(data);
                var rtn = RegSetValueEx(hKey, "Shell", 0, type, data, data_len);

                // 書き換え確認.
                if (rtn == 0)
                {
                    // A return of 0 is ERROR_SUCCESS; any other code is only logged, and the
                    // config and write filter steps still run.
                    Third.Common.Logger.Process.Debug(string.Format("SetBootMode : RegSetValueEx({0}) success. Return code is {1}.", data.TrimEnd(new char[] { '\0' }), rtn));
                }
                else
                {
                    Third.Common.Logger.Process.Warn(string.Format("SetBootMode : RegSetValueEx({0}) failed. Return code is {1}.", data.TrimEnd(new char[] { '\0' }), rtn));
                }

                // レジストリを閉じる.
                RegCloseKey(hKey);

                // 変更記録.
                if (originalShell != shell)
                {
                    // Compares against the requested shell whatever RegSetValueEx returned, so the
                    // line records the request, not a confirmed change.
                    Third.Common.Logger.Process.Debug($"SetBootMode : Winlogon Shell changed. {originalShell} -> {shell}");
                }
            }
            catch (Exception e)
            {
                Third.Common.Logger.Process.Warn("SetBootMode : Failed to update registry. " + e.Message);
            }

            // 2. 起動設定ファイルの作成
            try
            {
                // The current config, if there is one, is backed up before it is overwritten, so
                // the .bak holds the previous startup config.
                var configFile = Settings.Default.CurrentConfigFilePath;
                // Only one backup is kept; each switch overwrites the previous .bak.
                var backupFile = configFile + ".bak";

                // 念の為 ReadOnly 外す
                if (File.Exists(configFile))
                {
                    var fileAttributes = File.GetAttributes(configFile);
                    // ReadOnly is cleared on both files first because File.Copy with overwrite
                    // throws when the destination is read-only.
                    File.SetAttributes(configFile, fileAttributes & ~FileAttributes.ReadOnly);
                }

                if (File.Exists(backupFile))
                {
                    var fileAttributes = File.GetAttributes(backupFile);
                    File.SetAttributes(backupFile, fileAttributes & ~FileAttributes.ReadOnly);
                }

                // バックアップ.
                if (File.Exists(configFile))
                {
                    // Skipped when no config exists yet, so an older .bak is then left as it was.
                    File.Copy(configFile, backupFile, true);
                }

                // ファイルを上書きコピー
                File.Copy(configFilePath, configFile, true);
                // The log records the source file that was copied in, not the destination path.
                Third.Common.Logger.Process.Debug(string.Format("SetBootMode : Startup config: {0}", configFilePath));
            }
            catch (Exception e)
            {
                Third.Common.Logger.Process.Warn("SetBootMode : Failed to modify startup config. " + e.Message);
            }

            // 3. Write filter enable / disable
            try
            {
                if (enableWriteFilter == true)
                {
                    // The overlay size is set before Enable; its result is only logged, and Enable
                    // runs even if setting the size failed.
                    int size = Settings.Default.WriteFilterArgOverlaySize;
                    string result = UwfHelper.SetOverlaySize(size) ? "succeeded" : "failed";
                    Third.Common.Logger.Process.Info(string.Format("SetBootMode : Set UWF overlay size to {0} ({1})", size, result));
                    UwfHelper.Enable();
                }
                else
                {
                    // Maintenance always reaches this branch, because ToMaintenance passes false.
                    UwfHelper.Disable();
                }
            }
            catch (Exception e)
            {
                Third.Common.Logger.Process.Warn("SetBootMode : Failed to switch UWF. " + e.Message);
            }

            // Diagnostic only; any failure reading the UWF config is swallowed so it cannot affect
            // the switch.
            try
            {
                // (For debug) print UWF Overlay settings.
                Third.Common.Logger.Process.Debug("SetBootMode : " + UwfHelper.GetConfig());
            }
            catch { }
        }
    }
}
