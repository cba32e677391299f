/*
 * Bundles a path, a material record and an optional tag into one item; the tag is null when
 * omitted.
 */
namespace Cytaria.UI.Graphics.Workstation.Forms.Contents.ImportExport
{
	public class MediaItem
	{
		public string Path = "";
		public Cytaria.Contents.Database.Material MaterialObj;
		public object Tag;
		public MediaItem(string path, Cytaria.Contents.Database.Material material, object tag = null)
		{
			this.Path = path;
			this.MaterialObj = material;
			this.Tag = tag;
		}
	}
}
