namespace ObmeZo {
    /// <summary>
    /// 描画チャンネルの対象指示
    /// </summary>
    public enum BackDrawChannel {
        /// <summary>
        /// 通常モード 972x132
        /// </summary>
        Ch1Mode,
        /// <summary>
        /// 3chモード 972x396
        /// </summary>
        Ch3Mode,
        // 画面側で使われている別名 (どれも既存の値と同じ): 1ch 表示と 3ch 表示
        Ch1 = Ch1Mode, One = Ch1Mode, Channel1 = Ch1Mode, view1ch = Ch1Mode, Channel = Ch1Mode,
        Main = Ch1Mode, Player = Ch1Mode, Preview = Ch1Mode, Ch3 = Ch3Mode, Per3ch = Ch3Mode,
        view3ch = Ch3Mode, AudioMonitor = Ch3Mode,
    }
}
