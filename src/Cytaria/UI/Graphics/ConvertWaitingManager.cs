/*
 * Holds import items that wait for a file transfer and runs each import once its file has arrived.
 * Constructing the shared instance subscribes it to the transfer monitor's OnFinished event, and
 * AddItem queues items. On each finished transfer with status Done, the handler matches the file
 * to a queued item by base file name, points the import at the transferred file, and runs the
 * import engine. A result other than Done is logged as a warning, and the matched item leaves the
 * queue either way.
 */
using Cytaria.Contents.Transfer;
using static Cytaria.Contents.Transfer.Import;
using Cytaria.Log;
using System;
using System.Collections.Generic;
using System.IO;

namespace Cytaria.UI.Graphics
{
    public class ConvertWaitingItem
    {
        /// <summary>
        /// The import job whose source path is compared with, and then replaced by, a finished
        /// transfer's file name.
        /// </summary>
        public SingleImportItem ToImportItem;

        public ConvertWaitingItem(SingleImportItem item)
        {
            ToImportItem = item;
        }
    }

    public class ConvertWaitingManager
    {
        /// <summary>
        /// 싱글톤 객체에 대한 정적 참조
        /// </summary>
        private static volatile ConvertWaitingManager instance;

        private static readonly object syncRoot = new Object();

        /// <summary>
        /// 싱글톤 객체를 가져오기
        /// </summary>
        /// <returns></returns>
        public static ConvertWaitingManager GetInstance()
        {
            if (instance == null)
            {
                lock (syncRoot)
                {
                    // Checking again inside the lock means two threads that both passed the first
                    // check still create only one instance.
                    if (instance == null)
                        instance = new ConvertWaitingManager();
                }
            }
            return instance;
        }

        private readonly List<ConvertWaitingItem> itemList = new List<ConvertWaitingItem>();

        public ConvertWaitingManager()
        {
            Cytaria.Contents.Transfer.Monitor tm = Cytaria.Contents.Transfer.Monitor.Instance;
            tm.OnFinished -= new EventHandler(OnTransferMonitor_OnFinished);
            tm.OnFinished += new EventHandler(OnTransferMonitor_OnFinished);
        }

        public void AddItem(ConvertWaitingItem item)
        {
            itemList.Add(item);
        }

        private void OnTransferMonitor_OnFinished(object sender, EventArgs e)
        {
            if (e is ItemEventArgs == false) return;
            if (itemList.Count == 0) return;
            ItemEventArgs eargs = (ItemEventArgs)e;
            if (eargs.Item.CurrentStatus != Item.Status.Done) return;

            // The scan runs from the newest item backwards, and only the first match is imported
            // per finished transfer.
            for (int i = itemList.Count - 1; i >= 0; i--)
            {
                ConvertWaitingItem wItem = itemList[i];
                if (wItem != null && wItem.ToImportItem != null)
                {
                    string finFileName = "";
                    string srcFileName = "";
                    // If Path throws, both names stay empty and this item is skipped.
                    try
                    {
                        finFileName = Path.GetFileNameWithoutExtension(eargs.Item.FileName);
                        srcFileName = Path.GetFileNameWithoutExtension(wItem.ToImportItem.SrcFilePath);
                    }
                    catch { }

                    if (finFileName != "" && srcFileName != "")
                    {
                        // Directory and extension are ignored and the comparison is
                        // case-sensitive, so a queued "C:\in\clip.mxf" matches a finished
                        // "D:\out\clip.mov".
                        if (finFileName == srcFileName)
                        {
                            wItem.ToImportItem.SrcFilePath = eargs.Item.FileName; // Transfer 완료된 파일로 SrcFileName 변경

                            Item.Status importExecResult = Import.Engine.Execute(wItem.ToImportItem);
                            if (importExecResult != Item.Status.Done)
                            {
                                Cytaria.Log.Manager.Warn(wItem.ToImportItem.ResultDetail);
                            }

                            // Removing the item stops a later transfer with the same base name
                            // from importing it again. Returning right after means the loop never
                            // continues over the changed list.
                            itemList.Remove(wItem);

                            return;
                        }
                    }
                }
            }
        }
    }
}
