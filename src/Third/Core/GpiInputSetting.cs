/*
 * Pairs a GPI action with a high/low level flag as a mutable value type; the constructor and
 * property accessors marshal the bool as one byte.
 */
using System.Runtime.InteropServices;

namespace Third.Core
{
	public struct GpiInputSetting
	{
		GpiAction m_action;
		bool m_high;

		public GpiInputSetting(GpiAction action, [MarshalAs(UnmanagedType.U1)] bool high)
		{
			m_action = action;
			m_high = high;
		}

		public GpiAction Action { get { return m_action; } set { m_action = value; } }
		public bool High { [return: MarshalAs(UnmanagedType.U1)] get { return m_high; } [param: MarshalAs(UnmanagedType.U1)] set { m_high = value; } }
	}
}
