using Third.Common;
using Third.Config;
using Third.Core;

namespace Cytaria.UI.Internal
{
    /// <summary>
    ///     配置の記録のための設定
    /// </summary>
    internal class EngineSetting
    {
        private BufferSetting _bufferSetting;
        private readonly ContentPlayer _player;

        public EngineSetting(ContentPlayer p)
        {
            _player = p;
            // A copy is taken once here; the setter refreshes it from the player before writing,
            // so the player's other buffer fields keep their current values.
            _bufferSetting = p.BufferSetting;
        }

        /// <summary>
        ///     記録の最大フレーム数
        /// </summary>
        public uint TotalLength
        {
            get { return _player.BufferSetting.TotalLength; }
            set
            {
                _bufferSetting = _player.BufferSetting;
                _bufferSetting.TotalLength = value;
                _player.BufferSetting = _bufferSetting;
            }
        }
    }
}
