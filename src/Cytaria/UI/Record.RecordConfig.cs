/*
 * Builds the input settings for a recording channel from the global I/O mode values and the
 * channel's configuration. GetInputSettings fills the fields shared by all codecs, then switches
 * on the selected compression format to read only that codec's video fields. Finally it sets the
 * NDI source name. Configuration members are reached through dynamic accessors, so their names are
 * bound at run time rather than checked at compile time.
 */
using System;
using Cytaria.Contents.Transfer;
using Third.Common;
using Third.Common.Application;
using Third.Config;

namespace Cytaria.UI
{
	/// <summary>
	/// Class Record
	/// </summary>
	/// <seealso cref="Cytaria.UI.Record" />
	public partial class Record
	{
		/// <summary>
		/// Class RecordConfig
		/// </summary>
		/// <seealso cref="Cytaria.UI.Base.ConfigBase{Cytaria.UI.Record}" />
		public partial class RecordConfig : Base.ConfigBase<Record>
		{
			/// <summary>
			/// Gets the input settings.
			/// </summary>
			/// <returns>IInputSettings.</returns>
			internal IInputSettings GetInputSettings()
			{
				// The object is cast to the concrete InputSettings so its setters can be used, and
				// it is then returned through the IInputSettings interface.
				var settings   = (InputSettings) InputSettings.Create();
				settings.IoTerminal = Third.Config.General.IOMode.IOTerminal.Value;
				settings.CommonFrameRate = Third.Config.General.IOMode.CommonFrameRate.Value;
				dynamic loadChannelSettings = Channel.GetConfigAccessor();
				settings.VideoInputType = loadChannelSettings.Video.InputType.Value;
				settings.SDIQuadLink    = loadChannelSettings.Video.SDIQuadLink.Value;
				settings.Aspect         = loadChannelSettings.Video.Aspect.Value;
				settings.CompressionFormat = loadChannelSettings.Compression.Format.Value;
				// When the terminal is in UHD capture mode, the format comes from InputFormatUHD
				// instead of InputFormat.
				settings.VideoInputFormat = Third.Config.General.IOMode.IOTerminal.IsUhdCapture ? loadChannelSettings.Video.InputFormatUHD.Value : loadChannelSettings.Video.InputFormat.Value;
				settings.AudioInputType = loadChannelSettings.Audio.InputType.Value;
				// The alias is the path prefix for the FindItemEx lookups below, so for example a
				// Bitrate lookup searches "{alias}/Video/Bitrate" within the compression group.
				dynamic alias = EnumExtensions.ToAlias(loadChannelSettings.Compression.Format.TypeValue);
				// A second accessor, keyed by the codec, supplies the audio format here and the
				// quality code and YUV depth in some branches below.
				dynamic tvc = Channel.GetConfigAccessor((RecordContainerCodec)loadChannelSettings.Compression.Format.TypeValue);
				settings.AudioInputFormat = tvc.Audio.Format.Value;
				object compression = loadChannelSettings.Compression.Format.TypeValue;
				// The codec-specific fields are set only when TypeValue is a RecordContainerCodec;
				// otherwise they keep whatever InputSettings.Create gave them.
				if (compression is RecordContainerCodec compressionFormat)
				{
					// A codec not listed in any case leaves Bitrate, Quality, YuvDepth and the
					// other codec fields untouched.
					switch (compressionFormat)
					{
						case RecordContainerCodec.AviHqx:
							// HQX in AVI reads from the fixed HQX group instead of an alias path,
							// and stores the bitrate class as its TypeValue.
							settings.BitrateClass = loadChannelSettings.Compression.HQX.Video.BitrateClass.TypeValue;
							settings.YuvDepth     = loadChannelSettings.Compression.HQX.Video.YUVDepth.Item.ToInt32();
							break;
						case RecordContainerCodec.H264_MP4:
						case RecordContainerCodec.M4V:
							settings.Bitrate  = ConfigExtension.FindItemEx(loadChannelSettings.Compression.Group, $"{alias}/Video/Bitrate");
							settings.YuvDepth = ConfigExtension.FindItemEx(loadChannelSettings.Compression.Group, $"{alias}/Video/YUVDepth");
							break;
						case RecordContainerCodec.XAVCS:
						case RecordContainerCodec.XAVCS_Intra:
							settings.Quality   = ConfigExtension.FindItemEx(loadChannelSettings.Compression.Group, $"{alias}/Video/Quality");
							settings.Bitrate   = ConfigExtension.FindItemEx(loadChannelSettings.Compression.Group, $"{alias}/Video/Bitrate");
							settings.ClosedGOP = ConfigExtension.FindItemEx(loadChannelSettings.Compression.Group, $"{alias}/Video/ClosedGOP");
							settings.YuvDepth  = ConfigExtension.FindItemEx(loadChannelSettings.Compression.Group, $"{alias}/Video/YUVDepth");
							// The quality code is kept only within the codec's range. With a range
							// of 1 to 10, a value of 5 is stored as is, while 12 becomes 0.
							dynamic qualityCode = tvc.Video.QualityCode.Item.ToInt32();
							if (qualityCode < tvc.Video.QualityCode.Item.Range.Lower || qualityCode > tvc.Video.QualityCode.Item.Range.Upper)
							{
								settings.QualityCode = 0;
							}
							else
							{
								settings.QualityCode = qualityCode;
							}
							// This assignment overwrites the Quality value looked up above, so
							// these XAVC formats always end with "HQX".
							settings.Quality = "HQX";
							break;
						case RecordContainerCodec.MxfHqx:
							settings.BitrateClass = loadChannelSettings.Compression.MXF_HQX_.Video.BitrateClass.TypeValue;
							settings.YuvDepth     = loadChannelSettings.Compression.MXF_HQX_.Video.YUVDepth.Item.ToInt32();
							break;
						case RecordContainerCodec.Ndi:
						case RecordContainerCodec.NdiHx:
						case RecordContainerCodec.NdiHx2:
						case RecordContainerCodec.NdiHx3:
						case RecordContainerCodec.Dnx_MXF:
						case RecordContainerCodec.Dnx_MOV:
						case RecordContainerCodec.DnxHR_MXF:
						case RecordContainerCodec.DnxHR_MOV:
							// For NDI and DNx formats, the YUV depth comes from the codec-keyed
							// accessor rather than an alias path.
							settings.YuvDepth = tvc.Video.YUVDepth.Item.ToInt32();
							break;
						case RecordContainerCodec.HEVC_MP4:
						case RecordContainerCodec.HEVC_MOV:
						case RecordContainerCodec.Hap_MOV:
						case RecordContainerCodec.Hap_AVI:
						case RecordContainerCodec.HapQ_MOV:
						case RecordContainerCodec.HapQ_AVI:
						case RecordContainerCodec.HapAlpha_MOV:
						case RecordContainerCodec.HapAlpha_AVI:
							settings.Quality  = ConfigExtension.FindItemEx(loadChannelSettings.Compression.Group, $"{alias}/Video/Quality");
							settings.YuvDepth = ConfigExtension.FindItemEx(loadChannelSettings.Compression.Group, $"{alias}/Video/YUVDepth");
							break;
						case RecordContainerCodec.XavcHs:
						case RecordContainerCodec.XavcHs_Intra:
						case RecordContainerCodec.XavcHHQ:
						case RecordContainerCodec.XavcHHQ_Intra:
						case RecordContainerCodec.XAVCs_I_420:
						case RecordContainerCodec.XAVCs_L_420:
						case RecordContainerCodec.XAVCs_HD_420:
						case RecordContainerCodec.XAVCs_HD_422:
						case RecordContainerCodec.XAVCs_UHD_420:
							settings.Quality   = ConfigExtension.FindItemEx(loadChannelSettings.Compression.Group, $"{alias}/Video/Quality");
							settings.YuvDepth  = ConfigExtension.FindItemEx(loadChannelSettings.Compression.Group, $"{alias}/Video/YUVDepth");
							settings.ClosedGOP = ConfigExtension.FindItemEx(loadChannelSettings.Compression.Group, $"{alias}/Video/ClosedGOP");
							break;
						case RecordContainerCodec.ProRes_MOV:
						case RecordContainerCodec.ProRes_MXF:
							settings.Quality  = ConfigExtension.FindItemEx(loadChannelSettings.Compression.Group, $"{alias}/Video/Quality");
							settings.YuvDepth = ConfigExtension.FindItemEx(loadChannelSettings.Compression.Group, $"{alias}/Video/YUVDepth");
							break;
					}
				}
				// The NDI source name is set after the switch, so it is filled for every codec.
				settings.NdiSourceName = loadChannelSettings.Ndi.Input.Source.Value;
				return settings;
			}
		}
	}
}
