/*
 * Exposes configuration entries under the "Static" root as nested static classes, with one class
 * for each entry or group. Each leaf class holds a slash-separated Key. Its Value, Item and
 * SetValue members pass that key to Cytaria.Config.Config.Util on every call, so nothing is cached
 * here and the configuration store keeps all state. The group classes, HQXParameter and its M1200
 * child, fetch their Cytaria.Config.Group the same way. HQXParameter also offers lookups that
 * choose a child group from a BitrateClass value and then an item from a profile name. GetAccessor
 * methods and GroupAccessor properties return new Accessor or GroupAccessor objects typed by the
 * class they stand for, forming a tree that mirrors the key path.
 */
using Cytaria.Config;

namespace Third.Config
{
  public partial class Static
  {
    /// <summary>
    /// 選択肢 4:2:2 10bit, 100M
    /// </summary>
    public partial class HQ150LimitParam
    {
      /// <summary>
      /// 1280x1080 59.94i
      /// </summary>
      public partial class _1280x1080_59_94i
      {
        /// <summary>
        /// The class name is the last key segment turned into an identifier. "1280x1080 59.94i"
        /// becomes _1280x1080_59_94i: a leading underscore is added because a C# identifier cannot
        /// start with a digit, and the space and the dot become underscores. Key is a public static
        /// field without readonly, so any code can reassign it.
        /// </summary>
        public static string Key = "Static/HQ150LimitParam/1280x1080 59.94i";
        /// <summary>
        /// SettingLevel is 100 in every leaf class in this file. It is a plain mutable static
        /// field, and no member shown here reads it.
        /// </summary>
        public static int SettingLevel = 100;
        /// <summary>
        /// Each call constructs a new Accessor and nothing is cached. The only thing that ties the
        /// accessor to this entry is the type argument naming this class.
        /// </summary>
        public static Accessor<Static.HQ150LimitParam._1280x1080_59_94i> GetAccessor()
        {
          return new Accessor<Static.HQ150LimitParam._1280x1080_59_94i>();
        }
      } // class HQ150LimitParam._1280x1080_59_94i

      /// <summary>
      /// 1920x1080 24PsF
      /// </summary>
      public class _1920x1080_24PsF
      {
        /// <summary>
        /// Adjust Tableの8Bit or 10Bit 4 : 2 :2の値のうち、大きな方が設定される
        /// </summary>
        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

        /// <summary>
        /// Item calls into Cytaria.Config.Config.Util with Key on every read, as Value above does.
        /// A changed configuration is therefore seen at the next access. The attribute keeps Item
        /// out of the debugger's variable windows, so expanding this class while debugging does not
        /// run the lookup.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

        /// <summary>
        /// SetValue goes through the Item property, so each call makes a fresh GetItem lookup for
        /// Key before assigning. If that lookup yields null, the assignment throws
        /// NullReferenceException.
        /// </summary>
        public static void SetValue(string value)
        {
          // value?.ToString() on a string returns that same string, and a null argument stays null
          // without throwing, so the item receives exactly what was passed in.
          Item.Value = value?.ToString();
        }
        /// <summary>
        /// Value, Item and SetValue read this field when they are called, not when the class loads.
        /// Reassigning Key therefore sends all three to another entry at once. The path has three
        /// segments: the root "Static", the group "HQ150LimitParam", and the entry name "1920x1080
        /// 24PsF", which keeps its space.
        /// </summary>
        public static string Key = "Static/HQ150LimitParam/1920x1080 24PsF";
        public static int SettingLevel = 100;
        /// <summary>
        /// The generic argument is this class, so this accessor and the one from the 1440x1080
        /// sibling differ only in type, not in any constructor argument.
        /// </summary>
        public static Accessor<Static.HQ150LimitParam._1920x1080_24PsF> GetAccessor()
        {
          return new Accessor<Static.HQ150LimitParam._1920x1080_24PsF>();
        }
      } // class HQ150LimitParam._1920x1080_24PsF

      /// <summary>
      /// 1440x1080 24PsF
      /// </summary>
      public class _1440x1080_24PsF
      {
        /// <summary>
        /// Adjust Tableの8Bit or 10Bit 4 : 2 :2の値のうち、大きな方が設定される
        /// </summary>
        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

        /// <summary>
        /// Value and Item share one Key, so a read through Value and a write through SetValue both
        /// address "Static/HQ150LimitParam/1440x1080 24PsF".
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

        public static void SetValue(string value)
        {
          // The conditional ToString is applied to a parameter already typed string, so it changes
          // nothing except that null is passed through instead of causing an exception.
          Item.Value = value?.ToString();
        }
        /// <summary>
        /// This key differs from the 1920x1080 24PsF entry only in its width, and the class name
        /// follows it: _1440x1080_24PsF.
        /// </summary>
        public static string Key = "Static/HQ150LimitParam/1440x1080 24PsF";
        public static int SettingLevel = 100;
        public static Accessor<Static.HQ150LimitParam._1440x1080_24PsF> GetAccessor()
        {
          return new Accessor<Static.HQ150LimitParam._1440x1080_24PsF>();
        }
      } // class HQ150LimitParam._1440x1080_24PsF

      /// <summary>
      /// 1920x1080 23.98PsF
      /// </summary>
      public class _1920x1080_23_98PsF
      {
        /// <summary>
        /// Adjust Tableの8Bit or 10Bit 4 : 2 :2の値のうち、大きな方が設定される
        /// </summary>
        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

        public static void SetValue(string value)
        {
          Item.Value = value?.ToString();
        }
        /// <summary>
        /// This key shows the dot rule. The key keeps "23.98", while the class name uses 23_98,
        /// giving _1920x1080_23_98PsF. Renaming the class does not change the key, and only this
        /// string decides which entry is read.
        /// </summary>
        public static string Key = "Static/HQ150LimitParam/1920x1080 23.98PsF";
        public static int SettingLevel = 100;
        public static Accessor<Static.HQ150LimitParam._1920x1080_23_98PsF> GetAccessor()
        {
          return new Accessor<Static.HQ150LimitParam._1920x1080_23_98PsF>();
        }
      } // class HQ150LimitParam._1920x1080_23_98PsF

      /// <summary>
      /// 1440x1080 23.98PsF
      /// </summary>
      public class _1440x1080_23_98PsF
      {
        /// <summary>
        /// Adjust Tableの8Bit or 10Bit 4 : 2 :2の値のうち、大きな方が設定される
        /// </summary>
        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

        public static void SetValue(string value)
        {
          Item.Value = value?.ToString();
        }
        /// <summary>
        /// The key and class name follow the same pattern as the 1920x1080 23.98PsF entry and
        /// differ only in the width segment.
        /// </summary>
        public static string Key = "Static/HQ150LimitParam/1440x1080 23.98PsF";
        public static int SettingLevel = 100;
        public static Accessor<Static.HQ150LimitParam._1440x1080_23_98PsF> GetAccessor()
        {
          return new Accessor<Static.HQ150LimitParam._1440x1080_23_98PsF>();
        }
      } // class HQ150LimitParam._1440x1080_23_98PsF

      /// <summary>
      /// 1280x1080 23.98p
      /// </summary>
      public class _1280x1080_23_98p
      {
        /// <summary>
        /// Adjust Tableの8Bit or 10Bit 4 : 2 :2の値のうち、大きな方が設定される
        /// </summary>
        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

        public static void SetValue(string value)
        {
          // Each SetValue call writes a single entry. Several entries set one after another are
          // independent calls, and this code keeps no ordering or grouping between them.
          Item.Value = value?.ToString();
        }
        /// <summary>
        /// Letter case in the key is kept in the class name. The lowercase "p" here and the "PsF"
        /// in other entries are copied as written, so keys are not case-normalized by this code.
        /// </summary>
        public static string Key = "Static/HQ150LimitParam/1280x1080 23.98p";
        public static int SettingLevel = 100;
        public static Accessor<Static.HQ150LimitParam._1280x1080_23_98p> GetAccessor()
        {
          return new Accessor<Static.HQ150LimitParam._1280x1080_23_98p>();
        }
      } // class HQ150LimitParam._1280x1080_23_98p

      /// <summary>
      /// 960x720 59.94p
      /// </summary>
      public class _960x720_59_94p
      {
        /// <summary>
        /// Adjust Tableの8Bit or 10Bit 4 : 2 :2の値のうち、大きな方が設定される
        /// </summary>
        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

        public static void SetValue(string value)
        {
          // The Item lookup and the write happen in the same statement, so between the two the key
          // cannot be changed by this class itself.
          Item.Value = value?.ToString();
        }
        /// <summary>
        /// "960x720 59.94p" gives _960x720_59_94p. The fractional rate again turns its dot into an
        /// underscore.
        /// </summary>
        public static string Key = "Static/HQ150LimitParam/960x720 59.94p";
        public static int SettingLevel = 100;
        public static Accessor<Static.HQ150LimitParam._960x720_59_94p> GetAccessor()
        {
          return new Accessor<Static.HQ150LimitParam._960x720_59_94p>();
        }
      } // class HQ150LimitParam._960x720_59_94p

      /// <summary>
      /// 960x720 50p
      /// </summary>
      public class _960x720_50p
      {
        /// <summary>
        /// Adjust Tableの8Bit or 10Bit 4 : 2 :2の値のうち、大きな方が設定される
        /// </summary>
        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

        public static void SetValue(string value)
        {
          Item.Value = value?.ToString();
        }
        /// <summary>
        /// With a whole-number rate such as "50p", the only changes needed for the name are the
        /// leading underscore and the space becoming an underscore: _960x720_50p.
        /// </summary>
        public static string Key = "Static/HQ150LimitParam/960x720 50p";
        public static int SettingLevel = 100;
        public static Accessor<Static.HQ150LimitParam._960x720_50p> GetAccessor()
        {
          return new Accessor<Static.HQ150LimitParam._960x720_50p>();
        }
      } // class HQ150LimitParam._960x720_50p

      /// <summary>
      /// 960x720 24p
      /// </summary>
      public class _960x720_24p
      {
        /// <summary>
        /// Adjust Tableの8Bit or 10Bit 4 : 2 :2の値のうち、大きな方が設定される
        /// </summary>
        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

        public static void SetValue(string value)
        {
          Item.Value = value?.ToString();
        }
        /// <summary>
        /// Entries with a different rate at the same size, such as 24p here, 50p and 59.94p above,
        /// each get their own class and key. No shared value is read across them.
        /// </summary>
        public static string Key = "Static/HQ150LimitParam/960x720 24p";
        public static int SettingLevel = 100;
        public static Accessor<Static.HQ150LimitParam._960x720_24p> GetAccessor()
        {
          return new Accessor<Static.HQ150LimitParam._960x720_24p>();
        }
      } // class HQ150LimitParam._960x720_24p

      /// <summary>
      /// 1280x720 23.98p
      /// </summary>
      public class _1280x720_23_98p
      {
        /// <summary>
        /// Adjust Tableの8Bit or 10Bit 4 : 2 :2の値のうち、大きな方が設定される
        /// </summary>
        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

        public static void SetValue(string value)
        {
          Item.Value = value?.ToString();
        }
        /// <summary>
        /// This 1280x720 entry sits between 960x720 entries. Lookups go by key string, so the order
        /// of declaration in this file has no effect on which value is read.
        /// </summary>
        public static string Key = "Static/HQ150LimitParam/1280x720 23.98p";
        public static int SettingLevel = 100;
        public static Accessor<Static.HQ150LimitParam._1280x720_23_98p> GetAccessor()
        {
          return new Accessor<Static.HQ150LimitParam._1280x720_23_98p>();
        }
      } // class HQ150LimitParam._1280x720_23_98p

      /// <summary>
      /// 960x720 23.98p
      /// </summary>
      public class _960x720_23_98p
      {
        /// <summary>
        /// Adjust Tableの8Bit or 10Bit 4 : 2 :2の値のうち、大きな方が設定される
        /// </summary>
        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

        public static void SetValue(string value)
        {
          Item.Value = value?.ToString();
        }
        /// <summary>
        /// "960x720 23.98p" becomes _960x720_23_98p by the same space and dot rules as the entries
        /// above.
        /// </summary>
        public static string Key = "Static/HQ150LimitParam/960x720 23.98p";
        public static int SettingLevel = 100;
        public static Accessor<Static.HQ150LimitParam._960x720_23_98p> GetAccessor()
        {
          return new Accessor<Static.HQ150LimitParam._960x720_23_98p>();
        }
      } // class HQ150LimitParam._960x720_23_98p

      /// <summary>
      /// 1024x768 60p
      /// </summary>
      public class _1024x768_60p
      {
        /// <summary>
        /// Adjust Tableの8Bit or 10Bit 4 : 2 :2の値のうち、大きな方が設定される
        /// </summary>
        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

        public static void SetValue(string value)
        {
          Item.Value = value?.ToString();
        }
        /// <summary>
        /// The 1024x768, 800x600 and 640x480 entries share the prefix "Static/HQ150LimitParam/"
        /// with the other formats in this group. Only the final segment differs.
        /// </summary>
        public static string Key = "Static/HQ150LimitParam/1024x768 60p";
        public static int SettingLevel = 100;
        public static Accessor<Static.HQ150LimitParam._1024x768_60p> GetAccessor()
        {
          return new Accessor<Static.HQ150LimitParam._1024x768_60p>();
        }
      } // class HQ150LimitParam._1024x768_60p

      /// <summary>
      /// 800x600 60p
      /// </summary>
      public class _800x600_60p
      {
        /// <summary>
        /// Adjust Tableの8Bit or 10Bit 4 : 2 :2の値のうち、大きな方が設定される
        /// </summary>
        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

        public static void SetValue(string value)
        {
          Item.Value = value?.ToString();
        }
        /// <summary>
        /// "800x600 60p" maps to _800x600_60p, and its members behave exactly like those of the
        /// other leaf classes in this group.
        /// </summary>
        public static string Key = "Static/HQ150LimitParam/800x600 60p";
        public static int SettingLevel = 100;
        public static Accessor<Static.HQ150LimitParam._800x600_60p> GetAccessor()
        {
          return new Accessor<Static.HQ150LimitParam._800x600_60p>();
        }
      } // class HQ150LimitParam._800x600_60p

      /// <summary>
      /// 640x480 60p
      /// </summary>
      public class _640x480_60p
      {
        /// <summary>
        /// Adjust Tableの8Bit or 10Bit 4 : 2 :2の値のうち、大きな方が設定される
        /// </summary>
        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

        public static void SetValue(string value)
        {
          Item.Value = value?.ToString();
        }
        /// <summary>
        /// This is the last entry of HQ150LimitParam. Adding another entry means a new nested class
        /// with its own Key, SettingLevel and accessor members in this same pattern.
        /// </summary>
        public static string Key = "Static/HQ150LimitParam/640x480 60p";
        public static int SettingLevel = 100;
        /// <summary>
        /// Like every GetAccessor in this group, this returns a fresh object whose type argument,
        /// here _640x480_60p, selects the entry.
        /// </summary>
        public static Accessor<Static.HQ150LimitParam._640x480_60p> GetAccessor()
        {
          return new Accessor<Static.HQ150LimitParam._640x480_60p>();
        }
      } // class HQ150LimitParam._640x480_60p
    } // class HQ150LimitParam

    /// <summary>
    /// 各ビットレート、プロファイルごと
    /// </summary>
    public partial class HQXParameter
    {
      /// <summary>
      /// Group looks up "Static/HQXParameter" through Util on every access. GetItem and GetGroup
      /// below begin with it, so each of their calls repeats this lookup. If it returns null, the
      /// FindGroup call that follows throws NullReferenceException, because only the later step in
      /// those methods is null-conditional.
      /// </summary>
      public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

      /// <summary>
      /// Returns the group-level accessor declared below. Its properties lead on to the accessors
      /// for each bitrate child.
      /// </summary>
      public static GroupAccessor GetAccessor()
      {
        return new GroupAccessor();
      }

      /// <summary>
      /// HQXパラメータから、指定のビットレート・プロファイルの設定を取得する
      /// すべてのプロファイルを含んだExcelでは<c>bitrateClass == BitrateClass.M450</c>は存在しない。
      /// </summary>
      /// <param name="bitrateClass">ビットレート</param>
      /// <param name="profile">プロファイル 例: 1920x1080 59.94i 4:2:2 10Bit</param>
      /// <returns>設定項目。見つからなかった場合はNullを返す。</returns>
      public static Cytaria.Config.Item GetItem(BitrateClass bitrateClass, string profile)
      {
        // This is a two-step lookup. The enum value's name picks a child group, then profile picks
        // an item inside it. For example, BitrateClass.M450 gives the string "M450". If no such
        // child group exists, ?. stops the chain and null is returned without calling FindItem. An
        // enum value outside the declared members becomes its number as text, such as "7", and
        // FindGroup receives that string. profile is passed on unchanged.
        return Group.FindGroup(bitrateClass.ToString())?.FindItem(profile);
      }

      /// <summary>
      /// HQXパラメータから、指定のビットレートの設定を取得する
      /// </summary>
      /// <param name="bitrateClass">ビットレート</param>
      /// <returns>項目グループ。見つからなかった場合はNullを返す。</returns>
      public static Cytaria.Config.Group GetGroup(BitrateClass bitrateClass)
      {
        // This performs the same first step as GetItem, so GetItem(b, p) returns what
        // GetGroup(b)?.FindItem(p) would. Callers can then run several FindItem calls on one group
        // without repeating the group lookup.
        return Group.FindGroup(bitrateClass.ToString());
      }
      /// <summary>
      /// This is the prefix for the child keys. M1200's key adds "/M1200", and its items add one
      /// more segment, for example "Static/HQXParameter/M1200/4096x2160 60p". GetItem and GetGroup
      /// do not build such strings. They navigate with FindGroup and FindItem on Group objects.
      /// </summary>
      public static string Key = "Static/HQXParameter";
      /// <summary>
      /// The accessor extends Third.Config.GroupAccessor&lt;Static.HQXParameter&gt; and adds one
      /// property for each bitrate child. Navigation then runs, for example,
      /// HQXParameter.GetAccessor().M1200._4096x2160_60p.
      /// </summary>
      public class GroupAccessor : Third.Config.GroupAccessor<Static.HQXParameter>
      {
        /// <summary>
        /// Each read constructs a new M1200.GroupAccessor, and nothing is cached in this property.
        /// </summary>
        public Static.HQXParameter.M1200.GroupAccessor M1200 { get { return new Static.HQXParameter.M1200.GroupAccessor(); } }
        /// <summary>
        /// This follows the same pattern for the M600 child. Property names match the second key
        /// segment under HQXParameter, as M1200's key "Static/HQXParameter/M1200" shows.
        /// </summary>
        public Static.HQXParameter.M600.GroupAccessor M600 { get { return new Static.HQXParameter.M600.GroupAccessor(); } }
      } // class HQXParameter.GroupAccessor

      /// <summary>
      /// 1.2G
      /// </summary>
      public partial class M1200
      {
        /// <summary>
        /// M1200's group is fetched directly by its full key on every access. HQXParameter.GetGroup
        /// reaches child groups by name through FindGroup on the parent group instead.
        /// </summary>
        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

        /// <summary>
        /// Returns the M1200 accessor declared below, the same type that
        /// HQXParameter.GroupAccessor.M1200 returns.
        /// </summary>
        public static GroupAccessor GetAccessor()
        {
          return new GroupAccessor();
        }
        /// <summary>
        /// This is the parent key plus "/M1200". Each leaf key in this group starts with this
        /// string followed by a slash and the entry name.
        /// </summary>
        public static string Key = "Static/HQXParameter/M1200";
        /// <summary>
        /// The type argument is M1200 itself, so this accessor is tied to the bitrate group rather
        /// than to any single entry.
        /// </summary>
        public class GroupAccessor : Third.Config.GroupAccessor<Static.HQXParameter.M1200>
        {
          /// <summary>
          /// Each property returns a new Accessor typed by the leaf class of the same name. The
          /// list runs through the 4096x2160 and 3840x2160 rates first, then the 1920x1080,
          /// 1440x1080 and 1280x720 formats, and ends with the 720-wide formats.
          /// </summary>
          public Accessor<Static.HQXParameter.M1200._4096x2160_60p> _4096x2160_60p { get { return new Accessor<Static.HQXParameter.M1200._4096x2160_60p>(); } }
          public Accessor<Static.HQXParameter.M1200._4096x2160_59_94p> _4096x2160_59_94p { get { return new Accessor<Static.HQXParameter.M1200._4096x2160_59_94p>(); } }
          public Accessor<Static.HQXParameter.M1200._4096x2160_50p> _4096x2160_50p { get { return new Accessor<Static.HQXParameter.M1200._4096x2160_50p>(); } }
          public Accessor<Static.HQXParameter.M1200._4096x2160_30p> _4096x2160_30p { get { return new Accessor<Static.HQXParameter.M1200._4096x2160_30p>(); } }
          public Accessor<Static.HQXParameter.M1200._4096x2160_29_97p> _4096x2160_29_97p { get { return new Accessor<Static.HQXParameter.M1200._4096x2160_29_97p>(); } }
          public Accessor<Static.HQXParameter.M1200._4096x2160_25p> _4096x2160_25p { get { return new Accessor<Static.HQXParameter.M1200._4096x2160_25p>(); } }
          public Accessor<Static.HQXParameter.M1200._4096x2160_24p> _4096x2160_24p { get { return new Accessor<Static.HQXParameter.M1200._4096x2160_24p>(); } }
          public Accessor<Static.HQXParameter.M1200._4096x2160_23_98p> _4096x2160_23_98p { get { return new Accessor<Static.HQXParameter.M1200._4096x2160_23_98p>(); } }
          public Accessor<Static.HQXParameter.M1200._3840x2160_60p> _3840x2160_60p { get { return new Accessor<Static.HQXParameter.M1200._3840x2160_60p>(); } }
          public Accessor<Static.HQXParameter.M1200._3840x2160_59_94p> _3840x2160_59_94p { get { return new Accessor<Static.HQXParameter.M1200._3840x2160_59_94p>(); } }
          public Accessor<Static.HQXParameter.M1200._3840x2160_50p> _3840x2160_50p { get { return new Accessor<Static.HQXParameter.M1200._3840x2160_50p>(); } }
          public Accessor<Static.HQXParameter.M1200._3840x2160_30p> _3840x2160_30p { get { return new Accessor<Static.HQXParameter.M1200._3840x2160_30p>(); } }
          public Accessor<Static.HQXParameter.M1200._3840x2160_29_97p> _3840x2160_29_97p { get { return new Accessor<Static.HQXParameter.M1200._3840x2160_29_97p>(); } }
          public Accessor<Static.HQXParameter.M1200._3840x2160_25p> _3840x2160_25p { get { return new Accessor<Static.HQXParameter.M1200._3840x2160_25p>(); } }
          public Accessor<Static.HQXParameter.M1200._3840x2160_24p> _3840x2160_24p { get { return new Accessor<Static.HQXParameter.M1200._3840x2160_24p>(); } }
          public Accessor<Static.HQXParameter.M1200._3840x2160_23_98p> _3840x2160_23_98p { get { return new Accessor<Static.HQXParameter.M1200._3840x2160_23_98p>(); } }
          public Accessor<Static.HQXParameter.M1200._1920x1080_60p> _1920x1080_60p { get { return new Accessor<Static.HQXParameter.M1200._1920x1080_60p>(); } }
          public Accessor<Static.HQXParameter.M1200._1920x1080_59_94p> _1920x1080_59_94p { get { return new Accessor<Static.HQXParameter.M1200._1920x1080_59_94p>(); } }
          public Accessor<Static.HQXParameter.M1200._1920x1080_50p> _1920x1080_50p { get { return new Accessor<Static.HQXParameter.M1200._1920x1080_50p>(); } }
          public Accessor<Static.HQXParameter.M1200._1920x1080_30p> _1920x1080_30p { get { return new Accessor<Static.HQXParameter.M1200._1920x1080_30p>(); } }
          public Accessor<Static.HQXParameter.M1200._1920x1080_29_97p> _1920x1080_29_97p { get { return new Accessor<Static.HQXParameter.M1200._1920x1080_29_97p>(); } }
          public Accessor<Static.HQXParameter.M1200._1920x1080_25p> _1920x1080_25p { get { return new Accessor<Static.HQXParameter.M1200._1920x1080_25p>(); } }
          public Accessor<Static.HQXParameter.M1200._1920x1080_24p> _1920x1080_24p { get { return new Accessor<Static.HQXParameter.M1200._1920x1080_24p>(); } }
          public Accessor<Static.HQXParameter.M1200._1920x1080_23_98p> _1920x1080_23_98p { get { return new Accessor<Static.HQXParameter.M1200._1920x1080_23_98p>(); } }
          /// <summary>
          /// The scan suffix (i, p or PsF) is part of each name, so 1920x1080 59.94i and 1920x1080
          /// 59.94p are separate entries with their own accessors.
          /// </summary>
          public Accessor<Static.HQXParameter.M1200._1920x1080_59_94i> _1920x1080_59_94i { get { return new Accessor<Static.HQXParameter.M1200._1920x1080_59_94i>(); } }
          public Accessor<Static.HQXParameter.M1200._1920x1080_50i> _1920x1080_50i { get { return new Accessor<Static.HQXParameter.M1200._1920x1080_50i>(); } }
          public Accessor<Static.HQXParameter.M1200._1920x1080_24PsF> _1920x1080_24PsF { get { return new Accessor<Static.HQXParameter.M1200._1920x1080_24PsF>(); } }
          public Accessor<Static.HQXParameter.M1200._1920x1080_23_98PsF> _1920x1080_23_98PsF { get { return new Accessor<Static.HQXParameter.M1200._1920x1080_23_98PsF>(); } }
          public Accessor<Static.HQXParameter.M1200._1440x1080_59_94i> _1440x1080_59_94i { get { return new Accessor<Static.HQXParameter.M1200._1440x1080_59_94i>(); } }
          public Accessor<Static.HQXParameter.M1200._1440x1080_29_97p> _1440x1080_29_97p { get { return new Accessor<Static.HQXParameter.M1200._1440x1080_29_97p>(); } }
          public Accessor<Static.HQXParameter.M1200._1440x1080_50i> _1440x1080_50i { get { return new Accessor<Static.HQXParameter.M1200._1440x1080_50i>(); } }
          public Accessor<Static.HQXParameter.M1200._1440x1080_25p> _1440x1080_25p { get { return new Accessor<Static.HQXParameter.M1200._1440x1080_25p>(); } }
          public Accessor<Static.HQXParameter.M1200._1440x1080_24p> _1440x1080_24p { get { return new Accessor<Static.HQXParameter.M1200._1440x1080_24p>(); } }
          public Accessor<Static.HQXParameter.M1200._1440x1080_23_98p> _1440x1080_23_98p { get { return new Accessor<Static.HQXParameter.M1200._1440x1080_23_98p>(); } }
          public Accessor<Static.HQXParameter.M1200._1440x1080_24PsF> _1440x1080_24PsF { get { return new Accessor<Static.HQXParameter.M1200._1440x1080_24PsF>(); } }
          public Accessor<Static.HQXParameter.M1200._1440x1080_23_98PsF> _1440x1080_23_98PsF { get { return new Accessor<Static.HQXParameter.M1200._1440x1080_23_98PsF>(); } }
          public Accessor<Static.HQXParameter.M1200._1280x720_60p> _1280x720_60p { get { return new Accessor<Static.HQXParameter.M1200._1280x720_60p>(); } }
          public Accessor<Static.HQXParameter.M1200._1280x720_59_94p> _1280x720_59_94p { get { return new Accessor<Static.HQXParameter.M1200._1280x720_59_94p>(); } }
          public Accessor<Static.HQXParameter.M1200._1280x720_50p> _1280x720_50p { get { return new Accessor<Static.HQXParameter.M1200._1280x720_50p>(); } }
          /// <summary>
          /// 720x486 and 720x480 at 59.94i are separate entries that differ only in height.
          /// </summary>
          public Accessor<Static.HQXParameter.M1200._720x486_59_94i> _720x486_59_94i { get { return new Accessor<Static.HQXParameter.M1200._720x486_59_94i>(); } }
          public Accessor<Static.HQXParameter.M1200._720x480_59_94i> _720x480_59_94i { get { return new Accessor<Static.HQXParameter.M1200._720x480_59_94i>(); } }
          public Accessor<Static.HQXParameter.M1200._720x576_50i> _720x576_50i { get { return new Accessor<Static.HQXParameter.M1200._720x576_50i>(); } }
        } // class HQXParameter.M1200.GroupAccessor

        /// <summary>
        /// 4096x2160 60p 4:4:4 12Bit
        /// </summary>
        public class _4096x2160_60p
        {
          /// <summary>
          /// MaxSettingLimitの値が設定される
          /// </summary>
          public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

          /// <summary>
          /// These members match the HQ150LimitParam leaf classes. The only difference is that the
          /// key has four segments, so Util resolves an entry one level deeper.
          /// </summary>
          [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
          public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

          public static void SetValue(string value)
          {
            // As elsewhere, the string parameter passes through ToString unchanged, and a null
            // argument is stored as null.
            Item.Value = value?.ToString();
          }
          /// <summary>
          /// The four segments are the root "Static", "HQXParameter", the bitrate "M1200" and the
          /// entry name "4096x2160 60p". The class name turns the space into an underscore and adds
          /// a leading one: _4096x2160_60p.
          /// </summary>
          public static string Key = "Static/HQXParameter/M1200/4096x2160 60p";
          /// <summary>
          /// SettingLevel carries the same value, 100, in the M1200 entries as in HQ150LimitParam.
          /// </summary>
          public static int SettingLevel = 100;
          /// <summary>
          /// The accessor type argument nests three levels,
          /// Static.HQXParameter.M1200._4096x2160_60p, matching the three name segments after the
          /// root.
          /// </summary>
          public static Accessor<Static.HQXParameter.M1200._4096x2160_60p> GetAccessor()
          {
            return new Accessor<Static.HQXParameter.M1200._4096x2160_60p>();
          }
        } // class HQXParameter.M1200._4096x2160_60p

        /// <summary>
        /// 4096x2160 59.94p 4:4:4 12Bit
        /// </summary>
        public class _4096x2160_59_94p
        {
          /// <summary>
          /// MaxSettingLimitの値が設定される
          /// </summary>
          public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

          [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
          public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

          public static void SetValue(string value)
          {
            Item.Value = value?.ToString();
          }
          /// <summary>
          /// "4096x2160 59.94p" keeps its dot in the key, while the class name writes 59_94.
          /// </summary>
          public static string Key = "Static/HQXParameter/M1200/4096x2160 59.94p";
          public static int SettingLevel = 100;
          public static Accessor<Static.HQXParameter.M1200._4096x2160_59_94p> GetAccessor()
          {
            return new Accessor<Static.HQXParameter.M1200._4096x2160_59_94p>();
          }
        } // class HQXParameter.M1200._4096x2160_59_94p

        /// <summary>
        /// 4096x2160 50p 4:4:4 12Bit
        /// </summary>
        public class _4096x2160_50p
        {
          /// <summary>
          /// MaxSettingLimitの値が設定される
          /// </summary>
          public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

          [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
          public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

          public static void SetValue(string value)
          {
            Item.Value = value?.ToString();
          }
          /// <summary>
          /// Only the rate segment, "50p", separates this key from the other 4096x2160 entries.
          /// </summary>
          public static string Key = "Static/HQXParameter/M1200/4096x2160 50p";
          public static int SettingLevel = 100;
          public static Accessor<Static.HQXParameter.M1200._4096x2160_50p> GetAccessor()
          {
            return new Accessor<Static.HQXParameter.M1200._4096x2160_50p>();
          }
        } // class HQXParameter.M1200._4096x2160_50p

        /// <summary>
        /// 4096x2160 30p 4:4:4 12Bit
        /// </summary>
        public class _4096x2160_30p
        {
          /// <summary>
          /// MaxSettingLimitの値が設定される
          /// </summary>
          public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

          [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
          public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

          public static void SetValue(string value)
          {
            Item.Value = value?.ToString();
          }
          /// <summary>
          /// "4096x2160 30p" maps to _4096x2160_30p. Whole-number rates need no dot replacement.
          /// </summary>
          public static string Key = "Static/HQXParameter/M1200/4096x2160 30p";
          public static int SettingLevel = 100;
          public static Accessor<Static.HQXParameter.M1200._4096x2160_30p> GetAccessor()
          {
            return new Accessor<Static.HQXParameter.M1200._4096x2160_30p>();
          }
        } // class HQXParameter.M1200._4096x2160_30p

        /// <summary>
        /// 4096x2160 29.97p 4:4:4 12Bit
        /// </summary>
        public class _4096x2160_29_97p
        {
          /// <summary>
          /// MaxSettingLimitの値が設定される
          /// </summary>
          public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

          [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
          public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

          public static void SetValue(string value)
          {
            Item.Value = value?.ToString();
          }
          /// <summary>
          /// "29.97p" in the key becomes 29_97p in the class name, so the key and the identifier
          /// differ exactly at that character.
          /// </summary>
          public static string Key = "Static/HQXParameter/M1200/4096x2160 29.97p";
          public static int SettingLevel = 100;
          public static Accessor<Static.HQXParameter.M1200._4096x2160_29_97p> GetAccessor()
          {
            return new Accessor<Static.HQXParameter.M1200._4096x2160_29_97p>();
          }
        } // class HQXParameter.M1200._4096x2160_29_97p

        /// <summary>
        /// 4096x2160 25p 4:4:4 12Bit
        /// </summary>
        public class _4096x2160_25p
        {
          /// <summary>
          /// MaxSettingLimitの値が設定される
          /// </summary>
          public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

          [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
          public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

          public static void SetValue(string value)
          {
            Item.Value = value?.ToString();
          }
          /// <summary>
          /// This is the 25p entry of the 4096x2160 series, kept as a separate key from the 50p
          /// entry above.
          /// </summary>
          public static string Key = "Static/HQXParameter/M1200/4096x2160 25p";
          public static int SettingLevel = 100;
          public static Accessor<Static.HQXParameter.M1200._4096x2160_25p> GetAccessor()
          {
            return new Accessor<Static.HQXParameter.M1200._4096x2160_25p>();
          }
        } // class HQXParameter.M1200._4096x2160_25p

        /// <summary>
        /// 4096x2160 24p 4:4:4 12Bit
        /// </summary>
        public class _4096x2160_24p
        {
          /// <summary>
          /// MaxSettingLimitの値が設定される
          /// </summary>
          public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

          [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
          public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

          public static void SetValue(string value)
          {
            Item.Value = value?.ToString();
          }
          /// <summary>
          /// This 24p key and the 23.98p key below are distinct entries, and neither reads the
          /// other.
          /// </summary>
          public static string Key = "Static/HQXParameter/M1200/4096x2160 24p";
          public static int SettingLevel = 100;
          public static Accessor<Static.HQXParameter.M1200._4096x2160_24p> GetAccessor()
          {
            return new Accessor<Static.HQXParameter.M1200._4096x2160_24p>();
          }
        } // class HQXParameter.M1200._4096x2160_24p

        /// <summary>
        /// 4096x2160 23.98p 4:4:4 12Bit
        /// </summary>
        public class _4096x2160_23_98p
        {
          /// <summary>
          /// MaxSettingLimitの値が設定される
          /// </summary>
          public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

          [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
          public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

          public static void SetValue(string value)
          {
            Item.Value = value?.ToString();
          }
          /// <summary>
          /// "23.98p" becomes 23_98p in the class name, giving _4096x2160_23_98p.
          /// </summary>
          public static string Key = "Static/HQXParameter/M1200/4096x2160 23.98p";
          public static int SettingLevel = 100;
          public static Accessor<Static.HQXParameter.M1200._4096x2160_23_98p> GetAccessor()
          {
            return new Accessor<Static.HQXParameter.M1200._4096x2160_23_98p>();
          }
        } // class HQXParameter.M1200._4096x2160_23_98p

        /// <summary>
        /// 3840x2160 60p 4:4:4 12Bit
        /// </summary>
        public class _3840x2160_60p
        {
          /// <summary>
          /// MaxSettingLimitの値が設定される
          /// </summary>
          public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

          [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
          public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

          public static void SetValue(string value)
          {
            Item.Value = value?.ToString();
          }
          /// <summary>
          /// The 3840x2160 series starts here. It has the same rates as 4096x2160 but its own keys,
          /// so the two widths are configured separately.
          /// </summary>
          public static string Key = "Static/HQXParameter/M1200/3840x2160 60p";
          public static int SettingLevel = 100;
          public static Accessor<Static.HQXParameter.M1200._3840x2160_60p> GetAccessor()
          {
            return new Accessor<Static.HQXParameter.M1200._3840x2160_60p>();
          }
        } // class HQXParameter.M1200._3840x2160_60p

        /// <summary>
        /// 3840x2160 59.94p 4:4:4 12Bit
        /// </summary>
        public class _3840x2160_59_94p
        {
          /// <summary>
          /// MaxSettingLimitの値が設定される
          /// </summary>
          public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

          [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
          public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

          public static void SetValue(string value)
          {
            Item.Value = value?.ToString();
          }
          /// <summary>
          /// "3840x2160 59.94p" becomes _3840x2160_59_94p by the same dot and space rules.
          /// </summary>
          public static string Key = "Static/HQXParameter/M1200/3840x2160 59.94p";
          public static int SettingLevel = 100;
          public static Accessor<Static.HQXParameter.M1200._3840x2160_59_94p> GetAccessor()
          {
            return new Accessor<Static.HQXParameter.M1200._3840x2160_59_94p>();
          }
        } // class HQXParameter.M1200._3840x2160_59_94p

        /// <summary>
        /// 3840x2160 50p 4:4:4 12Bit
        /// </summary>
        public partial class _3840x2160_50p
        {
          /// <summary>
          /// MaxSettingLimitの値が設定される
          /// </summary>
          public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

          /// <summary>
          /// This declaration is partial. Its Value, Item and SetValue members follow the same
          /// pattern as the other leaf classes and resolve through this class's Key.
          /// </summary>
          [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
          public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

          public static void SetValue(string value)
          {
            // The write goes through Item, so it targets whatever entry Key names at the moment of
            // the call.
            Item.Value = value?.ToString();
          }
          /// <summary>
          /// M1200.GroupAccessor._3840x2160_50p constructs the same Accessor type as this method,
          /// so both routes yield accessors for the same entry.
          /// </summary>
          public static Accessor<Static.HQXParameter.M1200._3840x2160_50p> GetAccessor()
          {
            return new Accessor<Static.HQXParameter.M1200._3840x2160_50p>();
          }
        } // class HQXParameter.M1200._3840x2160_50p
      } // class HQXParameter.M1200
    } // class HQXParameter
  } // class Static
}
