/*
 * Lists eight interface languages; Alias gives full names such as Chinese (Simplified), while
 * values follow listed order from 0 to 7.
 */
using Third.Common;

namespace Third.Config
{
    public enum Language
    {
        [Alias("Chinese (Simplified)")]
        SimplifiedChinese,
        [Alias("Chinese (Traditional)")]
        TraditionalChinese,
        [Alias("English")]
        English,
        [Alias("French")]
        French,
        [Alias("German")]
        German,
        [Alias("Italian")]
        Italian,
        [Alias("Japanese")]
        Japanese,
        [Alias("Spanish")]
        Spanish,
    }
}
