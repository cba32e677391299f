/*
 * Plain serializable settings for one conversion job: ConvertProfile holds the target file path, a
 * conversion flag, a free-space figure and a key-file flag that starts out false, and HqAviProfile
 * adds the audio and video parameters, with a constructor that copies them from another
 * HqAviProfile.
 */
using System.Drawing;

namespace Cytaria.Contents.Common
{
	// Inside the namespace, so that Fraction stays Third.Common.Fraction and not the
	// Cytaria.Contents.Fraction struct of the enclosing namespace (004).
	using Third.Common;

	[System.Serializable]
	public class ConvertProfile
	{
		public string AviFilePath { get; set; }
		public bool IsConvert { get; set; }
		public double DiskFreeSpace { get; set; }
		/// <summary>
		/// 別画像エンジン用 変換対象ファイルかどうか
		/// </summary>
		public bool IsKeyFile { get; set; }

		public ConvertProfile()
		{
			IsKeyFile = false;
		}
	}

	[System.Serializable]
	public class HqAviProfile : ConvertProfile
	{
		public int AudioBitsPerSample { get; set; }
		public int AudioChannels { get; set; }
		public int AudioSamplesPerSecond { get; set; }
		public int MaxSizePercent { get; set; }
		public int Quality { get; set; }
		public VideoScalingMethod VideoAspectConversion { get; set; }
		public FieldOrder VideoFieldOrder { get; set; }
		public Fraction VideoFrameRate { get; set; }
		public Size VideoFrameSize { get; set; }
		public Fraction VideoPixelAspect { get; set; }

		public HqAviProfile() { }

		/// <summary>
		/// Only the properties declared in this class are copied; the two Fraction values are
		/// rebuilt from their N and D parts and the Size from its width and height.
		/// </summary>
		public HqAviProfile(HqAviProfile rhs)
		{
			AudioBitsPerSample = rhs.AudioBitsPerSample;
			AudioChannels = rhs.AudioChannels;
			AudioSamplesPerSecond = rhs.AudioSamplesPerSecond;
			MaxSizePercent = rhs.MaxSizePercent;
			Quality = rhs.Quality;
			VideoAspectConversion = rhs.VideoAspectConversion;
			VideoFieldOrder = rhs.VideoFieldOrder;
			VideoFrameRate = new Fraction(rhs.VideoFrameRate.N, rhs.VideoFrameRate.D);
			VideoFrameSize = new Size(rhs.VideoFrameSize.Width, rhs.VideoFrameSize.Height);
			VideoPixelAspect = new Fraction(rhs.VideoPixelAspect.N, rhs.VideoPixelAspect.D);
		}
	}
}
