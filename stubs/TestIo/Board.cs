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
			Streams = new List<BoardStream>();
			foreach (string stream in kind == DeviceKind.Input ? Board.InputStreamNames : Board.OutputStreamNames)
				Streams.Add(new BoardStream(stream, board.Formats));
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

		/// <summary>
		/// The streams of each device, named as the product's Test I/O terminal table and the
		/// recorder's video input setting (SDI_1-SDI_3) name them, the generic one first.
		/// </summary>
		internal static readonly string[] InputStreamNames = { "Input", "SDI_1", "SDI_2", "SDI_3" };
		internal static readonly string[] OutputStreamNames = { "Output", "Output_3" };

		/// <summary>
		/// The formats of every stream, 1080i 59.94 first: each video format the settings offer,
		/// named as they name it ("1280x720 59.94p"). "i" is interlaced at half the rate in frames;
		/// PsF is progressive; a rate with decimals is N*1000/1001.
		/// </summary>
		private static readonly string[] FormatNames =
		{
			"1920x1080 59.94i", "1920x1080 60p", "1920x1080 59.94p", "1920x1080 50p", "1920x1080 30p", "1920x1080 29.97p",
			"1920x1080 25p", "1920x1080 50i", "1920x1080 24p", "1920x1080 24PsF", "1920x1080 23.98p", "1920x1080 23.98PsF",
			"1440x1080 59.94i", "1440x1080 29.97p", "1440x1080 50i", "1440x1080 25p", "1440x1080 24p", "1440x1080 24PsF",
			"1440x1080 23.98p", "1440x1080 23.98PsF",
			"1280x720 60p", "1280x720 59.94p", "1280x720 50p", "1280x720 30p", "1280x720 29.97p", "1280x720 25p",
			"1280x720 24p", "1280x720 23.98p",
			"720x486 59.94i", "720x480 59.94i", "720x576 50i",
			"4096x2160 60p", "4096x2160 59.94p", "4096x2160 50p", "4096x2160 30p", "4096x2160 29.97p", "4096x2160 25p",
			"4096x2160 24p", "4096x2160 23.98p",
			"3840x2160 60p", "3840x2160 59.94p", "3840x2160 50p", "3840x2160 30p", "3840x2160 29.97p", "3840x2160 25p",
			"3840x2160 24p", "3840x2160 23.98p",
		};

		private readonly int[] m_opened = new int[3];

		internal Board()
		{
			var formats = new List<BoardFormat>();
			foreach (string name in FormatNames)
			{
				string[] parts = name.Split('x', ' ');
				string rate = parts[2].TrimEnd('i', 'p', 'P', 's', 'F');
				bool interlaced = parts[2].EndsWith("i");
				bool fractional = rate.Contains(".");
				uint rateN = (uint)Math.Round(double.Parse(rate, System.Globalization.CultureInfo.InvariantCulture)) * (fractional ? 1000u : 1u) / (interlaced ? 2u : 1u);
				formats.Add(new BoardFormat(name, int.Parse(parts[0]), int.Parse(parts[1]), rateN, fractional ? 1001u : 1u, interlaced));
			}
			Formats = formats;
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
