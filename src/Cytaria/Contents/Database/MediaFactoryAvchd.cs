using Briteto;

namespace Cytaria.Contents.Database {
    /// <summary>
    /// å»ºè®¾AVMedia Avchdæä»¶åªä½ç±»ç MediaFactory.
    /// </summary>
    internal class MediaFactoryAvchd : MediaFactoryMxf {
        /// <summary>
        /// Initializes a new instance of the <see cref="MediaFactoryAvchd"/> class.
        /// </summary>
        /// <param name="filePath">my new mediaFactoryAvchd filePath</param>
        /// <param name="rawMedia">raw media</param>
        internal MediaFactoryAvchd(string filePath, RawMedia rawMedia) : base (filePath, rawMedia) {
            // Reuses the MXF factory's behaviour. Only the stored MediaType differs.
            this.MediaType = (int) TrsPlugInName.Avchd;
        }
    }
}
