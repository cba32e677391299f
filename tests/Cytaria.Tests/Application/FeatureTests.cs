using System.Drawing;
using Briteto;
using Third.Common;
using Third.Common.Application;
using Xunit;

namespace Cytaria.Tests.Application
{
    /// <summary>
    /// Feature loads Briteto.License.dll from beside the library and asks its StandardFeature, as
    /// the program does for each clip; without the plug-in every answer would be "nothing".
    /// </summary>
    public class FeatureTests
    {
        private sealed class Clip : IContent
        {
            public TrsPlugInName PlugInName { get; set; } = TrsPlugInName.Mxf;
            public string ContainerFormat { get; set; } = "MXF";
            public string FilePath { get; set; } = "/media/clips/A001.mxf";
            public bool HasVideo => true;
            public bool HasAlpha => false;
            public string VideoCodec { get; set; } = "AVdn";
            public FieldOrder VideoFieldOrder => FieldOrder.Upper;
            public string VideoFormat => "1920x1080 59.94i";
            public Fraction VideoFrameRate => new Fraction(30000, 1001);
            public Size VideoFrameSize { get; set; } = new Size(1920, 1080);
            public int VideoLength => 300;
            public Fraction VideoPixelAspect => new Fraction(1, 1);
            public int VideoPixelDepth => 8;
            public int VideoTimeCode => 0;
            public TrsTimeCodeFormat VideoTimeCodeFormat => default(TrsTimeCodeFormat);
            public string VideoProfile => VideoFormat;
            public int VideoYuvDepth => 8;
            public bool HasAudio => true;
            public int AudioBitsPerSample => 24;
            public int AudioChannels => 8;
            public string AudioFormat => "PCM";
            public int AudioSamplesPerSec => 48000;
            public long AudioTotalSamples => 480480;
        }

        [Fact]
        public void CountsAndFlagsForAClipFollowTheProductFeatures()
        {
            var feature = Feature.Instance;
            var spec = ProductSpecification.GetAccessor();
            var clip = new Clip();

            // No Player feature on this machine: the clip may not be played on any channel.
            Assert.False(spec.Features.HasFlag(ProductFeatureIdentifier.Player));
            Assert.Equal(CapabilityFlags.None, feature.GetCapabilities(clip, spec));
            Assert.Equal(0u, feature.GetPlayoutDeviceCount(clip, spec));
            // Recording without Dual Capture: one channel.
            Assert.Equal(1u, feature.GetRecordDeviceCount(clip, spec));
            Assert.Equal(CompatibilityFlags.Mxf | CompatibilityFlags.Dnxhd, feature.GetCompatibilities(clip, spec));
            Assert.Equal(DynamicCapabilityFlags.Emphasis, feature.GetDynamicCapabilities(clip, spec));
            Assert.False(feature.NoRestrictions);
        }

        [Fact]
        public void CompatibilitiesComeFromContainerAndCodec()
        {
            var feature = Feature.Instance;
            var spec = ProductSpecification.GetAccessor();

            // MOV through the Avid plug-in is matched by extension; XAVC (here XAVC-L) in an MP4 is XAVC S.
            Assert.Equal(CompatibilityFlags.QuickTime | CompatibilityFlags.Dnxhr,
                feature.GetCompatibilities(new Clip { PlugInName = TrsPlugInName.Avid, FilePath = "/media/a.mov", VideoCodec = "AVdh" }, spec));
            Assert.Equal(CompatibilityFlags.XavcS,
                feature.GetCompatibilities(new Clip { PlugInName = TrsPlugInName.MainConcept, ContainerFormat = "MP4", VideoCodec = "XIeL" }, spec));
            Assert.Equal(CompatibilityFlags.P2,
                feature.GetCompatibilities(new Clip { PlugInName = TrsPlugInName.P2, VideoCodec = "none" }, spec));
        }
    }
}
