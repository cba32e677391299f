using System;

namespace Third.Common.Application
{
    /// <summary>
    /// <see cref="SystemExitCode"/> に対する拡張メソッドを定義します.
    /// </summary>
    public static class SystemExitCodeExtensions
    {
        /// <summary>
        /// 整数値から <see cref="SystemExitCode"/> に変換します.
        /// </summary>
        /// <param name="code"> 変換する整数値. </param>
        /// <returns> <see cref="SystemExitCode"/>. </returns>
        public static SystemExitCode ToSystemExitCode(this int code)
        {
            // Values not defined in the enum map to None rather than to an unnamed enum value.
            return typeof(SystemExitCode).IsEnumDefined(code) ? (SystemExitCode)code : SystemExitCode.None;
        }

        /// <summary>
        /// 文字列から <see cref="SystemExitCode"/> に変換します.
        /// 文字列の前後の空白文字は無視されます.
        /// </summary>
        /// <param name="value"> 変換する文字列.</param>
        /// <returns> <see cref="SystemExitCode"/>.</returns>
        public static SystemExitCode ToSystemExitCode(this string value)
        {
            // Matching is case-sensitive. Numeric strings also parse, even when they are undefined
            // enum values, because Enum.TryParse accepts any number.
            return Enum.TryParse(value, out SystemExitCode code) ? code : SystemExitCode.None;
        }
    }
}
