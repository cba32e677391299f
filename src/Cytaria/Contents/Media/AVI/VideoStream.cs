using System;

using Cytaria.Log;
using size_t = System.UInt32;

namespace Cytaria.Contents.Media.AVI
{
	/// <summary>
	/// Video stream processing
	/// </summary>
	public partial class VideoStream : IDisposable
	{
		#region Data Members

		/// <summary>
		/// File path
		/// </summary>
		protected string filename_;

		/// <summary>
		/// Flag for when initialization is complete
		/// </summary>
		protected bool initialized_;

		/// <summary>
		/// Maximum number of retries
		/// </summary>
		protected static int retryCountMax_;

		/// <summary>
		/// The time between retries `(msec)`
		/// </summary>
		protected static uint retryDelay_;

		/// <summary>
		/// Flag for when a video is included
		/// </summary>
		protected bool hasVideoStream_;

		/// <summary>
		/// Flag for when audio is included
		/// </summary>
		protected bool hasAudioStream_;

		/// <summary>
		/// The input file handle
		/// </summary>
		protected unsafe CtsAVIFile* aviFile_;

		/// <summary>
		/// Video stream handle
		/// </summary>
		protected unsafe CtsAVIVideoStream* videoStream_;

		/// <summary>
		/// Audio stream handle
		/// </summary>
		protected unsafe CtsAVIAudioStream* audioStream_;

		/// <summary>
		/// TRANSCODEC diagnostic function
		/// </summary>
		protected ProcessDiagnostics logger_;

		/// <summary>
		/// Diagnosis information
		/// </summary>
		private string message_;

		#endregion


		#region Operations
		/// <summary>
		/// Formats the result code (ErrorCode(x:1xxx:x)).
		/// </summary>
		/// <param name="hr">result (Exception occurred in the ctsAVI.dll)</param>
		/// <param name="pFilename">The file name</param>
		/// <param name="line">row</param>
		protected unsafe void FormatMessage(int hr, sbyte* pFilename, int line)
		{
			// Splits the result into bit 31, bits 16 to 28 and the low 16 bits. For example, hr
			// 0x80070005 gives "ErrorCode(1:7:5)". The cast to long sign-extends before the shift,
			// but masking with 1 keeps only the top bit. pFilename must be a null-terminated byte
			// string.
			string text = string.Format("ErrorCode({0}:{1}:{2}) ({3}:{4})",
				((long)hr >> 31) & 1,
				((long)hr >> 16) & 8191,
				(long)hr & 65535,
				new string(pFilename),
				line);

			message_ = text;
			this.logger_.Info(text);
		}
		#endregion


		#region Methods
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="filename">file name)
		/// to open the file at the end of which `null`</param>
		public unsafe VideoStream(string filename)
		{
			filename_ = filename;
			initialized_ = false;
			hasVideoStream_ = false;
			hasAudioStream_ = false;

			// Each handle is a 4-byte native block whose first int is zeroed. A failed allocation
			// leaves the field null.
			CtsAVIFile* aviFile = (CtsAVIFile*)Module1.AllocateNative(4u);
			if (aviFile != null)
			{
				*(int*)aviFile = 0;
			}
			aviFile_ = aviFile;

			CtsAVIVideoStream* videoStream = (CtsAVIVideoStream*)Module1.AllocateNative(4u);
			if (videoStream != null)
			{
				*(int*)videoStream = 0;
			}
			videoStream_ = videoStream;

			CtsAVIAudioStream* audioStream = (CtsAVIAudioStream*)Module1.AllocateNative(4u);
			if (audioStream != null)
			{
				*(int*)audioStream = 0;
			}
			audioStream_ = audioStream;

			logger_ = ProcessDiagnostics.Instance;
		}

		/// <summary>
		/// Diagnostic information acquisition
		/// </summary>
		public string Message
		{
			get
			{
				return message_;
			}
			set
			{
				message_ = value;
			}
		}

		/// <summary>
		/// Acquisition of the initialization flag
		/// </summary>
		public bool IsInitialized
		{
			get
			{
				return initialized_;
			}
		}

		/// <summary>
		/// Both branches call Close, so native handles are released whether or not disposing is
		/// true.
		/// </summary>
		protected virtual void Dispose(System.Boolean disposing)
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

		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		#endregion


		#region Static Constructors
		static VideoStream()
		{
			// The delay (1000 ms) and the retry maximum (-1) are static and shared by every
			// stream.
			retryDelay_ = 1000;
			retryCountMax_ = -1;
		}
		#endregion
	}

}
