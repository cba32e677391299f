/*
 * Records files picked up from an external watch folder and answers whether a file has been seen
 * before. TransferFile carries a file's folder, name, size, timestamps, formats and source, built
 * either from a stored KT_TransferFile row or from a file on disk. TransferHistory turns paths
 * into TransferFile values, matches them against stored rows by folder, name, size and timestamps
 * within 1 ms, and inserts or deletes rows. Each database step runs under KtDataContext.Lock.
 */
using System;
using System.IO;
using System.Linq;

using Third.Common;

using Cytaria.Contents.Tools;

namespace Cytaria.Contents.Database
{
    public class TransferFile
    {
        public enum SourceType
        {
            Internal,
            External,
            InternalWatchFolder,
            ExternalWatchFolder,
        }

        public string FullPath
        {
            get { return Path.Combine(FolderPath, Name); }
        }

        public string FolderPath { get; set; }
        public string Name { get; set; }
        public long Size { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime UpdateDate { get; set; }
        public string ContainerFormat { get; set; }
        public string VideoFormat { get; set; }
        public string AudioFormat { get; set; }
        public SourceType Source { get; set; }

        /// <summary>
        /// Copies a stored row field for field, casting the stored integer source to SourceType.
        /// </summary>
        internal TransferFile(KT_TransferFile obj)
        {
            FolderPath = obj.FolderPath;
            Name = obj.FileName;
            Size = obj.FileByteSize;
            CreateDate = obj.FileCreateDate;
            UpdateDate = obj.FileUpdateDate;
            ContainerFormat = obj.ContainerFormat;
            VideoFormat = obj.VideoFormat;
            AudioFormat = obj.AudioFormat;
            Source = (SourceType)obj.SourceType;
        }

        /// <summary>
        /// Reads the file from disk. A missing file throws FileNotFoundException, and a path
        /// without a folder or file-name part throws ArgumentException. The format fields stay
        /// null, and Source is set to ExternalWatchFolder.
        /// </summary>
        public TransferFile(string filePath)
        {
            var fi = new FileInfo(filePath);
            if (!fi.Exists)
            {
                throw new FileNotFoundException(filePath);
            }

            // The path is made absolute first so that relative and absolute spellings of a file
            // give the same FolderPath and Name, which Exists and Remove compare.
            var fullPath = Path.GetFullPath(filePath);
            FolderPath = Path.GetDirectoryName(fullPath);
            Name = Path.GetFileName(fullPath);
            if (string.IsNullOrEmpty(FolderPath) || string.IsNullOrEmpty(Name))
            {
                throw new ArgumentException(filePath);
            }

            Size = fi.Length;
            CreateDate = fi.CreationTime;
            UpdateDate = fi.LastWriteTime;
            Source = SourceType.ExternalWatchFolder;
        }
    }

    public class TransferHistory : Global
    {
        /// <summary>
        /// Reads all stored rows with the ExternalWatchFolder source into an array, so each access
        /// queries again and returns a new snapshot.
        /// </summary>
        public System.Collections.Generic.IEnumerable<TransferFile> History
        {
            get
            {
                return Query.GetTransferFiles((int)TransferFile.SourceType.ExternalWatchFolder)
                            .Select(x => new TransferFile(x))
                            .ToArray();
            }
        }

        /// <summary>
        /// Stores a history row for filePath. A file that can't be read is logged and skipped, as
        /// is one already matched by Exists; the transaction group is completed only after a
        /// successful insert.
        /// </summary>
        public void Add(string filePath)
        {
            TransferFile file = null;
            try
            {
                file = new TransferFile(filePath);
            }
            catch (Exception ex)
            {
                Logger.Trace.Process.Error(ex);
            }
            if (file == null || Exists(file))
            {
                return;
            }

            lock (KtDataContext.Lock)
            {
                using (var transactions = new KTTransactionGroup())
                {
                    KT_TransferFile obj = new KT_TransferFile()
                    {
                        FolderPath = file.FolderPath,
                        FileName = file.Name,
                        FileByteSize = file.Size,
                        FileCreateDate = file.CreateDate,
                        FileUpdateDate = file.UpdateDate,
                        ContainerFormat = file.ContainerFormat,
                        VideoFormat = file.VideoFormat,
                        AudioFormat = file.AudioFormat,
                        SourceType = (int)TransferFile.SourceType.ExternalWatchFolder,
                    };
                    if (!DC.Insert<KT_TransferFile>(ref obj))
                    {
                        Logger.Process.Error("cannot insert TransferFile object");
                        return;
                    }

                    transactions.Complete();
                }
            }
        }

        /// <summary>
        /// Returns false when the file can't be read, after logging the exception.
        /// </summary>
        public bool Exists(string filePath)
        {
            try
            {
                return Exists(new TransferFile(filePath));
            }
            catch (Exception ex)
            {
                Logger.Trace.Process.Error(ex);
            }

            return false;
        }

        /// <summary>
        /// AsEnumerable pulls every TransferFile row into memory, so the filter using NearlyEqual
        /// runs as LINQ to Objects while the lock is held.
        /// </summary>
        public bool Exists(TransferFile file)
        {
            var transferFiles = new System.Collections.Generic.List<TransferFile>();
            lock (KtDataContext.Lock)
            {
                transferFiles.AddRange(DC.TransferFiles.AsEnumerable()
                                             .Where(x => x.FolderPath == file.FolderPath
                                                                && x.FileName == file.Name
                                                                && x.FileByteSize == file.Size
                                                                && NearlyEqual(x.FileCreateDate, file.CreateDate)
                                                                && NearlyEqual(x.FileUpdateDate, file.UpdateDate))
                                             .Select(x => new TransferFile(x)));
            }

            return transferFiles.Any();
        }

        /// <summary>
        /// Treats timestamps as equal when they differ by at most 1 ms (10,000 ticks), so values
        /// 1.5 ms apart count as different. Only Ticks are compared, not DateTimeKind.
        /// </summary>
        private bool NearlyEqual(DateTime lhs, DateTime rhs)
        {
            return global::System.Math.Abs(new TimeSpan(lhs.Ticks - rhs.Ticks).TotalMilliseconds) <= 1;
        }

        /// <summary>
        /// Deletes every row matching the normalized folder and name, whatever its size or dates;
        /// the file does not need to exist. A failed delete is only logged.
        /// </summary>
        public void Remove(string filePath)
        {
            var fullPath = Path.GetFullPath(filePath);
            var folderPath = Path.GetDirectoryName(fullPath);
            var fileName = Path.GetFileName(fullPath);
            lock (KtDataContext.Lock)
            {
                var objects = Query.GetTransferFiles(folderPath, fileName).ToArray();
                if (!objects.Any())
                {
                    return;
                }
                if (!DC.DeleteAll(objects))
                {
                    Logger.Process.Error("cannot delete TransferFile object");
                }
            }
        }

        /// <summary>
        /// Holds the lock across the whole batch. The nested lock in Remove(string) is taken again
        /// by the same thread, which the C# lock statement allows.
        /// </summary>
        public void Remove(System.Collections.Generic.IEnumerable<string> filePaths)
        {
            lock (KtDataContext.Lock)
            {
                foreach (var filePath in filePaths)
                {
                    Remove(filePath);
                }
            }
        }
    }
}
