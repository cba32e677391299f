/*
 * Reconfigures the output stream formats of the P1, P2 and P3 playout channels and turns player
 * position callbacks into status events, loading or unloading timeline clips as playback moves.
 * ChangeFormat reads the configured format, aspect and YUV depth for each channel and reconciles
 * P1 and P2 according to their sync pairing. It then reopens the streams, either jointly under
 * both player locks or one channel at a time, and stores the applied values so the next call can
 * detect real changes. Video and error callbacks push work onto _actions so it runs later, while
 * Load and CanLoadMaterial check a material against the output slots that other channels already
 * use before it reaches the timeline.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Cytaria.Config;
using Cytaria.Contents;
using Cytaria.Contents.Database;
using Cytaria.Log;
using Cytaria.UI.Base;
using static Cytaria.UI.Extensions;
using Cytaria.UI.Internal;
using Cytaria.UI.InternalEventArgs;
using Third;
using Third.Common;
using Third.Common.Application;
using Third.Config;
using Third.Core;
using Third.Core.MiddleWare;
using Logger = Third.Common.Logger;
using DateTime = System.DateTime;
using Playlist = Cytaria.Contents.Database.Playlist;

namespace Cytaria.UI
{
    public sealed partial class Playout : DeviceBase, IPlaybackSetting, IDisposable
    {

        #region (external type) Change()の中でのみ使用する

        /// <summary>
        /// P1,P2のストリームフォーマットを、カレントMaterialとIOModeから判断して変更する
        /// </summary>
        internal void ChangeFormat(bool isForceReset = false)
        {
            // Every failure inside this block, including the ArgumentOutOfRangeException thrown
            // for an unexpected channel, is caught at the end and only logged. Callers never see
            // an exception, and a partial reconfiguration stays in place.
            try
            {
                var p1 = GetPlayout(ChannelType.P1);
                var p2 = GetPlayout(ChannelType.P2);
                var p3 = GetPlayout(ChannelType.P3);
                // All three playouts must exist before anything is touched, so a missing channel
                // leaves every format unchanged.
                if (p1 == null || p2 == null || p3 == null)
                {
                    return;
                }

                var isP1FormatSwitch = false;
                var isP2FormatSwitch = false;
                var isP3FormatSwitch = false;

                // On a UHD playout terminal the UHD format setting replaces the regular one.
                // Aspect and YUV depth come from the same channel config in both cases.
                var p1VideoFormat = (string) ( Third.Config.General.IOMode.IOTerminal.IsUhdPlayout ? p1.Config.VideoFormatUhd : p1.Config.VideoFormat );
                var p1Aspect      = (string) p1.Config.VideoAspect;
                var p2VideoFormat = (string) ( Third.Config.General.IOMode.IOTerminal.IsUhdPlayout ? p2.Config.VideoFormatUhd : p2.Config.VideoFormat );
                var p2Aspect      = (string) p2.Config.VideoAspect;
                var p3VideoFormat = (string) ( Third.Config.General.IOMode.IOTerminal.IsUhdPlayout ? p3.Config.VideoFormatUhd : p3.Config.VideoFormat );
                var p3Aspect      = (string) p3.Config.VideoAspect;

                var p1YuvDepth    = (int) p1.Config.YuvDepth;
                var p2YuvDepth    = (int) p2.Config.YuvDepth;
                var p3YuvDepth    = (int) p3.Config.YuvDepth;

                //sync check
                switch (p1._syncMode)
                {
                        // P1 and P2 must hold matching partner modes (Fill with Key, Key with
                        // Fill, On with On, Off with Off). Any other combination returns before
                        // formats change, and the follower takes the leader's format and aspect.
                        case Sync.Fill:
                            if (p2._syncMode != Sync.Key)
                            {
                                return;
                            }

                            p2VideoFormat = p1VideoFormat;
                            p2Aspect = p1Aspect;
                            break;
                        case Sync.Key:
                            if (p2._syncMode != Sync.Fill)
                            {
                                return;
                            }

                            // In a Key/Fill pair the General/SyncPlay setting picks the source.
                            // When it is true, P2 copies P1's format. Otherwise P1 copies P2's, so
                            // the Fill side's settings win.
                            if ((bool) UI.Config.FindItemEx("General/SyncPlay"))
                            {
                                p2VideoFormat = p1VideoFormat;
                                p2Aspect = p1Aspect;
                            }
                            else
                            {
                                p1VideoFormat = p2VideoFormat;
                                p1Aspect = p2Aspect;
                            }
                            break;
                        case Sync.On:
                            if (p2._syncMode != Sync.On)
                            {
                                return;
                            }
                            p2VideoFormat = p1VideoFormat;
                            p2Aspect = p1Aspect;
                            break;
                        case Sync.Off:
                            if (p2._syncMode != Sync.Off)
                            {
                                return;
                            }
                            // With Off on both channels no values are copied, so each channel
                            // keeps its own configured format.
                            break;
                }

                var sp1 = p1.ContentPlayerWrapper.ContentPlayer;
                var sp2 = p2.ContentPlayerWrapper.ContentPlayer;
                var sp3 = p3.ContentPlayerWrapper.ContentPlayer;
                // Only the P1 and P2 players are required here. sp3 is used only later, in the
                // 0in3out terminal branch.
                if (sp1 == null || sp2 == null)
                {
                    return;
                }

                if (IsSyncPlay)
                {
                    // Synchronised playback needs one common depth, so both channels drop to the
                    // lower value. For example, 10 and 8 both become 8.
                    if (p1YuvDepth != p2YuvDepth)
                    {
                        p1YuvDepth = Math.Min(p1YuvDepth, p2YuvDepth);
                        p2YuvDepth = p1YuvDepth;
                    }
                }

                // The terminal's stream counts are applied to the P1 player only.
                sp1.OutputStreams = Third.Config.General.IOMode.IOTerminal.OutputStreamCount;
                sp1.InputStreams  = Third.Config.General.IOMode.IOTerminal.InputStreamCount;

                //変更イベントハンドラでは形式が違うイベントが入ってくる場合があるので、もっと条件を厳しくする
                if (ContentPlayerWrapper.ContentPlayer.DeviceStreamState == StreamState.Closed)
                {
                    // A channel is marked for a format switch only if the terminal has enough
                    // output streams to reach it: P1 needs at least 1, P2 at least 2, and P3 at
                    // least 3.
                    switch (Channel)
                    {
                        case ChannelType.P1:
                            isP1FormatSwitch = (Third.Config.General.IOMode.IOTerminal.OutputStreamCount > 0);
                            break;
                        case ChannelType.P2:
                            isP2FormatSwitch = (Third.Config.General.IOMode.IOTerminal.OutputStreamCount > 1);
                            break;
                        case ChannelType.P3:
                            isP3FormatSwitch = (Third.Config.General.IOMode.IOTerminal.OutputStreamCount > 2);
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }

                    // Under sync play the two channels are reopened as a pair, so a closed stream
                    // on either one forces both.
                    if (IsSyncPlay)
                    {
                        isP1FormatSwitch = isP2FormatSwitch = true;
                    }
                }

                // When the player's sync flag no longer matches IsSyncPlay, both streams must be
                // rebuilt to connect or disconnect them.
                if (ContentPlayerWrapper.ContentPlayer.SyncMode != IsSyncPlay)
                {
                    isP1FormatSwitch = isP2FormatSwitch = true;
                }

                // CurrentVideoFormat holds the format and aspect joined into one string, the same
                // way they are stored at the end of this method. A change to either value, or to
                // the depth, triggers a switch.
                if (p1.CurrentVideoFormat != p1VideoFormat + p1Aspect || p1.CurrentYuvDepth != p1YuvDepth)
                {
                    isP1FormatSwitch = true;
                }

                if (p2.CurrentVideoFormat != p2VideoFormat + p2Aspect || p2.CurrentYuvDepth != p2YuvDepth)
                {
                    isP2FormatSwitch = true;
                }
                
                if (p3.CurrentVideoFormat != p3VideoFormat + p3Aspect || p3.CurrentYuvDepth != p3YuvDepth)
                {
                    isP3FormatSwitch = true;
                }

                var lp1 = false;
                var lp2 = false;
                var lp3 = false;

                // The joint path runs only when both P1 and P2 need a switch, or when a reset is
                // forced. A switch on one side alone goes to the per-channel path below.
                if ((isP1FormatSwitch && isP2FormatSwitch) || isForceReset)
                {
                    // Playback is stopped before the streams are reopened. Stopping is also needed
                    // on the sync-coupled channel, which the two checks after these handle through
                    // the owning wrapper and the slave playout.
                    if (sp1.IsActivated && sp1.CurrentState == PlayerState.Play)
                    {
                        p1.ContentPlayerWrapper.Stop();
                    }

                    if (sp2.IsActivated && sp2.CurrentState == PlayerState.Play)
                    {
                        p2.ContentPlayerWrapper.Stop();
                    }

                    if (sp1.IsActivated && SyncMode != Sync.Off && ContentPlayerWrapper.Channel == ChannelType.P1)
                    {
                        ContentPlayerWrapper.Stop();
                    }

                    if (sp2.IsActivated && SyncMode != Sync.Off && ContentPlayerWrapper.Channel == ChannelType.P2)
                    {
                        SlavePlayout.ContentPlayerWrapper.Stop();
                    }
                    
                    // The locks are always taken in the order sp1 then sp2, and both
                    // ChangeStreamFormat scopes are disposed before the locks are released.
                    lock (sp1)
                    lock (sp2)
                    {
                        using (var _ = new ChangeStreamFormat(sp1, ChannelType.P1))
                        using (var __ = new ChangeStreamFormat(sp2, ChannelType.P2))
                        {
                            // Both players are disconnected first. Only under sync play is the
                            // current channel's player connected to its partner again, so the link
                            // is rebuilt in one direction.
                            sp1.ConnectPlayer(null);
                            sp2.ConnectPlayer(null);

                            if (IsSyncPlay)
                            {
                                if (ChannelTypeExtension.IsPlayerChannel(Channel))
                                {
                                    switch (Channel)
                                    {
                                        case ChannelType.P1:
                                            sp1.ConnectPlayer(sp2);
                                            break;
                                        case ChannelType.P2:
                                            sp2.ConnectPlayer(sp1);
                                            break;
                                    }
                                }
                            }
                            
                            sp2.SyncMode = IsSyncPlay;
                            sp1.SyncMode = IsSyncPlay;
                            // MultiStream is true only for the Fill and Key modes.
                            sp2.MultiStream = p2._syncMode == Sync.Fill || p2._syncMode == Sync.Key;
                            sp1.MultiStream = p1._syncMode == Sync.Fill || p1._syncMode == Sync.Key;

                            // For P3, or for a channel that is not a player channel, no stream
                            // format is set here. lp1 and lp2 stay false, so the buffer and state
                            // updates below are skipped.
                            if (ChannelTypeExtension.IsPlayerChannel(Channel))
                            {
                                switch (Channel)
                                {
                                    case ChannelType.P3:
                                        break;
                                    case ChannelType.P1:
                                        // The Key channel takes its alpha from InputVideo2 and
                                        // every other mode uses InputVideo1. The current channel's
                                        // format is applied before its partner's.
                                        sp1.AlphaChannel = p1._syncMode == Sync.Key ? ChannelSelectType.InputVideo2 : ChannelSelectType.InputVideo1;
                                        lp1             = _.SetStreamFormat(p1VideoFormat, p1Aspect, p1YuvDepth);
                                        lp2             = __.SetStreamFormat(p2VideoFormat, p2Aspect, p2YuvDepth);
                                        break;
                                    case ChannelType.P2:
                                        sp2.AlphaChannel = p2._syncMode == Sync.Key ? ChannelSelectType.InputVideo2 : ChannelSelectType.InputVideo1;
                                        lp2             = __.SetStreamFormat(p2VideoFormat, p2Aspect, p2YuvDepth);
                                        lp1             = _.SetStreamFormat(p1VideoFormat, p1Aspect, p1YuvDepth);
                                        break;
                                    default:
                                        throw new ArgumentOutOfRangeException();
                                }
                            }
                        }
                    }

                    // Logging includes the alpha mode only when P1 has one. The P1 alpha mode
                    // decides the line format for both channels.
                    if (p1.AlphaChannelMode == AlphaMode.Off)
                    {
                        Logger.Operation.Info(string.Format("P1 Format {0} {1}bit", sp1.CurrentFormat, p1YuvDepth));
                        Logger.Operation.Info(string.Format("P2 Format {0} {1}bit", sp2.CurrentFormat, p2YuvDepth));
                    }
                    else
                    {
                        Logger.Operation.Info(string.Format("P1 Format {0} {1} {2}bit", sp1.CurrentFormat, p1.AlphaChannelMode, p1YuvDepth));
                        Logger.Operation.Info(string.Format("P2 Format {0} {1} {2}bit", sp2.CurrentFormat, p2.AlphaChannelMode, p2YuvDepth));
                    }
                }
                else
                {
                    if (isP1FormatSwitch)
                    {
                        // In the per-channel path, a loaded material is unloaded before its stream
                        // format changes.
                        if (p1.Material != null)
                        {
                            p1.InternalUnload();
                        }
                        lock (sp1)
                        using (var _ = new ChangeStreamFormat(sp1, ChannelType.P1))
                        {
                            lp1 = _.SetStreamFormat(p1VideoFormat, p1Aspect, p1YuvDepth);
                        }

                        Logger.Operation.Info(string.Format("P1 Format {0} {1}bit", sp1.CurrentFormat, p1YuvDepth));
                    }

                    if (isP2FormatSwitch)
                    {
                        if (p2.Material != null)
                        {
                            p2.InternalUnload();
                        }
                        lock (sp2)
                        using (var _ = new ChangeStreamFormat(sp2, ChannelType.P2))
                        {
                            lp2 = _.SetStreamFormat(p2VideoFormat, p2Aspect, p2YuvDepth);
                        }

                        Logger.Operation.Info(string.Format("P2 Format {0} {1}bit", sp2.CurrentFormat, p2YuvDepth));
                    }
                }

                // lp1 is true only when SetStreamFormat reported success, so buffer lengths are
                // recalculated only for a stream that was actually reformatted.
                if (lp1)
                {
                    var bufferSetting = sp1.BufferSetting;
                    var con = Manager.PlayoutParameter.PlayoutControlParameters[ChannelType.P1];

                    // Sync play uses one shared preload length instead of the channel's own, so
                    // both players buffer the same amount.
                    var preloadLength = IsSyncPlay ? Manager.PlayoutParameter.PreloadLengthForSync : con.PreloadLength;
                    if (bufferSetting.PreloadLength != preloadLength)
                    {
                        bufferSetting.PreloadLength = preloadLength;
                        Logger.Process.Debug("P1 PreloadLength {0}", bufferSetting.PreloadLength);
                    }

                    var f = sp1.CurrentFormat.VideoInfo.FrameRate;
                    // Total buffer length doubles for frame rates above 30. For example, a rate of
                    // 60/1 gives 60 and doubles it, while 30/1 gives 30 and keeps it.
                    preloadLength = (f.N / f.D <= 30) ? con.TotalLength : (con.TotalLength * 2);
                    if (bufferSetting.TotalLength != preloadLength)
                    {
                        bufferSetting.TotalLength = preloadLength;
                    }

                    // The adjusted settings are assigned back to the player after both lengths are
                    // updated.
                    sp1.BufferSetting = bufferSetting;

                    // OSD settings are refreshed only while the stream is activated.
                    if (sp1.DeviceStreamState == StreamState.Activated)
                    {
                        p1.UpdateOsdSetting();
                    }
                }

                if (lp2)
                {
                    var bufferSetting = sp2.BufferSetting;
                    var con = Manager.PlayoutParameter.PlayoutControlParameters[ChannelType.P2];

                    var preloadLength = IsSyncPlay ? Manager.PlayoutParameter.PreloadLengthForSync : con.PreloadLength;
                    if (bufferSetting.PreloadLength != preloadLength)
                    {
                        bufferSetting.PreloadLength = preloadLength;
                        Logger.Process.Debug("P2 PreloadLength {0}", bufferSetting.PreloadLength);
                    }

                    var f = sp2.CurrentFormat.VideoInfo.FrameRate;
                    preloadLength = (f.N / f.D <= 30) ? con.TotalLength : (con.TotalLength * 2);
                    if (bufferSetting.TotalLength != preloadLength)
                    {
                        bufferSetting.TotalLength = preloadLength;
                    }

                    sp2.BufferSetting = bufferSetting;

                    if (sp2.DeviceStreamState == StreamState.Activated)
                    {
                        p2.UpdateOsdSetting();
                    }
                }

                // Under sync play both channels always record their new state whenever their
                // stream format succeeded, even if only one side asked for a switch.
                if (IsSyncPlay)
                {
                    isP1FormatSwitch = isP2FormatSwitch = true;
                }

                if (isP1FormatSwitch && lp1)
                {
                    // These stored values are what the comparisons above test on the next call.
                    // They are updated only after a successful switch, so a failed switch is
                    // retried next time.
                    p1.CurrentVideoRate = new Fraction(sp1.CurrentFormat.VideoInfo.FrameRate);
                    p1.CurrentVideoFormat = p1VideoFormat + p1Aspect;
                    p1.CurrentYuvDepth = p1YuvDepth;
                    // The material duration is rebuilt with the new frame rate and the drop-frame
                    // mode, so timecode lengths match the new format.
                    p1.MaterialDuration = p1.MaterialDuration.New(_dfMode, p1.CurrentVideoRate);

                    // The event carries the sync mode only during sync play and otherwise reports
                    // Off.
                    p1.OnStatusChange(new CurrentFormatChangedEventArgs(sp1.CurrentFormat, IsSyncPlay ? p1.SyncMode : Sync.Off, ChannelType.P1));
                }

                if (isP2FormatSwitch && lp2)
                {
                    p2.CurrentVideoRate = new Fraction(sp2.CurrentFormat.VideoInfo.FrameRate);
                    p2.CurrentVideoFormat = p2VideoFormat + p2Aspect;
                    p2.CurrentYuvDepth = p2YuvDepth;
                    p2.MaterialDuration = p2.MaterialDuration.New(_dfMode, p2.CurrentVideoRate);

                    p2.OnStatusChange(new CurrentFormatChangedEventArgs(sp2.CurrentFormat, IsSyncPlay ? p2.SyncMode : Sync.Off, ChannelType.P2));
                }

                // P3 is reformatted only on the two 0in3out terminal types, and always as a single
                // stream with no sync partner.
                if((Third.Config.General.IOMode.IOTerminal.TypeValue == IoTerminal.IoTerminal_0in3outQL || 
                    Third.Config.General.IOMode.IOTerminal.TypeValue == IoTerminal.IoTerminal_0in3outSDI))
                {
                    if (isP3FormatSwitch)
                    {
                        if (p3.Material != null)
                        {
                            p3.InternalUnload();
                        }
                        // P3 is forced out of sync and multi-stream mode and reads alpha from
                        // InputVideo1, whatever the P1/P2 pairing is.
                        lock (sp3)
                            using (var _ = new ChangeStreamFormat(sp3, ChannelType.P3))
                        {
                            sp3.SyncMode = false;
                            sp3.MultiStream = false;
                            sp3.AlphaChannel = ChannelSelectType.InputVideo1;
                            lp3 = _.SetStreamFormat(p3VideoFormat, p3Aspect, p3YuvDepth);
                        }

                        Logger.Operation.Info(String.Format("{0} Format {1} {2}bit", ChannelType.P3, sp3.CurrentFormat, p3YuvDepth));
                    }

                    if (lp3)
                    {
                        var bufferSetting = sp3.BufferSetting;
                        var con = Manager.PlayoutParameter.PlayoutControlParameters[ChannelType.P3];

                        // Unlike P1 and P2, P3 never uses the sync preload length.
                        var preloadLength = con.PreloadLength;
                        if (bufferSetting.PreloadLength != preloadLength)
                        {
                            bufferSetting.PreloadLength = preloadLength;
                            Logger.Process.Debug("P3 PreloadLength {0}", bufferSetting.PreloadLength);
                        }

                        var f = sp3.CurrentFormat.VideoInfo.FrameRate;
                        preloadLength = (f.N / f.D <= 30) ? con.TotalLength : (con.TotalLength * 2);
                        if (bufferSetting.TotalLength != preloadLength)
                        {
                            bufferSetting.TotalLength = preloadLength;
                        }

                        sp3.BufferSetting = bufferSetting;

                        if (sp3.DeviceStreamState == StreamState.Activated)
                        {
                            p3.UpdateOsdSetting();
                        }
                    }

                    if (isP3FormatSwitch && lp3)
                    {
                        p3.CurrentVideoRate = new Fraction(sp3.CurrentFormat.VideoInfo.FrameRate);
                        p3.CurrentVideoFormat = p3VideoFormat + p3Aspect;
                        p3.CurrentYuvDepth = p3YuvDepth;
                        p3.MaterialDuration = p3.MaterialDuration.New(_dfMode, p3.CurrentVideoRate);

                        p3.OnStatusChange(new CurrentFormatChangedEventArgs(sp3.CurrentFormat, Sync.Off, ChannelType.P3));
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Process.Error(String.Format("{0} {1}", "ChangeFormat", ex));
            }
        }
        #endregion


        #region 公開型

        /// <summary>
        /// Preview creation is passed straight to the content player wrapper.
        /// </summary>
        internal override PreviewPane CreatePreview2(Control control)
        {
            return ContentPlayerWrapper.CreatePreview2(control);
        }

        internal void OnVideoUpdated(Third.Common.TimeCode timecode, long position)
        {
            // The signal is set at once, while the event processing is queued on _actions to run
            // later with the captured timecode and position.
            VideoUpdatedEvent.Set();

            _actions.Add(p =>
            {
                _OnVideoUpdated(timecode, position);
            });
        }


        /// <summary>
        /// Turns one position update into a new VideoUpdatedEventArgs, compares it with the
        /// previous one and raises a status event for each aspect that changed. It also loads or
        /// unloads clips as playback crosses clip boundaries.
        /// </summary>
        private void _OnVideoUpdated(Third.Common.TimeCode timecode, long position)
        {
            VideoUpdatedEventArgs now = null;
            if (EditMode)
            {
                now = new EditModeVideoUpdatedEventArgs(this, timecode, position);
            }
            else
            {
                // While _materialUpdating is set, updates are dropped outright, and the previous
                // VideoEventArgs is kept.
                if (_materialUpdating)
                    return; // Materialの再生成中はポジションが飛ぶことがあるので処理をスキップ

                // Outside edit mode, the clip under the current position decides what happens. If
                // there is no clip, now stays null and the unload branch at the end runs.
                var clip = Timeline?.GetClipData(position);
                if (clip != null)
                {
                    now = new TimelineVideoUpdatedEventargs(this, timecode, position);
                    // IsLoad and IsReload come from the new event args. A reload goes through
                    // ReloadClip, and any other load goes through LoadClip.
                    if (now.IsLoad)
                    {
                        if (now.IsReload)
                        {
                            ReloadClip(clip.Material);
                        }
                        else
                        {
                            LoadClip(clip.Material);
                        }
                        //ドロップフレームを示すフラグが変更されている場合
                        //Eventの長さの計算の仕方が変わるため、キャッシュされているものを使用しない
                        //キャッシュされているイベントを削除して、refreshするためnewを作り直す
                        if (MaterialDuration.IsDropFrame != now.ClipDuration.IsDropFrame)
                        {
                            // Clearing LastEvent makes the rebuilt args recompute the event
                            // instead of reusing one cached under the old drop-frame setting.
                            Timeline.LastEvent = null;
                            now = new TimelineVideoUpdatedEventargs(this, timecode, position);
                        }
                        //Fillも同時に一時停止しようとするとエラーになるので、Key側のみ一時停止
                        if (_syncMode != Sync.Key &&
                            IsInvalidOperation(Material))
                        {
                            InternalPause();
                        }

                        // Info ログ
                        // Loadした素材ファイルのパスを記録する
                        Logger.Process.Info("{0} Load {1} ({2})", Channel, Material.GetFullPath(), Material.GetFormatString());

                        // Debug ログ
                        // クリップ素材のつながれ方を記録する
                        switch (Third.Config.Logger.Process.RotateFileWriter.Level.TypeValue)
                        {
                            case LogLevel.Trace:
                            case LogLevel.All:
                            case LogLevel.Debug:
                                // The clip description is built only at Trace, All or Debug log
                                // levels. The duration suffix is omitted when MarkIn is 0.
                                var markDuration = clip.MarkIn == 0
                                                       ? ""
                                                       : " [" + NewTimeCode(clip.Duration) + "]";
                                var clipDesc = $" {clip.MarkIn}-{clip.MarkOut}{markDuration}"
                                             + $" Feature:{Material.Feature}"
                                             + $" {Material.UsableInputDeviceCount}in{Material.UsableOutputDeviceCount}out"
                                             + $" Condition:{Material.Condition}";
                                if (Material is Clip clipM)
                                {
                                    // The size is shown in whole mebibytes with thousands
                                    // separators. For example, 1,572,864,000 bytes divided by
                                    // 1,048,576 prints 1,500MB.
                                    clipDesc += $" Media:{clipM.Media.FileByteSize / (1024 * 1024):#,0}MB({NewTimeCode(clipM.GetVideoLength(CurrentVideoRate))})";
                                }

                                Logger.Process.Debug(clipDesc);
                                break;
                        }
                    }
                }

                if (Timeline != null)
                {
                    // LastClipData is updated on every non-edit update, including to null when no
                    // clip is at the position.
                    Timeline.LastClipData = clip;
                }
            }
            
            if (now != null)
            {
                // シーンチェンジを追跡する
                var prev = VideoEventArgs;
                // prev keeps the previous args, so each check below compares the two snapshots.
                VideoEventArgs = now;

                // [LoopRange]
                // 境界条件(開始位置をまたぐ時)
                var loopRange = LoopRange;
                if (loopRange is Third.Common.Range range)
                {
                    var start = range.StartPosition;
                    // Bounds are reset only when playback crosses the loop start going forward.
                    // For example, with start 100, moving from 99 to 100 triggers it, but moving
                    // from 100 to 101 does not.
                    if (prev.Position < start && now.Position >= start)
                    {
                        SetBoundAndEffect(CurrentPosition, SpeedRatio, CurrentSpeedMode);
                    }
                }

                // ClipやSpeedの変化を伝達する
                if (prev.IsEmpty || prev.Material != now.Material || now.IsReload)
                {
                    OnStatusChange(new CurrentMaterialChangedEventArgs(now, "Load", Channel));
                }

                if (prev.SpeedRatio != now.SpeedRatio || prev.SpeedMode != now.SpeedMode)
                {
                    // Normal speed maps only exact Play and Stop ratios to transport commands. Jog
                    // and Variable always pass the ratio straight to the player. Shuttle uses
                    // transport commands for the exact fast-forward and rewind ratios and the raw
                    // ratio for anything else.
                    switch (CurrentSpeedMode)
                    {
                        case SpeedMode.Normal:
                            if (SpeedRatio == PlayoutSpeeds.Play)
                            {
                                ContentPlayerWrapper.SetTransportId(TransportId.Play);
                            }
                            else if (SpeedRatio == PlayoutSpeeds.Stop)
                            {
                                ContentPlayerWrapper.SetTransportId(TransportId.Stop);
                            }
                            break;
                        case SpeedMode.Jog:
                            ContentPlayerWrapper.ContentPlayer!.RemoteConfiguration.Target.SetSpeed(SpeedRatio.CommonFraction, Third.Core.SpeedMode.Jog);
                            break;
                        case SpeedMode.Shuttle:
                            if (SpeedRatio == PlayoutSpeeds.FastForward)
                            {
                                ContentPlayerWrapper.SetTransportId(TransportId.Fastforward);
                            }
                            else if (SpeedRatio == PlayoutSpeeds.Rewind)
                            {
                                ContentPlayerWrapper.SetTransportId(TransportId.Rewind);
                            }
                            else
                            {
                                ContentPlayerWrapper.ContentPlayer!.RemoteConfiguration.Target.SetSpeed(SpeedRatio.CommonFraction, Third.Core.SpeedMode.Shuttle);
                            }
                            break;
                        case SpeedMode.Variable:
                            ContentPlayerWrapper.ContentPlayer!.RemoteConfiguration.Target.SetSpeed(SpeedRatio.CommonFraction, Third.Core.SpeedMode.Variable);
                            break;
                    }

                    // SpeedChangedの管理を更改（やたらと呼ばれるため）
                    var e = new PlaySpeedChangedEventArgs(now.SpeedRatio, now.SpeedMode, Channel);
                    // The last speed event is kept in _lastSpeedChanged as well as being raised.
                    _lastSpeedChanged = e;
                    OnStatusChange(e);
                }

                if (prev.PlayDuration != now.PlayDuration)
                {
                    OnStatusChange(new MaterialLengthChangedEventArgs(now, Channel));
                }

                if (prev.CurrentMediaRegion != now.CurrentMediaRegion)
                {
                    OnStatusChange(new CurrentMediaRegionChangedEventArgs(now, Channel));
                }

                if (now.Event != null)
                {
                    if (prev.Event != now.Event || prev.EventIndex != now.EventIndex || now.IsReload)
                    {
                        //イベントリストが更新され、最初のイベントが変わった場合の再生
                        //GXFからのインジェストなどは一時停止していない状態でトリムされるので、最初のイベントを再生しトリム終了する
                        if (_loopPlay && now.EventIndex == 1)
                        {
                            //再生境界を設定し、再生開始状態にする
                            SetBoundAndEffect(position, SpeedRatio, CurrentSpeedMode);
                        }
                        
                        OnStatusChange(new CurrentEventChangedEventArgs(now, position, Channel));
                    }

                    // 旧イベントが1コマ戻りする現象への対処
                    // ・イベントが切り替わった直後でCurrentPositionが切り替え前のイベントを指したままの可能性がある
                    // ・前回イベントとイベントNoが同じなのに前回位置より後ろの場合
                    //   →再生境界を設定し直す
                    if (now.Position < prev.Position && prev.Event == now.Event)
                    {
                        if (now.Event.EndEffect() != EventEffect.Loop  && loopRange != null)
                        {
                            SetBoundAndEffect(position, SpeedRatio, CurrentSpeedMode);
                            return;
                        }
                    }
                }
            }
            else
            {
                // The unload runs only once. After VideoEventArgs becomes Empty, later updates
                // with no clip do nothing.
                if (VideoEventArgs.IsEmpty == false)
                {
                    UnloadClip();
                    VideoEventArgs = VideoUpdatedEventArgs.Empty;
                    if (Timeline != null)
                    {
                        Timeline.LastClipData = null;
                        Timeline.LastEvent = null;
                    }

                    OnStatusChange(new CurrentMaterialChangedEventArgs(VideoEventArgs, "Unload", Channel));
                }
            }
        }

        internal void OnAudioUpdated(AudioUpdatedEventArgs e)
        {
            // When no args arrive or the channel is not playing, the live levels are replaced by
            // eight values of int.MinValue.
            if (e == null || !PlayoutState.IsPlaying())
            {
                var vol = new double[8];
                for (var i = 0; i < vol.Length; i++)
                {
                    vol[i] = int.MinValue;
                }

                e = new AudioUpdatedEventArgs(vol);
            }

            AudioEventArgs = e;
        }

        internal void OnTimeCodeChaseStatus(object sender, TimeCodeStatusUpdateEventArgs e)
        {
            timecodeEventArgs = new TimeCodeChaseStatusEventArgs(e);
        }

        internal void OnActivated(object sender, EventArgs e)
        {
            if (ContentPlayerWrapper != null)
            {
                // The EtoE config is read again on each activation and pushed to the wrapper.
                // Without a wrapper, _etoe is left unchanged.
                _etoe = (bool)Config.EtoE;
                ContentPlayerWrapper.EtoE = _etoe;
            }
        }

        /// <summary>
        /// いつの間にか文字列チェックになっているので、列挙型へ変更して処理する
        /// </summary>
        internal void OnDelayDetect(object sender, EventArgs e)
        {
            // A delay is logged as a warning only during normal-mode play at Play speed. In any
            // other state it is logged at Info level.
            if (SpeedRatio == PlayoutSpeeds.Play && CurrentSpeedMode == SpeedMode.Normal)
            {
                Logger.Process.Warn("{0} {1}", Channel, ErrorCode.DelayDetect);
            }
            else
            {
                Logger.Process.Info("{0} {1}", Channel, ErrorCode.DelayDetect);
            }
        }

        private event StatusChangedEventHandler StatusChangedEvent;
        /// <summary>
        /// Adding and removing handlers both take StatusChangedLock, so concurrent subscriptions go
        /// through one lock.
        /// </summary>
        public  override  event StatusChangedEventHandler StatusChanged
        {
            add
            {
                lock (StatusChangedLock)
                {
                    StatusChangedEvent += value;
                }
            }
            remove
            {
                lock (StatusChangedLock)
                {
                    StatusChangedEvent -= value;
                }
            }
        }

        private void OnStatusChanged(object sender, StatusChangedEventArgs args)
        {
            // The null-conditional call does nothing when no handler is attached.
            StatusChangedEvent?.Invoke(sender, args);
        }

        public override event ErrorEventHandler Error;

        internal override void OnError(ErrorCode err, string message)
        {
            var e = new ErrorEventArgs(err, message);
            // 時系列を意識するためにスレッドに投げない
            WriteErrorMessage($"{Channel} {e}");

            // Only the Error event is deferred to _actions. The queued action passes its own
            // argument p as the sender.
            _actions.Add(p =>
            {
                Error?.Invoke(p, e);
            });
        }

        /// <summary>
        /// Rebuilds the player's content sequence from the current event after pausing. A sender
        /// that is a boxed long is treated as a start position for a seek-and-play, and any other
        /// sender only shows a still. With no current event nothing happens.
        /// </summary>
        private void OnEventUpdated(object sender, EventArgs e)
        {
            if (CurrentEvent is null)
            {
                return;
            }

            PauseAndWait();
            // The Key-mode flag is passed to the builder, so a Key channel builds its sequence
            // differently from the other modes.
            var builder = new ContentSequenceBuilder(CurrentEvent, CurrentVideoRate, _syncMode == Sync.Key);
            ContentPlayerWrapper.Source = (ContentSequence)builder;
            VideoEventArgs.UpdateDate = DateTime.Now;

            if (sender is long time)
            {
                SeekPlay(time, CurrentField, SeekOrigin.Begin, null, SpeedMode.Normal);
            }
            else
            {
                ContentPlayerWrapper.ShowStill();
            }
        }
        #endregion


        #region 公開操作

        public void Load(Material material)
        {
            // Loads with no start position and without starting playback.
            Load(material, null, false);
        }

        public void Load(Material material, TimeCode position, bool autoPlay)
        {
            try
            {
                var sw = Stopwatch.StartNew();
                // Operation ログ
                // 指定素材のパスとフォーマットを記録する。
                //
                // パスの記録例
                // P1 path\clip.mxf (1080/59.94i)
                // P1 path\ojisan.mxf@SMP_GFX (HD1080P59/I)
                var fullPath = material.GetFullPath();
                // For a playlist, the logged path gets "@" and the first clip's material name
                // appended, followed in every case by the format string in parentheses.
                if (material is Playlist pl)
                {
                    fullPath = $"{fullPath}@{pl.FirstClip.MaterialName}";
                }
                fullPath = $"{fullPath} ({material.GetFormatString()})";

                Logger.Operation.Info(Channel, fullPath);

                var time = material.GetPlayRange(CurrentVideoRate);
                var span = time.StartPosition == 0 ? "" : " [" + NewTimeCode(time.Duration) + "]";
                Logger.Operation.Debug(
                    $" {NewTimeCode(time.StartPosition)}-{NewTimeCode(time.EndPosition)}{span}" +   // P1のcue[IN](UI focus)とplayoutが不一致の問題
                    $" Condition:{material.Condition}");

                // Materials that fail CheckInvalidOperation stop here silently. The path and range
                // have already been logged.
                if (IsInvalidOperation(material))
                {
                    return;
                }

                // These pairing rules apply only when sync play is configured and the engine
                // allows sync mode on this channel.
                if (Third.Config.General.SyncPlay.Item.ToBool() && UiEngine.Instance.CanSyncMode(Channel))
                {
                    // 不正な素材ならば中断する
                    if (material.PairingMaterial == null&& _syncPairedOnly)
                    {
                        OnError(ErrorCode.NotPaired);
                        return;
                    }

                    switch (Channel)
                    {
                        case ChannelType.P1:
                            break;
                        case ChannelType.P2:
                            // A P2 load with a paired material is redirected to P1, which loads
                            // the pair with the same position and autoPlay flag. This P2 call then
                            // ends.
                            if (material.PairingMaterial != null)
                            {
                                GetPlayout(ChannelType.P1).Load(material.PairingMaterial, position, autoPlay);
                                return;
                            }
                            break;
                        default:
                            // Under sync play, channels other than P1 and P2 return without
                            // loading.
                            return;
                    }
                }

                //メディアファイルの存在チェック
                if (!material.IsMediaFileExist())
                {
                    OnError(ErrorCode.InvalidMaterial, "media file not found.");
                    return;
                }

                // Pausing, the stop mode and both timelines are set under the Timeline lock, so an
                // update cannot see a half-replaced timeline. The preview timeline is built
                // without the material, and the preset timeline is built from it.
                lock (Timeline)
                {
                    InternalPause();
                    Timeline!.StopMode = 1;
                    Timeline.SetPreviewTimeline(NewTimeline());
                    Timeline.SetPresetTimeline(NewTimeline(material));
                    Timeline.Show(position);
                }

                //SDI fillにAudio情報の付加
                if (IsSyncMaster && SyncMode == Sync.Fill && Channel == ChannelType.P2 )
                {
                    CopyAudioVolume(Third.Config.P2.Audio.Gain.Group.Items);
                }
                
                ApplyCurrentEventJumpTransitionSetting();
                // Under sync play the master also applies the jump transition setting to its
                // slave, so both sides behave alike.
                if (IsSyncPlay && IsSyncMaster)
                    SlavePlayout.ApplyCurrentEventJumpTransitionSetting();

                Logger.Operation.Debug("{0} Load {1} {2}ms", Channel, material.GetFullPath(), sw.ElapsedMilliseconds);
                Logger.Process.Info("{0} Load {1} {2}ms", Channel, CurrentPosition, sw.ElapsedMilliseconds);

                // Playback starts only after every step above succeeded. An exception skips Play
                // and is logged below instead of being rethrown.
                if (autoPlay)
                {
                    Play();
                }
            }
            catch (Exception ex)
            {
                // The operation log records the material path, while the process log records the
                // current position.
                Logger.Operation.Debug("{0} Load {1} failed ({2})", Channel, material.GetFullPath(), ex.Message);
                Logger.Process.Error("{0} Load {1} failed ({2})", Channel, CurrentPosition, ex.Message);
            }
        }

        /// <summary>
        /// This is a thin wrapper around CheckInvalidOperation.
        /// </summary>
        internal bool IsInvalidOperation(Material material) =>
            CheckInvalidOperation(material);

        #endregion

        /// <summary>
        /// { material, prev } の条件を満たせるかどうかを返す
        /// </summary>
        public PreloadResult CanLoadMaterial(Material material, bool bErrorLog = false)
        {
            // A null material and one with zero usable outputs both give InvalidMaterial. Only the
            // zero-output case can raise an error, and only when bErrorLog is set.
            if (material == null)
            {
                return PreloadResult.InvalidMaterial;
            }

            if (material.UsableOutputDeviceCount == 0 )
            {
                if (bErrorLog)
                {
                    OnError(ErrorCode.InvalidOperation, "Cannot load 0 out clip");
                }

                return PreloadResult.InvalidMaterial;
            }


            //ミラー再生の片方がEmptyの場合、Loadが失敗してた。
            var materials = ChannelTypeExtension.GetPlayerChannels()
                                                .Where(ch => (SyncMode == Sync.Off || ch != SlavePlayout.Channel) && ch != Channel)
                                                .Select(GetPlayout)
                                                .Where(p => p.SyncMode != Sync.Key)
                                                .Where(p => p.Status.CurrentMaterial != null)
                                                .Select(p => p.Status.CurrentMaterial)
                                                .ToList();
             materials.Add(material);

            // 同期Pairingする場合はペア素材も、出力スロット最小値に含める。
            if (IsSyncPlay && SyncMode == Sync.On && material.PairingMaterial != null)
            {
                // When the sync pair will be loaded together with the material, it takes an output
                // slot too.
                materials.Add(material.PairingMaterial);
            }

            // Every counted material must allow at least as many outputs as there are materials.
            // For example, two loaded clips plus the candidate make 3, so any of them with a
            // UsableOutputDeviceCount of 2 gives EmptyPlayout.
            var minCount = materials.Min(m => m.UsableOutputDeviceCount);
            if (minCount - materials.Count < 0)
            {
                if (bErrorLog)
                {
                    OnError(ErrorCode.InvalidOperation, "Cannot load clip while another channel has a restricted clip");
                }

                return PreloadResult.EmptyPlayout;
            }

            return PreloadResult.Success;
        }
    }
}
