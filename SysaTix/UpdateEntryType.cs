/*
 * Declares an update entry type enumeration whose only member is value.
 */
namespace SysaTix
{
    public enum UpdateEntryType
    {
        value,
    }
}
