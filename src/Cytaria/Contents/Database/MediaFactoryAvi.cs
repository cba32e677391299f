/*
 * Creates media records for AVI files. MediaFactoryAvi calls SetMediaInfo, then inside one
 * KTTransactionGroup creates the media and an AVI property row built from the media's Info, and
 * calls Complete only when both succeed. MediaFactoryRecordingAvi builds media for a recording and
 * creates no property row. Its CreateMediaInfo fills the video and audio info rows from
 * configuration strings instead of from the file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Cytaria.Contents.Tools;
using Third.Common;
using Third.Common.Application;
using static Third.Common.Logger;

namespace Cytaria.Contents.Database
{
	class MediaFactoryAvi : MediaFactory
	{
		internal MediaFactoryAvi(string filePath, RawMedia rawMedia)
			: base(filePath, rawMedia)
		{
		}

		/// <summary>
		/// SetMediaInfo failing returns null before any transaction group is opened.
		/// </summary>
		internal override Media Create()
		{
			if (!SetMediaInfo())
			{
				return null;
			}

			Media newMedia;
			// Each early return leaves the using block without calling Complete, so Complete is
			// reached only when both the media and its property were created.
			using ( KTTransactionGroup ktTransactionGroup = new KTTransactionGroup() )
			{
				newMedia = CreateMedia(1);
				if ( newMedia == null ) return null;


				Media.Property newProp = CreateProperty( newMedia );
				if ( newProp == null ) return null;

				newMedia.Prop = newProp;
				ktTransactionGroup.Complete();
			}

			return newMedia;
		}

		protected override Media.Property CreateProperty(Media mediaHelper)
		{
			// A missing media or Info yields null, which makes Create return null.
			if (mediaHelper == null || mediaHelper.Info == null)
			{
				return null;
			}

			// The nullable DropFrame flag is stored as 1 or 0, and an unknown flag stays null.
			byte? value = null;
			if ( mediaHelper.Info.DropFrame.HasValue )
			{
				if ( mediaHelper.Info.DropFrame.Value )
				{
					value = 1;
				}
				else
				{
					value = 0;
				}
			}

			// AudioCodec is 1 only for the exact, case-sensitive string "PCM". Any other format,
			// including null, gives 0.
			KT_PropAVI ktProp = new KT_PropAVI
			{
				MediaID = mediaHelper.MediaID,
				VideoCodec = mediaHelper.Info.VideoCodec,
				VideoWidth = mediaHelper.Info.VideoWidth,
				VideoHeight = mediaHelper.Info.VideoHeight,
				VideoScale = mediaHelper.Info.FrameRateDenominator,
				VideoRate = mediaHelper.Info.FrameRateNumerator,
				VideoLength = mediaHelper.Info.VideoLength,
				DropFrame = value,
				VideoInterlace = mediaHelper.Info.FieldOrder.ToDatabaseValue(),
				PixelAspectNumerator = mediaHelper.Info.PixelAspectNumerator,
				PixelAspectDenominator = mediaHelper.Info.PixelAspectDenominator,
				AudioCodec = (byte) ((mediaHelper.Info.AudioFormat == "PCM") ? 1 : 0),
				AudioChannel = mediaHelper.Info.AudioChannel,
				AudioSample = mediaHelper.Info.AudioSample,
				AudioBits = mediaHelper.Info.AudioBits,
				TimeCode = mediaHelper.Info.TimeCode,
				PixelDepth = mediaHelper.Info.PixelDepth
			};

			// On a failed insert, no PropAVI is built and the caller gets null.
			if (Global.DC.Insert(ref ktProp) == false)
			{
				return null;
			}

			return new Media.PropAVI(ktProp);
		}
	}

	class MediaFactoryRecordingAvi : MediaFactoryAvi
	{
		internal MediaFactoryRecordingAvi(string filePath) : base(filePath, null)
		{
		}

		/// <summary>
		/// The result of SetMediaInfo is ignored here. Complete is called even when CreateMedia
		/// returns null, and that null is returned to the caller.
		/// </summary>
		internal override Media Create()
		{
			SetMediaInfo();

			Media newMedia;
			using (KTTransactionGroup ktTransactionGroup = new KTTransactionGroup())
			{
				// contents
				newMedia = CreateMedia(1);

				ktTransactionGroup.Complete();
			}

			return newMedia;
		}

		protected override MediaInfo CreateMediaInfo(Media mediaHelper)
		{
			// The UHD capture flag chooses which input format setting is read.
			string profile = Third.Config.General.IOMode.IOTerminal.IsUhdCapture ? Third.Config.R1.Video.InputFormatUHD.Value : Third.Config.R1.Video.InputFormat.Value;

			IEnumerable<VideoProfile> profiles;
			// The fallback pattern reads strings such as "1920x1080 25p": width, height, rate, and
			// then i or p.
			const string videoFormat = @"^(\d+)x(\d+) ([\d\.]+)([ip])$";
			if (!VideoProfile.TryParse(profile, out profiles) || !profiles.Any())
			{
				Regex regexVideoFormat = new Regex(videoFormat);
				Match matchVideoFormat = regexVideoFormat.Match(profile);
				if (matchVideoFormat.Success)
				{
					double frameRate = double.Parse(matchVideoFormat.Groups[3].Value, System.Globalization.CultureInfo.InvariantCulture);
					int denominator = 1;
					// The rate is multiplied by ten until no fraction is left, and the denominator
					// grows with it. For example, 29.5 becomes 295/10 and 25 stays 25/1.
					while (global::System.Math.Abs(frameRate - global::System.Math.Floor(frameRate)) > 0.001)
					{
						frameRate *= 10;
						denominator *= 10;
					}
					// In this fallback, display aspect is fixed at 16:9 and pixel aspect at 1:1.
					// "p" means progressive and any "i" means upper field first.
					VideoProfile item = new VideoProfile
					{
						FrameSize = new System.Drawing.Size(int.Parse(matchVideoFormat.Groups[1].Value), int.Parse(matchVideoFormat.Groups[2].Value)),
						FrameRate = new Fraction((int)(frameRate), denominator),
						FieldOrder = matchVideoFormat.Groups[4].Value.Equals(@"p", StringComparison.Ordinal) ? FieldOrder.Progressive : FieldOrder.UpperFieldFirst,
						DisplayAspect = new Fraction(16, 9),
						FrameRateString = matchVideoFormat.Groups[3].Value,
						PixelAspect = new Fraction(1, 1)
					};
					profiles = new[] { item };
				}
				else
				{
					Trace.Process.Error("invalid profile string of R1.Video.InputFormat : {0}", profile);
					return null;
				}
			}

			// Only the first parsed profile is used.
			VideoProfile pro = profiles.First();

			KT_VideoInfo ktInfoVideo = new KT_VideoInfo()
			{
				MediaID = mediaHelper.MediaID,
				Codec = "CHQX",
				Width = pro.FrameSize.Width,
				Height = pro.FrameSize.Height,
				FrameRateNumerator = pro.FrameRate.N,
				FrameRateDenominator = pro.FrameRate.D,
				// 尺をいれないと前のレポートのままになってしまう
				Length = 0,
				FieldOrder = pro.FieldOrder.ToDatabaseValue(),
				PixelAspectNumerator = pro.PixelAspect.N,
				PixelAspectDenominator = pro.PixelAspect.D,
				Format = "AVI File",
				PixelDepth = 16,
				TimeCode = null,
				Alpha = 0,
				DropFrame = (byte)(Third.Config.General.DFMode.Value == "On" ? 1 : 0)
			};

			if (Global.DC.Insert(ref ktInfoVideo) == false)
			{
				return null;
			}

			// The audio setting has the form "24bit2ch", which gives 24 bits and 2 channels.
			const string audioFormat = @"^(\d+)bit(\d+)ch$";
			Regex regex = new Regex(audioFormat);
			var m = regex.Match(Third.Config.R1.Compression.HQX.Audio.Format.Value);
			if (!m.Success)
			{
				Trace.Process.Error("invalid profile string of Format");
				return null;
			}

			int value;
			// These defaults remain only if a digit group fails to parse as an int, such as on
			// overflow.
			int channels = 1;
			int bits = 24;
			if (int.TryParse(m.Groups[2].Value, out value))
			{
				channels = value;
			}

			if (int.TryParse(m.Groups[1].Value, out value))
			{
				bits = value;
			}

			KT_AudioInfo ktInfoAudio = new KT_AudioInfo()
			{
				MediaID = mediaHelper.MediaID,
				Format = "PCM",
				Channel = channels,
				Sample = 48000,
				Bits = bits,
				Length = 0
			};

			if (Global.DC.Insert(ref ktInfoAudio) == false)
			{
				return null;
			}

			return new MediaInfo(ktInfoVideo, ktInfoAudio);
		}
	}
}
