using System.Runtime.InteropServices;

/// <summary>
/// Size 8 matches the single long field. AudioMixer holds this type only by pointer.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct IAudioMixer
{
	private long m_reserved;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct VideoExportHqxParam
{
	private int m_reserved;
}

/// <summary>
/// Size 12 exceeds the single int field. The other eight bytes are reserved by the layout and have
/// no managed field.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct VideoExportMpegParam
{
	private int m_reserved;
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct VideoExportD10Param
{
	private int m_reserved;
}

[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct AudioExportParam
{
	private int m_reserved;
}

namespace CtsCaptureSetting
{
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	internal struct AudioChannelInfo
	{
		private int m_reserved;
	}
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ICtsCaptureSetting
{
	private long m_reserved;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ICtsCaptureItem
{
	private long m_reserved;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct IRecordTarget
{
	private long m_reserved;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct IRecordExporter
{
	private long m_reserved;
}

namespace std
{
	/// <summary>
	/// Size 16 reserves twice the width of the one long field.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	internal struct _Ref_count_base
	{
		private long m_reserved;
	}
}
