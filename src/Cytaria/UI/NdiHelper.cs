/*
 * Formats NDI source names as "machine (channel)" and parses such names back into NdiSource values
 * or into separate machine and channel strings.
 */
using System;
using System.Text.RegularExpressions;
using Third.Core;

namespace Cytaria.UI
{
	public class NdiHelper
	{
		public const string NoneNdiSourceName = "None";

		public static string CreateNdiSourceName(string machineName, string sourceName)
		{
			return $"{machineName} ({sourceName})";
		}
	}

	public static class NdiExtensions
	{
		internal static bool TryParseNdiSource(this string name, out NdiSource source)
		{
			// A case-insensitive "None" parses as success, with machine "None" and an empty
			// channel.
			if (NdiHelper.NoneNdiSourceName.Equals(name, StringComparison.CurrentCultureIgnoreCase))
			{
				source = new NdiSource(NdiHelper.NoneNdiSourceName, String.Empty);
				return true;
			}

			// The greedy first group splits at the last " (" before the closing parenthesis, so
			// "PC (A) (B)" gives machine "PC (A)" and channel "B"; on no match, both parts are
			// empty.
			var regex = new Regex(@"^([\s\S]+) \(([\s\S]+)\)$");
			var match = regex.Match(name);
			source = new NdiSource(match.Success ? match.Groups[1].Value : String.Empty, match.Success ? match.Groups[2].Value : String.Empty);
			return match.Success;
		}

		public static bool TryParseNdiSource(this string name, out string machineName, out string sourceName)
		{
			var success = TryParseNdiSource(name, out NdiSource source);
			machineName = source.Machine;
			sourceName = source.Channel;
			return success;
		}

		public static string ToSourceName(this NdiSource source)
		{
			return NdiHelper.CreateNdiSourceName(source.Machine, source.Channel);
		}
	}
}
