using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Cytaria.UI.Graphics
{
    /// <summary>
    /// Layout of the setting pages: rows taken away for settings this machine does not have (the
    /// rows below move up into their place), a layout kept to put such rows back, and the value
    /// column moved to follow the widest (localized) title.
    /// </summary>
    public class GuiLayoutHelper
    {
        /// <summary>Where a control stood.</summary>
        public class ItemLayoutInfo
        {
            public Control Control;
            public Control Parent;
            public Point Location;
            public Size Size;
            public TableLayoutPanelCellPosition Cell;
        }

        private readonly List<Control> titles;
        private readonly List<Control> infos;
        private readonly List<int> distances;

        /// <param name="titles">The title labels, one per row.</param>
        /// <param name="infos">The controls beside them, in the same order.</param>
        public GuiLayoutHelper(IEnumerable<Control> titles, IEnumerable<Control> infos)
        {
            this.titles = titles.ToList();
            this.infos = infos.ToList();
            // The designer's gap between each title and its value is kept.
            distances = this.titles.Zip(this.infos, (t, i) => i.Left - t.Right).ToList();
        }

        /// <summary>
        /// Moves the value controls right of the widest title (call it once the titles hold their
        /// final texts), each keeping its gap.
        /// </summary>
        public void AdjustDistasnce()
        {
            var shown = titles.Take(distances.Count).Where(t => t.Parent != null).ToList();
            if (shown.Count == 0)
            {
                return;
            }
            int right = shown.Max(t => t.Right);
            for (int i = 0; i < distances.Count; i++)
            {
                if (titles[i].Parent != null)
                {
                    infos[i].Left = right + distances[i];
                }
            }
        }

        /// <summary>
        /// Keeps where every control inside parent stands, except the controls of ignore (and
        /// what they hold), which lay themselves out.
        /// </summary>
        public static void SaveLayout(Control parent, ref List<ItemLayoutInfo> layouts, List<Control> ignore)
        {
            if (layouts == null)
            {
                layouts = new List<ItemLayoutInfo>();
            }
            foreach (Control control in parent.Controls)
            {
                if (ignore != null && ignore.Contains(control))
                {
                    continue;
                }
                var info = new ItemLayoutInfo { Control = control, Parent = parent, Location = control.Location, Size = control.Size };
                if (parent is TableLayoutPanel table)
                {
                    info.Cell = table.GetCellPosition(control);
                }
                layouts.Add(info);
                SaveLayout(control, ref layouts, ignore);
            }
        }

        /// <summary>Puts every kept control back where it stood, removed ones included.</summary>
        public static void RestoreLayout(List<ItemLayoutInfo> layouts)
        {
            foreach (var info in layouts)
            {
                if (info.Control.Parent != info.Parent)
                {
                    if (info.Parent is TableLayoutPanel table)
                    {
                        table.Controls.Add(info.Control, info.Cell.Column, info.Cell.Row);
                    }
                    else
                    {
                        info.Parent.Controls.Add(info.Control);
                    }
                }
                info.Control.Location = info.Location;
                info.Control.Size = info.Size;
            }
        }

        /// <summary>
        /// Takes the controls away; the controls below them move up into their place, and each
        /// enclosing control up to container shrinks by as much, moving what is below it up too.
        /// </summary>
        public static void RemoveControls(Control container, List<Control> controls)
        {
            foreach (var row in controls.Where(c => c.Parent != null).GroupBy(c => c.Parent).ToList())
            {
                Control parent = row.Key;
                int top = row.Min(c => c.Top);
                int bottom = row.Max(c => c.Bottom);
                foreach (Control control in row)
                {
                    parent.Controls.Remove(control);
                }
                if (parent is TableLayoutPanel)
                {
                    continue;
                }

                var below = parent.Controls.Cast<Control>().Where(c => c.Top >= bottom).ToList();
                int shift = below.Count > 0 ? below.Min(c => c.Top) - top : bottom - top;
                foreach (Control control in below)
                {
                    control.Top -= shift;
                }

                // The enclosing controls shrink, as far as container.
                Control inner = parent;
                while (inner != container && inner.Parent != null && !inner.AutoSize)
                {
                    int innerBottom = inner.Bottom;
                    inner.Height -= shift;
                    foreach (Control sibling in inner.Parent.Controls.Cast<Control>().Where(c => c != inner && c.Top >= innerBottom))
                    {
                        sibling.Top -= shift;
                    }
                    inner = inner.Parent;
                }
            }
        }
    }
}
