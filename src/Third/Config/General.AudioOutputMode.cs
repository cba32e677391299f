/*
 * Exposes the "General/AudioOutputMode" setting as static members that go to Util on every access.
 * Value returns the stored string, Item returns the entry that writes go through, and TypeValue
 * turns the string into the enum through the private table. TryParse accepts only an exact,
 * case-sensitive match with one of the seven table strings, so "audiooutputmode_p1" fails.
 * SetValue(string) stores its argument without checking the table, so a later TypeValue read
 * throws if the stored text is not in it.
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
		public class AudioOutputMode
		{
			public static string Key = @"General/AudioOutputMode";
			public static int SettingLevel = 100;

			public static string Value
			{
				get {
						return Util.GetValue(Key);
				}
			}

			/// <summary>
			/// Inside this nested class the bare name AudioOutputMode means the class itself, so
			/// the enum has to be written with its full namespace here and in every signature.
			/// </summary>
			private static Dictionary<Third.Config.AudioOutputMode, string> _table
				= new Dictionary<Third.Config.AudioOutputMode, string>
					{
						{ Third.Config.AudioOutputMode.AudioOutputMode_P1, "AudioOutputMode_P1" },
						{ Third.Config.AudioOutputMode.AudioOutputMode_P2, "AudioOutputMode_P2" },
						{ Third.Config.AudioOutputMode.AudioOutputMode_P3, "AudioOutputMode_P3" },
						{ Third.Config.AudioOutputMode.AudioOutputMode_R1, "AudioOutputMode_R1" },
						{ Third.Config.AudioOutputMode.AudioOutputMode_R2, "AudioOutputMode_R2" },
						{ Third.Config.AudioOutputMode.AudioOutputMode_R3, "AudioOutputMode_R3" },
						{ Third.Config.AudioOutputMode.AudioOutputMode_LTC, "AudioOutputMode_LTC" },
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

			public static bool TryParse(string value, out Third.Config.AudioOutputMode key)
			{
				key = Third.Config.AudioOutputMode.AudioOutputMode_P1;
				if (!_table.ContainsValue(value))
					return false;

				// ContainsValue has already proved that a match exists, so this linear search
				// cannot fall back to the default pair.
				key = _table.FirstOrDefault(s => s.Value == value).Key;
				return true;
			}

			public static Third.Config.AudioOutputMode TypeValue
			{
				get {
						if(!TryParse(Value, out Third.Config.AudioOutputMode ret))
							throw new InvalidOperationException("No typed value for " + Value);
						return ret;
				}
			}

			public static void SetValue(Third.Config.AudioOutputMode value)
			{
				Item.Value = value.ToAlias();
			}

			public static void SetValue(string value)
			{
				Item.Value = value?.ToString();
			}

			public static Accessor<AudioOutputMode, Third.Config.AudioOutputMode> GetAccessor()
			{
				return new Accessor<AudioOutputMode, Third.Config.AudioOutputMode>();
			}
		}
	}
}
