/*
 * Maps a field order to a factor and a short suffix. Both interlaced orders give 2 and "i",
 * progressive gives 1 and "p", and any other value gives 0 and an empty string.
 */
using Third.Common;

namespace Third.Common.Application
{
    public static class FieldOrderExtensions
    {
        public static float ToFactor(this FieldOrder value)
        {
            switch (value)
            {
                case FieldOrder.MainSecond:
                case FieldOrder.SecondMain:
                    return 2f;
                case FieldOrder.ProgressiveFrame:
                    return 1f;
                default:
                    break;
            }
            return 0.0f;
        }
        public static string ToPetname(this FieldOrder value)
        {
            switch (value)
            {
                case FieldOrder.MainSecond:
                case FieldOrder.SecondMain:
                    return "i";

                case FieldOrder.ProgressiveFrame:
                    return "p";

                default:
                    break;
            }
            return string.Empty;
        }

        public static bool IsInterlace(this FieldOrder value)
        {
            // Agrees with ToFactor: exactly the values that return 2 there.
            return (value == FieldOrder.MainSecond || value == FieldOrder.SecondMain);
        }
    }
}
