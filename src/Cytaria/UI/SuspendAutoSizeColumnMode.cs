/*
 * Freezes DataGridView columns at their current widths by switching auto-size off, then restores
 * each column's saved auto-size mode when disposed; widths themselves are not restored.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Cytaria.UI
{
    public class SuspendAutoSizeColumnMode : IDisposable
    {
        Dictionary<DataGridViewColumn, DataGridViewAutoSizeColumnMode> dicAutoSizeMode = new Dictionary<DataGridViewColumn, DataGridViewAutoSizeColumnMode>();

        public SuspendAutoSizeColumnMode(IEnumerable<DataGridViewColumn> colmun)
        {
            foreach (DataGridViewColumn col in colmun)
            {
                dicAutoSizeMode[col] = col.AutoSizeMode;
                // Width is read before auto-size is turned off and written back after, so the
                // column keeps the size auto-sizing gave it.
                int width = col.Width;
                col.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                col.Width = width;
            }
        }

        ~SuspendAutoSizeColumnMode()
        {
        }

        public void Dispose()
        {
            foreach (KeyValuePair<DataGridViewColumn, DataGridViewAutoSizeColumnMode> pair in dicAutoSizeMode)
                pair.Key.AutoSizeMode = pair.Value;
        }
    }

}
