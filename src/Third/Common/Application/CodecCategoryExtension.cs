namespace Third.Common.Application
{
    using System.Linq;

    /// <summary>
    /// Extension methods over CodecCategory.
    /// </summary>
    public static class CodecCategoryExtension
    {
        /// <summary>
        /// Determinds if this value is one of the specified values in the params
        /// </summary>
        /// <param name="self"></param>
        /// <param name="values"></param>
        /// <returns></returns>
        public static bool Any(this CodecCategory self, params CodecCategory[] values)
        {
            // Returns false when no values are passed. An explicit null array throws.
            return values.Any(x => x == self);
        }
    }
}
