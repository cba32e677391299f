/*
 * Holds a fade length and a fade offset, both counted in samples, as a managed value type that
 * mirrors a native AudioFade struct. Callers set the two values through the constructor or the
 * properties. ReadMembers then copies them into the native struct, and WriteMembers copies native
 * values back into this instance.
 */
namespace Cytaria.Engine2
{ 
    using System;

    public struct AudioFade
    { 
    
        // メンバ変数 --------------------

        // サンプル数
        Int64 m_sampleCount;
        
        // フェードオフセットサンプル数
        Int64 m_sampleOffset;
        

        // メソッド ----------------------

        // コンストラクタ
        public AudioFade(
            Int64 sampleCount,
            Int64 sampleOffset)
        {
            this.m_sampleCount = sampleCount;
            this.m_sampleOffset = sampleOffset;
        }
        

        // Property

        public Int64 SampleCount
        {
            get
            {
                return m_sampleCount;
            }

            set
            {
                m_sampleCount = value;
            }
        }

        public Int64 SampleOffset
        {
            get
            {
                return m_sampleOffset;
            }

            set
            {
                m_sampleOffset = value;
            }
        }
        
        
        // ネイティブ構造体へメンバの値を書き込む。
        internal unsafe void ReadMembers(
            global::AudioFade* param)
        {
            // This copies this instance's values out into the native struct, whatever the method's
            // name suggests. param must point to a live native AudioFade, because no null check is
            // made.
            param->m_sampleCount = this.m_sampleCount;
            param->m_sampleOffset = this.m_sampleOffset;
        }
        

        // ネイティブ構造体の値でメンバを上書きする。
        internal unsafe void WriteMembers(
            global::AudioFade* param)
        {
            // Because this is a struct, calling this on a copy changes only that copy and leaves
            // the caller's original as it was.
            this.m_sampleCount = param->m_sampleCount;
            this.m_sampleOffset = param->m_sampleOffset;
        }
    }
}
