/*
 * Converts the Third.Core OSD target, position and size enums into the Third.Config enums of the
 * same names by matching member names, not numeric values.
 */
using System;
using Third.Config;

namespace Cytaria.UI
{
	public static class OsdParameterExtensions
	{
		#region Methods

		public static OsdTarget ConvertTo(this Third.Core.OsdTarget param)
		{
			// A core member whose name has no counterpart in the config enum throws
			// ArgumentOutOfRangeException instead of mapping to a default.
			if(Enum.TryParse(param.ToString(), out OsdTarget target) == false)
			{
				throw new ArgumentOutOfRangeException(nameof(param), param, null);
			}

			return target;
		}

		public static OsdPosition ConvertTo(this Third.Core.OsdPosition param)
		{
			if(Enum.TryParse(param.ToString(), out OsdPosition position) == false)
			{
				throw new ArgumentOutOfRangeException(nameof(param), param, null);
			}

			return position;
		}
		
		public static OsdSize ConvertTo(this Third.Core.OsdSize param)
		{
			if(Enum.TryParse(param.ToString(), out OsdSize size) == false)
			{
				throw new ArgumentOutOfRangeException(nameof(param), param, null);
			}

			return size;
		}

		#endregion
	}
}
