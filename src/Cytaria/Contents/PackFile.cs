/*
 * Packs one clip or playlist material into a zip archive and later restores such an archive as new
 * database records and media files. On packing, PackFile.Pack gets a ClipPacker or PlaylistPacker
 * from Packer.Select. That packer's Pack copies the material's records into serializable Table
 * snapshot objects and collects media, thumbnail and filmstrip paths, and the packer is then
 * written as one XML entry and zipped with those files. On unpacking, the archive is extracted
 * into a GUID folder under the media root and an XML entry is deserialized back into a packer. Its
 * Unpack recreates rows through the Table Create methods, which share one DataCache mapping each
 * packed ID to the row made from it. Progress goes out through one reused ProcessProgressEventArgs
 * object, failure text through the static LastMessage, ClipPacker keeps a static media list that
 * Clear resets, and Extractor pulls one named entry into a temporary folder that it deletes on
 * Dispose.
 */
namespace Cytaria.Contents
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Linq;
	using System.Text.RegularExpressions;
	using System.Xml.Serialization;
	using Cytaria.Contents.Database;
	using Cytaria.Contents.Tools;
	using Ionic.Zip;
	using Third.Common.Application;
	using Third.Config;
	using LogTrace = Third.Common.Logger.Trace;
	using Support = Third.Config.Static.Folder;
	using Bin = Database.Bin;
	using Playlist = Database.Playlist;
	using DateTime = System.DateTime;

	/// <summary>
	/// パッキングファイル処理クラス
	/// </summary>
	public class PackFile : Global
    {
        /// <summary>
        /// Raised by OnProgress with this instance as sender and the shared ProcessProgressEventArg
        /// as argument. A subscriber that sets Cancel on that argument stops the running zip save
        /// or extraction, because the DotNetZip progress handlers in Pack and Unpack copy the flag
        /// into e.Cancel after every notice they send.
        /// </summary>
        internal event EventHandler<ProcessProgressEventArgs> ProcessProgress;
        /// <summary>
        /// The backing field of LastMessage is static, so every PackFile instance reads and writes
        /// this one value, and the last writer wins when several runs overlap. Pack and Unpack
        /// clear it at their start and set it on failure, so callers read it right after a false or
        /// null result.
        /// </summary>
        [NonSerialized]
        private static string lastMessage;

        #region プロパティ
        /// <summary>
        /// 最終メッセージを設定または取得します
        /// </summary>
        internal static string LastMessage
        {
            get { return lastMessage; }
            set { lastMessage = value; }
        }

        /// <summary>
        /// 処理の途上経過を設定または取得します
        /// </summary>
        internal ProcessProgressEventArgs ProcessProgressEventArg { get; set; }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// Starts every counter at zero and Cancel at false. Pack and Unpack set TaskName and
        /// EntriesTotal again at their start but only ever add to EntriesTreated, so these zeros
        /// are the starting point of a fresh instance's counts.
        /// </summary>
        internal PackFile()
        {
            ProcessProgressEventArg =
                new ProcessProgressEventArgs
                {
                    BytesTreated = 0,
                    TotalBytesToProcess = 0,
                    EntriesTreated = 0,
                    EntriesTotal = 0,
                    Cancel = false
                };
        }
        #endregion

        #region 一時解凍
        /// <summary>
        /// 一時解凍したマテリアルを参照するためのヘルパーを取得します。
        /// </summary>
        /// <param name="packedFilePath">対象の Toruswrap パッキングファイル</param>
        /// <param name="binHelper">Bin ヘルパー</param>
        /// <returns>解凍したマテリアルを参照するヘルパー</returns>
        [Obsolete]
        internal static Material UnpackTemporary(string packedFilePath, Bin binHelper)
        {
            // A null or empty path returns null before the try is entered, so no temporary folder
            // is created and the finally below never runs for this case.
            if (string.IsNullOrEmpty(packedFilePath))
            {
                return null;
            }

            // The temporary folder is unique per call and is always deleted in finally. A helper
            // returned from here must not depend on extracted files.
            var mediaFolder = Support.Media.Value;
            // A fresh GUID under the media root gives each call its own folder, so two calls on
            // the same archive, or on different archives at the same time, do not extract into one
            // another's files.
            var temporaryFolder = Path.Combine(mediaFolder, Guid.NewGuid().ToString());

            try
            {
                if (!Directory.Exists(temporaryFolder))
                {
                    Directory.CreateDirectory(temporaryFolder);
                }

                // Stays null until an .xml entry deserializes without error; once it is set, the
                // check below makes later .xml entries fall through untouched.
                PackFile.Packer packer = null;

                // The serializer is built for the base Packer type. The XmlInclude attributes on
                // Packer let it read a ClipPacker or PlaylistPacker root, so the concrete packer
                // type comes from the xsi:type marker written when the archive was packed.
                var serializer = new XmlSerializer(typeof(PackFile.Packer));

                // ZipFile.Read only opens the archive and lists its entries; nothing is written to
                // disk until an entry's Extract is called. A missing or damaged archive throws
                // here and lands in the outer catch, which logs it and returns null.
                using (var zipFile = ZipFile.Read(packedFilePath))
                {
                    foreach (ZipEntry zipEntry in zipFile)
                    {
                        // GetExtension yields an empty string for a name with no extension,
                        // including folder entries such as "media/", so such entries match neither
                        // branch below and are passed over without extraction.
                        string path = Path.GetExtension(zipEntry.FileName);
                        if (path != null)
                        {
                            // The comparison ignores case, so an entry named "INFO.XML" is treated
                            // the same as "info.xml".
                            if (path.Equals(".xml", StringComparison.CurrentCultureIgnoreCase))
                            {
                                // Only the first readable .xml is used. Later .xml entries, and
                                // any entries other than .xml and .jpg, are skipped. A failure to
                                // read one .xml is logged, and the next one can still be tried.
                                if (packer == null)
                                {
                                    try
                                    {
                                        // An entry whose name resolves outside the temporary
                                        // folder throws InvalidDataException here. The catch below
                                        // only logs it, so that entry leaves packer null and a
                                        // later .xml entry in the archive still gets its turn.
                                        CheckEntryPath(temporaryFolder, zipEntry);
                                        // Extract keeps the entry's internal folder structure, so
                                        // the file lands at the temporary folder joined with its
                                        // archive name, which is exactly the path the FileStream
                                        // below opens.
                                        zipEntry.Extract(temporaryFolder);

                                        using (var stream = new FileStream(Path.Combine(temporaryFolder, zipEntry.FileName), FileMode.Open, FileAccess.Read))
                                        {
                                            // Deserialize throws when the XML is not a packer
                                            // document or names an unknown type; that is caught
                                            // below like any other read failure of this entry.
                                            packer = (PackFile.Packer)serializer.Deserialize(stream);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // Logged through the debug channel; the loop goes on with
                                        // the next entry, and packer stays null if this was the
                                        // only .xml.
                                        LogTrace.Process.Debug(ex);
                                    }

                                    continue;
                                }
                            }
                            else if (path.Equals(".jpg", StringComparison.CurrentCultureIgnoreCase))
                            {
                                try
                                {
                                    // Each image entry is checked and extracted on its own, so an
                                    // escaping or unreadable image is logged and the loop moves
                                    // straight to the next entry.
                                    CheckEntryPath(temporaryFolder, zipEntry);
                                    zipEntry.Extract(temporaryFolder);
                                }
                                catch (Exception ex)
                                {
                                    // Image failures here go to the info channel, while the other
                                    // overload logs them through the debug channel.
                                    LogTrace.Process.Info(ex);
                                }

                                continue;
                            }
                        }
                    }
                }

                // With no readable packer there is nothing to restore; the finally still deletes
                // the temporary folder before null reaches the caller.
                if (packer == null)
                {
                    return null;
                }

                // A new DataCache starts this restore with no packed-to-new mappings, so no row
                // created by an earlier restore is handed back by a cache hit.
                packer.Cache = new PackFile.Table.DataCache();
                // ExtractFolderPath tells Table.Media.Create and the thumbnail and filmstrip
                // lookups in the packer subclasses where the extracted files sit.
                packer.ExtractFolderPath = temporaryFolder;
                // With no bin helper, Packer.Unpack recreates the packed bin as a new bin; with
                // one, the material is placed in the caller's bin and the packed bin record is
                // ignored.
                if (binHelper != null)
                {
                    packer.BinHelper = binHelper;
                }

                // Unpack with an empty name keeps the packed material name and writes the records
                // to the database.
                return packer.Unpack(string.Empty) ? packer.MaterialHelper : null;
            }
            catch (Exception ex)
            {
                // Failures outside the per-entry catches, such as a missing archive or an
                // exception thrown from Unpack, are logged through the info channel and turned
                // into null.
                LogTrace.Process.Info(ex);
                return null;
            }
            finally
            {
                // Runs after the return value has been computed, so the helper returned above
                // reaches the caller only after the extracted files are gone.
                PathUtil.DeleteDirectory(temporaryFolder);
            }
        }

        /// <summary>
        /// 一時解凍したマテリアルを参照するための Packer を取得します。
        /// </summary>
        /// <param name="packedFilePath">対象の Toruswrap パッキングファイル</param>
        /// <returns>解凍したマテリアルを参照する Packer</returns>
        internal static PackFile.Packer UnpackTemporary(string packedFilePath)
        {
            // A null or empty path returns null before the try, so no folder is created and
            // nothing has to be removed.
            if (string.IsNullOrEmpty(packedFilePath))
            {
                return null;
            }

            // Unlike the other overload, this one keeps the folder on success. The returned
            // packer's file lists point into it, so the caller owns its removal.
            var mediaFolder = Support.Media.Value;
            var temporaryFolder = Path.Combine(mediaFolder, Guid.NewGuid().ToString());
            // Declared outside the try because the final return reads it on both the success path
            // and the failure path.
            PackFile.Packer packer = null;

            try
            {
                if (!Directory.Exists(temporaryFolder))
                {
                    Directory.CreateDirectory(temporaryFolder);
                }

                var serializer = new XmlSerializer(typeof(PackFile.Packer));

                using (var zipFile = ZipFile.Read(packedFilePath))
                {
                    foreach (ZipEntry zipEntry in zipFile)
                    {
                        string path = Path.GetExtension(zipEntry.FileName);
                        if (path != null)
                        {
                            if (path.Equals(".xml", StringComparison.CurrentCultureIgnoreCase))
                            {
                                if (packer == null)
                                {
                                    try
                                    {
                                        // An entry that resolves outside the folder throws here
                                        // and is logged through the debug channel; the loop then
                                        // tries any later .xml entry.
                                        CheckEntryPath(temporaryFolder, zipEntry);
                                        zipEntry.Extract(temporaryFolder);

                                        using (var stream = new FileStream(Path.Combine(temporaryFolder, zipEntry.FileName), FileMode.Open, FileAccess.Read))
                                        {
                                            packer = (PackFile.Packer)serializer.Deserialize(stream);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        LogTrace.Process.Debug(ex);
                                    }

                                    continue;
                                }
                            }
                            else if (path.Equals(".jpg", StringComparison.CurrentCultureIgnoreCase))
                            {
                                try
                                {
                                    CheckEntryPath(temporaryFolder, zipEntry);
                                    // Images are extracted so that the UnpackWithoutWriteDatabase
                                    // overrides can find thumbnails and filmstrips under the
                                    // thumbnail and filmstrip folders of the extract folder.
                                    zipEntry.Extract(temporaryFolder);
                                }
                                catch (Exception ex)
                                {
                                    LogTrace.Process.Debug(ex);
                                }

                                continue;
                            }
                        }
                    }
                }

                if (packer == null)
                {
                    return null;
                }

                // No Cache or BinHelper is set, because the no-database path only checks the
                // packed records and lists the extracted image files.
                packer.ExtractFolderPath = temporaryFolder;
                // Only file lists are collected here; no database rows are written.
                if (!packer.UnpackWithoutWriteDatabase())
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // On failure the folder is removed, but a packer deserialized before the failure
                // is still returned.
                Third.Common.Logger.Process.Error("[FAILED] unpack {0}", packedFilePath);
                LogTrace.Process.Debug(ex);
                PathUtil.DeleteDirectory(temporaryFolder);
            }

            // On success the packer's ExtractFolderPath names the kept folder, which is how the
            // caller can find and remove it later.
            return packer;
        }
        #endregion

        #region 内部使用メソッド
        /// <summary>
        /// A separator is appended to the base path, so a sibling such as "C:\tmpX" does not pass
        /// as inside "C:\tmp". The comparison ignores case, as Windows paths do.
        /// </summary>
        private static bool IsInsideFolder(string folderPath, string path)
        {
            // Trimming and re-adding one separator gives the same base for "C:\tmp\" and "C:\tmp",
            // both becoming "C:\tmp\". GetFullPath also resolves ".." segments, so
            // "C:\tmp\a\..\..\x" becomes "C:\x" and fails the test below.
            var basePath = Path.GetFullPath(folderPath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            // Comparison is ordinal and case-insensitive, so "C:\TMP\a" counts as inside "C:\tmp".
            return Path.GetFullPath(path).StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// This rejects entries whose name resolves outside the target folder, for example through
        /// "..\". It is called before every extraction.
        /// </summary>
        private static void CheckEntryPath(string folderPath, ZipEntry zipEntry)
        {
            // Path.Combine returns the entry name alone when that name is rooted, such as "C:\x",
            // so an absolute entry name is judged by its own location and fails unless it already
            // lies in the folder.
            if (!IsInsideFolder(folderPath, Path.Combine(folderPath, zipEntry.FileName)))
            {
                // Callers catch this: the temporary unpack overloads log it and skip the entry,
                // Unpack fails the whole extraction with this text in LastMessage, and Extractor
                // returns an empty string.
                throw new InvalidDataException(string.Format("Invalid entry path: {0}", zipEntry.FileName));
            }
        }

        /// <summary>
		/// 処理の進捗を通知するイベントを発火させます。
		/// </summary>
		/// <param name="eventType"></param>
		internal void OnProgress(ProcessProgressEventType eventType)
		{
            // The shared event argument object is reused for every notification; only EventType
            // changes.
            if (this.ProcessProgress != null)
            {
                // EventType is the only field set here; the counters are updated by the callers
                // before they notify, so subscribers read them together with the type.
                this.ProcessProgressEventArg.EventType = eventType;
                // Handlers run synchronously on the calling thread, so a handler that sets Cancel
                // is seen by the very next read of the flag in the zip progress handlers.
                this.ProcessProgress(this, this.ProcessProgressEventArg);
            }
        }

        /// <summary>
        /// Toruswrap パッキングファイルの生成を行います
        /// </summary>
        /// <param name="materialHelper">マテリアル参照するヘルパー</param>
        /// <param name="packedFilePath">対象の Toruswrap パッキングファイル</param>
        /// <returns>生成に成功した場合は true。失敗した場合は false を返します。</returns>
        internal bool Pack(Material materialHelper, string packedFilePath)
		{
            // Assigned inside the save handler; it is set to false just before Save, so it has a
            // value by the time it is read afterwards.
            bool isCanceled;

            // Cleared so that a failure message from an earlier run on any instance does not
            // linger after this one succeeds.
            LastMessage = string.Empty;

            // Subscribers can tell a pack run from an unpack run by this name, since both reuse
            // the same event argument object and type.
            this.ProcessProgressEventArg.TaskName = "Pack";
            // Four fixed steps are counted: select, dump, serialize and archive. The zip entries
            // are added to the total later.
            this.ProcessProgressEventArg.EntriesTotal = 4;

            try
            {
                // PackingStarted is raised before anything else; the outer finally pairs it with
                // PackingCompleted on every exit, including the early false returns.
                this.OnProgress(ProcessProgressEventType.PackingStarted);

                // Select gives null for a material that is neither a clip nor a playlist, and Pack
                // then returns false with LastMessage still empty.
                var packer = Packer.Select(materialHelper);
                if (packer == null)
                {
                    return false;
                }

                // Counts the select step, the first of the four fixed steps in EntriesTotal.
                ++this.ProcessProgressEventArg.EntriesTreated;
                // The XML is written under the media root with a GUID name, so parallel packs do
                // not collide. The finally below deletes it.
                var destinationPath = Path.Combine(Support.Media.Value, Guid.NewGuid().ToString() + ".xml");

                try
                {
                    // The nested finally raises DumpingDatabaseCompleted for this phase even when
                    // dumping or serializing fails and the method returns false.
                    this.OnProgress(ProcessProgressEventType.DumpingDatabaseStarted);

                    try
                    {
                        // Clear resets the static shared media list, so reference counts from an
                        // earlier pack do not carry over.
                        packer.Clear();
                        // A false result from the packer returns false without a message; the
                        // finally blocks still raise the completion notices.
                        if (!packer.Pack())
                        {
                            return false;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception from the packer, including one from thumbnail or filmstrip
                        // creation, ends packing with this fixed message; the details go only to
                        // the log.
                        LastMessage = "Failed to dump database entries";
                        LogTrace.Process.Info(ex);

                        return false;
                    }

                    // Counts the dump step, the second of four.
                    ++this.ProcessProgressEventArg.EntriesTreated;

                    // This second notice reports the raised EntriesTreated under the same event
                    // type, so a progress display can move after the dump.
                    this.OnProgress(ProcessProgressEventType.DumpingDatabaseStarted);

                    try
                    {
                        // Because of the XmlInclude attributes, the serializer writes the runtime
                        // subclass with an xsi:type marker, and nested source packers of a
                        // playlist go out as Source elements with their own markers.
                        var serializer = new XmlSerializer(typeof(Packer));

                        // FileMode.Create makes the file or truncates one of the same name; the
                        // GUID name makes an existing file unlikely.
                        using (var stream = new FileStream(destinationPath, FileMode.Create))
                        {
                            // XmlSerializer writes only public read-write members, so internal
                            // lists such as MediaFiles and the image-path lists stay out of the
                            // XML; that is why those files are added to the archive separately
                            // below.
                            serializer.Serialize(stream, packer);
                        }
                    }
                    catch (Exception ex)
                    {
                        // A serialize failure keeps only this fixed message, while the exception
                        // itself goes to the log.
                        LastMessage = "Failed to serialize information";
                        LogTrace.Process.Info(ex);

                        return false;
                    }

                    // Counts the serialize step, the third of four.
                    ++this.ProcessProgressEventArg.EntriesTreated;
                }
                finally
                {
                    this.OnProgress(ProcessProgressEventType.DumpingDatabaseCompleted);
                }

                try
                {
                    // ArchivingStarted is also reused as the type of every progress notice during
                    // the save, and ArchivingCompleted comes from the finally of this block.
                    this.OnProgress(ProcessProgressEventType.ArchivingStarted);

                    // The ZipFile is assembled in memory; nothing reaches disk until Save, and the
                    // using block disposes it whatever the outcome.
                    using (var zipFile = new ZipFile())
                    {
                        // The flag is captured by the handler so the result of a cancel can be
                        // checked after Save returns.
                        isCanceled = false;

                        // The handler runs for every DotNetZip save event and copies the library's
                        // byte counts into the shared argument before notifying subscribers.
                        EventHandler<SaveProgressEventArgs> fileSaveProgress =
                            (o, e) =>
                            {
                                switch (e.EventType)
                                {
                                    case ZipProgressEventType.Saving_Started:
                                        break;

                                    // One entry is counted per written entry, so EntriesTreated
                                    // climbs by the number of archive entries during Save,
                                    // matching what was added to EntriesTotal.
                                    case ZipProgressEventType.Saving_AfterWriteEntry:
                                        ++this.ProcessProgressEventArg.EntriesTreated;
                                        this.ProcessProgressEventArg.BytesTreated = e.BytesTransferred;
                                        this.ProcessProgressEventArg.TotalBytesToProcess = e.TotalBytesToTransfer;
                                        break;

                                    // Byte events only refresh the byte figures for the current
                                    // entry; they do not count entries.
                                    case ZipProgressEventType.Saving_EntryBytesRead:
                                        this.ProcessProgressEventArg.BytesTreated = e.BytesTransferred;
                                        this.ProcessProgressEventArg.TotalBytesToProcess = e.TotalBytesToTransfer;
                                        break;

                                    case ZipProgressEventType.Saving_Completed:
                                        break;

                                    default:
                                        break;
                                }

                                // Every save event, including Started and Completed, produces a
                                // notice, so subscribers get frequent chances to set Cancel.
                                this.OnProgress(ProcessProgressEventType.ArchivingStarted);
                                // Cancel set by a progress subscriber is passed on to DotNetZip,
                                // which stops the save.
                                isCanceled = this.ProcessProgressEventArg.Cancel;
                                e.Cancel = this.ProcessProgressEventArg.Cancel;
                            };

                        // The handler is attached before Save, which is what raises the events,
                        // and detached after Save returns.
                        zipFile.SaveProgress += fileSaveProgress;
                        // Media is stored uncompressed. Zip64 is used only when the size needs it.
                        zipFile.CompressionLevel = Ionic.Zlib.CompressionLevel.None;
                        zipFile.UseZip64WhenSaving = Zip64Option.AsNecessary;
                        // 8 * 1024 * 1024 gives a buffer of 8,388,608 bytes for the save.
                        zipFile.BufferSize = 8 * 1024 * 1024;
                        // An empty directory name places the XML at the archive root, where Unpack
                        // looks for it.
                        zipFile.AddFile(destinationPath, string.Empty);

                        // For a playlist, MediaFiles already holds the merged, de-duplicated paths
                        // of its successfully packed sources, so this one loop covers the whole
                        // material tree.
                        foreach (string mediaFilePath in packer.MediaFiles)
                        {
                            // Folder media goes under "media/<folder>", and single files directly
                            // under "media". Unpack relies on this layout.
                            if (Directory.Exists(mediaFilePath))
                            {
                                // GetFileName on a path ending with a separator returns an empty
                                // string: "D:\Media\F1\" gives "" while "D:\Media\F1" gives "F1".
                                // Empty names are skipped because they would leave no archive
                                // folder name.
                                var folderName = Path.GetFileName(mediaFilePath);
                                if (string.IsNullOrEmpty(folderName))
                                {
                                    continue;
                                }

                                var destinationFolderPath = Path.Combine("media", folderName);

                                // AddDirectory adds the folder's contents recursively under the
                                // given archive folder, so the whole clip folder structure is kept
                                // below "media\F1".
                                zipFile.AddDirectory(mediaFilePath, destinationFolderPath);
                            }
                            else if (File.Exists(mediaFilePath))
                            {
                                // The file keeps only its own name under media, dropping the
                                // folder it came from on this machine.
                                zipFile.AddFile(mediaFilePath, "media");
                            }
                        }

                        // Listed files that no longer exist are skipped rather than failing the
                        // save.
                        foreach (var clipThumbnailFile in packer.ClipThumbnailFiles.Where(f => File.Exists(f)))
							zipFile.AddFile(clipThumbnailFile, @"thumbnail/clip");

						// Event thumbnails go under thumbnail/event, matching the folder
						// PlaylistPacker reads them from after extraction.
						foreach (var eventThumbnailFile in packer.EventThumbnailFiles.Where(f => File.Exists(f)))
							zipFile.AddFile(eventThumbnailFile, @"thumbnail/event");

						// Clip filmstrips go under filmstrip/clip, the folder
						// ClipPacker.FilmstripFolderPath points at after extraction.
						foreach (var clipFilmstripFile in packer.ClipFilmstripFiles.Where(f => File.Exists(f)))
							zipFile.AddFile(clipFilmstripFile, @"filmstrip/clip");

						// Playlist filmstrips go under filmstrip/playlist, the folder
						// PlaylistPacker.FilmstripFolderPath reads from.
						foreach (var playlistFilmstripFile in packer.PlaylistFilmstripFiles.Where(f => File.Exists(f)))
							zipFile.AddFile(playlistFilmstripFile, @"filmstrip/playlist");

                        // Every entry counts toward the total, so progress rises per written
                        // entry.
                        this.ProcessProgressEventArg.EntriesTotal += zipFile.Entries.Count;

                        // Save writes the archive at packedFilePath and raises SaveProgress for
                        // each step; IO and access errors from it are caught below with their
                        // system message kept.
                        zipFile.Save(packedFilePath);
                        // Detaching the handler keeps this closure, and the PackFile it captures,
                        // from staying attached to the ZipFile after the save.
                        zipFile.SaveProgress -= fileSaveProgress;

                        // A cancelled save returns false, and the finally still deletes the
                        // temporary XML.
                        if (isCanceled)
                        {
                            return false;
                        }
                    }

                    // Counts the archive step. With N archive entries the total is 4 + N and the
                    // treated count ends at 3 + N + 1, so a run with 10 entries reports 14 of 14.
                    ++this.ProcessProgressEventArg.EntriesTreated;
                }
                catch (IOException ex)
                {
                    // IO failures, such as a locked target or a full disk, keep the system message
                    // in LastMessage for the caller to show.
                    LogTrace.Process.Debug(ex);
                    LastMessage = ex.Message;
                    return false;
                }
                catch (UnauthorizedAccessException ex)
                {
                    // Access denial on the target or on a source file also keeps the system
                    // message.
                    LogTrace.Process.Debug(ex);
                    LastMessage = ex.Message;
                    return false;
                }
                catch (Exception ex)
                {
                    // Any other exception type is reported with this fixed text; its details go to
                    // the log.
                    LogTrace.Process.Debug(ex);
                    LastMessage = "[FAILED] Create TWF";
                    return false;
                }
                finally
                {
                    // The temporary XML is always deleted, even after a failure.
                    if (File.Exists(destinationPath))
                    {
                        File.Delete(destinationPath);
                    }

                    // ArchivingCompleted follows the delete, so a subscriber sees it after the
                    // temporary XML is gone.
                    this.OnProgress(ProcessProgressEventType.ArchivingCompleted);
                }
            }
            finally
            {
                this.OnProgress(ProcessProgressEventType.PackingCompleted);
            }

            // Reached only when every step returned normally and no cancel was seen during the
            // save.
            return true;
        }

        /// <summary>
        /// Toruswrap パッキングファイルの解凍を行います。
        /// </summary>
        /// <param name="packedFilePath">対象の Toruswrap パッキングファイル</param>
        /// <param name="binHelper">Binヘルパー</param>
        /// <param name="materialName">マテリアル名</param>
        /// <returns>解凍したマテリアルを参照するヘルパー</returns>
        internal Material Unpack(string packedFilePath, Bin binHelper, string materialName)
        {
            // Set by the extract handler from the shared Cancel flag and read after ExtractAll
            // returns.
            bool isCanceled;

            LastMessage = string.Empty;

            this.ProcessProgressEventArg.TaskName = "Unpack";
            // Three fixed steps: extract, read the XML and move media. The entry count is added
            // later, so an archive with 5 entries gives a total of 8, and a full run reports 8 of
            // 8.
            this.ProcessProgressEventArg.EntriesTotal = 3;

            try
            {
                // UnpackingStarted is raised even for an empty path; the outer finally then raises
                // UnpackingCompleted after the null return.
                this.OnProgress(ProcessProgressEventType.UnpackingStarted);

                if (string.IsNullOrEmpty(packedFilePath))
                {
                    return null;
                }

                // Each unpack extracts into its own GUID folder under the media root, which the
                // finally of the restore block removes.
                string folderPath = Path.Combine(Support.Media.Value, Guid.NewGuid().ToString());

                try
                {
                    // ExtractingStarted also serves as the type of every per-entry progress notice
                    // during ExtractAll.
                    this.OnProgress(ProcessProgressEventType.ExtractingStarted);

                    if (!Directory.Exists(folderPath))
                    {
                        Directory.CreateDirectory(folderPath);
                    }

                    // A missing or damaged archive throws here; the catch below removes the new
                    // folder and returns null with the exception message in LastMessage.
                    using (var zipFile = ZipFile.Read(packedFilePath))
                    {
                        isCanceled = false;
                        EventHandler<ExtractProgressEventArgs> fileExtractProgress =
                            (o, e) =>
                            {
                                switch (e.EventType)
                                {
                                    // Each extracted entry adds one to EntriesTreated, matching
                                    // the per-entry part added to the total.
                                    case ZipProgressEventType.Extracting_AfterExtractEntry:
                                        ++this.ProcessProgressEventArg.EntriesTreated;
                                        this.ProcessProgressEventArg.BytesTreated = e.BytesTransferred;
                                        this.ProcessProgressEventArg.TotalBytesToProcess = e.TotalBytesToTransfer;
                                        break;

                                    // Byte events only refresh the byte figures for the current
                                    // entry.
                                    case ZipProgressEventType.Extracting_EntryBytesWritten:
                                        this.ProcessProgressEventArg.BytesTreated = e.BytesTransferred;
                                        this.ProcessProgressEventArg.TotalBytesToProcess = e.TotalBytesToTransfer;
                                        break;

                                    default:
                                        break;
                                }

                                // A notice follows every extract event, so subscribers can cancel
                                // between entries and during long ones.
                                this.OnProgress(ProcessProgressEventType.ExtractingStarted);
                                isCanceled = this.ProcessProgressEventArg.Cancel;
                                e.Cancel = this.ProcessProgressEventArg.Cancel;
                            };

                        // All entry names are checked before anything is extracted, so a bad entry
                        // aborts the whole extraction.
                        foreach (ZipEntry zipEntry in zipFile)
                        {
                            // Throws InvalidDataException for the first entry that resolves
                            // outside the folder, which the catch turns into LastMessage and a
                            // null result before any file is written.
                            CheckEntryPath(folderPath, zipEntry);
                        }

                        // The handler is attached only after the path check, so a rejected archive
                        // raises no extract progress.
                        zipFile.ExtractProgress += fileExtractProgress;
                        // The total is raised by the number of entries, so progress counts each
                        // extracted file as well as the three fixed steps.
                        this.ProcessProgressEventArg.EntriesTotal += zipFile.Entries.Count;
                        // ExtractAll rebuilds the archive layout inside folderPath: the XML at the
                        // root plus the media, thumbnail and filmstrip folders.
                        zipFile.ExtractAll(folderPath);
                        zipFile.ExtractProgress -= fileExtractProgress;

                        // A cancel stops ExtractAll midway. The partial folder is removed and null
                        // is returned.
                        if (isCanceled)
                        {
                            PathUtil.DeleteDirectory(folderPath);
                            return null;
                        }
                    }

                    // Counts the extract step.
                    ++this.ProcessProgressEventArg.EntriesTreated;
                }
                catch (Exception ex)
                {
                    // The exception's own message is kept, for example "Invalid entry path: ..."
                    // from CheckEntryPath or the message of a read failure.
                    LastMessage = ex.Message;
                    LogTrace.Process.Debug(ex);
                    PathUtil.DeleteDirectory(folderPath);
                    return null;
                }
                finally
                {
                    // ExtractingCompleted is raised on every exit from the extract phase,
                    // including failures and cancels.
                    this.OnProgress(ProcessProgressEventType.ExtractingCompleted);
                }

                try
                {
                    // RestoreDatabaseStarted opens the restore phase; the finally of this block
                    // raises RestoreDatabaseCompleted after deleting the extract folder.
                    this.OnProgress(ProcessProgressEventType.RestoreDatabaseStarted);

                    Packer packer = null;

                    // The base-type serializer returns a ClipPacker or PlaylistPacker according to
                    // the xsi:type in the file.
                    var serializer = new XmlSerializer(typeof(Packer));
                    // Only the first top-level .xml file is read; any others are ignored.
                    foreach (var entry in Directory.GetFiles(folderPath, "*.xml", SearchOption.TopDirectoryOnly))
                    {
                        // Read-only access is enough; the stream is disposed as the break leaves
                        // the using block and the loop.
                        using (var stream = new FileStream(entry, FileMode.Open, FileAccess.Read))
                        {
                            packer = (Packer)serializer.Deserialize(stream);
                            break;
                        }
                    }

                    // Counts the XML read step.
                    ++this.ProcessProgressEventArg.EntriesTreated;

                    // A second notice under the same event type reports the new count.
                    this.OnProgress(ProcessProgressEventType.RestoreDatabaseStarted);

                    if (packer == null)
                    {
                        // No XML at the archive root gives null with LastMessage still empty; the
                        // finally removes the extract folder.
                        return null;
                    }

                    // Archives from a newer format version are refused. Older or equal versions
                    // are accepted.
                    if (packer.PackFileFormatVersion > Packer.CurrentPackFileFormatVersion)
                    {
                        // With CurrentPackFileFormatVersion at 1, an archive stamped 2 is refused
                        // here with this message, while 0 or 1 pass.
                        LastMessage = string.Format("mismatch T2 Wrapped File format version (current:{0}, expected:{1})", packer.PackFileFormatVersion, Packer.CurrentPackFileFormatVersion);
                        return null;
                    }

                    // One DataCache serves this whole restore; PlaylistPacker hands it to its
                    // source packers, so a record shared between them maps to one new row.
                    packer.Cache = new Table.DataCache();
                    // Table.Media.Create, the side-file moves and the thumbnail and filmstrip
                    // moves all read from this folder.
                    packer.ExtractFolderPath = folderPath;
                    if (binHelper != null)
                    {
                        // A supplied bin receives the material, and the packed bin record is not
                        // recreated.
                        packer.BinHelper = binHelper;
                    }

                    // materialName renames only the top-level material. A false result returns
                    // null, and the finally still removes the extract folder.
                    if (!packer.Unpack(materialName))
                    {
                        return null;
                    }

                    // After the database restore, media left in "media" is moved under the media
                    // root. An existing file or folder of the same name is never overwritten, and
                    // each failure is logged without stopping the rest.
                    foreach (string entry in Directory.GetDirectories(folderPath))
                    {
                        // The name must be exactly "media", the folder Pack writes media under;
                        // the comparison is case-sensitive.
                        if (Path.GetFileName(entry) == "media")
                        {
                            // Folder media, such as a whole clip folder archived with
                            // AddDirectory, is moved as one directory.
                            foreach (string directoryPath in Directory.GetDirectories(entry))
                            {
                                try
                                {
                                    string directoryName = Path.GetFileName(directoryPath);
                                    if (string.IsNullOrEmpty(directoryName))
                                    {
                                        continue;
                                    }

                                    string mediaDirectoryPath = Path.Combine(Support.Media.Value, directoryName);
                                    if (!Directory.Exists(mediaDirectoryPath))
                                    {
                                        // Directory.Move only renames within one volume; the
                                        // extract folder lies under the media root, so source and
                                        // target share a volume.
                                        Directory.Move(directoryPath, mediaDirectoryPath);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // A move failure sets LastMessage but Unpack still returns the
                                    // helper, so a non-empty LastMessage together with a non-null
                                    // result marks a partial move.
                                    LastMessage = ex.Message;
                                    LogTrace.Process.Debug(ex);
                                }
                            }

                            // Loose files still in media, those not already moved by
                            // Table.Media.Create, follow the same no-overwrite rule.
                            foreach (string filePath in Directory.GetFiles(entry))
                            {
                                try
                                {
                                    string fileName = Path.GetFileName(filePath);
                                    if (string.IsNullOrEmpty(fileName))
                                    {
                                        continue;
                                    }

                                    string mediaFilePath = Path.Combine(Support.Media.Value, fileName);
                                    if (!File.Exists(mediaFilePath))
                                    {
                                        // File.Move keeps the archive name; when the target
                                        // exists, the file stays here and is deleted with the
                                        // extract folder.
                                        File.Move(filePath, mediaFilePath);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    LastMessage = ex.Message;
                                    LogTrace.Process.Debug(ex);
                                }
                            }
                        }
                    }

                    // Counts the media move step.
                    ++this.ProcessProgressEventArg.EntriesTreated;

                    // The subclass Unpack replaced MaterialHelper with the helper of the newly
                    // created material, which is what the caller receives.
                    return packer.MaterialHelper;
                }
                catch (Exception ex)
                {
                    // An exception during the restore gives null with its message in LastMessage.
                    LastMessage = ex.Message;
                    LogTrace.Process.Debug(ex);
                    return null;
                }
                finally
                {
                    // The extract folder is always removed, whether the restore succeeded or
                    // failed. Anything not moved out above is lost.
                    PathUtil.DeleteDirectory(folderPath);
                    this.OnProgress(ProcessProgressEventType.RestoreDatabaseCompleted);
                }
            }
            finally
            {
                // UnpackingCompleted is the last notice on every path through this method.
                this.OnProgress(ProcessProgressEventType.UnpackingCompleted);
            }
        }
        #endregion

        #region Packer クラス
        /// <summary>
        /// Serializable together with the XmlInclude attributes lets the base type carry either
        /// subclass in XML; the public read-write properties form the archive's XML layout.
        /// </summary>
        [Serializable]
        [XmlInclude(typeof(ClipPacker))]
        [XmlInclude(typeof(PlaylistPacker))]
        public class Packer
        {
            /// <summary>
            /// Written on pack. Unpack refuses archives whose version is greater.
            /// </summary>
            internal static readonly int CurrentPackFileFormatVersion = 1;

            #region コンストラクタ
            /// <summary>
            /// Packerオブジェクトのインスタンスを初期化します
            /// </summary>
            public Packer()
            {
                // XmlSerializer calls this parameterless constructor. It creates the four
                // image-path lists because the no-database unpack methods add to them on a
                // deserialized packer; the packed record lists are left for the serializer to set
                // from the XML.
                this.ClipThumbnailFiles = new List<string>();
                this.EventThumbnailFiles = new List<string>();
                this.ClipFilmstripFiles = new List<string>();
                this.PlaylistFilmstripFiles = new List<string>();
            }

            /// <summary>
            /// Packerオブジェクトのインスタンスを初期化します
            /// </summary>
            /// <param name="materialHelper">対象のマテリアルヘルパー</param>
            protected Packer(Material materialHelper)
            {
                // Reached through Select when packing; it creates empty record lists so that the
                // Pack methods can AddRange into them.
                this.MaterialHelper = materialHelper;
                this.PackedTags = new List<Table.Tag>();
                this.PackedTagInts = new List<Table.TagInt>();
                this.PackedTagNvarchars = new List<Table.TagNvarchar>();
                // MediaFiles is created on this pack path, where Pack fills it and PackFile.Pack
                // reads it to build the archive.
                this.MediaFiles = new List<string>();
                this.ClipThumbnailFiles = new List<string>();
                this.EventThumbnailFiles = new List<string>();
                this.ClipFilmstripFiles = new List<string>();
                this.PlaylistFilmstripFiles = new List<string>();
            }
            #endregion

            #region プロパティ
            /// <summary>
            /// Toruswrap ファイルフォーマットバージョンを設定または取得します
            /// </summary>
            [XmlElement("Version")]
            public int PackFileFormatVersion { get; set; }

            /// <summary>
            /// 格納された Bin 情報を設定または取得します
            /// </summary>
            [XmlElement("Bin")]
            public Table.Bin PackedBin { get; set; }

            /// <summary>
            /// 格納された Material 情報を設定または取得します
            /// </summary>
            [XmlElement("Material")]
            public Table.Material PackedMaterial { get; set; }

            /// <summary>
            /// 格納された TagInt 情報を設定または取得します
            /// </summary>
            [XmlElement("TagInt")]
            public List<Table.TagInt> PackedTagInts { get; set; }

            /// <summary>
            /// 格納された TagNvarchar 情報を設定または取得します
            /// </summary>
            [XmlElement("TagNvarchar")]
            public List<Table.TagNvarchar> PackedTagNvarchars { get; set; }

            /// <summary>
            /// 格納されたTag情報を設定または取得します
            /// </summary>
            [XmlElement("Tag")]
            public List<Table.Tag> PackedTags { get; set; }
            #endregion

            #region プロパティ（内部使用）
            /// <summary>
            /// Bin ヘルパーを設定または取得します
            /// </summary>
            internal Bin BinHelper { get; set; }

            /// <summary>
            /// データを一時的に格納するクラスを設定または取得します
            /// </summary>
            internal Table.DataCache Cache { get; set; }

            /// <summary>
            /// ClipFilmstrip の Path を設定または取得します
            /// </summary>
            internal List<string> ClipFilmstripFiles { get; private set; }

            /// <summary>
            /// ClipThumbnail の Path を設定または取得します
            /// </summary>
            internal List<string> ClipThumbnailFiles { get; private set; }

            /// <summary>
            /// EventThumbnail の Path を設定または取得します
            /// </summary>
            internal List<string> EventThumbnailFiles { get; private set; }

            /// <summary>
            /// 展開フォルダのパスを設定または取得します
            /// </summary>
            internal string ExtractFolderPath { get; set; }

            /// <summary>
            /// 一時的かどうかを設定または取得します
            /// </summary>
            internal bool IsTemporary { get; set; }

            /// <summary>
            /// マテリアルヘルパーを設定または取得します
            /// </summary>
            internal Material MaterialHelper { get; set; }

            /// <summary>
            /// MediaFile の Path を設定または取得します
            /// </summary>
            internal List<string> MediaFiles { get; private set; }

            /// <summary>
            /// PlaylistFilmstrip の Path を設定または取得します
            /// </summary>
            internal List<string> PlaylistFilmstripFiles { get; private set; }

            /// <summary>
            /// 格納された Bin Object を設定または取得します
            /// </summary>
            protected KT_Bin BinObject { get; private set; }

            /// <summary>
            /// 格納された Material Object を設定または取得します
            /// </summary>
            protected KT_Material MaterialObject { get; private set; }
            #endregion

            #region 公開メソッド（静的）
            /// <summary>
            /// マテリアルから Packer を取得します。
            /// </summary>
            /// <param name="materialHelper">対象のマテリアルヘルパー</param>
            /// <returns></returns>
            internal static Packer Select(Material materialHelper)
            {
                // Only clips and playlists can be packed. Other material types give null, and Pack
                // fails.
                if (materialHelper is Clip) // マテリアルがクリップの場合
                {
                    // The material is passed on as a Material; the ClipPacker constructor casts it
                    // back to a Clip.
                    return new PackFile.ClipPacker(materialHelper);
                }
                else if (materialHelper is Playlist) // マテリアルがプレイリストの場合
                {
                    return new PackFile.PlaylistPacker(materialHelper);
                }

                return null;
            }
            #endregion

            #region 公開メソッド
            /// <summary>
            /// データを消去します
            /// </summary>
            internal virtual void Clear()
            {
            }

            /// <summary>
            /// データをパッキングします
            /// </summary>
            /// <returns>成功した場合は true。失敗した場合は false を返します。</returns>
            internal virtual bool Pack()
            {
                // Stamped on every pack so that Unpack can compare it with the reader's
                // CurrentPackFileFormatVersion.
                this.PackFileFormatVersion = CurrentPackFileFormatVersion;

                // These static Create methods give null or an empty sequence when the helper has
                // no matching database object; a null PackedMaterial or PackedBin later makes
                // Unpack refuse the archive.
                this.PackedMaterial = Table.Material.Create(this.MaterialHelper);
                // AddRange enumerates the lazy iterators here, so the snapshots reflect the
                // database at this moment.
                this.PackedTags.AddRange(Table.Tag.Create(this.MaterialHelper));
                this.PackedTagInts.AddRange(Table.TagInt.Create(this.MaterialHelper));
                this.PackedTagNvarchars.AddRange(Table.TagNvarchar.Create(this.MaterialHelper));
                this.PackedBin = Table.Bin.Create(this.MaterialHelper);

                return true;
            }

            /// <summary>
            /// データを非パッキングして展開フォルダに配置します
            /// </summary>
            /// <param name="materialName">マテリアル名</param>
            /// <returns>成功した場合は true。失敗した場合は false を返します。</returns>
            internal virtual bool Unpack(string materialName)
            {
                // Both records are required: the bin to place the material in, and the material
                // itself.
                if (this.PackedBin == null || this.PackedMaterial == null)
                {
                    LogTrace.Process.Debug("PackedBin == null || PackedMaterial == null");
                    return false;
                }

                // A transaction group is opened here, and the subclass overrides open one around
                // this call. Returning without Complete discards the rows created so far.
                using (var transaction = new KTTransactionGroup())
                {
                    // Without a target bin given by the caller, the packed bin is recreated as a
                    // new bin. Its temporary flag follows IsTemporary.
                    if (this.BinHelper == null)
                    {
                        // The flag is written onto the packed record before Create so that the new
                        // bin row carries it: 1 when IsTemporary, otherwise 0.
                        this.PackedBin.TemporaryFlag = this.IsTemporary ? (byte?)1 : (byte?)0;

                        // Create first looks up the packed BinID in the cache, so a bin already
                        // restored for another packer in the same run is reused rather than
                        // created again.
                        this.BinObject = this.PackedBin.Create(this.Cache);
                        if (this.BinObject == null)
                        {
                            LogTrace.Process.Debug("Failed to create a Bin object");
                            return false;
                        }
                    }
                    else
                    {
                        // The caller's bin object is used as is, and the packed bin record plays
                        // no part.
                        this.BinObject = this.BinHelper.BinObject;
                    }

                    // A non-empty materialName overrides the packed name; Table.Material.Create
                    // also returns a cached row when the same packed MaterialID was restored
                    // before.
                    this.MaterialObject = this.PackedMaterial.Create(this.Cache, this.BinObject, materialName);
                    if (this.MaterialObject == null)
                    {
                        LogTrace.Process.Debug("Failed to create a Material object");
                        return false;
                    }

                    // Tags are restored in packed order, and the first failure abandons the whole
                    // group.
                    foreach (var packedTag in this.PackedTags)
                    {
                        // Each tag is created under the new material object; its integer and
                        // string values are then matched by the packed TagID.
                        var tagObject = packedTag.Create(this.Cache, this.MaterialObject);
                        if (tagObject == null)
                        {
                            LogTrace.Process.Debug("Failed to create a Tag object");
                            return false;
                        }

                        // At most one TagInt and one TagNvarchar are restored per tag, because
                        // Find returns only the first with a matching TagID.
                        var packedTagInt = this.PackedTagInts.Find(obj => obj.TagID == packedTag.TagID);
                        if (packedTagInt != null)
                        {
                            if (packedTagInt.Create(this.Cache, tagObject) == null)
                            {
                                LogTrace.Process.Debug("Failed to create a TagInt object");
                                return false;
                            }
                        }

                        var packedTagNvarchar = this.PackedTagNvarchars.Find(obj => obj.TagID == packedTag.TagID);
                        if (packedTagNvarchar != null)
                        {
                            if (packedTagNvarchar.Create(this.Cache, tagObject) == null)
                            {
                                LogTrace.Process.Debug("Failed to create a TagNvarchar object");
                                return false;
                            }
                        }
                    }

                    // Complete marks the group as succeeded; every early return above skips it.
                    transaction.Complete();
                }

                if (this.BinHelper == null)
                {
                    // When no bin helper was supplied, the helper is fetched for the newly created
                    // bin after commit, so nested source packers can reuse it.
                    this.BinHelper = Global.CManager.Bin.Get(this.BinObject);
                }

                return true;
            }

            /// <summary>
            /// データを非パッキング
            /// </summary>
            /// <returns>成功した場合は true。失敗した場合は false を返します。</returns>
            internal virtual bool UnpackWithoutWriteDatabase()
            {
                // Only the two required records are checked; no rows are created and no files are
                // moved.
                if (this.PackedBin == null || this.PackedMaterial == null)
                {
                    LogTrace.Process.Debug("PackedBin == null || PackedMaterial == null");
                    return false;
                }

                return true;
            }
            #endregion
        }
        #endregion

        #region ClipPacker クラス
        /// <summary>
        /// Adds the clip, media, property and marker records of one clip to the base material
        /// records, and on pack collects the clip's media, side files, thumbnail and filmstrips.
        /// </summary>
        [Serializable]
        public class ClipPacker : Packer
        {
            /// <summary>
            /// 同期のオブジェクトを取得します
            /// </summary>
            private static readonly object SyncObject = new object();

            #region 静的コンストラクタ
            /// <summary>
            /// This list is static, so it persists across packs until Clear is called. Pack calls
            /// Clear on each packer before Pack so that reference counts start fresh.
            /// </summary>
            static ClipPacker()
            {
                // The list starts empty once per process and lives as long as the type does.
                ClipPacker.PackedMedias = new List<Table.Media>();
            }
            #endregion

            #region プロパティ（公開用）
            /// <summary>
            /// MediaFolder を設定または取得します
            /// </summary>
            [XmlElement("MediaFolder")]
            public string MediaFolder { get; set; }

            /// <summary>
            /// 格納された AudioInfo を設定または取得します
            /// </summary>
            [XmlElement("AudioInfo")]
            public Table.AudioInfo PackedAudioInfo { get; set; }

            /// <summary>
            /// 格納された Clip を設定または取得します
            /// </summary>
            [XmlElement("Clip")]
            public Table.Clip PackedClip { get; set; }

            /// <summary>
            /// 格納されたメディアを設定または取得します
            /// </summary>
            [XmlElement("Media")]
            public Table.Media PackedMedia { get; set; }

            /// <summary>
            /// 格納された PropAvi を設定または取得します
            /// </summary>
            [XmlElement("PropAvi")]
            public Table.PropAvi PackedPropAvi { get; set; }

            /// <summary>
            /// 格納された PropGf を設定または取得します
            /// </summary>
            [XmlElement("PropGf")]
            public Table.PropGf PackedPropGf { get; set; }

            /// <summary>
            /// 格納された PropP2 を設定または取得します
            /// </summary>
            [XmlElement("PropP2")]
            public Table.PropP2 PackedPropP2 { get; set; }

            /// <summary>
            /// 格納された PropStillImage を設定または取得します
            /// </summary>
            [XmlElement("PropStillImage")]
            public Table.PropStillImage PackedPropStillImage { get; set; }

            /// <summary>
            /// 格納された PropXdcam を設定または取得します
            /// </summary>
            [XmlElement("PropXdcam")]
            public Table.PropXdcam PackedPropXdcam { get; set; }

            /// <summary>
            /// 格納された VideoInfo を設定または取得します
            /// </summary>
            [XmlElement("VideoInfo")]
            public Table.VideoInfo PackedVideoInfo { get; set; }

            /// <summary>
            /// 格納された MarkerData を設定または取得します
            /// </summary>
            [XmlElement("MarkerData")]
            public List<Table.MarkerData> PackedMarkerData { get; set; }
            #endregion

            #region プロパティ（内部使用）
            /// <summary>
            /// クリップヘルパーを設定または取得します
            /// </summary>
            internal Clip ClipHelper { get; private set; }
            #endregion

            #region プロパティ（内部使用）（静的）
            /// <summary>
            /// 格納されたメディアを設定します
            /// </summary>
            protected static List<Table.Media> PackedMedias { get; private set; }
            #endregion

            #region プロパティ（保護）
            /// <summary>
            /// クリップフィルムストリップファイルを配置するパスを取得します
            /// </summary>
            protected string FilmstripFolderPath
            {
                get
                {
                    // An empty string is returned without an extract folder. Directory calls on it
                    // will throw or find nothing.
                    return !string.IsNullOrEmpty(this.ExtractFolderPath)
                        ? Path.Combine(this.ExtractFolderPath, @"filmstrip\clip")
                        : string.Empty;
                }
            }

            /// <summary>
            /// クリップサムネールファイルを配置するパスを取得します
            /// </summary>
            protected string ThumbnailFolderPath
            {
                // Points at thumbnail\clip inside the extract folder, which is where clip
                // thumbnails archived as thumbnail/clip end up; empty when there is no extract
                // folder.
                get
                {
                    return !string.IsNullOrEmpty(this.ExtractFolderPath)
                        ? Path.Combine(this.ExtractFolderPath, @"thumbnail\clip")
                        : string.Empty;
                }
            }
            #endregion

            #region プロパティ（内部使用）
            /// <summary>
            /// Media counts as present only with a non-empty MediaPath; a media record with an
            /// empty path adds no file and no entry to the shared list.
            /// </summary>
            private bool HasMedia
            {
                get
                {
                    return (this.PackedMedia != null && !string.IsNullOrEmpty(this.PackedMedia.MediaPath));
                }
            }

            /// <summary>
            /// The property flags test for a non-empty root or media path, not just a non-null
            /// record, so a record with an empty path reads as false.
            /// </summary>
            private bool IsGf
            {
                get
                {
                    return (this.PackedPropGf != null && !string.IsNullOrEmpty(this.PackedPropGf.RootFolderPath));
                }
            }

            private bool IsP2
            {
                get
                {
                    return (this.PackedPropP2 != null && !string.IsNullOrEmpty(this.PackedPropP2.RootFolderPath));
                }
            }

            private bool IsStillImage
            {
                get
                {
                    return (this.PackedPropStillImage != null && !string.IsNullOrEmpty(this.PackedPropStillImage.MediaPath));
                }
            }

            private bool IsXdcam
            {
                get
                {
                    return (this.PackedPropXdcam != null && !string.IsNullOrEmpty(this.PackedPropXdcam.RootFolderPath));
                }
            }
            #endregion

            #region 公開コンストラクタ
            /// <summary>
            /// ClipPackerオブジェクトのインスタンスを初期化します
            /// </summary>
            public ClipPacker()
            {
            }

            /// <summary>
            /// ClipPackerオブジェクトのインスタンスを初期化します
            /// </summary>
            /// <param name="materialHelper">対象のマテリアルヘルパー</param>
            internal ClipPacker(Material materialHelper)
                : base(materialHelper)
            {
                // The as cast leaves ClipHelper null for a non-clip material; Select only builds
                // this packer for clips.
                var clipHelper = this.MaterialHelper as Clip;
                if (clipHelper != null)
                {
                    this.ClipHelper = clipHelper;
                }

                // PackedMarkerData gets its own list here because the base constructor does not
                // create it.
                this.PackedMarkerData = new List<Table.MarkerData>();
            }
            #endregion

            #region 公開メソッド
            /// <summary>
            /// データを消去します
            /// </summary>
            internal override void Clear()
            {
                // The base Clear is empty; this override exists for the static media list.
                base.Clear();
                // The lock guards the static list, which is shared by every ClipPacker instance.
                lock (ClipPacker.SyncObject)
                {
                    ClipPacker.PackedMedias.Clear();
                }
            }

            /// <summary>
            /// データをパッキングします
            /// </summary>
            /// <returns>成功した場合は true。失敗した場合は false を返します。</returns>
            internal override bool Pack()
            {
                // The base records come first; a false result there stops the clip pack before any
                // clip record is taken.
                if (!base.Pack())
                {
                    return false;
                }

                // Records this machine's media root, so that Table.Media.Create and the property
                // Create methods can rebase stored paths onto the root of the machine that
                // unpacks.
                this.MediaFolder = Support.Media.Value;
                // Craete, as it is named, snapshots the clip row; it gives null when the helper
                // has no clip object.
                this.PackedClip = Table.Clip.Craete(this.ClipHelper);
                // Each snapshot below is null when the clip lacks that record, so a clip carries
                // only the property records its media has.
                this.PackedMedia = Table.Media.Create(this.ClipHelper);
                this.PackedAudioInfo = Table.AudioInfo.Create(this.ClipHelper);
                this.PackedPropAvi = Table.PropAvi.Create(this.ClipHelper);
                this.PackedPropP2 = Table.PropP2.Create(this.ClipHelper);
                this.PackedPropXdcam = Table.PropXdcam.Create(this.ClipHelper);
                this.PackedPropGf = Table.PropGf.Create(this.ClipHelper);
                this.PackedVideoInfo = Table.VideoInfo.Create(this.ClipHelper);
                this.PackedPropStillImage = Table.PropStillImage.Create(this.ClipHelper);
                // Clip markers keep their packed ClipID in the XML; Unpack links them to the new
                // clip object instead.
                this.PackedMarkerData.AddRange(Table.MarkerData.Create(this.ClipHelper));

                if (this.HasMedia)
                {
                    lock (ClipPacker.SyncObject)
                    {
                        // PackedMedias is static and shared by every ClipPacker, so during one
                        // playlist pack it records each media already seen. The first clip using a
                        // media gets RefCount 1, and each later one raises every earlier entry and
                        // takes the new count. For example, three clips on one media get 1, then
                        // 2, then 3.
                        int refCount = 1;
                        foreach (var packedMedia in ClipPacker.PackedMedias.FindAll(obj => obj.MediaID == this.PackedMedia.MediaID).Where(packedMedia => packedMedia != null))
                        {
                            ++packedMedia.RefCount;
                            refCount = packedMedia.RefCount;
                        }

                        this.PackedMedia.RefCount = refCount;
                        ClipPacker.PackedMedias.Add(this.PackedMedia);
                    }
                }

                // The media file is added only for its first reference, so a file shared by
                // several clips goes into the archive once. Card-style media (P2, XDCAM, GF) is
                // excluded here because its root folder is added below instead.
                if ((this.HasMedia && !this.IsP2 && !this.IsXdcam && !this.IsGf) && this.PackedMedia.RefCount == 1)
                {
                    // MediaPath is added as a single file, which Pack places directly under media
                    // in the archive.
                    this.MediaFiles.Add(this.PackedMedia.MediaPath);
                }

                var rootFolderPath = (string)null;

                // When more than one property record has a root path, the later checks win: PropGf
                // over PropXdcam, and PropXdcam over PropP2.
                if (this.IsP2)
                {
                    rootFolderPath = this.PackedPropP2.RootFolderPath;
                }

                if (this.IsXdcam)
                {
                    rootFolderPath = this.PackedPropXdcam.RootFolderPath;
                }

                if (this.IsGf)
                {
                    rootFolderPath = this.PackedPropGf.RootFolderPath;
                }

                if (rootFolderPath != null)
                {
                    var mediaFolder = Support.Media.Value;

                    // When the root folder lies under the media root, it is walked up to the
                    // folder directly under that root. For example, "<root>\F1\CONTENTS\VIDEO"
                    // becomes "<root>\F1". The whole clip folder is then archived as one
                    // directory.
                    if (rootFolderPath.StartsWith(mediaFolder, StringComparison.CurrentCultureIgnoreCase))
                    {
                        // The loop ends when the parent equals mediaFolder apart from case and a
                        // trailing separator, when the path is the media root itself, or when no
                        // parent is left.
                        var mediaRoot = mediaFolder.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                        // Trimming separators on both sides lets a configured root "D:\Media\"
                        // compare equal to a parent "D:\Media", so the walk stops one level below
                        // the root either way.
                        var parentFolder = Path.GetDirectoryName(rootFolderPath);
                        while (parentFolder != null
                            && !string.Equals(rootFolderPath.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar), mediaRoot, StringComparison.CurrentCultureIgnoreCase)
                            && !string.Equals(parentFolder.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar), mediaRoot, StringComparison.CurrentCultureIgnoreCase))
                        {
                            rootFolderPath = parentFolder;
                            parentFolder = Path.GetDirectoryName(rootFolderPath);
                        }
                    }

                    // A root path outside the media root is added unchanged and archived as its
                    // own folder under media.
                    this.MediaFiles.Add(rootFolderPath);
                }

                if (this.IsStillImage)
                {
                    // The still image file is added alongside the media it belongs to.
                    this.MediaFiles.Add(this.PackedPropStillImage.MediaPath);
                }

                // The key file is packed only when the media info reports alpha and the file
                // exists; Unpack later moves it next to the restored media.
                if (this.ClipHelper.Media?.Info != null && this.ClipHelper.Media.Info.HasAlpha && File.Exists(this.ClipHelper.KeyFilePath))
				{
                    this.MediaFiles.Add(this.ClipHelper.KeyFilePath);
                }

                // Ancillary and seek info files are included whenever they exist on disk.
                if (File.Exists(this.ClipHelper.AncillaryFilePath))
				{
                    this.MediaFiles.Add(this.ClipHelper.AncillaryFilePath);
                }

                if (File.Exists(this.ClipHelper.SeekInfoFilePath))
                {
                    this.MediaFiles.Add(this.ClipHelper.SeekInfoFilePath);
                }

                // Thumbnails and filmstrips are created synchronously when missing, so the archive
                // always carries them and the files exist before zipping.
                if (!File.Exists(this.ClipHelper.ThumbnailFilePath))
                {
                    // CreateThumbnailSynchronously returns only when it has finished; the path is
                    // listed below in any case, and PackFile.Pack skips files that do not exist
                    // when building the archive.
                    this.ClipHelper.CreateThumbnailSynchronously();
                }

                this.ClipThumbnailFiles.Add(this.ClipHelper.ThumbnailFilePath);

                if (this.ClipHelper.FilmstripFilePaths.Any(f => !File.Exists(f)))
                {
                    // A single missing filmstrip frame triggers regeneration of the whole set.
                    this.ClipHelper.CreateFilmstripSynchronously();
                }

                // Duplicates are skipped because the list can already hold paths gathered from
                // earlier source clips.
                foreach (var clipFilmstripFile in this.ClipHelper.FilmstripFilePaths.Where(f => !this.ClipFilmstripFiles.Contains(f)))
                {
                    this.ClipFilmstripFiles.Add(clipFilmstripFile);
                }

                return true;
            }

            /// <summary>
            /// データを非パッキング
            /// </summary>
            /// <param name="materialName">マテリアル名</param>
            /// <returns>成功した場合は true。失敗した場合は false を返します。</returns>
            internal override bool Unpack(string materialName)
            {
                // A clip cannot be restored without its clip, media and video records. These
                // checks run before any database work begins.
                if (this.PackedClip == null || this.PackedMedia == null || this.PackedVideoInfo == null)
                {
                    return false;
                }

                // Declared outside the transaction block because the helper lookup after Complete
                // needs the created clip.
                var clipObject = (KT_Clip)null;
                var thumbnailFilePath = (string)null;

                // This inner transaction group encloses the base material/bin creation, so the
                // clip's rows succeed or fail as one set. Returning before Complete leaves the
                // group incomplete.
                using (var transaction = new KTTransactionGroup())
                {
                    // The base creates or reuses the bin and material, then the tags; on false the
                    // clip is abandoned before any media work.
                    if (!base.Unpack(materialName))
                    {
                        return false;
                    }

                    // Media.Create rebases the packed path, may move or rename the extracted media
                    // file, and returns either a new media row or one cached for the same packed
                    // MediaID.
                    var mediaObject = this.PackedMedia.Create(this.Cache, this.MediaFolder, this.ExtractFolderPath);
                    if (mediaObject == null)
                    {
                        return false;
                    }

                    // Audio info is optional; a clip packed without it skips this step.
                    if (this.PackedAudioInfo != null)
                    {
                        var audioInfoObject = this.PackedAudioInfo.Create(this.Cache, mediaObject);
                        if (audioInfoObject == null)
                        {
                            return false;
                        }
                    }

                    // Video info is required, as checked at the start, so a failure here abandons
                    // the clip.
                    if (this.PackedVideoInfo.Create(this.Cache, mediaObject) == null)
                    {
                        return false;
                    }

                    if (this.PackedPropAvi != null)
                    {
                        var propAviObject = this.PackedPropAvi.Create(this.Cache, mediaObject);
                        if (propAviObject == null)
                        {
                            return false;
                        }

                        // The still image record hangs off the PropAvi row, so it is restored only
                        // inside the PropAvi branch.
                        if (this.PackedPropStillImage != null)
                        {
                            var propStillImageObject = this.PackedPropStillImage.Create(this.Cache, propAviObject, this.MediaFolder, this.ExtractFolderPath);
                            if (propStillImageObject == null)
                            {
                                return false;
                            }
                        }
                    }

                    if (this.PackedPropP2 != null)
                    {
                        // These property Create methods take MediaFolder so that their stored
                        // paths can be rebased the same way as the media path.
                        var propP2Object = this.PackedPropP2.Create(this.Cache, mediaObject, this.MediaFolder);
                        if (propP2Object == null)
                        {
                            return false;
                        }
                    }

                    if (this.PackedPropXdcam != null)
                    {
                        var propXdcamObject = this.PackedPropXdcam.Create(this.Cache, mediaObject, this.MediaFolder);
                        if (propXdcamObject == null)
                        {
                            return false;
                        }
                    }

                    if (this.PackedPropGf != null)
                    {
                        var propGfObject = this.PackedPropGf.Create(this.Cache, mediaObject, this.MediaFolder);
                        if (propGfObject == null)
                        {
                            return false;
                        }
                    }

                    // The clip's temporary flag follows IsTemporary in the same way as a recreated
                    // bin.
                    this.PackedClip.TemporaryFlag = this.IsTemporary ? (byte?)1 : (byte?)0;
                    // A null result from Create ends the restore before the marker loop and the
                    // later helper lookup.
                    clipObject = this.PackedClip.Create(this.Cache, this.MaterialObject, mediaObject, null);
                    if (clipObject == null)
                    {
                        return false;
                    }

                    // Markers are recreated under the new clip; one failure abandons the clip.
                    foreach (var packedMarkerData in this.PackedMarkerData)
                    {
                        if (packedMarkerData.Create(this.Cache, clipObject) == null)
                        {
                            LogTrace.Process.Debug("Failed to create an MarkerData object");
                            return false;
                        }
                    }

                    transaction.Complete();
                }

                // The helper is fetched only after the transaction completes, so it sees the
                // committed rows.
                this.ClipHelper = Global.CManager.Clip.Get(clipObject);
                // MaterialHelper now refers to the restored clip, which PackFile.Unpack returns
                // and which PlaylistPacker reads when linking events.
                this.MaterialHelper = this.ClipHelper;

                try
                {
                    // Side files are looked up under the packed media file name inside the extract
                    // folder. They are then moved next to the media's restored path, which may
                    // have been renamed.
                    var mediaFolderPath = Path.Combine(this.ExtractFolderPath, "media");
                    // The file name of the packed media path is the name the media had inside the
                    // archive's media folder.
                    var fileName = Path.GetFileName(this.PackedMedia.MediaPath);

                    if (string.IsNullOrEmpty(fileName))
                    {
                        return false;
                    }

                    mediaFolderPath = Path.Combine(mediaFolderPath, fileName);

                    // The source side-file path is derived from the path inside the archive's
                    // media folder, and the destination from the restored media path, so a rename
                    // made while restoring the media carries over to its side files.
                    var entry = Material.GetAncillaryFilePath(mediaFolderPath, true);
                    if (File.Exists(entry))
                    {
                        File.Move(entry, Material.GetAncillaryFilePath(this.ClipHelper.Media.MediaPath, true));
                    }

                    entry = Material.GetKeyFilePath(mediaFolderPath, true);
                    if (File.Exists(entry))
                    {
                        File.Move(entry, Material.GetKeyFilePath(this.ClipHelper.Media.MediaPath, true));
                    }

                    entry = Material.GetSeekInfoFilePath(mediaFolderPath, true);
                    if (File.Exists(entry))
                    {
                        File.Move(entry, Material.GetSeekInfoFilePath(this.ClipHelper.Media.MediaPath, true));
                    }
                }
                catch (Exception ex)
                {
                    // A failed side-file move is logged and the clip still counts as restored.
                    LogTrace.Process.Debug(ex);
                }

                // The archived thumbnail is named after the packed ClipID, while the destination
                // comes from the new clip's helper. The file is therefore carried across the ID
                // change.
                thumbnailFilePath = Path.Combine(this.ThumbnailFolderPath, string.Format("{0}.jpg", this.PackedClip.ClipID));
                // The thumbnail is optional; without it the clip has whatever file its helper path
                // already points at.
                if (File.Exists(thumbnailFilePath))
                {
                    try
                    {
                        if (File.Exists(this.ClipHelper.ThumbnailFilePath))
                        {
                            // An existing file at the destination is removed first because
                            // File.Move does not overwrite.
                            PathUtil.ForceDelete(this.ClipHelper.ThumbnailFilePath, true);
                        }

                        File.Move(thumbnailFilePath, this.ClipHelper.ThumbnailFilePath);
                    }
                    catch (Exception ex)
                    {
                        LogTrace.Process.Debug(ex);
                    }
                }

                // Skipped when the archive carried no clip filmstrips.
                if (Directory.Exists(this.FilmstripFolderPath))
                {
                    // The pattern "<packedId>_*.jpg" limits the set to this clip's frames.
                    foreach (var filmstripFilePath in Directory.GetFiles(this.FilmstripFolderPath, string.Format("{0}_*.jpg", this.PackedClip.ClipID)).Where(f => File.Exists(f)))
                    {
                        try
                        {
                            // Filmstrip files are named "<id>_<n>.jpg". The group keeps "_<n>.jpg"
                            // so the packed ID can be swapped for the new one. For example,
                            // "17_3.jpg" for new clip 42 becomes "42_3.jpg".
                            var pattern = @"^\d+(_\d+.jpg)$";
                            var regex = new Regex(pattern);
                            var match = regex.Match(Path.GetFileName(filmstripFilePath));

                            if (match.Success && match.Groups.Count == 2 && match.Groups[1].Success)
                            {
                                // Destination names use the new ClipID and go into the configured
                                // clip filmstrip folder.
                                var destinationPath = Path.Combine(Support.ClipFilmstrip.Value, string.Format("{0}{1}", this.ClipHelper.ClipID, match.Groups[1].Value));

                                if (File.Exists(destinationPath))
                                {
                                    // File.Move does not overwrite, so an old frame with the same
                                    // name is removed first.
                                    PathUtil.ForceDelete(destinationPath, true);
                                }

                                File.Move(filmstripFilePath, destinationPath);
                            }
                        }
                        catch (Exception ex)
                        {
                            LogTrace.Process.Debug(ex);
                        }
                    }
                }

                // True means the rows exist; missing or unmoved image files do not change the
                // result.
                return true;
            }

            /// <summary>
            /// データを非パッキング
            /// </summary>
            /// <returns>成功した場合は true。失敗した場合は false を返します。</returns>
            internal override bool UnpackWithoutWriteDatabase()
            {
                // The same required records as Unpack, checked without touching the database.
                if (this.PackedClip == null || this.PackedMedia == null || this.PackedVideoInfo == null)
                {
                    return false;
                }

                if (!base.UnpackWithoutWriteDatabase())
                {
                    return false;
                }

                // The thumbnail is named after the packed ClipID; only an existing file is listed.
                var thumnailFilePath = Path.Combine(this.ThumbnailFolderPath, string.Format("{0}.jpg", this.PackedClip.ClipID));
                if (File.Exists(thumnailFilePath))
                {
                    this.ClipThumbnailFiles.Add(thumnailFilePath);
                }

                // Only filmstrips of this clip's packed ID are collected, because the folder can
                // hold filmstrips of other clips from the same archive.
                var filmstripFilePathMatch = string.Format("{0}_*.jpg", this.PackedClip.ClipID);
                foreach (var filmstripFilePath in Directory.GetFiles(this.FilmstripFolderPath, filmstripFilePathMatch))
                {
                    if (File.Exists(filmstripFilePath))
                    {
                        this.ClipFilmstripFiles.Add(filmstripFilePath);
                    }
                }

                return true;
            }
            #endregion
        }
        #endregion

        #region PlaylistPacker クラス
        /// <summary>
        /// Adds the playlist, event, effect, fade and event marker records, plus one nested packer
        /// per event source, to the base material records.
        /// </summary>
        [Serializable]
        public class PlaylistPacker : Packer
        {
            #region プロパティ（公開または読み取り専用）
            /// <summary>
            /// 格納されたEventPropEffect情報を設定または取得します
            /// </summary>
            [XmlElement("EventPropEffect")]
            public List<Table.EventPropEffect> PackedEventPropEffects { get; set; }

            /// <summary>
            /// 格納されたEventPropFade情報を設定または取得します
            /// </summary>
            [XmlElement("EventPropFade")]
            public List<Table.EventPropFade> PackedEventPropFades { get; set; }

            /// <summary>
            /// 格納されたEvent情報を設定または取得します
            /// </summary>
            [XmlElement("Event")]
            public List<Table.Event> PackedEvents { get; set; }

            /// <summary>
            /// 格納されたPlaylist情報を設定または取得します
            /// </summary>
            [XmlElement("Playlist")]
            public Table.Playlist PackedPlaylist { get; set; }

            /// <summary>
            /// Packer情報を設定または取得します
            /// </summary>
            [XmlElement("Source")]
            public List<Packer> Packers { get; set; }

            /// <summary>
            /// MarkerData情報を設定または取得します
            /// </summary>
            [XmlElement("MarkerData")]
            public List<Table.MarkerData> PackedMarkerData { get; set; }
            #endregion

            #region プロパティ（内部使用）
            /// <summary>
            /// プレイリストヘルパーを設定または取得します
            /// </summary>
            internal Playlist PlaylistHelper { get; private set; }
            #endregion

            #region プロパティ（保護）
            /// <summary>
            /// プレイリストフィルムストリップファイルを配置するパスを取得します。
            /// </summary>
            protected string FilmstripFolderPath
            {
                // Points at filmstrip\playlist inside the extract folder; empty when there is no
                // extract folder.
                get
                {
                    return string.IsNullOrEmpty(this.ExtractFolderPath)
                        ? string.Empty
                        : Path.Combine(this.ExtractFolderPath, @"filmstrip\playlist");
                }
            }

            /// <summary>
            /// イベントサムネールファイルを配置するパスを取得します。
            /// </summary>
            protected string ThumbnailFolderPath
            {
                // Points at thumbnail\event inside the extract folder, where event thumbnails
                // archived as thumbnail/event end up.
                get
                {
                    return string.IsNullOrEmpty(this.ExtractFolderPath)
                        ? string.Empty
                        : Path.Combine(this.ExtractFolderPath, @"thumbnail\event");
                }
            }
            #endregion

            #region 公開コンストラクタ
            /// <summary>
            /// PlaylistPackerオブジェクトのインスタンスを初期化します
            /// </summary>
            public PlaylistPacker()
            {
            }

            /// <summary>
            /// PlaylistPackerオブジェクトのインスタンスを初期化します
            /// </summary>
            /// <param name="materialHelper">対象のマテリアルヘルパー</param>
            internal PlaylistPacker(Material materialHelper)
                : base(materialHelper)
            {
                // The as cast leaves PlaylistHelper null for a non-playlist material; Select only
                // builds this packer for playlists.
                var playlistHelper = this.MaterialHelper as Playlist;
                if (playlistHelper != null)
                {
                    this.PlaylistHelper = playlistHelper;
                }

                // The serializer sets these lists from XML on unpack; this constructor creates
                // them for packing.
                this.PackedEvents = new List<Table.Event>();
                this.PackedEventPropEffects = new List<Table.EventPropEffect>();
                this.PackedEventPropFades = new List<Table.EventPropFade>();
                this.Packers = new List<Packer>();

                this.PackedMarkerData = new List<Table.MarkerData>();
            }
            #endregion

            #region 公開メソッド
            /// <summary>
            /// データをパッキングします
            /// </summary>
            /// <returns>成功した場合は true。失敗した場合は false を返します。</returns>
            internal override bool Pack()
            {
                // Collects events that have a source material, for the thumbnail pass after the
                // loop.
                var eventHelpers = new List<Event>();

                if (!base.Pack())
                {
                    return false;
                }

                this.PackedPlaylist = Table.Playlist.Create(this.PlaylistHelper);
                this.PackedEvents.AddRange(Table.Event.Create(this.PlaylistHelper));
                // Effects and fades are flattened over every event of the playlist, disabled ones
                // included; Unpack later matches them back by EventID.
                this.PackedEventPropEffects.AddRange(Table.EventPropEffect.Create(this.PlaylistHelper));
                this.PackedEventPropFades.AddRange(Table.EventPropFade.Create(this.PlaylistHelper));

                // Each source material is packed by its own packer, and its files are merged into
                // this packer's lists without duplicates, so a shared clip's media is archived
                // once.
                foreach (var eventHelper in this.PlaylistHelper.EventList)
                {
                    // Events without a helper or without a source material are skipped entirely,
                    // including their markers.
                    if (eventHelper?.Material != null)
                    {
                        eventHelpers.Add(eventHelper);

                        // A source that is itself a playlist gets a PlaylistPacker, so nested
                        // playlists are packed recursively through the same Pack method.
                        var packer = Packer.Select(eventHelper.Material);
                        if (packer != null)
                        {
                            // For a ClipPacker this empties the static media list before the
                            // source is packed; for a PlaylistPacker it does nothing.
                            packer.Clear();

                            // A source whose Pack returns false is left out of Packers, while its
                            // events stay in PackedEvents.
                            if (packer.Pack())
                            {
                                // Several events on one material each add their own packer with
                                // the same packed MaterialID; the Find calls on unpack pick the
                                // first of them.
                                this.Packers.Add(packer);

                                foreach (var mediaFile in packer.MediaFiles.Where(f => !this.MediaFiles.Contains(f)))
                                {
                                    this.MediaFiles.Add(mediaFile);
                                }

                                foreach (var clipThumbnailFile in packer.ClipThumbnailFiles.Where(f => !this.ClipThumbnailFiles.Contains(f)))
								{
                                    this.ClipThumbnailFiles.Add(clipThumbnailFile);
                                }

                                foreach (var clipFilmstripFile in packer.ClipFilmstripFiles.Where(f => !this.ClipFilmstripFiles.Contains(f)))
                                {
                                    this.ClipFilmstripFiles.Add(clipFilmstripFile);
                                }

                                foreach (var eventThumbnailFile in packer.EventThumbnailFiles.Where(f => !this.EventThumbnailFiles.Contains(f)))
                                {
                                    this.EventThumbnailFiles.Add(eventThumbnailFile);
                                }

                                foreach (var playlistFilmstripFile in packer.PlaylistFilmstripFiles.Where(f => !this.PlaylistFilmstripFiles.Contains(f)))
                                {
                                    this.PlaylistFilmstripFiles.Add(playlistFilmstripFile);
                                }
                            }
                        }

                        // Event markers are taken for every event with a source material, whether
                        // or not its source packed.
                        this.PackedMarkerData.AddRange(Table.MarkerData.Create(eventHelper));
                    }
                }

                // Events whose thumbnail path is already listed, for example one shared with a
                // nested playlist, are skipped.
                foreach (var eventHelper in eventHelpers.Where(helper => !this.EventThumbnailFiles.Contains(helper.ThumbnailFilePath)))
                {
                    // Missing event thumbnails are generated before listing, so the list carries
                    // one path per listed event.
                    if (!File.Exists(eventHelper.ThumbnailFilePath))
                    {
                        eventHelper.CreateThumbnailSynchronously();
                    }

                    this.EventThumbnailFiles.Add(eventHelper.ThumbnailFilePath);
                }

                if (this.PlaylistHelper.FilmstripFilePaths.Any(f => !File.Exists(f)))
                {
                    // Playlist filmstrips are regenerated as a set when any frame is missing.
                    this.PlaylistHelper.CreateFilmstripSynchronously();
                }

                foreach (var playlistFilmstripFile in this.PlaylistHelper.FilmstripFilePaths.Where(f => !this.PlaylistFilmstripFiles.Contains(f)))
                {
                    this.PlaylistFilmstripFiles.Add(playlistFilmstripFile);
                }

                return true;
            }

            /// <summary>
            /// データを非パッキング
            /// </summary>
            /// <param name="materialName">マテリアル名</param>
            /// <returns>成功した場合は true。失敗した場合は false を返します。</returns>
            internal override bool Unpack(string materialName)
            {
                // Without the playlist record nothing can be restored; the check runs before the
                // transaction group opens.
                if (this.PackedPlaylist == null)
                {
                    LogTrace.Process.Debug("PackedPlaylist == null");
                    return false;
                }

                // Held outside the transaction block for the helper lookup after Complete.
                var playlistObject = (KT_Playlist)null;

                using (var transaction = new KTTransactionGroup())
                {
                    // The base restores the bin, material and tags of the playlist itself, with
                    // materialName applied only at this level.
                    if (!base.Unpack(materialName))
                    {
                        LogTrace.Process.Debug("Failed to unpack Material");
                            return false;
                    }

                    // The playlist row is created under the new material; a cached row is returned
                    // when the same packed PlaylistID was restored before.
                    playlistObject = this.PackedPlaylist.Create(this.Cache, this.MaterialObject);

                    // Events are restored in packed order, and each new row gets a new EventID.
                    foreach (var packedEvent in this.PackedEvents)
                    {
                        // Disabled events (Enable == 0) are not restored at all, including their
                        // effects, fades, markers and thumbnails.
                        if (packedEvent.Enable != 0) // イベントが無効でないなら
                        {
                            // A local copy for the lambdas below, so each Find reads this event's
                            // values.
                            var packedEventTemp = packedEvent;
                            // A source packer is matched on the packed MaterialID. Several events
                            // can share one packer, and it is restored only once.
                            var packer = this.Packers.Find(obj => obj.PackedMaterial.MaterialID == packedEventTemp.SourceMaterialID);
                            if (packer == null)
                            {
                                LogTrace.Process.Debug("The source material packer is null.");
                                return false;
                            }

                            // A null MaterialHelper marks a source not yet restored. Unpack
                            // replaces it with the new helper, so later events reuse it. Sharing
                            // the Cache maps already-created rows to the same records.
                            if (packer.MaterialHelper == null)
                            {
                                // MaterialHelper is internal and not serialized, so every
                                // deserialized source starts with it null. The source then reads
                                // the same extracted files and shares the cache, so its rows and
                                // the playlist's rows come from one pool.
                                packer.ExtractFolderPath = this.ExtractFolderPath;
                                packer.Cache = this.Cache;

                                if (this.BinHelper != null)
                                {
                                    // After the base Unpack, BinHelper holds the playlist's bin,
                                    // so every source lands in the same bin as the playlist.
                                    packer.BinHelper = this.BinHelper;
                                }

                                // An empty name keeps the packed material name for source
                                // materials, so only the top-level material is renamed.
                                if (!packer.Unpack(string.Empty))
                                {
                                    LogTrace.Process.Debug("The source material packer cannot be unpack.");
                                    return false;
                                }
                            }

                            // The event links to the MaterialObject of the source packer's new
                            // helper; Table.Event.Create takes SourceMaterialID from that object
                            // rather than from the packed value.
                            var eventObject = packedEvent.Create(this.Cache, playlistObject, packer.MaterialHelper.MaterialObject);
                            if (eventObject == null)
                            {
                                LogTrace.Process.Debug("Failed to create an Event object from the packed event.");
                                return false;
                            }
                            else
                            {
                                // Only the first effect with this EventID is restored, while fades
                                // and markers below take every match.
                                var packedEventPropEffect = this.PackedEventPropEffects.Find(obj => obj.EventID == packedEventTemp.EventID);
                                if (packedEventPropEffect != null)
                                {
                                    if (packedEventPropEffect.Create(this.Cache, eventObject) == null)
                                    {
                                        LogTrace.Process.Debug("Failed to create an EventPropEffect object");
                                        return false;
                                    }
                                }

                                // FindAll followed by Any stops at the first fade that fails to be
                                // created. Fades already inserted stay within the open
                                // transaction.
                                if (this.PackedEventPropFades.FindAll(obj => obj.EventID == packedEventTemp.EventID).Any(packedEventPropFade => packedEventPropFade.Create(this.Cache, eventObject) == null))
                                {
                                    LogTrace.Process.Debug("Failed to create an EventPropFade object");
                                    return false;
                                }

                                if (this.PackedMarkerData.FindAll(obj => obj.EventID == packedEventTemp.EventID).Any(packedMarkerData => packedMarkerData.Create(this.Cache, eventObject) == null))
                                {
                                    LogTrace.Process.Debug("Failed to create a MarkerData object");
                                    return false;
                                }

                                // The thumbnail in the archive is named by the packed EventID.
                                var thumbnailFilePathInFolder = Path.Combine(this.ThumbnailFolderPath, string.Format("{0}.jpg", packedEvent.EventID));

                                if (File.Exists(thumbnailFilePathInFolder))
                                {
                                    // The thumbnail moves from the packed EventID name to the new
                                    // EventID name.
                                    var thumbnailFilePathInMedia = Path.Combine(Support.EventThumbnail.Value, string.Format("{0}.jpg", eventObject.EventID));

                                    try
                                    {
                                        if (File.Exists(thumbnailFilePathInMedia))
                                        {
                                            // An existing thumbnail at the new name is removed
                                            // first because File.Move does not overwrite.
                                            PathUtil.ForceDelete(thumbnailFilePathInMedia, true);
                                        }

                                        File.Move(thumbnailFilePathInFolder, thumbnailFilePathInMedia);
                                    }
                                    catch (Exception ex)
                                    {
                                        // A failed move is logged and the event row stays.
                                        LogTrace.Process.Debug(ex);
                                    }
                                }
                            }
                        }
                    }

                    transaction.Complete();
                }

                // The helper is looked up after Complete, and MaterialHelper then points at the
                // restored playlist for PackFile.Unpack to return.
                this.PlaylistHelper = Global.CManager.Playlist.Get(playlistObject);
                this.MaterialHelper = this.PlaylistHelper;

                if (Directory.Exists(this.FilmstripFolderPath))
                {
                    // Frames are selected by packed PlaylistID and renamed to the new one:
                    // "5_2.jpg" for new playlist 9 becomes "9_2.jpg".
                    foreach (var filmstripFilePath in Directory.GetFiles(this.FilmstripFolderPath, string.Format("{0}_*.jpg", this.PackedPlaylist.PlaylistID)).Where(f => File.Exists(f)))
                    {
                        try
                        {
                            var fileName = Path.GetFileName(filmstripFilePath);
                            if (string.IsNullOrEmpty(fileName))
                            {
                                continue;
                            }

                            var pattern = @"^\d+(_\d+.jpg)$";
                            var regex = new Regex(pattern);
                            var match = regex.Match(fileName);

                            if (match.Success && match.Groups.Count == 2 && match.Groups[1].Success)
                            {
                                var destinationPath = Path.Combine(
                                    Support.PlaylistFilmstrip.Value,
                                    string.Format("{0}{1}", this.PlaylistHelper.PlaylistID, match.Groups[1].Value));

                                if (File.Exists(destinationPath))
                                {
                                    // File.Move does not overwrite, so an existing frame at the
                                    // new name is removed first.
                                    PathUtil.ForceDelete(destinationPath, true);
                                }

                                File.Move(filmstripFilePath, destinationPath);
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failed frame move is logged and the remaining frames are still
                            // tried.
                            LogTrace.Process.Debug(ex);
                        }
                    }
                }

                // True once the rows are committed; image moves do not change the result.
                return true;
            }

            /// <summary>
            /// データを非パッキング
            /// </summary>
            /// <returns>成功した場合は true。失敗した場合は false を返します。</returns>
            internal override bool UnpackWithoutWriteDatabase()
            {
                if (this.PackedPlaylist == null)
                {
                    LogTrace.Process.Debug("PackedPlaylist == null");
                    return false;
                }

                // The base checks the bin and material records.
                if (!base.UnpackWithoutWriteDatabase())
                {
                    return false;
                }

                // Lists at most one event thumbnail for the whole playlist tree; false means a
                // source packer is missing at the top level.
                if (!this.GetPlaylistThumbnail(this))
                {
                    return false;
                }

                var filmstripFilePathMatch = string.Format("{0}_*.jpg", this.PackedPlaylist.PlaylistID);
                // Only existing files matching "<packedPlaylistId>_*.jpg" are listed, so frames of
                // other playlists in the same archive are left out.
                foreach (var filmstripFilePath in Directory.GetFiles(this.FilmstripFolderPath, filmstripFilePathMatch).Where(f => File.Exists(f)))
                {
                    this.PlaylistFilmstripFiles.Add(filmstripFilePath);
                }

                return true;
            }

            #endregion

            #region 非公開メソッド
            /// <summary>
            /// This walks the enabled events in order and takes the thumbnail of the first
            /// clip-sourced event found, recursing into nested playlists. It returns false only
            /// when a source packer is missing. A missing thumbnail file just ends the search.
            /// </summary>
            private bool GetPlaylistThumbnail(PlaylistPacker playlistPacker)
            {
                // Reads the events and source packers of the playlist being searched, which may be
                // a nested one.
                var packedEvents = playlistPacker.PackedEvents;
                var packers = playlistPacker.Packers;

                foreach (var packedEvent in packedEvents)
                {
                    if (packedEvent.Enable != 0)
                    {
                        var packedEventTemp = packedEvent;
                        // Sources are matched by packed MaterialID, as in Unpack.
                        var packer = packers.Find(obj => obj.PackedMaterial.MaterialID == packedEventTemp.SourceMaterialID);
                        if (packer == null)
                        {
                            LogTrace.Process.Debug("The source material packer is null");
                            return false;
                        }

                        var playlistPacker2 = packer as PlaylistPacker;
                        if (playlistPacker2 != null)
                        {
                            // If a nested playlist yields nothing, the search goes on with the
                            // next event. Otherwise it stops.
                            if (!this.GetPlaylistThumbnail(playlistPacker2))
                            {
                                continue;
                            }

                            // Any true result from the nested call, with or without a thumbnail
                            // found, ends the walk at this level.
                            break;
                        }
                        else if (packer is ClipPacker)
                        {
                            // The path uses this packer's ThumbnailFolderPath, because the event
                            // thumbnails of the whole tree share one archive folder.
                            var thumbnailFilePath = Path.Combine(this.ThumbnailFolderPath, string.Format("{0}.jpg", packedEvent.EventID));

                            if (!File.Exists(thumbnailFilePath))
                            {
                                break;
                            }

                            // Results land on the packer the search started from even during
                            // recursion, since the method adds through this.
                            this.EventThumbnailFiles.Add(thumbnailFilePath);
                            break;
                        }
                    }
                }

                // False is returned only for a missing source packer at this level; a false from a
                // nested call only makes this level move on.
                return true;
            }
            #endregion
        }
        #endregion

        #region Table クラス
        public abstract partial class Table
        {
            #region 保護コンストラクタ
            /// <summary>
            /// Tabelオブジェクトのインスタンスを初期化します
            /// </summary>
            protected Table()
            {
            }
            #endregion

            #region 公開メソッド（静的）
            /// <summary>
            /// メディアフォルダを変換します。
            /// </summary>
            /// <param name="currentMediaFolder">現在のメディアフォルダ</param>
            /// <param name="path">カレントパス</param>
            /// <returns></returns>
            internal static string ConvertMediaFolder(string currentMediaFolder, string path)
            {
                // For example, with root "E:\Media", packing root "D:\Old" and path
                // "D:\Old\abc\x.mxf": Substring(6) leaves "\abc\x.mxf", the trim gives
                // "abc\x.mxf", and the result is "E:\Media\abc\x.mxf". Only backslashes are
                // trimmed.
                string mediaFolder = Support.Media.Value;

                // A null, empty or identical packing-time root means the path is already valid
                // here and is returned unchanged. Only the exact string is compared, so a
                // difference in case counts as a different root.
                if (string.IsNullOrEmpty(currentMediaFolder) || (currentMediaFolder == mediaFolder))
                {
                    return path;
                }
                else
                {
                    // The prefix is removed by length alone, so the path must start with
                    // currentMediaFolder. The leading separator is trimmed so that Path.Combine
                    // does not treat the remainder as rooted.
                    return Path.Combine(mediaFolder, path.Substring(currentMediaFolder.Length).TrimStart('\\'));
                }
            }

            /// <summary>
            /// 固有フォルダを変換します。
            /// </summary>
            /// <param name="currentMediaPath">現在のメディアパス</param>
            /// <param name="path">変更対象のパス</param>
            /// <returns></returns>
            internal static string ConvertUniqueFolder(string currentMediaPath, string path)
            {
                // Both paths must start with the current media root, since a plain length cut
                // removes it; callers therefore run ConvertMediaFolder first.
                string mediaFolderPath = Support.Media.Value;

                // This takes the per-clip folder of the already-restored media path and moves the
                // given path into that folder. For example, media "<root>\G1\x.mxf" and path
                // "<root>\Old\A\b" give "<root>\G1\A\b". The first segment of the given path is
                // replaced by the media's first segment and the rest is kept.
                string temporaryMediaPath = currentMediaPath.Substring(mediaFolderPath.Length).TrimStart('\\');
                // currentMediaPath must contain a folder below the root. Otherwise IndexOf returns
                // -1 and Substring throws.
                string mediaUniqueFolderPath = temporaryMediaPath.Substring(0, temporaryMediaPath.IndexOf('\\')).TrimEnd('\\');
                // mediaUniqueFolder is the per-clip folder of the restored media, "<root>\G1" in
                // the example above.
                string mediaUniqueFolder = Path.Combine(mediaFolderPath, mediaUniqueFolderPath);

                // The same length cut is applied to the path being moved, so it must begin with
                // the media root too.
                temporaryMediaPath = path.Substring(mediaFolderPath.Length).TrimStart('\\');
                // A path with no folder below the root collapses to the per-clip folder itself.
                temporaryMediaPath = (temporaryMediaPath.IndexOf('\\') >= 0)
                    ? temporaryMediaPath.Substring(temporaryMediaPath.IndexOf('\\')).TrimStart('\\')
                    : string.Empty;

                // With path "<root>\X", nothing follows the first segment, and the result is just
                // "<root>\G1".
                return Path.Combine(mediaUniqueFolder, temporaryMediaPath);
            }
            #endregion
        }
        #endregion

        #region Table.AudioInfo クラス
        public abstract partial class Table
        {
            /// <summary>
            /// Serializable snapshot of one audio info row; the XmlElement names fix the element
            /// names in the archive XML.
            /// </summary>
            [Serializable]
            public class AudioInfo
            {
                #region プロパティ（公開用）
                [XmlElement("AudioInfoID")]
                public int AudioInfoID { get; set; }

                [XmlElement("Bits")]
                public int Bits { get; set; }

                [XmlElement("Channel")]
                public int Channel { get; set; }

                [XmlElement("Format")]
                public string Format { get; set; }

                [XmlElement("Length")]
                public long Length { get; set; }

                [XmlElement("MediaID")]
                public int MediaID { get; set; }

                [XmlElement("Sample")]
                public int Sample { get; set; }
                #endregion

                #region 公開コンストラクタ
                /// <summary>
                /// AudioInfoオブジェクトのインスタンスを初期化します
                /// </summary>
                public AudioInfo()
                {
                }

                /// <summary>
                /// AudioInfoオブジェクトのインスタンスを初期化します
                /// </summary>
                /// <param name="obj">KT_オーディオ情報オブジェクト</param>
                internal AudioInfo(KT_AudioInfo obj)
                {
                    // The constructor rejects null; the static Create turns any exception from it
                    // into null.
                    if (obj == null)
                    {
                        throw new ArgumentNullException();
                    }

                    this.AudioInfoID = obj.AudioInfoID;
                    this.MediaID = obj.MediaID;
                    this.Format = obj.Format;
                    this.Channel = obj.Channel;
                    this.Sample = obj.Sample;
                    this.Bits = obj.Bits;
                    this.Length = obj.Length;
                }
                #endregion

                #region 公開メソッド（静的）
                /// <summary>
                /// Returns null when the clip, its media or its audio info is missing, so a clip
                /// without audio packs with no AudioInfo element.
                /// </summary>
                internal static AudioInfo Create(Cytaria.Contents.Database.Clip helper)
                {
                    if (helper?.ClipObject?.Media?.AudioInfo == null)
                    {
                        return null;
                    }

                    try
                    {
                        return new AudioInfo(helper.ClipObject.Media.AudioInfo);
                    }
                    catch (Exception)
                    {
                        return null;
                    }
                }
                #endregion

                #region 公開メソッド
                internal KT_AudioInfo Create(DataCache cache, KT_Media mediaObject)
                {
                    // Each Create first checks the cache by packed ID. A row shared within one
                    // archive is inserted only once, and the same new object is returned to every
                    // referrer.
                    lock (cache.SyncObject)
                    {
                        // The lookup uses the packed AudioInfoID, so one packed record maps to one
                        // new row however often it is reached.
                        var unpack = cache.AudioInfoCache.Find(obj => obj.Pack.AudioInfoID == this.AudioInfoID);
                        if (unpack != null)
                        {
                            return unpack.Unpack;
                        }
                    }

                    // The new row is tied to the given media object, not to the packed MediaID.
                    var audioInfoObject = AudioInfo.CreateObject(mediaObject, this.Format, this.Channel, this.Sample, this.Bits, this.Length);
                    if (audioInfoObject != null)
                    {
                        lock (cache.SyncObject)
                        {
                            // Only a successful create is cached, so a failed record is tried
                            // again on the next call.
                            cache.AudioInfoCache.Add(new Pair<AudioInfo, KT_AudioInfo> { Pack = this, Unpack = audioInfoObject });
                        }
                    }

                    return audioInfoObject;
                }
                #endregion

                #region 非公開メソッド（静的）
                private static KT_AudioInfo CreateObject(KT_Media mediaObject, string format, int channel, int sample, int bits, long length)
                {
                    if (mediaObject == null)
                    {
                        return null;
                    }

                    try
                    {
                        var newObject = new KT_AudioInfo
                        {
                            MediaID = mediaObject.MediaID,
                            Format = format,
                            Channel = channel,
                            Sample = sample,
                            Bits = bits,
                            Length = length
                        };

                        // A true result from Insert returns the object passed by ref; false gives
                        // null.
                        return Global.DC.Insert(ref newObject)
                            ? newObject
                            : null;
                    }
                    catch (Exception ex)
                    {
                        // Exceptions are logged through the info channel and reported as null,
                        // which the caller treats as a failed restore.
                        LogTrace.Process.Info(ex);
                        return null;
                    }
                }
                #endregion
            }
        }
        #endregion

        #region Table.Bin クラス
        public abstract partial class Table
        {
            /// <summary>
            /// Snapshot of the bin row the material belongs to.
            /// </summary>
            [Serializable]
            public class Bin
            {
                #region プロパティ（公開用）
                [XmlElement("BinID")]
                public int BinID { get; set; }

                [XmlElement("FolderName")]
                public string FolderName { get; set; }

                [XmlElement("FolderPath")]
                public string FolderPath { get; set; }

                [XmlElement("FolderType")]
                public int? FolderType { get; set; }

                [XmlElement("Guid")]
                public string Guid { get; set; }

                [XmlElement("RecycleFlag")]
                public byte RecycleFlag { get; set; }

                [XmlElement("TemporaryFlag")]
                public byte? TemporaryFlag { get; set; }
                #endregion

                #region 公開コンストラクタ
                /// <summary>
                /// Binオブジェクトのインスタンスを初期化します
                /// </summary>
                public Bin()
                {
                }

                /// <summary>
                /// BinオブジェクトのインスタンスをKT_Binオブジェクトから初期化します
                /// </summary>
                /// <param name="obj">バインオブジェクト</param>
                internal Bin(KT_Bin obj)
                {
                    if (obj == null)
                    {
                        throw new ArgumentNullException();
                    }

                    this.BinID = obj.BinID;
                    this.FolderName = obj.FolderName;
                    this.RecycleFlag = obj.RecycleFlag;
                    this.TemporaryFlag = obj.TemporaryFlag;
                    this.FolderType = obj.FolderType;
                    this.FolderPath = obj.FolderPath;
                    this.Guid = obj.Guid;
                }
                #endregion

                #region 公開メソッド（静的）
                /// <summary>
                /// マテリアルヘルパーの Bin から Bin オブジェクトを作成します
                /// </summary>
                internal static Bin Create(Cytaria.Contents.Database.Material helper)
                {
                    // Null when the material has no bin object, which later makes Packer.Unpack
                    // refuse the archive.
                    if (helper?.MaterialObject?.Bin == null)
                    {
                        return null;
                    }

                    return new Bin(helper.MaterialObject.Bin);
                }
                #endregion

                #region 公開メソッド
                /// <summary>
                /// Here and in Table.Clip, a null cache gives null before any lookup.
                /// </summary>
                internal KT_Bin Create(DataCache cache)
                {
                    if (cache == null)
                    {
                        return null;
                    }

                    lock (cache.SyncObject)
                    {
                        // Keyed by packed BinID, so a bin shared by a playlist and its sources is
                        // created once per restore.
                        var unpack = cache.BinCache.Find(obj => obj.Pack.BinID == this.BinID);
                        if (unpack != null)
                        {
                            return unpack.Unpack;
                        }
                    }

                    // Recycle, temporary, type, path and GUID values come from the packed record;
                    // the name goes through Naming.Bin.
                    var binObject = Bin.CreateObject(this.FolderName, this.RecycleFlag, this.TemporaryFlag, this.FolderType, this.FolderPath, this.Guid);
                    if (binObject != null)
                    {
                        lock (cache.SyncObject)
                        {
                            cache.BinCache.Add(new Pair<Bin, KT_Bin> { Pack = this, Unpack = binObject });
                        }
                    }

                    return binObject;
                }
                #endregion

                #region 非公開メソッド（静的）
                private static KT_Bin CreateObject(
                    string folderName,
                    byte recycleFlag,
                    byte? temporaryFlag,
                    int? folderType,
                    string folderPath,
                    string guid)
                {
                    // An empty folder name falls back to the configured default bin name.
                    // Naming.Bin then settles the final name.
                    if (string.IsNullOrEmpty(folderName))
                    {
                        // General.NewBinName supplies the fallback when the packed name is
                        // missing.
                        folderName = General.NewBinName.Value;
                    }

                    try
                    {
                        // The Name read from Naming.Bin becomes the stored folder name, and the
                        // using block ends only after Insert.
                        using (var temporaryName = new Naming.Bin(folderName))
                        {
                            var newObject = new KT_Bin
                            {
                                FolderName = temporaryName.Name,
                                RecycleFlag = recycleFlag,
                                TemporaryFlag = temporaryFlag,
                                FolderType = folderType,
                                FolderPath = folderPath,
                                Guid = guid
                            };

                            return Global.DC.Insert(ref newObject)
                                ? newObject
                                : null;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure is logged and yields null.
                        LogTrace.Process.Info(ex);
                        return null;
                    }
                }
                #endregion
            }
        }
        #endregion

        #region Table.Clip クラス
        public abstract partial class Table
        {
            /// <summary>
            /// Snapshot of one clip row.
            /// </summary>
            [Serializable]
            public class Clip
            {
                #region プロパティ（公開用）
                [XmlElement("AudioGain")]
                public int? AudioGain { get; set; }

                [XmlElement("ClipID")]
                public int ClipID { get; set; }

                [XmlElement("MarkInFrame")]
                public long MarkInFrame { get; set; }

                [XmlElement("MaterialID")]
                public int MaterialID { get; set; }

                [XmlElement("MediaID")]
                public int MediaID { get; set; }

                [XmlElement("SourceClipID")]
                public int? SourceClipID { get; set; }

                [XmlElement("State")]
                public int State { get; set; }

                [XmlElement("TemporaryFlag")]
                public byte? TemporaryFlag { get; set; }

                [XmlElement("Timecode")]
                public byte? TimeCode { get; set; }
                #endregion

                #region 公開コンストラクタ
                /// <summary>
                /// Clipオブジェクトのインスタンスを初期化します
                /// </summary>
                public Clip()
                {
                }

                /// <summary>
                /// ClipオブジェクトのインスタンスをKT_ClipObjectから初期化します
                /// </summary>
                /// <param name="obj">KT_クリップオブジェクト</param>
                internal Clip(KT_Clip obj)
                {
                    if (obj == null)
                    {
                        throw new ArgumentNullException();
                    }

                    this.ClipID = obj.ClipID;
                    this.MaterialID = obj.MaterialID;
                    this.MediaID = obj.MediaID;
                    this.SourceClipID = obj.SourceClipID;
                    // The KT_Clip Timecode value is held as TimeCode here.
                    this.TimeCode = obj.Timecode;
                    this.MarkInFrame = obj.MarkInFrame;
                    this.State = obj.State;
                    this.AudioGain = obj.AudioGain;
                    this.TemporaryFlag = obj.TemporaryFlag;
                }
                #endregion

                #region 公開メソッド（静的）
                /// <summary>
                /// KT_ClipObjectから初期化する
                /// </summary>
                internal static Clip Craete(Cytaria.Contents.Database.Clip helper)
                {
                    // Named Craete; null when the helper has no clip object.
                    if (helper?.ClipObject == null)
                    {
                        return null;
                    }

                    return new Clip(helper.ClipObject);
                }
                #endregion

                #region 公開メソッド
                /// <summary>
                /// A null cache gives null before any lookup.
                /// </summary>
                internal KT_Clip Create(DataCache cache, KT_Material materialObject, KT_Media mediaObject, KT_Clip sourceClipObject)
                {
                    if (cache == null)
                    {
                        return null;
                    }

                    lock (cache.SyncObject)
                    {
                        // Keyed by packed ClipID.
                        var unpack = cache.ClipCache.Find(obj => obj.Pack.ClipID == this.ClipID);
                        if (unpack != null)
                        {
                            return unpack.Unpack;
                        }
                    }

                    // ClipPacker passes null for sourceClipObject, so a restored clip's
                    // SourceClipID is null and the packed value is not written back.
                    var clipObject = Clip.CreateObject(materialObject, mediaObject, sourceClipObject, this.TimeCode, this.MarkInFrame, this.State, this.AudioGain, this.TemporaryFlag);
                    if (clipObject != null)
                    {
                        lock (cache.SyncObject)
                        {
                            cache.ClipCache.Add(new Pair<Clip, KT_Clip> { Pack = this, Unpack = clipObject });
                        }
                    }

                    return clipObject;
                }
                #endregion

                #region 非公開メソッド（静的）
                private static KT_Clip CreateObject(
                    KT_Material materialObject,
                    KT_Media mediaObject,
                    KT_Clip sourceClipObject,
                    byte? timeCode,
                    long markInFrame,
                    int state,
                    int? audioGain,
                    byte? temporaryFlag)
                {
                    if (materialObject == null || mediaObject == null)
                    {
                        return null;
                    }

                    // A media already linked to a clip is only logged, and the clip is still
                    // inserted.
                    if (mediaObject.Clip.Any())
                    {
                        // Only logged; the clip is still inserted after this line.
                        LogTrace.Process.Debug("already used mediaObject");
                    }

                    try
                    {
                        // MaterialID and MediaID come from the new objects, so the row points at
                        // the restored material and media.
                        var newObject = new KT_Clip
                        {
                            MaterialID = materialObject.MaterialID,
                            MediaID = mediaObject.MediaID,
                            SourceClipID = (sourceClipObject != null)
                                ? sourceClipObject.ClipID
                                : (int?)null,
                            Timecode = timeCode,
                            MarkInFrame = markInFrame,
                            State = state,
                            AudioGain = audioGain,
                            TemporaryFlag = temporaryFlag
                        };

                        return Global.DC.Insert(ref newObject)
                            ? newObject
                            : null;
                    }
                    catch (Exception ex)
                    {
                        LogTrace.Process.Info(ex);
                        return null;
                    }
                }
                #endregion
            }
        }
        #endregion

        #region Table.Event クラス
        public abstract partial class Table
        {
            /// <summary>
            /// Snapshot of one playlist event row.
            /// </summary>
            [Serializable]
            public class Event
            {
                #region プロパティ（公開用）
                [XmlElement("AudioGain")]
                public int? AudioGain { get; set; }

                [XmlElement("AudioLevel")]
                public int? AudioLevel { get; set; }

                [XmlElement("DetailedAudioLevel")]
                public double? DetailedAudioLevel { get; set; }

                [XmlElement("Enable")]
                public byte Enable { get; set; }

                [XmlElement("EventID")]
                public int EventID { get; set; }

                [XmlElement("EventIndex")]
                public int EventIndex { get; set; }

                [XmlElement("EventName")]
                public string EventName { get; set; }

                [XmlElement("GpiOutNumber")]
                public int? GpiOutNumber { get; set; }

                [XmlElement("GpiOutOffset")]
                public int? GpiOutOffset { get; set; }

                [XmlElement("GpiOutTiming")]
                public byte? GpiOutTiming { get; set; }

                [XmlElement("MarkInFrame")]
                public long? MarkInFrame { get; set; }

                [XmlElement("PlayLength")]
                public long? PlayLength { get; set; }

                [XmlElement("PlaylistID")]
                public int PlaylistID { get; set; }

                [XmlElement("SourceMaterialID")]
                public int? SourceMaterialID { get; set; }

                [XmlElement("ThumbnailFrame")]
                public long? ThumbnailFrame { get; set; }

                [XmlElement("TimeCodeFrame")]
                public long? TimeCodeFrame { get; set; }

                [XmlElement("TimeCodeSource")]
                public byte? TimeCodeSource { get; set; }

                [XmlElement("CueUpFrame")]
                public long? CueUpFrame { get; set; }

                [XmlElement("EventType")]
                public int? EventType { get; set; }

                [XmlElement("ColorDescription")]
                public string ColorDescription { get; set; }
                #endregion

                #region 公開コンストラクタ
                /// <summary>
                /// Eventオブジェクトのインスタンスを初期化します
                /// </summary>
                public Event()
                {
                }

                /// <summary>
                /// EventオブジェクトのインスタンスをKT_Eventオブジェクトから初期化します
                /// </summary>
                /// <param name="obj">KTイベントオブジェクト</param>
                internal Event(KT_Event obj)
                {
                    if (obj == null)
                    {
                        throw new ArgumentNullException();
                    }

                    this.EventID = obj.EventID;
                    this.EventName = obj.EventName;
                    this.PlaylistID = obj.PlaylistID;
                    this.EventIndex = obj.EventIndex;
                    this.SourceMaterialID = obj.SourceMaterialID;
                    this.MarkInFrame = obj.MarkInFrame;
                    this.PlayLength = obj.PlayLength;
                    this.ThumbnailFrame = obj.ThumbnailFrame;
                    this.AudioLevel = obj.AudioLevel;
                    // The KT_Event GPIOut members map to the GpiOut properties.
                    this.GpiOutNumber = obj.GPIOutNumber;
                    this.GpiOutTiming = obj.GPIOutTiming;
                    this.GpiOutOffset = obj.GPIOutOffset;
                    this.Enable = obj.Enable;
                    this.AudioGain = obj.AudioGain;
                    this.DetailedAudioLevel = obj.DetailedAudioLevel;
                    this.TimeCodeSource = obj.TimeCodeSource;
                    this.TimeCodeFrame = obj.TimeCodeFrame;
                    this.CueUpFrame = obj.CueUpFrame;
                    this.EventType = obj.EventType;
                    this.ColorDescription = obj.ColorDescription;
                }
                #endregion

                #region 公開メソッド（静的）
                /// <summary>
                /// Yields lazily; a null helper or playlist object yields nothing.
                /// </summary>
                internal static IEnumerable<Event> Create(Cytaria.Contents.Database.Playlist helper)
                {
                    if (helper?.PlaylistObject == null) yield break;

					foreach (var eventObject in helper.PlaylistObject.Event)
					{
						yield return new Event(eventObject);
					}
                }
                #endregion

                #region 公開メソッド
                /// <summary>
                /// Keyed by packed EventID.
                /// </summary>
                internal KT_Event Create(DataCache cache, KT_Playlist playlistObject, KT_Material materialObject)
                {
                    lock (cache.SyncObject)
                    {
                        var unpack = cache.EventCache.Find(obj => obj.Pack.EventID == this.EventID);
                        if (unpack != null)
                        {
                            return unpack.Unpack;
                        }
                    }

                    // Every packed value is carried except PlaylistID and SourceMaterialID, which
                    // come from the new objects.
                    var eventObject = this.CreateObject(this.EventName, playlistObject, this.EventIndex, materialObject, this.MarkInFrame, this.PlayLength, this.ThumbnailFrame, this.AudioLevel, this.GpiOutNumber, this.GpiOutTiming, this.GpiOutOffset, this.Enable, this.AudioGain, this.DetailedAudioLevel, this.TimeCodeSource, this.TimeCodeFrame, this.CueUpFrame, this.EventType, this.ColorDescription);
                    if (eventObject != null)
                    {
                        lock (cache.SyncObject)
                        {
                            cache.EventCache.Add(new Pair<Event, KT_Event> { Pack = this, Unpack = eventObject });
                        }
                    }

                    return eventObject;
                }
                #endregion

                #region 非公開メソッド
                private KT_Event CreateObject(
                    string eventName,
                    KT_Playlist playlistObject,
                    int eventIndex,
                    KT_Material materialObject,
                    long? markInFrame,
                    long? playLength,
                    long? thumbnailFrame,
                    int? audioLevel,
                    int? gpiOutNumber,
                    byte? gpiOutTiming,
                    int? gpiOutOffset,
                    byte enable,
                    int? audioGain,
                    double? detailedAudioLevel,
                    byte? timeCodeSource,
                    long? timeCodeFrame,
                    long? cueUpFrame,
                    int? eventType,
                    string colorDescription)
                {
                    // Both the playlist and the source material must exist to link the event.
                    if (playlistObject == null || materialObject == null)
                    {
                        return null;
                    }

                    try
                    {
                        var newObject = new KT_Event
                        {
                            EventName = eventName,
                            PlaylistID = playlistObject.PlaylistID,
                            EventIndex = eventIndex,
                            SourceMaterialID = materialObject.MaterialID,
                            MarkInFrame = markInFrame,
                            PlayLength = playLength,
                            ThumbnailFrame = thumbnailFrame,
                            AudioLevel = audioLevel,
                            GPIOutNumber = gpiOutNumber,
                            GPIOutTiming = gpiOutTiming,
                            GPIOutOffset = gpiOutOffset,
                            Enable = enable,
                            AudioGain = audioGain,
                            DetailedAudioLevel = detailedAudioLevel,
                            TimeCodeSource = timeCodeSource,
                            TimeCodeFrame = timeCodeFrame,
                            CueUpFrame = cueUpFrame,
                            EventType = eventType,
                            ColorDescription = colorDescription
                        };

                        return Global.DC.Insert(ref newObject)
                            ? newObject
                            : null;
                    }
                    catch (Exception ex)
                    {
                        LogTrace.Process.Info(ex);
                        return null;
                    }
                }
                #endregion
            }
        }
        #endregion

        #region Table.EventPropEffect クラス
        public abstract partial class Table
        {
            /// <summary>
            /// Snapshot of one event effect row.
            /// </summary>
            [Serializable]
            public class EventPropEffect
            {
                #region プロパティ（公開用）
                [XmlElement("Action")]
                public byte Action { get; set; }

                [XmlElement("EventID")]
                public int? EventID { get; set; }

                [XmlElement("EventPropEffectID")]
                public int EventPropEffectID { get; set; }
                #endregion

                #region 公開コンストラクタ
                /// <summary>
                /// EventPropEffectオブジェクトのインスタンスを初期化します
                /// </summary>
                public EventPropEffect()
                {
                }

                /// <summary>
                /// EventPropEffectオブジェクトのインスタンスをKT_EventPropEffectオブジェクトから初期化します
                /// </summary>
                /// <param name="obj">イベントプロパティエフェクトKTオブジェクト</param>
                internal EventPropEffect(KT_EventPropEffect obj)
                {
                    if (obj == null)
                    {
                        throw new ArgumentNullException();
                    }

                    this.EventPropEffectID = obj.EventPropEffectID;
                    this.EventID = obj.EventID;
                    this.Action = obj.Action;
                }
                #endregion

                #region 公開メソッド（静的）
                /// <summary>
                /// Flattens the effects of every event into one sequence; each keeps its packed
                /// EventID for matching on unpack.
                /// </summary>
                internal static IEnumerable<EventPropEffect> Create(Cytaria.Contents.Database.Playlist helper)
                {
                    if (helper?.PlaylistObject == null) yield break;

					foreach (var eventObject in helper.PlaylistObject.Event)
					{
						foreach (var eventPropEffectObject in eventObject.EventPropEffect)
						{
							yield return new EventPropEffect(eventPropEffectObject);
						}
					}
                }
                #endregion

                #region 公開メソッド
                internal KT_EventPropEffect Create(DataCache cache, KT_Event eventObject)
                {
                    lock (cache.SyncObject)
                    {
                        // Keyed by packed EventPropEffectID.
                        var unpack = cache.EventPropEffectCache.Find(obj => obj.Pack.EventPropEffectID == this.EventPropEffectID);
                        if (unpack != null)
                        {
                            return unpack.Unpack;
                        }
                    }
                    
                    // Only Action is carried; EventID comes from the new event.
                    var eventPropEffectObject = EventPropEffect.CreateObject(eventObject, this.Action);
                    if (eventPropEffectObject != null)
                    {
                        lock (cache.SyncObject)
                        {
                            cache.EventPropEffectCache.Add(new Pair<EventPropEffect, KT_EventPropEffect> { Pack = this, Unpack = eventPropEffectObject });
                        }
                    }

                    return eventPropEffectObject;
                }
                #endregion

                #region 非公開メソッド（静的）
                private static KT_EventPropEffect CreateObject(KT_Event eventObject, byte action)
                {
                    if (eventObject == null)
                    {
                        return null;
                    }

                    try
                    {
                        var newObject = new KT_EventPropEffect
                        {
                            EventID = eventObject.EventID,
                            Action = action
                        };

                        return Global.DC.Insert(ref newObject)
                            ? newObject
                            : null;
                    }
                    catch (Exception ex)
                    {
                        LogTrace.Process.Info(ex);
                        return null;
                    }
                }
                #endregion
            }
        }
        #endregion

        #region Table.EventPropFade クラス
        public abstract partial class Table
        {
            /// <summary>
            /// Snapshot of one event fade row.
            /// </summary>
            [Serializable]
            public class EventPropFade
            {
                #region プロパティ（公開用）
                [XmlElement("Color")]
                public byte Color { get; set; }

                [XmlElement("Duration")]
                public int Duration { get; set; }

                [XmlElement("EventID")]
                public int? EventID { get; set; }

                [XmlElement("EventPropFadeID")]
                public int EventPropFadeID { get; set; }

                [XmlElement("Position")]
                public byte Position { get; set; }
                #endregion

                #region 公開コンストラクタ
                /// <summary>
                /// EventPropFadeオブジェクトのインスタンスを初期化します
                /// </summary>
                public EventPropFade()
                {
                }

                /// <summary>
                /// EventPropFadeオブジェクトのインスタンスをKT_EventPropFadeオブジェクトから初期化します
                /// </summary>
                /// <param name="obj">KT_イベントフェードプロパティオブジェクト</param>
                internal EventPropFade(KT_EventPropFade obj)
                {
                    if (obj == null)
                    {
                        throw new ArgumentNullException();
                    }

                    this.EventPropFadeID = obj.EventPropFadeID;
                    this.EventID = obj.EventID;
                    this.Position = obj.Position;
                    this.Duration = obj.Duration;
                    this.Color = obj.Color;
                }
                #endregion

                #region 公開メソッド（静的）
                /// <summary>
                /// Flattens the fades of every event; an event may have several, and Unpack
                /// restores each match.
                /// </summary>
                internal static IEnumerable<EventPropFade> Create(Cytaria.Contents.Database.Playlist helper)
                {
                    if (helper == null) yield break;

					if (helper.PlaylistObject == null) yield break;

					foreach (var eventObject in helper.PlaylistObject.Event)
					{
						foreach (var eventPropFadeObject in eventObject.EventPropFade)
						{
							yield return new EventPropFade(eventPropFadeObject);
						}
					}
                }
                #endregion

                #region 公開メソッド
                internal KT_EventPropFade Create(DataCache cache, KT_Event eventObject)
                {
                    lock (cache.SyncObject)
                    {
                        // Keyed by packed EventPropFadeID.
                        var unpack = cache.EventPropFadeCache.Find(obj => obj.Pack.EventPropFadeID == this.EventPropFadeID);
                        if (unpack != null)
                        {
                            return unpack.Unpack;
                        }
                    }

                    // Position, Duration and Color are carried; EventID comes from the new event.
                    var eventPropFadeObject = CreateObject(eventObject, this.Position, this.Duration, this.Color);
                    if (eventPropFadeObject != null)
                    {
                        lock (cache.SyncObject)
                        {
                            cache.EventPropFadeCache.Add(new Pair<EventPropFade, KT_EventPropFade> { Pack = this, Unpack = eventPropFadeObject });
                        }
                    }

                    return eventPropFadeObject;
                }
                #endregion

                #region 非公開メソッド（静的）
                private static KT_EventPropFade CreateObject(KT_Event eventObject, byte position, int duration, byte color)
                {
                    if (eventObject == null)
                    {
                        return null;
                    }

                    try
                    {
                        var newObject = new KT_EventPropFade
                        {
                            EventID = eventObject.EventID,
                            Position = position,
                            Duration = duration,
                            Color = color
                        };

                        return Global.DC.Insert(ref newObject)
                            ? newObject
                            : null;
                    }
                    catch (Exception ex)
                    {
                        LogTrace.Process.Info(ex);
                        return null;
                    }
                }
                #endregion
            }
        }
        #endregion

        #region Table.Material クラス
        public abstract partial class Table
        {
            /// <summary>
            /// Snapshot of the material row, holding the name and timing values shared by clips and
            /// playlists.
            /// </summary>
            [Serializable]
            public class Material
            {
                #region プロパティ（公開用）
                [XmlElement("AudioLevel")]
                public int AudioLevel { get; set; }

                [XmlElement("BinID")]
                public int BinID { get; set; }

                [XmlElement("CreateDate")]
                public DateTime CreateDate { get; set; }

                [XmlElement("DetailedAudioLevel")]
                public double? DetailedAudioLevel { get; set; }

                [XmlElement("Lock")]
                public byte Lock { get; set; }

                [XmlElement("MaterialID")]
                public int MaterialID { get; set; }

                [XmlElement("MaterialName")]
                public string MaterialName { get; set; }

                [XmlElement("PairingID")]
                public int? PairingID { get; set; }

                [XmlElement("PlayLength")]
                public long PlayLength { get; set; }

                [XmlElement("RecycleFlag")]
                public byte RecycleFlag { get; set; }

                [XmlElement("ThumbnailFrame")]
                public long ThumbnailFrame { get; set; }

                [XmlElement("TimecodeFrame")]
                public long? TimeCodeFrame { get; set; }

                [XmlElement("TimecodeMode")]
                public byte? TimeCodeMode { get; set; }

                [XmlElement("UpdateDate")]
                public DateTime UpdateDate { get; set; }

                [XmlElement("Feature")]
                public int? Feature { get; set; }

                [XmlElement("Condition")]
                public int? Condition { get; set; }
                #endregion

                #region 公開コンストラクタ
                /// <summary>
                /// Materialオブジェクトのインスタンスを初期化します
                /// </summary>
                public Material()
                {
                }

                /// <summary>
                /// MaterialヘルパーのインスタンスをKT_Materialオブジェクトから初期化します
                /// </summary>
                /// <param name="obj">KTマテリアルオブジェクト</param>
                internal Material(KT_Material obj)
                {
                    if (obj == null)
                    {
                        throw new ArgumentNullException();
                    }

                    this.MaterialID = obj.MaterialID;
                    this.MaterialName = obj.MaterialName;
                    this.BinID = obj.BinID;
                    this.PlayLength = obj.PlayLength;
                    this.ThumbnailFrame = obj.ThumbnailFrame;
                    this.Lock = obj.Lock;
                    this.AudioLevel = obj.AudioLevel;
                    this.TimeCodeFrame = obj.TimecodeFrame;
                    this.TimeCodeMode = obj.TimecodeMode;
                    // Creation and update dates are copied, so a restored material keeps the
                    // packed dates.
                    this.CreateDate = obj.CreateDate;
                    this.UpdateDate = obj.UpdateDate;
                    this.RecycleFlag = obj.RecycleFlag;
                    // PairingID is never carried over; the new material is always written with a
                    // null PairingID.
                    this.PairingID = null;
                    this.DetailedAudioLevel = obj.DetailedAudioLevel;
                    this.Feature = obj.Feature;
                    this.Condition = obj.Condition;
                }
                #endregion

                #region 公開メソッド（静的）
                /// <summary>
                /// Null when the helper has no material object.
                /// </summary>
                internal static Material Create(Cytaria.Contents.Database.Material helper)
                {
                    if (helper?.MaterialObject == null)
                    {
                        return null;
                    }

                    return new Material(helper.MaterialObject);
                }
                #endregion

                #region 公開メソッド
                internal KT_Material Create(DataCache cache, KT_Bin binObject, string materialName)
                {
                    lock (cache.SyncObject)
                    {
                        // Keyed by packed MaterialID, so a source material used by several events,
                        // or by a nested playlist, is created once per restore.
                        var unpack = cache.MaterialCache.Find(obj => obj.Pack.MaterialID == this.MaterialID);
                        if (unpack != null)
                        {
                            return unpack.Unpack;
                        }
                    }

                    // A given name overrides the packed one and is passed as isForce to
                    // Naming.Material. Without a given name, the packed name is used.
                    if (!string.IsNullOrEmpty(materialName))
                    {
                        // This changes the packed record itself, so its MaterialName holds the
                        // override from here on.
                        this.MaterialName = materialName;
                    }

                    var isForce = !string.IsNullOrEmpty(materialName);
                    // PairingID is passed as null here as well.
                    var materialObject = Material.CreateObject(this.MaterialName, binObject, this.PlayLength, this.ThumbnailFrame, this.Lock, this.AudioLevel, this.TimeCodeFrame, this.TimeCodeMode, this.CreateDate, this.UpdateDate, this.RecycleFlag, null, this.DetailedAudioLevel, this.Feature, this.Condition, isForce);
                    if (materialObject != null)
                    {
                        lock (cache.SyncObject)
                        {
                            cache.MaterialCache.Add(new Pair<Material, KT_Material> { Pack = this, Unpack = materialObject });
                        }
                    }

                    return materialObject;
                }
                #endregion

                #region 非公開メソッド（静的）
                private static KT_Material CreateObject(
                    string materialName,
                    KT_Bin binObject,
                    long playLength,
                    long thumbnailFrame,
                    byte lockFlag,
                    int audioLevel,
                    long? timeCodeFrame,
                    byte? timeCodeMode,
                    DateTime createDate,
                    DateTime updateDate,
                    byte recycleFlag,
                    int? pairingID,
                    double? detailedAudioLevel,
                    int? feature,
                    int? condition,
                    bool isForce)
                {
                    // An empty name falls back to the current time formatted with the configured
                    // clip-name pattern.
                    if (string.IsNullOrEmpty(materialName))
                    {
                        // The format string comes from General.NewClipName and is applied to
                        // DateTime.Now.
                        materialName = DateTime.Now.ToString(General.NewClipName.Value);
                    }

                    // The bin check follows the name fallback; without a bin no row is made.
                    if (binObject == null)
                    {
                        return null;
                    }

                    try
                    {
                        // Naming.Material receives the name, the bin ID and isForce, and its Name
                        // is what gets stored.
                        using (var temporaryMaterialName = new Naming.Material(materialName, binObject.BinID, isForce))
                        {
                            var newObject = new KT_Material
                            {
                                MaterialName = temporaryMaterialName.Name,
                                BinID = binObject.BinID,
                                PlayLength = playLength,
                                ThumbnailFrame = thumbnailFrame,
                                Lock = lockFlag,
                                AudioLevel = audioLevel,
                                TimecodeFrame = timeCodeFrame,
                                TimecodeMode = timeCodeMode,
                                CreateDate = createDate,
                                UpdateDate = updateDate,
                                RecycleFlag = recycleFlag,
                                PairingID = pairingID,
                                DetailedAudioLevel = detailedAudioLevel,
                                Feature = feature,
                                Condition = condition
                            };

                            return Global.DC.Insert(ref newObject)
                                ? newObject
                                : null;
                        }
                    }
                    catch (Exception ex)
                    {
                        LogTrace.Process.Info(ex);
                        return null;
                    }
                }
                #endregion
            }
        }
        #endregion

        #region Table.Media クラス
        public abstract partial class Table
        {
            /// <summary>
            /// Snapshot of one media row; MediaPath holds the path on the packing machine until
            /// Create rebases it.
            /// </summary>
            [Serializable]
            public class Media
            {
                #region プロパティ（公開用）
                [XmlElement("Alpha")]
                public byte? Alpha { get; set; }

                [XmlElement("AudioFormat")]
                public string AudioFormat { get; set; }

                [XmlElement("ContainerFormat")]
                public string ContainerFormat { get; set; }

                [XmlElement("Feature")]
                public int? Feature { get; set; }

                [XmlElement("FileByteSize")]
                public long FileByteSize { get; set; }

                [XmlElement("FileCreateDate")]
                public DateTime FileCreateDate { get; set; }

                [XmlElement("FileUpdateDate")]
                public DateTime FileUpdateDate { get; set; }

                [XmlElement("MediaID")]
                public int MediaID { get; set; }

                [XmlElement("MediaPath")]
                public string MediaPath { get; set; }

                [XmlElement("MediaType")]
                public int MediaType { get; set; }

                [XmlElement("RefCount")]
                public int RefCount { get; set; }

                [XmlElement("VideoFormat")]
                public string VideoFormat { get; set; }

                [XmlElement("CompatibleVersion")]
                public string CompatibleVersion { get; set; }

                [XmlElement("Bitrate")]
                public long? Bitrate { get; set; }

                [XmlElement("YUVDepth")]
                public int? YUVDepth { get; set; }

                [XmlElement("ColorDescription")]
                public string ColorDescription { get; set; }
                #endregion

                #region 公開コンストラクタ
                /// <summary>
                /// Mediaオブジェクトのインスタンスを初期化します
                /// </summary>
                public Media()
                {
                }

                /// <summary>
                /// Mediaオブジェクトのインスタンスを初期化します
                /// </summary>
                /// <param name="obj">KTメディアオブジェクト</param>
                internal Media(KT_Media obj)
                {
                    if (obj == null)
                    {
                        throw new ArgumentNullException();
                    }

                    this.MediaID = obj.MediaID;
                    this.MediaPath = obj.MediaPath;
                    this.MediaType = obj.MediaType;
                    // RefCount is always packed as 0. ClipPacker.Pack then sets it from the shared
                    // media list.
                    this.RefCount = 0;
                    this.FileByteSize = obj.FileByteSize;
                    this.FileCreateDate = obj.FileCreateDate;
                    this.FileUpdateDate = obj.FileUpdateDate;
                    this.ContainerFormat = obj.ContainerFormat;
                    this.VideoFormat = obj.VideoFormat;
                    this.AudioFormat = obj.AudioFormat;
                    this.Alpha = obj.Alpha;
                    this.Feature = obj.Feature;
                    this.Bitrate = obj.Bitrate;
                    this.YUVDepth = obj.YUVDepth;
                    this.ColorDescription = obj.ColorDescription;
                }
                #endregion

                #region 公開メソッド（静的）
                /// <summary>
                /// Null when the clip has no media, which ClipPacker.Unpack treats as a failed
                /// archive.
                /// </summary>
                internal static Media Create(Cytaria.Contents.Database.Clip helper)
                {
                    if (helper?.ClipObject?.Media != null)
                    {
                        return new Media(helper.ClipObject.Media);
                    }

                    return null;
                }
                #endregion

                #region 公開メソッド
                /// <summary>
                /// mediaFolder is the packing machine's root taken from ClipPacker.MediaFolder, and
                /// unpackFolderPath is the extract folder.
                /// </summary>
                internal KT_Media Create(DataCache cache, string mediaFolder, string unpackFolderPath)
                {
                    // Without an extract folder there is nowhere to look for the media files, so
                    // no row is created at all.
                    if (string.IsNullOrEmpty(unpackFolderPath))
                    {
                        return null;
                    }

                    // RefCount is reset because the value counted during packing only decided
                    // which media files went into the archive. Each new row starts from 0.
                    this.RefCount = 0;
                    lock (cache.SyncObject)
                    {
                        // Keyed by packed MediaID, so clips sharing one media get the same new
                        // row.
                        var unpack = cache.MediaCache.Find(obj => obj.Pack.MediaID == this.MediaID);
                        if (unpack != null)
                        {
                            return unpack.Unpack;
                        }
                    }

                    // The packed MediaPath still holds the media root of the packing machine, so
                    // it is rebased onto the current media root before any lookup or move. For
                    // example, "D:\Old\abc\clip.mxf" packed with root "D:\Old" becomes "<current
                    // root>\abc\clip.mxf". Every later branch in this method works on that rebased
                    // value.
                    this.MediaPath = Table.ConvertMediaFolder(mediaFolder, this.MediaPath);

                    // A database record at the rebased path means the name is already taken, so
                    // the extracted file must be moved under a new name. With no such record, the
                    // rebased path is kept as is and the archive's copy of the media stays where
                    // it was extracted.
                    var mediaHelper = Query.GetMedia(this.MediaPath);
                    // Null means the rebased path is free, so the flow goes straight to creating
                    // the row.
                    if (mediaHelper != null)
                    {
                        // A media path without an extension gives null, and the clip restore
                        // fails.
                        var extension = Path.GetExtension(this.MediaPath);
                        if (string.IsNullOrEmpty(extension))
                        {
                            return null;
                        }

                        // File media other than .xml takes the rename path; folder media and .xml
                        // paths take the folder-move path further down.
                        if (!extension.Equals(".xml", StringComparison.CurrentCultureIgnoreCase) && !mediaHelper.Prop.IsFolder)
                        {
                            var mediaFileName = Path.GetFileName(this.MediaPath);
                            if (string.IsNullOrEmpty(mediaFileName))
                            {
                                return null;
                            }

							// This matches names such as "x.mxf.~12~". When it matches, the
							// trailing "~n~" part is stripped from the name before Naming.File
							// picks a fresh name, so the new name is built from the plain "x.mxf"
							// root. The name without the suffix is the root name the new file name
							// is built from.
							var pattern = @"(.+)\.(avi|mxf)\.(~\d+~)";
							// Since there is a case where the file name for rooting exists in DB, root file name obtainment processing is important

							var tempMediaPath = this.MediaPath;
                            var regex = new Regex(pattern, RegexOptions.IgnoreCase);
                            var match = regex.Match(mediaFileName);
                            if (match.Success)
                            {
                                // For "x.mxf.~12~" the extension is ".~12~", so this yields
                                // "x.mxf", the root name.
                                var temporaryFileName = Path.GetFileNameWithoutExtension(tempMediaPath);
                                if (string.IsNullOrEmpty(temporaryFileName))
                                {
                                    return null;
                                }

                                var rootFolderPath = Path.GetDirectoryName(tempMediaPath);
                                if (string.IsNullOrEmpty(rootFolderPath))
                                {
                                    return null;
                                }

                                // tempMediaPath becomes "<folder>\x.mxf" and is handed to
                                // Naming.File instead of the suffixed name.
                                tempMediaPath = Path.Combine(rootFolderPath, temporaryFileName);
                            }

                            // The extracted copy is looked up in the archive's media folder.
                            var mediaFolderPath = Path.Combine(unpackFolderPath, "media");

                            // The Path and Name from Naming.File give the move target and the
                            // stored name.
                            using (var mediaFilePath = new Naming.File(tempMediaPath, mediaFolderPath))
                            {
                                // The extracted file keeps its packed name, including any "~n~"
                                // suffix.
                                var entry = Path.Combine(mediaFolderPath, mediaFileName);
                                if (File.Exists(entry))
                                {
                                    // A move happens only if the rebased target already exists on
                                    // disk or the name carries the "~n~" suffix. Any other
                                    // extracted media file is left in the extract folder and is
                                    // removed along with it.
                                    if (File.Exists(this.MediaPath) || match.Success)
                                    {
                                        File.Move(entry, mediaFilePath.Path);
                                        // From here on, MediaPath holds the renamed location, so
                                        // the database row and the side-file renames below both
                                        // point at the new name.
                                        this.MediaPath = Path.Combine(Support.Media.Value, mediaFilePath.Name);

                                        // Rename Key
                                        var sourceKeyPath = Path.ChangeExtension(entry, ".key");
                                        // ChangeExtension swaps only the last extension: "x.mxf"
                                        // gives "x.key", while "x.mxf.~3~" gives "x.mxf.key".
                                        var destinationKeyPath = Path.ChangeExtension(mediaFilePath.Path, ".key");
                                        if (File.Exists(sourceKeyPath))
                                        {
                                            File.Move(sourceKeyPath, destinationKeyPath);
                                        }

                                        // Enhanced seek information file ( for MXF )
                                        sourceKeyPath = entry + ".ese";
                                        // The .ese suffix is appended to the full name: "x.mxf"
                                        // pairs with "x.mxf.ese".
                                        destinationKeyPath = mediaFilePath.Path + ".ese";
                                        if (File.Exists(sourceKeyPath))
                                        {
                                            File.Move(sourceKeyPath, destinationKeyPath);
                                        }

                                        // Change .key to .anc when it is AVI, MXF and Essence Marker
                                        if (match.Success)
                                        {
                                            // For suffixed names, the .anc file keeps the "~n~"
                                            // tail after ".anc". For example, "x.mxf.~3~" pairs
                                            // with "x.anc.~3~".
                                            var pattern2 = @"(.+)\.(avi|mxf)\.(~\d+~)";
                                            var regex2 = new Regex(pattern2, RegexOptions.IgnoreCase);
                                            var match2 = regex2.Match(entry);
                                            if (match2.Success)
                                            {
                                                sourceKeyPath = string.Format("{0}.anc.{1}", match2.Groups[1].Value, match2.Groups[3].Value);
                                            }
                                        }
                                        else
                                        {
                                            // For plain names, "x.mxf" pairs with "x.anc".
                                            sourceKeyPath = Path.ChangeExtension(entry, ".anc");
                                        }

                                        // The destination always takes the plain ".anc" extension,
                                        // whichever source form matched above.
                                        destinationKeyPath = Path.ChangeExtension(mediaFilePath.Path, ".anc");
                                        if (File.Exists(sourceKeyPath))
                                        {
                                            File.Move(sourceKeyPath, destinationKeyPath);
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // This branch covers folder-based media and .xml media paths. The
                            // first path segment under the media root is the per-clip folder, and
                            // the remainder is the path inside it. For example,
                            // "<root>\F1\CONTENTS\a.mxf" splits into "F1" and "CONTENTS\a.mxf".
                            // IndexOf('\\') returning -1 would make Substring throw, so the path
                            // must contain at least one folder below the root.
                            var mediaPath = this.MediaPath.Substring(Support.Media.Value.Length).TrimStart('\\');
                            // Here mediaFileName is the first folder under the root, not a file
                            // name; for "F1\CONTENTS\a.mxf" it is "F1".
                            var mediaFileName = mediaPath.Substring(0, mediaPath.IndexOf('\\')).TrimEnd('\\');

                            // The rest of the path inside that folder, "CONTENTS\a.mxf" in the
                            // same example.
                            mediaPath = mediaPath.Substring(mediaPath.IndexOf('\\')).TrimStart('\\');

                            var mediaFolderPath = Path.Combine(unpackFolderPath, "media");
                            // The clip folder as extracted: "<extract>\media\F1".
                            mediaFolderPath = Path.Combine(mediaFolderPath, mediaFileName);

                            // The whole clip folder is moved under a fresh GUID name, so it cannot
                            // collide with the existing folder that caused the conflict.
                            var destinationPath = Path.Combine(Support.Media.Value, Guid.NewGuid().ToString());

                            // The move happens only while the conflicting file still exists and
                            // the source folder lies inside the extracted media folder. The
                            // containment check keeps a crafted folder name from reaching outside
                            // the extract area.
                            if (Directory.Exists(mediaFolderPath) && File.Exists(this.MediaPath) && IsInsideFolder(Path.Combine(unpackFolderPath, "media"), mediaFolderPath))
                            {
                                Directory.Move(mediaFolderPath, destinationPath);
                                // MediaPath now points into the GUID folder,
                                // "<root>\<guid>\CONTENTS\a.mxf", and the property Create methods
                                // derive their folders from it through ConvertUniqueFolder.
                                this.MediaPath = Path.Combine(destinationPath, mediaPath);
                            }
                        }
                    }

                    // RefCount goes in as 0, as reset above.
                    var mediaObject = Media.CreateObject(this.MediaPath, this.MediaType, this.RefCount, this.FileByteSize, this.FileCreateDate, this.FileUpdateDate, this.ContainerFormat, this.VideoFormat, this.AudioFormat, this.Alpha, this.Feature, this.CompatibleVersion, this.Bitrate, this.YUVDepth, this.ColorDescription);
                    if (mediaObject != null)
                    {
                        lock (cache.SyncObject)
                        {
                            // Later clips on the same packed media get this row back with no
                            // second move.
                            cache.MediaCache.Add(new Pair<Media, KT_Media> { Pack = this, Unpack = mediaObject });
                        }
                    }

                    return mediaObject;
                }
                #endregion

                #region 非公開メソッド（静的）
                private static KT_Media CreateObject(
                    string mediaPath,
                    int mediaType,
                    int refCount,
                    long fileByteSize,
                    DateTime fileCreateDate,
                    DateTime fileUpdateDate,
                    string containerFormat,
                    string videoFormat,
                    string audioFormat,
                    byte? alpha,
                    int? feature,
                    string compatibleVersion,
                    long? bitrate,
                    int? yuvDepth,
                    string colorDescription)
                {
                    try
                    {
                        var newObject = new KT_Media
                        {
                            MediaPath = mediaPath,
                            MediaType = mediaType,
                            RefCount = refCount,
                            FileByteSize = fileByteSize,
                            FileCreateDate = fileCreateDate,
                            FileUpdateDate = fileUpdateDate,
                            ContainerFormat = containerFormat,
                            VideoFormat = videoFormat,
                            AudioFormat = audioFormat,
                            Alpha = alpha,
                            Feature = feature,
                            CompatibleVersion = compatibleVersion,
                            Bitrate = bitrate,
                            YUVDepth = yuvDepth,
                            ColorDescription = colorDescription
                        };

                        return Global.DC.Insert(ref newObject)
                            ? newObject
                            : null;
                    }
                    catch (Exception ex)
                    {
                        LogTrace.Process.Info(ex);
                        return null;
                    }
                }
                #endregion
            }
        }
        #endregion

        #region Table.Playlist クラス
        public abstract partial class Table
        {
            /// <summary>
            /// Snapshot of the playlist row with its video and aspect settings.
            /// </summary>
            [Serializable]
            public class Playlist
            {
                #region プロパティ（公開用）
                [XmlElement("AspectConversionMethod")]
                public byte? AspectConversionMethod { get; set; }

                [XmlElement("DisplayAspectDenominator")]
                public int? DisplayAspectDenominator { get; set; }

                [XmlElement("DisplayAspectNumerator")]
                public int? DisplayAspectNumerator { get; set; }

                [XmlElement("InternalVideoRate")]
                public int? InternalVideoRate { get; set; }

                [XmlElement("InternalVideoScale")]
                public int? InternalVideoScale { get; set; }

                [XmlElement("MaterialID")]
                public int MaterialID { get; set; }

                [XmlElement("PlaylistID")]
                public int PlaylistID { get; set; }

                [XmlElement("Timecode")]
                public byte? TimeCode { get; set; }

                [XmlElement("VideoHeight")]
                public int? VideoHeight { get; set; }

                [XmlElement("VideoInterlace")]
                public byte? VideoInterlace { get; set; }

                [XmlElement("VideoRate")]
                public int? VideoRate { get; set; }

                [XmlElement("VideoScale")]
                public int? VideoScale { get; set; }

                [XmlElement("VideoWidth")]
                public int? VideoWidth { get; set; }

                [XmlElement("PlaylistType")]
                public int? PlaylistType { get; set; }
                #endregion

                #region 公開コンストラクタ
                /// <summary>
                /// Playlistオブジェクトのインスタンスを初期化します
                /// </summary>
                public Playlist()
                {
                }

                /// <summary>
                /// PlaylistオブジェクトのインスタンスをKT_Playlist から初期化します
                /// </summary>
                /// <param name="obj">KTプレイリストオブジェクト</param>
                internal Playlist(KT_Playlist obj)
                {
                    if (obj == null)
                    {
                        throw new ArgumentNullException();
                    }

                    this.PlaylistID = obj.PlaylistID;
                    this.MaterialID = obj.MaterialID;
                    this.TimeCode = obj.Timecode;
                    this.VideoScale = obj.VideoScale;
                    this.VideoRate = obj.VideoRate;
                    this.InternalVideoScale = obj.InternalVideoScale;
                    this.InternalVideoRate = obj.InternalVideoRate;
                    this.VideoWidth = obj.VideoWidth;
                    this.VideoHeight = obj.VideoHeight;
                    this.VideoInterlace = obj.VideoInterlace;
                    this.DisplayAspectNumerator = obj.DisplayAspectNumerator;
                    this.DisplayAspectDenominator = obj.DisplayAspectDenominator;
                    this.AspectConversionMethod = obj.AspectConversionMethod;
                    this.PlaylistType = obj.PlaylistType;
                }
                #endregion

                #region 公開メソッド（静的）
                /// <summary>
                /// Null when the helper has no playlist object.
                /// </summary>
                internal static Playlist Create(Cytaria.Contents.Database.Playlist helper)
                {
                    if (helper?.PlaylistObject == null)
                    {
                        return null;
                    }

                    return new Table.Playlist(helper.PlaylistObject);
                }
                #endregion

                #region 公開メソッド
                internal KT_Playlist Create(DataCache cache, KT_Material materialObject)
                {
                    lock (cache.SyncObject)
                    {
                        // Keyed by packed PlaylistID, so a nested playlist referenced by several
                        // events is created once.
                        var unpack = cache.PlaylistCache.Find(obj => obj.Pack.PlaylistID == this.PlaylistID);
                        if (unpack != null)
                        {
                            return unpack.Unpack;
                        }
                    }

                    // MaterialID comes from the new material; the video settings are copied.
                    var playlistObject = Playlist.CreateObject(materialObject, this.TimeCode, this.VideoScale, this.VideoRate, this.InternalVideoScale, this.InternalVideoRate, this.VideoWidth, this.VideoHeight, this.VideoInterlace, this.DisplayAspectNumerator, this.DisplayAspectDenominator, this.AspectConversionMethod, this.PlaylistType);
                    if (playlistObject != null)
                    {
                        lock (cache.SyncObject)
                        {
                            cache.PlaylistCache.Add(new Pair<Playlist, KT_Playlist> { Pack = this, Unpack = playlistObject });
                        }
                    }

                    return playlistObject;
                }
                #endregion

                #region 非公開メソッド（静的）
                private static KT_Playlist CreateObject(
                    KT_Material materialObject,
                    byte? timeCode,
                    int? videoScale,
                    int? videoRate,
                    int? internalVideoScale,
                    int? internalVideoRate,
                    int? videoWidth,
                    int? videoHeight,
                    byte? videoInterlace,
                    int? displayAspectNumerator,
                    int? displayAspectDenominator,
                    byte? aspectConversionMethod,
                    int? playlistType)
                {
                    if (materialObject == null)
                    {
                        return null;
                    }

                    try
                    {
                        var newObject = new KT_Playlist
                        {
                            MaterialID = materialObject.MaterialID,
                            Timecode = timeCode,
                            VideoScale = videoScale,
                            VideoRate = videoRate,
                            InternalVideoScale = internalVideoScale,
                            InternalVideoRate = internalVideoRate,
                            VideoWidth = videoWidth,
                            VideoHeight = videoHeight,
                            VideoInterlace = videoInterlace,
                            DisplayAspectNumerator = displayAspectNumerator,
                            DisplayAspectDenominator = displayAspectDenominator,
                            AspectConversionMethod = aspectConversionMethod,
                            PlaylistType = playlistType
                        };

                        return Global.DC.Insert(ref newObject)
                            ? newObject
                            : null;
                    }
                    catch (Exception ex)
                    {
                        LogTrace.Process.Info(ex);
                        return null;
                    }
                }
                #endregion
            }
        }
        #endregion

        #region Table.PropAvi クラス
        public abstract partial class Table
        {
            /// <summary>
            /// Snapshot of the AVI property row of a media.
            /// </summary>
            [Serializable]
            public class PropAvi
            {
                #region プロパティ（公開用）
                [XmlElement("AudioBits")]
                public int AudioBits { get; set; }

                [XmlElement("AudioChannel")]
                public int AudioChannel { get; set; }

                [XmlElement("AudioCodec")]
                public byte AudioCodec { get; set; }

                [XmlElement("AudioSample")]
                public int AudioSample { get; set; }

                [XmlElement("DropFrame")]
                public byte? DropFrame { get; set; }

                [XmlElement("MediaID")]
                public int MediaID { get; set; }

                [XmlElement("PixelAspectDenominator")]
                public int PixelAspectDenominator { get; set; }

                [XmlElement("PixelAspectNumerator")]
                public int PixelAspectNumerator { get; set; }

                [XmlElement("PixelDepth")]
                public int? PixelDepth { get; set; }

                [XmlElement("PropAviID")]
                public int PropAviID { get; set; }

                [XmlElement("TimeCode")]
                public int? TimeCode { get; set; }

                [XmlElement("VideoCodec")]
                public string VideoCodec { get; set; }

                [XmlElement("VideoHeight")]
                public int VideoHeight { get; set; }

                [XmlElement("VideoInterlace")]
                public byte VideoInterlace { get; set; }

                [XmlElement("VideoLength")]
                public long VideoLength { get; set; }

                [XmlElement("VideoRate")]
                public int VideoRate { get; set; }

                [XmlElement("VideoScale")]
                public int VideoScale { get; set; }

                [XmlElement("VideoWidth")]
                public int VideoWidth { get; set; }
                #endregion

                #region 公開コンストラクタ
                /// <summary>
                /// PropAviオブジェクトのインスタンスを初期化します
                /// </summary>
                public PropAvi()
                {
                }

                /// <summary>
                /// PropAviオブジェクトのインスタンスを初期化します
                /// </summary>
                /// <param name="obj">PropAviオブジェクト</param>
                internal PropAvi(KT_PropAVI obj)
                {
                    if (obj == null)
                    {
                        throw new ArgumentNullException();
                    }

                    this.PropAviID = obj.PropAviID;
                    this.MediaID = obj.MediaID;
                    this.VideoCodec = obj.VideoCodec;
                    this.VideoWidth = obj.VideoWidth;
                    this.VideoHeight = obj.VideoHeight;
                    this.VideoScale = obj.VideoScale;
                    this.VideoRate = obj.VideoRate;
                    this.VideoLength = obj.VideoLength;
                    this.DropFrame = obj.DropFrame;
                    this.VideoInterlace = obj.VideoInterlace;
                    this.PixelAspectNumerator = obj.PixelAspectNumerator;
                    this.PixelAspectDenominator = obj.PixelAspectDenominator;
                    this.AudioCodec = obj.AudioCodec;
                    this.AudioChannel = obj.AudioChannel;
                    this.AudioSample = obj.AudioSample;
                    this.AudioBits = obj.AudioBits;
                    this.TimeCode = obj.TimeCode;
                    this.PixelDepth = obj.PixelDepth;
                }
                #endregion

                #region 公開メソッド（静的）
                /// <summary>
                /// Null when the media has no AVI property record.
                /// </summary>
                internal static PropAvi Create(Cytaria.Contents.Database.Clip helper)
                {
                    if (helper?.ClipObject?.Media?.PropAvi == null)
                    {
                        return null;
                    }

                    try
                    {
                        return new PropAvi(helper.ClipObject.Media.PropAvi);
                    }
                    catch (Exception)
                    {
                        return null;
                    }
                }
                #endregion

                #region 公開メソッド
                internal KT_PropAVI Create(DataCache cache, KT_Media mediaObject)
                {
                    lock (cache.SyncObject)
                    {
                        // Keyed by packed PropAviID.
                        var unpack = cache.PropAviCache.Find(obj => obj.Pack.PropAviID == this.PropAviID);
                        if (unpack != null)
                        {
                            return unpack.Unpack;
                        }
                    }

                    // Every packed field is carried; MediaID comes from the new media.
                    var propAviObject = PropAvi.CreateObject(mediaObject, this.VideoCodec, this.VideoWidth, this.VideoHeight, this.VideoScale, this.VideoRate, this.VideoLength, this.DropFrame, this.VideoInterlace, this.PixelAspectNumerator, this.PixelAspectDenominator, this.AudioCodec, this.AudioChannel, this.AudioSample, this.AudioBits, this.TimeCode, this.PixelDepth);
                    if (propAviObject != null)
                    {
                        lock (cache.SyncObject)
                        {
                            cache.PropAviCache.Add(new Pair<PropAvi, KT_PropAVI> { Pack = this, Unpack = propAviObject });
                        }
                    }

                    return propAviObject;
                }
                #endregion

                #region 非公開メソッド（静的）
                private static KT_PropAVI CreateObject(
                    KT_Media mediaObject,
                    string videoCodec,
                    int videoWidth,
                    int videoHeight,
                    int videoScale,
                    int videoRate,
                    long videoLength,
                    byte? dropFrame,
                    byte videoInterlace,
                    int pixelAspectNumerator,
                    int pixelAspectDenominator,
                    byte audioCodec,
                    int audioChannel,
                    int audioSample,
                    int audioBits,
                    int? timeCode,
                    int? pixelDepth)
                {
                    if (mediaObject == null)
                    {
                        return null;
                    }

                    try
                    {
                        var newObject = new KT_PropAVI
                        {
                            MediaID = mediaObject.MediaID,
                            VideoCodec = videoCodec,
                            VideoWidth = videoWidth,
                            VideoHeight = videoHeight,
                            VideoScale = videoScale,
                            VideoRate = videoRate,
                            VideoLength = videoLength,
                            DropFrame = dropFrame,
                            VideoInterlace = videoInterlace,
                            PixelAspectNumerator = pixelAspectNumerator,
                            PixelAspectDenominator = pixelAspectDenominator,
                            AudioCodec = audioCodec,
                            AudioChannel = audioChannel,
                            AudioSample = audioSample,
                            AudioBits = audioBits,
                            TimeCode = timeCode,
                            PixelDepth = pixelDepth
                        };

                        return Global.DC.Insert(ref newObject)
                            ? newObject
                            : null;
                    }
                    catch (Exception ex)
                    {
                        LogTrace.Process.Info(ex);
                        return null;
                    }
                }
                #endregion
            }
        }
        #endregion

        #region Table.PropGf クラス
        public abstract partial class Table
        {
            /// <summary>
            /// Snapshot of one PropGf row; RootFolderPath is rebased on restore.
            /// </summary>
            [Serializable]
            public class PropGf
            {
                #region プロパティ（公開用）
                [XmlElement("BitRate")]
                public long? BitRate { get; set; }

                [XmlElement("ClipName")]
                public string ClipName { get; set; }

                [XmlElement("ClipNumber")]
                public string ClipNumber { get; set; }

                [XmlElement("MediaID")]
                public int MediaID { get; set; }

                [XmlElement("PropGfID")]
                public int PropGfID { get; set; }

                [XmlElement("RootFolderPath")]
                public string RootFolderPath { get; set; }
                #endregion

                #region 公開コンストラクタ
                /// <summary>
                /// PropGfオブジェクトのインスタンスを初期化します
                /// </summary>
                public PropGf()
                {
                }

                /// <summary>
                /// PropGfオブジェクトのインスタンスを初期化します
                /// </summary>
                /// <param name="obj">KT_PropGfオブジェクト</param>
                internal PropGf(KT_PropGf obj)
                {
                    if (obj == null)
                    {
                        throw new ArgumentNullException(nameof(obj));
                    }

                    this.PropGfID = obj.PropGfID;
                    this.MediaID = obj.MediaID;
                    this.RootFolderPath = obj.RootFolderPath;
                    this.ClipName = obj.ClipName;
                    this.ClipNumber = obj.ClipNumber;
                    this.BitRate = obj.BitRate;
                }
                #endregion

                #region 公開メソッド（静的）
                /// <summary>
                /// Null when the media has no PropGf record, and IsGf in ClipPacker then reads
                /// false.
                /// </summary>
                internal static PropGf Create(Cytaria.Contents.Database.Clip helper)
                {
                    if (helper?.ClipObject?.Media?.PropGf == null)
                    {
                        return null;
                    }

                    try
                    {
                        return new PropGf(helper.ClipObject.Media.PropGf);
                    }
                    catch (Exception)
                    {
                        return null;
                    }
                }
                #endregion

                #region 公開メソッド
                internal KT_PropGf Create(DataCache cache, KT_Media mediaObject, string mediaFolder)
                {
                    lock (cache.SyncObject)
                    {
                        // Keyed by packed PropGfID.
                        var unpack = cache.PropGfCache.Find(obj => obj.Pack.PropGfID == this.PropGfID);
                        if (unpack != null)
                        {
                            return unpack.Unpack;
                        }
                    }

                    if (!string.IsNullOrEmpty(this.RootFolderPath))
                    {
                        // The root folder is first rebased onto the current media root, then moved
                        // into the folder that the media itself ended up in. This order matters,
                        // because ConvertUniqueFolder strips the current root by length.
                        this.RootFolderPath = Table.ConvertMediaFolder(mediaFolder, this.RootFolderPath);
                        // mediaObject.MediaPath is the restored path, which may point into a GUID
                        // folder after a name conflict.
                        this.RootFolderPath = Table.ConvertUniqueFolder(mediaObject.MediaPath, this.RootFolderPath);
                    }

                    // ClipName, ClipNumber and BitRate are copied unchanged.
                    var propObject = PropGf.CreateObject(mediaObject, this.RootFolderPath, this.ClipName, this.ClipNumber, this.BitRate);
                    if (propObject != null)
                    {
                        lock (cache.SyncObject)
                        {
                            cache.PropGfCache.Add(new Pair<PropGf, KT_PropGf> { Pack = this, Unpack = propObject });
                        }
                    }

                    return propObject;
                }
                #endregion

                #region 非公開メソッド（静的）
                private static KT_PropGf CreateObject(
                    KT_Media mediaObject,
                    string rootFolderPath,
                    string clipName,
                    string clipNumber,
                    long? bitRate)
                {
                    if (mediaObject == null)
                    {
                        return null;
                    }

                    try
                    {
                        var newObject = new KT_PropGf
                        {
                            MediaID = mediaObject.MediaID,
                            RootFolderPath = rootFolderPath,
                            ClipName = clipName,
                            ClipNumber = clipNumber,
                            BitRate = bitRate
                        };

                        return Global.DC.Insert(ref newObject)
                            ? newObject
                            : null;
                    }
                    catch (Exception ex)
                    {
                        LogTrace.Process.Info(ex);
                        return null;
                    }
                }
                #endregion
            }
        }
        #endregion

        #region Table.PropP2 クラス
        public abstract partial class Table
        {
            /// <summary>
            /// Snapshot of one PropP2 row; three of its paths are rebased on restore.
            /// </summary>
            [Serializable]
            public class PropP2
            {
                #region プロパティ（公開用）
                [XmlElement("AudioFilePathPrefix")]
                public string AudioFilePathPrefix { get; set; }

                [XmlElement("ClipName")]
                public string ClipName { get; set; }

                [XmlElement("CurrClipName")]
                public string CurrClipName { get; set; }

                [XmlElement("GlobalClipID")]
                public string GlobalClipID { get; set; }

                [XmlElement("MediaID")]
                public int MediaID { get; set; }

                [XmlElement("NextClipName")]
                public string NextClipName { get; set; }

                [XmlElement("PrevClipName")]
                public string PrevClipName { get; set; }

                [XmlElement("PropP2ID")]
                public int PropP2ID { get; set; }

                [XmlElement("RootFolderPath")]
                public string RootFolderPath { get; set; }

                [XmlElement("TopClipName")]
                public string TopClipName { get; set; }

                [XmlElement("VideoFilePath")]
                public string VideoFilePath { get; set; }
                #endregion

                #region 公開コンストラクタ
                /// <summary>
                /// PropP2オブジェクトのインスタンスを初期化します
                /// </summary>
                public PropP2()
                {
                }

                /// <summary>
                /// PropP2オブジェクトのインスタンスを初期化します
                /// </summary>
                /// <param name="obj">KT_プロパティP2オブジェクト</param>
                internal PropP2(KT_PropP2 obj)
                {
                    if (obj == null)
                    {
                        throw new ArgumentNullException();
                    }

                    this.PropP2ID = obj.PropP2ID;
                    this.MediaID = obj.MediaID;
                    this.RootFolderPath = obj.RootFolderPath;
                    this.ClipName = obj.ClipName;
                    this.VideoFilePath = obj.VideoFilePath;
                    this.GlobalClipID = obj.GlobalClipID;
                    this.TopClipName = obj.TopClipName;
                    this.PrevClipName = obj.PrevClipName;
                    this.CurrClipName = obj.CurrClipName;
                    this.NextClipName = obj.NextClipName;
                    this.AudioFilePathPrefix = obj.AudioFilePathPrefix;
                }
                #endregion

                #region 公開メソッド（静的）
                /// <summary>
                /// Null when the media has no PropP2 record.
                /// </summary>
                internal static PropP2 Create(Cytaria.Contents.Database.Clip helper)
                {
                    if (helper?.ClipObject?.Media?.PropP2 == null)
                    {
                        return null;
                    }

                    try
                    {
                        return new PropP2(helper.ClipObject.Media.PropP2);
                    }
                    catch (Exception)
                    {
                        return null;
                    }
                }
                #endregion

                #region 公開メソッド
                internal KT_PropP2 Create(DataCache cache, KT_Media mediaObject, string mediaFolder)
                {
                    lock (cache.SyncObject)
                    {
                        // Keyed by packed PropP2ID.
                        var unpack = cache.PropP2Cache.Find(obj => obj.Pack.PropP2ID == this.PropP2ID);
                        if (unpack != null)
                        {
                            return unpack.Unpack;
                        }
                    }

                    // RootFolderPath, VideoFilePath and AudioFilePathPrefix all get the same
                    // two-step rebasing. This keeps them in the same clip folder as the restored
                    // media path.
                    if (!string.IsNullOrEmpty(this.RootFolderPath))
                    {
                        this.RootFolderPath = Table.ConvertMediaFolder(mediaFolder, this.RootFolderPath);
                        this.RootFolderPath = Table.ConvertUniqueFolder(mediaObject.MediaPath, this.RootFolderPath);
                    }

                    if (!string.IsNullOrEmpty(this.VideoFilePath))
                    {
                        this.VideoFilePath = Table.ConvertMediaFolder(mediaFolder, this.VideoFilePath);
                        this.VideoFilePath = Table.ConvertUniqueFolder(mediaObject.MediaPath, this.VideoFilePath);
                    }

                    if (!string.IsNullOrEmpty(this.AudioFilePathPrefix))
                    {
                        this.AudioFilePathPrefix = Table.ConvertMediaFolder(mediaFolder, this.AudioFilePathPrefix);
                        this.AudioFilePathPrefix = Table.ConvertUniqueFolder(mediaObject.MediaPath, this.AudioFilePathPrefix);
                    }

                    // The clip-name fields and GlobalClipID are copied unchanged.
                    var propP2Object = PropP2.CreateObject(mediaObject, this.RootFolderPath, this.ClipName, this.VideoFilePath, this.GlobalClipID, this.TopClipName, this.PrevClipName, this.CurrClipName, this.NextClipName, this.AudioFilePathPrefix);
                    if (propP2Object != null)
                    {
                        lock (cache.SyncObject)
                        {
                            cache.PropP2Cache.Add(new Pair<PropP2, KT_PropP2> { Pack = this, Unpack = propP2Object });
                        }
                    }

                    return propP2Object;
                }
                #endregion

                #region 非公開メソッド（静的）
                private static KT_PropP2 CreateObject(
                    KT_Media mediaObject,
                    string rootFolderPath,
                    string clipName,
                    string videoFilePath,
                    string globalClipID,
                    string topClipName,
                    string prevClipName,
                    string currClipName,
                    string nextClipName,
                    string audioFilePathPrefix)
                {
                    if (mediaObject == null)
                    {
                        return null;
                    }

                    try
                    {
                        var newObject = new KT_PropP2
                        {
                            MediaID = mediaObject.MediaID,
                            RootFolderPath = rootFolderPath,
                            ClipName = clipName,
                            VideoFilePath = videoFilePath,
                            GlobalClipID = globalClipID,
                            TopClipName = topClipName,
                            PrevClipName = prevClipName,
                            CurrClipName = currClipName,
                            NextClipName = nextClipName,
                            AudioFilePathPrefix = audioFilePathPrefix
                        };

                        return Global.DC.Insert(ref newObject)
                            ? newObject
                            : null;
                    }
                    catch (Exception ex)
                    {
                        LogTrace.Process.Info(ex);
                        return null;
                    }
                }
                #endregion
            }
        }
        #endregion

        #region Table.PropStillImage クラス
        public abstract partial class Table
        {
            /// <summary>
            /// Snapshot of a still-image property row, which belongs to a PropAvi row rather than
            /// directly to a media.
            /// </summary>
            [Serializable]
            public class PropStillImage
            {
                #region プロパティ（公開用）
                [XmlElement("Format")]
                public string Format { get; set; }

                [XmlElement("MediaPath")]
                public string MediaPath { get; set; }

                [XmlElement("PropAviID")]
                public int PropAviID { get; set; }

                [XmlElement("PropStillImageID")]
                public int PropStillImageID { get; set; }

                [XmlElement("VideoHeight")]
                public int VideoHeight { get; set; }

                [XmlElement("VideoLength")]
                public long VideoLength { get; set; }

                [XmlElement("VideoWidth")]
                public int VideoWidth { get; set; }
                #endregion

                #region 公開コンストラクタ
                /// <summary>
                /// PropStillImageオブジェクトのインスタンスを初期化します
                /// </summary>
                public PropStillImage()
                {
                }

                /// <summary>
                /// PropStillImageオブジェクトのインスタンスを初期化します
                /// </summary>
                /// <param name="obj">KTプロップ静止画オブジェクト</param>
                internal PropStillImage(KT_PropStillImage obj)
                {
                    if (obj == null)
                    {
                        throw new ArgumentNullException();
                    }

                    this.PropStillImageID = obj.PropStillImageID;
                    this.PropAviID = obj.PropAviID;
                    this.MediaPath = obj.MediaPath;
                    this.VideoWidth = obj.VideoWidth;
                    this.VideoHeight = obj.VideoHeight;
                    this.VideoLength = obj.VideoLength;
                    this.Format = obj.Format;
                }
                #endregion

                #region 公開メソッド（静的）
                /// <summary>
                /// The whole null chain and construction sit in one try, so any exception gives
                /// null.
                /// </summary>
                internal static PropStillImage Create(Cytaria.Contents.Database.Clip helper)
                {
                    try
                    {
                        if (helper?.ClipObject?.Media?.PropAvi?.PropStillImage == null)
                        {
                            return null;
                        }

                        return new PropStillImage(helper.ClipObject.Media.PropAvi.PropStillImage);
                    }
                    catch (Exception)
                    {
                        return null;
                    }
                }
                #endregion

                #region 公開メソッド
                internal KT_PropStillImage Create(DataCache cache, KT_PropAVI propAviObject, string mediaFolder, string unpackFolderPath)
                {
                    lock (cache.SyncObject)
                    {
                        // Keyed by packed PropStillImageID.
                        var unpack = cache.PropStillImageCache.Find(obj => obj.Pack.PropStillImageID == this.PropStillImageID);
                        if (unpack != null)
                        {
                            return unpack.Unpack;
                        }
                    }

                    // The still image takes the base name of the restored media and keeps its own
                    // extension. For example, media "<root>\new.avi" with a still "old.png" gives
                    // "new.png".
                    string extension = Path.GetExtension(this.MediaPath);
                    // The new media path is read through the PropAvi row just restored.
                    string mediaPath = Path.ChangeExtension(propAviObject.Media.MediaPath, extension);

                    if (string.IsNullOrEmpty(unpackFolderPath))
                    {
                        return null;
                    }

                    string mediaFolderPath = Path.Combine(unpackFolderPath, "media");

                    // For packed "D:\Old\old.png" and media "E:\Media\new.avi",
                    // "<extract>\media\old.png" is renamed to "<extract>\media\new.png".
                    string sourcePath = Path.Combine(mediaFolderPath, Path.GetFileName(this.MediaPath));
                    string destinationPath = Path.Combine(mediaFolderPath, Path.GetFileName(mediaPath));

                    // The rename happens inside the extract folder, and MediaPath is rebased onto
                    // the final location. If the file is missing, the packed MediaPath is stored
                    // unchanged.
                    if (File.Exists(sourcePath))
                    {
                        File.Move(sourcePath, destinationPath);
                        // In that example MediaPath becomes "E:\Media\new.png", and
                        // PackFile.Unpack later moves the renamed file there from the media
                        // folder.
                        this.MediaPath = mediaPath;
                    }

                    // PropAviID comes from the new PropAvi row.
                    var propStillImageObject = PropStillImage.CreateObject(propAviObject, this.MediaPath, this.VideoWidth, this.VideoHeight, this.VideoLength, this.Format);
                    if (propStillImageObject != null)
                    {
                        lock (cache.SyncObject)
                        {
                            cache.PropStillImageCache.Add(new Pair<PropStillImage, KT_PropStillImage> { Pack = this, Unpack = propStillImageObject });
                        }
                    }

                    return propStillImageObject;
                }
                #endregion

                #region 非公開メソッド（静的）
                private static KT_PropStillImage CreateObject(
                    KT_PropAVI propAviObject,
                    string mediaPath,
                    int videoWidth,
                    int videoHeight,
                    long videoLength,
                    string format)
                {
                    if (propAviObject == null)
                    {
                        return null;
                    }

                    try
                    {
                        var newObject = new KT_PropStillImage
                        {
                            PropAviID = propAviObject.PropAviID,
                            MediaPath = mediaPath,
                            VideoWidth = videoWidth,
                            VideoHeight = videoHeight,
                            VideoLength = videoLength,
                            Format = format
                        };

                        return Global.DC.Insert(ref newObject)
                            ? newObject
                            : null;
                    }
                    catch (Exception ex)
                    {
                        LogTrace.Process.Info(ex);
                        return null;
                    }
                }
                #endregion
            }
        }
        #endregion

        #region Table.PropXdcam クラス
        public abstract partial class Table
        {
            /// <summary>
            /// Snapshot of one PropXdcam row; its root folder and media file path are rebased on
            /// restore.
            /// </summary>
            [Serializable]
            public class PropXdcam
            {
                #region プロパティ（公開用）
                [XmlElement("BitRate")]
                public long? BitRate { get; set; }

                [XmlElement("ClipName")]
                public string ClipName { get; set; }

                [XmlElement("MediaFilePath")]
                public string MediaFilePath { get; set; }

                [XmlElement("MediaID")]
                public int MediaID { get; set; }

                [XmlElement("PropXdcamID")]
                public int PropXdcamID { get; set; }

                [XmlElement("RootFolderPath")]
                public string RootFolderPath { get; set; }
                #endregion

                #region 公開コンストラクタ
                /// <summary>
                /// PropXdcamオブジェクトのインスタンスを初期化します
                /// </summary>
                public PropXdcam()
                {
                }

                /// <summary>
                /// PropXdcamオブジェクトのインスタンスを初期化します
                /// </summary>
                /// <param name="obj">KT_プロパティXDCAMオブジェクト</param>
                internal PropXdcam(KT_PropXdcam obj)
                {
                    if (obj == null)
                    {
                        throw new ArgumentNullException();
                    }

                    this.PropXdcamID = obj.PropXdcamID;
                    this.MediaID = obj.MediaID;
                    this.RootFolderPath = obj.RootFolderPath;
                    this.ClipName = obj.ClipName;
                    this.MediaFilePath = obj.MediaFilePath;
                    this.BitRate = obj.BitRate;
                }
                #endregion

                #region 公開メソッド（静的）
                /// <summary>
                /// Null when the media has no PropXdcam record.
                /// </summary>
                internal static PropXdcam Create(Cytaria.Contents.Database.Clip helper)
                {
                    if (helper?.ClipObject?.Media?.PropXdcam == null)
                    {
                        return null;
                    }

                    try
                    {
                        return new PropXdcam(helper.ClipObject.Media.PropXdcam);
                    }
                    catch (Exception)
                    {
                        return null;
                    }
                }
                #endregion

                #region 公開メソッド
                internal KT_PropXdcam Create(DataCache cache, KT_Media mediaObject, string mediaFolder)
                {
                    lock (cache.SyncObject)
                    {
                        // Keyed by packed PropXdcamID.
                        var unpack = cache.PropXdcamCache.Find(obj => obj.Pack.PropXdcamID == this.PropXdcamID);
                        if (unpack != null)
                        {
                            return unpack.Unpack;
                        }
                    }

                    // Both stored paths follow the media into its restored folder. The steps are
                    // the same as for PropP2.
                    if (!string.IsNullOrEmpty(this.RootFolderPath))
                    {
                        this.RootFolderPath = Table.ConvertMediaFolder(mediaFolder, this.RootFolderPath);
                        this.RootFolderPath = Table.ConvertUniqueFolder(mediaObject.MediaPath, this.RootFolderPath);
                    }

                    if (!string.IsNullOrEmpty(this.MediaFilePath))
                    {
                        this.MediaFilePath = Table.ConvertMediaFolder(mediaFolder, this.MediaFilePath);
                        this.MediaFilePath = Table.ConvertUniqueFolder(mediaObject.MediaPath, this.MediaFilePath);
                    }

                    // ClipName and BitRate are copied unchanged.
                    var propXdcamObject = PropXdcam.CreateObject(mediaObject, this.RootFolderPath, this.ClipName, this.MediaFilePath, this.BitRate);
                    if (propXdcamObject != null)
                    {
                        lock (cache.SyncObject)
                        {
                            cache.PropXdcamCache.Add(new Pair<PropXdcam, KT_PropXdcam> { Pack = this, Unpack = propXdcamObject });
                        }
                    }

                    return propXdcamObject;
                }
                #endregion

                #region 非公開メソッド（静的）
                private static KT_PropXdcam CreateObject(
                    KT_Media mediaObject,
                    string rootFolderPath,
                    string clipName,
                    string mediaFilePath,
                    long? bitRate)
                {
                    if (mediaObject == null)
                    {
                        return null;
                    }

                    try
                    {
                        var newObject = new KT_PropXdcam
                        {
                            MediaID = mediaObject.MediaID,
                            RootFolderPath = rootFolderPath,
                            ClipName = clipName,
                            MediaFilePath = mediaFilePath,
                            BitRate = bitRate
                        };

                        return Global.DC.Insert(ref newObject)
                            ? newObject
                            : null;
                    }
                    catch (Exception ex)
                    {
                        LogTrace.Process.Info(ex);
                        return null;
                    }
                }
                #endregion
            }
        }
        #endregion

        #region Table.Tag クラス
        public abstract partial class Table
        {
            /// <summary>
            /// Snapshot of one tag row of a material.
            /// </summary>
            [Serializable]
            public class Tag
            {
                #region プロパティ（公開用）
                [XmlElement("CreateDate")]
                public DateTime CreateDate { get; set; }

                [XmlElement("MaterialID")]
                public int MaterialID { get; set; }

                [XmlElement("TagID")]
                public int TagID { get; set; }

                [XmlElement("TagType")]
                public int TagType { get; set; }

                [XmlElement("UpdateDate")]
                public DateTime UpdateDate { get; set; }
                #endregion

                #region 公開コンストラクタ
                /// <summary>
                /// Tagオブジェクトのインスタンスを初期化します
                /// </summary>
                public Tag()
                {
                }

                /// <summary>
                /// Tagオブジェクトのインスタンスを初期化します
                /// </summary>
                /// <param name="obj">KTタグオブジェクト</param>
                internal Tag(KT_Tag obj)
                {
                    if (obj == null)
                    {
                        throw new ArgumentNullException();
                    }

                    this.TagID = obj.TagID;
                    this.MaterialID = obj.MaterialID;
                    this.TagType = obj.TagType;
                    this.CreateDate = obj.CreateDate;
                    this.UpdateDate = obj.UpdateDate;
                }
                #endregion

                #region 公開メソッド（静的）
                /// <summary>
                /// Yields the material's tags lazily; a null helper yields nothing.
                /// </summary>
                internal static IEnumerable<Tag> Create(Cytaria.Contents.Database.Material helper)
                {
                    if (helper?.MaterialObject == null) yield break;

					foreach (var tagObject in helper.MaterialObject.Tag)
					{
						yield return new Tag(tagObject);
					}
                }
                #endregion

                #region 公開メソッド
                internal KT_Tag Create(DataCache cache, KT_Material materialObject)
                {
                    lock (cache.SyncObject)
                    {
                        // Keyed by packed TagID.
                        var unpack = cache.TagCache.Find(obj => obj.Pack.TagID == this.TagID);
                        if (unpack != null)
                        {
                            return unpack.Unpack;
                        }
                    }

                    // MaterialID comes from the new material; type and dates are copied.
                    var tagObject = CreateObject(materialObject, this.TagType, this.CreateDate, this.UpdateDate);
                    if (tagObject != null)
                    {
                        lock (cache.SyncObject)
                        {
                            cache.TagCache.Add(new Pair<Tag, KT_Tag> { Pack = this, Unpack = tagObject });
                        }
                    }

                    return tagObject;
                }
                #endregion

                #region 非公開メソッド（静的）
                private static KT_Tag CreateObject(
                    KT_Material materialObject,
                    int tagType,
                    DateTime createDate,
                    DateTime updateDate)
                {
                    if (materialObject == null)
                    {
                        return null;
                    }

                    try
                    {
                        var newObject = new KT_Tag
                        {
                            MaterialID = materialObject.MaterialID,
                            TagType = tagType,
                            CreateDate = createDate,
                            UpdateDate = updateDate
                        };

                        return Global.DC.Insert(ref newObject)
                            ? newObject
                            : null;
                    }
                    catch (Exception ex)
                    {
                        LogTrace.Process.Info(ex);
                        return null;
                    }
                }
                #endregion
            }
        }
        #endregion

        #region Table.TagInt クラス
        public abstract partial class Table
        {
            /// <summary>
            /// Snapshot of one integer tag value; TagID links it to its tag on unpack.
            /// </summary>
            [Serializable]
            public class TagInt
            {
                #region プロパティ（公開用）
                [XmlElement("CreateDate")]
                public DateTime CreateDate { get; set; }

                [XmlElement("TagID")]
                public int TagID { get; set; }

                [XmlElement("TagIndex")]
                public int TagIndex { get; set; }

                [XmlElement("TagIntID")]
                public int TagIntID { get; set; }

                [XmlElement("TagValue")]
                public int TagValue { get; set; }

                [XmlElement("UpdateDate")]
                public DateTime UpdateDate { get; set; }
                #endregion

                #region 公開コンストラクタ
                /// <summary>
                /// TagIntオブジェクトのインスタンスを初期化します
                /// </summary>
                public TagInt()
                {
                }

                /// <summary>
                /// TagIntオブジェクトのインスタンスを初期化します
                /// </summary>
                /// <param name="obj">KT_タグイントオブジェクト</param>
                internal TagInt(KT_TagInt obj)
                {
                    if (obj == null)
                    {
                        throw new ArgumentNullException();
                    }

                    this.TagIntID = obj.TagIntID;
                    this.TagID = obj.TagID;
                    this.TagIndex = obj.TagIndex;
                    this.TagValue = obj.TagValue;
                    this.CreateDate = obj.CreateDate;
                    this.UpdateDate = obj.UpdateDate;
                }
                #endregion

                #region 公開メソッド（静的）
                /// <summary>
                /// Flattens the integer values of every tag of the material.
                /// </summary>
                internal static IEnumerable<TagInt> Create(Cytaria.Contents.Database.Material helper)
                {
                    if (helper?.MaterialObject == null) yield break;

					foreach (var tagObject in helper.MaterialObject.Tag)
					{
						foreach (var tagIntObject in tagObject.TagInt)
						{
							yield return new TagInt(tagIntObject);
						}
					}
                }
                #endregion

                #region 公開メソッド
                internal KT_TagInt Create(DataCache cache, KT_Tag tagObject)
                {
                    lock (cache.SyncObject)
                    {
                        // Keyed by packed TagIntID.
                        var unpack = cache.TagIntCache.Find(obj => obj.Pack.TagIntID == this.TagIntID);
                        if (unpack != null)
                        {
                            return unpack.Unpack;
                        }
                    }
                    
                    // TagID comes from the new tag; index, value and dates are copied.
                    var tagIntObject = CreateObject(tagObject, this.TagIndex, this.TagValue, this.CreateDate, this.UpdateDate);
                    if (tagIntObject != null)
                    {
                        lock (cache.SyncObject)
                        {
                            cache.TagIntCache.Add(new Pair<TagInt, KT_TagInt> { Pack = this, Unpack = tagIntObject });
                        }
                    }

                    return tagIntObject;
                }
                #endregion

                #region 非公開メソッド（静的）
                private static KT_TagInt CreateObject(KT_Tag tagObject, int tagIndex, int tagValue, DateTime createDate, DateTime updateDate)
                {
                    if (tagObject == null)
                    {
                        return null;
                    }

                    try
                    {
                        var newObject = new KT_TagInt
                        {
                            TagID = tagObject.TagID,
                            TagIndex = tagIndex,
                            TagValue = tagValue,
                            CreateDate = createDate,
                            UpdateDate = updateDate
                        };

                        return Global.DC.Insert(ref newObject)
                            ? newObject
                            : null;
                    }
                    catch (Exception ex)
                    {
                        LogTrace.Process.Info(ex);
                        return null;
                    }
                }
                #endregion
            }
        }
        #endregion

        #region Table.TagNvarchar クラス
        public abstract partial class Table
        {
            /// <summary>
            /// Snapshot of one string tag value.
            /// </summary>
            [Serializable]
            public class TagNvarchar
            {
                #region プロパティ（公開用）
                [XmlElement("CreateDate")]
                public DateTime CreateDate { get; set; }

                [XmlElement("TagID")]
                public int TagID { get; set; }

                [XmlElement("TagIndex")]
                public int TagIndex { get; set; }

                [XmlElement("TagNvarcharID")]
                public int TagNvarcharID { get; set; }

                [XmlElement("TagValue")]
                public string TagValue { get; set; }

                [XmlElement("UpdateDate")]
                public DateTime UpdateDate { get; set; }
                #endregion

                #region 公開コンストラクタ
                /// <summary>
                /// TagNvarcharオブジェクトのインスタンスを初期化します
                /// </summary>
                public TagNvarchar()
                {
                }

                /// <summary>
                /// TagNvarcharオブジェクトのインスタンスを初期化します
                /// </summary>
                /// <param name="obj">KT_TagNvarcharオブジェクト</param>
                internal TagNvarchar(KT_TagNvarchar obj)
                {
                    if (obj == null)
                    {
                        throw new ArgumentNullException();
                    }

                    this.TagNvarcharID = obj.TagNvarcharID;
                    this.TagID = obj.TagID;
                    this.TagIndex = obj.TagIndex;
                    this.TagValue = obj.TagValue;
                    this.CreateDate = obj.CreateDate;
                    this.UpdateDate = obj.UpdateDate;
                }
                #endregion

                #region 公開メソッド（静的）
                /// <summary>
                /// Flattens the string values of every tag of the material.
                /// </summary>
                internal static IEnumerable<TagNvarchar> Create(Cytaria.Contents.Database.Material helper)
                {
                    if (helper?.MaterialObject == null) yield break;

					foreach (var tagObject in helper.MaterialObject.Tag)
					{
						foreach (var tagNvarcharObject in tagObject.TagNvarchar)
						{
							yield return new TagNvarchar(tagNvarcharObject);
						}
					}
                }
                #endregion

                #region 公開メソッド
                internal KT_TagNvarchar Create(DataCache cache, KT_Tag tagObject)
                {
                    lock (cache.SyncObject)
                    {
                        // Keyed by packed TagNvarcharID.
                        var unpack = cache.TagNvarcharCache.Find(obj => obj.Pack.TagNvarcharID == this.TagNvarcharID);
                        if (unpack != null)
                        {
                            return unpack.Unpack;
                        }
                    }

                    // TagID comes from the new tag; index, value and dates are copied.
                    var tagNvarcharObject = CreateObject(tagObject,this.TagIndex, this.TagValue, this.CreateDate, this.UpdateDate);
                    if (tagNvarcharObject != null)
                    {
                        lock (cache.SyncObject)
                        {
                            cache.TagNvarcharCache.Add(new Pair<TagNvarchar, KT_TagNvarchar> { Pack = this, Unpack = tagNvarcharObject });
                        }
                    }

                    return tagNvarcharObject;
                }
                #endregion

                #region 非公開メソッド（静的）
                private static KT_TagNvarchar CreateObject(KT_Tag tagObject, int tagIndex, string tagValue, DateTime createDate, DateTime updateDate)
                {
                    if (tagObject == null)
                    {
                        return null;
                    }

                    try
                    {
                        var newObject = new KT_TagNvarchar
                        {
                            TagID = tagObject.TagID,
                            TagIndex = tagIndex,
                            TagValue = tagValue,
                            CreateDate = createDate,
                            UpdateDate = updateDate
                        };

                        return Global.DC.Insert(ref newObject)
                            ? newObject
                            : null;
                    }
                    catch (Exception ex)
                    {
                        LogTrace.Process.Info(ex);
                        return null;
                    }
                }
                #endregion
            }
        }
        #endregion

        #region Table.VideoInfo クラス
        public abstract partial class Table
        {
            /// <summary>
            /// Snapshot of the video info row, which a clip restore requires.
            /// </summary>
            [Serializable]
            public class VideoInfo
            {
                #region プロパティ（公開用）
                [XmlElement("Alpha")]
                public byte Alpha { get; set; }

                [XmlElement("Codec")]
                public string Codec { get; set; }

                [XmlElement("DropFrame")]
                public byte? DropFrame { get; set; }

                [XmlElement("FieldOrder")]
                public byte FieldOrder { get; set; }

                [XmlElement("Format")]
                public string Format { get; set; }

                [XmlElement("FrameRateDenominator")]
                public int FrameRateDenominator { get; set; }

                [XmlElement("FrameRateNumerator")]
                public int FrameRateNumerator { get; set; }

                [XmlElement("Height")]
                public int Height { get; set; }

                [XmlElement("Length")]
                public long Length { get; set; }

                [XmlElement("MediaID")]
                public int MediaID { get; set; }

                [XmlElement("PixelAspectDenominator")]
                public int PixelAspectDenominator { get; set; }

                [XmlElement("PixelAspectNumerator")]
                public int PixelAspectNumerator { get; set; }

                [XmlElement("PixelDepth")]
                public int PixelDepth { get; set; }

                [XmlElement("TimeCode")]
                public int? TimeCode { get; set; }

                [XmlElement("VideoInfoID")]
                public int VideoInfoID { get; set; }

                [XmlElement("Width")]
                public int Width { get; set; }
                #endregion

                #region 公開コンストラクタ
                /// <summary>
                /// VideoInfoオブジェクトのインスタンスを初期化します
                /// </summary>
                public VideoInfo()
                {
                }

                /// <summary>
                /// VideoInfoオブジェクトのインスタンスを初期化します
                /// </summary>
                /// <param name="obj">KTビデオインフォメーションオブジェクト</param>
                internal VideoInfo(KT_VideoInfo obj)
                {
                    if (obj == null)
                    {
                        throw new ArgumentNullException();
                    }

                    this.VideoInfoID = obj.VideoInfoID;
                    this.MediaID = obj.MediaID;
                    this.PixelDepth = obj.PixelDepth;
                    this.Width = obj.Width;
                    this.Height = obj.Height;
                    this.PixelAspectNumerator = obj.PixelAspectNumerator;
                    this.PixelAspectDenominator = obj.PixelAspectDenominator;
                    this.Format = obj.Format;
                    this.Codec = obj.Codec;
                    this.FrameRateNumerator = obj.FrameRateNumerator;
                    this.FrameRateDenominator = obj.FrameRateDenominator;
                    this.FieldOrder = obj.FieldOrder;
                    this.Length = obj.Length;
                    this.TimeCode = obj.TimeCode;
                    this.Alpha = obj.Alpha;
                    this.DropFrame = obj.DropFrame;
                }
                #endregion

                #region 公開メソッド（静的）
                /// <summary>
                /// Null when the media has no video info, which makes ClipPacker.Unpack refuse the
                /// clip.
                /// </summary>
                internal static VideoInfo Create(Cytaria.Contents.Database.Clip helper)
                {
                    if (helper?.ClipObject?.Media?.VideoInfo == null)
                    {
                        return null;
                    }

                    try
                    {
                        return new VideoInfo(helper.ClipObject.Media.VideoInfo);
                    }
                    catch (Exception)
                    {
                        return null;
                    }
                }
                #endregion

                #region 公開メソッド
                internal KT_VideoInfo Create(DataCache cache, KT_Media mediaObject)
                {
                    lock (cache.SyncObject)
                    {
                        // Keyed by packed VideoInfoID.
                        var unpack = cache.VideoInfoCache.Find(obj => obj.Pack.VideoInfoID == this.VideoInfoID);
                        if (unpack != null)
                        {
                            return unpack.Unpack;
                        }
                    }

                    // MediaID comes from the new media; every other field is copied.
                    var videoInfoObject = VideoInfo.CreateObject(mediaObject, this.PixelDepth, this.Width, this.Height, this.PixelAspectNumerator, this.PixelAspectDenominator, this.Format, this.Codec, this.FrameRateNumerator, this.FrameRateDenominator, this.FieldOrder, this.Length, this.TimeCode, this.Alpha, this.DropFrame);
                    if (videoInfoObject != null)
                    {
                        lock (cache.SyncObject)
                        {
                            cache.VideoInfoCache.Add(new Pair<VideoInfo, KT_VideoInfo> { Pack = this, Unpack = videoInfoObject });
                        }
                    }

                    return videoInfoObject;
                }
                #endregion

                #region 非公開メソッド（静的）
                private static KT_VideoInfo CreateObject(
                    KT_Media mediaObject,
                    int pixelDepth,
                    int width,
                    int height,
                    int pixelAspectNumerator,
                    int pixelAspectDenominator,
                    string format,
                    string codec,
                    int frameRateNumerator,
                    int frameRateDenominator,
                    byte fieldOrder,
                    long length,
                    int? timeCode,
                    byte alpha,
                    byte? dropFrame)
                {
                    if (mediaObject == null)
                    {
                        return null;
                    }

                    try
                    {
                        var newObject = new KT_VideoInfo
                        {
                            MediaID = mediaObject.MediaID,
                            PixelDepth = pixelDepth,
                            Width = width,
                            Height = height,
                            PixelAspectNumerator = pixelAspectNumerator,
                            PixelAspectDenominator = pixelAspectDenominator,
                            Format = format,
                            Codec = codec,
                            FrameRateNumerator = frameRateNumerator,
                            FrameRateDenominator = frameRateDenominator,
                            FieldOrder = fieldOrder,
                            Length = length,
                            TimeCode = timeCode,
                            Alpha = alpha,
                            DropFrame = dropFrame
                        };

                        return Global.DC.Insert(ref newObject)
                            ? newObject
                            : null;
                    }
                    catch (Exception ex)
                    {
                        LogTrace.Process.Info(ex);
                        return null;
                    }
                }
                #endregion
            }
        }
        #endregion

        #region Table.MarkerData クラス
        public abstract partial class Table
        {
            /// <summary>
            /// Snapshot of one marker; ClipID or EventID names its owner in the packed data.
            /// </summary>
            [Serializable]
            public class MarkerData
            {
                #region プロパティ（公開用）
                [XmlElement("MarkerDataID")]
                public int MarkerDataID { get; set; }

                [XmlElement("ClipID")]
                public int? ClipID { get; set; }

                [XmlElement("EventID")]
                public int? EventID { get; set; }

                [XmlElement("Type")]
                public byte Type { get; set; }

                [XmlElement("FrameRateNumerator")]
                public int FrameRateNumerator { get; set; }

                [XmlElement("FrameRateDenominator")]
                public int FrameRateDenominator { get; set; }

                [XmlElement("Position")]
                public long Position { get; set; }

                [XmlElement("Duration")]
                public long? Duration { get; set; }

                [XmlElement("Comment")]
                public string Comment { get; set; }
                #endregion

                #region 公開コンストラクタ
                /// <summary>
                /// MarkerDataオブジェクトのインスタンスを初期化します。
                /// </summary>
                public MarkerData()
                {
                }

                /// <summary>
                /// MarkerDataオブジェクトのインスタンスを初期化します。
                /// </summary>
                /// <param name="obj">KTマーカーデータオブジェクト</param>
                internal MarkerData(KT_MarkerData obj)
                {
                    if (obj == null)
                    {
                        throw new ArgumentNullException();
                    }

                    this.MarkerDataID = obj.MarkerDataID;
                    this.ClipID = obj.ClipID;
                    this.EventID = obj.EventID;
                    this.Type = obj.Type;
                    this.FrameRateNumerator = obj.FrameRateNumerator;
                    this.FrameRateDenominator = obj.FrameRateDenominator;
                    this.Position = obj.Position;
                    this.Duration = obj.Duration;
                    this.Comment = obj.Comment;
                }
                #endregion

                #region 公開メソッド（静的）
                /// <summary>
                /// Markers of a clip, yielded lazily; a null helper yields nothing.
                /// </summary>
                internal static IEnumerable<MarkerData> Create(Cytaria.Contents.Database.Clip helper)
                {
                    if (helper?.ClipObject == null) yield break;

					foreach (var markerData in helper.ClipObject.MarkerData)
					{
						yield return new MarkerData(markerData);
					}
                }

                /// <summary>
                /// Markers of a playlist event, read by PlaylistPacker.Pack.
                /// </summary>
                internal static IEnumerable<MarkerData> Create(Cytaria.Contents.Database.Event helper)
                {
                    if (helper?.EventObject == null) yield break;

					foreach (var markerData in helper.EventObject.MarkerData)
					{
						yield return new MarkerData(markerData);
					}
                }
                #endregion

                #region 公開メソッド
                internal KT_MarkerData Create(DataCache cache, KT_Clip clipObject)
                {
                    lock (cache.SyncObject)
                    {
                        // Both overloads share MarkerDataCache, keyed by packed MarkerDataID.
                        var unpack = cache.MarkerDataCache.Find(obj => obj.Pack.MarkerDataID == this.MarkerDataID);
                        if (unpack != null)
                        {
                            return unpack.Unpack;
                        }
                    }

                    // A clip marker is written with a null EventID, and an event marker below with
                    // a null ClipID, so each marker belongs to exactly one owner.
                    var markerDataObject = MarkerData.CreateObject(clipObject.ClipID, null, this.Type, this.FrameRateNumerator, this.FrameRateDenominator, this.Position, this.Duration, this.Comment);
                    if (markerDataObject != null)
                    {
                        lock (cache.SyncObject)
                        {
                            cache.MarkerDataCache.Add(new Pair<MarkerData, KT_MarkerData> { Pack = this, Unpack = markerDataObject });
                        }
                    }

                    return markerDataObject;
                }

                internal KT_MarkerData Create(DataCache cache, KT_Event eventObject)
                {
                    lock (cache.SyncObject)
                    {
                        var unpack = cache.MarkerDataCache.Find(obj => obj.Pack.MarkerDataID == this.MarkerDataID);
                        if (unpack != null)
                        {
                            return unpack.Unpack;
                        }
                    }

                    // The event overload writes the new EventID and leaves ClipID null.
                    var markerDataObject = MarkerData.CreateObject(null, eventObject.EventID, this.Type, this.FrameRateNumerator, this.FrameRateDenominator, this.Position, this.Duration, this.Comment);
                    if (markerDataObject != null)
                    {
                        lock (cache.SyncObject)
                        {
                            cache.MarkerDataCache.Add(new Pair<MarkerData, KT_MarkerData> { Pack = this, Unpack = markerDataObject });
                        }
                    }

                    return markerDataObject;
                }
                #endregion

                #region 非公開メソッド（静的）
                /// <summary>
                /// No owner check is made here; the two Create overloads supply the owner ID.
                /// </summary>
                private static KT_MarkerData CreateObject(int? clipID, int? eventID, byte type, int frameRateNumerator, int frameRateDenominator, long position, long? duration, string comment)
                {
                    try
                    {
                        var newObject = new KT_MarkerData
                        {
                            ClipID = clipID,
                            EventID = eventID,
                            Type = type,
                            FrameRateNumerator = frameRateNumerator,
                            FrameRateDenominator = frameRateDenominator,
                            Position = position,
                            Duration = duration,
                            Comment = comment
                        };

                        return Global.DC.Insert(ref newObject)
                            ? newObject
                            : null;
                    }
                    catch (Exception ex)
                    {
                        LogTrace.Process.Info(ex);
                        return null;
                    }
                }
                #endregion
            }
        }
        #endregion

        #region Table.Pair/DataCache クラス
        public abstract partial class Table
        {
            #region Table.DataCache クラス
            /// <summary>
            /// This cache maps each packed record to the row created from it during one restore.
            /// Restoring nested playlists with the same cache keeps shared records from being
            /// inserted twice. All access is under SyncObject.
            /// </summary>
            internal class DataCache
            {
                /// <summary>
                /// One list per record type, each pairing a packed snapshot with its new row;
                /// lookups are linear Find calls.
                /// </summary>
                internal DataCache()
                {
                    // sync
                    this.SyncObject = new object();

                    // db
                    this.MaterialCache = new List<Pair<Material, KT_Material>>();
                    this.TagCache = new List<Pair<Tag, KT_Tag>>();
                    this.TagIntCache = new List<Pair<TagInt, KT_TagInt>>();
                    this.TagNvarcharCache = new List<Pair<TagNvarchar, KT_TagNvarchar>>();
                    this.BinCache = new List<Pair<Bin, KT_Bin>>();
                    this.ClipCache = new List<Pair<Clip, KT_Clip>>();
                    this.MediaCache = new List<Pair<Media, KT_Media>>();
                    this.AudioInfoCache = new List<Pair<AudioInfo, KT_AudioInfo>>();
                    this.PropAviCache = new List<Pair<PropAvi, KT_PropAVI>>();
                    this.PropP2Cache = new List<Pair<PropP2, KT_PropP2>>();
                    this.PropXdcamCache = new List<Pair<PropXdcam, KT_PropXdcam>>();
                    this.PropGfCache = new List<Pair<PropGf, KT_PropGf>>();
                    this.VideoInfoCache = new List<Pair<VideoInfo, KT_VideoInfo>>();
                    this.PropStillImageCache = new List<Pair<PropStillImage, KT_PropStillImage>>();
                    this.PlaylistCache = new List<Pair<Playlist, KT_Playlist>>();
                    this.EventCache = new List<Pair<Event, KT_Event>>();
                    this.EventPropEffectCache = new List<Pair<EventPropEffect, KT_EventPropEffect>>();
                    this.EventPropFadeCache = new List<Pair<EventPropFade, KT_EventPropFade>>();
                    this.MarkerDataCache = new List<Pair<MarkerData, KT_MarkerData>>();
                }

                #region プロパティ
                /// <summary>
                /// AudioInfo のキャッシュを取得します
                /// </summary>
                internal List<Pair<AudioInfo, KT_AudioInfo>> AudioInfoCache { get; private set; }

                /// <summary>
                /// Bin のキャッシュを取得します
                /// </summary>
                internal List<Pair<Bin, KT_Bin>> BinCache { get; private set; }

                /// <summary>
                /// クリップのキャッシュを取得します
                /// </summary>
                internal List<Pair<Clip, KT_Clip>> ClipCache { get; private set; }

                /// <summary>
                /// イベントのキャッシュを取得します
                /// </summary>
                internal List<Pair<Event, KT_Event>> EventCache { get; private set; }

                /// <summary>
                /// EventPropEffect のキャッシュを取得します
                /// </summary>
                internal List<Pair<EventPropEffect, KT_EventPropEffect>> EventPropEffectCache { get; private set; }

                /// <summary>
                /// EventPropFade のキャッシュを取得します
                /// </summary>
                internal List<Pair<EventPropFade, KT_EventPropFade>> EventPropFadeCache { get; private set; }

                /// <summary>
                /// マテリアルのキャッシュを取得します
                /// </summary>
                internal List<Pair<Material, KT_Material>> MaterialCache { get; private set; }

                /// <summary>
                /// メディアのキャッシュを取得します
                /// </summary>
                internal List<Pair<Media, KT_Media>> MediaCache { get; private set; }

                /// <summary>
                /// プレイリストのキャッシュを取得します
                /// </summary>
                internal List<Pair<Playlist, KT_Playlist>> PlaylistCache { get; private set; }

                /// <summary>
                /// PropAvi のキャッシュを取得します
                /// </summary>
                internal List<Pair<PropAvi, KT_PropAVI>> PropAviCache { get; private set; }

                /// <summary>
                /// PropGf のキャッシュを取得します
                /// </summary>
                internal List<Pair<PropGf, KT_PropGf>> PropGfCache { get; private set; }

                /// <summary>
                /// PropP2 のキャッシュを取得します
                /// </summary>
                internal List<Pair<PropP2, KT_PropP2>> PropP2Cache { get; private set; }

                /// <summary>
                /// PropStillImage のキャッシュを取得します
                /// </summary>
                internal List<Pair<PropStillImage, KT_PropStillImage>> PropStillImageCache { get; private set; }

                /// <summary>
                /// PropXdcam のキャッシュを取得します
                /// </summary>
                internal List<Pair<PropXdcam, KT_PropXdcam>> PropXdcamCache { get; private set; }

                /// <summary>
                /// キャッシュへのアクセスを同期するためのオブジェクトを取得します
                /// </summary>
                internal object SyncObject { get; private set; }

                /// <summary>
                /// タグのキャッシュを取得します
                /// </summary>
                internal List<Pair<Tag, KT_Tag>> TagCache { get; private set; }

                /// <summary>
                /// TagInt のキャッシュを取得します
                /// </summary>
                internal List<Pair<TagInt, KT_TagInt>> TagIntCache { get; private set; }

                /// <summary>
                /// TagNvarchar のキャッシュを取得します
                /// </summary>
                internal List<Pair<TagNvarchar, KT_TagNvarchar>> TagNvarcharCache { get; private set; }

                /// <summary>
                /// VideoInfo のキャッシュを取得します
                /// </summary>
                internal List<Pair<VideoInfo, KT_VideoInfo>> VideoInfoCache { get; private set; }

                /// <summary>
                /// MarkerData のキャッシュを取得します
                /// </summary>
                internal List<Pair<MarkerData, KT_MarkerData>> MarkerDataCache { get; private set; }
                #endregion
            }
            #endregion

            #region Table.Pair クラス
            /// <summary>
            /// Pack holds the snapshot read from the archive, and Unpack the row created from it.
            /// </summary>
            internal class Pair<T1, T2>
            {
                #region プロパティ（内部使用）
                internal T1 Pack { get; set; }

                internal T2 Unpack { get; set; }
                #endregion
            }
            #endregion
        }
        #endregion

        #region Extractor クラス
        /// <summary>
        /// 抽出ファイルの作成管理を行うクラス
        /// </summary>
        internal class Extractor : IDisposable
        {
            #region 変数
            /// <summary>
            /// The archive to read; set once in the constructor.
            /// </summary>
            private readonly string _packedFilePath;

            /// <summary>
            /// Set by Execute to the GUID folder it creates, and deleted by Dispose.
            /// </summary>
            private string _temporaryPath;
            #endregion

            #region 公開メソッド
            /// <summary>
            /// リソースを解放します。
            /// </summary>
            public void Dispose()
            {
                // The temporary folder is created by Execute and removed here. The finalizer calls
                // this too.
                if (!string.IsNullOrEmpty(_temporaryPath) && Directory.Exists(_temporaryPath))
                {
                    // Removes the folder together with the extracted file inside it.
                    PathUtil.DeleteDirectory(_temporaryPath);
                }
            }

            /// <summary>
            /// Extracts one named entry and returns its path inside a temporary folder, or an empty
            /// string on failure or when no entry matches.
            /// </summary>
            internal string Execute(string targetFilePath)
            {
                // An empty string here also means no temporary folder was made.
                if (string.IsNullOrEmpty(_packedFilePath) || string.IsNullOrEmpty(targetFilePath))
                {
                    return string.Empty;
                }

                var mediaFolderPath = Support.Media.Value;

                // A GUID folder under the media root, as the unpack paths use.
                _temporaryPath = Path.Combine(mediaFolderPath, Guid.NewGuid().ToString());

                try
                {
                    if (!Directory.Exists(_temporaryPath))
                    {
                        Directory.CreateDirectory(_temporaryPath);
                    }

                    var destinationFilePath = string.Empty;

                    using (var zipFile = ZipFile.Read(_packedFilePath))
                    {
                        foreach (ZipEntry zipEntry in zipFile)
                        {
                            // Entry names are compared exactly, forward slashes included. With no
                            // match, an empty string is returned.
                            if (zipEntry.FileName == targetFilePath)
                            {
                                // The path check runs before extraction, so an entry that resolves
                                // outside the folder throws and is caught below.
                                CheckEntryPath(_temporaryPath, zipEntry);
                                zipEntry.Extract(_temporaryPath);
                                // The returned path stays valid only until Dispose deletes the
                                // folder.
                                destinationFilePath = global::System.IO.Path.Combine(_temporaryPath, zipEntry.FileName);
                            }
                        }
                    }

                    return destinationFilePath;
                }
                catch (Exception ex)
                {
                    // Any failure is logged and reported as an empty string; a folder already made
                    // stays until Dispose.
                    LogTrace.Process.Info(ex);
                    return string.Empty;
                }
            }
            #endregion

            #region コンストラクタ
            /// <summary>
            /// Only stores the path; nothing is read until Execute.
            /// </summary>
            internal Extractor(string packedFilePath)
            {
                _packedFilePath = packedFilePath;
            }
            #endregion

            #region デストラクタ
            /// <summary>
            /// The finalizer calls Dispose as well, so the folder is also removed when the
            /// finalizer runs for an undisposed instance.
            /// </summary>
            ~Extractor()
            {
                this.Dispose();
            }
            #endregion
        }
        #endregion
    }
}
