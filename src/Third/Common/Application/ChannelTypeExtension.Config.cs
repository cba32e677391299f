namespace Third.Common.Application
{
	using System;
	using Microsoft.CSharp.RuntimeBinder;
	using Third.Config;
	using static Third.Config.General;

	/// <summary>
	/// ChannelType에 대한 확장 메서드를 모아놓은 클래스입니다.
	/// </summary>
	public static partial class ChannelTypeExtension
	{
		/// <summary>
		/// 지정된 채널 타입과 녹화파일 형식으로 설정에 접근하는데 필요한 객체를 가져옵니다.
		/// </summary>
		/// <param name="ch"><see cref="ChannelType"/></param>
		/// <param name="category"><see cref="RecordFormatCategory"/></param>
		/// <returns>설정에 접근하는데 필요한 객체</returns>
		public static dynamic GetConfigAccessor(this ChannelType ch, RecordFormatCategory category)
		{
			dynamic config = GetConfigAccessor(ch);

			switch (category)
			{
				// Unknown and Realtime have no compression settings, so callers must handle a null
				// accessor here.
				case RecordFormatCategory.Unknown:
				case RecordFormatCategory.Realtime:
					return null;

				case RecordFormatCategory.MxfXdcam:
					return config.Compression.RecordSetting.MXF_XDCAM_;
				case RecordFormatCategory.MxfDnxhd:
					return config.Compression.RecordSetting.MXF_DNxHD_;
				// HQ has no settings block of its own and shares the MXF_XDCAM_ settings, so
				// editing one changes both.
				case RecordFormatCategory.HQ:
					return config.Compression.RecordSetting.MXF_XDCAM_;
				case RecordFormatCategory.MxfProRes:
					return config.Compression.RecordSetting.MXF_ProRes_;
				case RecordFormatCategory.MxfXavc:
					return config.Compression.RecordSetting.MXF_XAVC_;

				default:
					// The HQX categories have no compression settings either.
					return null;
			}
		}

		/// <summary>
		/// 지정한 채널의 설정 타입을 가져옵니다.
		/// </summary>
		/// <param name="ch"><see cref="ChannelType"/></param>
		/// <returns><see cref="Type"/></returns>
		public static Type GetConfigType(this ChannelType ch)
		{
			switch (ch)
			{
				case ChannelType.R1:
					return typeof(R1);

				case ChannelType.R2:
					return typeof(R2);

				case ChannelType.R3:
					return typeof(R3);

				case ChannelType.P1:
					return typeof(P1);

				case ChannelType.P2:
					return typeof(P2);

				case ChannelType.P3:
					return typeof(P3);

				// None has no settings type and gives null; an unlisted channel throws instead.
				case ChannelType.None:
					return null;

				default:
					throw new ArgumentOutOfRangeException(nameof(ch), ch, null);
			}
		}

		/// <summary>
		/// 지정한 채널의 Lock 상태를 확인합니다.
		/// </summary>
		public static bool IsLocked(this ChannelType channel)
		{
			var lockOption = ToggleState.Off;

			if (channel == ChannelType.None)
			{
				return false;
			}

			try
			{
				dynamic channelOption = GetConfigAccessor(channel);
				if (channelOption != null)
				{
					// A missing Lock member or any other failure leaves lockOption Off, so the
					// channel counts as unlocked.
					lockOption = channelOption.Lock.TypeValue;
				}
			}
			catch (Exception)
			{
				// ignored
			}

			return lockOption == ToggleState.On;
		}

		/// <summary>
		/// 지정된 채널 인스턴스로 <see cref="VideoFormatInfo"/>를 생성하는 팩토리 메서드입니다.
		/// </summary>
		/// <param name="channel"><see cref="ChannelType"/></param>
		public static VideoFormatInfo GetRecordVideoFormat(this ChannelType channel)
		{
			string format = string.Empty;
			try {
				dynamic channelOption = GetConfigAccessor(channel);
				// With IOTerminal.Is4K set, the channel's InputFormatUHD is read instead of
				// InputFormat.
				format = (!Third.Config.General.IOMode.IOTerminal.Is4K) ? channelOption.Video.InputFormat.Value : channelOption.Video.InputFormatUHD.Value;
			}
			catch (RuntimeBinderException)
			{
			}

			// A missing member, null format or empty value all give a null result instead of an
			// exception.
			return format.IsNullOrEmpty() ? null : VideoFormatInfo.GetVideoFormat(format);
		}
	}
}
