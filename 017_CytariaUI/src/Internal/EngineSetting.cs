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
            // A copy is taken once here, so a write through the setter replaces the player's other
            // buffer fields with the values held at construction.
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
                _bufferSetting.TotalLength = value;
                _player.BufferSetting = _bufferSetting;
            }
        }
    }
}
