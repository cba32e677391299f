/*
 * Connects one configuration entry to Third.Config.OsdPosition. Text is read by Key through
 * Cytaria.Config.Config.Util, TryParse looks that text up among _table's values, and TypeValue
 * returns the matching member or throws. SetValue stores either the enum's ToAlias form or raw
 * text on Item. GetAccessor hands out a new Accessor typed to this class and OsdPosition.
 */
using System.Linq;
using Third.Common;

#region ReSharper
// ReSharper disable InconsistentNaming
// ReSharper disable once CheckNamespace
#pragma warning disable 1591
#endregion ReSharper

namespace Third.Config
{
	public partial class General
	{
		public partial class IOMode
		{
			public partial class IoTerminal_3in0outSDI
			{
				public partial class OsdParameter
				{
					public partial class R2
					{
						public class OsdPosition
						{
							#region AccessMethod
							public static string Value
							{
								get { return Cytaria.Config.Config.Util.GetValue(Key); }
							}

							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Cytaria.Config.Item Item
							{
								get { return Cytaria.Config.Config.Util.GetItem(Key); }
							}

							public static global::System.Collections.Generic.IEnumerable<string> Candidates
							{
								get { return Item.Candidates; }
							}

							/// <summary>
							/// Example: "LowerCenter" is among the nine values, so FirstOrDefault
							/// returns the LowerCenter pair and the method returns true.
							/// "lowercenter" fails the case-sensitive ContainsValue check and
							/// returns false with key left at UpperLeft. That default is also a
							/// real position, so only the return value decides.
							/// </summary>
							public static bool TryParse(string value, out Third.Config.OsdPosition key)
							{
								key = Third.Config.OsdPosition.UpperLeft;
								if ( !_table.ContainsValue(value) ) return false;
								key = _table.FirstOrDefault(s => s.Value == value).Key;
								return true;
							}

							public static Third.Config.OsdPosition TypeValue
							{
								get
								{
									Third.Config.OsdPosition ret;
									// Throws instead of using the UpperLeft default when the
									// stored text is not in _table.
									if ( !TryParse(Value, out ret) ) throw new global::System.InvalidOperationException($"No typed value for {Value}");
									return ret;
								}
							}

							public static void SetValue(Third.Config.OsdPosition value)
							{
								Item.Value = value.ToAlias();
							}

							/// <summary>
							/// Stores text unchecked, so a value outside the nine texts makes
							/// TypeValue throw later.
							/// </summary>
							public static void SetValue(string value)
							{
								Item.Value = value;
							}

							public static Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R2.OsdPosition, Third.Config.OsdPosition> GetAccessor()
							{
								return new Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R2.OsdPosition, Third.Config.OsdPosition>();
							}
							#endregion

							#region MetaInfo
							public static string Key = "General/IOMode/IoTerminal_3in0outSDI/OsdParameter/R2/OsdPosition";
							public static int SettingLevel = 100;
							/// <summary>
							/// Nine positions, three rows by three columns, each paired with text
							/// spelled like the member. The texts must stay unique for the reverse
							/// lookup to pick one key.
							/// </summary>
							private static global::System.Collections.Generic.Dictionary<Third.Config.OsdPosition, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.OsdPosition, string>()
							{
								{ Third.Config.OsdPosition.UpperLeft, "UpperLeft" },
								{ Third.Config.OsdPosition.UpperCenter, "UpperCenter" },
								{ Third.Config.OsdPosition.UpperRight, "UpperRight" },
								{ Third.Config.OsdPosition.MiddleLeft, "MiddleLeft" },
								{ Third.Config.OsdPosition.MiddleCenter, "MiddleCenter" },
								{ Third.Config.OsdPosition.MiddleRight, "MiddleRight" },
								{ Third.Config.OsdPosition.LowerLeft, "LowerLeft" },
								{ Third.Config.OsdPosition.LowerCenter, "LowerCenter" },
								{ Third.Config.OsdPosition.LowerRight, "LowerRight" },
							};
							#endregion
						}
					}
				}
			}
		}
	}
}
