/*
 * Holds a video fade as a frame count, a frame offset and a background colour packed into a uint,
 * mirroring a native VideoFade struct. Callers set the values by constructor or property.
 * ReadMembers writes all three into native memory, and WriteMembers reads them back into this
 * instance.
 */
namespace Cytaria.Engine2
{ 
    public struct VideoFade
    { 
    
        // メンバ変数 --------------------

        // フレーム数
        long m_frameCount;
        
        // フェードオフセットフレーム数
        long m_frameOffset;
        
        // 背景色
        uint m_backYuyv;
        

        // メソッド ----------------------

        // コンストラクタ
        public VideoFade(
            long frameCount,
            long frameOffset,
            uint backYuyv)
        {
            this.m_frameCount = frameCount;
            this.m_frameOffset = frameOffset;
            // The background colour is kept as one raw 32-bit value, and neither this constructor
            // nor the copy methods convert it.
            this.m_backYuyv = backYuyv;
        }
        

        // Property

        public long FrameCount
        {
            get
            {
                return m_frameCount;
            }

            set
            {
                m_frameCount = value;
            }
        }

        public long FrameOffset
        {
            get
            {
                return m_frameOffset;
            }

            set
            {
                m_frameOffset = value;
            }
        }

        public uint BackYuyv
        {
            get
            {
                return m_backYuyv;
            }

            set
            {
                m_backYuyv = value;
            }
        }
        
        
        // ネイティブ構造体へメンバの値を書き込む。
        internal unsafe void ReadMembers(
            global::VideoFade* param)
        {
            // This copies this instance's values into the native struct, and param must point to a
            // live native VideoFade.
            param->m_frameCount = this.m_frameCount;
            param->m_frameOffset = this.m_frameOffset;
            param->m_backYuyv = this.m_backYuyv;
        }
        

        // ネイティブ構造体の値でメンバを上書きする。
        internal unsafe void WriteMembers(
            global::VideoFade* param)
        {
            // This overwrites all three values from the native struct. When it is called on a
            // struct copy, only that copy changes.
            this.m_frameCount = param->m_frameCount;
            this.m_frameOffset = param->m_frameOffset;
            this.m_backYuyv = param->m_backYuyv;
        }
    }
}
