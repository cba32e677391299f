// Stand-in for the board's record core (IRecordEngine/IRecordCapture): while recording, a timer at
// the format's frame rate appends one frame to the target file on disk, so the file and the
// recorded length grow with the time recorded. The file is an uncompressed AVI (a small 24-bit
// picture of one colour per frame, at the format's frame rate) whose header counts the frames
// written so far, so the media readers can open it at any time, whatever its extension.
using System;
using System.IO;
using System.Text;
using System.Threading;

namespace TestIo
{
	internal sealed class Capture : IDisposable
	{
		/// <summary>The picture written per frame: width and height (24-bit RGB rows).</summary>
		internal const int Width = 64, Height = 36;

		/// <summary>Bytes of picture per captured frame.</summary>
		internal const int FrameBytes = Width * 3 * Height;

		// Offsets in the file of the sizes the header updates as frames are added.
		private const long RiffSizeOffset = 4, LengthOffset = 76, MovieSizeOffset = 152, HeaderBytes = 160;

		private readonly object m_lock = new object();
		private readonly BoardFormat m_format;
		private readonly byte[] m_block = new byte[8 + FrameBytes];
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
				WriteHeader();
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
				// One "00db" chunk of the frame's colour, then the sizes and the frame count.
				Encoding.ASCII.GetBytes("00db").CopyTo(m_block, 0);
				BitConverter.GetBytes(FrameBytes).CopyTo(m_block, 4);
				byte shade = (byte)(m_frames * 7);
				for (int i = 8; i < m_block.Length; i++)
					m_block[i] = shade;
				m_file.Seek(0, SeekOrigin.End);
				m_file.Write(m_block, 0, m_block.Length);
				frames = ++m_frames;
				WriteSizes();
				m_file.Flush();
			}
			FrameCaptured?.Invoke(frames);
		}

		/// <summary>
		/// RIFF "AVI " with one video stream list (stream header and BITMAPINFOHEADER) and the
		/// "movi" list the frames go into.
		/// </summary>
		private void WriteHeader()
		{
			var header = new MemoryStream();
			var w = new BinaryWriter(header);
			w.Write(Encoding.ASCII.GetBytes("RIFF"));
			w.Write(0u);
			w.Write(Encoding.ASCII.GetBytes("AVI LIST"));
			w.Write(4u + 8 + 4 + 8 + 56 + 8 + 40);
			w.Write(Encoding.ASCII.GetBytes("hdrlLIST"));
			w.Write(4u + 8 + 56 + 8 + 40);
			w.Write(Encoding.ASCII.GetBytes("strlstrh"));
			w.Write(56u);
			w.Write(Encoding.ASCII.GetBytes("vidsDIB "));
			foreach (var value in new[] { 0, 0, 0, (int)m_format.RateD, (int)m_format.RateN, 0, 0, FrameBytes, -1, 0 })
				w.Write(value);
			w.Write(new byte[8]);
			w.Write(Encoding.ASCII.GetBytes("strf"));
			w.Write(40u);
			foreach (var value in new[] { 40, Width, Height })
				w.Write(value);
			w.Write((short)1);
			w.Write((short)24);
			w.Write(new byte[24]);
			w.Write(Encoding.ASCII.GetBytes("LIST"));
			w.Write(4u);
			w.Write(Encoding.ASCII.GetBytes("movi"));
			m_file.Write(header.ToArray(), 0, (int)header.Length);
			WriteSizes();
		}

		private void WriteSizes()
		{
			long movie = 4 + m_frames * (8L + FrameBytes);
			WriteAt(RiffSizeOffset, (uint)(HeaderBytes - 8 + movie - 4));
			WriteAt(LengthOffset, (uint)m_frames);
			WriteAt(MovieSizeOffset, (uint)movie);
		}

		private void WriteAt(long offset, uint value)
		{
			m_file.Seek(offset, SeekOrigin.Begin);
			m_file.Write(BitConverter.GetBytes(value), 0, 4);
		}

		public void Dispose()
		{
			Stop();
		}
	}
}
