using System;
using System.Linq;
using Cytaria.Contents.Database;
using Third.Common.Application;

namespace Cytaria.UI.Graphics.Workstation
{
    /// <summary>
    /// What a saved search of the bin list looks for: a bin (or all bins), part of the name, a
    /// creation or update date range, a video standard and tags. Empty fields do not filter.
    /// </summary>
    public class ContentsSearchCondition
    {
        /// <summary>Which date of a material the date range applies to.</summary>
        public enum DateType
        {
            Unknown = -1,
            Modified = 0,
            Updated = Modified,
            Created = 1,
        }

        /// <summary>The video standards the search can ask for.</summary>
        public enum VideoStandardType
        {
            All,
            Uhd,
            HD,
            SD,
        }

        /// <summary>Title of the search as shown in the bin tree.</summary>
        public string ConditionTitle { get; set; } = "";

        /// <summary>The bin searched, or -1 for all bins.</summary>
        public int BinId { get; set; } = -1;

        /// <summary>Part of the material name (any case); empty matches every name.</summary>
        public string Name { get; set; } = "";

        public DateType DateTypeValue { get; set; } = DateType.Unknown;

        /// <summary>Start of the date range (inclusive); null leaves it open.</summary>
        public DateTime? DateTimeFrom { get; set; }

        /// <summary>End of the date range (inclusive); null leaves it open.</summary>
        public DateTime? DateTimeTo { get; set; }

        /// <summary>The video standard looked for; null or All matches every material.</summary>
        public VideoStandardType? VideoTypeValue { get; set; }

        /// <summary>Tags the material must carry, separated as in the tag box; empty matches every material.</summary>
        public string Tag { get; set; } = "";

        /// <summary>Whether the material is of the video standard looked for.</summary>
        public bool IsVideoStandard(Material material)
        {
            if (VideoTypeValue == null || VideoTypeValue == VideoStandardType.All)
            {
                return true;
            }
            switch (material.MediaDefinition)
            {
                case ResolutionClass.Uhd:
                    return VideoTypeValue == VideoStandardType.Uhd;
                case ResolutionClass.Hd:
                    return VideoTypeValue == VideoStandardType.HD;
                case ResolutionClass.Sd:
                    return VideoTypeValue == VideoStandardType.SD;
                default:
                    return false;
            }
        }

        /// <summary>Whether every tag of the condition is among the material's tags (case ignored).</summary>
        public bool IsTagInclude(string materialTag, string tagSeparator)
        {
            var separators = string.IsNullOrEmpty(tagSeparator) ? new[] { "," } : new[] { tagSeparator };
            Func<string, string[]> split = text => (text ?? "")
                .Split(separators, StringSplitOptions.RemoveEmptyEntries)
                .Select(x => x.Trim().ToLower()).Where(x => x.Length > 0).ToArray();
            var wanted = split(Tag);
            var have = split(materialTag);
            return wanted.All(x => have.Contains(x));
        }
    }
}
