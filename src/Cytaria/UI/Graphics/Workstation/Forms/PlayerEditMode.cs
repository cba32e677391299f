namespace Cytaria.UI.Graphics.Workstation.Forms {
	/// <summary>
	/// プレイヤー編集モードクラス
	/// </summary>
	public enum PlayerEditMode {
		/// <summary>
		/// クリップ表示時の編集モード
		/// </summary>
		ClipView,

		/// <summary>
		/// プレイリスト表示時の編集モード
		/// </summary>
		PlaylistView,

		/// <summary>
		/// リモート表示時の編集モード
		/// </summary>
		RemoteView,
	}
}
