// Stand-in for Third.Common.Crypt, the decoder of the strings and plug-in files that
// Third.Common.Application.ProductSpecification hides (plug-in folders, activation class name,
// *.tda activation plug-ins). The licence stays in force: this build has no key, so nothing is
// decoded. A hidden string is handed back as it is (so it names no existing folder) and no plug-in
// file is ever decoded, so ProductSpecification takes its own "no plug-in" path.
using System.IO;

namespace Third.Common
{
    public static class Crypt
    {
        /// <summary>
        /// Without the key the text cannot be decoded: it is returned unchanged.
        /// </summary>
        public static string DecryptFromBase64(string encrypted, byte[] iv)
        {
            return encrypted;
        }

        /// <summary>
        /// Without the key no file is decoded: nothing is written to <paramref name="output"/>.
        /// </summary>
        public static bool DecryptFileToStream(string path, Stream output, string className)
        {
            return false;
        }
    }
}
