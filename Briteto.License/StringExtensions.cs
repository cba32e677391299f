/*
 * Tests whether a string equals any of several given values.
 */
using System.Linq;

namespace Briteto.License
{
    public static class StringExtensions
    {
        public static bool IsAny(this string self, params string[] values)
        {
            // Case-sensitive ordinal match; an empty values array returns false.
            return values.Any(s => s == self);
        }
    }
}
