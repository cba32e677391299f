/*
 * Reads and writes the "General/AutoEject" setting either as text or as a ToggleState, mapping
 * between the two with a two-entry table of "On" and "Off". Value and Item are fetched from Util
 * each time, so nothing is cached here.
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
		public class AutoEject
		{
			public static string Key = @"General/AutoEject";
			public static int SettingLevel = 100;

			public static string Value
			{
				get {
						return Util.GetValue(Key);
				}
			}

			private static Dictionary<ToggleState, string> _table
				= new Dictionary<ToggleState, string>
					{
						{ ToggleState.On, "On" },
						{ ToggleState.Off, "Off" },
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

			/// <summary>
			/// The out value is preset to On, so a failed parse still leaves On in key and only the
			/// bool tells the caller that the text was rejected. Inputs such as "on" or "ON" fail
			/// because the match is exact.
			/// </summary>
			public static bool TryParse(string value, out ToggleState key)
			{
				key = ToggleState.On;
				if (!_table.ContainsValue(value))
					return false;

				key = _table.FirstOrDefault(s => s.Value == value).Key;
				return true;
			}

			public static ToggleState TypeValue
			{
				get {
						if(!TryParse(Value, out ToggleState ret))
							throw new InvalidOperationException("No typed value for " + Value);
						return ret;
				}
			}

			public static void SetValue(ToggleState value)
			{
				Item.Value = value.ToAlias();
			}

			public static void SetValue(string value)
			{
				Item.Value = value?.ToString();
			}

			public static Accessor<AutoEject, ToggleState> GetAccessor()
			{
				return new Accessor<AutoEject, ToggleState>();
			}
		}
	}
}
