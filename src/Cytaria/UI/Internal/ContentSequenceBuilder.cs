/*
 * Builds an ordered list of playback entries (movie, frozen-frame and solid-colour items, each
 * with a frame duration) from a clip, still image, playlist, event or timeline. Alongside that
 * list it keeps end effects, GPI output timings and a Timeline of added clip data. The Material
 * constructor builds from a range, cutting playlist output to that range and holding the last
 * frame when the requested duration is longer. The Event constructor builds event entries
 * directly. The Playout constructor starts empty, optionally with black padding, so that later Add
 * calls append timelines one clip after another. While entries are built, their ElapseOffset and
 * RemainOffset time codes are stamped for elapsed and remaining display, and position queries map
 * a sequence frame to an entry by subtracting durations in order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.IO;

using Third.Common;
using Third.Core;
using Cytaria.Contents.Database;
using DB = Cytaria.Contents.Database;

namespace Cytaria.UI.Internal
{
    /// <summary>
    /// 再生のためのコンテンツシーケンスを構築するクラス。
    /// </summary>
    internal class ContentSequenceBuilder : IEnumerable<ContentSequence.Entry>, IDisposable
    {
        /// <summary>
        /// 元素材情報を辞書に保存する。
        /// </summary>
        private const bool OriginIgnore = false;

        /// <summary>
        /// イベントリスト。
        /// </summary>
        private readonly Timeline _clipList;

        /// <summary>
        /// クリップエンドエフェクトリスト。
        /// </summary>
        private readonly List<EventEnd> _endEffectList;

        /// <summary>
        /// フレームレート。
        /// </summary>
        private readonly Fraction _frameRate;

        /// <summary>
        /// GPI 出力タイミングリスト。
        /// </summary>
        private readonly List<KeyValuePair<Int64, UInt32>> _gpiList;

        /// <summary>
        /// 元素材。
        /// </summary>
        private readonly Material _material;

        /// <summary>
        /// プレイリスト残時間 TC。
        /// </summary>
        private readonly RemainTc _playlistRemainTc;

        /// <summary>
        /// 残時間 TC リスト。
        /// </summary>
        private readonly List<Third.Common.TimeCode> _remainTimecodeList;

        /// <summary>
        /// シンクモードなら true 。
        /// </summary>
        private readonly bool _syncMode;

        /// <summary>
        /// コンテンツシーケンス。
        /// </summary>
        private ContentSequence _contentSequence;

        /// <summary>
        /// 重複呼び出しに対する冗長性を検出するために使用されます。
        /// </summary>
        private bool _disposedValue;

        /// <summary>
        /// インスタンスを初期化する。
        /// </summary>
        /// <param name="m">
        /// 元素材。
        /// </param>
        /// <param name="range">
        /// 素材内の範囲。
        /// </param>
        /// <param name="duration">
        /// 再生時間。ゼロ以下の場合は範囲に従う。
        /// </param>
        /// <param name="rate">
        /// フレームレート。
        /// </param>
        /// <param name="isKey">
        /// キーなら true 。
        /// </param>
        /// <param name="remainMode">
        /// 残り時間モード。
        /// </param>
        public ContentSequenceBuilder( Material m, Range range, Int64 duration, Fraction rate, Boolean isKey, RemainTc remainMode )
        {
            // End effects and GPI timings are read from the material at this rate before the type
            // switch, so the playlist case below can rebase them to the range; for clips and
            // stills they keep their material positions.
            _material    = m;
            _frameRate   = rate;
            _endEffectList = _material.GetEndEffectList( _frameRate );
            _gpiList       = _material.GetGpiList( _frameRate ).ToList();

            // Clips and still images give one entry covering the range; a playlist gives its event
            // entries already cut to the range.
            switch ( _material.GetMaterialType() )
            {
            case MaterialType.Clip:
            case MaterialType.StillImage:
                _contentSequence = this.NewContentSequence( m as Clip, range, rate, isKey );
                break;

            case MaterialType.Playlist:
                _contentSequence = this.NewContentSequence( m as Playlist, range, rate, isKey );

                var newEndEffect = new List<EventEnd>();
                foreach ( var item in _endEffectList )
                {
                    // Only effects whose position lies in the range are kept, moved to
                    // range-relative positions, and their loop duration is clipped so it does not
                    // reach back before the range start: range start 100, effect at 130 with loop
                    // 50 gives position 30 and duration 30.
                    if ( range.Contains( item.Position ) )
                    {
                        var duration2 = item.LoopRange.Duration;
                        if ( item.Position - duration2 < range.StartPosition )
                        {
                            duration2 = ( item.Position - range.StartPosition );
                        }
                        newEndEffect.Add( new EventEnd( item.Position - range.StartPosition, item.Effect, duration2 ) );
                    }
                }
                _endEffectList = newEndEffect;

                var newGpiOutputTiming = new List<KeyValuePair<Int64, UInt32>>();
                // GPI timings get the same treatment: entries inside the range are kept and
                // shifted by the range start, so a timing at 250 with range start 100 becomes 150.
                foreach ( var pair in this._gpiList )
                {
                    if ( range.Contains( pair.Key ) )
                    {
                        newGpiOutputTiming.Add( new KeyValuePair<Int64, UInt32>( pair.Key - range.StartPosition, pair.Value ) );
                    }
                }
                _gpiList = newGpiOutputTiming;
                break;
            }

            // The start time code is rebased so entry 0 shows the time at the range start: the
            // material's start position is removed, the range start is added and the result
            // normalized.
            var start = m.GetStartTimeCode( rate );
            if ( start != null )
            {
                if ( start != TimeCode.Invalid )
                {
                    start -= m.GetStartPosition( rate );
                    start += range.StartPosition;
                    start = start.NormalizedValue;
                    {
                        // For clips that value is then replaced via start.New with TimeCodeFrame
                        // minus MarkInFrame; when TimeCodeFrame is smaller, one day's frame count
                        // is added first so the difference stays non-negative (TimeCodeFrame 10,
                        // MarkInFrame 30 and a day count D gives D - 20).
                        var clip = m as Clip;
                        if ( clip != null )
                        {
                            if ( clip.TimeCodeFrame < clip.MarkInFrame )
                            {
                                // 時間が一周以上する部分だけ開始時刻を進める。
                                TimeCode correct = new TimeCode( clip.TimeCodeFrame + clip.GetBaseTimecode().OneDay.FrameCount - clip.MarkInFrame, clip.GetBaseTimecode().IsDropFrame, clip.GetVideoRate() );
                                start = start.New( correct );
                            }
                            else
                            {
                                // そうでない場合はマークインの時刻を素材の先頭時刻とする。
                                TimeCode correct2 = new TimeCode( clip.TimeCodeFrame - clip.MarkInFrame, clip.GetBaseTimecode().IsDropFrame, clip.GetVideoRate() );
                                start = start.New( correct2 );
                            }
                        }
                    }
                }
                // Runs for any non-null start, including one equal to TimeCode.Invalid, and stamps
                // every entry's ElapseOffset from it.
                SetStartTimecode( start );    // 開始時刻補正。
            }

            // When the requested duration exceeds the built length, an entry holding the
            // sequence's last frame fills the gap for duration - length frames, e.g. length 90 and
            // duration 100 appends a 10-frame hold; a duration at or below the length leaves the
            // sequence as built.
            var length = _contentSequence.GetLength();
            if ( duration > length )
            {
                using ( var item = _contentSequence.GetLastFrameItem( _frameRate ) )
                {
                    // For a clip without start time-code info the hold's elapsed time is set to
                    // the base time code plus the range end, so the held frame shows the time just
                    // after the played range.
                    if ( m.GetMaterialType() == MaterialType.Clip )
                    {
                        // 通常はスルーで。
                        var startTC2 = m.GetStartTimeCode( _frameRate );
                        if ( startTC2 == null || startTC2.IsNoinfo )
                        {
                            // infoも空も全部デフォのTCに置換。
                            startTC2 = m.GetBaseTimecode( _frameRate );
                            startTC2 += range.EndPosition;
                            item.ElapseOffset = startTC2.CommonTC;
                        }
                    }

                    // 中途半端なセグメントを補正。
                    // 例えば、1フレーム分のチャンクが存在する場合に、モーションで止めずに通過しないと終了を検知せず不正な処理になったり。
                    if ( length == 1 )
                    {
                        // A one-frame sequence is dropped and replaced wholly by the hold: the
                        // last-frame item was taken before Clear, and with length reset to 0,
                        // length 1 and duration 100 gives a single 100-frame hold entry.
                        length = 0;
                        _contentSequence.Clear();
                    }
                    _contentSequence.Add( new ContentSequence.Entry( item, duration - length ) );
                }
            }

            // The remaining-time offsets are copied per entry in sequence order, so that
            // SetRemainTimecode in Event mode can write them back by the same index.
            _remainTimecodeList = new List<Third.Common.TimeCode>();
            for ( uint i = 0 ; i < _contentSequence.Count ; ++i )
            {
                _remainTimecodeList.Add( _contentSequence[i].Item.RemainOffset );
            }
            // Only playlists apply the remaining-time mode; clips keep the offsets stamped by
            // NewEntry and the hold.
            if ( m is Playlist )
            {
                SetRemainTimecode( remainMode );
            }
            // The clip list starts with one ClipData covering this material and range.
            _clipList = new Timeline( rate ) { new ClipData( m, rate, range ) };
        }

        /// <summary>
        /// インスタンスを初期化する。
        /// </summary>
        /// <param name="ev">
        /// イベント。
        /// </param>
        /// <param name="rate">
        /// フレームレート。
        /// </param>
        /// <param name="isKey">
        /// キーなら true 。
        /// </param>
        public ContentSequenceBuilder( Event ev, Fraction rate, Boolean isKey )
        {
            // Entries come straight from the event over its video range: a clip event gives up to
            // three entries around its play range, and a playlist event recurses into its own
            // events.
            _material    = ev.Material;
            _frameRate   = rate;

            Range range = ev.GetVideoRange( rate );

            _contentSequence = new ContentSequence();
            _contentSequence.AddRange( this.NewEntries( ev, range, rate, isKey ).ToArray() );
            _gpiList  = new List<KeyValuePair<Int64, UInt32>>();
        }

        /// <summary>
        /// インスタンスを初期化する。
        /// </summary>
        /// <param name="player">
        /// プレイヤー。
        /// </param>
        /// <param name="padding">
        /// 先頭にべた黒を挿入する場合の時間。
        /// </param>
        public ContentSequenceBuilder( Playout player, Int64 padding )
        {
            // Sync mode needs both sync play and the On sync mode; it decides how pre-roll is laid
            // out in the sequence Add.
            _syncMode     = player.IsSyncPlay && ( player.SyncMode == Playout.Sync.On );
            _frameRate    = player.CurrentVideoRate;
            _playlistRemainTc = player.PlaylistRemainTC;
            _endEffectList = new List<EventEnd>();
            _gpiList      = new List<KeyValuePair<Int64, UInt32>>();
            _clipList     = new Timeline( _frameRate );

            // The player's current sequence is copied when one exists, but Clear empties the copy
            // at once, so the builder always starts with no entries apart from the padding below.
            _contentSequence = ( player.ContentPlayerWrapper.ContentPlayer != null )
                             ? new ContentSequence( player.ContentPlayerWrapper.ContentPlayer.Sequence )
                             : new ContentSequence();

            _contentSequence.Clear();

            // A positive padding puts one black solid-frame entry first, so the first added clip
            // starts at position padding rather than 0 and skips both start == 0 branches in the
            // sequence Add.
            if ( padding > 0 )
            {
                var entry = NewSolidFrameEntry( padding, Yuyv.Black );
                _contentSequence.Add( entry );
            }
        }

        /// <summary>
        /// コンテンツ数を得る。
        /// </summary>
        public UInt32 Count
        {
            get
            {
                return _contentSequence.Count;
            }
        }

        /// <summary>
        /// インデクサ。
        /// </summary>
        /// <returns>
        /// エントリー。
        /// </returns>
        public ContentSequence.Entry this[UInt32 index]
        {
            get
            {
                return _contentSequence[index];
            }
        }

        /// <summary>
        /// シーケンス全体の時間を取得する。
        /// </summary>
        public Int64 Duration
        {
            get
            {
                return _contentSequence.GetLength();
            }
        }

        /// <summary>
        /// クリップ数を取得する。
        /// </summary>
        public Int32 ClipCount
        {
            get
            {
                return _clipList.Count;
            }
        }

        #region ' IEnumerable Members '

        /// <summary>
        /// 列挙を返す。
        /// </summary>
        /// <returns>
        /// 列挙。
        /// </returns>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            // Delegates to the generic enumerator.
            return this.GetEnumerator();
        }

        #endregion

        #region ' IEnumerable Members '

        /// <summary>
        /// エントリーの列挙を返す。
        /// </summary>
        /// <returns>
        /// エントリーの列挙。
        /// </returns>
        public IEnumerator<ContentSequence.Entry> GetEnumerator()
        {
            // Indexes the live sequence and re-reads Count on each step rather than taking a
            // snapshot.
            for ( UInt32 i = 0 ; i < _contentSequence.Count ; ++i )
            {
                yield return _contentSequence[i];
            }
        }

        #endregion

        /// <summary>
        /// タイムラインを追加する。
        /// </summary>
        /// <param name="timeline">
        /// タイムライン。
        /// </param>
        /// <param name="isKey">
        /// キーなら true 。
        /// </param>
        public void Add( Timeline timeline, Boolean isKey )
        {
            // Each ClipData is appended in order, which fills its SeqPlayRange and SeqVideoRange;
            // the timeline's own ranges then span from the first clip's start to the last clip's
            // end, e.g. first play start 10 and last play end 250 give Range(10, 240).
            foreach ( var cd in timeline )
            {
                Add( cd, isKey );
            }

            // An empty timeline adds nothing and leaves its ranges unchanged.
            if ( timeline.Any() )
            {
                var start = timeline.First();
                var last  = timeline.Last();

                var val0 = start.SeqPlayRange.StartPosition;
                var val1 = last.SeqPlayRange.EndPosition;
                timeline.SeqPlayRange = new Range( val0, ( val1 - val0 ) );

                val0 = start.SeqVideoRange.StartPosition;
                val1 = last.SeqVideoRange.EndPosition;
                timeline.SeqVideoRange = new Range( val0, ( val1 - val0 ) );
            }
        }

        /// <summary>
        /// クリップデータを追加する。
        /// </summary>
        /// <param name="cd">
        /// クリップデータ。
        /// </param>
        /// <param name="isKey">
        /// キーなら true 。
        /// </param>
        private void Add( ClipData cd, Boolean isKey )
        {
            // The content is added before the clip is recorded in _clipList because the sequence
            // Add tests _clipList.Count == 1 to detect exactly one earlier clip; end effects and
            // GPI timings are appended as the clip data holds them, without rebasing.
            Add( _contentSequence, cd, isKey );
            _endEffectList.AddRange( cd.EndEffectList );

            _gpiList.AddRange( cd.GpiList );

            _clipList.Add( cd );
        }

        /// <summary>
        /// クリップデータを追加する。
        /// </summary>
        /// <param name="sequence">
        /// シーケンス。
        /// </param>
        /// <param name="cd">
        /// クリップデータ。
        /// </param>
        /// <param name="isKey">
        /// キーなら true 。
        /// </param>
        private void Add( ContentSequence sequence, ClipData cd, Boolean isKey )
        {
            // Every clip uses the playlist remaining-time mode captured from the player.
            RemainTc remain = _playlistRemainTc;

            Range? seqPlayRange  = null;
            Range? seqVideoRange = null;

            // start is the sequence position where this clip's entries begin, e.g. the padding
            // length or the end of the previous clip.
            var start = sequence.GetLength();
            ContentSequenceBuilder seq = null;

            // Pre-roll is laid out only when the sequence is empty, i.e. for the first clip with
            // no padding.
            if ( start == 0L && cd.PreRoll > 0L )
            {
            // A one-frame range at position 0 makes the nested builder below produce, for a clip,
            // a hold of its first frame lasting the pre-roll, through the constructor's one-frame
            // replacement.
            var endWhole = new Range( 0L, 1L );
            var pre  = cd.PreRoll;
            var mat  = cd.Material;
                // In sync mode, offset is the material's start position; material before it is
                // used for as much of the pre-roll as it can cover.
                if ( _syncMode )  {
                    // 把握素材を含むシンクの場合。
                    var offset = mat.GetStartPosition( this._frameRate );

                    // When the material holds enough frames before the start position, the
                    // pre-roll is read from the material itself: offset 100, pre 30 and duration
                    // 500 read Range(70, 530), play starts at 30, and pre becomes 0 so no hold is
                    // built.
                    if ( pre < offset )
                    {
                        // pre はVA含めて把握，本編分Vだけ落とす。つまりD。
                        start = pre;
                        seq = cd.GetSequence( new Range( ( offset - pre ), ( cd.Duration + pre ) ), isKey, remain );
                        seqVideoRange = new Range( 0L, cd.Duration + pre );
                        seqPlayRange  = new Range( pre, cd.Range.Duration );
                        pre = 0L;
                    }
                    else
                    {
                        // pre 側で押す
                        start = pre;
                        // Otherwise pre - offset frames are held before the material, which is
                        // read from 0 through offset + duration: pre 100, offset 30 and duration
                        // 500 hold 70 frames, read Range(0, 530), and play starts at 100.
                        pre -= offset;
                        seq = cd.GetSequence( new Range( 0L, offset + cd.Duration ), isKey, remain );
                        seqVideoRange = new Range( 0L, start + cd.Duration );
                        seqPlayRange  = new Range( start, cd.Duration );
                    }
                }
                // Any pre-roll left, in sync or not, becomes a hold built by a nested builder with
                // RemainTc.Total, appended before the clip's own entries.
                if ( pre != 0L )
                {
                    // sync かどうかに関わらず
                    var duration = pre;
                    var material = mat;
                    var seqWhole = new ContentSequenceBuilder( material, endWhole, duration, this._frameRate, isKey, RemainTc.Total );
                    // Without start info the base time code is used as is; otherwise the start
                    // position is removed so the time refers to material frame 0, the frame the
                    // hold shows.
                    var time = material.GetStartTimeCode( this._frameRate );
                    if ( time == null || time.IsNoinfo )
                    {
                        time = material.GetBaseTimecode( this._frameRate );
                    }
                    else
                    {
                        time -= material.GetStartPosition( this._frameRate );
                    }
                    // Backing the time off by pre frames makes the elapsed time reach the frame-0
                    // time exactly when the hold ends; e.g. frame-0 time T with pre 50 starts the
                    // hold at T - 50.
                    time = ( time - pre ).NormalizedValue;

                    seqWhole.SetStartTimecode( time );
                    sequence.AddRange( seqWhole.ToArray() );
                }
            }
            // Without sync and with no padding, the clip is read from 0 to Eom after any pre-roll
            // hold, so frames before the play range are included and play begins at PreRoll +
            // range start; start still reads 0 here even after a hold was added, because the
            // pre-roll branch does not change it outside sync mode.
            if ( !_syncMode )
            {
                // !syncMode 時
                if ( start == 0L )
                {
                    start = cd.StartFrame;
                    seq = cd.GetSequence( new Range( 0L, cd.Eom ), isKey, remain );
                    seqVideoRange = new Range( 0L, cd.PreRoll + cd.Eom );
                    seqPlayRange  = new Range( cd.PreRoll + cd.Range.StartPosition, cd.Range.Duration );
                }
                else if ( _clipList.Count == 1 )
                {
                    // pre がシーケンスの先頭にまだない（他エントリーより後に挿入された）ならば補正する。
                    var prev = _clipList.First();
                    // For the second clip, if the first clip was laid out from 0 but not over its
                    // full EndFrame, the sequence is cleared, including any pre-roll hold, and
                    // rebuilt from the first clip over Range(0, EndFrame); its ranges are reset
                    // and start moves to the new end, so the second clip follows the complete
                    // first clip.
                    if ( prev.SeqVideoRange.StartPosition == 0L && prev.SeqVideoRange.Duration != prev.EndFrame )
                    {
                        sequence.Clear();
                        sequence.AddRange( prev.GetSequence( new Range( 0L, prev.EndFrame ), isKey, remain ).ToArray() );
                        prev.SeqVideoRange = new Range( 0L, prev.EndFrame );
                        prev.SeqPlayRange  = prev.Range;
                        start = sequence.GetLength();
                    }
                }
            }
            // When no branch above prepared a sequence, the clip's default sequence is used.
            if ( seq == null )
            {
                seq = cd.GetSequence( isKey, remain );
            }
            sequence.AddRange( seq.ToArray() );

            // The range covers what this call appended after start, minus the post-roll: start 40,
            // new length 540 and post-roll 20 give Range(40, 480).
            var range = new Range( start, ( sequence.GetLength() - start ) );
            range.Duration -= cd.PostRoll;

            // The play range takes the branch-specific value when there is one and then also loses
            // the padding frames; the video range takes the branch value or the computed range
            // without that reduction.
            cd.SeqPlayRange = ( seqPlayRange.HasValue ) ? seqPlayRange.Value : range;
            cd.SeqPlayRange.Duration -= cd.Padding;

            cd.SeqVideoRange = ( seqVideoRange.HasValue ) ? seqVideoRange.Value : range;
        }

        /// <summary>
        /// GPI出力タイミングを設定する。
        /// </summary>
        /// <param name="playout">
        /// 再生状態。
        /// </param>
        /// <param name="tally">
        /// タリー情報。
        /// </param>
        public void SetGpiOutputTiming( Playout playout, UInt32 tally )
        {
            // With no player nothing is touched; otherwise the player's timings are cleared first,
            // so a disabled GPI output leaves none set.
            var player = playout.ContentPlayerWrapper.ContentPlayer;
            if ( player == null )
            {
                return;
            }

            var timing = player.GpiOutputTiming;
            timing.ClearAll();

            if ( player.GpiConfiguration.GpiOutput.Enable == 0 )
            {
                return;
            }

            // Entries whose bits overlap tally are skipped and the others are written by position,
            // so a later entry at the same position overwrites an earlier one; with tally 0x2 a
            // value of 0x3 is skipped and 0x4 is kept.
            foreach ( var item in _gpiList )
            {
                if ( ( item.Value & tally ) != 0 )
                {
                    continue;
                }
                timing[ item.Key ] = item.Value;
            }
        }

        /// <summary>
        /// 開始時刻を設定する。
        /// </summary>
        /// <param name="start">
        /// 開始時刻。
        /// </param>
        public void SetStartTimecode( TimeCode start )
        {
            // A no-info start sets every entry to Invalid; otherwise each entry gets the running
            // time, which then advances by that entry's duration, so start T with entries of 30
            // and 60 frames gives T and T + 30.
            if ( start.IsNoinfo )
            {
                for ( uint i = 0 ; i < _contentSequence.Count ; ++i )
                {
                    _contentSequence[i].Item.ElapseOffset = Third.Common.TimeCode.Invalid;
                }
            }
            else
            {
                for ( uint i = 0 ; i < _contentSequence.Count ; ++i )
                {
                    _contentSequence[i].Item.ElapseOffset = start.CommonTC;
                    start += _contentSequence[i].Duration;
                }
            }
        }

        /// <summary>
        /// 残り時間モードを設定する。
        /// </summary>
        /// <param name="remain">
        /// 残り時間モード。
        /// </param>
        private void SetRemainTimecode( RemainTc remain )
        {
            // Total walks from the last entry back: the last gets zero and each earlier entry gets
            // the sum of the durations after it, so durations 30, 60 and 90 get 150, 90 and 0.
            switch( remain )
            {
            case RemainTc.Total:
                var remainTimecode = new TimeCode( _material, _frameRate, 0L );
                for ( var i = _contentSequence.Count ; i > 0 ; --i )
                {
                    _contentSequence[i-1].Item.RemainOffset = remainTimecode.CommonTC;
                    remainTimecode = remainTimecode + _contentSequence[i-1].Duration;
                }
                break;
            // Every other mode writes back the offsets saved by the Material constructor, which is
            // the only caller and fills that list with one item per entry just before.
            default:
            case RemainTc.Event:
                for ( uint i = 0 ; i < _contentSequence.Count ; ++i )
                {
                    _contentSequence[i].Item.RemainOffset = _remainTimecodeList[(int)i];   // playlist時間
                }
                break;
            }
        }

        /// <summary>
        /// 指定の位置での素材パスを取得する。
        /// </summary>
        /// <param name="position">
        /// 注目フレーム。
        /// </param>
        /// <returns>
        /// 素材パス。
        /// </returns>
        public String GetFilePath( Int64 position )
        {
            // FindEntry turns position into an offset inside the found entry; a position past the
            // end maps to the last entry. Movies and frozen frames give their media path, solid
            // frames their fill value as text, and any other case an empty string.
            var entry = this.FindEntry( ref position );
            if ( entry == null )
            {
                return string.Empty;
            }

            var item = entry.Item;
            switch ( item.ItemType )
            {
            case ContentItemType.FrozenFrame:
                var ffitem = item as FrozenFrameItem;
                if ( ffitem != null ) {
                    return ffitem.MediaFilePath;
                }
                break;

            case ContentItemType.Movie:
                var mvitem = item as MovieItem;
                if ( mvitem != null ) {
                    return mvitem.MediaFilePath;
                }
                break;

            case ContentItemType.SolidFrame:
                var sfitem = item as SolidFrameItem;
                if ( sfitem != null ) {
                    return sfitem.FillYuyv.ToString();
                }
                break;
            default:
                break;
            }
            return string.Empty;
        }

        /// <summary>
        /// 指定の位置での素材内での時間を取得する。
        /// </summary>
        /// <param name="position">
        /// 注目フレーム。
        /// </param>
        /// <returns>
        /// 素材内での時間。
        /// </returns>
        public Int64 GetFilePosition( Int64 position )
        {
            // A movie adds the entry-relative offset to its LocalRange start, so a LocalRange
            // starting at 200 with offset 15 gives 215; a frozen frame gives its fixed frame, a
            // solid frame or no entry gives 0.
            var entry = this.FindEntry( ref position );
            if ( entry == null )
            {
                return 0;
            }

            var item = entry.Item;
            switch ( item.ItemType )
            {
            case ContentItemType.FrozenFrame:
                var ffitem = item as FrozenFrameItem;
                if ( ffitem != null ) {
                    return ffitem.Position;
                }
                break;

            case ContentItemType.Movie:
                var mvitem = item as MovieItem;
                if ( mvitem != null ) {
                    return mvitem.LocalRange.StartPosition + position;
                }
                break;

            case ContentItemType.SolidFrame:
                return 0L;
            }
            return 0;
        }

        /// <summary>
        /// 指定の位置でのシーケンスの項目を探す。
        /// </summary>
        /// <param name="position">
        /// 注目フレーム。呼び出し直後には項目内を相対表現した時間に更新されている。
        /// </param>
        /// <returns>
        /// 項目。
        /// </returns>
        private ContentSequence.Entry FindEntry( ref Int64 position )
        {
            // Subtracts each entry's duration until the position falls inside one: durations 30
            // and 60 with position 45 return the second entry with position 15. A negative
            // position returns the first entry unchanged.
            var count = _contentSequence.Count;
            if ( count == 0 )
            {
                return null;
            }
            for ( UInt32 i = 0 ; i < count ; ++i )
            {
                var entry = _contentSequence[i];
                if ( position < entry.Duration )
                {
                    return entry;
                }
                position = ( position - entry.Duration );
            }
            {
                // A position at or beyond the total length lands on the last entry with position
                // set to its final frame, Duration - 1; null comes back only for an empty sequence
                // or a last entry without an item.
                var last = _contentSequence[count-1];
                position = ( last.Duration - 1 );
                if ( last.Item != null )
                {
                    return last;
                }
            }
            return null;
        }

        /// <summary>
        /// シーケンスを比較し、シーケンスの不一致箇所を試合位置で取得する。
        /// </summary>
        /// <param name="sequence">
        /// シーケンス。
        /// </param>
        /// <returns>
        /// 不一致位置。
        /// </returns>
        public Int64 GetDiffPosition( ContentSequenceBuilder sequence )
        {
            // Sums the durations of leading entries that match index by index per
            // ContentSequenceExtension.Equals, stopping at the first mismatch or when the other
            // sequence runs out; entries of 30 and 60 with only the first equal give 30.
            var pos = 0L;
            for ( UInt32 i = 0 ; i < _contentSequence.Count ; ++i )
            {
                if ( i < sequence.Count && ContentSequenceExtension.Equals( _contentSequence[i], sequence[i] ) )
                {
                    pos += _contentSequence[i].Duration;
                    continue;
                }
                break;
            }
            // Int64.MaxValue means no difference was found: the matched length equals the other's
            // total and both hold the same number of entries.
            if ( pos == sequence.Duration && this._contentSequence.Count == sequence.Count )
            {
                return Int64.MaxValue;
            }
            return pos;
        }

        /// <summary>
        /// クリップジャンプ位置を得る。
        /// </summary>
        /// <param name="position">
        /// 今の位置。
        /// </param>
        /// <returns>
        /// 位置。
        /// </returns>
        public EventEnd FindEndEffect( Int64 position )
        {
            // Returns the first effect in list order whose position is strictly after the given
            // one, or the default value when none is; list order, not position order, decides
            // between several matches.
            return _endEffectList.Find( e => e.Position > position );
        }

        /// <summary>
        /// 項目を新規作成する。
        /// </summary>
        /// <param name="clip">
        /// クリップ情報。
        /// </param>
        /// <param name="range">
        /// 素材内での範囲。
        /// </param>
        /// <param name="rate">
        /// フレームレート。
        /// </param>
        /// <param name="isKey">
        /// キーなら true 。
        /// </param>
        /// <returns>
        /// シーケンスの項目。
        /// </returns>
        private ContentSequence.Entry NewEntry( Clip clip, Range range, Fraction rate, Boolean isKey, ContentItem.ItemProperty property )
        {
            ContentSequence.Entry entry;
            // An empty media path gives a solid black (or key black) entry over the range; a still
            // clip gives a frozen frame of frame 0 for the range duration; any other clip gives a
            // movie entry over the range with its seek-info and ancillary files.
            var mediaFilePath = clip.GetMediaFilePath();
            if ( mediaFilePath == string.Empty ) // クリップ情報が参照する実体が物理的に存在しない。
            {
                entry = NewSolidFrameEntry( range.Duration, ( isKey ) ? Yuyv.KeyBlack : Yuyv.Black );
            }
            else if ( clip.IsStill == true )
            {
                entry = NewFrozenFrameEntry( mediaFilePath, "", 0L, range.Duration, property );
            }
            else
            {
                var indexFileName = clip.SeekInfoFilePath;
                var ancillaryFileName = clip.AncillaryFilePath;
                entry = NewMovieEntry( mediaFilePath, indexFileName, ancillaryFileName, range, clip.DetailedAudioLevel, property );
            }

            if ( entry == null )
            {
                return entry;
            }

            // Remaining time is the distance from the requested range end to the clip's play-range
            // end, so play end 1000 and range end 800 give 200 frames.
            var play    = clip.GetPlayRange( rate );
            var endPosition   = play.EndPosition;

            // 最も時刻が大きいフレームのタイムコードを取得。
            var start = clip.GetStartTimeCode( rate );
            {
                // The same mark-in correction as in the constructor: the start becomes
                // TimeCodeFrame - MarkInFrame, with one day's frames added when TimeCodeFrame is
                // the smaller value.
                if ( !start.IsNoinfo )
                {
                    // 素材の先頭時刻。
                    if ( clip.TimeCodeFrame < clip.MarkInFrame )
                    {
                        // 時間が一周以上する部分だけ開始時刻を進める。
                        TimeCode correct = new TimeCode( clip.TimeCodeFrame + clip.GetBaseTimecode().OneDay.FrameCount - clip.MarkInFrame, clip.GetBaseTimecode().IsDropFrame, clip.GetVideoRate() );
                        start = start.New( correct );
                    }
                    else
                    {
                        // そうでない場合はマークインの時刻を素材の先頭時刻とする。
                        TimeCode correct = new TimeCode( clip.TimeCodeFrame - clip.MarkInFrame, clip.GetBaseTimecode().IsDropFrame, clip.GetVideoRate() );
                        start = start.New( correct );
                    }
                }
            }
            var remain = new TimeCode( clip, rate, ( endPosition - range.EndPosition ) ).NormalizedValue;

            // 追・すでに録画済なら。
            if ( clip.IsRecording() )
            {
                // For a clip still recording that a current recorder is writing, the first such
                // recorder's duration decides: remaining time becomes Invalid when that duration
                // equals its own MaxValue, and zero otherwise.
                if ( Manager.Instance.GetCurrentRecorders( x => x.Status.CurrentMaterial == clip ).Any() )
                {
                    var max = Manager.Instance.GetCurrentRecorders( x => x.Status.CurrentMaterial == clip ).Select( x => x.MaterialDuration ).First();
                    remain = ( max == max.MaxValue ) ? TimeCode.Invalid : TimeCode.Zero; 
                }
            }

            entry.Item.ElapseOffset = start.CommonTC;             // 経過時間
            entry.Item.RemainOffset = remain.CommonTC;    // 残り時間

            return entry;
        }

        /// <summary>
        /// 項目リストを作成する。
        /// </summary>
        /// <param name="ev">
        /// イベント。
        /// </param>
        /// <param name="range">
        /// 素材内での範囲。
        /// </param>
        /// <param name="rate">
        /// フレームレート。
        /// </param>
        /// <param name="isKey">
        /// キーなら true 。
        /// </param>
        /// <returns>
        /// 項目リスト。
        /// </returns>
        private List<ContentSequence.Entry> NewEntries( Event ev, Range range, Fraction rate, Boolean isKey )
        {
            // For a clip, the part of range before the event's play range, the play range itself
            // and the part after it each become an entry, so range 0..500 with play range 100..400
            // gives 100, 300 and 100 frames. The middle entry always covers the whole play range.
            var thisEntry = new List<ContentSequence.Entry>();

            var material = ev.Material;

            if ( material is Clip )
            {
                var pos = ev.GetPlayRange( rate );
                if ( range.StartPosition < pos.StartPosition )
                {
                    var start = range.StartPosition;
                    var duration = pos.StartPosition - start;
                    thisEntry.Add( NewEntry( ev, new Range( start, duration ), rate, isKey ) );
                }
                thisEntry.Add( NewEntry( ev, pos, rate, isKey ) );
                if ( range.EndPosition > pos.EndPosition )
                {
                    var start = pos.EndPosition;
                    var duration = range.EndPosition - start;
                    thisEntry.Add( NewEntry( ev, new Range( start, duration ), rate, isKey ) );
                }
            }
            else if ( material is Playlist )
            {
                // Each nested event contributes entries for its own play range, so range is not
                // used on this path; a material that is neither clip nor playlist gives an empty
                // list.
                foreach ( var item in ( material as Playlist ).GetEvents() )
                {
                    var inPosition = item.GetPlayRange( rate );
                    thisEntry.AddRange( this.NewEntries( item, inPosition, rate, isKey ) );
                }
            }

            return thisEntry;
        }

        /// <summary>
        /// 項目を新規作成する。
        /// </summary>
        /// <param name="ev">
        /// イベント。
        /// </param>
        /// <param name="range">
        /// 素材内での範囲。
        /// </param>
        /// <param name="rate">
        /// フレームレート。
        /// </param>
        /// <param name="isKey">
        /// キーなら true 。
        /// </param>
        /// <returns>
        /// シーケンスの項目。
        /// </returns>
        private ContentSequence.Entry NewEntry( Event ev, Range range, Fraction rate, Boolean isKey )
        {
            // プレイリストのイベントの再生。
            var yuyvBlack =       isKey ? Yuyv.KeyBlack : Yuyv.Black ;
            var yuyvWhite =       isKey ? Yuyv.KeyWhite : Yuyv.White ;

            var clip = ev.Material as Clip;
            var inPosition = ev.GetPlayRange( rate );
            var endPosition = inPosition.EndPosition;
            // The entry is built through the clip overload and then partly overridden: the audio
            // volume comes from the event, and the remaining and elapsed times are taken relative
            // to the event's play range rather than the clip's.
            var entry = this.NewEntry( clip, range, rate, isKey, new ContentItem.ItemProperty {
                ItemType     = ContentItem.MaterialType.EventRepeat,
                Name = ev.EventName,
                ThumbnailFrame = ( ev.GetThumbnailFrame( rate.CommonFraction ) - ev.GetMarkInFrame( rate.CommonFraction ) ),
                videoProfile = clip?.ContentProperty.VideoProfile,
                colorDescription = ev.ColorDescription,
                videoCodec = clip?.ContentProperty.VideoCodec,
                } );
            entry.Item.AudioVolume     = new Volumes( ev.DetailedAudioLevel );   // イベント内音量。
            // Play-range end 400 and entry range end 100 give 300 frames remaining.
            entry.Item.RemainOffset     = new TimeCode( clip, rate, ( endPosition - range.EndPosition ) ).NormalizedValue.CommonTC;    // 残り時間

            // 最も時刻が大きいフレームのタイムコードを取得。
            var start = ev.GetStartTimeCode( rate );
            if ( start != null )
            {
                // Elapsed time is moved back by the gap between the play-range start and this
                // entry's start, so with play start 100 and range start 0 the entry before the
                // play range counts up to the event start; a no-info start is normalized and
                // stored unchanged.
                if ( !start.IsNoinfo )
                {
                    // クリップ全体の時刻補正はクリップが行う。
                    start -= inPosition.StartPosition - range.StartPosition;
                }
                entry.Item.ElapseOffset = start.NormalizedValue.CommonTC;
            }

            // Fade-in applies only to the entry that starts at the play-range start, and fade-out
            // only to the one that ends at the play-range end, so the before and after entries get
            // none. A None colour zeroes the frame count; any other unlisted colour keeps the
            // count with colour 0.
            uint flColor    = 0; // イベント前発キー色。
            uint flColorOut = 0; // イベント後発キー色。
            long flFrame    = 0; // イベント前発キーせんが虹フレーム数。
            long flFrameOut = 0; // イベント後発キーせんが虹フレーム数。

            // イベント前発キー
            if ( ev.FadeIn() != null && 
                 range.StartPosition == inPosition.StartPosition )
            {
                flFrame = ev.FadeIn().Duration;
                switch ( ev.FadeIn().Color )
                {
                case EventFadeColor.None:
                    flFrame    = 0;
                    break;
                case EventFadeColor.Black:
                    flColor    = yuyvBlack;
                    break;
                case EventFadeColor.White:
                    flColor    = yuyvWhite;
                    break;
                default:
                    break;
                }
            }

            // イベント後Vを放出する場合。
            if ( ev.FadeOut() != null && 
                 range.EndPosition == inPosition.EndPosition )
            {
                flFrameOut = ev.FadeOut().Duration;
                switch ( ev.FadeOut().Color )
                {
                case EventFadeColor.None:
                    flFrameOut = 0;
                    break;
                case EventFadeColor.Black:
                    flColorOut = yuyvBlack;
                    break;
                case EventFadeColor.White:
                    flColorOut = yuyvWhite;
                    break;
                default:
                    break;
                }
            }

            // Audio fades are counted in samples at 48000 Hz, so samples per frame is 48000 × D /
            // N of the rate, e.g. N 25 and D 1 give 1920. Without a fade, audio still gets a
            // 480-sample ramp (sampleRate / 100).
            var sampleRate      = 48000;
            var samplesPerFrame = sampleRate * rate.D / rate.N;

            // イベントエフェクト再生準備。
            {
                // Clips with alpha fade the key and leave the video count at 0; other clips fade
                // the video and leave the key at 0.
                entry.Item.VideoFadeIn   = new VideoFade { BackYuyv = flColor,    FrameCount = ( clip.HasAlpha() ) ? 0 : flFrame };
                entry.Item.KeyFadeIn     = new VideoFade { BackYuyv = flColor,    FrameCount = ( clip.HasAlpha() ) ? flFrame : 0 };
                entry.Item.AudioFadeIn  = new AudioFade { SampleCount = ( flFrame > 0 ) ? flFrame * samplesPerFrame : sampleRate / 100 };

                entry.Item.VideoFadeOut  = new VideoFade { BackYuyv = flColorOut, FrameCount = ( clip.HasAlpha() ) ? 0 : flFrameOut };
                entry.Item.KeyFadeOut    = new VideoFade { BackYuyv = flColorOut, FrameCount = ( clip.HasAlpha() ) ? flFrameOut : 0 };
                entry.Item.AudioFadeOut = new AudioFade { SampleCount = ( flFrameOut > 0 ) ? flFrameOut * samplesPerFrame : sampleRate / 100 };
            }

            return entry;
        }

        /// <summary>
        /// シーケンスを新規作成する。
        /// </summary>
        /// <param name="clip">
        /// クリップ情報。
        /// </param>
        /// <param name="range">
        /// 素材内での範囲。
        /// </param>
        /// <param name="rate">
        /// フレームレート。
        /// </param>
        /// <param name="isKey">
        /// キーなら true 。
        /// </param>
        /// <returns>
        /// シーケンス。
        /// </returns>
        private ContentSequence NewContentSequence( Clip clip, Range range, Fraction rate, Boolean isKey )
        {
            var sequence = new ContentSequence();

            // アイテム情報。
            var item = NewEntry( clip, range, rate, isKey, new ContentItem.ItemProperty {
                ItemType = ContentItem.MaterialType.Clip,
                Name = clip.MaterialName,
                ThumbnailFrame = ( clip.GetThumbnailFrame( rate.CommonFraction ) - clip.GetMarkInFrame( rate.CommonFraction ) ),
                videoProfile = clip.ContentProperty.VideoProfile,
                colorDescription = clip.GetColorDescription(),
                videoCodec = clip.ContentProperty.VideoCodec,
            } );

            sequence.Add( item ); // アイテムを登録（コンテンツ追加時に出力素材から登録している場合もあり）

            return sequence;
        }

        /// <summary>
        /// シーケンスを新規作成する。
        /// </summary>
        /// <param name="playlist">
        /// プレイリスト。
        /// </param>
        /// <param name="range">
        /// 素材内での範囲。
        /// </param>
        /// <param name="rate">
        /// フレームレート。
        /// </param>
        /// <param name="isKey">
        /// キーなら true 。
        /// </param>
        /// <returns>
        /// シーケンス。
        /// </returns>
        private ContentSequence NewContentSequence( Playlist playlist, Range range, Fraction rate, Boolean isKey )
        {
            Stopwatch sw = Stopwatch.StartNew();

            var sequence = new ContentSequence();

            // データキューイング。
            var remainingTimecode = new TimeCode( playlist, rate, 0L );
            // Each event's remaining time starts at the event's own duration and counts down by
            // entry durations, so a 300-frame event split 100/200 gives 200 and then 0;
            // remainingTimecode only serves as the source for New.
            foreach ( var exEvent in playlist.GetEvents() )
            {
                // アイテム情報。
                var inPosition = exEvent.GetPlayRange( rate );

                // 最も時刻が大きいフレームのタイムコード（余る分）を取得。
                var start = exEvent.GetStartTimeCode( rate );
                var remain   = remainingTimecode.New( exEvent.GetDuration( rate ) );
                foreach ( var item in this.NewEntries( exEvent, inPosition, rate, isKey ) )
                {
                    // Elapsed time runs on across one event's entries; a null start leaves the
                    // offsets NewEntry set.
                    if ( start != null )
                    {
                        if ( start.IsNoinfo )
                        {
                            item.Item.ElapseOffset = Third.Common.TimeCode.Invalid;
                        }
                        else
                        {
                            item.Item.ElapseOffset = start.CommonTC;  // 経過時間 こっちは足し沖だしn
                            start += item.Duration;
                        }
                    }

                    remain -= item.Duration;
                    item.Item.RemainOffset = remain.CommonTC;  // 残り時間
                    sequence.Add( item );
                }
            }

            // 呼び出し側で [ inframe .. outframe ] 範囲の生成要求を構成できるようするため、
            // 今の引数の [ 0 .. playlist 外部で確定しているその時点の本編の時間範囲分 ] コンテンツシーケンスを、
            // [ 任意開始時間 .. 任意終了時間 ] として、
            // 指定された時間でカットしたことにすればよい。

            // 入力開始時刻分を発射から除外。その時刻を正とする。
            for ( var position = range.StartPosition ; position > 0 ; )
            {
                // Leading entries are dropped while the range start covers them whole, and the
                // entry holding the start is shortened by the rest: entries of 100 and 200 with
                // range start 150 remove the first and cut the second to 150 frames.
                var item = sequence[0];
                if ( item.Duration > position )
                {
                    var property = item.Item as MovieItem;
                    switch ( item.Item.ItemType )
                    {
                    case ContentItemType.SolidFrame:
                    case ContentItemType.FrozenFrame:
                        sequence[0] = new ContentSequence.Entry( item.Item, item.Duration - position );
                        break;

                    // A movie also moves its LocalRange start forward by the cut, so playback
                    // begins at the new first frame; solid and frozen frames only change duration.
                    case ContentItemType.Movie:
                        if ( property != null )
                        {
                            var phantomPosition = property.LocalRange;
                            property.LocalRange = new Range( phantomPosition.StartPosition + position, phantomPosition.Duration - position );
                            sequence[ 0 ] = new ContentSequence.Entry( item.Item, item.Duration - position );
                        }
                        else
                        {
                            System.Diagnostics.Debug.Assert( item.Item as MovieItem != null );
                            throw new InvalidOperationException( "Assert entry.Item as MovieItem != null" );
                        }
                        break;               
                    }           
                    // A valid elapsed time is advanced by the cut frames so it matches the first
                    // frame now shown.
                    if ( item.Item.ElapseOffset != Third.Common.TimeCode.Invalid )
                    {
                        var timecode = remainingTimecode.New( item.Item.ElapseOffset );
                        timecode += position;
                        sequence[0].Item.ElapseOffset = timecode.CommonTC;
                    }
                    position = 0;
                }
                else
                {
                    position -= item.Duration;
                    sequence.Remove( 0 );
                }
            }

            // 出力終了時間を解釈して、モーションを発射リストから除外。
            var length = sequence.GetLength();
            // Trailing entries are removed or shortened until the length equals range.Duration:
            // length 300, limit 250 and a last entry of 100 cut that entry to 50, and its
            // RemainOffset is reduced by the 50 cut frames; an entry whose removal lands exactly
            // on the limit is removed whole.
            for ( ; length > range.Duration ; )
            {
                var index = sequence.Count - 1;
                var item  = sequence[ index ];
                if ( length - item.Duration < range.Duration )
                {
                    var duration  = length - range.Duration;
                    var timecode  = remainingTimecode.New( item.Item.RemainOffset );
                    timecode -= duration;
                    sequence[ index ] = new ContentSequence.Entry( item.Item, item.Duration - duration );
                    sequence[ index ].Item.RemainOffset = timecode.CommonTC;
                    length -= duration;
                }
                else
                {
                    length -= item.Duration;
                    sequence.Remove( index );
                }
            }
            return sequence;
        }

        /// <summary>
        /// ムービー項目を新規作成する。
        /// </summary>
        /// <param name="mediaFileName">
        /// メディアファイル名。
        /// </param>
        /// <param name="indexFileName">
        /// インデックスファイル名。
        /// </param>
        /// <param name="ancillaryFileName">
        /// 補助ファイル名。
        /// </param>
        /// <param name="range">
        /// 素材内での範囲。
        /// </param>
        /// <param name="volume">
        /// 音量。
        /// </param>
        /// <returns>
        /// シーケンスの項目。
        /// </returns>
        private static ContentSequence.Entry NewMovieEntry( String mediaFileName, String indexFileName, String ancillaryFileName, Range range, Single volume, ContentItem.ItemProperty property )
        {
            // A missing index or ancillary file is replaced by an empty name so the item is
            // created without it; an empty name skips the existence check.
            if ( indexFileName != String.Empty && !File.Exists( indexFileName ) )
            {
                indexFileName = string.Empty;
            }
            if ( ancillaryFileName != String.Empty && !File.Exists( ancillaryFileName ) )
            {
                ancillaryFileName = string.Empty;
            }
            // LocalRange is the frame span inside the media file, and the entry's duration equals
            // its length.
            var item = new MovieItem( mediaFileName, indexFileName, ancillaryFileName, OriginIgnore )
            {
                LocalRange = range
            };
            item.AudioVolume = new Volumes( volume );
            item.Property = property;
            return new ContentSequence.Entry( item, range.Duration );
        }

        /// <summary>
        /// べた塗り項目を新規作成する。
        /// </summary>
        /// <param name="duration">
        /// 時間。
        /// </param>
        /// <param name="yuyvColor">
        /// 指定の YUYV 。
        /// </param>
        /// <returns>
        /// べた塗り項目。
        /// </returns>
        private static ContentSequence.Entry NewSolidFrameEntry( Int64 duration, UInt32 yuyvColor )
        {
            using ( var item = new SolidFrameItem { FillYuyv = yuyvColor } )
            {
                return new ContentSequence.Entry( item, duration );
            }
        }

        /// <summary>
        /// フリーズフレーム項目を新規作成する。
        /// </summary>
        /// <param name="mediaFileName">
        /// メディアファイル名。
        /// </param>
        /// <param name="indexFileName">
        /// インデックスファイル名。
        /// </param>
        /// <param name="position">
        /// 位置。
        /// </param>
        /// <param name="duration">
        /// 再生時間。
        /// </param>
        /// <returns>
        /// フリーズフレーム項目。
        /// </returns>
        private static ContentSequence.Entry NewFrozenFrameEntry( String mediaFileName, String indexFileName, Int64 position, Int64 duration, ContentItem.ItemProperty property )
        {
            return new ContentSequence.Entry
                 ( new FrozenFrameItem( mediaFileName, indexFileName, OriginIgnore ){ FieldMode = false ,  Position = position, Fraction = new Third.Common.Fraction( 0, 1 ), Property = property }
                 , duration
                 );
        }

        #region ' IDisposable Support '

        /// <summary>
        /// 解放を実行する。
        /// </summary>
        /// <param name="disposing">
        /// マネージドリソース解放時のみ true 。
        /// </param>
        protected virtual void Dispose( bool disposing )
        {
            // Disposes each entry's item and the entry, then the sequence itself, and sets it to
            // null; the flag turns later calls into no-ops, and members that read the sequence
            // afterwards will find null.
            if ( !_disposedValue )
            {
                for ( uint i = 0 ; i < _contentSequence.Count ; ++i ) {
                    _contentSequence[i].Item.Dispose();
                    _contentSequence[i].Dispose();
                }
                _contentSequence.Dispose();
                _contentSequence = null;

                _disposedValue = true;
            }
        }

        /// <summary>
        /// デストラクタ。
        /// </summary>
        ~ContentSequenceBuilder() {
            // Runs the same disposal path with disposing set to false.
            this.Dispose(false);
        }

        /// <summary>
        /// Disposable パタンの実装。
        /// </summary>
        public void Dispose()
        {
            // Suppressing finalization after disposing keeps the finalizer from running the
            // disposal a second time.
            this.Dispose( true );
            GC.SuppressFinalize( this );
        }

        #endregion

        /// <summary>
        /// コンテンツシーケンスを得る。
        /// </summary>
        public static implicit operator ContentSequence( ContentSequenceBuilder csb )
        {
            // Returns a new ContentSequence built from the internal one rather than the internal
            // instance itself.
            return new ContentSequence( csb._contentSequence );
        }
    }
}
