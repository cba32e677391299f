/*
 * Writes a list of folders and files into a zip archive with Ionic.Zip on a separate low-priority
 * background thread, while the caller waits on Join for up to 15 minutes. Folders are stored under
 * their own name, and paths that are neither a folder nor a file are skipped. The save-progress
 * handler applies the static Cancel flag, checks free disk space, reports per-entry percentages,
 * and restarts a 15-second watchdog timer that aborts the thread if progress stalls. Any exception
 * inside the thread is traced and leaves the result false.
 */
using Ionic.Zip;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Third.Common;

namespace Cytaria.Mainte.Utils
{
	class ZipCtrl
	{
		/// <summary>
		/// Checked on every save-progress event; setting it to true asks the library to cancel the
		/// save in progress.
		/// </summary>
		public static bool Cancel;

		public static bool CreateZip(
			string zipName,
			IEnumerable<string> contList,
			ProgressChangedEventHandler progressChanged)
		{
			bool result = false;
			var th = new Thread(() =>
			{
				try
				{
					// Make sure the folder is valid and writable
					var filename = Path.GetTempFileName();
					// If this copy or the deletes fail, the catch below traces the error and the
					// result stays false.
					File.Copy(filename, zipName, true);
					File.Delete(filename);
					File.Delete(zipName);
					var curThread = Thread.CurrentThread;
					var tm = new System.Timers.Timer(15 * 1000) /*<= save progress timeout*/;
					tm.Elapsed += (s, e) =>
					{
						// Aborting raises ThreadAbortException in the zip thread, which the catch
						// below traces.
						curThread.Abort();
					};

					using (var archiver = new ZipFile())
					{
						foreach (var cont in contList)
						{
							if (Directory.Exists(cont))
							{
								// Into the folder
								archiver.AddDirectory(cont, Path.GetFileName(cont));
							}
							else if (File.Exists(cont))
							{
								archiver.AddFile(cont);
							}
						}
						DriveInfo drvinfo = null;
						try { drvinfo = new DriveInfo(zipName); }
						catch { }

						archiver.SaveProgress += (o, e) =>
						{
							e.Cancel = ZipCtrl.Cancel;
                            // Free space at or below one write buffer is treated as a full disk.
                            if (drvinfo != null && drvinfo.AvailableFreeSpace <= archiver.BufferSize)
                            {
                                // handle disk full condition. https://stackoverflow.com/a/11564120
                                throw new Exception(string.Format("There is not enough space on the drive {0}.", drvinfo.Name[0]));
                            }
							switch (e.EventType) 
							{
							case ZipProgressEventType.Saving_AfterWriteEntry:
								if (progressChanged != null)
								{
									progressChanged(o, new ProgressChangedEventArgs(
										(e.EntriesSaved * 100) / e.EntriesTotal, e));
								}
								break;
							case ZipProgressEventType.Saving_Completed:
								// The result becomes true only once the library reports that
								// saving has completed.
								result = true;
								break;
							default:
								break;
							}
							// Can delay 15s.
							tm.Stop();
							// Restarting resets the countdown, so the 15-second limit applies
							// between consecutive events, not to the whole save.
							tm.Start();
						};

						// Zip64 extensions are used only when the archive or its entries exceed
						// the classic zip size limits.
						archiver.UseZip64WhenSaving = Zip64Option.AsNecessary;
						archiver.Save(zipName);
					}
				}
				catch (Exception ex)
				{
					Trace.TraceError("LogExport:Create Zip exception:{0}", ex.Message);
				}
			});
			th.IsBackground = true;
			th.Priority = ThreadPriority.Lowest;
			th.Start();
			// If the thread is still running after 15 minutes, the current result (normally false)
			// is returned. The thread keeps running, but as a background thread it does not keep
			// the process alive.
			th.Join(TimeSpan.FromMinutes(15));
			return result;
		}
	}
}
