using System;
using Third.Common;

#pragma warning disable 1591

namespace Third.Core
{
	/// <summary>Picture size and frame rate of a format.</summary>
	public sealed class VideoInfo : IDisposable
	{
		public VideoInfo(int width, int height, Fraction frameRate, bool interlaced)
		{
			Width = width;
			Height = height;
			FrameRate = frameRate;
			Interlaced = interlaced;
		}

		public int Width { get; }
		public int Height { get; }
		public Fraction FrameRate { get; }
		public bool Interlaced { get; }

		public void Dispose()
		{
		}
	}

	/// <summary>Sampling of the audio carried with a format.</summary>
	public sealed class AudioInfo : IDisposable
	{
		public AudioInfo(int samplingRate, int channelCount, int bitsPerSample)
		{
			SamplingRate = samplingRate;
			ChannelCount = channelCount;
			BitsPerSample = bitsPerSample;
		}

		public int SamplingRate { get; }
		public int ChannelCount { get; }
		public int BitsPerSample { get; }

		public void Dispose()
		{
		}
	}
}
