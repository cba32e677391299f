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
    }
}
