/*
 * Keeps the preload, remain and restore buffer lengths of the content player behind a Playout out
 * of the way during shuttle play, then puts them back. Save records each nonzero length and writes
 * all three as zero. Restore writes the recorded lengths back and then clears the record. Both
 * take the same lock. Neither touches a player unless the playout's ContentPlayerWrapper is a
 * PlayoutPlayer with a non-null ContentPlayer. A saved value of zero means nothing was recorded,
 * so a length that really is zero is never saved or restored.
 */
using Third.Core;

namespace Cytaria.UI.Internal
{
    /// <summary>
    /// プレイアウト処理実体
    /// </summary>
    internal partial class PlayoutPlayer : IPlayer
    {
        /// <summary>
        /// ファイルが見つからない場合のレジューム対応
        /// </summary>
        private class BufferControllerForRemote
        {
            /// <summary>
            /// The wrapper is read from this playout on every call, so Save and Restore act on
            /// whichever player the wrapper holds at that moment.
            /// </summary>
            private readonly Playout _playout;
            private uint _savedPreloadLength;
            private uint _savedRemainLength;
            private uint _savedRestoreLength;
            private readonly object _thisLock = new object ();

            private bool IsDirty(BufferSetting setting)
            {
                return ((_savedPreloadLength != setting.PreloadLength) ||
                     (_savedRemainLength != setting.RemainLength) ||
                     (_savedRestoreLength != setting.RestoreLength));
            }

            public BufferControllerForRemote(Playout p)
            {
                _playout = p;
            }

            #region メソッド
            public void Save()
            {
                lock (_thisLock)
                {
                    var p = _playout.ContentPlayerWrapper;
                    // エラーが暴れて再生ができない問題対策
                    if (p is PlayoutPlayer)
                    {
                        var bp = ((PlayoutPlayer)p).ContentPlayer;
                        if (bp != null)
                        {
                            var setting = bp.BufferSetting;
                            // Only nonzero lengths overwrite the record. A second Save while the
                            // player is already zeroed therefore keeps the lengths from the first
                            // Save instead of recording zeros.
                            if (setting.PreloadLength != 0)
                            {
                                _savedPreloadLength = setting.PreloadLength;
                            }
                            if (setting.RemainLength != 0)
                            {
                                _savedRemainLength = setting.RemainLength;
                            }
                            if (setting.RestoreLength != 0)
                            {
                                _savedRestoreLength = setting.RestoreLength;
                            }
                            setting.PreloadLength = 0;
                            setting.RemainLength = 0;
                            setting.RestoreLength = 0;
                            // After zeroing, this is true when any recorded length is nonzero. For
                            // example, preload 30 with the others 0 records 30; since 30 differs
                            // from 0, the zeroed setting is written. If nothing was ever recorded,
                            // the write is skipped.
                            if (IsDirty(setting))
                            {
                                bp.BufferSetting = setting;
                            }
                        }
                    }
                }
            }

            public void Restore()
            {
                lock (_thisLock)
                {
                    var p = _playout.ContentPlayerWrapper;
                    if (p is PlayoutPlayer)
                    {
                        // エラーが暴れて再生ができない問題対策
                        var bp = ((PlayoutPlayer)p).ContentPlayer;
                        if (bp != null)
                        {
                            var setting = bp.BufferSetting;
                            if (_savedPreloadLength != 0)
                            {
                                setting.PreloadLength = _savedPreloadLength;
                            }
                            if (_savedRemainLength != 0)
                            {
                                setting.RemainLength = _savedRemainLength;
                            }
                            if (_savedRestoreLength != 0)
                            {
                                setting.RestoreLength = _savedRestoreLength;
                            }
                            // The setting is written back only when at least one length was
                            // recorded.
                            if ((_savedPreloadLength != 0) || (_savedRemainLength != 0) || (_savedRestoreLength != 0))
                            {
                                bp.BufferSetting = setting;
                            }
                        }
                    }
                    // The record is cleared even when no player was found, so the lengths are
                    // dropped in that case.
                    _savedPreloadLength = 0;
                    _savedRemainLength = 0;
                    _savedRestoreLength = 0;
                }
            }
            #endregion
        }
    }
}
