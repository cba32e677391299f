namespace Third.Core
{    
    /// <summary>
    /// FourCC
    /// 
    /// Refer to Win32 Platform SDK.  This struct is a simple wrapper on a FourCC 
    /// value.
    /// More information can be found at http://www.webartz.com/fourcc/
    /// </summary>
    public struct FourCC
    {
        // 4 character code
        private uint m_fcc;

        /// <summary>
        /// Any uint is accepted unchecked; it need not spell four printable characters.
        /// </summary>
        public FourCC( uint fcc ) { m_fcc = fcc; }
        public uint Value { get { return m_fcc; } }

        // See "Creating RGB Video" in the Win32 Platform SDK
        static public FourCC YUY2 { get { return new FourCC( ( ( (uint)'Y' ) ) | ( ( (uint)'U' ) << 8 ) | ( ( (uint)'Y' ) << 16 ) | ( ( (uint)'2' ) << 24 ) ); } }
        /// <summary>
        /// Packs the first character into the lowest byte, so the little-endian memory order reads
        /// "W210"; YUY2 is built the same way.
        /// </summary>
        static public FourCC W210 { get { return new FourCC( ( ( (uint)'W' ) ) | ( ( (uint)'2' ) << 8 ) | ( ( (uint)'1' ) << 16 ) | ( ( (uint)'0' ) << 24 ) ); } }
    };

}
