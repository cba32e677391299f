/*
 * Packed YUYV pixel-pair words with neutral 0x80 chroma.
 */
namespace Cytaria.UI.Internal {
	internal static class Yuyv {
		public const uint Black = 0x8010_8010;
		public const uint White = 0x80EB_80EB;
		/// <summary>
		/// Key values use the full luma range, 0x00 to 0xFF.
		/// </summary>
		public const uint KeyBlack = 0x8000_8000;
		public const uint KeyWhite = 0x80FF_80FF;
	}
}
