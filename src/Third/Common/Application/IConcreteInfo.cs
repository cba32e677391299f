/*
 * Exposes a read-only hardware model identifier to implementing types.
 */
namespace Third.Common.Application
{
    public interface IConcreteInfo
    {
        ProductModelIdentifier HardwareModel { get; }
    }
}
