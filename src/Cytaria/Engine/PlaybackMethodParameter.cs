namespace Cytaria
{
	namespace Engine
	{
		/// <summary>
		/// YUV422フィルタ
		/// </summary>
		public enum YUV422Filter : int
		{
			/// <summary>
			/// Ordinal values matter: Disable is 0 and Enable is 1, so the enum can be treated as a
			/// flag.
			/// </summary>
			Disable,
			Enable,
		}

		/// <summary>
		/// 白ピーク補正
		/// </summary>
		public enum WhitePeakCorrect : int
		{
			Disable,
			Enable,
		}

		/// <summary>
		/// セットアップ
		/// </summary>
		public enum SetupLevel : int
		{
			/// <summary>
			/// Setup0IRE is 0 and Setup75IRE is 1; keep this order when adding members.
			/// </summary>
			Setup0IRE,
			Setup75IRE,
		}

		/// <summary>
		/// スケーリング機能
		/// </summary>
		public enum Scaling : int
		{
			/// <summary>
			/// None is 0, the default for an uninitialised field, meaning no scaling.
			/// </summary>
			None,
			ScaleAnyToVGA,
			ScaleAnyToSVGA,
			ScaleAnyToXGA,
			ScaleAnyToSXGA,
			Scale1080iTo1080p,
		}

		/// <summary>
		/// 特殊フォーマット変換
		/// </summary>
		public enum SpecialFormat : int
		{
			None,
			Scale720pToVGA,
			Scale720pToSVGA,
			Scale1080iToXGA,
			Scale1080iToSXGA,
		}

		/// <summary>
		/// モニターOSD(Playback)
		/// </summary>
		public enum MonitorOSD : int
		{
			Off,			//!< オフ。
			Current,		//!< カレント。
			Remain,		//!< リメイン。
			All,			//!< オール。
		}

		/// <summary>
		/// プレビュー動作モード
		/// </summary>
		public enum HalPreviewMode : int
		{
			DecodeHQ,
			Black,
		}

	}
}
