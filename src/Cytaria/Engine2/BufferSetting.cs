/*
 * Carries nine unsigned renderer buffer settings as a managed value type: block counts for
 * preload, restore, remain, chal, rendering and total, a minimum and maximum demand count, and a
 * restore timeout. ReadMembers writes them into a native RendererBufferParam, and WriteMembers
 * fills this instance from one, mapping fields one-to-one by name. Two Equals overloads compare
 * settings field by field, so two settings count as equal only when all nine values match.
 */
namespace Cytaria.Engine2
{ 
    using System;
    using System.Runtime.InteropServices;

    public struct BufferSetting
    { 
    
        // メンバ変数 --------------------

        // 事前読み込みブロック数
        UInt32 m_preloadLength;
        
        // リストア開始ブロック数
        UInt32 m_restoreLength;
        
        // 残りブロック数
        UInt32 m_remainLength;
        
        // ぎりぎりブロック数
        UInt32 m_chalLength;
        
        // 描画ブロック数
        UInt32 m_renderingLength;
       
        // 合計ブロック数
        UInt32 m_totalLength;
        
        // デマンドブロック数 (min)
        UInt32 m_requireCountMin;
        
        // デマンドブロック数 (max)
        UInt32 m_requireCountMax;
        
        // リストアタイムアウト：制限時間
        UInt32 m_restoreTimeout;
        

        // メソッド ----------------------

        // コンストラクタ
        public BufferSetting(
            UInt32 preloadLength,
            UInt32 restoreLength,
            UInt32 remainLength,
            UInt32 chalLength,
            UInt32 renderingLength,
            UInt32 totalLength,
            UInt32 requireCountMin,
            UInt32 requireCountMax,
            UInt32 restoreTimeout)
        {
            // Arguments are taken in field order. Since all nine are adjacent UInt32 parameters,
            // passing two of them in swapped order still compiles and silently stores the wrong
            // values.
            this.m_preloadLength = preloadLength;
            this.m_restoreLength = restoreLength;
            this.m_remainLength = remainLength;
            this.m_chalLength = chalLength;
            this.m_renderingLength = renderingLength;
            this.m_totalLength = totalLength;
            this.m_requireCountMin = requireCountMin;
            this.m_requireCountMax = requireCountMax;
            this.m_restoreTimeout = restoreTimeout;
        }
        

        // Property

        public UInt32 PreloadLength
        {
            get
            {
                return m_preloadLength;
            }

            set
            {
                m_preloadLength = value;
            }
        }

        public UInt32 RestoreLength
        {
            get
            {
                return m_restoreLength;
            }

            set
            {
                m_restoreLength = value;
            }
        }

        public UInt32 RemainLength
        {
            get
            {
                return m_remainLength;
            }

            set
            {
                m_remainLength = value;
            }
        }

        public UInt32 CHalLength
        {
            get
            {
                return m_chalLength;
            }

            set
            {
                m_chalLength = value;
            }
        }

        public UInt32 RenderingLength
        {
            get
            {
                return m_renderingLength;
            }

            set
            {
                m_renderingLength = value;
            }
        }

        public UInt32 TotalLength
        {
            get
            {
                return m_totalLength;
            }

            set
            {
                m_totalLength = value;
            }
        }

        public UInt32 RequireCountMin
        {
            get
            {
                return m_requireCountMin;
            }

            set
            {
                m_requireCountMin = value;
            }
        }

        public UInt32 RequireCountMax
        {
            get
            {
                return m_requireCountMax;
            }

            set
            {
                m_requireCountMax = value;
            }
        }

        public UInt32 RestoreTimeout
        {
            get
            {
                return m_restoreTimeout;
            }

            set
            {
                m_restoreTimeout = value;
            }
        }
        
        
        // ネイティブ構造体へメンバの値を書き込む。
        internal unsafe void ReadMembers(
            global::RendererBufferParam* param)
        {
            // The target is the native RendererBufferParam, whose name differs from this struct's
            // name, while the field names match. param must point to valid native memory, because
            // no null check is made.
            param->m_preloadLength = this.m_preloadLength;
            param->m_restoreLength = this.m_restoreLength;
            param->m_remainLength = this.m_remainLength;
            param->m_chalLength = this.m_chalLength;
            param->m_renderingLength = this.m_renderingLength;
            param->m_totalLength = this.m_totalLength;
            param->m_requireCountMin = this.m_requireCountMin;
            param->m_requireCountMax = this.m_requireCountMax;
            param->m_restoreTimeout = this.m_restoreTimeout;
        }
        

        // ネイティブ構造体の値でメンバを上書きする。
        internal unsafe void WriteMembers(
            global::RendererBufferParam* param)
        {
            // This replaces all nine values from native memory. When it is called on a copy of the
            // struct, only that copy changes.
            this.m_preloadLength = param->m_preloadLength;
            this.m_restoreLength = param->m_restoreLength;
            this.m_remainLength = param->m_remainLength;
            this.m_chalLength = param->m_chalLength;
            this.m_renderingLength = param->m_renderingLength;
            this.m_totalLength = param->m_totalLength;
            this.m_requireCountMin = param->m_requireCountMin;
            this.m_requireCountMax = param->m_requireCountMax;
            this.m_restoreTimeout = param->m_restoreTimeout;
        }
        
        
        /// <summary>
        /// 二つの要素を比較を行う
        /// </summary>
        /// <param name="setting">比較元のデータ</param>
        [return : MarshalAs(UnmanagedType.U1)]
        public bool Equals(BufferSetting setting)
        {
            // The && chain stops at the first field that differs, so the order of the comparisons
            // affects only speed and not the result. For example, two settings that differ only in
            // restoreTimeout pass eight comparisons and then return false.
            return (
                (this.m_preloadLength == setting.m_preloadLength) &&
                (this.m_restoreLength == setting.m_restoreLength) && 
                (this.m_remainLength == setting.m_remainLength) && 
                (this.m_chalLength == setting.m_chalLength) &&
                (this.m_renderingLength == setting.m_renderingLength) &&
                (this.m_totalLength == setting.m_totalLength) &&
                (this.m_requireCountMin == setting.m_requireCountMin) &&
                (this.m_requireCountMax == setting.m_requireCountMax) &&
                (this.m_restoreTimeout == setting.m_restoreTimeout));
        }

        
        /// <summary>
        /// object型の引数を取り、BufferSetting型へキャストして、上のEquals(BufferSetting setting)を呼び出す
        /// </summary>
        /// <param name="gcObject">比較元のデータ</param>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object gcObject)
        {
            // This returns false for null or for any object that is not a BufferSetting, because
            // the is test fails. A boxed BufferSetting is unboxed and compared by the typed
            // overload.
            return gcObject is BufferSetting && Equals((BufferSetting)gcObject);
        }
    }
}
