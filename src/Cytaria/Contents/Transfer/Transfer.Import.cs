/*
 * Builds and runs the steps that import one item, such as copying card folders, moving, trimming,
 * downloading over FTP, unpacking a packed project and rendering through the media engine. Each
 * step class supplies an engine operation, a source path and a target path, and begins and ends
 * that operation. Container steps run their children and share one ProcessContext with them. A
 * step that produces a file in a new place writes it to PostSourcePath or PostTargetPath, and the
 * path getters of later steps and of the container read those values before their own fields, so a
 * render that follows a download reads the downloaded file. Render steps build one engine task
 * from the transfer mode and the media, choose exporter parameters for the target container, and
 * pass marker edits on to the task until the operation ends.
 */
namespace Cytaria.Contents.Transfer
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Threading;
    using Third.Common;
    using Logger = Third.Common.Logger;
    using Cytaria.Contents.Common;
    using Cytaria.Contents.Database;
    using static Cytaria.Contents.Database.Media;
    using Cytaria.Contents.Marker;
    using Cytaria.Contents.Tools;
    using Briteto.Common;
    using Cytaria.Log.Util;
    using Third.Common.Application;
    using Third.Config;
    using Clip = Database.Clip;
    using Config = Third.Config;
    using Event = Database.Event;
    using Playlist = Database.Playlist;

    public sealed partial class Import
    {
        /// <summary>
        /// A transcode wrapped in a single-child container; the clip is created by the container
        /// after rendering.
        /// </summary>
        internal class BasicRenderContainerProcess : BasicContainerProcess
        {
            /// <summary>
            /// The base constructor runs first with the same item, target path and progress
            /// routine, so its children exist by the time this body runs.
            /// </summary>
            internal BasicRenderContainerProcess(Item item, string targetPath, ProgressRoutine progress)
                : base(item, targetPath, progress)
            {
                // Clears anything a base constructor added before this class adds its render step.
                Clear();
                // The render child gets the same item and target path, and it reads the same
                // context, so the child and the container resolve the same output file unless
                // PostTargetPath is set.
                Add(new RenderProcess(item, targetPath, progress));
            }

            /// <summary>
            /// RenderProcess returns null for its clip path, so this container's path is the one
            /// the clip is made from; it follows PostTargetPath when an earlier step redirected the
            /// output.
            /// </summary>
            protected override string GetClipMediaPath()
            {
                return GetTargetPath();
            }

            /// <summary>
            /// A file that an earlier copy or download put in PostSourcePath replaces the item's
            /// original source; an empty string counts as unset.
            /// </summary>
            protected override string GetSourcePath()
            {
                return (!Context.PostSourcePath.IsNullOrEmpty()) ? Context.PostSourcePath : SourceFilePath;
            }

            /// <summary>
            /// A PostTargetPath set by an earlier step, such as the download with a new extension,
            /// wins over the path given to the constructor.
            /// </summary>
            protected override string GetTargetPath()
            {
                return (!Context.PostTargetPath.IsNullOrEmpty()) ? Context.PostTargetPath : TargetFilePath;
            }
        }

        /// <summary>
        /// State shared by a container and its children: messages, redirected source and target
        /// paths, temporary paths removed on failure, and a flag to skip the later steps.
        /// </summary>
        internal class ProcessContext
        {
            /// <summary>
            /// Both lists start empty, so children can add to them at once; the two path properties
            /// start null and the skip flag starts false.
            /// </summary>
            internal ProcessContext()
            {
                WorkingPaths = new List<string>();
                Description = new List<string>();
            }

            /// <summary>
            /// Messages gathered from failing steps, such as the engine's last error on a failed
            /// start or the text of a caught exception.
            /// </summary>
            public List<string> Description { get; }
            /// <summary>
            /// Set by a successful copy to the path the copy produced, and by the download to the
            /// downloaded file; the GetSourcePath overrides read it before SourceFilePath.
            /// </summary>
            public string PostSourcePath { get; set; }
            /// <summary>
            /// Set by the download to the downloaded path with the extension of the second step,
            /// and given a unique name when it would equal the source path.
            /// </summary>
            public string PostTargetPath { get; set; }
            /// <summary>
            /// Paths that are only temporary, such as a copied file before its extension, copied
            /// card index files, or a downloaded file that is transcoded afterwards.
            /// </summary>
            public List<string> WorkingPaths { get; }
            /// <summary>
            /// True when the download step has finished the import by itself, so the FTP container
            /// then reports no clip media path.
            /// </summary>
            public bool IsPostSkip { get; set; }
        }

        /// <summary>
        /// Transcodes the media through a render task, and keeps clip or playlist marker edits in
        /// step with the task while it runs.
        /// </summary>
        internal class RenderProcess : BasicProcess
        {
            /// <summary>
            /// Guards the one-time creation of _task in the Task getter, so two callers never build
            /// two tasks.
            /// </summary>
            private readonly object _syncObject = new object();
            /// <summary>
            /// Holds the task built on the first read of Task; the marker handlers and Dispose use
            /// this field directly instead of the property.
            /// </summary>
            private Briteto.ITask _task;

            /// <summary>
            /// The movie output profile is parsed while the step is built, so an empty or unknown
            /// profile throws here, before any task exists.
            /// </summary>
            internal RenderProcess(Item item, string targetPath, ProgressRoutine callback)
                : base(item, targetPath, callback)
            {
                Name = "transcode";
                VideoProfile = ConvertVideoProfileString(Item.ImportItem.OutputProfileForMovie);
            }

            /// <summary>
            /// CreateRenderParam reads this to override the frame size and pixel aspect when the
            /// media's own profile does not parse; the still subclass replaces it with the still
            /// profile.
            /// </summary>
            protected VideoProfile VideoProfile { get; set; }

            /// <summary>
            /// Throws if the profile is empty or cannot be parsed; if several profiles match, the
            /// first one is used.
            /// </summary>
            protected VideoProfile ConvertVideoProfileString(string value)
            {
                // Whitespace-only text counts as empty and throws the same exception.
                if (string.IsNullOrWhiteSpace(value))
                {
                    throw new Briteto.ArgumentException("expect video profile");
                }

                // Convert gives a sequence of matching profiles, or null when the text is not
                // recognized.
                var ary = global::Third.Common.Application.VideoProfile.Convert(value);
                if (ary == null)
                {
                    throw new Briteto.ArgumentException("unsupported video profile " + value);
                }

                // First throws on an empty sequence, so an unmatched profile ends in an exception
                // too, not in a null result.
                return ary.First();
            }

            /// <summary>
            /// For 720 or 960 wide frames the aspect ratio is part of the profile string, so the
            /// profile is parsed again with it. For other sizes a different aspect is only logged.
            /// </summary>
            protected VideoProfile ConvertVideoProfileString(string profile, DisplayAspectT aspect, VideoScalingMethod scaling)
            {
                // The scaling method is appended as its enum name, separated by a space, and the
                // combined text is parsed first without any aspect.
                var str = $"{profile} {scaling}";
                var p = ConvertVideoProfileString(str);

                if (p == null)
                {
                    return null;
                }

                // Every aspect other than 4:3, Unknown included, is written as 16:9.
                var aspectstr = aspect == DisplayAspectT.Ratio4To3 ? "4:3" : "16:9";
                // For these widths the result of the first parse is dropped and the profile parsed
                // with the aspect text is returned instead, so the mismatch check below never runs
                // for them.
                if (p.FrameSize.Width == 720 || p.FrameSize.Width == 960)
                {
                    var str2 = $"{profile} {aspectstr} {scaling}";
                    return ConvertVideoProfileString(str2);
                }

                // Example: a 1920-wide profile whose own aspect is 16:9, asked for with Ratio4To3,
                // logs a mismatch and is still returned unchanged.
                var da = aspect == DisplayAspectT.Ratio4To3 ? new Fraction(4, 3) : new Fraction(16, 9);
                if (p.DisplayAspect != da)
                {
                    Logger.Process.Info($"Mismatch display aspect {aspectstr}");
                }
                return p;
            }

            /// <summary>
            /// Last Executed task.
            /// </summary>
            protected Briteto.ITask Task
            {
                // The task is built once, under the lock, and then reused on later calls.
                get
                {
                    lock (_syncObject)
                    {
                        if (_task != null)
                        {
                            return _task;
                        }

                        // CreateRenderParam sets the target path, a -1 container and a decode
                        // mode; the branches below replace the container and sometimes the mode.
                        var param = CreateRenderParam();

                        // These defaults are used only by the HQX exporters; other exporters get
                        // their own parameters below.
                        uint quality = 000;
                        // These two values end up in the AviHqx default parameters and in the
                        // MxfHqx parameters; the HQX lookup below is the only place that changes
                        // them.
                        uint maxSize = 100;

                        // Collects the bitrate class and the encode values for one debug log line.
                        var message = new StringBuilder();
                        // Despite its name, the flag is true when the source is not HQX but the
                        // mode asks for HQX AVI; it selects an HQX encode with bitrate-class
                        // parameters.
                        var isHQX = (Item.Media.VideoCodec.ToCodec() != Codec.FCC_CHQX &&
                                     (Item.ImportItem.TransferMode == TransferMode.Auto || Item.ImportItem.TransferMode == TransferMode.AviHqx));

                        // The HQX encode keeps the decode mode set by CreateRenderParam and only
                        // sets the container.
                        if (isHQX)
                        {
                            param.Container = Third.Core.Exporter.AviHqx;
                            // The class is read from configuration and may be replaced by M600
                            // below.
                            var classType = Config.Transfer.Import.Avi.HQX.Video.BitrateClass.TypeValue;

                            // ContentProvider derives a profile name from the render parameters
                            // and the alpha flag; an empty name skips the first table lookup.
                            var contentsType = new ContentProvider(param, Item.Media.HasAlpha);

                            if (!string.IsNullOrEmpty(contentsType.VideoProfile))
                            {
                                // The lookup returns a pair: Item1 is the quality and Item2 the
                                // maximum size percent.
                                var ep = HqxParameters.GetEncodeParameters(classType, contentsType.VideoProfile);
                                quality = ep.Item1;
                                maxSize = ep.Item2;
                            }
                            // A zero quality or size means the chosen class has no entry for this
                            // profile, so M600 is used instead.
                            if (quality == 0 || maxSize == 0)
                            {
                                classType = BitrateClass.M600;
                                // With an empty profile name the first lookup was skipped and
                                // quality is still 0, so this M600 lookup runs in that case too,
                                // with the empty name.
                                var ep = HqxParameters.GetEncodeParameters(classType, contentsType.VideoProfile);
                                quality = ep.Item1;
                                maxSize = ep.Item2;
                            }
                            // The class written to the log is the one actually used, which is M600
                            // after the fallback.
                            message.Append($"BitrateClass:{classType},");
                        }
                        else
                        {
                            var mode = Item.ImportItem.TransferMode;
                            // A mode not listed in this switch sets neither container nor mode, so
                            // the -1 container and the decode mode from CreateRenderParam stay.
                            switch (mode)
                            {
                                // Only an HQX source reaches this case with Auto or AviHqx,
                                // because every other source with these modes took the HQX branch
                                // above.
                                case TransferMode.Auto:                 // 過去互換
                                case TransferMode.AviHqx:
                                    param.Mode = Briteto.Engine.DecodeMode.Fastest;
                                    param.Container = Third.Core.Exporter.AviHqx;
                                    break;

                                case TransferMode.MxfXdcam:
                                    param.Mode = Briteto.Engine.DecodeMode.Best;
                                    // An XDCAM target keeps the source frame size. 1920 gives
                                    // HD422, and 1440 gives HD. For any other size no container is
                                    // set, so the -1 marker from CreateRenderParam stays.
                                    if (Item.Media.VideoFrameSize.Width == 1920 && Item.Media.VideoFrameSize.Height == 1080)
                                    {
                                        param.Container = Third.Core.Exporter.MxfXdcamHd422;
                                    }
                                    else if (Item.Media.VideoFrameSize.Width == 1440 && Item.Media.VideoFrameSize.Height == 1080)
                                    {
                                        param.Container = Third.Core.Exporter.MxfXdcamHd;
                                    }
                                    else if (Item.Media.VideoCodec.ToCodec().ToCategory() == CodecCategory.Imx)
                                    {
                                        // Codec categories are checked only after both HD sizes,
                                        // so an IMX or DV codec at 1920x1080 or 1440x1080 still
                                        // gets an HD container.
                                        param.Container = Third.Core.Exporter.MxfXdcamImx;
                                    }
                                    else if (Item.Media.VideoCodec.ToCodec().ToCategory() == CodecCategory.DvDvcPro)
                                    {
                                        param.Container = Third.Core.Exporter.MxfXdcamDv;
                                    }
                                    break;

                                // The remaining cases each fix one container; the decode mode is
                                // Fastest here and for HQX, Best for XAVC and Good for ProRes.
                                case TransferMode.MxfDnxhd:
                                    param.Mode = Briteto.Engine.DecodeMode.Fastest;
                                    param.Container = Third.Core.Exporter.MxfDnxhd;
                                    break;

                                case TransferMode.MxfHqx:
                                    param.Mode = Briteto.Engine.DecodeMode.Fastest;
                                    param.Container = Third.Core.Exporter.MxfHqx;
                                    break;

                                case TransferMode.MxfXavc:
                                    param.Mode = Briteto.Engine.DecodeMode.Best;
                                    param.Container = Third.Core.Exporter.MxfXavc;
                                    break;

                                case TransferMode.MxfProRes:
                                    param.Mode = Briteto.Engine.DecodeMode.Good;
                                    param.Container = Third.Core.Exporter.MxfProRes;
                                    break;
                            }
                        }

                        //ログ
                        message.Append($"Param:[Q:{quality},Max:{maxSize}]");
                        // Logged at debug level on every path; outside the HQX branch Q and Max
                        // show the start values 0 and 100.
                        Logger.Process.Debug(message.ToString());

                        // Still clip items get a still clip task; any other item, including a null
                        // ImportItem, gets an import task.
                        if (Item.ImportItem as StillClipImportItem == null)
                        {
                            // QueryAvailableFormat below needs a created task, so the frame rate
                            // check comes after creation and edits the same param object.
                            _task = Global.MManager.CreateImportTask(param);
                            // Media opened through the FFMpeg plug-in skip the frame rate check,
                            // so their duration and ranges stay as built.
                            if (Item.Media.PlugInName != Briteto.TrsPlugInName.FFMpeg)
                            {
                                var fmt = ((Briteto.Engine.RenderTask)_task).QueryAvailableFormat(param);
                                // When the output frame rate differs, the duration and the range
                                // of every movie item are converted to output frames, so the whole
                                // clip is kept.
                                if (fmt.VideoInfo.FrameRate != Item.Media.VideoFrameRate)
                                {
                                    // The length is converted from the source rate to the rate the
                                    // task reports for output. Example: 60 frames at 60 fps into a
                                    // 30 fps output give a duration of 30 frames.
                                    param.Duration = Fraction.Convert(Item.Media.VideoFrameRate, fmt.VideoInfo.FrameRate, Item.Media.VideoLength);
                                    // Only movie items are selected; items of other content types
                                    // keep their ranges.
                                    var lastSet = param.Collections.Where(obj => obj.ItemType == Third.Core.ContentItemType.Movie).Select(obj => obj as Third.Core.MovieItem);
                                    foreach (var clip in lastSet)
                                    {
                                        // Every movie item is set to the whole converted duration
                                        // from frame 0, so any earlier sub-range is replaced.
                                        clip.LocalRange = new Third.Common.Range(0, param.Duration);
                                    }
                                }
                            }
                        }
                        else
                        {
                            _task = Global.MManager.CreateStillClipTask(param);
                        }

                        // export setting
                        var task = (Briteto.Engine.RenderTask)_task;
                        // The AviHqx parameters are set on every task first; the switch below
                        // replaces them for the other containers, and an HQX encode keeps them.
                        task.ExportParameter = new Third.Core.Export.AviHqx.Param { Q = quality, MaxSizePercent = maxSize };
                        if (!isHQX)
                        {
                            // The source codec selects the IMX bitrate and the ProRes quality
                            // below.
                            var codec = Item.Media.VideoCodec.ToCodec();
                            switch (param.Container)
                            {
                                // AviHqx keeps the default parameters set just above.
                                case Third.Core.Exporter.AviHqx:
                                    break;
                                case Third.Core.Exporter.MxfXdcamHd422:
                                    // HD422 takes fixed values; neither the source bitrate nor the
                                    // audio channel count is consulted here.
                                    task.ExportParameter = new Third.Core.Export.MxfXdcamHd422.Param
                                    {
                                        ClosedGop = false,
                                        Quality = 1,
                                        Destination = Third.Core.Export.MxfXdcamHd422.Destination.File
                                    };
                                    break;
                                case Third.Core.Exporter.MxfXdcamHd:
                                    // Bitrates other than 17.5, 25 and 35 Mb/s fall back to VBR35.
                                    Third.Core.Export.MxfXdcamHd.VideoBitrate bitrate = Third.Core.Export.MxfXdcamHd.VideoBitrate.VBR35;
                                    // Example: a source at 25000000 bits per second gets VBR25,
                                    // while 50000000 gets VBR35 through the default.
                                    switch (Item.Media.BitRate)
                                    {
                                        case 17500000:
                                            bitrate = Third.Core.Export.MxfXdcamHd.VideoBitrate.VBR17;
                                            break;
                                        case 25000000:
                                            bitrate = Third.Core.Export.MxfXdcamHd.VideoBitrate.VBR25;
                                            break;
                                        case 35000000:
                                            bitrate = Third.Core.Export.MxfXdcamHd.VideoBitrate.VBR35;
                                            break;
                                        default:
                                            bitrate = Third.Core.Export.MxfXdcamHd.VideoBitrate.VBR35;
                                            break;
                                    }
                                    task.ExportParameter = new Third.Core.Export.MxfXdcamHd.Param
                                    {
                                        ClosedGop = false,
                                        AudioFormat = (uint)(Item.Media.AudioChannels == 8 ? Third.Core.Export.MxfXdcamHd.AudioFmt.Format8 : Third.Core.Export.MxfXdcamHd.AudioFmt.Format4),
                                        Destination = Third.Core.Export.MxfXdcamHd.Destination.File,
                                        Quality = 1,
                                        Bitrate = (uint)bitrate
                                    };
                                    break;
                                case Third.Core.Exporter.MxfXdcamImx:
                                    Third.Core.Export.MxfXdcamImx.VideoBitrate imxBitrate;
                                    // CIX4 maps to VBR40 and CIX3 to VBR30; any other codec gets
                                    // VBR50.
                                    switch (codec)
                                    {
                                        case Codec.FCC_CIX4:
                                            imxBitrate = Third.Core.Export.MxfXdcamImx.VideoBitrate.VBR40;
                                            break;
                                        case Codec.FCC_CIX3:
                                            imxBitrate = Third.Core.Export.MxfXdcamImx.VideoBitrate.VBR30;
                                            break;
                                        default:
                                            imxBitrate = Third.Core.Export.MxfXdcamImx.VideoBitrate.VBR50;
                                            break;
                                    }
                                    task.ExportParameter = new Third.Core.Export.MxfXdcamImx.Param
                                    {
                                        AudioFormat = (uint)(Item.Media.AudioChannels == 8 ? Third.Core.Export.MxfXdcamImx.AudioFmt.Format8 : Third.Core.Export.MxfXdcamImx.AudioFmt.Format4),
                                        Bitrate = (uint)imxBitrate,
                                        Destination = Third.Core.Export.MxfXdcamImx.Destination.File,
                                    };
                                    break;
                                case Third.Core.Exporter.MxfXdcamDv:
                                    // Only the destination is set on the DV parameters.
                                    task.ExportParameter = new Third.Core.Export.MxfXdcamDv.Param
                                    {
                                        Destination = Third.Core.Export.MxfXdcamDv.Destination.File,
                                    };
                                    break;
                                case Third.Core.Exporter.MxfDnxhd:
                                    // VBR220 is the starting value and stays for any height, rate
                                    // or size that no table below lists.
                                    var dnxhdBandwidth = Third.Core.Export.MxfDnxhd.VideoBandwidth.VBR220;
                                    // Group 1 takes the digits after the name; group 2 takes any
                                    // run of x letters right after them and is empty when there
                                    // are none.
                                    var regex = new Regex("DNxHD (\\d+)(x*)");
                                    var match = regex.Match(Item.Media.VideoFormat);
                                    // A name with an x suffix, or a name that does not match,
                                    // keeps VBR220. The tables map the source DNxHD rate, for each
                                    // height and frame rate, to one of the four bandwidth classes.
                                    if (match.Success && match.Groups[2].Value.IsNullOrEmpty())
                                    {
                                        // Group 1 matched only digits, so Parse gets a plain
                                        // number such as 145.
                                        int size = int.Parse(match.Groups[1].Value);
                                        // Rounds the frame rate to a whole number. Example:
                                        // 30000/1001 gives (30000+500)/1001 = 30.
                                        var scan = (Item.Media.VideoFrameRate.N + Item.Media.VideoFrameRate.D / 2) / Item.Media.VideoFrameRate.D;

                                        // Example: 1080 lines at 30000/1001, which rounds to scan
                                        // 30, with DNxHD 220 takes VBR220; with 145 it would take
                                        // the next class.
                                        if ((Item.Media.VideoFrameSize.Height == 1080 && scan == 30 && size == 220) ||
                                            (Item.Media.VideoFrameSize.Height == 1080 && scan == 25 && size == 185) ||
                                            (Item.Media.VideoFrameSize.Height == 1080 && scan == 24 && size == 175) ||
                                            (Item.Media.VideoFrameSize.Height == 1080 && scan == 60 && size == 440) ||
                                            (Item.Media.VideoFrameSize.Height == 1080 && scan == 50 && size == 365) ||
                                            (Item.Media.VideoFrameSize.Height == 720 && scan == 60 && size == 220) ||
                                            (Item.Media.VideoFrameSize.Height == 720 && scan == 50 && size == 185) ||
                                            (Item.Media.VideoFrameSize.Height == 720 && scan == 30 && size == 110) ||
                                            (Item.Media.VideoFrameSize.Height == 720 && (scan == 24 ||  scan == 25) && size == 90))
                                        {
                                            dnxhdBandwidth = Third.Core.Export.MxfDnxhd.VideoBandwidth.VBR220;
                                        }
                                        else if ((Item.Media.VideoFrameSize.Height == 1080 && scan == 30 && size == 145) ||
                                                 (Item.Media.VideoFrameSize.Height == 1080 && scan == 25 && size == 120) ||
                                                 (Item.Media.VideoFrameSize.Height == 1080 && scan == 24 && size == 115) ||
                                                 (Item.Media.VideoFrameSize.Height == 1080 && scan == 60 && size == 290) ||
                                                 (Item.Media.VideoFrameSize.Height == 1080 && scan == 50 && size == 240) ||
                                                 (Item.Media.VideoFrameSize.Height == 720 && scan == 60 && size == 145) ||
                                                 (Item.Media.VideoFrameSize.Height == 720 && scan == 50 && size == 120) ||
                                                 (Item.Media.VideoFrameSize.Height == 720 && scan == 30 && size == 75) ||
                                                 (Item.Media.VideoFrameSize.Height == 720 && (scan == 24 || scan == 25) && size == 60))
                                        {
                                            // Example: 720 lines at 50 fps with DNxHD 120 lands
                                            // here.
                                            dnxhdBandwidth = Third.Core.Export.MxfDnxhd.VideoBandwidth.VBR145;
                                        }
                                        else if ((Item.Media.VideoFrameSize.Height == 1080 && scan == 30 && size == 100) ||
                                                 (Item.Media.VideoFrameSize.Height == 1080 && scan == 25 && size == 85) ||
                                                 (Item.Media.VideoFrameSize.Height == 1080 && scan == 24 && size == 80) ||
                                                 (Item.Media.VideoFrameSize.Height == 1080 && scan == 60 && size == 200) ||
                                                 (Item.Media.VideoFrameSize.Height == 1080 && scan == 50 && size == 160) ||
                                                 (Item.Media.VideoFrameSize.Height == 720 && scan == 60 && size == 100) ||
                                                 (Item.Media.VideoFrameSize.Height == 720 && scan == 50 && size == 85) ||
                                                 (Item.Media.VideoFrameSize.Height == 720 && scan == 30 && size == 55) ||
                                                 (Item.Media.VideoFrameSize.Height == 720 && (scan == 24 || scan == 25) && size == 45))
                                        {
                                            // Example: 1080 lines at 25 fps with DNxHD 85 lands
                                            // here.
                                            dnxhdBandwidth = Third.Core.Export.MxfDnxhd.VideoBandwidth.VBR100;
                                        }
                                        else if (Item.Media.VideoFrameSize.Height == 1080 && ((scan == 30 && size == 45) || ((scan == 24 || scan == 25 )&& size == 36) || ((scan == 60 && size == 90) || (scan == 50 && size == 75))))
                                        {
                                            // Only 1080-line sources can reach VBR36; a 720-line
                                            // size missing from the tables, or any other height,
                                            // keeps VBR220.
                                            dnxhdBandwidth = Third.Core.Export.MxfDnxhd.VideoBandwidth.VBR36;
                                        }
                                    }
                                    // The bandwidth enum is passed as its uint value.
                                    task.ExportParameter = new Third.Core.Export.MxfDnxhd.Param
                                    {
                                        Bandwidth = (uint)dnxhdBandwidth,
                                    };
                                    break;
                                case Third.Core.Exporter.MxfHqx:
                                    // The HQX MXF exporter takes the same two fields as the AVI
                                    // default, from the local quality and maxSize.
                                    task.ExportParameter = new Third.Core.Export.MxfHqx.Param { Q = quality, MaxSizePercent = maxSize };
                                    break;
                                case Third.Core.Exporter.MxfProRes:
                                    // LT is the starting value and stays for any codec not listed
                                    // below.
                                    Third.Core.Export.MxfProRes.VideoQuality q = Third.Core.Export.MxfProRes.VideoQuality.LT;
                                    switch (codec)
                                    {
                                        case Codec.FCC_apco:
                                            q = Third.Core.Export.MxfProRes.VideoQuality.Proxy;
                                            break;
                                        case Codec.FCC_apcs:
                                            q = Third.Core.Export.MxfProRes.VideoQuality.LT;
                                            break;
                                        case Codec.FCC_apch:
                                            q = Third.Core.Export.MxfProRes.VideoQuality.HQ;
                                            break;
                                        case Codec.FCC_ap4h:
                                            q = Third.Core.Export.MxfProRes.VideoQuality.Q4444;
                                            break;
                                    }
                                    task.ExportParameter = new Third.Core.Export.MxfProRes.Param { Quality = q };
                                    break;
                            }
                        }

                        // Marker forwarding applies only to material imports whose source helper
                        // is a clip or a playlist.
                        var importItem = Item.ImportItem as MaterialImportItem;
                        if(importItem != null)
                        {
                            if (importItem.SrcMaterialHelper is Clip)
                            {
                                var clipHelper = importItem.SrcMaterialHelper as Clip;
                                // Remove before adding, so that building the task again never adds
                                // the handlers twice.
                                clipHelper.MarkerAdded -= ClipOnMarkerAdded;
                                clipHelper.MarkerAdded += ClipOnMarkerAdded;
                                clipHelper.MarkerRemoved -= ClipOnMarkerRemoved;
                                clipHelper.MarkerRemoved += ClipOnMarkerRemoved;
                                clipHelper.MarkerUpdated -= ClipOnMarkerUpdated;
                                clipHelper.MarkerUpdated += ClipOnMarkerUpdated;
                            }
                            else if(importItem.SrcMaterialHelper is Playlist)
                            {
                                var bin = importItem.SrcMaterialHelper as Playlist;
                                // Same remove-then-add pattern as for clips, so building again
                                // never stacks playlist handlers.
                                bin.MarkerAdded -= PlaylistOnMarkerAdded;
                                bin.MarkerAdded += PlaylistOnMarkerAdded;
                                bin.MarkerRemoved -= PlaylistOnMarkerRemoved;
                                bin.MarkerRemoved += PlaylistOnMarkerRemoved;
                                bin.MarkerUpdated -= PlaylistOnMarkerUpdated;
                                bin.MarkerUpdated += PlaylistOnMarkerUpdated;
                            }
                        }
                    }
                    // Inside the lock either the cached task or the one just built is returned, so
                    // later reads never rebuild it.
                    return _task;
                }
            }

            /// <summary>
            /// Marker edits are keyed by frame position; an update sends the new comment for that
            /// position.
            /// </summary>
            private void PlaylistOnMarkerUpdated(object sender, MarkerEventArgs<Event> e)
            {
                _task.UpdateMarker(e.Marker.FramePos, e.Marker.Comment);
            }

            /// <summary>
            /// Removal passes only the frame position to the task.
            /// </summary>
            private void PlaylistOnMarkerRemoved(object sender, MarkerEventArgs<Event> e)
            {
                _task.DelMarker(e.Marker.FramePos);
            }

            /// <summary>
            /// An added marker is sent with its frame position and comment.
            /// </summary>
            private void PlaylistOnMarkerAdded(object sender, MarkerEventArgs<Event> e)
            {
                _task.AddMarker(e.Marker.FramePos, e.Marker.Comment);
            }

            private void ClipOnMarkerUpdated(object sender, MarkerEventArgs<Clip> e)
            {
                _task.UpdateMarker(e.Marker.FramePos, e.Marker.Comment);
            }

            private void ClipOnMarkerRemoved(object sender, MarkerEventArgs<Clip> e)
            {
                _task.DelMarker(e.Marker.FramePos);
            }

            /// <summary>
            /// These handlers are attached only after _task is assigned in the Task getter, so the
            /// field is set whenever they run.
            /// </summary>
            private void ClipOnMarkerAdded(object sender, MarkerEventArgs<Clip> e)
            {
                _task.AddMarker(e.Marker.FramePos, e.Marker.Comment);
            }

            /// <summary>
            /// An operation that is not a task fails the start without touching the context.
            /// </summary>
            protected override bool BeginOperation(Briteto.IOperation operation)
            {
                var op = operation as Briteto.ITask;
                if (op == null)
                {
                    return false;
                }
                // On a failed start the engine's last error, when not blank, is added to the
                // shared messages.
                var status = op.Start();
                if (!status && !string.IsNullOrWhiteSpace(op.LastError))
                {
                    Context.Description.Add(op.LastError);
                }
                return status;
            }

            /// <summary>
            /// Builds render parameters with the markers carried over: from the source clip when
            /// importing a clip, or read from the media when it is internal.
            /// </summary>
            protected virtual Briteto.Engine.RenderParam CreateRenderParam()
            {
                // Markers collected here are passed to the engine together with the source media.
                var md = new List<Briteto.IMarkerData>();

                // A material import takes markers only from a clip helper; a playlist helper adds
                // none here, and the internal-media branch is not tried.
                var importItem = Item.ImportItem as MaterialImportItem;
                if(importItem != null)
                {
                    if (importItem.SrcMaterialHelper is Clip)
                    {
                        md.AddRange((importItem.SrcMaterialHelper as Clip).Markers.Select(marker => marker.GetClipMarkerData()));
                    }
                }
                else if (Item.Media != null && Item.Media.IsInternal)
                {
                    // Internal media is read marker by marker; an index the media cannot return is
                    // skipped.
                    for (int i = 0; i < Item.Media.MarkerDataCount; ++i)
                    {
                        int i64_start;
                        int i64_end;
                        string str_label;

                        if (Item.Media.GetMarkerData(i, out i64_start, out i64_end, out str_label))
                        {
                            md.Add(new Briteto.Common.MarkerData(i64_start, i64_end, str_label));
                        }
                    }
                }

                // Container -1 means no exporter yet, and the Task getter sets the real one. Media
                // that can decode 10-bit get Good, the others Best.
                var param = new Briteto.Engine.RenderParam(Item.Media.Media, md)
                {
                    FilePath = GetTargetPath(),
                    Container = (Third.Core.Exporter)(-1),
                    Mode = Item.Media.CanDecode10Bit ? Briteto.Engine.DecodeMode.Good : Briteto.Engine.DecodeMode.Best,
                };
                // Override the frame size only when the media's own profile cannot be parsed.
                if (global::Third.Common.Application.VideoProfile.Convert(Item.Media.VideoProfile)?.Any() != true && VideoProfile != null)
                {
                    // 注：このケースはデフォルト値を正しいものに覆すケース。
                    //     パラメータにデフォルト値を設定するケースと混同しないよう注意を要する。
                    param.FrameSize = VideoProfile.FrameSize;
                    // Pixel aspect and movie scaling are set only in this branch; otherwise the
                    // param keeps the values it was built with.
                    param.PixelAspect = VideoProfile.PixelAspect;
                    param.ScalingMethod = Item.ImportItem.AspectConversionForMovie;
                }

                // The hardware decoder choice applies in both cases.
                param.UseHardwareDecoder = Item.ImportItem.UseHardwareDecoder;

                // ログ
                Logger.Process.Debug(
                    $"Param:{param.FrameSize.Width}x{param.FrameSize.Height} {param.PixelAspect.N}/{param.PixelAspect.D} {param.ScalingMethod} HW decoder:{param.UseHardwareDecoder}");

                return param;
            }

            /// <summary>
            /// The lock and the IsDisposed flag make a second call return at once, so the task and
            /// the base are disposed only once.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                lock (this)
                {
                    if (IsDisposed)
                    {
                        return;
                    }
                    // _task is null when Task was never read, and then there is nothing to
                    // dispose.
                    _task?.Dispose();
                    base.Dispose(disposing);
                    IsDisposed = true;
                }
            }

            /// <summary>
            /// The finally block removes the marker handlers, so later marker edits no longer
            /// reach the task.
            /// </summary>
            protected override bool EndOperation(Briteto.IOperation operation)
            {
                try
                {
                    // A non-task operation counts as a failed stop, but the finally block still
                    // removes the handlers.
                    var op = operation as Briteto.ITask;
                    return op != null && op.Stop();
                }
                finally
                {
                    var importItem = Item.ImportItem as MaterialImportItem;
                    if (importItem != null)
                    {
                        if (importItem.SrcMaterialHelper is Clip)
                        {
                            var clipHelper = importItem.SrcMaterialHelper as Clip;
                            clipHelper.MarkerAdded -= ClipOnMarkerAdded;
                            clipHelper.MarkerRemoved -= ClipOnMarkerRemoved;
                            clipHelper.MarkerUpdated -= ClipOnMarkerUpdated;
                        }
                        else if (importItem.SrcMaterialHelper is Playlist)
                        {
                            var bin = importItem.SrcMaterialHelper as Playlist;
                            bin.MarkerAdded -= PlaylistOnMarkerAdded;
                            bin.MarkerRemoved -= PlaylistOnMarkerRemoved;
                            bin.MarkerUpdated -= PlaylistOnMarkerUpdated;
                        }
                    }
                }
            }

            /// <summary>
            /// The render step creates no clip itself; a container or a subclass does.
            /// </summary>
            protected override string GetClipMediaPath()
            {
                return null;
            }

            /// <summary>
            /// Reading Task here builds the task on the first call.
            /// </summary>
            protected override Briteto.IOperation GetOperation()
            {
                return Task;
            }

            protected override string GetSourcePath()
            {
                return (!Context.PostSourcePath.IsNullOrEmpty()) ? Context.PostSourcePath : SourceFilePath;
            }

            protected override string GetTargetPath()
            {
                return (!Context.PostTargetPath.IsNullOrEmpty()) ? Context.PostTargetPath : TargetFilePath;
            }

            /// <summary>
            /// The cast gives null when the task offers no update notifier.
            /// </summary>
            protected override Briteto.Engine.IUpdateNotifier GetUpdateNotifier()
            {
                return Task as Briteto.Engine.IUpdateNotifier;
            }
        }

        /// <summary>
        /// Renders the still and also copies the original image next to it with its own extension;
        /// the clip then points at both files.
        /// </summary>
        internal class RenderStillImageContainerProcess : RenderStillSequenceContainerProcess
        {
            /// <summary>
            /// The copy child is added after the still render child set up by the base
            /// constructors, and it writes to the image path next to the render.
            /// </summary>
            internal RenderStillImageContainerProcess(Item item, string targetPath, ProgressRoutine callback)
                : base(item, targetPath, callback)
            {
                // Example: target out\clip.avi with source photo.png gives out\clip.png.
                ImageFilePath = Path.ChangeExtension(targetPath, Path.GetExtension(SourceFilePath));
                Add(new CopyFileProcess(item, ImageFilePath, callback));
            }

            internal string ImageFilePath { get; }

            protected override bool CreateClip()
            {
                // The still's clip length is the configured seconds converted to frames at the
                // output rate.
                var duration = Utils.ConvertSecondToFrameNumber((uint)Config.Transfer.Import.StillImage.DurationSecond.Item.ToInt(), StillRenderProcess.GetVideoProfile().FrameRate);
                // Create returns an id, and a value above zero counts as success; the rendered
                // file is the media and the copied image is passed as the last argument.
                return Global.CManager.Clip.Create(TargetFilePath, Item.ClipName, BinId, true, duration, null, ImageFilePath) > 0;
            }
        }

        /// <summary>
        /// Runs the same render and copy steps but reports no clip media path.
        /// </summary>
        internal class RenderStillImageForInvisibleContainerProcess : RenderStillImageContainerProcess
        {
            internal RenderStillImageForInvisibleContainerProcess(Item item, string targetPath, ProgressRoutine callback)
                : base(item, targetPath, callback)
            {
            }

            /// <summary>
            /// Null here means the container gives no clip media path of its own.
            /// </summary>
            protected override string GetClipMediaPath()
            {
                return null;
            }
        }

        /// <summary>
        /// Renders one still, or a sequence of stills, with the still output profile instead of the
        /// movie profile.
        /// </summary>
        internal class RenderStillImageProcess : RenderProcess
        {
            internal RenderStillImageProcess(Item item, string targetPath, ProgressRoutine callback)
                : base(item, targetPath, callback)
            {
                // SrcFilePaths is read while the step is built, so the name fixes single or
                // sequence at that time.
                Name = IsSingle ? "render still" : "render still sequence";
                // The base constructor has already parsed the movie profile; this replaces it with
                // the still profile built from the item's display aspect and still scaling.
                VideoProfile = ConvertVideoProfileString(Item.ImportItem.OutputProfileForStill, Item.ImportItem.DisplayAspect, Item.ImportItem.AspectConversionForStill);
            }

            /// <summary>
            /// A single still when there is no list of sequence frames.
            /// </summary>
            private bool IsSingle => Item.SrcFilePaths == null || !Item.SrcFilePaths.Any();

            /// <summary>
            /// Used to convert the configured still duration to frames at the output rate.
            /// </summary>
            internal VideoProfile GetVideoProfile()
            {
                return VideoProfile;
            }

            /// <summary>
            /// Returns null when the profile cannot be converted.
            /// </summary>
            protected override Briteto.Engine.RenderParam CreateRenderParam()
            {
                // A null result is returned to the Task getter in place of a param.
                if (VideoProfile == null)
                {
                    return null;
                }

                var sourceSet = new List<Third.Core.MovieItem>();
                // Starts as false for a sequence; the loop below only ever sets it to false.
                var decode10Bit = false;

                // A single still comes from the item's media; a sequence comes from SrcFilePaths.
                if (IsSingle)
                {
                    // Each still is used as a one-frame range.
                    sourceSet.Add(new Third.Core.MovieItem(Item.Media.FilePath, string.Empty, string.Empty, false) { LocalRange = new Third.Common.Range(0, 1) });
                    // Only a single still takes its 10-bit ability from the media.
                    decode10Bit = Item.Media.CanDecode10Bit;
                }
                else
                {
                    // Each path becomes a one-frame item, in the order of the list.
                    sourceSet.AddRange(Item.SrcFilePaths.Select(path => new Third.Core.MovieItem(path, string.Empty, string.Empty, false) { LocalRange = new Third.Common.Range(0, 1) }));

                    foreach (string path in Item.SrcFilePaths)
                    {
                        // Each frame is opened only to check 10-bit decoding and is disposed at
                        // once; a file that is not valid does not stop the loop.
                        using (var media = Global.MManager.GetMedia(path))
                        {
                            if(media.IsValid && !media.CanDecode10Bit)              //一つでも10bitでなければ10bitではないものとして扱う
                            {
                                decode10Bit = false;
                                break;
                            }
                        }
                    }
                }

                // Unlike the movie case, frame size, rate, field order and pixel aspect always
                // come from the still profile.
                var param = new Briteto.Engine.RenderParam(sourceSet, Item.Media, Item.Media)
                {
                    FilePath = GetTargetPath(),
                    FrameSize = VideoProfile.FrameSize,
                    FrameRate = VideoProfile.FrameRate,
                    FieldOrder = VideoProfile.FieldOrder,
                    PixelAspect = VideoProfile.PixelAspect,
                    ScalingMethod = Item.ImportItem.AspectConversionForStill,
                    Mode = decode10Bit ? Briteto.Engine.DecodeMode.Good : Briteto.Engine.DecodeMode.Best
                };
                // ログ
                Logger.Process.Debug("Param:{0}x{1} ({2}/{3}:{4}) {5}/{6} {7}",
                    VideoProfile.FrameSize.Width, VideoProfile.FrameSize.Height,
                    VideoProfile.FrameRate.N, VideoProfile.FrameRate.D, VideoProfile.FieldOrder,
                    VideoProfile.PixelAspect.N, VideoProfile.PixelAspect.D, Item.ImportItem.AspectConversionForStill);

                return param;
            }
        }

        /// <summary>
        /// Renders the still and then creates the clip in the same step; it has no copy child, and
        /// the clip's image path is only derived from the source extension.
        /// </summary>
        internal class RenderAndCopyStillImageProcess : RenderStillImageProcess
        {
            internal RenderAndCopyStillImageProcess(Item item, string targetPath, ProgressRoutine callback)
                : base(item, targetPath, callback)
            {
            }

            /// <summary>
            /// Creates the clip only after the render stopped without error, so a failed render
            /// leaves no clip.
            /// </summary>
            protected override bool EndOperation(Briteto.IOperation operation)
            {
                if (!base.EndOperation(operation))
                {
                    return false;
                }
                // Example: a 5-second setting at a 30 fps output gives 150 frames, the same
                // duration the container uses.
                long duration = Utils.ConvertSecondToFrameNumber((uint)Config.Transfer.Import.StillImage.DurationSecond.Item.ToInt(), GetVideoProfile().FrameRate);
                // The image path is the render path with the source extension, as in
                // RenderStillImageContainerProcess.
                string filename = Path.ChangeExtension(GetTargetPath(), Path.GetExtension(SourceFilePath));
                return Global.CManager.Clip.Create(GetTargetPath(), Item.ClipName, BinId, true, duration, null, filename) > 0;
            }
        }

        /// <summary>
        /// Holds one still render child and exposes it to subclasses, which read its profile.
        /// </summary>
        internal class RenderStillSequenceContainerProcess : BasicRenderContainerProcess
        {
            internal RenderStillSequenceContainerProcess(Item item, string targetPath, ProgressRoutine callback)
                : base(item, targetPath, callback)
            {
                // Replaces the render step added by the base class with one still render step.
                Clear();
                // The same target path and progress routine go to the still render child.
                StillRenderProcess = new RenderStillImageProcess(item, targetPath, callback);
                Add(StillRenderProcess);
            }

            /// <summary>
            /// Kept so subclasses can read the still profile after the render.
            /// </summary>
            protected RenderStillImageProcess StillRenderProcess { get; }
        }

        /// <summary>
        /// Copies through the media engine. For a single file it copies to the target path without
        /// its extension and records the copied file in the context, so the next steps use that
        /// file.
        /// </summary>
        private abstract class BasicCopyProcess : BasicProcess
        {
            protected BasicCopyProcess(Item item, string filename, ProgressRoutine progressRoutine)
                : base(item, filename, progressRoutine)
            {
                // Every copy subclass runs under the name "copy".
                Name = "copy";
            }

            /// <summary>
            /// Fails when the operation is not a file operation or when the media reports nothing
            /// to copy.
            /// </summary>
            protected override bool BeginOperation(Briteto.IOperation operation)
            {
                var target = operation as Briteto.Engine.IFileOperation;
                if (target == null)
                {
                    return false;
                }
                if (target.CopyFileType == Briteto.FileType.None)
                {
                    return false;
                }
                string dst = GetTargetPath();
                // For a folder type the target path is used as it is and is not recorded.
                if (target.CopyFileType == Briteto.FileType.File)
                {
                    // The copy adds the source extension itself, so the path is passed without
                    // one, and it is recorded for removal if the copy fails.
                    dst = Utils.GetPathWithoutExtension(GetTargetPath());
                    Context.WorkingPaths.Add(dst);
                }
                string src;
                // Copy returns the path it actually produced through src.
                bool status = target.Copy(dst, out src);
                if (status)
                {
                    // Only a successful copy redirects later steps to the copied file.
                    Context.PostSourcePath = src;
                }
                return status;
            }

            /// <summary>
            /// Ending has no work of its own, so it always succeeds.
            /// </summary>
            protected override bool EndOperation(Briteto.IOperation operation)
            {
                return true;
            }

            protected override Briteto.IOperation GetOperation()
            {
                // The media object serves as both the operation and the progress notifier.
                return Item.Media;
            }

            protected override Briteto.Engine.IUpdateNotifier GetUpdateNotifier()
            {
                return Item.Media;
            }
        }

        /// <summary>
        /// Copies a single file through the media engine, following redirected paths from the
        /// context.
        /// </summary>
        private class CopyFileProcess : BasicCopyProcess
        {
            internal CopyFileProcess(Item item, string filename, ProgressRoutine progress)
                : base(item, filename, progress)
            {
            }

            protected override string GetClipMediaPath()
            {
                return null;
            }

            protected override string GetSourcePath()
            {
                return !Context.PostSourcePath.IsNullOrEmpty() ? Context.PostSourcePath : SourceFilePath;
            }

            protected override string GetTargetPath()
            {
                return !Context.PostTargetPath.IsNullOrEmpty() ? Context.PostTargetPath : TargetFilePath;
            }
        }

        /// <summary>
        /// Copies a GF card clip folder, then the card index XML files that the card layout needs.
        /// </summary>
        private class CopyGfProcess : BasicCopyProcess
        {
            /// <summary>
            /// The folder above the clip folder, where the card index files lie.
            /// </summary>
            private readonly string _rootFolderPath;

            internal CopyGfProcess(Item item, string filename, ProgressRoutine progressRoutine)
                : base(item, filename, progressRoutine)
            {
                // GetSourcePath is sealed and returns the media folder, so this is its parent
                // folder.
                _rootFolderPath = Path.GetDirectoryName(GetSourcePath());
                // The whole target folder is recorded as temporary.
                Context.WorkingPaths.Add(TargetFilePath);
            }

            protected override bool EndOperation(Briteto.IOperation operation)
            {
                // The index files are skipped after a cancel, because cleanup then deletes the
                // target.
                if (!CancelEvent.WaitOne(0))
                {
                    try
                    {
                        var dataSet = new List<Tuple<string, string, string>>();
                        // Two files go from the root folder to the target root; CLIPLIST.XML goes
                        // from the clip folder to the copied clip folder.
                        dataSet.Add(new Tuple<string, string, string>("BINLIST.XML", _rootFolderPath, TargetFilePath));
                        dataSet.Add(new Tuple<string, string, string>("GFPAKINF.XML", _rootFolderPath, TargetFilePath));
                        dataSet.Add(new Tuple<string, string, string>("CLIPLIST.XML", GetSourcePath(), GetTargetPath()));
                        foreach (var data in dataSet)
                        {
                            var src = Path.Combine(data.Item2, data.Item1);
                            var dst = Path.Combine(data.Item3, data.Item1);
                            // File.Copy without overwrite throws when the target exists; the catch
                            // below then records the exception and fails the step.
                            File.Copy(src, dst);
                            // Each file is recorded only after its copy succeeded.
                            Context.WorkingPaths.Add(dst);
                        }
                    }
                    catch (Exception e)
                    {
                        Context.Description.Add(e.ToString());
                        return false;
                    }
                }
                // The base EndOperation always returns true.
                return base.EndOperation(operation);
            }

            protected override string GetClipMediaPath()
            {
                return Path.Combine(TargetFilePath, Utils.SubPath(SourceFilePath, Path.GetDirectoryName(GetSourcePath())));
            }

            protected sealed override string GetSourcePath()
            {
                return Item.Media.FolderPath;
            }

            protected override string GetTargetPath()
            {
                var folderPath = Item.Media.FolderPath;
                // Example: a media folder ending in CONTENTS gives TargetFilePath\CONTENTS; a null
                // folder gives an empty path.
                return folderPath != null ? Path.Combine(TargetFilePath, Path.GetFileName(folderPath)) : string.Empty;
            }
        }

        private class CopyP2Process : BasicCopyProcess
        {
            internal CopyP2Process(Item item, string filename, ProgressRoutine progressRoutine)
                : base(item, filename, progressRoutine)
            {
            }

            protected override string GetClipMediaPath()
            {
                // The clip file keeps its place relative to the media folder inside the target
                // folder.
                return Path.Combine(TargetFilePath, Utils.SubPath(SourceFilePath, GetSourcePath()));
            }

            protected override string GetSourcePath()
            {
                return Item.Media.FolderPath;
            }

            protected override string GetTargetPath()
            {
                // The folder is copied into the target path given to the constructor.
                return TargetFilePath;
            }
        }

        private class CopyXdcamExProcess : BasicCopyProcess
        {
            internal CopyXdcamExProcess(Item item, string filename, ProgressRoutine progressRoutine)
                : base(item, filename, progressRoutine)
            {
            }

            protected override string GetClipMediaPath()
            {
                // The copied folder keeps its name under the target, and the clip file keeps its
                // place inside it.
                var folderPath = GetSourcePath();
                return folderPath != null ? Path.Combine(Path.Combine(TargetFilePath, Path.GetFileName(folderPath)), Utils.SubPath(SourceFilePath, folderPath)) : string.Empty;
            }

            /// <summary>
            /// Walks up from the media file to the BPAV folder. This never ends if the path
            /// contains no BPAV folder.
            /// </summary>
            protected override string GetSourcePath()
            {
                var folderPath = Item.Media.FilePath;
                do
                {
                    folderPath = Path.GetDirectoryName(folderPath);
                } while (Path.GetFileName(folderPath) != "BPAV");
                // The BPAV folder itself is copied, not only the folder of the media file.
                return folderPath;
            }

            protected override string GetTargetPath()
            {
                return TargetFilePath;
            }
        }

        private class CopyXdcamProcess : BasicCopyProcess
        {
            internal CopyXdcamProcess(Item item, string filename, ProgressRoutine progressRoutine)
                : base(item, filename, progressRoutine)
            {
                // The target folder is marked for cleanup only when an XAVC root subfolder is
                // added below it.
                if (TargetFilePath != GetTargetPath())
                {
                    // Checked in the constructor, so the extra folder is known before the copy
                    // starts.
                    Context.WorkingPaths.Add(TargetFilePath);
                }
            }

            protected override string GetClipMediaPath()
            {
                return Path.Combine(GetTargetPath(), Utils.SubPath(SourceFilePath, Item.Media.FolderPath));
            }

            protected override string GetSourcePath()
            {
                return Item.Media.FolderPath;
            }

            protected sealed override string GetTargetPath()
            {
                // Example: a source folder whose name is in XavcRootFolders gives TargetFilePath
                // plus that name; any other name gives TargetFilePath itself, since combining with
                // an empty string leaves the path unchanged.
                string srcfolder = Path.GetFileName(GetSourcePath());
                string rootFolder = XdcamUtils.XavcRootFolders.FirstOrDefault(folder => folder == srcfolder) ?? "";
                return Path.Combine(TargetFilePath, rootFolder);
            }
        }

        /// <summary>
        /// Builds the .ese side file for the file that an earlier copy or move step produced.
        /// </summary>
        private class CreateExtraInfoProcess : BasicProcess
        {
            /// <summary>
            /// Opened on first use and disposed with the step.
            /// </summary>
            private RawMedia _media;

            internal CreateExtraInfoProcess(Item item, string targetPath, ProgressRoutine progress)
                : base(item, targetPath, progress)
            {
                Name = "create extra info";
            }

            private RawMedia Media
            {
                // The media is opened on first use, after the earlier step has put the file in
                // place.
                get { return _media ?? (_media = Global.MManager.GetMedia(GetSourcePath())); }
            }

            protected override bool BeginOperation(Briteto.IOperation operation)
            {
                var target = operation as Briteto.Engine.IFileOperation;
                if (target == null)
                {
                    return false;
                }
                // The side file is built by the file operation of the opened media.
                return target.CreateExtraInfo();
            }

            protected override void Dispose(bool disposing)
            {
                lock (this)
                {
                    if (IsDisposed)
                    {
                        return;
                    }
                    // The media is disposed only when it was opened.
                    if (_media != null)
                    {
                        _media.Dispose();
                        _media = null;
                    }

                    base.Dispose(disposing);
                    IsDisposed = true;
                }
            }

            protected override bool EndOperation(Briteto.IOperation operation)
            {
                // Ending has no work of its own, so it always succeeds.
                return true;
            }

            protected override string GetClipMediaPath()
            {
                return null;
            }

            protected override Briteto.IOperation GetOperation()
            {
                return Media;
            }

            protected override string GetSourcePath()
            {
                // Reads the file an earlier copy or move recorded; without one it uses
                // TargetFilePath.
                return Context != null && !string.IsNullOrWhiteSpace(Context.PostSourcePath) ? Context.PostSourcePath : TargetFilePath;
            }

            protected override string GetTargetPath()
            {
                // Example: out\a.mts gives out\a.mts.ese.
                return GetSourcePath() + ".ese";
            }

            protected override Briteto.Engine.IUpdateNotifier GetUpdateNotifier()
            {
                // Null when the opened media is not valid, so no progress source is given.
                return Media.IsValid ? Media : null;
            }
        }

        /// <summary>
        /// Unpacks a packaged project into the bin. The engine has no operation for it, so it
        /// raises its own progress events.
        /// </summary>
        private class ExtractPackFileProcess : BasicProcess, Briteto.Engine.IUpdateNotifier
        {
            /// <summary>
            /// Set by OnControl and passed back to the unpacker on each progress call.
            /// </summary>
            private bool _isCancel;
            /// <summary>
            /// The material Unpack returns, or null when it failed.
            /// </summary>
            private Material _materialHelper;
            private readonly PackFile _packFile;

            internal ExtractPackFileProcess(Item item, string filename, ProgressRoutine progressRoutine)
                : base(item, filename, progressRoutine)
            {
                Name = "unwrapping";
                _packFile = new PackFile();
                _isCancel = false;
            }

            public event EventHandler<Briteto.Engine.RenderUpdateEventArgs> Updated;

            /// <summary>
            /// OnControl is overridden, so a suspend request has no effect on this step.
            /// </summary>
            public override void OnControl(object sender, ControlEventArgs e)
            {
                // The unpack has no suspend; only cancel is passed on, through the progress
                // handler.
                _isCancel = e.IsCancel;
            }

            protected override bool BeginOperation(Briteto.IOperation operation)
            {
                // The unpacked material goes into the item's bin under the clip name.
                var bin = Global.CManager.Bin.Get(Item.BinID);
                // Subscribed before Unpack so progress and cancel are seen while it runs;
                // EndOperation unsubscribes.
                _packFile.ProcessProgress += Handler;
                _materialHelper = _packFile.Unpack(SourceFilePath, bin, Item.ClipName);

                // A null result from Unpack fails the step.
                return _materialHelper != null;
            }

            protected override bool EndOperation(Briteto.IOperation operation)
            {
                _packFile.ProcessProgress -= Handler;

                // Ending still succeeds when nothing was unpacked.
                if (_materialHelper == null)
                {
                    return true;
                }

                // The unpacked material is announced as updated, and so are the materials of
                // nested playlists two levels deep, so the views refresh them.
                _materialHelper.OnUpdated(_materialHelper, new MaterialEventArgs(_materialHelper.MaterialID));

                if (_materialHelper is Playlist)
                {
                    foreach (Event forEachEvent in ((Playlist)_materialHelper).EventList)
                    {
                        // Placeholder and gap events carry no material and are skipped.
                        if (!forEachEvent.IsPlaceHolderOrGapEvent)
                        {
                            Material material = forEachEvent.Material;
                            if (material != null)
                            {
                                material.OnUpdated(material, new MaterialEventArgs(material.MaterialID));
                                if (material is Playlist)
                                {
                                    foreach (Event forEachEvent2 in ((Playlist)material).EventList)
                                    {
                                        // Materials at the second level are announced without a
                                        // further descent.
                                        forEachEvent2.Material?.OnUpdated(forEachEvent2.Material, new MaterialEventArgs(forEachEvent2.Material.MaterialID));
                                    }
                                }
                            }
                        }
                    }
                }
                return true;
            }

            protected override string GetClipMediaPath()
            {
                return null;
            }

            protected override Briteto.IOperation GetOperation()
            {
                // There is no engine operation; the unpack runs in BeginOperation.
                return null;
            }

            protected override string GetSourcePath()
            {
                return SourceFilePath;
            }

            protected override string GetTargetPath()
            {
                return null;
            }

            protected override Briteto.Engine.IUpdateNotifier GetUpdateNotifier()
            {
                // This step is its own notifier, fed by the progress handler.
                return this;
            }

            private void Handler(object sender, ProcessProgressEventArgs e)
            {
                // The cancel flag is passed back on every call, even when no total is known yet.
                e.Cancel = _isCancel;
                if (e.EntriesTotal == 0)
                {
                    return;
                }
                // Each entry counts as an equal share, plus the byte progress within the current
                // entry. Example: 4 entries, 1 done, half of the next: 25+12.5 = 37.5.
                var a = 100.0/e.EntriesTotal;
                var b = 0.0;
                if (e.TotalBytesToProcess > 0)
                {
                    b = a/e.TotalBytesToProcess*e.BytesTreated;
                }
                var value = (a*e.EntriesTreated) + b;
                if (Updated != null)
                {
                    // The value is truncated to a whole percent against a total of 100.
                    Updated(sender, new Briteto.Engine.RenderUpdateEventArgs((long)value, 100));
                }
            }
        }

        /// <summary>
        /// Moves the file with File.Move; it has no engine operation and no progress notifier.
        /// </summary>
        private class MoveFileProcess : BasicProcess
        {
            internal MoveFileProcess(Item item, string filename, ProgressRoutine callback)
                : base(item, filename, callback)
            {
                Name = "move";
            }

            protected override bool BeginOperation(Briteto.IOperation operation)
            {
                // File.Move throws when the target exists or the source is missing, and this step
                // has no catch of its own.
                File.Move(GetSourcePath(), GetTargetPath());
                return true;
            }

            protected override bool EndOperation(Briteto.IOperation operation)
            {
                return true;
            }

            protected override string GetClipMediaPath()
            {
                return null;
            }

            protected override Briteto.IOperation GetOperation()
            {
                return null;
            }

            protected override string GetSourcePath()
            {
                return SourceFilePath;
            }

            protected override string GetTargetPath()
            {
                return TargetFilePath;
            }

            protected override Briteto.Engine.IUpdateNotifier GetUpdateNotifier()
            {
                return null;
            }
        }

        /// <summary>
        /// Copies or moves the AVCHD file, then builds the side info from the new file.
        /// </summary>
        private class TransferAvchdContainerProcess : BasicContainerProcess
        {
            internal TransferAvchdContainerProcess(Item item, string filename, ProgressRoutine progress)
                : base(item, filename, progress)
            {
                // The base children are replaced by the transfer step and the side-info step, in
                // that order.
                Clear();
                BasicProcess process;
                if (item.ItemMode == Item.Mode.Move)
                {
                    process = new MoveFileProcess(item, filename, progress);
                }
                else
                {
                    process = new CopyFileProcess(item, filename, progress);
                }
                Add(process);																	//動画ファイルを取得
                Add(new CreateExtraInfoProcess(item, filename, progress));						//メタ情報を取得する
            }

            protected override string GetClipMediaPath()
            {
                // The clip is made from the file the move or copy actually produced.
                return GetTargetPath();
            }

            protected override string GetSourcePath()
            {
                return SourceFilePath;
            }
						
            protected override string GetTargetPath()
            {
                // After the move or copy, the real file path comes back through PostSourcePath.
                return !string.IsNullOrWhiteSpace(Context.PostSourcePath) ? Context.PostSourcePath : TargetFilePath;
            }
        }

        /// <summary>
        /// Moves or copies the media file to the target path as its only child.
        /// </summary>
        private class TransferMediaContainerProcess : BasicContainerProcess
        {
            internal TransferMediaContainerProcess(Item item, string filename, ProgressRoutine callback)
                : base(item, filename, callback)
            {
                Clear();
                BasicProcess process;
                if (item.ItemMode == Item.Mode.Move)
                {
                    process = new MoveFileProcess(item, filename, callback);
                }
                else
                {
                    process = new CopyFileProcess(item, filename, callback);
                }
                Add(process);
            }

            protected override string GetClipMediaPath()
            {
                // The clip is made from the target path given to the constructor.
                return GetTargetPath();
            }

            protected override string GetSourcePath()
            {
                return SourceFilePath;
            }

            protected override string GetTargetPath()
            {
                return TargetFilePath;
            }
        }

        /// <summary>
        /// Writes the media to a new file through the engine's trim operation.
        /// </summary>
        private class TrimMediaProcess : BasicProcess
        {
            internal TrimMediaProcess(Item item, string filename, ProgressRoutine progressRoutine)
                : base(item, filename, progressRoutine)
            {
                Name = "trim";
            }

            protected override bool BeginOperation(Briteto.IOperation operation)
            {
                var target = operation as Briteto.Engine.IFileOperation;
                if (target == null)
                {
                    return false;
                }
                string filename;
                // The range runs from 0 to VideoLength, so the whole media is written; the
                // returned file name is not used.
                return target.Trimming(GetTargetPath(), 0, Item.Media.VideoLength, out filename);
            }

            protected override bool EndOperation(Briteto.IOperation operation)
            {
                return true;
            }

            protected override string GetClipMediaPath()
            {
                return GetTargetPath();
            }

            protected override Briteto.IOperation GetOperation()
            {
                return Item.Media;
            }

            protected override string GetSourcePath()
            {
                return SourceFilePath;
            }

            protected override string GetTargetPath()
            {
                return TargetFilePath;
            }

            protected override Briteto.Engine.IUpdateNotifier GetUpdateNotifier()
            {
                return Item.Media;
            }
        }

        /// <summary>
        /// Downloads an FTP source to local disk, then points the item at the local copy and
        /// prepares the step that follows.
        /// </summary>
        private class FtpDownloadProcess : BasicProcess, Briteto.IOperation, Briteto.Engine.IUpdateNotifier
        {
            /// <summary>
            /// Runs the transfer; its Updated events drive progress, pause and cancel.
            /// </summary>
            private readonly FtpClient _ftpClient;
            private readonly ManualResetEventSlim _pauseEvent;
            private readonly CancellationTokenSource _cts;

            public FtpDownloadProcess(Item item, string filename, ProgressRoutine callback) : base(item, filename, callback)
            {
                _ftpClient = new FtpClient();
                // Starts set, so the download is not paused.
                _pauseEvent = new ManualResetEventSlim(true);
                _cts = new CancellationTokenSource();
                // Every progress callback from the client passes through the pause and cancel
                // check.
                _ftpClient.Updated += FtpClientOnUpdated;
            }

            private void FtpClientOnUpdated(object sender, EventArgs e)
            {
                // Blocks the download callback while paused. When canceled it throws, which ends
                // the transfer.
                _pauseEvent.Wait(_cts.Token);

                var arg = e as FtpClient.TransferredEventArgs;
                if (arg != null)
                {
                    Updated?.Invoke(this, new Briteto.Engine.RenderUpdateEventArgs(arg.Current, arg.Total));
                }
            }
            protected override bool BeginOperation(Briteto.IOperation operation)
            {
                // CreateFtpConnectionContext takes url by ref and may change it; GetFile uses the
                // changed value.
                var url = GetSourcePath();
                // GetFile runs only after Open succeeded.
                return _ftpClient.Open(FtpClient.CreateFtpConnectionContext(ref url)) && _ftpClient.GetFile(url, GetTargetPath());
            }

            protected override bool EndOperation(Briteto.IOperation operation)
            {
                // The client, event and token source are released first, so pause and cancel no
                // longer work after this.
                _ftpClient.Updated -= FtpClientOnUpdated;
                _ftpClient.Close();
                _pauseEvent.Dispose();
                _cts.Dispose();
                // The old media is disposed before it is replaced.
                Item.Media?.Dispose();
                // From here on the item refers to the downloaded file, so the next factory sees a
                // local source.
                Item.Media = Global.MManager.GetMedia(GetTargetPath());
                // SrcFilePath is pointed at the local file too, so the next factory reads a local
                // source.
                Item.SrcFilePath = GetTargetPath();

                // Per-format config can force a transcode of the downloaded file.
                if(Item.Media.ContainerFormat == "MXF" && Config.Transfer.Import.MXF.Transcode.TypeValue == MxfImportFormat.AviHqx
                    || Item.Media.ContainerFormat == "AVCHD" && Config.Transfer.Import.AVCHD.Transcode.TypeValue == AvchdImportFormat.AviHqx
                    || Item.Media.ContainerFormat == "MOV" && Config.Transfer.Import.QuickTime.Transcode.TypeValue == QuickTimeImportFormat.AviHqx)
                {
                    Item.ImportItem.TransferMode = TransferMode.AviHqx;
                }

                // The transfer method is decided again for the downloaded file.
                var op = CheckTransferMode(Item);
                // Only these operations need a second step; for the others the download is the
                // whole import.
                Context.IsPostSkip = !(op == TransferOperation.AviHqx || op == TransferOperation.GxfRewrap || op == TransferOperation.Still || op == TransferOperation.Twf);
                if(!Context.IsPostSkip)
                {
                    //クリップ取り込み対象
                    var importItem = Item.ImportItem as MaterialImportItem;
                    if(importItem != null)
                    {
                        // The extension chosen here becomes the extension of the second step's
                        // output.
                        string extension = null;
                        switch (op)
                        {
                            case TransferOperation.AviHqx:
                                // The downloaded file is temporary when it is transcoded, so it is
                                // marked for removal.
                                Context.WorkingPaths.Add(TargetFilePath);
                                extension = ".avi";
                                break;
                            case TransferOperation.GxfRewrap:
                                Context.WorkingPaths.Add(TargetFilePath);
                                extension = ".mxf";
                                break;
                            case TransferOperation.Still:
                                // A still sets the skip flag again, so the import ends here
                                // although the target gets an .avi name.
                                Context.IsPostSkip = true;
                                extension = ".avi";
                                break;
                            case TransferOperation.Twf:                  //これで取り込みが終わったと見なしスキップ
                                Context.WorkingPaths.Add(TargetFilePath);

#region PackClip更新

                                // The downloaded file is attached to the source clip through a
                                // pseudo clip, which is then updated.
                                var updator = new PseudoClipUpdator();
                                var item = new PseudoClip(GetTargetPath()) { BinHelper = importItem.BinHelper };
                                item.ClipHelper = (Database.Clip)importItem.SrcMaterialHelper;
                                updator.Add(item);
                                updator.UpdatePseudoClips();

#endregion
                                // The item is swapped for a wrapped import item that points at the
                                // updated clip.
                                Item.ImportItem = new WrappedImportItem() {SrcMaterialHelper = item.ClipHelper, IsSameFolderStructure = false};
                                Context.IsPostSkip = true;
                                extension = "";
                                break;
                            default:

                                // This op has no second step for a material item, so the download
                                // fails.
                                return false;
                        }

                        // The second step reads the downloaded file through PostSourcePath.
                        Context.PostSourcePath = GetTargetPath();
                        if (!extension.IsNullOrEmpty())
                        {
                            // Example: temp\a.mxf with .avi gives temp\a.avi; an empty extension
                            // leaves PostTargetPath unset.
                            Context.PostTargetPath = Path.ChangeExtension(GetTargetPath(), extension);
                        }

                        // If the source and target names are the same, the target is given a
                        // unique name so the render does not write over its input.
                        if (Context.PostSourcePath == Context.PostTargetPath)
                        {
                            // Naming.File gives a free path and is disposed right after.
                            using (var naming = new Naming.File(Context.PostTargetPath))
                            {
                                Context.PostTargetPath = naming.Path;
                            }
                        }
                    }
                    
                }
                
                return true;
            }
            protected override string GetClipMediaPath()
            {
                // A second step will create the clip, so the download returns an empty path and
                // creates none itself.
                return (!Context.PostSourcePath.IsNullOrEmpty()) ? string.Empty : GetTargetPath();
            }

            protected override Briteto.IOperation GetOperation()
            {
                return this;
            }

            protected override string GetSourcePath()
            {
                return SourceFilePath;
            }

            protected override string GetTargetPath()
            {
                return TargetFilePath;
            }

            protected override Briteto.Engine.IUpdateNotifier GetUpdateNotifier()
            {
                return this;
            }

            /// <summary>
            /// Sets the client's cancel flag and cancels the token, which also makes a paused
            /// callback throw instead of waiting.
            /// </summary>
            public bool Cancel()
            {
                _ftpClient.IsCancel = true;
                _cts.Cancel();
                return true;
            }

            /// <summary>
            /// Resetting the event blocks the next progress callback, which holds the download.
            /// </summary>
            public bool Suspend()
            {
                _pauseEvent.Reset();
                return true;
            }

            /// <summary>
            /// Setting the event releases a blocked progress callback.
            /// </summary>
            public bool Resume()
            {
                _pauseEvent.Set();
                return true;
            }

            public uint Rate { get; set; }
            public event EventHandler<Briteto.Engine.RenderUpdateEventArgs> Updated;
        }

        /// <summary>
        /// Two steps: download, then the second stage chosen from the downloaded file. Progress is
        /// weighted 70 to 30.
        /// </summary>
        private class FtpDownloadContainerProcess : FactoryContainerProcess
        {
            public FtpDownloadContainerProcess(Item item, string filename, ProgressRoutine progress)
                : base(item, filename, progress)
            {
                Clear();
                // The factories receive the item when they run, so the second step is built after
                // the download has updated it.
                Add((i, op) => new FtpDownloadProcess(i, filename, progress));

                Add((i, op) => SelectTransferMethod(i, op, filename, progress));
                // 70 parts of the progress are for the download and 30 for the second step.
                item.ProgressRatios = new double[] { 70, 30 };
            }
            protected override string GetClipMediaPath()
            {
                // No clip path when the download finished the import by itself.
                return Context.IsPostSkip ? null : GetTargetPath();
            }

            protected override string GetSourcePath()
            {
                return SourceFilePath;
            }

            protected override string GetTargetPath()
            {
                return (!Context.PostTargetPath.IsNullOrEmpty()) ? Context.PostTargetPath : TargetFilePath;
            }

            /// <summary>
            /// Temporary paths are also removed after success, for example the downloaded file once
            /// it has been transcoded.
            /// </summary>
            internal override void Cleanup(Item.Status status)
            {
                // The base cleanup runs first; then every recorded path is force-deleted, whatever
                // the status.
                base.Cleanup(status);
                foreach (var path in Context.WorkingPaths)
                {
                    PathUtil.ForceDelete(path);
                }
            }
        }
    }
}
