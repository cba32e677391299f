/*
 * Defines a 24-byte, sequentially laid out struct holding one private long.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Briteto.Engine.c {
	/// <summary>
	/// Size forces 24 bytes, though the single long fills only 8.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 24)]
	[NativeCppClass]
	internal struct Holder {
		private long	rt;
	}
}
