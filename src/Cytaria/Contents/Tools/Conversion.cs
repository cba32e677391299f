using Cytaria.Contents.Database;

namespace Cytaria.Contents.Tools
{
    /// <summary>
    /// Reads the result of a content operation: the SuccessBut values count as success.
    /// </summary>
    public static class Conversion
    {
        public static bool IsSuccess(this CmResult result)
        {
            return result == CmResult.Success || result == CmResult.SuccessButReleasePairing || result == CmResult.SuccessButShareFileMismatch;
        }

        public static bool IsFail(this CmResult result)
        {
            return !IsSuccess(result);
        }
    }
}
