using Cytaria.Log;

namespace Cytaria.Contents.Media.AVI
{
	/// <summary>
	/// The shared video stream processing
	/// </summary>
	public class SharedVideoStream : VideoStream
	{
		#region Data Members

		/// <summary>
		/// Flag to wait until the end of the read-process to terminate the process until all consumed
		/// </summary>
		protected bool waitSharedQueueFlag_;

		#endregion


		#region Constructors and Destructor

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="filename">File name
		/// to open the file at the end of which `null`</param>
		/// <param name="waitSharedQueueFlag">Flag to wait until the end of the read-process to terminate the process until all consumed</param>
		public SharedVideoStream(string filename, bool waitSharedQueueFlag)
			: base(filename)
		{
			// When true, the stream waits until every queued read is consumed before terminating.
			waitSharedQueueFlag_ = waitSharedQueueFlag;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="filename">File name
		/// to open the file at the end of which `null`</param>
		public SharedVideoStream(string filename)
			: base(filename)
		{
			// This overload never waits for the shared queue to drain.
			waitSharedQueueFlag_ = false;
		}

		#endregion
	}
}
