/*
 * Draws a region of an image into a destination rectangle as a nine-slice. The four corners are
 * copied at their padding size, the four edge strips are stretched along one axis only, and the
 * center is stretched along both, so the borders keep their thickness while the inner area scales.
 * A null Graphics or a null image draws nothing. Both rectangles are expected to be at least as
 * large as the padding sums on each axis, because the sizes of the edges and the center are
 * computed by subtraction.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ObmeZo
{
    /// <summary>
    /// Imageを画像化.
    /// </summary>
    internal class CmnDrawImage
    {
    /// <summary>
    /// Each slice pairs a destination rectangle built from toRect with a source rectangle built
    /// from imageRect, using the same padding offsets. Every border strip therefore has the same
    /// thickness in source and destination, and only the inner spans differ and get scaled.
    /// </summary>
    public static void Draw(Graphics g, Image image,
        Rectangle toRect, Rectangle imageRect, Padding padding)
    {
        if ((g == null) || (image == null))
        {
            return;
        }

        Rectangle to = new Rectangle();
        Rectangle from = new Rectangle();

        // Top-Left
        to = new Rectangle(toRect.Left, toRect.Top,
                        padding.Left, padding.Top);
        from = new Rectangle(imageRect.Left, imageRect.Top,
                            padding.Left, padding.Top);
        g.DrawImage(image, to, from, GraphicsUnit.Pixel);

        // Bottom-Left
        to = new Rectangle(toRect.Left, toRect.Bottom-padding.Bottom,
                        padding.Left, padding.Bottom);
        from = new Rectangle(imageRect.Left, imageRect.Bottom-padding.Bottom,
                            padding.Left, padding.Bottom);
        g.DrawImage(image, to, from, GraphicsUnit.Pixel);

        // Left
        to = new Rectangle(toRect.Left, toRect.Top+padding.Top,
                    padding.Left, toRect.Height-padding.Top-padding.Bottom);
        // The left strip keeps its padding.Left width, but its height goes from the source's inner
        // height to the destination's inner height, so it stretches vertically only. The Right
        // strip mirrors this with padding.Right.
        from = new Rectangle(imageRect.Left, imageRect.Top+padding.Top,
                        padding.Left, imageRect.Height-padding.Top-padding.Bottom);
        g.DrawImage(image, to, from, GraphicsUnit.Pixel);

        // Top
        to = new Rectangle(toRect.Left+padding.Left, toRect.Top,
                    toRect.Width-padding.Left-padding.Right, padding.Top);
        from = new Rectangle(imageRect.Left+padding.Left, imageRect.Top,
                    imageRect.Width-padding.Left-padding.Right, padding.Top);
        g.DrawImage(image, to, from, GraphicsUnit.Pixel);

        // Top-Right
        to = new Rectangle(toRect.Right-padding.Right, toRect.Top,
                        padding.Right, padding.Top);
        from = new Rectangle(imageRect.Right-padding.Right, imageRect.Top,
                            padding.Right, padding.Top);
        g.DrawImage(image, to, from, GraphicsUnit.Pixel);

        // Right
        to = new Rectangle(toRect.Right-padding.Right, toRect.Top+padding.Top,
                    padding.Right, toRect.Height-padding.Top-padding.Bottom);
        from = new Rectangle(imageRect.Right-padding.Right, imageRect.Top+padding.Top,
                    padding.Right, imageRect.Height-padding.Top-padding.Bottom);
        g.DrawImage(image, to, from, GraphicsUnit.Pixel);

        // Bottom-Right
        to = new Rectangle(toRect.Right-padding.Right, toRect.Bottom-padding.Bottom,
                        padding.Right, padding.Bottom);
        from = new Rectangle(imageRect.Right-padding.Right, imageRect.Bottom-padding.Bottom,
                            padding.Right, padding.Bottom);
        g.DrawImage(image, to, from, GraphicsUnit.Pixel);

        // Bottom
        to = new Rectangle(toRect.Left+padding.Left, toRect.Bottom-padding.Bottom,
                    toRect.Width-padding.Left-padding.Right, padding.Bottom);
        from = new Rectangle(imageRect.Left+padding.Left, imageRect.Bottom-padding.Bottom,
                    imageRect.Width-padding.Left-padding.Right, padding.Bottom);
        g.DrawImage(image, to, from, GraphicsUnit.Pixel);

        // Center
        to = new Rectangle(toRect.Left+padding.Left, toRect.Top+padding.Top,
                    toRect.Width-padding.Left-padding.Right,
                        toRect.Height-padding.Top-padding.Bottom);
        // Worked example: imageRect 0,0,40,40 with padding 10 on every side gives a center source
        // of 10,10,20,20. With toRect 0,0,100,50 the destination is 10,10,80,30, so the 20x20
        // middle is scaled to 80x30.
        from = new Rectangle(imageRect.Left+padding.Left, imageRect.Top+padding.Top,
                    imageRect.Width-padding.Left-padding.Right,
                        imageRect.Height-padding.Top-padding.Bottom);
        g.DrawImage(image, to, from, GraphicsUnit.Pixel);
    }
    }
}
