/*
 * Serves read-only lookups of bins, clips, materials, playlists, events, tags, watch folders and
 * media from the KTDataContext. It returns either raw KT_ rows or wrapper objects built through
 * the CManager's Bin, Clip and Material factories. Every query in this file runs through a
 * prebuilt delegate field while holding KtDataContext.Lock, and its results are copied with
 * ToArray or ToList before the lock is released, so no lazy query escapes it. Each public member
 * first checks CManager.IsInitialized, and those taking an int ID return null for zero or negative
 * values without querying. Several single-row lookups retry on InvalidOperationException, and any
 * other exception is logged and ends in null or an empty list.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using Cytaria.Contents.Common;
using Cytaria.Contents.Database;
using Third.Common;

namespace Cytaria.Contents
{
	[DebuggerDisplay("Query")]
	public static partial class Query
	{
		#region Constants
		/// <summary>
		/// Number of attempts the retrying lookups make before they log a failure and return null.
		/// </summary>
		private const int AccessRetryCount = 10;
		/// <summary>
		/// Pause in milliseconds passed to Thread.Sleep after each failed attempt. With 10
		/// attempts, a lookup that keeps failing sleeps 10 × 100 = 1000 ms in total before it gives
		/// up.
		/// </summary>
		private const int AccessRetryWait = 100;
		#endregion

		#region Field
		/// <summary>
		/// Prebuilt query delegates. Each takes the shared KTDataContext plus filter arguments and
		/// returns a query that has not yet run; the methods below execute them only while holding
		/// KtDataContext.Lock. The byte arguments are recycle flags: this file passes 1 when
		/// counting recycle-bin items and 0 when listing bin folder names and material names.
		/// </summary>
		private static readonly Func<KTDataContext, byte, IQueryable<string>> BinFolderNameWhereRecycleFlag;
		private static readonly Func<KTDataContext, IQueryable<KT_Bin>> BinList;
		private static readonly Func<KTDataContext, int, IQueryable<KT_Bin>> BinWhereBinID;
		private static readonly Func<KTDataContext, int, byte, IQueryable<KT_Bin>> BinWhereBinIDAndRecycleFlag;
		private static readonly Func<KTDataContext, string, IQueryable<KT_Bin>> BinWhereFolderName;
		private static readonly Func<KTDataContext, IQueryable<KT_Media>> MediaWhereNoReference;
		private static readonly Func<KTDataContext, string, byte, IQueryable<KT_Bin>> BinWhereFolderNameAndRecycleFlag;
		private static readonly Func<KTDataContext, byte, IOrderedQueryable<KT_Bin>> BinWhereRecycleFlag;
		private static readonly Func<KTDataContext, IQueryable<KT_Bin>> InvisibleBinList;
		private static readonly Func<KTDataContext, int, IQueryable<KT_Clip>> InvisibleClipList;
		private static readonly Func<KTDataContext, IQueryable<KT_Clip>> ClipList;
		private static readonly Func<KTDataContext, int, IQueryable<KT_Clip>> ClipListWhereBinID;
		private static readonly Func<KTDataContext, int, byte, IQueryable<KT_Clip>> ClipListWhereBinIDAndRecycleFlag;
		private static readonly Func<KTDataContext, byte, IQueryable<KT_Clip>> ClipListWhereRecycleFlag;
		private static readonly Func<KTDataContext, int, IQueryable<KT_Clip>> ClipListWhereSourceClipID;
		private static readonly Func<KTDataContext, int?, IQueryable<KT_Clip>> ClipWhereClipID;
		private static readonly Func<KTDataContext, int, IQueryable<KT_Clip>> ClipWhereMaterialID;
		private static readonly Func<KTDataContext, int, IOrderedQueryable<KT_Event>> EventListWherePlaylistID;
		private static readonly Func<KTDataContext, int, IQueryable<KT_Event>> EventListWhereSourceMaterialID;
		private static readonly Func<KTDataContext, int, IQueryable<KT_Event>> EventListWhereEnable;
		private static readonly Func<KTDataContext, int, IQueryable<string>> EventNameListWherePlaylistID;
		private static readonly Func<KTDataContext, int, IQueryable<KT_EventPropEffect>> EventPropEffectWhereEventID;
		private static readonly Func<KTDataContext, int, byte, IQueryable<KT_EventPropFade>> EventPropFadeWhereEventIDAndPosition;
		private static readonly Func<KTDataContext, int, IQueryable<KT_Event>> EventWhereEventID;
		private static readonly Func<KTDataContext, int, string, IQueryable<KT_Event>> EventWherePlaylistIDAndEventName;
		/// <summary>
		/// Supplies the data context and the IsInitialized flag that every public member checks. It
		/// also holds the Bin, Clip and Material factories that turn KT_ rows into wrapper objects.
		/// </summary>
		private static readonly Manager CManager;
		private static readonly Func<KTDataContext, int, byte, IQueryable<KT_Material>> MaterialListWhereBinIDAndRecycleFlag;
		private static readonly Func<KTDataContext, byte, IQueryable<KT_Material>> MaterialListWhereRecycleFlag;
		private static readonly Func<KTDataContext, int, byte, IQueryable<string>> MaterialNameListWhereBinIDAndRecycleFlag;
		private static readonly Func<KTDataContext, int, string, byte, IQueryable<KT_Material>> MaterialWhereBinIDAndMaterialNameAndRecycleFlag;
		private static readonly Func<KTDataContext, int, IQueryable<KT_Material>> MaterialWhereMaterialID;
		private static readonly Func<KTDataContext, string, IQueryable<KT_Media>> MediaListWhereMediaPath;
		private static readonly Func<KTDataContext, int, byte, IQueryable<KT_Playlist>> PlaylistListWhereBinIDAndRecycleFlag;
		private static readonly Func<KTDataContext, byte, IQueryable<KT_Playlist>> PlaylistListWhereRecycleFlag;
		private static readonly Func<KTDataContext, int, IQueryable<KT_Playlist>> PlaylistWhereMaterialID;
		private static readonly Func<KTDataContext, int, IQueryable<KT_Playlist>> PlaylistWherePlaylistID;
		private static readonly Func<KTDataContext, int, IQueryable<KT_PropAVI>> PropAviWhereClipID;
		private static readonly Func<KTDataContext, int, IQueryable<KT_TagInt>> TagIntWhereTagID;
		private static readonly Func<KTDataContext, int, IOrderedQueryable<KT_TagNvarchar>> TagNvarcharWhereTagID;
		private static readonly Func<KTDataContext, int, IQueryable<KT_Tag>> TagWhereMaterialID;
		private static readonly Func<KTDataContext, IQueryable<KT_Bin>> TemporaryBinList;
		private static readonly Func<KTDataContext, byte, IQueryable<KT_Bin>> TemporaryBinListWhereRecycleFlag;
		private static readonly Func<KTDataContext, string, IQueryable<KT_Bin>> TemporaryBinWhereFolderName;
		private static readonly Func<KTDataContext, int, IQueryable<KT_Clip>> TemporaryClipListWhereBinID;
		private static readonly Func<KTDataContext, int, IQueryable<KT_Media>> TemporaryMediasWhereBinID;
		private static readonly Func<KTDataContext, int, byte, IQueryable<KT_Clip>> TemporaryClipListWhereBinIDAndRecycleFlag;
		private static readonly Func<KTDataContext, int, byte, IQueryable<KT_Clip>> TemporaryClipListWhereBinIDAndRecycleFlagWithoutInvisible;
		private static readonly Func<KTDataContext, byte, IQueryable<KT_Clip>> TemporaryClipListWhereRecycleFlag;
		private static readonly Func<KTDataContext, int, IQueryable<KT_WatchFolder>> WatchFolderWhereBinID;
		private static readonly Func<KTDataContext, string, IQueryable<KT_WatchFolder>> WatchFolderWhereFolderName;
		private static readonly Func<KTDataContext, int, IQueryable<KT_WatchFolder>> WatchFolderWhereWatchFolderID;
		private static readonly Func<KTDataContext, int, IQueryable<KT_TransferFile>> TransferFiles;
		private static readonly Func<KTDataContext, string, string, IQueryable<KT_TransferFile>> TransferFilesByFullPath;
		#endregion

		#region Method

		/// <summary>
		/// ごみ箱内の Bin と Material の数を取得します。
		/// </summary>
		public static int RecycledItemsCount
		{
			// Returns recycled bins plus recycled materials, so 3 bins and 5 materials give 8. The
			// value -1 means either an uninitialized manager or a failed query, so callers must
			// test for it before treating the result as a count.
			get
			{
				if (!CManager.IsInitialized) return -1;

				try
				{
					lock (KtDataContext.Lock)
					{
						var recycledBin = Query.BinWhereRecycleFlag(DataContext, 1);

						var recycledMaterials = Query.MaterialListWhereRecycleFlag(DataContext, 1);

						// Each Count() sends its own query, and both run while the same lock is
						// held.
						return recycledBin.Count() + recycledMaterials.Count();
					}
				}
				catch (Exception e)
				{
					Third.Common.Logger.Trace.Process.Error(e);
				}
				// Reached only after the catch above has logged the exception.
				return -1;
			}
		}

		/// <summary>
		/// DataContext
		/// </summary>
		private static KTDataContext DataContext
		{
			get
			{
				// Nothing is cached here; each access goes through CManager.Context, so every
				// query uses whatever context the manager holds at that moment.
				return CManager.Context.KTDataContext;
			}
		}
		/// <summary>
		/// MaterialからBinを返す
		/// </summary>
		/// <param name="materialHelper">Binの取得元になるMaterial</param>
		public static Bin GetBin(Material materialHelper)
		{
			if (!CManager.IsInitialized) return null;

			// The lookup itself is left entirely to GetBinInternal.
			return GetBinInternal(materialHelper);
		}

		/// <summary>
		/// IDからBinを返す
		/// </summary>
		/// <param name="binID">BinのID</param>
		public static Bin GetBin(int binID)
		{
			if (!CManager.IsInitialized) return null;

			// Only positive IDs reach the internal lookup; anything else is answered with null at
			// once.
			return (binID > 0) ? GetBinInternal(binID) : null;
		}

		internal static IEnumerable<KT_Media> GetZombieKTMedias()
		{
			// The list is built inside the lock, so callers iterate their own List without holding
			// the lock.
			lock (KtDataContext.Lock)
				return MediaWhereNoReference(DataContext).ToList();
		}

		/// <summary>
		/// フォルダ名からBinを返す
		/// </summary>
		/// <param name="folderName">Binのフォルダ名</param>
		public static Bin GetBin(string folderName)
		{
			if (!CManager.IsInitialized) return null;

			return GetBinInternal(folderName);
		}

		/// <summary>
		/// Binのフォルダ名リストを返す
		/// </summary>
		public static IEnumerable<string> GetBinFolderNameList()
		{
			if (!CManager.IsInitialized) return new List<string>();

			lock (KtDataContext.Lock)
				return BinFolderNameWhereRecycleFlag(DataContext, 0).ToList();
		}

		/// <summary>
		/// Binのリストを返す
		/// TreeViewに表示されるフォルダと対応するのでBinの管理で使われない限り利用しない。
		/// </summary>
		public static IEnumerable<Bin> GetBinList()
		{
			return CManager.IsInitialized ? GetBinListInternal() : new List<Bin>();
		}

		/// <summary>
		/// フォルダ名からBinを返す
		/// </summary>
		/// <param name="folderName">Binのフォルダ名</param>
		public static Bin GetBinSilent(string folderName)
		{
			// Same path as GetBin(string), except that GetBinInternal is told to suppress its
			// debug message.
			return CManager.IsInitialized ? GetBinInternal(folderName, supressDebugMessage: true) : null;
		}

		/// <summary>
		/// Contetnsの管理元の名前付き=不可視フォルダ(移行Bin)を返す
		/// </summary>
		internal static List<Bin> GetInvisibleBinList()
		{
			try
			{
				// Where and Select are lazy, so both the filter and the CManager.Bin.Get
				// conversion run inside the lock when ToList forces them.
				lock (KtDataContext.Lock)
					return InvisibleBinList(DataContext)
						.Where(bin => bin.Material.Any(m => m.Clip != null))   // Materialを持たない、Clipを持たないものは子BinであってTreeViewに表示したい。
						.Select(obj => CManager.Bin.Get(obj))
						.ToList();
			}
			catch (Exception e)
			{
				// Any failure yields an empty list, so callers cannot tell a read error from
				// having no such bins.
				Logger.Process.Error("database read error.");
				Logger.Trace.Process.Debug(e);

				return new List<Bin>();
			}
		}

		/// <summary>
		/// Contetnsの管理元の名前付き=不可視フォルダ(移行Clip)を返す
		/// </summary>
		internal static List<Clip> GetInvisibleClipList(Bin binHelper)
		{
			try
			{
				// ToList forces the lazy Select here, so CManager.Clip.Get runs for each row while
				// the lock is still held.
				lock (KtDataContext.Lock)
					return InvisibleClipList(DataContext, binHelper.BinID)
						.Select(obj => CManager.Clip.Get(obj))
						.ToList();
			}
			catch (Exception e)
			{
				Logger.Process.Error("database read error.");
				Logger.Trace.Process.Debug(e);

				return new List<Clip>();
			}
		}

		/// <summary>
		/// IDからClipを返す
		/// </summary>
		/// <param name="clipID">ClipのID</param>
		public static Clip GetClip(int clipID)
		{
			if (!CManager.IsInitialized) return null;

			// Non-positive IDs return null before any database access.
			if (clipID <= 0) return null;

			// 取得時に書き込み中であった場合の考慮
			for (var i = 0; i < AccessRetryCount; i++)
			{
				// An InvalidOperationException is treated as a clash with a concurrent write and
				// retried. SingleOrDefault also throws that exception when more than one row
				// matches, so a duplicate ID is retried too and ends in the failure log after all
				// attempts.
				try
				{
					KT_Clip materialObject = null;
					lock (KtDataContext.Lock)
					{
						// Rows are read into an array inside the lock; the wrapper below is built
						// after the lock is released.
						var clips = ClipWhereClipID(DataContext, clipID).ToArray();

						if (clips.Any())
							materialObject = clips.SingleOrDefault();
					}

					// A null row means no match, and the result is then null rather than a
					// wrapper.
					return (materialObject == null) ? null : CManager.Clip.Get(materialObject);
				}
				catch (InvalidOperationException e)
				{
					Logger.Trace.Process.DebugWithStackTrace(e.Message);
					Logger.Trace.Process.Info("retry to get Clip {0}", clipID);
					Thread.Sleep(AccessRetryWait);
				}
				catch (Exception e)
				{
					// Any other exception ends the loop at once with null instead of retrying.
					Logger.Trace.Process.Error(e);
					return null;
				}
			}

			// Reached only when every attempt threw InvalidOperationException.
			Logger.Trace.Process.Error("failed to get Clip {0}", clipID);

			return null;
		}

		/// <summary>
		/// Clipのリストを返す
		///<para>GUI上のTreeView/一覧、MAM上のScan/同期で利用</para>
		/// </summary>
		public static IEnumerable<Clip> GetClipList()
		{
			return CManager.IsInitialized ? GetClipListInternal() : new List<Clip>();
		}

		/// <summary>
		/// Clip が含まれる ClipSelect のリストを返す
		///<para>GUI上の一覧(Selectモード)で利用</para>
		/// </summary>
		public static IEnumerable<Material> GetClipList(int binID)
		{
			if (!CManager.IsInitialized) return new List<Material>();

			// An uninitialized manager gives an empty list, but a non-positive binID gives null,
			// so callers must handle both.
			return binID <= 0 ? null : GetClipListInternal(binID);
		}

		/// <summary>
		/// イベント名のリストを返す
		/// </summary>
		public static IEnumerable<string> GetEventNameList(int playlistID)
		{
			if (!CManager.IsInitialized) return new List<string>();

			// As in GetClipList(int), a bad ID returns null while an uninitialized manager returns
			// an empty list.
			if (playlistID <= 0) return null;

			lock (KtDataContext.Lock)
				return EventNameListWherePlaylistID(DataContext, playlistID).ToList();
		}

		/// <summary>
		/// KT_Binを返す
		/// </summary>
		public static KT_Bin GetKTBin(int binID)
		{
			if (!CManager.IsInitialized) return null;

			if (binID <= 0) return null;

			// 取得時に書き込み中であった場合の考慮
			for (var i = 0; i < AccessRetryCount; i++)
			{
				try
				{
					lock (KtDataContext.Lock)
					{
						// The bins are fetched into an array before they are checked, so the query
						// runs exactly once per attempt.
						var bins = BinWhereBinID(DataContext, binID).ToArray();

						// An empty result is a normal miss: it is logged at debug level and
						// returns null without a retry.
						if (!bins.Any())
						{
							Logger.Trace.Process.Debug("no such Bin({0})", binID);
							return null;
						}

						// Single throws InvalidOperationException if the ID matched more than one
						// row, which sends control to the retry path below.
						return bins.Single();
					}
				}
				catch (InvalidOperationException e)
				{
					Logger.Trace.Process.DebugWithStackTrace(e.Message);
					Logger.Trace.Process.Info("retry to get KT_Bin {0}", binID);
					Thread.Sleep(AccessRetryWait);
				}
				catch (Exception e)
				{
					Logger.Trace.Process.Error(e);
					return null;
				}
			}

			Logger.Trace.Process.Error("failed to get KT_Bin {0}", binID);

			return null;
		}

		/// <summary>
		/// KT_Binを返す
		/// </summary>
		public static KT_Bin GetKTBin(string folderName)
		{
			if (!CManager.IsInitialized) return null;

			// 取得時に書き込み中であった場合の考慮
			for (var i = 0; i < AccessRetryCount; i++)
			{
				try
				{
					lock (KtDataContext.Lock)
					{
						// Same retry pattern as GetKTBin(int), keyed by folder name; the name is
						// passed to the query unchecked.
						var bins = BinWhereFolderName(DataContext, folderName).ToArray();

						if (!bins.Any())
						{
							Logger.Trace.Process.Debug("no such Bin({0})", folderName);
							return null;
						}

						return bins.Single();
					}
				}
				catch (InvalidOperationException e)
				{
					Logger.Trace.Process.DebugWithStackTrace(e.Message);
					Logger.Trace.Process.Info("retry to get KT_Bin {0}", folderName);
					Thread.Sleep(AccessRetryWait);
				}
				catch (Exception e)
				{
					Logger.Trace.Process.Error(e);
					return null;
				}
			}

			Logger.Trace.Process.Error("failed to get KT_Bin {0}", folderName);

			return null;
		}

		/// <summary>
		/// Binのビューリストを返す
		/// </summary>
		public static List<KT_Bin> GetKTBinList()
		{
			// The internal result is copied into a new List, so callers get a concrete list they
			// can change.
			return CManager.IsInitialized ? GetKTBinListInternal().ToList() : new List<KT_Bin>();
		}

		/// <summary>
		/// KT_Clipを返す
		/// </summary>
		public static KT_Clip GetKTClip(KT_Material materialObject)
		{
			if (!CManager.IsInitialized) return null;

			// 取得時に書き込み中であった場合の考慮
			for (var i = 0; i < AccessRetryCount; i++)
			{
				try
				{
					lock (KtDataContext.Lock)
					{
						// The clip is found through materialObject's MaterialID; a material
						// without a clip returns null on the next line.
						var clips = ClipWhereMaterialID(DataContext, materialObject.MaterialID).ToArray();

						if (!clips.Any())
							return null;

						return clips.Single();
					}
				}
				catch (InvalidOperationException e)
				{
					Logger.Trace.Process.DebugWithStackTrace(e.Message);
					Logger.Trace.Process.Info("retry to get KT_Clip {0}", materialObject.MaterialName);
					Thread.Sleep(AccessRetryWait);
				}
				catch (Exception e)
				{
					Logger.Trace.Process.Error(e);
					return null;
				}
			}

			Logger.Trace.Process.Error("failed to get KT_Clip {0}", materialObject.MaterialName);

			return null;
		}

		/// <summary>
		/// Eventビューリストを返す
		/// </summary>
		public static IEnumerable<KT_Event> GetKTEventList(int playlistID)
		{
			// An iterator, so neither these checks nor the query run until the caller starts
			// enumerating. The rows are copied to an array inside the try, because C# forbids
			// yield return inside a try block that has a catch clause. This also means the events
			// are yielded after the lock is released. A failure is logged and the sequence simply
			// ends empty.
			if (!CManager.IsInitialized) yield break;

			if (playlistID <= 0) yield break;

			KT_Event[] events;
			try
			{
				lock (KtDataContext.Lock)
					events = EventListWherePlaylistID(DataContext, playlistID).ToArray();
			}
			catch (Exception e)
			{
				Logger.Trace.Process.Error(e);
				yield break;
			}

			foreach (var @event in events)
				yield return @event;
		}


		/// <summary>
		/// KT_Playlistを返す
		/// </summary>
		public static KT_Playlist GetKTPlaylist(KT_Material materialObject)
		{
			if (!CManager.IsInitialized) return null;

			// 取得時に書き込み中であった場合の考慮
			for (var i = 0; i < AccessRetryCount; i++)
			{
				try
				{
					lock (KtDataContext.Lock)
					{
						// Zero matches give null; two or more make Single throw
						// InvalidOperationException, which is retried like a write clash.
						var playlists = PlaylistWhereMaterialID(DataContext, materialObject.MaterialID).ToArray();

						return playlists.Any() ? playlists.Single() : null;
					}
				}
				catch (InvalidOperationException e)
				{
					Logger.Trace.Process.DebugWithStackTrace(e.Message);
					Logger.Trace.Process.Info("retry to get KT_Playlist {0}", materialObject.MaterialName);
					Thread.Sleep(AccessRetryWait);
				}
				catch (Exception e)
				{
					Logger.Trace.Process.Error(e);
					return null;
				}
			}

			Logger.Trace.Process.Error("failed to get KT_Playlist {0}", materialObject.MaterialName);

			return null;
		}

		/// <summary>
		/// KT_PropAVIを返す
		/// </summary>
		internal static KT_PropAVI GetKTPropAvi(int clipID)
		{
			// Non-positive clip IDs return null before the database is touched.
			if (clipID <= 0) return null;

			// 取得時に書き込み中であった場合の考慮
			for (var i = 0; i < AccessRetryCount; i++)
			{
				try
				{
					lock (KtDataContext.Lock)
					{
						var propAvies = PropAviWhereClipID(DataContext, clipID).ToArray();

						if (!propAvies.Any())
							return null;

						return propAvies.Single();
					}
				}
				catch (InvalidOperationException e)
				{
					Logger.Trace.Process.DebugWithStackTrace(e.Message);
					Logger.Trace.Process.Info("retry to get KT_PropAVI {0}", clipID);
					Thread.Sleep(AccessRetryWait);
				}
				catch (Exception e)
				{
					Logger.Trace.Process.Error(e);
					return null;
				}
			}

			Logger.Trace.Process.Error("failed to get KT_PropAVI {0}", clipID);

			return null;
		}

		/// <summary>
		/// KT_Tagを返す
		/// </summary>
		public static KT_Tag GetKTTag(int materialID)
		{
			if (!CManager.IsInitialized) return null;

			if (materialID <= 0) return null;

			// 取得時に書き込み中であった場合の考慮
			for (var i = 0; i < AccessRetryCount; i++)
			{
				try
				{
					lock (KtDataContext.Lock)
					{
						// Same pattern: the row set is fetched once, then an empty array gives
						// null and exactly one row is returned.
						var tags = TagWhereMaterialID(DataContext, materialID).ToArray();

						return tags.Any() ? tags.Single() : null;
					}
				}
				catch (InvalidOperationException e)
				{
					Logger.Trace.Process.DebugWithStackTrace(e.Message);
					Logger.Trace.Process.Info("retry to get KT_Tag {0}", materialID);
					Thread.Sleep(AccessRetryWait);
				}
				catch (Exception e)
				{
					Logger.Trace.Process.Error(e);
					return null;
				}
			}

			Logger.Trace.Process.Error("failed to get KT_Tag {0}", materialID);

			return null;
		}

		/// <summary>
		/// KT_TagIntを返す
		/// </summary>
		public static KT_TagInt GetKTTagInt(int tagID)
		{
			if (!CManager.IsInitialized) return null;

			if (tagID <= 0) return null;

			// 取得時に書き込み中であった場合の考慮
			for (var i = 0; i < AccessRetryCount; i++)
			{
				try
				{
					lock (KtDataContext.Lock)
					{
						// Single-row lookup by tag ID; more than one match is handled by the retry
						// path.
						var tagInts = TagIntWhereTagID(DataContext, tagID).ToArray();

						return tagInts.Any() ? tagInts.Single() : null;
					}
				}
				catch (InvalidOperationException e)
				{
					Logger.Trace.Process.DebugWithStackTrace(e.Message);
					Logger.Trace.Process.Info("retry to get KT_TagInt {0}", tagID);
					Thread.Sleep(AccessRetryWait);
				}
				catch (Exception e)
				{
					Logger.Trace.Process.Error(e);
					return null;
				}
			}

			Logger.Trace.Process.Error("failed to get KT_TagInt {0}", tagID);

			return null;
		}

		/// <summary>
		/// KT_TagNvarcharを返す
		/// </summary>
		public static IEnumerable<KT_TagNvarchar> GetKTTagNvarcharList(int tagID)
		{
			if (!CManager.IsInitialized) return new List<KT_TagNvarchar>();

			if (tagID <= 0) return null;

			// 取得時に書き込み中であった場合の考慮
			for (var i = 0; i < AccessRetryCount; i++)
			{
				try
				{
					// The ordered rows are copied to an array, and the first successful attempt
					// returns straight from inside the lock.
					lock (KtDataContext.Lock)
						return TagNvarcharWhereTagID(DataContext, tagID).ToArray();
				}
				catch (InvalidOperationException e)
				{
					Logger.Trace.Process.DebugWithStackTrace(e.Message);
					Logger.Trace.Process.Info("retry to get KT_TagNvarchar {0}", tagID);
					Thread.Sleep(AccessRetryWait);
				}
				catch (Exception e)
				{
					// A non-transient error returns an empty list, while running out of retries
					// below returns null, so callers may see either.
					Logger.Trace.Process.Error(e);
					return new List<KT_TagNvarchar>();
				}
			}

			Logger.Trace.Process.Error("failed to get KT_TagNvarchar {0}", tagID);

			return null;
		}

		/// <summary>
		/// KT_WatchFolderを返す
		/// </summary>
		public static KT_WatchFolder GetKTWatchFolder(string folderName)
		{
			if (!CManager.IsInitialized) return null;

			try
			{
				lock (KtDataContext.Lock)
				{
					// There is no retry loop here; any exception is logged and gives null.
					var watchFolders = WatchFolderWhereFolderName(DataContext, folderName).ToArray();

					// First is used, so if several watch folders share the name, the first row the
					// query yields wins.
					return !watchFolders.Any() ? null : watchFolders.First();
				}
			}
			catch (Exception e)
			{
				Logger.Trace.Process.Error(e);
				return null;
			}
		}

		/// <summary>
		/// KT_WatchFolderを返す
		/// </summary>
		public static KT_WatchFolder GetKTWatchFolder(int watchFolderID)
		{
			if (!CManager.IsInitialized) return null;

			if (watchFolderID <= 0) return null;

			try
			{
				lock (KtDataContext.Lock)
				{
					// Single is used without a retry loop here, so if two rows share the ID, its
					// exception is caught below and the result is null.
					var watchFolders = WatchFolderWhereWatchFolderID(DataContext, watchFolderID).ToArray();

					return watchFolders.Any() ? watchFolders.Single() : null;
				}
			}
			catch (Exception e)
			{
				Logger.Trace.Process.Error(e);
				return null;
			}
		}

		/// <summary>
		/// KT_WatchFolderを返す
		/// </summary>
		public static KT_WatchFolder GetKTWatchFolderFromBinID(int binID)
		{
			if (!CManager.IsInitialized) return null;

			if (binID <= 0) return null;

			try
			{
				lock (KtDataContext.Lock)
				{
					var watchFolders = WatchFolderWhereBinID(DataContext, binID).ToArray();

					// First is used, so a bin linked to several watch folders returns whichever
					// row the query yields first.
					return watchFolders.Any() ? watchFolders.First() : null;
				}
			}
			catch (Exception e)
			{
				Logger.Trace.Process.Error(e);
				return null;
			}
		}
		
		/// <summary>
		/// Materialを返す
		/// </summary>
		public static Material GetMaterial(int binID, string materialName)
		{
			if (!CManager.IsInitialized) return null;

			if (binID <= 0) return null;

			// The lookup by bin and name is left to GetMaterialInternal.
			return GetMaterialInternal(binID, materialName);
		}

		/// <summary>
		/// Materialを返す
		/// </summary>
		public static Material GetMaterial(int materialID)
		{
			if (!CManager.IsInitialized) return null;

			if (materialID <= 0) return null;

			try
			{
				KT_Material materialObject;
				lock (KtDataContext.Lock)
				{
					var materials = MaterialWhereMaterialID(DataContext, materialID).ToArray();

					// SingleOrDefault throws on duplicate rows. That exception reaches the catch
					// below and becomes a logged error and null, with no retry.
					if (materials.Any())
						materialObject = materials.SingleOrDefault();
					else
					{
						// A missing material is a normal miss, logged only at debug level.
						Logger.Trace.Process.Debug("no such Material (MaterialID:{0})", materialID);
						return null;
					}
				}

				// The Material wrapper is built after the lock is released, from the row captured
				// above.
				return (materialObject == null) ? null : CManager.Material.Get(materialObject);
			}
			catch (Exception e)
			{
				Logger.Trace.Process.Error(e);
				return null;
			}
		}

		/// <summary>
		/// Material 内の Clip が含まれる ClipSelectのリストを返す
		///<para>GUI上の一覧(Selectモード)で利用</para>
		/// </summary>
		public static IEnumerable<Material> GetMaterialList(int binID)
		{
			if (!CManager.IsInitialized) return new List<Material>();
 
			// A non-positive binID gives null rather than an empty list, unlike the uninitialized
			// case.
			return (binID > 0) ? GetMaterialListInternal(binID) : null;
		}

		/// <summary>
		/// Materialのフォルダ名リストを返す
		/// </summary>
		public static IEnumerable<string> GetMaterialNameList(int binID)
		{
			if (!CManager.IsInitialized) return new List<string>();

			if (binID <= 0) return null;

			lock (KtDataContext.Lock)
				return MaterialNameListWhereBinIDAndRecycleFlag(DataContext, binID, 0).ToList();
		}

		/// <summary>
		/// This is the same as GetMaterial(binID, materialName) except that it passes supressDebugMessage: true
		/// to the internal lookup.
		/// </summary>
		public static Material GetMaterialSilent(int binID, string materialName)
		{
			if (!CManager.IsInitialized) return null;

			if (binID <= 0) return null;

			return GetMaterialInternal(binID, materialName, supressDebugMessage: true);
		}
		#endregion
	}
}
