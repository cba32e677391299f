/*
 * Static lookups on the contents database that resolve materials by ID, clip or playlist, turn
 * play lengths into timecodes, and build per-bin material lists. GetMaterialList is the core: it
 * merges materials with a non-zero play length with playlists of zero play length whose events all
 * resolve to placeholders, then orders the result by MaterialID. GetMaterialIDList and the sorted
 * GetMaterialList overload both build on it. GetSortKey maps a column to a string taken from a
 * fresh DetailItem for that material.
 */
namespace Cytaria.UI.Graphics.Workstation {
	using System;
	using System.Collections.Generic;
	using System.Linq;

	/// <summary>
	/// アプリケーションクラス
	/// <para>・コンテンツDBの管理を行う。</para>
	/// </summary>
	public sealed
	partial class
	AfxGetApp {
		public
		partial class Database {
			/// <summary>
			/// The play length is measured at the frame rate of frameRateToTc, and a new timecode
			/// is built from it through that same object's New.
			/// </summary>
			public
			static TimeCode GetEventTimeCodeDuration( Cytaria.Contents.Database.Event eventObj, TimeCode frameRateToTc ) =>
				frameRateToTc.New( eventObj.GetPlayLength( frameRateToTc.FrameRate.CommonFraction ) );

			/// <summary>
			/// プレイリスト の タイムコード を取得
			/// </summary>
			public
			static TimeCode GetPlaylistTimeCodeDuration( Cytaria.Contents.Database.Playlist playlist ) {
				if( null == playlist )
					return( null );

				TimeCode newTC = new TimeCode( playlist );
				if( newTC == null )
					return( null );

				long trimLength = playlist.PlayLength;
				// A negative play length yields null, but a zero length still produces a timecode.
				if (trimLength < 0)
					return( null );

				return( newTC.New( trimLength ) );
			}

			/// <summary>
			/// Material を取得
			/// </summary>
			public
			static Cytaria.Contents.Database.Material GetMaterial( int materialID ) {
				// Returns null rather than touching the builder while the contents manager is not
				// initialized.
				if( !Cytaria.Contents.Manager.Instance.IsInitialized )
					return( null );

				return( AfxGetApp.Instance.MaterialBuilder.Get( materialID ) );
			}

			/// <summary>
			/// Material を取得
			/// </summary>
			public
			static Cytaria.Contents.Database.Material GetMaterial( Cytaria.Contents.Database.Clip clip ) {
				// A clip or playlist without a MaterialObject has no ID to look up, so it yields
				// null.
				if( null == clip || null == clip.MaterialObject )
					return( null );

				return( GetMaterial( clip.MaterialObject.MaterialID ) );
			}

			/// <summary>
			/// Material を取得
			/// </summary>
			public
			static Cytaria.Contents.Database.Material GetMaterial( Cytaria.Contents.Database.Playlist playlist ) {
				if( null == playlist || null == playlist.MaterialObject )
					return( null );

				return( GetMaterial( playlist.MaterialObject.MaterialID ) );
			}

			/// <summary>
			/// DetailItem を取得
			/// </summary>
			public
			static DetailItem GetDetailItem( int materialID ) {
				return( new DetailItem( GetMaterial( materialID ) ) );
			}

			public
			static Cytaria.Contents.Database.Material GetMaterial( int materialID, bool recycleFlag ) {
				// Unlike GetMaterial(int), this queries the database directly and returns the
				// material only when its Recycled state equals recycleFlag.
				Cytaria.Contents.Database.Material matHelper = Cytaria.Contents.Query.GetMaterial( materialID );
				if( null != matHelper && matHelper.Recycled == recycleFlag )
					return( matHelper );
				return( null );
			}

			public
			static List<int> GetMaterialIDList( int binID, bool recycleFlag ) {
				// Always returns a list, empty when nothing matches; entries with no
				// MaterialObject are skipped.
				List<int> list = new List<int>();
				List<Cytaria.Contents.Database.Material> materialList = GetMaterialList( binID, recycleFlag );
				if( null != materialList ) {
					foreach( Cytaria.Contents.Database.Material material in materialList )
						if( null != material && null != material.MaterialObject )
							list.Add( material.MaterialObject.MaterialID );
				}
				return( list );
			}

			public
			static List<Cytaria.Contents.Database.Material> GetMaterialList( int binID, bool recycleFlag ) {
				var materialList = new List<Cytaria.Contents.Database.Material>();

				// マテリアルリストを Material ビルダー経由で取得
				var clipMaterialList = Cytaria.Contents.Manager.Instance.Context.Material.Cast<Cytaria.Contents.KT_Material>().Where( obj => obj.BinID == binID && ( !( obj.RecycleFlag == 1 ) ^ recycleFlag ) && 0 != obj.PlayLength ).OrderBy( obj => obj.MaterialID ).Select( obj => Cytaria.Contents.Database.MaterialBuilder.Instance.Get( obj ) ).Distinct();
				// The filter keeps rows where "RecycleFlag is not 1" differs from recycleFlag:
				// with recycleFlag false, a row with RecycleFlag 0 is kept and one with 1 is
				// dropped; with recycleFlag true, the opposite holds.
				if( clipMaterialList.Any() )
					materialList = clipMaterialList.ToList();

				// プレイリストのマテリアルリストを Find のまま取得
				var plMaterialList = Cytaria.Contents.Manager.Instance.Material.Find( obj => obj.BinID == binID && ( !( obj.RecycleFlag == 1 ) ^ recycleFlag ) && 0 == obj.PlayLength ).ToList();
				if( plMaterialList.Any(  ) )
				{
					// A playlist qualifies only if HasPlaceHolder is set and every event is a
					// placeholder or a nested playlist that itself has a placeholder; an empty
					// EventList satisfies All.
					materialList.AddRange( plMaterialList.OfType<Cytaria.Contents.Database.Playlist>().Select( materialHelper => new { materialHelper = materialHelper, playlistHelper = materialHelper } ).Where( c => ( c.playlistHelper.HasPlaceHolder ) ).Where( c => ( c.playlistHelper.EventList.All( obj => ( obj.EventType == Cytaria.Contents.Database.Event.Type.PlaceHolderEvent ) || ( ( obj.EventType == Cytaria.Contents.Database.Event.Type.PlaylistEvent ) && obj.PlaylistHelper.HasPlaceHolder ) ) ) ).Select( c => c.materialHelper ) );
					// Appended playlists land after the builder's materials, so the combined list
					// is sorted by MaterialID again.
					materialList.Sort( ( obj1, obj2 ) => ( obj1.MaterialID.CompareTo( obj2.MaterialID ) ) );
				}

				return( materialList );
			}

			public
			static List<Cytaria.Contents.Database.Material> GetMaterialList( int binID, bool recycleFlag, ContentsSortCondition sortCondition ) {
				return( SortMaterialList( GetMaterialList( binID, recycleFlag ), sortCondition ) );
			}

			private
			static string GetSortKey(Cytaria.Contents.Database.Material material, ContentsColumnIndex index) {
				switch (index) {
				case ContentsColumnIndex.MaterialDetail_Type:
					return (GetMaterialDetailTypeString(material.MaterialID));
				case ContentsColumnIndex.Container:
					return (new DetailItem(material).MaterialItem.Material_Container );
				case ContentsColumnIndex.Video_Codec:
					return (new DetailItem(material).VideoItem.Video_Codec);
				case ContentsColumnIndex.Video_Size:
					// Clips take the value from their video details; other materials take it from
					// their playlist details. The same split applies to frame rate and the in, out
					// and duration timecodes.
					return (Cytaria.UI.DatabaseExtension.IsClip( material ) ? new DetailItem(material).VideoItem.Video_Size : new DetailItem(material).PlaylistItem.VideoSize);
				case ContentsColumnIndex.Video_FrameRate:
					return (Cytaria.UI.DatabaseExtension.IsClip( material ) ? new DetailItem(material).VideoItem.Video_FrameRate : new DetailItem(material).PlaylistItem.VideoFrameRate);
				case ContentsColumnIndex.Audio_Channel:
					return (new DetailItem(material).AudioItem.Audio_Channel);
				case ContentsColumnIndex.Audio_Sample:
					return (new DetailItem(material).AudioItem.Audio_Sample);
				case ContentsColumnIndex.Audio_QuantumBits:
					return (new DetailItem(material).AudioItem.Audio_QuantumBits);
				case ContentsColumnIndex.Clip_InTC:
					return( GetTimeCodeString( Cytaria.UI.DatabaseExtension.IsClip( material ) ? new DetailItem(material).ClipItem.TcIn : new DetailItem(material).PlaylistItem.TcIn ) );
				case ContentsColumnIndex.Clip_OutTC:
					return (GetTimeCodeString(Cytaria.UI.DatabaseExtension.IsClip( material ) ? new DetailItem(material).ClipItem.TcOut : new DetailItem(material).PlaylistItem.TcOut));
				case ContentsColumnIndex.Clip_DurTC:
					return (GetTimeCodeString(Cytaria.UI.DatabaseExtension.IsClip( material ) ? new DetailItem(material).ClipItem.TcDuration : new DetailItem(material).PlaylistItem.TcDuration));
				case ContentsColumnIndex.Material_Marker:
					return (new DetailItem(material).MaterialItem.Material_Marker);
				default:
					// Columns not listed give every material the same key, so they impose no order
					// among materials.
					return ("");
				}
			}
		}
	}
}
