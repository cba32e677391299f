/*
 * A WinForms panel that draws a small preview-frame bitmap from resources at its top-left corner
 * and keeps its own size equal to that bitmap. The size is set after construction and again on
 * every resize, so any other size assigned by a layout or caller is replaced.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Cytaria.UI.Graphics.FrontPanel.Properties;

namespace Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl
{
    public class FpSmallPreviewFrameCtrl : System.Windows.Forms.Panel
    {
        private System.ComponentModel.IContainer components;

        public FpSmallPreviewFrameCtrl()
        {
            InitializeComponent();

            CalcSize();
        }

        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);

            CalcSize();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Image image = Resources.fp_preview_frame_small;
            Rectangle src_img_rect = new Rectangle(0, 0, image.Width, image.Height);
            // The destination matches the source rectangle, so the bitmap is drawn one-to-one
            // without scaling.
            Rectangle dest_img_rect = new Rectangle(0, 0, image.Width, image.Height);

            e.Graphics.DrawImage(image, dest_img_rect, src_img_rect, GraphicsUnit.Pixel);
        }

        /// <summary>
        /// Assigning Width or Height can raise OnResize, which calls this again.
        /// </summary>
        void CalcSize()
        {
            Image image = Resources.fp_preview_frame_small;

            Width = image.Width;
            Height = image.Height;
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
