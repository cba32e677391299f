/*
 * Exposes one configuration entry as static members. The raw text is read through
 * Cytaria.Config.Config.Util using Key, and TryParse and TypeValue turn that text into a
 * Third.Config.OsdSize by searching _table by text. Writes go through Item, either as the enum's
 * ToAlias form or as a raw string. Nothing is cached, so every read of Value or TypeValue asks the
 * configuration store again.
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
					public partial class R1
					{
						public class OsdSize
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
							/// Matches text against _table's values with case-sensitive ordinal
							/// equality. "Medium" yields Medium and true, while "medium" or null
							/// yields false with key left at Large. Callers must check the result,
							/// since Large is also a real size.
							/// </summary>
							public static bool TryParse(string value, out Third.Config.OsdSize key)
							{
								key = Third.Config.OsdSize.Large;
								if ( !_table.ContainsValue(value) ) return false;
								key = _table.FirstOrDefault(s => s.Value == value).Key;
								return true;
							}

							public static Third.Config.OsdSize TypeValue
							{
								get
								{
									Third.Config.OsdSize ret;
									// Stored text outside _table makes this getter throw rather
									// than fall back to Large.
									if ( !TryParse(Value, out ret) ) throw new global::System.InvalidOperationException($"No typed value for {Value}");
									return ret;
								}
							}

							public static void SetValue(Third.Config.OsdSize value)
							{
								Item.Value = value.ToAlias();
							}

							/// <summary>
							/// Stores the text as given, without checking it against _table, so
							/// TypeValue may later throw on it.
							/// </summary>
							public static void SetValue(string value)
							{
								Item.Value = value;
							}

							public static Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R1.OsdSize, Third.Config.OsdSize> GetAccessor()
							{
								return new Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R1.OsdSize, Third.Config.OsdSize>();
							}
							#endregion

							#region MetaInfo
							public static string Key = "General/IOMode/IoTerminal_3in0outSDI/OsdParameter/R1/OsdSize";
							public static int SettingLevel = 100;
							private static global::System.Collections.Generic.Dictionary<Third.Config.OsdSize, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.OsdSize, string>()
							{
								{ Third.Config.OsdSize.Large, "Large" },
								{ Third.Config.OsdSize.Medium, "Medium" },
								{ Third.Config.OsdSize.Small, "Small" },
							};
							#endregion
						}
					}
				}
			}
		}
	}
}
