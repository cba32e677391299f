namespace Cytaria.UI.Graphics.Workstation.Forms {
	/// <summary>
	/// レコーダー編集モードクラス
	/// </summary>
	public enum RecorderEditMode {
		/// <summary>ライブ編集モード</summary>
		LiveView,

		/// <summary>VTR編集モード</summary>
		VTRView,

		/// <summary>「VTRバッチ編集モード」　※未使用</summary>
		VTRBatchView,

		/// <summary>リモート編集モード</summary>
		RemoteView,

		/// <summary>ライブスケジュール編集モード　※未使用</summary>
		LiveScheduleView,
	}
}
