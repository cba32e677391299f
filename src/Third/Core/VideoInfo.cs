using System;
using Third.Common;

#pragma warning disable 1591

namespace Third.Core
{
	/// <summary>Picture size and frame rate of a format.</summary>
	public sealed class VideoInfo : IDisposable
	{
		public VideoInfo(int width, int height, Fraction frameRate, FieldOrder fieldOrder)
		{
			Width = width;
			Height = height;
			FrameRate = frameRate;
			FieldOrder = fieldOrder;
		}

		/// <summary>The picture of a material (a playlist's format): size, rate, field order and alpha.</summary>
		public VideoInfo(System.Drawing.Size frameSize, Fraction frameRate, FieldOrder fieldOrder, bool hasAlpha)
			: this(frameSize.Width, frameSize.Height, frameRate, fieldOrder)
		{
			HasAlpha = hasAlpha;
		}

		/// <summary>The picture a video profile describes (as parsed from a profile string such as "1920x1080 59.94i").</summary>
		public VideoInfo(Third.Common.Application.IVideoProfile profile)
			: this(profile.FrameSize.Width, profile.FrameSize.Height, profile.FrameRate, profile.FieldOrder)
		{
		}

		public int Width { get; }
		public int Height { get; }
		public Fraction FrameRate { get; }
		public FieldOrder FieldOrder { get; }
		public bool HasAlpha { get; }

		public void Dispose()
		{
		}
	}

	/// <summary>Sampling of the audio carried with a format.</summary>
	public sealed class AudioInfo : IDisposable
	{
		public AudioInfo(int channelCount, int samplesPerSec, int bitsPerSample)
		{
			ChannelCount = channelCount;
			SamplesPerSec = samplesPerSec;
			BitsPerSample = bitsPerSample;
		}

		public int SamplesPerSec { get; }
		public int ChannelCount { get; }
		public int BitsPerSample { get; }

		public void Dispose()
		{
		}
	}
}
