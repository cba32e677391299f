using Third.Common.Application;
using Third.Config;
using Xunit;

namespace Cytaria.Tests.Application
{
    /// <summary>
    /// The settings helpers of 035 join categories, codecs and formats by their member names and
    /// read a channel's recording settings through the group named after its codec.
    /// </summary>
    public class ConfigExtensionsTests
    {
        [Fact]
        public void FormatsAreFoundFromCategoryAndCodecAndBack()
        {
            Assert.Equal(ConvertVideoFormat.MxfXdcamHd422, ConvertFormatCategory.MxfXdcam.ToConvertVideoFormat("XDCAM HD422"));
            Assert.Equal(ConvertVideoFormat.MovDnxhd145, ConvertFormatCategory.MovDnxhd.ToConvertVideoFormat("Avid DNxHD 145"));
            Assert.Equal(ConvertFormatCategory.MxfDnxhr, ConvertVideoFormat.MxfDnxhrLb.ToConvertFormatCategory());
            Assert.Equal(RecordFormatCategory.MxfXavc, RecordContainerCodec.MxfXavcIHd50.ToRecordFormatCategory());
            Assert.Equal(RecordContainerCodec.MxfDnxhd220, RecordFormatCategory.MxfDnxhd.ToConvertCaptureFileFormat("Avid DNxHD 220"));
        }

        [Fact]
        public void RecordingSettingsOfAChannelComeFromItsCodecGroup()
        {
            Assert.Equal(RecordContainerCodec.AviHqx, ChannelType.R1.GetRecordCompressionFormat());
            Assert.Equal("16bit2ch", ChannelType.R1.GetRecordAudioFormat().Format);
            // A player channel records nothing: MOV, with no audio settings.
            Assert.Equal(RecordContainerCodec.EI_RECORD_FORMAT_CODEC_MOV, ChannelType.P1.GetRecordCompressionFormat());
            Assert.Null(ChannelType.P1.GetRecordAudioFormat());
        }
    }
}
