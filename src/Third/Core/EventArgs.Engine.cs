/*
 * Builds event arguments from values the engine supplies and runs a queued notification. The video
 * arguments take a position, frame rate and time code and start with all three filtered flags set.
 * The audio arguments take per-channel peaks. The time code status arguments unpack four raw
 * status words from the native chase block into TimeCodeStatus handles.
 */
using System;

namespace Third
{
	namespace Core
	{
		// Constructors the managed engine builds its event arguments with, and the request
		// execution of the event notifier.

		internal partial class EventNotifier<TEventArgs>
		{
			private partial class NotifyRequest
			{
				public void ExecuteHandler(EventHandler<TEventArgs> gcEventHandler)
				{
					// Calls the handler directly on the current thread with the stored sender and
					// arguments; an exception from the handler is not caught here.
					gcEventHandler(m_gcSender, m_gcEventArgs);
				}
			}
		}

		public unsafe partial class VideoUpdateEventArgs
		{
			internal VideoUpdateEventArgs(long position, Third.Common.Fraction frameRate, Third.Common.TimeCode currentTimeCode)
			{
				m_position = position;
				m_fraction = new Third.Common.Fraction(0, 1);
				m_frameRate = frameRate;
				m_currentTimeCode = currentTimeCode;
				m_videoPositionFiltered = true;
				m_currentTimeCodeFiltered = true;
				m_videoFrameFiltered = true;
			}

			private void FilterDataPrimitive(IDataPrimitive* pPrimitive)
			{
			}

			private void FilterDataAttribute(IPlaybackDataAttribute* pAttribute)
			{
			}
		}

		public unsafe partial class AudioUpdateEventArgs
		{
			/// <summary>Peak level of each audio channel.</summary>
			internal AudioUpdateEventArgs(int[] peeks)
			{
				m_peeks = peeks;
				m_audioSampleFiltered = true;
			}

			private void FilterDataPrimitive(IDataPrimitive* pPrimitive)
			{
				// The primitive is not read; the peaks are replaced by an empty array, so filtered
				// arguments carry no channel levels.
				m_peeks = new int[0];
			}
		}

		public partial class TimeCodeStatusUpdateEventArgs
		{
			/// <summary>The chase status block holds the LTC and the three peers' time codes, bit 31 set when locked.</summary>
			internal unsafe TimeCodeStatusUpdateEventArgs(ITalsadexTCStatusCB3.TCChaseStatus3_* pStatus)
			{
				m_gcLTC = NewStatus(pStatus->Ltc);
				m_gcP1 = NewStatus(pStatus->P1);
				m_gcP2 = NewStatus(pStatus->P2);
				m_gcP3 = NewStatus(pStatus->P3);
			}

			private static Interop.Handles.TimeCodeStatusHandle NewStatus(uint status)
			{
				Interop.Handles.TimeCodeStatusHandle handle = new Interop.Handles.TimeCodeStatusHandle();
				// Bits 0-30 become the time code value and bit 31 the lock flag. For example,
				// 0x80000010 gives value 0x10, locked, and 0x00000010 gives value 0x10, unlocked.
				// The frame rate is left at the default Fraction and the offset at 0.
				handle.reset(new TimeCodeStatus(new Common.TimeCode(default(Common.Fraction), status & 0x7FFFFFFFu), (status & 0x80000000u) != 0, 0));
				return handle;
			}
		}

		public partial class TimeCodeStatus
		{
			internal TimeCodeStatus(Common.TimeCode timeCode, bool isLocked, int offset)
			{
				m_timeCode = timeCode;
				m_isLocked = isLocked;
				m_offset = offset;
			}
		}
	}
}
