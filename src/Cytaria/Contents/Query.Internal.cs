/*
 * Reads playlist, bin, clip, material, marker-data and transfer-file records from the shared data
 * context. Every query runs while holding KtDataContext.Lock and is materialized with ToList,
 * ToArray or Count before the lock is released, so returned collections no longer touch the
 * context. Bin, clip, material and playlist records are then turned into objects by the matching
 * Query.CManager factory, always outside the lock. Many lookups retry up to ten times with a 100
 * ms pause when the query throws InvalidOperationException, and return null or an empty sequence
 * at once on any other exception. Recycle state goes to the query helpers as byte 1 for recycled
 * and 0 for not.
 */
using Cytaria.Contents.Database;
using Cytaria.Log.Util;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
namespace Cytaria.Contents
{
  public static partial class Query
  {
    /// <summary>
    /// Returns the one playlist row with this ID. It returns null for a non-positive ID, for no
    /// matching row, for a non-retryable error, or after ten failed attempts. If more than one row
    /// matched, Single would throw InvalidOperationException, which the loop below handles as a
    /// retryable failure.
    /// </summary>
    internal static KT_Playlist GetKTPlaylist(int playlistID)
    {
      if (playlistID <= 0)
        return null;
      // The post-decrement test admits exactly ten passes: 10 > 0 runs and leaves 9, and so on,
      // until 1 > 0 runs and leaves 0, and then 0 > 0 stops the loop. Ten failures therefore sleep
      // about one second in total.
      int accessRetryCount = 10;
      while (accessRetryCount-- > 0)
      {
        try
        {
          lock (KtDataContext.Lock)
          {
            // ToArray runs the query here, inside the lock, so no deferred enumeration reaches the
            // context after the lock is released.
            KT_Playlist[] array = Query.PlaylistWherePlaylistID(Query.DataContext, playlistID).ToArray<KT_Playlist>();
            if (!array.Any<KT_Playlist>())
            {
              Third.Common.Logger.Trace.Process.Debug("no such Playlist({0})", playlistID);
              return null;
            }
            return array.Single<KT_Playlist>();
          }
        }
        catch (InvalidOperationException ex)
        {
          // The exception has already left the lock block, so the lock is free during the logging
          // and the 100 ms sleep, and other threads can use the context meanwhile.
          Third.Common.Logger.Trace.Process.DebugWithStackTrace(ex.Message);
          Third.Common.Logger.Trace.Process.Info("retry to get KT_Playlist {0}", playlistID);
          Thread.Sleep(100);
        }
        catch (Exception ex)
        {
          // Any other exception is not retried. It is logged at error level, and the caller gets
          // the same null as for a missing playlist.
          Third.Common.Logger.Trace.Process.Error(ex);
          return null;
        }
      }
      // This is reached only when all ten attempts threw InvalidOperationException.
      Third.Common.Logger.Trace.Process.Error("failed to get KT_Playlist {0}", playlistID);
      return null;
    }

    /// <summary>
    /// Lists temporary bins whose recycle flag is 1, copied into a List. Null means failure, while
    /// an empty list means no such bins, so callers must handle both.
    /// </summary>
    internal static IEnumerable<KT_Bin> GetRecycledTemporaryKTBinListInternal()
    {
      int accessRetryCount = 10;
      while (accessRetryCount-- > 0)
      {
        try
        {
          lock (KtDataContext.Lock)
          {
            IEnumerable<KT_Bin> temporaryBinListWhereRecycleFlag = Query.TemporaryBinListWhereRecycleFlag(Query.DataContext, 1);
            return temporaryBinListWhereRecycleFlag != null ? temporaryBinListWhereRecycleFlag.ToList<KT_Bin>() : null;
          }
        }
        catch (InvalidOperationException ex)
        {
          Third.Common.Logger.Trace.Process.DebugWithStackTrace(ex.Message);
          Third.Common.Logger.Trace.Process.Info("retry to get Temporary KT_Bin List");
          Thread.Sleep(100);
        }
        catch (Exception ex)
        {
          Third.Common.Logger.Trace.Process.Error(ex);
          return null;
        }
      }
      Third.Common.Logger.Trace.Process.Error("failed to get Temporary KT_Bin List");
      return null;
    }

    /// <summary>
    /// This is the clip counterpart of the recycled temporary bin lookup, with the same retry rules
    /// and null-on-failure result.
    /// </summary>
    internal static List<KT_Clip> GetRecycledTemporaryKTClipListInternal()
    {
      int accessRetryCount = 10;
      while (accessRetryCount-- > 0)
      {
        try
        {
          lock (KtDataContext.Lock)
          {
            IEnumerable<KT_Clip> temporaryClipListWhereRecycleFlag = Query.TemporaryClipListWhereRecycleFlag(Query.DataContext, 1);
            return temporaryClipListWhereRecycleFlag != null ? temporaryClipListWhereRecycleFlag.ToList<KT_Clip>() : null;
          }
        }
        catch (InvalidOperationException ex)
        {
          Third.Common.Logger.Trace.Process.DebugWithStackTrace(ex.Message);
          Third.Common.Logger.Trace.Process.Info("retry to get Temporary KT_Clip List");
          Thread.Sleep(100);
        }
        catch (Exception ex)
        {
          Third.Common.Logger.Trace.Process.Error(ex);
          return null;
        }
      }
      Third.Common.Logger.Trace.Process.Error("failed to get Temporary KT_Clip List");
      return null;
    }

    /// <summary>
    /// Finds the temporary bin in the given folder whose Guid equals the argument, and wraps it
    /// with CManager.Bin.Get. If two rows matched, SingleOrDefault would throw
    /// InvalidOperationException, which is retried like a context error. No match returns null
    /// without a retry.
    /// </summary>
    internal static Bin GetTemporaryBin(string folderName, string guid)
    {
      int accessRetryCount = 10;
      while (accessRetryCount-- > 0)
      {
        try
        {
          KT_Bin binWithKtBin = null;
          lock (KtDataContext.Lock)
          {
            List<KT_Bin> list = Query.TemporaryBinWhereFolderName(Query.DataContext, folderName).Where<KT_Bin>(obj => obj.Guid == guid).ToList<KT_Bin>();
            if (list.Any<KT_Bin>())
              binWithKtBin = list.SingleOrDefault<KT_Bin>();
          }
          // The wrapping runs after the lock is released but still inside the try. An exception
          // from Bin.Get is therefore handled by the same retry or null-returning handlers.
          return binWithKtBin != null ? Query.CManager.Bin.Get(binWithKtBin) : null;
        }
        catch (InvalidOperationException ex)
        {
          Third.Common.Logger.Trace.Process.DebugWithStackTrace(ex.Message);
          Third.Common.Logger.Trace.Process.Info("retry to get Temporary Bin {0}", folderName);
          Thread.Sleep(100);
        }
        catch (Exception ex)
        {
          Third.Common.Logger.Trace.Process.Error(ex);
          return null;
        }
      }
      Third.Common.Logger.Trace.Process.Error("failed to get Temporary Bin {0}", folderName);
      return null;
    }

    /// <summary>
    /// Same as the recycled variant, but it selects temporary bins with recycle flag 0.
    /// </summary>
    internal static IEnumerable<KT_Bin> GetTemporaryKTBinListInternal()
    {
      int accessRetryCount = 10;
      while (accessRetryCount-- > 0)
      {
        try
        {
          lock (KtDataContext.Lock)
          {
            IEnumerable<KT_Bin> temporaryBinListWhereRecycleFlag = Query.TemporaryBinListWhereRecycleFlag(Query.DataContext, 0);
            return temporaryBinListWhereRecycleFlag != null ? temporaryBinListWhereRecycleFlag.ToList<KT_Bin>() : null;
          }
        }
        catch (InvalidOperationException ex)
        {
          Third.Common.Logger.Trace.Process.DebugWithStackTrace(ex.Message);
          Third.Common.Logger.Trace.Process.Info("retry to get Temporary KT_Bin List");
          Thread.Sleep(100);
        }
        catch (Exception ex)
        {
          Third.Common.Logger.Trace.Process.Error(ex);
          return null;
        }
      }
      Third.Common.Logger.Trace.Process.Error("failed to get Temporary KT_Bin List");
      return null;
    }

    /// <summary>
    /// Makes a single attempt with no retry loop. Any exception, including
    /// InvalidOperationException, is logged and returns null.
    /// </summary>
    internal static List<KT_Clip> GetTemporaryKTClipListInternal()
    {
      try
      {
        lock (KtDataContext.Lock)
        {
          IEnumerable<KT_Clip> clipWhereRecycleFlag = Query.TemporaryClipListWhereRecycleFlag(Query.DataContext, 0);
          return clipWhereRecycleFlag != null ? clipWhereRecycleFlag.ToList<KT_Clip>() : null;
        }
      }
      catch (Exception ex)
      {
        Third.Common.Logger.Trace.Process.Error(ex);
        return null;
      }
    }

    /// <summary>
    /// A non-positive binID returns null before the lock is taken. Otherwise the temporary clips of
    /// that bin are copied into a list under one attempt.
    /// </summary>
    internal static IEnumerable<KT_Clip> GetTemporaryKTClipListInternal(int binID)
    {
      if (binID <= 0)
        return null;
      try
      {
        lock (KtDataContext.Lock)
        {
          IEnumerable<KT_Clip> clipWhereBinId = Query.TemporaryClipListWhereBinID(Query.DataContext, binID);
          return clipWhereBinId != null ? clipWhereBinId.ToList<KT_Clip>() : null;
        }
      }
      catch (Exception ex)
      {
        Third.Common.Logger.Trace.Process.Error(ex);
        return null;
      }
    }

    /// <summary>
    /// Maps recycleFlag true to byte 1 and false to byte 0 for the query. Example:
    /// GetBinInternal(5) looks for the bin with ID 5 and flag 0. Duplicate rows make
    /// SingleOrDefault throw, which leads to a retry.
    /// </summary>
    private static Bin GetBinInternal(int binID, bool recycleFlag = false)
    {
      if (binID <= 0)
        return null;
      int accessRetryCount = 10;
      while (accessRetryCount-- > 0)
      {
        try
        {
          KT_Bin binWithKtBin = null;
          lock (KtDataContext.Lock)
          {
            KT_Bin[] array = Query.BinWhereBinIDAndRecycleFlag(Query.DataContext, binID, recycleFlag ? (byte) 1 : (byte) 0).ToArray<KT_Bin>();
            if (array.Any<KT_Bin>())
              binWithKtBin = array.SingleOrDefault<KT_Bin>();
          }
          return binWithKtBin != null ? Query.CManager.Bin.Get(binWithKtBin) : null;
        }
        catch (InvalidOperationException ex)
        {
          Third.Common.Logger.Trace.Process.DebugWithStackTrace(ex.Message);
          Third.Common.Logger.Trace.Process.Info("retry to get KT_Bin {0}", binID);
          Thread.Sleep(100);
        }
        catch (Exception ex)
        {
          Third.Common.Logger.Trace.Process.Error(ex);
          return null;
        }
      }
      Third.Common.Logger.Trace.Process.Error("failed to get KT_Bin {0}", binID);
      return null;
    }

    /// <summary>
    /// materialHelper.BinID is read before any try block, so a null material throws
    /// NullReferenceException to the caller instead of returning null.
    /// </summary>
    private static Bin GetBinInternal(Material materialHelper, bool recycleFlag = false)
    {
      return Query.GetBinInternal(materialHelper.BinID, recycleFlag);
    }

    /// <summary>
    /// Unlike the ID overload, there is no argument check. folderName goes to the query as given,
    /// and the same ten-attempt retry and wrapping apply.
    /// </summary>
    private static Bin GetBinInternal(string folderName, bool recycleFlag = false, bool supressDebugMessage = false)
    {
      int accessRetryCount = 10;
      while (accessRetryCount-- > 0)
      {
        try
        {
          KT_Bin binWithKtBin = null;
          lock (KtDataContext.Lock)
          {
            KT_Bin[] array = Query.BinWhereFolderNameAndRecycleFlag(Query.DataContext, folderName, recycleFlag ? (byte) 1 : (byte) 0).ToArray<KT_Bin>();
            if (array.Any<KT_Bin>())
              binWithKtBin = array.SingleOrDefault<KT_Bin>();
          }
          return binWithKtBin != null ? Query.CManager.Bin.Get(binWithKtBin) : null;
        }
        catch (InvalidOperationException ex)
        {
          Third.Common.Logger.Trace.Process.DebugWithStackTrace(ex.Message);
          Third.Common.Logger.Trace.Process.Info("retry to get KT_Bin {0}", folderName);
          Thread.Sleep(100);
        }
        catch (Exception ex)
        {
          Third.Common.Logger.Trace.Process.Error(ex);
          return null;
        }
      }
      Third.Common.Logger.Trace.Process.Error("failed to get KT_Bin {0}", folderName);
      return null;
    }

    /// <summary>
    /// As an iterator, nothing runs until enumeration starts, and the query repeats for each
    /// enumeration. A non-retryable error yields an empty sequence, so callers cannot tell failure
    /// from no bins. Exceptions from Bin.Get during the yield loop are outside the try and reach
    /// the consumer.
    /// </summary>
    private static IEnumerable<Bin> GetBinListInternal(bool recycleFlag = false)
    {
      List<KT_Bin> ktBinListInternal = null;
      int accessRetryCount = 10;
      while (accessRetryCount-- > 0)
      {
        try
        {
          lock (KtDataContext.Lock)
          {
            ktBinListInternal = Query.BinWhereRecycleFlag(Query.DataContext, recycleFlag ? (byte) 1 : (byte) 0).ToList<KT_Bin>();
            // The break leaves the retry loop on the first successful read. Leaving the lock block
            // releases the lock before any wrapping begins.
            break;
          }
        }
        catch (InvalidOperationException ex)
        {
          Third.Common.Logger.Trace.Process.DebugWithStackTrace(ex.Message);
          Third.Common.Logger.Trace.Process.Info("retry to get KT_Bin List");
          Thread.Sleep(100);
        }
        catch (Exception ex)
        {
          Third.Common.Logger.Trace.Process.Error(ex);
          yield break;
        }
      }
      // The list stays null only when all ten attempts threw InvalidOperationException, because
      // ToList never produces null.
      if (ktBinListInternal != null)
      {
        foreach (KT_Bin ktBin in ktBinListInternal)
          yield return Query.CManager.Bin.Get(ktBin);
      }
      else
        Third.Common.Logger.Trace.Process.Error("failed to get KT_Bin List");
    }

    /// <summary>
    /// This is the clip version of the bin iterator: deferred, retried on
    /// InvalidOperationException, and empty on any other error, with each row wrapped by
    /// CManager.Clip.Get.
    /// </summary>
    private static IEnumerable<Clip> GetClipListInternal(bool recycleFlag = false)
    {
      List<KT_Clip> ktClipListInternal = null;
      int accessRetryCount = 10;
      while (accessRetryCount-- > 0)
      {
        try
        {
          lock (KtDataContext.Lock)
          {
            ktClipListInternal = Query.ClipListWhereRecycleFlag(Query.DataContext, recycleFlag ? (byte) 1 : (byte) 0).ToList<KT_Clip>();
            break;
          }
        }
        catch (InvalidOperationException ex)
        {
          Third.Common.Logger.Trace.Process.DebugWithStackTrace(ex.Message);
          Third.Common.Logger.Trace.Process.Info("retry to get Clip List");
          Thread.Sleep(100);
        }
        catch (Exception ex)
        {
          Third.Common.Logger.Trace.Process.Error(ex);
          yield break;
        }
      }
      if (ktClipListInternal != null)
      {
        foreach (KT_Clip ktClip in ktClipListInternal)
          yield return Query.CManager.Clip.Get(ktClip);
      }
      else
        Third.Common.Logger.Trace.Process.Error("failed to get Clip List");
    }

    /// <summary>
    /// Lists clips of one bin with the given recycle flag. The sequence is typed as Material, so
    /// each Clip.Get result is yielded as a Material.
    /// </summary>
    private static IEnumerable<Material> GetClipListInternal(int binID, bool recycleFlag = false)
    {
      // A non-positive binID gives an empty sequence, not null, and no query is run.
      if (binID <= 0)
        yield break;
      List<KT_Clip> ktClipListInternal = null;
      int accessRetryCount = 10;
      while (accessRetryCount-- > 0)
      {
        try
        {
          lock (KtDataContext.Lock)
          {
            ktClipListInternal = Query.ClipListWhereBinIDAndRecycleFlag(Query.DataContext, binID, recycleFlag ? (byte) 1 : (byte) 0).ToList<KT_Clip>();
            break;
          }
        }
        catch (InvalidOperationException ex)
        {
          Third.Common.Logger.Trace.Process.DebugWithStackTrace(ex.Message);
          Third.Common.Logger.Trace.Process.Info("retry to get Clip List");
          Thread.Sleep(100);
        }
        catch (Exception ex)
        {
          Third.Common.Logger.Trace.Process.Error(ex);
          yield break;
        }
      }
      if (ktClipListInternal != null)
      {
        foreach (KT_Clip ktClip in ktClipListInternal)
          yield return Query.CManager.Clip.Get(ktClip);
      }
      else
        Third.Common.Logger.Trace.Process.Error("failed to get Clip List");
    }

    /// <summary>
    /// Returns raw bin rows with the chosen recycle flag, unwrapped, as a List. It returns null on
    /// a non-retryable error or after ten InvalidOperationException failures.
    /// </summary>
    private static List<KT_Bin> GetKTBinListInternal(bool recycleFlag)
    {
      int accessRetryCount = 10;
      while (accessRetryCount-- > 0)
      {
        try
        {
          lock (KtDataContext.Lock)
          {
            IEnumerable<KT_Bin> source = Query.BinWhereRecycleFlag(Query.DataContext, recycleFlag ? (byte) 1 : (byte) 0);
            return source != null ? source.ToList<KT_Bin>() : null;
          }
        }
        catch (InvalidOperationException ex)
        {
          Third.Common.Logger.Trace.Process.DebugWithStackTrace(ex.Message);
          Third.Common.Logger.Trace.Process.Info("retry to get KT_Bin List");
          Thread.Sleep(100);
        }
        catch (Exception ex)
        {
          Third.Common.Logger.Trace.Process.Error(ex);
          return null;
        }
      }
      Third.Common.Logger.Trace.Process.Error("failed to get KT_Bin List");
      return null;
    }

    /// <summary>
    /// Looks up one material by bin ID and name with a single attempt. Two matching rows make
    /// SingleOrDefault throw; the general handler then logs the error and returns null, just as for
    /// no match.
    /// </summary>
    private static Material GetMaterialInternal(int binID, string materialName, bool recycleFlag = false, bool supressDebugMessage = false)
    {
      if (binID <= 0)
        return null;
      try
      {
        KT_Material ktMaterial = null;
        lock (KtDataContext.Lock)
        {
          KT_Material[] array = Query.MaterialWhereBinIDAndMaterialNameAndRecycleFlag(Query.DataContext, binID, materialName, recycleFlag ? (byte) 1 : (byte) 0).ToArray<KT_Material>();
          if (array.Any<KT_Material>())
            ktMaterial = array.SingleOrDefault<KT_Material>();
        }
        return ktMaterial != null ? Query.CManager.Material.Get(ktMaterial) : null;
      }
      catch (Exception ex)
      {
        Third.Common.Logger.Trace.Process.Error(ex);
        return null;
      }
    }

    /// <summary>
    /// Lists the materials of a bin, leaving out those whose Condition equals InvisibleCondition.
    /// There is no retry, and any query error yields an empty sequence after logging.
    /// </summary>
    private static IEnumerable<Material> GetMaterialListInternal(int binID, bool recycleFlag = false)
    {
      if (binID <= 0)
        yield break;
      List<KT_Material> list;
      try
      {
        // The filter and ToList both run under the lock, so only visible rows are copied and the
        // context is not enumerated later.
        lock (KtDataContext.Lock)
          list = Query.MaterialListWhereBinIDAndRecycleFlag(Query.DataContext, binID, recycleFlag ? (byte) 1 : (byte) 0).Where<KT_Material>(obj => obj.Condition != InvisibleCondition).ToList<KT_Material>();
      }
      catch (Exception ex)
      {
        Third.Common.Logger.Trace.Process.Error(ex);
        yield break;
      }
      foreach (KT_Material ktMaterial in list)
        yield return Query.CManager.Material.Get(ktMaterial);
    }

    /// <summary>
    /// Copies all playlists with the given recycle flag under the lock, then wraps each one with
    /// CManager.Playlist.Get outside it. An error yields an empty sequence.
    /// </summary>
    private static IEnumerable<Playlist> GetPlaylistListInternal(bool recycleFlag)
    {
      List<KT_Playlist> list;
      try
      {
        lock (KtDataContext.Lock)
          list = Query.PlaylistListWhereRecycleFlag(Query.DataContext, recycleFlag ? (byte) 1 : (byte) 0).ToList<KT_Playlist>();
      }
      catch (Exception ex)
      {
        Third.Common.Logger.Trace.Process.Error(ex);
        yield break;
      }
      foreach (KT_Playlist ktPlaylist in list)
        yield return Query.CManager.Playlist.Get(ktPlaylist);
    }

    /// <summary>
    /// This is the per-bin playlist variant. A non-positive binID ends enumeration immediately with
    /// no query.
    /// </summary>
    private static IEnumerable<Playlist> GetPlaylistListInternal(int binID, bool recycleFlag)
    {
      if (binID <= 0)
        yield break;
      List<KT_Playlist> list;
      try
      {
        lock (KtDataContext.Lock)
          list = Query.PlaylistListWhereBinIDAndRecycleFlag(Query.DataContext, binID, recycleFlag ? (byte) 1 : (byte) 0).ToList<KT_Playlist>();
      }
      catch (Exception ex)
      {
        Third.Common.Logger.Trace.Process.Error(ex);
        yield break;
      }
      foreach (KT_Playlist ktPlaylist in list)
        yield return Query.CManager.Playlist.Get(ktPlaylist);
    }

    /// <summary>
    /// Returns the count of materials in the bin, 0 for a non-positive ID, and -1 on error, so
    /// callers can tell failure from an empty bin. Unlike GetMaterialListInternal, the count
    /// includes materials with InvisibleCondition.
    /// </summary>
    private static int MaterialCountInternal(int binID, bool recycled)
    {
      if (binID <= 0)
        return 0;
      try
      {
        lock (KtDataContext.Lock)
          return Query.MaterialListWhereBinIDAndRecycleFlag(Query.DataContext, binID, recycled ? (byte) 1 : (byte) 0).Count<KT_Material>();
      }
      catch (Exception ex)
      {
        Third.Common.Logger.Trace.Process.Error(ex);
        return -1;
      }
    }

    /// <summary>
    /// Queries the KT_MarkerData table directly. On this IQueryable, Any and Single each execute
    /// the query, so the lookup reads twice within one lock hold. No row returns null, and two rows
    /// make Single throw, which is logged and also returns null.
    /// </summary>
    internal static KT_MarkerData GetMarkerData(int markerDataID)
    {
      if (markerDataID <= 0)
        return null;
      try
      {
        lock (KtDataContext.Lock)
        {
          IQueryable<KT_MarkerData> source = Query.DataContext.KT_MarkerData.Where<KT_MarkerData>(e => e.MarkerDataID == markerDataID);
          if (source.Any<KT_MarkerData>())
            return source.Single<KT_MarkerData>();
        }
        return null;
      }
      catch (Exception ex)
      {
        Third.Common.Logger.Trace.Process.Error(ex);
        return null;
      }
    }

    /// <summary>
    /// Only negative source types are rejected, so zero is a valid value here, unlike the ID checks
    /// above. The rows are copied into an array under the lock, and null signals an error.
    /// </summary>
    internal static IEnumerable<KT_TransferFile> GetTransferFiles(int sourceType)
    {
      if (sourceType < 0)
        return null;
      try
      {
        lock (KtDataContext.Lock)
        {
          IEnumerable<KT_TransferFile> transferFiles = Query.TransferFiles(Query.DataContext, sourceType);
          return transferFiles != null ? transferFiles.ToArray<KT_TransferFile>() : null;
        }
      }
      catch (Exception ex)
      {
        Third.Common.Logger.Trace.Process.Error(ex);
        return null;
      }
    }

    /// <summary>
    /// Neither argument is checked. Both go straight to TransferFilesByFullPath, and any exception
    /// from it is logged and returns null.
    /// </summary>
    internal static IEnumerable<KT_TransferFile> GetTransferFiles(string folderPath, string fileName)
    {
      try
      {
        lock (KtDataContext.Lock)
        {
          IEnumerable<KT_TransferFile> transferFiles = Query.TransferFilesByFullPath(Query.DataContext, folderPath, fileName);
          return transferFiles != null ? transferFiles.ToArray<KT_TransferFile>() : null;
        }
      }
      catch (Exception ex)
      {
        Third.Common.Logger.Trace.Process.Error(ex);
        return null;
      }
    }
  }
}
