using System.Windows.Forms;

namespace SysaTix
{
    /// <summary>
    /// Message box owned by the updater's window, so that it stays in front of it.
    /// </summary>
    internal static class MessageBoxEx
    {
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }
    }
}
