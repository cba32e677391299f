/*
 * Converts the "General/StillClipFileFormat" setting between stored text and the
 * StillClipFileFormat enum, using a table of "JPEG" and "PNG". Value and Item are fetched from
 * Util on each use. SetValue writes either an enum via ToAlias or raw text, and the raw text is
 * not checked against the table.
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
		public class StillClipFileFormat
		{
			public static string Key = @"General/StillClipFileFormat";
			public static int SettingLevel = 100;

			public static string Value
			{
				get {
						return Util.GetValue(Key);
				}
			}

			/// <summary>
			/// The stored strings are upper case while the members are Jpeg and Png, so "JPEG"
			/// parses to Jpeg but "Jpeg" or "jpeg" fail.
			/// </summary>
			private static Dictionary<Third.Config.StillClipFileFormat, string> _table
				= new Dictionary<Third.Config.StillClipFileFormat, string>
					{
						{ Third.Config.StillClipFileFormat.Jpeg, "JPEG" },
						{ Third.Config.StillClipFileFormat.Png, "PNG" },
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

			public static bool TryParse(string value, out Third.Config.StillClipFileFormat key)
			{
				key = Third.Config.StillClipFileFormat.Jpeg;
				if (!_table.ContainsValue(value))
					return false;

				key = _table.FirstOrDefault(s => s.Value == value).Key;
				return true;
			}

			public static Third.Config.StillClipFileFormat TypeValue
			{
				get {
						// Throws for null or for any text outside the table; Value is read a
						// second time to build the message.
						if(!TryParse(Value, out Third.Config.StillClipFileFormat ret))
							throw new InvalidOperationException("No typed value for " + Value);
						return ret;
				}
			}

			public static void SetValue(Third.Config.StillClipFileFormat value)
			{
				Item.Value = value.ToAlias();
			}

			public static void SetValue(string value)
			{
				Item.Value = value?.ToString();
			}

			public static Accessor<StillClipFileFormat, Third.Config.StillClipFileFormat> GetAccessor()
			{
				return new Accessor<StillClipFileFormat, Third.Config.StillClipFileFormat>();
			}
		}
	}
}
