/*
 * Exposes bitrate, YUV depth and color description, each as a synchronous getter and a
 * Task-returning async one.
 */
using System.Threading.Tasks;

namespace Cytaria.Contents
{
    public interface IContentProperty
    {
        Task<uint> GetBitrateAsync();
        uint GetBitrate();
        Task<int> GetYUVDepthAsync();
        int GetYUVDepth();
        Task<string> GetColorDescriptionAsync();
        string GetColorDescription();
    }
}
