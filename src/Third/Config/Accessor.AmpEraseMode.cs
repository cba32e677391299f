/*
 * Declares an empty Accessor class and a two-value AmpEraseMode enum, Recycle or Delete.
 */
using Third.Config;
using Third.Common;

namespace Third.Config
{
    public class Accessor
    {
        public Accessor()
        { }
    }

    public enum AmpEraseMode
    {
        /// <summary>
        /// Each Alias text equals its member name.
        /// </summary>
        [Alias("Recycle")]
        Recycle,
        [Alias("Delete")]
        Delete,
    }
}
