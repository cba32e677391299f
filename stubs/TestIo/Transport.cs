// Stand-in for the board's play-out core (IPlayoutEngine/IPlayoutSource and the deck control
// behind ICHalDeviceControl): a transport that moves over the loaded frames on a timer at the
// format's frame rate and reports every frame shown and every change of its state. Like the
// board, it starts playing (and reports Play) on the next frame tick after Play is asked for.
using System;
using System.Threading;

namespace TestIo
{
	internal sealed class Transport : IDisposable
	{
		internal enum State
		{
			Stop,
			Play,
			Pause,
		}

		private readonly object m_lock = new object();
		private readonly BoardFormat m_format;
		private readonly Timer m_timer;
		private long m_start;
		private long m_end;
		private long m_position;
		private long m_speedN = 1;
		private long m_speedD = 1;
		private long m_remainder;
		private bool m_atEdge;
		private bool m_playAsked;
		private State m_state = State.Stop;

		internal Transport(BoardFormat format)
		{
			m_format = format;
			int period = format.FramePeriodMilliseconds;
			m_timer = new Timer(Tick, null, period, period);
		}

		/// <summary>The state the transport moved to.</summary>
		internal event Action<State> StateChanged;

		/// <summary>The position of the frame put out.</summary>
		internal event Action<long> FrameShown;

		/// <summary>Playing moved onto the first or last frame of the loaded range.</summary>
		internal event Action<long> EdgeReached;

		internal BoardFormat Format => m_format;

		internal long Position
		{
			get { lock (m_lock) return m_position; }
		}

		internal State CurrentState
		{
			get { lock (m_lock) return m_state; }
		}

		/// <summary>Loads the range of frames [start, end) to play.</summary>
		internal void Load(long start, long end)
		{
			lock (m_lock)
			{
				m_start = start;
				m_end = Math.Max(start, end);
				m_position = Math.Min(Math.Max(m_position, m_start), Math.Max(m_start, m_end - 1));
				m_atEdge = false;
			}
		}

		internal void SetSpeed(long numerator, long denominator)
		{
			lock (m_lock)
			{
				m_speedN = numerator;
				m_speedD = denominator == 0 ? 1 : denominator;
				m_remainder = 0;
				m_atEdge = false;
			}
		}

		internal void Play()
		{
			lock (m_lock)
			{
				m_playAsked = m_state != State.Play;
			}
		}

		internal void Pause()
		{
			ChangeState(State.Pause);
		}

		internal void Stop()
		{
			ChangeState(State.Stop);
		}

		/// <summary>Moves to a frame of the loaded range and puts it out.</summary>
		internal void Seek(long position)
		{
			long shown;
			lock (m_lock)
			{
				m_position = Math.Min(Math.Max(position, m_start), Math.Max(m_start, m_end - 1));
				m_remainder = 0;
				m_atEdge = false;
				shown = m_position;
			}
			FrameShown?.Invoke(shown);
		}

		private void ChangeState(State state)
		{
			lock (m_lock)
			{
				m_playAsked = false;
				if (m_state == state)
					return;
				m_state = state;
				m_atEdge = false;
			}
			StateChanged?.Invoke(state);
		}

		private void Tick(object unused)
		{
			long shown;
			bool edge = false;
			bool started;
			lock (m_lock)
			{
				started = m_playAsked;
				if (started)
				{
					m_playAsked = m_atEdge = false;
					m_state = State.Play;
				}
			}
			if (started)
			{
				StateChanged?.Invoke(State.Play);
				return;
			}
			lock (m_lock)
			{
				if (m_state != State.Play || m_end <= m_start)
					return;

				m_remainder += m_speedN;
				long step = m_remainder / m_speedD;
				m_remainder -= step * m_speedD;
				long last = m_end - 1;
				long next = m_position + step;
				if (next >= last || next <= m_start)
				{
					next = next >= last ? last : m_start;
					// The edge is reported once each time playing moves onto it.
					edge = !m_atEdge && step != 0;
					m_atEdge = true;
				}
				else
				{
					m_atEdge = false;
				}
				m_position = next;
				shown = next;
			}
			FrameShown?.Invoke(shown);
			if (edge)
				EdgeReached?.Invoke(shown);
		}

		/// <summary>
		/// Stops the timer without waiting for a tick in progress: its handlers may be waiting on
		/// the caller's lock. A late tick finds the transport stopped and does nothing.
		/// </summary>
		public void Dispose()
		{
			lock (m_lock)
			{
				m_state = State.Stop;
			}
			m_timer.Dispose();
		}
	}
}
