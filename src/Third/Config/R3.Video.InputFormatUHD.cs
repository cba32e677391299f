/*
 * Converts the UHD input format setting between stored text and VideoFormat4K. _table gives each
 * of sixteen formats, two widths times eight frame rates, a text. TryParse maps text back to the
 * enum, TypeValue parses the current Value and throws when it is unlisted, and SetValue writes
 * through Item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cytaria.Config;
using Third.Common;

namespace Third.Config
{
    public partial class R3
    {
        public partial class Video
        {
            public partial class InputFormatUHD
            {
                /// <summary>
                /// Texts are matched exactly, decimals and case included: "3840x2160 29.97p"
                /// parses, but "3840x2160 29.97P" or "3840x2160 30p " do not.
                /// </summary>
                private static Dictionary<VideoFormat4K, string> _table = new Dictionary<VideoFormat4K, string>
                {
                  {VideoFormat4K._4096x2160_60p,   "4096x2160 60p"},
                  {VideoFormat4K._4096x2160_5994p, "4096x2160 59.94p"},
                  {VideoFormat4K._4096x2160_50p,   "4096x2160 50p"},
                  {VideoFormat4K._4096x2160_30p,   "4096x2160 30p"},
                  {VideoFormat4K._4096x2160_2997p, "4096x2160 29.97p"},
                  {VideoFormat4K._4096x2160_25p,   "4096x2160 25p"},
                  {VideoFormat4K._4096x2160_24p,   "4096x2160 24p"},
                  {VideoFormat4K._4096x2160_2398p, "4096x2160 23.98p"},
                  {VideoFormat4K._3840x2160_60p,   "3840x2160 60p"},
                  {VideoFormat4K._3840x2160_5994p, "3840x2160 59.94p"},
                  {VideoFormat4K._3840x2160_50p,   "3840x2160 50p"},
                  {VideoFormat4K._3840x2160_30p,   "3840x2160 30p"},
                  {VideoFormat4K._3840x2160_2997p, "3840x2160 29.97p"},
                  {VideoFormat4K._3840x2160_25p,   "3840x2160 25p"},
                  {VideoFormat4K._3840x2160_24p,   "3840x2160 24p"},
                  {VideoFormat4K._3840x2160_2398p, "3840x2160 23.98p"},
                };

                public static bool TryParse(string value, out VideoFormat4K key)
                {
                    // Preset so a failed parse, null input included, leaves key at _4096x2160_60p.
                    key = VideoFormat4K._4096x2160_60p;
                    if (!_table.ContainsValue(value))
                        return false;

                    // The text is already known to exist, so this linear scan always matches;
                    // "4096x2160 23.98p" yields _4096x2160_2398p.
                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }

                public static VideoFormat4K TypeValue
                {
                    get
                    {
                        VideoFormat4K key;
                        // On failure, Value is read a second time to build the exception message.
                        if (!TryParse(Value, out key))
                            throw new InvalidOperationException("No typed value for " + Value);

                        return key;
                    }
                }

                public static string Key = @"R3/Video/InputFormatUHD";

                public static int SettingLevel = 100;

                public static IEnumerable<string> Candidates
                {
                    get { return Item.Candidates; }
                }

                public static void SetValue(VideoFormat4K value)
                {
                    // Writes the ToAlias text, which TypeValue reads back only if it is one of the
                    // sixteen table texts.
                    Item.Value = value.ToAlias();
                }

                public static void SetValue(string value)
                {
                    // Stored as given with no table check, so an unlisted format makes TypeValue
                    // throw later.
                    Item.Value = value;
                }

                public static Accessor<InputFormatUHD, VideoFormat4K> GetAccessor()
                {
                    return new Accessor<InputFormatUHD, VideoFormat4K>();
                }
            }
        }
    }
}
