/*
 * Keeps eight per-channel volume levels, for channels 0 to 7, as a managed value type that mirrors
 * a native AudioVolume struct. Each level is a separate field with its own property, and the two
 * copy methods map them one-to-one onto native fields of the same names. Callers set the values by
 * constructor or property. ReadMembers then pushes all eight into native memory, and WriteMembers
 * pulls all eight back.
 */
namespace Cytaria.Engine2
{ 
    public struct AudioVolume
    { 
    
        // メンバ変数 --------------------

        // チャンネル 0 音量
        float m_level0;
        
        // チャンネル 1 音量
        float m_level1;
        
        // チャンネル 2 音量
        float m_level2;
        
        // チャンネル 3 音量
        float m_level3;
        
        // チャンネル 4 音量
        float m_level4;
        
        // チャンネル 5 音量
        float m_level5;
        
        // チャンネル 6 音量
        float m_level6;
        
        // チャンネル 7 音量
        float m_level7;
        

        // メソッド ----------------------

        // コンストラクタ
        public AudioVolume(
            float level0,
            float level1,
            float level2,
            float level3,
            float level4,
            float level5,
            float level6,
            float level7)
        {
            // All eight levels must be given to this constructor, since no shorter overload is
            // shown. default(AudioVolume) leaves every level at 0.
            this.m_level0 = level0;
            this.m_level1 = level1;
            this.m_level2 = level2;
            this.m_level3 = level3;
            this.m_level4 = level4;
            this.m_level5 = level5;
            this.m_level6 = level6;
            this.m_level7 = level7;
        }
        

        // Property

        public float Level0
        {
            get
            {
                return m_level0;
            }

            set
            {
                m_level0 = value;
            }
        }

        public float Level1
        {
            get
            {
                return m_level1;
            }

            set
            {
                m_level1 = value;
            }
        }

        public float Level2
        {
            get
            {
                return m_level2;
            }

            set
            {
                m_level2 = value;
            }
        }

        public float Level3
        {
            get
            {
                return m_level3;
            }

            set
            {
                m_level3 = value;
            }
        }

        public float Level4
        {
            get
            {
                return m_level4;
            }

            set
            {
                m_level4 = value;
            }
        }

        public float Level5
        {
            get
            {
                return m_level5;
            }

            set
            {
                m_level5 = value;
            }
        }

        public float Level6
        {
            get
            {
                return m_level6;
            }

            set
            {
                m_level6 = value;
            }
        }

        public float Level7
        {
            get
            {
                return m_level7;
            }

            set
            {
                m_level7 = value;
            }
        }
        
        
        // ネイティブ構造体へメンバの値を書き込む。
        internal unsafe void ReadMembers(
            global::AudioVolume* param)
        {
            // Each managed level is written to the native field with the same index, so channel N
            // goes to m_levelN. Pairing a line with the wrong field would silently swap two
            // channels.
            param->m_level0 = this.m_level0;
            param->m_level1 = this.m_level1;
            param->m_level2 = this.m_level2;
            param->m_level3 = this.m_level3;
            param->m_level4 = this.m_level4;
            param->m_level5 = this.m_level5;
            param->m_level6 = this.m_level6;
            param->m_level7 = this.m_level7;
        }
        

        // ネイティブ構造体の値でメンバを上書きする。
        internal unsafe void WriteMembers(
            global::AudioVolume* param)
        {
            // This is the reverse of ReadMembers: every level is taken from native memory and
            // replaces all eight values in this instance. When it is called on a struct copy, only
            // that copy changes.
            this.m_level0 = param->m_level0;
            this.m_level1 = param->m_level1;
            this.m_level2 = param->m_level2;
            this.m_level3 = param->m_level3;
            this.m_level4 = param->m_level4;
            this.m_level5 = param->m_level5;
            this.m_level6 = param->m_level6;
            this.m_level7 = param->m_level7;
        }
    }
}
