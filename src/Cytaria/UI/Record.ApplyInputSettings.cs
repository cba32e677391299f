/*
 * Applies a requested set of recording input settings to a recorder device. It compares each group
 * of fields with the settings applied last time and reconfigures only the groups that changed.
 * Video signal changes go through SetVideoInputTypeFormat. The compression format is parsed
 * through the channel's config accessor and turned into one codec-specific export parameter. Audio
 * type and format changes are written to both the recorder config and the device. After a pass
 * with no exception, the settings become CurrentInputSettings, and a detected video, export or
 * audio change raises CurrentFormatChanged and a property notice through GuiTransaction, gets
 * logged, and makes the result true.
 */
using Cytaria.Contents.Transfer;
using Cytaria.Engine;
using Cytaria.UI.Base;
using Cytaria.UI.InternalEventArgs;
using System;
using System.ComponentModel;
using Third.Common;
using Logger = Third.Common.Logger;
using AudioType = Third.Core.AudioType;
using Third.Common.Application;
using Third.Config;

namespace Cytaria.UI
{
	public partial class Record : DeviceBase, IDisposable
	{
		/// <summary>
		/// Returns true only when a video, export or audio change was flagged and no exception
		/// occurred. False covers a missing RecorderConfig, a pass with nothing flagged, and any
		/// failure.
		/// </summary>
		internal bool ApplyInputSettings(Record.InputSettings settings, bool isForce = false)
		{
			// Set by the video signal block, the export comparison and both audio blocks. It
			// decides whether the notifications fire and becomes the return value.
			bool formatChanged = false;
			bool result;
			try
			{
				// Without a recorder config nothing is compared or sent to the device, and
				// CurrentInputSettings keeps its previous value.
				if (this.RecorderConfig == null)
				{
					result = false;
				}
				else
				{
					// The previously applied settings are the baseline for every comparison below.
					// A baseline that cannot be read as InputSettings throws, ends in the catch
					// block and gives false.
					Record.InputSettings inputSettings = (Record.InputSettings)this.CurrentInputSettings;
					// A difference found by the type's != operator refreshes the device state
					// before the finer checks below decide what to reconfigure.
					if (inputSettings != settings)
					{
						this.UpdateDeviceState();
					}
					// Captured once and used for every export and audio parameter call below.
					Cytaria.Engine.ContentRecorder device = this._contentRecorder.Device;
					// A compression change first sends an HQX parameter built from the raw Q and
					// MaxSize fields. The switch further down then sends the parameter for the
					// selected codec, so this is not the last export call of the pass.
					if (inputSettings.CompressionFormat != settings.CompressionFormat)
					{
						this.UpdateDeviceState();
						Third.Core.Export.AviHqx.Param parameter = new Third.Core.Export.AviHqx.Param
						{
							Q = settings.Q,
							MaxSizePercent = settings.MaxSize
						};
						device.SetExportParameter(ref parameter);
					}
					// A change in any of these six fields means the input signal itself is
					// reconfigured. CompressionFormat is included because it also decides the
					// field order below.
					if (inputSettings.IoTerminal != settings.IoTerminal || inputSettings.VideoInputType != settings.VideoInputType || inputSettings.VideoInputFormat != settings.VideoInputFormat || inputSettings.Aspect != settings.Aspect || inputSettings.CompressionFormat != settings.CompressionFormat || inputSettings.YuvDepth != settings.YuvDepth)
					{
						this.UpdateDeviceState();
						// Field order comes from the format name: a p or PsF suffix means
						// progressive, for example 1080p or 1080PsF. Otherwise the XDCAM DV
						// container gets lower field first and every other case upper field first.
						// A null VideoInputFormat throws here and the call returns false.
						FieldOrder fieldOrder = (settings.VideoInputFormat.EndsWith("p") || settings.VideoInputFormat.EndsWith("PsF")) ? FieldOrder.Progressive : ((settings.CompressionFormat == "MXF(XDCAM DV)") ? FieldOrder.Lower : FieldOrder.Upper);
						// Type, format, aspect, derived field order and YUV depth go out in one
						// call, so a change in any one field resends all five.
						this.SetVideoInputTypeFormat(settings.VideoInputType, settings.VideoInputFormat, settings.Aspect, fieldOrder, settings.YuvDepth);
						formatChanged = true;
					}
					// The NDI source name is sent on every call that has the NDI input type,
					// whether or not the name changed.
					if (settings.VideoInputType == RecordStream.Ndi.ToAlias())
					{
						this.SetNdiSource(settings.NdiSourceName);
					}
					// Runs on every pass that gets past the config check, whatever changed.
					this.FormatReset();
					// Only the SQD and _2SI aliases map to a quad-link mode. Any other value
					// leaves RecorderConfig.SDIQuadLink as it was, and a quad-link change alone
					// does not flag a format change.
					if (inputSettings.SDIQuadLink != settings.SDIQuadLink)
					{
						if (settings.SDIQuadLink == SdiQuadLinkType.SQD.ToAlias())
						{
							this.RecorderConfig.SDIQuadLink = Third.Core.SDIQuadLink.SquareDivision;
						}
						else if (settings.SDIQuadLink == SdiQuadLinkType._2SI.ToAlias())
						{
							this.RecorderConfig.SDIQuadLink = Third.Core.SDIQuadLink.TwoSampleInterleave;
						}
					}
					// The accessor is dynamic, so Compression.Format.TryParse is bound only when
					// this line runs.
					dynamic configAccessor = this.Channel.GetConfigAccessor();
					RecordContainerCodec recordContainerCodec;
					// An unrecognised format is logged and thrown, and the outer catch turns it
					// into false. By then the video signal, NDI source, FormatReset and quad-link
					// steps have already run, but CurrentInputSettings is unchanged, so the next
					// call compares against the old baseline again.
					if (!configAccessor.Compression.Format.TryParse(settings.CompressionFormat, out recordContainerCodec))
					{
						Logger.Process.Debug("Unknown compression format " + settings.CompressionFormat);
						// The message carries the rejected format text, so the error log shows
						// which value failed.
						throw new InvalidOperationException("CompressionFormat=" + settings.CompressionFormat);
					}
					// Quality is matched by the name of the exporter's MPEG-2 quality (VeryHigh,
					// High, Medium, TwoPass, OnePassAbr). An empty or unknown name keeps High.
					Third.Core.Export.MxfXdcamHd.VideoQuality mpeg2Quality = (string.IsNullOrEmpty(settings.Quality) || !Enum.TryParse<Third.Core.Export.MxfXdcamHd.VideoQuality>(settings.Quality, out Third.Core.Export.MxfXdcamHd.VideoQuality parsedQuality)) ? Third.Core.Export.MxfXdcamHd.VideoQuality.High : parsedQuality;
					// Bitrate is read as megabits and scaled to bits per second. The double is
					// truncated to a whole number before scaling, so "35" and "35.9" both give
					// 35000000. An empty or unparsable string gives 0, which matches no case in
					// the IMX and HD branches and so keeps their defaults.
					uint bitrate = (string.IsNullOrEmpty(settings.Bitrate) || !double.TryParse(settings.Bitrate, out double num)) ? 0u : ((uint)num * 1000000u);
					// Only the exact text On enables a closed GOP. Anything else, including null,
					// leaves it open.
					bool closedGop = settings.ClosedGOP == "On";
					// Decides whether the export step counts as a format change. Each codec case
					// sets its own rule.
					bool exportChanged = false;
					// Only Item2 is used, and only compared with 16 below: exactly 16 selects the
					// 16-channel audio option, and any other value, such as 2 or 8, selects the
					// 8-channel one.
					int audioChannels = ToAudioFormat(settings.AudioInputFormat).Item2;
					// Each case builds the parameter struct for one container and codec and sends
					// it to the device. A parsed value with no case here sends nothing and leaves
					// exportChanged false.
					switch (recordContainerCodec)
					{
					case RecordContainerCodec.AviHqx:
					{
						// Q and MaxSizePercent come from the bitrate class and the video format
						// together, not from the Q and MaxSize fields used in the earlier
						// compression-change block.
						ValueTuple<uint, uint> encodeParameters = HqxParameters.GetEncodeParameters(settings.BitrateClass, settings.VideoInputFormat);
						uint q = encodeParameters.Item1;
						uint maxSizePercent = encodeParameters.Item2;
						Third.Core.Export.AviHqx.Param hqxParam = new Third.Core.Export.AviHqx.Param
						{
							Q = q,
							MaxSizePercent = maxSizePercent
						};
						device.SetExportParameter(ref hqxParam);
						// For this and most other codecs the export counts as changed only when
						// the compression format string differs.
						exportChanged = (inputSettings.CompressionFormat != settings.CompressionFormat);
						break;
					}
					case RecordContainerCodec.MxfXdcamDv:
					{
						// DV export takes a default-valued parameter with no fields drawn from the
						// settings.
						Third.Core.Export.MxfXdcamDv.Param dvParam = default(Third.Core.Export.MxfXdcamDv.Param);
						device.SetExportParameter(ref dvParam);
						exportChanged = (inputSettings.CompressionFormat != settings.CompressionFormat);
						break;
					}
					case RecordContainerCodec.MxfXdcamImx:
					{
						// Exact rates of 30, 40 and 50 Mbps pick their enum value. Any other
						// value, such as 0 from an empty string or 45000000 from "45", stays at
						// 50M.
						Third.Core.Export.MxfXdcamImx.VideoBitrate imxBitrate = Third.Core.Export.MxfXdcamImx.VideoBitrate.Bitrate50M;
						if (bitrate != 30000000u)
						{
							if (bitrate != 40000000u)
							{
								if (bitrate == 50000000u)
								{
									imxBitrate = Third.Core.Export.MxfXdcamImx.VideoBitrate.Bitrate50M;
								}
							}
							else
							{
								imxBitrate = Third.Core.Export.MxfXdcamImx.VideoBitrate.Bitrate40M;
							}
						}
						else
						{
							imxBitrate = Third.Core.Export.MxfXdcamImx.VideoBitrate.Bitrate30M;
						}
						Third.Core.Export.MxfXdcamImx.Param imxParam = new Third.Core.Export.MxfXdcamImx.Param
						{
							Bitrate = (uint)imxBitrate
						};
						device.SetExportParameter(ref imxParam);
						// IMX also counts a changed bitrate string as an export change, because
						// the bitrate is the only field it takes from the settings.
						exportChanged = (inputSettings.CompressionFormat != settings.CompressionFormat || inputSettings.Bitrate != settings.Bitrate);
						break;
					}
					case RecordContainerCodec.MxfXdcamHd:
					{
						// Same pattern as IMX: 17, 25 and 35 Mbps map directly, and any other
						// value stays at 35M.
						Third.Core.Export.MxfXdcamHd.VideoBitrate hdBitrate = Third.Core.Export.MxfXdcamHd.VideoBitrate.Bitrate35M;
						if (bitrate != 17000000u)
						{
							if (bitrate != 25000000u)
							{
								if (bitrate == 35000000u)
								{
									hdBitrate = Third.Core.Export.MxfXdcamHd.VideoBitrate.Bitrate35M;
								}
							}
							else
							{
								hdBitrate = Third.Core.Export.MxfXdcamHd.VideoBitrate.Bitrate25M;
							}
						}
						else
						{
							hdBitrate = Third.Core.Export.MxfXdcamHd.VideoBitrate.Bitrate17M;
						}
						Third.Core.Export.MxfXdcamHd.VideoQuality hdQuality = mpeg2Quality;
						Third.Core.Export.MxfXdcamHd.Param hdParam = new Third.Core.Export.MxfXdcamHd.Param
						{
							Quality = (uint)hdQuality,
							Bitrate = (uint)hdBitrate,
							ClosedGop = closedGop,
							QualityCode = settings.QualityCode
						};
						device.SetExportParameter(ref hdParam);
						// HD always reports an export change, so every call with this codec raises
						// the format notifications and returns true.
						exportChanged = true;
						break;
					}
					case RecordContainerCodec.MxfXdcamHd422:
					{
						// The HD quality is converted to the HD422 enum by underlying value, so
						// the quality carries over only while both enums keep the same numbering.
						Third.Core.Export.MxfXdcamHd422.VideoQuality hd422Quality = (Third.Core.Export.MxfXdcamHd422.VideoQuality)mpeg2Quality;
						Third.Core.Export.MxfXdcamHd422.Param hd422Param = new Third.Core.Export.MxfXdcamHd422.Param
						{
							Quality = (uint)hd422Quality,
							ClosedGop = closedGop,
							QualityCode = settings.QualityCode
						};
						device.SetExportParameter(ref hd422Param);
						// As with HD, every call with this codec counts as a format change.
						exportChanged = true;
						break;
					}
					case RecordContainerCodec.MxfHqx:
					{
						// Same encode parameter lookup as the AVI HQX case, sent as the MXF
						// variant.
						ValueTuple<uint, uint> encodeParameters = HqxParameters.GetEncodeParameters(settings.BitrateClass, settings.VideoInputFormat);
						uint q = encodeParameters.Item1;
						uint maxSizePercent = encodeParameters.Item2;
						Third.Core.Export.MxfHqx.Param mxfHqxParam = new Third.Core.Export.MxfHqx.Param
						{
							Q = q,
							MaxSizePercent = maxSizePercent
						};
						device.SetExportParameter(ref mxfHqxParam);
						exportChanged = (inputSettings.CompressionFormat != settings.CompressionFormat);
						break;
					}
					case RecordContainerCodec.MXFDNXHD45:
					{
						Third.Core.Export.MxfDnxhd.Param dnxhdParam = new Third.Core.Export.MxfDnxhd.Param
						{
							AudioFormat = ((audioChannels == 16) ? 6160u : 6152u),
							Bandwidth = 2u
						};
						device.SetExportParameter(ref dnxhdParam);
						exportChanged = (inputSettings.CompressionFormat != settings.CompressionFormat);
						break;
					}
					case RecordContainerCodec.MXFDNXHD85:
					{
						Third.Core.Export.MxfDnxhd.Param dnxhdParam = new Third.Core.Export.MxfDnxhd.Param
						{
							AudioFormat = ((audioChannels == 16) ? 6160u : 6152u),
							Bandwidth = 3u
						};
						device.SetExportParameter(ref dnxhdParam);
						exportChanged = (inputSettings.CompressionFormat != settings.CompressionFormat);
						break;
					}
					case RecordContainerCodec.MXFDNXHD120:
					{
						Third.Core.Export.MxfDnxhd.Param dnxhdParam = new Third.Core.Export.MxfDnxhd.Param
						{
							AudioFormat = ((audioChannels == 16) ? 6160u : 6152u),
							Bandwidth = 4u
						};
						device.SetExportParameter(ref dnxhdParam);
						exportChanged = (inputSettings.CompressionFormat != settings.CompressionFormat);
						break;
					}
					case RecordContainerCodec.MXFDNXHD185:
					{
						Third.Core.Export.MxfDnxhd.Param dnxhdParam = new Third.Core.Export.MxfDnxhd.Param
						{
							AudioFormat = ((audioChannels == 16) ? 6160u : 6152u),
							Bandwidth = 5u
						};
						device.SetExportParameter(ref dnxhdParam);
						exportChanged = (inputSettings.CompressionFormat != settings.CompressionFormat);
						break;
					}
					case RecordContainerCodec.MXFAVC900:
					{
						// Every XAVC case sends the same fixed quality and open-GOP setting. Only
						// VideoFormat differs, and it is fixed by the codec value rather than read
						// from VideoInputFormat.
						Third.Core.Export.MxfXavc.Param xavcParam = new Third.Core.Export.MxfXavc.Param
						{
							AudioFormat = (audioChannels == 16) ? Third.Core.Export.MxfXavc.AudioFormat.Pcm24Bit16Ch : Third.Core.Export.MxfXavc.AudioFormat.Pcm24Bit8Ch,
							Quality = Third.Core.Export.MxfXavc.VideoQuality.MaxSpeed,
							ClosedGop = false,
							VideoFormat = Third.Core.Export.MxfXavc.VideoFormat.Video720P50
						};
						device.SetExportParameter(ref xavcParam);
						exportChanged = (inputSettings.CompressionFormat != settings.CompressionFormat);
						break;
					}
					case RecordContainerCodec.MXFAVC900_1080p:
					{
						Third.Core.Export.MxfXavc.Param xavcParam = new Third.Core.Export.MxfXavc.Param
						{
							AudioFormat = (audioChannels == 16) ? Third.Core.Export.MxfXavc.AudioFormat.Pcm24Bit16Ch : Third.Core.Export.MxfXavc.AudioFormat.Pcm24Bit8Ch,
							Quality = Third.Core.Export.MxfXavc.VideoQuality.MaxSpeed,
							ClosedGop = false,
							VideoFormat = Third.Core.Export.MxfXavc.VideoFormat.Video1080P25
						};
						device.SetExportParameter(ref xavcParam);
						exportChanged = (inputSettings.CompressionFormat != settings.CompressionFormat);
						break;
					}
					case RecordContainerCodec.MXFAVC900_1080i:
					{
						Third.Core.Export.MxfXavc.Param xavcParam = new Third.Core.Export.MxfXavc.Param
						{
							AudioFormat = (audioChannels == 16) ? Third.Core.Export.MxfXavc.AudioFormat.Pcm24Bit16Ch : Third.Core.Export.MxfXavc.AudioFormat.Pcm24Bit8Ch,
							Quality = Third.Core.Export.MxfXavc.VideoQuality.MaxSpeed,
							ClosedGop = false,
							VideoFormat = Third.Core.Export.MxfXavc.VideoFormat.Video1080I50
						};
						device.SetExportParameter(ref xavcParam);
						exportChanged = (inputSettings.CompressionFormat != settings.CompressionFormat);
						break;
					}
					case RecordContainerCodec.MXFAVC600_1080p:
					{
						Third.Core.Export.MxfXavc.Param xavcParam = new Third.Core.Export.MxfXavc.Param
						{
							AudioFormat = (audioChannels == 16) ? Third.Core.Export.MxfXavc.AudioFormat.Pcm24Bit16Ch : Third.Core.Export.MxfXavc.AudioFormat.Pcm24Bit8Ch,
							Quality = Third.Core.Export.MxfXavc.VideoQuality.MaxSpeed,
							ClosedGop = false,
							VideoFormat = Third.Core.Export.MxfXavc.VideoFormat.Video1080P50
						};
						device.SetExportParameter(ref xavcParam);
						exportChanged = (inputSettings.CompressionFormat != settings.CompressionFormat);
						break;
					}
					case RecordContainerCodec.MXFAVC600_1080i:
					{
						Third.Core.Export.MxfXavc.Param xavcParam = new Third.Core.Export.MxfXavc.Param
						{
							AudioFormat = (audioChannels == 16) ? Third.Core.Export.MxfXavc.AudioFormat.Pcm24Bit16Ch : Third.Core.Export.MxfXavc.AudioFormat.Pcm24Bit8Ch,
							Quality = Third.Core.Export.MxfXavc.VideoQuality.MaxSpeed,
							ClosedGop = false,
							VideoFormat = Third.Core.Export.MxfXavc.VideoFormat.Video1080I60
						};
						device.SetExportParameter(ref xavcParam);
						exportChanged = (inputSettings.CompressionFormat != settings.CompressionFormat);
						break;
					}
					case RecordContainerCodec.MXFAVC600_720p:
					{
						Third.Core.Export.MxfXavc.Param xavcParam = new Third.Core.Export.MxfXavc.Param
						{
							AudioFormat = (audioChannels == 16) ? Third.Core.Export.MxfXavc.AudioFormat.Pcm24Bit16Ch : Third.Core.Export.MxfXavc.AudioFormat.Pcm24Bit8Ch,
							Quality = Third.Core.Export.MxfXavc.VideoQuality.MaxSpeed,
							ClosedGop = false,
							VideoFormat = Third.Core.Export.MxfXavc.VideoFormat.Video720P23_98
						};
						device.SetExportParameter(ref xavcParam);
						exportChanged = (inputSettings.CompressionFormat != settings.CompressionFormat);
						break;
					}
					case RecordContainerCodec.MXFAVC600_720pc:
					{
						Third.Core.Export.MxfXavc.Param xavcParam = new Third.Core.Export.MxfXavc.Param
						{
							AudioFormat = (audioChannels == 16) ? Third.Core.Export.MxfXavc.AudioFormat.Pcm24Bit16Ch : Third.Core.Export.MxfXavc.AudioFormat.Pcm24Bit8Ch,
							Quality = Third.Core.Export.MxfXavc.VideoQuality.MaxSpeed,
							ClosedGop = false,
							VideoFormat = Third.Core.Export.MxfXavc.VideoFormat.Video720PC59_94
						};
						device.SetExportParameter(ref xavcParam);
						exportChanged = (inputSettings.CompressionFormat != settings.CompressionFormat);
						break;
					}
					case RecordContainerCodec.MXFAVC600_720p60:
					{
						Third.Core.Export.MxfXavc.Param xavcParam = new Third.Core.Export.MxfXavc.Param
						{
							AudioFormat = (audioChannels == 16) ? Third.Core.Export.MxfXavc.AudioFormat.Pcm24Bit16Ch : Third.Core.Export.MxfXavc.AudioFormat.Pcm24Bit8Ch,
							Quality = Third.Core.Export.MxfXavc.VideoQuality.MaxSpeed,
							ClosedGop = false,
							VideoFormat = Third.Core.Export.MxfXavc.VideoFormat.Video720P59_94
						};
						device.SetExportParameter(ref xavcParam);
						exportChanged = (inputSettings.CompressionFormat != settings.CompressionFormat);
						break;
					}
					case RecordContainerCodec.MXFAVC3600_1080p:
					{
						Third.Core.Export.MxfXavc.Param xavcParam = new Third.Core.Export.MxfXavc.Param
						{
							AudioFormat = (audioChannels == 16) ? Third.Core.Export.MxfXavc.AudioFormat.Pcm24Bit16Ch : Third.Core.Export.MxfXavc.AudioFormat.Pcm24Bit8Ch,
							Quality = Third.Core.Export.MxfXavc.VideoQuality.MaxSpeed,
							ClosedGop = false,
							VideoFormat = Third.Core.Export.MxfXavc.VideoFormat.Video1080P59_94
						};
						device.SetExportParameter(ref xavcParam);
						exportChanged = (inputSettings.CompressionFormat != settings.CompressionFormat);
						break;
					}
					case RecordContainerCodec.MXFAVC3600_1080i:
					{
						Third.Core.Export.MxfXavc.Param xavcParam = new Third.Core.Export.MxfXavc.Param
						{
							AudioFormat = (audioChannels == 16) ? Third.Core.Export.MxfXavc.AudioFormat.Pcm24Bit16Ch : Third.Core.Export.MxfXavc.AudioFormat.Pcm24Bit8Ch,
							Quality = Third.Core.Export.MxfXavc.VideoQuality.MaxSpeed,
							ClosedGop = false,
							VideoFormat = Third.Core.Export.MxfXavc.VideoFormat.Video1080I59_94
						};
						device.SetExportParameter(ref xavcParam);
						exportChanged = (inputSettings.CompressionFormat != settings.CompressionFormat);
						break;
					}
					case RecordContainerCodec.MXFAVC1800p60:
					{
						Third.Core.Export.MxfXavc.Param xavcParam = new Third.Core.Export.MxfXavc.Param
						{
							AudioFormat = (audioChannels == 16) ? Third.Core.Export.MxfXavc.AudioFormat.Pcm24Bit16Ch : Third.Core.Export.MxfXavc.AudioFormat.Pcm24Bit8Ch,
							Quality = Third.Core.Export.MxfXavc.VideoQuality.MaxSpeed,
							ClosedGop = false,
							VideoFormat = Third.Core.Export.MxfXavc.VideoFormat.Video2160P59_94
						};
						device.SetExportParameter(ref xavcParam);
						exportChanged = (inputSettings.CompressionFormat != settings.CompressionFormat);
						break;
					}
					case RecordContainerCodec.MXFAVC1800p30:
					{
						Third.Core.Export.MxfXavc.Param xavcParam = new Third.Core.Export.MxfXavc.Param
						{
							AudioFormat = (audioChannels == 16) ? Third.Core.Export.MxfXavc.AudioFormat.Pcm24Bit16Ch : Third.Core.Export.MxfXavc.AudioFormat.Pcm24Bit8Ch,
							Quality = Third.Core.Export.MxfXavc.VideoQuality.MaxSpeed,
							ClosedGop = false,
							VideoFormat = Third.Core.Export.MxfXavc.VideoFormat.Video2160P29_97
						};
						device.SetExportParameter(ref xavcParam);
						exportChanged = (inputSettings.CompressionFormat != settings.CompressionFormat);
						break;
					}
					case RecordContainerCodec.MXFAVC1800p25:
					{
						Third.Core.Export.MxfXavc.Param xavcParam = new Third.Core.Export.MxfXavc.Param
						{
							AudioFormat = (audioChannels == 16) ? Third.Core.Export.MxfXavc.AudioFormat.Pcm24Bit16Ch : Third.Core.Export.MxfXavc.AudioFormat.Pcm24Bit8Ch,
							Quality = Third.Core.Export.MxfXavc.VideoQuality.MaxSpeed,
							ClosedGop = false,
							VideoFormat = Third.Core.Export.MxfXavc.VideoFormat.Video2160P25
						};
						device.SetExportParameter(ref xavcParam);
						exportChanged = (inputSettings.CompressionFormat != settings.CompressionFormat);
						break;
					}
					case RecordContainerCodec.MXFAVC1800p24:
					{
						Third.Core.Export.MxfXavc.Param xavcParam = new Third.Core.Export.MxfXavc.Param
						{
							AudioFormat = (audioChannels == 16) ? Third.Core.Export.MxfXavc.AudioFormat.Pcm24Bit16Ch : Third.Core.Export.MxfXavc.AudioFormat.Pcm24Bit8Ch,
							Quality = Third.Core.Export.MxfXavc.VideoQuality.MaxSpeed,
							ClosedGop = false,
							VideoFormat = Third.Core.Export.MxfXavc.VideoFormat.Video2160P24
						};
						device.SetExportParameter(ref xavcParam);
						exportChanged = (inputSettings.CompressionFormat != settings.CompressionFormat);
						break;
					}
					case RecordContainerCodec.MXFAVC1800p23_98:
					{
						Third.Core.Export.MxfXavc.Param xavcParam = new Third.Core.Export.MxfXavc.Param
						{
							AudioFormat = (audioChannels == 16) ? Third.Core.Export.MxfXavc.AudioFormat.Pcm24Bit16Ch : Third.Core.Export.MxfXavc.AudioFormat.Pcm24Bit8Ch,
							Quality = Third.Core.Export.MxfXavc.VideoQuality.MaxSpeed,
							ClosedGop = false,
							VideoFormat = Third.Core.Export.MxfXavc.VideoFormat.Video2160P23_98
						};
						device.SetExportParameter(ref xavcParam);
						exportChanged = (inputSettings.CompressionFormat != settings.CompressionFormat);
						break;
					}
					case RecordContainerCodec.MXFAVC450_1080p60:
					{
						Third.Core.Export.MxfXavc.Param xavcParam = new Third.Core.Export.MxfXavc.Param
						{
							AudioFormat = (audioChannels == 16) ? Third.Core.Export.MxfXavc.AudioFormat.Pcm24Bit16Ch : Third.Core.Export.MxfXavc.AudioFormat.Pcm24Bit8Ch,
							Quality = Third.Core.Export.MxfXavc.VideoQuality.MaxSpeed,
							ClosedGop = false,
							VideoFormat = Third.Core.Export.MxfXavc.VideoFormat.Video1080P29_97
						};
						device.SetExportParameter(ref xavcParam);
						exportChanged = (inputSettings.CompressionFormat != settings.CompressionFormat);
						break;
					}
					case RecordContainerCodec.MXFAVC450_1080P:
					{
						Third.Core.Export.MxfXavc.Param xavcParam = new Third.Core.Export.MxfXavc.Param
						{
							AudioFormat = (audioChannels == 16) ? Third.Core.Export.MxfXavc.AudioFormat.Pcm24Bit16Ch : Third.Core.Export.MxfXavc.AudioFormat.Pcm24Bit8Ch,
							Quality = Third.Core.Export.MxfXavc.VideoQuality.MaxSpeed,
							ClosedGop = false,
							VideoFormat = Third.Core.Export.MxfXavc.VideoFormat.Video1080P30
						};
						device.SetExportParameter(ref xavcParam);
						exportChanged = (inputSettings.CompressionFormat != settings.CompressionFormat);
						break;
					}
					case RecordContainerCodec.MXFAVC450_1080PC:
					{
						Third.Core.Export.MxfXavc.Param xavcParam = new Third.Core.Export.MxfXavc.Param
						{
							AudioFormat = (audioChannels == 16) ? Third.Core.Export.MxfXavc.AudioFormat.Pcm24Bit16Ch : Third.Core.Export.MxfXavc.AudioFormat.Pcm24Bit8Ch,
							Quality = Third.Core.Export.MxfXavc.VideoQuality.MaxSpeed,
							ClosedGop = false,
							VideoFormat = Third.Core.Export.MxfXavc.VideoFormat.Video1080P24
						};
						device.SetExportParameter(ref xavcParam);
						exportChanged = (inputSettings.CompressionFormat != settings.CompressionFormat);
						break;
					}
					case RecordContainerCodec.MXFAVC450_1080P60:
					{
						Third.Core.Export.MxfXavc.Param xavcParam = new Third.Core.Export.MxfXavc.Param
						{
							AudioFormat = (audioChannels == 16) ? Third.Core.Export.MxfXavc.AudioFormat.Pcm24Bit16Ch : Third.Core.Export.MxfXavc.AudioFormat.Pcm24Bit8Ch,
							Quality = Third.Core.Export.MxfXavc.VideoQuality.MaxSpeed,
							ClosedGop = false,
							VideoFormat = Third.Core.Export.MxfXavc.VideoFormat.Video1080P23_98
						};
						device.SetExportParameter(ref xavcParam);
						exportChanged = (inputSettings.CompressionFormat != settings.CompressionFormat);
						break;
					}
					case RecordContainerCodec.Proxy:
					{
						// The four ProRes cases share one parameter shape and differ only in
						// Quality.
						Third.Core.Export.MxfProRes.Param proResParam = new Third.Core.Export.MxfProRes.Param
						{
							AudioFormat = ((audioChannels == 16) ? 6160u : 6152u),
							Quality = Third.Core.Export.MxfProRes.VideoQuality.Proxy
						};
						device.SetExportParameter(ref proResParam);
						exportChanged = (inputSettings.CompressionFormat != settings.CompressionFormat);
						break;
					}
					case RecordContainerCodec.LT:
					{
						Third.Core.Export.MxfProRes.Param proResParam = new Third.Core.Export.MxfProRes.Param
						{
							AudioFormat = ((audioChannels == 16) ? 6160u : 6152u),
							Quality = Third.Core.Export.MxfProRes.VideoQuality.LT
						};
						device.SetExportParameter(ref proResParam);
						exportChanged = (inputSettings.CompressionFormat != settings.CompressionFormat);
						break;
					}
					case RecordContainerCodec.Normal:
					{
						Third.Core.Export.MxfProRes.Param proResParam = new Third.Core.Export.MxfProRes.Param
						{
							AudioFormat = ((audioChannels == 16) ? 6160u : 6152u),
							Quality = Third.Core.Export.MxfProRes.VideoQuality.Normal
						};
						device.SetExportParameter(ref proResParam);
						exportChanged = (inputSettings.CompressionFormat != settings.CompressionFormat);
						break;
					}
					case RecordContainerCodec.HQ:
					{
						Third.Core.Export.MxfProRes.Param proResParam = new Third.Core.Export.MxfProRes.Param
						{
							AudioFormat = ((audioChannels == 16) ? 6160u : 6152u),
							Quality = Third.Core.Export.MxfProRes.VideoQuality.HQ
						};
						device.SetExportParameter(ref proResParam);
						exportChanged = (inputSettings.CompressionFormat != settings.CompressionFormat);
						break;
					}
					}
					// The device is refreshed and the change flagged only after the new export
					// parameter has been sent.
					if (exportChanged)
					{
						this.UpdateDeviceState();
						formatChanged = true;
					}
					string audioInputType = settings.AudioInputType;
					if (inputSettings.AudioInputType != audioInputType)
					{
						// SDI embedded and NDI input both use Embedded16, and Embedded32Ch selects
						// Embedded32. The type is written to both the recorder config and the
						// device so they agree.
						if (audioInputType == RecordAudioInputType.SdiEmbedded.ToAlias() || audioInputType == RecordAudioInputType.Ndi.ToAlias())
						{
							this.RecorderConfig.AudioType = AudioType.Embedded16;
							this._contentRecorder.Device.AudioType = AudioType.Embedded16;
						}
						else if (audioInputType == RecordAudioInputType.Embedded32Ch.ToAlias())
						{
							this.RecorderConfig.AudioType = AudioType.Embedded32;
							this._contentRecorder.Device.AudioType = AudioType.Embedded32;
						}
						// Any change of audio input type flags a format change, even for a value
						// that matches neither branch and so leaves both audio types as they were.
						formatChanged = true;
					}
					if (inputSettings.AudioInputFormat != settings.AudioInputFormat)
					{
						this.UpdateDeviceState();
						// The current parameter is read, adjusted and assigned back, so fields not
						// touched here keep their device values.
						AudioExportParameter audioExportParameter = device.AudioExportParameter;
						string audioInputFormat = settings.AudioInputFormat;
						// Formats are matched by exact text; for example 24bit8ch gives 24 bits
						// per sample and 8 channels. Null or unknown text assigns the parameter
						// back unchanged but still flags a format change.
						if (audioInputFormat != null)
						{
							if (!(audioInputFormat == "16bit2ch"))
							{
								if (!(audioInputFormat == "16bit4ch"))
								{
									if (!(audioInputFormat == "16bit8ch"))
									{
										if (!(audioInputFormat == "24bit4ch"))
										{
											if (!(audioInputFormat == "24bit8ch"))
											{
												if (audioInputFormat == "24bit16ch")
												{
													audioExportParameter.BitsPerSample = 24;
													audioExportParameter.ChannelCount = 16;
												}
											}
											else
											{
												audioExportParameter.BitsPerSample = 24;
												audioExportParameter.ChannelCount = 8;
											}
										}
										else
										{
											audioExportParameter.BitsPerSample = 24;
											audioExportParameter.ChannelCount = 4;
										}
									}
									else
									{
										audioExportParameter.BitsPerSample = 16;
										audioExportParameter.ChannelCount = 8;
									}
								}
								else
								{
									audioExportParameter.BitsPerSample = 16;
									audioExportParameter.ChannelCount = 4;
								}
							}
							else
							{
								audioExportParameter.BitsPerSample = 16;
								audioExportParameter.ChannelCount = 2;
							}
						}
						device.AudioExportParameter = audioExportParameter;
						formatChanged = true;
					}
					// Reached only when no exception occurred, so a failed call keeps the old
					// baseline. The settings are stored before the notifications are dispatched.
					this.CurrentInputSettings = settings;
					if (formatChanged)
					{
						// The event arguments are built here, outside the GUI delegates, so they
						// capture the device, drop-frame flag and channel as they are at this
						// point.
						CurrentFormatChangedEventArgs eventArgs = new CurrentFormatChangedEventArgs(this._contentRecorder.Device, this.MaterialDuration.IsDropFrame, this.Channel);
						// The event and the property notice are each passed to GuiTransaction.Exec
						// instead of being invoked directly here.
						GuiTransaction.Exec(delegate
						{
							this.OnCurrentFormatChanged(eventArgs);
						});
						GuiTransaction.Exec(delegate
						{
							// Listeners bound to IsMode1080iOr720p are told to re-read it after
							// any format change.
							this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsMode1080iOr720p"));
						});
						// The process log records the whole settings object as its ToString
						// formats it.
						Logger.Process.Info("{0} Format {1}", new object[]
						{
							this.Channel,
							settings
						});
						// The operation log shows the stream, the current format text with a fixed
						// prefix removed, and the compression name. Empty text is logged when
						// there is no current format.
						Logger.Operation.Info("{0} Format {1}/{2} {3}", new object[]
						{
							this.Channel,
							device.CurrentStream,
							(device.CurrentFormat == null) ? string.Empty : device.CurrentFormat.ToString().Replace("Canopus HQX ", ""),
							settings.CompressionFormat
						});
					}
					// A call that changes only the NDI source or the quad-link mode returns false,
					// unless the codec is HD or HD 422, which always flag a change.
					result = formatChanged;
				}
			}
			catch (Exception ex)
			{
				// Any failure, from parsing, a device call or a null field, is logged in full and
				// reported as false. Changes already sent to the device stay in place.
				Logger.Process.Error(ex.ToString());
				result = false;
			}
			return result;
		}
	}
}
