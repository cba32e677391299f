using Cytaria.Config;
using System;
using System.Linq;
using Third.Common;
using Third;
using System.Diagnostics;
using System.Collections.Generic;

// @generated - Automatically generated
namespace Third.Config
{
	public partial class General
	{
		public partial class IOMode
		{
			public partial class IoTerminal_0in3outSDI
			{
				public partial class Ip
				{
					public partial class Output
					{
						public partial class Ndi
						{
							public partial class R3
							{
								public partial class Format
								{
									public static string Key = "General/IOMode/IoTerminal_0in3outSDI/Ip/Output/Ndi/R3/Format";
									public static int SettingLevel = 100;
									private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>{
										{ IpOutputFormat.NDI, "NDI" }
									};
								}

								public class SourceName
								{
									public static string Value  => Cytaria.Config.Config.Util.GetValue(Key);
									[DebuggerBrowsable(DebuggerBrowsableState.Never)]
									public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
									public static void SetValue(string value)
										{ Item.Value = value?.ToString();   }

									public static Accessor<SourceName> GetAccessor()
									{
										return new Accessor<SourceName>();
									}
									public static string Key = "General/IOMode/IoTerminal_0in3outSDI/Ip/Output/Ndi/R3/SourceName";
									public static int SettingLevel = 100;
								}
							}

							public class P1
							{
								public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

								public static GroupAccessor GetAccessor()
								{
									return new GroupAccessor();
								}
								public static string Key = "General/IOMode/IoTerminal_0in3outSDI/Ip/Output/Ndi/P1";
								public class GroupAccessor : GroupAccessor<P1>
								
								{
									public Accessor<Enable, ToggleState> Enable => new Accessor<Enable, ToggleState>();
									public Accessor<Format, IpOutputFormat> Format => new Accessor<Format, IpOutputFormat>();
									public Accessor<SourceName> SourceName => new Accessor<SourceName>();
								}

								public class Enable
								{
									public static string Value  => Cytaria.Config.Config.Util.GetValue(Key);
									[DebuggerBrowsable(DebuggerBrowsableState.Never)]
									public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
									public static IEnumerable<string> Candidates => Item.Candidates;
									public static bool TryParse(string value, out ToggleState key)
										{
											key = ToggleState.On;
											if (!_table.ContainsValue(value))
											{
												return false;
											}
											key = _table.FirstOrDefault( s => s.Value == value).Key;
											return true;
										}
									public static ToggleState TypeValue
									{
										get
										{
											if (!TryParse(Value, out ToggleState result))
											{
												throw new InvalidOperationException("No typed value for " + Value);
											}
											return result;
										}
									}
									public static void SetValue(ToggleState value)
										{ Item.Value = (value).ToAlias();   }
									public static void SetValue(string value)
										{ Item.Value = value?.ToString();   }

									public static Accessor<Enable, ToggleState> GetAccessor()
									{
										return new Accessor<Enable, ToggleState>();
									}
									public static string Key = "General/IOMode/IoTerminal_0in3outSDI/Ip/Output/Ndi/P1/Enable";
									public static int SettingLevel = 100;
									private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>{
										{ ToggleState.On, "On" },
										{ ToggleState.Off, "Off" }
									};
								}

								public class Format
								{
									public static string Value  => Cytaria.Config.Config.Util.GetValue(Key);
									[DebuggerBrowsable(DebuggerBrowsableState.Never)]
									public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
									public static IEnumerable<string> Candidates => Item.Candidates;
									public static bool TryParse(string value, out IpOutputFormat key)
										{
											key = IpOutputFormat.NDI;
											if (!_table.ContainsValue(value))
											{
												return false;
											}
											key = _table.FirstOrDefault( s => s.Value == value).Key;
											return true;
										}
									public static IpOutputFormat TypeValue
									{
										get
										{
											if (!TryParse(Value, out IpOutputFormat result))
											{
												throw new InvalidOperationException("No typed value for " + Value);
											}
											return result;
										}
									}
									public static void SetValue(IpOutputFormat value)
										{ Item.Value = (value).ToAlias();   }
									public static void SetValue(string value)
										{ Item.Value = value?.ToString();   }

									public static Accessor<Format, IpOutputFormat> GetAccessor()
									{
										return new Accessor<Format, IpOutputFormat>();
									}
									public static string Key = "General/IOMode/IoTerminal_0in3outSDI/Ip/Output/Ndi/P1/Format";
									public static int SettingLevel = 100;
									private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>{
										{ IpOutputFormat.NDI, "NDI" }
									};
								}

								public class SourceName
								{
									public static string Value  => Cytaria.Config.Config.Util.GetValue(Key);
									[DebuggerBrowsable(DebuggerBrowsableState.Never)]
									public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
									public static void SetValue(string value)
										{ Item.Value = value?.ToString();   }

									public static Accessor<SourceName> GetAccessor()
									{
										return new Accessor<SourceName>();
									}
									public static string Key = "General/IOMode/IoTerminal_0in3outSDI/Ip/Output/Ndi/P1/SourceName";
									public static int SettingLevel = 100;
								}
							}

							public class P2
							{
								public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

								public static GroupAccessor GetAccessor()
								{
									return new GroupAccessor();
								}
								public static string Key = "General/IOMode/IoTerminal_0in3outSDI/Ip/Output/Ndi/P2";
								public class GroupAccessor : GroupAccessor<P2>
								
								{
									public Accessor<Enable, ToggleState> Enable => new Accessor<Enable, ToggleState>();
									public Accessor<Format, IpOutputFormat> Format => new Accessor<Format, IpOutputFormat>();
									public Accessor<SourceName> SourceName => new Accessor<SourceName>();
								}

								public class Enable
								{
									public static string Value  => Cytaria.Config.Config.Util.GetValue(Key);
									[DebuggerBrowsable(DebuggerBrowsableState.Never)]
									public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
									public static IEnumerable<string> Candidates => Item.Candidates;
									public static bool TryParse(string value, out ToggleState key)
										{
											key = ToggleState.On;
											if (!_table.ContainsValue(value))
											{
												return false;
											}
											key = _table.FirstOrDefault( s => s.Value == value).Key;
											return true;
										}
									public static ToggleState TypeValue
									{
										get
										{
											if (!TryParse(Value, out ToggleState result))
											{
												throw new InvalidOperationException("No typed value for " + Value);
											}
											return result;
										}
									}
									public static void SetValue(ToggleState value)
										{ Item.Value = (value).ToAlias();   }
									public static void SetValue(string value)
										{ Item.Value = value?.ToString();   }

									public static Accessor<Enable, ToggleState> GetAccessor()
									{
										return new Accessor<Enable, ToggleState>();
									}
									public static string Key = "General/IOMode/IoTerminal_0in3outSDI/Ip/Output/Ndi/P2/Enable";
									public static int SettingLevel = 100;
									private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>{
										{ ToggleState.On, "On" },
										{ ToggleState.Off, "Off" }
									};
								}

								public class Format
								{
									public static string Value  => Cytaria.Config.Config.Util.GetValue(Key);
									[DebuggerBrowsable(DebuggerBrowsableState.Never)]
									public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
									public static IEnumerable<string> Candidates => Item.Candidates;
									public static bool TryParse(string value, out IpOutputFormat key)
										{
											key = IpOutputFormat.NDI;
											if (!_table.ContainsValue(value))
											{
												return false;
											}
											key = _table.FirstOrDefault( s => s.Value == value).Key;
											return true;
										}
									public static IpOutputFormat TypeValue
									{
										get
										{
											if (!TryParse(Value, out IpOutputFormat result))
											{
												throw new InvalidOperationException("No typed value for " + Value);
											}
											return result;
										}
									}
									public static void SetValue(IpOutputFormat value)
										{ Item.Value = (value).ToAlias();   }
									public static void SetValue(string value)
										{ Item.Value = value?.ToString();   }

									public static Accessor<Format, IpOutputFormat> GetAccessor()
									{
										return new Accessor<Format, IpOutputFormat>();
									}
									public static string Key = "General/IOMode/IoTerminal_0in3outSDI/Ip/Output/Ndi/P2/Format";
									public static int SettingLevel = 100;
									private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>{
										{ IpOutputFormat.NDI, "NDI" }
									};
								}

								public class SourceName
								{
									public static string Value  => Cytaria.Config.Config.Util.GetValue(Key);
									[DebuggerBrowsable(DebuggerBrowsableState.Never)]
									public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
									public static void SetValue(string value)
										{ Item.Value = value?.ToString();   }

									public static Accessor<SourceName> GetAccessor()
									{
										return new Accessor<SourceName>();
									}
									public static string Key = "General/IOMode/IoTerminal_0in3outSDI/Ip/Output/Ndi/P2/SourceName";
									public static int SettingLevel = 100;
								}
							}

							public class P3
							{
								public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

								public static GroupAccessor GetAccessor()
								{
									return new GroupAccessor();
								}
								public static string Key = "General/IOMode/IoTerminal_0in3outSDI/Ip/Output/Ndi/P3";
								public class GroupAccessor : GroupAccessor<P3>
								
								{
									public Accessor<Enable, ToggleState> Enable => new Accessor<Enable, ToggleState>();
									public Accessor<Format, IpOutputFormat> Format => new Accessor<Format, IpOutputFormat>();
									public Accessor<SourceName> SourceName => new Accessor<SourceName>();
								}

								public class Enable
								{
									public static string Value  => Cytaria.Config.Config.Util.GetValue(Key);
									[DebuggerBrowsable(DebuggerBrowsableState.Never)]
									public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
									public static IEnumerable<string> Candidates => Item.Candidates;
									public static bool TryParse(string value, out ToggleState key)
										{
											key = ToggleState.On;
											if (!_table.ContainsValue(value))
											{
												return false;
											}
											key = _table.FirstOrDefault( s => s.Value == value).Key;
											return true;
										}
									public static ToggleState TypeValue
									{
										get
										{
											if (!TryParse(Value, out ToggleState result))
											{
												throw new InvalidOperationException("No typed value for " + Value);
											}
											return result;
										}
									}
									public static void SetValue(ToggleState value)
										{ Item.Value = (value).ToAlias();   }
									public static void SetValue(string value)
										{ Item.Value = value?.ToString();   }

									public static Accessor<Enable, ToggleState> GetAccessor()
									{
										return new Accessor<Enable, ToggleState>();
									}
									public static string Key = "General/IOMode/IoTerminal_0in3outSDI/Ip/Output/Ndi/P3/Enable";
									public static int SettingLevel = 100;
									private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>{
										{ ToggleState.On, "On" },
										{ ToggleState.Off, "Off" }
									};
								}

								public class Format
								{
									public static string Value  => Cytaria.Config.Config.Util.GetValue(Key);
									[DebuggerBrowsable(DebuggerBrowsableState.Never)]
									public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
									public static IEnumerable<string> Candidates => Item.Candidates;
									public static bool TryParse(string value, out IpOutputFormat key)
										{
											key = IpOutputFormat.NDI;
											if (!_table.ContainsValue(value))
											{
												return false;
											}
											key = _table.FirstOrDefault( s => s.Value == value).Key;
											return true;
										}
									public static IpOutputFormat TypeValue
									{
										get
										{
											if (!TryParse(Value, out IpOutputFormat result))
											{
												throw new InvalidOperationException("No typed value for " + Value);
											}
											return result;
										}
									}
									public static void SetValue(IpOutputFormat value)
										{ Item.Value = (value).ToAlias();   }
									public static void SetValue(string value)
										{ Item.Value = value?.ToString();   }

									public static Accessor<Format, IpOutputFormat> GetAccessor()
									{
										return new Accessor<Format, IpOutputFormat>();
									}
									public static string Key = "General/IOMode/IoTerminal_0in3outSDI/Ip/Output/Ndi/P3/Format";
									public static int SettingLevel = 100;
									private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>{
										{ IpOutputFormat.NDI, "NDI" }
									};
								}

								public class SourceName
								{
									public static string Value  => Cytaria.Config.Config.Util.GetValue(Key);
									[DebuggerBrowsable(DebuggerBrowsableState.Never)]
									public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
									public static void SetValue(string value)
										{ Item.Value = value?.ToString();   }

									public static Accessor<SourceName> GetAccessor()
									{
										return new Accessor<SourceName>();
									}
									public static string Key = "General/IOMode/IoTerminal_0in3outSDI/Ip/Output/Ndi/P3/SourceName";
									public static int SettingLevel = 100;
								}
							}

							public partial class M1
							{
								public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

								public static GroupAccessor GetAccessor()
								{
									return new GroupAccessor();
								}
								public static string Key = "General/IOMode/IoTerminal_0in3outSDI/Ip/Output/Ndi/M1";
								public class GroupAccessor : GroupAccessor<M1>
								
								{
									public Accessor<Enable, ToggleState> Enable => new Accessor<Enable, ToggleState>();
									public Accessor<Format, IpOutputFormat> Format => new Accessor<Format, IpOutputFormat>();
									public Accessor<SourceName> SourceName => new Accessor<SourceName>();
								}

								public class Enable
								{
									public static string Value  => Cytaria.Config.Config.Util.GetValue(Key);
									[DebuggerBrowsable(DebuggerBrowsableState.Never)]
									public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
									public static IEnumerable<string> Candidates => Item.Candidates;
									public static bool TryParse(string value, out ToggleState key)
										{
											key = ToggleState.On;
											if (!_table.ContainsValue(value))
											{
												return false;
											}
											key = _table.FirstOrDefault( s => s.Value == value).Key;
											return true;
										}
									public static ToggleState TypeValue
									{
										get
										{
											if (!TryParse(Value, out ToggleState result))
											{
												throw new InvalidOperationException("No typed value for " + Value);
											}
											return result;
										}
									}
									public static void SetValue(ToggleState value)
										{ Item.Value = (value).ToAlias();   }
									public static void SetValue(string value)
										{ Item.Value = value?.ToString();   }

									public static Accessor<Enable, ToggleState> GetAccessor()
									{
										return new Accessor<Enable, ToggleState>();
									}
									public static string Key = "General/IOMode/IoTerminal_0in3outSDI/Ip/Output/Ndi/M1/Enable";
									public static int SettingLevel = 100;
									private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>{
										{ ToggleState.On, "On" },
										{ ToggleState.Off, "Off" }
									};
								}

								public partial class Format
								{
									public static string Value  => Cytaria.Config.Config.Util.GetValue(Key);
									[DebuggerBrowsable(DebuggerBrowsableState.Never)]
									public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
									public static IEnumerable<string> Candidates => Item.Candidates;
									public static bool TryParse(string value, out IpOutputFormat key)
										{
											key = IpOutputFormat.NDI;
											if (!_table.ContainsValue(value))
											{
												return false;
											}
											key = _table.FirstOrDefault( s => s.Value == value).Key;
											return true;
										}
									public static IpOutputFormat TypeValue
									{
										get
										{
											if (!TryParse(Value, out IpOutputFormat result))
											{
												throw new InvalidOperationException("No typed value for " + Value);
											}
											return result;
										}
									}
									public static void SetValue(IpOutputFormat value)
										{ Item.Value = (value).ToAlias();   }
									public static void SetValue(string value)
										{ Item.Value = value?.ToString();   }
								}
							}
						}
					}
				}
			}
		}
	}
}
