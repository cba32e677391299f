/*
 * Converts between in-memory enum and flag values and the byte, nullable byte, integer and text
 * forms they are stored or sent in, mostly through fixed switch tables. Each write method has a
 * matching read method where one exists. For example, ToDatabaseValue(FieldOrder) and ToFieldOrder
 * use the same 0 to 3 codes, so those values round-trip. Most unrecognized inputs map to a
 * fallback value such as 0, null, Unknown, FieldInvalid, Unspecified or Bars instead of throwing.
 */
using Cytaria.Contents.Database;
using Cytaria.Contents.Transfer;
using System;
using Third.Common;
using Briteto;

namespace Cytaria.Contents.Tools
{
    internal static class Extensions
    {
        /// <summary>
        /// Only 1 reads as true; 0, 2 and every other byte read as false.
        /// </summary>
        internal static bool ToBool(this byte value) => value == 1;
        internal static byte ToByte(this bool value) => (byte)(value ? 1 : 0);
        /// <summary>
        /// Null is stored as 0, the same as false, so null cannot be told apart from false once
        /// stored.
        /// </summary>
        internal static byte ToByte(this bool? value) => value.GetValueOrDefault().ToByte();

        /// <summary>
        /// 0 marks any method not listed; the order differs from the enum's.
        /// </summary>
        internal static byte ToDatabaseValue(this VideoScalingMethod value)
        {
            switch (value)
            {
                case VideoScalingMethod.Bars:
                    return 1;
                case VideoScalingMethod.Cropping:
                    return 2;
                case VideoScalingMethod.Center:
                    return 3;
                case VideoScalingMethod.Fit:
                    return 4;
                default:
                    // Any other method, including one added to the enum later, is stored as 0.
                    return 0;
            }
        }

        /// <summary>
        /// Progressive (PSF) is stored as 1, ahead of the two interlaced orders; ToFieldOrder reverses this
        /// mapping.
        /// </summary>
        internal static byte ToDatabaseValue(this FieldOrder value)
        {
            switch (value)
            {
                case FieldOrder.FieldInvalid:
                    return 0;
                case FieldOrder.FieldUpper:
                    return 2;
                case FieldOrder.FieldLower:
                    return 3;
                case FieldOrder.FieldProgressive:
                    return 1;
            }
            // An enum value not named above is stored as 0, the same as FieldInvalid.
            return 0;
        }

        /// <summary>
        /// Null means not stored for any value not listed.
        /// </summary>
        internal static byte? ToDatabaseValue(this TimeCodeSource value)
        {
            switch (value)
            {
                case TimeCodeSource.Source:
                    return 1;
                case TimeCodeSource.Direct:
                    return 2;
                case TimeCodeSource.Derived:
                    return 3;
            }
            // Callers get null, so a nullable column stays empty rather than holding 0.
            return null;
        }

        internal static DisplayAspectT ToDisplayAspect(this string value)
        {
            // The match is exact and case-sensitive; "16:10", " 4:3" or null all give Unknown.
            switch (value)
            {
                case "4:3":
                    return DisplayAspectT.Ratio4To3;
                case "16:9":
                    return DisplayAspectT.Ratio16To9;
                default:
                    return DisplayAspectT.Unknown;
            }
        }

        /// <summary>
        /// Null counts as 0 and then goes through the range check below.
        /// </summary>
        internal static FeatureType ToFeatureType(this int? value) => value.GetValueOrDefault().ToFeatureType();
        /// <summary>
        /// Example: flags 1, 2 and 4 give 7, so 8 maps to Unsupported; a negative input is still
        /// cast.
        /// </summary>
        internal static FeatureType ToFeatureType(this int value)
        {
            // The sum is rebuilt from the enum's values on every call, so adding a member to
            // FeatureType widens the accepted range with no change here.
            uint all = 0;

            // NOTE: 全FeatureTypeを足し合わせた値を超えていたら、サポート外に分類する
            foreach (uint i in Enum.GetValues(typeof(FeatureType)))
            {
                all += i;
            }

            // The int is compared with the uint sum as a long, so a negative value passes the
            // check and is cast as it is.
            return value <= all ? (FeatureType)value : FeatureType.Unsupported;
        }

        /// <summary>
        /// The byte is widened to int so that both overloads share one table.
        /// </summary>
        internal static FieldOrder ToFieldOrder(this byte value) => ((int)value).ToFieldOrder();
        internal static FieldOrder ToFieldOrder(this int value)
        {
            switch (value)
            {
                case 0:
                    return FieldOrder.FieldInvalid;
                case 1:
                    return FieldOrder.FieldProgressive;
                case 2:
                    return FieldOrder.FieldUpper;
                case 3:
                    return FieldOrder.FieldLower;
            }

            // Any code above 3 reads back as FieldInvalid, which ToDatabaseValue then writes back
            // as 0.
            return FieldOrder.FieldInvalid;
        }

        /// <summary>
        /// DropFrame maps to true; NonDropFrame stores 2, which ToBool reads as false.
        /// </summary>
        internal static bool? ToNullableBool(this TrsTimeCodeFormat value)
        {
            // Unspecified or any other unlisted format gives null here, so the result is null as
            // well.
            var result = value.ToNullableByte();

            if (result.HasValue)
            {
                return result.Value.ToBool();
            }
            return null;
        }

        internal static byte? ToNullableByte(this TrsTimeCodeFormat value)
        {
            switch (value)
            {
                case TrsTimeCodeFormat.DropFrame:
                    return 1;
                case TrsTimeCodeFormat.NonDropFrame:
                    return 2;
            }
            return null;
        }

        /// <summary>
        /// Null counts as 0 and is then checked like any other byte.
        /// </summary>
        internal static TrsTimeCodeFormat ToTimeCodeFormat(this byte? value) => value.GetValueOrDefault().ToTimeCodeFormat();
        internal static TrsTimeCodeFormat ToTimeCodeFormat(this byte value)
        {
            // An undefined byte falls back to Unspecified instead of casting to an unnamed value.
            if (!Enum.IsDefined(typeof(TrsTimeCodeFormat), (TrsTimeCodeFormat)value))
            {
                return TrsTimeCodeFormat.Unspecified;
            }
            return (TrsTimeCodeFormat)value;
        }

        internal static VideoScalingMethod ToVideoScalingMethod(this string value)
        {
            switch (value)
            {
                // The text spells the cropping method "Crop", not the enum name.
                case "Bars":
                    return VideoScalingMethod.Bars;
                case "Crop":
                    return VideoScalingMethod.Cropping;
                case "Center":
                    return VideoScalingMethod.Center;
                case "Stretch":
                // Fit is treated as Stretch; unknown or null text falls back to Bars.
                case "Fit":
                    return VideoScalingMethod.Fit;
                default:
                    return VideoScalingMethod.Bars;
            }
        }
    }
}
