/*
 * Maps the "General/IOBoard" setting between its stored text and the IoBoard enum. Value and Item
 * are fetched through Util on each access, and TryParse and TypeValue look the text up in a
 * seven-entry table. The two SetValue overloads write through Item, one from an enum via ToAlias
 * and the other from raw text without checks.
 */
using System;
using Third.Common;
using System.Linq;
using System.Collections.Generic;
using Cytaria.Config;
using static Cytaria.Config.Config;

#pragma warning disable CS0642

namespace Third.Config
{

	public partial class General
	{
		public class IOBoard
		{
			public static string Key = @"General/IOBoard";
			public static int SettingLevel = 100;

			public static string Value
			{
				get {
						return Util.GetValue(Key);
				}
			}

			/// <summary>
			/// The stored strings differ from the member names: "Corvid 44 12G" parses to
			/// Corvid44_12G, while "Corvid44_12G" or "corvid 44 12g" fail, because the match is
			/// exact in both spacing and letter case.
			/// </summary>
			private static Dictionary<Third.Config.IoBoard, string> _table
				= new Dictionary<Third.Config.IoBoard, string>
					{
						{ Third.Config.IoBoard.Corvid44, "Corvid 44" },
						{ Third.Config.IoBoard.Storm4K, "STORM 4K" },
						{ Third.Config.IoBoard.Corvid88, "Corvid 88" },
						{ Third.Config.IoBoard.Storm3G, "STORM 3G" },
						{ Third.Config.IoBoard.Corvid44_12G, "Corvid 44 12G" },
						{ Third.Config.IoBoard.KONA5, "KONA 5" },
						{ Third.Config.IoBoard.KONAIP, "KONA IP" },
					};

			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public static Item Item
			{
				get{ return Util.GetItem(Key); }
			}

			public static IEnumerable<string> Candidates
			{
				get { return Item.Candidates; }
			}

			public static bool TryParse(string value, out Third.Config.IoBoard key)
			{
				// Corvid44 only fills the out value on the failure path, so callers must check the
				// returned bool.
				key = Third.Config.IoBoard.Corvid44;
				if (!_table.ContainsValue(value))
					return false;

				key = _table.FirstOrDefault(s => s.Value == value).Key;
				return true;
			}

			public static Third.Config.IoBoard TypeValue
			{
				get {
						if(!TryParse(Value, out Third.Config.IoBoard ret))
							throw new InvalidOperationException("No typed value for " + Value);
						return ret;
				}
			}

			public static void SetValue(Third.Config.IoBoard value)
			{
				Item.Value = value.ToAlias();
			}

			public static void SetValue(string value)
			{
				Item.Value = value?.ToString();
			}

			public static Accessor<IOBoard, Third.Config.IoBoard> GetAccessor()
			{
				return new Accessor<IOBoard, Third.Config.IoBoard>();
			}
		}
	}
}
