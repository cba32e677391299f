/*
 * Typed access to the import settings stored under "Transfer/Import/..." paths in the
 * Cytaria.Config store. The setting classes pair a path Key with static members that read the raw
 * string, fetch the Item through Config.Util.GetItem and convert between that string and an enum
 * with a private _table. Group classes resolve their Group through GetGroup and offer a
 * GroupAccessor whose properties build Accessor objects for their children. Writes go through
 * Item.Value, either as an enum's ToAlias() text or as a raw string. Avi is the deepest branch:
 * HQX and Video groups sit between it and its BitrateClass setting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Io = System.IO;
using Cytaria.Config;
using Third.Common;

namespace Third.Config
{
  public partial class Transfer
  {
    public partial class Import
    {
    } // Import

    public partial class Import
    {
      public partial class Xdcam
      {
        public partial class Transcode
        {
          /// <summary>
          /// Item is looked up through GetItem on every access, and nothing is cached here. The
          /// attribute hides it from debugger variable windows.
          /// </summary>
          [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
          public static Item Item
          {
            get
            {
              return Cytaria.Config.Config.Util.GetItem(Key);
            }
          }

          /// <summary>
          /// Candidates is passed through from the Item, not built from _table, so the two lists
          /// are not tied together by this code.
          /// </summary>
          public static IEnumerable<string> Candidates
          {
            get
            {
              return Item.Candidates;
            }
          }

          /// <summary>
          /// A stored string is mapped back to an enum by searching _table's values with ordinal,
          /// case-sensitive equality. key is set to Xdcam first so the out value is defined on
          /// failure. For example, "HQ" gives AviHqx and true, while "hq" or null gives false and
          /// leaves key at Xdcam.
          /// </summary>
          public static bool TryParse(string value, out XdcamImportFormat key)
          {
            key = XdcamImportFormat.Xdcam;
            // The membership test has to come first. On a miss, FirstOrDefault returns a default
            // pair whose Key is the enum's zero value, which would look like a successful match.
            if (!_table.ContainsValue(value)) return false;
            key = _table.FirstOrDefault(s => s.Value == value).Key;
            return true;
          }


          /// <summary>
          /// This is the throwing form of TryParse. When the stored string is not a _table value,
          /// it raises InvalidOperationException naming that string, for example after
          /// SetValue(string) stored other text.
          /// </summary>
          public static XdcamImportFormat TypeValue
          {
            get
            {
              XdcamImportFormat key;
              if (TryParse(Value, out key)) return key;
              throw new InvalidOperationException("No typed value for " + Value);
            }
          }

          /// <summary>
          /// Stores the enum's ToAlias() text. TypeValue can read it back only when that text
          /// equals the enum's entry in _table.
          /// </summary>
          public static void SetValue(XdcamImportFormat value)
          {
            Item.Value = value.ToAlias();
          }

          /// <summary>
          /// The string is stored unchecked. Text absent from _table is accepted here and only
          /// fails later, in TypeValue.
          /// </summary>
          public static void SetValue(string value)
          {
            Item.Value = value;
          }

          /// <summary>
          /// Each call returns a new Accessor typed on this class and its enum; no instance is
          /// shared between callers.
          /// </summary>
          public static Accessor<Transcode, XdcamImportFormat> GetAccessor()
          {
            return new Accessor<Transcode, XdcamImportFormat>();
          }


          /// <summary>
          /// Enum-to-text table used by TryParse. Each text must be unique, because TryParse
          /// returns the first key whose text matches.
          /// </summary>
          private static Dictionary<XdcamImportFormat, string> _table =
            new Dictionary<XdcamImportFormat, string>
            {
              { XdcamImportFormat.Xdcam, "XDCAM" },
              { XdcamImportFormat.AviHqx, "HQ" },
            };

          /// <summary>
          /// Key is a plain public static field read at call time, so every lookup made through
          /// Item follows whatever path it holds at that moment.
          /// </summary>
          public static string Key = "Transfer/Import/Xdcam/Transcode";
          public static int SettingLevel = 100;
        } // Xdcam.Transcode
      } // Xdcam

      /// <summary>
      /// XdcamEx is a group node. Its Key "Transfer/Import/XdcamEx" is the prefix of its Transcode
      /// setting's Key, one path segment shorter.
      /// </summary>
      public class XdcamEx
      {
        public static Group Group
        {
          get
          {
            return Cytaria.Config.Config.Util.GetGroup(Key);
          }
        }

        /// <summary>
        /// There is one property per child setting. Transcode builds a new Accessor on every get,
        /// typed on the nested Transcode class and XdcamExImportFormat.
        /// </summary>
        public class GroupAccessor : GroupAccessor<XdcamEx>
        {
          public Accessor<Transcode, XdcamExImportFormat> Transcode { get { return new Accessor<Transcode, XdcamExImportFormat>(); } }
        }

        public static GroupAccessor GetAccessor()
        {
          return new GroupAccessor();
        }

        /// <summary>
        /// Same setting shape as Xdcam.Transcode, but stored under its own Key and enum.
        /// </summary>
        public class Transcode
        {
          /// <summary>
          /// Reads the raw stored string through GetValue. TryParse input and the exception text in
          /// TypeValue both come from here.
          /// </summary>
          public static string Value
          {
            get
            {
              return Cytaria.Config.Config.Util.GetValue(Key);
            }
          }


          [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
          public static Item Item
          {
            get
            {
              return Cytaria.Config.Config.Util.GetItem(Key);
            }
          }

          public static IEnumerable<string> Candidates
          {
            get
            {
              return Item.Candidates;
            }
          }

          /// <summary>
          /// key defaults to XdcamEx. "XDCAM EX" parses to XdcamEx and "HQ" to AviHqx, while
          /// "XDCAM", the text in Xdcam's table, fails here.
          /// </summary>
          public static bool TryParse(string value, out XdcamExImportFormat key)
          {
            key = XdcamExImportFormat.XdcamEx;
            if (!_table.ContainsValue(value)) return false;
            key = _table.FirstOrDefault(s => s.Value == value).Key;
            return true;
          }


          public static XdcamExImportFormat TypeValue
          {
            get
            {
              XdcamExImportFormat key;
              if (TryParse(Value, out key)) return key;
              // Value is fetched again to build the message, so the reported text comes from a
              // second lookup.
              throw new InvalidOperationException("No typed value for " + Value);
            }
          }

          public static void SetValue(XdcamExImportFormat value)
          {
            Item.Value = value.ToAlias();
          }

          public static void SetValue(string value)
          {
            Item.Value = value;
          }

          public static Accessor<Transcode, XdcamExImportFormat> GetAccessor()
          {
            return new Accessor<Transcode, XdcamExImportFormat>();
          }


          /// <summary>
          /// Matching is exact, so the space inside "XDCAM EX" must be present in the stored
          /// string.
          /// </summary>
          private static Dictionary<XdcamExImportFormat, string> _table =
            new Dictionary<XdcamExImportFormat, string>
            {
              { XdcamExImportFormat.XdcamEx, "XDCAM EX" },
              { XdcamExImportFormat.AviHqx, "HQ" },
            };

          public static string Key = "Transfer/Import/XdcamEx/Transcode";
          public static int SettingLevel = 100;
        } // XdcamEx.Transcode

        public static string Key = "Transfer/Import/XdcamEx";
      } // XdcamEx

      /// <summary>
      /// Xavc is a group node whose only child is its Transcode setting.
      /// </summary>
      public class Xavc
      {
        public static Group Group
        {
          get
          {
            return Cytaria.Config.Config.Util.GetGroup(Key);
          }
        }

        public class GroupAccessor : GroupAccessor<Xavc>
        {
          /// <summary>
          /// A new Accessor is built per get, typed on Xavc.Transcode and XavcImportFormat.
          /// </summary>
          public Accessor<Transcode, XavcImportFormat> Transcode { get { return new Accessor<Transcode, XavcImportFormat>(); } }
        }

        public static GroupAccessor GetAccessor()
        {
          return new GroupAccessor();
        }

        /// <summary>
        /// Setting stored at "Transfer/Import/Xavc/Transcode", converted to and from
        /// XavcImportFormat.
        /// </summary>
        public class Transcode
        {
          public static string Value
          {
            get
            {
              return Cytaria.Config.Config.Util.GetValue(Key);
            }
          }


          [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
          public static Item Item
          {
            get
            {
              return Cytaria.Config.Config.Util.GetItem(Key);
            }
          }

          public static IEnumerable<string> Candidates
          {
            get
            {
              return Item.Candidates;
            }
          }

          /// <summary>
          /// key defaults to Xavc. "XAVC" parses to Xavc and "HQ" to AviHqx; any other text returns
          /// false.
          /// </summary>
          public static bool TryParse(string value, out XavcImportFormat key)
          {
            key = XavcImportFormat.Xavc;
            if (!_table.ContainsValue(value)) return false;
            key = _table.FirstOrDefault(s => s.Value == value).Key;
            return true;
          }


          public static XavcImportFormat TypeValue
          {
            get
            {
              XavcImportFormat key;
              // Throws when the stored text is outside _table; it never falls back to the default
              // that TryParse leaves in key.
              if (TryParse(Value, out key)) return key;
              throw new InvalidOperationException("No typed value for " + Value);
            }
          }

          public static void SetValue(XavcImportFormat value)
          {
            Item.Value = value.ToAlias();
          }

          public static void SetValue(string value)
          {
            Item.Value = value;
          }

          public static Accessor<Transcode, XavcImportFormat> GetAccessor()
          {
            return new Accessor<Transcode, XavcImportFormat>();
          }


          /// <summary>
          /// Two entries, so only these two strings produce a typed value.
          /// </summary>
          private static Dictionary<XavcImportFormat, string> _table =
            new Dictionary<XavcImportFormat, string>
            {
              { XavcImportFormat.Xavc, "XAVC" },
              { XavcImportFormat.AviHqx, "HQ" },
            };

          public static string Key = "Transfer/Import/Xavc/Transcode";
          public static int SettingLevel = 100;
        } // Xavc.Transcode

        public static string Key = "Transfer/Import/Xavc";
      } // Xavc

      /// <summary>
      /// P2 is a group node; its Transcode setting is the one in this file with three choices.
      /// </summary>
      public class P2
      {
        public static Group Group
        {
          get
          {
            return Cytaria.Config.Config.Util.GetGroup(Key);
          }
        }

        public class GroupAccessor : GroupAccessor<P2>
        {
          public Accessor<Transcode, P2ImportFormat> Transcode { get { return new Accessor<Transcode, P2ImportFormat>(); } }
        }

        public static GroupAccessor GetAccessor()
        {
          return new GroupAccessor();
        }

        public class Transcode
        {
          public static string Value
          {
            get
            {
              return Cytaria.Config.Config.Util.GetValue(Key);
            }
          }


          [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
          public static Item Item
          {
            get
            {
              return Cytaria.Config.Config.Util.GetItem(Key);
            }
          }

          public static IEnumerable<string> Candidates
          {
            get
            {
              return Item.Candidates;
            }
          }

          /// <summary>
          /// key defaults to P2. For example, "MXF(OP-1a)" matches the second entry and yields
          /// Mxf_Op1a.
          /// </summary>
          public static bool TryParse(string value, out P2ImportFormat key)
          {
            key = P2ImportFormat.P2;
            if (!_table.ContainsValue(value)) return false;
            key = _table.FirstOrDefault(s => s.Value == value).Key;
            return true;
          }


          public static P2ImportFormat TypeValue
          {
            get
            {
              P2ImportFormat key;
              // A successful parse returns at once; only a miss reaches the throw.
              if (TryParse(Value, out key)) return key;
              throw new InvalidOperationException("No typed value for " + Value);
            }
          }

          public static void SetValue(P2ImportFormat value)
          {
            Item.Value = value.ToAlias();
          }

          public static void SetValue(string value)
          {
            Item.Value = value;
          }

          public static Accessor<Transcode, P2ImportFormat> GetAccessor()
          {
            return new Accessor<Transcode, P2ImportFormat>();
          }


          /// <summary>
          /// "MXF(OP-1a)" must match character for character, parentheses and hyphen included.
          /// </summary>
          private static Dictionary<P2ImportFormat, string> _table =
            new Dictionary<P2ImportFormat, string>
            {
              { P2ImportFormat.P2, "P2" },
              { P2ImportFormat.Mxf_Op1a, "MXF(OP-1a)" },
              { P2ImportFormat.AviHqx, "HQ" },
            };

          public static string Key = "Transfer/Import/P2/Transcode";
          public static int SettingLevel = 100;
        } // P2.Transcode

        public static string Key = "Transfer/Import/P2";
      } // P2

      /// <summary>
      /// GF is a group node; its setting uses the shared Third.Config.Transcode enum instead of a
      /// format-specific one.
      /// </summary>
      public class GF
      {
        public static Group Group
        {
          get
          {
            return Cytaria.Config.Config.Util.GetGroup(Key);
          }
        }

        public class GroupAccessor : GroupAccessor<GF>
        {
          /// <summary>
          /// The enum is written fully qualified because, inside GF, the short name Transcode binds
          /// to the nested GF.Transcode class.
          /// </summary>
          public Accessor<Transcode, Third.Config.Transcode> Transcode { get { return new Accessor<Transcode, Third.Config.Transcode>(); } }
        }

        public static GroupAccessor GetAccessor()
        {
          return new GroupAccessor();
        }

        public class Transcode
        {
          public static string Value
          {
            get
            {
              return Cytaria.Config.Config.Util.GetValue(Key);
            }
          }


          [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
          public static Item Item
          {
            get
            {
              return Cytaria.Config.Config.Util.GetItem(Key);
            }
          }

          public static IEnumerable<string> Candidates
          {
            get
            {
              return Item.Candidates;
            }
          }

          /// <summary>
          /// key defaults to Transcode.GF. "GF" and "HQ" parse to GF and HQ; other text fails.
          /// </summary>
          public static bool TryParse(string value, out Third.Config.Transcode key)
          {
            key = Third.Config.Transcode.GF;
            if (!_table.ContainsValue(value)) return false;
            key = _table.FirstOrDefault(s => s.Value == value).Key;
            return true;
          }


          public static Third.Config.Transcode TypeValue
          {
            get
            {
              Third.Config.Transcode key;
              if (TryParse(Value, out key)) return key;
              throw new InvalidOperationException("No typed value for " + Value);
            }
          }

          public static void SetValue(Third.Config.Transcode value)
          {
            // ToAlias() is called on the shared Third.Config.Transcode enum here, not on a
            // GF-specific type.
            Item.Value = value.ToAlias();
          }

          public static void SetValue(string value)
          {
            Item.Value = value;
          }

          public static Accessor<Transcode, Third.Config.Transcode> GetAccessor()
          {
            return new Accessor<Transcode, Third.Config.Transcode>();
          }


          /// <summary>
          /// Unlike the other format tables, "HQ" maps to a member named HQ rather than AviHqx.
          /// </summary>
          private static Dictionary<Third.Config.Transcode, string> _table =
            new Dictionary<Third.Config.Transcode, string>
            {
              { Third.Config.Transcode.GF, "GF" },
              { Third.Config.Transcode.HQ, "HQ" },
            };

          public static string Key = "Transfer/Import/GF/Transcode";
          public static int SettingLevel = 100;
        } // GF.Transcode

        public static string Key = "Transfer/Import/GF";
      } // GF

      /// <summary>
      /// AVCHD is a group node whose only child is its Transcode setting.
      /// </summary>
      public class AVCHD
      {
        public static Group Group
        {
          get
          {
            return Cytaria.Config.Config.Util.GetGroup(Key);
          }
        }

        public class GroupAccessor : GroupAccessor<AVCHD>
        {
          public Accessor<Transcode, AvchdImportFormat> Transcode { get { return new Accessor<Transcode, AvchdImportFormat>(); } }
        }

        public static GroupAccessor GetAccessor()
        {
          return new GroupAccessor();
        }

        public class Transcode
        {
          public static string Value
          {
            get
            {
              return Cytaria.Config.Config.Util.GetValue(Key);
            }
          }


          [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
          public static Item Item
          {
            get
            {
              return Cytaria.Config.Config.Util.GetItem(Key);
            }
          }

          public static IEnumerable<string> Candidates
          {
            get
            {
              return Item.Candidates;
            }
          }

          /// <summary>
          /// key defaults to Avchd. The match is case-sensitive, so "AVCHD" parses but "Avchd" does
          /// not.
          /// </summary>
          public static bool TryParse(string value, out AvchdImportFormat key)
          {
            key = AvchdImportFormat.Avchd;
            if (!_table.ContainsValue(value)) return false;
            key = _table.FirstOrDefault(s => s.Value == value).Key;
            return true;
          }


          public static AvchdImportFormat TypeValue
          {
            get
            {
              AvchdImportFormat key;
              // Converts Value through TryParse; unknown text ends in InvalidOperationException.
              if (TryParse(Value, out key)) return key;
              throw new InvalidOperationException("No typed value for " + Value);
            }
          }

          public static void SetValue(AvchdImportFormat value)
          {
            Item.Value = value.ToAlias();
          }

          public static void SetValue(string value)
          {
            Item.Value = value;
          }

          public static Accessor<Transcode, AvchdImportFormat> GetAccessor()
          {
            return new Accessor<Transcode, AvchdImportFormat>();
          }


          /// <summary>
          /// Two entries: "AVCHD" gives Avchd and "HQ" gives AviHqx.
          /// </summary>
          private static Dictionary<AvchdImportFormat, string> _table =
            new Dictionary<AvchdImportFormat, string>
            {
              { AvchdImportFormat.Avchd, "AVCHD" },
              { AvchdImportFormat.AviHqx, "HQ" },
            };

          public static string Key = "Transfer/Import/AVCHD/Transcode";
          public static int SettingLevel = 100;
        } // AVCHD.Transcode

        public static string Key = "Transfer/Import/AVCHD";
      } // AVCHD

      /// <summary>
      /// MXF is a group node with one Transcode setting at "Transfer/Import/MXF/Transcode".
      /// </summary>
      public class MXF
      {
        public static Group Group
        {
          get
          {
            return Cytaria.Config.Config.Util.GetGroup(Key);
          }
        }

        public class GroupAccessor : GroupAccessor<MXF>
        {
          public Accessor<Transcode, MxfImportFormat> Transcode { get { return new Accessor<Transcode, MxfImportFormat>(); } }
        }

        public static GroupAccessor GetAccessor()
        {
          return new GroupAccessor();
        }

        public class Transcode
        {
          public static string Value
          {
            get
            {
              return Cytaria.Config.Config.Util.GetValue(Key);
            }
          }


          [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
          public static Item Item
          {
            get
            {
              return Cytaria.Config.Config.Util.GetItem(Key);
            }
          }

          public static IEnumerable<string> Candidates
          {
            get
            {
              return Item.Candidates;
            }
          }

          /// <summary>
          /// key defaults to Mxf. "MXF" parses to Mxf, while P2's "MXF(OP-1a)" is not in this table
          /// and fails.
          /// </summary>
          public static bool TryParse(string value, out MxfImportFormat key)
          {
            key = MxfImportFormat.Mxf;
            if (!_table.ContainsValue(value)) return false;
            key = _table.FirstOrDefault(s => s.Value == value).Key;
            return true;
          }


          public static MxfImportFormat TypeValue
          {
            get
            {
              MxfImportFormat key;
              if (TryParse(Value, out key)) return key;
              throw new InvalidOperationException("No typed value for " + Value);
            }
          }

          public static void SetValue(MxfImportFormat value)
          {
            Item.Value = value.ToAlias();
          }

          public static void SetValue(string value)
          {
            Item.Value = value;
          }

          public static Accessor<Transcode, MxfImportFormat> GetAccessor()
          {
            return new Accessor<Transcode, MxfImportFormat>();
          }


          /// <summary>
          /// Exact-match table, so only "MXF" and "HQ" produce a typed value.
          /// </summary>
          private static Dictionary<MxfImportFormat, string> _table =
            new Dictionary<MxfImportFormat, string>
            {
              { MxfImportFormat.Mxf, "MXF" },
              { MxfImportFormat.AviHqx, "HQ" },
            };

          public static string Key = "Transfer/Import/MXF/Transcode";
          public static int SettingLevel = 100;
        } // MXF.Transcode

        public static string Key = "Transfer/Import/MXF";
      } // MXF

      /// <summary>
      /// QuickTime is a group node whose only child is its Transcode setting.
      /// </summary>
      public class QuickTime
      {
        public static Group Group
        {
          get
          {
            return Cytaria.Config.Config.Util.GetGroup(Key);
          }
        }

        public class GroupAccessor : GroupAccessor<QuickTime>
        {
          public Accessor<Transcode, QuickTimeImportFormat> Transcode { get { return new Accessor<Transcode, QuickTimeImportFormat>(); } }
        }

        public static GroupAccessor GetAccessor()
        {
          return new GroupAccessor();
        }

        public class Transcode
        {
          public static string Value
          {
            get
            {
              return Cytaria.Config.Config.Util.GetValue(Key);
            }
          }


          [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
          public static Item Item
          {
            get
            {
              return Cytaria.Config.Config.Util.GetItem(Key);
            }
          }

          public static IEnumerable<string> Candidates
          {
            get
            {
              return Item.Candidates;
            }
          }

          /// <summary>
          /// key defaults to QuickTime. Only the exact mixed-case "QuickTime" or "HQ" succeeds;
          /// "QUICKTIME" fails.
          /// </summary>
          public static bool TryParse(string value, out QuickTimeImportFormat key)
          {
            key = QuickTimeImportFormat.QuickTime;
            if (!_table.ContainsValue(value)) return false;
            key = _table.FirstOrDefault(s => s.Value == value).Key;
            return true;
          }


          public static QuickTimeImportFormat TypeValue
          {
            get
            {
              QuickTimeImportFormat key;
              if (TryParse(Value, out key)) return key;
              throw new InvalidOperationException("No typed value for " + Value);
            }
          }

          public static void SetValue(QuickTimeImportFormat value)
          {
            Item.Value = value.ToAlias();
          }

          public static void SetValue(string value)
          {
            Item.Value = value;
          }

          public static Accessor<Transcode, QuickTimeImportFormat> GetAccessor()
          {
            return new Accessor<Transcode, QuickTimeImportFormat>();
          }


          /// <summary>
          /// Two entries, with "HQ" mapped to AviHqx as in most of the format tables.
          /// </summary>
          private static Dictionary<QuickTimeImportFormat, string> _table =
            new Dictionary<QuickTimeImportFormat, string>
            {
              { QuickTimeImportFormat.QuickTime, "QuickTime" },
              { QuickTimeImportFormat.AviHqx, "HQ" },
            };

          public static string Key = "Transfer/Import/QuickTime/Transcode";
          public static int SettingLevel = 100;
        } // QuickTime.Transcode

        public static string Key = "Transfer/Import/QuickTime";
      } // QuickTime

      /// <summary>
      /// Avi has no setting of its own. Its accessor chain descends Avi, then HQX, then Video, to
      /// reach BitrateClass.
      /// </summary>
      public class Avi
      {
        public static Group Group
        {
          get
          {
            return Cytaria.Config.Config.Util.GetGroup(Key);
          }
        }

        public class GroupAccessor : GroupAccessor<Avi>
        {
          /// <summary>
          /// Returns a new HQX.GroupAccessor per get, so a chain such as
          /// GetAccessor().HQX.Video.BitrateClass creates a fresh object at every step.
          /// </summary>
          public HQX.GroupAccessor HQX { get { return new HQX.GroupAccessor(); } }
        }

        public static GroupAccessor GetAccessor()
        {
          return new GroupAccessor();
        }

        /// <summary>
        /// HQX is a middle group. Its Group resolves "Transfer/Import/Avi/HQX", and its accessor
        /// leads on to Video.
        /// </summary>
        public class HQX
        {
          public static Group Group
          {
            get
            {
              return Cytaria.Config.Config.Util.GetGroup(Key);
            }
          }

          public class GroupAccessor : GroupAccessor<HQX>
          {
            /// <summary>
            /// Video is reached only through this property; HQX.GroupAccessor has no other child.
            /// </summary>
            public Video.GroupAccessor Video { get { return new Video.GroupAccessor(); } }
          }

          public static GroupAccessor GetAccessor()
          {
            return new GroupAccessor();
          }

          /// <summary>
          /// Video is the innermost group; its single child is the BitrateClass setting.
          /// </summary>
          public class Video
          {
            public static Group Group
            {
              get
              {
                return Cytaria.Config.Config.Util.GetGroup(Key);
              }
            }

            public class GroupAccessor : GroupAccessor<Video>
            {
              /// <summary>
              /// The enum is fully qualified because BitrateClass here also names the nested
              /// setting class.
              /// </summary>
              public Accessor<BitrateClass, Third.Config.BitrateClass> BitrateClass { get { return new Accessor<BitrateClass, Third.Config.BitrateClass>(); } }
            }

            public static GroupAccessor GetAccessor()
            {
              return new GroupAccessor();
            }

            /// <summary>
            /// The setting class follows the same read, parse and write pattern as the Transcode
            /// settings, but is four path levels below Import.
            /// </summary>
            public class BitrateClass
            {
              public static string Value
              {
                get
                {
                  return Cytaria.Config.Config.Util.GetValue(Key);
                }
              }


              [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
              public static Item Item
              {
                get
                {
                  return Cytaria.Config.Config.Util.GetItem(Key);
                }
              }

              public static IEnumerable<string> Candidates
              {
                get
                {
                  return Item.Candidates;
                }
              }

              /// <summary>
              /// key defaults to M1200. "M600" parses to M600 and "Custom" to Custom; lowercase
              /// forms such as "custom" fail.
              /// </summary>
              public static bool TryParse(string value, out Third.Config.BitrateClass key)
              {
                key = Third.Config.BitrateClass.M1200;
                if (!_table.ContainsValue(value)) return false;
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
              }


              public static Third.Config.BitrateClass TypeValue
              {
                get
                {
                  Third.Config.BitrateClass key;
                  // The stored string has to be one of the three table texts, otherwise
                  // InvalidOperationException is thrown.
                  if (TryParse(Value, out key)) return key;
                  throw new InvalidOperationException("No typed value for " + Value);
                }
              }

              public static void SetValue(Third.Config.BitrateClass value)
              {
                Item.Value = value.ToAlias();
              }

              public static void SetValue(string value)
              {
                Item.Value = value;
              }

              public static Accessor<BitrateClass, Third.Config.BitrateClass> GetAccessor()
              {
                return new Accessor<BitrateClass, Third.Config.BitrateClass>();
              }


              /// <summary>
              /// Three choices; each text matches its enum member name exactly.
              /// </summary>
              private static Dictionary<Third.Config.BitrateClass, string> _table =
                new Dictionary<Third.Config.BitrateClass, string>
                {
                  { Third.Config.BitrateClass.M1200, "M1200" },
                  { Third.Config.BitrateClass.M600, "M600" },
                  { Third.Config.BitrateClass.Custom, "Custom" },
                };

              /// <summary>
              /// Full path, built as Video's Key "Transfer/Import/Avi/HQX/Video" plus
              /// "/BitrateClass".
              /// </summary>
              public static string Key = "Transfer/Import/Avi/HQX/Video/BitrateClass";
              public static int SettingLevel = 100;
            } // Video.BitrateClass

            /// <summary>
            /// The group key is the common prefix of its child's Key.
            /// </summary>
            public static string Key = "Transfer/Import/Avi/HQX/Video";
          } // HQX.Video

          /// <summary>
          /// The prefix of the Video and BitrateClass keys.
          /// </summary>
          public static string Key = "Transfer/Import/Avi/HQX";
        } // Avi.HQX

        /// <summary>
        /// The root of the Avi branch; every key below it starts with this path.
        /// </summary>
        public static string Key = "Transfer/Import/Avi";
      } // Avi

      public partial class DefaultFieldOrderIfUnknown
      {
        /// <summary>
        /// Reads the raw stored text of this import-wide setting through GetValue; it is not nested
        /// under any format group.
        /// </summary>
        public static string Value
        {
          get
          {
            return Cytaria.Config.Config.Util.GetValue(Key);
          }
        }


        /// <summary>
        /// Looked up on every access and hidden from debugger variable windows, like the other Item
        /// properties.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public static Item Item
        {
          get
          {
            return Cytaria.Config.Config.Util.GetItem(Key);
          }
        }

        public static IEnumerable<string> Candidates
        {
          get
          {
            return Item.Candidates;
          }
        }

        /// <summary>
        /// Looks the string up in _table the same way as the format settings. A miss returns false
        /// and leaves key at DefaultFieldOrder.Auto.
        /// </summary>
        public static bool TryParse(string value, out DefaultFieldOrder key)
        {
          key = DefaultFieldOrder.Auto;
          if (!_table.ContainsValue(value)) return false;
          key = _table.FirstOrDefault(s => s.Value == value).Key;
          return true;
        }


        /// <summary>
        /// Throws InvalidOperationException when the stored text is not a _table value, rather than
        /// returning the Auto default.
        /// </summary>
        public static DefaultFieldOrder TypeValue
        {
          get
          {
            DefaultFieldOrder key;
            if (TryParse(Value, out key)) return key;
            throw new InvalidOperationException("No typed value for " + Value);
          }
        }
      } // DefaultFieldOrderIfUnknown

      public partial class DefaultFieldOrderIfUnknown
      {
        /// <summary>
        /// Stores the enum's ToAlias() text, which TypeValue accepts only if it appears in _table.
        /// </summary>
        public static void SetValue(DefaultFieldOrder value)
        {
          Item.Value = value.ToAlias();
        }

        /// <summary>
        /// Stores raw text with no check; an unknown string surfaces only when TypeValue is read.
        /// </summary>
        public static void SetValue(string value)
        {
          Item.Value = value;
        }
      } // DefaultFieldOrderIfUnknown

    } // Import
  } // Transfer

  public partial class Transfer
  {
  } // Transfer
} // Third.Config
