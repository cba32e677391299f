/*
 * Declares an opaque eight-byte value type marked as a native C++ class.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
internal struct IEnumCHalStreamInfo
{
	private long data;
}
