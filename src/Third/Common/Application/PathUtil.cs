/*
 * Provides file-system helpers that delete files and directory trees after clearing read-only
 * flags, prune subfolders that hold no files, and create nested directories one level at a time.
 * Failures are caught and logged instead of thrown. ForceDelete, DeleteEmptyDirectories and MkDir
 * report the outcome as a bool, while DeleteDirectory and DeleteDirectoryContents give no result.
 * ForceDelete refuses drive roots and the configured media folders, and it delegates directories
 * to DeleteDirectory, which first calls RemoveReadonlyAttribute.
 */
using System;
using System.IO;
using Third.Common;
using static Third.Common.Logger;
using Third.Config;
using Directory = System.IO.Directory;

namespace Third.Common.Application
{
    public static class PathUtil
    {
        /// <summary>
        /// Walks the tree depth-first. The first exception ends the whole walk and is logged only,
        /// so later entries may keep their read-only flag.
        /// </summary>
        internal static void RemoveReadonlyAttribute(DirectoryInfo dirInfo)
        {
            try
            {
                if ((dirInfo.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                {
                    // Assigning Normal replaces every attribute, not only ReadOnly, so a hidden
                    // read-only folder becomes a plain folder.
                    dirInfo.Attributes = FileAttributes.Normal;
                }

                foreach (var file in dirInfo.GetFiles())
                {
                    if ((file.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                    {
                        file.Attributes = FileAttributes.Normal;
                    }
                }

                foreach (var subDir in dirInfo.GetDirectories())
                {
                    RemoveReadonlyAttribute(subDir);
                }
            }
            catch (Exception e)
            {
                Logger.Trace.Process.Debug(e);
            }
        }

        public static void DeleteDirectory(string dir)
        {
            try
            {
                var dirInfo = new DirectoryInfo(dir);
                // Flags are cleared first because read-only entries would make the recursive
                // delete fail. Errors are only logged, so callers must check for the directory's
                // existence themselves.
                RemoveReadonlyAttribute(dirInfo);

                dirInfo.Delete(true);
            }
            catch (Exception e)
            {
                Logger.Trace.Process.Debug(e);
                Process.Info("DeleteDirectory is failed {0}", dir);
            }
        }

        /// <summary>
        /// Empties dir but keeps dir itself. Files go through ForceDelete, whose root and
        /// configured-folder guard applies per entry and whose result is ignored. Subdirectories go
        /// straight to DeleteDirectory without that guard.
        /// </summary>
        public static void DeleteDirectoryContents(string dir)
        {
            try
            {
                var dirInfo = new DirectoryInfo(dir);
                RemoveReadonlyAttribute(dirInfo);

                foreach (var fse in Directory.GetFileSystemEntries(dir))
                {
                    if (File.Exists(fse))
                    {
                        ForceDelete(fse);
                    }
                    else if (Directory.Exists(fse))
                    {
                        DeleteDirectory(fse);
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Trace.Process.Debug(e);
                Process.Info("DeleteDirectoryContents is failed {0}", dir);
            }
        }

        /// <summary>
        /// Returns true for an empty path and for a path that is neither a file nor a directory. It
        /// returns false for a drive root, a configured media folder, or a failed delete. isVerbose
        /// only picks Warn over Info for failure messages.
        /// </summary>
        public static bool ForceDelete(string path, bool isVerbose = true)
        {
            bool logLevelForQuiet = !isVerbose;

            try
            {
                if (string.IsNullOrEmpty(path))
                {
                    return true;
                }

                // For "C:\" the root equals the path and the call is refused. For "C:\temp" the
                // root differs and deletion goes ahead.
                string pathRoot = System.IO.Path.GetPathRoot(path);
                if (!string.IsNullOrEmpty(pathRoot) && pathRoot == path)
                {
                    Process.Warn("{0} is wrong path (drive root).", path);
                    return false;
                }

                // This is a plain string comparison, so the same folder written with a trailing
                // separator or with different case is not caught here.
                if (path == Static.Folder.Media.Value ||
                    path == Static.Folder.Thumbnail.Value ||
                    path == Static.Folder.Filmstrip.Value ||
                    path == Static.Folder.ClipThumbnail.Value || 
                    path == Static.Folder.ClipFilmstrip.Value || 
                    path == Static.Folder.EventThumbnail.Value ||
                    path == Static.Folder.PlaylistFilmstrip.Value)
                {
                    Process.Debug("{0} is wrong path.", path);
                    return false;
                }

                if (File.Exists(path))
                {
                    var fileInfo = new FileInfo(path);
                    if ((fileInfo.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                    {
                        fileInfo.Attributes = FileAttributes.Normal;
                    }

                    try
                    {
                        File.Delete(path);
                    }
                    catch (Exception e)
                    {
                        if (logLevelForQuiet)
                        {
                            Process.Info("[FAILED] Delete {0}", path);
                        }
                        else
                        {
                            Process.Warn("[FAILED] Delete {0}", path);
                        }
                        Logger.Trace.Process.Debug(e);
                        return false;
                    }
                }

                if (Directory.Exists(path))
                {
                    // DeleteDirectory swallows its own errors, so a directory that still exists
                    // afterwards is treated as a failed delete here.
                    try
                    {
                        DeleteDirectory(path);
                        if (Directory.Exists(path))
                        {
                            throw new IOException(path);
                        }
                    }
                    catch (Exception e)
                    {
                        if (logLevelForQuiet)
                        {
                            Process.Info("[FAILED] DeleteDirectory {0}", path);
                        }
                        else
                        {
                            Process.Warn("[FAILED] DeleteDirectory {0}", path);
                        }
                        Logger.Trace.Process.Debug(e);
                        return false;
                    }
                }
            }
            catch (Exception e)
            {
                Process.Info("ForceDeleteInternal is failed {0}", path);
                Logger.Trace.Process.Debug(e);
                return false;
            }

            return true;
        }

        // 파일이 없는 디렉토리를 삭제합니다
        internal static bool DeleteEmptyDirectories(string path)
        {
            // Only the direct children of path are examined, and path itself is never deleted. A
            // child is removed with its whole subtree only when no file exists anywhere beneath
            // it. A child that holds files is kept even if it contains empty subfolders. A failure
            // on one child sets the result to false but does not stop the loop.
            try
            {
                var result = true;
                var dirRootInfo = new System.IO.DirectoryInfo(path);
                var dirInfos = dirRootInfo.GetDirectories();
                foreach (var dirInfo in dirInfos)
                {
                    try
                    {
                        // 하위 폴더 검색하면서 파일이 하나라도 있는지 검사
                        if (dirInfo.GetFiles("*", SearchOption.AllDirectories).Length == 0)
                        {
                            // 하위 폴더 파일 속성 지우기
                            var removeanyDirInfo = dirInfo.GetDirectories("*", SearchOption.AllDirectories);

                            foreach (var removeinfo in removeanyDirInfo)
                            {
                                var info = removeinfo.FullName;
                                var at = System.IO.File.GetAttributes(info);
                                // Clears only the ReadOnly bit and keeps the other attributes,
                                // unlike RemoveReadonlyAttribute.
                                at = ~FileAttributes.ReadOnly & at;
                                System.IO.File.SetAttributes(info, at);
                            }

                            // 파일이 하나도 없으면 해당 폴더 삭제
                            Process.Info("delete directory {0}", dirInfo.FullName);
                            System.IO.Directory.Delete(dirInfo.FullName, true);
                        }
                    }
                    catch (Exception e)
                    {
                        Process.Error("Delete <{0}> failed. : {1}", dirInfo.FullName, e.Message);
                        Logger.Trace.Process.Debug(e);
                        result = false;
                    }
                }
                return result;
            }
            catch (Exception e)
            {
                Process.Error("delete empty directories error.");
                Logger.Trace.Process.Debug(e);
                return false;
            }
        }

        /// <summary>
        /// Builds the path one component at a time and returns false when a component names an
        /// existing file or cannot be created.
        /// </summary>
        internal static bool MkDir(string path)
        {
            if (string.IsNullOrEmpty(path))
                return false;

            path = UnifiedPathSeparator(path);  // Path는 하나의 시스템에서 동일한 구분자를 사용해야 한다.

            string root = System.IO.Path.GetPathRoot(path);
            // A drive root is dropped so that "C:" arrives as the first segment and gets a
            // backslash appended. For example, "C:\a\b" builds "C:\", then "C:\a", then "C:\a\b".
            // Without the appended backslash, Path.Combine("C:", "a") would give the
            // drive-relative "C:a". A UNC root is kept as the starting point.
            if (string.IsNullOrEmpty(root) || root.Contains(":"))
                root = string.Empty;
            string[] dirs = path.Substring(root.Length).Split('\\');
            string newDir = root;

            foreach (string dir in dirs)
            {
                // A trailing separator leaves an empty last segment, which Path.Combine ignores.
                newDir = System.IO.Path.Combine(newDir, dir);
                if (newDir.EndsWith(":"))
                    newDir += '\\';
                if (!System.IO.Directory.Exists(newDir))
                {
                    if (System.IO.File.Exists(newDir))  // 유효하지 않은 경로 문자열, 존재하는 파일명이 기입된 경우
                        return false;

                    try
                    {
                        System.IO.Directory.CreateDirectory(newDir);
                    }
                    catch (Exception e)
                    {
                        Logger.Trace.Process.Debug(e);
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Turns forward slashes into backslashes, so "C:/a/b" becomes "C:\a\b". Null or empty
        /// input is returned unchanged.
        /// </summary>
        internal static string UnifiedPathSeparator(string path)
        {
            if (string.IsNullOrEmpty(path))
                return path;

            try
            {
                path = path.Replace('/', '\\');
            }
            catch (Exception e)
            {
                Logger.Trace.Process.Debug(e);
            }

            return path;
        }
    }
}
