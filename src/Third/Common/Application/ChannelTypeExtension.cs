using System;
using System.Collections.Generic;
using System.Linq;

namespace Third.Common.Application
{
	/// <summary>
	/// ChannelType の拡張です。
	/// </summary>
	public static partial class ChannelTypeExtension
	{
		/// <summary>
		/// 指定したチャンネルが Player チャンネルか確認します。
		/// </summary>
		/// <param name="channel">指定するチャンネル</param>
		/// <returns>指定したチャンネルが Player チャンネルの場合は true. Player チャンネル以外の場合は false</returns>
		public static bool IsPlayerChannel(this ChannelType channel)
		{
			return channel == ChannelType.P1 || channel == ChannelType.P2 || channel == ChannelType.P3;
		}

		/// <summary>
		/// 指定したチャンネルが Recorder チャンネルか確認します。
		/// </summary>
		/// <param name="channel">指定するチャンネル</param>
		/// <returns>指定したチャンネルが Recorder チャンネルの場合は true. Recorder チャンネル以外の場合は false</returns>
		public static bool IsRecorderChannel(this ChannelType channel)
		{
			return channel == ChannelType.R1 || channel == ChannelType.R2 || channel == ChannelType.R3;
		}

		/// <summary>
		/// 指定したチャネルがSyncチャネルか確認します。
		/// </summary>
		/// <param name="channel">指定するチャネル</param>
		/// <returns>指定したチャネルがSyncチャネルの場合は true. Syncチャネル以外の場合は false</returns>
		public static bool IsSyncChannel(this ChannelType channel)
		{
			return GetSyncChannel(channel) != ChannelType.None;
		}
		
		/// <summary>
		/// 同期チャネルを取得します。
		/// </summary>
		/// <param name="ch">チャンネル</param>
		/// <returns>同期チャンネル</returns>
		public static ChannelType GetSyncChannel(this ChannelType ch)
		{
			// Walks each pair in SyncChannelMap; the first pair containing ch wins, so a channel
			// listed in two pairs only ever gets the partner from the earlier one.
			foreach(var map in SyncChannelMap)
				if(map.Contains(ch))
					return map.Where(p => p != ch).First();

			// None means ch has no sync partner, and IsSyncChannel relies on exactly this value.
			return ChannelType.None;
		}

		/// <summary>
		/// 指定したチャンネル、I/Oボード、I/O端子番号が有効かチェックします。
		/// </summary>
		/// <param name="channel">チャンネル</param>
		/// <param name="ioBoard">I/Oボード</param>
		/// <param name="ioTerminal">I/O端子番号</param>
		/// <returns>true : 有効。false : 無効</returns>
		public static bool IsActive(this ChannelType channel, ProductSpecification.IoBoard ioBoard, Config.IoTerminal ioTerminal)
		{
			var terminalProperties = ProductSpecification.GetAccessor().GetTerminalProperties(ioBoard);

			// A board with no terminal table counts as inactive for every channel.
			if(terminalProperties == null)
				return false;

			// An unknown terminal gives false instead of a KeyNotFoundException; otherwise the
			// channel must appear in at least one assignment on that terminal.
			return terminalProperties.ContainsKey(ioTerminal)
				&& terminalProperties[ioTerminal].Any(assignment => assignment.Channel == channel);
		}

		/// <summary>
		/// Recorderチャンネルをすべて取得します。
		/// </summary>
		public static IEnumerable<ChannelType> GetRecorderChannels()
		{
			// Enum order decides the sequence; Select(ch => ch) does not change the result.
			return Enum.GetValues(typeof(ChannelType)).Cast<ChannelType>().Where(ch => IsRecorderChannel(ch)).Select(ch => ch);
		}

		/// <summary>
		/// Playerチャンネルをすべて取得します。
		/// </summary>
		public static IEnumerable<ChannelType> GetPlayerChannels()
		{
			return Enum.GetValues(typeof(ChannelType)).Cast<ChannelType>().Where(ch => IsPlayerChannel(ch)).Select(ch => ch);
		}

		/// <summary>
		/// 給電チャンネルをすべて取得します。
		/// </summary>
		public static IEnumerable<ChannelType> GetChannels()
		{
			// Only R1–R3 and P1–P3 pass the filter, so None and any other enum value are left out.
			return Enum.GetValues(typeof(ChannelType)).Cast<ChannelType>().Where(ch => IsPlayerChannel(ch) || IsRecorderChannel(ch)).Select(ch => ch);
		}

		/// <summary>
		/// Configアクセッサを取得します。
		/// </summary>
		/// <param name="ch">チャンネル</param>
		/// <returns>Configアクセッサ</returns>
		public static dynamic GetConfigAccessor(this ChannelType ch)
		{
			switch(ch)
			{
				case ChannelType.R1: return Config.R1.GetAccessor();
				case ChannelType.R2: return Config.R2.GetAccessor();
				case ChannelType.R3: return Config.R3.GetAccessor();
				case ChannelType.P1: return Config.P1.GetAccessor();
				case ChannelType.P2: return Config.P2.GetAccessor();
				case ChannelType.P3: return Config.P3.GetAccessor();
				// None has no settings and yields null; any other unlisted value throws, so a new
				// channel must get its own case here.
				case ChannelType.None: return null;
				default: throw new ArgumentOutOfRangeException("ch", ch, string.Format("{0}に対応するConfigアクセッサを返してください。", ch));
			}
		}
	}
}
