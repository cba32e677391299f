/*
 * Exposes the RS422 settings group as static nested classes, one per setting, each reading raw
 * text through Util.GetValue and writing through the Item from Util.GetItem under an "RS422/Name"
 * key. The four delay settings accept an int, stored as its decimal text, or a string stored
 * unchecked. DelayMode keeps a table from Rs422DelayMode to text so its stored string can be
 * parsed to the enum, and its TypeValue throws when the text is not in that table. GroupAccessor
 * bundles an Accessor for each setting.
 */
namespace Third.Config
{
  using Cytaria.Config;
  using Third.Common;
  using global::System.Linq;
  using static Cytaria.Config.Config;

  /// <summary>
  /// All members are static; Key "RS422" is the prefix of each nested setting's key.
  /// </summary>
  public class RS422
  {
    public static Group Group { get { return Util.GetGroup(RS422.Key); } }
    public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

    public static string Key = nameof(RS422);
    /// <summary>
    /// DelayMode is the only property whose Accessor also carries an enum type; a fresh Accessor is
    /// built on each get.
    /// </summary>
    public class GroupAccessor : GroupAccessor<RS422>
    {
      public Accessor<RS422.StartDelay> StartDelay { get { return new Accessor<RS422.StartDelay>(); } }
      public Accessor<RS422.StopDelay> StopDelay { get { return new Accessor<RS422.StopDelay>(); } }
      public Accessor<RS422.CustomStartDelay> CustomStartDelay { get { return new Accessor<RS422.CustomStartDelay>(); } }
      public Accessor<RS422.CustomStopDelay> CustomStopDelay { get { return new Accessor<RS422.CustomStopDelay>(); } }
      public Accessor<RS422.DelayMode, Rs422DelayMode> DelayMode { get { return new Accessor<RS422.DelayMode, Rs422DelayMode>(); } }
    }

    // RS422/StartDelay
    public class StartDelay
    {
      public static string Value { get { return Util.GetValue(StartDelay.Key); } }
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public static Item Item { get { return Util.GetItem(StartDelay.Key); } }
      /// <summary>
      /// Stores 50 as "50"; no range or sign check is made, so a negative delay is stored as given.
      /// </summary>
      public static void SetValue(int value) { Item.Value = value.ToString(); }
      public static void SetValue(string value) { Item.Value = value?.ToString(); }
      public static Accessor<RS422.StartDelay> GetAccessor() { return new Accessor<RS422.StartDelay>(); }

      public static string Key = "RS422/StartDelay";
      public static int SettingLevel = 100;
    }

    // RS422/StopDelay
    public class StopDelay
    {
      public static string Value { get { return Util.GetValue(StopDelay.Key); } }
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public static Item Item { get { return Util.GetItem(StopDelay.Key); } }
      /// <summary>
      /// Same conversion as StartDelay; the two delays are separate items with no check between
      /// them.
      /// </summary>
      public static void SetValue(int value) { Item.Value = value.ToString(); }
      public static void SetValue(string value) { Item.Value = value?.ToString(); }
      public static Accessor<RS422.StopDelay> GetAccessor() { return new Accessor<RS422.StopDelay>(); }

      public static string Key = "RS422/StopDelay";
      public static int SettingLevel = 100;
    }

    // RS422/CustomStartDelay
    public class CustomStartDelay
    {
      public static string Value { get { return Util.GetValue(CustomStartDelay.Key); } }
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public static Item Item { get { return Util.GetItem(CustomStartDelay.Key); } }
      /// <summary>
      /// The custom delays are items separate from StartDelay and StopDelay; nothing in this class
      /// links them to DelayMode.
      /// </summary>
      public static void SetValue(int value) { Item.Value = value.ToString(); }
      public static void SetValue(string value) { Item.Value = value?.ToString(); }
      public static Accessor<RS422.CustomStartDelay> GetAccessor() { return new Accessor<RS422.CustomStartDelay>(); }

      public static string Key = "RS422/CustomStartDelay";
      public static int SettingLevel = 100;
    }

    // RS422/CustomStopDelay
    public class CustomStopDelay
    {
      public static string Value { get { return Util.GetValue(CustomStopDelay.Key); } }
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public static Item Item { get { return Util.GetItem(CustomStopDelay.Key); } }
      /// <summary>
      /// Converts the int to decimal text like the other delay settings.
      /// </summary>
      public static void SetValue(int value) { Item.Value = value.ToString(); }
      public static void SetValue(string value) { Item.Value = value?.ToString(); }
      public static Accessor<RS422.CustomStopDelay> GetAccessor() { return new Accessor<RS422.CustomStopDelay>(); }

      public static string Key = "RS422/CustomStopDelay";
      public static int SettingLevel = 100;
    }

    // RS422/DelayMode
    public class DelayMode
    {
      public static string Value { get { return Util.GetValue(DelayMode.Key); } }
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public static Item Item { get { return Util.GetItem(DelayMode.Key); } }
      /// <summary>
      /// Read from the stored item, independent of _table.
      /// </summary>
      public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
      /// <summary>
      /// Case-sensitive ordinal match against the table text: "Sync" gives Rs422DelayMode.Sync and
      /// true, while "SYNC" leaves key at None and returns false.
      /// </summary>
      public static bool TryParse(string value, out Rs422DelayMode key)
      {
        // None doubles as the failure result, so a false return and a stored "None" both leave key
        // at None; only the returned bool tells them apart.
        key = Rs422DelayMode.None;
        if (_table.ContainsValue(value) == false) return false;
        key = _table.FirstOrDefault(s => s.Value == value).Key;
        return true;
      }
      /// <summary>
      /// Throws InvalidOperationException with the raw text in its message when TryParse fails, for
      /// example on a stored "Manual".
      /// </summary>
      public static Rs422DelayMode TypeValue
      {
        get
        {
          Rs422DelayMode result;
          if (TryParse(Value, out result) == false)
            throw new global::System.InvalidOperationException("No typed value for " + Value);
          return result;
        }
      }
      /// <summary>
      /// TypeValue can read this back only if ToAlias yields one of the table strings.
      /// </summary>
      public static void SetValue(Rs422DelayMode value) { Item.Value = value.ToAlias(); }
      /// <summary>
      /// Unchecked text, null included, is stored; anything outside the three table strings makes
      /// TypeValue throw.
      /// </summary>
      public static void SetValue(string value) { Item.Value = value?.ToString(); }
      public static Accessor<RS422.DelayMode, Rs422DelayMode> GetAccessor() { return new Accessor<RS422.DelayMode, Rs422DelayMode>(); }

      public static string Key = "RS422/DelayMode";
      public static int SettingLevel = 100;
      /// <summary>
      /// Three members map to three distinct strings, so each text maps back to exactly one enum
      /// value.
      /// </summary>
      static global::System.Collections.Generic.Dictionary<Rs422DelayMode, string> _table
        = new global::System.Collections.Generic.Dictionary<Rs422DelayMode, string>()
        { { Rs422DelayMode.None, "None"}, { Rs422DelayMode.Sync, "Sync"}, { Rs422DelayMode.Custom, "Custom"}, };
    }
  }
}
