/*
 * Declares a [Flags] set of media and format compatibilities with one bit per format. A value can
 * combine several formats with bitwise OR and be tested with a mask, and None is the empty set.
 */
using System;

namespace Third.Common.Application
{
	[Flags]
	public enum CompatibilityFlags : uint
	{
		None        = 0x00000000,
        Xdcam       = 0x00000001,
        XdcamEx     = 0x00000002,

		Xavc        = 0x00000004,
		P2          = 0x00000008,

		AvcUltra    = 0x00000010,

		Gf          = 0x00000020,
		Avchd       = 0x00000040,

		QuickTime   = 0x00000080,
        Mxf         = 0x00000100,
        Avi         = 0x00000200,

        XavcS       = 0x00000400,
		Dnxhd       = 0x00000800,
		Dnxhr       = 0x00001000,

		XavcL       = 0x00002000,

		Hq          = 0x00004000,
		Hd10Pri     = 0x00008000,
		ProRes4K    = 0x00010000,
		ProRes4KEx  = 0x00020000,
		// Members of another version that 021 names; no media here reports them.
		AvcIntra    = 0x00040000,
		DvHd        = 0x00080000,
		Slash       = 0x00100000,
		/// <summary>
		/// This is an alias with the same bit as DvHd, so the two names are equal values.
		/// </summary>
		Codec_DVHD  = DvHd,
	}
}
