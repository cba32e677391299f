/*
 * Video field order: progressive, top field first, bottom field first, or unknown.
 */
namespace Cytaria.Contents.Transfer
{
    public enum FieldOrderType
    {
        Progressive = 0,
        TopFieldFirst = 1,
        BottomFieldFirst = 2,
        Unknown = 3
    }
}
