/*
 * Answers whether the drive under a path has more free bytes than a reserve, and how many bytes a
 * file or directory tree occupies. The default reserve is read once from configuration in
 * megabytes and multiplied by 1024 * 1024, so 500 gives 524,288,000 bytes.
 */
using System;
using System.IO;
using System.Linq;
using Third.Common;

namespace Cytaria.Contents.Common
{
	public class DiskUtils
	{
		public static bool CheckFreeDiskSpace(string driveLetter)
		{
			return CheckFreeDiskSpace(driveLetter, DiskSpaceLimit);
		}

		public static bool CheckFreeDiskSpace(string path, long reserved)
		{
			// A negative reserve switches the check off; an empty path, a path with no root, a
			// drive that is not ready or any exception gives false.
			if (reserved < 0)
				return true;

			try
			{
				if (string.IsNullOrEmpty(path))
					return false;
				string rootPath = Path.GetPathRoot(path);
				if (!string.IsNullOrEmpty(rootPath))
				{
					var di = new DriveInfo(rootPath);
					if (di.IsReady)
					{
						return (di.AvailableFreeSpace > reserved);
					}
				}
			}
			catch (Exception e)
			{
				Logger.Trace.Process.Debug(e);
			}
			return false;
		}

		public static long GetFolderSize(string path)
		{
			if (string.IsNullOrWhiteSpace(path))
				throw new ArgumentNullException(path);

			if (File.Exists(path))
			{
				var fi = new FileInfo(path);
				return fi.Length;
			}

			Func<DirectoryInfo, long> calcDirSize = null;
			// Declared as null first so the lambda can call itself for each subdirectory, summing
			// every file length in the tree.
			calcDirSize = (info =>
			               info.GetFiles().Sum(fi => fi.Length) +
			               info.GetDirectories().Sum(subDi => calcDirSize(subDi))
				);

			if (Directory.Exists(path))
				return calcDirSize(new DirectoryInfo(path));
			throw new FileNotFoundException(path);
		}

		static DiskUtils()
		{
			// 最低限のファイル作成のためのマージン
			DiskSpaceLimit = (Int64)(Third.Config.Static.DataFullThresholdMByte.Item.ToDouble() * 1024 * 1024);
		}

		// ドライブの余裕量
		private static readonly long DiskSpaceLimit;
	}
}
