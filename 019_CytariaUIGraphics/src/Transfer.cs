using System.Collections;
using System.Windows.Forms;
using Cytaria.Contents.Transfer;

namespace Cytaria.UI.Graphics
{
    /// <summary>
    /// Shared holder reached through Instance. The constructor is public, and any other instance
    /// gets its own empty TaskList.
    /// </summary>
    public class Transfer
    {
        public class TaskRow
        {
            /// <summary>
            /// FP and WS hold the two grid rows that belong to one task.
            /// </summary>
            public DataGridViewRow FP { get; set; }
            public DataGridViewRow WS { get; set; }
        }

        public enum FolderListType
        {
            // 범용 LIST
            Directories,
            // ATn 미디어 LIST
            Entities,
            // 제거 미디어 LIST
            Removables,
        }

        public enum TransferType
        {
            Unknown,
            Import,
            Export,
        }

        public static Transfer Instance { get; } = new Transfer();

        public Hashtable TaskList { get; set; }

        /// <summary>
        /// Each getter returns the engine's own instance on every call; nothing is cached here.
        /// </summary>
        public Cytaria.Contents.Transfer.Import Importer
        {
            get { return Cytaria.Contents.Transfer.Import.Engine; }
        }

        public Cytaria.Contents.Transfer.Export Exporter
        {
            get { return Cytaria.Contents.Transfer.Export.Engine; }
        }

        public Cytaria.Contents.Transfer.Monitor Monitor
        {
            get { return Cytaria.Contents.Transfer.Monitor.Instance; }
        }

        public Transfer()
        {
            this.TaskList = new Hashtable();
        }
    }
}
