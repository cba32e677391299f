/*
 * String and field-order helpers: a lenient integer parse, plus two mappings of FieldOrder, one to
 * a factor and one to the 'i' or 'p' suffix that VideoProfile.ToString writes.
 */
using System;
using Third.Common;

namespace Cytaria.Contents.Common
{
    public static class Extensions
    {
        /// <summary>
        /// Integer value of the text; 0 when the text is not a number.
        /// </summary>
        public static int TryParse(this string value)
        {
            // Null or overflowing text also gives 0, so a 0 result cannot tell a real zero from a
            // failure.
            int result;
            return int.TryParse(value, out result) ? result : 0;
        }

        /// <summary>
        /// Interlaced orders give 2, progressive gives 1 and anything else gives 0, so a product
        /// with it is zero for an unknown order.
        /// </summary>
        public static float ToFactor(this FieldOrder value)
        {
            switch (value)
            {
                case FieldOrder.UpperFieldFirst:
                case FieldOrder.LowerFieldFirst:
                    return 2f;

                case FieldOrder.ProgressiveScan:
                    return 1f;

                default:
                    return 0f;
            }
        }
        public static string ToPetname(this FieldOrder value)
        {
            switch (value)
            {
                case FieldOrder.UpperFieldFirst:
                case FieldOrder.LowerFieldFirst:
                    return "i";

                case FieldOrder.ProgressiveScan:
                    return "p";

                default:
                    return String.Empty;
            }
        }
    }
}
