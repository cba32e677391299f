using Microsoft.CSharp.RuntimeBinder;
#if CONVERT_FORMAT_ACCESSORS
using Third.Core.Export.MxfXavc;
#endif
using Cytaria.Contents.Database;
using Third.Common;
using Third.Config;
using Third.Common.Application;

namespace Cytaria.Contents.Transfer
{
    /// <summary>
    /// Settings for one export job; the static Create overloads pick the subclass that matches the
    /// requested format and fill it from the stored configuration.
    /// </summary>
    public class ExportItem
    {
        public virtual object Param { get; internal set; }
#if CONVERT_FORMAT_ACCESSORS
        internal virtual FieldOrder OutputFieldOrder => FieldOrder.FIELD_AUTO;
#endif
        internal Item InnerItem { get; set; }
        internal int MaterialID { get; set; }
        public ExportItem()
            : base()
        {
            this.SourceType = Item.Source.Export;
            this.TransferMode = TransferMode.Auto;
        }

        public string DstFilePath { get; set; }       

        public FtpConnectionContext FtpSetting { get; set; }

        public Item.Status Status { get; set; }

        public Material MaterialHelper { get; set; }

        public string ResultDetail { get; set; }

        public VideoScalingMethod AspectConversion { get; set; }

        public string OutputProfile { get; set; }

        public string OutputAudioProfile { get; set; }

        public Item.Source SourceType { get; set; }

        public TransferMode TransferMode { get; set; }
        // The two Create methods (and OutputFieldOrder above) are written against the other
        // version of the Third.Config enums (ConvertVideoFormat.DNxHD_HR_1080_60i,
        // RecordContainerCodec.XDCAM_HD422, ...), 035's ConfigAccessorExtensions and the export
        // items made for them, which stay out of the build; nothing calls them.
#if CONVERT_FORMAT_ACCESSORS
        public static ExportItem Create(ConvertVideoFormat format)
        {
            ExportItem item;
            // The accessor is dynamic, so a member missing for this format fails only at run time
            // with RuntimeBinderException. Inside the switch that exception is not caught and
            // leaves Create.
            dynamic config = ConfigAccessorExtensions.GetConfigAccessor(format);

            switch (format)
            {
                case ConvertVideoFormat.XDCAM_HD422:
                    // The GOP flag and quality come from configuration here, while the XAVC
                    // Intra100 group below always forces an open GOP.
                    item = new XdcamHd422ExportItem() { IsClosedGop = config.Video.ClosedGOP.Item.ToBool(), Quality = config.Video.Quality.Item };
                    break;

                case ConvertVideoFormat.XDCAM_HD:
                    // This path reads Video.BitrateMbps, but the recorder overload reads
                    // Video.Bitrate for the same codec, so the two configurations need different
                    // members.
                    item = new XdcamHdExportItem() { IsClosedGop = config.Video.ClosedGOP.Item.ToBool(), Quality = config.Video.Quality.Item,
                        AudioFormat = config.Audio.Format.TypeValue, VideoBitrate = config.Video.BitrateMbps.TypeValue };
                    break;

                case ConvertVideoFormat.XDCAM_IMX:
                    item = new XdcamImxExportItem() { AudioFormat = config.Audio.Format.TypeValue, VideoBitrate = config.Video.Bitrate.TypeValue };
                    break;

                case ConvertVideoFormat.XDCAM_DV:
                    item = new XdcamDvExportItem();
                    break;

                // All DNxHD resolutions share one subclass; the requested format itself is stored
                // as Resolution, so adding a resolution only needs another case label here.
                case ConvertVideoFormat.DNxHD_HR_1080_60i:
                case ConvertVideoFormat.DNxHD_220_1080_60i:
                case ConvertVideoFormat.DNxHD_145_1080_60i:
                case ConvertVideoFormat.DNxHD_36_1080_29_97p:
                case ConvertVideoFormat.DNxHD_45_1080_24p:
                    item = new DnxhdExportItem() { AudioFormat = config.Audio.Format.TypeValue, Resolution = format };
                    break;

                case ConvertVideoFormat.DNxHR_HQX:
                case ConvertVideoFormat.DNxHR_SQ:
                case ConvertVideoFormat.DNxHR_LB:
                    item = new DnxhrExportItem() { AudioFormat = config.Audio.Format.TypeValue, Compression = format };
                    break;

                case ConvertVideoFormat.MOV_DNxHD_HR_1080_60i:
                case ConvertVideoFormat.MOV_DNxHD_220_1080_60i:
                case ConvertVideoFormat.MOV_DNxHD_145_1080_60i:
                case ConvertVideoFormat.MOV_DNxHD_36_1080_29_97p:
                case ConvertVideoFormat.MOV_DNxHD_45_1080_24p:
                    item = new MovDnxhdExportItem() { AudioFormat = config.Audio.Format.TypeValue, Resolution = format };
                    break;

                case ConvertVideoFormat.MOV_DNxHR_HQX:
                case ConvertVideoFormat.MOV_DNxHR_SQ:
                case ConvertVideoFormat.MOV_DNxHR_LB:
                    item = new MovDnxhrExportItem() { AudioFormat = config.Audio.Format.TypeValue, Compression = format };
                    break;

                case ConvertVideoFormat.AVC_Intra50_720P25:
                case ConvertVideoFormat.AVC_Intra50_720P50:
                case ConvertVideoFormat.AVC_Intra50_720P29_97:
                case ConvertVideoFormat.AVC_Intra50_720P59_94:
                case ConvertVideoFormat.AVC_Intra50_1080P25:
                case ConvertVideoFormat.AVC_Intra50_1080i50:
                case ConvertVideoFormat.AVC_Intra50_1080P29_97:
                case ConvertVideoFormat.AVC_Intra50_1080i59_94:
                case ConvertVideoFormat.XAVC_Intra100_1080v25:
                case ConvertVideoFormat.XAVC_Intra100_1080v29:
                    // The Intra50 and Intra100 formats never take the GOP setting from
                    // configuration. Quality falls back to Class100M when the stored item does not
                    // convert.
                    item = new XavcExportItem
                    {
                        Codec = format,
                        IsClosedGop = false,
                        Quality = config.Video.Quality.Item.To(VideoQuality.Class100M),
                        AudioChannelNumber = config.Audio.Format.TypeValue
                    };
                    break;

                case ConvertVideoFormat.XAVC_Intra200_2160v25:
                case ConvertVideoFormat.XAVC_Intra200_720pDR60:
                case ConvertVideoFormat.XAVC_Intra200_720pSDR60:
                case ConvertVideoFormat.XAVC_Intra200_720pDR50:
                case ConvertVideoFormat.XAVC_Intra200_720pSDR50:
                case ConvertVideoFormat.XAVC_Intra200_1080pDR60:
                case ConvertVideoFormat.XAVC_Intra200_1080pSDR60:
                case ConvertVideoFormat.XAVC_Intra200_1080pDR50:
                case ConvertVideoFormat.XAVC_Intra200_1080pSDR50:
                    // Unlike the group above, these Intra200 formats honor the configured
                    // ClosedGOP value.
                    item = new XavcExportItem
                    {
                        Codec = format,
                        IsClosedGop = config.Video.ClosedGOP.Item.ToBool(),
                        Quality = config.Video.Quality.Item.To(VideoQuality.Class100M),
                        AudioChannelNumber = config.Audio.Format.TypeValue
                    };
                    break;

                case ConvertVideoFormat.ProRes_422_HQ_1080p60:
                case ConvertVideoFormat.ProRes_422_1080p60:
                case ConvertVideoFormat.ProRes_422_proxy_1080p60:
                case ConvertVideoFormat.ProRes_422_LT_1080p60:
                    item = new MxfProResExportItem() { AudioFormat = config.Audio.Format.TypeValue, Quality = format };
                    break;
                
                case ConvertVideoFormat.MOV_ProRes_422_HQ:
                case ConvertVideoFormat.MOV_ProRes_422:
                case ConvertVideoFormat.MOV_ProRes_422_proxy:
                case ConvertVideoFormat.MOV_ProRes_422_LT:
                    item = new MovProResExportItem() { AudioFormat = config.Audio.Format.TypeValue, Quality = format };
                    break;

                case ConvertVideoFormat.DVC_PRO:
                    // DVC_PRO returns early with only the audio profile set. It skips the profile
                    // and scaling block below, so OutputProfile stays null and AspectConversion
                    // keeps its default.
                    ExportItem i = new ExportItem();
                    i.OutputAudioProfile = config.Audio.Format.Value;
                    return i;
                // Any format not listed gets a plain ExportItem, which carries only the common
                // profile and scaling settings.
                default:
                    item = new ExportItem();
                    break;
            }

            // These members are optional per format. If one is missing, the binder exception is
            // swallowed and the item is returned partly filled: fields assigned before the failing
            // member keep their values, and later ones keep their defaults.
            try
            {
                item.OutputProfile = config.Video.Format.Value;
                item.OutputAudioProfile = config.Audio.Format.Value;
                item.AspectConversion = ConfigAccessorExtensions.ToVideoScalingMethod(config.Video.ScalingMethod.TypeValue);
            }
            catch (RuntimeBinderException)
            {

            }
            return item;
        }
        
        /// <summary>
        /// Returns null, not an item, for a channel that is not a recorder channel or for an
        /// UNDEFINED codec, so callers must check the result.
        /// </summary>
        public static ExportItem Create(ChannelType ch, RecordContainerCodec format)
        {
            if (!ch.IsRecorderChannel() || format == RecordContainerCodec.UNDEFINED)
            {
                return null;
            }
            ExportItem item;
            // The configuration is looked up per channel and codec, so two recorder channels with
            // the same codec can yield different settings.
            dynamic config = ch.GetConfigAccessor(format);

            switch (format)
            {
                case RecordContainerCodec.XDCAM_HD422:
                    item = new XdcamHd422ExportItem() { IsClosedGop = config.Video.ClosedGOP.Item.ToBool(), Quality = config.Video.Quality.Item };
                    break;

                case RecordContainerCodec.XDCAM_HD:
                    item = new XdcamHdExportItem() { IsClosedGop = config.Video.ClosedGOP.Item.ToBool(), Quality = config.Video.Quality.Item,
                        AudioFormat = config.Audio.Format.TypeValue, VideoBitrate = config.Video.Bitrate.TypeValue };
                    break;

                case RecordContainerCodec.XDCAM_IMX:
                    item = new XdcamImxExportItem() { AudioFormat = config.Audio.Format.TypeValue, VideoBitrate = config.Video.Bitrate.TypeValue };
                    break;

                case RecordContainerCodec.XDCAM_DV:
                    item = new XdcamDvExportItem();
                    break;

                // Recorder codecs map one to one onto the matching ConvertVideoFormat value.
                // Unlike the conversion overload, no AudioFormat is read for DNxHD or ProRes here,
                // so those properties keep their defaults.
                case RecordContainerCodec.DNxHD_220_1080_60i:
                    item = new DnxhdExportItem() { Resolution = ConvertVideoFormat.DNxHD_220_1080_60i };
                    break;

                case RecordContainerCodec.DNxHD_145_1080_60i:
                    item = new DnxhdExportItem() { Resolution = ConvertVideoFormat.DNxHD_145_1080_60i };
                    break;

                case RecordContainerCodec.DNxHD_36_1080_29_97p:
                    item = new DnxhdExportItem() { Resolution = ConvertVideoFormat.DNxHD_36_1080_29_97p };
                    break;

                case RecordContainerCodec.DNxHD_45_1080_24p:
                    item = new DnxhdExportItem() { Resolution = ConvertVideoFormat.DNxHD_45_1080_24p };
                    break;

                case RecordContainerCodec.ProRes_422_HQ_1080p60:
                    item = new MxfProResExportItem() { Quality = ConvertVideoFormat.ProRes_422_HQ_1080p60 };
                    break;

                case RecordContainerCodec.ProRes_422_1080p60:
                    item = new MxfProResExportItem() { Quality = ConvertVideoFormat.ProRes_422_1080p60 };
                    break;

                case RecordContainerCodec.ProRes_422_proxy_1080p60:
                    item = new MxfProResExportItem() { Quality = ConvertVideoFormat.ProRes_422_proxy_1080p60 };
                    break;

                case RecordContainerCodec.ProRes_422_LT_1080p60:
                    item = new MxfProResExportItem() { Quality = ConvertVideoFormat.ProRes_422_LT_1080p60 };
                    break;

                // Recorder codecs without a case, including any DNxHR or XAVC values, fall back to
                // a plain ExportItem.
                default:
                    item = new ExportItem();
                    break;
            }

            // This is the same best-effort fill as in the conversion overload: a missing
            // configuration member stops the remaining assignments without failing the call.
            try
            {
                item.OutputProfile = config.Video.Format.Value;
                item.OutputAudioProfile = config.Audio.Format.Value;
                item.AspectConversion = ConfigAccessorExtensions.ToVideoScalingMethod(config.Video.ScalingMethod.TypeValue);
            }
            catch (RuntimeBinderException)
            {

            }
            return item;
        }
#endif
    }

    
}
