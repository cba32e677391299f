/*
 * Holds one list row's display text, image index, caller-supplied tag and cached text width, and
 * orders rows by text so a list of them can be sorted.
 */
using System;

namespace Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl
{
    /// <summary>
    /// FPanel界面形式的ListBoxCtrl控件中的项目结构
    /// </summary>
    public class FpListBoxItem : IComparable<FpListBoxItem>
    {        
        /// <param name="text">字符串</param>
        /// <param name="imageIndex">图像序列号</param>
        /// <param name="tag">用户相关的数据(与具体的图形界面无关)</param>
        public FpListBoxItem(string text, int imageIndex, object tag)
        {
            // StringWidth is not set here; it stays 0 until the list measures the item when it is
            // added.
            this.text = text;
            this.imageIndex = imageIndex;
            this.tag = tag;
        }

        /// <summary>
        /// 项目的显示文字属性
        /// </summary>
        public String Text
        {
            set
            {
                this.text = value;
            }

            get
            {
                return this.text;
            }
        }

        /// <summary>
        /// 项目的显示图像属性
        /// </summary>
        public int ImageIndex
        {
            set
            {
                this.imageIndex = value;
            }

            get
            {
                return this.imageIndex;
            }
        }

        /// <summary>
        /// 项目的标签属性
        /// </summary>
        public object Tag
        {
            set
            {
                this.tag = value;
            }

            get
            {
                return this.tag;
            }
        }

        /// <summary>
        /// 字符串宽度属性
        /// </summary>
        public int StringWidth
        {
            set
            {
                this.stringWidth = value;
            }

            get
            {
                return this.stringWidth;
            }
        }

        /// <summary>
        /// 项目的比较方法，方便排序
        /// </summary>
        /// <param name="rhs">作为比较对手的项目</param>
        /// <returns>比较结果</returns>
        public int CompareTo(FpListBoxItem rhs)
        {
            // Uses string.CompareTo, a comparison under the current culture. List.Sort in
            // FpListBoxBase relies on it when AutoSort is on.
            return this.Text.CompareTo(rhs.Text);
        }
        

        /// <summary>
        /// Defaults to empty text, which DrawItem does not draw.
        /// </summary>
        private String text = "";

        /// <summary>
        /// -1 means no image; DrawItem draws nothing for an index outside the ImageList.
        /// </summary>
        private int imageIndex = -1;

        private object tag;

        /// <summary>
        /// The pixel width measured by FpListBoxBase when the item is added or its text is set
        /// through SetItemText. It feeds the widest-text cache and the text box width in DrawItem.
        /// </summary>
        private int stringWidth;
    }
}
