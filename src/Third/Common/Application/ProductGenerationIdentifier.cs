using System;

namespace Third.Common.Application
{
    [Flags]
    public enum ProductGenerationIdentifier
    {
        /// <summary>
        /// Zero is the plain generation; A-Model is the only bit set.
        /// </summary>
        [AliasAttribute("Default")]
        Generation_Default              = 0,

        [AliasAttribute("A-Model")]
        Generation_A_Model              = 1 << 0,

        // Members of another version of these settings that 017 names: no _table holds them, so no settings file stores them.
        [AliasAttribute("CleanAir1")]
        CleanAir1 = 1 << 1,
        [AliasAttribute("CleanAir2")]
        CleanAir2 = 1 << 2,
    }
}
