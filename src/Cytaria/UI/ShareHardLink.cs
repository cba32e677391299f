/*
 * Mirrors playable clips and their bins into a Windows shared folder as hard links and keeps it in
 * step on a background thread. Initialize reads the share setting; when it is off the folder is
 * deleted, and when on the folder is created, shared, and a thread starts that runs UpdateHardLink
 * after clip or bin events or after each UpdateInterval. UpdateHardLink lists what is on disk,
 * strikes off entries that are still wanted, deletes the rest, then creates missing links through
 * the DatabaseExt extensions. Those extensions keep an in-memory map from link path to media path
 * so a link that already points at the same media is not rebuilt.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using Cytaria.Config;
using Cytaria.Contents;
using Cytaria.Contents.Database;
using Third.Common;
using Third.Common.Application;
using Third.Common.IO;
using Database = Cytaria.Contents.Database;

namespace Cytaria.UI {

  public class ShareHardLink {

    /// <summary>
    /// Single shared instance; Initialize on it starts the sync thread and returns without waiting
    /// for it.
    /// </summary>
    public static readonly ShareHardLink Instance = new ShareHardLink();

    public string SharedPath = @"V:\Share";

    public string SharedName = @"Share";

    public TimeSpan UpdateInterval = TimeSpan.FromMinutes(1);

    /// <summary>
    /// Quiet period for debouncing: a pass starts only once no event has arrived for this long.
    /// </summary>
    public TimeSpan UpdateDelay = TimeSpan.FromMilliseconds(200);

    /// <summary>
    /// Throttle budget: after this much work each loop sleeps WaitTime, so with 200 ms and 800 ms
    /// the pass is busy about a fifth of the time.
    /// </summary>
    public TimeSpan LimitTime = TimeSpan.FromMilliseconds(200);

    public TimeSpan WaitTime = TimeSpan.FromMilliseconds(800);

    public ShareFolderMode Mode {
      get {
        // Any stored value other than "On", including an empty one, is treated as Off.
        return Controller.Instance.GetItem("General/ShareFolder").Value == "On" ? ShareFolderMode.On : ShareFolderMode.Off;
      }
      set {
        Controller.Instance.GetItem("General/ShareFolder").Value = value.ToString();
      }
    }

    public bool LimitOperation {
      get {
        return Controller.Instance.GetItem("Bin/ShareFolder/LimitOperation").Value == "On";
      }
      set {
        Controller.Instance.GetItem("Bin/ShareFolder/LimitOperation").Value = value ? "On" : "Off";
        // Unlike the getter, the setter also pushes the flag into the database layer so it applies
        // at once.
        Database.Material.LimitOperation = value;
      }
    }

    /// <summary>
    /// Reflects what Initialize applied, so it can differ from Mode after the setting has been
    /// changed.
    /// </summary>
    public ShareFolderMode CurrentMode {
      get {
        return Database.Material.ShareFolder ? ShareFolderMode.On : ShareFolderMode.Off;
      }
    }

    public void Initialize() {
      try {
        Database.Material.ShareFolder = Mode == ShareFolderMode.On;
        if (Database.Material.ShareFolder == false) {
          try {
            if (Directory.Exists(SharedPath)) {
              // Files are deleted one by one before the tree; any error is swallowed and the
              // folder may remain.
              foreach (var file in Directory.GetFiles(SharedPath, "*", SearchOption.AllDirectories)) {
                File.Delete(file);
              }
              Directory.Delete(SharedPath, true);
            }
          }
          catch {
          }
          // No share and no sync thread when sharing is off.
          return;
        }
        Database.Material.LimitOperation = LimitOperation;
        if (!Directory.Exists(SharedPath)) {
          Directory.CreateDirectory(SharedPath);
        }
        var user = new SharedFolder.ShareUser {
          AccountName = "Users",
          ShareMode = 
                        SharedFolder.ShareMode.FILE_SHARE_READ |
                        SharedFolder.ShareMode.FILE_SHARE_WRITE |
                        SharedFolder.ShareMode.SECURITY_BUILTIN_DACL_INCLUDE,
        };
        SharedFolder.Create(SharedPath, SharedName, SharedName, new[] { user });

        new Thread(() => {
          Thread.CurrentThread.IsBackground = true;
          // Created signalled, so the first pass runs immediately after start.
          var update = new AutoResetEvent(true);
          // Every handler only signals the event; the handlers stay attached for as long as the
          // process runs.
          Contents.Manager.Instance.Clip.Created += (s, e) => { update.Set(); };
          Contents.Manager.Instance.Clip.Updated += (s, e) => { update.Set(); };
          Contents.Manager.Instance.Clip.Deleted += (s, e) => { update.Set(); };
          Contents.Manager.Instance.Bin.Created += (s, e) => { update.Set(); };
          Contents.Manager.Instance.Bin.Updated += (s, e) => { update.Set(); };
          Contents.Manager.Instance.Bin.Deleted += (s, e) => { update.Set(); };
          while (true) {
            // Wakes on an event or on timeout, so a full resync happens at least once per
            // UpdateInterval.
            update.WaitOne(UpdateInterval);
            // Keeps absorbing signals until UpdateDelay passes without one, so a burst of events
            // yields a single pass.
            while (update.WaitOne(UpdateDelay)) {
            }
            update.Reset();
            UpdateHardLink(SharedPath);
          }
        }).Start();
      }
      catch {
      }
    }

    // ハードリンクのアップデート
    private void UpdateHardLink(string pathRoot) {
      try {
        var sw = Stopwatch.StartNew();
        // Deadline for the next throttle sleep, measured on the stopwatch.
        var elapsed = sw.Elapsed + LimitTime;
        var curfiles = new List<string>();
        var curdirs = new List<string>();
        var newclips = new List<Clip>();
        var newbins = new List<Bin>();
        if (Directory.Exists(pathRoot)) {
          // 現在の状態をリストアップ
          curfiles.AddRange(Directory.GetFiles(pathRoot, "*", SearchOption.AllDirectories));
          // Only top-level folders are listed, matching bin link paths, which are direct children
          // of the root.
          curdirs.AddRange(Directory.GetDirectories(pathRoot));
          // 現在のキャッシュ機器の再生可能な素材と有効なビンをチェック
          foreach (var clip in Query.GetClipList()) {
            // 一定間隔でウエイト
            if (sw.Elapsed > elapsed) {
              Thread.Sleep(WaitTime);
              elapsed = sw.Elapsed + LimitTime;
            }
            if (
              clip.Condition != MaterialCondition.Offline &&
              clip.IsInvalidFileName() == false &&
              clip.PlayLength != 0
            ) {
              // Only MPEG-2 media get links; other media types are left out of the
              // share.
              switch (clip.Media.MediaType) {
                case MediaType.Mpeg: {
                    var file = clip.GetLinkPath(pathRoot);
                    // Removing from curfiles marks the file as kept; every valid clip still goes
                    // to newclips because CreateLink skips links that are unchanged.
                    if (curfiles.Contains(file)) {
                      curfiles.Remove(file);
                    }
                    newclips.Add(clip);
                    // Only recording clips keep their .index sidecar; for finished clips the
                    // sidecar stays in curfiles and is deleted below.
                    if (clip.State == ClipState.Recording) {
                      if (curfiles.Contains(file + ".index")) {
                        curfiles.Remove(file + ".index");
                      }
                    }
                  }
                  break;
                default:
                  break;
              }
            }
          }
          foreach (var bin in Query.GetBinList()) {
            // 一定間隔でウエイト
            if (sw.Elapsed > elapsed) {
              Thread.Sleep(WaitTime);
              elapsed = sw.Elapsed + LimitTime;
            }
            if (
              bin.FolderType != BinFolderType.NasArchive &&
              bin.IsInvalidFileName() == false) {
              var dir = bin.GetLinkPath(pathRoot);
              // Existing bin folders are kept as they are; only missing ones are queued for
              // creation.
              if (curdirs.Contains(dir)) {
                curdirs.Remove(dir);
              }
              else {
                newbins.Add(bin);
              }
            }
          }
          var iRemoveFile = 0;
          var iRemoveDir = 0;
          // 不要と思われるファイルを削除
          foreach (var file in curfiles) {
            // 一定間隔でウエイト
            if (sw.Elapsed > elapsed) {
              Thread.Sleep(WaitTime);
              elapsed = sw.Elapsed + LimitTime;
            }
            try {
              // Throws if the file cannot be deleted, which leaves it uncounted and still in the
              // link map.
              DatabaseExt.DeleteLink(file);
              iRemoveFile++;
            }
            catch {
            }
          }
          // 不要と思われるフォルダを削除
          foreach (var dir in curdirs) {
            // 一定間隔でウエイト
            if (sw.Elapsed > elapsed) {
              Thread.Sleep(WaitTime);
              elapsed = sw.Elapsed + LimitTime;
            }
            try {
              // Recursive, so a folder whose bin is no longer listed, or is a NAS archive, goes
              // with all its contents.
              Directory.Delete(dir, true);
              iRemoveDir++;
            }
            catch {
            }
          }
          var iCreateFile = 0;
          foreach (var clip in newclips) {
            // 一定間隔でウエイト
            if (sw.Elapsed > elapsed) {
              Thread.Sleep(WaitTime);
              elapsed = sw.Elapsed + LimitTime;
            }
            // CreateLink returns false for links that are already current, so the count covers
            // only new or replaced links.
            if (clip.CreateLink(pathRoot)) {
              ++iCreateFile;
            }
          }
          foreach (var bin in newbins) {
            // 一定間隔でウエイト
            if (sw.Elapsed > elapsed) {
              Thread.Sleep(WaitTime);
              elapsed = sw.Elapsed + LimitTime;
            }
            bin.CreateLink(pathRoot);
          }
          // Logs only when the pass changed something, keeping periodic idle passes silent.
          if (iRemoveFile + iRemoveDir + iCreateFile + newbins.Count > 0) {
            Logger.Process.Info("UpdateHardLink: remove file/folder {0}/{1} create file/folder {2}/{3}",
              iRemoveFile, iRemoveDir, iCreateFile, newbins.Count);
          }
        }
      }
      catch {
      }
    }
  }

  static class DatabaseExt {

    private static readonly char[] invalidChars = Path.GetInvalidFileNameChars();

    /// <summary>
    /// One character class of every escaped invalid file-name character, so each one is replaced
    /// separately.
    /// </summary>
    private static readonly Regex regInvalidChars = new Regex(
      "[" + Regex.Escape(new string(invalidChars)) + "]");

    /// <summary>
    /// Link path to the media path it was made from; held only in memory and shared by CreateLink
    /// and DeleteLink.
    /// </summary>
    private static readonly Dictionary<string, string> linkMediaPath = new Dictionary<string, string>();

    public static bool IsInvalidFileName(this Bin bin) {
      return bin.FolderName.IndexOfAny(invalidChars) >= 0;
    }

    public static bool IsInvalidFileName(this Material m) {
      // A material is also invalid when its bin's folder name is invalid, because the link sits
      // inside that folder.
      return m.MaterialName.IndexOfAny(invalidChars) >= 0 || m.Bin.IsInvalidFileName();
    }

    public static string GetLinkPath(this Bin bin, string pathRoot) {
      // Invalid characters become "_" and the result is trimmed, e.g. "News:AM " gives
      // pathRoot\News_AM.
      return Path.Combine(pathRoot, regInvalidChars.Replace(bin.FolderName, "_").Trim());
    }

    public static string GetLinkPath(this Material m, string pathRoot) {
      var media = m.GetMediaFilePath();
      var dir = m.Bin.GetLinkPath(pathRoot);
      var file = regInvalidChars.Replace(m.MaterialName, "_").Trim();
      // The extension comes from the media file, e.g. name "Clip/1" with media "a.mpg" gives <bin
      // folder>\Clip_1.mpg.
      return Path.Combine(dir, file + Path.GetExtension(media));
    }

    public static bool CreateLink(this Bin bin, string basePath) {
      try {
        var path = bin.GetLinkPath(basePath);
        if (!Directory.Exists(path)) {
          Directory.CreateDirectory(path);
        }
        return true;
      }
      catch {
        return false;
      }
    }

    public static bool CreateLink(this Material m, string basePath) {
      var media = m.GetMediaFilePath();
      var link = m.GetLinkPath(basePath);
      // Same media means nothing to do; different media means the old link is deleted first,
      // giving up if that fails.
      if (linkMediaPath.ContainsKey(link)) {
        if (linkMediaPath[link] == media) {
          return false;
        }
        try {
          File.Delete(link);
        }
        catch {
          return false;
        }
      }
      var dir = Path.GetDirectoryName(link);
      if (!Directory.Exists(dir)) {
        Directory.CreateDirectory(dir);
      }
      // A recording clip gets no link until its .index file exists, and the next pass tries again.
      if ((m is Clip) && (m as Clip).State == ClipState.Recording) {
        if (!File.Exists(media + ".index")) {
          return false;
        }
        // A failed index link does not stop the main link from being created.
        if (Win32.CreateHardLink(link + ".index", media + ".index", IntPtr.Zero)) {
          linkMediaPath[link + ".index"] = media + ".index";
        }
      }
      // CreateHardLink fails if the link name already exists or the media is on another volume; a
      // link that is on disk but not in the map therefore stays as it is.
      if (!Win32.CreateHardLink(link, media, IntPtr.Zero)) {
        return false;
      }
      linkMediaPath[link] = media;
      return true;
    }

    public static bool DeleteLink(string path) {
      File.Delete(path);
      // The map entry is dropped only after File.Delete succeeds, since an exception skips this
      // line.
      linkMediaPath.Remove(path);
      return true;
    }

    /// <summary>
    /// Win32 hard-link call with Unicode paths; IntPtr.Zero passes no security attributes.
    /// </summary>
    class Win32 {
      [System.Runtime.InteropServices.DllImport(@"Kernel32.dll", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
      public static extern bool
      CreateHardLink(string lpFileName, string lpExistingFileName, IntPtr lpSecurityAttributes);
    }
  }
}
