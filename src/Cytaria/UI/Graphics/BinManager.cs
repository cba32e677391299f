/*
 * Reads and creates folder records through the shared contents database manager. Each bin row is
 * wrapped as a FolderObject and each watch-folder row as a WatchFolderObject. Every method catches
 * any exception, writes its message to the console and returns what it has built so far: a
 * possibly partial or empty list, or null for a single lookup. Folder creation goes through the
 * manager's Bin service, then reloads the new row by its ID via GetFolderObject.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cytaria.Contents;

namespace Cytaria.UI.Graphics
{
    // The contents database manager, not the UI core's Cytaria.UI.Manager of the enclosing namespace.
    using Manager = Cytaria.Contents.Manager;

    public class BinManager
    {
        /// <summary>
        /// Set once when the class is first used, so every method shares this one manager instance
        /// and its Context.
        /// </summary>
        private static readonly Manager m_dbMan = Manager.Instance;

        // Folder
        public static List<FolderObject> GetFolderList()
        {
            var arrFolders = new List<FolderObject>();
            try
            {
                // If enumeration fails partway, the rows already added stay in the returned list.
                foreach (var row in m_dbMan.Context.Bin.Cast<KT_Bin>().Select(row => row))
                {
                    var folder = new FolderObject(row);
                    arrFolders.Add(folder);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return arrFolders;
        }

        public static List<FolderObject> GetFolderList(bool recycleFlag)
        {
            var arrFolders = new List<FolderObject>();
            try
            {
                // A row matches when the parameter equals whether RecycleFlag is exactly 1.
                // Passing false therefore returns rows with any other value, such as 0 or 2.
                foreach (var row in m_dbMan.Context.Bin.Cast<KT_Bin>().Where(row => recycleFlag == (row.RecycleFlag == 1)))
                {
                    var folder = new FolderObject(row);
                    arrFolders.Add(folder);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return arrFolders;
        }

        public static List<FolderObject> GetRecycleFolderList()
        {
            var arrFolders = new List<FolderObject>();
            try
            {
                // Because this is an inner join, a bin with no material rows is never returned,
                // even if its own RecycleFlag is 1. The join yields one pair per material, so a
                // bin with several matching materials appears several times before Distinct.
                foreach (var row in m_dbMan.Context.Bin.Cast<KT_Bin>().Join(m_dbMan.Context.Material.Cast<KT_Material>(), bRow => bRow.BinID, mRow => mRow.BinID, (bRow, mRow) => new { bRow, mRow })
                    .Where(a => a.bRow.RecycleFlag == 1 || a.mRow.RecycleFlag == 1)
                    .Select(a => a.bRow).Distinct())
                {
                    var folder = new FolderObject(row);
                    arrFolders.Add(folder);
                }

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return arrFolders;
        }

        public static FolderObject GetFolderObject(int binID)
        {
            FolderObject folder = null;
            try
            {
                var queryBin = m_dbMan.Context.Bin.Cast<KT_Bin>().Where(row => row.BinID == binID);
                // Any and First each run the query. When several rows share the BinID, only the
                // first match is used. The result is null when nothing matches or the query
                // throws.
                if (queryBin.Any())
                {
                    folder = new FolderObject(queryBin.First());
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            return folder;
        }

        public static FolderObject CreateFolder(string folderName)
        {
            // The value -1 marks failure. It remains when Create throws, and a Create that itself
            // returns -1 also leads to a null result.
            var folderID = -1;
            try
            {
                folderID = m_dbMan.Bin.Create(folderName);

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            FolderObject folder = null;
            if (folderID != -1)
            {
                // The lookup may still return null if it finds no row or throws.
                folder = GetFolderObject(folderID);
            }
            return folder;
        }

        // Watch Folder
        public static List<WatchFolderObject> GetWatchFolderList()
        {
            var arrFolders = new List<WatchFolderObject>();
            try
            {
                foreach (var row in m_dbMan.Context.WatchFolder.Cast<KT_WatchFolder>().Select(row => row))
                {
                    var folder = new WatchFolderObject(row);
                    arrFolders.Add(folder);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return arrFolders;
        }

        public static WatchFolderObject GetWatchFolderObject(int watchFolderID)
        {
            WatchFolderObject folder = null;
            try
            {
                var queryWatchFolder = m_dbMan.Context.WatchFolder.Cast<KT_WatchFolder>().Where(row => row.WatchFolderID == watchFolderID);
                if (queryWatchFolder.Any())
                {
                    folder = new WatchFolderObject(queryWatchFolder.First());
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return folder;
        }

        public static WatchFolderObject CreateWatchFolder(string folderName, int binID, string userName, string password, bool validFlag)
        {
            // Always throws, whatever the arguments.
            throw new NotImplementedException("Obsolete");
        }

        public static void EmptyRecycleBin()
        {
            try
            {
                // Any exception is only written to the console, so the caller gets no sign that
                // emptying failed.
                m_dbMan.Bin.Empty();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

    }
}
