/*
 * Links the "General/PreviewUpdate" setting to the PreviewUpdate enum with a two-entry table of
 * "Manual" and "Auto". Reads go through Util each time. TypeValue parses the text and throws
 * InvalidOperationException when it matches neither string exactly.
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
		public class PreviewUpdate
		{
			public static string Key = @"General/PreviewUpdate";
			public static int SettingLevel = 100;

			public static string Value
			{
				get {
						return Util.GetValue(Key);
				}
			}

			/// <summary>
			/// The enum is written with its namespace because, inside this nested class, the name
			/// PreviewUpdate refers to the class itself.
			/// </summary>
			private static Dictionary<Third.Config.PreviewUpdate, string> _table
				= new Dictionary<Third.Config.PreviewUpdate, string>
					{
						{ Third.Config.PreviewUpdate.Manual, "Manual" },
						{ Third.Config.PreviewUpdate.Auto, "Auto" },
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

			public static bool TryParse(string value, out Third.Config.PreviewUpdate key)
			{
				// A failed parse still leaves Manual in key, so a lower-case "auto" comes back as
				// Manual together with false.
				key = Third.Config.PreviewUpdate.Manual;
				if (!_table.ContainsValue(value))
					return false;

				key = _table.FirstOrDefault(s => s.Value == value).Key;
				return true;
			}

			public static Third.Config.PreviewUpdate TypeValue
			{
				get {
						if(!TryParse(Value, out Third.Config.PreviewUpdate ret))
							throw new InvalidOperationException("No typed value for " + Value);
						return ret;
				}
			}

			public static void SetValue(Third.Config.PreviewUpdate value)
			{
				Item.Value = value.ToAlias();
			}

			public static void SetValue(string value)
			{
				Item.Value = value?.ToString();
			}

			/// <summary>
			/// The first type argument is this settings class, and the second is the enum it parses
			/// to.
			/// </summary>
			public static Accessor<PreviewUpdate, Third.Config.PreviewUpdate> GetAccessor()
			{
				return new Accessor<PreviewUpdate, Third.Config.PreviewUpdate>();
			}
		}
	}
}
