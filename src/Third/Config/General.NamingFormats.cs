/*
 * Turns the "General/NamingFormats" setting into one of twenty-three NamingFormats members and
 * back. Value and Item reach Util on each access, and TryParse and TypeValue check the text
 * against the private table. SetValue writes through Item, either from an enum via ToAlias or from
 * raw text without checks. GetAccessor pairs this class with the enum.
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
		public class NamingFormats
		{
			public static string Key = @"General/NamingFormats";
			public static int SettingLevel = 100;

			public static string Value
			{
				get {
						return Util.GetValue(Key);
				}
			}

			/// <summary>
			/// Each stored string equals its member's name, and several differ only in letter case,
			/// such as "M" and "m" or "H" and "h". The exact comparison in TryParse is what keeps
			/// them apart.
			/// </summary>
			private static Dictionary<Third.Config.NamingFormats, string> _table
				= new Dictionary<Third.Config.NamingFormats, string>
					{
						{ Third.Config.NamingFormats.g, "g" },
						{ Third.Config.NamingFormats.y, "y" },
						{ Third.Config.NamingFormats.yy, "yy" },
						{ Third.Config.NamingFormats.yyy, "yyy" },
						{ Third.Config.NamingFormats.yyyy, "yyyy" },
						{ Third.Config.NamingFormats.M, "M" },
						{ Third.Config.NamingFormats.MM, "MM" },
						{ Third.Config.NamingFormats.MMM, "MMM" },
						{ Third.Config.NamingFormats.MMMM, "MMMM" },
						{ Third.Config.NamingFormats.d, "d" },
						{ Third.Config.NamingFormats.dd, "dd" },
						{ Third.Config.NamingFormats.ddd, "ddd" },
						{ Third.Config.NamingFormats.dddd, "dddd" },
						{ Third.Config.NamingFormats.t, "t" },
						{ Third.Config.NamingFormats.tt, "tt" },
						{ Third.Config.NamingFormats.H, "H" },
						{ Third.Config.NamingFormats.HH, "HH" },
						{ Third.Config.NamingFormats.h, "h" },
						{ Third.Config.NamingFormats.hh, "hh" },
						{ Third.Config.NamingFormats.m, "m" },
						{ Third.Config.NamingFormats.mm, "mm" },
						{ Third.Config.NamingFormats.s, "s" },
						{ Third.Config.NamingFormats.ss, "ss" },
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

			public static bool TryParse(string value, out Third.Config.NamingFormats key)
			{
				// On failure key stays g, the first table entry. A caller must read the return
				// value, since g is also a valid result.
				key = Third.Config.NamingFormats.g;
				if (!_table.ContainsValue(value))
					return false;

				// For "MM" the search finds that pair and yields NamingFormats.MM; "Mm" never gets
				// this far because ContainsValue rejected it.
				key = _table.FirstOrDefault(s => s.Value == value).Key;
				return true;
			}

			public static Third.Config.NamingFormats TypeValue
			{
				get {
						if(!TryParse(Value, out Third.Config.NamingFormats ret))
							throw new InvalidOperationException("No typed value for " + Value);
						return ret;
				}
			}

			public static void SetValue(Third.Config.NamingFormats value)
			{
				Item.Value = value.ToAlias();
			}

			public static void SetValue(string value)
			{
				Item.Value = value?.ToString();
			}

			public static Accessor<NamingFormats, Third.Config.NamingFormats> GetAccessor()
			{
				return new Accessor<NamingFormats, Third.Config.NamingFormats>();
			}
		}
	}
}
