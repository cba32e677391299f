/*
 * Decides whether drive V has more free space than a configured reserve. The static constructor
 * reads both reserves once. Callers choose the ordinary or the temporary-disk reserve through
 * CheckFreeDiskSpace(bool), and every path ends in the long overload. That overload answers false
 * when the drive is not ready, is too full or cannot be queried.
 */
#define DEBUG_INFO
using System;
using System.Diagnostics;

using System.IO;
using Cytaria.Log;
using Cytaria.Config;

namespace Cytaria.Contents.Media
{
	/// <summary>
	/// HDD 容量取得
	/// </summary>
	public class DiskUtils
	{
		#region Data Members
		/// <summary>
		/// チェック対象ドライブレター
		/// </summary>
		protected static string checkDriveLetter_;
		/// <summary>
		/// 閾値
		/// </summary>
		protected static long diskSpaceLimit_;
		/// <summary>
		/// テンポラリディスク使用時の容量閾値
		/// </summary>
		protected static long temporaryDiskSpaceLimit_;
		/// <summary>
		/// Logger
		/// </summary>
		protected static ProcessDiagnostics logger_;
		/// <summary>
		/// Setting file controller
		/// </summary>
		protected static Controller config_;
		#endregion

		#region Constructors and Destructors
		static DiskUtils()
		{
			checkDriveLetter_ = "V";

			logger_ = ProcessDiagnostics.Instance;
			config_ = Controller.Instance;

			// The configured values are megabytes. Multiplying by 1024 twice gives bytes, so 500
			// becomes 524288000, and the cast drops any fraction.
			diskSpaceLimit_ = (long)(config_.GetDoubleValue("Static/DataFullThresholdMByte") * 1024.0 * 1024.0);
			temporaryDiskSpaceLimit_ = (long)(config_.GetDoubleValue("Static/TemporaryDataFullThresholdMByte") * 1024.0 * 1024.0);
		}

		#endregion

		#region Static Methods
		/// <summary>
		/// HDD 空き容量チェック
		/// </summary>
		/// <param name="isTemporary">
		/// テンポラリディスクフラグ
		/// <para> テンポラリディスク使用時:true / 使用しないとき:false</para>
		/// </param>
		/// <returns>判定結果</returns>
		internal static bool CheckFreeDiskSpace(bool isTemporary)
		{
			if (isTemporary)
				return CheckFreeDiskSpace(temporaryDiskSpaceLimit_);
			else
				return CheckFreeDiskSpace(diskSpaceLimit_);
		}
		#endregion

		#region Utility
		protected static bool CheckFreeDiskSpace()
		{
			return CheckFreeDiskSpace(diskSpaceLimit_);
		}
		protected static bool CheckFreeDiskSpace(long reservedSize)
		{
			byte result = 0;
			DriveInfo driveInfo = null;
			Exception exception = null;
			try
			{
				DriveInfo driveInfo2 = driveInfo = new DriveInfo(checkDriveLetter_);

				if (driveInfo2.IsReady)
				{

					// The comparison is strict, so free space exactly equal to the reserve counts
					// as full.
					if (driveInfo2.AvailableFreeSpace > reservedSize)
					{
						result = 1;
					}
					else
					{
						result = 0;
					}
				}
				else
				{
					result = 0;
				}
			}
			catch (Exception ex2)
			{
				// Any exception from the drive query is logged at debug level and reported as not
				// enough space.
				exception = ex2;
				logger_.Debug(exception);
				return false;
			}
			return result != 0;
		}
		protected static bool CheckTemporaryFreeDiskSpace()
		{
			return CheckFreeDiskSpace(temporaryDiskSpaceLimit_);
		}
		#endregion


	}
}
