/*
 * Copies every value shown on the front panel settings pages into the configuration tree and then
 * saves that tree to storage. SaveConfig works in a fixed order: general hardware, network, FTP,
 * share folder and language pages first, then each recorder channel, each player channel, player
 * auto-load, import and export transcoding, GPI inputs and outputs, jog/shuttle, AMP/VDCP and
 * RS-422. Most values go through the typed Third.Config nodes with SetValue, while the GPI groups
 * are walked by name and written through Value. Some values also go straight to the running
 * Manager rather than only into the config. An exception anywhere in the main block stops the
 * remaining steps, but the save at the end still runs, so whatever was written before the failure
 * is kept.
 */
#region

using System;
using System.Diagnostics;
using System.Windows.Forms;
using Cytaria.UI.FrontPanel;
using Third.Common;
using Third.Common.Application;
using Third.Config;

#endregion

namespace Cytaria.UI.Graphics.FrontPanel
{
    public partial class FrontPanelConfigForm : CytariaForm
    {
        /// <summary>
        /// Returns false without touching anything when the config is not initialized. Otherwise
        /// the result is whatever _config.Save() returns, even when an exception cut the copying
        /// short. The method reads each page through its getters and writes the result into the
        /// matching config node, so every page must already hold the values to be kept when this is
        /// called.
        /// </summary>
        private bool SaveConfig()
        {
            // Guard clause: nothing is read from the pages and nothing is saved unless the
            // configuration has been loaded first.
            if (!_config.IsInitialized)
                return false;

            // Everything up to the save sits in one try block. The first exception skips all later
            // sections. For example, a throw while writing the GPI inputs leaves jog/shuttle,
            // AMP/VDCP and RS-422 with their old values, while the sections before it stay
            // updated.
            try
            {
                // 1. General > H/W Information

                // sync source
                Third.Config.General.SyncSource.SetValue(_generalHwInfo.GetSyncSource());

                // video shift
                string videoHShift;
                string videoVShift;
                // The hardware page returns both shifts as strings. They are stored in the config
                // exactly as given and are only converted to integers for the running Manager
                // below.
                _generalHwInfo.GetVideoShift(out videoHShift, out videoVShift);
                Third.Config.General.VideoHShift.SetValue(videoHShift);
                Third.Config.General.VideoVShift.SetValue(videoVShift);

                // Convert.ToInt32 throws on text that is not a whole number or lies outside the
                // int range. For example, "-4" becomes -4, but "4.5" throws. The failure is only
                // logged, so the string values written to the config above are kept either way.
                try
                {
                    // If this first conversion throws, VideoVShift on the Manager is not updated
                    // either. If only the second one throws, the horizontal shift has already been
                    // applied.
                    Cytaria.UI.Manager.Instance.VideoHShift = Convert.ToInt32(videoHShift);
                    Cytaria.UI.Manager.Instance.VideoVShift = Convert.ToInt32(videoVShift);
                }
                catch (Exception ex)
                {
                    // Logged and then ignored, so the rest of the save goes on with the audio
                    // settings.
                    Logging.Error(ex);
                }

                // audio reference
                Third.Config.General.AudioReference.SetValue(_generalHwInfo.GetAudioRefLevel());

                // audio ltc output mode
                string audioOutputMode;
                string ltcOutputChannel1;
                string ltcOutputChannel2;
                // One call returns three values: the output mode and the LTC assignment for each
                // of the two channels. All three are then written to their own nodes.
                _generalHwInfo.GetAudioLTCOutputMode(out audioOutputMode, out ltcOutputChannel1, out ltcOutputChannel2);
                Third.Config.General.LtcOutput.Ch1.SetValue(ltcOutputChannel1);
                Third.Config.General.LtcOutput.Ch2.SetValue(ltcOutputChannel2);
                // The mode is written after both channel assignments. Each of the three values
                // comes from the same page call, so they always describe the same selection.
                Third.Config.General.AudioOutputMode.SetValue(audioOutputMode);

                // asio settings
                _generalHwInfo.SetAsioDevice();

                // 2. General > Network
                Third.Config.General.Network._1.AddressSource.SetValue(_generalNetwork1Info.GetIpSource());
                // The first adapter's page supplies the address source, static address fields and
                // DNS settings. Each getter's result is stored as given, with no check that the
                // fields match the chosen source.
                Third.Config.General.Network._1.IPAddress.SetValue(_generalNetwork1Info.GetIpAddress());
                Third.Config.General.Network._1.SubnetMask.SetValue(_generalNetwork1Info.GetSubnetMask());
                Third.Config.General.Network._1.DefaultGateway.SetValue(_generalNetwork1Info.GetDefaultGateway());
                Third.Config.General.Network._1.DnsSource.SetValue(_generalNetwork1Info.GetDnsSource());
                Third.Config.General.Network._1.PreferredDns.SetValue(_generalNetwork1Info.GetPrefDns());
                Third.Config.General.Network._1.AlternateDns.SetValue(_generalNetwork1Info.GetAltDns());

                // The second adapter repeats the same seven fields from its own page object, so
                // changes to the set of stored network fields have to be made in both blocks.
                Third.Config.General.Network._2.AddressSource.SetValue(_generalNetwork2Info.GetIpSource());
                Third.Config.General.Network._2.IPAddress.SetValue(_generalNetwork2Info.GetIpAddress());
                Third.Config.General.Network._2.SubnetMask.SetValue(_generalNetwork2Info.GetSubnetMask());
                Third.Config.General.Network._2.DefaultGateway.SetValue(_generalNetwork2Info.GetDefaultGateway());
                Third.Config.General.Network._2.DnsSource.SetValue(_generalNetwork2Info.GetDnsSource());
                Third.Config.General.Network._2.PreferredDns.SetValue(_generalNetwork2Info.GetPrefDns());
                Third.Config.General.Network._2.AlternateDns.SetValue(_generalNetwork2Info.GetAltDns());

                // 3. General > FTP
                Third.Config.Bin.FtpServer.LimitOnRecPlay.Mode.SetValue(_generalFtp.GetFtpRateLimiting());
                // Only the mode and rate are stored here. The rate is written even when the mode
                // turns limiting off, so the last rate the page showed is kept.
                Third.Config.Bin.FtpServer.LimitOnRecPlay.RateKbps.SetValue(_generalFtp.GetNumFtpRateLimitKbps());

                // 4. General > ShareFolder
                _generalShareFolder.ApplyData();

                // 5. General > Language/etc
                Third.Config.General.Language.SetValue(_generalLangInfo.GetLanguage());
                // The timecode display mode is not written through a config node here. It goes
                // directly to the Manager, and only for channel R1.
                Manager.Instance.SetHighRateMode(ChannelType.R1, _generalLangInfo.GetTimecodeDisplayMode());
                Third.Config.General.DFMode.SetValue(_generalLangInfo.GetDfMode());
                Third.Config.General.AutoScroll.SetValue(_generalLangInfo.GetAutoScroll());
                // The language page also carries mount, browse and auto-scroll behaviour flags.
                // Each one is copied into a different part of the tree, as the next lines show.
                Third.Config.General.SyncPairedOnly.SetValue(_generalLangInfo.GetAllowMountPairedOnlyOnSyncMode());
                Third.Config.Bin.Browse.KeepConnectMode.SetValue(_generalLangInfo.GetBrowseTabKeepConnectMode());
                Third.Config.General.MountStatus.KeepMountMode.SetValue(_generalLangInfo.GetKeepMountMode());
                Third.Config.General.MountStatus.KeepPlayPosition.SetValue(_generalLangInfo.GetKeepPlayPosition());
                Third.Config.General.MountStatus.AutoPlay.SetValue(_generalLangInfo.GetAutoPlay());

                // 6. Recorder/Input/Video
                Manager.Instance.EvalRecords(record =>
                {
                    // Runs once for every record channel the Manager lists. Each channel has its
                    // own catch that discards the exception, so a failure stops only the remaining
                    // writes for that channel, and the other channels and later sections still
                    // run.
                    var type = record.Channel;
                    try
                    {
                        // The accessor with no argument is the channel's main node. It receives
                        // the input, timecode, remote and capture settings for this channel.
                        var configAccessor = type.GetConfigAccessor();
                        FrontPanelConfigR1InputInfoForm frontPanelConfigR1InputInfoForm;
                        FrontPanelConfigR1CompressionInfoForm frontPanelConfigR1CompressionInfoForm;
                        // A channel may have any subset of the three recorder pages. Each block
                        // below is skipped when its page is missing from the matching dictionary.
                        FrontPanelConfigR1CaptureForm frontPanelConfigR1CaptureForm;

                        if (_dicFormRecorderInputInfo.TryGetValue(type, out frontPanelConfigR1InputInfoForm))
                        {
                            // From here down to the closed-GOP check, every value on the input
                            // page is stored for this channel.
                            configAccessor.Video.InputType.SetValue(frontPanelConfigR1InputInfoForm.GetVideoInputType());

                            // The same page value goes to exactly one of two nodes. In UHD capture
                            // mode it goes to InputFormatUHD, otherwise to InputFormat. The node
                            // that is not chosen keeps its previous value.
                            if (Third.Config.General.IOMode.IOTerminal.IsUhdCapture)
                                configAccessor.Video.InputFormatUHD.SetValue(frontPanelConfigR1InputInfoForm.GetVideoFormat());
                            else
                                configAccessor.Video.InputFormat.SetValue(frontPanelConfigR1InputInfoForm.GetVideoFormat());

                            configAccessor.Video.SDIQuadLink.SetValue(frontPanelConfigR1InputInfoForm.GetSDIQuadLink());
                            configAccessor.Video.Aspect.SetValue(frontPanelConfigR1InputInfoForm.GetVideoAspect());

                            // 7. Recorder/Input/Audio
                            configAccessor.Audio.InputType.SetValue(frontPanelConfigR1InputInfoForm.GetAudioInputType());

                            // 8. Recorder/Compression
                            configAccessor.Compression.Format.SetValue(frontPanelConfigR1InputInfoForm.GetCaptureFileFormat());
                            // The category is stored before the loop below so that the selected
                            // category and the per-category codecs are saved together.
                            configAccessor.Compression.RecordSetting.Category.SetValue(frontPanelConfigR1InputInfoForm.GetCaptureFormatCategory());
                            // Writes a codec for every RecordFormatCategory value, not just the
                            // selected one. So the codec remembered for a category that is not
                            // selected is also replaced with what the page reports for it.
                            foreach (RecordFormatCategory formatCategory in Enum.GetValues(typeof(RecordFormatCategory)))
                            {
                                var accessor2 = type.GetConfigAccessor(formatCategory);

                                // A null accessor means this channel has no node for that
                                // category. Such categories are skipped rather than written.
                                if (accessor2 != null)
                                    accessor2.Codec.SetValue(frontPanelConfigR1InputInfoForm.GetCaptureFormatCodec(formatCategory));
                            }
                            // The capture format is read again to find the container node for the
                            // selected format. The video, audio, bitrate and closed-GOP values
                            // below go to that node, not to the main channel node.
                            var format = frontPanelConfigR1InputInfoForm.GetCaptureFileFormat();
                            var config = type.GetConfigAccessor(format);

                            // A container node without a video format gets none written. The
                            // audio format below is still written for every format.
                            if (FindItem((object)config, "Video", "Format") != null)
                                config.Video.Format.SetValue(frontPanelConfigR1InputInfoForm.GetVideoFormat());

                            config.Audio.Format.SetValue(frontPanelConfigR1InputInfoForm.GetAudioFormat(format));

                            // The container nodes are dynamic and do not all have the same
                            // members. Touching a member that is missing would throw a binder
                            // exception, which would abandon the rest of this channel, including
                            // the compression and capture tabs. Bitrate and BitrateClass both take
                            // the same GetCaptureBitrate value, whichever of them exists. A page
                            // with no bitrate to give (it stopped loading, or no class has HQX
                            // parameters for the input format) leaves the stored one, as the
                            // workstation's settings dialog does.
                            var bitrate = frontPanelConfigR1InputInfoForm.GetCaptureBitrate(format);
                            if (bitrate != null && FindItem((object)config, "Video", "BitrateClass") != null)
                                config.Video.BitrateClass.SetValue(bitrate);

                            if (bitrate != null && FindItem((object)config, "Video", "Bitrate") != null)
                                config.Video.Bitrate.SetValue(bitrate);

                            // Closed GOP follows the same existence check as the bitrate nodes.
                            // Unlike the bitrate, the page value is written with no null test.
                            if (FindItem((object)config, "Video", "ClosedGOP") != null)
                                config.Video.ClosedGOP.SetValue(frontPanelConfigR1InputInfoForm.GetClosedGOP(format));
                        }

                        // This page supplies the timecode source, record timecode and start time,
                        // plus the remote protocol, AMP address and channel, and the local
                        // operation setting for the channel.
                        if (_dicFormRecorderCompressionInfo.TryGetValue(type, out frontPanelConfigR1CompressionInfoForm))
                        {
                            configAccessor.Timecode.SelTC.SetValue(frontPanelConfigR1CompressionInfoForm.GetSelTc());
                            configAccessor.Timecode.RecTC.SetValue(frontPanelConfigR1CompressionInfoForm.GetRecTc());
                            configAccessor.Timecode.StartTime.SetValue(frontPanelConfigR1CompressionInfoForm.GetStartTime());

                            configAccessor.RemoteControl.SetValue(frontPanelConfigR1CompressionInfoForm.GetRemoteProtocol());
                            configAccessor.RecAnc.SetValue(frontPanelConfigR1CompressionInfoForm.GetRecAnc());
                            configAccessor.AMPConnectAddress.SetValue(frontPanelConfigR1CompressionInfoForm.GetAmpAddress());
                            configAccessor.AMPConnectChannel.SetValue(frontPanelConfigR1CompressionInfoForm.GetAmpChannel());
                            // RemoteControlDevice takes a second protocol value from the page,
                            // separate from the RemoteControl value written above.
                            configAccessor.RemoteControlDevice.SetValue(frontPanelConfigR1CompressionInfoForm.GetRemoteProtocol2());
                            configAccessor.Remote.LocalOperation.SetValue(frontPanelConfigR1CompressionInfoForm.GetLocalOperation());
                        }

                        // 9. Recorder/Capture
                        if (_dicFormRecorderCaptureInfo.TryGetValue(type, out frontPanelConfigR1CaptureForm))
                        {
                            // The capture page holds the auto-export mode and folder. The folder
                            // is stored even when the mode does not use it.
                            configAccessor.AutoExport.Mode.SetValue(frontPanelConfigR1CaptureForm.GetAutoExportMode());
                            configAccessor.AutoExport.FolderPath.SetValue(frontPanelConfigR1CaptureForm.GetAutoExportFolder());

                            // These two flags decide whether a capture is split when the timecode
                            // breaks or when the input signal breaks.
                            configAccessor.SplitOnTimecodeBreak.SetValue(frontPanelConfigR1CaptureForm.GetSplitCaptureOnTimecodeBreak());
                            configAccessor.SplitOnInputSignalBreak.SetValue(frontPanelConfigR1CaptureForm.GetSplitCaptureOnInputSignalBreak());
                        }
                    }
                    catch (Exception)
                    {
                    }
                });

                // 10. Player/Video
                Manager.Instance.EvalPlayouts(p =>
                {
                    // Runs once for each playout channel, with the same per-channel catch as the
                    // recorders. A failure drops only this channel's remaining writes.
                    var type = p.Channel;

                    try
                    {
                        var configAccessor = type.GetConfigAccessor();
                        FrontPanelConfigPlayVideoInfoForm frontPanelConfigPlayVideoInfoForm;
                        FrontPanelConfigPlayMonitorInfoForm frontPanelConfigPlayMonitorInfoForm;

                        // Players with no video page keep all their video settings, including the
                        // per-player auto-load flags read later from the same dictionary.
                        if (_dicFormPlayerVideo.TryGetValue(type, out frontPanelConfigPlayVideoInfoForm))
                        {
                            // As for recorders, the UHD playout mode decides whether FormatUHD or
                            // Format receives the page's format. The other node is left untouched.
                            if (Third.Config.General.IOMode.IOTerminal.IsUhdPlayout)
                            {
                                configAccessor.Video.FormatUHD.SetValue(frontPanelConfigPlayVideoInfoForm.GetVideoFormat());
                            }
                            else
                            {
                                configAccessor.Video.Format.SetValue(frontPanelConfigPlayVideoInfoForm.GetVideoFormat());
                            }

                            configAccessor.Video.SDIQuadLink.SetValue(frontPanelConfigPlayVideoInfoForm.GetSDIQuadLink());
                            // The SDI level is stored next to the quad-link setting, both taken
                            // from the same video page.
                            configAccessor.Video._3GSDILevel.SetValue(frontPanelConfigPlayVideoInfoForm.GetSDILevel());

                            configAccessor.Video.Aspect.SetValue(frontPanelConfigPlayVideoInfoForm.GetAspect());

                            configAccessor.Video.StillImage.SetValue(frontPanelConfigPlayVideoInfoForm.GetStillImage());
                            configAccessor.Video.ScalingMethod.SetValue(frontPanelConfigPlayVideoInfoForm.GetScalingMethod());
                            configAccessor.Video.AutoPlay.SetValue(frontPanelConfigPlayVideoInfoForm.GetAutoPlay());
                        }

                        // 11. Player/Monitor
                        if (_dicFormPlayerMonitor.TryGetValue(type, out frontPanelConfigPlayMonitorInfoForm))
                        {
                            // The monitor page also writes RemoteControl and
                            // Remote.LocalOperation, the same node names the recorder compression
                            // page sets on record channels.
                            configAccessor.MonitorOut.PlaylistRemainTC.SetValue(frontPanelConfigPlayMonitorInfoForm.GetPlaylistRemainTc());
                            configAccessor.RemoteControl.SetValue(frontPanelConfigPlayMonitorInfoForm.GetRemoteProtocol());

                            configAccessor.Remote.LocalOperation.SetValue(frontPanelConfigPlayMonitorInfoForm.GetLocalOperation());

                            // Preroll only stores a mode. Postroll stores a mode and a time, both
                            // from this page.
                            configAccessor.Preroll.Mode.SetValue(frontPanelConfigPlayMonitorInfoForm.GetPreroll());
                            configAccessor.Postroll.Mode.SetValue(frontPanelConfigPlayMonitorInfoForm.GetPostroll());
                            configAccessor.Postroll.Time.SetValue(frontPanelConfigPlayMonitorInfoForm.GetPostrollSec());
                        }
                    }
                    catch (Exception)
                    {
                    }
                });

                // 12. Player/AutoLoad
                Third.Config.R1.AutoLoad.SetValue(GuiStringHelper.MakeAutoLoadCandidateValue(_dicFormPlayerVideo[ChannelType.P1].IsAutoLoad(), _dicFormPlayerVideo[ChannelType.P2].IsAutoLoad(), _dicFormPlayerVideo[ChannelType.P3].IsAutoLoad()));
                // Both auto-load values are built from the P1, P2 and P3 video pages and indexed
                // directly. If any of the three pages is missing, the indexer throws, the outer
                // catch ends the copying here, and all later sections keep their old values.
                Third.Config.R1.AutoPlaylistEvent.SetValue(GuiStringHelper.MakeAutoLoadCandidateValue(_dicFormPlayerVideo[ChannelType.P1].IsAutoPlaylistEvent(), _dicFormPlayerVideo[ChannelType.P2].IsAutoPlaylistEvent(), _dicFormPlayerVideo[ChannelType.P3].IsAutoPlaylistEvent()));

                // 13. Transfer/Import/Export Limit
                Third.Config.Transfer.Common.LimitOnRecPlay.Mode.SetValue(_transferImportInfo.GetImportExportTransferLimit());

                // 14. Transfer/Import
                Third.Config.Transfer.Import.DefaultFieldOrderIfUnknown.SetValue(_transferImportInfo.GetDefaultFieldOrder());
                // Settings for imported video that falls outside a profile, and for still images,
                // including scaling, aspect and duration, all come from the import page.
                Third.Config.Transfer.Import.OutsideProfileVideo.Format.SetValue(_transferImportInfo.GetVideoFormat());
                Third.Config.Transfer.Import.OutsideProfileVideo.ScalingMethod.SetValue(_transferImportInfo.GetVideoScalingMethod());
                Third.Config.Transfer.Import.StillImage.Format.SetValue(_transferImportInfo.GetStillImageFormat());
                Third.Config.Transfer.Import.StillImage.DisplayAspect.SetValue(_transferImportInfo.GetStillImageAspect());
                Third.Config.Transfer.Import.StillImage.ScalingMethod.SetValue(_transferImportInfo.GetStillImageScalingMethod());
                Third.Config.Transfer.Import.StillImage.DurationSecond.SetValue(_transferImportInfo.GetStillImageDuration());
                // The page returns a value that ToToggleState converts before it is stored. Every
                // other import value is stored as the getter returns it.
                Third.Config.Transfer.Import.HardwareDecoder.SetValue(_transferImportInfo.GetUseHardwareDecoder().ToToggleState());

                // 15. Transfer/AVCHD
                Third.Config.Transfer.Import.AVCHD.Transcode.SetValue(_transferAvchdInfo.GetAvchdImportFileType());

                // 16. Transfer/Export/Avi
                Third.Config.Transfer.Export.Avi.Transcode.SetValue(_transferAviInfo.GetAviExportTranscode());
                // The selected category is stored, and then a codec is written for each of the
                // eight categories listed below. Those are MXF and MOV for DNxHD, DNxHR and
                // ProRes, plus MXF XDCAM and MXF XAVC, so the choices for categories that are not
                // selected are saved too.
                Third.Config.Transfer.Export.Avi.ConvertSetting.ConvertFormatCategory.SetValue(_transferAviInfo.GetTranscodeTypeCategoryEnum());

                // The same local is reused as the key for each category. Each following pair of
                // lines sets it and then asks the page for that category's codec.
                var convertFormatCategory = ConvertFormatCategory.MxfXdcam;
                Third.Config.Transfer.Export.Avi.ConvertSetting.MXF_XDCAM_.Codec.SetValue(_transferAviInfo.GetTranscodeTypeCodec(convertFormatCategory));

                convertFormatCategory = ConvertFormatCategory.MxfDnxhd;
                Third.Config.Transfer.Export.Avi.ConvertSetting.MXF_DNxHD_.Codec.SetValue(_transferAviInfo.GetTranscodeTypeCodec(convertFormatCategory));

                convertFormatCategory = ConvertFormatCategory.MxfDnxhr;
                Third.Config.Transfer.Export.Avi.ConvertSetting.MXF_DNxHR_.Codec.SetValue(_transferAviInfo.GetTranscodeTypeCodec(convertFormatCategory));

                convertFormatCategory = ConvertFormatCategory.MovDnxhd;
                Third.Config.Transfer.Export.Avi.ConvertSetting.MOV_DNxHD_.Codec.SetValue(_transferAviInfo.GetTranscodeTypeCodec(convertFormatCategory));

                convertFormatCategory = ConvertFormatCategory.MovDnxhr;
                Third.Config.Transfer.Export.Avi.ConvertSetting.MOV_DNxHR_.Codec.SetValue(_transferAviInfo.GetTranscodeTypeCodec(convertFormatCategory));

                convertFormatCategory = ConvertFormatCategory.MxfXavc;
                Third.Config.Transfer.Export.Avi.ConvertSetting.MXF_XAVC_.Codec.SetValue(_transferAviInfo.GetTranscodeTypeCodec(convertFormatCategory));

                convertFormatCategory = ConvertFormatCategory.MxfProRes;
                Third.Config.Transfer.Export.Avi.ConvertSetting.MXF_ProRes_.Codec.SetValue(_transferAviInfo.GetTranscodeTypeCodec(convertFormatCategory));

                convertFormatCategory = ConvertFormatCategory.MovProRes;
                Third.Config.Transfer.Export.Avi.ConvertSetting.MOV_ProRes_.Codec.SetValue(_transferAviInfo.GetTranscodeTypeCodec(convertFormatCategory));

                // TranscodeType is stored separately from the category and codecs above, from its
                // own page getter.
                Third.Config.Transfer.Export.Avi.TranscodeType.SetValue(_transferAviInfo.GetTranscodeType());

                // Each export format below has its own node. All of them get format, scaling and
                // audio format. The two XDCAM HD nodes also get Quality and ClosedGOP.
                var convertVideoFormat = ConvertVideoFormat.MxfXdcamHd422;
                Third.Config.Transfer.Export.Avi.MXF_XDCAM_HD422_.Video.Format.SetValue(_transferAviInfo.GetTranscodeFormat(convertVideoFormat));
                Third.Config.Transfer.Export.Avi.MXF_XDCAM_HD422_.Video.ScalingMethod.SetValue(_transferAviInfo.GetTranscodeScaling(convertVideoFormat));
                Third.Config.Transfer.Export.Avi.MXF_XDCAM_HD422_.Audio.Format.SetValue(_transferAviInfo.GetTranscodeAudioFormat(convertVideoFormat));
                Third.Config.Transfer.Export.Avi.MXF_XDCAM_HD422_.Video.Quality.SetValue(_transferAviInfo.GetTranscodeQuality(convertVideoFormat));
                Third.Config.Transfer.Export.Avi.MXF_XDCAM_HD422_.Video.ClosedGOP.SetValue(_transferAviInfo.GetTranscodeClosedGOP(convertVideoFormat));

                convertVideoFormat = ConvertVideoFormat.MxfXdcamHd;
                Third.Config.Transfer.Export.Avi.MXF_XDCAM_HD_.Video.Format.SetValue(_transferAviInfo.GetTranscodeFormat(convertVideoFormat));
                Third.Config.Transfer.Export.Avi.MXF_XDCAM_HD_.Video.ScalingMethod.SetValue(_transferAviInfo.GetTranscodeScaling(convertVideoFormat));
                Third.Config.Transfer.Export.Avi.MXF_XDCAM_HD_.Audio.Format.SetValue(_transferAviInfo.GetTranscodeAudioFormat(convertVideoFormat));
                Third.Config.Transfer.Export.Avi.MXF_XDCAM_HD_.Video.Quality.SetValue(_transferAviInfo.GetTranscodeQuality(convertVideoFormat));
                Third.Config.Transfer.Export.Avi.MXF_XDCAM_HD_.Video.ClosedGOP.SetValue(_transferAviInfo.GetTranscodeClosedGOP(convertVideoFormat));

                // IMX gets a Bitrate instead of Quality and ClosedGOP. DV and every DNxHD/DNxHR
                // node after it only get the three common values.
                convertVideoFormat = ConvertVideoFormat.MxfXdcamImx;
                Third.Config.Transfer.Export.Avi.MXF_XDCAM_IMX_.Video.Format.SetValue(_transferAviInfo.GetTranscodeFormat(convertVideoFormat));
                Third.Config.Transfer.Export.Avi.MXF_XDCAM_IMX_.Video.ScalingMethod.SetValue(_transferAviInfo.GetTranscodeScaling(convertVideoFormat));
                Third.Config.Transfer.Export.Avi.MXF_XDCAM_IMX_.Audio.Format.SetValue(_transferAviInfo.GetTranscodeAudioFormat(convertVideoFormat));
                Third.Config.Transfer.Export.Avi.MXF_XDCAM_IMX_.Video.Bitrate.SetValue(_transferAviInfo.GetTranscodeBitrate(convertVideoFormat));

                convertVideoFormat = ConvertVideoFormat.MxfXdcamDv;
                Third.Config.Transfer.Export.Avi.MXF_XDCAM_DV_.Video.Format.SetValue(_transferAviInfo.GetTranscodeFormat(convertVideoFormat));
                Third.Config.Transfer.Export.Avi.MXF_XDCAM_DV_.Video.ScalingMethod.SetValue(_transferAviInfo.GetTranscodeScaling(convertVideoFormat));
                Third.Config.Transfer.Export.Avi.MXF_XDCAM_DV_.Audio.Format.SetValue(_transferAviInfo.GetTranscodeAudioFormat(convertVideoFormat));

                // The DNxHD and DNxHR nodes, MXF first and then MOV, all follow the three-value
                // pattern with their own ConvertVideoFormat key.
                convertVideoFormat = ConvertVideoFormat.MxfDnxhd220x;
                Third.Config.Transfer.Export.Avi.MXF_DNxHD_220x_.Video.Format.SetValue(_transferAviInfo.GetTranscodeFormat(convertVideoFormat));
                Third.Config.Transfer.Export.Avi.MXF_DNxHD_220x_.Video.ScalingMethod.SetValue(_transferAviInfo.GetTranscodeScaling(convertVideoFormat));
                Third.Config.Transfer.Export.Avi.MXF_DNxHD_220x_.Audio.Format.SetValue(_transferAviInfo.GetTranscodeAudioFormat(convertVideoFormat));

                convertVideoFormat = ConvertVideoFormat.MxfDnxhd220;
                Third.Config.Transfer.Export.Avi.MXF_DNxHD_220_.Video.Format.SetValue(_transferAviInfo.GetTranscodeFormat(convertVideoFormat));
                Third.Config.Transfer.Export.Avi.MXF_DNxHD_220_.Video.ScalingMethod.SetValue(_transferAviInfo.GetTranscodeScaling(convertVideoFormat));
                Third.Config.Transfer.Export.Avi.MXF_DNxHD_220_.Audio.Format.SetValue(_transferAviInfo.GetTranscodeAudioFormat(convertVideoFormat));

                convertVideoFormat = ConvertVideoFormat.MxfDnxhd145;
                Third.Config.Transfer.Export.Avi.MXF_DNxHD_145_.Video.Format.SetValue(_transferAviInfo.GetTranscodeFormat(convertVideoFormat));
                Third.Config.Transfer.Export.Avi.MXF_DNxHD_145_.Video.ScalingMethod.SetValue(_transferAviInfo.GetTranscodeScaling(convertVideoFormat));
                Third.Config.Transfer.Export.Avi.MXF_DNxHD_145_.Audio.Format.SetValue(_transferAviInfo.GetTranscodeAudioFormat(convertVideoFormat));

                convertVideoFormat = ConvertVideoFormat.MxfDnxhd100;
                Third.Config.Transfer.Export.Avi.MXF_DNxHD_100_.Video.Format.SetValue(_transferAviInfo.GetTranscodeFormat(convertVideoFormat));
                Third.Config.Transfer.Export.Avi.MXF_DNxHD_100_.Video.ScalingMethod.SetValue(_transferAviInfo.GetTranscodeScaling(convertVideoFormat));
                Third.Config.Transfer.Export.Avi.MXF_DNxHD_100_.Audio.Format.SetValue(_transferAviInfo.GetTranscodeAudioFormat(convertVideoFormat));

                convertVideoFormat = ConvertVideoFormat.MxfDnxhd36;
                Third.Config.Transfer.Export.Avi.MXF_DNxHD_36_.Video.Format.SetValue(_transferAviInfo.GetTranscodeFormat(convertVideoFormat));
                Third.Config.Transfer.Export.Avi.MXF_DNxHD_36_.Video.ScalingMethod.SetValue(_transferAviInfo.GetTranscodeScaling(convertVideoFormat));
                Third.Config.Transfer.Export.Avi.MXF_DNxHD_36_.Audio.Format.SetValue(_transferAviInfo.GetTranscodeAudioFormat(convertVideoFormat));

                convertVideoFormat = ConvertVideoFormat.MxfDnxhrHq;
                Third.Config.Transfer.Export.Avi.MXF_DNxHR_HQ_.Video.Format.SetValue(_transferAviInfo.GetTranscodeFormat(convertVideoFormat));
                Third.Config.Transfer.Export.Avi.MXF_DNxHR_HQ_.Video.ScalingMethod.SetValue(_transferAviInfo.GetTranscodeScaling(convertVideoFormat));
                Third.Config.Transfer.Export.Avi.MXF_DNxHR_HQ_.Audio.Format.SetValue(_transferAviInfo.GetTranscodeAudioFormat(convertVideoFormat));

                convertVideoFormat = ConvertVideoFormat.MxfDnxhrSq;
                Third.Config.Transfer.Export.Avi.MXF_DNxHR_SQ_.Video.Format.SetValue(_transferAviInfo.GetTranscodeFormat(convertVideoFormat));
                Third.Config.Transfer.Export.Avi.MXF_DNxHR_SQ_.Video.ScalingMethod.SetValue(_transferAviInfo.GetTranscodeScaling(convertVideoFormat));
                Third.Config.Transfer.Export.Avi.MXF_DNxHR_SQ_.Audio.Format.SetValue(_transferAviInfo.GetTranscodeAudioFormat(convertVideoFormat));

                convertVideoFormat = ConvertVideoFormat.MxfDnxhrLb;
                Third.Config.Transfer.Export.Avi.MXF_DNxHR_LB_.Video.Format.SetValue(_transferAviInfo.GetTranscodeFormat(convertVideoFormat));
                Third.Config.Transfer.Export.Avi.MXF_DNxHR_LB_.Video.ScalingMethod.SetValue(_transferAviInfo.GetTranscodeScaling(convertVideoFormat));
                Third.Config.Transfer.Export.Avi.MXF_DNxHR_LB_.Audio.Format.SetValue(_transferAviInfo.GetTranscodeAudioFormat(convertVideoFormat));

                convertVideoFormat = ConvertVideoFormat.MovDnxhd220x;
                Third.Config.Transfer.Export.Avi.MOV_DNxHD_220x_.Video.Format.SetValue(_transferAviInfo.GetTranscodeFormat(convertVideoFormat));
                Third.Config.Transfer.Export.Avi.MOV_DNxHD_220x_.Video.ScalingMethod.SetValue(_transferAviInfo.GetTranscodeScaling(convertVideoFormat));
                Third.Config.Transfer.Export.Avi.MOV_DNxHD_220x_.Audio.Format.SetValue(_transferAviInfo.GetTranscodeAudioFormat(convertVideoFormat));

                convertVideoFormat = ConvertVideoFormat.MovDnxhd220;
                Third.Config.Transfer.Export.Avi.MOV_DNxHD_220_.Video.Format.SetValue(_transferAviInfo.GetTranscodeFormat(convertVideoFormat));
                Third.Config.Transfer.Export.Avi.MOV_DNxHD_220_.Video.ScalingMethod.SetValue(_transferAviInfo.GetTranscodeScaling(convertVideoFormat));
                Third.Config.Transfer.Export.Avi.MOV_DNxHD_220_.Audio.Format.SetValue(_transferAviInfo.GetTranscodeAudioFormat(convertVideoFormat));

                convertVideoFormat = ConvertVideoFormat.MovDnxhd145;
                Third.Config.Transfer.Export.Avi.MOV_DNxHD_145_.Video.Format.SetValue(_transferAviInfo.GetTranscodeFormat(convertVideoFormat));
                Third.Config.Transfer.Export.Avi.MOV_DNxHD_145_.Video.ScalingMethod.SetValue(_transferAviInfo.GetTranscodeScaling(convertVideoFormat));
                Third.Config.Transfer.Export.Avi.MOV_DNxHD_145_.Audio.Format.SetValue(_transferAviInfo.GetTranscodeAudioFormat(convertVideoFormat));

                convertVideoFormat = ConvertVideoFormat.MovDnxhd100;
                Third.Config.Transfer.Export.Avi.MOV_DNxHD_100_.Video.Format.SetValue(_transferAviInfo.GetTranscodeFormat(convertVideoFormat));
                Third.Config.Transfer.Export.Avi.MOV_DNxHD_100_.Video.ScalingMethod.SetValue(_transferAviInfo.GetTranscodeScaling(convertVideoFormat));
                Third.Config.Transfer.Export.Avi.MOV_DNxHD_100_.Audio.Format.SetValue(_transferAviInfo.GetTranscodeAudioFormat(convertVideoFormat));

                convertVideoFormat = ConvertVideoFormat.MovDnxhd36;
                Third.Config.Transfer.Export.Avi.MOV_DNxHD_36_.Video.Format.SetValue(_transferAviInfo.GetTranscodeFormat(convertVideoFormat));
                Third.Config.Transfer.Export.Avi.MOV_DNxHD_36_.Video.ScalingMethod.SetValue(_transferAviInfo.GetTranscodeScaling(convertVideoFormat));
                Third.Config.Transfer.Export.Avi.MOV_DNxHD_36_.Audio.Format.SetValue(_transferAviInfo.GetTranscodeAudioFormat(convertVideoFormat));

                convertVideoFormat = ConvertVideoFormat.MovDnxhrHq;
                Third.Config.Transfer.Export.Avi.MOV_DNxHR_HQ_.Video.Format.SetValue(_transferAviInfo.GetTranscodeFormat(convertVideoFormat));
                Third.Config.Transfer.Export.Avi.MOV_DNxHR_HQ_.Video.ScalingMethod.SetValue(_transferAviInfo.GetTranscodeScaling(convertVideoFormat));
                Third.Config.Transfer.Export.Avi.MOV_DNxHR_HQ_.Audio.Format.SetValue(_transferAviInfo.GetTranscodeAudioFormat(convertVideoFormat));

                convertVideoFormat = ConvertVideoFormat.MovDnxhrSq;
                Third.Config.Transfer.Export.Avi.MOV_DNxHR_SQ_.Video.Format.SetValue(_transferAviInfo.GetTranscodeFormat(convertVideoFormat));
                Third.Config.Transfer.Export.Avi.MOV_DNxHR_SQ_.Video.ScalingMethod.SetValue(_transferAviInfo.GetTranscodeScaling(convertVideoFormat));
                Third.Config.Transfer.Export.Avi.MOV_DNxHR_SQ_.Audio.Format.SetValue(_transferAviInfo.GetTranscodeAudioFormat(convertVideoFormat));

                convertVideoFormat = ConvertVideoFormat.MovDnxhrLb;
                Third.Config.Transfer.Export.Avi.MOV_DNxHR_LB_.Video.Format.SetValue(_transferAviInfo.GetTranscodeFormat(convertVideoFormat));
                Third.Config.Transfer.Export.Avi.MOV_DNxHR_LB_.Video.ScalingMethod.SetValue(_transferAviInfo.GetTranscodeScaling(convertVideoFormat));
                Third.Config.Transfer.Export.Avi.MOV_DNxHR_LB_.Audio.Format.SetValue(_transferAviInfo.GetTranscodeAudioFormat(convertVideoFormat));

                // HQX only has its audio format stored. No video format, scaling or quality is
                // written for it here.
                convertVideoFormat = ConvertVideoFormat.MxfHqx;
                Third.Config.Transfer.Export.Avi.MXF_HQX_.Audio.Format.SetValue(_transferAviInfo.GetTranscodeAudioFormat(convertVideoFormat));

                // The XAVC export formats are not listed by hand. They come from the MxfXavc
                // category, and each one's node is found through its own accessor. A format added
                // to that list is saved here with no change to this method.
                foreach (ConvertVideoFormat convertVideoFormat2 in ConvertFormatCategory.MxfXavc.GetConvertVideoFormats())
                {
                    var configAccessor = convertVideoFormat2.GetConfigAccessor();
                    configAccessor.Video.Format.SetValue(_transferAviInfo.GetTranscodeFormat(convertVideoFormat2));
                    configAccessor.Video.ScalingMethod.SetValue(_transferAviInfo.GetTranscodeScaling(convertVideoFormat2));
                    // Each XAVC node gets format, scaling, quality and audio format. No ClosedGOP
                    // is written for them.
                    configAccessor.Video.Quality.SetValue(_transferAviInfo.GetTranscodeQuality(convertVideoFormat2));
                    configAccessor.Audio.Format.SetValue(_transferAviInfo.GetTranscodeAudioFormat(convertVideoFormat2));
                }

                // The MXF and MOV ProRes nodes use the same three-value pattern, each with its own
                // format key.
                convertVideoFormat = ConvertVideoFormat.MxfProRes422Hq;
                Third.Config.Transfer.Export.Avi.MXF_Apple_ProRes_422_HQ_.Video.Format.SetValue(_transferAviInfo.GetTranscodeFormat(convertVideoFormat));
                Third.Config.Transfer.Export.Avi.MXF_Apple_ProRes_422_HQ_.Video.ScalingMethod.SetValue(_transferAviInfo.GetTranscodeScaling(convertVideoFormat));
                Third.Config.Transfer.Export.Avi.MXF_Apple_ProRes_422_HQ_.Audio.Format.SetValue(_transferAviInfo.GetTranscodeAudioFormat(convertVideoFormat));

                convertVideoFormat = ConvertVideoFormat.MxfProRes422;
                Third.Config.Transfer.Export.Avi.MXF_Apple_ProRes_422_.Video.Format.SetValue(_transferAviInfo.GetTranscodeFormat(convertVideoFormat));
                Third.Config.Transfer.Export.Avi.MXF_Apple_ProRes_422_.Video.ScalingMethod.SetValue(_transferAviInfo.GetTranscodeScaling(convertVideoFormat));
                Third.Config.Transfer.Export.Avi.MXF_Apple_ProRes_422_.Audio.Format.SetValue(_transferAviInfo.GetTranscodeAudioFormat(convertVideoFormat));

                convertVideoFormat = ConvertVideoFormat.MxfProRes422Lt;
                Third.Config.Transfer.Export.Avi.MXF_Apple_ProRes_422_LT_.Video.Format.SetValue(_transferAviInfo.GetTranscodeFormat(convertVideoFormat));
                Third.Config.Transfer.Export.Avi.MXF_Apple_ProRes_422_LT_.Video.ScalingMethod.SetValue(_transferAviInfo.GetTranscodeScaling(convertVideoFormat));
                Third.Config.Transfer.Export.Avi.MXF_Apple_ProRes_422_LT_.Audio.Format.SetValue(_transferAviInfo.GetTranscodeAudioFormat(convertVideoFormat));

                convertVideoFormat = ConvertVideoFormat.MxfProRes422Proxy;
                Third.Config.Transfer.Export.Avi.MXF_Apple_ProRes_422_Proxy_.Video.Format.SetValue(_transferAviInfo.GetTranscodeFormat(convertVideoFormat));
                Third.Config.Transfer.Export.Avi.MXF_Apple_ProRes_422_Proxy_.Video.ScalingMethod.SetValue(_transferAviInfo.GetTranscodeScaling(convertVideoFormat));
                Third.Config.Transfer.Export.Avi.MXF_Apple_ProRes_422_Proxy_.Audio.Format.SetValue(_transferAviInfo.GetTranscodeAudioFormat(convertVideoFormat));

                convertVideoFormat = ConvertVideoFormat.MovProRes422Hq;
                Third.Config.Transfer.Export.Avi.MOV_Apple_ProRes_422_HQ_.Video.Format.SetValue(_transferAviInfo.GetTranscodeFormat(convertVideoFormat));
                Third.Config.Transfer.Export.Avi.MOV_Apple_ProRes_422_HQ_.Video.ScalingMethod.SetValue(_transferAviInfo.GetTranscodeScaling(convertVideoFormat));
                Third.Config.Transfer.Export.Avi.MOV_Apple_ProRes_422_HQ_.Audio.Format.SetValue(_transferAviInfo.GetTranscodeAudioFormat(convertVideoFormat));

                convertVideoFormat = ConvertVideoFormat.MovProRes422;
                Third.Config.Transfer.Export.Avi.MOV_Apple_ProRes_422_.Video.Format.SetValue(_transferAviInfo.GetTranscodeFormat(convertVideoFormat));
                Third.Config.Transfer.Export.Avi.MOV_Apple_ProRes_422_.Video.ScalingMethod.SetValue(_transferAviInfo.GetTranscodeScaling(convertVideoFormat));
                Third.Config.Transfer.Export.Avi.MOV_Apple_ProRes_422_.Audio.Format.SetValue(_transferAviInfo.GetTranscodeAudioFormat(convertVideoFormat));

                convertVideoFormat = ConvertVideoFormat.MovProRes422Lt;
                Third.Config.Transfer.Export.Avi.MOV_Apple_ProRes_422_LT_.Video.Format.SetValue(_transferAviInfo.GetTranscodeFormat(convertVideoFormat));
                Third.Config.Transfer.Export.Avi.MOV_Apple_ProRes_422_LT_.Video.ScalingMethod.SetValue(_transferAviInfo.GetTranscodeScaling(convertVideoFormat));
                Third.Config.Transfer.Export.Avi.MOV_Apple_ProRes_422_LT_.Audio.Format.SetValue(_transferAviInfo.GetTranscodeAudioFormat(convertVideoFormat));

                convertVideoFormat = ConvertVideoFormat.MovProRes422Proxy;
                Third.Config.Transfer.Export.Avi.MOV_Apple_ProRes_422_Proxy_.Video.Format.SetValue(_transferAviInfo.GetTranscodeFormat(convertVideoFormat));
                Third.Config.Transfer.Export.Avi.MOV_Apple_ProRes_422_Proxy_.Video.ScalingMethod.SetValue(_transferAviInfo.GetTranscodeScaling(convertVideoFormat));
                Third.Config.Transfer.Export.Avi.MOV_Apple_ProRes_422_Proxy_.Audio.Format.SetValue(_transferAviInfo.GetTranscodeAudioFormat(convertVideoFormat));

                // 17. Transfer/Import/MXF
                Third.Config.Transfer.Import.MXF.Transcode.SetValue(_transferMxfInfo.GetMxfImportFileType());

                // 18. Transfer/Import/Xdcam
                Third.Config.Transfer.Import.Xdcam.Transcode.SetValue(_transferXdcamInfo.GetXdcamImportFileType());

                // 19. Transfer/Import/XdcamEx
                Third.Config.Transfer.Import.XdcamEx.Transcode.SetValue(_transferXdcamInfo.GetXdcamExImportFileType());

                // 20. Transfer/Import/Xavc
                Third.Config.Transfer.Import.Xavc.Transcode.SetValue(_transferXdcamInfo.GetXavcImportFileType());

                // 21. Transfer/Import/P2
                Third.Config.Transfer.Import.P2.Transcode.SetValue(_transferP2Info.GetP2ImportFileType());

                // 22. Transfer/Import/QuickTime
                Third.Config.Transfer.Import.QuickTime.Transcode.SetValue(_transferQuickTimeInfo.GetQuickTimeImportFileType());

                // 23. Transfer/Export/Playlist
                Third.Config.Transfer.Export.Playlist.Transcode.SetValue(_transferPlaylistInfo.GetPlaylistExportFileType());

                // 24. GPI/Input
                foreach (Cytaria.Config.Group group3 in _config.FindGroup("GPI").FindGroup("Input").Groups)
                {
                    // Each input group's name is its trigger number counted from 1, while the page
                    // getters count from 0. For example, group "3" reads index 2. A name that is
                    // not a number throws a FormatException, which ends the copying through the
                    // outer catch.
                    int triggerNumber = Convert.ToInt32(group3.Name);
                    // These group items are set directly by name through Value rather than through
                    // typed config nodes.
                    group3.FindItem("TriggerChannel").Value = _gpiInputInfo.GetTriggerChannel(triggerNumber - 1);
                    group3.FindItem("TriggerAction").Value = _gpiInputInfo.GetTriggerAction(triggerNumber - 1);
                    group3.FindItem("Active").Value = _gpiInputInfo.GetTriggerActive(triggerNumber - 1);

                    // The trigger key is one Keys value with the modifier flags combined into it.
                    // The lines below split it into a key code and three flags.
                    Keys key = _gpiInputInfo.GetTrigerInputKey(triggerNumber - 1);

                    // Each modifier becomes "1" or "0". For example, Ctrl+Shift+F5 gives shift
                    // "1", control "1" and alt "0".
                    string shiftState = ((key & Keys.Shift) == Keys.Shift) ? "1" : "0";
                    string controlState = ((key & Keys.Control) == Keys.Control) ? "1" : "0";
                    string altState = ((key & Keys.Alt) == Keys.Alt) ? "1" : "0";

                    // Masking with Keys.KeyCode removes the modifier bits. For Ctrl+Shift+F5 this
                    // leaves Keys.F5, whose value is 116. Without the mask, the modifier bits
                    // would stay in the stored code as well.
                    key &= Keys.KeyCode;

                    // The key code is stored as a decimal string, next to the three modifier
                    // flags, in the group's Keyboard subgroup.
                    group3.FindGroup("Keyboard").FindItem("code").Value = ((int)key).ToString();
                    group3.FindGroup("Keyboard").FindItem("shift").Value = shiftState;
                    group3.FindGroup("Keyboard").FindItem("control").Value = controlState;
                    group3.FindGroup("Keyboard").FindItem("alt").Value = altState;
                }

                // 25. GPI/Output
                foreach (Cytaria.Config.Group group4 in Third.Config.GPI.Output.Group.Groups)
                {
                    // Output groups use the same numbering as inputs, from 1 in the name to index
                    // 0 on the page. They are reached through Third.Config.GPI.Output.Group
                    // instead of a FindGroup lookup.
                    int triggerNumber = Convert.ToInt32(group4.Name);
                    group4.FindItem("TriggerName").Value = _gpiOutputInfo.GetTriggerName(triggerNumber - 1);
                    group4.FindItem("Active").Value = _gpiOutputInfo.GetTriggerActive(triggerNumber - 1);
                    group4.FindItem("Tally").Value = _gpiOutputInfo.GetTally(triggerNumber - 1);
                }

                // The trigger window mode and its length come from the GPI setting form, not from
                // the output page, and are stored once for all outputs.
                Third.Config.GPI.Output.TriggerWindowMode.SetValue(_gpiSettingForm.GetComboTriggerWindowMode());
                Third.Config.GPI.Output.TriggerWindowMillisecond.SetValue(_gpiSettingForm.GetTextTriggerWindow());

                // 26. JogShuttle
                Third.Config.JogShuttle.ShuttleSpeed.SetValue(_jogShuttleInfo.GetShuttleSpeed());
                // Both jog/shuttle values come from one page and are stored with no cross-check.
                Third.Config.JogShuttle.VARSetting.SetValue(_jogShuttleInfo.GetVarSetting());

                // 27. Misc/AMP
                Third.Config.AMP.RemoteTransport.SetValue(_miscAmpVdcpInfo.GetCurrentValue<AmpRemoteTransport>());
                // The AMP/VDCP page hands back each setting through GetCurrentValue. The type
                // argument picks which setting is read, here the AMP transport and then the
                // erase-ID mode.
                Third.Config.AMP.Command.EraseID.EraseMode.SetValue(_miscAmpVdcpInfo.GetCurrentValue<AmpEraseIdMode>());

                // 28. Misc/VDCP
                Third.Config.VDCP.RemoteTransport.SetValue(_miscAmpVdcpInfo.GetCurrentValue<VdcpRemoteTransport>());
                Third.Config.VDCP.Command.DeleteId.EraseMode.SetValue(_miscAmpVdcpInfo.GetCurrentValue<VdcpDeleteIdMode>());
                // The VDCP port number is read through its own getter rather than GetCurrentValue
                // and is stored as returned.
                Third.Config.VDCP.IpPort.SetValue(_miscAmpVdcpInfo.GetCurrentVdcpPortNumber());

                // 29. Misc/RS-422
                Third.Config.RS422.DelayMode.SetValue(_remoteControlForm.GetComboRemoteDelayMode());
                // This is the last section inside the try. The custom start delay is stored
                // whatever delay mode is chosen.
                Third.Config.RS422.CustomStartDelay.SetValue(_remoteControlForm.GetTextStartDelay());
            }
            catch (Exception er)
            {
                // Only the exception message goes to the trace output, and the method then goes on
                // to save.
                Trace.WriteLine("SaveConfig:" + er.Message);
            }

            // Runs after full success and after an exception alike, so a partly copied set of
            // values is also saved. The return value reflects only whether the save succeeded.
            return _config.Save();
        }
    }
}
