// Stand-in for the board's record core (IRecordEngine/IRecordCapture): while recording, a timer at
// the format's frame rate appends one block per frame to the target file on disk, so the file and
// the recorded length grow with the time recorded.
using System;
using System.IO;
using System.Threading;

namespace TestIo
{
	internal sealed class Capture : IDisposable
	{
		/// <summary>Bytes written per captured frame.</summary>
		internal const int FrameBytes = 4096;

		private readonly object m_lock = new object();
		private readonly BoardFormat m_format;
		private readonly byte[] m_block = new byte[FrameBytes];
		private Timer m_timer;
		private FileStream m_file;
		private long m_frames;

		internal Capture(BoardFormat format)
		{
			m_format = format;
		}

		/// <summary>The number of frames captured so far into the current file.</summary>
		internal event Action<long> FrameCaptured;

		internal bool IsRecording
		{
			get { lock (m_lock) return m_file != null; }
		}

		internal long Frames
		{
			get { lock (m_lock) return m_frames; }
		}

		/// <summary>Creates the file and starts capturing into it.</summary>
		internal void Start(string path)
		{
			lock (m_lock)
			{
				if (m_file != null)
					throw new InvalidOperationException("Capture is already recording.");
				string folder = Path.GetDirectoryName(Path.GetFullPath(path));
				Directory.CreateDirectory(folder);
				m_file = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
				m_frames = 0;
				int period = m_format.FramePeriodMilliseconds;
				m_timer = new Timer(Tick, null, period, period);
			}
		}

		/// <summary>Stops capturing and closes the file; returns the frames captured.</summary>
		internal long Stop()
		{
			Timer timer;
			lock (m_lock)
			{
				timer = m_timer;
				m_timer = null;
			}
			// Not waiting for a tick in progress: its handler may be waiting on the caller's lock. A
			// late tick finds the file closed and does nothing.
			if (timer != null)
			{
				timer.Dispose();
			}
			lock (m_lock)
			{
				if (m_file != null)
				{
					m_file.Dispose();
					m_file = null;
				}
				return m_frames;
			}
		}

		private void Tick(object unused)
		{
			long frames;
			lock (m_lock)
			{
				if (m_file == null)
					return;
				BitConverter.GetBytes(m_frames).CopyTo(m_block, 0);
				m_file.Write(m_block, 0, m_block.Length);
				m_file.Flush();
				frames = ++m_frames;
			}
			FrameCaptured?.Invoke(frames);
		}

		public void Dispose()
		{
			Stop();
		}
	}
}
