/*
 * Supplies the per-project title and description constants, which GlobalDefinition copies
 * unchanged into its file title and file description.
 */
namespace AssemblyDefinition {
    /// <summary>
    /// プロパティシート設定を共通化するための、ローカルアトリビュートクラス
    /// </summary>
    /// <remarks>
    /// 本ファイルは個別のプロジェクトで作成し、カスタマイズする。
    /// プロジェクトを跨いだ利用は禁止。
    /// 個別プロジェクトで２重に定義されている場合はＮＧ。
    /// </remarks>
    internal class LocalDefinition {
        public const string copyright_year = "2009";
        public const string description = "Cytaria.Ftp Managed Class Library";
        public const string title = "Cytaria.Ftp Managed Class Library";
    }
}
