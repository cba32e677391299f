/*
 * Holds two raw uint GPI output values, enable and polarity, as a mutable value type with no
 * validation.
 */
namespace Third.Core
{
	public struct GpiOutput
	{
		uint m_enable;
		uint m_polarity;

		public GpiOutput(uint enable, uint polarity)
		{
			m_enable = enable;
			m_polarity = polarity;
		}

		public uint Enable { get { return m_enable; } set { m_enable = value; } }
		public uint Polarity { get { return m_polarity; } set { m_polarity = value; } }
	}
}
