/*
 * Holds a result-detail string that callers can only read, plus two unmanaged pointers kept at
 * class level.
 */
using System.Xml.XPath;

using Cytaria;
using Cytaria.Log;
using Cytaria.Ymir;
using Cytaria.Ymir.Transfer;
using Cytaria.Ymir.Contents.Media.Xml;

namespace Cytaria.Contents.Transfer {
  public class UniteP2 {
    public string ResultDetail {
      get { return this.resultDetail_; }
    }

    /// <summary>
    /// Static, so one pointer pair is shared by every instance of the class.
    /// </summary>
    private static unsafe ContentsUniterLoader *loader_;
    private static unsafe boost.ln *uniter_;
    private string resultDetail_;
  }
}
