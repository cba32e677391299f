namespace Third.Common.Application
{
    public enum ProductSubModelIdentifier
    {
        /// <summary>
        /// Implicit values 0 to 3 follow declaration order, so inserting an entry renumbers later
        /// ones.
        /// </summary>
        [AliasAttribute("")]
        None,

        [AliasAttribute("No I/O card")]
        NoIoCard,

        [AliasAttribute("Plus")]
        Plus,

        [AliasAttribute("12G")]
        _12G,

        [AliasAttribute("Full")]
        Full,

        [AliasAttribute("Lite")]
        Lite,

        /// <summary>
        /// The model runs with no supported I/O card: the same value as NoIoCard.
        /// </summary>
        [AliasAttribute("No I/O card")]
        NotSupported = NoIoCard,
        // Members of another version that 021 names; neither the licence nor the hardware reports them here.
        [AliasAttribute("Compact")]
        Compact = Lite + 1,
        [AliasAttribute("6G/12G U1")]
        _6G_12G_U1,
    }
}
