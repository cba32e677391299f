/*
 * Re-exposes both base recorder constructors unchanged; protected internal limits them to derived
 * types and this assembly.
 */
using System;

#pragma warning disable 1591

namespace Third.Core
{
	public class ContentRecorder : Cytaria.Engine.ContentRecorder
	{
		protected internal ContentRecorder(IntPtr cHalPtr, IntPtr genericMediaIoPtr)
			: base(cHalPtr, genericMediaIoPtr)
		{ }

		protected internal ContentRecorder(IntPtr chalPtr)
			: base(chalPtr)
		{ }
	}
}
