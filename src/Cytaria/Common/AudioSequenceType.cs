namespace Cytaria.Common
{
    /// <summary>
    /// 音声データシークエンスの種類を表すenum
    /// </summary>
    public enum AudioSequenceType : int
    {
        /// <summary>DVCAMユーザビットで同期させたデータシークエンス。Hi8やDVCAMの再生機器用</summary>
        DVCAM = 0,
        /// <summary>SDI信号で同期させたデータシークエンス。HDCAMやDVCPROHDの再生機器用</summary>
        SDI,
    }
}
