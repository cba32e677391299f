#define DEBUG_INFO
using System;
using Cytaria.Log;

namespace Cytaria.Contents.Media.AVI
{
	/// <summary>
	/// Video data content information Acquisition
	/// </summary>
	public partial class VideoInfo : SharedVideoStream
	{
		#region Data Members

		/// <summary>
		/// Video information
		/// </summary>
		private unsafe CtsVideoInfo* videoInfo_;

		/// <summary>
		/// Audio information
		/// </summary>
		private unsafe CtsAudioInfo* audioInfo_;

		// Time code
		private int timeCode_;

		// Effective flag for time code
		private bool timeCodeFlag_;
		/// <summary>Frame in on previous p </summary>
		public Int64 prevOut;
		/// <summary>Frame in the rear p </summary>
		public UInt32 nextIn_;
		/// <summary>The number of remaining frame that has not been completed last(p set in the file) </summary>
		public UInt32 rest_;

		#endregion


		#region Constructors and Destructors

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="filename">File name to open</param>
		/// <param name="waitSharedQueueFlag">Flag to wait until the end of the read-process to terminate the process until all consumed</param>
		public unsafe VideoInfo(string filename, bool waitSharedQueueFlag)
			:
			base(filename, waitSharedQueueFlag)
		{
			// Initialize
			CtsVideoInfo* videoInfo = (CtsVideoInfo*)Module1.AllocateNative(4u);
			// Uses the same 4-byte layout with a zeroed first int. HasVideo and HasAudio read that
			// int, so 0 means absent.
			if (videoInfo != null)
			{
				*(int*)videoInfo = 0;
			}
			videoInfo_ = videoInfo;
			CtsAudioInfo* audioInfo = (CtsAudioInfo*)Module1.AllocateNative(4u);
			if (audioInfo != null)
			{
				*(int*)audioInfo = 0;
			}
			audioInfo_ = audioInfo;
			timeCode_ = -100000;
			timeCodeFlag_ = false;

			try
			{
				// A failed Open is logged and does not throw. initialized_ stays false, so callers
				// must check IsInitialized.
				if (!Open(filename))
				{
					Diagnostics.Instance().Info(string.Format("failed to open file {0}", filename));
					initialized_ = false;
					return;
				}

				// Preparation of the parse completion is
				prevOut = 0;
				// prevOut and nextIn_ are set only when Open succeeds, and the single-argument
				// constructor never sets them.
				nextIn_ = UInt32.MaxValue;
			}
			catch (Exception) { base.Dispose(true); throw; }
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="filename">File name to open</param>
		public unsafe VideoInfo(string filename)
			: base(filename)
		{
			// Initialize
			CtsVideoInfo* videoInfo = (CtsVideoInfo*)Module1.AllocateNative(4u);
			if (videoInfo != null)
			{
				*(int*)videoInfo = 0;
			}
			videoInfo_ = videoInfo;
			CtsAudioInfo* audioInfo = (CtsAudioInfo*)Module1.AllocateNative(4u);
			if (audioInfo != null)
			{
				*(int*)audioInfo = 0;
			}
			audioInfo_ = audioInfo;
			timeCode_ = -100000;
			timeCodeFlag_ = false;
			try
			{
				if (!Open(filename))
				{
					Diagnostics.Instance().Info(string.Format("failed to open file {0}", filename));
					initialized_ = false;
					return;
				}
			}
			catch (Exception) { base.Dispose(true); throw; }
		}
		#endregion

		#region Properties
		/// <summary>
		/// Has a video?
		/// </summary>
		public unsafe bool HasVideo
		{
			get
			{
				return (*(int*)videoInfo_ != 0 ? true : false);
			}
		}

		/// <summary>
		/// Has audio?
		/// </summary>
		public unsafe bool HasAudio
		{
			get
			{
				return (*(int*)audioInfo_ != 0 ? true : false);
			}
		}

		/// <summary>
		/// Drop frame flag of the time code (-1 when there is no time code)
		/// </summary>
		public int DropFrame
		{
			get
			{
				// Bit 6 of Timecode is the drop-frame flag, and -1 means there is no time code.
				// For example, 0x40 gives 1 and 0x3F gives 0.
				if (Timecode == -1)
					return -1;
				int flag = (Timecode >> 6) & 0x01;

				return flag;
			}
		}

		/// <summary>
		/// Interlace state
		/// </summary>
		public ushort VideoInterlace
		{
			get
			{
				tagCtsField flag = FieldOrder;
				// Maps CtsTF to 1, CtsFF to 2 and CtsLF to 3. Any other order gives 0.
				return (flag == tagCtsField.CtsFF ? (ushort)2 : (flag == tagCtsField.CtsLF ? (ushort)3 : flag == tagCtsField.CtsTF ? (ushort)1 : (ushort)0));
			}
		}
		#endregion

		public string ModuleName()
		{
			return "AVI analyzer";
		}

		public string ContainerFormat()
		{
			return "AVI";
		}

		#region Methods

		/// <summary>
		/// Destructor
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// base.Dispose runs in finally, so the base still releases its handles when Close
			// throws.
			try
			{
				if (disposing)
				{
					// The unmanaged type is released
					Close();
				}
				else
				{
					// The unmanaged type is released
					Close();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
		#endregion

	}
}
