using System.Windows.Forms;
using static Cytaria.UI.Graphics.Transfer;

namespace Cytaria.UI.Graphics.FrontPanel.Transfer
{
    /// <summary>
    /// The source list of a transfer page (files to import or clips to export): the transfer view
    /// controls take the selected rows from it.
    /// </summary>
    public interface ISrcListCtrl
    {
        void SetType(TransferType type);

        DataGridView GetDataGridView();

        string GetFolderPath();

        void SetSourceLabel(string text);
    }
}
