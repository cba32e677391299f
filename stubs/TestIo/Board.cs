// Stand-in for the capture/playout board and its device manager (IThdDeviceManager, ICHal,
// ITalsadexHal parameters, GPI, preview windows): a simulated "Test I/O" board with three input
// and three output devices (plus a file-rendering plug-in), the formats it runs and a locked
// reference. Its transport (Transport.cs) and recorder (Capture.cs) run on timers.
using System;
using System.Collections.Generic;

namespace TestIo
{
	/// <summary>A video format the board runs: picture size and frame rate N/D.</summary>
	internal sealed class BoardFormat
	{
		internal BoardFormat(string name, int width, int height, uint rateN, uint rateD, bool interlaced)
		{
			Name = name;
			Width = width;
			Height = height;
			RateN = rateN;
			RateD = rateD;
			Interlaced = interlaced;
		}

		internal string Name { get; }
		internal int Width { get; }
		internal int Height { get; }
		internal uint RateN { get; }
		internal uint RateD { get; }
		internal bool Interlaced { get; }

		/// <summary>Length of one frame in milliseconds, at least 1.</summary>
		internal int FramePeriodMilliseconds => Math.Max(1, (int)Math.Round(1000.0 * RateD / RateN));
	}

	internal enum DeviceKind
	{
		Input,
		Output,
		PlugIn,
	}

	/// <summary>One input or output connector of a device and the formats it carries.</summary>
	internal sealed class BoardStream
	{
		internal BoardStream(string name, IReadOnlyList<BoardFormat> formats)
		{
			Name = name;
			Formats = formats;
		}

		internal string Name { get; }
		internal IReadOnlyList<BoardFormat> Formats { get; }
		internal BoardFormat CurrentFormat { get; set; }
		internal bool IsOpen { get; set; }
		internal bool NdiOutput { get; set; }
	}

	/// <summary>The board's parameter store, one value per channel and parameter number.</summary>
	internal sealed class ParamStore
	{
		private readonly Dictionary<ulong, uint> m_values = new Dictionary<ulong, uint>();

		internal uint Get(uint channel, uint param)
		{
			lock (m_values)
			{
				uint value;
				return m_values.TryGetValue(((ulong)channel << 32) | param, out value) ? value : 0u;
			}
		}

		internal void Set(uint channel, uint param, uint value)
		{
			lock (m_values)
			{
				m_values[((ulong)channel << 32) | param] = value;
			}
		}
	}

	/// <summary>GPI lines: output bits the engine drives, input edges reported to the trigger callback.</summary>
	internal sealed class Gpi
	{
		private readonly Dictionary<int, uint> m_inputSettings = new Dictionary<int, uint>();

		internal uint Outputs { get; set; }
		internal uint OutputPolarity { get; set; }
		internal Action<uint, uint> Trigger { get; set; }
		internal int InputCount => 8;

		internal uint GetInputSetting(int pin)
		{
			lock (m_inputSettings)
			{
				uint value;
				return m_inputSettings.TryGetValue(pin, out value) ? value : 0u;
			}
		}

		internal void SetInputSetting(int pin, uint value)
		{
			lock (m_inputSettings)
			{
				m_inputSettings[pin] = value;
			}
		}

		/// <summary>Reports input edges to the registered trigger callback.</summary>
		internal void RaiseInput(uint rising, uint falling)
		{
			Action<uint, uint> trigger = Trigger;
			if (trigger != null)
				trigger(rising, falling);
		}
	}

	/// <summary>A preview window the board draws into; it keeps the window and what is asked of it.</summary>
	internal sealed class Preview
	{
		internal IntPtr Window { get; set; }
		internal int Width { get; set; }
		internal int Height { get; set; }
		internal int RepaintCount { get; set; }
		internal bool Overlay { get; set; }
		internal int UpdateCycle { get; set; }
	}

	/// <summary>An opened device of the board (what an ICHal points at).</summary>
	internal sealed class BoardDevice
	{
		internal BoardDevice(Board board, string name, DeviceKind kind, int index)
		{
			Board = board;
			Name = name;
			Kind = kind;
			Index = index;
			Streams = new List<BoardStream> { new BoardStream(kind == DeviceKind.Input ? "SDI In " + (index + 1) : "SDI Out " + (index + 1), board.Formats) };
			Preview = new Preview();
		}

		internal Board Board { get; }
		internal string Name { get; }
		internal DeviceKind Kind { get; }
		internal int Index { get; }
		internal List<BoardStream> Streams { get; }
		internal Preview Preview { get; }
		internal ParamStore Params => Board.Params;
		internal Gpi Gpi => Board.Gpi;
		internal uint FirmwareRevision => Board.FirmwareRevision;
		internal bool IsHardwareErrorDetected => false;
		internal bool IsReferenceLocked => Board.IsReferenceLocked;
	}

	/// <summary>The device manager: lists the board's devices and opens them.</summary>
	internal sealed class Board
	{
		internal const string BoardName = "Test I/O";
		internal const string RendererName = "Test I/O Renderer";

		private readonly int[] m_opened = new int[3];

		internal Board()
		{
			Formats = new List<BoardFormat>
			{
				new BoardFormat("1080i59.94", 1920, 1080, 30000, 1001, true),
				new BoardFormat("1080i50", 1920, 1080, 25, 1, true),
				new BoardFormat("720p59.94", 1280, 720, 60000, 1001, false),
			};
			Params = new ParamStore();
			Gpi = new Gpi();
		}

		internal IReadOnlyList<BoardFormat> Formats { get; }
		internal ParamStore Params { get; }
		internal Gpi Gpi { get; }
		internal uint FirmwareRevision => 0x1a;

		/// <summary>The board runs from its own reference generator, so the reference is locked.</summary>
		internal bool IsReferenceLocked => true;

		/// <summary>
		/// Monitor output terminals (0-7) that show a channel: the channel and how its picture is
		/// shown there. A terminal not listed shows nothing.
		/// </summary>
		internal Dictionary<uint, (int Channel, uint Source)> MonitorOutputs { get; } = new Dictionary<uint, (int Channel, uint Source)>();

		/// <summary>The source the HDMI output shows (0-7).</summary>
		internal uint HdmiOutputSource { get; set; }

		/// <summary>One device per SDI connector (three inputs, three outputs), all named as the board; one renderer.</summary>
		internal IEnumerable<string> GetDeviceNames(DeviceKind kind)
		{
			for (int i = kind == DeviceKind.PlugIn ? 2 : 0; i < 3; i++)
				yield return kind == DeviceKind.PlugIn ? RendererName : BoardName;
		}

		/// <summary>Opens a device by name; an unknown name gives null.</summary>
		internal BoardDevice Open(string name, DeviceKind kind)
		{
			foreach (string deviceName in GetDeviceNames(kind))
			{
				if (deviceName == name)
					return new BoardDevice(this, name, kind, System.Threading.Interlocked.Increment(ref m_opened[(int)kind]) - 1);
			}
			return null;
		}
	}
}
