namespace Third.Common.Application
{
    public enum ProductModelIdentifier
    {
        /// <summary>
        /// Values are explicit, so stored numbers stay valid if entries are reordered; Unknown is
        /// the zero default.
        /// </summary>
        [AliasAttribute("Unknown Model")]
        Unknown = 0,

        [AliasAttribute("Elite")]
        T24KElite = 1,

        [AliasAttribute("Pro")]
        T24KPro = 2,

        [AliasAttribute("Express")]
        T24KExpress = 3,

        [AliasAttribute("Solo 2ch")]
        Solo_2Ch = 4,

        [AliasAttribute("Plus 2ch")]
        Plus_2Ch = 5,

        [AliasAttribute("Solo 1ch")]
        Solo_1Ch = 6,

        [AliasAttribute("Tipster CapStation II")]
        TipsterCapStationII = 7,
        // Members of another version that 021 names; neither the licence nor the hardware reports them here.
        [AliasAttribute("6G")]
        _6G = 8,
    }
}
