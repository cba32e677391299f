/*
 * Holds GPI port settings: the active-level strings, the tally labels, the port count, and output
 * and input parameter sets that can be compared field by field.
 */
using System;
using System.Windows.Forms;

namespace Cytaria.UI.Graphics
{
	public class GpiParameter
	{
		public static string ACTIVE_HIGH = "High";
		public static string ACTIVE_LOW = "Low";
		public const int	GPI_PORT_COUNT	= 8;
		public const int	GPI_INIT_PORT	= 0;
		public const string TALLY_NONE = "Trigger";
		public const string TALLY_R1	= "Tally - R1";
		public const string TALLY_R2	= "Tally - R2";
		public const string TALLY_R3	= "Tally - R3";
		public const string TALLY_P1	= "Tally - P1";
		public const string TALLY_P2	= "Tally - P2";
		public const string TALLY_P3	= "Tally - P3";

		public enum Params
		{
			All,
			Name,
			Channel,
			Active,
			Tally,
			Action,
		};

		public class OutputParameter
		{
			public string		name = "";
			public string		active = "";
			public string		tally = "";

			/// <summary>
			/// Ordinal string equality on name, active and tally; dst must not be null, and ref
			/// does not lead to it being changed.
			/// </summary>
			public bool IsEqualParams(ref OutputParameter dst)
			{
				if	(
					name == dst.name && 
					active == dst.active && 
					tally == dst.tally)
					return true;
				else
					return false;
			}
		}

		public class InputParameter
		{
			public string		channel = "";
			public string		action = "";
			public string		active = "";
			public Keys			keyCode;

			/// <summary>
			/// Like the output comparison, but it also requires the same key code.
			/// </summary>
			public bool IsEqualParams(ref InputParameter dst)
			{
				if	(
					channel == dst.channel && 
					action == dst.action && 
					active == dst.active && 
					keyCode == dst.keyCode)
					return true;
				else
					return false;
			}
		}

		/// <summary>
		/// Matching ignores case under the current culture, so "high" counts as high; null or any
		/// other text, "Low" included, gives false.
		/// </summary>
		public static bool IsActiveHigh(string text)
		{
			return (string.Equals(text, ACTIVE_HIGH, StringComparison.CurrentCultureIgnoreCase));
		}

		/// <summary>
		/// Produces the exact strings that IsActiveHigh recognises, so true round-trips to true.
		/// </summary>
		public static string MakeActiveHighLowString(bool bHigh)
		{
			return bHigh ? ACTIVE_HIGH : ACTIVE_LOW;
		}
	}
}
