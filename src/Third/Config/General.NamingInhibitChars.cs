/*
 * Handles the "General/NamingInhibitChars" setting, whose typed form has a single member: the
 * table pairs SingleQuote with the one-character string "'". Value and Item go to Util each time,
 * and TypeValue throws InvalidOperationException for any stored text other than exactly that
 * apostrophe.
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
		public class NamingInhibitChars
		{
			public static string Key = @"General/NamingInhibitChars";
			public static int SettingLevel = 100;

			public static string Value
			{
				get {
						return Util.GetValue(Key);
				}
			}

			private static Dictionary<Third.Config.NamingInhibitChars, string> _table
				= new Dictionary<Third.Config.NamingInhibitChars, string>
					{
						{ Third.Config.NamingInhibitChars.SingleQuote, "'" },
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

			public static bool TryParse(string value, out Third.Config.NamingInhibitChars key)
			{
				// The default and the only possible match are both SingleQuote, so key ends up the
				// same whether parsing succeeds or not. Only the returned bool shows whether the
				// text was "'".
				key = Third.Config.NamingInhibitChars.SingleQuote;
				if (!_table.ContainsValue(value))
					return false;

				key = _table.FirstOrDefault(s => s.Value == value).Key;
				return true;
			}

			public static Third.Config.NamingInhibitChars TypeValue
			{
				get {
						if(!TryParse(Value, out Third.Config.NamingInhibitChars ret))
							throw new InvalidOperationException("No typed value for " + Value);
						return ret;
				}
			}

			public static void SetValue(Third.Config.NamingInhibitChars value)
			{
				Item.Value = value.ToAlias();
			}

			/// <summary>
			/// Text written here is not checked against the table, so storing anything other than
			/// "'" leaves TypeValue unable to read it.
			/// </summary>
			public static void SetValue(string value)
			{
				Item.Value = value?.ToString();
			}

			public static Accessor<NamingInhibitChars, Third.Config.NamingInhibitChars> GetAccessor()
			{
				return new Accessor<NamingInhibitChars, Third.Config.NamingInhibitChars>();
			}
		}
	}
}
