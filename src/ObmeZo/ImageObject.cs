/*
 * Wraps one bitmap holding Count equal-width frames side by side, taken from an embedded resource
 * found by exact name or from a Bitmap handed in.
 */
using System.IO;
using System.Drawing;
using System.Reflection;
namespace ObmeZo
{
	public class ImageObject
	{
		public Bitmap img;		//位图
		public int Width;		//子图片宽度
		public int Height;		//子图片高度
		public int Count;
		public Rectangle lr;
		
		public ImageObject(string str, int count, Rectangle r)
		{						
			this.Count  = count;
			this.lr = r;
			this.img = GetResBitmap(str);
			if (this.img != null)
			{
				// Integer division drops any remainder: a 79 pixel strip with 6 frames gives 13. A
				// null bitmap leaves Width and Height at 0.
				this.Width = img.Width/Count;
				this.Height = img.Height;
			}
		}
		public ImageObject(Bitmap bitmap, int count, Rectangle r)
		{						
			this.Count  = count;
			this.lr = r;
			this.img = bitmap;
			if (this.img != null)
			{
				this.Width = this.img.Width/Count;
				this.Height = this.img.Height;
			}
		}
		/// <summary>
		/// The object owns its bitmap, including one passed to the second constructor, and disposes
		/// it when collected.
		/// </summary>
		~ImageObject()
		{
			if (img!=null)
				img.Dispose();
		}		
		protected Stream FindStream(string str)
		{
			Assembly assembly = Assembly.GetExecutingAssembly();
			foreach(string s in assembly.GetManifestResourceNames())
			{
				if(s == str)
				{
					return assembly.GetManifestResourceStream(s);
				}
			}
			return null;
		}
		protected Bitmap GetResBitmap(string str)
		{
			Stream stream = FindStream(str);
			if(stream == null)return null;
			return new Bitmap(stream);
		}
	}
}
