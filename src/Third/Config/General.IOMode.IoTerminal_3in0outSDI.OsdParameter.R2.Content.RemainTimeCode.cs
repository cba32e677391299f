/*
 * Binds one stored two-state setting to the Bool type through static members. Key selects the
 * entry in Cytaria.Config.Config.Util, which is queried on every read. TryParse converts text by
 * finding it among _table's values, and TypeValue wraps that conversion with a throw on failure.
 * Writes go through Item as ToAlias output or unchecked text.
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
						public partial class Content
						{
							public class RemainTimeCode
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
								/// Trace: "False" is contained, FirstOrDefault returns the False
								/// pair, and the method returns true with Bool.False. For "Off",
								/// ContainsValue fails, so it returns false and key stays
								/// Bool.True.
								/// </summary>
								public static bool TryParse(string value, out Bool key)
								{
									key = Bool.True;
									if ( !_table.ContainsValue(value) ) return false;
									key = _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}

								public static Bool TypeValue
								{
									get
									{
										Bool ret;
										// Text missing from _table raises
										// InvalidOperationException here; no default is
										// substituted.
										if ( !TryParse(Value, out ret) ) throw new global::System.InvalidOperationException($"No typed value for {Value}");
										return ret;
									}
								}

								public static void SetValue(Bool value)
								{
									Item.Value = value.ToAlias();
								}

								/// <summary>
								/// Stores the text unchanged, without consulting _table or ToAlias.
								/// </summary>
								public static void SetValue(string value)
								{
									Item.Value = value;
								}

								public static Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R2.Content.RemainTimeCode, Bool> GetAccessor()
								{
									return new Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R2.Content.RemainTimeCode, Bool>();
								}
								#endregion

								#region MetaInfo
								public static string Key = "General/IOMode/IoTerminal_3in0outSDI/OsdParameter/R2/Content/RemainTimeCode";
								public static int SettingLevel = 100;
								/// <summary>
								/// Texts must remain unique so the reverse lookup in TryParse
								/// resolves to one member.
								/// </summary>
								private static global::System.Collections.Generic.Dictionary<Bool, string> _table = new global::System.Collections.Generic.Dictionary<Bool, string>()
								{
									{ Bool.True, "True" },
									{ Bool.False, "False" },
								};
								#endregion
							}
						}
					}
				}
			}
		}
	}
}
