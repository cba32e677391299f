/*
 * Holds one batch-capture entry as raw text fields plus a frame rate, with a completeness check
 * and a one-line display form built only from those fields.
 */
using Cytaria.Config;
using Cytaria.Log;
using Cytaria.Log.Util;
using Cytaria.UI;
using System.Drawing.Design;
using Third.Common;
using Third.Common.Application;
using Third.Core;
using Third.Core.MiddleWare;
using System.Text;
using System.Windows.Forms;
using Cytaria.UI.Internal;
using Cytaria.UI.Base;
using Encoding = System.Text.Encoding;

namespace Cytaria.UI
{
	public class BatchCaptureItem
	{
		public string Reel;
		public string Name;
		public string Start;
		public string End;
		public string Duration;
		public string RecStart;
		public Fraction FrameRate;
		public bool ContainsEnd;

		public bool IsValid => Name != null && Start != null && (End != null || Duration != null);

		public override string ToString()
		{
			// With no RecStart the format gives Start-End Duration [Reel]Name; with RecStart it
			// drops Duration and adds REC. For example, Start "00:00:10:00", End "00:00:20:00",
			// null Duration, Reel "A" and Name "Clip" give "00:00:10:00-00:00:20:00  [A]Clip",
			// because a null field formats as empty text.
			return string.Format(RecStart == null ? "{2}-{3} {4} [{0}]{1}" : "{2}-{3} REC:{5}- [{0}]{1}", Reel, Name, Start, End, Duration, RecStart);
		}
	}
}
