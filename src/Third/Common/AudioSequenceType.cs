/*
 * Names two audio sequence kinds: DVCAM as 0 and SDI as 1.
 */
namespace Third.Common
{
    #region AudioSequenceType enumeration
    public enum AudioSequenceType
    {
        DVCAM = 0,
        SDI = 1
    }
    #endregion
}
