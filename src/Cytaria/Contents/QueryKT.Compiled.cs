/*
 * Builds the LINQ to SQL compiled queries that read bins, clips, materials, media, playlists,
 * events, tags, watch folders and transfer files. Each query is a delegate that takes a
 * KTDataContext and the filter values and returns the matching rows or one column of them. The
 * static constructor assigns the query fields and the manager reference once, before any member of
 * Query is used, so callers only invoke the delegates with an open context. Many queries share two
 * filters. A temporary flag of null or 0 marks a database row and 1 marks a temporary row, and the
 * invisible folder type keeps the placeholder bin out of named and recycle-state bin lookups.
 */
using System;
using System.Data.Linq;
using System.Linq;
using Cytaria.Contents.Database;

namespace Cytaria.Contents
{
	/// <summary>
	/// The compiled queries of Query. Bins and clips of the database are those without the
	/// temporary flag (a null flag counts as 0); temporary ones stand for the files of an outside
	/// folder. The invisible bin holds the placeholder clips and is no bin of the tree; invisible
	/// materials (Condition 4) belong to temporary folders and are not listed.
	/// </summary>
	public static partial class Query
	{
		/// <summary>
		/// These are int constants so the query expressions can compare them directly with the
		/// nullable int columns. FolderType and Condition are coalesced to 0 before the test, so a
		/// null type or condition is compared as 0.
		/// </summary>
		private const int InvisibleFolderType = (int)Third.Common.Application.BinFolderType.Invisible;
		private const int InvisibleCondition = (int)MaterialCondition.Invisible;

		/// <summary>
		/// Runs once, before the first use of Query. Each expression here becomes one reusable
		/// delegate instead of being translated anew on every call.
		/// </summary>
		static Query()
		{
			// Captures Manager.Instance once, at type initialization.
			CManager = Manager.Instance;

			// Returns the folder names of non-temporary, visible bins in one recycle state, sorted
			// by name. Example: with recycleFlag 0 and bins "B", "A" and a temporary "C", all with
			// flag 0, it yields "A", "B".
			BinFolderNameWhereRecycleFlag = CompiledQuery.Compile((KTDataContext dc, byte recycleFlag) =>
				from bin in dc.KT_Bin
				where bin.RecycleFlag == recycleFlag && (bin.TemporaryFlag ?? 0) == 0 && (bin.FolderType ?? 0) != InvisibleFolderType
				orderby bin.FolderName
				select bin.FolderName);
			// Returns every non-temporary bin whatever its recycle flag and folder type, so the
			// invisible bin and recycled bins are included.
			BinList = CompiledQuery.Compile((KTDataContext dc) =>
				from bin in dc.KT_Bin
				where (bin.TemporaryFlag ?? 0) == 0
				select bin);
			// Looks a bin up by ID alone, so temporary and invisible bins are included. An unknown
			// ID yields an empty sequence.
			BinWhereBinID = CompiledQuery.Compile((KTDataContext dc, int binID) =>
				from bin in dc.KT_Bin
				where bin.BinID == binID
				select bin);
			BinWhereBinIDAndRecycleFlag = CompiledQuery.Compile((KTDataContext dc, int binID, byte recycleFlag) =>
				from bin in dc.KT_Bin
				where bin.BinID == binID && bin.RecycleFlag == recycleFlag
				select bin);
			// Matches the exact folder name among non-temporary, visible bins in any recycle
			// state. If the same name exists in different recycle states, every such bin comes
			// back. The database collation decides whether case matters.
			BinWhereFolderName = CompiledQuery.Compile((KTDataContext dc, string folderName) =>
				from bin in dc.KT_Bin
				where bin.FolderName == folderName && (bin.TemporaryFlag ?? 0) == 0 && (bin.FolderType ?? 0) != InvisibleFolderType
				select bin);
			// Returns the media rows that no clip refers to, tested through the Clip association.
			MediaWhereNoReference = CompiledQuery.Compile((KTDataContext dc) =>
				from media in dc.KT_Media
				where !media.Clip.Any()
				select media);
			BinWhereFolderNameAndRecycleFlag = CompiledQuery.Compile((KTDataContext dc, string folderName, byte recycleFlag) =>
				from bin in dc.KT_Bin
				where bin.FolderName == folderName && bin.RecycleFlag == recycleFlag && (bin.TemporaryFlag ?? 0) == 0 && (bin.FolderType ?? 0) != InvisibleFolderType
				select bin);
			// Uses the same filter as BinFolderNameWhereRecycleFlag but returns whole rows ordered
			// by BinID, not names ordered by name.
			BinWhereRecycleFlag = CompiledQuery.Compile((KTDataContext dc, byte recycleFlag) =>
				from bin in dc.KT_Bin
				where bin.RecycleFlag == recycleFlag && (bin.TemporaryFlag ?? 0) == 0 && (bin.FolderType ?? 0) != InvisibleFolderType
				orderby bin.BinID
				select bin);
			// Finds the placeholder bin by its folder type, with no temporary-flag test, and only
			// when its recycle flag is 0. FolderType is not coalesced here, so a bin with a null
			// type never matches.
			InvisibleBinList = CompiledQuery.Compile((KTDataContext dc) =>
				from bin in dc.KT_Bin
				where bin.FolderType == InvisibleFolderType && bin.RecycleFlag == 0
				select bin);
			// Returns the clips whose material is in the given bin and not recycled, with no
			// temporary filter. Given the invisible bin's ID this reads its placeholder clips, but
			// it accepts any bin.
			InvisibleClipList = CompiledQuery.Compile((KTDataContext dc, int binID) =>
				from clip in dc.KT_Clip
				where clip.Material.BinID == binID && clip.Material.RecycleFlag == 0
				select clip);
			// Returns every non-temporary clip whose material has recycle flag 0, in any bin
			// including the invisible one. The recycle state is read from the material, not the
			// clip.
			ClipList = CompiledQuery.Compile((KTDataContext dc) =>
				from clip in dc.KT_Clip
				where (clip.TemporaryFlag ?? 0) == 0 && clip.Material.RecycleFlag == 0
				select clip);
			// Returns the non-temporary clips of a bin in every recycle state.
			ClipListWhereBinID = CompiledQuery.Compile((KTDataContext dc, int binID) =>
				from clip in dc.KT_Clip
				where clip.Material.BinID == binID && (clip.TemporaryFlag ?? 0) == 0
				select clip);
			ClipListWhereBinIDAndRecycleFlag = CompiledQuery.Compile((KTDataContext dc, int binID, byte recycleFlag) =>
				from clip in dc.KT_Clip
				where clip.Material.BinID == binID && clip.Material.RecycleFlag == recycleFlag && (clip.TemporaryFlag ?? 0) == 0
				select clip);
			ClipListWhereRecycleFlag = CompiledQuery.Compile((KTDataContext dc, byte recycleFlag) =>
				from clip in dc.KT_Clip
				where clip.Material.RecycleFlag == recycleFlag && (clip.TemporaryFlag ?? 0) == 0
				select clip);
			// Returns the clips whose SourceClipID points at the given clip.
			ClipListWhereSourceClipID = CompiledQuery.Compile((KTDataContext dc, int sourceClipID) =>
				from clip in dc.KT_Clip
				where clip.SourceClipID == sourceClipID
				select clip);
			ClipWhereClipID = CompiledQuery.Compile((KTDataContext dc, int? clipID) =>
				from clip in dc.KT_Clip
				where clip.ClipID == clipID
				select clip);
			ClipWhereMaterialID = CompiledQuery.Compile((KTDataContext dc, int materialID) =>
				from clip in dc.KT_Clip
				where clip.MaterialID == materialID
				select clip);
			// Events come back in EventIndex order. EventNameListWherePlaylistID below has no
			// order clause, so its names come in whatever order the database returns.
			EventListWherePlaylistID = CompiledQuery.Compile((KTDataContext dc, int playlistID) =>
				from eventObject in dc.KT_Event
				where eventObject.PlaylistID == playlistID
				orderby eventObject.EventIndex
				select eventObject);
			EventListWhereSourceMaterialID = CompiledQuery.Compile((KTDataContext dc, int materialID) =>
				from eventObject in dc.KT_Event
				where eventObject.SourceMaterialID == materialID
				select eventObject);
			EventListWhereEnable = CompiledQuery.Compile((KTDataContext dc, int enable) =>
				from eventObject in dc.KT_Event
				where eventObject.Enable == enable
				select eventObject);
			EventNameListWherePlaylistID = CompiledQuery.Compile((KTDataContext dc, int playlistID) =>
				from eventObject in dc.KT_Event
				where eventObject.PlaylistID == playlistID
				select eventObject.EventName);
			EventPropEffectWhereEventID = CompiledQuery.Compile((KTDataContext dc, int eventID) =>
				from effect in dc.KT_EventPropEffect
				where effect.EventID == eventID
				select effect);
			EventPropFadeWhereEventIDAndPosition = CompiledQuery.Compile((KTDataContext dc, int eventID, byte position) =>
				from fade in dc.KT_EventPropFade
				where fade.EventID == eventID && fade.Position == position
				select fade);
			EventWhereEventID = CompiledQuery.Compile((KTDataContext dc, int eventID) =>
				from eventObject in dc.KT_Event
				where eventObject.EventID == eventID
				select eventObject);
			// Name matching is exact. Several events with the same name in one playlist all come
			// back.
			EventWherePlaylistIDAndEventName = CompiledQuery.Compile((KTDataContext dc, int playlistID, string eventName) =>
				from eventObject in dc.KT_Event
				where eventObject.PlaylistID == playlistID && eventObject.EventName == eventName
				select eventObject);
			// Ordered by MaterialID. The name list with the same filter is unordered.
			MaterialListWhereBinIDAndRecycleFlag = CompiledQuery.Compile((KTDataContext dc, int binID, byte recycleFlag) =>
				from material in dc.KT_Material
				where material.BinID == binID && material.RecycleFlag == recycleFlag
				orderby material.MaterialID
				select material);
			// Filters on the temporary flag of the material's bin, so every material in a
			// temporary bin is excluded.
			MaterialListWhereRecycleFlag = CompiledQuery.Compile((KTDataContext dc, byte recycleFlag) =>
				from material in dc.KT_Material
				where material.RecycleFlag == recycleFlag && (material.Bin.TemporaryFlag ?? 0) == 0
				select material);
			MaterialNameListWhereBinIDAndRecycleFlag = CompiledQuery.Compile((KTDataContext dc, int binID, byte recycleFlag) =>
				from material in dc.KT_Material
				where material.BinID == binID && material.RecycleFlag == recycleFlag
				select material.MaterialName);
			MaterialWhereBinIDAndMaterialNameAndRecycleFlag = CompiledQuery.Compile((KTDataContext dc, int binID, string materialName, byte recycleFlag) =>
				from material in dc.KT_Material
				where material.BinID == binID && material.MaterialName == materialName && material.RecycleFlag == recycleFlag
				select material);
			MaterialWhereMaterialID = CompiledQuery.Compile((KTDataContext dc, int materialID) =>
				from material in dc.KT_Material
				where material.MaterialID == materialID
				select material);
			// Exact path match. If several media rows share the path, all of them are returned.
			MediaListWhereMediaPath = CompiledQuery.Compile((KTDataContext dc, string mediaPath) =>
				from media in dc.KT_Media
				where media.MediaPath == mediaPath
				select media);
			// Playlists are filtered through their material, which holds the bin ID and the
			// recycle flag.
			PlaylistListWhereBinIDAndRecycleFlag = CompiledQuery.Compile((KTDataContext dc, int binID, byte recycleFlag) =>
				from playlist in dc.KT_Playlist
				where playlist.Material.BinID == binID && playlist.Material.RecycleFlag == recycleFlag
				select playlist);
			PlaylistListWhereRecycleFlag = CompiledQuery.Compile((KTDataContext dc, byte recycleFlag) =>
				from playlist in dc.KT_Playlist
				where playlist.Material.RecycleFlag == recycleFlag
				select playlist);
			PlaylistWhereMaterialID = CompiledQuery.Compile((KTDataContext dc, int materialID) =>
				from playlist in dc.KT_Playlist
				where playlist.MaterialID == materialID
				select playlist);
			PlaylistWherePlaylistID = CompiledQuery.Compile((KTDataContext dc, int playlistID) =>
				from playlist in dc.KT_Playlist
				where playlist.PlaylistID == playlistID
				select playlist);
			// Yields the AVI properties of the clip's media. A clip whose media has none yields an
			// empty sequence rather than a null element.
			PropAviWhereClipID = CompiledQuery.Compile((KTDataContext dc, int clipID) =>
				from clip in dc.KT_Clip
				where clip.ClipID == clipID && clip.Media.PropAvi != null
				select clip.Media.PropAvi);
			TagIntWhereTagID = CompiledQuery.Compile((KTDataContext dc, int tagID) =>
				from tagInt in dc.KT_TagInt
				where tagInt.TagID == tagID
				select tagInt);
			// Entries come back in TagIndex order.
			TagNvarcharWhereTagID = CompiledQuery.Compile((KTDataContext dc, int tagID) =>
				from tagNvarchar in dc.KT_TagNvarchar
				where tagNvarchar.TagID == tagID
				orderby tagNvarchar.TagIndex
				select tagNvarchar);
			TagWhereMaterialID = CompiledQuery.Compile((KTDataContext dc, int materialID) =>
				from tag in dc.KT_Tag
				where tag.MaterialID == materialID
				select tag);
			// Temporary rows need TemporaryFlag exactly 1, while database rows need null or 0. A
			// row with any other flag value falls in neither group.
			TemporaryBinList = CompiledQuery.Compile((KTDataContext dc) =>
				from bin in dc.KT_Bin
				where bin.TemporaryFlag == 1
				select bin);
			TemporaryBinListWhereRecycleFlag = CompiledQuery.Compile((KTDataContext dc, byte recycleFlag) =>
				from bin in dc.KT_Bin
				where bin.TemporaryFlag == 1 && bin.RecycleFlag == recycleFlag
				select bin);
			TemporaryBinWhereFolderName = CompiledQuery.Compile((KTDataContext dc, string folderName) =>
				from bin in dc.KT_Bin
				where bin.TemporaryFlag == 1 && bin.FolderName == folderName
				select bin);
			TemporaryClipListWhereBinID = CompiledQuery.Compile((KTDataContext dc, int binID) =>
				from clip in dc.KT_Clip
				where clip.TemporaryFlag == 1 && clip.Material.BinID == binID
				select clip);
			// Selects the media of each matching clip without Distinct, so a media shared by two
			// temporary clips appears twice.
			TemporaryMediasWhereBinID = CompiledQuery.Compile((KTDataContext dc, int binID) =>
				from clip in dc.KT_Clip
				where clip.TemporaryFlag == 1 && clip.Material.BinID == binID
				select clip.Media);
			TemporaryClipListWhereBinIDAndRecycleFlag = CompiledQuery.Compile((KTDataContext dc, int binID, byte recycleFlag) =>
				from clip in dc.KT_Clip
				where clip.TemporaryFlag == 1 && clip.Material.BinID == binID && clip.Material.RecycleFlag == recycleFlag
				select clip);
			// Works like the previous query but drops materials whose Condition, with null read as
			// 0, equals the invisible condition. This keeps the invisible materials of temporary
			// folders out of listings.
			TemporaryClipListWhereBinIDAndRecycleFlagWithoutInvisible = CompiledQuery.Compile((KTDataContext dc, int binID, byte recycleFlag) =>
				from clip in dc.KT_Clip
				where clip.TemporaryFlag == 1 && clip.Material.BinID == binID && clip.Material.RecycleFlag == recycleFlag && (clip.Material.Condition ?? 0) != InvisibleCondition
				select clip);
			TemporaryClipListWhereRecycleFlag = CompiledQuery.Compile((KTDataContext dc, byte recycleFlag) =>
				from clip in dc.KT_Clip
				where clip.TemporaryFlag == 1 && clip.Material.RecycleFlag == recycleFlag
				select clip);
			// Watch folders are looked up by bin, by folder name or by their own ID, each with
			// exact matching.
			WatchFolderWhereBinID = CompiledQuery.Compile((KTDataContext dc, int binID) =>
				from watchFolder in dc.KT_WatchFolder
				where watchFolder.BinID == binID
				select watchFolder);
			WatchFolderWhereFolderName = CompiledQuery.Compile((KTDataContext dc, string folderName) =>
				from watchFolder in dc.KT_WatchFolder
				where watchFolder.FolderName == folderName
				select watchFolder);
			WatchFolderWhereWatchFolderID = CompiledQuery.Compile((KTDataContext dc, int watchFolderID) =>
				from watchFolder in dc.KT_WatchFolder
				where watchFolder.WatchFolderID == watchFolderID
				select watchFolder);
			TransferFiles = CompiledQuery.Compile((KTDataContext dc, int sourceType) =>
				from transferFile in dc.KT_TransferFile
				where transferFile.SourceType == sourceType
				select transferFile);
			// A transfer file is matched on folder path and file name separately. A caller must
			// split a full path the same way it was split when stored, or nothing matches.
			TransferFilesByFullPath = CompiledQuery.Compile((KTDataContext dc, string folderPath, string fileName) =>
				from transferFile in dc.KT_TransferFile
				where transferFile.FolderPath == folderPath && transferFile.FileName == fileName
				select transferFile);
		}
	}
}
