/*
 * Lists three ways an image can be fitted into its area.
 */
namespace ObmeZo.CustomForm {
    public enum ImageSizeMode {
        Centered,
        Stretched,
        Tiled,
    }
}
