using System;
using System.Collections.Generic;
using System.Linq;
using Cytaria.Contents.Database;

namespace Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl
{
    /// <summary>
    /// An item of the bin view's list (FpContentsListViewCtrl): the material's thumbnail and texts
    /// as the playlist editor's items have them, plus the item's own selection mark (several items
    /// can be selected at once).
    /// </summary>
    public class FpContentsListViewItem : FpContentsListViewItem2
    {
        public FpContentsListViewItem(Material material)
            : base(material)
        {
        }

        public bool IsSelected { get; set; }

        /// <summary>Raised (by the thumbnail thread) when an item's thumbnail was made.</summary>
        public static event EventHandler ThumbnailCreated
        {
            add { Thumbnail_Created += value; }
            remove { Thumbnail_Created -= value; }
        }

        public static void PrioritizeThumbnailThreadItem(List<FpContentsListViewItem> items)
        {
            PrioritizeThumbnailThreadItem(items.Cast<FpContentsListViewItem2>().ToList());
        }

        public int CompareTo(FpContentsListViewItem rhs, FpContentsListViewCtrl.SortingMethod sortingMethod)
        {
            return CompareTo(rhs, (FpContentsListViewCtrl2.SortingMethod)sortingMethod);
        }
    }
}
