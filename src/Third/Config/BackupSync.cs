/*
 * Exposes the BackupSync settings group as static nested classes, one per setting, each addressing
 * its stored entry by a "BackupSync/Name" key string. Reads go through Util.GetValue(Key) and
 * return raw text. Writes convert the argument to a string and assign it to the Item fetched by
 * Util.GetItem(Key), so values are held as text and typed only on demand. Master adds a two-way
 * table between ToggleState and text so the stored string can be parsed back to the enum.
 * GroupAccessor gathers per-setting Accessor objects so callers can reach every setting through
 * one object.
 */
namespace Third.Config
{
  using Cytaria.Config;
  using Third.Common;
  using global::System.Linq;
  using static Cytaria.Config.Config;

  /// <summary>
  /// Holds no instance state; all members are static or nested types, and the group Key is the
  /// prefix before the slash in each nested setting's key.
  /// </summary>
  public class BackupSync
  {
    /// <summary>
    /// Resolved on each access rather than cached, so it follows whatever Util.GetGroup returns for
    /// the current Key.
    /// </summary>
    public static Group Group { get { return Util.GetGroup(BackupSync.Key); } }
    public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

    /// <summary>
    /// nameof yields the literal "BackupSync", so renaming the class changes the group key while
    /// the nested keys, written as literals, keep the old prefix; the field is also a writable
    /// static, so reassigning it changes what Group looks up.
    /// </summary>
    public static string Key = nameof(BackupSync);
    /// <summary>
    /// Each property builds a new Accessor on every get, so two reads of the same property give
    /// distinct objects; Master alone is typed with ToggleState as a second type argument, matching
    /// its enum parsing.
    /// </summary>
    public class GroupAccessor : GroupAccessor<BackupSync>
    {
      public Accessor<BackupSync.Master, ToggleState> Master { get { return new Accessor<BackupSync.Master, ToggleState>(); } }
      public Accessor<BackupSync.FtpPort> FtpPort { get { return new Accessor<BackupSync.FtpPort>(); } }
      public Accessor<BackupSync.UserName> UserName { get { return new Accessor<BackupSync.UserName>(); } }
      public Accessor<BackupSync.Password> Password { get { return new Accessor<BackupSync.Password>(); } }
      public Accessor<BackupSync.ServerFolder> ServerFolder { get { return new Accessor<BackupSync.ServerFolder>(); } }
      public Accessor<BackupSync.ClientFolder> ClientFolder { get { return new Accessor<BackupSync.ClientFolder>(); } }
      public Accessor<BackupSync.CommunicationPort1> CommunicationPort1 { get { return new Accessor<BackupSync.CommunicationPort1>(); } }
      public Accessor<BackupSync.CommunicationPort2> CommunicationPort2 { get { return new Accessor<BackupSync.CommunicationPort2>(); } }
      public Accessor<BackupSync.MulticastAddress> MulticastAddress { get { return new Accessor<BackupSync.MulticastAddress>(); } }
      public Accessor<BackupSync.SearchServerPort> SearchServerPort { get { return new Accessor<BackupSync.SearchServerPort>(); } }
      public Accessor<BackupSync.SearchClientPort> SearchClientPort { get { return new Accessor<BackupSync.SearchClientPort>(); } }
    }

    // BackupSync/Master
    public class Master
    {
      /// <summary>
      /// Raw stored text, not checked against _table, so it can hold a string that TypeValue
      /// rejects.
      /// </summary>
      public static string Value { get { return Util.GetValue(Master.Key); } }
      /// <summary>
      /// Keeps Item out of debugger variable windows; code can still reach it.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public static Item Item { get { return Util.GetItem(Master.Key); } }
      /// <summary>
      /// Comes from the stored item, not from _table, so nothing in this class keeps the two lists
      /// in step.
      /// </summary>
      public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
      /// <summary>
      /// Reverse lookup from text to enum: ContainsValue scans the table, then FirstOrDefault finds
      /// the matching pair. String equality here is ordinal and case-sensitive, so "Off" gives
      /// ToggleState.Off and true, while "off" or null leaves key at On and returns false.
      /// </summary>
      public static bool TryParse(string value, out ToggleState key)
      {
        // The out parameter must be assigned before any return; On is also what callers get on
        // failure, so check the bool rather than the key.
        key = ToggleState.On;
        if (_table.ContainsValue(value) == false) return false;
        key = _table.FirstOrDefault(s => s.Value == value).Key;
        return true;
      }
      /// <summary>
      /// Throws InvalidOperationException instead of returning a default, for example when the
      /// stored text is "Enabled", which is not in the table; call TryParse on Value to avoid the
      /// exception.
      /// </summary>
      public static ToggleState TypeValue
      {
        get
        {
          ToggleState result;
          if (TryParse(Value, out result) == false)
            throw new global::System.InvalidOperationException("No typed value for " + Value);
          return result;
        }
      }
      /// <summary>
      /// Writes the enum's ToAlias text; TypeValue can read it back only if that text equals a
      /// string in _table.
      /// </summary>
      public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
      /// <summary>
      /// Stores the string unchecked, and the null-conditional passes null through; any text other
      /// than "On" or "Off" makes TypeValue throw later.
      /// </summary>
      public static void SetValue(string value) { Item.Value = value?.ToString(); }
      public static Accessor<BackupSync.Master, ToggleState> GetAccessor() { return new Accessor<BackupSync.Master, ToggleState>(); }

      /// <summary>
      /// Must match the stored entry's path; each nested class here uses the group name, a slash
      /// and its own class name.
      /// </summary>
      public static string Key = "BackupSync/Master";
      /// <summary>
      /// Every setting in this group carries the same value, 100.
      /// </summary>
      public static int SettingLevel = 100;
      /// <summary>
      /// Each enum member maps to one string and the strings are distinct, so the reverse lookup in
      /// TryParse finds at most one match.
      /// </summary>
      static global::System.Collections.Generic.Dictionary<ToggleState, string> _table
        = new global::System.Collections.Generic.Dictionary<ToggleState, string>()
        { { ToggleState.On, "On"}, { ToggleState.Off, "Off"}, };
    }

    // BackupSync/FtpPort
    public class FtpPort
    {
      public static string Value { get { return Util.GetValue(FtpPort.Key); } }
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public static Item Item { get { return Util.GetItem(FtpPort.Key); } }
      /// <summary>
      /// Stores the decimal text of the number, so 21 becomes "21"; no range check is made here, so
      /// negative or oversized port numbers are stored as given.
      /// </summary>
      public static void SetValue(int value) { Item.Value = value.ToString(); }
      /// <summary>
      /// The string form is stored unchecked and need not be numeric.
      /// </summary>
      public static void SetValue(string value) { Item.Value = value?.ToString(); }
      public static Accessor<BackupSync.FtpPort> GetAccessor() { return new Accessor<BackupSync.FtpPort>(); }

      public static string Key = "BackupSync/FtpPort";
      public static int SettingLevel = 100;
    }

    // BackupSync/UserName
    public class UserName
    {
      public static string Value { get { return Util.GetValue(UserName.Key); } }
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public static Item Item { get { return Util.GetItem(UserName.Key); } }
      /// <summary>
      /// Only a string overload exists here, unlike the port settings, which also accept an int.
      /// </summary>
      public static void SetValue(string value) { Item.Value = value?.ToString(); }
      public static Accessor<BackupSync.UserName> GetAccessor() { return new Accessor<BackupSync.UserName>(); }

      public static string Key = "BackupSync/UserName";
      public static int SettingLevel = 100;
    }

    // BackupSync/Password
    public class Password
    {
      public static string Value { get { return Util.GetValue(Password.Key); } }
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public static Item Item { get { return Util.GetItem(Password.Key); } }
      /// <summary>
      /// Assigns the text as passed in; nothing in this class transforms it before storing.
      /// </summary>
      public static void SetValue(string value) { Item.Value = value?.ToString(); }
      public static Accessor<BackupSync.Password> GetAccessor() { return new Accessor<BackupSync.Password>(); }

      public static string Key = "BackupSync/Password";
      public static int SettingLevel = 100;
    }

    // BackupSync/ServerFolder
    public class ServerFolder
    {
      public static string Value { get { return Util.GetValue(ServerFolder.Key); } }
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public static Item Item { get { return Util.GetItem(ServerFolder.Key); } }
      /// <summary>
      /// Folder text is stored without normalization or validation in this class.
      /// </summary>
      public static void SetValue(string value) { Item.Value = value?.ToString(); }
      public static Accessor<BackupSync.ServerFolder> GetAccessor() { return new Accessor<BackupSync.ServerFolder>(); }

      public static string Key = "BackupSync/ServerFolder";
      public static int SettingLevel = 100;
    }

    // BackupSync/ClientFolder
    public class ClientFolder
    {
      public static string Value { get { return Util.GetValue(ClientFolder.Key); } }
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public static Item Item { get { return Util.GetItem(ClientFolder.Key); } }
      /// <summary>
      /// Same as ServerFolder: the path string goes straight to the item.
      /// </summary>
      public static void SetValue(string value) { Item.Value = value?.ToString(); }
      public static Accessor<BackupSync.ClientFolder> GetAccessor() { return new Accessor<BackupSync.ClientFolder>(); }

      public static string Key = "BackupSync/ClientFolder";
      public static int SettingLevel = 100;
    }

    // BackupSync/CommunicationPort1
    public class CommunicationPort1
    {
      public static string Value { get { return Util.GetValue(CommunicationPort1.Key); } }
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public static Item Item { get { return Util.GetItem(CommunicationPort1.Key); } }
      /// <summary>
      /// Same int-to-text conversion as FtpPort; the two communication ports are independent items
      /// with separate keys.
      /// </summary>
      public static void SetValue(int value) { Item.Value = value.ToString(); }
      public static void SetValue(string value) { Item.Value = value?.ToString(); }
      public static Accessor<BackupSync.CommunicationPort1> GetAccessor() { return new Accessor<BackupSync.CommunicationPort1>(); }

      public static string Key = "BackupSync/CommunicationPort1";
      public static int SettingLevel = 100;
    }

    // BackupSync/CommunicationPort2
    public class CommunicationPort2
    {
      public static string Value { get { return Util.GetValue(CommunicationPort2.Key); } }
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public static Item Item { get { return Util.GetItem(CommunicationPort2.Key); } }
      public static void SetValue(int value) { Item.Value = value.ToString(); }
      public static void SetValue(string value) { Item.Value = value?.ToString(); }
      public static Accessor<BackupSync.CommunicationPort2> GetAccessor() { return new Accessor<BackupSync.CommunicationPort2>(); }

      public static string Key = "BackupSync/CommunicationPort2";
      public static int SettingLevel = 100;
    }

    // BackupSync/MulticastAddress
    public class MulticastAddress
    {
      public static string Value { get { return Util.GetValue(MulticastAddress.Key); } }
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public static Item Item { get { return Util.GetItem(MulticastAddress.Key); } }
      /// <summary>
      /// Stored as plain text with no address parsing here, so a malformed address only shows up in
      /// whatever reads Value.
      /// </summary>
      public static void SetValue(string value) { Item.Value = value?.ToString(); }
      public static Accessor<BackupSync.MulticastAddress> GetAccessor() { return new Accessor<BackupSync.MulticastAddress>(); }

      public static string Key = "BackupSync/MulticastAddress";
      public static int SettingLevel = 100;
    }

    // BackupSync/SearchServerPort
    public class SearchServerPort
    {
      public static string Value { get { return Util.GetValue(SearchServerPort.Key); } }
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public static Item Item { get { return Util.GetItem(SearchServerPort.Key); } }
      /// <summary>
      /// The int is written as its decimal text, like the other port settings.
      /// </summary>
      public static void SetValue(int value) { Item.Value = value.ToString(); }
      public static void SetValue(string value) { Item.Value = value?.ToString(); }
      public static Accessor<BackupSync.SearchServerPort> GetAccessor() { return new Accessor<BackupSync.SearchServerPort>(); }

      public static string Key = "BackupSync/SearchServerPort";
      public static int SettingLevel = 100;
    }

    // BackupSync/SearchClientPort
    public class SearchClientPort
    {
      public static string Value { get { return Util.GetValue(SearchClientPort.Key); } }
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public static Item Item { get { return Util.GetItem(SearchClientPort.Key); } }
      /// <summary>
      /// Independent of SearchServerPort; nothing here checks that the two ports differ.
      /// </summary>
      public static void SetValue(int value) { Item.Value = value.ToString(); }
      public static void SetValue(string value) { Item.Value = value?.ToString(); }
      public static Accessor<BackupSync.SearchClientPort> GetAccessor() { return new Accessor<BackupSync.SearchClientPort>(); }

      public static string Key = "BackupSync/SearchClientPort";
      public static int SettingLevel = 100;
    }
  }
}
