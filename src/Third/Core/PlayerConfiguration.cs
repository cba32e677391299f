/*
 * Exposes player settings as typed properties over the parameter store inherited from
 * TalsadexHalConfiguration. Each getter reads a raw uint and casts it to the property's enum or
 * int, and each setter casts back before writing. Device-wide settings go through
 * GetParam/SetParam, while audio-monitor number, RS-422, timecode chase and SDI settings go
 * through GetParamChannel/SetParamChannel with m_channel. Call SetChannel before using those
 * per-channel properties; the choice holds for every later access on the instance.
 */
using System.Runtime.InteropServices;
using Third.Common.Application;

namespace Third.Core
{
	public sealed class PlayerConfiguration : TalsadexHalConfiguration
	{
		/// <summary>
		/// Zero-based index counted from ChannelType.P1; stays zero until SetChannel succeeds,
		/// so per-channel settings target the first video channel by default.
		/// </summary>
		uint m_channel;

		/// <summary>
		/// Internal, so only this assembly can build it from a raw parameter-interface pointer,
		/// which goes unchanged to the base class.
		/// </summary>
		internal unsafe PlayerConfiguration(ITalsadexParam* pTalsadexHal)
			: base(pTalsadexHal)
		{
		}

		/// <summary>
		/// Returns false and leaves m_channel untouched for any channel at or below R3, so
		/// per-channel properties keep addressing the previously selected channel.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool SetChannel(ChannelType channel)
		{
			if (channel <= ChannelType.R3)
				return false;
			else
				m_channel = (uint)channel - (uint)ChannelType.P1;

			return true;
		}

		public MonitorChannel MonitorChannel
		{
			// The raw value is cast without a range check, so an unrecognized device value comes
			// back as an undefined MonitorChannel instead of an error.
			get { return (MonitorChannel)GetParam(ITalsadexHal.Param.SSofar_MonitorChannel); }
			set { SetParam(ITalsadexHal.Param.SSofar_MonitorChannel, (uint)value); }
		}

		public MonitorOSD MonitorOSD
		{
			get { return (MonitorOSD)GetParam(ITalsadexHal.Param.SSofar_MonitorOSD); }
			set { SetParam(ITalsadexHal.Param.SSofar_MonitorOSD, (uint)value); }
		}

		public SyncSource SyncSource
		{
			get { return (SyncSource)GetParam(ITalsadexHal.Param.SSofar_SyncSource); }
			set { SetParam(ITalsadexHal.Param.SSofar_SyncSource, (uint)value); }
		}

		public int VideoVShift
		{
			get { return (int)GetParam(ITalsadexHal.Param.SSofar_VideoVShift); }
			// A negative shift is stored as its two's-complement bits in an unchecked context, so
			// -2 becomes 0xFFFFFFFE, and the getter's int cast turns it back into -2.
			set { SetParam(ITalsadexHal.Param.SSofar_VideoVShift, (uint)value); }
		}

		public int VideoHShift
		{
			get { return (int)GetParam(ITalsadexHal.Param.SSofar_VideoHShift); }
			set { SetParam(ITalsadexHal.Param.SSofar_VideoHShift, (uint)value); }
		}

		public AudioMonitorNumber AudioMonitorNumber
		{
			// Reads and writes the slot of the channel chosen by SetChannel, not a device-wide
			// value.
			get { return (AudioMonitorNumber)GetParamChannel(m_channel, ITalsadexHal.Param.SSofar_AudioMonitorNumber); }
			set { SetParamChannel(m_channel, ITalsadexHal.Param.SSofar_AudioMonitorNumber, (uint)value); }
		}

		public MonitorChannel HeadphoneChannel
		{
			get { return (MonitorChannel)GetParam(ITalsadexHal.Param.SSofar_HeadphoneChannel); }
			set { SetParam(ITalsadexHal.Param.SSofar_HeadphoneChannel, (uint)value); }
		}

		public RS422Mode RS422Mode
		{
			get { return (RS422Mode)GetParamChannel(m_channel, ITalsadexHal.Param.SSofar_RS422Mode); }
			set { SetParamChannel(m_channel, ITalsadexHal.Param.SSofar_RS422Mode, (uint)value); }
		}

		/// <summary>
		/// Like the video shifts, the delay round-trips through uint, so a negative value keeps its
		/// sign only because both casts reinterpret the same bits.
		/// </summary>
		public int RS422StartDelay
		{
			get { return (int)GetParamChannel(m_channel, ITalsadexHal.Param.SSofar_RS422StartDelay); }
			set { SetParamChannel(m_channel, ITalsadexHal.Param.SSofar_RS422StartDelay, (uint)value); }
		}

		public int RS422StopDelay
		{
			get { return (int)GetParamChannel(m_channel, ITalsadexHal.Param.SSofar_RS422StopDelay); }
			set { SetParamChannel(m_channel, ITalsadexHal.Param.SSofar_RS422StopDelay, (uint)value); }
		}

		public TCChaseMode TCChaseMode
		{
			get { return (TCChaseMode)GetParamChannel(m_channel, ITalsadexHal.Param.SSofar_TCChaseMode); }
			set { SetParamChannel(m_channel, ITalsadexHal.Param.SSofar_TCChaseMode, (uint)value); }
		}

		public int TCChaseDelay
		{
			get { return (int)GetParamChannel(m_channel, ITalsadexHal.Param.SSofar_TCChaseDelay); }
			set { SetParamChannel(m_channel, ITalsadexHal.Param.SSofar_TCChaseDelay, (uint)value); }
		}

		public TCChaseRelockMode TCChaseRelockMode
		{
			get { return (TCChaseRelockMode)GetParamChannel(m_channel, ITalsadexHal.Param.SSofar_TCChaseRelockMode); }
			set { SetParamChannel(m_channel, ITalsadexHal.Param.SSofar_TCChaseRelockMode, (uint)value); }
		}

		public TCChaseStopMode TCChaseStopMode
		{
			get { return (TCChaseStopMode)GetParamChannel(m_channel, ITalsadexHal.Param.SSofar_TCChaseStopMode); }
			set { SetParamChannel(m_channel, ITalsadexHal.Param.SSofar_TCChaseStopMode, (uint)value); }
		}

		/// <summary>
		/// The only property with no cast, so the device's raw uint tolerance passes through
		/// unchanged.
		/// </summary>
		public uint TCChaseTolerance
		{
			get { return GetParamChannel(m_channel, ITalsadexHal.Param.SSofar_TCChaseTolerance); }
			set { SetParamChannel(m_channel, ITalsadexHal.Param.SSofar_TCChaseTolerance, value); }
		}

		public LtcMonitorSelect LtcMonitorSelect
		{
			get { return (LtcMonitorSelect)GetParam(ITalsadexHal.Param.SSofar_LTCMonitorSelect); }
			set { SetParam(ITalsadexHal.Param.SSofar_LTCMonitorSelect, (uint)value); }
		}

		public MonitorChannel AudioMonitorChannel
		{
			get { return (MonitorChannel)GetParam(ITalsadexHal.Param.SSofar_AudioMonitorChannel); }
			set { SetParam(ITalsadexHal.Param.SSofar_AudioMonitorChannel, (uint)value); }
		}

		public SDI3GLevel SDI3GLevel
		{
			get { return (SDI3GLevel)GetParamChannel(m_channel, ITalsadexHal.Param.SSofar_SDI3GLevel); }
			set { SetParamChannel(m_channel, ITalsadexHal.Param.SSofar_SDI3GLevel, (uint)value); }
		}

		public SDIQuadLink SDIQuadLink
		{
			get { return (SDIQuadLink)GetParamChannel(m_channel, ITalsadexHal.Param.SSofar_SDIQuadLink); }
			set { SetParamChannel(m_channel, ITalsadexHal.Param.SSofar_SDIQuadLink, (uint)value); }
		}

		/// <summary>
		/// Both LTC output properties reuse MonitorChannel and are device-wide, so SetChannel has
		/// no effect on them.
		/// </summary>
		public MonitorChannel LtcOutputChannel1
		{
			get { return (MonitorChannel)GetParam(ITalsadexHal.Param.SSofar_LtcOutputChannel1); }
			set { SetParam(ITalsadexHal.Param.SSofar_LtcOutputChannel1, (uint)value); }
		}

		public MonitorChannel LtcOutputChannel2
		{
			get { return (MonitorChannel)GetParam(ITalsadexHal.Param.SSofar_LtcOutputChannel2); }
			set { SetParam(ITalsadexHal.Param.SSofar_LtcOutputChannel2, (uint)value); }
		}
	}
}
