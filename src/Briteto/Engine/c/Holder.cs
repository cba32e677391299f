/*
 * Declares an opaque native C++ class value type in the nested namespace c.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Third.Common;
using Third.Core;
using Briteto.Engine;

namespace Briteto.Engine.c
{
	/// <summary>
	/// Size = 24 pads the struct to twenty-four bytes even though its only field, a long, fills
	/// just eight.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
	internal struct Holder
	{
		private long data;
	}
}
