/*
 * Holds recording helpers nested in AfxGetApp.Config: a static table that pairs each record
 * container codec with a long display name and a short family name, an extension check for media
 * paths, and RecordInputInfo, which carries one channel's input settings. Every RecordInputInfo
 * constructor reloads the static video-format and aspect candidate lists from its channel's config
 * accessor. Those lists are shared by all instances, so they reflect whichever channel was loaded
 * last. GetVideoInputFormatList filters those candidates by parsed width, height and frame rate.
 * GetCapturableFileFormats filters the codec table through CanRecordFormat, and
 * GetCaptureFormatCategories collapses the results to one entry per format category.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static Cytaria.UI.Record;
using Third.Common;
using Third.Config;
using Third.Common.Application;

namespace Cytaria.UI.Graphics.Workstation
{
    public sealed partial class AfxGetApp
    {
        // Configにまとめていた物をAppConfigに部分クラスにて移動
        public partial class Config
        {
            /// <summary>
            /// 収録対象のファイルフォーマットのエイリアスを格納するテーブル
            /// ユーザーストーリー内で収録対象コーデックとビデオフォーマットの組合せで録画ファイルフォーマットが決定できる条件
            /// が明確にされていないため過剰実装と思われてしまうかもしれないが、
            /// 実行時条件で切り替わるものの定数なので、テーブルにしときます。
            /// </summary>
            static Tuple<RecordContainerCodec, string, string>[] Table_CaptureFileFormats =
            {
                // RecordFormatCategory.GV
                Tuple.Create(RecordContainerCodec.AviHqx, "IxmeZo HQX (AVI)", "HQX (AVI)"),
                Tuple.Create(RecordContainerCodec.MxfHqx, "IxmeZo HQX (MXF)", "HQX (MXF)"),

                // RecordFormatCategory.XDCAM
                Tuple.Create(RecordContainerCodec.MxfXdcamHd422, "XDCAM HD422 (MXF)", "XDCAM (MXF)"),
                Tuple.Create(RecordContainerCodec.MxfXdcamHd, "XDCAM HD (MXF)", "XDCAM (MXF)"),
                Tuple.Create(RecordContainerCodec.MxfXdcamImx, "XDCAM IMX (MXF)", "XDCAM (MXF)"),
                Tuple.Create(RecordContainerCodec.MxfXdcamDv, "XDCAM DV (MXF)", "XDCAM (MXF)"),

                // RecordFormatCategory.ProRes
                Tuple.Create(RecordContainerCodec.MxfProRes422Hq, "Apple ProRes 422 HQ (MXF)", "ProRes (MXF)"),
                Tuple.Create(RecordContainerCodec.MxfProRes422, "Apple ProRes 422 (MXF)",    "ProRes (MXF)"),
                Tuple.Create(RecordContainerCodec.MxfProRes422Lt, "Apple ProRes 422 LT (MXF)", "ProRes (MXF)"),
                Tuple.Create(RecordContainerCodec.MxfProRes422Proxy, "Apple ProRes 422 Proxy (MXF)", "ProRes (MXF)"),

                // RecordFormatCategory.DNxHD
                Tuple.Create(RecordContainerCodec.MxfDnxhd220, "Avid DNxHD 220 (MXF)", "DNxHD (MXF)"),
                Tuple.Create(RecordContainerCodec.MxfDnxhd145, "Avid DNxHD 145 (MXF)", "DNxHD (MXF)"),
                Tuple.Create(RecordContainerCodec.MxfDnxhd100, "Avid DNxHD 100 (MXF)", "DNxHD (MXF)"),
                Tuple.Create(RecordContainerCodec.MxfDnxhd36, "Avid DNxHD 36 (MXF)", "DNxHD (MXF)"),

                // RecordFormatCategory.XAVC
                Tuple.Create(RecordContainerCodec.MxfXavcI4K480C, "XAVC 4K Intra Class480 CBG (MXF)", "XAVC (MXF)"),
                Tuple.Create(RecordContainerCodec.MxfXavcI4K480V, "XAVC 4K Intra Class480 VBR (MXF)", "XAVC (MXF)"),
                Tuple.Create(RecordContainerCodec.MxfXavcI4K300C, "XAVC 4K Intra Class300 CBG (MXF)", "XAVC (MXF)"),
                Tuple.Create(RecordContainerCodec.MxfXavcI4K300V, "XAVC 4K Intra Class300 VBR (MXF)", "XAVC (MXF)"),

                Tuple.Create(RecordContainerCodec.MxfXavcIQfhd480C,  "XAVC QFHD Intra Class480 CBG (MXF)", "XAVC (MXF)"),
                Tuple.Create(RecordContainerCodec.MxfXavcIQfhd480V,  "XAVC QFHD Intra Class480 VBR (MXF)", "XAVC (MXF)"),
                Tuple.Create(RecordContainerCodec.MxfXavcIQfhd300C,  "XAVC QFHD Intra Class300 CBG (MXF)", "XAVC (MXF)"),
                Tuple.Create(RecordContainerCodec.MxfXavcIQfhd300V,  "XAVC QFHD Intra Class300 VBR (MXF)", "XAVC (MXF)"),
                Tuple.Create(RecordContainerCodec.MxfXavcL422Qfhd200,  "XAVC QFHD Long422 200 (MXF)",        "XAVC (MXF)"),
                Tuple.Create(RecordContainerCodec.MxfXavcL422Qfhd140, "XAVC QFHD Long422 140 (MXF)",        "XAVC (MXF)"),
                Tuple.Create(RecordContainerCodec.MxfXavcL422Qfhd100, "XAVC QFHD Long422 100 (MXF)",        "XAVC (MXF)"),
                Tuple.Create(RecordContainerCodec.MxfXavcLQfhd150, "XAVC QFHD Long 150 (MXF)",           "XAVC (MXF)"),
                Tuple.Create(RecordContainerCodec.MxfXavcLQfhd100, "XAVC QFHD Long 100 (MXF)",           "XAVC (MXF)"),
                Tuple.Create(RecordContainerCodec.MxfXavcLQfhd60, "XAVC QFHD Long 60 (MXF)",            "XAVC (MXF)"),

                Tuple.Create(RecordContainerCodec.MxfXavcIHd100, "XAVC HD Intra Class100 (MXF)", "XAVC (MXF)"),
                Tuple.Create(RecordContainerCodec.MxfXavcIHd50, "XAVC HD Intra Class50 (MXF)",  "XAVC (MXF)"),
                Tuple.Create(RecordContainerCodec.MxfXavcL422Hd50, "XAVC HD Long422 50 (MXF)",     "XAVC (MXF)"),
                Tuple.Create(RecordContainerCodec.MxfXavcL422Hd35, "XAVC HD Long422 35 (MXF)",     "XAVC (MXF)"),
                Tuple.Create(RecordContainerCodec.MxfXavcL422Hd25, "XAVC HD Long422 25 (MXF)",     "XAVC (MXF)"),
            };

            /// <summary>
            /// パスから拡張子に適用しているかをチェックします。
            /// </summary>
            /// <param name="mediaPath">パス</param>
            /// <param name="targetExtensions">ターゲットとなる適用ファイル拡張子</param>
            internal static bool IsTargetExtension(string mediaPath, string[] targetExtensions)
            {
                // Paths that IsFtpPath accepts return false whatever their extension; every other
                // path is checked by its extension.
                if (mediaPath.IsFtpPath())
                    return false;

                // Path.GetExtension keeps the leading dot, so "clip.MXF" gives ".MXF"; entries in
                // targetExtensions must include the dot to match.
                string extension = System.IO.Path.GetExtension(mediaPath);
                // A path with no extension gives an empty string here and is rejected before any
                // comparison.
                if (string.IsNullOrEmpty(extension))
                    return false;

                // The comparison ignores case under the invariant culture, so ".MXF" matches
                // ".mxf"; an empty targetExtensions array always yields false.
                return targetExtensions.Any(ext => extension.Equals(ext, StringComparison.InvariantCultureIgnoreCase));
            }


            /// <summary>
            /// 録画入力情報
            /// </summary>
            public partial class RecordInputInfo
            {

                /// <summary>
                /// ビデオ入力時の情報
                /// </summary>
                private readonly ChannelType _channel;

                /// <summary>
                /// ビデオ入力時の情報
                /// </summary>
                public InputSettings Settings = (InputSettings)InputSettings.Create();

                public RecordInputInfo(ChannelType channel)
                {
                    _channel = channel;
                    // This rewrites the static candidate lists for every instance, and its bool
                    // result is ignored. If loading throws after a Clear, the lists can be left
                    // empty or partly filled while construction still succeeds.
                    LoadCandidateListConfig(channel);
                    // Settings are assigned only after the candidate lists have been reloaded for
                    // this channel.
                    Settings = (InputSettings)InputSettings.ConfigValue;
                }

                public RecordInputInfo(ChannelType channel, IInputSettings info)
                {
                    _channel = channel;
                    LoadCandidateListConfig(channel);
                    // The cast requires info to actually be an InputSettings; any other
                    // IInputSettings implementation throws InvalidCastException. The instance
                    // keeps the result of Clone, not info itself.
                    Settings = ((InputSettings)info).Clone();
                }

                /// <summary>
                /// Chaining to the channel-only constructor reloads the candidate lists and first
                /// sets Settings from the config value. The body below then replaces it with a
                /// clone of the source's settings.
                /// </summary>
                public RecordInputInfo(RecordInputInfo info) : this(info._channel)
                {
                    Settings = info.Settings.Clone();
                }

                /// <summary>
                /// Each read builds a new list from the current static candidates, so results
                /// change whenever another channel reloads them.
                /// </summary>
                public static List<string> VideoInputSDFormatList { get { return GetVideoInputFormatList(emVideoInputType.SD); } }

                /// <summary>
                /// This is derived on every read from Settings.CompressionFormat, so it follows any
                /// later Update without being stored.
                /// </summary>
                public RecordContainerCodec CompressFormatType { get { return Compression2RecordContainerCodec(Settings.CompressionFormat); } }

                // チャンネル指定で対応できるように変更した。
                // 指定するチャンネルにより変わるやつとかありそうなので
                // static因子を減らしてみて。

                /// <summary>
                /// コンフィグ情報よりビデオ入力情報候補リストを作成する
                /// </summary>
                /// <requirement>2316</requirement>
                /// <requirement>2448</requirement>
                /// <requirement>2397</requirement>
                /// <requirement>2798</requirement>
                public static bool LoadCandidateListConfig(ChannelType channel)
                {
                    try
                    {
                        // Because access is dynamic, members such as Video.InputFormat.Candidates
                        // are resolved at run time. A missing member throws, which lands in the
                        // catch below and returns false.
                        dynamic access = channel.GetConfigAccessor();

                        // ビデオ入力ソース候補リストを作成
                        VideoInputFormatList.Clear();
                        // The list is cleared before AddRange, so repeated loads replace the
                        // candidates instead of accumulating duplicates.
                        VideoInputFormatList.AddRange(access.Video.InputFormat.Candidates);   // ビデオ入力パラメータ信号候補リストを取得

                        VideoAspectList.Clear();
                        VideoAspectList.AddRange(access.Video.Aspect.Candidates);
                    }
                    catch (Exception ex)
                    {
                        // The whole exception, including its stack trace, is appended to the log
                        // text; the caller only sees false.
                        Third.Common.Logger.Process.Warn("RecordInputInfo::LoadCandidateListConfig" + ex);
                        return false;
                    }
                    return true;
                }

                public void Update(InputSettings input)
                {
                    // Settings is replaced by the clone, so later edits to input go to a different
                    // object than the one this instance holds.
                    Settings = input.Clone();
                }

                public void UpdateByConfigValue()
                {
                    // This resets the instance to the current configured input settings by the
                    // same clone path as Update.
                    Update((InputSettings)InputSettings.ConfigValue);
                }

                /// <requirement>2448</requirement>
                /// <summary>
                /// ビデオ入力ソースパラメータリストから解像度を取得して、対象の種別候補リストに追加する
                /// </summary>
                public static List<string> GetVideoInputFormatList(emVideoInputType videoType)
                {
                    var retList = new List<string>();
                    try
                    {
                        // Every character in this string acts as a separator, and empty pieces are
                        // dropped. For example, "1920x1080i59.94" splits into "1920", "1080" and
                        // "59.94".
                        var sp = "xipPsfF ";
                        foreach (var fmt in RecordInputInfo.VideoInputFormatList)
                        {
                            var arrFmt = fmt.Split(sp.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                            // Only entries that split into exactly three parts are considered; any
                            // other shape is skipped silently.
                            if (arrFmt.Length == 3)
                            {
                                // Convert.ToInt32 throws on a non-numeric part. Because the catch
                                // sits outside the loop, one bad entry ends the scan and only the
                                // matches collected so far are returned.
                                var width = Convert.ToInt32(arrFmt[0]);
                                var heght = Convert.ToInt32(arrFmt[1]);
                                // The frame rate is parsed with the application's culture, so its
                                // decimal separator decides how "59.94" is read.
                                var frame = Convert.ToDouble(arrFmt[2], Cytaria.UI.Config.Culture);
                                if (videoType == emVideoInputType.PC)
                                {
                                    // The PC type accepts only these three exact sizes, whatever
                                    // the frame rate.
                                    if ((width == 1024 && heght == 768) || (width == 800 && heght == 600) || (width == 640 && heght == 480))
                                        retList.Add(fmt);
                                }
                                else if (videoType == emVideoInputType.SD)
                                {
                                    // The SD type matches on width alone: any 720-wide entry
                                    // qualifies, regardless of height or rate.
                                    if (width == 720)
                                        retList.Add(fmt);
                                }
                                else if (videoType == emVideoInputType.ALL || videoType == emVideoInputType.HDSDI)
                                {
                                    // ALL and HDSDI behave identically here. For example, 1280x720
                                    // is included, while 720x576 is excluded because its height is
                                    // below 720.
                                    if (heght >= 720)
                                        retList.Add(fmt);
                                }
                                else if (videoType == emVideoInputType.HDOther)
                                {
                                    // The HDOther type also requires at least 30 frames. For
                                    // example, 1920x1080 at 29.97 is excluded and 1920x1080 at
                                    // 59.94 is included. Any type not handled here yields an empty
                                    // list.
                                    if (heght >= 720 && frame >= 30.0)
                                        retList.Add(fmt);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Only the exception message goes to trace output, and the method still
                        // returns normally.
                        System.Diagnostics.Trace.WriteLine(ex.Message);
                    }
                    // The result is never null; it can be empty or partial after a parse failure.
                    return retList;
                }

                /// <requirement>2448</requirement>
                /// <summary>
                /// ビデオ入力、圧縮フォーマック情報から録画ファイル種別候補リストを取得する
                /// </summary>
                public static Dictionary<RecordContainerCodec, string> GetCapturableFileFormats(ChannelType channel, string targetVideoFormat) =>
                    Table_CaptureFileFormats
                        .Where(p => CanRecordFormat(channel, p.Item1, targetVideoFormat))
                        .ToDictionary(p => p.Item1, p => p.Item2);

                /// <requirement>2448</requirement>
                /// <summary>
                /// ビデオ入力、圧縮フォーマック情報から録画ファイル種別候補リストを取得する
                /// </summary>
                public static Dictionary<RecordFormatCategory, string> GetCaptureFormatCategories(ChannelType channel, string targetVideoFormat) =>
                    GetCapturableFileFormats(channel, targetVideoFormat)                       // Select Capturable File Formats of specific channel
                        .Select(x => x.Key.ToRecordFormatCategory())                           // Select RecordFormatCategory
                        .GroupBy(x => x)                                                       // Removing duplicated elements
                        .ToDictionary(x => x.Key, x => x.Last().ToAlias());                    // To Pair of Property and Value
            }
        }
    }
}
