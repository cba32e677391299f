/*
 * Exposes configuration settings under the General/IOMode/IoTerminal_3in0outSDI path as nested
 * static classes, each bound to one slash-separated Key string. Reads and writes go through
 * Cytaria.Config.Config.Util: Value fetches the stored text, Item fetches the store entry that
 * SetValue writes into, and Group returns the node for a group path. Enumerated settings add a
 * private _table that pairs each enum member with its stored text. TryParse maps text back to the
 * member, and TypeValue throws when the stored text has no pair. GroupAccessor classes hand out
 * new Accessor objects so callers can walk the group tree (M1, M2 and on) without naming the
 * static classes; beyond Key, SettingLevel and _table, nothing is cached, and each read goes back
 * to the store.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cytaria.Config;
using Third.Common;

namespace Third.Config {
  public partial class General {
    public partial class IOMode {
      public partial class IoTerminal_3in0outSDI {
        public partial class OsdParameter {
          public partial class R3 {
            public partial class OsdPosition {
              /// <summary>
              /// Maps stored text back to the enum member in two steps. ContainsValue first rejects
              /// any string that is not one of the nine texts in _table, and FirstOrDefault then
              /// scans the pairs for the match. String equality here is ordinal and case-sensitive,
              /// so "upperleft" returns false. Example: "MiddleRight" returns true with key
              /// MiddleRight.
              /// </summary>
              public static bool TryParse(string value, out Third.Config.OsdPosition key) {
                // The out parameter must be assigned on every path, so a failed parse leaves key
                // as UpperLeft, the first table entry. Callers must test the return value, because
                // UpperLeft is also a valid successful result.
                key = Third.Config.OsdPosition.UpperLeft;
                if (!_table.ContainsValue(value)) {
                  return false;
                } else {
                  // FirstOrDefault cannot fall back to a default pair here, because the
                  // ContainsValue check above has already shown that a match exists. Every text in
                  // the table is distinct, so the first match is the only match.
                  key = _table.FirstOrDefault(s => s.Value == value).Key;
                  return true;
                }
              }
              /// <summary>
              /// Typed view of the stored setting. The current string is parsed on each read, and
              /// the getter throws InvalidOperationException when that string has no pair in
              /// _table, for example after SetValue(string) stored text outside the table.
              /// </summary>
              public static Third.Config.OsdPosition TypeValue {
                get {
                  // On failure the message reads OsdPosition.Value a second time, so it reports
                  // whatever the store holds at that moment.
                  if (!TryParse(OsdPosition.Value, out var output)) {
                    throw new InvalidOperationException("No typed value for " + OsdPosition.Value);
                  }
                  return output;
                }
              }
              /// <summary>
              /// Stores the member as the text ToAlias returns for it. TypeValue can read it back
              /// only if that text equals the member's entry in _table.
              /// </summary>
              public static void SetValue(Third.Config.OsdPosition value) {
                OsdPosition.Item.Value = value.ToAlias();
              }
              /// <summary>
              /// Writes the raw string without checking it against _table, so a later TypeValue
              /// read throws if the text matches no entry.
              /// </summary>
              public static void SetValue(string value) {
                OsdPosition.Item.Value = value;
              }
              /// <summary>
              /// Returns a new accessor on each call. The type arguments tie it to this setting
              /// class and to the OsdPosition enum.
              /// </summary>
              public static Accessor<IoTerminal_3in0outSDI.OsdParameter.R3.OsdPosition, Third.Config.OsdPosition> GetAccessor() {
                return new Accessor<IoTerminal_3in0outSDI.OsdParameter.R3.OsdPosition, Third.Config.OsdPosition>();
              }
              /// <summary>
              /// Slash-separated path that every static read and write of this setting passes to
              /// the config store. It is a mutable static field, so reassigning it redirects every
              /// member of this class.
              /// </summary>
              public static string Key = "General/IOMode/IoTerminal_3in0outSDI/OsdParameter/R3/OsdPosition";
              /// <summary>
              /// Set to 100 here, as for every other setting in this file; no member of this class
              /// reads it.
              /// </summary>
              public static int SettingLevel = 100;
              /// <summary>
              /// Pairs each OsdPosition member with the exact text held in the store. TryParse
              /// searches these values, so a member parses only if it has an entry here. Texts must
              /// stay distinct, or the reverse lookup returns whichever pair enumeration reaches
              /// first.
              /// </summary>
              private static Dictionary<Third.Config.OsdPosition, string> _table = new Dictionary<Third.Config.OsdPosition, string> {
                { Third.Config.OsdPosition.UpperLeft, "UpperLeft" },
                { Third.Config.OsdPosition.UpperCenter, "UpperCenter" },
                { Third.Config.OsdPosition.UpperRight, "UpperRight" },
                { Third.Config.OsdPosition.MiddleLeft, "MiddleLeft" },
                { Third.Config.OsdPosition.MiddleCenter, "MiddleCenter" },
                { Third.Config.OsdPosition.MiddleRight, "MiddleRight" },
                { Third.Config.OsdPosition.LowerLeft, "LowerLeft" },
                { Third.Config.OsdPosition.LowerCenter, "LowerCenter" },
                { Third.Config.OsdPosition.LowerRight, "LowerRight" }
              };
            }
            /// <summary>
            /// Follows the same read, parse and write pattern as OsdPosition, over the six
            /// OsdTarget texts.
            /// </summary>
            public class OsdTarget {
              /// <summary>
              /// Fetches the stored text from the config store on each access. Nothing is cached,
              /// so two reads can differ if the store changes between them.
              /// </summary>
              public static string Value {
                get {
                  return Cytaria.Config.Config.Util.GetValue(Key);
                }
              }
              /// <summary>
              /// Hidden from debugger variable windows, so inspecting the class does not display
              /// the live store entry.
              /// </summary>
              [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
              public static Item Item {
                get {
                  return Cytaria.Config.Config.Util.GetItem(Key);
                }
              }
              /// <summary>
              /// Candidate texts come from the store entry, not from _table. TryParse accepts only
              /// _table's texts, whatever Candidates lists.
              /// </summary>
              public static IEnumerable<string> Candidates {
                get {
                  return Item.Candidates;
                }
              }
              public static bool TryParse(string value, out Third.Config.OsdTarget key) {
                // A failed parse leaves key as None, which is also a valid parsed member; only the
                // return value tells the two cases apart.
                key = Third.Config.OsdTarget.None;
                if (!_table.ContainsValue(value)) {
                  return false;
                } else {
                  // Example: "SdiOutputAndPreview" passes ContainsValue, and the scan returns
                  // SdiOutputAndPreview with true. "sdioutputandpreview" fails the ordinal check
                  // and returns false with None.
                  key = _table.FirstOrDefault(s => s.Value == value).Key;
                  return true;
                }
              }
              /// <summary>
              /// Parses Value on each read and throws InvalidOperationException unless the stored
              /// text is exactly one of the six table texts.
              /// </summary>
              public static Third.Config.OsdTarget TypeValue {
                get {
                  if (!TryParse(OsdTarget.Value, out var output)) {
                    throw new InvalidOperationException("No typed value for " + OsdTarget.Value);
                  }
                  return output;
                }
              }
              /// <summary>
              /// Round-trips through TypeValue only when ToAlias yields the same text this table
              /// holds for the member.
              /// </summary>
              public static void SetValue(Third.Config.OsdTarget value) {
                OsdTarget.Item.Value = value.ToAlias();
              }
              /// <summary>
              /// Unchecked write. The text is validated only later, when TypeValue parses it.
              /// </summary>
              public static void SetValue(string value) {
                OsdTarget.Item.Value = value;
              }
              public static Accessor<IoTerminal_3in0outSDI.OsdParameter.R3.OsdTarget, Third.Config.OsdTarget> GetAccessor() {
                return new Accessor<IoTerminal_3in0outSDI.OsdParameter.R3.OsdTarget, Third.Config.OsdTarget>();
              }
              /// <summary>
              /// Path for this setting, one level below R3 and beside the OsdPosition and OsdSize
              /// paths.
              /// </summary>
              public static string Key = "General/IOMode/IoTerminal_3in0outSDI/OsdParameter/R3/OsdTarget";
              public static int SettingLevel = 100;
              /// <summary>
              /// Six pairs. Their texts must remain unique for the reverse lookup in TryParse to be
              /// unambiguous.
              /// </summary>
              private static Dictionary<Third.Config.OsdTarget, string> _table = new Dictionary<Third.Config.OsdTarget, string> {
                { Third.Config.OsdTarget.None, "None" },
                { Third.Config.OsdTarget.Preview, "Preview" },
                { Third.Config.OsdTarget.MonitorOutput, "MonitorOutput" },
                { Third.Config.OsdTarget.SdiOutputAndPreview, "SdiOutputAndPreview" },
                { Third.Config.OsdTarget.MonitorOutputAndPreview, "MonitorOutputAndPreview" },
                { Third.Config.OsdTarget.All, "All" }
              };
            }
            /// <summary>
            /// Three-valued version of the same pattern, with Large as the fallback key when
            /// parsing fails.
            /// </summary>
            public class OsdSize {
              public static string Value {
                get {
                  return Cytaria.Config.Config.Util.GetValue(Key);
                }
              }
              [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
              public static Item Item {
                get {
                  return Cytaria.Config.Config.Util.GetItem(Key);
                }
              }
              /// <summary>
              /// Forwards to Item on each read, so every call performs a new lookup in the store.
              /// </summary>
              public static IEnumerable<string> Candidates {
                get {
                  return Item.Candidates;
                }
              }
              /// <summary>
              /// Example: "Medium" returns true with Medium. An empty string or null matches no
              /// entry, so it returns false and leaves key as Large.
              /// </summary>
              public static bool TryParse(string value, out Third.Config.OsdSize key) {
                key = Third.Config.OsdSize.Large;
                if (!_table.ContainsValue(value)) {
                  return false;
                } else {
                  key = _table.FirstOrDefault(s => s.Value == value).Key;
                  return true;
                }
              }
              /// <summary>
              /// Reads Value, parses it, and throws InvalidOperationException unless the text is
              /// exactly "Large", "Medium" or "Small".
              /// </summary>
              public static Third.Config.OsdSize TypeValue {
                get {
                  if (!TryParse(OsdSize.Value, out var output)) {
                    throw new InvalidOperationException("No typed value for " + OsdSize.Value);
                  }
                  return output;
                }
              }
              /// <summary>
              /// The text written is whatever ToAlias returns for the member; TypeValue accepts it
              /// only if it equals this class's table text.
              /// </summary>
              public static void SetValue(Third.Config.OsdSize value) {
                OsdSize.Item.Value = value.ToAlias();
              }
              /// <summary>
              /// Stores any string as given; text outside the three table entries makes TypeValue
              /// throw later.
              /// </summary>
              public static void SetValue(string value) {
                OsdSize.Item.Value = value;
              }
              public static Accessor<IoTerminal_3in0outSDI.OsdParameter.R3.OsdSize, Third.Config.OsdSize> GetAccessor() {
                return new Accessor<IoTerminal_3in0outSDI.OsdParameter.R3.OsdSize, Third.Config.OsdSize>();
              }
              public static string Key = "General/IOMode/IoTerminal_3in0outSDI/OsdParameter/R3/OsdSize";
              public static int SettingLevel = 100;
              /// <summary>
              /// Only these three texts parse. The order places Large first, which matches the
              /// fallback key in TryParse.
              /// </summary>
              private static Dictionary<Third.Config.OsdSize, string> _table = new Dictionary<Third.Config.OsdSize, string> {
                { Third.Config.OsdSize.Large, "Large" },
                { Third.Config.OsdSize.Medium, "Medium" },
                { Third.Config.OsdSize.Small, "Small" }
              };
            }
          }
        }
        public partial class MonitorOutputParameter {
          /// <summary>
          /// Node for the MonitorOutputParameter group, looked up by Key on every access.
          /// </summary>
          public static Group Group {
            get {
              return Cytaria.Config.Config.Util.GetGroup(Key);
            }
          }
          /// <summary>
          /// Entry point of this accessor tree. The returned GroupAccessor exposes one child
          /// accessor for each M group.
          /// </summary>
          public static GroupAccessor GetAccessor() {
            return new GroupAccessor();
          }
          /// <summary>
          /// Parent path. Each M class below extends it with its own segment, and each setting adds
          /// its own name after that.
          /// </summary>
          public static string Key = "General/IOMode/IoTerminal_3in0outSDI/MonitorOutputParameter";
          /// <summary>
          /// Each property builds a new child GroupAccessor on every read, so accessors carry no
          /// state, and two reads of the same property return different objects.
          /// </summary>
          public class GroupAccessor : GroupAccessor<MonitorOutputParameter> {
            public M1.GroupAccessor M1 {
              get {
                return new M1.GroupAccessor();
              }
            }
            public M2.GroupAccessor M2 {
              get {
                return new M2.GroupAccessor();
              }
            }
            public M3.GroupAccessor M3 {
              get {
                return new M3.GroupAccessor();
              }
            }
            public M4.GroupAccessor M4 {
              get {
                return new M4.GroupAccessor();
              }
            }
            public M5.GroupAccessor M5 {
              get {
                return new M5.GroupAccessor();
              }
            }
            public M6.GroupAccessor M6 {
              get {
                return new M6.GroupAccessor();
              }
            }
            public M7.GroupAccessor M7 {
              get {
                return new M7.GroupAccessor();
              }
            }
            public M8.GroupAccessor M8 {
              get {
                return new M8.GroupAccessor();
              }
            }
          }
          /// <summary>
          /// Group of three settings, Channel, Source and DisplayMode, each with its own path under
          /// M1's Key. M2 and M3 repeat this layout with their own keys.
          /// </summary>
          public class M1 {
            public static Group Group {
              get {
                return Cytaria.Config.Config.Util.GetGroup(Key);
              }
            }
            public static GroupAccessor GetAccessor() {
              return new GroupAccessor();
            }
            /// <summary>
            /// Each setting's Key repeats this prefix as a literal string rather than building on
            /// this field. Changing this path therefore does not move the settings beneath it.
            /// </summary>
            public static string Key = "General/IOMode/IoTerminal_3in0outSDI/MonitorOutputParameter/M1";
            /// <summary>
            /// Typed view over M1. Channel and Source get single-argument accessors for plain text,
            /// while DisplayMode gets a two-argument accessor that also carries the
            /// OutputDisplayMode enum.
            /// </summary>
            public class GroupAccessor : GroupAccessor<M1> {
              public Accessor<IoTerminal_3in0outSDI.MonitorOutputParameter.M1.Channel> Channel {
                get {
                  return new Accessor<IoTerminal_3in0outSDI.MonitorOutputParameter.M1.Channel>();
                }
              }
              public Accessor<IoTerminal_3in0outSDI.MonitorOutputParameter.M1.Source> Source {
                get {
                  return new Accessor<IoTerminal_3in0outSDI.MonitorOutputParameter.M1.Source>();
                }
              }
              public Accessor<IoTerminal_3in0outSDI.MonitorOutputParameter.M1.DisplayMode, OutputDisplayMode> DisplayMode {
                get {
                  return new Accessor<IoTerminal_3in0outSDI.MonitorOutputParameter.M1.DisplayMode, OutputDisplayMode>();
                }
              }
            }
            /// <summary>
            /// Free-text setting with no table, TryParse or TypeValue, so any string is stored and
            /// returned as is.
            /// </summary>
            public class Channel {
              public static string Value {
                get {
                  return Cytaria.Config.Config.Util.GetValue(Key);
                }
              }
              [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
              public static Item Item {
                get {
                  return Cytaria.Config.Config.Util.GetItem(Key);
                }
              }
              /// <summary>
              /// Writes straight into the store entry found by Key. No candidates or format are
              /// checked here.
              /// </summary>
              public static void SetValue(string value) {
                Channel.Item.Value = value;
              }
              public static Accessor<IoTerminal_3in0outSDI.MonitorOutputParameter.M1.Channel> GetAccessor() {
                return new Accessor<IoTerminal_3in0outSDI.MonitorOutputParameter.M1.Channel>();
              }
              /// <summary>
              /// Literal path, kept in step with M1's Key only by its text.
              /// </summary>
              public static string Key = "General/IOMode/IoTerminal_3in0outSDI/MonitorOutputParameter/M1/Channel";
              public static int SettingLevel = 100;
            }
            /// <summary>
            /// Same plain-text shape as Channel, under its own key.
            /// </summary>
            public class Source {
              public static string Value {
                get {
                  return Cytaria.Config.Config.Util.GetValue(Key);
                }
              }
              [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
              public static Item Item {
                get {
                  return Cytaria.Config.Config.Util.GetItem(Key);
                }
              }
              /// <summary>
              /// Unchecked write of the source text into the store entry for this key.
              /// </summary>
              public static void SetValue(string value) {
                Source.Item.Value = value;
              }
              public static Accessor<IoTerminal_3in0outSDI.MonitorOutputParameter.M1.Source> GetAccessor() {
                return new Accessor<IoTerminal_3in0outSDI.MonitorOutputParameter.M1.Source>();
              }
              public static string Key = "General/IOMode/IoTerminal_3in0outSDI/MonitorOutputParameter/M1/Source";
              public static int SettingLevel = 100;
            }
            /// <summary>
            /// Enumerated setting whose stored texts are descriptive labels, not the member names
            /// of OutputDisplayMode.
            /// </summary>
            public class DisplayMode {
              public static string Value {
                get {
                  return Cytaria.Config.Config.Util.GetValue(Key);
                }
              }
              [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
              public static Item Item {
                get {
                  return Cytaria.Config.Config.Util.GetItem(Key);
                }
              }
              /// <summary>
              /// Candidates come from the store, so they can list texts that TryParse rejects
              /// unless they match the two labels in _table.
              /// </summary>
              public static IEnumerable<string> Candidates {
                get {
                  return Item.Candidates;
                }
              }
              /// <summary>
              /// Example: "PGM: Current video" returns true with Program. "Program" is not a stored
              /// text, so it returns false and leaves key at Program, which is why success is
              /// signalled by the return value and not by the key.
              /// </summary>
              public static bool TryParse(string value, out OutputDisplayMode key) {
                key = OutputDisplayMode.Program;
                if (!_table.ContainsValue(value)) {
                  return false;
                } else {
                  key = _table.FirstOrDefault(s => s.Value == value).Key;
                  return true;
                }
              }
              /// <summary>
              /// Throws InvalidOperationException if the store holds anything other than the two
              /// label texts, including the bare member names.
              /// </summary>
              public static OutputDisplayMode TypeValue {
                get {
                  if (!TryParse(DisplayMode.Value, out var output)) {
                    throw new InvalidOperationException("No typed value for " + DisplayMode.Value);
                  }
                  return output;
                }
              }
              /// <summary>
              /// Stores the ToAlias text of the member. For TypeValue to read it back, that text
              /// must equal the label in _table, for example "PVW: Next preview" for Preview.
              /// </summary>
              public static void SetValue(OutputDisplayMode value) {
                DisplayMode.Item.Value = value.ToAlias();
              }
              /// <summary>
              /// Raw write. A caller must pass the full label, colon and space included, for
              /// TypeValue to succeed afterwards.
              /// </summary>
              public static void SetValue(string value) {
                DisplayMode.Item.Value = value;
              }
              public static Accessor<IoTerminal_3in0outSDI.MonitorOutputParameter.M1.DisplayMode, OutputDisplayMode> GetAccessor() {
                return new Accessor<IoTerminal_3in0outSDI.MonitorOutputParameter.M1.DisplayMode, OutputDisplayMode>();
              }
              public static string Key = "General/IOMode/IoTerminal_3in0outSDI/MonitorOutputParameter/M1/DisplayMode";
              public static int SettingLevel = 100;
              /// <summary>
              /// Labels must match exactly, including the colon and space. The same two pairs
              /// appear again in the DisplayMode tables of M2 and M3, so a label change has to be
              /// made in each copy.
              /// </summary>
              private static Dictionary<OutputDisplayMode, string> _table = new Dictionary<OutputDisplayMode, string> {
                { OutputDisplayMode.Program, "PGM: Current video" },
                { OutputDisplayMode.Preview, "PVW: Next preview" }
              };
            }
          }
          /// <summary>
          /// Same layout as M1, differing only in the "M2" segment of every key and accessor type.
          /// </summary>
          public class M2 {
            public static Group Group {
              get {
                return Cytaria.Config.Config.Util.GetGroup(Key);
              }
            }
            public static GroupAccessor GetAccessor() {
              return new GroupAccessor();
            }
            public static string Key = "General/IOMode/IoTerminal_3in0outSDI/MonitorOutputParameter/M2";
            /// <summary>
            /// Mirrors M1's accessor, so code written against one group's accessor works on this
            /// one by swapping the group.
            /// </summary>
            public class GroupAccessor : GroupAccessor<M2> {
              public Accessor<IoTerminal_3in0outSDI.MonitorOutputParameter.M2.Channel> Channel {
                get {
                  return new Accessor<IoTerminal_3in0outSDI.MonitorOutputParameter.M2.Channel>();
                }
              }
              public Accessor<IoTerminal_3in0outSDI.MonitorOutputParameter.M2.Source> Source {
                get {
                  return new Accessor<IoTerminal_3in0outSDI.MonitorOutputParameter.M2.Source>();
                }
              }
              public Accessor<IoTerminal_3in0outSDI.MonitorOutputParameter.M2.DisplayMode, OutputDisplayMode> DisplayMode {
                get {
                  return new Accessor<IoTerminal_3in0outSDI.MonitorOutputParameter.M2.DisplayMode, OutputDisplayMode>();
                }
              }
            }
            /// <summary>
            /// Plain-text setting. Its key differs from M1's only in the group segment.
            /// </summary>
            public class Channel {
              public static string Value {
                get {
                  return Cytaria.Config.Config.Util.GetValue(Key);
                }
              }
              [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
              public static Item Item {
                get {
                  return Cytaria.Config.Config.Util.GetItem(Key);
                }
              }
              public static void SetValue(string value) {
                Channel.Item.Value = value;
              }
              public static Accessor<IoTerminal_3in0outSDI.MonitorOutputParameter.M2.Channel> GetAccessor() {
                return new Accessor<IoTerminal_3in0outSDI.MonitorOutputParameter.M2.Channel>();
              }
              public static string Key = "General/IOMode/IoTerminal_3in0outSDI/MonitorOutputParameter/M2/Channel";
              public static int SettingLevel = 100;
            }
            /// <summary>
            /// Same plain-text shape as Channel, under M2's path.
            /// </summary>
            public class Source {
              public static string Value {
                get {
                  return Cytaria.Config.Config.Util.GetValue(Key);
                }
              }
              [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
              public static Item Item {
                get {
                  return Cytaria.Config.Config.Util.GetItem(Key);
                }
              }
              public static void SetValue(string value) {
                Source.Item.Value = value;
              }
              public static Accessor<IoTerminal_3in0outSDI.MonitorOutputParameter.M2.Source> GetAccessor() {
                return new Accessor<IoTerminal_3in0outSDI.MonitorOutputParameter.M2.Source>();
              }
              public static string Key = "General/IOMode/IoTerminal_3in0outSDI/MonitorOutputParameter/M2/Source";
              public static int SettingLevel = 100;
            }
            /// <summary>
            /// Same parse rules as M1.DisplayMode. Its _table is a separate static copy, not shared
            /// with M1.
            /// </summary>
            public class DisplayMode {
              public static string Value {
                get {
                  return Cytaria.Config.Config.Util.GetValue(Key);
                }
              }
              [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
              public static Item Item {
                get {
                  return Cytaria.Config.Config.Util.GetItem(Key);
                }
              }
              public static IEnumerable<string> Candidates {
                get {
                  return Item.Candidates;
                }
              }
              /// <summary>
              /// Failure leaves key at Program, exactly as in M1's version.
              /// </summary>
              public static bool TryParse(string value, out OutputDisplayMode key) {
                key = OutputDisplayMode.Program;
                if (!_table.ContainsValue(value)) {
                  return false;
                } else {
                  key = _table.FirstOrDefault(s => s.Value == value).Key;
                  return true;
                }
              }
              public static OutputDisplayMode TypeValue {
                get {
                  // Throws when the store holds text other than the two labels.
                  if (!TryParse(DisplayMode.Value, out var output)) {
                    throw new InvalidOperationException("No typed value for " + DisplayMode.Value);
                  }
                  return output;
                }
              }
              public static void SetValue(OutputDisplayMode value) {
                DisplayMode.Item.Value = value.ToAlias();
              }
              public static void SetValue(string value) {
                DisplayMode.Item.Value = value;
              }
              public static Accessor<IoTerminal_3in0outSDI.MonitorOutputParameter.M2.DisplayMode, OutputDisplayMode> GetAccessor() {
                return new Accessor<IoTerminal_3in0outSDI.MonitorOutputParameter.M2.DisplayMode, OutputDisplayMode>();
              }
              public static string Key = "General/IOMode/IoTerminal_3in0outSDI/MonitorOutputParameter/M2/DisplayMode";
              public static int SettingLevel = 100;
              /// <summary>
              /// Must stay identical to the M1 and M3 tables for the three groups to accept the
              /// same labels.
              /// </summary>
              private static Dictionary<OutputDisplayMode, string> _table = new Dictionary<OutputDisplayMode, string> {
                { OutputDisplayMode.Program, "PGM: Current video" },
                { OutputDisplayMode.Preview, "PVW: Next preview" }
              };
            }
          }
          /// <summary>
          /// Same layout as M1, with "M3" in every key.
          /// </summary>
          public class M3 {
            public static Group Group {
              get {
                return Cytaria.Config.Config.Util.GetGroup(Key);
              }
            }
            public static GroupAccessor GetAccessor() {
              return new GroupAccessor();
            }
            public static string Key = "General/IOMode/IoTerminal_3in0outSDI/MonitorOutputParameter/M3";
            /// <summary>
            /// Returns the same three accessor kinds as M1 and M2, typed to M3's classes.
            /// </summary>
            public class GroupAccessor : GroupAccessor<M3> {
              public Accessor<IoTerminal_3in0outSDI.MonitorOutputParameter.M3.Channel> Channel {
                get {
                  return new Accessor<IoTerminal_3in0outSDI.MonitorOutputParameter.M3.Channel>();
                }
              }
              public Accessor<IoTerminal_3in0outSDI.MonitorOutputParameter.M3.Source> Source {
                get {
                  return new Accessor<IoTerminal_3in0outSDI.MonitorOutputParameter.M3.Source>();
                }
              }
              public Accessor<IoTerminal_3in0outSDI.MonitorOutputParameter.M3.DisplayMode, OutputDisplayMode> DisplayMode {
                get {
                  return new Accessor<IoTerminal_3in0outSDI.MonitorOutputParameter.M3.DisplayMode, OutputDisplayMode>();
                }
              }
            }
            /// <summary>
            /// Plain-text setting under M3's path.
            /// </summary>
            public class Channel {
              public static string Value {
                get {
                  return Cytaria.Config.Config.Util.GetValue(Key);
                }
              }
              [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
              public static Item Item {
                get {
                  return Cytaria.Config.Config.Util.GetItem(Key);
                }
              }
              public static void SetValue(string value) {
                Channel.Item.Value = value;
              }
              public static Accessor<IoTerminal_3in0outSDI.MonitorOutputParameter.M3.Channel> GetAccessor() {
                return new Accessor<IoTerminal_3in0outSDI.MonitorOutputParameter.M3.Channel>();
              }
              public static string Key = "General/IOMode/IoTerminal_3in0outSDI/MonitorOutputParameter/M3/Channel";
              public static int SettingLevel = 100;
            }
            /// <summary>
            /// Plain-text setting under M3's path; no parsing is attached.
            /// </summary>
            public class Source {
              public static string Value {
                get {
                  return Cytaria.Config.Config.Util.GetValue(Key);
                }
              }
              [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
              public static Item Item {
                get {
                  return Cytaria.Config.Config.Util.GetItem(Key);
                }
              }
              public static void SetValue(string value) {
                Source.Item.Value = value;
              }
              public static Accessor<IoTerminal_3in0outSDI.MonitorOutputParameter.M3.Source> GetAccessor() {
                return new Accessor<IoTerminal_3in0outSDI.MonitorOutputParameter.M3.Source>();
              }
              public static string Key = "General/IOMode/IoTerminal_3in0outSDI/MonitorOutputParameter/M3/Source";
              public static int SettingLevel = 100;
            }
            /// <summary>
            /// Same parse rules and fallback as the other DisplayMode classes.
            /// </summary>
            public class DisplayMode {
              public static string Value {
                get {
                  return Cytaria.Config.Config.Util.GetValue(Key);
                }
              }
              [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
              public static Item Item {
                get {
                  return Cytaria.Config.Config.Util.GetItem(Key);
                }
              }
              public static IEnumerable<string> Candidates {
                get {
                  return Item.Candidates;
                }
              }
              /// <summary>
              /// Example: "PVW: Next preview" returns true with Preview; any other text returns
              /// false with Program.
              /// </summary>
              public static bool TryParse(string value, out OutputDisplayMode key) {
                key = OutputDisplayMode.Program;
                if (!_table.ContainsValue(value)) {
                  return false;
                } else {
                  key = _table.FirstOrDefault(s => s.Value == value).Key;
                  return true;
                }
              }
              public static OutputDisplayMode TypeValue {
                get {
                  if (!TryParse(DisplayMode.Value, out var output)) {
                    throw new InvalidOperationException("No typed value for " + DisplayMode.Value);
                  }
                  return output;
                }
              }
              public static void SetValue(OutputDisplayMode value) {
                DisplayMode.Item.Value = value.ToAlias();
              }
              public static void SetValue(string value) {
                DisplayMode.Item.Value = value;
              }
              public static Accessor<IoTerminal_3in0outSDI.MonitorOutputParameter.M3.DisplayMode, OutputDisplayMode> GetAccessor() {
                return new Accessor<IoTerminal_3in0outSDI.MonitorOutputParameter.M3.DisplayMode, OutputDisplayMode>();
              }
              public static string Key = "General/IOMode/IoTerminal_3in0outSDI/MonitorOutputParameter/M3/DisplayMode";
              public static int SettingLevel = 100;
              /// <summary>
              /// Third copy of the label table. Its texts have to match the others for stored
              /// values to parse the same way in every group.
              /// </summary>
              private static Dictionary<OutputDisplayMode, string> _table = new Dictionary<OutputDisplayMode, string> {
                { OutputDisplayMode.Program, "PGM: Current video" },
                { OutputDisplayMode.Preview, "PVW: Next preview" }
              };
            }
          }
          public partial class M4 {
            /// <summary>
            /// M4 group node, looked up by its own key like the other groups.
            /// </summary>
            public static Group Group {
              get {
                return Cytaria.Config.Config.Util.GetGroup(Key);
              }
            }
            /// <summary>
            /// Returns a new M4 accessor on each call, as the other groups do.
            /// </summary>
            public static GroupAccessor GetAccessor() {
              return new GroupAccessor();
            }
            /// <summary>
            /// Prefix repeated as a literal in each M4 setting's key, as in the groups above.
            /// </summary>
            public static string Key = "General/IOMode/IoTerminal_3in0outSDI/MonitorOutputParameter/M4";
            public partial class GroupAccessor : GroupAccessor<M4> {
              /// <summary>
              /// Channel and Source accessors for M4 follow the same single-argument, plain-text
              /// pattern as M1's.
              /// </summary>
              public Accessor<IoTerminal_3in0outSDI.MonitorOutputParameter.M4.Channel> Channel {
                get {
                  return new Accessor<IoTerminal_3in0outSDI.MonitorOutputParameter.M4.Channel>();
                }
              }
              public Accessor<IoTerminal_3in0outSDI.MonitorOutputParameter.M4.Source> Source {
                get {
                  return new Accessor<IoTerminal_3in0outSDI.MonitorOutputParameter.M4.Source>();
                }
              }
            }
          }
        }
      }
    }
  }
}
