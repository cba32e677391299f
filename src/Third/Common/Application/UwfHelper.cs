/*
 * Switches the Unified Write Filter on or off and reads its settings in two ways. It runs an
 * external command through ExternalCommand.Run, with the command path and arguments taken from
 * application settings. It also queries the WMI classes UWF_Filter and UWF_Overlay in the
 * root\standardcimv2\embedded namespace. GetOverlay turns an overlay instance into an Overlay
 * object and lists its files on volume C: only while the filter is currently enabled, which it
 * checks through IsFilterEnabled. GetOverlayStatusString reads the same WMI class but returns only
 * a usage summary.
 */
using System;
using System.Management;
using Third.Common;
using static Third.Common.Application.ExternalCommand;
using Third.Common.Application.Properties;

namespace Third.Common.Application
{
    /// <summary>
    /// Unified Write Filter 有効／無効の状態を変更するヘルパクラスです。
    /// </summary>
    /// <remarks>
    /// UWF 機能の有効／無効を切り替えることのできるヘルパクラスです。
    /// </remarks>
    public class UwfHelper
    {
        private const string Group = "UWF";

        /// <summary>
        /// Predicate handed to every Run call; it reports whether a string has any non-whitespace
        /// content.
        /// </summary>
        private static readonly Func<string, bool> IsOutput = value => !string.IsNullOrWhiteSpace(value);

        /// <summary>
        /// UWF 有効に切り替えます
        /// </summary>
        public static void Enable()
        {
            Run(Group, Settings.Default.WriteFilterCommandPath, Settings.Default.WriteFilterArgEnable, System.Text.Encoding.Unicode, out _, out _, true, IsOutput);
        }

        /// <summary>
        /// UWF 無効に切り替えます
        /// </summary>
        public static void Disable()
        {
            Run(Group, Settings.Default.WriteFilterCommandPath, Settings.Default.WriteFilterArgDisable, System.Text.Encoding.Unicode, out _, out _, true, IsOutput);
        }

        /// <summary>
        /// 現在の UWF 設定を取得する
        /// </summary>
        /// <returns>UWF 設定文字列</returns>
        public static string GetConfig()
        {
            Run(Group, Settings.Default.WriteFilterCommandPath, Settings.Default.WriteFilterArgGetConfig, System.Text.Encoding.Unicode, out var output, out _, false, IsOutput);
            return output;
        }

        /// <summary>
        /// 現在の UWF Overlay 設定を取得する
        /// </summary>
        /// <returns>UWF Overlay 設定文字列</returns>
        public static string GetOverlayConfig()
        {
            Run(Group, Settings.Default.WriteFilterCommandPath, Settings.Default.WriteFilterArgGetConfig, System.Text.Encoding.Unicode, out var output, out _, false, IsOutput);
            return output;
        }

        /// <summary>
        /// オーバーレイのサイズと警告・重大しきい値を設定する。
        /// </summary>
        /// <param name="size">サイズを MB で入力する。</param>
        /// <returns>成功したかどうか</returns>
        public static bool SetOverlaySize(int size)
        {
            // The same size value is sent as the overlay size and as both thresholds, each as its
            // own command. For size 1024, each argument setting gets " 1024" appended.
            var setSizeResult = Run(Group, Settings.Default.WriteFilterCommandPath, $"{Settings.Default.WriteFilterArgOverlaySetSize} {size}", System.Text.Encoding.Unicode, out _, out _, true, IsOutput);
            var setWarningThresholdResult = Run(Group, Settings.Default.WriteFilterCommandPath, $"{Settings.Default.WriteFilterArgOverlaySetWarningThreshold} {size}", System.Text.Encoding.Unicode, out _, out _, true, IsOutput);
            var setCriticalThresholdResult = Run(Group, Settings.Default.WriteFilterCommandPath, $"{Settings.Default.WriteFilterArgOverlaySetCriticalThreshold} {size}", System.Text.Encoding.Unicode, out _, out _, true, IsOutput);
            // Success is reported only when the three Run results add up to zero. All three
            // commands run even if an earlier one fails.
            return setSizeResult + setWarningThresholdResult + setCriticalThresholdResult == 0;
        }

        /// <summary>
        /// Reports whether the filter is active now and whether it will be active after the next
        /// restart, by reading the UWF_Filter WMI class.
        /// </summary>
        public static void IsFilterEnabled(out bool currentEnabled, out bool nextEnabled)
        {
            // Both outputs start false, so they stay false when no instance is returned or the
            // query throws.
            currentEnabled = false;
            nextEnabled = false;
            try
            {
                var scope = new ManagementScope(@"root\standardcimv2\embedded");
                using (var mo = new ManagementClass(scope.Path.Path, "UWF_Filter", null))
                {
                    foreach (var item in mo.GetInstances())
                    {
                        // If several instances come back, the values of the last one win.
                        currentEnabled = (bool)item["CurrentEnabled"];
                        nextEnabled  = (bool)item["NextEnabled"];
                        TraceHelper.Log.TraceInformation($"UWF_Filter : CurrentEnabled {currentEnabled}, NextEnabled {nextEnabled}");
                    }
                }
            }
            catch
            {
                Logger.Process.Warn("No UWF support.");
            }
        }

        /// <summary>
        /// Returns null when UWF_Overlay has no instances. Unlike IsFilterEnabled, WMI errors here
        /// are not caught and reach the caller. With several instances, the last one read is
        /// returned.
        /// </summary>
        public static Overlay GetOverlay()
        {
            Overlay overlay = null;
            var scope = new ManagementScope(@"root\standardcimv2\embedded");
            using (var mo = new ManagementClass(scope.Path.Path, "UWF_Overlay", null))
            {
                foreach (ManagementObject item in mo.GetInstances())
                {
                    overlay = new Overlay(item);
                    TraceHelper.Log.TraceInformation($"UWF_Overlay : OverlayConsumption {overlay.OverlayConsumption} MB, AvailableSpace {overlay.AvailableSpace} MB, CriticalOverlayThreshold {overlay.CriticalOverlayThreshold} MB, WarningOverlayThreshold {overlay.WarningOverlayThreshold} MB");

                    // Enabled state is queried again for every overlay instance, since the overlay
                    // file list is only requested while the filter is currently on.
                    IsFilterEnabled(out var currentEnabled, out var nextEnabled);
                    if (currentEnabled)
                    {
                        using (var mp = item.GetMethodParameters(@"GetOverlayFiles"))
                        {
                            // Only files on volume C: are listed.
                            mp.SetPropertyValue(@"Volume", @"C:");
                            using (var mbo = item.InvokeMethod(@"GetOverlayFiles", mp, null))
                            {
                                if (mbo != null && mbo.Properties[@"OverlayFiles"].Value != null)
                                {
                                    // OverlayFiles is null when the overlay holds no files; the
                                    // check above skips the loop then.
                                    foreach (var objFiles in (ManagementBaseObject[])mbo.Properties[@"OverlayFiles"].Value)
                                    {
                                        // FileName and FileSize are cast straight from the WMI
                                        // result, so a property of another type throws
                                        // InvalidCastException.
                                        var file = new Overlay.File((string)objFiles.GetPropertyValue(@"FileName"), (ulong)objFiles.GetPropertyValue(@"FileSize"));
                                        overlay.Files.Add(file);
                                        TraceHelper.Log.TraceInformation($"UWF_Overlay : Files {file.FileName} {file.FileSize}");
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return overlay;
        }

        /// <summary>
        /// Reads the overlay like GetOverlay but without its file list and without checking the
        /// filter state. Returns null when no instance exists.
        /// </summary>
        public static string GetOverlayStatusString()
        {
            Overlay overlay = null;
            var scope = new ManagementScope(@"root\standardcimv2\embedded");
            using (var mo = new ManagementClass(scope.Path.Path, "UWF_Overlay", null))
            {
                foreach (ManagementObject item in mo.GetInstances())
                {
                    overlay = new Overlay(item);
                    TraceHelper.Log.TraceInformation($"UWF_Overlay : OverlayConsumption {overlay.OverlayConsumption} MB, AvailableSpace {overlay.AvailableSpace} MB, CriticalOverlayThreshold {overlay.CriticalOverlayThreshold} MB, WarningOverlayThreshold {overlay.WarningOverlayThreshold} MB");
                }
            }

            return overlay?.ToOverlayStatusString();
        }
       
        /// <summary>
        /// Snapshot of overlay usage read from one UWF_Overlay WMI object. The sizes are in MB, as
        /// the trace messages label them.
        /// </summary>
        public class Overlay
        {
            public uint OverlayConsumption { get; }
            public uint AvailableSpace { get; }
            public uint CriticalOverlayThreshold { get; }
            public uint WarningOverlayThreshold { get; }
            /// <summary>
            /// Kept internal and mutable so GetOverlay can add files after construction. Callers
            /// see it only through OverlayFiles.
            /// </summary>
            internal System.Collections.Generic.List<File> Files;
            public System.Collections.Generic.IReadOnlyCollection<File> OverlayFiles => Files.AsReadOnly();
            public Overlay(ManagementObject mo)
            {
                Files = new System.Collections.Generic.List<File>();
                // Each WMI property is unboxed to uint, so a missing or differently typed property
                // makes construction throw.
                OverlayConsumption = (uint)mo["OverlayConsumption"];
                AvailableSpace = (uint)mo["AvailableSpace"];
                CriticalOverlayThreshold = (uint)mo["CriticalOverlayThreshold"];
                WarningOverlayThreshold = (uint)mo["WarningOverlayThreshold"];
            }
            
            public override string ToString()
            {
                return string.Format($"consumption:{OverlayConsumption}MB available:{AvailableSpace}MB critical threshold:{CriticalOverlayThreshold}MB warning threshold:{WarningOverlayThreshold}MB");
            }

            /// <summary>
            /// Usage is consumption over consumption plus available space. For 512 consumed and
            /// 1536 available, the total is 2048 and the rate is 25.0, giving "512MB / 2,048MB
            /// (25.0%)", with the group separator taken from the current culture.
            /// </summary>
            public string ToOverlayStatusString()
            {
                var totalSize = this.OverlayConsumption + this.AvailableSpace;
                // A zero total would make the rate a division by zero, so "Not Used" is returned
                // instead.
                if (totalSize == 0)
                {
                    return "Not Used";
                }

                var rate = (double) this.OverlayConsumption * 100 / totalSize;
                var str = new System.Text.StringBuilder();
                str.AppendFormat("{0:#,0}MB / {1:#,0}MB ({2:f1}%)", this.OverlayConsumption, totalSize, rate);
                return str.ToString().TrimEnd();
            }

            public class File
            {
                public string FileName { get; }
                public ulong FileSize { get; }
                public File(string fileName, ulong fileSize)
                {
                    FileName = fileName;
                    FileSize = fileSize;
                }
            }
        }
    }
}
