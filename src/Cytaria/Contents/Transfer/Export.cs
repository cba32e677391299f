/*
 * Export runs material exports on the engine thread that Framework starts. Execute checks an
 * ExportItem, wraps it in an inner Item, and adds it to the queue. The engine later hands that
 * Item to Process through ProcessFunc. Process either packs the material into a TWF pack file or
 * renders a clip's media to the destination path. The result comes back as an Item.Status, and any
 * failure text is left in ResultDetail.
 */
namespace Cytaria.Contents.Transfer
{
    using System;
    using System.IO;
    using Cytaria.Contents.Database;
    using Cytaria.Contents.Tools;
    using Third.Common;

    /// <summary>
    /// The export queue: a material is written to a file outside the database, as a pack file
    /// (TWF, the material with its rows and media) or rendered in another format.
    /// </summary>
    public sealed class Export : Framework, IDisposable
    {
        /// <summary>
        /// Lazy builds one shared instance the first time Engine is read after initialization; its
        /// constructor starts the engine thread.
        /// </summary>
        private static readonly Lazy<Export> EngineObject = new Lazy<Export>(() => new Export());

        private Export()
        {
            // ProcessFunc is set before Initialize so the thread has a process function for the
            // items it dequeues.
            ProcessFunc = Process;
            Initialize();
        }

        /// <summary>
        /// Null until the content manager is initialized.
        /// </summary>
        public static Export Engine
        {
            get { return !Global.CManager.IsInitialized ? null : EngineObject.Value; }
        }

        /// <summary>
        /// Queues the export of the item's material to its destination. Done means queued.
        /// </summary>
        public Item.Status Execute(ExportItem item)
        {
            // A null item, a missing material or an empty destination is rejected without queuing.
            if (item?.MaterialHelper == null || string.IsNullOrEmpty(item.DstFilePath))
            {
                return Item.Status.InitialValueError;
            }
            // For example, DstFilePath "D:\out\a.mxf" gives DstDirectoryPath "D:\out" and FileName
            // "a.mxf".
            item.InnerItem = new Item
            {
                SrcFilePath = item.MaterialHelper.MaterialName,
                DstDirectoryPath = Path.GetDirectoryName(item.DstFilePath),
                FileName = Path.GetFileName(item.DstFilePath),
                BinID = item.MaterialHelper.BinID,
                StartTime = DateTime.Now,
                CurrentStatus = Item.Status.Waiting,
                SourceType = Item.Source.Export,
                ItemMode = Item.Mode.Copy,
                ClipName = item.MaterialHelper.MaterialName,
                ExportItem = item,
            };
            item.MaterialID = item.MaterialHelper.MaterialID;
            // Both handlers are attached before Enqueue, so deleting the item or its progress
            // reaches this engine.
            item.InnerItem.OnAborted += OnAborted;
            item.InnerItem.OnTransferChanged += TransferChanged;
            Task.Enqueue(item.InnerItem);
            return Item.Status.Done;
        }

        public void Dispose()
        {
        }

        private Item.Status Process(Item item)
        {
            var exportItem = item.ExportItem;
            // TWF mode packs the material; every other mode renders, which needs a Clip.
            if (exportItem.TransferMode == TransferMode.Twf)
            {
                var packFile = new PackFile();
                if (packFile.Pack(exportItem.MaterialHelper, exportItem.DstFilePath))
                {
                    return Item.Status.Done;
                }
                exportItem.ResultDetail = "[FAILED] pack " + exportItem.MaterialHelper.MaterialName;
                return Item.Status.Error;
            }

            var clip = exportItem.MaterialHelper as Clip;
            if (clip == null)
            {
                exportItem.ResultDetail = "Only a clip can be rendered to " + exportItem.DstFilePath;
                return Item.Status.Error;
            }
            using (var media = MManager.GetMedia(clip.Media.MediaPath))
            {
                var param = new Briteto.Engine.RenderParam(media.Media, new System.Collections.Generic.List<Briteto.IMarkerData>())
                {
                    FilePath = exportItem.DstFilePath,
                };
                using (var task = (Briteto.Engine.RenderTask)MManager.CreateExportTask(param))
                {
                    task.ExportParameter = exportItem.Param as Third.Core.IExportParameter;
                    // If Start returns false, the item ends as Error with the task's LastError as
                    // its detail.
                    if (!task.Start())
                    {
                        exportItem.ResultDetail = task.LastError;
                        return Item.Status.Error;
                    }
                    task.Stop();
                }
            }
            return Item.Status.Done;
        }
    }
}
