/*
 * Video update event data. The constructor clears four filtered flags, then passes a non-null
 * native primitive to FilterDataPrimitive and a non-null playback attribute to
 * FilterDataAttribute, in that order. The properties return whatever those steps stored, or the
 * field defaults, such as 0 for Position, when neither step sets them.
 */
using System;

namespace Third
{
	namespace Core
	{
		public unsafe partial class VideoUpdateEventArgs : EventArgs, IDisposable
		{
			private long m_position;
			private Third.Common.Fraction m_fraction;
			private Third.Common.TimeCode m_currentTimeCode;
			private bool m_videoPositionFiltered;
			private bool m_currentTimeCodeFiltered;
			private bool m_videoFrameFiltered;
			private Third.Common.Fraction m_frameRate;
			private bool m_transitionFrameFiltered;
			private bool m_isTransitionFrame;

			#region Constructor
			internal VideoUpdateEventArgs(IDataPrimitive* pPrimitive, IPlaybackDataAttribute* pAttribute)
			{
				// Only the flags are set explicitly before filtering; the value fields keep their
				// defaults until a filter step assigns them.
				m_videoPositionFiltered		= false;
				m_currentTimeCodeFiltered	= false;
				m_videoFrameFiltered		= false;
				m_transitionFrameFiltered	= false;
				if (pPrimitive != null)
				{
					FilterDataPrimitive(pPrimitive);
				}
				if (pAttribute != null)
				{
					FilterDataAttribute(pAttribute);
				}
			}
			#endregion

			#region Properties
			public long Position
			{
				get { return m_position; }
			}

			public Third.Common.Fraction Fraction
			{
				get { return m_fraction; }
			}

			public Third.Common.TimeCode CurrentTimeCode
			{
				get { return m_currentTimeCode; }
			}

			public bool IsTransitionFrame
			{
				get { return m_isTransitionFrame; }
			}
			#endregion

			#region Dispose
			protected virtual void Dispose(bool disposing)
			{
			}

			public void Dispose()
			{
				Dispose(true);
				GC.SuppressFinalize(this);
			}
			#endregion
		}
	}
}
