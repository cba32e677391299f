/*
 * Binds the configuration entry "R1/Video/InputFormatUHD" to the VideoFormat4K enum, which covers
 * two widths, 4096 and 3840, at eight frame rates each. TypeValue parses the stored text back
 * through _table. The enum overload of SetValue stores the member's alias, and the string overload
 * stores text as given. GetAccessor wraps the class and enum for typed access.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cytaria.Config;
using Third.Common;

#pragma warning disable 0419, 1591

namespace Third.Config {

    public partial class R1 {
        public partial class Video {
            public partial class InputFormatUHD {
                public static string Key = "R1/Video/InputFormatUHD";
                public static int SettingLevel = 100;


                /// <summary>
                /// Sixteen entries, one per format. Each string must be unique, because TryParse
                /// returns the first key whose string matches and a repeated string would hide the
                /// later member.
                /// </summary>
                static private Dictionary<VideoFormat4K, string> _table = new Dictionary<VideoFormat4K, string> {
                    {VideoFormat4K._4096x2160_60p, "4096x2160 60p"},
                    {VideoFormat4K._4096x2160_5994p, "4096x2160 59.94p"},
                    {VideoFormat4K._4096x2160_50p, "4096x2160 50p"},
                    {VideoFormat4K._4096x2160_30p, "4096x2160 30p"},
                    {VideoFormat4K._4096x2160_2997p, "4096x2160 29.97p"},
                    {VideoFormat4K._4096x2160_25p, "4096x2160 25p"},
                    {VideoFormat4K._4096x2160_24p, "4096x2160 24p"},
                    {VideoFormat4K._4096x2160_2398p, "4096x2160 23.98p"},
                    {VideoFormat4K._3840x2160_60p, "3840x2160 60p"},
                    {VideoFormat4K._3840x2160_5994p, "3840x2160 59.94p"},
                    {VideoFormat4K._3840x2160_50p, "3840x2160 50p"},
                    {VideoFormat4K._3840x2160_30p, "3840x2160 30p"},
                    {VideoFormat4K._3840x2160_2997p, "3840x2160 29.97p"},
                    {VideoFormat4K._3840x2160_25p, "3840x2160 25p"},
                    {VideoFormat4K._3840x2160_24p, "3840x2160 24p"},
                    {VideoFormat4K._3840x2160_2398p, "3840x2160 23.98p"},
                };

                public static IEnumerable<string> Candidates => Item.Candidates;

                /// <summary>
                /// "3840x2160 29.97p" yields _3840x2160_2997p. "3840x2160 29.97" lacks the trailing
                /// p, so it returns false with key at _4096x2160_60p. The table is scanned twice:
                /// once by ContainsValue and once by FirstOrDefault.
                /// </summary>
                public static bool TryParse(string value, out VideoFormat4K key) {
                    key = VideoFormat4K._4096x2160_60p;

                    if (!_table.ContainsValue(value))
                        return false;

                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }
                /// <summary>
                /// Throws InvalidOperationException naming the stored text when it is not one of
                /// the sixteen table strings. Value is read a second time to build that message.
                /// </summary>
                public static VideoFormat4K TypeValue => TryParse(Value, out var result) ? result : throw new InvalidOperationException("No typed value for " + Value);
        
                public static void SetValue(VideoFormat4K value) => Item.Value = value.ToAlias();
                /// <summary>
                /// Writes the text without checking it against _table, so an unlisted string makes
                /// TypeValue throw later.
                /// </summary>
                public static void SetValue(string value) => Item.Value = value?.ToString();
                public static Accessor<InputFormatUHD, VideoFormat4K> GetAccessor() => new Accessor<InputFormatUHD, VideoFormat4K>();

            }
        }
    }
}
