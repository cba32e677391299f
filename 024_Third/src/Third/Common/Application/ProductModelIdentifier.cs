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
    }
}
