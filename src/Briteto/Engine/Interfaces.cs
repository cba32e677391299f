/*
 * Declares the contracts that callers use to drive a render engine and feed it export settings.
 * IRenderEngine combines disposal, update notification and task behaviour with activation,
 * sequence updates, video and audio info for source and target, and export options such as
 * container, file path, position, duration, codec, channel, scaling and rate. Two small setter
 * interfaces let other objects take marker data or encoder parameters.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Third.Common;
using Third.Core;

namespace Briteto.Engine
{
	public interface IRenderEngine : IDisposable, IUpdateNotifier, ITask
	{
		/// <summary>
		/// Each bool here crosses to native code as a single byte, not the default four-byte Win32
		/// BOOL, so both sides must agree on one-byte truth values.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		bool Activate([MarshalAs(UnmanagedType.U1)] bool isOpenEndExportMode);

		[return: MarshalAs(UnmanagedType.U1)]
		bool Inactivate();

		[return: MarshalAs(UnmanagedType.U1)]
		bool UpdateSequence();

		void SetVideoInfo(VideoInfo gcVideoInfo);

		void SetAudioInfo(AudioInfo gcAudioInfo);

		void SetTargetVideoInfo(VideoInfo gcVideoInfo);

		void SetTargetAudioInfo(AudioInfo gcAudioInfo);

		ContentSequence Sequence { get; }

		TrsContainer Exporter { get; set; }

		string FilePath { get; set; }

		int StartPosition { get; set; }

		int Duration { get; set; }

		uint DecodeCodec { get; set; }

		Channel Channel { get; set; }

		/// <summary>
		/// Both accessors marshal the flag as one byte, matching the one-byte bool returns of
		/// Activate and Inactivate.
		/// </summary>
		bool IsGrowingSequenceMode
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get;
			[param: MarshalAs(UnmanagedType.U1)]
			set;
		}

		VideoScalingMethod ScalingMethod { get; set; }

		uint Rate { get; set; }
	}


	/// <summary>
	/// Markers is a settable sequence of IMarkerData, so an implementer may be given a lazily
	/// evaluated or null sequence.
	/// </summary>
	public interface IMarkerDataSetter
	{
		System.Collections.Generic.IEnumerable<IMarkerData> Markers { get; set; }
	}

	public interface IExportParameterSetter
	{
		int MaxSizePercent { get; set; }

		int Bitrate { get; set; }

		int Quality { get; set; }

		/// <summary>
		/// ClosedGop uses the same one-byte bool marshalling on both accessors as
		/// IsGrowingSequenceMode.
		/// </summary>
		bool ClosedGop
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get;
			[param: MarshalAs(UnmanagedType.U1)]
			set;
		}

		int AudioChannels { get; set; }

		int AudioBitsPerSample { get; set; }	
	}
}
