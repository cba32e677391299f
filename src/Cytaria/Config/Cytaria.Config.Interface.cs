/*
 * Contract for a setting with a read-write string value and candidate strings.
 */
using System.Collections.Generic;

namespace Cytaria.Config
{
    /// <summary>
    /// 設定値を列挙型で管理するインターフェイス
    /// </summary>
    public interface IConfigItem
    {
        string Value { get; set; }

        List<string> Candidates { get; }
    }
}
