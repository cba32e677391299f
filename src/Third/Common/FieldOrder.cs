/*
 * Gives the video field order. It starts from -1 for an invalid order, so the members after it
 * count up to upper 0, lower 1 and progressive 2. The later names are aliases that share those
 * same three values.
 */
namespace Third.Common
{
    #region FieldOrder enumeration
    public enum FieldOrder
    {
        FieldInvalid = -1,
        FieldUpper,
        FieldLower,
        FieldProgressive,

        // The names the applications use for the same orders.
        Unknown = FieldInvalid,
        Upper = FieldUpper,
        Lower = FieldLower,
        Progressive = FieldProgressive,
        UpperFieldFirst = FieldUpper,
        LowerFieldFirst = FieldLower,
        ProgressiveScan = FieldProgressive,
        MainSecond = FieldUpper,
        SecondMain = FieldLower,
        ProgressiveFrame = FieldProgressive
    }
    #endregion
}
