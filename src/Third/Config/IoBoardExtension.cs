/*
 * Converts an IoBoard value to ProductSpecification.IoBoard with a plain explicit cast, so no
 * range or name check takes place.
 */
using static Third.Common.Application.ProductSpecification;

namespace Third.Config
{
    public static class IoBoardExtension
    {
        public static Third.Common.Application.ProductSpecification.IoBoard ConvertTo(this IoBoard value)
        {
            return (Third.Common.Application.ProductSpecification.IoBoard)value;
        }
    }
}
