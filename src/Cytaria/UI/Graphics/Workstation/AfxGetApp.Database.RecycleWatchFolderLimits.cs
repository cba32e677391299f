/*
 * Static helpers on the application's database facade gather bins for the shared recycle-bin view,
 * manage the single watch folder record and its On/Off entry in the configuration, check transfer
 * and backup-sync activity, decide whether materials may be converted or exported, and convert
 * between seconds and playlist frame counts. Most methods fetch entities through other
 * AfxGetApp.Database getters or singleton managers, and return false, zero, -1 or null when a
 * lookup finds nothing. Watch folder start and stop change the database record first and then
 * mirror its enabled state into the configuration file, so the record must be updated before
 * UpdateWatchFolder_ConfigOnOff reads it. Port limits come from the IO mode setting and are
 * narrowed by what each loaded material allows.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

using Cytaria.Contents;
using Cytaria.Contents.Database;
using Cytaria.Contents.Tools;
using Cytaria.Contents.Transfer;
using Cytaria.Resource.Workstation;

using Third.Common;
using Third.Common.Application;
using Third.Config;
using Playlist = Cytaria.Contents.Database.Playlist;
using Bin = Cytaria.Contents.Database.Bin;

namespace Cytaria.UI.Graphics.Workstation
{
	using Manager = Cytaria.Contents.Manager;

	public sealed partial class AfxGetApp
	{
		public partial class Database
		{
			/// <summary>
			/// Playlist, Bin 共通ゴミ箱で使うBinのリストを取得する
			/// </summary>
			/// <returns></returns>
			public static List<Bin> GetBinRecycleList()
			{
				// Starts empty so that, if the first query throws, the second block still adds to
				// it and the caller gets a list.
				var binList = new List<Bin>();

				try
				{
					// Bins already marked as recycled come first in the result; an exception here
					// is only traced and leaves binList empty.
					var recycledBinList = Query.GetRecycledBinList().Distinct();
					if (recycledBinList == null)
					{
						return null;
					}

					binList = recycledBinList.ToList();
				}
				catch (Exception e)
				{
					Trace.TraceError(e.Message);
				}

				try
				{
					// Bins that are not recycled and not temporary but hold at least one recycled
					// material with a nonzero play length, ordered by folder name. The join yields
					// one row per matching material, which is why Distinct is applied. The query
					// is deferred and runs only when enumerated below.
					IEnumerable<Bin> normalBinList = Manager.Instance.Context.Bin
																			.Cast<KT_Bin>()
																			.Join(Manager.Instance.Context.Material.Cast<KT_Material>(),
																				bin => bin.BinID,
																				material => material.BinID,
																				(bin, material) => new {
																					bin,
																					material
																				})
																			.Where(c => c.bin.RecycleFlag == 0 && c.material.RecycleFlag == 1 && c.material.PlayLength != 0 && c.bin.TemporaryFlag.GetValueOrDefault(0) == 0)
																			.OrderBy(c => c.bin.FolderName)
																			.Select(c => BinBuilder.Instance.Get(c.bin))
																			.Distinct();
					// Playlists whose material is recycled and has zero play length; they are
					// matched to bins below by BinID.
					var playlistList = Manager.Instance.Playlist.Find(obj => obj.Material.RecycleFlag == 1 && obj.Material.PlayLength == 0).ToList();

					// Same join as above, but for recycled materials with zero play length, which
					// is the case the playlist list covers.
					IEnumerable<Bin> binIdList = Manager.Instance.Context.Bin
														.Cast<KT_Bin>()
														.Join(Manager.Instance.Context.Material.Cast<KT_Material>(),
															bin => bin.BinID,
															material => material.BinID,
															(bin, material) => new {
																bin,
																material
															})
														.Where(c => c.bin.RecycleFlag == 0 && c.material.RecycleFlag == 1 && c.material.PlayLength == 0 && c.bin.TemporaryFlag.GetValueOrDefault(0) == 0)
														.OrderBy(c => c.bin.FolderName)
														.Select(c => BinBuilder.Instance.Get(c.bin))
														.Distinct();


					// Playlistがゴミ箱にある場合はBin自体もゴミ箱へ移動するため、ゴミ箱内にBinが存在する場合はBinはPlaylistのみであるため、今回の対応箇所に値する。
					if (binIdList.Any())
					{
						List<Bin> list = normalBinList.ToList();
						// A bin from binIdList is kept only when a joined playlist has a
						// placeholder and every one of its events is either a placeholder event or
						// a playlist event whose nested playlist has a placeholder. Any other
						// event type rejects that playlist.
						List<Bin> values = (from c in binIdList.Join(playlistList, bin => bin.BinID, playlist => playlist.BinID, (bin, playlist) => new
						{
							bin,
							playlist
						}).Where(c => c.playlist.HasPlaceHolder)
							.Where(c => c.playlist.EventList.All(delegate (Event obj)
							{
								if (obj.EventType != Event.Type.PlaceHolderEvent)
								{
									return obj.EventType == Event.Type.PlaylistEvent && obj.PlaylistHelper.HasPlaceHolder;
								}
								return true;
							}))
							select c.bin).ToList();
						list.AddRange(values);
						// Sorts the merged list by ascending BinID, which replaces the folder-name
						// order of normalBinList whenever this branch runs; for example, bins 12,
						// 3 and 7 end up as 3, 7, 12.
						list.Sort(delegate (Bin obj1, Bin obj2)
						{
							int binID = obj1.BinID;
							int result = binID;
							binID = obj2.BinID;
							return result.CompareTo(binID);
						});
						normalBinList = list;
					}

					// When binIdList is empty, normalBinList is still the folder-ordered query and
					// is first enumerated here. Its bins are appended after the recycled ones from
					// the first block. If this block throws, the result keeps only those first
					// bins.
					if (normalBinList != null)
					{
						var binRecycleList = normalBinList.ToList();
						if (binRecycleList.Any())
						{
							binList.AddRange(binRecycleList);
						}
					}
				}
				catch (Exception e)
				{
					Trace.TraceError(e.Message);
				}

				return binList;
			}

			/// <summary>
			/// Browse対象の一時的なゴミ箱にあるBinのリストを取得する
			/// </summary>
			/// <returns></returns>
			public static List<Bin> GetBrowseRemovableBinList()
			{
				var removableBinList = new List<Bin>();

				// Each temporary browse entry of the removable folder type contributes its Bin as
				// is, so entries may be null. A null list from GuiCommonRes yields an empty list.
				var browseBinTemporaryList = GuiCommonRes.GetInstance().GetBrowseBinTemporaryList(BrowseFolderType.Removable);
				if (browseBinTemporaryList != null)
				{
					foreach (var browseBinTemporary in browseBinTemporaryList)
					{
						removableBinList.Add(browseBinTemporary.Bin);
					}
				}

				return removableBinList;
			}

			/// <summary>
			/// Browse対象の一時的なゴミ箱から指定したBinIDのBinを取得する
			/// </summary>
			/// <returns></returns>
			public static Bin GetBrowseRemovableBin(int binID)
			{
				var removableBinList = GetBrowseRemovableBinList();
				if (removableBinList == null)
				{
					return null;
				}
				// Rebuilds the list on every call and returns the first non-null bin with a
				// matching ID, or null when none matches.
				foreach (var bin in removableBinList)
				{
					if (bin != null && bin.BinID == binID)
					{
						return bin;
					}
				}
				return null;
			}

			/// <summary>
			/// WatchFOLDERのWatchFolderを取得する
			/// </summary>
			/// <returns>WatchFolder</returns>
			public static Cytaria.Contents.Database.WatchFolder GetWatchFolder()
			{
				// Only the first record from the builder is used. An absent or empty sequence
				// gives null, which the start and stop methods treat as no watch folder.
				IEnumerable<Cytaria.Contents.Database.WatchFolder> watchFolderList = WatchFolderBuilder.Instance.Data();

				Cytaria.Contents.Database.WatchFolder watchFolder = null;
				if (watchFolderList != null && watchFolderList.Any())
				{
					watchFolder = watchFolderList.First();
				}
				return watchFolder;
			}

			/// <summary>
			/// リモートOnの際にWatchFolder BinのTransfereringを走らせ続けるかを判定する.
			/// </summary>
			/// <returns></returns>
			public static bool IsWatchFolderBinEnable(int binID)
			{
				var enableWatch = false;

				// True only when binID is the watch folder's bin and the folder is enabled.
				return IsWatchFolderBin(binID, out enableWatch) ? enableWatch : false;
			}

			/// <summary>
			/// 指定したBINがWatchFolderに付随するBINかを判定する
			/// </summary>
			/// <param name="binID"></param>
			/// <param name="enableWatch"></param>
			/// <returns></returns>
			public static bool IsWatchFolderBin(int binID, out bool enableWatch)
			{
				// enableWatch stays false whenever the result is false, so callers may read it
				// without checking the return value. The match is against BinFolder of the first
				// watch folder record.
				enableWatch = false;

				var watchFolder = AfxGetApp.Database.GetWatchFolder();
				if (watchFolder != null && watchFolder.BinFolder == binID)
				{
					enableWatch = watchFolder.IsEnabled;
					return true;
				}
				return false;
			}

			/// <summary>
			/// WatchFolderを開始する
			/// </summary>
			/// <param name="watchFolder"></param>
			/// <param name="ftpUserName"></param>
			/// <param name="ftpPassword"></param>
			/// <param name="binID"></param>
			/// <returns></returns>
			public static bool StartWatchFolder(Cytaria.Contents.Database.WatchFolder watchFolder, string ftpUserName, string ftpPassword, int binID)
			{
				// DBに登録
				if (watchFolder == null)
				{
					// With no existing record, a new one is created already enabled, and a
					// negative result from Create fails the start. Only the existing-record path
					// checks that binID is non-negative.
					if (WatchFolderBuilder.Instance.Create(binID, ftpUserName, ftpPassword, true) < 0)
					{
						return false;
					}
				}
				else
				{
					// For an existing record, the bin and credentials are assigned to the object
					// before Enable is attempted.
					if (binID < 0)
					{
						return false;
					}

					watchFolder.BinFolder = binID;
					watchFolder.SetAuthInfo(ftpUserName, ftpPassword);

					// WatchFolderの設定伴う ONに切り替える
					if (watchFolder.Enable() == false)
					{
						return false;
					}
				}

				// config.xmlに登録
				UpdateWatchFolder_ConfigOnOff(watchFolder);
				// When watchFolder was null on entry, the configuration update above returns at
				// once because the parameter is still null. Only the existing-record path
				// therefore writes On or Off.
				return true;
			}

			/// <summary>
			/// WatchFolderを開始する
			/// </summary>
			/// <param name="watchFolder"></param>
			/// <param name="isForceStart"></param>
			/// <returns></returns>
			public static bool StartWatchFolder(out Cytaria.Contents.Database.WatchFolder watchFolder, bool isForceStart = true)
			{
				// WatchFolderの情報を取得
				var userName = "";
				var password = "";
				var binID = -1;
				// The out parameter is assigned first, so callers receive the current record even
				// when the method returns early.
				watchFolder = AfxGetApp.Database.GetWatchFolder();

				var config = new Config.WatchFolderInfo();
				if (config == null || config.Item == null)
				{
					return false;
				}

				// Without a database record, the FTP credentials and bin come from the
				// configuration; with one, the record's own UserName, Password and BinID are used.
				if (watchFolder == null)
				{
					userName = config.Item.FtpUserName;
					password = config.Item.FtpPassword;
					binID = config.Item.BinID;
				}
				else
				{
					userName = watchFolder.UserName;
					password = watchFolder.Password;
					binID = watchFolder.BinID;
				}

				// 強制起動ではない & ConfigのOnOffがOffの場合
				if (isForceStart == false && config.Item.Enabled == false)
				{
					// When the start is not forced and the configuration says Off, nothing is
					// started, yet the call reports success. The default isForceStart of true
					// ignores the configured switch.
					return true;
				}

				// Delegates to the overload above, which creates a record when watchFolder is
				// null.
				return AfxGetApp.Database.StartWatchFolder(watchFolder, userName, password, binID);
			}
			/// <summary>
			/// WatchFolderを終了する
			/// </summary>
			/// <param name="watchFolder"></param>
			/// <returns></returns>
			public static bool StopWatchFolder(Cytaria.Contents.Database.WatchFolder watchFolder, bool isShowMesasge)
			{
				// Passes isAppClose as false, so the configuration On/Off entry is updated after a
				// successful disable.
				return StopWatchFolder(watchFolder, isShowMesasge, false);
			}
			/// <summary>
			/// WatchFolderを終了する
			/// </summary>
			/// <param name="watchFolder"></param>
			/// <returns></returns>
			public static bool StopWatchFolder(Cytaria.Contents.Database.WatchFolder watchFolder, bool isShowMessage, bool isAppClose)
			{
				// A missing or already disabled folder needs no stopping and reports success.
				if (watchFolder == null ||
					watchFolder.IsEnabled == false)
				{
					return true;
				}
				if (watchFolder.HaveActiveClient &&
					isShowMessage == true)
				{
					// The dialog appears only when a client is connected and the caller asked for
					// messages. Its default button is the second one, Cancel, and choosing Cancel
					// returns false with the folder still enabled.
					ObmeZo.CynodorMessageDialogWindow dialog = new ObmeZo.CynodorMessageDialogWindow();
					string message = Resources.Str_BinFolderTopView_ConfirmDisconnectWatchFolderFTPClient_Message;
					string caption = Resources.Str_BinFolderTopView_ConfirmDisconnectWatchFolderFTPClient_Caption;
					System.Windows.Forms.DialogResult result = dialog.Show(message,
						caption,
						System.Windows.Forms.MessageBoxButtons.OKCancel,
						System.Windows.Forms.MessageBoxIcon.Warning,
						System.Windows.Forms.MessageBoxDefaultButton.Button2);
					if (result == System.Windows.Forms.DialogResult.Cancel)
					{
						return false;
					}
				}
				// The configuration is rewritten only when Disable succeeds and the application is
				// not closing, so a stop during close leaves the stored setting unchanged. The
				// method returns true even if Disable returns false.
				if (watchFolder.Disable() == true &&
					isAppClose == false)
				{
					UpdateWatchFolder_ConfigOnOff(watchFolder);
				}

				return true;
			}
			/// <summary>
			/// WatchFolderのConfig.xmlの On/Off情報を更新
			/// </summary>
			/// <param name="watchFolder"></param>
			public static void UpdateWatchFolder_ConfigOnOff(Cytaria.Contents.Database.WatchFolder watchFolder)
			{
				// Writes On or Off to the General/WatchFolder item from the folder's IsEnabled and
				// then saves the whole configuration. If the item cannot be found, nothing is
				// written or saved.
				if (watchFolder == null)
				{
					return;
				}

				string message;
				Cytaria.Config.Item configItem;
				// グループとアイテムの値を取得する
				if (AfxGetApp.Config.GetValue("General/WatchFolder", out message, out configItem)
					&& configItem != null)
				{
					if (watchFolder.IsEnabled)
					{
						configItem.Value = "On";
					}
					else
					{
						configItem.Value = "Off";
					}
					// 保存する
					AfxGetApp.Config.Save();
				}
			}



			/// <summary>
			/// 転送中のアイテムであるかを返す
			/// </summary>
			/// <param name="item"></param>
			/// <returns></returns>
			private static bool IsTransferItem(Item item)
			{
				if (item == null)
				{
					return false;
				}

				// Waiting, Processing and Done all count as belonging to the transfer list; any
				// other status, or a null item, does not.
				var status = item.CurrentStatus;
				if (status == Item.Status.Waiting ||
					status == Item.Status.Processing ||
					status == Item.Status.Done)
				{
					return true;
				}

				return false;
			}

			/// <summary>
			/// BinIDに関連する転送リストをチェーク
			/// </summary>
			/// <param name="binID"></param>
			/// <returns></returns>
			public static bool IsBinTransferWaiting(int binID)
			{
				// A non-negative binID must name an existing bin, otherwise the result is false
				// without looking at history. A negative binID turns off the bin filter, so every
				// history item is checked.
				var isChcekBinID = false;
				if (binID >= 0)
				{
					var bin = AfxGetApp.Database.GetBin(binID);
					if (bin == null)
					{
						// binIDが不正.
						return false;
					}
					isChcekBinID = true;
				}

				var histroyItems = Monitor.Instance.History;
				if (histroyItems != null)
				{
					// Returns on the first history item that passes the filter and has a transfer
					// status; null entries are skipped.
					foreach (var historyItem in histroyItems)
					{
						if (historyItem == null)
						{
							continue;
						}
						if (isChcekBinID &&
							historyItem.BinID != binID)
						{
							continue;
						}

						if (IsTransferItem(historyItem))
						{
							return true;
						}
					}
				}

				return false;
			}

			/// <summary>
			/// 何れかのBinの転送リストをチェーク
			/// </summary>
			/// <returns></returns>
			public static bool IsBinTransferWaiting()
			{
				// -1 selects the unfiltered path of the overload above.
				return IsBinTransferWaiting(-1);
			}

			/// <summary>
			/// バックアップ同期中かどうか判定する．
			/// </summary>
			/// <returns></returns>
			public static bool IsBackupSyncDoing()
			{
				var server = GuiCommonRes.GetInstance().SyncronizeServer;
				var client = GuiCommonRes.GetInstance().SyncronizeClient;

				// Synchronization running on either the server side or the client side is enough.
				if (server != null && server.IsSynchronizing)
				{
					return true;
				}

				if (client != null && client.IsSynchronizing)
				{
					return true;
				}

				return false;
			}

			/// <summary>
			/// 指定のMaterialがMxf変換可能かを返す。Mxf変換時のTemplateが存在しているかも判断する
			/// </summary>
			/// <param name="materialID"></param>
			/// <returns></returns>
			public static bool CanConvertToMxf(int materialID)
			{
				// A clip qualifies only when it has media, is not temporary and its media type is
				// Movie4K; every other media type falls through to false.
				var material = AfxGetApp.Database.GetMaterial(materialID);
				if (material == null)
				{
					return false;
				}

				if (material is Clip)
				{
					Clip clip = material as Clip;
					if (clip == null || clip.Media == null)
					{
						return false;
					}
					if (clip.IsTemporary)
					{
						return false;
					}
					if (clip.Media.MediaType == MediaType.Movie4K)
					{
						return true;
					}
				}
				else
				{
					// Anything that is not a clip is tried as a playlist, and other material types
					// fail the cast and return false. A playlist qualifies when its bin exists and
					// is not temporary, it has no placeholder, and it is not a timeline playlist.
					Playlist playlist = material as Playlist;
					if (playlist == null || playlist.Bin == null)
					{
						return false;
					}
					if (playlist.Bin.IsTemporary)
					{
						return false;
					}

					//PlayListの場合：必要なエンベット済みか
					if (IsPlaylistHasPlaceHolder(playlist) == true)
					{
						return false;
					}

					if (IsTimelinePlaylist(material) == true)
					{
						return false;
					}

					return true;
				}
				return false;
			}

			/// <summary>
			/// 指定のMaterialIDListの中でMxf変換可能なクリップ数を返す。Mxf変換時のTemplateが存在しているかも判断する
			/// </summary>
			/// <param name="materialIDList"></param>
			/// <returns></returns>
			public static int CanConvertToMxf(List<int> materialIDList)
			{
				if (materialIDList == null)
				{
					return 0;
				}

				// Counts the IDs that pass the single-ID check; a duplicate ID is counted each
				// time it appears, and a null list counts as zero.
				return materialIDList.Where(p => CanConvertToMxf(p)).Count();
			}


			/// <summary>
			/// 指定のMaterialがMxf変換可能かを返す。Mxf変換時のTemplateが存在しているかも判断する
			/// </summary>
			/// <param name="materialID"></param>
			/// <returns></returns>
			public static bool CanConvertToMxfOp1a(int materialID)
			{
				// Only clips are considered, so a playlist ID finds no clip and returns false. A
				// non-temporary clip whose media is of type File qualifies.
				var clip = AfxGetApp.Database.GetClip(materialID);
				if (clip == null
					|| clip.Media == null)
				{
					return false;
				}

				if (clip.IsTemporary)
				{
					return false;
				}

				if (clip.Media.MediaType == MediaType.File)
				{
					return true;
				}

				return false;

			}

			/// <summary>
			/// 指定のMaterialIDListの中でMxf変換可能なクリップ数を返す。Mxf変換時のTemplateが存在しているかも判断する
			/// </summary>
			/// <param name="materialIDList"></param>
			/// <returns></returns>
			public static int CanConvertToMxfOp1a(List<int> materialIDList)
			{
				if (materialIDList == null)
				{
					return 0;
				}

				// Counts the IDs accepted by the File-media rule above, in the same way as the Mxf
				// overload.
				return materialIDList.Where(p => CanConvertToMxfOp1a(p)).Count();
			}

			/// <summary>
			/// 指定のMaterialがAvi変換可能かを返す
			/// </summary>
			/// <param name="materialID"></param>
			/// <returns></returns>
			public static bool CanConvertToAviHQX(int materialID)
			{
				var material = AfxGetApp.Database.GetMaterial(materialID);
				if (material == null)
				{
					return false;
				}

				//記録中のMXFファイルは出力不可
				//記録中のMXFは再生できないので出力も不可に対応
				if (Import.IsRecordingMxf(material as Clip) == true)
				{
					return false;
				}

				// After the recording check, a non-temporary clip qualifies when it has one of the
				// listed media types. A plain Movie qualifies only when at least one of the listed
				// feature flags is set: a Movie clip with DropFrame set passes, while one with
				// none of the flags fails.
				if (material is Clip)
				{
					Clip clip = material as Clip;
					if (clip == null || clip.Media == null)
					{
						return false;
					}
					if (clip.IsTemporary)
					{
						return false;
					}
					if (clip.Media.MediaType == MediaType.External ||
						clip.Media.MediaType == MediaType.GfxStill ||
						clip.Media.MediaType == MediaType.File ||
						clip.Media.MediaType == MediaType.GfxMovie ||
						clip.Media.MediaType == MediaType.StaticContents ||
						(clip.Media.MediaType == MediaType.Movie &&
							(((clip.Feature & FeatureType.DropFrame) == FeatureType.DropFrame) ||
								((clip.Feature & FeatureType.Rec709To2020) == FeatureType.Rec709To2020) ||
								((clip.Feature & FeatureType.DolbyDigitalPlus) == FeatureType.DolbyDigitalPlus) ||
								((clip.Feature & FeatureType.Hdr10) == FeatureType.Hdr10) ||
								((clip.Feature & FeatureType.SdrTohdr) == FeatureType.SdrTohdr) ||
								((clip.Feature & FeatureType.HdrTosdr) == FeatureType.HdrTosdr) ||
								((clip.Feature & FeatureType.HlgToHdr) == FeatureType.HlgToHdr) ||
								clip.Feature.HasFlag(FeatureType.MarkInOutForAviAndMov) == true ||
								clip.Feature.HasFlag(FeatureType.DolbyVisionMetadataImportConvert) == true
							)
						) ||
						clip.Media.MediaType == MediaType.AudioOnlyFile ||
						clip.Media.MediaType == MediaType.Hdr10Movie
					)
					{
						return true;
					}
				}
				else
				{
					// Playlists follow the same rules as in CanConvertToMxf: a non-temporary bin,
					// no placeholder, and not a timeline playlist.
					Playlist playlist = material as Playlist;
					if (playlist == null || playlist.Bin == null)
					{
						return false;
					}
					if (playlist.Bin.IsTemporary)
					{
						return false;
					}

					//エンベット済みか
					if (IsPlaylistHasPlaceHolder(playlist) == true)
					{
						return false;
					}

					if (IsTimelinePlaylist(material) == true)
					{
						return false;
					}

					return true;
				}
				return false;
			}

			/// <summary>
			/// 指定のMaterialIDListの中でAvi変換可能なクリップ数を返す
			/// </summary>
			/// <param name="materialIDList"></param>
			/// <returns></returns>
			public static int CanConvertToAviHQX(List<int> materialIDList)
			{
				if (materialIDList == null)
				{
					return 0;
				}

				return materialIDList.Where(p => CanConvertToAviHQX(p)).Count();
			}






			/// <summary>
			/// Xdcam Driveにエクスポートできるかを判定する（指定MaterialIDでAVIの場合）
			/// </summary>
			/// <param name="materialIDList"></param>
			/// <returns></returns>
			public static int CanExportToXdcamDrive(List<int> materialIDList)
			{
				if (materialIDList == null)
				{
					return 0;
				}

				// Counts the IDs that IsCanExportToXdcamDrive accepts; a null list counts as zero.
				return materialIDList.Where(p => IsCanExportToXdcamDrive(p)).Count();
			}

			/// <summary>
			/// MaterialIDがXdcam Driveにエクスポートできるかを判定する（指定MaterialIDでAVIの場合）
			/// 変更する場合はSave/Exportのキーガイドも変更してください GuideItemの実行コメント本文を見てください CanXDCAMExportToAvi()メソッド
			/// </summary>
			/// <param name="materialID"></param>
			/// <returns></returns>
			public static bool IsCanExportToXdcamDrive(int materialID)
			{
				// The ID is first tried as a clip. If that fails, it must be a playlist, which is
				// exportable only when the playlist export transcode setting is VideoMaterial and
				// the AVI transcode type is an XDCAM or XAVC format.
				var clip = AfxGetApp.Database.GetClip(materialID);
				//Playlistをエクスポートしているかどうか（テンプレートがXdcam(AVI)かどうか）
				if (clip == null)
				{
					if (AfxGetApp.Database.GetPlaylist(materialID) == null)
					{
						return false;
					}
					// AVIの場合はXDCAMコードレートが選択可能なため、場合分け
					return Third.Config.Transfer.Export.Playlist.Transcode.TypeValue == PlaylistConvertFormat.VideoMaterial
						&& Third.Config.Transfer.Export.Avi.TranscodeType.TypeValue.IsXdcamOrXavcFormat();
				}

				// A clip of one of the five listed XDCAM types is exportable whatever the export
				// settings. Otherwise its media must be DVHD-compatible, AVI transcoding must be
				// Off and the AVI transcode type must be an XDCAM or XAVC format.
				var xdcamType = XdcamUtils.GetXdcamType(clip);

				if (xdcamType == XdcamUtils.XdcamType.HD422
					|| xdcamType == XdcamUtils.XdcamType.HD50
					|| xdcamType == XdcamUtils.XdcamType.SD50
					|| xdcamType == XdcamUtils.XdcamType.EX35
					|| xdcamType == XdcamUtils.XdcamType.EX
				)
				{
					return true;
				}

				// AVIの場合はXDCAMコードレートが選択可能なため、場合分け
				return clip.Media.Compatibilities.HasFlag(CompatibilityFlags.Codec_DVHD) == true
						&& Third.Config.Transfer.Export.Avi.Transcode.TypeValue == ToggleState.Off
						&& Third.Config.Transfer.Export.Avi.TranscodeType.TypeValue.IsXdcamOrXavcFormat();
			}


			/// <summary>
			/// Xdcamドライブが存在するか
			/// </summary>
			/// <returns></returns>
			public static bool IsExistXDCAMDrive()
			{
				bool result = false;

				// True when XdcamUtils reports at least one drive; a null array counts as none.
				string[] xdcamDrives = XdcamUtils.GetDrives();

				if (xdcamDrives != null && xdcamDrives.Count() > 0)
				{
					result = true;
				}

				return result;
			}


			public static string GetDriveBinFolderName(string driveRoot, string guild)
			{
				// An empty guild returns the drive root unchanged; otherwise the guild is appended
				// in brackets, so root X with guild abc gives X[abc].
				if (guild == "")
				{
					return driveRoot;
				}
				else
				{
					return string.Format("{0}[{1}]", driveRoot, guild);
				}
			}


			/// <summary>
			/// ClipIDをMaterialIDに変換する
			/// </summary>
			/// <param name="clipID"></param>
			/// <returns></returns>
			public static int ConvertClipIDToMaterialID(int clipID)
			{
				// -1 signals that the clip or its material object was not found.
				var clip = AfxGetApp.Database.GetClipC(clipID);
				if (clip == null || clip.MaterialObject == null)
				{
					return -1;
				}
				return clip.MaterialObject.MaterialID;
			}

			/// <summary>
			/// PlaylistIDをMaterialIDに変換する
			/// </summary>
			/// <param name="playlistID"></param>
			/// <returns></returns>
			public static int ConvertPlaylistIDToMaterialID(int playlistID)
			{
				// Same contract as the clip conversion: -1 when the playlist or its material
				// object is missing.
				var playlist = AfxGetApp.Database.GetPlaylistP(playlistID);
				if (playlist == null || playlist.MaterialObject == null)
				{
					return -1;
				}
				return playlist.MaterialObject.MaterialID;
			}






			/// <summary>
			/// 秒をEventのプレイリストのフレームカウント数に変換する。
			/// </summary>
			/// <param name="eventObj">対象のEvent</param>
			/// <param name="duration">秒</param>
			/// <returns>変換後のフレームカウント数</returns>
			public static int GetFrameFromSec(Event eventObj, double duration)
			{
				// A null event or event object gives 0, as do a missing playlist and a time code
				// that cannot be built.
				if (eventObj == null || eventObj.EventObject == null)
				{
					return 0;
				}
				else
				{
					var playlist = AfxGetApp.Database.GetPlaylistP(eventObj.EventObject.PlaylistID);

					Cytaria.UI.TimeCode timeCode = null;
					if (playlist != null)
					{
						timeCode = new Cytaria.UI.TimeCode(playlist);
					}

					if (timeCode == null)
					{
						return 0;
					}
					// The frame count of the one-second time code is taken as frames per second,
					// and the product is truncated toward zero. With 30 frames per second, 2.5
					// seconds gives 75.
					timeCode = timeCode.New(0, 0, 1, 0);
					if (timeCode == null)
					{
						return 0;
					}

					long frameCount = timeCode.FrameCount;
					return (int)(duration * frameCount);
				}
			}
			/// <summary>
			/// Eventのプレイリストのフレームカウント数から秒に変換する。
			/// </summary>
			/// <param name="eventObj">対象のEvent</param>
			/// <param name="frameCount">フレームカウント数</param>
			/// <returns>変換後の秒</returns>
			public static double GetSecFromFrame(Event eventObj, int frameCount)
			{
				if (eventObj == null || eventObj.EventObject == null)
				{
					return 0;
				}
				else
				{
					var playlist = AfxGetApp.Database.GetPlaylistP(eventObj.EventObject.PlaylistID);

					Cytaria.UI.TimeCode timeCode = null;
					if (playlist != null)
					{
						timeCode = new Cytaria.UI.TimeCode(playlist);
					}

					if (timeCode == null)
					{
						return 0;
					}
					// The one-second time code supplies the divisor for the frame part, while the
					// frameCount time code is split into hours, minutes, seconds and frames.
					var framecountTimeCode = timeCode.New(0, 0, 1, 0);
					if (framecountTimeCode == null)
					{
						return 0;
					}

					timeCode = timeCode.New(frameCount);
					if (timeCode == null)
					{
						return 0;
					}

					// With 30 frames per second, a split of 0 hours, 1 minute, 5 seconds and 15
					// frames gives 60 + 5 + 0.5 = 65.5 seconds.
					return (double)(timeCode.Hour * 3600) + (double)(timeCode.Min * 60) + timeCode.Sec + ((double)timeCode.Frame / (double)framecountTimeCode.FrameCount);
				}
			}

			/// <summary>
			/// 現在のIO Modeから、IIS/Dub; Lane面へのレコ入出力ポート数の数を取得
			/// </summary>
			static private int GetInOutMax(bool isIn)
			{
				var ioMode = Third.Config.General.IOMode.IOTerminal.TypeValue;
				// The IO mode alias is matched case-insensitively against the digits before in and
				// before out. Group 1 gives the input count and group 2 the output count, so an
				// alias 4in2out yields 4 inputs and 2 outputs.
				System.Text.RegularExpressions.Regex aReg = new System.Text.RegularExpressions.Regex("([0-9]*)in([0-9]*)out", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
				System.Text.RegularExpressions.Match aMatch = aReg.Match(ioMode.ToAlias());
				if (aMatch.Success)
				{
					int val = 0;
					if (int.TryParse(aMatch.Groups[isIn ? 1 : 2].Value, out val))
					{
						return val;
					}
				}
				// When the alias does not match or the chosen group is empty, the fallback is 1
				// input or 2 outputs. The properties below re-parse the setting on every access.
				return isIn ? 1 : 2;
			}

			/// <summary>
			/// 現在のIO Modeから、IIS/Dub; Lane面へのレコ入力ポート数の数を取得
			/// </summary>
			static public int NUM_RECORD_IN_MAX { get { return GetInOutMax(true); } }
			/// <summary>
			/// 現在のIO Modeから、IIS/Dub; Lane面へのプレイ出力ポート数の数を取得
			/// </summary>
			static public int NUM_PLAY_OUT_MAX { get { return GetInOutMax(false); } }
			/// <summary>
			/// 現在のIO Mode、ロード中素材から、IIS/Dub; Lane面へのレコ入力ポート数の数を取得
			/// </summary>
			public static int GetLimitRecordInNumByLoadedMaterial()
			{
				// Starts from the IO-mode input maximum and lowers it to the smallest limit that
				// any player device's current material allows; with no devices, the maximum is
				// returned. For example, a maximum of 4 and materials allowing 2 and 3 give 2.
				var deviceList = AfxGetApp.Channel.GetPlayerDeviceList();

				int recordInNum = AfxGetApp.Database.NUM_RECORD_IN_MAX;

				foreach (var device in deviceList)
				{

					int recordInNumByMaterial = AfxGetApp.Database.GetLimitRecordInNum(device.Status.CurrentMaterial);

					if (recordInNum > recordInNumByMaterial)
					{
						recordInNum = recordInNumByMaterial;
					}
				}
				return recordInNum;
			}

			/// <summary>
			/// 素材IDから判断したレコ入力ポート数の数
			/// </summary>
			/// <remarks>Lane/Channelを特定しない場合、変更に合わせるためにStatusを使います</remarks>
			public static int GetLimitRecordInNum(Material material)
			{
				// The material's usable input count can only lower the IO-mode maximum, never
				// raise it; a null material yields the maximum.
				return Math.Min(AfxGetApp.Database.NUM_RECORD_IN_MAX, material != null ? material.UsableInputDeviceCount : AfxGetApp.Database.NUM_RECORD_IN_MAX);
			}
			/// <summary>
			/// 素材IDから判断したプレイ出力ポート数の数
			/// </summary>
			/// <remarks>Lane/Channelを特定しない場合、変更に合わせるためにStatusを使います</remarks>
			public static int GetLimitPlayOutNum(Material material)
			{
				// Output counterpart of the method above, capped by the IO-mode output maximum.
				return Math.Min(AfxGetApp.Database.NUM_PLAY_OUT_MAX, material != null ? material.UsableOutputDeviceCount : AfxGetApp.Database.NUM_PLAY_OUT_MAX);
			}



			public partial class DetailItem
			{
				/// <summary>
				/// The parameterless constructor leaves every section null.
				/// </summary>
				public DetailItem() { }

				public DetailItem(Material material)
				{
					this.MaterialItem = new MaterialItem(material);

					// The video, audio and clip sections are built from the material's first clip.
					// The playlist section receives null when the material is not a playlist.
					var clip = AfxGetApp.Database.GetFirstClip(material);
					this.VideoItem = new VideoItem(clip);
					this.AudioItem = new AudioItem(clip);
					this.ClipItem = new ClipItem(clip);
					this.PlaylistItem = new PlaylistItem(material as Playlist);
					this.MediaItem = new MediaItem(material);
				}
				public MaterialItem MaterialItem { get; set; }
				public VideoItem VideoItem { get; set; }
				public AudioItem AudioItem { get; set; }
				public ClipItem ClipItem { get; set; }
				public PlaylistItem PlaylistItem { get; set; }
			}
		}
#pragma warning restore
	}
}
