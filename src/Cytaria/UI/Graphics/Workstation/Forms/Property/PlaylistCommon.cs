/*
 * Fills a combo box with the two playlist kinds, each item pairing a shown title with a
 * PlaylistType that can be read from the selection.
 */
using System;
using System.Windows.Forms;

using Cytaria.Contents.Database;

namespace Cytaria.UI.Graphics.Workstation.Forms.Property
{
	/// <summary>
	/// プレイリスト共通処理クラス
	/// </summary>
	public class PlaylistCommon
	{
		/// <summary>
		/// 取り扱いできるプレイリスト種類の定義
		/// </summary>
		public enum PlaylistIndex
		{
			/// <summary>
			/// -1 equals SelectedIndex when nothing is chosen; 0 and 1 match the order of the items
			/// added below.
			/// </summary>
			None = -1,
			NormalPlaylist = 0,
			TimelinePlaylist = 1,
		}

		public class PlaylistTypeItem
		{
			public readonly PlaylistType Type;
			readonly string Title = "";

			public PlaylistTypeItem( string title, PlaylistType type )
			{
				Title = title;
				Type = type;
			}

			/// <summary>
			/// The combo box displays this title for each item.
			/// </summary>
			public override string ToString()
			{
				return Title;
			}
		}


		public static void SetComboPlaylistType( ComboBox combo )
		{
			// Clearing first keeps repeated calls from duplicating entries.
			combo.Items.Clear();
			combo.Items.Add( new PlaylistTypeItem( Resource.Common.Resources.Str_PlaylistType_NormalPlaylist, PlaylistType.Normal ) );
			combo.Items.Add( new PlaylistTypeItem( Resource.Common.Resources.Str_PlaylistType_TimelinePlaylist, PlaylistType.Timeline ) );

			combo.SelectedIndex = 0;
		}
	}
}
