/*
 * Holds eight unsigned counters and times fixed at construction by internal code and read back
 * through get-only properties. Nothing can change them afterwards, and disposing releases no
 * resources.
 */
using System;

namespace Third
{
	namespace Core
	{
		public class BufferCountEventArgs : EventArgs, IDisposable
		{
			private uint m_encodedBufferCount;
			private uint m_decodedBufferCount;
			private uint m_waitingVideoCount;
			private uint m_waitingAudioCount;
			private uint m_processingCount;
			private uint m_retiredCount;
			private uint m_snapshotTime;
			private uint m_delayTime;

			#region Constructor
			/// <summary>
			/// All eight values are stored as given, with no validation. Every parameter has the
			/// same type uint, so callers must keep the argument order in step with the field
			/// order: a swapped pair still compiles and silently reports the wrong counters.
			/// </summary>
			internal BufferCountEventArgs(uint encodedBufferCount, uint decodedBufferCount, uint waitingVideoCount, uint waitingAudioCount, uint processingCount, uint retiredCount, uint snapshotTime, uint delayTime)
			{
				m_encodedBufferCount = encodedBufferCount;
				m_decodedBufferCount = decodedBufferCount;
				m_waitingVideoCount = waitingVideoCount;
				m_waitingAudioCount = waitingAudioCount;
				m_processingCount = processingCount;
				m_retiredCount = retiredCount;
				m_snapshotTime = snapshotTime;
				m_delayTime = delayTime;
			}
			#endregion

			#region Properties
			public uint EncodedBufferCount
			{
				get { return m_encodedBufferCount; }
			}

			public uint DecodedBufferCount
			{
				get { return m_decodedBufferCount; }
			}

			public uint WaitingVideoCount
			{
				get { return m_waitingVideoCount; }
			}

			public uint WaitingAudioCount
			{
				get { return m_waitingAudioCount; }
			}

			public uint ProcessingCount
			{
				get { return m_processingCount; }
			}

			public uint RetiredCount
			{
				get { return m_retiredCount; }
			}

			public uint SnapshotTime
			{
				get { return m_snapshotTime; }
			}

			public uint DelayTime
			{
				get { return m_delayTime; }
			}
			#endregion

			#region Dispose
			/// <summary>
			/// There is nothing to release here. The method is virtual, so a subclass can add
			/// cleanup and still be reached through Dispose().
			/// </summary>
			protected virtual void Dispose(bool disposing)
			{
			}

			public void Dispose()
			{
				Dispose(true);
				// This class declares no finalizer, so the call only has an effect for a subclass
				// that adds one.
				GC.SuppressFinalize(this);
			}
			#endregion
		}
	}
}
