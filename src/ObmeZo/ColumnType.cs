namespace ObmeZo {
    /// <summary>
    /// 列のタイプ
    /// </summary>
    public enum ColumnType {
        /// <summary>
        /// 名前
        /// </summary>
        Name,
        /// <summary>
        /// [IN点TimeCode]
        /// </summary>
        TimeCodeIn,
        /// <summary>
        /// [OUT点TimeCode]
        /// </summary>
        TimeCodeOut,
        /// <summary>
        /// [尺TimeCode]
        /// </summary>
        TimeCodeDuration,
        /// <summary>
        /// [映像コーデック]
        /// </summary>
        VideoCodec,
        /// <summary>
        /// [映像フォーマット]
        /// </summary>
        VideoFormat,
        /// <summary>
        /// [音声コーデック]
        /// </summary>
        AudioCodec,
        /// <summary>
        /// [音声フォーマット]
        /// </summary>
        AudioFormat,
        /// <summary>
        /// 作成日時
        /// </summary>
        DateTimeCreated,
        /// <summary>
        /// 更新日時
        /// </summary>
        DateTimeUpdated,
        /// <summary>
        /// [種別] 0x11-クリップ, 0x13-ビンorディレクトリ
        /// </summary>
        ItemType,
        /// <summary>
        /// 処理進捗
        /// </summary>
        ProgressRate,
        /// <summary>
        /// 状態
        /// </summary>
        Status,
        /// <summary>
        /// リール番号
        /// </summary>
        Reel,
        /// <summary>
        /// [始点フェードイン]
        /// </summary>
        StartEffect_FadeIn,
        /// <summary>
        /// [終点フェードアウト]
        /// </summary>
        EndEffect_FadeOut,
        /// <summary>
        /// [終点アクション]
        /// </summary>
        EndEffect_Action,
        /// <summary>
        /// Data01
        /// </summary>
        Data01,
        /// <summary>
        /// Data02
        /// </summary>
        Data02,
        /// <summary>
        /// Data03
        /// </summary>
        Data03,
        /// <summary>
        /// Data04
        /// </summary>
        Data04,
        /// <summary>
        /// Data05
        /// </summary>
        Data05,
        /// <summary>
        /// Data06
        /// </summary>
        Data06,
        /// <summary>
        /// Data07
        /// </summary>
        Data07,
        /// <summary>
        /// Data08
        /// </summary>
        Data08,
        /// <summary>
        /// Data09
        /// </summary>
        Data09,
        /// <summary>
        /// Data10
        /// </summary>
        Data10,
        // 画面側で使われている別名 (どれも既存の値と同じ): 列に出す項目の値 (ItemData01～07 などの並びに合わせる)
        TcIn = TimeCodeIn, TimecodeInLocal = TimeCodeIn, TimecodeOutLocal = TimeCodeOut,
        Duration = TimeCodeDuration, ColumnName = Name, ColumnStatus = Status, ItemData01 = Data01,
        ColumnNo = Data01, No = Data01, ColumnTagStatusPause = Data02, Description = Data02,
        ColumnTagStatusChanging = Data03, Timecode = Data03, ColumnTagStatusError = Data04, Comment = Data04,
        ColumnData01 = Data05, ColumnData02 = Data06, ColumnData03 = Data07,
    }
}
